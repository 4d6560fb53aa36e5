/*
 * Drives the staircase windows the way a user would. It chooses combo box entries, types into text
 * boxes and calls the forms' event handlers by name, then checks the saved staircase details file,
 * the staircase marks and the messages shown. Most tests go through EnterDetails, which opens the
 * Staircase Details window from the menu, runs the given steps inside it and then presses Close.
 * AddStaircase and FillStaircase build on it to enter the staircase that later tests mark, merge
 * or view. Answer is set before any step that asks a question while a window closes, and Messages
 * is compared afterwards.
 */
using System;
using System.Data;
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
    /// <summary>
    /// Staircase details (menu, with typical staircases), the staircase marks and their view.
    /// The staircase of Block A runs from the ground to the first floor; on the ground floor it
    /// has one intermediate landing and two flights.
    /// </summary>
    public class StaircaseJobTests : JobTest
    {
        /// <summary>
        /// Checks the details after reading the file back through Details, so what is asserted is
        /// what was written to disk.
        /// </summary>
        [Fact]
        public void StaircaseDetailsAreSavedWithTheirFloorsAndFlights()
        {
            AddStaircase();

            DataSet details = Details();
            DataRow stair = details.Tables["StairDetails"].Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "Staircase 1", "Normal", "RCC", "GROUND FLOOR", "FLOOR 1" },
                new[] { stair["StaircaseName"], stair["TypeofStaircase"], stair["StructuralType"], stair["StartFloor"], stair["EndFloor"] });
            // Each floor row is joined as name, construction type, landings and flights. The
            // ground floor holds the one landing and two flights that FillStaircase entered, and
            // FLOOR 1 holds none.
            Assert.Equal(new[] { "GROUND FLOOR New 1 2", "FLOOR 1 New 0 0" }, details.Tables["StairFloorDetails"].Rows.Cast<DataRow>()
                .Select(r => r["FloorName"] + " " + r["ConstructionType"] + " " + r["NoofIntermediateLandings"] + " " + r["NoofFlights"]));
            Assert.Equal(new[] { "Flight 1 Start Level-Intermediate Landing 1", "Flight 2 Intermediate Landing 1-End Level" },
                details.Tables["StairFlightDetails"].Rows.Cast<DataRow>().Select(r => r["FlightName"] + " " + r["FlightStart"] + "-" + r["FlightEnd"]));
            // DetailsNotCompleted fills missing through the ref argument, and missing is passed as
            // the assertion's message, so a failure names what is lacking.
            string missing = "";
            Assert.False(new StaircaseDetails().DetailsNotCompleted(ref missing), missing);
        }

        [Fact]
        public void TwoStaircasesAreMadeTypical()
        {
            // The staircases have no details yet; the user closes the window all the same.
            Answer = "Yes";
            EnterDetails(form =>
            {
                // Setting the count to 2 and running its Validated handler gives the window two
                // staircases to group.
                SetNumber(form, "txtNoofStaircase", "2", "txtNoofStaircase_Validated");
                MakeTypical(form);
                // After grouping, the staircase name combo lists one typical entry in place of the
                // two separate staircases.
                Assert.Equal(new[] { "Typical Staircase 1, Staircase 2" },
                    ((DataTable)Find<ComboBox>(form, "cboStairName").DataSource).Rows.Cast<DataRow>().Select(r => r["StaircaseDisplayName"]));
            });

            DataSet details = Details();
            Assert.Equal("Typical Staircase 1 to 2", details.Tables["StairTypical"].Rows.Cast<DataRow>().Single()["StaircaseName"]);
            // Both StairDetails rows point at the single StairTypical row through TypicalId 1.
            Assert.Equal(new[] { "1", "1" }, details.Tables["StairDetails"].Rows.Cast<DataRow>().Select(r => r["TypicalId"].ToString()));
        }

        [Fact]
        public void TwoFloorsOfTheStaircaseAreMadeTypical()
        {
            // Sets the upper floor count in the first building row to 2, so that FLOOR 2 exists
            // for the staircase to end on.
            OnDialog<frmBuildingFloorDetails>(form =>
            {
                Find<DataGridView>(form, "dgvBuildingDetails").Rows[0].Cells["clGroundUpper"].Value = "2";
                Handle(form, "btnSave_Click", EventArgs.Empty);
                Handle(form, "btnClose_Click", EventArgs.Empty);
            });
            Menu("mnuBuildingFloorDetails");
            EndDialogs();

            Answer = "Yes";
            EnterDetails(form =>
            {
                SetNumber(form, "txtNoofStaircase", "1", "txtNoofStaircase_Validated");
                // The staircase spans GROUND FLOOR to FLOOR 2, which gives the typical window
                // floors to group.
                AddStair(form, "Staircase 1", "FLOOR 2");
                OnDialog<frmStaircaseTypicalDetails>(typical =>
                {
                    // Rows 1 and 2 are grouped, and the result is named Typical FLOOR 1 to 2, so
                    // these rows are FLOOR 1 and FLOOR 2.
                    Group(typical, 1, 2);
                    Handle(typical, "btnSave_Click", EventArgs.Empty);
                    Handle(typical, "btnClose_Click", EventArgs.Empty);
                });
                DataGridView stairs = Find<DataGridView>(form, "dgvStaircase");
                // The current cell is moved to the first staircase before the click on its
                // typical-floor column, and that click opens the typical window handled above.
                stairs.CurrentCell = stairs.Rows[0].Cells[0];
                Handle(form, "dgvStaircase_CellClick", new DataGridViewCellEventArgs(stairs.Columns["clTypicalFloor"].Index, 0));
            });
            Assert.Equal("Typical FLOOR 1 to 2", Details().Tables["StairFloorTypical"].Rows.Cast<DataRow>().Single()["FloorName"]);
        }

        [Fact]
        public void MarkedTypicalStaircaseStaysTypical()
        {
            EnterDetails(form =>
            {
                SetNumber(form, "txtNoofStaircase", "2", "txtNoofStaircase_Validated");
                MakeTypical(form);
                // Enters details for the merged staircase, which is shown as Typical Staircase 1,
                // Staircase 2, so that it can be marked.
                FillStaircase(form, "Typical Staircase 1, Staircase 2");
            });
            // The mark is made by answering the selection with SELECT 21 and then pressing the
            // mark cell of the first staircase row.
            frmMarkStairCase mark = Open<frmMarkStairCase>(DrawingObjectType._StairCase, "clMark");
            Pick("SELECT 21");
            ClickCell(mark, "dgvStaircase", 0, "clStaircaseMark");

            // Were the split let through, closing the window would answer Yes to saving it.
            Answer = "Yes";
            // Group with a single row presses Normal on the typical row, which asks to split the
            // staircase back into two.
            EnterDetails(form => Typical(form, typical => Group(typical, 0)));
            // The split is refused with one message naming the marked staircase, and StairTypical
            // keeps its single row.
            Assert.Equal(new[] { "Cannot be Normal. Selected Typical Staircase 1, Staircase 2 is used in marking" }, Messages);
            Assert.Single(Details().Tables["StairTypical"].Rows);
        }

        [Fact]
        public void DeclinedRemovalIsAskedAgainAtTheNextMerge()
        {
            AddStaircase();
            frmMarkStairCase mark = Open<frmMarkStairCase>(DrawingObjectType._StairCase, "clMark");
            Pick("SELECT 21");
            ClickCell(mark, "dgvStaircase", 0, "clStaircaseMark");
            Global.DrawingPreparationMode = "AUTOPLAN";
            frmTypicalDetails typical = ShowTypicalDetails();

            // With the answer No, each of the two merges of rows 0 and 1 asks again whether to
            // remove the marking. The question is therefore counted twice, and the one mark stays.
            Answer = "No";
            Group(typical, 0, 1);
            Group(typical, 0, 1);
            Assert.Equal(2, Messages.Count(m => m.StartsWith("Marking will be remove")));
            Assert.Single(Marks(DrawingObjectType.acdet_Staircase));
        }

        [Fact]
        public void TwoStaircasesAreMergedInTheTypicalDetails()
        {
            // Merges staircases directly in the window, without any marks or saved details.
            frmTypicalDetails typical = ShowTypicalDetails();
            Group(typical, 0, 1);
            // _ReturnDetails holds a single merged entry, named after the range of the two
            // staircases.
            Assert.Equal(new[] { "Typical Staircase 1 to 2" }, typical._ReturnDetails);
        }

        [Fact]
        public void StaircaseMarkWaitsForCompleteDetails()
        {
            // The count is set to 1 but no staircase is added. Closing the window therefore asks
            // about incomplete details, and the answer Yes lets it close.
            Answer = "Yes";
            EnterDetails(form => SetNumber(form, "txtNoofStaircase", "1", "txtNoofStaircase_Validated"));

            // Pressing Mark for staircases on the main window is then refused with a second
            // message, and no mark window is left visible.
            Open<frmMain>(DrawingObjectType._StairCase, "clMark");
            Assert.Equal(new[] { "The following details are not completed, Do you want to close?",
                "Complete the Staircase Details before marking" }, Messages);
            Assert.DoesNotContain(Application.OpenForms.OfType<frmMarkStairCase>(), f => f.Visible);
        }

        [Fact]
        public void MarkedStaircaseIsViewedWithItsAreaAndFlights()
        {
            AddStaircase();
            frmMarkStairCase form = Open<frmMarkStairCase>(DrawingObjectType._StairCase, "clMark");
            // Each Pick answers the selection for the mark cell clicked next. Object 21 is the
            // staircase and 280 and 281 are the two landing levels. 283 and 284 go to flight rows
            // 1 and 3, which the marks below record as width of stairs and riser height of Flight
            // 1.
            Pick("SELECT 21");
            ClickCell(form, "dgvStaircase", 0, "clStaircaseMark");
            Pick("SELECT 280");
            ClickCell(form, "dgvLandingLevel", 0, "clLevelMark");
            Pick("SELECT 281");
            ClickCell(form, "dgvLandingLevel", 1, "clLevelMark");
            Pick("SELECT 283");
            ClickCell(form, "dgvFlight", 1, "clFlightMark");
            Pick("SELECT 284");
            ClickCell(form, "dgvFlight", 3, "clFlightMark");
            Assert.Empty(Messages);

            // The width of stairs also records the flight's start and end levels under the flight.
            Assert.Equal(new[] { "Area of Staircase ", "Start Level ", "Intermediate Landing 1 ", "Width of Stairs Flight 1",
                    "Start Level Flight 1", "Intermediate Landing 1 Flight 1", "Riser Height Flight 1" },
                Marks(DrawingObjectType.acdet_Staircase).Select(r => r["ObjectFace"] + " " + r["ObjValue6"]));
            // Every staircase mark carries the building, the staircase name, the floor, the
            // construction type and the floor span joined by a tilde.
            Assert.All(Marks(DrawingObjectType.acdet_Staircase), r => Assert.Equal("Building 1 Staircase 1 GROUND FLOOR New GROUND FLOOR~FLOOR 1",
                r["ObjValue4"] + " " + r["ObjValue2"] + " " + r["ObjValue3"] + " " + r["ObjValue11"] + " " + r["ObjValue10"]));

            // The view repeats the fixed values AddStair entered and shows the area of the marked
            // staircase as 40.00.
            frmViewStairCase view = Open<frmViewStairCase>(DrawingObjectType._StairCase, "clView");
            Assert.Equal(new object[] { "Block A", "Staircase 1", "Normal", "RCC", "RESIDENTIAL", "Internal Staircase", "Common", "GROUND FLOOR", "FLOOR 1" },
                Find<DataGridView>(view, "dgvStaircase").Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            Assert.Equal("40.00", Find<Control>(view, "txtAreaofStaircase").Text);
            // Flight 1 climbs 1.5 m from the start level to the landing in risers of 0.15 m: 10 steps.
            Assert.Equal(new object[] { "Flight 1", "2.50", null, "0.15", null, "10" },
                Find<DataGridView>(view, "dgvFlight").Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
        }

        [Fact]
        public void StaircaseOutsideTheDrawingBoundIsRefused()
        {
            AddStaircase();
            // The drawing bound is marked first, on object 10, so the staircase marks after it are
            // checked against that bound.
            frmMarkDrawingBound bound = Open<frmMarkDrawingBound>(DrawingObjectType._Drawing_Boundary, "clMark");
            Pick("SELECT 10");
            ClickCell(bound, "dgvDrawingBound", 0, "clMark");
            frmMarkStairCase form = Open<frmMarkStairCase>(DrawingObjectType._StairCase, "clMark");
            // Object 285 lies outside the bound, so the mark is refused with one message and
            // nothing is stored.
            Pick("SELECT 285");
            ClickCell(form, "dgvStaircase", 0, "clStaircaseMark");
            Assert.Equal(new[] { "Selected object is outside the Drawing Bound" }, Messages);
            Assert.Empty(Marks(DrawingObjectType.acdet_Staircase));

            // Marks inside the bound are kept with the drawing the bound was marked in.
            Pick("SELECT 21");
            ClickCell(form, "dgvStaircase", 0, "clStaircaseMark");
            Assert.Equal("Plan.dwg", Marks(DrawingObjectType.acdet_Staircase).Single()["DrawingName"]);
        }

        [Fact]
        public void RemovedStaircaseGoesEvenWithABlankOneStoredAboveIt()
        {
            Answer = "Yes";
            EnterDetails(form =>
            {
                // Three staircases are counted but only two are added, so a blank Staircase 3 is
                // stored after them.
                SetNumber(form, "txtNoofStaircase", "3", "txtNoofStaircase_Validated");
                AddStair(form, "Staircase 1", "FLOOR 1");
                AddStair(form, "Staircase 2", "FLOOR 1");
                // Removing Staircase 1 while Staircase 2 still exists is refused, because removal
                // has to go from the last staircase down.
                RemoveStair(form, "Staircase 1");
                Assert.Equal(new[] { "Remove Staircase in Order Wise" }, Messages);
                // Removing Staircase 2 then works, even though the blank Staircase 3 sits above
                // it.
                RemoveStair(form, "Staircase 2");
            });
            Assert.Equal(new[] { "Staircase 1" }, Details().Tables["StairDetails"].Rows.Cast<DataRow>().Select(r => r["StaircaseName"]));
        }

        /// <summary>Enters Staircase 1 through the Staircase Details menu.</summary>
        private void AddStaircase()
        {
            EnterDetails(form =>
            {
                SetNumber(form, "txtNoofStaircase", "1", "txtNoofStaircase_Validated");
                FillStaircase(form, "Staircase 1");
            });
            // No message may have been shown during entry, so a refused step fails here and not in
            // a later assertion.
            Assert.Empty(Messages);
        }

        /// <summary>Shows the typical details window over Staircase 1 and 2 (no screen opens it).</summary>
        private frmTypicalDetails ShowTypicalDetails()
        {
            // _Details lists the two staircases that become rows 0 and 1 of the grid Group
            // selects. _ObjectDetails is given 16 null entries.
            frmTypicalDetails typical = new frmTypicalDetails { _ColumnName = "Staircase", _Project = Project, _DrawingObjectType = DrawingObjectType.acdet_Staircase,
                _Details = new[] { "Staircase 1", "Staircase 2" }, _ObjectDetails = new string[16] };
            // Show, unlike ShowDialog, returns at once and leaves the window open, so the test can
            // work in it directly.
            typical.Show();
            return typical;
        }

        /// <summary>Works in the Staircase Details window opened from the menu, then closes it.</summary>
        private void EnterDetails(Action<frmStaircaseDetails> act)
        {
            OnDialog<frmStaircaseDetails>(form =>
            {
                // Close is pressed inside the action, so any question asked on closing is answered
                // with whatever Answer holds at that moment.
                act(form);
                Handle(form, "btnClose_Click", EventArgs.Empty);
            });
            Menu("mnuStaircaseDetails");
            EndDialogs();
        }

        /// <summary>
        /// Gives the staircase its details, from the ground to the first floor: on the ground floor
        /// one intermediate landing and two flights.
        /// </summary>
        private static void FillStaircase(Form form, string name)
        {
            AddStair(form, name, "FLOOR 1");

            // The double-click on the first staircase row comes before AddFloor, and the one on
            // the landing grid comes before AddFlight. This order makes the floors belong to the
            // first staircase and the flights to its first floor.
            Handle(form, "dgvStaircase_CellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            AddFloor(form, "GROUND FLOOR", "1", "2");
            AddFloor(form, "FLOOR 1", "0", "0");

            Handle(form, "dgvLandFlight_CellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            // Flight 1 ends and Flight 2 starts at the intermediate landing, so together they link
            // the start level to the end level.
            AddFlight(form, "Flight 1", "Start Level", "Intermediate Landing 1");
            AddFlight(form, "Flight 2", "Intermediate Landing 1", "End Level");
        }

        /// <summary>
        /// Fills the staircase combos with fixed values and varies only the name and end floor,
        /// then presses Add. Other tests read these fixed values back from the saved details and
        /// the view.
        /// </summary>
        internal static void AddStair(Form form, string name, string endFloor)
        {
            Choose(form, "cboStairName", name);
            Choose(form, "cboTypeofStaircase", "Normal");
            Choose(form, "cboStructuralType", "RCC");
            Choose(form, "cboUseCategory", "RESIDENTIAL");
            Choose(form, "cboCategory", "Internal Staircase");
            Choose(form, "cboLocation", "Common");
            Choose(form, "cboHeadRoom", "With Head Room");
            Choose(form, "cboStartFloor", "GROUND FLOOR");
            Choose(form, "cboEndFloor", endFloor);
            Handle(form, "btnAddStair_Click", EventArgs.Empty);
        }

        /// <summary>Presses Remove on the staircase's row and answers Yes to the question that follows.</summary>
        private static void RemoveStair(Form form, string name)
        {
            DataGridView stairs = Find<DataGridView>(form, "dgvStaircase");
            DataGridViewRow row = stairs.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["clStaircaseName"].Value == name);
            stairs.CurrentCell = row.Cells[0];
            // Yes comes from a 50 ms timer because the confirmation box is modal and the cell
            // click does not return until it closes. The timer sets Yes on each visible message
            // box form, and disposing it at the end of the using block stops it.
            using (Timer yes = new Timer { Interval = 50 })
            {
                yes.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm")
                    .ToList().ForEach(box => box.DialogResult = DialogResult.Yes);
                yes.Start();
                Handle(form, "dgvStaircase_CellClick", new DataGridViewCellEventArgs(stairs.Columns["clRemove"].Index, row.Index));
            }
        }

        /// <summary>Works in the typical staircases window that the details window opens, then closes it.</summary>
        private void Typical(Form form, Action<frmStaircaseTypicalDetails> act)
        {
            OnDialog<frmStaircaseTypicalDetails>(typical =>
            {
                act(typical);
                Handle(typical, "btnClose_Click", EventArgs.Empty);
            });
            // Pressing the typical staircase button opens the window that the action above works
            // in.
            Handle(form, "btnTypicalStaircase_Click", EventArgs.Empty);
        }

        /// <summary>Makes Staircase 1 and 2 one typical staircase and saves it.</summary>
        private void MakeTypical(Form form)
        {
            Typical(form, typical =>
            {
                Group(typical, 0, 1);
                Handle(typical, "btnSave_Click", EventArgs.Empty);
            });
        }

        /// <summary>Selects the rows and presses Typical (Normal, for a single typical row).</summary>
        private static void Group(Form typical, params int[] rows)
        {
            // The selection is cleared first, so only the given rows end up selected. The cell
            // click goes to the last given row before Typical is pressed; for example,
            // Group(typical, 0, 1) selects rows 0 and 1 and clicks row 1.
            DataGridView grid = Find<DataGridView>(typical, "dgvTypicalDetails");
            grid.ClearSelection();
            foreach (int row in rows)
            {
                grid.Rows[row].Selected = true;
            }
            Handle(typical, "dgvTypicalDetails_CellClick", new DataGridViewCellEventArgs(0, rows.Last()));
            Handle(typical, "btnTypical_Click", EventArgs.Empty);
        }

        private static void AddFloor(Form form, string floor, string landings, string flights)
        {
            Choose(form, "cboFloor", floor);
            Choose(form, "cboConstructionType", "New");
            // The counts are typed straight into the boxes, without running a Validated handler
            // the way SetNumber does.
            Find<Control>(form, "txtNoofMidLanding").Text = landings;
            Find<Control>(form, "txtNoofFlight").Text = flights;
            Handle(form, "btnAddLand_Click", EventArgs.Empty);
        }

        private static void AddFlight(Form form, string flight, string start, string end)
        {
            Choose(form, "cboFlightName", flight);
            Choose(form, "cboTypeofFlight", "Straight");
            Choose(form, "cboFlightStart", start);
            Choose(form, "cboFlightEnd", end);
            Handle(form, "btnAddFlight_Click", EventArgs.Empty);
        }

        private static void Choose(Form form, string combo, string text)
        {
            ComboBox box = Find<ComboBox>(form, combo);
            // FindStringExact gives -1 for an entry that is not in the list, and the check on Text
            // then stops the test at the entry that could not be chosen.
            box.SelectedIndex = box.FindStringExact(text);
            Assert.Equal(text, box.Text);
            // DoEvents lets the handlers and queued messages of the selection run before the next
            // step.
            Application.DoEvents();
        }

        /// <summary>Types a number and leaves the box, which runs its Validated handler.</summary>
        internal static void SetNumber(Form form, string box, string number, string validated)
        {
            Find<Control>(form, box).Text = number;
            Handle(form, validated, EventArgs.Empty);
        }

        private static DataSet Details()
        {
            StaircaseDetails details = new StaircaseDetails();
            // Reads the staircase file again from the project's drawing folder on each call, so it
            // reflects whatever the windows last saved.
            return details.GetDataSet(Global.DrawingFilePath + details.FileName);
        }
    }
}
