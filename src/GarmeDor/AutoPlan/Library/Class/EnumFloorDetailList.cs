namespace GarmeDor.AutoPlan.Library.Class
{
    /// <summary>
    /// Floor lists by what they are keyed on, as FloorDetails.GetFloorDetails' int mode.
    /// FloorName lists each floor on its own, by name.
    /// </summary>
    public enum EnumFloorDetailList
    {
        FloorName = 1
    }
}
