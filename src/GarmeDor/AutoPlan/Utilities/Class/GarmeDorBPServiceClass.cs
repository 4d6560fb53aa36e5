// The program's client of the building-permit portal. It is own code: the statics that remember
// the selected application, and the calls that answer true or false, where false means the
// portal could not be reached or had nothing to give. The portal itself (the maker's web service)
// can't be had; BPPortal in stubs/Portal stands in for it and answers from a local folder.

using System;
using System.Data;
using System.Linq;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Utilities.GarmeDorBPService;

namespace GarmeDor.AutoPlan.Utilities.Class
{
    public class GarmeDorBPServiceClass
    {
        /// <summary>
        /// How the program is tied to the portal. In MULTIPLE and VIRTUAL the portal serves several
        /// authorities, and only those named in the licence are kept.
        /// </summary>
        public enum IntegrationFormat
        {
            SINGLE,
            MULTIPLE,
            VIRTUAL
        }

        public static IntegrationFormat ApplicationFormat { get; set; } = IntegrationFormat.SINGLE;

        /// <summary>True when the drawing was opened from the portal's application list.</summary>
        public static bool FromList { get; set; }

        /// <summary>Number of the application selected from the portal list; empty when none.</summary>
        public static string SelAppNo { get; set; } = string.Empty;

        /// <summary>Document code of the selected application.</summary>
        public static string SelDocumentCode { get; set; } = string.Empty;

        private readonly BPPortal _Portal;

        public GarmeDorBPServiceClass(BPPortal portal)
        {
            _Portal = portal;
        }

        public bool FetchULBListByArchitect(string architectLicNo, out Ruleset[] rulesets)
        {
            try
            {
                rulesets = _Portal.FetchULBListByArchitect(architectLicNo);
                return true;
            }
            catch (Exception)
            {
                rulesets = new Ruleset[0];
                return false;
            }
        }

        /// <summary>
        /// False also when the portal answers but has no rule set for the authority.
        /// </summary>
        public bool GetListOfApplicableRuleSet(int authorityCode, out Ruleset[] rulesets)
        {
            try
            {
                rulesets = _Portal.GetListOfApplicableRuleSet(authorityCode);
                return rulesets.Length > 0;
            }
            catch (Exception)
            {
                rulesets = new Ruleset[0];
                return false;
            }
        }

        /// <summary>
        /// Downloads the rule-set archive into targetDir; fileName is the archive's name there.
        /// </summary>
        public bool GetLatestRuleSet(int ruleCode, string targetDir, out string fileName, out string contentType)
        {
            contentType = "";
            try
            {
                fileName = _Portal.GetLatestRuleSet(ruleCode, targetDir, out contentType);
            }
            catch (Exception)
            {
                fileName = null;
            }
            if (fileName == null)
            {
                fileName = "";
                return false;
            }
            return true;
        }

        /// <summary>
        /// True when the saved copy of the rule set is as new as the portal's. When the portal can't
        /// be reached, connectionSuccessful is false and the saved copy counts as the latest, so
        /// it is kept.
        /// </summary>
        public bool IsLatestVersionRuleSet(int ruleCode, int authorityCode, ref bool connectionSuccessful)
        {
            Ruleset[] rulesets;
            try
            {
                rulesets = _Portal.GetListOfApplicableRuleSet(authorityCode);
                connectionSuccessful = true;
            }
            catch (Exception)
            {
                connectionSuccessful = false;
                return true;
            }
            Ruleset portalRuleset = rulesets.Where(r => r.Rulesetcode == ruleCode).OrderByDescending(r => r.Versionno).FirstOrDefault();
            if (portalRuleset == null)
                return true;
            return portalRuleset.Versionno <= SavedVersion(ruleCode, authorityCode);
        }

        /// <summary>
        /// The portal version recorded in the rule-set register when the rule set was downloaded;
        /// 0 when it is not registered.
        /// </summary>
        private static int SavedVersion(int ruleCode, int authorityCode)
        {
            RuleSetMaster ruleSetMaster = new RuleSetMaster();
            DataTable dt = ruleSetMaster.Get(Global.DataRulePath + ruleSetMaster.FileName);
            if (dt == null || !dt.Columns.Contains("RuleSetVersionFromPortal"))
                return 0;
            DataRow[] rows = dt.Select("AuthorityCode='" + authorityCode.ToString() + "' and RuleSetCode='" + ruleCode.ToString() + "'");
            if (rows.Length == 0)
                return 0;
            return CommonFunction.IntVal(rows[0]["RuleSetVersionFromPortal"]);
        }

        /// <summary>
        /// The master plan of the authority, downloaded into targetDir; masterPlan is its file name
        /// without the extension.
        /// </summary>
        public bool GetMasterPlan(int authorityCode, string targetDir, out string masterPlan)
        {
            try
            {
                masterPlan = _Portal.GetMasterPlan(authorityCode, targetDir);
            }
            catch (Exception)
            {
                masterPlan = null;
            }
            if (masterPlan == null)
            {
                masterPlan = "";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Applications waiting for scrutiny. On failure the log holds the reason.
        /// </summary>
        public bool GetListOfApplications(out Buildingpermitscrutinydocument[] applications, out string log)
        {
            log = "";
            try
            {
                applications = _Portal.GetListOfApplications();
                return true;
            }
            catch (Exception ex)
            {
                applications = new Buildingpermitscrutinydocument[0];
                log = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The purchased floor-area XML and the drawing file name of an application's document.
        /// </summary>
        public bool GetApplicationDetails(string applicationNo, int documentCode, out string farXml, out string fileName)
        {
            try
            {
                return _Portal.GetApplicationDetails(applicationNo, documentCode, out farXml, out fileName);
            }
            catch (Exception)
            {
                farXml = "";
                fileName = "";
                return false;
            }
        }
    }
}
