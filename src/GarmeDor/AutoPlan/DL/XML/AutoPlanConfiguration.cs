namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// The application's shared configuration file in Global.AutoPlanApplicationCommonPath.
    /// </summary>
    public class AutoPlanConfiguration : Base
    {
    }
}
