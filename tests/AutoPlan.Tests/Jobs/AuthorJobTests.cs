/*
 * Drives the author menu and the marking check of the Verify menu through the real forms, as a
 * user would. Each test queues its OnDialog callbacks before Menu opens the form, then calls
 * EndDialogs, and the outcome is read from the stored registers and from Messages. Answer sets the
 * reply given to the next question box. Global.DataRulePath points at a Rules folder inside the
 * test folder, so authorities, rule sets and their extracted folders are written there. The
 * helpers at the end build what a user would supply: authorities, .apc and .apz archives, and
 * reads of the authority and rule-set registers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Author;
using GarmeDor.AutoPlan.AuthorDll.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Properties;
using GarmeDor.AutoPlan.Utilities.GarmeDorBPService;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace AutoPlan.Tests.Jobs
{
    /// <summary>
    /// The author's menu (authorities, rule sets, APZ conversion, site location) and the marking
    /// check of the Verify menu. No licence file exists: the jobs go as far as the licence lets them.
    /// The rule repository is a folder of the test project, so the shipped data stays untouched.
    /// </summary>
    public class AuthorJobTests : JobTest
    {
        /// <summary>
        /// Ends in a separator so register file names and rule-set folder names can be appended
        /// directly.
        /// </summary>
        private readonly string _Rules;

        public AuthorJobTests()
        {
            _Rules = Folder + Path.DirectorySeparatorChar + "Rules" + Path.DirectorySeparatorChar;
            // Set per test so the registers are read from and written to this folder.
            Global.DataRulePath = _Rules;
        }

        [Fact]
        public void AuthorityIsSavedUnderTheEmptyLicenceNumberWithoutALicence()
        {
            SaveAuthority(7, "TestCity");

            // The first authority gets id 1. With no licence its licence number is empty, as
            // SaveAuthority also checks on the form.
            DataRow row = Authorities().Single();
            Assert.Equal("1", row["AuthorityId"].ToString());
            Assert.Equal("7", row["AuthorityCode"].ToString());
            Assert.Equal("TestCity", row["AuthorityName"].ToString());
            Assert.Equal("", row["ArchitectLicNo"].ToString());
        }

        [Fact]
        public void EditedAuthorityReplacesItsRow()
        {
            SaveAuthority(7, "TestCity");

            OnDialog<frmAuthority>(form =>
            {
                // Double-clicking row 0 loads that authority into the edit fields, so the
                // following save edits it instead of adding a new one.
                Handle(form, "dgvAuthorityDetails_CellContentDoubleClick", new DataGridViewCellEventArgs(0, 0));
                Find<Control>(form, "txtAuthorityName").Text = "NewCity";
                Handle(form, "btnSave_Click", EventArgs.Empty);
            });
            Menu("mnuAuthority");
            EndDialogs();

            DataRow row = Authorities().Single();
            // The id stays 1 and, as Single proves, no second row was added.
            Assert.Equal("1", row["AuthorityId"].ToString());
            Assert.Equal("NewCity", row["AuthorityName"].ToString());
        }

        [Fact]
        public void RemovedAuthorityLeavesTheRegisterAndTheGrid()
        {
            SaveAuthority(7, "TestCity");
            SaveAuthority(8, "MidCity");
            SaveAuthority(9, "LastCity");
            OnDialog<frmRuleSet>(form =>
            {
                // Both rule sets go to the authority at combo index 1, MidCity, which is the one
                // removed below.
                AddRuleSet(form, "R12", 1);
                AddRuleSet(form, "R13", 1);
            });
            Menu("mnuRuleSet");
            EndDialogs();
            string[] listed = null;

            OnDialog<frmAuthority>(form =>
            {
                DataGridView grid = Find<DataGridView>(form, "dgvAuthorityDetails");
                // Grid row 1 is MidCity. The grid is read after the removal to show it was
                // refreshed, not only the file.
                RemoveRow(form, "dgvAuthorityDetails", 1);
                listed = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["AuthorityName"].Value.ToString()).ToArray();
            });
            Menu("mnuAuthority");
            EndDialogs();

            Assert.Equal("Data Deleted..", Messages.Last());
            Assert.Equal(new[] { "TestCity", "LastCity" }, Authorities().Select(r => r["AuthorityName"].ToString()));
            Assert.Equal(new[] { "TestCity", "LastCity" }, listed);
            // Each of its rule sets goes with it.
            Assert.Empty(RuleSets());
            // Removal also deletes the extracted folders of those rule sets from disk, not just
            // their register rows.
            Assert.False(Directory.Exists(_Rules + "R12") || Directory.Exists(_Rules + "R13"));
        }

        [Fact]
        public void UploadedRuleSetIsUnpackedAndRecordedForTheAuthority()
        {
            SaveAuthority(7, "TestCity");

            OnDialog<frmRuleSet>(form => AddRuleSet(form));
            Menu("mnuRuleSet");
            EndDialogs();

            DataRow row = RuleSets().Single();
            Assert.Equal(ApplicationMessages.RuleSetDetails_Save, Messages.Last());
            Assert.Equal("7", row["AuthorityCode"].ToString());
            // The code comes from txtRuleSetCode, while the creation date comes from the rule data
            // in the archive.
            Assert.Equal("12", row["RuleSetCode"].ToString());
            Assert.Equal("01/01/2024", row["RuleSetCreationDate"].ToString());
            // The path is the folder named after the archive, and it ends in a literal backslash
            // whatever the platform separator.
            Assert.Equal(_Rules + "R12\\", row["RuleSetPath"].ToString());
            // The rule file from the archive is found in the extracted folder.
            Assert.True(File.Exists(_Rules + "R12" + Path.DirectorySeparatorChar + new ConfigurationDetails().RuleFileName));
        }

        [Fact]
        public void EditedRuleSetReplacesItsRow()
        {
            SaveAuthority(7, "TestCity");

            OnDialog<frmRuleSet>(form =>
            {
                AddRuleSet(form);
                AddRuleSet(form, "R13");
                // Column 1 of row 0 is double-clicked, so R12 is the rule set being edited.
                Handle(form, "dgvRulsetDetails_CellDoubleClick", new DataGridViewCellEventArgs(1, 0));
                Find<Control>(form, "txtRuleSetName").Text = "Edited";
                Handle(form, "btnSave_Click", EventArgs.Empty);
            });
            Menu("mnuRuleSet");
            EndDialogs();

            // There are still two rows: the edit replaced the row of R12 and kept its creation
            // date and path.
            Assert.Equal(2, RuleSets().Length);
            DataRow row = RuleSets().Single(r => r["RuleSetName"].ToString() == "Edited");
            Assert.Equal(ApplicationMessages.RuleSetDetails_Save, Messages.Last());
            Assert.Equal("01/01/2024", row["RuleSetCreationDate"].ToString());
            Assert.Equal(_Rules + "R12\\", row["RuleSetPath"].ToString());
        }

        [Fact]
        public void RemovedRuleSetLeavesTheRegisterAndItsFolder()
        {
            SaveAuthority(7, "TestCity");

            OnDialog<frmRuleSet>(form =>
            {
                AddRuleSet(form);
                AddRuleSet(form, "R13");
                // Row 0 is R12. Only that folder is removed, and R13 keeps its folder.
                RemoveRow(form, "dgvRulsetDetails", 0);
            });
            Menu("mnuRuleSet");
            EndDialogs();

            Assert.Equal(_Rules + "R13\\", RuleSets().Single()["RuleSetPath"].ToString());
            Assert.False(Directory.Exists(_Rules + "R12"));
            Assert.True(Directory.Exists(_Rules + "R13"));
        }

        [Fact]
        public void CodesWithLettersKeepTheirDigitsInsteadOfBecomingZero()
        {
            OnDialog<frmAuthority>(form =>
            {
                // The letter in A7 is dropped and the digits are kept, giving the stored code 7;
                // R13 below becomes 13 the same way.
                Find<Control>(form, "txtAuthorityCode").Text = "A7";
                Find<Control>(form, "txtAuthorityName").Text = "TestCity";
                Handle(form, "btnSave_Click", EventArgs.Empty);
            });
            Menu("mnuAuthority");
            EndDialogs();
            OnDialog<frmRuleSet>(form =>
            {
                AddRuleSet(form);
                // The new code is entered while the just-added rule set is loaded for editing, so
                // the save replaces it rather than adding a second row.
                Handle(form, "dgvRulsetDetails_CellDoubleClick", new DataGridViewCellEventArgs(1, 0));
                Find<Control>(form, "txtRuleSetCode").Text = "R13";
                Handle(form, "btnSave_Click", EventArgs.Empty);
            });
            Menu("mnuRuleSet");
            EndDialogs();

            Assert.Equal("7", Authorities().Single()["AuthorityCode"].ToString());
            Assert.Equal("13", RuleSets().Single()["RuleSetCode"].ToString());
        }

        [Fact]
        public void EnterOnATypedAuthorityNameThatSelectsNoneEmptiesTheRuleSetGrid()
        {
            SaveAuthority(7, "TestCity");
            int listed = -1;

            OnDialog<frmRuleSet>(form =>
            {
                AddRuleSet(form);
                // The typed key changes the combo text without selecting an authority. Enter then
                // refreshes the grid for that empty selection, leaving no rows.
                Handle(form, "cboAuthority_KeyPress", new KeyPressEventArgs('T'));
                Handle(form, "cboAuthority_KeyPress", new KeyPressEventArgs('\r'));
                listed = Find<DataGridView>(form, "dgvRulsetDetails").Rows.Count;
            });
            Menu("mnuRuleSet");
            EndDialogs();

            Assert.Equal(0, listed);
        }

        [Fact]
        public void RuleSetIsNotRemovedWhileTheTypedAuthorityNameSelectsNone()
        {
            SaveAuthority(7, "TestCity");

            OnDialog<frmRuleSet>(form =>
            {
                AddRuleSet(form);
                Handle(form, "cboAuthority_KeyPress", new KeyPressEventArgs('T'));
                // With no authority selected, the removal is refused with the deletion-failed
                // message and the register row stays.
                RemoveRow(form, "dgvRulsetDetails", 0);
            });
            Menu("mnuRuleSet");
            EndDialogs();

            Assert.Equal("Deletion Failed!..", Messages.Last());
            Assert.Single(RuleSets());
        }

        [Fact]
        public void RuleSetIsNotSavedWhileTheTypedAuthorityNameSelectsNone()
        {
            SaveAuthority(7, "TestCity");

            OnDialog<frmRuleSet>(form =>
            {
                AddRuleSet(form);
                Handle(form, "dgvRulsetDetails_CellDoubleClick", new DataGridViewCellEventArgs(1, 0));
                // The rule set is first loaded for editing, and only then is the authority text
                // changed to one that selects nothing. Save therefore stops at the missing-data
                // message, and the stored row keeps authority 7.
                Handle(form, "cboAuthority_KeyPress", new KeyPressEventArgs('Z'));
                Handle(form, "btnSave_Click", EventArgs.Empty);
            });
            Menu("mnuRuleSet");
            EndDialogs();

            Assert.Equal("Data Missing...Please enter data in all fields...", Messages.Last());
            Assert.Equal("7", RuleSets().Single()["AuthorityCode"].ToString());
        }

        [Fact]
        public void RuleSetWithAnEmptyPathIsRemovedFromTheRegister()
        {
            SaveAuthority(7, "TestCity");

            OnDialog<frmRuleSet>(form =>
            {
                AddRuleSet(form);
                // The paths are blanked while the form is open. Removing the row must still drop
                // the register entry even though no folder path is left.
                EmptyRuleSetPaths();
                RemoveRow(form, "dgvRulsetDetails", 0);
            });
            Menu("mnuRuleSet");
            EndDialogs();

            Assert.Empty(RuleSets());
        }

        [Fact]
        public void RemovedAuthorityTakesItsRuleSetWithAnEmptyPath()
        {
            SaveAuthority(7, "TestCity");
            OnDialog<frmRuleSet>(form => AddRuleSet(form));
            Menu("mnuRuleSet");
            EndDialogs();
            // The path is blanked before the authority is removed, and its rule set is still
            // dropped from the register.
            EmptyRuleSetPaths();

            OnDialog<frmAuthority>(form =>
            {
                RemoveRow(form, "dgvAuthorityDetails", 0);
            });
            Menu("mnuAuthority");
            EndDialogs();

            Assert.Equal("Data Deleted..", Messages.Last());
            Assert.Empty(RuleSets());
        }

        [Fact]
        public void PlainApzArchiveBecomesAnAuthorProject()
        {
            // A null password writes a plain, unencrypted archive.
            string target = ConvertApz(WriteApz("Plan1", null));

            // The project is placed under AuthorPortal in a folder named after the archive.
            string project = target + Path.DirectorySeparatorChar + "AuthorPortal" + Path.DirectorySeparatorChar + "Plan1" + Path.DirectorySeparatorChar;
            Assert.Equal("Project generated successfully.Open the project from the saved path.", Messages.Last());
            Assert.True(File.Exists(project + "Plan1.aap"));
            // The project file takes the archive name with .aap, while the drawing keeps its own
            // name.
            Assert.True(File.Exists(project + "Plan.dwg"));
        }

        [Fact]
        public void EncryptedApzArchiveStopsWithoutTheLicenceKey()
        {
            // With a password and no licence key the archive cannot be opened, and no project
            // folder is created.
            string target = ConvertApz(WriteApz("Plan2", "secret"));

            Assert.Contains("Invalid APZ: Error occured while opening apz file", Messages);
            Assert.False(Directory.Exists(target + Path.DirectorySeparatorChar + "AuthorPortal" + Path.DirectorySeparatorChar + "Plan2"));
        }

        [Fact]
        public void SiteLocationIsCapturedFromThePortalMasterPlan()
        {
            const int authorityCode = 7;
            string portal = Folder + Path.DirectorySeparatorChar + "portal" + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(portal + "MasterPlans" + Path.DirectorySeparatorChar + authorityCode);
            File.WriteAllText(portal + "MasterPlans" + Path.DirectorySeparatorChar + authorityCode + Path.DirectorySeparatorChar + "CityPlan.pdf", "%PDF-1.4");
            // The portal folder is found through this environment variable, which is cleared in
            // finally so that later tests don't inherit it.
            Environment.SetEnvironmentVariable(BPPortal.FolderVariable, portal);
            Global.AuthorityCode = authorityCode;
            // The master plan is written under the portal folder for authority 7, yet the viewer
            // is expected to show it from the rule-set folder path set here.
            Global.DataRuleSetPath = _Rules + "R12" + Path.DirectorySeparatorChar;
            try
            {
                OnDialog<frmLocateSitePDFViewer>(viewer =>
                {
                    Assert.Equal(Global.DataRuleSetPath + "CityPlan.pdf", viewer.Controls.Find("pnlPDFContainer", true).Single().Controls.OfType<PDFView.PDFViewer>().Single().FileName);
                    Handle(viewer, "btnExtract_Click", EventArgs.Empty);
                    Handle(viewer, "btnCancel_Click", EventArgs.Empty);
                });
                // The Save of the picture form that opens after the viewer is what produces the
                // single saved message and the image checked below.
                OnDialog<frmPictureBoxView>(picture => Handle(picture, "btnSave_Click", EventArgs.Empty));
                Menu("mnuLocateSite");
                EndDialogs();
            }
            finally
            {
                Environment.SetEnvironmentVariable(BPPortal.FolderVariable, null);
            }

            Assert.Equal("Site Location saved", Messages.Single());
            // Loading the image shows a real picture was written. The using block releases the
            // file so that cleanup can delete the folder.
            using (Image image = Image.FromFile(Global.DrawingFilePath + "SiteLocation.png"))
            {
                Assert.True(image.Width > 0);
            }
        }

        [Fact]
        public void CheckMarkingsListsEveryCheckThatFailsAndTheMandatoryMarksUntilTheyAreMarked()
        {
            Menu("mnuCheckMarkings");
            Assert.DoesNotContain("AAP File", Messages.Last());
            Assert.Contains("The following are missing\n* Road Details", Messages.Last());
            Assert.Contains("Drawing not prepared as per the instructions given in AutoPlan User Manual", Messages.Last());
            // These two mandatory marks match the Site and Section rows that StaticListTests finds
            // mandatory in the shipped rule set.
            Assert.Contains("Please mark the following\n * Site Boundary\n\n * Section for Block A", Messages.Last());

            // Opens the site boundary form from its Mark cell, picks an entity in the drawing,
            // then confirms it in the grid.
            frmMarkSiteBoundary form = Open<frmMarkSiteBoundary>(DrawingObjectType._Site_Boundary, "clMark");
            Pick("SELECT 11");
            ClickCell(form, "dgvSiteBoundaryMarking", 0, "clSiteMark");
            Menu("mnuCheckMarkings");

            // The drawing bound and the other basic checks are only listed once every mandatory
            // mark of the rule set is in.
            Assert.Contains("Please mark the following\n * Section for Block A", Messages.Last());
            Assert.DoesNotContain("Site Boundary", Messages.Last());
        }

        /// <summary>Saves an authority through the Authority menu, as the user does.</summary>
        private void SaveAuthority(int code, string name)
        {
            OnDialog<frmAuthority>(form =>
            {
                // With no licence file the licence number box stays empty.
                Assert.Equal("", Find<Control>(form, "txtArchitectLicenseNo").Text);
                Find<Control>(form, "txtAuthorityCode").Text = code.ToString();
                Find<Control>(form, "txtAuthorityName").Text = name;
                Handle(form, "btnSave_Click", EventArgs.Empty);
            });
            Menu("mnuAuthority");
            EndDialogs();
        }

        /// <summary>
        /// Adds rule set 12 from an .apc file named name (a zip of the rule tables, as the shipped
        /// rule set is) for the authority listed at authorityIndex, as the user does on the Rule Sets form.
        /// </summary>
        private void AddRuleSet(frmRuleSet form, string name = "R12", int authorityIndex = 0)
        {
            string apc = Folder + Path.DirectorySeparatorChar + name + ".apc";
            // The shipped default rule set folder is zipped into a fresh archive, so extraction
            // never touches the shipped files.
            new FastZip().CreateZip(apc, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Rules", Program.DefaultRuleSet), false, null);
            ComboBox authority = Find<ComboBox>(form, "cboAuthority");
            authority.SelectedIndex = authorityIndex;
            // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so the
            // handler is invoked by hand.
            Handle(form, "cboAuthority_SelectionChangeCommitted", EventArgs.Empty);
            Handle(form, "btnAddRule_Click", EventArgs.Empty);
            // What btnRuleBrowseFile_Click does once the file dialog returns the file.
            Find<Control>(form, "txtRuleSetFilePath").Text = apc;
            // ExtractRuleSetData is private, so it is reached through reflection once the path is
            // filled in.
            typeof(frmRuleSet).GetMethod("ExtractRuleSetData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            Find<Control>(form, "txtRuleSetCode").Text = "12";
            Handle(form, "btnSave_Click", EventArgs.Empty);
        }

        /// <summary>Blanks each rule set's path in the register, as an update that wrote an empty extract path does.</summary>
        private void EmptyRuleSetPaths()
        {
            RuleSetMaster register = new RuleSetMaster();
            // The register is read with an empty second argument, and the same table is saved back
            // so that the blanked paths are written.
            DataTable table = register.Get(_Rules + register.FileName, "");
            foreach (DataRow row in table.Rows)
            {
                row["RuleSetPath"] = "";
            }
            register.Save(table, _Rules + register.FileName);
        }

        /// <summary>Selects a grid's row and presses its Remove cell, answering Yes to the question.</summary>
        private void RemoveRow(Form form, string grid, int row)
        {
            Find<DataGridView>(form, grid).Rows[row].Selected = true;
            // Yes answers the remove confirmation; OK is restored so later message boxes are
            // answered as before.
            Answer = "Yes";
            ClickCell(form, grid, row, "clsRemove");
            Answer = "OK";
        }

        private DataRow[] RuleSets()
        {
            RuleSetMaster register = new RuleSetMaster();
            return register.Get(_Rules + register.FileName, "").Rows.Cast<DataRow>().ToArray();
        }

        private DataRow[] Authorities()
        {
            AuthorityMaster authorities = new AuthorityMaster();
            return authorities.Get(_Rules + authorities.FileName, "").Rows.Cast<DataRow>().ToArray();
        }

        /// <summary>
        /// An .apz archive as the portal hands out: approjinfo.apx (no UserFilePath) and the
        /// drawing, encrypted with the password when one is given.
        /// </summary>
        private string WriteApz(string name, string password)
        {
            DataTable info = new DataTable("ProjectInfo");
            info.Columns.Add("UserFilePath");
            info.Rows.Add("");
            StringWriter xml = new StringWriter();
            // The table is written with its schema, so the column and its empty value are kept
            // even without data.
            info.WriteXml(xml, XmlWriteMode.WriteSchema);

            string apz = Folder + Path.DirectorySeparatorChar + name + ".apz";
            // A null Password leaves the entries unencrypted, while a non-null one encrypts each
            // entry added after it is set.
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(apz)) { Password = password })
            {
                AddEntry(zip, "approjinfo.apx", System.Text.Encoding.UTF8.GetBytes(xml.ToString()));
                // The drawing is copied from Global.DrawingFilePath, so a Plan.dwg must already be
                // there.
                AddEntry(zip, "Plan.dwg", File.ReadAllBytes(Global.DrawingFilePath + "Plan.dwg"));
            }
            return apz;
        }

        private static void AddEntry(ZipOutputStream zip, string name, byte[] content)
        {
            // Each entry is opened before its bytes are written, and disposing the stream
            // completes the archive.
            zip.PutNextEntry(new ZipEntry(name));
            zip.Write(content, 0, content.Length);
        }

        /// <summary>
        /// Converts the archive through the APZ to AAP Converter into a new folder and returns it.
        /// The file and folder dialogs are answered as their handlers take the answers.
        /// </summary>
        private string ConvertApz(string apz)
        {
            string target = Folder + Path.DirectorySeparatorChar + "Converted";
            Directory.CreateDirectory(target);
            OnDialog<frmAPZtoAAPConverter>(form =>
            {
                // The archive is added already checked, as if chosen in the file dialog. Yes
                // answers the converter's question, and OK is restored afterwards.
                Find<CheckedListBox>(form, "chklbFiles").Items.Add(apz, true);
                Find<Control>(form, "txtSavePath").Text = target;
                Answer = "Yes";
                Handle(form, "btnConvert_Click", EventArgs.Empty);
                Answer = "OK";
            });
            Menu("mnuAPZtoAAPConverter");
            EndDialogs();
            return target;
        }
    }
}
