/*
 * Shows the tool list from LiftListData in one grid, filtered by the category box, and fills six
 * combo boxes for picking a rigging combination. Saving reloads through butRead_Click, which also
 * runs whenever the category changes.
 */
using System;
using System.Windows.Forms;

namespace 吊装助理
{
    /// <summary>
    /// 工机具清单：按类别显示、编辑、保存、删除清单，吊索具组合选择，查找替换
    /// </summary>
    public class LiftListForm : Form
    {
        private LiftListData liftListData = new LiftListData();
        private DataGridView dataGridView1;
        private ComboBox comboBox0;
        private ComboBox[] cbs = new ComboBox[6];
        private FlowLayoutPanel panel1;
        private FlowLayoutPanel panel2;

        public LiftListForm()
        {
            InitializeComponent();
        }

        private void LiftListForm_Load(object sender, EventArgs e)
        {
            // Setting the index raises SelectedIndexChanged, which runs butRead_Click and loads
            // the list on open.
            comboBox0.SelectedIndex = 0;
        }

        /// <summary>
        /// 读取清单，只显示所选类别的行
        /// </summary>
        private void butRead_Click(object sender, EventArgs e)
        {
            liftListData.ReadList("LiftList", dataGridView1);
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // The add-row placeholder is skipped; index 0 shows everything, otherwise column 1
                // must equal the category text exactly.
                if (!row.IsNewRow)
                    row.Visible = comboBox0.SelectedIndex == 0 || Convert.ToString(row.Cells[1].Value) == comboBox0.Text;
            }
            liftListData.ReadListToCombox(cbs[0], cbs[1], cbs[2], cbs[3], cbs[4], cbs[5]);
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            liftListData.SaveDataGridView(dataGridView1);
            butRead_Click(sender, e);
        }

        private void butDelete_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {
                // The placeholder row cannot be removed, so it is skipped.
                if (!row.IsNewRow)
                    dataGridView1.Rows.Remove(row);
            }
            liftListData.DeleteDataAcess(dataGridView1);
        }

        private void butFind_Click(object sender, EventArgs e)
        {
            SearchAndReplace f = new SearchAndReplace();
            f.FindControl = dataGridView1;
            f.ControlType = "DataGridView";
            f.Show(this);
        }

        private Button AddButton(string text, EventHandler click)
        {
            Button b = new Button();
            b.Text = text;
            b.Click += click;
            panel1.Controls.Add(b);
            return b;
        }

        /// <summary>
        /// Column 8 is read-only; AllowUserToAddRows keeps its default, so the grid has a new-row
        /// line that the handlers skip.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.comboBox0 = new ComboBox();
            this.panel1 = new FlowLayoutPanel();
            this.panel2 = new FlowLayoutPanel();
            this.SuspendLayout();
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 32;
            this.panel1.Controls.Add(new Label { Text = "类别：", AutoSize = true, Margin = new Padding(3, 8, 0, 0) });
            this.comboBox0.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox0.Items.AddRange(new object[] { "全部", "钢丝绳", "卸扣", "平衡梁", "组件梁" });
            this.comboBox0.SelectedIndexChanged += new EventHandler(this.butRead_Click);
            this.panel1.Controls.Add(this.comboBox0);
            AddButton("读取", this.butRead_Click);
            AddButton("保存", this.butSave_Click);
            AddButton("删除", this.butDelete_Click);
            AddButton("查找替换", this.butFind_Click);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Height = 32;
            this.panel2.Controls.Add(new Label { Text = "吊索具组合：", AutoSize = true, Margin = new Padding(3, 8, 0, 0) });
            string[] names = { "钢丝绳", "卸扣", "卸扣", "平衡梁", "卸扣", "钢丝绳" };
            for (int i = 0; i < 6; i++)
            {
                this.cbs[i] = new ComboBox { Name = "cb" + (i + 1), Width = 120 };
                this.panel2.Controls.Add(new Label { Text = names[i], AutoSize = true, Margin = new Padding(3, 8, 0, 0) });
                this.panel2.Controls.Add(this.cbs[i]);
            }
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            foreach (string h in new[] { "ID", "名称", "型号", "单位", "数量", "额定载荷", "实际载荷", "备注", "index" })
                this.dataGridView1.Columns.Add(h, h);
            this.dataGridView1.Columns[8].ReadOnly = true;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "LiftListForm";
            this.Text = "工机具清单";
            this.Load += new EventHandler(this.LiftListForm_Load);
            this.ResumeLayout(false);
        }
    }
}
