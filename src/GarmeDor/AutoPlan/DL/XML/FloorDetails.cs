using System;
using System.Data;
using System.Linq;

namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// The floors of each building, in the project folder. FloorDetails holds one row per floor
    /// (FloorType BASEMENT, STILT, GROUND, FLOOR, MEZZANINE, ROOF...; basements at negative
    /// levels, stilts and grounds at level 0 ordered by FloorSubLevel1 1/2 and numbered by
    /// FloorSubLevel2); TypicalFloor holds one row per group of typical floors, whose members carry
    /// its TypicalFloorId; FloorUses is a copy of the static floor uses list.
    /// </summary>
    public class FloorDetails : Base
    {
        /// <summary>The GetFloorDetails mode that lists a typical floor group as one row (FloorCount = its floors).</summary>
        private const int TypicalFloorsCombined = 5;

        private static readonly string[] FloorColumns =
        {
            "BuildingName", "FloorName", "FloorDisplayName", "TypicalFloorId", "FloorLevel", "FloorSubLevel1", "FloorSubLevel2", "Mezzanine",
            "FloorLevelHierarchy", "FloorType", "NoOfDwellings", "IsConnectedFloor", "FloorUses"
        };

        private static readonly string[] TypicalFloorColumns =
        {
            "BuildingName", "FloorName", "FloorDisplayName", "TypicalFloorId", "FloorsFrom", "FloorsTo", "FloorLevel", "FloorCount"
        };

        public string BuildingName { get; set; }
        public string FloorName { get; set; }
        public string FloorDisplayName { get; set; }
        public int TypicalFloorId { get; set; }
        public int FloorLevel { get; set; }
        public int FloorSubLevel1 { get; set; }
        public int FloorSubLevel2 { get; set; }
        public int Mezzanine { get; set; }
        public string FloorLevelHierarchy { get; set; }
        public string FloorType { get; set; }
        public int NoOfDwellings { get; set; }
        public int IsConnectedFloor { get; set; }
        public string FloorUses { get; set; }
        public int FloorsFrom { get; set; }
        public int FloorsTo { get; set; }
        public int FloorCount { get; set; }

        /// <summary>Working table of FloorDetailsTableName.</summary>
        public DataTable _DtFloor { get; set; }
        /// <summary>Working table of TypicalFloorTableName.</summary>
        public DataTable _DtTypicalFloor { get; set; }
        /// <summary>Working table of FloorUsesTableName.</summary>
        public DataTable _DtFloorUses { get; set; }

        public string FloorDetailsTableName
        {
            get { return "FloorDetails"; }
        }

        public string TypicalFloorTableName
        {
            get { return "TypicalFloor"; }
        }

        public string FloorUsesTableName
        {
            get { return "FloorUses"; }
        }

        public DataSet CreateDatasetForFloorDetails()
        {
            return new DataSet("FloorDetails");
        }

        public void AddColumnFloorDetails()
        {
            _DtFloor = NewTable(FloorDetailsTableName, FloorColumns);
        }

        public void AddColumnsTypicalFloorDetails()
        {
            _DtTypicalFloor = NewTable(TypicalFloorTableName, TypicalFloorColumns);
        }

        public void AddRowFloorDetails()
        {
            AddRowTo(_DtFloor, FloorColumns);
        }

        public void AddRowTypicalFloorDetails()
        {
            AddRowTo(_DtTypicalFloor, TypicalFloorColumns);
        }

        /// <summary>Puts the working tables that exist into ds, replacing tables of the same name.</summary>
        public DataSet AddTableInDataSet(DataSet ds)
        {
            return AddTables(ds, _DtFloor, _DtTypicalFloor, _DtFloorUses);
        }

        /// <summary>
        /// The floors of a building (of every building when buildingName is empty) from the file in
        /// folder, ordered by level, sub levels and mezzanine, with a FloorCount column. In mode
        /// TypicalFloorsCombined (5) each typical floor group is one row named after the group,
        /// with the values of its first floor and FloorCount = its number of floors; every other mode
        /// lists each floor (FloorCount 1). Mezzanine floors are left out unless mezzanine is true;
        /// floorType and floorName narrow the list when not empty. An empty table when the file or
        /// table is missing.
        /// </summary>
        public DataTable GetFloorDetails(string folder, string buildingName, int floorMode, string floorType = null, string floorName = null, bool mezzanine = false)
        {
            DataSet ds = GetDataSet(folder + FileName);
            DataTable floors = ds == null ? null : ds.Tables[FloorDetailsTableName];
            DataTable result = floors == null ? NewTable(FloorDetailsTableName, FloorColumns) : floors.Clone();
            if (!result.Columns.Contains("FloorCount"))
            {
                result.Columns.Add("FloorCount", typeof(int));
            }
            // The views join on this table and read the level as Field<Int64>("FloorLevel").
            if (result.Columns.Contains("FloorLevel"))
            {
                result.Columns["FloorLevel"].DataType = typeof(long);
            }
            if (floors == null)
            {
                return result;
            }
            DataTable groups = ds.Tables[TypicalFloorTableName];
            bool combine = floorMode == TypicalFloorsCombined && groups != null && floors.Columns.Contains("TypicalFloorId");
            foreach (DataRow row in SelectRows(floors, "BuildingName", buildingName))
            {
                int typicalId = combine ? Convert.ToInt32(row["TypicalFloorId"]) : 0;
                DataRow[] group = typicalId == 0 ? new DataRow[0] : SelectRows(groups, "BuildingName", row["BuildingName"].ToString(), "TypicalFloorId", typicalId.ToString());
                if (group.Length > 0 && result.Select(Filter(result, "BuildingName", row["BuildingName"].ToString(), "TypicalFloorId", typicalId.ToString())).Length > 0)
                {
                    continue;
                }
                DataRow copy = result.Rows.Add(row.ItemArray);
                copy["FloorCount"] = 1;
                if (group.Length > 0)
                {
                    copy["FloorName"] = group[0]["FloorName"];
                    copy["FloorDisplayName"] = group[0]["FloorDisplayName"];
                    copy["FloorLevel"] = group[0]["FloorLevel"];
                    copy["FloorCount"] = group[0]["FloorCount"];
                }
            }
            DataView view = new DataView(result);
            view.RowFilter = Filter(result, "FloorType", floorType, "FloorName", floorName);
            if (!mezzanine && result.Columns.Contains("Mezzanine"))
            {
                view.RowFilter = (view.RowFilter.Length > 0 ? view.RowFilter + " AND " : "") + "Mezzanine <> 1";
            }
            view.Sort = "FloorLevel, FloorSubLevel1, FloorSubLevel2, Mezzanine";
            return view.ToTable();
        }

        /// <summary>Copies the first floor GetFloorDetails gives for these arguments into the properties; they are reset when there is none.</summary>
        public void ReadFloorDetails(string folder, string buildingName, int floorMode, string floorType, string floorName, bool mezzanine = false)
        {
            ReadDetails(GetFloorDetails(folder, buildingName, floorMode, floorType, floorName, mezzanine));
        }

        /// <summary>
        /// How far the floors of a type reach: the level furthest from 0 (negative for basements),
        /// or, when all of them sit at level 0 (stilts, grounds), the highest FloorSubLevel2. 0 when
        /// the building has no floor of that type, and also for a single unnumbered STILT or GROUND
        /// FLOOR.
        /// </summary>
        public int GetFloorMaxLevel(string folder, string buildingName, string floorType)
        {
            DataRow[] rows = GetFloorDetails(folder, buildingName, (int)GarmeDor.AutoPlan.Library.Class.EnumFloorDetailList.FloorName, floorType, null, false).Select();
            int level = rows.Select(r => Convert.ToInt32(r["FloorLevel"])).OrderByDescending(Math.Abs).FirstOrDefault();
            if (level != 0)
            {
                return level;
            }
            return rows.Select(r => Convert.ToInt32(r["FloorSubLevel2"])).DefaultIfEmpty(0).Max();
        }

        /// <summary>True when the building (any building when empty) has a STILT floor (the named one when floorName is given).</summary>
        public bool IsStiltAvailable(string buildingName, string floorName = null)
        {
            return HasFloor(buildingName, "STILT", floorName);
        }

        public bool IsGroundAvailable(string buildingName, string floorName = null)
        {
            return HasFloor(buildingName, "GROUND", floorName);
        }

        public bool IsBasementAvailable(string buildingName)
        {
            return HasFloor(buildingName, "BASEMENT", null);
        }

        /// <summary>
        /// The name of the building's base level: its lowest floor at or above level 0 that is not a
        /// mezzanine (a stilt before the ground floor). Empty when it has none.
        /// </summary>
        public string GetNameInBaseLevelHierarchy(string buildingName)
        {
            DataRow row = GetFloorDetails(GarmeDor.AutoPlan.Library.Class.Global.DrawingFilePath, buildingName, (int)GarmeDor.AutoPlan.Library.Class.EnumFloorDetailList.FloorName)
                .Select("FloorLevel >= 0", "FloorLevel, FloorSubLevel1, FloorSubLevel2").FirstOrDefault();
            return row == null ? string.Empty : row["FloorName"].ToString();
        }

        /// <summary>Sets the connected flag of the building's floor in the project folder's file and saves it.</summary>
        public void UpdateFloorDetails(string buildingName, string floorName, bool isConnectedFloor)
        {
            DataSet ds = GetDataSet(ProjectFilePath);
            if (ds == null)
            {
                return;
            }
            DataTable floors = ds.Tables[FloorDetailsTableName];
            foreach (DataRow row in SelectRows(floors, "BuildingName", buildingName, "FloorName", floorName))
            {
                row["IsConnectedFloor"] = isConnectedFloor ? 1 : 0;
            }
            SaveDataSet(ds, ProjectFilePath);
        }

        private bool HasFloor(string buildingName, string floorType, string floorName)
        {
            return GetFloorDetails(GarmeDor.AutoPlan.Library.Class.Global.DrawingFilePath, buildingName, (int)GarmeDor.AutoPlan.Library.Class.EnumFloorDetailList.FloorName, floorType, floorName, true).Rows.Count > 0;
        }
    }
}
