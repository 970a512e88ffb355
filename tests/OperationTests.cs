/*
 * Checks CleanerManager's folder and file operations against a made-up profile that Sandbox
 * builds. Most tests make files with Sandbox.Make, run named operations through Sandbox.Run, and
 * compare the rows reported through OnFileDeleted (operation, path with slashes, size, success)
 * with what was made. In these tests a run with isTestMode true reports the same kind of rows but
 * leaves every file in place, while a real run must delete them.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Free_Temp_File_Cleaner.Tests
{
    public class OperationTests
    {
        [Fact]
        public void StartDeletesFilesAndNestedFoldersButKeepsTheRoot()
        {
            using (Sandbox box = new Sandbox())
            {
                string root = box.Make("AppData/Local/Temp", -1);
                box.Make("AppData/Local/Temp/a.tmp", 100);
                box.Make("AppData/Local/Temp/sub/b.tmp", 200);
                box.Run(false, "User Temp Files");
                // The expected order is the root's own file, then the subfolder's file, then the
                // emptied subfolder, which is reported with size 0.
                Assert.Equal(new[] {
                    new[] { "User Temp Files", root + "/a.tmp", "100", "True" },
                    new[] { "User Temp Files", root + "/sub/b.tmp", "200", "True" },
                    new[] { "User Temp Files", root + "/sub", "0", "True" } }, box.Rows);
                // The root must still exist, because GetFileSystemEntries throws on a missing
                // folder, and it must hold no entries.
                Assert.Empty(Directory.GetFileSystemEntries(root));
            }
        }

        [Fact]
        public void EachFolderOperationListsItsOwnFolder()
        {
            using (Sandbox box = new Sandbox())
            {
                // The first two paths are absolute paths under the working folder that Sandbox
                // makes current, and Path.Combine in Make keeps them as given. The other three sit
                // under the profile.
                string[] made = {
                    box.Make(Path.Combine(box.Work, "Temp/a.tmp"), 1),
                    box.Make(Path.Combine(box.Work, "SoftwareDistribution/b.tmp"), 2),
                    box.Make("AppData/Local/Microsoft/Windows/Temporary Internet Files/c.tmp", 3),
                    box.Make("AppData/Local/Mozilla/Firefox/Profiles/p1/cache/d.tmp", 4),
                    box.Make("AppData/Local/Google/Chrome/User Data/Default/Cache/e.tmp", 5) };
                box.Run(true, "Windows Temp Files", "Update Caches", "IE Cache", "Firefox Cache", "Chrome Cache");
                // GetFullPath turns each reported path into an absolute, normalized one, so it can
                // be compared with the made paths. The success column is left out.
                var rows = box.Rows.Select(r => r[0] + "|" + Path.GetFullPath(r[1]) + "|" + r[2]);
                Assert.Equal(new[] {
                    "Windows Temp Files|" + made[0] + "|1", "Update Caches|" + made[1] + "|2",
                    "IE Cache|" + made[2] + "|3",
                    "Firefox Cache|" + made[3] + "|4", "Chrome Cache|" + made[4] + "|5" }, rows);
                Assert.All(made, path => Assert.True(File.Exists(path)));
            }
        }

        [Fact]
        public void IEHistoryAndCookiesKeepTheirFolders()
        {
            using (Sandbox box = new Sandbox())
            {
                // There are two History locations and one Cookies folder. a.dat sits one folder
                // deeper, so the test can check what happens to History's subfolders.
                string[] files = {
                    box.Make("AppData/Local/Microsoft/Windows/History/sub/a.dat", 1),
                    box.Make("AppData/Local/History/b.dat", 2),
                    box.Make("AppData/Roaming/Microsoft/Windows/Cookies/c.txt", 3) };
                box.Run(false, "IE History", "IE Cookies");
                Assert.All(files, path => Assert.False(File.Exists(path)));
                // Unlike User Temp Files, the emptied History/sub folder is kept.
                Assert.True(Directory.Exists(Path.GetDirectoryName(files[0])));
                Assert.Equal(3, box.Rows.Count(r => r[3] == "True"));
            }
        }

        [Fact]
        public void BrowserHistoryAndCookieFilesAreDeleted()
        {
            using (Sandbox box = new Sandbox())
            {
                // Each of the four operations targets one named file inside the Firefox profile or
                // Chrome's Default folder.
                string[] files = {
                    box.Make("AppData/Roaming/Mozilla/Firefox/Profiles/p1/formhistory.sqlite", 1),
                    box.Make("AppData/Roaming/Mozilla/Firefox/Profiles/p1/cookies.sqlite", 2),
                    box.Make("AppData/Local/Google/Chrome/User Data/Default/History", 3),
                    box.Make("AppData/Local/Google/Chrome/User Data/Default/Cookies", 4) };
                box.Run(false, "Firefox History", "Firefox Cookies", "Chrome History", "Chrome Cookies");
                Assert.Equal(new[] { "Firefox History", "Firefox Cookies", "Chrome History", "Chrome Cookies" },
                    box.Rows.Select(r => r[0]));
                Assert.Equal(files, box.Rows.Select(r => r[1]));
                Assert.All(files, path => Assert.False(File.Exists(path)));
            }
        }

        [Fact]
        public void MissingFoldersAndFilesGiveNoRows()
        {
            using (Sandbox box = new Sandbox())
            {
                // An empty Firefox profile holds none of the targeted files, and the other
                // operations find no folder at all.
                box.Make("AppData/Roaming/Mozilla/Firefox/Profiles/p1", -1);
                box.Run(false, "User Temp Files", "Update Caches", "CD/DVD Burning Temp", "IE Cache", "IE History",
                    "IE Cookies", "Firefox Cache", "Firefox History", "Firefox Cookies", "Chrome Cache",
                    "Chrome History", "Chrome Cookies");
                // Missing targets are skipped silently: no row is added, not even a failed one.
                Assert.Empty(box.Rows);
            }
        }

        [Fact]
        public void LogsAndChkDskEachPickOnlyTheirOwnFilesAndAnalyzeDeletesNone()
        {
            using (Sandbox box = new Sandbox())
            {
                string dir = box.Make("walk", -1);
                // other.chk shares the extension of FILE0001.CHK but is not expected to be picked,
                // and b.txt matches neither handler.
                string[] files = { "a.log", "FILE0001.CHK", "other.chk", "b.txt" };
                foreach (string file in files)
                    box.Make("walk/" + file, 1);
                foreach (string handler in new[] { "LogProcessing", "ChkDskProcessing" })
                {
                    // No operation list is passed. Each handler is called directly during its own
                    // walk, with test mode on.
                    CleanerManager manager = new CleanerManager(null, true);
                    manager.OnFileDeleted += box.Log;
                    FileManager fileManager = new FileManager();
                    // This binds this manager's method of the given name to the handler type, so
                    // the pass applies only that one filter to each file the walk selects.
                    fileManager.OnFileSelected = (FileManager.FileSelectHandler)Delegate.CreateDelegate(
                        typeof(FileManager.FileSelectHandler), manager, handler);
                    bool stop = false;
                    fileManager.TraversDirectory(dir, true, ref stop);
                }
                // Each handler logs only its own file under its own operation name, with the path
                // joined by a slash.
                Assert.Equal(new[] { "Logs|" + dir + "/a.log", "ChkDsk File Fragments|" + dir + "/FILE0001.CHK" },
                    box.Rows.Select(r => r[0] + "|" + r[1]));
                Assert.All(files, file => Assert.True(File.Exists(Path.Combine(dir, file))));
            }
        }
    }
}
