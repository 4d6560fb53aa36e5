namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Static list of floor uses (KeyName, DisplayName), copied into a project's floor file when that file lacks its uses table.
    /// </summary>
    public class FloorUses : Base
    {
    }
}
