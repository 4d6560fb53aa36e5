/*
 * Checks what opening the example project in Folder does: the paths it sets, the project object it
 * hands to static helper classes, and the drawing it opens. It also covers accepting or declining
 * the upgrade of an older project, rebuilding the marking file from XData, and Main's refusal of a
 * missing folder. The last test presses each Mark, Highlight and View cell of the main grid and
 * each menu drop-down item through Press. Press records a throw as a failure and records as silent
 * any press that opens no form, shows no message and cancels no dialog. That silent list must
 * match NoCase exactly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Author;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using Xunit;

namespace AutoPlan.Tests.Jobs
{
    /// <summary>
    /// Each test starts from the example project that the base class has already opened, available
    /// as Project.
    /// </summary>
    public class StartJobTests : JobTest
    {
        /// <summary>The presses BaseGridLoadDetails has no case for, and the licence-bound menu item.</summary>
        private static readonly string[] NoCase =
        {
            "_Drawing_Boundary clView", "_Rain_Water_Harvesting clView", "_Physically_Challenged clView",
            "_Layout_Site clView", "_Road_Widening_Area clView", "_Individual_Site clView", "_Layout_Road clView",
            "_Deductions_From_Gross_Site clView", "_Stack_Parking clView", "_Four_Wheeler_Parking clView",
            "_Truck_Parking clView", "_Visitor_Parking clView", "_Loading_Unloading_Space clView",
            "_TwoWheeler_Parking clView", "_Exempted_Builtup_Area clView", "_Underground_Reservoir clView",
            "_Cycle_Parking clHighlight", "_Cycle_Parking clView", "_Opening_Details clMark", "_Opening_Details clHighlight",
            "_Boundary_Wall_Setback clMark", "_Boundary_Wall_Setback clHighlight", "_Boundary_Wall_Setback clView",
            // Without a licence file there is no licence number to ask the portal with.
            "mnuLoadAuthorityMaster"
        };

        /// <summary>
        /// Holds the name of the press under way, so that the ThreadException handler, which gets
        /// no such context, can label a failure with it.
        /// </summary>
        private string _Pressed;

        [Fact]
        public void OpenProjectSetsThePathsAndOpensTheProjectDrawings()
        {
            // DrawingFilePath ends with the separator, so appending a file name, as the staircase
            // tests' Details does, gives a path inside the folder.
            Assert.Equal(Folder + Path.DirectorySeparatorChar, Global.DrawingFilePath);
            Assert.Same(Project, AuthorVerifyCommonFunctions._Project);
            Assert.Same(Project, ClsVerifications._Project);
            Assert.Same(Project, BuildingAreaCalculation._Project);
            Assert.Equal(new[] { "Plan.dwg" }, Cad.DrawingFile.Select(Path.GetFileName));
            Assert.True(File.Exists(Global.DataRuleSetPath + new ConfigurationDetails().RuleFileName));
        }

        [Fact]
        public void DecliningTheUpgradeOfAnOlderProjectStopsTheOpen()
        {
            // Writes version 4.2.0 back into the project file with its schema, so the next open
            // sees an older project.
            BasicProjectDetails details = new BasicProjectDetails();
            string file = Folder + Path.DirectorySeparatorChar + details.FileName;
            DataSet ds = details.GetDataSet(file);
            ds.Tables[details.ProjectInformTabName].Rows[0]["AutoplanVersion"] = "4.2.0";
            ds.WriteXml(file, XmlWriteMode.WriteSchema);

            Answer = "No";
            // Answering No makes OpenProject return null, and the one message shown holds the
            // upgrade question.
            Assert.Null(Program.OpenProject(Folder, 0));
            Assert.Contains("Do you want to upgrade this project?", Messages.Single());
        }

        [Fact]
        public void UpgradedProjectTakesItsNewScalesAndTheProductVersion()
        {
            BasicProjectDetails details = new BasicProjectDetails();
            string file = Folder + Path.DirectorySeparatorChar + details.FileName;
            DataSet ds = details.GetDataSet(file);
            ds.Tables[details.ProjectInformTabName].Rows[0]["AutoplanVersion"] = "5.1.0";
            ds.Tables[details.DrawingTabName].Rows[0]["DraftingScale"] = "2";
            ds.WriteXml(file, XmlWriteMode.WriteSchema);

            Answer = "Yes";
            Assert.NotNull(Program.OpenProject(Folder, 0));

            // A project before 5.2 is upgraded to drafting scale 1.
            Assert.Equal(1, CommonFunction.DRAFTING_SCALE);
            details.ReadProjectInformationDetails(Folder + Path.DirectorySeparatorChar);
            Assert.Equal(typeof(Program).Assembly.GetName().Version.ToString(3), details.AutoPlanVersion);
        }

        /// <summary>Rebuilding the marking file from the drawing's XData skips a handle without data and writes the rest.</summary>
        [Fact]
        public void MarkingFileIsRebuiltFromTheXDataOfEveryHandleThatHasIt()
        {
            // Appends an XRECORD line naming handles 40, 41 and 42, then one LINE per handle. The
            // last field of handle 41 is empty, so 41 is skipped and only 40 and 42 come back as
            // Site marks.
            File.AppendAllLines(Path.Combine(Folder, "Plan.dwg"), new[]
            {
                "XRECORD|40 41 42", "40|LINE|SITE|1|0|0,0 30,0||X;Site;Front;Site;;;", "41|LINE|SITE|1|0|0,0 0,40||",
                "42|LINE|SITE|1|0|30,0 30,40||X;Site;Rear;Site;;;"
            });
            AuthorVerifyCommonFunctions.CreateXMLFromXData(Program.OpenProject(Folder, 0));
            Assert.Equal(new[] { "40", "42" }, Marks(DrawingObjectType.Site).Select(r => r["ObjHandle"]));
        }

        [Fact]
        public void MainRefusesAMissingProjectFolder()
        {
            // Main returns 2 both with no arguments and with a folder that does not exist.
            Assert.Equal(2, Program.Main(new string[0]));
            Assert.Equal(2, Program.Main(new[] { Folder + "-missing" }));
        }

        /// <summary>
        /// Presses Mark, Highlight and View of every row of the main window's grid and every menu
        /// item on the example project: nothing may throw, and each press opens a form or
        /// shows a message, except where the code has no case for it. Dialogs are cancelled.
        /// </summary>
        [Fact]
        public void EveryGridButtonAndMenuItemOpensAFormOrShowsAMessage()
        {
            List<string> dialogs = new List<string>();
            // Every 50 ms the timer cancels the last visible modal form in OpenForms and records
            // its type. It does nothing while a frmMessageBox is visible, so message boxes are
            // never cancelled by it.
            Timer cancelDialogs = new Timer { Interval = 50 };
            cancelDialogs.Tick += (sender, e) =>
            {
                if (Application.OpenForms.OfType<frmMessageBox>().Any(f => f.Visible))
                    return;
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog != null)
                {
                    dialogs.Add(dialog.GetType().Name);
                    dialog.DialogResult = DialogResult.Cancel;
                }
            };
            cancelDialogs.Start();
            List<string> failures = new List<string>();
            // Mono hands an exception thrown in a form's Load to Application.ThreadException.
            System.Threading.ThreadExceptionEventHandler thrown = (sender, e) => failures.Add(_Pressed + ": " + e.Exception);
            Application.ThreadException += thrown;
            List<string> silent = new List<string>();
            try
            {
                DataGridView grid = Find<DataGridView>(Main, "dgvItems");
                // The rows are copied with ToList before pressing, and row.Tag names the object
                // type, so the press names match the entries of NoCase.
                foreach (DataGridViewRow row in grid.Rows.Cast<DataGridViewRow>().ToList())
                {
                    foreach (string column in new[] { "clMark", "clHighlight", "clView" })
                    {
                        Press(row.Tag + " " + column, failures, silent, dialogs,
                            () => Handle(Main, "dgvItems_CellContentClick", new DataGridViewCellEventArgs(grid.Columns[column].Index, row.Index)));
                    }
                }
                // Only the drop-down items under each top menu are pressed, not the top items
                // themselves.
                foreach (ToolStripItem item in Find<MenuStrip>(Main, "mnuMain").Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()))
                {
                    Press(item.Name, failures, silent, dialogs, () => Menu(item.Name));
                }
            }
            finally
            {
                cancelDialogs.Dispose();
                // The handler is removed in finally so that it does not outlive this test.
                Application.ThreadException -= thrown;
            }

            Assert.True(failures.Count == 0, string.Join("\n\n", failures));
            // The silent presses must equal NoCase in content and order. A new silent press, or a
            // listed one that now responds, fails the test.
            Assert.Equal(NoCase, silent);
        }


        private void Press(string what, List<string> failures, List<string> silent, List<string> dialogs, Action press)
        {
            _Pressed = what;
            // Counts taken before the press show whether this press alone added a message or a
            // cancelled dialog.
            int messages = Messages.Count;
            int dialogCount = dialogs.Count;
            try
            {
                press();
            }
            catch (Exception ex)
            {
                failures.Add(what + ": " + ex);
            }
            // Any visible form other than the main window counts as opened. Each one is disposed
            // so that the next press starts with none open.
            List<Form> opened = Application.OpenForms.Cast<Form>().Where(f => f != Main && f.Visible).ToList();
            if (opened.Count == 0 && Messages.Count == messages && dialogs.Count == dialogCount)
                silent.Add(what);
            foreach (Form form in opened)
                form.Dispose();
        }
    }
}
