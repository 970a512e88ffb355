/*
 * Turns the checked option buttons on the settings tab into a list of their Tag strings and hands
 * it to a new CleanerManager, whose Start runs on a background thread with the flag true for
 * Analyze and false for Start. The manager reports each file and the end of the run through
 * events. The handlers move that work onto the UI thread, where they add a log row, total the
 * successful sizes in the status bar and re-enable the buttons. StartOperation resets fileCount
 * and fileSize, and only the deletion handler adds to them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO;

namespace Free_Temp_File_Cleaner
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Holds the most recent run's manager; the Stop button signals only this one.
        /// </summary>
        CleanerManager manager;
        /// <summary>
        /// Counts only entries reported as successful, and starts again at zero on each run.
        /// </summary>
        int fileCount;
        long fileSize;
        FileManager fileManager = new FileManager();

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Free up tmp files and recover lost disk space
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_Click(object sender, EventArgs e)
        {
            //Tmp directory
            string tmp_directory = Path.GetTempPath();

            //All files under tmp directory; a folder that can't be read is left out
            List<string> fileNames = new List<string>();
            // Paths are collected first and deleted afterwards, so the folder is not changed while
            // it is being walked.
            fileManager.OnFileSelected = (file, isTestMode) => fileNames.Add(file);
            // Passed by reference and never set here, so the walk goes over the whole temp folder.
            bool stop = false;
            fileManager.TraversDirectory(tmp_directory, false, ref stop);

            //Delete all files under tmp directory
            FileInfo info;
            foreach (string file in fileNames)
            {
                // A file that can't be deleted is skipped silently, so one locked file does not
                // stop the rest.
                try
                {
                    info = new FileInfo(file);
                    info.Delete();
                }
                catch (Exception) { }
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            fileManager.GetAllPartitions();
        }

        /// <summary>
        /// Start deleting temp files
        /// </summary>
        private void tsbStart_Click(object sender, EventArgs e)
        {
            // Only a Yes answer starts the run; deleting asks for confirmation, but Analyze does
            // not.
            if (MessageBox.Show("Are you sure you want to start the operation?\n\nIt will take a few minutes, please be patient.", "Start Deleting Tmp File Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
            {
                tsbStop.Enabled = true;
                List<string> actions = GetOperationList();
                manager = new CleanerManager(actions, false);
                StartOperation(manager);
            }
        }

        private void tsbAnalyze_Click(object sender, EventArgs e)
        {
            List<string> actions = GetOperationList();
            manager = new CleanerManager(actions, true);
            StartOperation(manager);
        }

        private void StartOperation(CleanerManager manager)
        {
            //Reset values
            fileCount = 0;
            fileSize = 0;
            dgvLogs.Rows.Clear();

            // Each run has a fresh manager, so these handlers are attached once per manager and
            // not stacked.
            manager.OnFinished += FinishHandler;
            manager.OnFileDeleted += FileDeletionHandler;

            //Start in a new thread
            tsbStart.Enabled = tsbAnalyze.Enabled = false;
            tsbStop.Enabled = true;
            ThreadStart threadStart = new ThreadStart(manager.Start);
            // As a background thread it does not keep the process alive after the window closes.
            Thread thread = new Thread(threadStart) { IsBackground = true };
            thread.Start();
        }

        private void FinishHandler()
        {
            // Manager events arrive on the worker thread, and controls may only be touched on the
            // UI thread. BeginInvoke queues the work there without blocking the worker. Once the
            // window is closed BeginInvoke throws, and there is nothing left to update.
            try
            {
                BeginInvoke((MethodInvoker)(() =>
                    {
                        tsbStart.Enabled = tsbAnalyze.Enabled = true;
                        tsbStop.Enabled = false;
                    }));
            }
            catch (InvalidOperationException) { }
        }

        private void FileDeletionHandler(string operation, string path, long size, bool isSuccessful)
        {
            try
            {
                BeginInvoke((MethodInvoker)(() =>
                    {
                        //Conver to human readble format
                        string readableSize = ConvertToHumanReadableFormat(size);

                        //Add log
                        dgvLogs.Rows.Add(dgvLogs.Rows.Count + 1, operation, path, readableSize, isSuccessful.ToString());

                        // Failed entries still get a log row but add nothing to the totals.
                        if (isSuccessful)
                        {
                            fileSize += size;
                            fileCount++;

                            toolStripStatusLabel1.Text = string.Format("File Count: {0}, Size: {1}", fileCount, ConvertToHumanReadableFormat(fileSize));
                        }
                    }));
            }
            catch (InvalidOperationException) { }
        }

        /// <summary>
        /// Divides by 1024 until the value is under 1024 or the unit reaches GB. For example, 1536
        /// gives 1.5 KB, and 3 TB gives 3072 GB.
        /// </summary>
        private string ConvertToHumanReadableFormat(long size)
        {
            string[] unit = { "B", "KB", "MB", "GB" };
            double humanReadableSize = size;
            int count = 0;
            while (humanReadableSize >= 1024 && count + 1 < unit.Length)
            {
                count++;
                humanReadableSize /= 1024;
            }

            // The 0.## format shows at most two decimals and drops trailing zeros.
            return string.Format("{0:0.##} {1}", humanReadableSize, unit[count]);
        }

        private List<string> GetOperationList()
        {
            List<string> ops = new List<string>();

            //Get selected chekedbox items
            CheckBox chb;
            // Goes over direct children only, so the picture boxes are skipped, and operations
            // follow the order of the Controls collection.
            foreach (Control control in tpSettings.Controls)
            {
                if (control is CheckBox)
                {
                    chb = (CheckBox)control;
                    // The Tag, not the visible Text, is the operation name, because several
                    // buttons share the same Text.
                    if (chb.Checked && chb.Tag != null)
                        ops.Add(chb.Tag.ToString());
                }
            }

            return ops;
        }

        private void button3_Click_1(object sender, EventArgs e)
        {
        }

        private void button5_Click_1(object sender, EventArgs e)
        {
        }

        private void tsbStop_Click(object sender, EventArgs e)
        {
            // Only sets the flag; the buttons change back when FinishHandler runs.
            manager.Stop = true;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor-site.example");
        }
    }
}
