namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Static list of room types (TypeName, Displayname).
    /// </summary>
    public class RoomType : LookupTable
    {
        public string TypeName { get; set; }

        public string Displayname { get; set; }

        /// <summary>Loads the room type with this type name and/or display name from the file in folder.</summary>
        public void ReadRoomType(string folder, string typeName, string displayName = "")
        {
            Lookup(folder + FileName, "", "TypeName", typeName, "Displayname", displayName);
        }
    }
}
