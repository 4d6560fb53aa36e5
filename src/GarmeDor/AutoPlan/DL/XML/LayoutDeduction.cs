namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Static list of the deductions from a layout site (TypeName, DisplayName).
    /// </summary>
    public class LayoutDeduction : LookupTable
    {
        public string TypeName { get; set; }

        public string DisplayName { get; set; }

        /// <summary>Loads the deduction with this type name and/or display name from the file in folder.</summary>
        public void ReadLayoutDeduction(string folder, string typeName, string displayName)
        {
            Lookup(folder + FileName, "", "TypeName", typeName, "DisplayName", displayName);
        }
    }
}
