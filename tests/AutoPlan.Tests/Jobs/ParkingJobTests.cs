/*
 * Drives the parking marking and viewing forms end to end and checks the marks they write and the
 * values they show. Each test opens a form through a drawing object type and a grid column, sets
 * its combo boxes, queues the entities to pick, then clicks a grid cell. The assertions read back
 * the saved marks, the grid captions, the highlighted handles and the collected messages. Imported
 * writes a row straight into the object handle file, so the highlight forms have a mark to find
 * without any marking step. ParkingOtherModeJobTests repeats a car parking marking under the
 * "AUTOPLAN" mode passed to its base.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using Xunit;

namespace AutoPlan.Tests.Jobs
{
    public class ParkingJobTests : JobTest
    {
        /// <summary>Marks the 10 x 6 parking area (1C0) in the marginal open space.</summary>
        private frmMarkParkingSpace MarkParkingArea()
        {
            // Type and location are chosen before the pick and the click, so the mark carries
            // them; the first test reads them back from ObjectFace, ObjectDir and ObjValue5.
            frmMarkParkingSpace form = Open<frmMarkParkingSpace>(DrawingObjectType._Parking_Space, "clMark");
            Find<ComboBox>(form, "cboTypeofParkingSpace").SelectedValue = "ParkingArea";
            Find<ComboBox>(form, "cboParkingLocation").SelectedItem = "Marginal Open Space";
            // The queued selection 1C0 is the one taken by the click on row 0 of the Mark column.
            Pick("SELECT 1C0");
            ClickCell(form, "dgvParking", 0, "clMark");
            return form;
        }

        [Fact]
        public void ParkingAreaIsMarkedWithItsTypeAndLocation()
        {
            frmMarkParkingSpace form = MarkParkingArea();

            // Single fails the test when the click wrote no mark or more than one.
            DataRow mark = Marks(DrawingObjectType.MarkingParkingSpace).Single();
            Assert.Equal("Parking Area", mark["ObjectFace"]);
            Assert.Equal("Marginal Open Space", mark["ObjectDir"]);
            // The SelectedValue ParkingArea is stored in ObjValue5, while its display text Parking
            // Area goes to ObjectFace.
            Assert.Equal("ParkingArea", mark["ObjValue5"]);
            // After marking, the row's clUnmarkAll cell reads Unmark All.
            Assert.Equal("Unmark All", Find<DataGridView>(form, "dgvParking").Rows[0].Cells["clUnmarkAll"].Value);
        }

        [Fact]
        public void ParkingSpaceViewShowsTheMarkedArea()
        {
            MarkParkingArea();

            frmViewParkingSpace view = Open<frmViewParkingSpace>(DrawingObjectType._Parking_Space, "clView");
            Find<ComboBox>(view, "cboTypeofParkingSpace").SelectedValue = "ParkingArea";

            DataGridViewRow row = Find<DataGridView>(view, "dgvParking").Rows[0];
            Assert.Equal("Parking Area", row.Cells[0].Value);
            // Cell 6 is the area of 1C0: 10 x 6 = 60, shown with two decimals as 60.00.
            Assert.Equal("60.00", row.Cells[6].Value);
        }

        /// <summary>
        /// A mark the CAD-neutral drawing brought with it: in that mode the parking kinds below are
        /// not marked in this program, their forms show and highlight the marks.
        /// </summary>
        private void Imported(DrawingObjectType type, string handle, string face, string dir, string value2, string value3, string value4, string value5)
        {
            ObjectHandle file = new ObjectHandle();
            string path = Global.DrawingFilePath + file.FileName;
            DataTable table = file.Get(path, "");
            // When the handle file is missing or its table has no columns, Create makes the file
            // first, so the row below is added to a created file.
            if (table == null || table.Columns.Count == 0)
            {
                file.Create(path, "");
            }
            file.ObjectType = type.ToString();
            file.ObjHandle = handle;
            file.OriginalHandle = handle;
            file.DrawingName = "Plan.dwg";
            file.ObjectFace = face;
            file.ObjectDir = dir;
            file.ObjValue2 = value2;
            file.ObjValue3 = value3;
            file.ObjValue4 = value4;
            file.ObjValue5 = value5;
            // AddRow appends the fields set above as one row, and Save writes Data back to the
            // same path that was read at the start.
            file.AddRow();
            file.Save(file.Data, path);
        }

        [Fact]
        public void ParkingAreaIsHighlightedOnOpeningAndMeasuredInItsView()
        {
            // The imported Parking_Location row is on 1C0, so the view later shows its ObjectDir
            // and the 60.00 area of 1C0.
            Imported(DrawingObjectType.Parking_Location, "1C0", "Parking Area", "Marginal O/S & Lay-By", "", "", "Building 1", "Parking Area");

            // Opening the form through clHighlight is enough to highlight 1C0; no cell is clicked.
            Open<frmMarkParkingArea>(DrawingObjectType._Parking_Area, "clHighlight");
            Assert.Contains("1C0", Cad.Highlighted);

            frmViewParkingArea view = Open<frmViewParkingArea>(DrawingObjectType._Parking_Area, "clView");
            DataGridViewRow row = Find<DataGridView>(view, "dgvParking").Rows[0];
            Assert.Equal("Marginal O/S & Lay-By", row.Cells[1].Value);
            Assert.Equal("60.00", row.Cells[2].Value);
        }

        [Fact]
        public void TwoWheelerParkingFormHighlightsTheImportedLot()
        {
            Imported(DrawingObjectType.Parking, "1CB", "Parking_Lot", "Marginal O/S & Lay-By", "Angular Parking", "", "Building 1", "Kurb Line");

            frmMarkTwoWheelerParking form = Open<frmMarkTwoWheelerParking>(DrawingObjectType._TwoWheeler_Parking, "clHighlight");

            // The two-wheeler form shows the imported lot as Unmark in clMark, while the car form
            // below uses Global.UnHighlightCaption in clHighlight.
            Assert.Equal("Unmark", Find<DataGridView>(form, "dgvParkingLotMark").Rows[0].Cells["clMark"].Value);
            Assert.Contains("1CB", Cad.Highlighted);
        }

        [Fact]
        public void CarParkingFormHighlightsTheImportedLot()
        {
            Imported(DrawingObjectType.CarParkingMark, "1CB", "Parking_Lot", "Marginal O/S & Lay-By", "Angular Parking", "", "Building 1", "Kurb Line");

            // The same four-wheeler type that refuses clMark in the last test opens frmMarkParking
            // through clHighlight.
            frmMarkParking form = Open<frmMarkParking>(DrawingObjectType._Four_Wheeler_Parking, "clHighlight");

            Assert.Equal(Global.UnHighlightCaption, Find<DataGridView>(form, "dgvParkingLotMark").Rows[0].Cells["clHighlight"].Value);
            Assert.Contains("1CB", Cad.Highlighted);
        }

        /// <summary>Unmarking Start on one stack parking level keeps the Start marked on another level.</summary>
        [Fact]
        public void UnmarkingAStackParkingLevelKeepsTheOtherLevelsMark()
        {
            // Level index 0 is marked with 1C0 and index 1 with 1CB, each on row 0 of
            // dgvparkingfloor, which gives two StackParkingMark rows.
            frmMarkParking form = Open<frmMarkParking>(DrawingObjectType._Stack_Parking, "clHighlight");
            ComboBox level = Find<ComboBox>(form, "cboFloorheight");
            Pick("SELECT 1C0");
            ClickCell(form, "dgvparkingfloor", 0, "clsfloormark");
            level.SelectedIndex = 1;
            Pick("SELECT 1CB");
            ClickCell(form, "dgvparkingfloor", 0, "clsfloormark");
            Assert.Equal(2, Marks(DrawingObjectType.StackParkingMark).Length);

            // Answer confirms the unmark prompt; the click is made while index 1 is still
            // selected, and the only mark left is the one whose ObjValue6 is Parking Level 1.
            Answer = "Yes";
            ClickCell(form, "dgvparkingfloor", 0, "clsfloormark");
            Assert.Equal(new[] { "Parking Level 1" }, Marks(DrawingObjectType.StackParkingMark).Select(r => r["ObjValue6"]));
        }

        [Fact]
        public void ParkingKindsWithoutAMarkingFormSayTheFeatureIsNotAvailable()
        {
            Open<Form>(DrawingObjectType._Four_Wheeler_Parking, "clMark");

            // Exactly one message is shown, and it is this one.
            Assert.Equal("Feature not available in this version", Messages.Single());
        }
    }

    /// <summary>A project whose drawing was not prepared CAD-neutral: any other mode takes the code's other branches.</summary>
    public class ParkingOtherModeJobTests : JobTest
    {
        /// <summary>
        /// Passes AUTOPLAN as the mode string for every test in this class.
        /// </summary>
        public ParkingOtherModeJobTests() : base("AUTOPLAN")
        {
        }

        [Fact]
        public void CarParkingLotIsMarkedUnderTheLotNameBuiltFromTheCount()
        {
            frmMarkParkingSpace form = Open<frmMarkParkingSpace>(DrawingObjectType._Parking_Space, "clMark");
            Find<ComboBox>(form, "cboTypeofParkingSpace").SelectedValue = "CarParking";
            Find<ComboBox>(form, "cboParkingLocation").SelectedItem = "Marginal Open Space";
            Find<TextBox>(form, "txtLotNumber").Text = "2";
            // Setting Text does not raise Validated, so the handler is called directly; the lot
            // count of 2 is what makes Lot 2 selectable in cboLotName.
            Handle(form, "txtLotNumber_Validated", System.EventArgs.Empty);
            Find<ComboBox>(form, "cboLotName").SelectedItem = "Lot 2";
            Find<ComboBox>(form, "cboParkingType").SelectedItem = "Angular Parking";
            Pick("SELECT 1C0");
            ClickCell(form, "dgvParking", 0, "clMark");

            // No message may appear, so every required choice was made before the click.
            Assert.Empty(Messages);
            DataRow mark = Marks(DrawingObjectType.MarkingParkingSpace).Single();
            // The three values are joined with | so that one assertion checks the type CarParking,
            // the lot Lot 2 and the parking type Angular Parking.
            Assert.Equal("CarParking|Lot 2|Angular Parking", mark["ObjValue5"] + "|" + mark["ObjValue6"] + "|" + mark["ObjValue2"]);
        }
    }
}
