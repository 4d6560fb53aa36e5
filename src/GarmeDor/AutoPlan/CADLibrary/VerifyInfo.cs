namespace GarmeDor.AutoPlan.CADLibrary
{
    /// <summary>
    /// Result of a measurement in the drawing. Handle is the helper entity the measurement drew
    /// ("" when it drew none); the caller removes it with ICAD.RemoveDrawnLine.
    /// </summary>
    public class VerifyInfo
    {
        public string Handle { get; set; } = "";

        public double Area { get; set; }

        /// <summary>Length, distance, or the plot width.</summary>
        public double MinDistance { get; set; }

        /// <summary>The plot depth.</summary>
        public double MaxDistance { get; set; }
    }
}
