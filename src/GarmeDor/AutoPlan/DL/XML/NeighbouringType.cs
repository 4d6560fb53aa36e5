namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Static list of what a site side borders (TypeId, TypeName, DisplayName). A lower TypeId ranks higher: a road outranks a means of access, which outranks a plot.
    /// </summary>
    public class NeighbouringType : LookupTable
    {
        public int TypeId { get; set; }

        public string TypeName { get; set; }

        public string DisplayName { get; set; }

        /// <summary>Loads the neighbouring type that matches the non-empty arguments from the file in folder.</summary>
        public void ReadNeighbouringType(string folder, string typeName, string typeId, string displayName)
        {
            Lookup(folder + FileName, "", "TypeName", typeName, "TypeId", typeId, "DisplayName", displayName);
        }
    }
}
