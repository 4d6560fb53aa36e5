namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Static lists of premises: the unit types (table PremisesType: KeyName, DisplayName, CategoryKeyName PREMISES or COMMANAREA) and their uses (table PremisesUses: KeyName, DisplayName, TypeKeyName).
    /// </summary>
    public class PremisesDetails : LookupTable
    {
        public string TypeTableName
        {
            get { return "PremisesType"; }
        }

        public string UsesTableName
        {
            get { return "PremisesUses"; }
        }

        public string KeyName { get; set; }

        public string DisplayName { get; set; }

        /// <summary>Loads the row of the named table with this key and/or display name from the file at fullPath.</summary>
        public void ReadPremisesDetails(string fullPath, string tableName, string keyName, string displayName = "")
        {
            Lookup(fullPath, tableName, "KeyName", keyName, "DisplayName", displayName);
        }
    }
}
