/*
 * Drives the real frmMain window. The tests find controls by name, set the operation checkboxes by
 * their Tag, click toolbar buttons, and pump the message loop until the background run enables
 * Analyze again. Only the first test builds a Sandbox profile; the second just starts a run and
 * stops it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Free_Temp_File_Cleaner.Tests
{
    public class WindowTests
    {
        [Fact]
        public void AnalyzeListsCheckedOperationsWithTotalsAndDeletesNothing()
        {
            using (Sandbox box = new Sandbox())
            using (frmMain form = new frmMain())
            {
                string userTemp = box.Make("AppData/Local/Temp/a.tmp", 1024);
                string burn = box.Make("AppData/Local/Microsoft/Windows/Burn/b.tmp", 512);
                box.Make("c.log", 10);
                form.Show();

                TabPage settings = (TabPage)form.Controls.Find("tpSettings", true)[0];
                // Only the two operations whose Tag is listed stay checked. Logs, which is checked
                // when the window opens, therefore does not pick up c.log.
                foreach (CheckBox check in settings.Controls.OfType<CheckBox>())
                    check.Checked = new[] { "User Temp Files", "CD/DVD Burning Temp" }.Contains(check.Tag);
                ToolStripItem analyze = ((ToolStrip)form.Controls.Find("toolStrip1", true)[0]).Items["tsbAnalyze"];
                analyze.PerformClick();
                // Analyze disables itself at once, and Pump then waits up to 20 seconds for it to
                // be enabled again.
                Assert.False(analyze.Enabled);
                Pump(() => analyze.Enabled, 20);

                DataGridView grid = (DataGridView)form.Controls.Find("dgvLogs", true)[0];
                var rows = grid.Rows.Cast<DataGridViewRow>()
                    .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
                // Each grid row holds index, operation, path, size text and success. Paths mix the
                // profile's slashes with the code's backslashes, because the grid's rows do not
                // pass through Sandbox.Log.
                Assert.Equal(new[] {
                    "1|CD/DVD Burning Temp|" + box.Profile + "/AppData\\Local\\Microsoft\\Windows\\Burn/b.tmp|512 B|True",
                    "2|User Temp Files|" + box.Profile + "/AppData\\Local\\Temp/a.tmp|1 KB|True" }, rows);
                StatusStrip status = (StatusStrip)form.Controls.Find("statusStrip1", true)[0];
                // 1024 + 512 = 1536 bytes, which is shown as 1.5 KB.
                Assert.Equal("File Count: 2, Size: 1.5 KB", status.Items[0].Text);
                Assert.True(File.Exists(userTemp) && File.Exists(burn));
            }
        }

        [Fact]
        public void StopEndsTheWalkOfLogs()
        {
            using (frmMain form = new frmMain())
            {
                form.Show();
                // Logs is checked when the window opens; its walk of / is practically endless.
                ToolStrip strip = (ToolStrip)form.Controls.Find("toolStrip1", true)[0];
                strip.Items["tsbAnalyze"].PerformClick();
                // With done always false, this pumps for a full half second, so the walk is under
                // way before Stop is clicked.
                Pump(() => false, 0.5);
                Assert.False(strip.Items["tsbAnalyze"].Enabled);
                strip.Items["tsbStop"].PerformClick();
                Pump(() => strip.Items["tsbAnalyze"].Enabled, 20);
                Assert.True(strip.Items["tsbAnalyze"].Enabled && strip.Items["tsbStart"].Enabled);
                Assert.False(strip.Items["tsbStop"].Enabled);
            }
        }

        // Runs the window's events until done() or for the given seconds.
        static void Pump(Func<bool> done, double seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // done is checked before each pass, so an already true condition returns without
            // pumping. On timeout it just returns, and the caller's asserts decide the result.
            while (!done() && DateTime.Now < end)
                Application.DoEvents();
        }
    }
}
