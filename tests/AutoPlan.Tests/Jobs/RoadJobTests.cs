/*
 * Exercises road, means of access and pathway marking. Details are added first, sides are marked
 * by picking entities and clicking grid rows, and the views are checked for names and measured
 * values. The refusals are covered too: marking with no details, a view with one side missing, and
 * unmarking a road that the site boundary has tagged. Messages collects every message shown and
 * Answer supplies the reply to confirmation prompts, so tests clear Messages before the step whose
 * output they assert.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using Xunit;

namespace AutoPlan.Tests.Jobs
{
    public class RoadJobTests : SiteTest
    {
        [Fact]
        public void RoadDetailsGiveEachNewRoadTheNextCode()
        {
            AddRoad("Main Road");
            AddRoad("Side Street");
            // Each save shows Road Details saved once, so two roads give two identical messages.
            Assert.Equal(new[] { "Road Details saved", "Road Details saved" }, Messages);

            frmMarkRoad form = Open<frmMarkRoad>(DrawingObjectType._Road_Marking, "clMark");
            ComboBox names = Find<ComboBox>(form, "cboRoadName");
            // Codes follow the order the roads were added, R1 then R2, and both are classified
            // PUBLIC.
            Assert.Equal(new[] { "R1|Main Road|PUBLIC", "R2|Side Street|PUBLIC" }, ((DataTable)names.DataSource).Rows.Cast<DataRow>()
                .Select(r => r["RoadDetailsCode"] + "|" + r["NameofRoad"] + "|" + r["RoadClassification"]));
        }

        [Fact]
        public void RoadMarkingNeedsRoadDetails()
        {
            Open<Form>(DrawingObjectType._Road_Marking, "clMark");
            // With no road details the form is refused with this single message, and no visible
            // frmMarkRoad is left.
            Assert.Equal(new[] { "Add Road Details before Road marking" }, Messages);
            Assert.Empty(Application.OpenForms.OfType<frmMarkRoad>().Where(f => f.Visible));
        }

        [Fact]
        public void RoadSidesAreMarkedForTheRoadAndUnmarked()
        {
            AddRoad("Main Road");
            frmMarkRoad form = MarkRoadSides();
            DataRow[] sides = Marks(DrawingObjectType.ROAD);
            // The sides are sorted before the comparison because the order of the marked rows is
            // not asserted.
            Assert.Equal(new[] { "Side1", "Side2" }, sides.Select(r => r["ObjectFace"].ToString()).OrderBy(s => s));
            // On both sides ObjValue2 holds the road code R1 and ObjValue5 holds PROPOSED.
            Assert.All(sides, r => Assert.Equal("R1|PROPOSED", r["ObjValue2"] + "|" + r["ObjValue5"]));

            // With the prompt answered Yes, clicking row 0 again unmarks that side; Side2 is what
            // remains, which shows that row 0 held Side1.
            Answer = "Yes";
            ClickCell(form, "dgvRoadMarking", 0, "clMark");
            Assert.Equal("Side2", Marks(DrawingObjectType.ROAD).Single()["ObjectFace"]);
        }

        [Fact]
        public void RoadViewShowsTheWidthBetweenTheSides()
        {
            AddRoad("Main Road");
            MarkRoadSides().Close();
            frmViewRoad view = Open<frmViewRoad>(DrawingObjectType._Road_Marking, "clView");
            DataGridViewRow row = Find<DataGridView>(view, "dgvRoad").Rows[0];
            Assert.Equal("Main Road", row.Cells[0].Value);
            // The width between the two sides is 9. The cell text is parsed and compared to two
            // decimal places.
            Assert.Equal(9.0, double.Parse(row.Cells[2].Value.ToString()), 2);
        }

        [Fact]
        public void RoadViewListsTheMissingSide()
        {
            AddRoad("Main Road");
            frmMarkRoad form = Open<frmMarkRoad>(DrawingObjectType._Road_Marking, "clMark");
            // Only one side, entity 16, is marked before the view is opened.
            Pick("SELECT 16");
            ClickCell(form, "dgvRoadMarking", 0, "clMark");
            form.Close();
            // Cleared so that only the view's message is compared.
            Messages.Clear();
            Open<Form>(DrawingObjectType._Road_Marking, "clView");
            Assert.Equal(new[] { "Please mark the following" }, Messages);
            Assert.Empty(Application.OpenForms.OfType<frmViewRoad>());
        }
    

        [Fact]
        public void RoadTaggedToTheSiteIsNotUnmarked()
        {
            AddRoad("Main Road");
            MarkRoadSides().Close();
            frmMarkSiteBoundary site = MarkGrossSite();
            // Tags the site's side 0 with road R1; the assertion finds ROAD and R1 in ObjValue5
            // and ObjValue6 of the Front side.
            MarkSide(site, 0, "ROAD", "R1", "12");
            site.Close();
            Assert.Equal("ROAD|R1", Marks(DrawingObjectType.Site).Where(r => r["ObjectFace"].ToString() == "Front").Select(r => r["ObjValue5"] + "|" + r["ObjValue6"]).Single());

            frmMarkRoad form = Open<frmMarkRoad>(DrawingObjectType._Road_Marking, "clMark");
            Messages.Clear();
            Answer = "Yes";
            ClickCell(form, "dgvRoadMarking", 0, "clMark");
            // The unmark is refused with a message that names the road, and both side marks stay
            // in place.
            Assert.Equal(new[] { "'Main Road' is tagged in Site, untag from Site marking to proceed" }, Messages);
            Assert.Equal(2, Marks(DrawingObjectType.ROAD).Length);
        }
    

        [Fact]
        public void MeansOfAccessSidesAreMarkedAndMeasured()
        {
            AddRoad("Main Road");
            AddMeansOfAccess("Lane");
            frmMarkMeansOfAccess form = Open<frmMarkMeansOfAccess>(DrawingObjectType._Means_Of_Access, "clMark");
            Pick("SELECT 100");
            // Entities 100 and 101 go to rows 0 and 1, the two sides of the access.
            ClickCell(form, "dgvMeansOfAccessMarking", 0, "clMark");
            Pick("SELECT 101");
            ClickCell(form, "dgvMeansOfAccessMarking", 1, "clMark");
            form.Close();
            // Every mark carries the access code M1, the road code R1 and PROPOSED.
            Assert.All(Marks(DrawingObjectType.MeansOfAccess), r => Assert.Equal("M1|R1|PROPOSED", r["ObjValue2"] + "|" + r["ObjValue6"] + "|" + r["ObjValue5"]));

            frmViewMeansOfAccess view = Open<frmViewMeansOfAccess>(DrawingObjectType._Means_Of_Access, "clView");
            DataGridViewRow row = Find<DataGridView>(view, "dgvMeansOfAccess").Rows[0];
            Assert.Equal("Lane", row.Cells[0].Value);
            // Cells 2 and 4 read 40 and 4 for the pair of sides 100 and 101, each compared to two
            // decimals.
            Assert.Equal(40.0, double.Parse(row.Cells[2].Value.ToString()), 2);
            Assert.Equal(4.0, double.Parse(row.Cells[4].Value.ToString()), 2);
        }

        [Fact]
        public void MeansOfAccessWithOneSideIsViewedUnderItsOwnName()
        {
            AddRoad("Main Road");
            AddMeansOfAccess("Lane");
            frmMarkMeansOfAccess form = Open<frmMarkMeansOfAccess>(DrawingObjectType._Means_Of_Access, "clMark");
            Pick("SELECT 100");
            ClickCell(form, "dgvMeansOfAccessMarking", 0, "clMark");
            form.Close();

            frmViewMeansOfAccess view = Open<frmViewMeansOfAccess>(DrawingObjectType._Means_Of_Access, "clView");
            // With only entity 100 marked, the view still lists the row under Lane.
            Assert.Equal("Lane", Find<DataGridView>(view, "dgvMeansOfAccess").Rows[0].Cells[0].Value);
        }

        [Fact]
        public void MeansOfAccessMarkingNeedsItsDetails()
        {
            Open<Form>(DrawingObjectType._Means_Of_Access, "clMark");
            Assert.Equal(new[] { "Add Means of Access Details before Means of Access marking" }, Messages);
        }

        [Fact]
        public void PathwaySidesAreMarkedAndMeasured()
        {
            frmMarkPathWay form = Open<frmMarkPathWay>(DrawingObjectType._Path_Way, "clMark");
            // The pathway number 1 produces the name Pathway 1, which is stored in ObjValue2.
            Find<TextBox>(form, "txtPathWayNumber").Text = "1";
            Pick("SELECT 102");
            ClickCell(form, "dgvPathWayMarking", 0, "clMark");
            Pick("SELECT 103");
            ClickCell(form, "dgvPathWayMarking", 1, "clMark");
            form.Close();
            Assert.Equal(new[] { "Pathway 1|Side1", "Pathway 1|Side2" }, Marks(DrawingObjectType.Pathway).Select(r => r["ObjValue2"] + "|" + r["ObjectFace"]).OrderBy(v => v));

            frmViewPathWay view = Open<frmViewPathWay>(DrawingObjectType._Path_Way, "clView");
            DataGridViewRow row = Find<DataGridView>(view, "dgvPathWay").Rows[0];
            Assert.Equal("Pathway 1", row.Cells[0].Value);
            // For sides 102 and 103 the view shows 6 in cell 1 and 2 in cell 2.
            Assert.Equal(6.0, double.Parse(row.Cells[1].Value.ToString()), 2);
            Assert.Equal(2.0, double.Parse(row.Cells[2].Value.ToString()), 2);
        }
    }
}
