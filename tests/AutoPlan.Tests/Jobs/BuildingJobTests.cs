/*
 * These tests cover building and floor details, building boundary, building area and building
 * level. They check the project's saved data files, the stored marks, the messages shown and the
 * values on view screens. Modal dialogs are handled by registering an OnDialog callback before the
 * menu click that opens them, and calling EndDialogs afterwards to stop the timers and rethrow any
 * failure raised inside the dialog. Some tests edit the project's data files directly before
 * opening a screen, adding a building without floors or an extra connection floor. Boundary and
 * area marking are preceded by MarkGrossSite, because boundary marking is refused without the
 * site.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Author;
using GarmeDor.AutoPlan.AuthorDll;
using GarmeDor.AutoPlan.AuthorDll.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using Xunit;

namespace AutoPlan.Tests.Jobs
{
    public class BuildingJobTests : SiteTest
    {
        private static string Cell(Form form, string grid, int row, int column)
        {
            return Find<DataGridView>(form, grid).Rows[row].Cells[column].Value.ToString();
        }

        /// <summary>
        /// Sets the floor by position in the combo, not by text. Index 1 is the second floor in the
        /// combo's own order.
        /// </summary>
        private static void SelectFloor(Form form, int index)
        {
            Find<ComboBox>(form, "cboFloor").SelectedIndex = index;
            Application.DoEvents();
        }

        [Fact]
        public void NewBuildingGetsItsFloorsWithTheProgramsNames()
        {
            // The callback is registered before the menu click because the dialog is modal.
            // PerformClick does not return until it closes, so the callback's timer runs the steps
            // inside the dialog's loop.
            OnDialog<frmBuildingFloorDetails>(form =>
            {
                DataGridView buildings = Find<DataGridView>(form, "dgvBuildingDetails");
                buildings.Rows.Add("Building 2", "Block B", "1", "1", "3", "2", "1", "RESIDENTIAL", "", "NEWCONSTRUCTION");
                Handle(form, "btnSave_Click", System.EventArgs.Empty);
                // Making row 1 current shows that building's floors. Setting row 2's use to
                // COMMERCIAL is what produces "LOWER GROUND COMMERCIAL" in the list checked below.
                buildings.CurrentCell = buildings.Rows[1].Cells[0];
                Find<DataGridView>(form, "dgvFloorDetails").Rows[2].Cells["clUsesName"].Value = "COMMERCIAL";
                Handle(form, "btnSaveFloors_Click", System.EventArgs.Empty);
                // The saved name is the key of the building's floors: it takes no typing; the
                // display name does, and saving again keeps the ground floors' uses.
                buildings.CurrentCell = buildings.Rows[1].Cells["clBuildingName"];
                // BeginEdit returns false when the cell cannot be edited. This proves the saved
                // name column is read-only while the display name column takes the new text.
                Assert.False(buildings.BeginEdit(true));
                EnterCell(buildings, 1, "clBuildingDisplayName", "Block B2");
                Handle(form, "btnSave_Click", System.EventArgs.Empty);
                Handle(form, "btnClose_Click", System.EventArgs.Empty);
            });
            Menu("mnuBuildingFloorDetails");
            EndDialogs();

            // The messages are checked in order: the first save, the floor save, then the second
            // save.
            Assert.Equal(new[] { "Building Details saved", "Floor Details saved", "Building Details saved" }, Messages);
            Assert.Equal("Block B2", new BasicProjectDetails().GetBuildingDetails(Global.DrawingFilePath, new[] { "Building 2" }).Single().BuildingDisplayName);
            // Each entry is FloorName, a space, then FloorUses, so floors with no use end in a
            // trailing space. Only the third floor carries a use.
            Assert.Equal(new[] { "BASEMENT 1 ", "STILT ", "LOWER GROUND COMMERCIAL", "UPPER GROUND ", "FLOOR 1 ", "FLOOR 2 ", "ROOF " },
                new FloorDetails().GetFloorDetails(Global.DrawingFilePath, "Building 2", 1).Rows.Cast<DataRow>().Select(r => r["FloorName"] + " " + r["FloorUses"]));
        }

        [Fact]
        public void GivingUpTheAncillaryUseRemovesItsMarksOnceTheUserAgrees()
        {
            EnterBuilding(buildings =>
            {
                EnterCell(buildings, 0, "clLandUseClassification", "2");
                EnterCell(buildings, 0, "clLandUseAncillaryCategory", "COMMERCIAL");
            });
            MarkGrossSite().Close();
            frmBuildingArea form = Open<frmBuildingArea>(DrawingObjectType._Building_Area, "clMark");
            // Index 1 of the building type combo stores the mark with ObjValue5 "Ancillary", as
            // checked below.
            Find<ComboBox>(form, "cboLandUseBuildingType").SelectedIndex = 1;
            Pick("SELECT 18");
            ClickCell(form, "dgvBuildingArea", 0, "clMark");
            form.Close();
            Assert.Equal("Ancillary", Marks(DrawingObjectType.BUILDING_AREA).Single()["ObjValue5"]);

            // No keeps the building's Main and Ancillary use and its marks; Yes gives them up.
            foreach (string answer in new[] { "No", "Yes" })
            {
                // "No" must run first. After "Yes", the classification is back to 1 and the mark
                // is gone, so nothing would remain for "No" to keep.
                Answer = answer;
                EnterBuilding(buildings => EnterCell(buildings, 0, "clLandUseClassification", "1"));
                Assert.Equal(answer == "No" ? "2" : "1", new BasicProjectDetails().GetDataSet(Global.DrawingFilePath + "BasicProjectDetails.apx")
                    .Tables["ProjectDetails"].Rows[0]["LandUseClassificationId"]);
                Assert.Equal(answer == "No" ? 1 : 0, Marks(DrawingObjectType.BUILDING_AREA).Length);
            }
            // The confirmation of the "Yes" pass is second to last, with one more message shown
            // after it.
            Assert.Equal("Marking will remove with respect to the Changes of Existing or Ancillary. Do you want to continue ?", Messages[Messages.Count - 2]);
        }

        /// <summary>Changes the building's row in Building and Floor Details and saves it.</summary>
        private void EnterBuilding(System.Action<DataGridView> change)
        {
            // The dialog is handled in the same order as in the new-building test: callback first,
            // then the menu that opens the modal dialog, then EndDialogs.
            OnDialog<frmBuildingFloorDetails>(form =>
            {
                change(Find<DataGridView>(form, "dgvBuildingDetails"));
                Handle(form, "btnSave_Click", System.EventArgs.Empty);
                Handle(form, "btnClose_Click", System.EventArgs.Empty);
            });
            Menu("mnuBuildingFloorDetails");
            EndDialogs();
        }

        [Fact]
        public void BuildingBoundaryWaitsForTheGrossSite()
        {
            // Open is typed as frmMain so the call returns a form even though no marking screen
            // opens. The assertions check the refusal message and that no boundary form appeared.
            Open<frmMain>(DrawingObjectType._Building_Boundary, "clMark");
            Assert.Equal(new[] { "Mark site boundary before marking Building boundary" }, Messages);
            Assert.Empty(Application.OpenForms.OfType<frmMarkBuildingBoundary>());
        }

        /// <summary>An earlier building without floors stops the marking, though a later one has its floors.</summary>
        [Fact]
        public void BuildingAreaWaitsForTheFloorsOfEveryBuilding()
        {
            BasicProjectDetails details = new BasicProjectDetails();
            string file = Global.DrawingFilePath + details.FileName;
            DataSet ds = details.GetDataSet(file);
            // The new row sets only BuildingName, and InsertAt(…, 0) places it before the
            // example's building. The building that lacks floors is therefore the earlier one.
            DataRow building = ds.Tables[details.ProDetTabName].NewRow();
            building["BuildingName"] = "Building 0";
            ds.Tables[details.ProDetTabName].Rows.InsertAt(building, 0);
            details.SaveDataSet(ds, file);

            Open<frmMain>(DrawingObjectType._Building_Area, "clMark");
            // Assert.Single checks that exactly one message was shown, without fixing its text.
            Assert.Single(Messages);
            Assert.Empty(Application.OpenForms.OfType<frmBuildingArea>());
        }

        [Fact]
        public void BuildingBoundaryIsMarkedPerFloorAndViewedWithItsArea()
        {
            MarkGrossSite().Close();
            frmMarkBuildingBoundary form = Open<frmMarkBuildingBoundary>(DrawingObjectType._Building_Boundary, "clMark");
            for (int row = 0; row < 3; row++)
            {
                Pick("SELECT 18");
                // Rows 0, 1 and 2 are stored with ObjectDir GROUND FLOOR, FLOOR 1 and ROOF, in the
                // order the assertion below compares.
                ClickCell(form, "dgvBuildingBoundary", row, "clMark");
            }
            Assert.Equal(new[] { "GROUND FLOOR", "FLOOR 1", "ROOF" },
                Marks(DrawingObjectType.FloorBoundary).Where(r => (string)r["ObjValue4"] == "Building 1").Select(r => r["ObjectDir"]));

            frmViewBuildingBoundary view = Open<frmViewBuildingBoundary>(DrawingObjectType._Building_Boundary, "clView");
            // 20 x 24 m with a rear arc of bulge 0.2 (radius 26 m): 480 + 26.88.
            Assert.Equal("GROUND FLOOR", Cell(view, "dgvBuildingBoundary", 0, 1));
            Assert.Equal("506.88", Cell(view, "dgvBuildingBoundary", 0, 2));
        }

        [Fact]
        public void BuildingAreaIsViewedOnlyOnceEveryFloorHasItsOuterLine()
        {
            MarkGrossSite().Close();
            frmBuildingArea form = Open<frmBuildingArea>(DrawingObjectType._Building_Area, "clMark");
            Pick("SELECT 18");
            ClickCell(form, "dgvBuildingArea", 0, "clMark");
            DataRow mark = Marks(DrawingObjectType.BUILDING_AREA).Single();
            // A building area mark records the floor in ObjectFace and "BuildingOuterLine" in
            // ObjectDir.
            Assert.Equal("GROUND FLOOR", mark["ObjectFace"]);
            Assert.Equal("BuildingOuterLine", mark["ObjectDir"]);

            // With only the ground floor marked, the view refuses and asks for the missing
            // markings instead of opening.
            Open<frmMain>(DrawingObjectType._Building_Area, "clView");
            Assert.Equal("Please mark the following", Messages.Last());

            form = Open<frmBuildingArea>(DrawingObjectType._Building_Area, "clMark");
            SelectFloor(form, 1);
            Pick("SELECT 18");
            ClickCell(form, "dgvBuildingArea", 0, "clMark");
            // Once floor index 1 is marked as well, the view opens, and row 1 shows FLOOR 1 with
            // the same 506.88 as the boundary.
            frmViewBuildingArea view = Open<frmViewBuildingArea>(DrawingObjectType._Building_Area, "clView");
            Assert.Equal("FLOOR 1", Cell(view, "dgvFloorMarking", 1, 1));
            Assert.Equal("506.88", Cell(view, "dgvFloorMarking", 1, 2));
        }

        /// <summary>A floor list that ends with a connection row still gets its TOTAL row, and the row keeps its area.</summary>
        [Fact]
        public void BuildingAreaViewAddsTheTotalAfterALastConnectionRow()
        {
            FloorDetails floors = new FloorDetails();
            DataSet ds = floors.GetDataSet(Global.DrawingFilePath + floors.FileName);
            // Rows.Add(object[]) makes a new row from a copy of row 1's values and appends it at
            // the end of the table. Only the names and FloorLevel are then changed.
            DataRow connected = ds.Tables[floors.FloorDetailsTableName].Rows.Add(ds.Tables[floors.FloorDetailsTableName].Rows[1].ItemArray);
            connected["FloorName"] = connected["FloorDisplayName"] = "Connected Floors";
            connected["FloorLevel"] = 1000;
            floors.SaveDataSet(ds, Global.DrawingFilePath + floors.FileName);
            MarkGrossSite().Close();
            frmBuildingArea form = Open<frmBuildingArea>(DrawingObjectType._Building_Area, "clMark");
            // Index 3 of the floor combo is marked, and the view shows "Connected Floors" in row
            // 3. That is the added row.
            foreach (int floor in new[] { 0, 1, 3 })
            {
                SelectFloor(form, floor);
                Pick("SELECT 18");
                ClickCell(form, "dgvBuildingArea", 0, "clMark");
            }

            frmViewBuildingArea view = Open<frmViewBuildingArea>(DrawingObjectType._Building_Area, "clView");
            Assert.Equal("Connected Floors", Cell(view, "dgvFloorMarking", 3, 1));
            Assert.Equal("506.88", Cell(view, "dgvFloorMarking", 3, 2));
            // The TOTAL row follows directly after the connection row, in row 4.
            Assert.Equal("TOTAL", Cell(view, "dgvFloorMarking", 4, 1));
        }

        [Fact]
        public void CheckMarkingsNamesTheFloorWhoseOuterLinesDoNotMakeUpItsBoundary()
        {
            MarkGrossSite().Close();
            frmMarkBuildingBoundary boundary = Open<frmMarkBuildingBoundary>(DrawingObjectType._Building_Boundary, "clMark");
            Pick("SELECT 18");
            ClickCell(boundary, "dgvBuildingBoundary", 0, "clMark");
            frmBuildingArea area = Open<frmBuildingArea>(DrawingObjectType._Building_Area, "clMark");
            // The area is marked with a different pick from the one used for the boundary. This is
            // the mismatch the check reports for the ground floor of Block A.
            Pick("SELECT 19");
            ClickCell(area, "dgvBuildingArea", 0, "clMark");

            Menu("mnuCheckMarkings");

            // Contains checks a substring of the last message: the heading, a line break, then the
            // building and floor.
            Assert.Contains("The outer lines do not make up the building's area" + System.Environment.NewLine + "* Block A (GROUND FLOOR)", Messages.Last());
        }

        [Fact]
        public void FloorLevelWaitsForTheGroundLine()
        {
            frmMarkBuildingLevel form = Open<frmMarkBuildingLevel>(DrawingObjectType._Building_Level, "clMark");
            Pick("SELECT 142");
            ClickCell(form, "dgvFloorLevel", 0, "clMark");
            Assert.Equal(new[] { "Please Mark Ground Line" }, Messages);
            // The refused click stores no SECTION mark.
            Assert.Empty(Marks(DrawingObjectType.SECTION));
        }

        [Fact]
        public void GroundLineWaitsForTheReducedLevel()
        {
            frmMarkBuildingLevel form = Open<frmMarkBuildingLevel>(DrawingObjectType._Building_Level, "clMark");
            Pick("SELECT 140");
            ClickCell(form, "dgvFloorLevelbuilding", 0, "clbBuildingMark");
            Assert.Equal(new[] { "Please Enter Reduced Level(R.L) of Ground Line" }, Messages);
            Assert.Empty(Marks(DrawingObjectType.SECTION));
        }

        [Fact]
        public void BuildingLevelsAreMarkedInSectionAndViewedAsHeights()
        {
            frmMarkBuildingLevel form = Open<frmMarkBuildingLevel>(DrawingObjectType._Building_Level, "clMark");
            // The control is found as a plain Control, so only its Text is set and no control type
            // is assumed.
            Find<Control>(form, "txtReducedLevel").Text = "100";
            Pick("SELECT 140");
            ClickCell(form, "dgvFloorLevelbuilding", 0, "clbBuildingMark");
            Pick("SELECT 141");
            ClickCell(form, "dgvFloorLevelbuilding", 1, "clbBuildingMark");
            Pick("SELECT 142");
            ClickCell(form, "dgvFloorLevel", 0, "clMark");
            Pick("SELECT 143");
            ClickCell(form, "dgvFloorLevel", 2, "clMark");
            // The same pick 143 is used for a line of the first floor and again for a line of the
            // second floor, and pick 141 is used in both the ground line grid and the floor grid.
            SelectFloor(form, 1);
            Pick("SELECT 143");
            ClickCell(form, "dgvFloorLevel", 0, "clMark");
            Pick("SELECT 141");
            ClickCell(form, "dgvFloorLevel", 2, "clMark");

            frmViewBuildingLevel view = Open<frmViewBuildingLevel>(DrawingObjectType._Building_Level, "clView");
            // Row 0 is Block A. Columns 1, 3 and 5 hold 7.00, 0.60 and 2.70, and row 1's column 3
            // holds 3.30.
            Assert.Equal("Block A", Cell(view, "dgvBuildingLevel", 0, 0));
            Assert.Equal("7.00", Cell(view, "dgvBuildingLevel", 0, 1));
            Assert.Equal("0.60", Cell(view, "dgvBuildingLevel", 0, 3));
            Assert.Equal("2.70", Cell(view, "dgvBuildingLevel", 0, 5));
            Assert.Equal("3.30", Cell(view, "dgvBuildingLevel", 1, 3));
        }
    }
}
