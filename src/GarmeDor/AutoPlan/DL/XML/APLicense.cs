namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// The AutoPlan licence file in Global.DataPath: table APL (APZKey) and table APLDetail (the authorities, UlbName). Not shipped; the licence check reads it as it is.
    /// </summary>
    public class APLicense : Base
    {
        public string APLTableName
        {
            get { return "APL"; }
        }

        public string APLDetailTableName
        {
            get { return "APLDetail"; }
        }
    }
}
