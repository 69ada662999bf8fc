/*
 * Tests the flow-chart editor's limits for unregistered use and its undo history. Nodes are added
 * straight into the private objs list by creating the nested Obj type through reflection, instead
 * of being drawn.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using 吊装助理;

namespace LiftAssistant.Tests
{
    public class FlowDrawTests
    {
        [Fact]
        public void TenthBoxIsRefusedWhileUnregistered()
        {
            var f = new FlowDraw();
            f.Show();
            var objs = Ui.Field<IList>(f, "objs");
            var pnl = Ui.Field<PictureBox>(f, "pnl");
            var objType = typeof(FlowDraw).GetNestedType("Obj", System.Reflection.BindingFlags.NonPublic);
            var texts = Ui.CloseBoxes(() =>
            {
                for (int i = 0; i < 10; i++)
                {
                    objs.Add(System.Activator.CreateInstance(objType, new Point(10 + 20 * i, 10), "步骤" + i));
                    // The count check runs in the mouse-move handler, so the handler is fired
                    // after each added node. Once a tenth node exists it is expected to be removed
                    // with a warning, leaving nine.
                    Ui.Call(f, "pnl_MouseMove", pnl, new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0));
                }
            });
            Assert.Equal(9, objs.Count);
            Assert.Contains(texts, t => t.Contains("未注册不能超过10个节点"));
            f.Close();
        }
    
        [Fact]
        public void TemplatesAreRefusedWhileUnregistered()
        {
            var f = new FlowDraw();
            f.Show();
            var combo = Ui.Field<ToolStripComboBox>(f, "toolStripComboBox1");
            // Choosing a template while unregistered shows the trial message, puts the selection
            // back to 0 and adds no nodes.
            var texts = Ui.CloseBoxes(() => combo.SelectedIndex = 1);
            Assert.Contains(texts, t => t.StartsWith("注册后可以试用"));
            Assert.Equal(0, combo.SelectedIndex);
            Assert.Empty(Ui.Field<IList>(f, "objs"));
            f.Close();
        }

        [Fact]
        public void OneUndoRemovesTheLastChangeAndRedoBringsItBack()
        {
            var f = new FlowDraw();
            f.Show();
            var objType = typeof(FlowDraw).GetNestedType("Obj", System.Reflection.BindingFlags.NonPublic);
            Ui.Field<IList>(f, "objs").Add(System.Activator.CreateInstance(objType, new Point(10, 10), "步骤1"));
            // Rocord records the current nodes. Undoing that one record empties the list, and redo
            // restores the single node.
            Ui.Call(f, "Rocord");
            Ui.Call(f, "ButtonUndo_Click", null, System.EventArgs.Empty);
            Assert.Empty(Ui.Field<IList>(f, "objs"));
            Ui.Call(f, "ButtonRedo_Click", null, System.EventArgs.Empty);
            Assert.Single(Ui.Field<IList>(f, "objs"));
            f.Close();
        }
    }
}
