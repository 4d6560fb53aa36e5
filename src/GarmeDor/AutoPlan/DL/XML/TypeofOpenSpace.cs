namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Static list of open space types (TypeName, DisplayName).
    /// </summary>
    public class TypeofOpenSpace : Base
    {
    }
}
