using GarmeDor.AutoPlan.Library.Class;

namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Rule-set labels of the project details (KeyName, DisplayName, IsLabelVisible), e.g. whether setbacks are asked for.
    /// </summary>
    public class ProjectDetailsLabel : LookupTable
    {
        public string KeyName { get; set; }

        public string DisplayName { get; set; }

        public bool IsLabelVisible { get; set; }

        /// <summary>Loads the label with this key and/or display name from the rule set.</summary>
        public void ReadDisplayName(string keyName, string displayName)
        {
            Lookup(Global.DataRuleSetPath + FileName, "", "KeyName", keyName, "DisplayName", displayName);
        }
    }
}
