namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// The register of downloaded or added rule sets in the rule repository (table RULESETDETAILS), one row per rule set with the folder it was unpacked into (RuleSetPath).
    /// The column order is the grid's: frmRuleSet's Remove reads the rule set id by cell index.
    /// </summary>
    public class RuleSetMaster : LookupTable
    {
        public int AuthorityCode { get; set; }

        public int RuleSetId { get; set; }

        public int RuleSetCode { get; set; }

        public string RuleSetName { get; set; }

        public string RuleSetDescription { get; set; }

        public string RuleUniqueId { get; set; }

        public string RuleSetVersion { get; set; }

        public int RuleSetVersionFromPortal { get; set; }

        public string RuleSetPath { get; set; }

        public string RuleSetCreationDate { get; set; }

        public string RuleSetModificationDate { get; set; }

        protected override string DefaultTableName
        {
            get { return "RULESETDETAILS"; }
        }

        /// <summary>Loads the first rule set of this authority from the register in folder.</summary>
        public void ReadRuleSetDetails(string folder, int authorityCode)
        {
            Lookup(folder + FileName, "", "AuthorityCode", authorityCode.ToString());
        }
    }
}
