using GarmeDor.AutoPlan.Utilities.GarmeDorBPService;

namespace GarmeDor.AutoPlan.Utilities.Class
{
    public static class BPServiceLink
    {
        /// <summary>
        /// A client tied to the portal named by the program's settings. Nothing is contacted here:
        /// each call reaches the portal on its own and fails there when it can't.
        /// </summary>
        public static GarmeDorBPServiceClass InitilizeBPServiceClass()
        {
            return new GarmeDorBPServiceClass(new BPPortal());
        }
    }
}
