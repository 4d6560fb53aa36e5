namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Client images and texts by key (KeyName, Image as Base64, Content): in the rule set (FileName) or in the configuration folder (ConfigFileName).
    /// </summary>
    public class ClientConfiguration : LookupTable
    {
        public string ConfigFileName
        {
            get { return FileName; }
        }

        public string KeyName { get; set; }

        public string Image { get; set; }

        public string Content { get; set; }

        /// <summary>Loads the entry with this key from the file at fullPath.</summary>
        public void ReadImageFile(string fullPath, string keyName)
        {
            Lookup(fullPath, "", "KeyName", keyName);
        }
    }
}
