using System.Data;
using System.Globalization;

namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Values worked out during verification (areas, heights...) that later checks and the report
    /// read back, kept in the project folder; one row per value.
    /// </summary>
    public class VerificationAdditionalDetails : Base
    {
        public string VerificationObjectType { get; set; }
        public string VerificationObject { get; set; }
        public string MarkingObjectType { get; set; }
        public string MarkingObject { get; set; }
        public string BuildingName { get; set; }
        public string FloorName { get; set; }
        public string StarFloor { get; set; }
        public string EndFloor { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }
        public string SubName { get; set; }
        public string Direction { get; set; }
        public string Level { get; set; }
        public string Location { get; set; }
        public string Value { get; set; }
        public string Value1 { get; set; }
        public string Unit { get; set; }
        public string ObjectHandle { get; set; }
        public string DrawingName { get; set; }

        public string AdditionalTableName
        {
            get { return "VerificationAdditionalDetails"; }
        }

        protected override string DefaultTableName
        {
            get { return AdditionalTableName; }
        }

        /// <summary>Appends the current values as a row to the file in the project folder.</summary>
        public void VerificationAdditionalDetailsSave()
        {
            if (Get(ProjectFilePath, AdditionalTableName) == null)
            {
                Create(ProjectFilePath, AdditionalTableName);
            }
            AddRow();
            Save(Data, ProjectFilePath);
        }

        /// <summary>
        /// Copies the first row for the verification object and building into the properties and
        /// returns its Value as a number (0 when there is no such row or no number).
        /// </summary>
        public double ReadVerificationAdditionalDetails(string verificationObject, string buildingName)
        {
            if (!ReadDetails(ProjectFilePath, AdditionalTableName, "VerificationObject", verificationObject, "BuildingName", buildingName))
            {
                return 0;
            }
            double value;
            return double.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        /// <summary>
        /// Sets Value on every row that matches the verification object and the non-empty building,
        /// floor, type, name and sub name, and saves the file.
        /// </summary>
        public void UpdateVerificationAdditionalDetails(string verificationObject, string buildingName, string floorName, string type, string name, string subName, string value)
        {
            if (Get(ProjectFilePath, AdditionalTableName) == null)
            {
                return;
            }
            foreach (DataRow row in SelectRows(Data, "VerificationObject", verificationObject, "BuildingName", buildingName, "FloorName", floorName, "Type", type, "Name", name, "SubName", subName))
            {
                row["Value"] = value;
            }
            Save(Data, ProjectFilePath);
        }
    }
}
