namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Rule-set setback settings. Tables SideSelection (how site sides are named: SYSTEM, SIDE1ANDSIDE2, LEFTRIGHT), MultipleFront (which sides of a multi-road site count as fronts: ALLSIDE, TWOSIDE, THREESIDE) and SideNameFrontandRearRoad (NONE, LEFT, RIGHT) hold KeyName, DisplayName, Active; table SidesofSite (the side names offered per side) holds KeyNumber, KeyName, DisplayName, Active.
    /// </summary>
    public class SetbackSettings : LookupTable
    {
        public string SideSelectionTableName
        {
            get { return "SideSelection"; }
        }

        public string MultipleFrontTableName
        {
            get { return "MultipleFront"; }
        }

        public string SideNameFrontandRearRoadTableName
        {
            get { return "SideNameFrontandRearRoad"; }
        }

        public string SidesofSiteTableName
        {
            get { return "SidesofSite"; }
        }

        public string KeyName { get; set; }

        public string DisplayName { get; set; }

        public bool Active { get; set; }

        /// <summary>Loads the row of the named table with this key and/or display name from the file at fullPath.</summary>
        public void ReadSetbackSettings(string fullPath, string tableName, string keyName, string displayName = "")
        {
            Lookup(fullPath, tableName, "KeyName", keyName, "DisplayName", displayName);
        }

        /// <summary>Loads the first row of the named table whose Active flag equals active.</summary>
        public void ReadSetbackSettings(string fullPath, string tableName, bool active)
        {
            Lookup(fullPath, tableName, "Active", active.ToString());
        }
    }
}
