namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Static list of rain water harvesting structure types (TypeName, DisplayName).
    /// </summary>
    public class RainWaterHarvesting : Base
    {
    }
}
