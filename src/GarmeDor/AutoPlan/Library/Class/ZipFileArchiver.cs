using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace GarmeDor.AutoPlan.Library.Class
{
    /// <summary>
    /// Unpacks zip archives (rule sets, project archives). An encrypted archive needs
    /// <see cref="password_"/>; without it the failure text is SharpZipLib's
    /// "No password available for encrypted stream", which callers test for before asking the
    /// user for a password.
    /// </summary>
    public class ZipFileArchiver
    {
        /// <summary>The password for encrypted archives; null or empty for plain ones.</summary>
        public string password_;

        /// <summary>
        /// Unpacks the archive into the folder (created when missing). Returns false and the
        /// exception's text in message when it fails; message is empty on success.
        /// </summary>
        public bool DecompressArchive(string archiveFile, string targetFolder, out string message)
        {
            return Decompress(archiveFile, targetFolder, password_, out message);
        }

        /// <summary>
        /// The same, for callers that keep the message in a variable they already hold; password
        /// overrides <see cref="password_"/> when given.
        /// </summary>
        public bool DecompressArchive(string archiveFile, string targetFolder, ref string message, string password = null)
        {
            return Decompress(archiveFile, targetFolder, password ?? password_, out message);
        }

        private static bool Decompress(string archiveFile, string targetFolder, string password, out string message)
        {
            message = string.Empty;
            try
            {
                FastZip zip = new FastZip();
                zip.Password = string.IsNullOrEmpty(password) ? null : password;
                zip.CreateEmptyDirectories = true;
                zip.ExtractZip(archiveFile, targetFolder, FastZip.Overwrite.Always, null, null, null, true);
                return true;
            }
            catch (Exception ex) when (ex is ZipException || ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
            {
                message = ex.Message;
                return false;
            }
        }
    }
}
