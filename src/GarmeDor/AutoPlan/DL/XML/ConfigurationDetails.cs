namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// The rule set's own description: ConfigurationName, ConfigurationDescription, ConfigurationVersion, ConfigurationCreatedDate, ConfigurationModifiedDate and the AutoPlanVersion it was made for. The rule file (RuleFileName) is read when present, otherwise the plain one (FileName).
    /// </summary>
    public class ConfigurationDetails : LookupTable
    {
        public string RuleFileName
        {
            get { return "RuleConfigurationDetails.apx"; }
        }

        public string ConfigurationName { get; set; }

        public string ConfigurationDescription { get; set; }

        public string ConfigurationVersion { get; set; }

        public string ConfigurationCreatedDate { get; set; }

        public string ConfigurationModifiedDate { get; set; }

        public string AutoPlanVersion { get; set; }

        /// <summary>Loads the first row of the file at fullPath.</summary>
        public void ReadConfigurationDetails(string fullPath)
        {
            Lookup(fullPath, "");
        }
    }
}
