using System;
using System.Reflection;
using System.Windows.Forms;

namespace 吊装助理
{
    /// <summary>
    /// 截面特性：显示所选型钢截面的参数和截面图
    /// </summary>
    public class ViewSecForm : Form
    {
        private PicView picView1;
        private DataGridView dataGridView1;

        public ViewSecForm()
        {
            picView1 = new PicView { Dock = DockStyle.Left, Width = 300 };
            dataGridView1 = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
            dataGridView1.Columns.Add("Name", "参数");
            dataGridView1.Columns.Add("Value", "数值");
            // The grid is added before the picture. Docking then gives the picture its 300 px on
            // the left, and the grid takes the rest.
            Controls.Add(dataGridView1);
            Controls.Add(picView1);
            ClientSize = new System.Drawing.Size(620, 420);
            Text = "截面特性";
        }

        /// <summary>
        /// 读取截面类型 type 中名为 name 的型钢参数
        /// </summary>
        public void ReadCS(string type, string name, int index)
        {
            SectionData sd = new SectionData();
            sd.Readparameter(type, name);
            Text = "截面特性：" + type + " " + name;
            picView1.Image = ZJBeam.GetImage(type);
            dataGridView1.Rows.Clear();
            // Only public double fields with nonzero values are listed, so a parameter that is
            // zero is hidden. "0.###" shows up to three decimals, so 12.34567 appears as 12.346.
            foreach (FieldInfo f in typeof(SectionData).GetFields())
            {
                if (f.FieldType == typeof(double) && (double)f.GetValue(sd) != 0)
                    dataGridView1.Rows.Add(f.Name, ((double)f.GetValue(sd)).ToString("0.###"));
            }
        }
    }
}
