namespace GarmeDor.AutoPlan.Library.Class
{
    /// <summary>
    /// Records the verification status of a portal application in the status log beside the
    /// error logs, where the service link picks it up.
    /// </summary>
    public class ApplicationStatusWriter
    {
        public const string StatusLogFileName = "ApplicationStatus.txt";

        /// <summary>
        /// Records that the application failed with the message; removeFromList marks it as taken
        /// off the list of applications to verify.
        /// </summary>
        public void RemoveApplicationAndUpdateService(string applicationNo, string message, bool removeFromList)
        {
            ErrorLogWriter.Append(StatusLogFileName, applicationNo, Global.ProjectName, removeFromList ? "REMOVED" : "FAILED", message);
        }
    }
}
