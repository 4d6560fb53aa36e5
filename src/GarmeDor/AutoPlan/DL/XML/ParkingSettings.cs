namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Rule-set parking settings. Table ParkingGeneral (switches such as DrivewayinMarkParking: KeyName, DisplayName, Active), table ParkingType (the kinds of parking space offered: TypeName, TypeDisplayName) and table ParkingSpace (what is marked for each kind: TypeName, DisplayName).
    /// </summary>
    public class ParkingSettings : LookupTable
    {
        public string ParkingGeneralTableName
        {
            get { return "ParkingGeneral"; }
        }

        public string ParkingTypeTableName
        {
            get { return "ParkingType"; }
        }

        public string ParkingSpaceTableName
        {
            get { return "ParkingSpace"; }
        }

        public string KeyName { get; set; }

        public string TypeName { get; set; }

        public string DisplayName { get; set; }

        public bool Active { get; set; }

        /// <summary>Loads the general setting with this key and/or display name from the file in folder.</summary>
        public void ReadParkingGeneral(string folder, string keyName, string displayName)
        {
            Lookup(folder + FileName, ParkingGeneralTableName, "KeyName", keyName, "DisplayName", displayName);
        }

        /// <summary>Loads the parking space row with this type name and/or display name from the file in folder.</summary>
        public void ReadParkingSpace(string folder, string typeName, string displayName)
        {
            Lookup(folder + FileName, ParkingSpaceTableName, "TypeName", typeName, "DisplayName", displayName);
        }
    }
}
