/*
 * Checks that UploadFileBLL writes CSV text into, and lists export files from, the folder set as
 * the signed-in user's CUploadPath. Each test instance creates its own temporary folder in the
 * constructor, makes it the current user's upload path with SFTP upload off, and deletes it with
 * everything in it in Dispose.
 */
using System;
using System.IO;
using BelmeRa.BLL;
using BelmeRa.Model.Authentication;
using Xunit;

namespace BelmeRa.Tests.Support
{
    [Collection("Session state")]
    public class UploadFileBLLTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" form makes the folder name unique per test instance, so no test sees
        /// another's files.
        /// </summary>
        private readonly string _UploadFolder = Path.Combine(Path.GetTempPath(), "belmera-upload-" + Guid.NewGuid().ToString("N"));

        public UploadFileBLLTests()
        {
            Directory.CreateDirectory(_UploadFolder);
            // The folder is created before it becomes the upload path, so the calls below find it.
            User.Current = new UserSC { CUploadPath = _UploadFolder, ISSFTPUPLOAD = false };
        }

        public void Dispose()
        {
            Directory.Delete(_UploadFolder, true);
        }

        // Screens hand the service only a file name; the content lies in the shared upload folder.
        [Fact]
        public void GenerateCSVFileWritesTheTextIntoTheUploadFolder()
        {
            string name = UploadFileBLL.GenerateCSVFile("a,b\r\n1,2", "activityhistory");

            Assert.StartsWith("activityhistory", name);
            Assert.EndsWith(".csv", name);
            // GenerateCSVFile returns only a file name; joining it to the upload folder checks
            // that the text landed there unchanged.
            Assert.Equal("a,b\r\n1,2", System.IO.File.ReadAllText(Path.Combine(_UploadFolder, name)));
        }

        [Fact]
        public void BoExportListsTheFilesOfItsFolder()
        {
            string folder = Path.Combine(_UploadFolder, "BOEXP1");
            Directory.CreateDirectory(folder);
            System.IO.File.WriteAllText(Path.Combine(folder, "one.txt"), "1");
            System.IO.File.WriteAllText(Path.Combine(folder, "two.txt"), "2");

            string[] files = UploadFileBLL.GetFilesForBoExport("BOEXP1", null);

            string[] names = Array.ConvertAll(files, Path.GetFileName);
            // The names are sorted ordinally so the check does not depend on the order in which
            // the files are returned.
            Array.Sort(names, StringComparer.Ordinal);
            Assert.Equal(new[] { "one.txt", "two.txt" }, names);
        }

        [Fact]
        public void BoExportOfAMissingFolderGivesNull()
        {
            // NOSUCH is never created under the fresh folder, so the call takes its missing-folder
            // path.
            Assert.Null(UploadFileBLL.GetFilesForBoExport("NOSUCH", null));
        }
    }
}
