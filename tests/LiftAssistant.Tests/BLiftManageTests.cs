/*
 * Drives the lift-job management form as a user would. Handlers are called by name through
 * Ui.Call, and controls are read by field name. Each action runs inside Ui.CloseBoxes, which
 * closes any message box and returns its text; most steps assert that list is empty. Data.Fresh
 * first deletes the .tdb databases, so each test starts from the two seeded jobs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 吊装助理;

namespace LiftAssistant.Tests
{
    public class BLiftManageTests
    {
        /// <summary>
        /// Passing fresh: false keeps the databases an earlier instance wrote, so a reopened form
        /// shows what was saved.
        /// </summary>
        private static BLiftManage Open(bool fresh = true)
        {
            if (fresh) Data.Fresh();
            var f = new BLiftManage();
            Assert.Empty(Ui.CloseBoxes(f.Show));
            return f;
        }

        private static DataGridView Grid(BLiftManage f) => Ui.Field<DataGridView>(f, "dataGridView1");

        private static void Click(BLiftManage f, string handler) =>
            Assert.Empty(Ui.CloseBoxes(() => Ui.Call(f, handler, null, EventArgs.Empty)));

        /// <summary>
        /// Returns the project names of the visible rows only, so filtering and hiding show up as
        /// missing names.
        /// </summary>
        private static string[] Projects(DataGridView g) =>
            g.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => (string)r.Cells[1].Value).ToArray();

        [Fact]
        public void AddedJobIsSavedAndReadBack()
        {
            var f = Open();
            var grid = Grid(f);
            Click(f, "butAdd_Click");
            // The seeded jobs fill rows 0 and 1, so the added job lands at index 2.
            var row = grid.Rows[2];
            row.Cells[1].Value = "测试吊装";
            row.Cells[4].Value = "2024-07-01";
            row.Cells[8].Value = "2500";
            row.Cells[16].Value = "测试租用单位";
            row.Cells[23].Value = "13700000000";
            Click(f, "butSave_Click");
            f.Close();

            row = Grid(Open(false)).Rows[2];
            // Columns 0 and 19 should both read "3" for the third job. The date is compared as a
            // DateTime, so its stored text format does not matter.
            Assert.Equal(new object[] { "3", "测试吊装", "2500", "测试租用单位", "3", "13700000000" },
                new[] { 0, 1, 8, 16, 19, 23 }.Select(i => row.Cells[i].Value));
            Assert.Equal(new DateTime(2024, 7, 1), Convert.ToDateTime(row.Cells[4].Value));
        }

        [Fact]
        public void HideDeleteAndRenumberPersist()
        {
            var f = Open();
            var grid = Grid(f);
            grid.ClearSelection();
            // Row 1 is hidden and saved as hidden before row 0 is deleted, so the one job left is
            // the hidden one.
            grid.Rows[1].Selected = true;
            Click(f, "butHide_Click");
            Click(f, "butSaveVisible_Click");
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            Click(f, "butDelete_Click");
            Click(f, "butRebuild_Click");
            f.Close();

            grid = Grid(Open(false));
            var row = grid.Rows.Cast<DataGridViewRow>().Single();
            // Renumbering sets column 0 to 1, while column 19 keeps the job's 2.
            Assert.Equal("2", row.Cells[19].Value);
            Assert.Equal("1", row.Cells[0].Value);
            Assert.False(row.Visible);
        }

        [Fact]
        public void FilterKeepsMatchingJobs()
        {
            var f = Open();
            var grid = Grid(f);
            // The apostrophe makes the filter prove that quotes in search text are matched as
            // ordinary characters.
            grid.Rows[0].Cells[15].Value = "O'Brien 核对 index 表";
            Click(f, "butSave_Click");
            var search = Ui.Field<TextBox>(f, "txtSearch");
            search.Text = "'Brien 核对 index";
            Click(f, "butFilter_Click");
            Assert.Equal(new[] { "示例反应器吊装" }, Projects(grid));
            Click(f, "butShow_Click");
            // Matched literally, this text occurs in no job, so the empty-result message appears
            // and both jobs stay visible.
            search.Text = "储罐' OR '1'='1";
            Assert.Equal(new[] { "筛选数据为空，请重新设定筛选条件" }, Ui.CloseBoxes(() => Ui.Call(f, "butFilter_Click", null, EventArgs.Empty)));
            Assert.Equal(2, Projects(grid).Length);
            search.Text = "储罐";
            Click(f, "butFilter_Click");
            Assert.Equal(new[] { "示例储罐吊装" }, Projects(grid));
            f.Close();
        }

        [Fact]
        public void ExportedSheetImportsTheSameRows()
        {
            var f = Open();
            var grid = Grid(f);
            string path = Path.Combine(Path.GetTempPath(), "liftjobs-test.xls");
            // Importing the file just exported appends both jobs again, growing the grid from 2 to
            // 4 rows.
            Assert.Contains(Ui.CloseBoxes(() => new ExportExcel().SaveAsExcel(grid, path)), t => t.Contains("保存成功"));
            var priceType = Ui.Field<DataGridViewComboEditBoxColumn>(f, "colPriceType");
            Assert.Empty(Ui.CloseBoxes(() => new InportExcel().InportExcelToDataGridView(grid, new OpenFileDialog { FileName = path },
                Ui.Field<DataGridViewComboEditBoxColumn>(f, "colEndDate"), priceType)));
            Assert.Equal(4, grid.Rows.Count);
            for (int i = 0; i < 2; i++)
            {
                // Imported rows hold 2 and 3 in column 1 and copies of columns 2 to 17 of the
                // original rows.
                Assert.Equal(i + 2, grid[1, i + 2].Value);
                for (int c = 2; c < 18; c++)
                    Assert.Equal(grid[c, i].Value, grid[c, i + 2].Value);
            }
            Assert.Contains("按吨位", priceType.Items.Cast<object>());
            File.Delete(path);
            f.Close();
        }

        [Fact]
        public void JobSheetHoldsTheJob()
        {
            var f = Open();
            Click(f, "butSave_Click");
            var row = Grid(f).Rows[0];
            string path = Path.Combine(Path.GetTempPath(), "liftjob-sheet.docx");
            // The sheet is built from grid row 0 and the contact values set here, using the .doc
            // template under Doc; Ui.ReportText then returns the text written.
            var w = new BliftMapGDWordout { r = row, ContactName = "李工", Phone = "13900000000", IsChuZhu = true };
            Assert.Empty(Ui.CloseBoxes(() => w.Writeout(Application.StartupPath + "\\Doc\\BliftMapGD.doc", path)));
            string sheet = Ui.ReportText();
            Assert.Contains("示例建设公司", sheet);
            Assert.Contains("Type: 履带吊", sheet);
            Assert.Contains(row.Cells[20].Value + "- 001", sheet);
            Assert.True(File.Exists(path));
            File.Delete(path);
            f.Close();
        }

        [Fact]
        public void ReplaceAllInTheGrid()
        {
            var f = Open();
            var grid = Grid(f);
            Ui.Call(f, "butFind_Click", null, EventArgs.Empty);
            var s = Application.OpenForms.OfType<SearchAndReplace>().Single();
            s.tabControl1.SelectedTab = s.tabReplace;
            Ui.Field<TextBox>(s, "txtFindTextB").Text = "示例";
            Ui.Field<TextBox>(s, "txtFindReplaceText").Text = "样例";
            Assert.Empty(Ui.CloseBoxes(() => Ui.Call(s, "btnFindAll_Click", null, EventArgs.Empty)));
            // Every occurrence of "示例" is replaced, including the company in column 16. Cells
            // without it, like the crane type in column 3, are left untouched.
            Assert.Equal(new[] { "样例反应器吊装", "样例储罐吊装" }, Projects(grid));
            Assert.Equal("样例建设公司", grid[16, 0].Value);
            Assert.Equal("履带吊", grid[3, 0].Value);
            s.Close();
            f.Close();
        }
    }
}
