/*
 * Walks rooms, openings, lofts, cupboards, porches, travel distance, access paths, premises and
 * fire safety blocks through their marking forms, libraries and views, checking the stored marks
 * and the figures shown. xUnit builds a new instance for each test, so the constructor marks the
 * drawing bound before every one. The helpers must run in order. Library entries from
 * AddRoomToLibrary or AddDoorToLibrary must exist before a marking form can place or list them.
 * MarkKitchen or a premises marking must be added before the views, the loft, the cupboard or a
 * room placement have anything to work on. Many assertions compare several mark columns as one
 * array, so a single failure shows every value.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Stubs.CAD;
using Xunit;

namespace AutoPlan.Tests.Jobs
{
    public class RoomJobTests : JobTest
    {
        public RoomJobTests()
        {
            // The drawing bound is the first mark of every project: it starts the marking file.
            frmMarkDrawingBound form = Open<frmMarkDrawingBound>(DrawingObjectType._Drawing_Boundary, "clMark");
            // Entity 10 is picked and marked on row 0 of dgvDrawingBound; the form is closed
            // before the test body opens its own forms.
            Pick("SELECT 10");
            ClickCell(form, "dgvDrawingBound", 0, "clMark");
            form.Close();
        }

        /// <summary>
        /// Marks a kitchen (area 7 x 8, width line 7) on the ground floor and adds it; with doors,
        /// that many of the library opening (see AddDoorToLibrary) are listed in it first.
        /// </summary>
        private frmMarkRoomSize MarkKitchen(int doors = 0)
        {
            frmMarkRoomSize form = Open<frmMarkRoomSize>(DrawingObjectType._RoomSize, "clMark");
            Find<ComboBox>(form, "cboRoomType").SelectedValue = "KITCHEN";
            Find<TextBox>(form, "txtRoomName").Text = "Kitchen";
            // Setting Text raises no key event, so txtname_KeyUp is called directly; the tests
            // then find this room under the key RM_Kitchen.
            Handle(form, "txtname_KeyUp", new KeyEventArgs(Keys.N));
            // Two selections are queued in click order: 1B for the area on row 0, then 180 for the
            // width on row 2.
            Pick("SELECT 1B", "SELECT 180");
            ClickCell(form, "dgvRoomSizeMarking", 0, "clMark");
            ClickCell(form, "dgvRoomSizeMarking", 2, "clMark");
            // Openings are listed before btnAdd_Click so that adding the room also writes its
            // opening links; with doors = 2 the link holds the count 2.
            if (doors > 0)
            {
                Find<ComboBox>(form, "cboOpeningName").SelectedValue = "D12";
                Find<TextBox>(form, "txtNumberofOpenings").Text = doors.ToString();
                Handle(form, "btnOpeningAdd_Click", EventArgs.Empty);
            }
            Handle(form, "btnAdd_Click", EventArgs.Empty);
            return form;
        }

        /// <summary>Adds opening D12 (outline 1 x 0.4) to the opening library.</summary>
        private void AddDoorToLibrary()
        {
            Menu("mnuOpeningLibrary");
            // Last takes the library form opened most recently by the menu.
            frmLibraryOpening library = Application.OpenForms.OfType<frmLibraryOpening>().Last();
            // Width 1, height 2 and name D are typed in turn, each followed by the key-up handler;
            // MarkKitchen later selects this opening as D12.
            foreach (string[] box in new[] { new[] { "txtWidth", "1" }, new[] { "txtHeight", "2" }, new[] { "txtName", "D" } })
            {
                Find<Control>(library, box[0]).Text = box[1];
                Handle(library, "txtname_KeyUp", new KeyEventArgs(Keys.A));
            }
            // Entity 182 is the opening outline, marked on row 0 before the entry is added to the
            // library.
            Pick("SELECT 182");
            ClickCell(library, "dgvOpeningMarking", 0, "clMark");
            Handle(library, "btnAddLibrary_Click", EventArgs.Empty);
            library.Close();
        }

        private DataRow Mark(DrawingObjectType type, string face)
        {
            // Returns the one mark of the type with the given face; Single fails the test if there
            // are none or several.
            return Marks(type).Single(r => (string)r["ObjectFace"] == face);
        }

        [Fact]
        public void RoomIsMarkedAndListedOnItsFloor()
        {
            frmMarkRoomSize form = MarkKitchen();
            DataRow area = Mark(DrawingObjectType.IsRoomLink, "Area");
            // The area mark records the key RM_Kitchen, the floor GROUND FLOOR, the building
            // Building 1, the type KITCHEN and - in ObjValue2 to ObjValue6.
            Assert.Equal(new object[] { "RM_Kitchen", "GROUND FLOOR", "Building 1", "KITCHEN", "-" },
                new[] { area["ObjValue2"], area["ObjValue3"], area["ObjValue4"], area["ObjValue5"], area["ObjValue6"] });
            // The only other face is Width, which comes from the line picked for row 2.
            Assert.Equal("Width", Marks(DrawingObjectType.IsRoomLink).Single(r => (string)r["ObjectFace"] != "Area")["ObjectFace"]);
            // The form's list holds exactly one room, the one just added.
            Assert.Equal("RM_Kitchen", Find<DataGridView>(form, "dgvRoomSizeLibrary").Rows.Cast<DataGridViewRow>().Single().Cells["clRoomkey"].Value);
        }

        [Fact]
        public void RoomIsPlacedFromTheLibraryAndListedOnItsFloor()
        {
            AddRoomToLibrary();

            frmMarkRoomSize form = Open<frmMarkRoomSize>(DrawingObjectType._RoomSize, "clMark");
            // btnSelectFromLibrary opens the room library; the point 5,16 queued next is where the
            // BEDROOM entry is placed.
            Handle(form, "btnSelectFromLibrary_Click", EventArgs.Empty);
            frmLibraryRoomSize library = Application.OpenForms.OfType<frmLibraryRoomSize>().Last();
            Pick("POINT 5,16");
            Handle(library, "btnSelect_Click", EventArgs.Empty);
            // Activated is raised directly after the library's select, and the room list is
            // asserted only after that.
            Handle(form, "frmMarkRoomSize_Activated", EventArgs.Empty);

            DataRow area = Mark(DrawingObjectType.IsRoomLink, "Area");
            // Library rooms are keyed RL_ followed by the entry's name, here RL_BEDROOM, while
            // rooms marked in place are keyed RM_.
            Assert.Equal(new object[] { "RL_BEDROOM", "GROUND FLOOR", "Building 1" }, new[] { area["ObjValue2"], area["ObjValue3"], area["ObjValue4"] });
            Assert.Equal("RL_BEDROOM", Find<DataGridView>(form, "dgvRoomSizeLibrary").Rows.Cast<DataGridViewRow>().Single().Cells["clRoomkey"].Value);
        }

        [Fact]
        public void OpeningIsLinkedToTheRoomWithItsNumber()
        {
            AddDoorToLibrary();
            MarkKitchen(2);
            DataRow door = Mark(DrawingObjectType.IsRoomLinkOpening, "Area");
            // The opening link records the opening D12 in ObjValue2, the room key RM_Kitchen in
            // ObjValue6 and the count 2 in ObjValue10.
            Assert.Equal(new object[] { "D12", "RM_Kitchen", "2" }, new[] { door["ObjValue2"], door["ObjValue6"], door["ObjValue10"] });
        }

        [Fact]
        public void ScheduleOfOpeningsCountsTheOpeningsOfTheRooms()
        {
            AddDoorToLibrary();
            MarkKitchen(2).Close();
            frmScheduleofOpenings schedule = Open<frmScheduleofOpenings>(DrawingObjectType._Opening_Details, "clView");
            DataGridViewRow row = Find<DataGridView>(schedule, "dgvScheduleofOpenings").Rows.Cast<DataGridViewRow>().Single();
            // The example project is prepared CAD-neutral: openings are named by their code.
            Assert.Equal(new object[] { "D12", "0.40", 2 }, new[] { row.Cells[1].Value, row.Cells[2].Value, row.Cells[3].Value });
        }

        /// <summary>Removing a room from the list removes its own opening links, not those of the floor's other rooms.</summary>
        [Fact]
        public void RemovingARoomKeepsTheOpeningLinksOfTheOtherRooms()
        {
            AddDoorToLibrary();
            MarkKitchen(2).Close();
            // A second room, Store (outline 1C), with one door on the same floor.
            frmMarkRoomSize form = Open<frmMarkRoomSize>(DrawingObjectType._RoomSize, "clMark");
            Find<ComboBox>(form, "cboRoomType").SelectedValue = "KITCHEN";
            Find<TextBox>(form, "txtRoomName").Text = "Store";
            Handle(form, "txtname_KeyUp", new KeyEventArgs(Keys.S));
            Pick("SELECT 1C");
            // The store marks only its area, 1C on row 0, with no width line.
            ClickCell(form, "dgvRoomSizeMarking", 0, "clMark");
            Find<ComboBox>(form, "cboOpeningName").SelectedValue = "D12";
            Find<TextBox>(form, "txtNumberofOpenings").Text = "1";
            Handle(form, "btnOpeningAdd_Click", EventArgs.Empty);
            Handle(form, "btnAdd_Click", EventArgs.Empty);
            // There is one link per room: the kitchen with count 2 and the store with count 1.
            Assert.Equal(2, Marks(DrawingObjectType.IsRoomLinkOpening).Length);

            DataGridView list = Find<DataGridView>(form, "dgvRoomSizeLibrary");
            // The kitchen's row index is looked up by its key rather than assumed to be 0.
            int kitchen = list.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["clRoomkey"].Value == "RM_Kitchen").Index;
            // Remove: the user confirms and selects the kitchen's highlighted area.
            Answer = "Yes";
            // The handle is read from the kitchen's Area mark rather than given as a fixed entity
            // id.
            Pick("SELECT " + Marks(DrawingObjectType.IsRoomLink).Single(r => (string)r["ObjValue2"] == "RM_Kitchen" && (string)r["ObjectFace"] == "Area")["ObjHandle"]);
            // The cell click is raised with the index of the remove column and the kitchen's row
            // index.
            Handle(form, "dgvRoomSizeLibrary_CellClick", new DataGridViewCellEventArgs(list.Columns["clRemoveRoomLibrary"].Index, kitchen));
            DataRow door = Marks(DrawingObjectType.IsRoomLinkOpening).Single();
            // Only the store's link is left, still with its count of 1.
            Assert.Equal(new object[] { "RM_Store", "1" }, new[] { door["ObjValue6"], door["ObjValue10"] });
        }

        [Fact]
        public void RoomIsNotAddedWithoutItsArea()
        {
            frmMarkRoomSize form = Open<frmMarkRoomSize>(DrawingObjectType._RoomSize, "clMark");
            Find<TextBox>(form, "txtRoomName").Text = "Store";
            Handle(form, "btnAdd_Click", EventArgs.Empty);
            // With a name but no area marked, Add ends on this message and lists nothing.
            Assert.Equal("Mark the Room Area", Messages.Last());
            Assert.Empty(Find<DataGridView>(form, "dgvRoomSizeLibrary").Rows);
        }

        [Fact]
        public void RoomViewShowsTheMeasuredAreaAndWidth()
        {
            MarkKitchen().Close();
            frmViewRoomSize view = Open<frmViewRoomSize>(DrawingObjectType._RoomSize, "clView");
            DataGridViewRow row = Find<DataGridView>(view, "dgvRoomSize").Rows.Cast<DataGridViewRow>().Single();
            // The kitchen's 7 x 8 area gives 56.00 in cell 4 and its width line gives 7.00 in cell
            // 5; cell 3 is the integer 1, not a string.
            Assert.Equal(new object[] { "GROUND FLOOR", "RM_Kitchen", 1, "56.00", "7.00" },
                new[] { row.Cells[0].Value, row.Cells[2].Value, row.Cells[3].Value, row.Cells[4].Value, row.Cells[5].Value });
        }

        [Fact]
        public void LoftIsRefusedUntilRoomsAreMarked()
        {
            Open<Form>(DrawingObjectType._Loft, "clMark");
            // With no room marked, the loft form is refused and no visible frmMarkLoft remains.
            Assert.Equal("Mark Room Size before marking Loft", Messages.Last());
            Assert.Empty(Application.OpenForms.OfType<frmMarkLoft>().Where(f => f.Visible));
        }

        [Fact]
        public void LoftIsMarkedOverTheRoomAndItsHeightsViewed()
        {
            MarkKitchen().Close();
            Menu("mnuLoftLibrary");
            frmLibraryLoft library = Application.OpenForms.OfType<frmLibraryLoft>().Last();
            Find<Control>(library, "txtName").Text = "L1";
            Handle(library, "txtname_KeyUp", new KeyEventArgs(Keys.A));
            // Four entities are queued for the four rows of dgvLoftLevel, taken in row order: 186,
            // 187, 185, 188.
            Pick("SELECT 186", "SELECT 187", "SELECT 185", "SELECT 188");
            for (int level = 0; level < 4; level++)
            {
                ClickCell(library, "dgvLoftLevel", level, "clMark");
            }
            Handle(library, "btnAdd_Click", EventArgs.Empty);
            library.Close();

            frmMarkLoft form = Open<frmMarkLoft>(DrawingObjectType._Loft, "clMark");
            Find<ComboBox>(form, "cboLoftSection").SelectedValue = "L1";
            Find<TextBox>(form, "txtNoofLoft").Text = "1";
            // Section L1 and a loft count of 1 are set, and Validated is raised directly, before
            // row 0 is clicked.
            Handle(form, "txtNoofLoft_Validated", EventArgs.Empty);
            // Entity 240, picked for row 0, is the loft area over the kitchen.
            Pick("SELECT 240");
            ClickCell(form, "dgvLoft", 0, "clMark");
            DataRow area = Mark(DrawingObjectType.Loft, "Loft Area");
            // The loft mark records section L1 in ObjectDir, Loft 1, the room type KITCHEN, and
            // RM_Kitchen~1 in ObjValue6.
            Assert.Equal(new object[] { "L1", "Loft 1", "KITCHEN", "RM_Kitchen~1" }, new[] { area["ObjectDir"], area["ObjValue2"], area["ObjValue5"], area["ObjValue6"] });
            Assert.Equal("Unmark", Find<DataGridView>(form, "dgvLoft").Rows[0].Cells["clMark"].Value);
            form.Close();

            frmViewLoft view = Open<frmViewLoft>(DrawingObjectType._Loft, "clView");
            DataGridViewRow row = Find<DataGridView>(view, "dgvLoft").Rows.Cast<DataGridViewRow>().Single();
            // The view row shows the room RM_Kitchen~1 and the values 14.00, 0.65 and 2.20 in
            // cells 5 to 7.
            Assert.Equal(new object[] { "RM_Kitchen~1", "14.00", "0.65", "2.20" }, new[] { row.Cells[3].Value, row.Cells[5].Value, row.Cells[6].Value, row.Cells[7].Value });
        }

        [Fact]
        public void CupboardIsMarkedInTheRoomAndItsAreaViewed()
        {
            MarkKitchen().Close();
            frmMarkCupboard form = Open<frmMarkCupboard>(DrawingObjectType._Cupboard, "clMark");
            Find<TextBox>(form, "txtNoofCupboard").Text = "1";
            // A count of 1 and its Validated handler come before entity 241 is picked for row 0.
            Handle(form, "txtNoofCupboard_Validated", EventArgs.Empty);
            Pick("SELECT 241");
            ClickCell(form, "dgvCupboard", 0, "clMark");
            DataRow area = Mark(DrawingObjectType.cupboard, "Cupboard Area");
            // The cupboard mark records Cupboard 1, the room type KITCHEN and RM_Kitchen~1 in
            // ObjValue2, ObjValue5 and ObjValue6.
            Assert.Equal(new object[] { "Cupboard 1", "KITCHEN", "RM_Kitchen~1" }, new[] { area["ObjValue2"], area["ObjValue5"], area["ObjValue6"] });
            form.Close();
            // Highlight reopens the form on the marked room.
            form = Open<frmMarkCupboard>(DrawingObjectType._Cupboard, "clHighlight");
            Assert.Equal("Unmark", Find<DataGridView>(form, "dgvCupboard").Rows[0].Cells["clMark"].Value);
            form.Close();

            frmViewCupboard view = Open<frmViewCupboard>(DrawingObjectType._Cupboard, "clView");
            DataGridViewRow row = Find<DataGridView>(view, "dgvCupboard").Rows.Cast<DataGridViewRow>().Single();
            // Cell 6 reads 1.20 for the cupboard's area.
            Assert.Equal(new object[] { "RM_Kitchen~1", "Cupboard 1", "1.20" }, new[] { row.Cells[3].Value, row.Cells[4].Value, row.Cells[6].Value });
        }

        [Fact]
        public void PorchIsMarkedAndItsAreaViewed()
        {
            frmMarkPorch form = Open<frmMarkPorch>(DrawingObjectType._Porch, "clMark");
            Find<TextBox>(form, "txtNumberofPorch").Text = "1";
            // The count of 1 goes through Validated; location and type are then set by Text before
            // entity 181 is picked for the clAreaMark cell.
            Handle(form, "txtNumberofPorch_Validated", EventArgs.Empty);
            Find<ComboBox>(form, "cboLocation").Text = "Front";
            Find<ComboBox>(form, "cboTypeofPorch").Text = "Cantilever Porch";
            Pick("SELECT 181");
            ClickCell(form, "dgvArea", 0, "clAreaMark");
            DataRow area = Mark(DrawingObjectType.PORCH, "Area");
            // The porch mark records Front in ObjectDir, then Porch 1, Building 1 and Cantilever
            // Porch.
            Assert.Equal(new object[] { "Front", "Porch 1", "Building 1", "Cantilever Porch" },
                new[] { area["ObjectDir"], area["ObjValue2"], area["ObjValue4"], area["ObjValue5"] });
            form.Close();

            frmViewPorch view = Open<frmViewPorch>(DrawingObjectType._Porch, "clView");
            DataGridViewRow row = Find<DataGridView>(view, "dgvPorch").Rows.Cast<DataGridViewRow>().Single();
            // Cell 4 reads 30.00 for the porch's area.
            Assert.Equal(new object[] { "Porch 1", "Front", "30.00" }, new[] { row.Cells[1].Value, row.Cells[2].Value, row.Cells[4].Value });
        }

        [Fact]
        public void TravelDistanceIsMarkedAndItsLengthViewed()
        {
            frmMarkTravelDistance form = Open<frmMarkTravelDistance>(DrawingObjectType._Travel_Distance, "clMark");
            Pick("SELECT 183");
            ClickCell(form, "dgvTravelDistanceMarking", 0, "clMark");
            DataRow line = Mark(DrawingObjectType.TravelDistanceLine, "Travel Distance");
            // Entity 183 is stored with face Travel Distance on GROUND FLOOR of Building 1.
            Assert.Equal(new object[] { "GROUND FLOOR", "Building 1" }, new[] { line["ObjValue3"], line["ObjValue4"] });
            form.Close();

            frmViewTravelDistance view = Open<frmViewTravelDistance>(DrawingObjectType._Travel_Distance, "clView");
            DataGridViewRow row = Find<DataGridView>(view, "dgvTravelDistance").Rows.Cast<DataGridViewRow>().Single();
            // The line is listed as Travel Distance 1, with 14.00 in cell 3.
            Assert.Equal(new object[] { "GROUND FLOOR", "Travel Distance 1", "14.00" }, new[] { row.Cells[1].Value, row.Cells[2].Value, row.Cells[3].Value });
        }

        [Fact]
        public void PhysicallyChallengedAccessPathSideIsMarked()
        {
            frmMarkPhysicallyChallenged form = Open<frmMarkPhysicallyChallenged>(DrawingObjectType._Physically_Challenged, "clMark");
            Find<TextBox>(form, "txtNoOfAccess").Text = "1";
            Handle(form, "txtNoOfAccess_Validated", EventArgs.Empty);
            Pick("SELECT 184");
            ClickCell(form, "dgvAccesspath", 0, "claccess_mark");
            // Entity 184, marked through claccess_mark, is stored as an Inner Side mark of type
            // Lift.
            DataRow side = Mark(DrawingObjectType.Lift, "Inner Side");
            // ObjValue3 holds ACCESS PATH next to the access name and the building.
            Assert.Equal(new object[] { "Access Path 1", "ACCESS PATH", "Building 1" }, new[] { side["ObjValue2"], side["ObjValue3"], side["ObjValue4"] });
            Assert.Equal("Unmark", Find<DataGridView>(form, "dgvAccesspath").Rows[0].Cells["claccess_mark"].Value);
        }

        /// <summary>
        /// Marks the built-up area (the building outline 18, 506.88 m2) of a two-level unit "Flat A" on its ground floor and adds the unit;
        /// with room, the library BEDROOM (see AddRoomToLibrary) is placed in it at 5,16 first.
        /// </summary>
        private frmMarkPremises MarkFlatBuiltupArea(bool room = false)
        {
            frmMarkPremises form = Open<frmMarkPremises>(DrawingObjectType._Premises, "clMark");
            // The multi-level checkbox handler is raised first; marks made this way carry TRUE in
            // ObjectDir, while the single-level test finds FALSE.
            Handle(form, "chkMultiLevelUnit_Click", EventArgs.Empty);
            Find<TextBox>(form, "txtUnitName").Text = "Flat A";
            Handle(form, "txtUnitName_KeyUp", new KeyEventArgs(Keys.A));
            Find<ComboBox>(form, "cboFloorStart").Text = "GROUND FLOOR";
            Find<ComboBox>(form, "cboFloorEnd").Text = "FLOOR 1";
            // The start and end floors appear in ObjValue10 as GROUND FLOOR~FLOOR 1, joined with
            // ~; cboLevel names the floor the area is marked on.
            Find<ComboBox>(form, "cboLevel").Text = "GROUND FLOOR";
            Pick("SELECT 18");
            ClickCell(form, "dgvPremises", 0, "clMark");
            if (room)
            {
                // The room is placed at 5,16 while the unit is still open, so it is added together
                // with the unit.
                Pick("POINT 5,16");
                Handle(form, "btnAddRoom_Click", EventArgs.Empty);
            }
            Handle(form, "btnAdd_Click", EventArgs.Empty);
            return form;
        }

        [Fact]
        public void PremisesBuiltupAreaIsMarkedOnItsLevel()
        {
            frmMarkPremises form = MarkFlatBuiltupArea();
            DataRow area = Mark(DrawingObjectType.PMBuildingElement, "Builtup Area");
            // ObjectDir TRUE, the unit name with no prefix, the marked floor, the building and the
            // floor range are checked together.
            Assert.Equal(new object[] { "TRUE", "Flat A", "GROUND FLOOR", "Building 1", "GROUND FLOOR~FLOOR 1" },
                new[] { area["ObjectDir"], area["ObjValue2"], area["ObjValue3"], area["ObjValue4"], area["ObjValue10"] });
            Assert.Equal("Flat A", Find<DataGridView>(form, "dgvPremisesShow").Rows.Cast<DataGridViewRow>().Single().Cells["clkeyname"].Value);
        }

        [Fact]
        public void PremisesViewShowsTheBuiltupArea()
        {
            MarkFlatBuiltupArea().Close();
            frmViewPremises view = Open<frmViewPremises>(DrawingObjectType._Premises, "clView");
            DataGridViewRow row = Find<DataGridView>(view, "dgvPremises").Rows.Cast<DataGridViewRow>().Single();
            // The unit row shows the floor, Flat A, and 506.88 in cell 4, the area of outline 18.
            Assert.Equal(new object[] { "GROUND FLOOR", "Flat A", "506.88" }, new[] { row.Cells[0].Value, row.Cells[1].Value, row.Cells[4].Value });
        }

        [Fact]
        public void SingleLevelPremisesIsMarkedInTheLibraryAndViewed()
        {
            frmMarkPremises form = MarkShopOnTheGroundFloor();
            // The helper leaves Add to the caller, so it is clicked here.
            Handle(form, "btnAdd_Click", EventArgs.Empty);
            DataRow area = Mark(DrawingObjectType.PMBuildingElement, "Builtup Area");
            // A single-level unit is keyed PM_Shop B with ObjectDir FALSE, while the multi-level
            // unit keeps the bare name Flat A.
            Assert.Equal(new object[] { "FALSE", "PM_Shop B", "GROUND FLOOR" }, new[] { area["ObjectDir"], area["ObjValue2"], area["ObjValue3"] });
            form.Close();

            frmViewPremises view = Open<frmViewPremises>(DrawingObjectType._Premises, "clView");
            DataGridViewRow row = Find<DataGridView>(view, "dgvPremises").Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal(new object[] { "GROUND FLOOR", "PM_Shop B", "506.88" }, new[] { row.Cells[0].Value, row.Cells[1].Value, row.Cells[4].Value });
        }

        /// <summary>Adds a room to the room library: by default BEDROOM (outline 1A, 100 m2).</summary>
        private void AddRoomToLibrary(string name = "BEDROOM", string outline = "1A")
        {
            Menu("mnuRoomLibrary");
            frmLibraryRoomSize library = Application.OpenForms.OfType<frmLibraryRoomSize>().Last();
            Find<TextBox>(library, "txtRoomName").Text = name;
            Handle(library, "txtname_KeyUp", new KeyEventArgs(Keys.A));
            Pick("SELECT " + outline);
            // Only the area row 0 is marked; the entry is later keyed RL_ followed by the name.
            ClickCell(library, "dgvRoomSizeMarking", 0, "clMark");
            Handle(library, "btnAddLibrary_Click", EventArgs.Empty);
            library.Close();
        }

        /// <summary>Double-clicks the unit in the premises view and returns its only room row.</summary>
        private DataGridViewRow ViewedRoom()
        {
            frmViewPremises view = Open<frmViewPremises>(DrawingObjectType._Premises, "clView");
            // Double-clicking column 1 of row 0 fills dgvRoomDetails for that unit; Single fails
            // if it holds anything other than one room.
            Handle(view, "dgvPremises_CellDoubleClick", new DataGridViewCellEventArgs(1, 0));
            return Find<DataGridView>(view, "dgvRoomDetails").Rows.Cast<DataGridViewRow>().Single();
        }

        [Fact]
        public void RoomPlacedInASingleLevelPremisesIsShownInTheView()
        {
            AddRoomToLibrary();
            frmMarkPremises form = MarkShopOnTheGroundFloor();
            Pick("POINT 5,16");
            // With no room chosen in cboRoomName, the one library room BEDROOM is placed at 5,16
            // inside outline 18, and then Add is clicked.
            Handle(form, "btnAddRoom_Click", EventArgs.Empty);
            Handle(form, "btnAdd_Click", EventArgs.Empty);
            form.Close();

            DataGridViewRow row = ViewedRoom();
            // The room row shows GROUND FLOOR, RL_BEDROOM and its 100.00 area in cell 4.
            Assert.Equal(new object[] { "GROUND FLOOR", "RL_BEDROOM", "100.00" }, new[] { row.Cells[0].Value, row.Cells[2].Value, row.Cells[4].Value });
        }

        [Fact]
        public void RoomPlacedOutsideItsPremisesIsRefused()
        {
            AddRoomToLibrary();
            frmMarkPremises form = MarkShopOnTheGroundFloor();
            Messages.Clear();
            Pick("POINT 40,40");
            // Point 40,40 lies outside outline 18, so the placement is refused with one message
            // and no PMRoom mark is written.
            Handle(form, "btnAddRoom_Click", EventArgs.Empty);
            Assert.Equal(new[] { "Room must be marked inside the Premises" }, Messages);
            Assert.Empty(Marks(DrawingObjectType.PMRoom));
        }

        /// <summary>Marks the single-level premises "Shop B" on the ground floor (entity 18).</summary>
        private frmMarkPremises MarkShopOnTheGroundFloor()
        {
            frmMarkPremises form = Open<frmMarkPremises>(DrawingObjectType._Premises, "clMark");
            Find<TextBox>(form, "txtUnitName").Text = "Shop B";
            Handle(form, "txtUnitName_KeyUp", new KeyEventArgs(Keys.A));
            Find<ComboBox>(form, "cboFloorName").Text = "GROUND FLOOR";
            Pick("SELECT 18");
            // Only the unit name, the floor and the row 0 pick are set; Add is left to the caller
            // so that rooms can be placed first.
            ClickCell(form, "dgvPremises", 0, "clMark");
            return form;
        }

        [Fact]
        public void RoomPlacedInAMultiLevelPremisesIsShownInTheView()
        {
            AddRoomToLibrary();
            MarkFlatBuiltupArea(room: true).Close();

            DataGridViewRow row = ViewedRoom();
            Assert.Equal(new object[] { "GROUND FLOOR", "RL_BEDROOM", "100.00" }, new[] { row.Cells[0].Value, row.Cells[2].Value, row.Cells[4].Value });
        }

        /// <summary>A listed multi-level unit opened with Edit and saved again keeps its room in the drawing.</summary>
        [Fact]
        public void MultiLevelPremisesEditedWithTheEditButtonKeepsItsRoom()
        {
            AddRoomToLibrary();
            frmMarkPremises form = MarkFlatBuiltupArea(room: true);
            // Edit and Add are raised in turn on the unit already listed; the view must still show
            // its room afterwards.
            Handle(form, "btnEdit_Click", EventArgs.Empty);
            Handle(form, "btnAdd_Click", EventArgs.Empty);
            form.Close();

            DataGridViewRow row = ViewedRoom();
            Assert.Equal(new object[] { "GROUND FLOOR", "RL_BEDROOM", "100.00" }, new[] { row.Cells[0].Value, row.Cells[2].Value, row.Cells[4].Value });
        }

        /// <summary>A library premises with a room, placed at a picked point from the premises marking form.</summary>
        [Fact]
        public void PremisesPlacedFromTheLibraryIsListedAndViewedWithItsRoom()
        {
            Menu("mnuRoomLibrary");
            frmLibraryRoomSize rooms = Application.OpenForms.OfType<frmLibraryRoomSize>().Last();
            Find<TextBox>(rooms, "txtRoomName").Text = "BEDROOM";
            Handle(rooms, "txtname_KeyUp", new KeyEventArgs(Keys.A));
            // BEDROOM: area 1A (100 m2) and width 12 (30 m).
            Pick("SELECT 1A", "SELECT 12");
            ClickCell(rooms, "dgvRoomSizeMarking", 0, "clMark");
            // Rows 0 and 2 take the two queued selections, the area and the width, in that order.
            ClickCell(rooms, "dgvRoomSizeMarking", 2, "clMark");
            Handle(rooms, "btnAddLibrary_Click", EventArgs.Empty);
            rooms.Close();
            Menu("mnuPremisesLibrary");
            frmLibraryPremises library = Application.OpenForms.OfType<frmLibraryPremises>().Last();
            Find<TextBox>(library, "txtName").Text = "Flat A";
            Handle(library, "txtname_KeyUp", new KeyEventArgs(Keys.A));
            // The row 0 click takes entity 18, and POINT 5,6 stays queued for the add-room step
            // that follows.
            Pick("SELECT 18", "POINT 5,6");
            ClickCell(library, "dgvPremises", 0, "clMark");
            // Add room takes the room from the room library and lists it.
            Handle(library, "btnAddRoom_Click", EventArgs.Empty);
            Assert.Equal("BEDROOM", Find<DataGridView>(library, "dgvRoomDetails").Rows.Cast<DataGridViewRow>().Single().Cells["clRoomName"].Value);
            Handle(library, "btnAdd_Click", EventArgs.Empty);
            library.Close();

            frmMarkPremises form = Open<frmMarkPremises>(DrawingObjectType._Premises, "clMark");
            Find<TextBox>(form, "txtUnitName").Text = "Shop B";
            Handle(form, "txtUnitName_KeyUp", new KeyEventArgs(Keys.A));
            Find<ComboBox>(form, "cboFloorName").Text = "GROUND FLOOR";
            Handle(form, "btnLibrary_Click", EventArgs.Empty);
            library = Application.OpenForms.OfType<frmLibraryPremises>().Last();
            // The library is reopened from the form; 10,10 is where the library unit is placed,
            // and Activated is raised directly before the list is checked.
            Pick("POINT 10,10");
            Handle(library, "btnSelectPremises_Click", EventArgs.Empty);
            Handle(form, "frmMarkPremises_Activated", EventArgs.Empty);

            // The placed unit is listed under the name typed on the form, Shop B, not under the
            // library's Flat A.
            Assert.Equal("Shop B", Find<DataGridView>(form, "dgvPremisesShow").Rows.Cast<DataGridViewRow>().Single().Cells["clkeyname"].Value);
            form.Close();
            DataGridViewRow row = ViewedRoom();
            // The room keeps the 100.00 area and the 30.00 width of its library entry.
            Assert.Equal(new object[] { "GROUND FLOOR", "RL_BEDROOM", "100.00", "30.00" }, new[] { row.Cells[0].Value, row.Cells[2].Value, row.Cells[4].Value, row.Cells[5].Value });
        }

        /// <summary>A unit's carpet area of two outlines: the view takes away the measurement it drew on each.</summary>
        [Fact]
        public void PremisesViewLeavesNoMeasurementOfItsCarpetAreas()
        {
            frmMarkPremises form = MarkShopOnTheGroundFloor();
            // A single selection of two entities, 19 and 1A, is marked on row 1.
            Pick("SELECT 19 1A");
            ClickCell(form, "dgvPremises", 1, "clMark");
            Handle(form, "btnAdd_Click", EventArgs.Empty);
            form.Close();
            frmViewPremises view = Open<frmViewPremises>(DrawingObjectType._Premises, "clView");
            // Cell 5 reads 200.00 for the two outlines together.
            Assert.Equal("200.00", Find<DataGridView>(view, "dgvPremises").Rows[0].Cells[5].Value);
            Cad.Save();
            // After the view has run, the saved drawing text must not contain
            // CADStandIn.VerifyLayer between | separators.
            Assert.DoesNotContain("|" + CADStandIn.VerifyLayer + "|", File.ReadAllText(Path.Combine(Folder, "Plan.dwg")));
        }

        /// <summary>Two rooms of different names in a unit: each row counts that room only.</summary>
        [Fact]
        public void PremisesViewCountsEachOfItsRooms()
        {
            AddRoomToLibrary();
            AddRoomToLibrary("STORE", "1C");
            frmMarkPremises form = MarkShopOnTheGroundFloor();
            // Each room is chosen by its library key before its point is queued and placed:
            // RL_BEDROOM at 5,16 and RL_STORE at 16,20.
            foreach (string[] room in new[] { new[] { "RL_BEDROOM", "POINT 5,16" }, new[] { "RL_STORE", "POINT 16,20" } })
            {
                Find<ComboBox>(form, "cboRoomName").SelectedValue = room[0];
                Pick(room[1]);
                Handle(form, "btnAddRoom_Click", EventArgs.Empty);
            }
            Handle(form, "btnAdd_Click", EventArgs.Empty);
            form.Close();

            frmViewPremises view = Open<frmViewPremises>(DrawingObjectType._Premises, "clView");
            Handle(view, "dgvPremises_CellDoubleClick", new DataGridViewCellEventArgs(1, 0));
            // Cell 3 is the integer 1 in each row, counting only that row's room.
            Assert.Equal(new object[] { 1, 1 }, Find<DataGridView>(view, "dgvRoomDetails").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value));
        }

        /// <summary>Adds a second building, on stilts (no ground floor), whose display name is "All".</summary>
        private void AddStiltBuildingNamedAll()
        {
            BasicProjectDetails details = new BasicProjectDetails();
            DataSet ds = details.GetDataSet(Path.Combine(Folder, details.FileName));
            // Adds Building 2, whose display name is All, to the project details file.
            ds.Tables[details.ProDetTabName].Rows.Add("Building 2", "All");
            details.SaveDataSet(ds, Path.Combine(Folder, details.FileName));
            FloorDetails floors = new FloorDetails();
            ds = floors.GetDataSet(Path.Combine(Folder, floors.FileName));
            ds.Tables[floors.FloorDetailsTableName].Rows.Add("Building 2", "STILT", "STILT", 0, 0, 0, 0, 0);
            // Building 2 gets only STILT and FLOOR 1 rows, so it has no GROUND FLOOR.
            ds.Tables[floors.FloorDetailsTableName].Rows.Add("Building 2", "FLOOR 1", "FLOOR 1", 0, 1, 0, 0, 0);
            floors.SaveDataSet(ds, Path.Combine(Folder, floors.FileName));
        }

        [Fact]
        public void PremisesViewOfTheAllBuildingListsUnitsOnFloorsItLacks()
        {
            AddStiltBuildingNamedAll();
            Handle(MarkShopOnTheGroundFloor(), "btnAdd_Click", EventArgs.Empty);
            frmViewPremises view = Open<frmViewPremises>(DrawingObjectType._Premises, "clView");
            // Index 1 chooses the All building; DoEvents lets the queued window messages run
            // before the grid is read.
            Find<ComboBox>(view, "cboBuilding").SelectedIndex = 1;
            Application.DoEvents();
            // Shop B is still listed on GROUND FLOOR, a floor that Building 2 does not have.
            Assert.Equal("GROUND FLOOR", Find<DataGridView>(view, "dgvPremises").Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);
        }

        [Fact]
        public void PremisesViewOffersTheCategoriesAgainAfterTheAllBuilding()
        {
            AddStiltBuildingNamedAll();
            frmViewPremises view = Open<frmViewPremises>(DrawingObjectType._Premises, "clView");
            ComboBox building = Find<ComboBox>(view, "cboBuilding"), category = Find<ComboBox>(view, "cboCategory");
            // Switching to All and then back to index 0, each step followed by DoEvents, must
            // leave the category box enabled with its three entries.
            building.SelectedIndex = 1;
            Application.DoEvents();
            building.SelectedIndex = 0;
            Application.DoEvents();
            Assert.True(category.Enabled);
            Assert.Equal(new object[] { "All", "Premises", "Common Area/Services" }, category.Items.Cast<object>());
        }

        [Fact]
        public void FireSafetyEquipmentBlockIsMarkedUnderItsItem()
        {
            Menu("mnuFireSafetyEquipments");
            frmMarkFireSafetyEquipments form = Application.OpenForms.OfType<frmMarkFireSafetyEquipments>().Last();
            // Row 0 is kept before marking so that its cells can be read after the click.
            DataGridViewRow item = form.dgvFireSafetyEquipments.Rows[0];
            // BLOCKS 189 queues a block selection rather than a single entity.
            Pick("BLOCKS 189");
            ClickCell(form, "dgvFireSafetyEquipments", 0, "clMark");
            DataRow block = Marks(DrawingObjectType.e_CMarkObject).Single();
            // The expected id is the first non-empty value of the subcategory, category and type
            // ids; with an empty subcategory id, the category id is used.
            string id = new[] { "clSubCategoryId", "clCategoryId", "clTypeId" }.Select(c => (string)item.Cells[c].Value).First(v => v != "");
            Assert.Equal(id, block["ObjectFace"]);
            Assert.Equal("EXTINGUISHER", block["BlockName"]);
            // Marking turns the item's clMark cell into Unmark.
            Assert.Equal("Unmark", item.Cells["clMark"].Value);
        }
    }
}
