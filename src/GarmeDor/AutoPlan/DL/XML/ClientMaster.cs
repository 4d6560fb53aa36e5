namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// The client (authority) a rule set was made for: ClientCode, ClientName.
    /// </summary>
    public class ClientMaster : LookupTable
    {
        public string ClientCode { get; set; }

        public string ClientName { get; set; }

        /// <summary>Loads the first row of the file at fullPath.</summary>
        public void ReadClientDetails(string fullPath)
        {
            Lookup(fullPath, "");
        }
    }
}
