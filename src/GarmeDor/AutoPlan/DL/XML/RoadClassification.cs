namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Rule-set list of road classifications (TypeName, Displayname).
    /// </summary>
    public class RoadClassification : Base
    {
    }
}
