namespace GarmeDor.AutoPlan.Library.Class
{
    /// <summary>
    /// Who a rule-set setting row belongs to; SYSTEM rows are the rule set's own.
    /// </summary>
    public enum UserType
    {
        SYSTEM
    }
}
