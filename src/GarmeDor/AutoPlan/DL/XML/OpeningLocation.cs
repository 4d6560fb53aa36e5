namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Static list of opening locations (TypeName, Displayname, Type: the opening type group a location belongs to).
    /// </summary>
    public class OpeningLocation : LookupTable
    {
        public string TypeName { get; set; }

        public string DisplayName { get; set; }

        public string Type { get; set; }

        /// <summary>Loads the location with this type name and/or display name from the file in folder.</summary>
        public void ReadOpeningLocation(string folder, string typeName, string displayName)
        {
            Lookup(folder + FileName, "", "TypeName", typeName, "Displayname", displayName);
        }
    }
}
