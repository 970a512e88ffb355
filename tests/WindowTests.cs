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
                foreach (CheckBox check in settings.Controls.OfType<CheckBox>())
                    check.Checked = new[] { "User Temp Files", "CD/DVD Burning Temp" }.Contains(check.Tag);
                ToolStripItem analyze = ((ToolStrip)form.Controls.Find("toolStrip1", true)[0]).Items["tsbAnalyze"];
                analyze.PerformClick();
                Assert.False(analyze.Enabled);
                while (!analyze.Enabled)
                    Application.DoEvents();

                DataGridView grid = (DataGridView)form.Controls.Find("dgvLogs", true)[0];
                var rows = grid.Rows.Cast<DataGridViewRow>()
                    .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
                Assert.Equal(new[] {
                    "1|CD/DVD Burning Temp|" + box.Profile + "/AppData\\Local\\Microsoft\\Windows\\Burn/b.tmp|512 B|True",
                    "2|User Temp Files|" + box.Profile + "/AppData\\Local\\Temp/a.tmp|1 KB|True" }, rows);
                StatusStrip status = (StatusStrip)form.Controls.Find("statusStrip1", true)[0];
                Assert.Equal("File Count: 2, Size: 1.5 KB", status.Items[0].Text);
                Assert.True(File.Exists(userTemp) && File.Exists(burn));
            }
        }
    }
}
