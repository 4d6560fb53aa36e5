using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using Xunit;

namespace AutoPlan.Tests.Jobs
{
    public class BuildingJobTests : JobTest
    {
        private void MarkGrossSite()
        {
            frmMarkSiteBoundary form = Open<frmMarkSiteBoundary>(DrawingObjectType._Site_Boundary, "clMark");
            Pick("SELECT 11");
            ClickCell(form, "dgvSiteBoundaryMarking", 0, "clSiteMark");
            form.Close();
        }

        [Fact]
        public void BuildingBoundaryIsMarkedForTheFloor()
        {
            MarkGrossSite();
            frmMarkBuildingBoundary form = Open<frmMarkBuildingBoundary>(DrawingObjectType._Building_Boundary, "clMark");
            Assert.Empty(Messages);
            Pick("SELECT 18");
            ClickCell(form, "dgvBuildingBoundary", 0, "clMark");
            DataGridView grid = Find<DataGridView>(form, "dgvBuildingBoundary");
            System.Console.WriteLine(string.Join("|", Messages));
            foreach (DataGridViewRow r in grid.Rows) System.Console.WriteLine(string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
            foreach (var r in Marks(DrawingObjectType.FloorBoundary)) System.Console.WriteLine(string.Join(",", r.ItemArray));
        }
    }
}
