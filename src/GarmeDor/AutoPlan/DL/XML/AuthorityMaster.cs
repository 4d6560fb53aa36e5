namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// The register of authorities in the rule repository (table AUTHORITY: AuthorityId, AuthorityCode, ArchitectLicNo, AuthorityName, AuthorityDescription).
    /// The column order is the grid's: frmAuthority's Remove reads the id and name by cell index.
    /// </summary>
    public class AuthorityMaster : LookupTable
    {
        public int AuthorityId { get; set; }

        public int AuthorityCode { get; set; }

        public string ArchitectLicNo { get; set; }

        public string AuthorityName { get; set; }

        public string AuthorityDescription { get; set; }

        protected override string DefaultTableName
        {
            get { return "AUTHORITY"; }
        }

        /// <summary>Loads the authority with this code from the register in folder.</summary>
        public void ReadAuthorityMaster(string folder, int authorityCode)
        {
            Lookup(folder + FileName, "", "AuthorityCode", authorityCode.ToString());
        }
    }
}
