/*
 * A Windows form that lists lift tasks in a 24-column grid and sends each toolbar button to a
 * BLiftDataM method, an Excel helper, the Word work-order writer or the find-and-replace window.
 * Save and renumber are followed by butRead_Click, so the grid is reloaded and the stored
 * visibility flags in column 21 are applied again. The bottom panel's company and contact settings
 * are filled on open and stored only by 保存设置, and the contact, phone and 出租方 values also feed the
 * work order.
 */
using System;
using System.Windows.Forms;

namespace 吊装助理
{
    /// <summary>
    /// 吊装任务管理：任务的读取、新增、保存、删除、重新编号、筛选、显示隐藏，Excel导出导入，作业工单，参数设置，查找替换
    /// </summary>
    public class BLiftManage : Form
    {
        /// <summary>
        /// Shared by every handler; it also holds the settings read at load and written back in
        /// butSaveSet_Click.
        /// </summary>
        private BLiftDataM bLiftDataM = new BLiftDataM();
        private DataGridView dataGridView1;
        private DataGridViewComboEditBoxColumn colEndDate;
        private DataGridViewComboEditBoxColumn colPriceType;
        private FlowLayoutPanel panel1;
        private FlowLayoutPanel panel2;
        private TextBox txtSearch;
        private TextBox txtCompany;
        private TextBox txtContact;
        private TextBox txtPhone;
        private TextBox txtWork;
        private CheckBox chkChuZhu;

        public BLiftManage()
        {
            InitializeComponent();
        }

        private void BLiftManage_Load(object sender, EventArgs e)
        {
            butRead_Click(sender, e);
            bLiftDataM.ReadBliftSet();
            txtCompany.Text = bLiftDataM.CompanyName;
            txtContact.Text = bLiftDataM.ContactName;
            txtPhone.Text = bLiftDataM.Phone;
            txtWork.Text = bLiftDataM.WorkContent;
            // The flag is kept as text, and only the exact string "True" (what bool.ToString
            // writes in butSaveSet_Click) checks the box.
            chkChuZhu.Checked = bLiftDataM.IsChuZhu == "True";
        }

        //读取任务，按保存的显示状态隐藏行
        private void butRead_Click(object sender, EventArgs e)
        {
            bLiftDataM.ReadSecParameter("", dataGridView1);
            // Column 21 is 是否显示; a row is hidden only when that cell reads exactly "False", so
            // empty or null cells stay visible.
            foreach (DataGridViewRow row in dataGridView1.Rows)
                row.Visible = Convert.ToString(row.Cells[21].Value) != "False";
        }

        private void butAdd_Click(object sender, EventArgs e)
        {
            string d = DateTime.Today.ToShortDateString();
            // One value per column, 24 in header order: number Count + 1, both dates today, ID
            // (column 19) null, 是否显示 "True"; e.g. with 7 rows the new row is numbered 8.
            dataGridView1.Rows.Add(dataGridView1.Rows.Count + 1, "", "", "", d, d, "", "", 0, 0, 0, 0, "", 0, 0, "", "", "", "", null, "", "True", "", "");
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            // Rereading afterwards makes the grid show what was stored.
            bLiftDataM.SaveDataGridView(dataGridView1, new RegSoft().GetMacAddress());
            butRead_Click(sender, e);
        }

        private void butDelete_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                dataGridView1.Rows.Remove(row);
            // Rows leave the grid first, so DeleteDataAcess receives the grid without them.
            bLiftDataM.DeleteDataAcess(dataGridView1);
        }

        private void butRebuild_Click(object sender, EventArgs e)
        {
            bLiftDataM.RebuildNo(dataGridView1);
            butRead_Click(sender, e);
        }

        private void butFilter_Click(object sender, EventArgs e)
        {
            string[] cols = { "Project", "Factory", "Type", "Address", "Mark", "HireCompay", "OwerCompay", "ContactName", "Phone" };
            // One InStr(column, ?) > 0 test per column joined by OR, with one parameter per
            // placeholder, all holding the search text; names and values must stay in the same
            // order because ? parameters bind by position.
            bLiftDataM.FilterData(dataGridView1, "SELECT ID FROM MangeLifts WHERE " + string.Join(" OR ", Array.ConvertAll(cols, c => "InStr(" + c + ", ?) > 0")), Array.ConvertAll(cols, c => (object)txtSearch.Text));
        }

        private void butHide_Click(object sender, EventArgs e)
        {
            // Hiding changes only the grid; butSaveVisible_Click keeps it, and butRead_Click
            // restores the stored state.
            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                row.Visible = false;
        }

        private void butShow_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridView1.Rows)
                row.Visible = true;
        }

        private void butSaveVisible_Click(object sender, EventArgs e)
        {
            bLiftDataM.SaveRowVisible(dataGridView1);
        }

        private void butExcel_Click(object sender, EventArgs e)
        {
            new ExportExcel().writeoutExcel(dataGridView1);
        }

        private void butSaveExcel_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog { Filter = "Excel文件|*.xls" };
            if (dlg.ShowDialog() == DialogResult.OK)
                new ExportExcel().SaveAsExcel(dataGridView1, dlg.FileName);
        }

        private void butImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog { Filter = "Excel文件|*.xls;*.xlsx" };
            if (dlg.ShowDialog() == DialogResult.OK)
                new InportExcel().InportExcelToDataGridView(dataGridView1, dlg, colEndDate, colPriceType);
        }

        //当前行的作业工单
        private void butWord_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog { Filter = "Word文件|*.docx" };
            // The dialog is shown only when a row is current, because || stops at the null test.
            if (dataGridView1.CurrentRow == null || dlg.ShowDialog() != DialogResult.OK) return;
            BliftMapGDWordout w = new BliftMapGDWordout();
            w.r = dataGridView1.CurrentRow;
            w.IsChuZhu = chkChuZhu.Checked;
            w.ContactName = txtContact.Text;
            w.Phone = txtPhone.Text;
            w.Writeout(Application.StartupPath + "\\Doc\\BliftMapGD.doc", dlg.FileName);
        }

        private void butSaveSet_Click(object sender, EventArgs e)
        {
            bLiftDataM.CompanyName = txtCompany.Text;
            bLiftDataM.ContactName = txtContact.Text;
            bLiftDataM.Phone = txtPhone.Text;
            bLiftDataM.WorkContent = txtWork.Text;
            bLiftDataM.IsChuZhu = chkChuZhu.Checked.ToString();
            bLiftDataM.SaveBliftMapSet();
        }

        private void butFind_Click(object sender, EventArgs e)
        {
            SearchAndReplace f = new SearchAndReplace();
            f.FindControl = dataGridView1;
            f.ControlType = "DataGridView";
            f.Show(this);
        }

        private void AddButton(FlowLayoutPanel p, string text, EventHandler click)
        {
            Button b = new Button();
            b.Text = text;
            b.AutoSize = true;
            b.Click += click;
            p.Controls.Add(b);
        }

        private TextBox AddBox(FlowLayoutPanel p, string label, int width)
        {
            // The top margin of 8 lowers the label to line up with the text box beside it.
            p.Controls.Add(new Label { Text = label, AutoSize = true, Margin = new Padding(3, 8, 0, 0) });
            TextBox t = new TextBox { Width = width };
            p.Controls.Add(t);
            return t;
        }

        /// <summary>
        /// Column order fixes the cell indices used elsewhere: 5 and 7 are editable drop-downs, 19
        /// to 21 are read-only, and 21 drives visibility. The grid is added before the panels so
        /// the docked panels take the edges and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.colEndDate = new DataGridViewComboEditBoxColumn();
            this.colPriceType = new DataGridViewComboEditBoxColumn();
            this.panel1 = new FlowLayoutPanel();
            this.panel2 = new FlowLayoutPanel();
            this.chkChuZhu = new CheckBox();
            this.SuspendLayout();
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 64;
            AddButton(panel1, "读取", this.butRead_Click);
            AddButton(panel1, "新增", this.butAdd_Click);
            AddButton(panel1, "保存", this.butSave_Click);
            AddButton(panel1, "删除", this.butDelete_Click);
            AddButton(panel1, "重新编号", this.butRebuild_Click);
            this.txtSearch = AddBox(panel1, "关键字：", 120);
            AddButton(panel1, "筛选", this.butFilter_Click);
            AddButton(panel1, "隐藏选中行", this.butHide_Click);
            AddButton(panel1, "全部显示", this.butShow_Click);
            AddButton(panel1, "保存显示状态", this.butSaveVisible_Click);
            AddButton(panel1, "导出Excel", this.butExcel_Click);
            AddButton(panel1, "另存Excel", this.butSaveExcel_Click);
            AddButton(panel1, "导入Excel", this.butImport_Click);
            AddButton(panel1, "作业工单", this.butWord_Click);
            AddButton(panel1, "查找替换", this.butFind_Click);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Height = 32;
            this.txtCompany = AddBox(panel2, "单位名称：", 160);
            this.txtContact = AddBox(panel2, "联系人：", 80);
            this.txtPhone = AddBox(panel2, "电话：", 110);
            this.txtWork = AddBox(panel2, "工作内容：", 120);
            this.chkChuZhu.Text = "出租方";
            this.chkChuZhu.AutoSize = true;
            this.panel2.Controls.Add(this.chkChuZhu);
            AddButton(panel2, "保存设置", this.butSaveSet_Click);
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            string[] heads = { "序号", "项目名称", "厂家", "作业类型", "开始日期", "结束日期", "计价方式", "计价类型", "单价", "转场费", "其他费用", "总价", "地址", "经度", "纬度", "备注", "租用单位", "出租单位", "文件位置", "ID", "网络编号", "是否显示", "联系人", "电话" };
            //结束日期、计价类型为下拉列，导入Excel时新值加入其列表
            for (int i = 0; i < heads.Length; i++)
            {
                DataGridViewColumn c = i == 5 ? this.colEndDate : i == 7 ? this.colPriceType : new DataGridViewTextBoxColumn();
                c.HeaderText = heads[i];
                c.ReadOnly = i >= 19 && i <= 21;
                this.dataGridView1.Columns.Add(c);
            }
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "BLiftManage";
            this.Text = "吊装任务管理";
            this.Load += new EventHandler(this.BLiftManage_Load);
            this.ResumeLayout(false);
        }
    }
}
