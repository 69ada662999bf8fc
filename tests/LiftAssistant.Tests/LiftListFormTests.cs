/*
 * Tests the tool list form on two items, a wire rope and a shackle, stored through
 * LiftListData.AddList after Data.Fresh. It covers per-category display, saving edits and
 * deletions, and find-and-replace. Saved state is checked by reading the LiftList table into a
 * separate grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 吊装助理;

namespace LiftAssistant.Tests
{
    public class LiftListFormTests
    {
        private static LiftListForm Open()
        {
            Data.Fresh();
            var data = new LiftListData();
            data.AddList("钢丝绳", "GB8918:D18-6×37", "根", "2", "3.30", "3.30", "");
            data.AddList("卸扣", "D型卸扣 S(6) 3.2t", "个", "4", "3.2", "1.65", "");
            var f = new LiftListForm();
            Assert.Empty(Ui.CloseBoxes(f.Show));
            return f;
        }

        private static string[] Models(DataGridView g) =>
            g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && r.Visible).Select(r => (string)r.Cells[2].Value).ToArray();

        [Fact]
        public void ShowsAddedItemsByCategory()
        {
            var f = Open();
            var grid = Ui.Field<DataGridView>(f, "dataGridView1");
            Assert.Equal(new[] { "GB8918:D18-6×37", "D型卸扣 S(6) 3.2t" }, Models(grid));
            // Setting the category text filters the grid to shackles. cbs holds one combo per
            // category filled with that category's models, and index 3 has none.
            Ui.CloseBoxes(() => Ui.Field<ComboBox>(f, "comboBox0").Text = "卸扣");
            Assert.Equal(new[] { "D型卸扣 S(6) 3.2t" }, Models(grid));
            var cbs = Ui.Field<ComboBox[]>(f, "cbs");
            Assert.Equal("GB8918:D18-6×37", cbs[0].Items[0]);
            Assert.Equal("D型卸扣 S(6) 3.2t", cbs[1].Items[0]);
            Assert.Empty(cbs[3].Items);
            f.Close();
        }

        [Fact]
        public void EditIsSavedAndDeleteIsKept()
        {
            var f = Open();
            var grid = Ui.Field<DataGridView>(f, "dataGridView1");
            grid.Rows[0].Cells[4].Value = "6";
            // A third item is added directly as grid values before saving; then row 1, the
            // shackle, is deleted.
            grid.Rows.Add(3, "吊带", "WLL 5t", "根", "2", "5", "5", "");
            Assert.Empty(Ui.CloseBoxes(() => Ui.Call(f, "butSave_Click", null, EventArgs.Empty)));
            grid.ClearSelection();
            grid.Rows[1].Selected = true;
            Assert.Empty(Ui.CloseBoxes(() => Ui.Call(f, "butDelete_Click", null, EventArgs.Empty)));
            f.Close();

            var g = new DataGridView();
            for (int i = 0; i < 9; i++) g.Columns.Add("c" + i, "c" + i);
            // Reading back must show the edited quantity 6, and the new item in place of the
            // deleted shackle.
            new LiftListData().ReadList("LiftList", g);
            Assert.Equal(new[] { "GB8918:D18-6×37", "WLL 5t" }, Models(g));
            Assert.Equal("6", g.Rows[0].Cells[4].Value);
        }

        [Fact]
        public void ReplaceAllChangesOnlyMatchingCells()
        {
            var f = Open();
            var grid = Ui.Field<DataGridView>(f, "dataGridView1");
            Ui.Call(f, "butFind_Click", null, EventArgs.Empty);
            var s = Application.OpenForms.OfType<SearchAndReplace>().Single();
            s.tabControl1.SelectedTab = s.tabReplace;
            Ui.Field<CheckBox>(s, "chkTpf").Checked = true;
            Ui.Field<TextBox>(s, "txtFindTextB").Text = "d18";
            Ui.Field<TextBox>(s, "txtFindReplaceText").Text = "d20";
            // With chkTpf checked, "d18" matches the "D18" in the rope model and the replacement
            // is inserted as typed. The shackle model, which lacks it, is unchanged.
            Assert.Empty(Ui.CloseBoxes(() => Ui.Call(s, "btnFindAll_Click", null, EventArgs.Empty)));
            Assert.Equal(new[] { "GB8918:d20-6×37", "D型卸扣 S(6) 3.2t" }, Models(grid));
            s.Close();
            f.Close();
        }
    }
}
