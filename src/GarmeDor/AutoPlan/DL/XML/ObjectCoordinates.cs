using System.Globalization;
using System.Linq;

namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// The coordinates of each marked object and of the drawing object it was made from, kept in
    /// the project folder so later checks can compare them. One row per marked handle (APHandle).
    /// </summary>
    public class ObjectCoordinates : Base
    {
        public string APHandle { get; set; }
        public string OriginalHandle { get; set; }
        public string MarkingObjectType { get; set; }
        public string MarkingObject { get; set; }
        /// <summary>The marked object's points as "x,y,z,x,y,z...".</summary>
        public string APCoordinates { get; set; }
        /// <summary>The source object's points.</summary>
        public string OriginalCoordinates { get; set; }
        /// <summary>The marked points closed into a ring when the boundary is closed.</summary>
        public string CalculationCoordinates { get; set; }
        /// <summary>The length of each segment of the calculation points.</summary>
        public string SegmentLengths { get; set; }

        /// <summary>
        /// Writes the current handles with the given point lists, replacing the row already kept for
        /// the same APHandle, and saves the file in the project folder.
        /// </summary>
        public void SaveObjectCoordinates(double[] apPoints, double[] originalPoints, double[] calculationPoints, double[] segmentLengths)
        {
            APCoordinates = Join(apPoints);
            OriginalCoordinates = Join(originalPoints);
            CalculationCoordinates = Join(calculationPoints);
            SegmentLengths = Join(segmentLengths);
            if (Get(ProjectFilePath) == null)
            {
                Create(ProjectFilePath);
            }
            foreach (System.Data.DataRow row in SelectRows(Data, "APHandle", APHandle))
            {
                Data.Rows.Remove(row);
            }
            AddRow();
            Save(Data, ProjectFilePath);
        }

        private static string Join(double[] values)
        {
            return values == null ? string.Empty : string.Join(",", values.Select(v => v.ToString("R", CultureInfo.InvariantCulture)));
        }
    }
}
