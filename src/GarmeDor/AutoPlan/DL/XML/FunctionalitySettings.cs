using GarmeDor.AutoPlan.Library.Class;

namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Rule-set switches for optional checks (KeyName such as CONTINUITY, Enabled).
    /// </summary>
    public class FunctionalitySettings : LookupTable
    {
        public string KeyName { get; set; }

        public bool Enabled { get; set; }

        /// <summary>Loads the switch with this key from the rule set.</summary>
        public void ReadFunctionalitySettings(string keyName)
        {
            Lookup(Global.DataRuleSetPath + FileName, "", "KeyName", keyName);
        }
    }
}
