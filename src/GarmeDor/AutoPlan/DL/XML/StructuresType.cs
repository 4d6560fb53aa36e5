namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Static list of structures above terrace level (TypeId, TypeName, DisplayName).
    /// </summary>
    public class StructuresType : LookupTable
    {
        public int TypeId { get; set; }

        public string TypeName { get; set; }

        public string DisplayName { get; set; }

        /// <summary>Loads the structure type that matches the non-empty arguments from the file in folder.</summary>
        public void ReadStructuresType(string folder, string typeName, string typeId = "", string displayName = "")
        {
            Lookup(folder + FileName, "", "TypeName", typeName, "TypeId", typeId, "DisplayName", displayName);
        }
    }
}
