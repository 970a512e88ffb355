/*
 * Walks folders on disk and deletes files or, in test mode, only measures them, reporting each
 * outcome through OnFileDeleted. EmptyDirectory clears one folder tree bottom-up and DeleteFile
 * handles a single path. StartTravers visits every file on every logical drive and leaves the
 * choice of what to do to the OnFileSelected callback. All three take the stop flag by reference
 * and check it between items, so changing the referenced variable cuts the work short. Errors from
 * listing a folder are swallowed without a report.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Free_Temp_File_Cleaner
{
    class FileManager
    {
        public delegate void FileDeleteHandler(string op,string path ,long size, bool wasSuccessful);
        public delegate void FileSelectHandler(string path, bool isTestMode);

        public FileSelectHandler OnFileSelected;
        /// <summary>
        /// Receives the job name, path, size in bytes and success flag. Sizes are 0 for folders and
        /// failures.
        /// </summary>
        public FileDeleteHandler OnFileDeleted;
        public bool Stop { get; set; }

        //-----------------------------------------------
        // start of the travers of the directory
        //
        public void StartTravers(string operation, bool isTestMode, ref bool stop)
        {
            // Drives come back as roots such as "C:\" and are walked in turn. The flag is not
            // checked between drives, but once it is set each later walk stops at its first check.
            List<string> partitions = GetAllPartitions();

            foreach (string partition in partitions)
            {
                TraversDirectory(partition,isTestMode, ref stop);
            }
        }


        //-----------------------------------------------
        // recursive part of the travers of directory
        //
        public void TraversDirectory(string dir, bool isTestMode, ref bool stop)
        {
            // Depth-first: the files of this folder go to OnFileSelected before any subfolder is
            // entered. An exception, such as an unreadable folder, silently abandons the rest of
            // this folder. Each level has its own try, so the parent carries on with the next
            // sibling.
            try
            {
                string[] files = Directory.GetFiles(dir);

                foreach (string file in files)
                {
                    if(stop)
                    {
                        break;
                    }

                    if (OnFileSelected != null)
                    {
                        OnFileSelected(file, isTestMode);
                    }
                }

                string[] directories = Directory.GetDirectories(dir);

                foreach (string directory in directories)
                {
                    if (stop)
                    {
                        break;
                    }

                    TraversDirectory(directory, isTestMode, ref stop);
                }

            }
            catch (Exception)
            {
            }
        }

        // get list of the partitions on computer
        //
        public List<string> GetAllPartitions()
        {
            // Includes every drive the system reports, with no filter on drive type.
            List<string> partitions = new List<string>(Environment.GetLogicalDrives());

            return partitions;
        }

        //-----------------------------------------------
        // empty directories
        //
        public void EmptyDirectory(string op, string dir, bool isTestMode, ref bool stop, bool isRoot, bool deleteDir = true)
        {
            try
            {
                // A missing folder is skipped without any event.
                if (Directory.Exists(dir))
                {
                    string[] files = Directory.GetFiles(dir);

                    foreach (string file in files)
                    {
                        if(stop)
                        {
                            break;
                        }

                        try
                        {
                            FileInfo fileInfo = new FileInfo(file);

                            // The length is read before deleting so the event carries the freed
                            // bytes. In test mode the same event fires with success while the file
                            // stays.
                            long size = fileInfo.Length;

                            if (!isTestMode)
                            {
                                fileInfo.Delete();
                            }

                            if (OnFileDeleted != null)
                            {
                                OnFileDeleted(op, file, size, true);
                            }
                        }
                        catch (Exception)
                        {
                            if (OnFileDeleted != null)
                            {
                                OnFileDeleted(op, file, 0, false);
                            }
                        }
                    }

                    string[] directories = Directory.GetDirectories(dir);

                    foreach (string directory in directories)
                    {
                        if (stop)
                        {
                            break;
                        }

                        // Children get isRoot false, so once emptied they are removed themselves
                        // when deleteDir is true; only the top folder survives.
                        EmptyDirectory(op, directory, isTestMode, ref stop, false, deleteDir);
                    }

                    try
                    {
                        // Directory.Delete without the recursive flag throws if anything is left,
                        // such as a file that failed above, and that is reported as a failed
                        // folder. This step still runs after a stop has broken the loops. In test
                        // mode folders are reported as removed while their files remain.
                        if (!isRoot && deleteDir)
                        {
                            if(!isTestMode)
                            {
                                Directory.Delete(dir);
                            }

                            if (OnFileDeleted != null)
                            {
                                OnFileDeleted(op, dir, 0, true);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        if (OnFileDeleted != null)
                        {
                            OnFileDeleted(op, dir, 0, false);
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        public void DeleteFile(string op, string file,bool isTestMode, ref bool stop)
        {
            if (!stop)
            {
                try
                {
                    // A missing file produces no event at all. The stop flag is checked only once,
                    // before the attempt.
                    if (File.Exists(file))
                    {
                        FileInfo fileInfo = new FileInfo(file);

                        long size = fileInfo.Length;

                        if (!isTestMode)
                        {
                            fileInfo.Delete();
                        }

                        if (OnFileDeleted != null)
                        {
                            OnFileDeleted(op, file, size, true);
                        }
                    }
                }
                catch (Exception)
                {
                    if (OnFileDeleted != null)
                    {
                        OnFileDeleted(op, file, 0, false);
                    }
                }
            }
        }
    }
}
