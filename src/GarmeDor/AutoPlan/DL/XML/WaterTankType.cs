namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// List of water tank types (TypeName, DisplayName, Enable). A copy in the rule set (XmlFileName) takes the place of the static one (StaticFileName).
    /// </summary>
    public class WaterTankType : LookupTable
    {
        public string XmlFileName
        {
            get { return FileName; }
        }

        public string StaticFileName
        {
            get { return FileName; }
        }

        public int TypeId { get; set; }

        public string TypeName { get; set; }

        public string DisplayName { get; set; }

        public bool Enable { get; set; }

        /// <summary>Loads the tank type that matches the non-empty arguments from the file at fullPath.</summary>
        public void ReadWaterTankType(string fullPath, string typeName, string typeId, string displayName)
        {
            Lookup(fullPath, "", "TypeName", typeName, "TypeId", typeId, "DisplayName", displayName);
        }
    }
}
