namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Static list of projections into open space (TypeName, DisplayName).
    /// </summary>
    public class ProjectionType : LookupTable
    {
        public string TypeName { get; set; }

        public string DisplayName { get; set; }

        /// <summary>Loads the projection type with this type name and/or display name from the file in folder.</summary>
        public void ReadProjectionType(string folder, string typeName, string displayName)
        {
            Lookup(folder + FileName, "", "TypeName", typeName, "DisplayName", displayName);
        }
    }
}
