/*
 * These tests drive the marking screens for items in a building. Each one sets the form's combos
 * and text boxes, queues drawing picks, and clicks grid cells on the marking form. It then opens
 * the matching view form and checks the figures in its grid, or checks the marks stored in the
 * project's object handle file. Every Pick comes just before the cell click that uses it, because
 * the queued pick is taken by that click's handler. Screens that the main window's item grid does
 * not list are opened from the menu and found among the open forms.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using Xunit;

namespace AutoPlan.Tests.Jobs
{
    /// <summary>Items marked on a building: projections, parapets, structures on the terrace, passages, lifts, shafts, open spaces, mezzanines, refuges.</summary>
    public class BuildingItemJobTests : JobTest
    {
        /// <summary>
        /// Reads a cell by column index as text. A cell whose Value is null throws
        /// NullReferenceException here, so an empty cell fails the test at this point rather than
        /// in the assertion.
        /// </summary>
        private static string Cell(Form form, string grid, int row, int column)
        {
            return Find<DataGridView>(form, grid).Rows[row].Cells[column].Value.ToString();
        }

        /// <summary>Selects the combo item shown as the text (for a bound combo, its value may be given too).</summary>
        private static void Choose(Form form, string combo, string text)
        {
            ComboBox box = Find<ComboBox>(form, combo);
            // FindIndex gives -1 when nothing matches, and SelectedIndex -1 only clears the
            // selection. A wrong text therefore surfaces later as a failed assertion, not here.
            // The value test runs only when the text test fails, and it casts each item to
            // DataRowView, so it assumes the combo is bound to a DataTable or DataView.
            box.SelectedIndex = box.Items.Cast<object>().ToList().FindIndex(i => box.GetItemText(i) == text
                || (box.DataSource != null && box.ValueMember != "" && ((DataRowView)i)[box.ValueMember].ToString() == text));
            // Pumps the message loop so that whatever the selection change posted is processed
            // before the test's next step.
            Application.DoEvents();
        }

        /// <summary>
        /// Setting Text raises TextChanged but not Validating or Validated. This is why the
        /// mezzanine test calls its Validated handler by hand.
        /// </summary>
        private static void Type(Form form, string textBox, string text)
        {
            Find<TextBox>(form, textBox).Text = text;
            Application.DoEvents();
        }

        /// <summary>Opens the lift marking for one passenger lift from the ground to the first floor.</summary>
        private frmMarkLift OpenLift()
        {
            // Both lift tests start from this state and differ only in which dimension row they
            // click first.
            frmMarkLift form = Open<frmMarkLift>(DrawingObjectType._Lift, "clMark");
            Choose(form, "cboLiftType", "PASSENGER");
            Type(form, "txtNumberofLift", "1");
            Choose(form, "cboFloorLevelStart", "GROUND FLOOR");
            Choose(form, "cboFloorLevelEnd", "FLOOR 1");
            return form;
        }

        [Fact]
        public void ProjectionInOpenSpaceIsViewedWithItsAreaLengthAndWidth()
        {
            frmMarkProjectionInOpenSpace form = Open<frmMarkProjectionInOpenSpace>(DrawingObjectType._Projection_In_Open_Space, "clMark");
            Choose(form, "cboFloorLevel", "GROUND FLOOR");
            Choose(form, "cboProjectionType", "BALCONY");
            Type(form, "txtNoofProjection", "1");
            Choose(form, "CboDirection", "Right");
            // Rows 0, 1 and 2 of the marking grid take the area, length and width picks. The
            // ObjectFace assertion below checks this order, since Assert.Equal compares sequences
            // element by element.
            Pick("SELECT 145");
            ClickCell(form, "dgvProjectionInOpenspaceMarking", 0, "clMark");
            Pick("SELECT 2C0");
            ClickCell(form, "dgvProjectionInOpenspaceMarking", 1, "clMark");
            Pick("SELECT 2C1");
            ClickCell(form, "dgvProjectionInOpenspaceMarking", 2, "clMark");
            Assert.Equal(new[] { "Area", "Length", "Width" },
                Marks(DrawingObjectType.ProjectionInOpenSpace).Where(r => (string)r["ObjValue2"] == "Balcony 1").Select(r => r["ObjectFace"]));

            // Columns 3 to 7 show name, direction, area, length and width. The area 6.00 equals
            // the length 4.00 times the width 1.50. The type chosen as "BALCONY" on the marking
            // form comes back as "Balcony 1".
            frmViewProjectionInOpenSpace view = Open<frmViewProjectionInOpenSpace>(DrawingObjectType._Projection_In_Open_Space, "clView");
            Assert.Equal("Balcony 1", Cell(view, "dgvProjection", 0, 3));
            Assert.Equal("Right", Cell(view, "dgvProjection", 0, 4));
            Assert.Equal("6.00", Cell(view, "dgvProjection", 0, 5));
            Assert.Equal("4.00", Cell(view, "dgvProjection", 0, 6));
            Assert.Equal("1.50", Cell(view, "dgvProjection", 0, 7));

            // Narrowed to the floor and the projection type, the balcony stays listed.
            Choose(view, "cboFloorName", "GROUND FLOOR");
            // Choose matches display text exactly, so the view's type list must show "Balcony" in
            // mixed case, unlike the marking form's "BALCONY".
            Choose(view, "cboTypeofProjection", "Balcony");
            Assert.Equal("Balcony 1", Cell(view, "dgvProjection", 0, 3));
        }

        [Fact]
        public void ParapetIsViewedWithItsHeight()
        {
            frmMarkParapet form = Open<frmMarkParapet>(DrawingObjectType._Parapet, "clMark");
            Choose(form, "cboParapetLocation", "TERRACE");
            // The location TERRACE and number 1 yield the name "Terrace Parapet 1" checked in the
            // view. Only that name and the 1.00 in column 3 are checked.
            Type(form, "txtParapetNumber", "1");
            Pick("SELECT 141");
            ClickCell(form, "dgvParapetMarking", 0, "clMark");
            Pick("SELECT 2C2");
            ClickCell(form, "dgvParapetMarking", 1, "clMark");

            frmViewParapet view = Open<frmViewParapet>(DrawingObjectType._Parapet, "clView");
            Assert.Equal("Terrace Parapet 1", Cell(view, "dgvParapet", 0, 2));
            Assert.Equal("1.00", Cell(view, "dgvParapet", 0, 3));
        }

        [Fact]
        public void StructureAboveTerraceLevelIsViewedWithItsHeight()
        {
            frmMarkStructuresAboveTerraceLevel form = Open<frmMarkStructuresAboveTerraceLevel>(DrawingObjectType._StructuresAboveTerraceLevel, "clMark");
            Choose(form, "cboStructureType", "STAIRCOVER");
            Type(form, "txtStructureNumber", "1");
            Pick("SELECT 141");
            ClickCell(form, "dgvStructures", 0, "clMark");
            Pick("SELECT 2C3");
            ClickCell(form, "dgvStructures", 1, "clMark");

            frmViewStructuresAboveTerraceLevel view = Open<frmViewStructuresAboveTerraceLevel>(DrawingObjectType._StructuresAboveTerraceLevel, "clView");
            // The typed type STAIRCOVER is shown as "Stair Cover" in column 1 and numbered as
            // "Stair Cover 1" in column 2.
            Assert.Equal("Stair Cover", Cell(view, "dgvStructures", 0, 1));
            Assert.Equal("Stair Cover 1", Cell(view, "dgvStructures", 0, 2));
            Assert.Equal("3.00", Cell(view, "dgvStructures", 0, 3));
        }

        [Fact]
        public void PassageIsViewedWithItsAreaAndWidth()
        {
            frmMarkPassage form = Open<frmMarkPassage>(DrawingObjectType._Passage, "clMark");
            Choose(form, "cboType", "Normal Corridor");
            Choose(form, "cboOccupancy", "Residential");
            Choose(form, "cboLocation", "Inner");
            Type(form, "txtNoofCorridor", "1");
            Pick("SELECT 148");
            ClickCell(form, "dgvCorridorDetails", 0, "clMark");
            // The width count is entered before row 0 of the width grid is clicked.
            Type(form, "txtNoofWidthofCorridor", "1");
            // The dimension runs from (12,22) to (15,22), a distance of 15 − 12 = 3. This gives
            // the 3.00 width checked for "Corridor Width 1".
            Pick("DIM 12,22 15,22");
            ClickCell(form, "dgvWidthDetails", 0, "clWidthMark");

            // This view shows the corridor through a combo and a label rather than a grid row, so
            // the name and the 12.00 area are read from those controls.
            frmViewPassage view = Open<frmViewPassage>(DrawingObjectType._Passage, "clView");
            Assert.Equal("Corridor 1", Find<ComboBox>(view, "cboCorridorName").Text);
            Assert.Equal("12.00", Find<Label>(view, "lblAreaValue").Text);
            Assert.Equal("Corridor Width 1", Cell(view, "dgvCorridorDetails", 0, 0));
            Assert.Equal("3.00", Cell(view, "dgvCorridorDetails", 0, 1));
        }

        [Fact]
        public void LiftIsViewedWithItsAreaAndFloors()
        {
            frmMarkLift form = OpenLift();
            Pick("SELECT 149");
            ClickCell(form, "dgvLiftDimensions", 0, "clDimensionsMark");

            frmViewLift view = Open<frmViewLift>(DrawingObjectType._Lift, "clView");
            Assert.Equal("Passenger Lift 1", Cell(view, "dgvLift", 0, 2));
            // The floor column joins the start and end levels chosen in OpenLift with " - ".
            Assert.Equal("GROUND FLOOR - FLOOR 1", Cell(view, "dgvLift", 0, 3));
            Assert.Equal("4.00", Cell(view, "dgvLift", 0, 4));
        }

        [Fact]
        public void LiftWidthWaitsForTheLiftArea()
        {
            frmMarkLift form = OpenLift();
            Pick("SELECT 149");
            // Row 1 is clicked before row 0 has been marked. The form refuses with one message,
            // and no mark of type LIFT_Details is stored; that is a different type from the _Lift
            // item used to open the screen.
            ClickCell(form, "dgvLiftDimensions", 1, "clDimensionsMark");
            Assert.Equal(new[] { "Mark the Area of Passenger Lift 1" }, Messages);
            Assert.Empty(Marks(DrawingObjectType.LIFT_Details));
        }

        [Fact]
        public void VentilationShaftIsViewedWithItsAreaAndHeight()
        {
            frmMarkOpenSpaceAndVentilationShaft form = Open<frmMarkOpenSpaceAndVentilationShaft>(DrawingObjectType._OpenSpaceAndVentilationShaft, "clMark");
            Choose(form, "CboType", "VENTILATIONSHAFT");
            Type(form, "txtNumber", "1");
            Pick("SELECT 14A");
            // One pick goes into the dimension grid and two go into rows 0 and 1 of the level
            // grid. The view is then checked for the type, the name, 1.50 in column 3 and 6.40 in
            // column 6.
            ClickCell(form, "dgvDimenOpenSpaceAndVentilation", 0, "clMark");
            Pick("SELECT 142");
            ClickCell(form, "dgvLevelOpenSpaceAndVentilation", 0, "clLevelMark");
            Pick("SELECT 141");
            ClickCell(form, "dgvLevelOpenSpaceAndVentilation", 1, "clLevelMark");

            frmViewOpenSpaceAndVentilationShaft view = Open<frmViewOpenSpaceAndVentilationShaft>(DrawingObjectType._OpenSpaceAndVentilationShaft, "clView");
            Assert.Equal("Ventilation Shaft", Cell(view, "dgvOpenSpaceAndVentilationShaft", 0, 1));
            Assert.Equal("Ventilation Shaft 1", Cell(view, "dgvOpenSpaceAndVentilationShaft", 0, 2));
            Assert.Equal("1.50", Cell(view, "dgvOpenSpaceAndVentilationShaft", 0, 3));
            Assert.Equal("6.40", Cell(view, "dgvOpenSpaceAndVentilationShaft", 0, 6));
        }

        [Fact]
        public void OpenSpaceIsViewedWithItsAreaAndWidth()
        {
            frmMarkOpenSpace form = Open<frmMarkOpenSpace>(DrawingObjectType._OpenSpace, "clMark");
            Choose(form, "CboType", "EXTERIOR");
            Type(form, "txtNumber", "1");
            Pick("SELECT 14B");
            ClickCell(form, "dgvOpenSpace", 0, "clMark");
            // The width pick runs from (2,2) to (4,2), a distance of 2. This is the 2.00 checked
            // in column 2 of the view.
            Pick("DIM 2,2 4,2");
            ClickCell(form, "dgvOpenSpace", 1, "clMark");

            frmViewOpenSpace view = Open<frmViewOpenSpace>(DrawingObjectType._OpenSpace, "clView");
            Assert.Equal("Exterior Open Space 1", Cell(view, "dgvOpenSpace", 0, 0));
            Assert.Equal("6.00", Cell(view, "dgvOpenSpace", 0, 1));
            Assert.Equal("2.00", Cell(view, "dgvOpenSpace", 0, 2));
        }

        [Fact]
        public void OpenSpaceNamedWithAnApostropheIsViewed()
        {
            frmMarkOpenSpace form = Open<frmMarkOpenSpace>(DrawingObjectType._OpenSpace, "clMark");
            Choose(form, "CboType", "EXTERIOR");
            Type(form, "txtNumber", "1");
            Pick("SELECT 14B");
            ClickCell(form, "dgvOpenSpace", 0, "clMark");
            // The marking form is closed before the stored rows are edited and written back.
            form.Close();
            // The stored mark is renamed as a type list with an apostrophe in its display name would name it.
            DataRow[] marks = Marks(DrawingObjectType.MPOpenSpace);
            // Every MPOpenSpace row is renamed. marks[0] below throws if the pick stored nothing,
            // which fails the test there.
            marks.ToList().ForEach(r => r["ObjValue2"] = "Owner's Open Space 1");
            GarmeDor.AutoPlan.DL.XML.ObjectHandle handles = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
            // The save writes the whole table that the rows belong to, including rows of other
            // types. It uses the same path that Marks reads.
            handles.Save(marks[0].Table, GarmeDor.AutoPlan.Library.Class.Global.DrawingFilePath + handles.FileName);

            frmViewOpenSpace view = Open<frmViewOpenSpace>(DrawingObjectType._OpenSpace, "clView");
            Assert.Equal("Owner's Open Space 1", Cell(view, "dgvOpenSpace", 0, 0));
            Assert.Equal("6.00", Cell(view, "dgvOpenSpace", 0, 1));
        }

        [Fact]
        public void OpenSpaceHeaderIsFormatted()
        {
            frmMarkOpenSpace form = Open<frmMarkOpenSpace>(DrawingObjectType._OpenSpace, "clMark");
            Choose(form, "CboType", "EXTERIOR");
            Type(form, "txtNumber", "1");
            Pick("SELECT 14B");
            ClickCell(form, "dgvOpenSpace", 0, "clMark");
            frmViewOpenSpace view = Open<frmViewOpenSpace>(DrawingObjectType._OpenSpace, "clView");
            // .NET raises CellFormatting for a column header cell with row -1 as it paints it; Mono does not.
            Handle(view, "dgvOpenSpace_CellFormatting", new DataGridViewCellFormattingEventArgs(0, -1, "Name", typeof(string), new DataGridViewCellStyle()));
        }

        [Fact]
        public void OpenSpaceIsUnmarked()
        {
            frmMarkOpenSpace form = Open<frmMarkOpenSpace>(DrawingObjectType._OpenSpace, "clMark");
            Choose(form, "CboType", "EXTERIOR");
            Type(form, "txtNumber", "1");
            Pick("SELECT 14B");
            ClickCell(form, "dgvOpenSpace", 0, "clMark");
            // Answer is read when the next message box shows. The confirmation raised by the
            // second click on the same cell is therefore answered Yes.
            Answer = "Yes";
            ClickCell(form, "dgvOpenSpace", 0, "clMark");
            Assert.Empty(Marks(DrawingObjectType.MPOpenSpace));
            // Once unmarked, the cell's text returns to "Mark", so the same cell acts as a toggle.
            // The refuge test sees it turn to "Unmark" after marking.
            Assert.Equal("Mark", Cell(form, "dgvOpenSpace", 0, 1));
        }

        [Fact]
        public void MezzanineFloorIsViewedWithItsAreaAndClearHeight()
        {
            Menu("mnuMezzanineFloor");
            // Single throws if no form of this type is open, or more than one is.
            frmMarkMezzanineFloor form = Application.OpenForms.OfType<frmMarkMezzanineFloor>().Single();
            Type(form, "txtNoOfMezzanine", "1");
            // Setting Text does not raise Validated, so the handler is run directly to let the
            // form act on the count before its grids are clicked.
            Handle(form, "txtNoOfMezzanine_Validated", System.EventArgs.Empty);
            Pick("SELECT 14C");
            // The area goes into row 1 of the area grid. The levels go into rows 0 and 2 of the
            // level grid, and the view is then checked for 20.00 in column 2 and 2.00 in column 4.
            ClickCell(form, "dgvAreaDetails", 1, "mark_Unmark");
            Pick("SELECT 142");
            ClickCell(form, "dgvLevelDetails", 0, "markUnmark_level");
            Pick("SELECT 2C4");
            ClickCell(form, "dgvLevelDetails", 2, "markUnmark_level");

            Menu("mnuViewMezzanineFloor");
            frmViewMezzanineFloor view = Application.OpenForms.OfType<frmViewMezzanineFloor>().Single();
            Assert.Equal("Mezzanine 1", Cell(view, "dgvMezzanine", 0, 1));
            Assert.Equal("20.00", Cell(view, "dgvMezzanine", 0, 2));
            Assert.Equal("2.00", Cell(view, "dgvMezzanine", 0, 4));
        }

        [Fact]
        public void RefugeIsViewedWithItsAreaAndWidth()
        {
            Menu("mnuRefuge");
            frmMarkRefuge form = Application.OpenForms.OfType<frmMarkRefuge>().Single();
            Choose(form, "cboFloorName", "FLOOR 1");
            Type(form, "txtNoofRefuge", "1");
            Pick("SELECT 14D");
            ClickCell(form, "dgvRefuge", 0, "clMark");
            // After a successful mark, the button cell of the same row reads "Unmark".
            Assert.Equal("Unmark", Cell(form, "dgvRefuge", 0, 1));
            Pick("SELECT 2C5");
            ClickCell(form, "dgvRefuge", 2, "clMark");

            Menu("mnuViewRefuge");
            frmViewRefuge view = Application.OpenForms.OfType<frmViewRefuge>().Single();
            Assert.Equal("FLOOR 1", Cell(view, "dgvRefuge", 0, 1));
            Assert.Equal("Refuge 1", Cell(view, "dgvRefuge", 0, 2));
            Assert.Equal("20.00", Cell(view, "dgvRefuge", 0, 3));
            Assert.Equal("4.00", Cell(view, "dgvRefuge", 0, 5));
        }

        [Fact]
        public void InteriorOpenSpaceIsShownMarkedWhenTheScreenOpensAgain()
        {
            Menu("mnuInteriorOpenSpace");
            frmMarkInteriorOpenSpace form = Application.OpenForms.OfType<frmMarkInteriorOpenSpace>().Single();
            Type(form, "txtIntopenSpaceNumber", "1");
            Pick("SELECT 14E");
            ClickCell(form, "dgvInteriorOpenSpaceMarking", 0, "clMark");
            // Single also checks that exactly one InteriorOpenspace mark exists. The mark stores
            // the name in ObjValue2 and the building in ObjValue4.
            DataRow mark = Marks(DrawingObjectType.InteriorOpenspace).Single();
            Assert.Equal("Interior Openspace 1", mark["ObjValue2"]);
            Assert.Equal("Building 1", mark["ObjValue4"]);
            // A closed non-modal form leaves Application.OpenForms. Without this Close, the Single
            // call after the next menu click would find two forms and throw.
            form.Close();

            Menu("mnuInteriorOpenSpace");
            form = Application.OpenForms.OfType<frmMarkInteriorOpenSpace>().Single();
            Assert.Equal("Interior Openspace 1", Find<ComboBox>(form, "cboInterioropenspace").Text);
            // The reopened screen reads the stored mark back: its combo shows the name and the
            // row's button reads "Unmark".
            Assert.Equal("Unmark", Cell(form, "dgvInteriorOpenSpaceMarking", 0, 1));
        }
    }
}
