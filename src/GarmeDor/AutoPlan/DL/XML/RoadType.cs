namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Rule-set list of road types (TypeName, DisplayName): proposed or existing road.
    /// </summary>
    public class RoadType : Base
    {
    }
}
