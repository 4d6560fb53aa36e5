/*
 * Drives the program's site, road and boundary wall forms end to end and checks the rows their
 * marks store. SiteTest adds helpers on top of JobTest: each one queues a pick with Pick and then
 * clicks a grid cell, so the pick must come before the click that uses it. Tests build state in a
 * fixed order (roads before road sides, the gross site before its sides, three sides before wall
 * levels). They then read stored rows through Marks, messages through Messages, and set Answer
 * before clicks that ask for confirmation. Two tests change the project's setup: one adds a second
 * drawing file, and one writes an edited copy of the rule set and points Global.DataRuleSetPath at
 * it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Author;
using GarmeDor.AutoPlan.AuthorDll.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Stubs.CAD;
using Xunit;

namespace AutoPlan.Tests.Jobs
{
    /// <summary>The site and road marks that the site and road job tests set up through the program's forms.</summary>
    public abstract class SiteTest : JobTest
    {
        /// <summary>Marks the gross site boundary (entity 11) in an opened site boundary form.</summary>
        protected frmMarkSiteBoundary MarkGrossSite()
        {
            frmMarkSiteBoundary form = Open<frmMarkSiteBoundary>(DrawingObjectType._Site_Boundary, "clMark");
            // The pick is queued before the click because the click's mark handler takes the
            // pending selection.
            Pick("SELECT 11");
            // Row 0's clSiteMark cell marks the gross boundary; the tests read it back as the Site
            // row whose ObjectDir is "Site Boundary" and whose ObjValue8 is "GROSS".
            ClickCell(form, "dgvSiteBoundaryMarking", 0, "clSiteMark");
            return form;
        }

        /// <summary>Chooses a side's neighbouring type and details in the sides grid, then marks the side on the picked line.</summary>
        protected void MarkSide(frmMarkSiteBoundary form, int side, string type, string details, string handle)
        {
            // The side index is the grid row: 0 Front, 1 Left, 2 Right, 3 Rear, as the site view
            // test's expected order shows.
            DataGridView grid = Find<DataGridView>(form, "dgvSiteMarking");
            // Type and details go into the row before the pick and click, since the mark click
            // stores them with the side.
            EnterCell(grid, side, "clType", type);
            EnterCell(grid, side, "clNeighbouringDtl", details);
            Pick("SELECT " + handle);
            ClickCell(form, "dgvSiteMarking", side, "clMark");
        }

        /// <summary>
        /// Enters a road in the road details form: its name typed in the new row, a public road
        /// picked in the classification list. The menu shows it modally, so it is opened the way
        /// mnuRoadDetails opens it and shown modeless.
        /// </summary>
        protected void AddRoad(string name, string category = null)
        {
            frmRoadDetails form = new frmRoadDetails();
            // The form's project is pointed at the test project's CAD object, so its save lands
            // where Marks and the later forms read.
            form._Project.CadObj = Project.CadObj;
            form.Show();
            // DoEvents lets the shown form finish loading its grid before NewRowIndex is read.
            Application.DoEvents();
            DataGridView grid = Find<DataGridView>(form, "dgvRoadDetails");
            int row = grid.NewRowIndex;
            // The row is begun with a combo: its key is stored however the row is begun.
            EnterCell(grid, row, "clRoadClassification", "PUBLIC");
            EnterCell(grid, row, "clNameofRoad", name);
            if (category != null)
            {
                EnterCell(grid, row, "clRoadCategory", category);
            }
            // btnSave_Click is invoked through Handle with empty event args instead of clicking
            // the button.
            Handle(form, "btnSave_Click", System.EventArgs.Empty);
            form.Close();
        }

        /// <summary>Enters a means of access in its details form, opened as mnuMeansofAccessDetails opens it but modeless.</summary>
        protected void AddMeansOfAccess(string name)
        {
            frmMeansofAccessDetails form = new frmMeansofAccessDetails();
            form._Project.CadObj = Project.CadObj;
            form.Show();
            Application.DoEvents();
            DataGridView grid = Find<DataGridView>(form, "dgvMeansofAccessDetails");
            EnterCell(grid, grid.NewRowIndex, "clMeansofAccessName", name);
            Handle(form, "btnSave_Click", System.EventArgs.Empty);
            form.Close();
        }

        /// <summary>Marks Side1 and Side2 of the first road as a proposed road.</summary>
        protected frmMarkRoad MarkRoadSides()
        {
            frmMarkRoad form = Open<frmMarkRoad>(DrawingObjectType._Road_Marking, "clMark");
            // Each side gets its own queued pick before its click, first 16 for row 0, then 17 for
            // row 1.
            Pick("SELECT 16");
            ClickCell(form, "dgvRoadMarking", 0, "clMark");
            Pick("SELECT 17");
            ClickCell(form, "dgvRoadMarking", 1, "clMark");
            return form;
        }
    }

    public class SiteJobTests : SiteTest
    {
        [Fact]
        public void DrawingBoundIsMarkedFromThePickAndUnmarkedOnConfirmation()
        {
            frmMarkDrawingBound form = Open<frmMarkDrawingBound>(DrawingObjectType._Drawing_Boundary, "clMark");
            Pick("SELECT 10");
            ClickCell(form, "dgvDrawingBound", 0, "clMark");
            // Marking writes exactly one DrawingFile row, and its ObjectFace holds the drawing's
            // file name.
            Assert.Equal("Plan.dwg", Marks(DrawingObjectType.DrawingFile).Single()["ObjectFace"]);
            // The cell text turns to "Unmark", so the next click on the same cell unmarks instead
            // of marking.
            Assert.Equal("Unmark", Find<DataGridView>(form, "dgvDrawingBound").Rows[0].Cells["clMark"].Value);

            // "Yes" answers the unmark confirmation; the DrawingFile row is then gone.
            Answer = "Yes";
            ClickCell(form, "dgvDrawingBound", 0, "clMark");
            Assert.Empty(Marks(DrawingObjectType.DrawingFile));
        }

        [Fact]
        public void DrawingBoundOfASecondSheetKeepsTheFirstSheetsBound()
        {
            // The second sheet is a copy of the first, so both bounds have the handle 10.
            File.Copy(Path.Combine(Folder, "Plan.dwg"), Path.Combine(Folder, "Site.dwg"));
            // The project is reopened from the folder so its CAD object also sees the copied
            // drawing.
            CADStandIn cad = (CADStandIn)Program.OpenProject(Folder, 0).CadObj;
            // The form is built by hand with that CAD object rather than through Open, which would
            // use the test project.
            frmMarkDrawingBound form = new frmMarkDrawingBound();
            form._Project.CadObj = cad;
            form.Show();
            // The grid has one row per drawing; each click in a row uses its own queued pick.
            for (int sheet = 0; sheet < 2; sheet++)
            {
                cad.QueuePick("SELECT 10");
                ClickCell(form, "dgvDrawingBound", sheet, "clMark");
            }
            // Both rows survive although the handles are equal, so they are told apart by
            // DrawingName; sorting makes the check independent of storage order.
            Assert.Equal(new[] { "Plan.dwg", "Site.dwg" }, Marks(DrawingObjectType.DrawingFile).Select(r => r["DrawingName"]).OrderBy(n => n));
        }

        [Fact]
        public void GrossSiteAndItsSidesAreMarkedWithTheirNeighbours()
        {
            frmMarkSiteBoundary form = MarkGrossSite();
            MarkSide(form, 0, "PLOT", "Plot 7", "12");

            // Single also checks that exactly one boundary row exists.
            DataRow boundary = Marks(DrawingObjectType.Site).Single(r => r["ObjectDir"].ToString() == "Site Boundary");
            Assert.Equal("GROSS", boundary["ObjValue8"]);
            DataRow front = Marks(DrawingObjectType.Site).Single(r => r["ObjectDir"].ToString() == "Site");
            // The front side row holds the face in ObjectFace, type in ObjValue5, details in
            // ObjValue6 and GROSS in ObjValue8.
            Assert.Equal("Front|PLOT|Plot 7|GROSS", front["ObjectFace"] + "|" + front["ObjValue5"] + "|" + front["ObjValue6"] + "|" + front["ObjValue8"]);
            Assert.Empty(Messages);
        }

        /// <summary>Unmarking the gross site boundary takes the frontage marked on it away too.</summary>
        [Fact]
        public void UnmarkingTheGrossSiteRemovesItsFrontage()
        {
            frmMarkSiteBoundary form = MarkGrossSite();
            // The frontage pick is a dimension from 0,0 to 30,0.
            Pick("DIM 0,0 30,0");
            ClickCell(form, "dgvFrontage", 0, "clFrontageMark");
            Assert.Single(Marks(DrawingObjectType.Site), r => r["ObjectDir"].ToString() == "Frontage");

            Answer = "Yes";
            // A second click on the same boundary cell, confirmed with "Yes", unmarks the
            // boundary.
            ClickCell(form, "dgvSiteBoundaryMarking", 0, "clSiteMark");
            Assert.DoesNotContain(Marks(DrawingObjectType.Site), r => r["ObjectDir"].ToString() == "Frontage");
        }

        [Fact]
        public void SideIsRefusedBeforeTheSiteBoundary()
        {
            // Opened without MarkGrossSite, so no boundary exists when the side is marked.
            frmMarkSiteBoundary form = Open<frmMarkSiteBoundary>(DrawingObjectType._Site_Boundary, "clMark");
            MarkSide(form, 0, "PLOT", "Plot 7", "12");
            Assert.Equal(new[] { "Mark site boundary" }, Messages);
            Assert.Empty(Marks(DrawingObjectType.Site));
        }

        [Fact]
        public void SiteViewShowsNeighboursAreaAndDimensions()
        {
            frmMarkSiteBoundary form = MarkGrossSite();
            MarkSide(form, 0, "PLOT", "Plot 7", "12");
            MarkSide(form, 1, "PLOT", "Plot 8", "13");
            MarkSide(form, 2, "OPENSPACE", "Park", "14");
            MarkSide(form, 3, "OTHERS", "Canal", "15");
            // The marking form is closed before the view is opened.
            form.Close();

            frmViewSiteBoundary view = Open<frmViewSiteBoundary>(DrawingObjectType._Site_Boundary, "clView");
            Assert.Empty(Messages);
            // View rows come in side order, each paired with the details entered for that side.
            Assert.Equal(new[] { "Front:Plot 7", "Left:Plot 8", "Right:Park", "Rear:Canal" },
                Find<DataGridView>(view, "dgvSiteDetails").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ":" + r.Cells[1].Value));
            // StartsWith is used because the labels carry more text after the number.
            Assert.StartsWith("Gross Plot Area : 1200", Find<Label>(view, "lblPlotArea").Text);
            Assert.StartsWith("Site Width : 30", Find<Label>(view, "lblSiteWidth").Text);
        }

        [Fact]
        public void SiteViewListsTheMissingSides()
        {
            frmMarkSiteBoundary form = MarkGrossSite();
            MarkSide(form, 0, "PLOT", "Plot 7", "12");
            form.Close();
            // Opened as a plain Form because the view is expected to refuse and not stay open.
            Open<Form>(DrawingObjectType._Site_Boundary, "clView");
            Assert.Equal(new[] { "Please mark the following" }, Messages);
            Assert.Empty(Application.OpenForms.OfType<frmViewSiteBoundary>());
        }

        [Fact]
        public void SiteViewWantsTheRoadTaggedToFront()
        {
            AddRoad("Main Road");
            MarkRoadSides().Close();
            frmMarkSiteBoundary form = MarkGrossSite();
            MarkSide(form, 0, "PLOT", "Plot 7", "12");
            // The form's list offers no side a type that outranks the front, so the road is put in
            // the Left row's cells as an older project's marks would hold it.
            DataGridView grid = Find<DataGridView>(form, "dgvSiteMarking");
            grid.Rows[1].Cells["clType"].Value = "ROAD";
            // "R1" is the details value used for the road added first.
            grid.Rows[1].Cells["clNeighbouringDtl"].Value = "R1";
            Pick("SELECT 13");
            ClickCell(form, "dgvSiteMarking", 1, "clMark");
            form.Close();
            // Earlier messages are cleared so only the view's message is checked.
            Messages.Clear();
            Open<Form>(DrawingObjectType._Site_Boundary, "clView");
            Assert.Equal(new[] { "Road must be tagged to Front" }, Messages);
        }
    

        [Fact]
        public void BoundaryWallMarkingOpensOnceThreeSidesAreMarked()
        {
            frmMarkSiteBoundary site = MarkGrossSite();
            MarkSide(site, 0, "PLOT", "Plot 7", "12");
            MarkSide(site, 1, "PLOT", "Plot 8", "13");
            // With only two sides marked the wall form is refused with this message.
            Open<Form>(DrawingObjectType._BoundaryWall, "clMark");
            Assert.Equal(new[] { "Mark Site Boundary and Neighbouring Details before Boundary Wall marking" }, Messages);

            site = Open<frmMarkSiteBoundary>(DrawingObjectType._Site_Boundary, "clMark");
            MarkSide(site, 2, "OPENSPACE", "Park", "14");
            // Marking the third side in a reopened site form is enough for the wall form to open.
            Assert.True(Open<frmMarkBoundaryWallLevel>(DrawingObjectType._BoundaryWall, "clMark").Visible);
        }

        [Fact]
        public void BoundaryWallLevelsAreMarkedForTheSideAndMeasuredInTheView()
        {
            MarkWallLevelsOnTheLeft();
            // All four wall rows sit under Left; only the two rows marked in the wall grid carry
            // "Normal Section" in ObjValue5. The values are sorted to fix the order.
            Assert.Equal(new[] { "Left|Boundary Wall Top Level|Normal Section", "Left|End Level|", "Left|Road Level|Normal Section", "Left|Start Level|" },
                Marks(DrawingObjectType.BoundaryWallMarking).Select(r => r["ObjectDir"] + "|" + r["ObjectFace"] + "|" + r["ObjValue5"]).OrderBy(v => v));

            frmViewBoundaryWallLevel view = Open<frmViewBoundaryWallLevel>(DrawingObjectType._BoundaryWall, "clView");
            DataGridViewRow row = Find<DataGridView>(view, "dgvBoundaryWallLevel").Rows[0];
            Assert.Equal("Left", row.Cells[0].Value);
            // Cell values are parsed from their text and compared to two decimal places.
            Assert.Equal(1.8, double.Parse(row.Cells[1].Value.ToString()), 2);
            Assert.Equal(0.9, double.Parse(row.Cells[3].Value.ToString()), 2);
            Assert.Empty(Messages);
        }

        [Fact]
        public void UnmarkingASideRemovesItsBoundaryWallOnConfirmation()
        {
            MarkWallLevelsOnTheLeft();
            frmMarkSiteBoundary site = Open<frmMarkSiteBoundary>(DrawingObjectType._Site_Boundary, "clMark");
            Answer = "Yes";
            // Row 1 is the Left side whose wall levels were marked; with "Yes" the click warns,
            // then drops the wall rows and the side's mark.
            ClickCell(site, "dgvSiteMarking", 1, "clMark");
            Assert.Contains("This will Remove the corresponding Boundary wall marked items", Messages);
            Assert.Empty(Marks(DrawingObjectType.BoundaryWallMarking));
            Assert.DoesNotContain(Marks(DrawingObjectType.Site), r => r["ObjectFace"].ToString() == "Left");
        }

        /// <summary>Marks the site with three sides, then the road and wall top levels and the railing levels on the left side.</summary>
        private void MarkWallLevelsOnTheLeft()
        {
            frmMarkSiteBoundary site = MarkGrossSite();
            MarkSide(site, 0, "PLOT", "Plot 7", "12");
            MarkSide(site, 1, "PLOT", "Plot 8", "13");
            MarkSide(site, 2, "OPENSPACE", "Park", "14");
            frmMarkBoundaryWallLevel wall = Open<frmMarkBoundaryWallLevel>(DrawingObjectType._BoundaryWall, "clMark");
            // The direction is set before the picks so the levels are stored under Left.
            Find<ComboBox>(wall, "cboDirection").Text = "Left";
            Pick("SELECT 305");
            ClickCell(wall, "dgvBoundryWallMarking", 0, "clHeightMark");
            Pick("SELECT 306");
            ClickCell(wall, "dgvBoundryWallMarking", 1, "clHeightMark");
            Pick("SELECT 307");
            ClickCell(wall, "dgvRailingAboveBoundaryWall", 0, "clRailMark");
            Pick("SELECT 308");
            ClickCell(wall, "dgvRailingAboveBoundaryWall", 1, "clRailMark");
            wall.Close();
        }

        [Fact]
        public void SidesOnTwoRoadsGetTheDefaultNamesWithoutAMultipleFrontRule()
        {
            frmMarkSiteBoundary site = MarkSiteOnTwoRoads();
            // Without a multiple front rule the rename button stays hidden and no message is
            // raised.
            Assert.False(Find<Button>(site, "btnReNameSiteBoundary").Visible);
            Assert.Empty(Messages);
            // The two road sides keep the default names FRONT and LEFT.
            Assert.Equal(new[] { "Front|FRONT", "Left|LEFT" }, SideNames());
        }

        [Fact]
        public void SidesOnTwoRoadsAreRenamedAsFrontsUnderATwoSideRule()
        {
            // The rule set is switched before any marking, so the site form sees the rule when the
            // sides are marked.
            UseRuleSetWithTwoRoadFronts();
            frmMarkSiteBoundary site = MarkSiteOnTwoRoads();
            Button rename = Find<Button>(site, "btnReNameSiteBoundary");
            Assert.True(rename.Visible);

            List<string> offered = new List<string>();
            // The handler is registered before PerformClick because the rename dialog opens
            // modally and would otherwise block the test.
            OnDialog<frmRenameSiteBoundary>(dialog =>
            {
                // Each side is offered the one name the rule gives it; the user picks it.
                foreach (string side in new[] { "cboFront", "cboLeft", "cboRight", "cboRear" })
                {
                    ComboBox names = Find<ComboBox>(dialog, side);
                    // Each combo's KeyName list is joined, so a side offered more than one name
                    // would fail the check below.
                    offered.Add(string.Join(",", ((DataTable)names.DataSource).Rows.Cast<DataRow>().Select(r => r["KeyName"])));
                    names.SelectedIndex = 0;
                }
                Handle(dialog, "btnSave_Click", EventArgs.Empty);
            });
            rename.PerformClick();
            EndDialogs();
            // Each side is offered one name, in the order of the rows added at 348: FRONT1,
            // FRONT2, REAR2, REAR1.
            Assert.Equal(new[] { "FRONT1", "FRONT2", "REAR2", "REAR1" }, offered);
            Assert.Empty(Messages);
            Assert.Equal(new[] { "Front|FRONT1", "Left|FRONT2" }, SideNames());
        }

        /// <summary>Marks two roads and the site with its front on the first and its left side on the second.</summary>
        private frmMarkSiteBoundary MarkSiteOnTwoRoads()
        {
            AddRoad("Main Road");
            AddRoad("Side Street");
            frmMarkRoad road = MarkRoadSides();
            // Index 1 chooses the second road added, so the next two picks mark that road's sides.
            Find<ComboBox>(road, "cboRoadName").SelectedIndex = 1;
            Pick("SELECT 309");
            ClickCell(road, "dgvRoadMarking", 0, "clMark");
            Pick("SELECT 30A");
            ClickCell(road, "dgvRoadMarking", 1, "clMark");
            road.Close();
            // Messages from the road marking are cleared so the tests check only those raised
            // afterwards.
            Messages.Clear();

            frmMarkSiteBoundary site = MarkGrossSite();
            // Front and Left are tagged to the two roads by the details R1 and R2.
            MarkSide(site, 0, "ROAD", "R1", "12");
            MarkSide(site, 1, "ROAD", "R2", "13");
            return site;
        }

        /// <summary>The side name (ObjValue7) of each marked gross side.</summary>
        private string[] SideNames()
        {
            // Only gross side rows count; the boundary row has ObjectDir "Site Boundary" and is
            // excluded.
            return Marks(DrawingObjectType.Site).Where(r => r["ObjectDir"].ToString() == "Site" && r["ObjValue8"].ToString() == "GROSS")
                .Select(r => r["ObjectFace"] + "|" + r["ObjValue7"]).OrderBy(v => v).ToArray();
        }

        /// <summary>
        /// The shipped rule set with the two-road-sides multiple front rule on and the side names it offers,
        /// in the test's folder, used as the project's rule set.
        /// </summary>
        private void UseRuleSetWithTwoRoadFronts()
        {
            // The trailing separator lets file names be appended by plain concatenation.
            string rules = Path.Combine(Folder, "RS1001") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(rules);
            // The whole shipped set is copied so the project finds every file, not only the edited
            // settings file.
            foreach (string file in Directory.GetFiles(Global.DataRuleSetPath))
            {
                File.Copy(file, rules + Path.GetFileName(file));
            }
            SetbackSettings settings = new SetbackSettings();
            DataSet data = settings.GetDataSet(rules + settings.FileName);
            // Select(...)[0] throws if the settings hold no TWOSIDE row.
            data.Tables[settings.MultipleFrontTableName].Select("KeyName='TWOSIDE'")[0]["Active"] = "true";
            DataTable sides = data.Tables[settings.SidesofSiteTableName];
            foreach (string[] side in new[] { new[] { "1", "FRONT1" }, new[] { "2", "FRONT2" }, new[] { "3", "REAR2" }, new[] { "4", "REAR1" } })
            {
                // Each row gets its number, the name twice and "true", in the table's column
                // order.
                sides.Rows.Add(side[0], side[1], side[1], "true");
            }
            // WriteSchema keeps the table definitions with the data, so the edited file reads back
            // with the same tables and columns.
            data.WriteXml(rules + settings.FileName, XmlWriteMode.WriteSchema);
            // The global path is switched only after the edited file is written.
            Global.DataRuleSetPath = rules;
        }
    }
}
