namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// The author licence file in Global.AutoPlanAppDataPath: its first table holds APZKey and LBDNumber, its table LicenseDetail the authorities (UlbName) the licence covers. Not shipped; the licence check reads it as it is.
    /// </summary>
    public class LicenseAuthor : Base
    {
        public string LicenseDetailTableName
        {
            get { return "LicenseDetail"; }
        }
    }
}
