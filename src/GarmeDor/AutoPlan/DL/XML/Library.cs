using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// The library of the project folder: LibraryDetails holds one row per drawing object marked
    /// as a library item (room, opening, premises...), LibraryLinkDetails the children placed in
    /// a library item (ParentName, ChildName, ChildNameHandle, Locations, Numbers).
    /// </summary>
    public class Library : Base
    {
        private static readonly string[] DetailsColumns =
        {
            "LibraryType", "LibObjType", "LibObjHandle", "LibObjCode", "LibObjName", "LibObjLength", "LibObjWidth", "LibObjHeight",
            "LibObjDescription", "LibMarkingObject", "LibObjCategory", "OriginalHandle", "DrawingName"
        };

        private static readonly string[] LinkColumns =
        {
            "Id", "ParentName", "ChildName", "ChildNameHandle", "Locations", "Numbers"
        };

        public string LibraryType { get; set; }
        public string LibObjType { get; set; }
        public string LibObjHandle { get; set; }
        public string LibObjCode { get; set; }
        public string LibObjName { get; set; }
        public string LibObjLength { get; set; }
        public string LibObjWidth { get; set; }
        public string LibObjHeight { get; set; }
        public string LibObjDescription { get; set; }
        public string LibMarkingObject { get; set; }
        public string LibObjCategory { get; set; }
        public string OriginalHandle { get; set; }
        public string DrawingName { get; set; }
        public int Id { get; set; }
        public string ParentName { get; set; }
        public string ChildName { get; set; }
        public string ChildNameHandle { get; set; }
        public string Locations { get; set; }
        public int Numbers { get; set; }

        public string LibraryDetailsTableName
        {
            get { return "LibraryDetails"; }
        }

        public string LibraryLinkDetailsTableName
        {
            get { return "LibraryLinkDetails"; }
        }

        /// <summary>
        /// The AddTableInDataSet step of the data set pattern. Library keeps no working tables (its
        /// rows are saved at once by LibraryDetailsSave and LibraryLinkDetailsSave), so the data set
        /// comes back as it is, edits included.
        /// </summary>
        public DataSet AddTableInDataSet(DataSet ds)
        {
            return ds;
        }

        /// <summary>
        /// Saves the current library item values. A row already kept for the same LibraryType and
        /// LibObjHandle is updated in place (its OriginalHandle and DrawingName stay when the
        /// properties are empty); otherwise a new row is added.
        /// </summary>
        public void LibraryDetailsSave()
        {
            DataSet ds = GetDataSet(ProjectFilePath) ?? new DataSet("Library");
            DataTable dt = ds.Tables[LibraryDetailsTableName];
            if (dt == null)
            {
                dt = NewTable(LibraryDetailsTableName, DetailsColumns);
                ds.Tables.Add(dt);
            }
            DataRow[] rows = SelectRows(dt, "LibraryType", LibraryType, "LibObjHandle", LibObjHandle);
            if (string.IsNullOrEmpty(LibObjHandle) || rows.Length == 0)
            {
                AddRowTo(dt, DetailsColumns);
            }
            else
            {
                AddMissingColumns(dt, DetailsColumns);
                foreach (string column in DetailsColumns)
                {
                    string value = (string)GetType().GetProperty(column).GetValue(this);
                    if (value.Length > 0 || (column != "OriginalHandle" && column != "DrawingName"))
                    {
                        rows[0][column] = value;
                    }
                }
            }
            SaveDataSet(ds, ProjectFilePath);
        }

        /// <summary>Appends the current link values to LibraryLinkDetails and saves the file.</summary>
        public void LibraryLinkDetailsSave()
        {
            DataSet ds = GetDataSet(ProjectFilePath) ?? new DataSet("Library");
            DataTable dt = ds.Tables[LibraryLinkDetailsTableName];
            if (dt == null)
            {
                dt = NewTable(LibraryLinkDetailsTableName, LinkColumns);
                ds.Tables.Add(dt);
            }
            AddRowTo(dt, LinkColumns);
            SaveDataSet(ds, ProjectFilePath);
        }

        /// <summary>
        /// Copies the first library item matching the non-empty library type, code, object type and
        /// name into the properties; they are reset when none matches.
        /// </summary>
        public void ReadLibraryDetails(string libraryType, string libObjCode, string libObjType, string libObjName)
        {
            ReadDetails(ProjectFilePath, LibraryDetailsTableName, "LibraryType", libraryType, "LibObjCode", libObjCode, "LibObjType", libObjType, "LibObjName", libObjName);
        }

        /// <summary>The links whose parent and child match the non-empty names, in file order.</summary>
        public List<Library> GetLibraryLinkDetails(string parentName, string childName)
        {
            return ToList<Library>(SelectRows(ReadTable(ProjectFilePath, LibraryLinkDetailsTableName), "ParentName", parentName, "ChildName", childName));
        }

        /// <summary>
        /// One link per distinct child of the parent (the first link of each), only links at the
        /// given location when it is not empty.
        /// </summary>
        public List<Library> GetChildName(string parentName, string locations = "")
        {
            DataRow[] rows = SelectRows(ReadTable(ProjectFilePath, LibraryLinkDetailsTableName), "ParentName", parentName, "Locations", locations);
            return ToList<Library>(rows.GroupBy(r => r["ChildName"].ToString()).Select(g => g.First()));
        }
    }
}
