namespace GarmeDor.AutoPlan.Library.Class
{
    /// <summary>
    /// Floor lists for area items, as FloorDetails.GetFloorDetails' int mode. PASSAGE lists each
    /// floor on its own.
    /// </summary>
    public enum enumAreaType
    {
        PASSAGE = 1
    }
}
