using System.Linq;

namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Rule-set settings for stilt and ground floors (KeyName such as MULTISTILT, GROUNDFLOORISSTILTFLOOR, STILTANDGROUNDFLOOR; Active).
    /// </summary>
    public class StiltandGroundSettings : LookupTable
    {
        public string KeyName { get; set; }

        public bool Active { get; set; }

        /// <summary>The key names of the settings in the file in folder whose Active flag equals active.</summary>
        public string[] ReadStiltandGroundSettings(string folder, bool active)
        {
            return FindRows(folder + FileName, "", "Active", active.ToString()).Select(row => row["KeyName"].ToString()).ToArray();
        }
    }
}
