namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Rule-set list of road categories (TypeName, Displayname).
    /// </summary>
    public class RoadCategory : Base
    {
    }
}
