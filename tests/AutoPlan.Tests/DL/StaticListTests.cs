/*
 * Reads the static lists and the RS1001 rule set shipped in the Data folder beside the test
 * assembly, so these tests depend on that folder being copied to the output directory. Each reader
 * takes a folder or file path plus filter values and exposes the matching row through its
 * properties. The tests check those properties after every call. Several tests reuse one reader
 * across calls, which also shows what a lookup leaves behind when it finds nothing.
 */
using System;
using System.Data;
using System.IO;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using Xunit;

namespace AutoPlan.Tests.DL
{
    /// <summary>The lookups in the shipped static lists and rule set that the marking and verification jobs rest on.</summary>
    public class StaticListTests
    {
        /// <summary>
        /// BaseDirectory is the test output folder. Each path ends in a separator so that file
        /// names can be appended directly.
        /// </summary>
        private static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data") + Path.DirectorySeparatorChar;
        private static readonly string Static = Data + "Static" + Path.DirectorySeparatorChar;
        private static readonly string RuleSet = Data + "Rules" + Path.DirectorySeparatorChar + "RS1001" + Path.DirectorySeparatorChar;

        [Fact]
        public void NeighbouringTypeRanksRoadAbovePlotAndForgetsAnUnknownType()
        {
            NeighbouringType type = new NeighbouringType();
            type.ReadNeighbouringType(Static, "PLOT", "", "");
            int plot = type.TypeId;
            type.ReadNeighbouringType(Static, "ROAD", "", "");
            // A lower TypeId ranks higher, so ROAD must come out below PLOT.
            Assert.True(type.TypeId < plot);
            Assert.Equal("Road", type.DisplayName);

            type.ReadNeighbouringType(Static, "NO SUCH TYPE", "", "");
            // The unknown type resets TypeId to 0 and DisplayName to empty instead of keeping the
            // values ROAD left.
            Assert.Equal(0, type.TypeId);
            Assert.Equal("", type.DisplayName);
        }

        [Fact]
        public void SetbackSettingsFindTheActiveSideRuleAndNoActiveMultipleFront()
        {
            SetbackSettings setback = new SetbackSettings();
            string path = RuleSet + setback.FileName;
            setback.ReadSetbackSettings(path, setback.SideSelectionTableName, "SYSTEM");
            // In the shipped side-selection table, SYSTEM is active and LEFTRIGHT is not.
            Assert.True(setback.Active);
            setback.ReadSetbackSettings(path, setback.SideSelectionTableName, "LEFTRIGHT", "");
            Assert.False(setback.Active);

            setback.ReadSetbackSettings(path, setback.SideSelectionTableName, "SYSTEM");
            // Read straight after the SYSTEM row, the multiple-front lookup still comes back with
            // no display name, so no multiple-front entry counts as active.
            setback.ReadSetbackSettings(path, setback.MultipleFrontTableName, true);
            Assert.True(string.IsNullOrEmpty(setback.DisplayName));
        }

        [Fact]
        public void DrawingUnitCastFromTheProjectIdFindsItsUnit()
        {
            // The project keeps the unit as an int. Its enum name, taken through ToString, is the
            // lookup key that must land on id 5.
            DrawingUnit projectUnit = (DrawingUnit)5;
            DrawingUnit unit = new DrawingUnit();
            unit.ReadDrawingUnit(Static, "", projectUnit.ToString());
            Assert.Equal(5, unit.DrawingUnitId);
            Assert.Equal("Foot", unit.DisplayName);
        }

        [Fact]
        public void VehicleDimensionsComeFromTheTypeAndDescription()
        {
            ParkingDimension dimension = new ParkingDimension();
            double width = 0;
            // The length is the return value and the width comes back through ref. For a loading
            // space, the Truck row gives 7.5 by 3.75.
            double length = dimension.GetVehicleDimensions(RuleSet, DrawingObjectType.LoadingAndUnloadingSpace.ToString(), "Truck", ref width);
            Assert.Equal(7.5, length);
            Assert.Equal(3.75, width);

            // Truck does not match for car parking, so both values come back 0, and the width left
            // by the previous call is reset through ref.
            length = dimension.GetVehicleDimensions(RuleSet, DrawingObjectType.CarParkingMark.ToString(), "Truck", ref width);
            Assert.Equal(0, length);
            Assert.Equal(0, width);
        }

        [Fact]
        public void MandatoryMarkingIdsAreTheSiteAndSectionObjectTypes()
        {
            MarkingItems marking = new MarkingItems();
            DataSet ds = marking.GetDataSet(RuleSet + marking.FileName);
            DataTable items = ds.Tables[marking.MarkingTableName];
            // The flags are compared as the text 'True', so the rule file holds these columns as
            // strings.
            items.DefaultView.RowFilter = "Enabled='True' and Mandatory='True'";
            DataTable mandatory = items.DefaultView.ToTable();

            // Exactly two rows are mandatory, in file order, and their IDs convert straight to the
            // Site and Section values of DrawingObjectType.
            Assert.Equal(2, mandatory.Rows.Count);
            Assert.Equal(DrawingObjectType.Site, (DrawingObjectType)Convert.ToInt32(mandatory.Rows[0]["ID"]));
            Assert.Equal(DrawingObjectType.Section, (DrawingObjectType)Convert.ToInt32(mandatory.Rows[1]["ID"]));
        }
    }
}
