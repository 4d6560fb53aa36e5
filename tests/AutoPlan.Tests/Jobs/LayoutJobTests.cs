/*
 * Drives the layout marking windows as a user would and checks what they store. Each test opens
 * the marking form for one drawing object type with Open. Pick supplies the drawing selection that
 * the next Mark click takes. The test then reads the stored marks for that type with Marks and
 * checks the grid's button text. Forms tied to roads need roads added first with AddRoad.
 * Unmarking sets Answer to "Yes" before the click so that the removal goes ahead.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using Xunit;

namespace AutoPlan.Tests.Jobs
{
    public class LayoutJobTests : SiteTest
    {
        /// <summary>The deductions grid's click handler is named after another grid name, so ClickCell cannot find it.</summary>
        private static void ClickDeduction(frmMarkDeductionsFromSite form, int row, string column)
        {
            // The grid is looked up only to turn the column name into the index that the event
            // arguments need.
            DataGridView grid = Find<DataGridView>(form, "dgvDeductionsFromSite");
            // Raising the handler by name with the column index and row stands in for a content
            // click on that cell.
            Handle(form, "dgvMarkDeductionsFromSite_CellContentClick", new DataGridViewCellEventArgs(grid.Columns[column].Index, row));
        }

        [Fact]
        public void LayoutRoadSidesAndCentreAreMarkedForTheRoad()
        {
            // Roads get codes in the order they are added, so this first road becomes R1 and
            // carries the key MAIN into its marks.
            AddRoad("Main Road", "MAIN");
            // Cleared here so that the final Assert.Empty covers only messages raised while
            // marking, not those from adding the road.
            Messages.Clear();
            frmMarkLayoutRoad form = Open<frmMarkLayoutRoad>(DrawingObjectType._Layout_Road, "clMark");
            // One pick before each row's click: three rows, three objects.
            Pick("SELECT 16");
            ClickCell(form, "dgvRoadMarking", 0, "clMark");
            Pick("SELECT 17");
            ClickCell(form, "dgvRoadMarking", 1, "clMark");
            Pick("SELECT 300");
            ClickCell(form, "dgvRoadMarking", 2, "clMark");

            DataRow[] marks = Marks(DrawingObjectType.LayoutRoad);
            // The faces are compared sorted, so the test does not fix which row produced which
            // face.
            Assert.Equal(new[] { "Centre", "Side1", "Side2" }, marks.Select(r => r["ObjectFace"].ToString()).OrderBy(s => s));
            // The five value columns are joined with "|" so that one assertion covers all of them
            // for every mark: road code R1, PUBLIC, key MAIN, PROPOSED and NotCuldesac.
            Assert.All(marks, r => Assert.Equal("R1|PUBLIC|MAIN|PROPOSED|NotCuldesac", r["ObjValue2"] + "|" + r["ObjValue3"] + "|" + r["ObjValue4"] + "|" + r["ObjValue5"] + "|" + r["ObjValue6"]));
            // A marked row's button turns from Mark to Unmark.
            Assert.Equal("Unmark", Find<DataGridView>(form, "dgvRoadMarking").Rows[2].Cells["clMark"].Value);
            Assert.Empty(Messages);
        }

        [Fact]
        public void LayoutRoadMarkingNeedsRoadDetails()
        {
            // With no road added, opening is refused, so the generic Form type is used and no
            // marking form is expected.
            Open<Form>(DrawingObjectType._Layout_Road, "clMark");
            Assert.Equal(new[] { "Add Road Details before marking Layout Road" }, Messages);
            // Only visible instances are counted, so the test passes as long as no marking window
            // is shown.
            Assert.Empty(Application.OpenForms.OfType<frmMarkLayoutRoad>().Where(f => f.Visible));
        }

        [Fact]
        public void LayoutSiteIsMarkedAndUnmarked()
        {
            frmMarkLayoutSite form = Open<frmMarkLayoutSite>(DrawingObjectType._Layout_Site, "clMark");
            Pick("SELECT 301");
            ClickCell(form, "dgvLayoutSite", 0, "clMark");
            Assert.Equal("Layout Site", Marks(DrawingObjectType._Layout_Site).Single()["ObjectFace"]);

            // The second click on the same cell now unmarks, and the "Yes" answer lets it proceed.
            Answer = "Yes";
            ClickCell(form, "dgvLayoutSite", 0, "clMark");
            Assert.Empty(Marks(DrawingObjectType._Layout_Site));
            // After unmarking, the button reads Mark again.
            Assert.Equal("Mark", Find<DataGridView>(form, "dgvLayoutSite").Rows[0].Cells["clMark"].Value);
        }

        [Fact]
        public void RoadWideningAreaIsMarkedForEachRoad()
        {
            AddRoad("Main Road");
            AddRoad("Side Street");
            frmMarkRoadWideningArea form = Open<frmMarkRoadWideningArea>(DrawingObjectType._Road_Widening_Area, "clMark");
            Pick("SELECT 302");
            // Row 1 belongs to the second road added, so the mark is stored with R2.
            ClickCell(form, "dgvRoadWidening", 1, "clMark");

            Assert.Equal("R2", Marks(DrawingObjectType._Road_Widening_Area).Single()["ObjValue2"]);
            DataGridView grid = Find<DataGridView>(form, "dgvRoadWidening");
            // Only the clicked row switches to Unmark; the first road's row still offers Mark.
            Assert.Equal(new[] { "Mark", "Unmark" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["clMark"].Value.ToString()));
        }

        [Fact]
        public void IndividualSitesAreMarkedUnderTheirNames()
        {
            frmMarkIndividualSite form = Open<frmMarkIndividualSite>(DrawingObjectType._Individual_Site, "clMark");
            // The site name box starts on "Site 1", so the first mark is stored under that name.
            Assert.Equal("Site 1", Find<ComboBox>(form, "cboSiteName").Text);
            Pick("SELECT 303");
            ClickCell(form, "dgvIndividualSite", 0, "clMark");
            // Switching to "Site 2" reloads the grid, so row 0 shows Mark again because that site
            // has no mark yet.
            Find<ComboBox>(form, "cboSiteName").Text = "Site 2";
            Assert.Equal("Mark", Find<DataGridView>(form, "dgvIndividualSite").Rows[0].Cells["clMark"].Value);
            Pick("SELECT 11");
            ClickCell(form, "dgvIndividualSite", 0, "clMark");

            // Both marks are kept, each under its own site name in ObjValue2.
            Assert.Equal(new[] { "Site 1", "Site 2" }, Marks(DrawingObjectType._Individual_Site).Select(r => r["ObjValue2"].ToString()).OrderBy(s => s));
        }

        [Fact]
        public void DeductionsFromTheGrossSiteAreMarkedByKind()
        {
            frmMarkDeductionsFromSite form = Open<frmMarkDeductionsFromSite>(DrawingObjectType._Deductions_From_Gross_Site, "clMark");
            Pick("SELECT 304");
            // Row 1 is marked twice with different objects, and both marks take that row's kind,
            // OPENSPACE.
            ClickDeduction(form, 1, "clMark");
            Pick("SELECT 302");
            ClickDeduction(form, 1, "clMark");

            DataRow[] marks = Marks(DrawingObjectType.DeductionFromSiteObj);
            Assert.Equal(new[] { "OPENSPACE", "OPENSPACE" }, marks.Select(r => r["ObjectFace"].ToString()));

            // Unmark takes off the mark picked in the drawing; the other keeps the row's buttons.
            Answer = "Yes";
            // Picking the first mark's own handle makes the unmark act on that object only.
            Pick("SELECT " + marks[0]["ObjHandle"]);
            ClickDeduction(form, 1, "clUnmark");
            Assert.Equal(marks[1]["ObjHandle"], Marks(DrawingObjectType.DeductionFromSiteObj).Single()["ObjHandle"]);
            // One mark of the kind remains, so the row keeps its Unmark All button.
            Assert.Equal("Unmark All", Find<DataGridView>(form, "dgvDeductionsFromSite").Rows[1].Cells["clUnmarkAll"].Value);

            // Unmark All removes the remaining mark of the kind.
            ClickDeduction(form, 1, "clUnmarkAll");
            Assert.Empty(Marks(DrawingObjectType.DeductionFromSiteObj));
        }
    }
}
