namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>The roads abutting the site, one row per road, in the project folder.</summary>
    public class RoadDetail : Base
    {
        public string RoadDetailsCode { get; set; }
        public string NameofRoad { get; set; }
        public string RoadClassification { get; set; }
        public string RoadCategory { get; set; }

        /// <summary>
        /// Copies the road with the given code (and name, when not empty) from folder + fileName into
        /// the properties; they are reset when no road matches.
        /// </summary>
        public void ReadRoadDetail(string folder, string fileName, string roadDetailsCode, string nameofRoad)
        {
            ReadDetails(folder + fileName, "", "RoadDetailsCode", roadDetailsCode, "NameofRoad", nameofRoad);
        }
    }
}
