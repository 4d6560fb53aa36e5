namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>The means of access to the site, one row each, in the project folder.</summary>
    public class MeansofAccessDetail : Base
    {
        public string MeansofAccessCode { get; set; }
        public string MeansofAccessName { get; set; }

        /// <summary>
        /// Copies the means of access with the given code (and name, when not empty) from the
        /// project folder into the properties; they are reset when none matches.
        /// </summary>
        public void ReadMeansofAccessDetail(string folder, string meansofAccessCode, string meansofAccessName)
        {
            ReadDetails(folder + FileName, "", "MeansofAccessCode", meansofAccessCode, "MeansofAccessName", meansofAccessName);
        }
    }
}
