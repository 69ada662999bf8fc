/*
 * Tests the section library form. Picking a family in the tree loads its sections into the grid.
 * Custom families take dimensions in the nums inputs and can be calculated, saved, updated,
 * deleted and drawn, with saved data checked through SectionData. Expected areas come from
 * CalSecTX with the same dimensions rather than fixed numbers.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using 吊装助理;

namespace LiftAssistant.Tests
{
    public class SecLibraryTests
    {
        private static SecLibrary Open()
        {
            Data.Fresh();
            var f = new SecLibrary();
            Assert.Empty(Ui.CloseBoxes(f.Show));
            return f;
        }

        private static T C<T>(SecLibrary f, string name) => Ui.Field<T>(f, name);

        // 在目录树中选中截面类型
        private static void Pick(SecLibrary f, string type)
        {
            var tree = C<TreeView>(f, "treeView1");
            // Searches only the second tree level, the families under each group. Single fails if
            // the name is missing or repeated, and selecting the node loads the family.
            var node = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Text == type);
            Assert.Empty(Ui.CloseBoxes(() => tree.SelectedNode = node));
        }

        // 自定义截面的尺寸输入和型号
        private static void Enter(SecLibrary f, string name, params double[] dims)
        {
            var nums = C<System.Collections.Generic.List<NumericUpDown>>(f, "nums");
            // Values fill the inputs in order, so the argument order must match the form's input
            // order.
            for (int i = 0; i < dims.Length; i++) nums[i].Value = (decimal)dims[i];
            C<TextBox>(f, "textBox1").Text = name;
        }

        private static void Click(SecLibrary f, string handler) =>
            Assert.Empty(Ui.CloseBoxes(() => Ui.Call(f, handler, null, EventArgs.Empty)));

        private static string[] Column(DataGridView g, int i) => g.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[i].Value).ToArray();

        [Fact]
        public void TreeShowsFamilyRowsInGrid()
        {
            var f = Open();
            Pick(f, "热轧普通工字钢");
            var grid = C<DataGridView>(f, "dataGridView1");
            // The standard I-beam family lists eight sections. Column 8 holds the area, 35.55 cm²
            // for I20a, and the custom input panel stays hidden.
            Assert.Equal(new[] { "I10", "I14", "I18", "I20a", "I25a", "I32a", "I40a", "I50a" }, Column(grid, 0));
            Assert.Equal("A cm2", grid.Columns[8].HeaderText);
            Assert.Equal("35.55", grid.Rows[3].Cells[8].Value);
            Assert.False(C<FlowLayoutPanel>(f, "panel2").Visible);
            f.Close();
        }

        [Fact]
        public void CustomIbeamSavedUpdatedDeleted()
        {
            var f = Open();
            Pick(f, "自定义工字型截面");
            Enter(f, "H200×100", 200, 100, 6, 8, 10);
            Click(f, "butCal_Click");
            var cal = new CalSecTX();
            cal.CalIbeamTX(200, 100, 6, 8, 10);
            Assert.Contains("截面面积 A = " + cal.A.ToString("0.00"), C<RichTextBox>(f, "richTextBox1").Text);
            Click(f, "butSave_Click");
            var sd = new SectionData();
            Assert.Empty(Ui.CloseBoxes(() => sd.Readparameter("自定义工字型截面", "H200×100")));
            // The saved section reads back with the same area to six places, and with r = 10 from
            // the fifth dimension.
            Assert.Equal(cal.A, sd.A, 6);
            Assert.Equal(10, sd.r);

            // Saving the same name again with the fourth dimension changed to 10 must update the
            // row, not add another.
            Enter(f, "H200×100", 200, 100, 6, 10, 10);
            Click(f, "butSave_Click");
            var grid = C<DataGridView>(f, "dataGridView1");
            Assert.Single(Column(grid, 0), "H200×100");
            cal = new CalSecTX();
            cal.CalIbeamTX(200, 100, 6, 10, 10);
            // Custom rows show the area in column 7; H200×100 is row 1, after the seeded
            // 300×150×6×10.
            Assert.Equal(cal.A.ToString("0.00"), grid.Rows[1].Cells[7].Value);

            grid.ClearSelection();
            grid.Rows[1].Selected = true;
            Click(f, "butDelete_Click");
            var names = new ComboBox();
            Assert.Empty(Ui.CloseBoxes(() => sd.ReadSec(new ComboBox { Text = "自定义工字型截面" }, names)));
            // After the delete, only the seeded section remains in the family list.
            Assert.Equal(new object[] { "300×150×6×10" }, names.Items.Cast<object>().ToArray());
            f.Close();
        }

        [Fact]
        public void DrawingHoldsOutline()
        {
            var f = Open();
            Pick(f, "自定义工字型截面");
            Enter(f, "H200×100", 200, 100, 6, 8, 10);
            Click(f, "butDraw_Click");
            var cad = Application.OpenForms.OfType<ViewCAD>().Single();
            cad.Close();
            // The path is stored with backslashes, which are turned into '/' so the file opens
            // where '/' is the separator.
            string dxf = File.ReadAllText(C<WriteDxfSec>(f, "writeDxf").dxfpath.Replace('\\', '/'));
            Assert.Equal(4, Regex.Matches(dxf, "\nARC\n").Count);
            // 下翼缘外边线 (-50,-100)→(50,-100)
            Assert.Contains("10\n-50\n20\n-100\n30\n0\n11\n50\n21\n-100\n", dxf);
            // 圆管 219×8：外圆 Ø219，内圆 Ø203
            Pick(f, "自定义圆管截面");
            Enter(f, "219×8", 219, 8);
            Click(f, "butDraw_Click");
            Application.OpenForms.OfType<ViewCAD>().Single().Close();
            dxf = File.ReadAllText(C<WriteDxfSec>(f, "writeDxf").dxfpath.Replace('\\', '/'));
            // Radii follow from 219×8: 219/2 = 109.5 and 219/2 − 8 = 101.5. They are compared as
            // sorted strings, where "101.5" comes first.
            Assert.Equal(new[] { "101.5", "109.5" }, Regex.Matches(dxf, "\nCIRCLE\n(?:.*\n)*?40\n(.*)\n").Cast<Match>().Select(m => m.Groups[1].Value).OrderBy(r => r));
            f.Close();
        }

        [Fact]
        public void SavedCustomSectionInFamilyList()
        {
            var f = Open();
            Pick(f, "自定义箱型截面");
            Enter(f, "箱600×400", 600, 400, 10, 16, 0, 300);
            Click(f, "butSave_Click");
            var names = new ComboBox();
            Assert.Empty(Ui.CloseBoxes(() => new SectionData().ReadSec(new ComboBox { Text = "自定义箱型截面" }, names)));
            // A saved box section joins the names that ReadSec lists for its family.
            Assert.Contains("箱600×400", names.Items.Cast<string>());
            f.Close();
        }
    }
}
