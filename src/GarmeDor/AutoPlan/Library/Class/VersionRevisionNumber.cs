namespace GarmeDor.AutoPlan.Library.Class
{
    /// <summary>
    /// The parts of a dotted version text such as "6.4.2": MAJOR 6, MINOR 4, BUILDREVISION 2.
    /// Missing parts are 0.
    /// </summary>
    public class VersionRevisionNumber
    {
        public int MAJOR;
        public int MINOR;
        public int BUILDREVISION;
    }
}
