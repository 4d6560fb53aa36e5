namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Static list of ramp types (TypeName, DisplayName).
    /// </summary>
    public class RampType : LookupTable
    {
        public string TypeName { get; set; }

        public string DisplayName { get; set; }

        /// <summary>Loads the ramp type with this type name from the file in folder.</summary>
        public void ReadRampType(string folder, string typeName)
        {
            Lookup(folder + FileName, "", "TypeName", typeName);
        }
    }
}
