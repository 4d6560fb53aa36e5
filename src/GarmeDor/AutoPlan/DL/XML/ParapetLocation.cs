namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Static list of parapet locations (TypeId, TypeName, DisplayName).
    /// </summary>
    public class ParapetLocation : LookupTable
    {
        public int TypeId { get; set; }

        public string TypeName { get; set; }

        public string DisplayName { get; set; }

        /// <summary>Loads the parapet location that matches the non-empty arguments from the file in folder.</summary>
        public void ReadParapetLocation(string folder, string typeName, string typeId, string displayName)
        {
            Lookup(folder + FileName, "", "TypeName", typeName, "TypeId", typeId, "DisplayName", displayName);
        }
    }
}
