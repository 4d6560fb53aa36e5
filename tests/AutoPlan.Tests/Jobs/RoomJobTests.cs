using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using Xunit;

namespace AutoPlan.Tests.Jobs
{
    public class RoomJobTests : JobTest
    {
        public RoomJobTests()
        {
            // The drawing bound is the first mark of every project: it starts the marking file.
            frmMarkDrawingBound form = Open<frmMarkDrawingBound>(DrawingObjectType._Drawing_Boundary, "clMark");
            Pick("SELECT 10");
            ClickCell(form, "dgvDrawingBound", 0, "clMark");
            form.Close();
        }

        /// <summary>Marks a kitchen (area 7 x 8, width line 7) on the ground floor and adds it.</summary>
        private frmMarkRoomSize MarkKitchen()
        {
            frmMarkRoomSize form = Open<frmMarkRoomSize>(DrawingObjectType._RoomSize, "clMark");
            Find<ComboBox>(form, "cboRoomType").SelectedValue = "KITCHEN";
            Find<TextBox>(form, "txtRoomName").Text = "Kitchen";
            Handle(form, "txtname_KeyUp", new KeyEventArgs(Keys.N));
            Pick("SELECT 1B", "SELECT 180");
            ClickCell(form, "dgvRoomSizeMarking", 0, "clMark");
            ClickCell(form, "dgvRoomSizeMarking", 2, "clMark");
            Handle(form, "btnAdd_Click", EventArgs.Empty);
            return form;
        }

        private DataRow Mark(DrawingObjectType type, string face)
        {
            return Marks(type).Single(r => (string)r["ObjectFace"] == face);
        }

        [Fact]
        public void RoomIsMarkedAndListedOnItsFloor()
        {
            frmMarkRoomSize form = MarkKitchen();
            DataRow area = Mark(DrawingObjectType.IsRoomLink, "Area");
            Assert.Equal(new object[] { "RM_Kitchen", "GROUND FLOOR", "Building 1", "KITCHEN", "-" },
                new[] { area["ObjValue2"], area["ObjValue3"], area["ObjValue4"], area["ObjValue5"], area["ObjValue6"] });
            Assert.Equal("Width", Marks(DrawingObjectType.IsRoomLink).Single(r => (string)r["ObjectFace"] != "Area")["ObjectFace"]);
            Assert.Equal("RM_Kitchen", Find<DataGridView>(form, "dgvRoomSizeLibrary").Rows.Cast<DataGridViewRow>().Single().Cells["clRoomkey"].Value);
        }

        [Fact]
        public void RoomIsNotAddedWithoutItsArea()
        {
            frmMarkRoomSize form = Open<frmMarkRoomSize>(DrawingObjectType._RoomSize, "clMark");
            Find<TextBox>(form, "txtRoomName").Text = "Store";
            Handle(form, "btnAdd_Click", EventArgs.Empty);
            Assert.Equal("Mark the Room Area", Messages.Last());
            Assert.Empty(Find<DataGridView>(form, "dgvRoomSizeLibrary").Rows);
        }

        [Fact]
        public void RoomViewShowsTheMeasuredAreaAndWidth()
        {
            MarkKitchen().Close();
            frmViewRoomSize view = Open<frmViewRoomSize>(DrawingObjectType._RoomSize, "clView");
            DataGridViewRow row = Find<DataGridView>(view, "dgvRoomSize").Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal(new object[] { "GROUND FLOOR", "RM_Kitchen", 1, "56.00", "7.00" },
                new[] { row.Cells[0].Value, row.Cells[2].Value, row.Cells[3].Value, row.Cells[4].Value, row.Cells[5].Value });
        }

        [Fact]
        public void LoftIsRefusedUntilRoomsAreMarked()
        {
            Open<Form>(DrawingObjectType._Loft, "clMark");
            Assert.Equal("Mark Room Size before marking Loft", Messages.Last());
            Assert.Empty(Application.OpenForms.OfType<frmMarkLoft>().Where(f => f.Visible));
        }

        [Fact]
        public void PorchIsMarkedAndItsAreaViewed()
        {
            frmMarkPorch form = Open<frmMarkPorch>(DrawingObjectType._Porch, "clMark");
            Find<TextBox>(form, "txtNumberofPorch").Text = "1";
            Handle(form, "txtNumberofPorch_Validated", EventArgs.Empty);
            Find<ComboBox>(form, "cboLocation").Text = "Front";
            Find<ComboBox>(form, "cboTypeofPorch").Text = "Cantilever Porch";
            Pick("SELECT 181");
            ClickCell(form, "dgvArea", 0, "clAreaMark");
            DataRow area = Mark(DrawingObjectType.PORCH, "Area");
            Assert.Equal(new object[] { "Front", "Porch 1", "Building 1", "Cantilever Porch" },
                new[] { area["ObjectDir"], area["ObjValue2"], area["ObjValue4"], area["ObjValue5"] });
            form.Close();

            frmViewPorch view = Open<frmViewPorch>(DrawingObjectType._Porch, "clView");
            DataGridViewRow row = Find<DataGridView>(view, "dgvPorch").Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal(new object[] { "Porch 1", "Front", "30.00" }, new[] { row.Cells[1].Value, row.Cells[2].Value, row.Cells[4].Value });
        }

        [Fact]
        public void TravelDistanceIsMarkedAndItsLengthViewed()
        {
            frmMarkTravelDistance form = Open<frmMarkTravelDistance>(DrawingObjectType._Travel_Distance, "clMark");
            Pick("SELECT 183");
            ClickCell(form, "dgvTravelDistanceMarking", 0, "clMark");
            DataRow line = Mark(DrawingObjectType.TravelDistanceLine, "Travel Distance");
            Assert.Equal(new object[] { "GROUND FLOOR", "Building 1" }, new[] { line["ObjValue3"], line["ObjValue4"] });
            form.Close();

            frmViewTravelDistance view = Open<frmViewTravelDistance>(DrawingObjectType._Travel_Distance, "clView");
            DataGridViewRow row = Find<DataGridView>(view, "dgvTravelDistance").Rows.Cast<DataGridViewRow>().Single();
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
            DataRow side = Mark(DrawingObjectType.Lift, "Inner Side");
            Assert.Equal(new object[] { "Access Path 1", "ACCESS PATH", "Building 1" }, new[] { side["ObjValue2"], side["ObjValue3"], side["ObjValue4"] });
            Assert.Equal("Unmark", Find<DataGridView>(form, "dgvAccesspath").Rows[0].Cells["claccess_mark"].Value);
        }

        [Fact]
        public void FireSafetyEquipmentBlockIsMarkedUnderItsItem()
        {
            Menu("mnuFireSafetyEquipments");
            frmMarkFireSafetyEquipments form = Application.OpenForms.OfType<frmMarkFireSafetyEquipments>().Last();
            DataGridViewRow item = form.dgvFireSafetyEquipments.Rows[0];
            Pick("BLOCKS 189");
            ClickCell(form, "dgvFireSafetyEquipments", 0, "clMark");
            DataRow block = Marks(DrawingObjectType.e_CMarkObject).Single();
            string id = new[] { "clSubCategoryId", "clCategoryId", "clTypeId" }.Select(c => (string)item.Cells[c].Value).First(v => v != "");
            Assert.Equal(id, block["ObjectFace"]);
            Assert.Equal("EXTINGUISHER", block["BlockName"]);
            Assert.Equal("Unmark", item.Cells["clMark"].Value);
        }
    }
}
