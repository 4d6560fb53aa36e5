using System.Data;
using System.Linq;
using System.Text;

namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// The staircases of each building, in the project folder: StairDetails (one row per
    /// staircase), StairFloorDetails (per staircase floor), StairFlightDetails (per flight of a
    /// floor) and, for each, a typical table with one row per typical group (a name containing
    /// "TYPICAL"); the members of a group carry its TypicalId and the child rows of a group are kept
    /// under the group's name. New rows are blank placeholders until their details are filled in.
    /// </summary>
    public class StaircaseDetails : Base
    {
        private static readonly string[] StairColumns =
        {
            "BuildingName", "StaircaseName", "StaircaseDisplayName", "TypicalId", "Level", "TypeofStaircase", "StructuralType", "UseCategory",
            "Category", "Location", "HeadRoom", "StartFloor", "EndFloor"
        };

        private static readonly string[] FloorColumns =
        {
            "BuildingName", "StaircaseName", "FloorName", "FloorDisplayName", "TypicalId", "FloorLevel", "FloorSubLevel1", "FloorSubLevel2",
            "Mezzanine", "FloorLevelHierarchy", "FloorType", "ConstructionType", "NoofIntermediateLandings", "NoofFlights"
        };

        private static readonly string[] FlightColumns =
        {
            "BuildingName", "StaircaseName", "FloorName", "FlightName", "FlightDisplayName", "TypicalId", "Level", "FlightType", "FlightStart", "FlightEnd"
        };

        private static readonly string[] StairTypicalColumns =
        {
            "BuildingName", "StaircaseName", "StaircaseDisplayName", "Level", "TypicalId", "Count"
        };

        private static readonly string[] FloorTypicalColumns =
        {
            "BuildingName", "StaircaseName", "FloorName", "FloorDisplayName", "FloorType", "FloorLevel", "TypicalId", "Count"
        };

        private static readonly string[] FlightTypicalColumns =
        {
            "BuildingName", "StaircaseName", "FloorName", "FlightName", "FlightDisplayName", "Level", "TypicalId", "Count"
        };

        public string BuildingName { get; set; }
        public string StaircaseName { get; set; }
        public string StaircaseDisplayName { get; set; }
        public int TypicalId { get; set; }
        public double Level { get; set; }
        public string TypeofStaircase { get; set; }
        public string StructuralType { get; set; }
        public string UseCategory { get; set; }
        public string Category { get; set; }
        public string Location { get; set; }
        public string HeadRoom { get; set; }
        public string StartFloor { get; set; }
        public string EndFloor { get; set; }
        public string FloorName { get; set; }
        public string FloorDisplayName { get; set; }
        public int FloorLevel { get; set; }
        public int FloorSubLevel1 { get; set; }
        public int FloorSubLevel2 { get; set; }
        public int Mezzanine { get; set; }
        public string FloorLevelHierarchy { get; set; }
        public string FloorType { get; set; }
        public string ConstructionType { get; set; }
        public int NoofIntermediateLandings { get; set; }
        public int NoofFlights { get; set; }
        public string FlightName { get; set; }
        public string FlightDisplayName { get; set; }
        public string FlightType { get; set; }
        public string FlightStart { get; set; }
        public string FlightEnd { get; set; }
        public int Count { get; set; }

        public DataTable DtStairDetails { get; set; }
        public DataTable DtStairFloorDetails { get; set; }
        public DataTable DtStairFlightDetails { get; set; }
        public DataTable DtStairTypical { get; set; }
        public DataTable DtStairFloorTypical { get; set; }
        public DataTable DtStairFlightTypical { get; set; }

        public string StairDetailsTableName
        {
            get { return "StairDetails"; }
        }

        public string StairFloorDetailsTableName
        {
            get { return "StairFloorDetails"; }
        }

        public string StairFlightDetailsTableName
        {
            get { return "StairFlightDetails"; }
        }

        public string StairTypicalTableName
        {
            get { return "StairTypical"; }
        }

        public string StairFloorTypicalTableName
        {
            get { return "StairFloorTypical"; }
        }

        public string StairFlightTypicalTableName
        {
            get { return "StairFlightTypical"; }
        }

        public DataSet CreateDatasetForStaircaseDetails()
        {
            return new DataSet("StaircaseDetails");
        }

        public void AddColumnStairDetails()
        {
            DtStairDetails = NewTable(StairDetailsTableName, StairColumns);
        }

        public void AddColumnStairFloorDetails()
        {
            DtStairFloorDetails = NewTable(StairFloorDetailsTableName, FloorColumns);
        }

        public void AddColumnStairFlightDetails()
        {
            DtStairFlightDetails = NewTable(StairFlightDetailsTableName, FlightColumns);
        }

        public void AddColumnStairTypical()
        {
            DtStairTypical = NewTable(StairTypicalTableName, StairTypicalColumns);
        }

        public void AddColumnStairFloorTypical()
        {
            DtStairFloorTypical = NewTable(StairFloorTypicalTableName, FloorTypicalColumns);
        }

        public void AddColumnStairFlightTypical()
        {
            DtStairFlightTypical = NewTable(StairFlightTypicalTableName, FlightTypicalColumns);
        }

        public void AddRowStairDetails()
        {
            AddRowTo(DtStairDetails, StairColumns);
        }

        public void AddRowStairFloorDetails()
        {
            AddRowTo(DtStairFloorDetails, FloorColumns);
        }

        public void AddRowStairFlightDetails()
        {
            AddRowTo(DtStairFlightDetails, FlightColumns);
        }

        public void AddRowStairTypical()
        {
            AddRowTo(DtStairTypical, StairTypicalColumns);
        }

        public void AddRowStairFloorTypical()
        {
            AddRowTo(DtStairFloorTypical, FloorTypicalColumns);
        }

        public void AddRowStairFlightTypical()
        {
            AddRowTo(DtStairFlightTypical, FlightTypicalColumns);
        }

        /// <summary>Puts the working tables that exist into ds, replacing tables of the same name.</summary>
        public DataSet AddTableInDataSet(DataSet ds)
        {
            return AddTables(ds, DtStairDetails, DtStairFloorDetails, DtStairFlightDetails, DtStairTypical, DtStairFloorTypical, DtStairFlightTypical);
        }

        public void ReadStaircaseDetails(string buildingName, string staircaseName)
        {
            ReadDetails(ProjectFilePath, StairDetailsTableName, "BuildingName", buildingName, "StaircaseName", staircaseName);
        }

        public void ReadStaircaseFloorDetails(string buildingName, string staircaseName, string floorName)
        {
            ReadDetails(ProjectFilePath, StairFloorDetailsTableName, "BuildingName", buildingName, "StaircaseName", staircaseName, "FloorName", floorName);
        }

        public void ReadStaircaseFlightDetails(string buildingName, string staircaseName, string floorName, string flightName)
        {
            ReadDetails(ProjectFilePath, StairFlightDetailsTableName, "BuildingName", buildingName, "StaircaseName", staircaseName, "FloorName", floorName, "FlightName", flightName);
        }

        /// <summary>Copies the staircase group with the given name or, when typicalId is above 0, that id.</summary>
        public void ReadStaircaseTypicalDetails(string buildingName, string staircaseName, int typicalId)
        {
            ReadDetails(ProjectFilePath, StairTypicalTableName, "BuildingName", buildingName, "StaircaseName", staircaseName, "TypicalId", IdFilter(typicalId));
        }

        public void ReadStaircaseTypicalFloorDetails(string buildingName, string staircaseName, string floorName, int typicalId)
        {
            ReadDetails(ProjectFilePath, StairFloorTypicalTableName, "BuildingName", buildingName, "StaircaseName", staircaseName, "FloorName", floorName, "TypicalId", IdFilter(typicalId));
        }

        /// <summary>
        /// The building's staircases (BuildingName, StaircaseName, StaircaseDisplayName, Level) by
        /// Level. With combine, a typical group is one row named after the group in place of its
        /// members; without it every staircase is listed.
        /// </summary>
        public DataTable GetStaircaseCombineDetails(string buildingName, bool combine)
        {
            return Combine(StairDetailsTableName, StairTypicalTableName, combine, "Level",
                new[] { "BuildingName", "StaircaseName", "StaircaseDisplayName", "Level" }, "BuildingName", buildingName);
        }

        /// <summary>The staircase's floors (BuildingName, StaircaseName, FloorName, FloorDisplayName, FloorLevel), typical groups combined as above.</summary>
        public DataTable GetStaircaseFloorCombineDetails(string buildingName, string staircaseName, bool combine)
        {
            return Combine(StairFloorDetailsTableName, StairFloorTypicalTableName, combine, "FloorLevel",
                new[] { "BuildingName", "StaircaseName", "FloorName", "FloorDisplayName", "FloorLevel" }, "BuildingName", buildingName, "StaircaseName", staircaseName);
        }

        /// <summary>The floor's flights (BuildingName, StaircaseName, FloorName, FlightName, FlightDisplayName, Level), typical groups combined as above.</summary>
        public DataTable GetStaircaseFlightCombineDetails(string buildingName, string staircaseName, string floorName, bool combine)
        {
            return Combine(StairFlightDetailsTableName, StairFlightTypicalTableName, combine, "Level",
                new[] { "BuildingName", "StaircaseName", "FloorName", "FlightName", "FlightDisplayName", "Level" }, "BuildingName", buildingName, "StaircaseName", staircaseName, "FloorName", floorName);
        }

        /// <summary>Removes the building's staircase (all of them when staircaseName is empty) with its floors, flights and groups, and saves.</summary>
        public void RemoveStaircaseDetails(string buildingName, string staircaseName)
        {
            DataSet ds = GetDataSet(ProjectFilePath);
            if (ds == null)
            {
                return;
            }
            foreach (DataTable dt in ds.Tables)
            {
                RemoveRows(dt, "BuildingName", buildingName, "StaircaseName", staircaseName);
            }
            SaveDataSet(ds, ProjectFilePath);
        }

        /// <summary>
        /// Removes a floor (tableName StairFloorDetailsTableName, with the floor's flights) or a
        /// flight (StairFlightDetailsTableName) of the staircase, and saves.
        /// </summary>
        public void RemoveStaircaseDetails(string tableName, string buildingName, string staircaseName, string floorName, string flightName = "")
        {
            DataSet ds = GetDataSet(ProjectFilePath);
            if (ds == null)
            {
                return;
            }
            RemoveRows(ds.Tables[tableName], "BuildingName", buildingName, "StaircaseName", staircaseName, "FloorName", floorName, "FlightName", flightName);
            if (tableName == StairFloorDetailsTableName)
            {
                RemoveRows(ds.Tables[StairFlightDetailsTableName], "BuildingName", buildingName, "StaircaseName", staircaseName, "FloorName", floorName);
            }
            SaveDataSet(ds, ProjectFilePath);
        }

        /// <summary>Removes every flight of the staircase floor, and saves.</summary>
        public void RemoveStaircaseFlightDetails(string buildingName, string staircaseName, string floorName)
        {
            RemoveStaircaseDetails(StairFlightDetailsTableName, buildingName, staircaseName, floorName);
        }

        /// <summary>
        /// Removes from ds the groups of the typical table in the scope of the staircase (typical
        /// floors) or floor (typical flights); only the building is matched for typical staircases.
        /// Not saved.
        /// </summary>
        public void RemoveTypicalStaircaseDetails(DataSet ds, string typicalTableName, string buildingName, string staircaseName, string floorName)
        {
            RemoveRows(ds.Tables[typicalTableName], ScopeFilter(typicalTableName, buildingName, staircaseName, floorName));
        }

        /// <summary>
        /// Sets TypicalId on the rows of the details table in ds within the scope (see
        /// RemoveTypicalStaircaseDetails): on the named members only, or on every row of the scope
        /// when names is null. Not saved.
        /// </summary>
        public void UpdateStaircaseTypicalId(DataSet ds, string detailsTableName, int typicalId, string[] names, string buildingName, string staircaseName, string floorName)
        {
            string nameColumn = NameColumn(detailsTableName);
            foreach (DataRow row in SelectRows(ds.Tables[detailsTableName], ScopeFilter(detailsTableName, buildingName, staircaseName, floorName)))
            {
                if (names == null || names.Contains(row[nameColumn].ToString()))
                {
                    row["TypicalId"] = typicalId;
                }
            }
        }

        /// <summary>
        /// Sets column to value on the row of the details table in ds whose name (staircase, floor or
        /// flight, by table) is name, within the scope of building, staircase and floor. Not saved.
        /// </summary>
        public void UpdateStairDetails(DataSet ds, string detailsTableName, string value, string column, string buildingName, string name, string parentName)
        {
            DataTable dt = ds.Tables[detailsTableName];
            if (dt == null || !dt.Columns.Contains(column))
            {
                return;
            }
            string[] scope = detailsTableName == StairFlightDetailsTableName
                ? new[] { "BuildingName", buildingName, "FloorName", parentName, NameColumn(detailsTableName), name }
                : new[] { "BuildingName", buildingName, "StaircaseName", parentName, NameColumn(detailsTableName), name };
            foreach (DataRow row in SelectRows(dt, scope))
            {
                row[column] = value;
            }
        }

        /// <summary>
        /// True when a staircase, floor or flight of the project is still a blank placeholder
        /// (staircase without start floor, floor without construction type, flight without flight
        /// type); message gets one line per such entry.
        /// </summary>
        public bool DetailsNotCompleted(ref string message)
        {
            DataSet ds = GetDataSet(ProjectFilePath);
            if (ds == null)
            {
                return false;
            }
            StringBuilder lines = new StringBuilder();
            AddIncomplete(lines, ds.Tables[StairDetailsTableName], "StartFloor", "StaircaseName");
            AddIncomplete(lines, ds.Tables[StairFloorDetailsTableName], "ConstructionType", "StaircaseName", "FloorName");
            AddIncomplete(lines, ds.Tables[StairFlightDetailsTableName], "FlightType", "StaircaseName", "FloorName", "FlightName");
            message = lines.ToString();
            return lines.Length > 0;
        }

        private static void AddIncomplete(StringBuilder lines, DataTable dt, string detailColumn, params string[] nameColumns)
        {
            if (dt == null || !dt.Columns.Contains(detailColumn))
            {
                return;
            }
            foreach (DataRow row in dt.Rows)
            {
                if (row[detailColumn].ToString().Length == 0)
                {
                    lines.Append(row["BuildingName"]).Append(" : ")
                        .Append(string.Join(" - ", nameColumns.Select(c => row[c].ToString())))
                        .AppendLine();
                }
            }
        }

        private DataTable Combine(string detailsTableName, string typicalTableName, bool combine, string sortColumn, string[] columns, params string[] scope)
        {
            DataSet ds = GetDataSet(ProjectFilePath);
            DataTable result = new DataTable(detailsTableName);
            foreach (string column in columns)
            {
                result.Columns.Add(column, GetType().GetProperty(column).PropertyType);
            }
            if (ds == null)
            {
                return result;
            }
            foreach (DataRow row in SelectRows(ds.Tables[detailsTableName], scope))
            {
                if (!combine || !row.Table.Columns.Contains("TypicalId") || System.Convert.ToInt32(row["TypicalId"]) == 0)
                {
                    result.Rows.Add(columns.Select(c => row[c]).ToArray());
                }
            }
            if (combine)
            {
                foreach (DataRow row in SelectRows(ds.Tables[typicalTableName], scope))
                {
                    result.Rows.Add(columns.Select(c => row.Table.Columns.Contains(c) ? row[c] : null).ToArray());
                }
            }
            result.DefaultView.Sort = sortColumn;
            return result.DefaultView.ToTable();
        }

        private string[] ScopeFilter(string tableName, string buildingName, string staircaseName, string floorName)
        {
            if (tableName == StairDetailsTableName || tableName == StairTypicalTableName)
            {
                return new[] { "BuildingName", buildingName };
            }
            if (tableName == StairFloorDetailsTableName || tableName == StairFloorTypicalTableName)
            {
                return new[] { "BuildingName", buildingName, "StaircaseName", staircaseName };
            }
            return new[] { "BuildingName", buildingName, "StaircaseName", staircaseName, "FloorName", floorName };
        }

        private string NameColumn(string tableName)
        {
            if (tableName == StairDetailsTableName || tableName == StairTypicalTableName)
            {
                return "StaircaseName";
            }
            return tableName == StairFloorDetailsTableName || tableName == StairFloorTypicalTableName ? "FloorName" : "FlightName";
        }

        private static void RemoveRows(DataTable dt, params string[] columnsAndValues)
        {
            foreach (DataRow row in SelectRows(dt, columnsAndValues))
            {
                dt.Rows.Remove(row);
            }
        }

        private static string IdFilter(int typicalId)
        {
            return typicalId > 0 ? typicalId.ToString() : string.Empty;
        }
    }
}
