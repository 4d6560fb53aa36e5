namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Rule-set list of the objects distances are verified between (VerificationDetailName, VerificationDetailDisplayName).
    /// </summary>
    public class VerificationObject : Base
    {
    }
}
