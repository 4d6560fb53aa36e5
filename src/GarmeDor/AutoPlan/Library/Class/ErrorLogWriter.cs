using System;
using System.Globalization;
using System.IO;

namespace GarmeDor.AutoPlan.Library.Class
{
    /// <summary>
    /// Appends entries to the log files in the "Log" folder under Global.AutoPlanAppDataPath: one
    /// tab-separated line per entry, starting with the time, the application number and the
    /// project. A log that can't be written is skipped: logging never stops the work it reports on.
    /// </summary>
    public class ErrorLogWriter
    {
        public const string ErrorLogFileName = "ErrorLog.txt";
        public const string CadErrorLogFileName = "CADErrorLog.txt";
        public const string RemoveLogFileName = "RemoveLog.txt";

        /// <summary>The folder the log files are written to.</summary>
        public static string LogFolder
        {
            get { return Global.AutoPlanAppDataPath + "Log" + Path.DirectorySeparatorChar; }
        }

        /// <summary>Logs a message about an application or project.</summary>
        public void WriteLog(string message, string applicationNo, string projectName)
        {
            Append(ErrorLogFileName, applicationNo, projectName, message);
        }

        /// <summary>Logs a failure of a drawing operation, with up to four details of it.</summary>
        public void CadErrorLog(string message, string applicationNo, string projectName, string detail1, string detail2, string detail3, string detail4)
        {
            Append(CadErrorLogFileName, applicationNo, projectName, message, detail1, detail2, detail3, detail4);
        }

        /// <summary>Logs the removal of a marked object: its handle, why, and its drawing.</summary>
        public void RemoveLog(string applicationNo, string projectName, string objectType, string objectHandle, string description, string drawingName)
        {
            Append(RemoveLogFileName, applicationNo, projectName, objectType, objectHandle, description, drawingName);
        }

        internal static void Append(string fileName, params string[] fields)
        {
            try
            {
                Directory.CreateDirectory(LogFolder);
                string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                foreach (string field in fields)
                    line += "\t" + (field ?? string.Empty).Replace("\r", " ").Replace("\n", " ").Replace("\t", " ");
                File.AppendAllText(LogFolder + fileName, line + Environment.NewLine);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
