namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>Fixed values stored in the project data.</summary>
    public class FileData
    {
        /// <summary>The nature of development of a project (Global.NatureofDevelopment holds one of these).</summary>
        public static class DevelopmentNature
        {
            public const string LAND = "LAND";
            public const string BUILDING = "BUILDING";
        }
    }
}
