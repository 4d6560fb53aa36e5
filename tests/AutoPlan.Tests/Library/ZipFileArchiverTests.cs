/*
 * Checks that ZipFileArchiver refuses an encrypted archive until its password_ field is set, and
 * then unpacks it into a folder that did not exist yet.
 */
using System;
using System.IO;
using System.Text;
using GarmeDor.AutoPlan.Library.Class;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace AutoPlan.Tests.Library
{
    public class ZipFileArchiverTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own instance and folder under the temp path, and Dispose removes the
        /// folder with everything in it.
        /// </summary>
        private readonly string _Folder = Path.Combine(Path.GetTempPath(), "ziptest" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(_Folder))
                Directory.Delete(_Folder, true);
        }

        [Fact]
        public void EncryptedArchiveNeedsThePassword()
        {
            Directory.CreateDirectory(_Folder);
            string archive = Path.Combine(_Folder, "project.apz");
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(archive)))
            {
                // The password is set before the entry is added, so the entry is written
                // encrypted.
                zip.Password = "secret";
                zip.PutNextEntry(new ZipEntry("approjinfo.apx"));
                byte[] content = Encoding.UTF8.GetBytes("<info/>");
                zip.Write(content, 0, content.Length);
            }
            string target = Path.Combine(_Folder, "out");
            ZipFileArchiver archiver = new ZipFileArchiver();

            string message;
            Assert.False(archiver.DecompressArchive(archive, target, out message));
            // frmAPZtoAAPConverter asks for the password only on exactly this text.
            Assert.Equal("No password available for encrypted stream", message);

            archiver.password_ = "secret";
            string result = "";
            // Once password_ holds the archive's password, the ref overload succeeds and leaves
            // its text empty.
            Assert.True(archiver.DecompressArchive(archive, target, ref result));
            Assert.Equal("", result);
            Assert.Equal("<info/>", File.ReadAllText(Path.Combine(target, "approjinfo.apx")));
        }
    }
}
