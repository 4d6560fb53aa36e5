using GarmeDor.AutoPlan.Library.Class;

namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Static lists for the site: the site area types (table SiteAreaType: ID, KeyName, DisplayName), the deductions from each (table SiteDeduction: TypeID, DisplayName), the plot types of each (table PlotType: TypeID, KeyName, DisplayName) and the purposes land is surrendered for (table SurrenderPurpose: KeyName, DisplayName).
    /// </summary>
    public class SiteAreaTypeAndSurrenderPurpose : LookupTable
    {
        public string SiteAreaTypeTableName
        {
            get { return "SiteAreaType"; }
        }

        public string SiteDeductionTableName
        {
            get { return "SiteDeduction"; }
        }

        public string PlotTypeTableName
        {
            get { return "PlotType"; }
        }

        public string SurrenderPurposeTableName
        {
            get { return "SurrenderPurpose"; }
        }

        public int ID { get; set; }

        public string KeyName { get; set; }

        public string DisplayName { get; set; }

        /// <summary>Loads the row of the named table with this key and/or display name from the static data folder.</summary>
        public void ReadSiteAreaTypeAndSurrenderPurpose(string tableName, string keyName, string displayName = "")
        {
            Lookup(Global.DataStaticFilePath + FileName, tableName, "KeyName", keyName, "DisplayName", displayName);
        }
    }
}
