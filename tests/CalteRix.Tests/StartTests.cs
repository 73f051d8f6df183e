using System.Windows.Forms;
using Xunit;

namespace CalteRix.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowIsJoined()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                Assert.Equal("&Import ENI...", Ui.Field<ToolStripMenuItem>(main, "ImportENIToolStripMenuItem").Text);
                Assert.Equal("&File", Ui.Field<ToolStripMenuItem>(main, "ToolStripMenuItemFile").Text);
                TreeView tree = Ui.Field<TreeView>(main, "treeView");
                Panel panel = Ui.Field<Panel>(main, "panelMain");
                Assert.Equal(DockStyle.Fill, panel.Dock);
                Assert.Equal(DockStyle.Fill, tree.Dock);
                main.Close();
            });
        }
    }
}
