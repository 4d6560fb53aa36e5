// STAND-IN for the building-permit portal: the maker's web service (and the generated proxy that
// talks to it) behind GarmeDorBPServiceClass. That server can't be had, so this class answers the
// same calls from a local folder. It holds no data of its own: every answer is read from the folder.
//
// Which folder: the environment variable AUTOPLAN_PORTAL_FOLDER, else the appSettings key
// "PortalFolder" of the program's config file (a relative path is taken from the program's folder).
// With neither set, or when the folder does not exist, every call throws, as a proxy does when the
// server can't be reached.
//
// Folder layout (the .xml lists are DataSet XML, one element per row, one child element per column;
// a missing list file means the portal has no such entries):
//   Authorities.xml        table "Authority": Ulbcode, Ulbname, ArchitectLicNo
//                          (one row per authority and architect licence registered with it)
//   RuleSets.xml           table "Ruleset": Ulbcode, Ulbname, Rulesetcode, Rulesetname,
//                          Rulesetdescription, UniqueId, Versionno, FileName
//   RuleSets\<FileName>    the rule-set archive as the portal sends it; a ".zip" file is sent with
//                          content type "application/zip", any other with "application/octet-stream"
//   MasterPlans\<Ulbcode>\ the authority's master plan, a PDF file (the first one is sent)
//   Applications.xml       table "Application": Applicationnumber, ULBName, DocumentCode, FileName,
//                          FarDetails
//   Applications\<FarDetails>  the purchased floor-area XML of an application
//                          (tables FarPurchased and FarAdditional)

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;

namespace GarmeDor.AutoPlan.Utilities.GarmeDorBPService
{
    public class BPPortal
    {
        public const string FolderVariable = "AUTOPLAN_PORTAL_FOLDER";
        public const string FolderSetting = "PortalFolder";

        private readonly string _PortalFolderSetting;

        public BPPortal()
        {
            _PortalFolderSetting = Environment.GetEnvironmentVariable(FolderVariable);
            if (string.IsNullOrEmpty(_PortalFolderSetting))
                _PortalFolderSetting = ConfigurationManager.AppSettings[FolderSetting];
        }

        /// <summary>
        /// Authorities the architect with this licence number is registered with; only Ulbcode and
        /// Ulbname are filled.
        /// </summary>
        public Ruleset[] FetchULBListByArchitect(string architectLicNo)
        {
            return Rows("Authorities.xml", "Authority")
                .Where(r => string.Equals(Text(r, "ArchitectLicNo").Trim(), architectLicNo.Trim(), StringComparison.OrdinalIgnoreCase))
                .Select(r => new Ruleset { Ulbcode = Number(r, "Ulbcode"), Ulbname = Text(r, "Ulbname") })
                .ToArray();
        }

        public Ruleset[] GetListOfApplicableRuleSet(int ulbCode)
        {
            return Rows("RuleSets.xml", "Ruleset")
                .Where(r => Number(r, "Ulbcode") == ulbCode)
                .Select(r => new Ruleset
                {
                    Ulbcode = Number(r, "Ulbcode"),
                    Ulbname = Text(r, "Ulbname"),
                    Rulesetcode = Number(r, "Rulesetcode"),
                    Rulesetname = Text(r, "Rulesetname"),
                    Rulesetdescription = Text(r, "Rulesetdescription"),
                    UniqueId = Text(r, "UniqueId"),
                    Versionno = Number(r, "Versionno")
                })
                .ToArray();
        }

        /// <summary>
        /// Copies the archive of the highest version of the rule set into targetDir and returns its
        /// file name; null when the portal has no such rule set.
        /// </summary>
        public string GetLatestRuleSet(int ruleCode, string targetDir, out string contentType)
        {
            contentType = "";
            DataRow row = Rows("RuleSets.xml", "Ruleset")
                .Where(r => Number(r, "Rulesetcode") == ruleCode)
                .OrderByDescending(r => Number(r, "Versionno"))
                .FirstOrDefault();
            if (row == null)
                return null;
            string fileName = Text(row, "FileName");
            Send(Path.Combine(Folder(), "RuleSets", fileName), targetDir);
            contentType = Path.GetExtension(fileName).ToLowerInvariant() == ".zip" ? "application/zip" : "application/octet-stream";
            return fileName;
        }

        /// <summary>
        /// Copies the authority's master plan into targetDir and returns its name without the
        /// extension; null when the portal has none.
        /// </summary>
        public string GetMasterPlan(int ulbCode, string targetDir)
        {
            string planFolder = Path.Combine(Folder(), "MasterPlans", ulbCode.ToString());
            if (!Directory.Exists(planFolder))
                return null;
            string plan = Directory.GetFiles(planFolder, "*.pdf").OrderBy(f => f, StringComparer.OrdinalIgnoreCase).FirstOrDefault();
            if (plan == null)
                return null;
            Send(plan, targetDir);
            return Path.GetFileNameWithoutExtension(plan);
        }

        public Buildingpermitscrutinydocument[] GetListOfApplications()
        {
            return Rows("Applications.xml", "Application")
                .Select(r => new Buildingpermitscrutinydocument { Applicationnumber = Text(r, "Applicationnumber"), ULBName = Text(r, "ULBName") })
                .ToArray();
        }

        /// <summary>
        /// Finds the application's document; false when the portal has no such document. The
        /// floor-area XML is empty when the application names no FarDetails file.
        /// </summary>
        public bool GetApplicationDetails(string applicationNo, int documentCode, out string farXml, out string fileName)
        {
            farXml = "";
            fileName = "";
            DataRow row = Rows("Applications.xml", "Application")
                .FirstOrDefault(r => Text(r, "Applicationnumber") == applicationNo && Number(r, "DocumentCode") == documentCode);
            if (row == null)
                return false;
            fileName = Text(row, "FileName");
            string farFile = Text(row, "FarDetails");
            if (farFile != "")
                farXml = File.ReadAllText(Path.Combine(Folder(), "Applications", farFile));
            return true;
        }

        private string Folder()
        {
            if (string.IsNullOrEmpty(_PortalFolderSetting))
                throw new InvalidOperationException("No portal folder is set (" + FolderVariable + " or appSettings " + FolderSetting + ").");
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _PortalFolderSetting);
            if (!Directory.Exists(folder))
                throw new DirectoryNotFoundException("The portal folder " + folder + " can't be reached.");
            return folder;
        }

        private IEnumerable<DataRow> Rows(string listFile, string tableName)
        {
            string path = Path.Combine(Folder(), listFile);
            if (!File.Exists(path))
                return Enumerable.Empty<DataRow>();
            DataSet ds = new DataSet();
            ds.ReadXml(path);
            DataTable dt = ds.Tables[tableName];
            return dt == null ? Enumerable.Empty<DataRow>() : dt.Rows.Cast<DataRow>();
        }

        private static void Send(string file, string targetDir)
        {
            Directory.CreateDirectory(targetDir);
            File.Copy(file, Path.Combine(targetDir, Path.GetFileName(file)), true);
        }

        private static string Text(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) ? row[column].ToString() : "";
        }

        private static int Number(DataRow row, string column)
        {
            int value;
            int.TryParse(Text(row, column), out value);
            return value;
        }
    }
}
