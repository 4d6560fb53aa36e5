/*
 * Takes a project that the program builds from a folder holding only a drawing through its first
 * jobs. It enters building and floor details, marks the site boundary and building area, views the
 * area, adds a staircase, checks the markings and opens the project again. Each modal dialog is
 * answered by a callback registered with OnDialog before the menu item that shows it, and
 * EndDialogs follows that menu call. Answer is set to "Yes" ahead of the staircase job. The test
 * ends by checking that reopening raises no message and leaves a ".aap" file named after the
 * folder.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Author;
using GarmeDor.AutoPlan.AuthorDll.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using Xunit;

namespace AutoPlan.Tests.Jobs
{
    /// <summary>A project the program makes of a folder that holds only the example's drawing.</summary>
    public class NewProjectJobTests : JobTest
    {
        public NewProjectJobTests() : base(newProject: true)
        {
        }

        [Fact]
        public void ProjectMadeFromADrawingIsDetailedMarkedViewedAndOpenedAgain()
        {
            OnDialog<frmBuildingFloorDetails>(form =>
            {
                DataGridView buildings = Find<DataGridView>(form, "dgvBuildingDetails");
                // The classification is picked first, in the grid's new row.
                EnterCell(buildings, 0, "clLandUseClassification", "1");
                // The classification is checked in the new row before SetValues fills the rest of
                // it.
                Assert.Equal("1", buildings.Rows[0].Cells["clLandUseClassification"].Value);
                // This fills the other cells in column order, including use RESIDENTIAL, which the
                // staircase later takes as its use category.
                buildings.Rows[0].SetValues("Building 1", "Block A", "0", "0", "1", "1", "1", "RESIDENTIAL", "", "NEWCONSTRUCTION");
                Find<ComboBox>(form, "cboDrawingUnit").SelectedValue = 3;
                Handle(form, "btnSave_Click", EventArgs.Empty);
                Handle(form, "btnClose_Click", EventArgs.Empty);
            });
            Menu("mnuBuildingFloorDetails");
            EndDialogs();

            frmMarkSiteBoundary site = Open<frmMarkSiteBoundary>(DrawingObjectType._Site_Boundary, "clMark");
            Pick("SELECT 11");
            // The site boundary grid's mark column is clSiteMark rather than clMark.
            ClickCell(site, "dgvSiteBoundaryMarking", 0, "clSiteMark");
            site.Close();
            frmBuildingArea area = Open<frmBuildingArea>(DrawingObjectType._Building_Area, "clMark");
            foreach (int floor in new[] { 0, 1 })
            {
                // The same object 18 is marked once for each of the first two floors.
                Find<ComboBox>(area, "cboFloor").SelectedIndex = floor;
                // DoEvents lets the form finish reacting to the floor change before the pick and
                // click.
                Application.DoEvents();
                Pick("SELECT 18");
                ClickCell(area, "dgvBuildingArea", 0, "clMark");
            }
            Assert.All(Marks(DrawingObjectType.BUILDING_AREA), r => Assert.Equal("NEW Main", r["ObjValue2"] + " " + r["ObjValue5"]));
            // The drawing is in metres: 20 x 24 m with a rear arc.
            frmViewBuildingArea view = Open<frmViewBuildingArea>(DrawingObjectType._Building_Area, "clView");
            // 506.88 is 26.88 more than the 480 of a 20 x 24 rectangle, which is the arc's share.
            Assert.Equal("506.88", Find<DataGridView>(view, "dgvFloorMarking").Rows[1].Cells[2].Value);

            Answer = "Yes";
            OnDialog<frmStaircaseDetails>(form =>
            {
                StaircaseJobTests.SetNumber(form, "txtNoofStaircase", "1", "txtNoofStaircase_Validated");
                StaircaseJobTests.AddStair(form, "Staircase 1", "FLOOR 1");
                Handle(form, "btnClose_Click", EventArgs.Empty);
            });
            Menu("mnuStaircaseDetails");
            EndDialogs();
            StaircaseDetails stairs = new StaircaseDetails();
            // The stair's use category is RESIDENTIAL, the use entered for the building in the
            // first dialog.
            Assert.Equal("RESIDENTIAL", stairs.GetDataSet(Global.DrawingFilePath + stairs.FileName).Tables["StairDetails"].Rows.Cast<DataRow>().Single()["UseCategory"]);

            Menu("mnuCheckMarkings");
            // The check of markings raises no message about the AAP file.
            Assert.DoesNotContain("AAP File", Messages.Last());
            // Cleared so that the next assertion sees only messages from reopening.
            Messages.Clear();
            Assert.NotNull(Program.OpenProject(Folder, 0));
            Assert.Empty(Messages);
            // The project file is named after the folder's last segment, with ".aap", in the
            // drawing folder.
            Assert.True(File.Exists(Global.DrawingFilePath + Path.GetFileName(Folder) + ".aap"));
        }
    }
}
