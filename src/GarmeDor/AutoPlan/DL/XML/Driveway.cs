namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Static lists for driveways: where a driveway is marked (table DrivewayLocation) and the vehicle kinds it serves (table DrivewayType); both KeyName, DisplayName.
    /// </summary>
    public class Driveway : LookupTable
    {
        public string LocationTableName
        {
            get { return "DrivewayLocation"; }
        }

        public string DrivewayTypeTableName
        {
            get { return "DrivewayType"; }
        }

        public string KeyName { get; set; }

        public string DisplayName { get; set; }

        /// <summary>Loads the location with this key and/or display name from the file in folder.</summary>
        public void ReadDrivewayLocationDetails(string folder, string keyName, string displayName)
        {
            Lookup(folder + FileName, LocationTableName, "KeyName", keyName, "DisplayName", displayName);
        }

        /// <summary>Loads the driveway type with this key and/or display name from the file in folder.</summary>
        public void ReadDrivewayType(string folder, string keyName, string displayName)
        {
            Lookup(folder + FileName, DrivewayTypeTableName, "KeyName", keyName, "DisplayName", displayName);
        }
    }
}
