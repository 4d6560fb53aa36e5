using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Stubs.CAD;

namespace GarmeDor.AutoPlan.CADLibrary
{
    /// <summary>
    /// Starts the CAD program for the project. Here the CAD program is the stand-in in stubs/CAD,
    /// which serves whatever product and version are asked for and opens the drawings of the
    /// project folder (Global.DrawingFilePath).
    /// </summary>
    public class CADFactory
    {
        public ICAD CreateInstance(string product, string version)
        {
            return new CADStandIn(Global.DrawingFilePath);
        }

        /// <summary>Whether the CAD program can run for the project.</summary>
        public bool CheckCADIsInstalled(string product, string version)
        {
            return CADStandIn.CanRun(Global.DrawingFilePath);
        }
    }
}
