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
            Find<Control>(form, textBox).Text = number;
            Handle(form, textBox + "_Validated", EventArgs.Empty);
        }

        private static string Cell(Form view, string grid, int row, int column)
        {
            return Convert.ToString(Find<DataGridView>(view, grid).Rows[row].Cells[column].Value);
        }

        [Fact]
        public void GarageAreaAndWidthAreMarkedAndShownInItsView()
        {
            frmMarkGarage form = Open<frmMarkGarage>(DrawingObjectType._Garage, "clMark");
            Pick("SELECT 1C3", "DIM 14,33 20,33");
            ClickCell(form, "dgvGarage", 0, "clMark");
            ClickCell(form, "dgvGarage", 1, "clMark");
            Assert.Equal(2, Marks(DrawingObjectType.Garage).Length);

            frmViewGarage view = Open<frmViewGarage>(DrawingObjectType._Garage, "clView");
            Assert.Equal("Garage 1", Cell(view, "dgvGarage", 0, 0));
            Assert.Equal("30.00", Cell(view, "dgvGarage", 0, 3));
            Assert.Equal("6.00", Cell(view, "dgvGarage", 0, 4));
        }

        [Fact]
        public void RampSideIsMarkedOnThePlot()
        {
            frmMarkRamp form = Open<frmMarkRamp>(DrawingObjectType._Ramp_Design, "clMark");
            Find<RadioButton>(form, "optPlot").Checked = true;
            EnterNumber(form, "txtRampNumber", "1");
            Find<ComboBox>(form, "cboTypeofRamp").SelectedIndex = 0;
            Find<RadioButton>(form, "optTwoway").Checked = true;
            Pick("SELECT 1C4", "SELECT 1C5");
            ClickCell(form, "dgvRampMarking", 0, "clMark");
            ClickCell(form, "dgvRampMarking", 1, "clMark");

            Assert.Equal(new[] { "Inner Side", "Outer Side" }, Marks(DrawingObjectType.Ramp).Select(m => m["ObjectFace"].ToString()).OrderBy(f => f));

            frmViewRamp view = Open<frmViewRamp>(DrawingObjectType._Ramp_Design, "clView");
            Assert.Equal("Ramp 1", Cell(view, "dgvRamp", 0, 0));
        }

        [Fact]
        public void PlantationAreaIsMarked()
        {
            frmMarkPlantation form = Open<frmMarkPlantation>(DrawingObjectType._Plantation, "clMark");
            Find<ComboBox>(form, "cboLocation").SelectedItem = "Marginal Open Space";
            Find<ComboBox>(form, "cboIndOut").SelectedItem = "Outdoor";
            Pick("SELECT 1C7");
            DataGridView plantation = Find<DataGridView>(form, "dgvPlantation");
            // The plantation grid's clicks go to dgvPlantationMarking_CellContentClick.
            Handle(form, "dgvPlantationMarking_CellContentClick", new DataGridViewCellEventArgs(plantation.Columns["clMark"].Index, 0));
            Assert.Single(Marks(DrawingObjectType.PLANTATION));
        }

        [Fact]
        public void SepticTankIsMarked()
        {
            frmMarkSepticTank form = Open<frmMarkSepticTank>(DrawingObjectType._SepticTank, "clMark");
            EnterNumber(form, "txtNumber", "1");
            Pick("SELECT 1C8");
            ClickCell(form, "dgvDimensions", 0, "clMark");
            Assert.Single(Marks(DrawingObjectType.SepticTank));
        }

        [Fact]
        public void WaterTankIsMarked()
        {
            frmMarkWaterTank form = Open<frmMarkWaterTank>(DrawingObjectType._WaterTank, "clMark");
            Find<ComboBox>(form, "cboLocation").SelectedItem = "Ground Level";
            EnterNumber(form, "txtNumber", "1");
            Pick("SELECT 1C9");
            ClickCell(form, "dgvTank", 0, "clMark");
            Assert.Single(Marks(DrawingObjectType.WaterTank));
        }

        /// <summary>Marks the area of "Covered Swimming Pool 1" (1CA, 3 x 8).</summary>
        private void MarkAccessoryBuilding()
        {
            frmMarkAccessoryBuilding form = Open<frmMarkAccessoryBuilding>(DrawingObjectType._AccessoryBuilding, "clMark");
            EnterNumber(form, "txtNumber", "1");
            Pick("SELECT 1CA");
            ClickCell(form, "dgvABArea", 0, "clMark");
        }

        [Fact]
        public void AccessoryBuildingIsMarkedAndShownInItsView()
        {
            MarkAccessoryBuilding();
            Assert.Equal("Area", Marks(DrawingObjectType.AccessoryBuilding).Single()["ObjectFace"]);

            frmViewAccessoryBuilding view = Open<frmViewAccessoryBuilding>(DrawingObjectType._AccessoryBuilding, "clView");
            Assert.Contains("24.00", Enumerable.Range(0, Find<DataGridView>(view, "dgvAccessoryBuilding").ColumnCount).Select(c => Cell(view, "dgvAccessoryBuilding", 0, c)));
        }

        [Fact]
        public void DistanceFromAccessoryBuildingToTheSiteBoundaryIsMarked()
        {
            MarkAccessoryBuilding();

            Menu("mnuProjectComponentDistance");
            frmMarkProjectComponentDistance form = Application.OpenForms.OfType<frmMarkProjectComponentDistance>().Single();
            Find<ComboBox>(form, "cboDistance").SelectedValue = "Distance between Accessory Building and Boundary";
            Find<ComboBox>(form, "cboLocation1").SelectedItem = "Covered Swimming Pool";
            Find<ComboBox>(form, "cboLocation2").SelectedItem = "Site Boundary";
            Find<ComboBox>(form, "cboComponent1").SelectedIndex = 0;
            Find<ComboBox>(form, "cboComponent2").SelectedItem = "Left";
            Pick("DIM 1,24 0,24");
            ClickCell(form, "dgvProjectComponent", 0, "clMark");

            DataRow mark = Marks(DrawingObjectType.ComponentDistance).Single();
            Assert.Equal("Left", mark["ObjValue6"]);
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
            Find<ComboBox>(form, "cboComponent2").SelectedIndex = 0;
            ClickCell(form, "dgvProjectComponent", 0, "clMark");

            Assert.Equal("Select Different Building or Component Name", Messages.Single());
            Assert.Empty(Marks(DrawingObjectType.ComponentDistance));
        }
    }
}
