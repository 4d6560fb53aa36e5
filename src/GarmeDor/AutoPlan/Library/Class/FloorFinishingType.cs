namespace GarmeDor.AutoPlan.Library.Class
{
    /// <summary>
    /// The floor list premises are marked on, as FloorDetails.GetFloorDetails' int mode: each
    /// floor on its own.
    /// </summary>
    public enum FloorFinishingType
    {
        Premises = 1
    }
}
