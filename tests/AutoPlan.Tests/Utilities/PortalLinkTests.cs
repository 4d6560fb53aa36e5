/*
 * Runs the portal jobs of ClsUtilitiesLink against a temporary folder named through an environment
 * variable. Each test first writes the portal's XML lists and files, then checks what the job left
 * on disk and in Global. The constructor points the Global rule and app-data paths into a fresh
 * folder and resets the flags, because Global is static and shared between tests. Dispose clears
 * the variable and deletes the folder. A timer clicks the accept button of any message box, so a
 * job that shows one still returns.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.Utilities.GarmeDorBPService;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace AutoPlan.Tests.Utilities
{
    /// <summary>
    /// ClsUtilitiesLink against the portal stand-in working on a temporary folder. No licence file
    /// exists: the jobs go as far as the licence lets them.
    /// </summary>
    public class PortalLinkTests : IDisposable
    {
        private const int AuthorityCode = 7;
        /// <summary>
        /// Ends with a separator, so the paths below it are built by plain concatenation.
        /// </summary>
        private readonly string _Folder = Path.Combine(Path.GetTempPath(), "portaltest" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        private readonly string _Portal;
        private readonly Timer _AnswerMessages = new Timer { Interval = 100 };

        public PortalLinkTests()
        {
            _Portal = _Folder + "portal" + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(_Portal);
            // The jobs find the portal files through this variable, which is set to the portal
            // subfolder.
            Environment.SetEnvironmentVariable(BPPortal.FolderVariable, _Portal);
            Global.DataRulePath = _Folder + "rules" + Path.DirectorySeparatorChar;
            Global.AutoPlanAppDataPath = _Folder + "appdata" + Path.DirectorySeparatorChar;
            // Matches the AutoPlanVersion that the rule-set test writes into its archive.
            Global.AutoPlanVersion = "6.5.0";
            Global.AutomatedVerification = false;
            Global.DisableServiceConnectivity = false;
            // None of these paths should show a message; one that does is answered with OK, as a
            // user would, so that the job returns and its assertions fail instead of the run hanging.
            _AnswerMessages.Tick += (sender, e) =>
            {
                // Only visible boxes count, so a box that is still opening is clicked on a later
                // tick.
                frmMessageBox box = Application.OpenForms.OfType<frmMessageBox>().FirstOrDefault(f => f.Visible);
                if (box != null)
                    ((Button)box.AcceptButton).PerformClick();
            };
            _AnswerMessages.Start();
        }

        public void Dispose()
        {
            _AnswerMessages.Dispose();
            Environment.SetEnvironmentVariable(BPPortal.FolderVariable, null);
            Directory.Delete(_Folder, true);
        }

        [Fact]
        public void LoadAuthorityMasterWritesNothingWithoutALicence()
        {
            // One authority row with code 7 and an empty licence number column.
            WriteList("Authorities.xml", "Authority", new[] { "Ulbcode", "Ulbname", "ArchitectLicNo" }, AuthorityCode, "Test City", "");

            ClsUtilitiesLink.LoadAuthorityMaster();

            // With no licence number the portal is never asked, so no authority list is made.
            Assert.False(File.Exists(Global.DataRulePath + new AuthorityMaster().FileName));
        }

        [Fact]
        public void GetRuleSetDetailsDownloadsAndRegistersTheAuthorityRuleSet()
        {
            WriteList("RuleSets.xml", "Ruleset", new[] { "Ulbcode", "Ulbname", "Rulesetcode", "Rulesetname", "Versionno", "FileName" },
                AuthorityCode, "Test City", 12, "Building rules", 3, "R12.zip");
            Directory.CreateDirectory(_Portal + "RuleSets");
            // The archive's name matches the FileName column of the list, and its version matches
            // Global.AutoPlanVersion.
            WriteRuleSetArchive(_Portal + "RuleSets" + Path.DirectorySeparatorChar + "R12.zip", "6.5.0");

            bool connected = false;
            Assert.True(ClsUtilitiesLink.GetRuleSetDetails(AuthorityCode, ref connected));

            // The XML tables were turned into .apx files in the unpacked folder, and the archives removed.
            ConfigurationDetails configuration = new ConfigurationDetails();
            // This test does not set Global.DataRuleSetPath, so these asserts read the folder the
            // job left in it.
            Assert.True(File.Exists(Global.DataRuleSetPath + configuration.RuleFileName));
            Assert.False(File.Exists(Global.DataRulePath + "R12.zip"));
            RuleSetMaster register = new RuleSetMaster();
            DataRow row = register.Get(Global.DataRulePath + register.FileName).Rows[0];
            Assert.Equal(12, CommonFunction.IntVal(row["RuleSetCode"]));
            Assert.Equal(3, CommonFunction.IntVal(row["RuleSetVersionFromPortal"]));
            Assert.Equal(Global.DataRuleSetPath, row["RuleSetPath"].ToString());
        }

        [Fact]
        public void DownloadMasterPlanTakesThePortalPlanIntoTheRuleSetFolder()
        {
            string planFolder = _Portal + "MasterPlans" + Path.DirectorySeparatorChar + AuthorityCode + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(planFolder);
            File.WriteAllText(planFolder + "CityPlan.pdf", "%PDF-1.4");
            // Set before the call, because the plan is expected to land in this folder.
            Global.DataRuleSetPath = _Folder + "rules" + Path.DirectorySeparatorChar + "R12" + Path.DirectorySeparatorChar;

            Assert.True(ClsUtilitiesLink.DownloadMasterPlan(AuthorityCode));

            // The name is kept without its extension, which the last assert adds back.
            Assert.Equal("CityPlan", Global.MasterPlanFileName);
            Assert.Equal(Global.DataRuleSetPath, Global.MasterPlanFilePath);
            Assert.True(File.Exists(Global.MasterPlanFilePath + Global.MasterPlanFileName + ".pdf"));
        }

        private void WriteList(string fileName, string tableName, string[] columns, params object[] values)
        {
            // Columns added by name only are string columns, so the values are stored as text and
            // fill the columns in order as one row.
            DataTable table = new DataTable(tableName);
            foreach (string column in columns)
                table.Columns.Add(column);
            table.Rows.Add(values);
            // The data set's name becomes the XML root, with one element per row named after the
            // table.
            DataSet ds = new DataSet("Portal");
            ds.Tables.Add(table);
            ds.WriteXml(_Portal + fileName);
        }

        /// <summary>
        /// A rule-set archive as the portal sends it: the rule configuration as plain XML, and the
        /// inner archive of the same name with the rule and road details.
        /// </summary>
        private static void WriteRuleSetArchive(string archive, string autoPlanVersion)
        {
            DataTable configuration = new DataTable("ConfigurationDetails");
            configuration.Columns.Add("ConfigurationName");
            configuration.Columns.Add("AutoPlanVersion");
            configuration.Rows.Add("Building rules", autoPlanVersion);
            StringWriter xml = new StringWriter();
            configuration.WriteXml(xml);

            MemoryStream inner = new MemoryStream();
            // With IsStreamOwner false, disposing the inner zip finishes it without closing the
            // memory stream that WriteTo copies next.
            using (ZipOutputStream zip = new ZipOutputStream(inner) { IsStreamOwner = false })
                AddEntry(zip, "RoadType.apx", "<RoadType/>");
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(archive)))
            {
                AddEntry(zip, Path.ChangeExtension(new ConfigurationDetails().RuleFileName, ".xml"), xml.ToString());
                zip.PutNextEntry(new ZipEntry(Path.GetFileName(archive)));
                // WriteTo copies the whole buffer whatever its position, so the inner stream need
                // not be rewound.
                inner.WriteTo(zip);
            }
        }

        private static void AddEntry(ZipOutputStream zip, string name, string text)
        {
            zip.PutNextEntry(new ZipEntry(name));
            // GetBytes writes no byte-order mark, so each entry holds exactly the text given.
            byte[] content = System.Text.Encoding.UTF8.GetBytes(text);
            zip.Write(content, 0, content.Length);
        }
    }
}
