/*
 * Computes the sling force at one lifting point and picks a shackle rated for it. The force is the
 * weight times the dynamic factor times the split factor, divided by the cosine of the sling
 * angle. The force then goes to the US, SHT3515 or GB table, depending on the radio button and the
 * shackle type. The chosen rating and the hole width are shown, and the hole width is kept in
 * HolesD1 for other code to read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 吊装助理
{
    /// <summary>
    /// 吊点载荷与卸扣：由构件重量、动载系数、分力系数和吊索夹角计算吊点拉力，按拉力选取卸扣，给出卸扣开口宽度
    /// </summary>
    public class LoadandShackle : UserControl
    {
        public NumericUpDown numericUpDown28;//夹角
        public NumericUpDown numericUpDown29;//构件重量
        public NumericUpDown numericUpDown30;//分力系数
        public NumericUpDown numericUpDown31;//动载系数
        public RadioButton radioButton1;//国标卸扣
        public RadioButton radioButton3;//美标卸扣
        public ComboBox cbxklx;//卸扣类型
        public ComboBox cbxkqd;//强度等级
        public ComboBox cbmbxk;//美标型号
        private TextBox textBox1;//吊点拉力
        private TextBox textBox2;//卸扣额定载荷
        private TextBox textBox3;//开口宽度
        public double HolesD1 = 0;//卸扣开口宽度（吊耳孔径）

        public LoadandShackle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 计算吊点拉力并选取卸扣
        /// </summary>
        public void CalLoad()
        {
            double C = (double)numericUpDown28.Value;
            double Fa = (double)numericUpDown31.Value * (double)numericUpDown29.Value;
            // Math.PI/(180/C) is C in radians. At C=0, 180/0 is infinity and the angle is 0, so
            // the cosine is 1. Example: weight 10, Gx 1.1, KZ 1 and C 60 give Fa=11 and N=22.00.
            // The 89° limit keeps the cosine positive.
            double N = (double)numericUpDown30.Value * Fa / Math.Cos(Math.PI / (180 / C));
            textBox1.Text = N.ToString("0.00");
            ShacklesData sd = new ShacklesData();
            if (radioButton3.Checked)
                sd.GetMBLoad(N, cbmbxk);
            else if (cbxklx.SelectedIndex >= 2)
                sd.GetSHT3515Load(N, cbxklx, cbxkqd);
            else
                sd.GetGBLoad(N, cbxklx.Text, cbxkqd.Text);
            // A zero rating means no shackle in the table can carry N. In that case textBox1
            // already shows the new force, but HolesD1, textBox2 and textBox3 keep their old
            // values.
            if (sd.ELoad == 0.0 && N != 0.0)
            {
                MessageBox.Show("拉力超出标准中单个卸扣的额定荷载，建议增加吊点，减少单点受力,或选取其他形式的卸扣");
                return;
            }
            HolesD1 = sd.holeD;
            textBox2.Text = sd.ELoad.ToString();
            textBox3.Text = HolesD1.ToString("0");
            textBox3.BackColor = Color.LightGreen;
        }

        /// <summary>
        /// Types 0 and 1 list M, S and T, types 2 and 3 list S and T, and type 4 lists nothing,
        /// which gives SelectedIndex -1. Choosing Count-2 selects S(6) whenever the list is not
        /// empty.
        /// </summary>
        private void cbxklx_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbxkqd.Items.Clear();
            if (cbxklx.SelectedIndex <= 1)
                cbxkqd.Items.Add("M(4)");
            if (cbxklx.SelectedIndex <= 3)
                cbxkqd.Items.AddRange(new object[] { "S(6)", "T(8)" });
            cbxkqd.SelectedIndex = cbxkqd.Items.Count > 1 ? cbxkqd.Items.Count - 2 : -1;
        }

        private NumericUpDown AddNumber(string name, string text, int y, decimal max, decimal value, int decimals)
        {
            // Maximum is assigned before Value in the initializer, so the value is checked against
            // the intended limit rather than the default one.
            NumericUpDown n = new NumericUpDown { Name = name, Location = new Point(110, y), Width = 90, Maximum = max, DecimalPlaces = decimals, Value = value };
            n.Increment = decimals > 0 ? 0.1m : 1m;
            Controls.Add(new Label { Text = text, Location = new Point(5, y + 3), AutoSize = true });
            Controls.Add(n);
            return n;
        }

        private TextBox AddResult(string name, string text, int y)
        {
            TextBox t = new TextBox { Name = name, Location = new Point(110, y), Width = 90, ReadOnly = true };
            Controls.Add(new Label { Text = text, Location = new Point(5, y + 3), AutoSize = true });
            Controls.Add(t);
            return t;
        }

        /// <summary>
        /// Both radio buttons are added to the same container, so checking one clears the other.
        /// cbxklx gets index 0 only after its handler is attached, so cbxkqd is filled at
        /// construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.numericUpDown29 = AddNumber("numericUpDown29", "构件重量(t)", 5, 10000, 1, 2);
            this.numericUpDown31 = AddNumber("numericUpDown31", "动载系数Gx", 32, 10, 1.1m, 2);
            this.numericUpDown30 = AddNumber("numericUpDown30", "分力系数KZ", 59, 10, 1, 2);
            this.numericUpDown28 = AddNumber("numericUpDown28", "吊索夹角(°)", 86, 89, 0, 0);
            this.radioButton1 = new RadioButton { Name = "radioButton1", Text = "国标卸扣", Location = new Point(5, 113), AutoSize = true, Checked = true };
            this.radioButton3 = new RadioButton { Name = "radioButton3", Text = "美标卸扣", Location = new Point(110, 113), AutoSize = true };
            this.cbxklx = new ComboBox { Name = "cbxklx", Location = new Point(5, 140), Width = 110, DropDownStyle = ComboBoxStyle.DropDownList };
            this.cbxklx.Items.AddRange(new object[] { "D型卸扣", "B弓型卸扣", "D型-SHT3515", "弓型-SHT3515", "宽体-SHT3515" });
            this.cbxklx.SelectedIndexChanged += new EventHandler(this.cbxklx_SelectedIndexChanged);
            this.cbxkqd = new ComboBox { Name = "cbxkqd", Location = new Point(120, 140), Width = 80, DropDownStyle = ComboBoxStyle.DropDownList };
            this.cbmbxk = new ComboBox { Name = "cbmbxk", Location = new Point(5, 167), Width = 195, DropDownStyle = ComboBoxStyle.DropDownList };
            this.cbmbxk.Items.AddRange(new object[] { "G209(BW)", "G210(DW)", "G2130(BX)", "G2150(DX)" });
            this.cbmbxk.SelectedIndex = 0;
            this.Controls.AddRange(new Control[] { this.radioButton1, this.radioButton3, this.cbxklx, this.cbxkqd, this.cbmbxk });
            this.textBox1 = AddResult("textBox1", "吊点拉力(t)", 194);
            this.textBox2 = AddResult("textBox2", "卸扣额定载荷(t)", 221);
            this.textBox3 = AddResult("textBox3", "开口宽度(mm)", 248);
            this.cbxklx.SelectedIndex = 0;
            this.Name = "LoadandShackle";
            this.Size = new Size(210, 275);
            this.ResumeLayout(false);
        }
    }
}
