namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Configuration list of open space and ventilation shaft types (TypeName, DisplayName).
    /// </summary>
    public class OpenSpaceVentilationShaft : LookupTable
    {
        public string TypeName { get; set; }

        public string DisplayName { get; set; }

        public string XmlFileName
        {
            get { return FileName; }
        }

        /// <summary>Loads the type with this type name from the file in folder.</summary>
        public void ReadOpenSpaceVentilationShaft(string folder, string typeName)
        {
            Lookup(folder + XmlFileName, "", "TypeName", typeName);
        }
    }
}
