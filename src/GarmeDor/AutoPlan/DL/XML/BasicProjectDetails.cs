using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// The project details file of the project folder. Tables: ProjectDetails (one row per
    /// building: BuildingName, BuildingDisplayName, FloorsAbove, FloorsBelow, GroundFloor,
    /// StiltNumber, land use columns...), DrawingDetails (scales, drawing unit), OtherDetails
    /// (project-wide flags, SetbackName, DrawingPreparationMode) and ProjectInformation (AutoplanVersion).
    /// </summary>
    public class BasicProjectDetails : Base
    {
        public string BuildingName { get; set; }
        public string BuildingDisplayName { get; set; }
        public int FloorsAbove { get; set; }
        public int FloorsBelow { get; set; }
        public int GroundFloor { get; set; }
        public int StiltNumber { get; set; }
        public string AutoPlanVersion { get; set; }
        public string SetbackName { get; set; }
        public string DrawingPreparationMode { get; set; }

        public string ProDetTabName
        {
            get { return "ProjectDetails"; }
        }

        public string DrawingTabName
        {
            get { return "DrawingDetails"; }
        }

        public string OtherTabName
        {
            get { return "OtherDetails"; }
        }

        public string ProjectInformTabName
        {
            get { return "ProjectInformation"; }
        }

        /// <summary>
        /// Copies the building with the given key and display name (each when not empty) into the
        /// properties, from the data set given or, when it is null, from the file in folder. Empty
        /// key and display name find no building (a mark on the plot has none); when no building
        /// matches, the building properties are reset.
        /// </summary>
        public void ReadBuildingDetails(string folder, string buildingName, string buildingDisplayName = "", DataSet ds = null)
        {
            if (ds == null)
            {
                ds = GetDataSet(folder + FileName);
            }
            if (ds != null)
            {
                ReadDetails(ds.Tables[ProDetTabName], "BuildingName", buildingName, "BuildingDisplayName", buildingDisplayName);
            }
        }

        /// <summary>The project's buildings in file order, only the named ones when names are given.</summary>
        public List<BasicProjectDetails> GetBuildingDetails(string folder, string[] buildingNames = null)
        {
            DataTable dt = ReadTable(folder + FileName, ProDetTabName);
            if (dt == null)
            {
                return new List<BasicProjectDetails>();
            }
            IEnumerable<DataRow> rows = dt.Rows.Cast<DataRow>();
            if (buildingNames != null)
            {
                rows = rows.Where(r => buildingNames.Contains(r["BuildingName"].ToString()));
            }
            return ToList<BasicProjectDetails>(rows);
        }

        /// <summary>Copies the first ProjectInformation row (AutoplanVersion) into the properties.</summary>
        public void ReadProjectInformationDetails(string folder)
        {
            ReadDetails(folder + FileName, ProjectInformTabName);
        }

        /// <summary>
        /// The project details file of a folder the program makes into a project: no building yet
        /// (the Building and Floor Details dialog adds them), the drawing in millimetres at scale 1,
        /// no stilt or multiple-road choice, and the version the project is made with.
        /// </summary>
        public DataSet NewProjectDataSet(string autoPlanVersion)
        {
            DataSet ds = new DataSet();
            DataTable drawing = ds.Tables.Add(DrawingTabName);
            drawing.Columns.AddRange(new[] { new DataColumn("DraftingScale"), new DataColumn("PloatingScale"), new DataColumn("SiteplanScale"),
                new DataColumn("SiteplanScaleFactor"), new DataColumn("DrawingUnitId", typeof(int)) });
            drawing.Rows.Add("1", "1", "1", "1", 1);
            DataTable other = ds.Tables.Add(OtherTabName);
            other.Columns.AddRange(new[] { new DataColumn("StiltAndGround"), new DataColumn("GroundFloorIsStilt"), new DataColumn("MultipleRoadsAbuttingSite"), new DataColumn("SetbackName") });
            other.Rows.Add("False", "False", "False", "");
            ds.Tables.Add(ProjectInformTabName).Columns.Add("AutoplanVersion");
            ds.Tables[ProjectInformTabName].Rows.Add(autoPlanVersion);
            return ds;
        }

        /// <summary>Copies the first OtherDetails row (SetbackName, DrawingPreparationMode) into the properties.</summary>
        public void ReadAdditionalProjectDetails(string folder)
        {
            ReadDetails(folder + FileName, OtherTabName);
        }
    }
}
