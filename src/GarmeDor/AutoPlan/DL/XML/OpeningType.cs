namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Static list of opening types (TypeName, DisplayName, Type: the location group its locations carry).
    /// </summary>
    public class OpeningType : LookupTable
    {
        public string TypeName { get; set; }

        public string DisplayName { get; set; }

        public string Type { get; set; }

        /// <summary>Loads the opening type with this type name and/or display name from the file in folder.</summary>
        public void ReadOpeningType(string folder, string typeName, string displayName)
        {
            Lookup(folder + FileName, "", "TypeName", typeName, "DisplayName", displayName);
        }
    }
}
