/*
 * Exercises the library windows opened from the main menu. Each test types an item's name and
 * sizes, then marks its drawing object with Pick and a Mark click, then presses the add button. It
 * then reads the project's library file back through the data layer's Library class and checks the
 * window's listing grid. Text is entered by setting a box and then raising the shared
 * txtname_KeyUp handler. The loft tests show that an item is refused until all four of its levels
 * are marked, and that only complete items are listed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Library.Class;
using Xunit;
using LibraryFile = GarmeDor.AutoPlan.DL.XML.Library;

namespace AutoPlan.Tests.Jobs
{
    /// <summary>The libraries of the main menu: an item is marked, added to the list and kept in the project's library file.</summary>
    public class LibraryJobTests : JobTest
    {
        /// <summary>
        /// Menu opens the window. Last returns the newest instance when more than one of the type
        /// is open.
        /// </summary>
        private T OpenLibrary<T>(string menu) where T : Form
        {
            Menu(menu);
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>The library file's rows of one library type.</summary>
        private DataRow[] Library(DrawingObjectType type)
        {
            // The file is read from the drawing folder, the same place the forms save to, so the
            // rows reflect what was actually stored.
            LibraryFile library = new LibraryFile();
            DataSet data = library.GetDataSet(Global.DrawingFilePath + library.FileName);
            // A missing file or table gives an empty array, so tests can assert that nothing was
            // saved without a null check.
            DataTable table = data == null ? null : data.Tables[library.LibraryDetailsTableName];
            // The filter compares LibraryType with the enum's name; OpeningLibrary, for example,
            // selects LibraryType='OpeningLibrary'.
            return table == null ? new DataRow[0] : table.Select("LibraryType='" + type + "'");
        }

        private static void Type(Form form, string textBox, string text)
        {
            // Whichever box is typed into, the same txtname_KeyUp handler is raised afterwards.
            Find<Control>(form, textBox).Text = text;
            Handle(form, "txtname_KeyUp", new KeyEventArgs(Keys.A));
        }

        [Fact]
        public void OpeningIsMarkedAndListedWithItsArea()
        {
            frmLibraryOpening form = OpenLibrary<frmLibraryOpening>("mnuOpeningLibrary");
            Type(form, "txtWidth", "1");
            Type(form, "txtHeight", "2");
            Type(form, "txtName", "D");
            Pick("SELECT 182");
            ClickCell(form, "dgvOpeningMarking", 0, "clMark");
            // The add button is pressed only after the area has been marked, which the next test
            // shows is required.
            Handle(form, "btnAddLibrary_Click", EventArgs.Empty);

            DataRow item = Library(DrawingObjectType.OpeningLibrary).Single();
            // The code joins the typed name and sizes: name "D", width 1 and height 2 give "D12".
            Assert.Equal(new object[] { "D12", "D", "Area" }, new[] { item["LibObjCode"], item["LibObjName"], item["LibMarkingObject"] });
            DataGridViewRow row = Find<DataGridView>(form, "dgvOpeningLibrary").Rows.Cast<DataGridViewRow>().Single();
            // The area 0.40 is not width times height (which would be 2.00), so it comes from the
            // marked object. The dimensions echo the typed 1 and 2 to two decimals.
            Assert.Equal("0.40", row.Cells["clArea"].Value);
            Assert.Equal("1.00 X 2.00", row.Cells["clDimensions"].Value);
        }

        [Fact]
        public void OpeningIsNotAddedBeforeItsAreaIsMarked()
        {
            frmLibraryOpening form = OpenLibrary<frmLibraryOpening>("mnuOpeningLibrary");
            Type(form, "txtName", "W");
            Handle(form, "btnAddLibrary_Click", EventArgs.Empty);
            // With no area marked, add shows this message and lists nothing.
            Assert.Equal("Mark the Area", Messages.Last());
            Assert.Empty(Find<DataGridView>(form, "dgvOpeningLibrary").Rows);
        }

        [Fact]
        public void RoomIsMarkedIntoTheRoomLibrary()
        {
            frmLibraryRoomSize form = OpenLibrary<frmLibraryRoomSize>("mnuRoomLibrary");
            Type(form, "txtRoomName", "Bedroom");
            // The room library takes names in capitals.
            Pick("SELECT 1A");
            ClickCell(form, "dgvRoomSizeMarking", 0, "clMark");
            Handle(form, "btnAddLibrary_Click", EventArgs.Empty);

            DataRow item = Library(DrawingObjectType.RoomSpaceLibrary).Single();
            // The code is "RL_" plus the capitalised name, and the marking object is stored as
            // "Area".
            Assert.Equal(new object[] { "RL_BEDROOM", "BEDROOM", "Area" }, new[] { item["LibObjCode"], item["LibObjName"], item["LibMarkingObject"] });
            Assert.Equal("RL_BEDROOM", Find<DataGridView>(form, "dgvRoomSizeLibrary").Rows.Cast<DataGridViewRow>().Single().Cells["clRoomkey"].Value);
        }

        [Fact]
        public void PremisesIsMarkedIntoThePremisesLibrary()
        {
            frmLibraryPremises form = OpenLibrary<frmLibraryPremises>("mnuPremisesLibrary");
            Type(form, "txtName", "Flat A");
            Pick("SELECT 18");
            ClickCell(form, "dgvPremises", 0, "clMark");
            Handle(form, "btnAdd_Click", EventArgs.Empty);

            DataRow item = Library(DrawingObjectType.LibraryPremises).Single();
            // Unlike rooms, premises keep the name's case: "PL_" plus "Flat A". The marking object
            // is "Builtup Area".
            Assert.Equal(new object[] { "PL_Flat A", "Flat A", "Builtup Area" }, new[] { item["LibObjCode"], item["LibObjName"], item["LibMarkingObject"] });
            Assert.Equal("PL_Flat A", Find<DataGridView>(form, "dgvPremisesShow").Rows.Cast<DataGridViewRow>().Single().Cells["clkeyname"].Value);
        }

        [Fact]
        public void PremisesGridTakesTheMouseAfterItsMarkButtonIsPressed()
        {
            frmLibraryPremises form = OpenLibrary<frmLibraryPremises>("mnuPremisesLibrary");
            // The premises add button is pressed before typing, so the grid's mouse handling is
            // tested in that state.
            Handle(form, "btnAddPremises_Click", EventArgs.Empty);
            Type(form, "txtName", "Flat A");
            Pick("SELECT 18");
            DataGridView grid = Find<DataGridView>(form, "dgvPremises");
            // The mouse moves onto Mark, presses it, and moves on to the next cell, as Mono's grid raises it.
            foreach (string step in new[] { "OnMouseMove clMark", "OnMouseDown clMark", "OnMouseMove clItems" })
            {
                // The cell rectangle of the step's column in row 0; the event point is set 2
                // pixels inside its top-left corner so that it lands within the cell.
                Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns[step.Split(' ')[1]].Index, 0, false);
                // DataGridView's OnMouseMove and OnMouseDown are protected, so they are reached by
                // reflection with the step's method name.
                typeof(DataGridView).GetMethod(step.Split(' ')[0], BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0) });
                // The Mark click is handled between pressing the button and moving off it, in the
                // order the steps list them.
                if (step == "OnMouseDown clMark")
                    ClickCell(form, "dgvPremises", 0, "clMark");
            }
            // The row stays marked after the mouse moves on to clItems.
            Assert.Equal("Unmark", grid.Rows[0].Cells["clMark"].Value);
        }

        [Fact]
        public void LoftSectionNeedsAllFourLevels()
        {
            frmLibraryLoft form = OpenLibrary<frmLibraryLoft>("mnuLoftLibrary");
            Type(form, "txtName", "L1");
            // Three picks for the first three level rows; row 3, the room ceiling level, is left
            // unmarked.
            Pick("SELECT 186", "SELECT 187", "SELECT 185");
            for (int level = 0; level < 3; level++)
            {
                ClickCell(form, "dgvLoftLevel", level, "clMark");
            }
            Handle(form, "btnAdd_Click", EventArgs.Empty);
            // Add is refused with a message naming the missing level, and nothing is listed.
            Assert.Equal("Please mark the Room Ceiling Level", Messages.Last());
            Assert.Empty(Find<DataGridView>(form, "dgvLoftLevelShow").Rows);

            Pick("SELECT 188");
            ClickCell(form, "dgvLoftLevel", 3, "clMark");
            Handle(form, "btnAdd_Click", EventArgs.Empty);
            // One library row per level, four in all, each with the section name L1 as its code.
            Assert.Equal(4, Library(DrawingObjectType.LoftLibrary).Count(r => (string)r["LibObjCode"] == "L1"));
            Assert.Equal("L1", Find<DataGridView>(form, "dgvLoftLevelShow").Rows.Cast<DataGridViewRow>().Single().Cells["clkeyname"].Value);
        }

        /// <summary>A section left partly marked (its levels are kept as soon as marked) does not upset the listing of the complete ones.</summary>
        [Fact]
        public void LoftLibraryListsTheCompleteSectionBesideAPartlyMarkedOne()
        {
            frmLibraryLoft form = OpenLibrary<frmLibraryLoft>("mnuLoftLibrary");
            Type(form, "txtName", "L1");
            Pick("SELECT 186", "SELECT 187");
            ClickCell(form, "dgvLoftLevel", 0, "clMark");
            ClickCell(form, "dgvLoftLevel", 1, "clMark");
            // The user closes the window mid-entry.
            form.Close();

            // Reopening through the menu gives a fresh form, and the section name is typed again.
            form = OpenLibrary<frmLibraryLoft>("mnuLoftLibrary");
            Type(form, "txtName", "L2");
            Pick("SELECT 186", "SELECT 187", "SELECT 185", "SELECT 188");
            for (int level = 0; level < 4; level++)
            {
                ClickCell(form, "dgvLoftLevel", level, "clMark");
            }
            Handle(form, "btnAdd_Click", EventArgs.Empty);
            form.Close();

            form = OpenLibrary<frmLibraryLoft>("mnuLoftLibrary");
            // The two levels marked before the window closed remain in the file under L1.
            Assert.Equal(2, Library(DrawingObjectType.LoftLibrary).Count(r => (string)r["LibObjCode"] == "L1"));
            DataGridViewRow row = Find<DataGridView>(form, "dgvLoftLevelShow").Rows.Cast<DataGridViewRow>().Single();
            // Only the complete section L2 is listed, and it is numbered 1.
            Assert.Equal(new object[] { 1, "L2" }, new[] { row.Cells["clSlNo"].Value, row.Cells["clkeyname"].Value });
        }
    }
}
