/*
 * Marks outdoor components and checks the stored marks and the figures each view window shows.
 * Several drawing picks can be given in one Pick call, and the following Mark clicks take them in
 * order. Forms that list numbered items get their count typed and validated first, so that the
 * grid has rows for item 1. View cells are read as strings, so formatted figures such as "30.00"
 * are compared directly. Two helpers mark a septic tank and an accessory building, each reused by
 * a view test and a distance test.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using Xunit;

namespace AutoPlan.Tests.Jobs
{
    public class OutdoorJobTests : JobTest
    {
        /// <summary>Types the number of items and leaves the box, which lists "Name 1".."Name n".</summary>
        private static void EnterNumber(Form form, string textBox, string number)
        {
            // Setting Text alone does not build the item list; the box's Validated handler must
            // also run.
            Find<Control>(form, textBox).Text = number;
            // The handler name is built from the box name, so "txtNumber" raises
            // "txtNumber_Validated"; the form's handler has to follow this naming.
            Handle(form, textBox + "_Validated", EventArgs.Empty);
        }

        private static string Cell(Form view, string grid, int row, int column)
        {
            // Convert.ToString turns a null cell value into an empty string instead of throwing.
            return Convert.ToString(Find<DataGridView>(view, grid).Rows[row].Cells[column].Value);
        }

        [Fact]
        public void GarageAreaAndWidthAreMarkedAndShownInItsView()
        {
            frmMarkGarage form = Open<frmMarkGarage>(DrawingObjectType._Garage, "clMark");
            // The second pick is a dimension from (14,33) to (20,33), 6 units long, which the view
            // shows as the width 6.00.
            Pick("SELECT 1C3", "DIM 14,33 20,33");
            ClickCell(form, "dgvGarage", 0, "clMark");
            ClickCell(form, "dgvGarage", 1, "clMark");
            // One mark for the area row and one for the width row.
            Assert.Equal(2, Marks(DrawingObjectType.Garage).Length);

            frmViewGarage view = Open<frmViewGarage>(DrawingObjectType._Garage, "clView");
            Assert.Equal("Garage 1", Cell(view, "dgvGarage", 0, 0));
            // Column 3 holds the area, 30.00 from object 1C3, and column 4 the width.
            Assert.Equal("30.00", Cell(view, "dgvGarage", 0, 3));
            Assert.Equal("6.00", Cell(view, "dgvGarage", 0, 4));
        }

        /// <summary>Two garages of the same type each show the type in the view.</summary>
        [Fact]
        public void GaragesOfTheSameTypeBothShowTheTypeInTheView()
        {
            frmMarkGarage form = Open<frmMarkGarage>(DrawingObjectType._Garage, "clMark");
            Pick("SELECT 1C3");
            ClickCell(form, "dgvGarage", 0, "clMark");
            // Typing a new name switches the form to "Garage 2", whose row 0 can be marked afresh.
            Find<ComboBox>(form, "cboName").Text = "Garage 2";
            Pick("SELECT 1C3");
            ClickCell(form, "dgvGarage", 0, "clMark");
            Assert.Equal(new[] { "Garage 1", "Garage 2" }, Marks(DrawingObjectType.Garage).Select(m => m["ObjValue2"].ToString()).OrderBy(n => n));

            frmViewGarage view = Open<frmViewGarage>(DrawingObjectType._Garage, "clView");
            Assert.Equal("Garage 2", Cell(view, "dgvGarage", 1, 0));
            // Column 1 shows the garage type on both rows, not just the first.
            Assert.Equal(new[] { "Attached Garage", "Attached Garage" }, new[] { Cell(view, "dgvGarage", 0, 1), Cell(view, "dgvGarage", 1, 1) });
        }

        /// <summary>Marks the sides (1C1, 1C2) of "Driveway 1", a two-way LMV driveway in the setback.</summary>
        private void MarkSetbackDriveway()
        {
            frmMarkDriveway form = Open<frmMarkDriveway>(DrawingObjectType._Driveway, "clMark");
            // The location and type boxes are set by SelectedValue, the traffic and parking boxes
            // by their item text.
            Find<ComboBox>(form, "CboLocation").SelectedValue = "SETBACK";
            Find<ComboBox>(form, "cboDrivewayType").SelectedValue = "LMV";
            // A count of 1 makes the form list "Driveway 1" for marking.
            EnterNumber(form, "txtNumber", "1");
            Find<ComboBox>(form, "cboTrafficType").SelectedItem = "Two Way";
            Find<ComboBox>(form, "cboParking").SelectedItem = "Not Applicable";
            Pick("SELECT 1C1", "SELECT 1C2");
            // Rows 0 and 1 take 1C1 and 1C2 in that order, giving Side1 and Side2.
            ClickCell(form, "dgvDriveway", 0, "clMark");
            ClickCell(form, "dgvDriveway", 1, "clMark");
        }

        [Fact]
        public void DrivewaySidesAreMarkedAndItsWidthIsShownInItsView()
        {
            MarkSetbackDriveway();
            Assert.Equal(new[] { "Side1", "Side2" }, Marks(DrawingObjectType.Driveway).Select(m => m["ObjectFace"].ToString()).OrderBy(f => f));

            frmViewDriveway view = Open<frmViewDriveway>(DrawingObjectType._Driveway, "clView");
            // A driveway in the setback has no building.
            Assert.Equal("-", Cell(view, "dgvDriveway", 0, 1));
            Assert.Equal("Driveway 1", Cell(view, "dgvDriveway", 0, 4));
            Assert.Equal("Two Way", Cell(view, "dgvDriveway", 0, 5));
            // Column 7 holds the driveway width, 2.50.
            Assert.Equal("2.50", Cell(view, "dgvDriveway", 0, 7));
        }

        /// <summary>Going back to all locations after choosing a building and floor lists the setback driveway again.</summary>
        [Fact]
        public void DrivewayViewDropsTheBuildingFilterWhenAllLocationsAreChosen()
        {
            MarkSetbackDriveway();
            frmViewDriveway view = Open<frmViewDriveway>(DrawingObjectType._Driveway, "clView");
            // Choosing BUILDING, then the second building and floor, filters out the setback
            // driveway, leaving the grid empty.
            Find<ComboBox>(view, "cboLocation").SelectedValue = "BUILDING";
            Find<ComboBox>(view, "cboBuilding").SelectedIndex = 1;
            Find<ComboBox>(view, "cboFloorName").SelectedIndex = 1;
            Assert.Empty(Find<DataGridView>(view, "dgvDriveway").Rows);

            // Switching back to All lists the setback driveway again.
            Find<ComboBox>(view, "cboLocation").SelectedValue = "All";
            Assert.Equal("Driveway 1", Cell(view, "dgvDriveway", 0, 4));
        }

        [Fact]
        public void RampSideIsMarkedOnThePlot()
        {
            frmMarkRamp form = Open<frmMarkRamp>(DrawingObjectType._Ramp_Design, "clMark");
            // optPlot places the ramp on the plot rather than in a building.
            Find<RadioButton>(form, "optPlot").Checked = true;
            EnterNumber(form, "txtRampNumber", "1");
            Find<ComboBox>(form, "cboTypeofRamp").SelectedIndex = 0;
            Find<RadioButton>(form, "optTwoway").Checked = true;
            Pick("SELECT 1C4", "SELECT 1C5");
            // Rows 0 and 1 take 1C4 and 1C5 and become the inner and outer sides.
            ClickCell(form, "dgvRampMarking", 0, "clMark");
            ClickCell(form, "dgvRampMarking", 1, "clMark");

            Assert.Equal(new[] { "Inner Side", "Outer Side" }, Marks(DrawingObjectType.Ramp).Select(m => m["ObjectFace"].ToString()).OrderBy(f => f));

            frmViewRamp view = Open<frmViewRamp>(DrawingObjectType._Ramp_Design, "clView");
            Assert.Equal("Ramp 1", Cell(view, "dgvRamp", 0, 0));
            // No building: the ramp is measured from the plot boundary (a building ramp shows "-").
            Assert.Equal("-", Cell(view, "dgvRamp", 0, 1));
            // On the plot, column 6 holds a measured figure instead of "-".
            Assert.NotEqual("-", Cell(view, "dgvRamp", 0, 6));
        }

        [Fact]
        public void PlantationAreaIsMarkedAndShownInItsView()
        {
            frmMarkPlantation form = Open<frmMarkPlantation>(DrawingObjectType._Plantation, "clMark");
            Find<ComboBox>(form, "cboLocation").SelectedItem = "Marginal Open Space";
            Find<ComboBox>(form, "cboIndOut").SelectedItem = "Outdoor";
            Pick("SELECT 1C7");
            // The grid is fetched only to turn clMark into the column index for the event.
            DataGridView plantation = Find<DataGridView>(form, "dgvPlantation");
            // The plantation grid's clicks go to dgvPlantationMarking_CellContentClick.
            Handle(form, "dgvPlantationMarking_CellContentClick", new DataGridViewCellEventArgs(plantation.Columns["clMark"].Index, 0));
            // Exactly one plantation mark is stored.
            Assert.Single(Marks(DrawingObjectType.PLANTATION));

            frmViewPlantation view = Open<frmViewPlantation>(DrawingObjectType._Plantation, "clView");
            Assert.Equal("Outdoor", Cell(view, "dgvPlantationDetails", 0, 3));
            // Column 3 echoes the Outdoor choice and column 4 holds the area, 12.00.
            Assert.Equal("12.00", Cell(view, "dgvPlantationDetails", 0, 4));
        }

        /// <summary>Marks the length (340, 3 m) and width (341, 2 m) of "Septic Tank 1".</summary>
        private void MarkSepticTank()
        {
            frmMarkSepticTank form = Open<frmMarkSepticTank>(DrawingObjectType._SepticTank, "clMark");
            // A count of 1 lists "Septic Tank 1" with its dimension rows.
            EnterNumber(form, "txtNumber", "1");
            Pick("SELECT 340", "SELECT 341");
            ClickCell(form, "dgvDimensions", 0, "clMark");
            ClickCell(form, "dgvDimensions", 1, "clMark");
        }

        [Fact]
        public void SepticTankIsMarkedAndShownInItsView()
        {
            MarkSepticTank();
            Assert.Equal(2, Marks(DrawingObjectType.SepticTank).Length);

            frmViewSepticTank view = Open<frmViewSepticTank>(DrawingObjectType._SepticTank, "clView");
            // Column 0 holds the type, 1 the name, 2 the length (3.00) and 3 the width (2.00).
            Assert.Equal("Septic Tank", Cell(view, "dgvSepticTank", 0, 0));
            Assert.Equal("Septic Tank 1", Cell(view, "dgvSepticTank", 0, 1));
            Assert.Equal("3.00", Cell(view, "dgvSepticTank", 0, 2));
            Assert.Equal("2.00", Cell(view, "dgvSepticTank", 0, 3));
        }

        [Fact]
        public void DistanceFromSepticTankToTheBuildingIsMarked()
        {
            MarkSepticTank();

            Menu("mnuProjectComponentDistance");
            frmMarkProjectComponentDistance form = Application.OpenForms.OfType<frmMarkProjectComponentDistance>().Single();
            // The distance kind is set first, then the two locations and the first component
            // listed for each.
            Find<ComboBox>(form, "cboDistance").SelectedValue = "Distance between Structures and Building";
            Find<ComboBox>(form, "cboLocation1").SelectedItem = "Septic Tank";
            Find<ComboBox>(form, "cboLocation2").SelectedItem = "Building";
            // Index 0 is the only septic tank marked, "Septic Tank 1".
            Find<ComboBox>(form, "cboComponent1").SelectedIndex = 0;
            Find<ComboBox>(form, "cboComponent2").SelectedIndex = 0;
            Pick("DIM 26,33 25,30");
            ClickCell(form, "dgvProjectComponent", 0, "clMark");

            // ObjValue2 stores the first component's name.
            Assert.Equal("Septic Tank 1", Marks(DrawingObjectType.ComponentDistance).Single()["ObjValue2"]);
        }

        [Fact]
        public void WaterTankIsMarkedAndItsHeightIsShownInItsView()
        {
            frmMarkWaterTank form = Open<frmMarkWaterTank>(DrawingObjectType._WaterTank, "clMark");
            Find<ComboBox>(form, "cboLocation").SelectedItem = "Ground Level";
            EnterNumber(form, "txtNumber", "1");
            // Row 2 is not clicked, so the three picks go to rows 0, 1 and 3.
            Pick("SELECT 1C9", "SELECT 342", "SELECT 343");
            ClickCell(form, "dgvTank", 0, "clMark");
            ClickCell(form, "dgvTank", 1, "clMark");
            ClickCell(form, "dgvTank", 3, "clMark");
            // Three marks, one per clicked row.
            Assert.Equal(3, Marks(DrawingObjectType.WaterTank).Length);

            frmViewWaterTank view = Open<frmViewWaterTank>(DrawingObjectType._WaterTank, "clView");
            Assert.Equal("Overhead Tank", Cell(view, "dgvWaterTank", 0, 1));
            // Column 1 shows the tank type and column 4 the height, 2.50 from objects 342 and 343.
            Assert.Equal("2.50", Cell(view, "dgvWaterTank", 0, 4));
        }

        [Fact]
        public void RainWaterHarvestingPitIsMarkedAndShownInItsView()
        {
            frmMarkRainWaterHarvesting form = Open<frmMarkRainWaterHarvesting>(DrawingObjectType._Rain_Water_Harvesting, "clMark");
            Find<ComboBox>(form, "cboLocation").SelectedItem = "Marginal Open Space";
            Find<ComboBox>(form, "cboRainType").SelectedIndex = 0;
            EnterNumber(form, "txtNoRainWater", "1");
            // Rows 0 to 2 take 1C6, 344 and 345, giving the pit and its start and end levels.
            Pick("SELECT 1C6", "SELECT 344", "SELECT 345");
            ClickCell(form, "dgvRainWaterHarvesting", 0, "clMark");
            ClickCell(form, "dgvRainWaterHarvesting", 1, "clMark");
            ClickCell(form, "dgvRainWaterHarvesting", 2, "clMark");
            Assert.Equal(new[] { "End Level", "Recharge Pit", "Start Level" }, Marks(DrawingObjectType.RainWaterHarvestingStructure).Select(m => m["ObjectFace"].ToString()).OrderBy(f => f));

            // This view is opened from its own menu item.
            Menu("mnuViewRainWaterHarvesting");
            frmViewRainWaterHarvesting view = Application.OpenForms.OfType<frmViewRainWaterHarvesting>().Single();
            // A pit in the marginal open space has no building, shown as "-".
            Assert.Equal("-", Cell(view, "dgvRainWaterHarvesting", 0, 0));
            Assert.Equal("Recharge Pit 1", Cell(view, "dgvRainWaterHarvesting", 0, 2));
            // Column 4 holds 3.00, measured between levels 344 and 345.
            Assert.Equal("3.00", Cell(view, "dgvRainWaterHarvesting", 0, 4));
        }

        /// <summary>Pits of the same type and name in two buildings are each measured between their own levels.</summary>
        [Fact]
        public void RainWaterHarvestingPitsOfTwoBuildingsAreMeasuredApart()
        {
            OnDialog<frmBuildingFloorDetails>(details =>
            {
                // A second building in Block B is added and saved, so the rain water form can
                // place a pit there.
                Find<DataGridView>(details, "dgvBuildingDetails").Rows.Add("Building 2", "Block B", "1", "1", "3", "2", "1", "RESIDENTIAL", "", "NEWCONSTRUCTION");
                Handle(details, "btnSave_Click", EventArgs.Empty);
                Handle(details, "btnClose_Click", EventArgs.Empty);
            });
            Menu("mnuBuildingFloorDetails");
            EndDialogs();
            frmMarkRainWaterHarvesting form = Open<frmMarkRainWaterHarvesting>(DrawingObjectType._Rain_Water_Harvesting, "clMark");
            Find<ComboBox>(form, "cboLocation").SelectedItem = "Building";
            // Each entry gives a building and the picks for its start and end levels; only rows 1
            // and 2, the two levels, are marked.
            foreach (string[] building in new[] { new[] { "Building 1", "SELECT 344", "SELECT 345" }, new[] { "Building 2", "SELECT 342", "SELECT 343" } })
            {
                // The type and count are entered again for each building, so both get pit 1 of the
                // same type and name.
                Find<ComboBox>(form, "cboBuilding").SelectedValue = building[0];
                Find<ComboBox>(form, "cboRainType").SelectedIndex = 0;
                EnterNumber(form, "txtNoRainWater", "1");
                Pick(building[1], building[2]);
                ClickCell(form, "dgvRainWaterHarvesting", 1, "clMark");
                ClickCell(form, "dgvRainWaterHarvesting", 2, "clMark");
            }

            Menu("mnuViewRainWaterHarvesting");
            frmViewRainWaterHarvesting view = Application.OpenForms.OfType<frmViewRainWaterHarvesting>().Single();
            // Building 1's pit keeps 3.00 from 344 and 345.
            Assert.Equal("3.00", Cell(view, "dgvRainWaterHarvesting", 0, 4));
            // For a building pit, column 0 holds the block name.
            Assert.Equal("Block B", Cell(view, "dgvRainWaterHarvesting", 1, 0));
            // Block B's pit gives 2.50 from 342 and 343, the same pair that gave the water tank
            // its 2.50 height.
            Assert.Equal("2.50", Cell(view, "dgvRainWaterHarvesting", 1, 4));
        }

        /// <summary>Marks the area of "Covered Swimming Pool 1" (1CA, 3 x 8).</summary>
        private void MarkAccessoryBuilding()
        {
            frmMarkAccessoryBuilding form = Open<frmMarkAccessoryBuilding>(DrawingObjectType._AccessoryBuilding, "clMark");
            EnterNumber(form, "txtNumber", "1");
            // A single pick marks the area, 1CA.
            Pick("SELECT 1CA");
            ClickCell(form, "dgvABArea", 0, "clMark");
        }

        [Fact]
        public void AccessoryBuildingIsMarkedAndShownInItsView()
        {
            MarkAccessoryBuilding();
            Assert.Equal("Area", Marks(DrawingObjectType.AccessoryBuilding).Single()["ObjectFace"]);

            frmViewAccessoryBuilding view = Open<frmViewAccessoryBuilding>(DrawingObjectType._AccessoryBuilding, "clView");
            // Every column of row 0 is searched for "24.00", the 3 x 8 area, so the test does not
            // depend on which column holds it.
            Assert.Contains("24.00", Enumerable.Range(0, Find<DataGridView>(view, "dgvAccessoryBuilding").ColumnCount).Select(c => Cell(view, "dgvAccessoryBuilding", 0, c)));
        }

        [Fact]
        public void DistanceFromAccessoryBuildingToTheSiteBoundaryIsMarked()
        {
            MarkAccessoryBuilding();

            Menu("mnuProjectComponentDistance");
            frmMarkProjectComponentDistance form = Application.OpenForms.OfType<frmMarkProjectComponentDistance>().Single();
            Find<ComboBox>(form, "cboDistance").SelectedValue = "Distance between Accessory Building and Boundary";
            // The first location is the accessory building's kind name; the second is the site
            // boundary, whose component is the Left side.
            Find<ComboBox>(form, "cboLocation1").SelectedItem = "Covered Swimming Pool";
            Find<ComboBox>(form, "cboLocation2").SelectedItem = "Site Boundary";
            Find<ComboBox>(form, "cboComponent1").SelectedIndex = 0;
            Find<ComboBox>(form, "cboComponent2").SelectedItem = "Left";
            // The dimension runs from (1,24) to (0,24), so it is 1 unit long.
            Pick("DIM 1,24 0,24");
            ClickCell(form, "dgvProjectComponent", 0, "clMark");

            DataRow mark = Marks(DrawingObjectType.ComponentDistance).Single();
            // ObjValue6 stores the boundary side chosen as the second component.
            Assert.Equal("Left", mark["ObjValue6"]);
            // The stored length is compared with 1.0 to three decimal places.
            Assert.Equal(1.0, Convert.ToDouble(mark["ObjLength"]), 3);
        }

        [Fact]
        public void DistanceBetweenBuildingsRefusesTheSameBuildingTwice()
        {
            Menu("mnuProjectComponentDistance");
            frmMarkProjectComponentDistance form = Application.OpenForms.OfType<frmMarkProjectComponentDistance>().Single();
            Find<ComboBox>(form, "cboDistance").SelectedValue = "Distance between Buildings";
            Find<ComboBox>(form, "cboLocation1").SelectedItem = "Building";
            Find<ComboBox>(form, "cboLocation2").SelectedItem = "Building";
            Find<ComboBox>(form, "cboComponent1").SelectedIndex = 0;
            // Index 0 in both boxes picks the same building.
            Find<ComboBox>(form, "cboComponent2").SelectedIndex = 0;
            // No pick precedes this click; it is refused before any drawing selection.
            ClickCell(form, "dgvProjectComponent", 0, "clMark");

            Assert.Equal("Select Different Building or Component Name", Messages.Single());
            // Only the refusal message is raised, and nothing is marked.
            Assert.Empty(Marks(DrawingObjectType.ComponentDistance));
        }
    }
}
