/*
 * Builds floor, library and staircase tables in a temporary project folder and checks the lookups
 * that read them back. The constructor points Global.DrawingFilePath at that folder, and Dispose
 * restores the earlier value before deleting the folder. Calls made without a folder argument,
 * such as IsStiltAvailable, LibraryDetailsSave and GetStaircaseCombineDetails, depend on that
 * global. Floor rows go in through the AddFloor helper, while typical floor and staircase groups
 * go into a second table. Names and Column flatten a result table to strings for sequence
 * assertions.
 */
using System;
using System.Data;
using System.IO;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using Xunit;

namespace AutoPlan.Tests.DL
{
    using Library = GarmeDor.AutoPlan.DL.XML.Library;

    /// <summary>
    /// Lookups and updates of the project-folder tables that read Global.DrawingFilePath. The
    /// "Global" collection keeps them from running beside other tests that set it.
    /// </summary>
    [Collection("Global")]
    public class ProjectTablesTests : IDisposable
    {
        /// <summary>
        /// The trailing separator lets file names be appended by plain concatenation, as in _folder
        /// + floors.FileName.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "dlbase-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the previous global
        /// before the constructor replaces it, and Dispose can restore it.
        /// </summary>
        private readonly string _oldFolder = Global.DrawingFilePath;

        public ProjectTablesTests()
        {
            Directory.CreateDirectory(_folder);
            Global.DrawingFilePath = _folder;
        }

        public void Dispose()
        {
            Global.DrawingFilePath = _oldFolder;
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Every property is set on each call, including the optional typical id and mezzanine
        /// flag, so no value left on the shared object by the previous floor leaks into the next
        /// row.
        /// </summary>
        private static void AddFloor(FloorDetails floors, string name, string type, int level, int sub1, int sub2, int typicalId = 0, int mezzanine = 0)
        {
            floors.BuildingName = "B1";
            floors.FloorName = name;
            floors.FloorDisplayName = name;
            floors.FloorType = type;
            floors.FloorLevel = level;
            floors.FloorSubLevel1 = sub1;
            floors.FloorSubLevel2 = sub2;
            floors.TypicalFloorId = typicalId;
            floors.Mezzanine = mezzanine;
            floors.AddRowFloorDetails();
        }

        [Fact]
        public void FloorListsCombineTypicalGroupsAndCountLevels()
        {
            FloorDetails floors = new FloorDetails();
            // Columns for both the floor table and the typical table are set up before the first
            // row is added.
            floors.AddColumnFloorDetails();
            floors.AddColumnsTypicalFloorDetails();
            // Floors are inserted out of level order, with FLOOR 1 and FLOOR 2 both in typical
            // group 1, so the lookups below must sort and group them themselves.
            AddFloor(floors, "FLOOR 2", "FLOOR", 2, 0, 0, 1);
            AddFloor(floors, "BASEMENT 2", "BASEMENT", -2, 0, 0);
            AddFloor(floors, "STILT 1", "STILT", 0, 1, 1);
            AddFloor(floors, "STILT 2", "STILT", 0, 1, 2);
            AddFloor(floors, "GROUND FLOOR", "GROUND", 0, 2, 0);
            AddFloor(floors, "GROUND FLOOR MEZZANINE", "MEZZANINE", 0, 2, 0, 0, 1);
            AddFloor(floors, "FLOOR 1", "FLOOR", 1, 0, 0, 1);
            // BuildingName and FloorLevel are set again because the property object is shared with
            // the floor rows just added. The group is id 1 with a FloorCount of 2.
            floors.BuildingName = "B1";
            floors.FloorName = "TYPICAL FLOOR 1,2";
            floors.FloorDisplayName = "TYPICAL FLOOR 1,2";
            floors.TypicalFloorId = 1;
            floors.FloorLevel = 1;
            floors.FloorCount = 2;
            floors.AddRowTypicalFloorDetails();
            // The floor and typical tables go into one dataset, which is written to the file the
            // lookups below read.
            Assert.True(floors.SaveDataSet(floors.AddTableInDataSet(floors.CreateDatasetForFloorDetails()), _folder + floors.FileName));

            // The two calls differ in their fourth argument and the trailing flag; the assertions
            // below record what each returns.
            DataTable each = floors.GetFloorDetails(_folder, "B1", 4);
            DataTable combined = floors.GetFloorDetails(_folder, "B1", 5, null, null, true);

            // The order is by level, then by sub-levels: BASEMENT 2 at -2, the two stilts at level
            // 0 with sub-level 1 ordered by their second sub-level, GROUND FLOOR at sub-level 2,
            // then floors 1 and 2. The mezzanine row is left out of this list.
            Assert.Equal(new[] { "BASEMENT 2", "STILT 1", "STILT 2", "GROUND FLOOR", "FLOOR 1", "FLOOR 2" }, Names(each));
            // In the combined list the mezzanine row appears after the ground floor, and FLOOR 1
            // and FLOOR 2 collapse into their TYPICAL FLOOR 1,2 row.
            Assert.Equal(new[] { "BASEMENT 2", "STILT 1", "STILT 2", "GROUND FLOOR", "GROUND FLOOR MEZZANINE", "TYPICAL FLOOR 1,2" }, Names(combined));
            // The group row keeps its FloorCount of 2 as an integer.
            Assert.Equal(2, combined.Rows[5]["FloorCount"]);
            Assert.Equal(-2, floors.GetFloorMaxLevel(_folder, "B1", "BASEMENT"));
            // STILT gives 2 even though both stilt rows have FloorLevel 0, so for that type the
            // result does not come from FloorLevel.
            Assert.Equal(2, floors.GetFloorMaxLevel(_folder, "B1", "STILT"));
            Assert.Equal(0, floors.GetFloorMaxLevel(_folder, "B1", "GROUND"));
            // These two calls take no folder and read the file through Global.DrawingFilePath;
            // STILT 1 is expected, not BASEMENT 2.
            Assert.True(floors.IsStiltAvailable("B1"));
            Assert.Equal("STILT 1", floors.GetNameInBaseLevelHierarchy("B1"));
        }

        [Fact]
        public void LibraryItemSavedAgainIsUpdatedInPlaceKeepingItsSource()
        {
            Library library = new Library();
            library.LibraryType = "RoomSpaceLibrary";
            library.LibObjHandle = "4C";
            library.LibObjCode = "RL_KITCHEN";
            library.LibObjName = "KITCHEN";
            library.LibObjLength = "3";
            library.OriginalHandle = "4B";
            // The first save records the item with a length and an original handle of 4B.
            library.LibraryDetailsSave();

            Library rename = new Library();
            rename.LibraryType = "RoomSpaceLibrary";
            rename.LibObjHandle = "4C";
            rename.LibObjCode = "RL_KITCHEN";
            rename.LibObjName = "COOKING";
            // A second save under the same type, handle and code, with a new name and with neither
            // length nor original handle set.
            rename.LibraryDetailsSave();

            DataTable details = library.GetDataSet(_folder + library.FileName).Tables[library.LibraryDetailsTableName];
            // One row remains, so the second save updated the matching row instead of appending a
            // new one.
            Assert.Equal(1, details.Rows.Count);
            Library read = new Library();
            // The item is looked up by its new name alone. The code comes back, the length is
            // empty because the second save left it unset, and OriginalHandle still holds 4B from
            // the first save.
            read.ReadLibraryDetails("RoomSpaceLibrary", "", "", "COOKING");
            Assert.Equal("RL_KITCHEN", read.LibObjCode);
            Assert.Equal("", read.LibObjLength);
            Assert.Equal("4B", read.OriginalHandle);

            // frmMarkPremises reads every unit into one object: a unit not in the library has no name.
            read.ReadLibraryDetails("RoomSpaceLibrary", "RL_BATH", "", "");
            // LibObjName held COOKING from the previous lookup on this object, so a miss
            // overwrites it rather than leaving the old value.
            Assert.Equal("", read.LibObjName);
        }

        [Fact]
        public void StaircaseTypicalGroupsReplaceTheirMembersAndBlankRowsAreIncomplete()
        {
            StaircaseDetails stairs = new StaircaseDetails();
            DataSet ds = stairs.CreateDatasetForStaircaseDetails();
            stairs.AddColumnStairDetails();
            stairs.AddColumnStairTypical();
            // Levels are added in the order 3, 1, 2. Staircase 3 gets an empty StartFloor, which
            // is what DetailsNotCompleted reports below.
            foreach (int level in new[] { 3, 1, 2 })
            {
                stairs.BuildingName = "B1";
                stairs.StaircaseName = "Staircase " + level;
                stairs.StaircaseDisplayName = "Staircase " + level;
                stairs.Level = level;
                stairs.StartFloor = level == 3 ? "" : "GROUND FLOOR";
                stairs.AddRowStairDetails();
            }
            stairs.StaircaseName = "TYPICAL Staircase 1,2";
            stairs.Level = 1;
            stairs.TypicalId = 1;
            stairs.Count = 2;
            // Typical group 1 stands for two staircases, starting at level 1.
            stairs.AddRowStairTypical();
            ds = stairs.AddTableInDataSet(ds);
            // Marks Staircase 1 and 2 in the detail table of the in-memory dataset as members of
            // group 1 before the dataset is written.
            stairs.UpdateStaircaseTypicalId(ds, stairs.StairDetailsTableName, 1, new[] { "Staircase 1", "Staircase 2" }, "B1", "", "");
            stairs.SaveDataSet(ds, _folder + stairs.FileName);

            // With true, the two members give way to their group row and Staircase 3 stays. With
            // false, each staircase is listed singly, in level order 1, 2, 3, despite the
            // insertion order.
            Assert.Equal(new[] { "TYPICAL Staircase 1,2", "Staircase 3" }, Column(stairs.GetStaircaseCombineDetails("B1", true), "StaircaseName"));
            Assert.Equal(new[] { "Staircase 1", "Staircase 2", "Staircase 3" }, Column(stairs.GetStaircaseCombineDetails("B1", false), "StaircaseName"));
            string message = "";
            // message is filled through ref with the incomplete staircases, here only Staircase 3.
            Assert.True(stairs.DetailsNotCompleted(ref message));
            Assert.Contains("Staircase 3", message);

            // Once the only incomplete staircase is removed from the file, the check passes.
            stairs.RemoveStaircaseDetails("B1", "Staircase 3");
            Assert.False(stairs.DetailsNotCompleted(ref message));
        }

        private static string[] Names(DataTable dt)
        {
            return Column(dt, "FloorName");
        }

        private static string[] Column(DataTable dt, string column)
        {
            string[] values = new string[dt.Rows.Count];
            for (int i = 0; i < values.Length; i++)
            {
                // DBNull.ToString gives an empty string, so missing values compare as "".
                values[i] = dt.Rows[i][column].ToString();
            }
            return values;
        }
    }
}
