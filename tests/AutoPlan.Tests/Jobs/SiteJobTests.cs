using System.Data;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using Xunit;

namespace AutoPlan.Tests.Jobs
{
    /// <summary>The site and road marks that the site and road job tests set up through the program's forms.</summary>
    public abstract class SiteTest : JobTest
    {
        /// <summary>Marks the gross site boundary (entity 11) in an opened site boundary form.</summary>
        protected frmMarkSiteBoundary MarkGrossSite()
        {
            frmMarkSiteBoundary form = Open<frmMarkSiteBoundary>(DrawingObjectType._Site_Boundary, "clMark");
            Pick("SELECT 11");
            ClickCell(form, "dgvSiteBoundaryMarking", 0, "clSiteMark");
            return form;
        }

        /// <summary>Chooses a side's neighbouring type and details in the sides grid, then marks the side on the picked line.</summary>
        protected void MarkSide(frmMarkSiteBoundary form, int side, string type, string details, string handle)
        {
            DataGridView grid = Find<DataGridView>(form, "dgvSiteMarking");
            foreach (string column in new[] { "clType", "clNeighbouringDtl" })
            {
                // The grid edits on enter; the value is set as the edit ends, as a pick in the list or typed text would.
                grid.CurrentCell = grid.Rows[side].Cells[column];
                grid.EndEdit();
                grid.CurrentCell.Value = column == "clType" ? type : details;
            }
            Pick("SELECT " + handle);
            ClickCell(form, "dgvSiteMarking", side, "clMark");
        }

        /// <summary>
        /// Enters a road in the road details form. The menu shows it modally, so it is opened the
        /// way mnuRoadDetails opens it and shown modeless.
        /// </summary>
        protected void AddRoad(string name)
        {
            frmRoadDetails form = new frmRoadDetails();
            form._Project.CadObj = Project.CadObj;
            form.Show();
            Application.DoEvents();
            DataTable roads = (DataTable)Find<DataGridView>(form, "dgvRoadDetails").DataSource;
            DataRow road = roads.NewRow();
            road["NameofRoad"] = name;
            road["RoadClassification"] = "PUBLIC";
            roads.Rows.Add(road);
            Handle(form, "btnSave_Click", System.EventArgs.Empty);
            form.Close();
        }

        /// <summary>Enters a means of access in its details form, opened as mnuMeansofAccessDetails opens it but modeless.</summary>
        protected void AddMeansOfAccess(string name)
        {
            frmMeansofAccessDetails form = new frmMeansofAccessDetails();
            form._Project.CadObj = Project.CadObj;
            form.Show();
            Application.DoEvents();
            DataTable means = (DataTable)Find<DataGridView>(form, "dgvMeansofAccessDetails").DataSource;
            DataRow row = means.NewRow();
            row["MeansofAccessName"] = name;
            means.Rows.Add(row);
            Handle(form, "btnSave_Click", System.EventArgs.Empty);
            form.Close();
        }

        /// <summary>Marks Side1 and Side2 of the first road as a proposed road.</summary>
        protected frmMarkRoad MarkRoadSides()
        {
            frmMarkRoad form = Open<frmMarkRoad>(DrawingObjectType._Road_Marking, "clMark");
            Pick("SELECT 16");
            ClickCell(form, "dgvRoadMarking", 0, "clMark");
            Pick("SELECT 17");
            ClickCell(form, "dgvRoadMarking", 1, "clMark");
            return form;
        }
    }

    public class SiteJobTests : SiteTest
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

        [Fact]
        public void GrossSiteAndItsSidesAreMarkedWithTheirNeighbours()
        {
            frmMarkSiteBoundary form = MarkGrossSite();
            MarkSide(form, 0, "PLOT", "Plot 7", "12");

            DataRow boundary = Marks(DrawingObjectType.Site).Single(r => r["ObjectDir"].ToString() == "Site Boundary");
            Assert.Equal("GROSS", boundary["ObjValue8"]);
            DataRow front = Marks(DrawingObjectType.Site).Single(r => r["ObjectDir"].ToString() == "Site");
            Assert.Equal("Front|PLOT|Plot 7|GROSS", front["ObjectFace"] + "|" + front["ObjValue5"] + "|" + front["ObjValue6"] + "|" + front["ObjValue8"]);
            Assert.Empty(Messages);
        }

        [Fact]
        public void SideIsRefusedBeforeTheSiteBoundary()
        {
            frmMarkSiteBoundary form = Open<frmMarkSiteBoundary>(DrawingObjectType._Site_Boundary, "clMark");
            MarkSide(form, 0, "PLOT", "Plot 7", "12");
            Assert.Equal(new[] { "Mark site boundary" }, Messages);
            Assert.Empty(Marks(DrawingObjectType.Site));
        }

        [Fact]
        public void SiteViewShowsNeighboursAreaAndDimensions()
        {
            frmMarkSiteBoundary form = MarkGrossSite();
            MarkSide(form, 0, "PLOT", "Plot 7", "12");
            MarkSide(form, 1, "PLOT", "Plot 8", "13");
            MarkSide(form, 2, "OPENSPACE", "Park", "14");
            MarkSide(form, 3, "OTHERS", "Canal", "15");
            form.Close();

            frmViewSiteBoundary view = Open<frmViewSiteBoundary>(DrawingObjectType._Site_Boundary, "clView");
            Assert.Empty(Messages);
            Assert.Equal(new[] { "Front:Plot 7", "Left:Plot 8", "Right:Park", "Rear:Canal" },
                Find<DataGridView>(view, "dgvSiteDetails").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ":" + r.Cells[1].Value));
            Assert.StartsWith("Gross Plot Area : 1200", Find<Label>(view, "lblPlotArea").Text);
            Assert.StartsWith("Site Width : 30", Find<Label>(view, "lblSiteWidth").Text);
        }

        [Fact]
        public void SiteViewListsTheMissingSides()
        {
            frmMarkSiteBoundary form = MarkGrossSite();
            MarkSide(form, 0, "PLOT", "Plot 7", "12");
            form.Close();
            Open<Form>(DrawingObjectType._Site_Boundary, "clView");
            Assert.Equal(new[] { "Please mark the following" }, Messages);
            Assert.Empty(Application.OpenForms.OfType<frmViewSiteBoundary>());
        }
    

        [Fact]
        public void BoundaryWallMarkingOpensOnceThreeSidesAreMarked()
        {
            frmMarkSiteBoundary site = MarkGrossSite();
            MarkSide(site, 0, "PLOT", "Plot 7", "12");
            MarkSide(site, 1, "PLOT", "Plot 8", "13");
            Open<Form>(DrawingObjectType._BoundaryWall, "clMark");
            Assert.Equal(new[] { "Mark Site Boundary and Neighbouring Details before Boundary Wall marking" }, Messages);

            site = Open<frmMarkSiteBoundary>(DrawingObjectType._Site_Boundary, "clMark");
            MarkSide(site, 2, "OPENSPACE", "Park", "14");
            Assert.True(Open<frmMarkBoundaryWallLevel>(DrawingObjectType._BoundaryWall, "clMark").Visible);
        }
    }
}
