/*
 * Opening the flow chart twice from the menu must add two MDI children with a tab each. Selecting
 * a tab activates its child, and double-clicking the tab closes that child and removes the tab.
 */
using System.Windows.Forms;
using Xunit;
using 吊装助理;

namespace LiftAssistant.Tests
{
    public class MainformTests
    {
        [Fact]
        public void EachChildGetsATabThatSwitchesAndClosesIt()
        {
            var m = new Mainform();
            m.Show();
            Ui.Call(m, "流程图ToolStripMenuItem_Click", m, System.EventArgs.Empty);
            Ui.Call(m, "流程图ToolStripMenuItem_Click", m, System.EventArgs.Empty);
            var strip = Ui.Field<TabScriptControl>(m, "tabScriptControl1");
            var tabs = Ui.Field<TabControl>(strip, "tabMdiControl");
            Assert.Equal(2, tabs.TabPages.Count);

            tabs.SelectedIndex = 0;
            Assert.Same(m.MdiChildren[0], m.ActiveMdiChild);

            Ui.Call(strip, "tabMdiControl_MouseDoubleClick", tabs, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
            Assert.Single(m.MdiChildren);
            Assert.Single(tabs.TabPages);
            m.Close();
        }
    }
}
