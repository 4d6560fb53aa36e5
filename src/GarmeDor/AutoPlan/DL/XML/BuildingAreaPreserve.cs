/*
 * Builds and saves the building area tables of a project folder as ADO.NET DataTables inside one
 * DataSet. The properties hold the values of one row, and the column lists name which of them
 * belong to each kind of table. A caller creates a working table with its AddColumn method, then
 * adds rows to it with the matching AddRow method, which passes that table and its column list to
 * AddRowTo. AddTableInDataSet then moves every working table created on this instance into a data
 * set. SaveOtherMarkingObjectTypeDeduction follows the same path on its own: it reads the project
 * file, appends one row and writes the file back.
 */
using System.Data;

namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// The building area results of the project folder. Four area item tables (segregated or
    /// consolidated items, per floor split or per final floor) share the item columns; the area
    /// statement table holds the totals per building floor; a last table keeps deductions of
    /// other marking object types.
    /// </summary>
    public class BuildingAreaPreserve : Base
    {
        /// <summary>
        /// The four item tables share these twelve columns, so a row added by any item AddRow
        /// method has the same fields, and a column added here reaches all four tables at once.
        /// </summary>
        private static readonly string[] ItemColumns =
        {
            "BuildingsAreaId", "MarkingObjectType", "MarkingObject", "BuildingType", "BuildingId", "FloorId", "FloorAreaUse", "NewExisting", "DeductionTypeId", "UnitId", "Area", "Handle"
        };

        /// <summary>
        /// Totals per building floor, with each measure split into a New column and an Existing
        /// column.
        /// </summary>
        private static readonly string[] AreaStatementColumns =
        {
            "BuildingsAreaId", "BuildingId", "FloorId", "GrossAreaNew", "GrossAreaExisting", "GrossDeductionsNew", "GrossDeductionsExisting",
            "BuildupAreaNew", "BuildupAreaExisting", "NetDeductionNew", "NetDeductionExisting", "FARAreaNew", "FARAreaExisting", "ParentID"
        };

        /// <summary>
        /// Unlike the item columns, this list has Height and leaves out BuildingsAreaId,
        /// FloorAreaUse, NewExisting and UnitId, so those four properties are not among this
        /// table's columns.
        /// </summary>
        private static readonly string[] OtherDeductionColumns =
        {
            "MarkingObjectType", "MarkingObject", "BuildingType", "BuildingId", "FloorId", "DeductionTypeId", "Area", "Height", "Handle"
        };

        /// <summary>
        /// One set of properties serves every table: Height appears only in the other deduction
        /// columns, and the gross, buildup, net and FAR values appear only in the statement
        /// columns.
        /// </summary>
        public int BuildingsAreaId { get; set; }
        public string MarkingObjectType { get; set; }
        public string MarkingObject { get; set; }
        public string BuildingType { get; set; }
        public string BuildingId { get; set; }
        public string FloorId { get; set; }
        public string FloorAreaUse { get; set; }
        public string NewExisting { get; set; }
        public int DeductionTypeId { get; set; }
        public int UnitId { get; set; }
        public double Area { get; set; }
        public string Handle { get; set; }
        public double Height { get; set; }
        public double GrossAreaNew { get; set; }
        public double GrossAreaExisting { get; set; }
        public double GrossDeductionsNew { get; set; }
        public double GrossDeductionsExisting { get; set; }
        public double BuildupAreaNew { get; set; }
        public double BuildupAreaExisting { get; set; }
        public double NetDeductionNew { get; set; }
        public double NetDeductionExisting { get; set; }
        public double FARAreaNew { get; set; }
        public double FARAreaExisting { get; set; }
        public string ParentID { get; set; }

        /// <summary>Working table of BuildingAreaItemSegregateandFloorSplitTableName.</summary>
        public DataTable DtAreaFloorUnit { get; set; }
        /// <summary>Working table of BuildingAreaItemConsolidateandFloorSplitTableName.</summary>
        public DataTable DtAreaFloorCategory { get; set; }
        /// <summary>Working table of BuildingAreaItemSegregateandFloorFinalTableName.</summary>
        public DataTable DtAreaTypicalFloorUnit { get; set; }
        /// <summary>Working table of BuildingAreaItemConsolidateandFloorFinalTableName.</summary>
        public DataTable DtAreaTypicalFloorCategory { get; set; }
        /// <summary>Working table of AreaStatementTableName.</summary>
        public DataTable DtAreaStatement { get; set; }
        /// <summary>Working table of OtherMarkingObjectTypeDeductionTableName.</summary>
        public DataTable DtOtherMarkingObjectTypeDeduction { get; set; }

        /// <summary>
        /// These fixed names label the working tables. They are also how AddTableInDataSet and
        /// SaveOtherMarkingObjectTypeDeduction match tables in a loaded data set, so stored files
        /// depend on them.
        /// </summary>
        public string BuildingAreaItemSegregateandFloorSplitTableName
        {
            get { return "BuildingAreaItemSegregateandFloorSplit"; }
        }

        public string BuildingAreaItemConsolidateandFloorSplitTableName
        {
            get { return "BuildingAreaItemConsolidateandFloorSplit"; }
        }

        public string BuildingAreaItemSegregateandFloorFinalTableName
        {
            get { return "BuildingAreaItemSegregateandFloorFinal"; }
        }

        public string BuildingAreaItemConsolidateandFloorFinalTableName
        {
            get { return "BuildingAreaItemConsolidateandFloorFinal"; }
        }

        public string AreaStatementTableName
        {
            get { return "AreaStatement"; }
        }

        public string OtherMarkingObjectTypeDeductionTableName
        {
            get { return "OtherMarkingObjectTypeDeduction"; }
        }

        public DataSet CreateDatasetForBuildingAreaPreserve()
        {
            return new DataSet("BuildingAreaPreserve");
        }

        public void AddColumnAreainFloorandUnitWise()
        {
            DtAreaFloorUnit = NewTable(BuildingAreaItemSegregateandFloorSplitTableName, ItemColumns);
        }

        public void AddColumnAreainFloorandCategoryWise()
        {
            DtAreaFloorCategory = NewTable(BuildingAreaItemConsolidateandFloorSplitTableName, ItemColumns);
        }

        public void AddColumnAreainTypicalFloorandUnitWise()
        {
            DtAreaTypicalFloorUnit = NewTable(BuildingAreaItemSegregateandFloorFinalTableName, ItemColumns);
        }

        public void AddColumnAreainTypicalFloorandCategoryWise()
        {
            DtAreaTypicalFloorCategory = NewTable(BuildingAreaItemConsolidateandFloorFinalTableName, ItemColumns);
        }

        public void AddColumnsAreaStatement()
        {
            DtAreaStatement = NewTable(AreaStatementTableName, AreaStatementColumns);
        }

        public void AddCoulmninOtherMarkingObjectTypeDeduction()
        {
            DtOtherMarkingObjectTypeDeduction = NewTable(OtherMarkingObjectTypeDeductionTableName, OtherDeductionColumns);
        }

        /// <summary>
        /// Adds to the table that AddColumnAreainFloorandUnitWise created, so that method must run
        /// first on this instance; the same pairing holds for each AddRow method below.
        /// </summary>
        public void AddRowAreainFloorandUnitWise()
        {
            AddRowTo(DtAreaFloorUnit, ItemColumns);
        }

        public void AddRowAreainFloorandCategoryWise()
        {
            AddRowTo(DtAreaFloorCategory, ItemColumns);
        }

        public void AddRowAreainTypicalFloorandUnitWise()
        {
            AddRowTo(DtAreaTypicalFloorUnit, ItemColumns);
        }

        public void AddRowAreainTypicalFloorandCategoryWise()
        {
            AddRowTo(DtAreaTypicalFloorCategory, ItemColumns);
        }

        public void AddRowAreaStatement()
        {
            AddRowTo(DtAreaStatement, AreaStatementColumns);
        }

        /// <summary>Puts the working tables that exist into ds, replacing tables of the same name.</summary>
        public DataSet AddTableInDataSet(DataSet ds)
        {
            // Only tables set on this instance are put in; a table never created here leaves the
            // one of the same name in ds as it was.
            return AddTables(ds, DtAreaFloorUnit, DtAreaFloorCategory, DtAreaTypicalFloorUnit, DtAreaTypicalFloorCategory, DtAreaStatement, DtOtherMarkingObjectTypeDeduction);
        }

        /// <summary>
        /// Appends the current deduction values to the other-marking-object-type table of the file in
        /// the project folder and saves it.
        /// </summary>
        public void SaveOtherMarkingObjectTypeDeduction()
        {
            // A new empty data set is used when GetDataSet gives null, so a first save still
            // writes the table.
            DataSet ds = GetDataSet(ProjectFilePath) ?? CreateDatasetForBuildingAreaPreserve();
            // The stored table is reused, so earlier deductions stay and the new row follows them;
            // a new empty table is made only when the data set lacks one.
            DtOtherMarkingObjectTypeDeduction = ds.Tables[OtherMarkingObjectTypeDeductionTableName] ?? NewTable(OtherMarkingObjectTypeDeductionTableName, OtherDeductionColumns);
            AddRowTo(DtOtherMarkingObjectTypeDeduction, OtherDeductionColumns);
            // AddTableInDataSet also carries any other working table this instance created and
            // replaces the file's table of that name, so calling this after building item or
            // statement tables writes those tables too.
            SaveDataSet(AddTableInDataSet(ds), ProjectFilePath);
        }
    }
}
