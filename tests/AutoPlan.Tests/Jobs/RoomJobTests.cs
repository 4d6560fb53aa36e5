using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using Xunit;

namespace AutoPlan.Tests.Jobs
{
    public class RoomJobTests : JobTest
    {
        /// <summary>Marks a room's area on the ground floor through frmMarkRoomSize and adds it.</summary>
        private frmMarkRoomSize MarkRoom(string name, string handle)
        {
            frmMarkRoomSize form = Open<frmMarkRoomSize>(DrawingObjectType._RoomSize, "clMark");
            Find<TextBox>(form, "txtRoomName").Text = name;
            Handle(form, "txtname_KeyUp", new KeyEventArgs(Keys.A));
            Pick("SELECT " + handle);
            ClickCell(form, "dgvRoomSizeMarking", 0, "clMark");
            Handle(form, "btnAdd_Click", System.EventArgs.Empty);
            return form;
        }

        [Fact]
        public void RoomAreaIsMarkedAndAddedToTheFloor()
        {
            frmMarkRoomSize form = MarkRoom("Living", "19");
            Assert.Equal("", string.Join("|", Messages) + System.IO.File.ReadAllText(System.IO.Directory.GetFiles(Folder).First(f => f.Contains("Object"))));
            var area = Marks(DrawingObjectType.IsRoomLink).Single(r => (string)r["ObjectFace"] == "Area");
            Assert.Equal("RM_Living", area["ObjValue2"]);
            Assert.Equal("GROUND FLOOR", area["ObjValue3"]);
            Assert.Equal("Building 1", area["ObjValue4"]);
            Assert.Equal(1, Find<DataGridView>(form, "dgvRoomSizeLibrary").Rows.Count);
        }
    }
}
