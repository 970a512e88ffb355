/*
 * Checks the Recycle Bin, Recent Documents and Restore Points operations against files in the
 * profile's .local/share folder. Restore points are files in .local/share/restore-points, each
 * named by its sequence number and holding its description, which ManagementClass.GetInstances
 * lists in numeric order.
 */
using System.IO;
using Xunit;

namespace Free_Temp_File_Cleaner.Tests
{
    // Recycle Bin, Recent Documents and Restore Points, which run through the stand-ins in stubs/.
    public class WindowsPartsTests
    {
        [Fact]
        public void RecycleBinIsEmptied()
        {
            using (Sandbox box = new Sandbox())
            {
                // Both the trashed file and its .trashinfo record must be gone after the run.
                string file = box.Make(".local/share/Trash/files/a.txt", 10);
                string info = box.Make(".local/share/Trash/info/a.txt.trashinfo", 10);
                box.Run(false, "Recycle Bin");
                Assert.False(File.Exists(file) || File.Exists(info));
            }
        }

        [Fact]
        public void RecentDocumentsAreCleared()
        {
            using (Sandbox box = new Sandbox())
            {
                string list = box.Make(".local/share/recently-used.xbel", 10);
                box.Run(false, "Recent Documents");
                Assert.False(File.Exists(list));
            }
        }

        [Fact]
        public void RestorePointsAreRemovedAndEachIsLogged()
        {
            using (Sandbox box = new Sandbox())
            {
                // A zero-size Make creates the folder and an empty file, and the description is
                // then written into it.
                File.WriteAllText(box.Make(".local/share/restore-points/1", 0), "Before update");
                File.WriteAllText(box.Make(".local/share/restore-points/2", 0), "Installed app");
                box.Run(false, "Restore Points");
                // There is one row per point, in sequence order, with size 0 and the description
                // in the message.
                Assert.Equal(new[] {
                    new[] { "Restore Points", "Restore point \"Before update\" is deleted", "0", "True" },
                    new[] { "Restore Points", "Restore point \"Installed app\" is deleted", "0", "True" } }, box.Rows);
                Assert.Empty(Directory.GetFiles(Path.Combine(box.Profile, ".local/share/restore-points")));
            }
        }

        [Fact]
        public void RestorePointThatCannotBeRemovedIsLoggedAsFailed()
        {
            using (Sandbox box = new Sandbox())
            {
                // Listed as point 1, which the store does not hold under that name.
                File.WriteAllText(box.Make(".local/share/restore-points/01", 0), "Kept");
                // The name 01 still parses as sequence number 1, so the point is listed, its
                // description is read, and its removal is attempted.
                box.Run(false, "Restore Points");
                Assert.Equal(new[] { new[] { "Restore Points", "Restore point \"Kept\" is note deleted", "0", "False" } }, box.Rows);
            }
        }

        [Fact]
        public void AnalyzeLeavesThemAlone()
        {
            using (Sandbox box = new Sandbox())
            {
                string[] made = {
                    box.Make(".local/share/Trash/files/a.txt", 10),
                    box.Make(".local/share/recently-used.xbel", 10),
                    box.Make(".local/share/restore-points/1", 10) };
                // With isTestMode true, none of the three operations reports a row or removes
                // anything.
                box.Run(true, "Recycle Bin", "Recent Documents", "Restore Points");
                Assert.Empty(box.Rows);
                Assert.All(made, path => Assert.True(File.Exists(path)));
            }
        }
    }
}
