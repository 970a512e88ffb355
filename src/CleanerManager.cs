/*
 * Runs a chosen list of named cleaning jobs one after another. Each name maps to fixed folders
 * under the Windows directory and the user profile, to browser profile files, to a drive-wide scan
 * for log and ChkDsk fragment files, or to shell and System Restore calls. Folder and file work
 * goes to one FileManager, whose deletion events are forwarded to OnFileDeleted; scan results come
 * back through callbacks installed just before each scan. Test mode reports what would go without
 * deleting it and skips the jobs it cannot simulate. Stop is passed by reference into every
 * FileManager call, and OnFinished fires once the list has been walked.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO;
using System.Management;
using System.Windows.Forms;

namespace Free_Temp_File_Cleaner
{

    /// <summary>
    /// Flags for SHEmptyRecycleBin. They are combined with a bitwise OR, so each value must stay a
    /// distinct power of two.
    /// </summary>
    public enum RecycleFlag : int
    {
        SHERB_NOCONFIRMATION = 0x00000001,
        SHERB_NOPROGRESSUI = 0x00000002,
        SHERB_NOSOUND = 0x00000004
    }

    /// <summary>
    /// Tells SHAddToRecentDocs how to read its pointer argument. Only Pidl is used here, together
    /// with a zero pointer.
    /// </summary>
    public enum ShellAddToRecentDocsFlags
    {
        Pidl = 0x001,
        Path = 0x002
    }

    /// <summary>
    /// One instance carries one run. The job list and test mode are set at construction, callers
    /// hook the two delegates, and Stop may be set while Start is running.
    /// </summary>
    class CleanerManager
    {
        public delegate void FinishHandler();
        /// <summary>
        /// Reports one item: the job name, the path (or, for restore points, a message text), the
        /// size in bytes, and whether the step succeeded. The size is 0 for folders, restore points
        /// and failures.
        /// </summary>
        public delegate void FileDeletionHandler(string operation, string path, long size, bool wasSuccessful);

        /// <summary>
        /// With a null root path the shell empties the recycle bins of all drives.
        /// </summary>
        [DllImport("Shell32.dll")]
        private static extern int SHEmptyRecycleBin(IntPtr hwnd, string pszRootPath,
                            RecycleFlag dwFlags);

        /// <summary>
        /// Called with a null pointer, this clears the shell's list of recent documents.
        /// </summary>
        [DllImport("shell32.dll")]
        public static extern void SHAddToRecentDocs(ShellAddToRecentDocsFlags flag, IntPtr pidl);

        /// <summary>
        /// Takes a restore point's sequence number. Start treats a return value of 0 as success.
        /// </summary>
        [DllImport("Srclient.dll")]
        public static extern int SRRemoveRestorePoint(int index);

        public FinishHandler OnFinished;
        public FileDeletionHandler OnFileDeleted;
        public bool IsTestMode { get; set; }
        public List<string> Operations { get; set; }
        /// <summary>
        /// Passed by reference into FileManager, so its loops read this field directly. Setting it
        /// to true ends the current job at the next file or folder check and skips every job after
        /// it.
        /// </summary>
        public bool Stop = false;

        public CleanerManager(List<string> operations, bool isTestMode)
        {
            this.IsTestMode = isTestMode;
            this.Operations = operations;
        }

        //---------------------------------------------------------
        // main control of cleaning process
        //
        public void Start()
        {

            // A single FileManager serves every job. The deletion callback is wired once here,
            // while OnFileSelected is swapped for each scan job.
            FileManager fileManager = new FileManager();
            fileManager.OnFileDeleted = CallFileDeletionHandlers;

            string userProfile = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);

            // Profile folders are listed once, before the loop. The local ones hold caches and the
            // roaming ones hold history and cookie files. A missing Profiles folder yields an
            // empty list, so the Firefox jobs then do nothing.
            List<string> firefoxLocalProfiles = GetLocalFirefoxProfiles(userProfile);
            List<string> firefoxRoamingProfiles = GetRoamingFirefoxProfiles(userProfile);

            // Names that match no case are skipped without any report. After Stop is set the loop
            // still iterates, but the check below skips each remaining name.
            foreach(string operation in Operations)
            {
                if (!Stop)
                {
                    switch (operation)
                    {
                        case "Windows Temp Files":
                            {
                                string windowsDir = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
                                string dir = Path.Combine(windowsDir, "Temp");

                                // The final true marks this folder as the root, so its contents go
                                // but the Temp folder itself stays. Subfolders are removed once
                                // they have been emptied.
                                fileManager.EmptyDirectory(operation,dir, IsTestMode, ref Stop, true);
                            }

                            break;
                        case "User Temp Files":
                            {
                                string dir = Path.Combine( userProfile, "AppData\\Local\\Temp");

                                fileManager.EmptyDirectory(operation, dir, IsTestMode, ref Stop, true);
                            }

                            break;
                        case "Update Caches":
                            {
                                string windowsDir = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
                                string dir = Path.Combine(windowsDir, "SoftwareDistribution");

                                fileManager.EmptyDirectory(operation, dir, IsTestMode, ref Stop, true);
                            }

                            break;
                        case "Recent Documents":
                            {
                                // Clearing the list cannot be simulated, so test mode skips this
                                // job. Here continue moves on to the next name in the operation
                                // loop rather than just leaving the switch.
                                if (IsTestMode)
                                {
                                    continue;
                                }

                                // No event is raised for this job, so listeners see nothing for it
                                // even when it succeeds.
                                SHAddToRecentDocs(ShellAddToRecentDocsFlags.Pidl, IntPtr.Zero);

                            }

                            break;
                        case "Logs":
                            {
                                // The callback must be set before the scan, because StartTravers
                                // hands every file on every logical drive to it. The filter alone
                                // decides what is deleted.
                                fileManager.OnFileSelected = LogProcessing;
                                fileManager.StartTravers("Logs",IsTestMode, ref Stop);
                            }

                            break;
                        case "ChkDsk File Fragments":
                            {
                                fileManager.OnFileSelected = ChkDskProcessing;
                                // Uses the same drive-wide scan as the Logs job, with only the
                                // installed filter differing, so each of the two jobs walks all
                                // drives in full.
                                fileManager.StartTravers("Logs",IsTestMode, ref Stop);
                            }

                            break;
                        case "CD/DVD Burning Temp":
                            {
                                string dir = Path.Combine(userProfile, "AppData\\Local\\Microsoft\\Windows\\Burn");

                                fileManager.EmptyDirectory(operation, dir, IsTestMode, ref Stop, true);
                            }

                            break;
                        case "Recycle Bin":
                            {
                                if (IsTestMode)
                                {
                                    continue;
                                }

                                // The return value is not checked and no event is raised, so the
                                // outcome of this step is not reported.
                                SHEmptyRecycleBin(IntPtr.Zero, null, RecycleFlag.SHERB_NOCONFIRMATION | RecycleFlag.SHERB_NOPROGRESSUI | RecycleFlag.SHERB_NOSOUND);
                            }

                            break;
                        case "Restore Points":
                            {
                                if (IsTestMode)
                                {
                                    continue;
                                }

                                // All restore points are listed before any is removed.
                                List<RestorePoint> restorePoints = EnumRestorePoints();

                                foreach(RestorePoint point in restorePoints)
                                {
                                    // Each point is removed by its sequence number. The event's
                                    // path argument carries a message naming the point's
                                    // description, and its size is 0.
                                    int result = SRRemoveRestorePoint(point.Id);

                                    if(result == 0)
                                    {
                                        CallFileDeletionHandlers(operation, "Restore point \"" + point.Description + "\" is deleted", 0, true);
                                    }
                                    else
                                    {
                                        CallFileDeletionHandlers(operation, "Restore point \"" + point.Description + "\" is note deleted", 0, false);
                                    }
                                }
                            }

                            break;
                        case "IE Cache":
                            {
                                string dir = Path.Combine(userProfile, "AppData\\Local\\Microsoft\\Windows\\Temporary Internet Files");

                                fileManager.EmptyDirectory(operation, dir, IsTestMode, ref Stop, true);
                            }
                            break;
                        case "IE History":
                            {
                                string dir = Path.Combine(userProfile, "AppData\\Local\\Microsoft\\Windows\\History");

                                // Passing false for deleteDir keeps every subfolder. Files are
                                // removed throughout the tree but the folder structure stays in
                                // place. Both History locations are reported under the same job
                                // name.
                                fileManager.EmptyDirectory(operation, dir, IsTestMode, ref Stop, true, false);

                                dir = Path.Combine(userProfile, "AppData\\Local\\History");

                                fileManager.EmptyDirectory(operation, dir, IsTestMode, ref Stop, true, false);
                            }

                            break;
                        case "IE Cookies":
                            {
                                string dir = Path.Combine(userProfile, "AppData\\Roaming\\Microsoft\\Windows\\Cookies");

                                // As with history, only files are removed and the folders are
                                // kept.
                                fileManager.EmptyDirectory(operation, dir, IsTestMode, ref Stop, true, false);
                            }

                            break;
                        case "Firefox Cache":
                            {
                                foreach(string firefoxProfile in firefoxLocalProfiles)
                                {
                                    string dir = Path.Combine(firefoxProfile, "cache");

                                    fileManager.EmptyDirectory(operation, dir, IsTestMode, ref Stop, true);
                                }
                            }

                            break;
                        case "Firefox History":
                            {
                                foreach (string firefoxProfile in firefoxRoamingProfiles)
                                {
                                    // Only the form history database is removed from each roaming
                                    // profile. DeleteFile reports nothing for a profile that lacks
                                    // the file.
                                    fileManager.DeleteFile(operation, Path.Combine(firefoxProfile, "formhistory.sqlite"), IsTestMode, ref Stop);
                                }
                            }

                            break;
                        case "Firefox Cookies":
                            {
                                foreach (string firefoxProfile in firefoxRoamingProfiles)
                                {
                                    fileManager.DeleteFile(operation, Path.Combine(firefoxProfile, "cookies.sqlite"), IsTestMode, ref Stop);
                                }
                            }

                            break;
                        case "Chrome Cache":
                            {
                                 string dir = Path.Combine(userProfile, 
                                     "AppData\\Local\\Google\\Chrome\\User Data\\Default\\Cache");

                                 fileManager.EmptyDirectory(operation, dir, IsTestMode, ref Stop, true);
                            }
                            break;
                        case "Chrome History":
                            {
                                // These files sit under the Default profile only. Each database is
                                // removed together with its journal, and any absent file is passed
                                // over silently.
                                fileManager.DeleteFile(operation,
                                    Path.Combine(userProfile, 
                                    "AppData\\Local\\Google\\Chrome\\User Data\\Default\\Archived History"), IsTestMode, ref Stop);

                                fileManager.DeleteFile(operation, Path.Combine(userProfile, 
                                    "AppData\\Local\\Google\\Chrome\\User Data\\Default\\Archived History-journal"), IsTestMode, ref Stop);

                                fileManager.DeleteFile(operation, Path.Combine(userProfile,
                                    "AppData\\Local\\Google\\Chrome\\User Data\\Default\\History"), IsTestMode, ref Stop);

                                fileManager.DeleteFile(operation, Path.Combine(userProfile, 
                                    "AppData\\Local\\Google\\Chrome\\User Data\\Default\\History-journal"), IsTestMode, ref Stop);

                                fileManager.DeleteFile(operation, Path.Combine(userProfile, 
                                    "AppData\\Local\\Google\\Chrome\\User Data\\Default\\History Provider Cache"), IsTestMode, ref Stop);

                                fileManager.DeleteFile(operation, Path.Combine(userProfile,
                                    "AppData\\Local\\Google\\Chrome\\User Data\\Default\\Visited Links"), IsTestMode, ref Stop);
                            }

                            break;
                        case "Chrome Cookies":
                            {
                                fileManager.DeleteFile(operation, 
                                    Path.Combine(userProfile, 
                                    "AppData\\Local\\Google\\Chrome\\User Data\\Default\\Cookies"), IsTestMode,ref Stop);

                                fileManager.DeleteFile(operation, Path.Combine(userProfile,
                                    "AppData\\Local\\Google\\Chrome\\User Data\\Default\\Cookies-journal"), IsTestMode,ref Stop);

                                // These two Safe Browsing files sit directly under User Data, not
                                // inside the Default profile.
                                fileManager.DeleteFile(operation, Path.Combine(userProfile,
                                    "AppData\\Local\\Google\\Chrome\\User Data\\Safe Browsing Cookies"), IsTestMode, ref Stop);

                                fileManager.DeleteFile(operation, Path.Combine(userProfile,
                                    "AppData\\Local\\Google\\Chrome\\User Data\\Safe Browsing Cookies-journal"), IsTestMode, ref Stop);

                                fileManager.DeleteFile(operation, Path.Combine(userProfile,
                                    "AppData\\Local\\Google\\Chrome\\User Data\\Default\\Storage\\ext\\chrome-signin\\def\\Cookies"), IsTestMode, ref Stop);

                                fileManager.DeleteFile(operation, Path.Combine(userProfile,
                                    "AppData\\Local\\Google\\Chrome\\User Data\\Default\\Storage\\ext\\chrome-signin\\def\\Cookies-journal"), IsTestMode, ref Stop);
                            }

                            break;
                    }
                }

            }

            // Raised after the loop whether the run completed or was stopped, on the thread that
            // called Start.
            if(OnFinished != null)
            {
                OnFinished();
            }
        }

        /// <summary>
        /// Filter for the Logs scan. The extension is lowered before comparing, so "setup.LOG"
        /// gives ".LOG", becomes ".log" and is taken. The size is read before deleting so the event
        /// carries the freed bytes. Test mode is taken from the IsTestMode property; in test mode
        /// the same size is reported with success though nothing is removed. Any exception, such as
        /// an access denial, is reported with size 0 and false.
        /// </summary>
        private void LogProcessing(string path, bool isTestMode)
        {
            if (Path.GetExtension(path).ToLower() == ".log")
            {
                FileInfo fileInfo = new FileInfo(path);

                try
                {
                    long size = fileInfo.Length;

                    if (!IsTestMode)
                    {
                        fileInfo.Delete();
                    }

                    if (OnFileDeleted != null)
                    {
                        OnFileDeleted("Logs", path, size, true);
                    }
                }
                catch
                {
                    if (OnFileDeleted != null)
                    {
                        OnFileDeleted("Logs", path, 0, false);
                    }
                }
            }
        }
        //----------------------------------------------
        // 
        // ChkDsk
        private void ChkDskProcessing(string path, bool isTestMode)
        {
            // Both conditions must hold. "FILE0000.CHK" passes because its extension is lowered,
            // but "file0000.chk" fails because StartsWith compares case-sensitively.
            if (Path.GetExtension(path).ToLower() == ".chk" &&
                Path.GetFileName(path).StartsWith("FILE"))
            {
                FileInfo fileInfo = new FileInfo(path);

                try
                {
                    long size = fileInfo.Length;

                    if (!IsTestMode)
                    {
                        fileInfo.Delete();
                    }

                    if (OnFileDeleted != null)
                    {
                        OnFileDeleted("ChkDsk File Fragments", path, size, true);
                    }
                }
                catch
                {
                    if (OnFileDeleted != null)
                    {
                        OnFileDeleted("ChkDsk File Fragments", path, 0, false);
                    }
                }
            }
        }
        // enum of the restore points 
        private List<RestorePoint> EnumRestorePoints()
        {
            List<RestorePoint> restorePoints = new List<RestorePoint>();

            // Queries the SystemRestore WMI class in root\default on the local machine. Each
            // instance supplies a description and a sequence number.
            ManagementClass managementClass = new ManagementClass(@"\\.\root\default", "systemrestore", new ObjectGetOptions());

            ManagementObjectCollection moc = managementClass.GetInstances();

            foreach(ManagementObject obj in moc)
            {
                RestorePoint restorePoint = new RestorePoint();

                restorePoint.Description = (string)obj["description"];
                // The sequence number is turned into text and then parsed. A value that is not an
                // integer throws, and no handler surrounds this call in Start.
                restorePoint.Id = int.Parse(obj["sequencenumber"].ToString());

                restorePoints.Add(restorePoint);
            }

            return restorePoints;
        }

        /// <summary>
        /// Bridges FileManager events and restore point messages to OnFileDeleted. With no
        /// subscriber the call does nothing.
        /// </summary>
        private void CallFileDeletionHandlers(string op, string path, long size, bool wasSuccessful)
        {
            if (OnFileDeleted != null)
            {
                OnFileDeleted(op, path, size, wasSuccessful);
            }
        }

        /// <summary>
        /// Returns each subfolder of the local Firefox Profiles folder as a full path, treating any
        /// subfolder as a profile. Returns an empty list if the folder is missing.
        /// </summary>
        private List<string> GetLocalFirefoxProfiles(string userProfile)
        {
            List<string> profiles;

            string dir = Path.Combine(userProfile, "AppData\\Local\\Mozilla\\Firefox\\Profiles");

            if(Directory.Exists(dir))
            {
                profiles = new List<string>(Directory.GetDirectories(dir));
            }
            else
            {
                profiles = new List<string>();
            }

            return profiles;
        }


        /// <summary>
        /// Works like the local lookup but under Roaming, where the history and cookie databases
        /// live.
        /// </summary>
        private List<string> GetRoamingFirefoxProfiles(string userProfile)
        {
            List<string> profiles;

            string dir = Path.Combine(userProfile, "AppData\\Roaming\\Mozilla\\Firefox\\Profiles");

            if (Directory.Exists(dir))
            {
                profiles = new List<string>(Directory.GetDirectories(dir));
            }
            else
            {
                profiles = new List<string>();
            }

            return profiles;
        }

    }
}
