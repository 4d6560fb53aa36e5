using GarmeDor.AutoPlan.Library.Class;

namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Static list of staircase structural types (TypeName, DisplayName).
    /// </summary>
    public class StaircaseStructuralType : LookupTable
    {
        public string TypeName { get; set; }

        public string DisplayName { get; set; }

        /// <summary>Loads the structural type with this type name from the static data folder.</summary>
        public void ReadStaircaseStructuralType(string typeName)
        {
            Lookup(Global.DataStaticFilePath + FileName, "", "TypeName", typeName);
        }
    }
}
