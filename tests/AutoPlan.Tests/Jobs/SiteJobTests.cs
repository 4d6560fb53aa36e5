using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using Xunit;

namespace AutoPlan.Tests.Jobs
{
    public class SiteJobTests : JobTest
    {
        [Fact]
        public void DrawingBoundIsMarkedFromThePickAndUnmarkedOnConfirmation()
        {
            frmMarkDrawingBound form = Open<frmMarkDrawingBound>(DrawingObjectType._Drawing_Boundary, "clMark");
            Pick("SELECT 10");
            ClickCell(form, "dgvDrawingBound", 0, "clMark");
            Assert.Equal("Plan.dwg", Marks(DrawingObjectType.DrawingFile).Single()["ObjectFace"]);
            Assert.Equal("Unmark", Find<DataGridView>(form, "dgvDrawingBound").Rows[0].Cells["clMark"].Value);

            Answer = "Yes";
            ClickCell(form, "dgvDrawingBound", 0, "clMark");
            Assert.Empty(Marks(DrawingObjectType.DrawingFile));
        }
    }
}
