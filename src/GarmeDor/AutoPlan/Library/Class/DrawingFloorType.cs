namespace GarmeDor.AutoPlan.Library.Class
{
    /// <summary>
    /// Floor types by the name FloorDetails stores in its FloorType column.
    /// </summary>
    public enum DrawingFloorType
    {
        STILT
    }
}
