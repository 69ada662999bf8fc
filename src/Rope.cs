/*
 * Sizes a steel wire rope from a lifting load. The form reads the vertical load, dynamic factor,
 * sling angle and rope options, works out the design load, the required diameter and that
 * diameter's breaking force, and reports whether the rope passes. A change to any wired option
 * combo or to the angle runs checkComboBox, which resets the safety factor, structure list,
 * strength list, uneven-load factor and joint efficiency from fixed tables. CalFL chooses the
 * diameter itself, while CalYS checks the diameter already in numt1. Both share the fields k3, k4,
 * r0, d0 and result, and both finish in PdD, which writes the summary that the report, tool-list
 * and file features build on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 吊装助理
{
    /// <summary>
    /// WinForms form that keeps all calculation state in its own fields and controls; no separate
    /// model object is passed around.
    /// </summary>
    public class Rope : Form
    {
        /// <summary>
        /// Designer controls. The numeric and combo boxes are the calculation's inputs and the
        /// read-only text boxes its outputs, so renaming one means updating InitializeComponent and
        /// every method that reads it.
        /// </summary>
        private Panel panel3;
        private ToolTip toolTip1;
        private RichTextBox richpdjl;
        private Label label46;
        private TextBox textBox10;
        private Label label107;
        private Label label19;
        private Panel panel2;
        private Panel panel10;
        private Label label16;
        private Label label10;
        private Label label15;
        private Label label11;
        private TextBox textBox3;
        private TextBox textBox2;
        private Panel panel9;
        private Label label30;
        private Label label23;
        private Label label18;
        private Button button3;
        private Panel panel6;
        private ComboBox comboBox5;
        private Label label28;
        private ComboBox comboBox4;
        private Panel panel7;
        private PictureBox pictureBox3;
        private NumericUpDown numericUpDown1;
        private Label label32;
        private NumericUpDown numk1;
        private Label label27;
        private Label label26;
        private NumericUpDown nump1;
        private Label label34;
        private Label label13;
        private Label label14;
        private Label label1;
        private Panel panel1;
        private Label label9;
        private Label label101;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label label8;
        private PageSetupDialog pageSetupDialog1;
        private SaveFileDialog saveFileDialog1;
        private Timer timer1;
        private Label label24;
        private Label label5;
        private Label label4;
        private Label label2;
        private ComboBox comboBox2;
        private ComboBox comboBox1;
        private ComboBox comboBox3;
        private NumericUpDown numericUpDown2;
        private Button button5;
        private NumericUpDown numt1;
        private Label label3;
        private Button button7;
        private Button button8;
        private ComboBox comboBox6;
        private Label label6;
        private Button button9;
        private Label label12;
        private Label label7;
        private TextBox textBox1;
        private Button button4;
        private NumericUpDown numericUpDown3;
        private Label label17;
        private ComboBox comboBox8;
        private Button button6;
        private Button button1;
        private Label label21;
        private Label label20;
        private ComboBox comboBox7;
        private NumericUpDown numericUpDown4;
        private Button button10;
        private Label label22;
        private TextBox textBox4;
        private Label label33;
        private Label label31;
        private NumericUpDown numericUpDown5;
        private Label label29;
        private Label label25;
        private PicView pictureBox1;
        private Button button2;
        private Button button11;
        private CheckBox checkBox10;
        private CheckBox checkBox5;
        private Panel panel4;
        private Button button27;
        /// <summary>
        /// Owns the tooltip and timer created in InitializeComponent and is disposed with the form
        /// in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Rope()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Rope tension in tonnes: the vertical load divided by the sine of the sling angle.
        /// </summary>
        public double FL = 0;//钢丝绳总拉力
        /// <summary>
        /// Design load in tonnes: FL times the dynamic factor k1; it is also the threshold the
        /// allowed load must reach.
        /// </summary>
        public double F;//设计荷载
        public double F0;//设计最小破断拉力       
        /// <summary>
        /// Set once in Rope_Load. While it and Users.Isdenglu are both false, load inputs are
        /// capped and the Word report is refused.
        /// </summary>
        bool isReg=false; 
        //选择型号并计算钢丝绳的受力
        string result = "";
        /// <summary>
        /// Order matters here. Each SelectedIndex assignment on a wired combo fires
        /// comboBox3_SelectedIndexChanged, so by the end comboBox6 and comboBox1 have been refilled
        /// by checkComboBox. The project info is then loaded for the report, and the screen height
        /// chooses the layout.
        /// </summary>
        private void Rope_Load(object sender, EventArgs e)
        {
            try
            {
                // If the registration check throws, the error is shown and isReg stays false, so
                // the unregistered limits apply.
                RegSoft regSoft = new RegSoft();
                isReg = regSoft.loadCheckReg();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            comboBox1.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;
            comboBox3.SelectedIndex = 0;
            comboBox4.SelectedIndex = 0;
            comboBox5.SelectedIndex = 0;
            // comboBox1 has no change handler, so this line only selects a strength. checkComboBox
            // later refills the list and selects index 3 again.
            comboBox1.SelectedIndex = 3;

            comboBox7.SelectedIndex = 0;
            comboBox8.SelectedIndex = 0;
            // Fills the four project fields that button8_Click passes to the Word report.
            ReadProjectinf();
            int screenWidth = Screen.PrimaryScreen.Bounds.Width;
            int screenHeight = Screen.PrimaryScreen.Bounds.Height;
            // Screens 900 pixels tall or less get an undocked tab control. Unchecking checkBox5
            // fires its handler, which also maximises the window.
            if (screenHeight <= 900)
            {
                tabControl1.Dock = DockStyle.None;
                checkBox5.Checked = false;
            }
            else
            {
                tabControl1.Dock = DockStyle.Fill;
                checkBox5.Checked = true;
            }
           
        }
        //并列
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkComboBox();
            changePic();
        }
        /// <summary>
        /// Overwrites numericUpDown2, numericUpDown3 and numericUpDown4 and refills comboBox6 and
        /// comboBox1. A value the user typed into those controls is lost whenever a wired input
        /// changes, so a calculation must run after this, not before.
        /// </summary>
        private void checkComboBox()
        {
            // Safety factor k by use: index 0 gives 6, index 6 gives 9 and index 7 gives 14. Index
            // -1 matches no branch and keeps the current value.
            if (comboBox3.SelectedIndex == 0)
            {
                numericUpDown2.Value = 6; //	无绕曲吊索安全系数
            }
            else if (comboBox3.SelectedIndex == 1)
            {
                numericUpDown2.Value = (decimal)6.5; //有绕曲吊索安全系数
            }
            else if (comboBox3.SelectedIndex == 2)
            {
                numericUpDown2.Value = (decimal)3.5; //缆风绳、拖拉绳安全系数
            }
            else if (comboBox3.SelectedIndex == 3)
            {
                numericUpDown2.Value = (decimal)5.5; //地锚绳安全系数
            }
            else if (comboBox3.SelectedIndex == 4)
            {
                numericUpDown2.Value = (decimal)4.5; //手动滑车安全系数
            }
            else if (comboBox3.SelectedIndex == 5)
            {
                numericUpDown2.Value = (decimal)5.5; //动力滑车绳安全系数 

            }
            else if (comboBox3.SelectedIndex == 6)
            {
                numericUpDown2.Value = (decimal)9.0; //	捆绑吊索安全系数 

            }
            else if (comboBox3.SelectedIndex == 7)
            {
                numericUpDown2.Value = (decimal)14;  //载人升降机安全系数
            }
            //选择钢丝绳
            if (comboBox5.SelectedIndex == 0)
            {
                comboBox6.Items.Clear();
                //钢芯选IWR，其余选FC
                if (comboBox4.SelectedIndex == 0)
                {
                    comboBox6.Items.Add("6×19S+IWR");
                    comboBox6.Items.Add("6×19W+IWR");
                    comboBox6.Items.Add("6×25Fi+IWR");
                    comboBox6.Items.Add("6×26WS+IWR");
                    comboBox6.Items.Add("6×31WS+IWR");
                    comboBox6.SelectedIndex = 4;
                }
                else
                {
                    comboBox6.Items.Add("6×19S+FC");
                    comboBox6.Items.Add("6×19W+FC");
                    comboBox6.Items.Add("6×25Fi+FC");
                    comboBox6.Items.Add("6×26WS+FC");
                    comboBox6.Items.Add("6×31WS+FC");
                    comboBox6.SelectedIndex = 4;
                }
            }
            else if (comboBox5.SelectedIndex == 1)
            {
                comboBox6.Items.Clear();
                //钢芯选IWR，其余选FC
                if (comboBox4.SelectedIndex == 0)
                {
                    comboBox6.Items.Add("6×29Fi+IWR");
                    comboBox6.Items.Add("6×36WS+IWR");
                    comboBox6.Items.Add("6×37S+IWR");
                    comboBox6.Items.Add("6×41WS+IWR");
                    comboBox6.Items.Add("6×49SWS+IWR");
                    comboBox6.Items.Add("6×55SWS+IWR");
                    comboBox6.SelectedIndex = 2;
                }
                else
                {
                    comboBox6.Items.Add("6×29Fi+FC");
                    comboBox6.Items.Add("6×36WS+FC");
                    comboBox6.Items.Add("6×37S+FC");
                    comboBox6.Items.Add("6×41WS+FC");
                    comboBox6.Items.Add("6×49SWS+FC");
                    comboBox6.Items.Add("6×55SWS+FC");
                    comboBox6.SelectedIndex = 2;
                }
            }
            //钢丝表面状态
            if (comboBox2.SelectedIndex != 0)
            {
                comboBox1.Items.Clear();
                comboBox1.Items.Add("1570Mpa");
                comboBox1.Items.Add("1670Mpa");
                comboBox1.Items.Add("1770Mpa");
                comboBox1.Items.Add("1870Mpa");
                comboBox1.SelectedIndex = 3;

            }
            else
            {
                comboBox1.Items.Clear();
                comboBox1.Items.Add("1570Mpa");
                comboBox1.Items.Add("1670Mpa");
                comboBox1.Items.Add("1770Mpa");
                comboBox1.Items.Add("1870Mpa");
                comboBox1.Items.Add("1970Mpa");
                comboBox1.Items.Add("2160Mpa");
                comboBox1.SelectedIndex = 3;
            }

            //吊索组合
            if (numericUpDown1.Value >= 45 && numericUpDown1.Value <= 90)
            {
                if (comboBox7.SelectedIndex == 0)
                {
                    numericUpDown3.Value = (decimal)1;
                }
                else if (comboBox7.SelectedIndex == 1)
                {
                    numericUpDown3.Value = (decimal)0.7;
                }
                else if (comboBox7.SelectedIndex == 2)
                {
                    numericUpDown3.Value = (decimal)0.7;
                }
                else if (comboBox7.SelectedIndex == 3)
                {
                    numericUpDown3.Value = (decimal)0.525;

                }
            }
            else if (numericUpDown1.Value >= 30 && numericUpDown1.Value < 45)
            {
                if (comboBox7.SelectedIndex == 0)
                {
                    numericUpDown3.Value = (decimal)1;
                }
                else if (comboBox7.SelectedIndex == 1)
                {
                    numericUpDown3.Value = (decimal)0.5;
                }
                else if (comboBox7.SelectedIndex == 2)
                {
                    numericUpDown3.Value = (decimal)0.5;
                }
                else if (comboBox7.SelectedIndex == 3)
                {
                    numericUpDown3.Value = (decimal)0.375;

                }
            }
            //接头选择
            if (comboBox8.SelectedIndex == 0)
            {
                numericUpDown4.Value = (decimal)0.9;
            }
            else if (comboBox8.SelectedIndex == 1)
            {
                numericUpDown4.Value = (decimal)0.75;
            }

        }
        /// <summary>
        /// Computes the design load, solves for the required diameter and writes it to numt1. It
        /// then recomputes the capacity of that diameter and colours the outputs green or red. It
        /// ends in PdD, which needs result and a selected comboBox6 item.
        /// </summary>
        private void CalFL()
        {
            //压制、插编、熔接
            //GB/T 8918-2006
            if (comboBox4.SelectedIndex == 0)
            {
                k3 = k2;
                k4 = k22;
            }
            else if (comboBox4.SelectedIndex == 1)
            {
                k3 = k1n;
                k4 = k11;
            }
            else if (comboBox4.SelectedIndex == 2)
            {
                k3 = k1p;
                k4 = k11;
            }
            // R0 in MPa is chosen purely by index, so its order must stay aligned with the
            // strength list that checkComboBox builds.
            if (comboBox1.SelectedIndex == 0)
            {
                r0 = 1570;
            }
            else if (comboBox1.SelectedIndex == 1)
            {
                r0 = 1670;
            }
            else if (comboBox1.SelectedIndex == 2)
            {
                r0 = 1770;
            }
            else if (comboBox1.SelectedIndex == 3)
            {
                r0 = 1870;
            }
            else if (comboBox1.SelectedIndex == 4)
            {
                r0 = 1960;
            }
            else if (comboBox1.SelectedIndex == 5)
            {
                r0 = 2160;
            }
            // Math.PI/(180/e) converts e degrees to radians. At 90° FL equals P, and at 30° sin is
            // 0.5 so FL is twice P. Worked case with the defaults P=5 t, k1=1.1 and 90°: FL=5 and
            // F=5.5.
            FL = (double)nump1.Value / Math.Sin(Math.PI / (180 / (double)numericUpDown1.Value));
            F = FL * (double)numk1.Value;
            textBox2.Text = F.ToString("0.00");
            textBox2.BackColor = System.Drawing.Color.LightGreen;
            // Required breaking force in kN: tonnes times 9.8, raised by the safety factor and
            // lowered by a and Ke. With k=6, a=1 and Ke=0.9: 6×5.5×9.8/1/0.9 ≈ 359.3 kN.
            F0 = (double)numericUpDown2.Value * F * 9.8 / (double)numericUpDown3.Value / (double)numericUpDown4.Value;
            // Inverts the breaking-force formula for d, truncates the result, adds 1 and moves odd
            // sizes up to the next even size, except 13. With a steel core at 1870 MPa:
            // √(359300/0.356/1870) ≈ 23.2 → 24. Likewise 10.4 → 11 → 12, and 12.2 → 13, which
            // stays 13.
            d0 = (int)Math.Sqrt(1000 * F0 / k4 / r0) + 1;
            if (d0 % 2 != 0 && d0 != 13)
            {
                d0 = d0 + 1;
            }
            // Writes the chosen size where CalYS later reads it, so auto-selection also sets the
            // diameter that later checks use.
            numt1.Value = d0;
            double G1 = k3 * d0 * d0; ;
            // Breaking force of the chosen diameter in tonnes, with the /1000 and /9.8 folded into
            // 9800. For 24 mm: 0.356×576×1870/9800 ≈ 39.13 t.
            double F2 = k4 * d0 * d0 * r0 / 9800.0;
            // Allowed working load F3 = a·Ke·F2/k. For the worked case 1×0.9×39.13/6 ≈ 5.87, which
            // is at least F=5.5, so the rope passes.
            double F3 = (double)numericUpDown3.Value * (double)numericUpDown4.Value * F2 / (double)numericUpDown2.Value;//
            textBox10.Text = G1.ToString("0.00");//单位100米重量
            textBox10.BackColor = System.Drawing.Color.LightGreen;
            textBox3.Text = F2.ToString("0.00");//
            textBox3.BackColor = System.Drawing.Color.LightGreen;
            textBox1.Text = F3.ToString("0.00");
            textBox1.BackColor = System.Drawing.Color.LightGreen;
            // Total rope weight in kg: the per-100 m weight times the length divided by 100. For
            // example, 240.77 kg/100 m over 100 m gives 240.77 kg.
            textBox4.Text = (0.01 * G1 * (double)numericUpDown5.Value).ToString("0.00");//钢丝绳总重量GLZ
            textBox4.BackColor = System.Drawing.Color.LightGreen;
            if (F3 >= F)
            {
                textBox1.BackColor = System.Drawing.Color.LightGreen;
                result = numericUpDown3.Value.ToString("0.00") + "×" + numericUpDown4.Value.ToString("0.00") + "×" + F2.ToString("0.00") + "/" + numericUpDown2.Value.ToString("0.0") + "=" + F3.ToString("0.00") + "≥" + F.ToString("0.00") + "吨，满足设计要求。";
                richpdjl.ForeColor = System.Drawing.Color.Black;
                richpdjl.BackColor = Color.LightGreen;
            }
            else
            {
                textBox1.BackColor = System.Drawing.Color.Red;
                result = numericUpDown3.Value.ToString("0.00") + "×" + numericUpDown4.Value.ToString("0.00") + "×" + F2.ToString("0.00") + "/" + numericUpDown2.Value.ToString("0.0") + "=" + F3.ToString("0.00") + "≤" + F.ToString("0.00") + "吨，不满足设计要求。";
                richpdjl.ForeColor = System.Drawing.Color.Black;
                richpdjl.BackColor = System.Drawing.Color.Red;
            }
            PdD(d0);
        }
        private void button3_Click(object sender, EventArgs e)
        {
            CalFL();
        }
        //按d验算
        private void CalYS()
        {

            //压制、插编、熔接
            //GB/T 8918-2006
            if (comboBox4.SelectedIndex == 0)
            {
                k3 = k2;
                k4 = k22;
            }
            else if (comboBox4.SelectedIndex == 1)
            {
                k3 = k1n;
                k4 = k11;
            }
            else if (comboBox4.SelectedIndex == 2)
            {
                k3 = k1p;
                k4 = k11;
            }
            if (comboBox1.SelectedIndex == 0)
            {
                r0 = 1570;
            }
            else if (comboBox1.SelectedIndex == 1)
            {
                r0 = 1670;
            }
            else if (comboBox1.SelectedIndex == 2)
            {
                r0 = 1770;
            }
            else if (comboBox1.SelectedIndex == 3)
            {
                r0 = 1870;
            }
            else if (comboBox1.SelectedIndex == 4)
            {
                r0 = 1960;
            }
            else if (comboBox1.SelectedIndex == 5)
            {
                r0 = 2160;
            }
            FL = (double)nump1.Value / Math.Sin(Math.PI / (180 / (double)numericUpDown1.Value));
            F = FL * (double)numk1.Value;
            textBox2.Text = F.ToString("0.00");
            textBox2.BackColor = System.Drawing.Color.LightGreen;
            // Here F0 is k·F in kN, without the a and Ke factors that CalFL applies.
            F0 = (double)numericUpDown2.Value * F * 9.8;
            // numt1 has no decimal places, so this cast keeps the whole value. d0 is the shared
            // field that PdD, the report and the tool list read.
            d0 = (int)numt1.Value;
            double G1 = k3 * d0 * d0; ;
            double F2 = k4 * d0 * d0 * r0 / 9800.0;
            double F3 = (double)numericUpDown3.Value * (double)numericUpDown4.Value * F2 / (double)numericUpDown2.Value;//

            textBox10.Text = G1.ToString("0.00");//单位100米重量
            textBox10.BackColor = System.Drawing.Color.LightGreen;

            textBox3.Text = F2.ToString("0.00");//
            textBox3.BackColor = System.Drawing.Color.LightGreen;

            textBox4.Text = (0.01 * G1 * (double)numericUpDown5.Value).ToString("0.00");//钢丝绳总重量GLZ
            textBox4.BackColor = System.Drawing.Color.LightGreen;

            textBox1.Text = F3.ToString("0.00");
            if (F3 >= F)
            {
                textBox1.BackColor = System.Drawing.Color.LightGreen;
                result = numericUpDown3.Value.ToString("0.00") + "×" + numericUpDown4.Value.ToString("0.00") + "×" + F2.ToString("0.00") + "/" + numericUpDown2.Value.ToString("0.0") + "=" + F3.ToString("0.00") + "≥" + F.ToString("0.00") + "吨，满足设计要求。";
                richpdjl.ForeColor = System.Drawing.Color.Black;
                richpdjl.BackColor = Color.LightGreen;
            }
            else
            {
                textBox1.BackColor = System.Drawing.Color.Red;
                result = numericUpDown3.Value.ToString("0.00") + "×" + numericUpDown4.Value.ToString("0.00") + "×" + F2.ToString("0.00") + "/" + numericUpDown2.Value.ToString("0.0") + "=" + F3.ToString("0.00") + " <" + F.ToString("0.00") + "吨，不满足设计要求。";
                richpdjl.ForeColor = System.Drawing.Color.Black;
                richpdjl.BackColor = System.Drawing.Color.Red;
            }
            PdD(d0);
        }

        /// <summary>
        /// Warns without stopping when d0 lies outside the table range: 12–48 mm for the 6×19-group
        /// strings and 12–64 mm otherwise. Matching is by exact string, so only the items added in
        /// checkComboBox fall into the first group. It then builds the four-line summary from d0,
        /// the combo texts, the output boxes and result.
        /// </summary>
        private void PdD(int d0)
        {
            //各种钢丝绳结构方式下允许的直径范围
            if (comboBox6.SelectedItem.ToString() == "6×19S+IWR" || comboBox6.SelectedItem.ToString() == "6×19W+IWR" ||
                comboBox6.SelectedItem.ToString() == "6×25Fi+IWR" || comboBox6.SelectedItem.ToString() == "6×26WS+IWR" ||
                comboBox6.SelectedItem.ToString() == "6×31WS+IWR" || comboBox6.SelectedItem.ToString() == "6×19S+FC" ||
                comboBox6.SelectedItem.ToString() == "6×19W+FC" || comboBox6.SelectedItem.ToString() == "6×25Fi+FC" ||
                comboBox6.SelectedItem.ToString() == "6×26WS+FC" || comboBox6.SelectedItem.ToString() == "6×31WS+FC")
            {
                if (d0 < 12 || d0 > 48)
                {
                    MessageBox.Show("请注意：钢丝绳直径D=" + d0 + "超出GB/T 8918-2006的范围(12-48mm)，需要定制生产!");
                }
            }
            else
            {
                if (d0 < 12 || d0 > 64)
                {
                    MessageBox.Show("请注意：钢丝绳直径D=" + d0 + "超出GB/T 8918-2006的范围(12-64mm)，需要定制生产!");
                }
            }

            //最终钢丝绳设计钢丝绳，显示在报表中
            richpdjl.Text = "  总结如下：\n  1）钢丝绳型号: GB8918:D" + d0 + "-" + comboBox6.SelectedItem.ToString() + "-" + comboBox1.SelectedItem.ToString() + "- " + comboBox2.Text + "-sZ或zS。\n  2）钢丝绳的每百米重量为：" + textBox10.Text +
             "kg选择绳长为:"+numericUpDown5.Value.ToString("0.00")+"m,共重:"+textBox4.Text+"kg。\n  3）选择的钢丝绳直径为" + d0 + "mm,最小破断拉力为" + textBox3.Text + "吨,安全系数k为：" + numericUpDown2.Value.ToString("0.0") +
             "。\n  4）设计荷载F=" + result;
        }
        private void button7_Click(object sender, EventArgs e)
        {
            CalYS();
        }
        //安全系数选取
        private void button5_Click(object sender, EventArgs e)
        {
            System.Drawing.Image myUnhandledExceptionMonitor = 吊装助理.Properties.Resources.SafeK;
            XZshow xz = new XZshow();
            xz.Text = "吊索安全系数值选取";
            xz.ChangePic(myUnhandledExceptionMonitor);
            xz.Show();

        }
        /// <summary>
        /// The picture follows the rope class. Any index other than 0 or 1 leaves the current
        /// image.
        /// </summary>
        private void changePic()
        {
            if (comboBox5.SelectedIndex == 0)
            {
                pictureBox1.Image = 吊装助理.Properties.Resources.TP6x19;
            }
            else if (comboBox5.SelectedIndex == 1)
            {
                pictureBox1.Image = 吊装助理.Properties.Resources.TP6x36;
            }
        }
        //查看钢丝绳示意图
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            string dwgpath = System.Windows.Forms.Application.StartupPath + "\\Dwg\\Shackles.dwg";
            try
            {
                ViewCAD viewCAD = new ViewCAD();
                viewCAD.OpenCadFile(dwgpath);
                viewCAD.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }
        //构造示意
        private void button9_Click(object sender, EventArgs e)
        {
            System.Drawing.Image myUnhandledExceptionMonitor = 吊装助理.Properties.Resources.RopeJG;
            XZshow xz = new XZshow();
            xz.Text = "钢丝绳结构示意图";
            xz.ChangePic(myUnhandledExceptionMonitor);
            xz.Show();
        }
        //垂直荷载
        private void nump1_ValueChanged(object sender, EventArgs e)
        {
            if (Users.Isdenglu == false)
            {
                if (isReg == false)
                {
                    if (nump1.Value > 5 || (double)numk1.Value > 1.1)
                    {
                        MessageBox.Show("未注册版本，仅限小于5T荷载选择，请在菜单/帮助/购买软件。");
                        nump1.Value = 5;
                        numk1.Value = (decimal)1.1;
                    }

                }
            }
        }      
        //生成word报表
        private void button8_Click(object sender, EventArgs e)
        {
            if (Users.Isdenglu == false)
            {
                if (isReg == false)
                {
                    MessageBox.Show("此功能需注册后使用，请在菜单 / 帮助 / 购买软件。");
                    return;
                }
            }
            CalYS();
            try
            {
                //各项数据传给wordout
                Ropewordout spform = new Ropewordout();
                spform.P = (double)nump1.Value;
                spform.yt = comboBox3.Text;
                spform.type = comboBox5.Text;
                spform.gxtype = comboBox4.Text;
                spform.bmstate = comboBox2.Text;
                spform.ropestr = comboBox6.Text;
                spform.result = richpdjl.Text;
                spform.R0 = r0;
                spform.d = d0;
                spform.k = (double)numk1.Value;
                spform.e1 = (double)numericUpDown1.Value;
                spform.K1 = k3;
                spform.K2 = k4;

                spform.k1 = (double)numericUpDown2.Value;
                spform.a = (double)numericUpDown3.Value;
                //工程信息
                spform.projectname = projectname;
                spform.companyname = companyname;
                spform.author = author;
                spform.phone = phone;
                spform.ropeZuhe = comboBox7.Text;
                spform.ropeJetou = comboBox8.Text;
                spform.ke = (double)numericUpDown4.Value;
                spform.Writeout();
            }
            catch (Exception ex)
            {
                MessageBox.Show("请错误代码100，请先关闭打开的WPS文件,或检查是否安装Office word，建议安装版本为Word 2007"+ ex.ToString());
            }

        }
        /// <summary>
        /// Project details for the report, filled by ReadProjectinf. They stay empty strings if
        /// reading fails.
        /// </summary>
        string companyname = "";
        string projectname = "";
        string author = "";
        string phone = "";
        /// <summary>
        /// Reads every row of projectinfor from the Jet database in the data folder under the
        /// startup path. Each row overwrites the four fields, so the last row read wins.
        /// </summary>
        private void ReadProjectinf()
        {            
            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\assistantData.tdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
            try
            {
                System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(strConn);
                string strSql = "SELECT * FROM projectinfor";
                conn.Open();
                System.Data.OleDb.OleDbCommand oleDbCommand = new System.Data.OleDb.OleDbCommand(strSql,conn);
                System.Data.OleDb.OleDbDataReader odr = oleDbCommand.ExecuteReader();
                while (odr.Read())
                {
                    companyname = odr["companyname"].ToString();
                    projectname = odr["projectname"].ToString();
                    author = odr["author"].ToString();
                    phone = odr["phone"].ToString();

                }
                conn.Close();
                odr.Close();
                oleDbCommand.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString()+ "数据读取错误，请检查文件是否丢失！");
               
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            System.Drawing.Image myUnhandledExceptionMonitor = 吊装助理.Properties.Resources.Ropezuhe;
            XZshow xz = new XZshow();
            xz.Text = "吊索组装方式";
            xz.ChangePic(myUnhandledExceptionMonitor);
            xz.Show();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            System.Drawing.Image myUnhandledExceptionMonitor = 吊装助理.Properties.Resources.RopeLinkType;
            XZshow xz = new XZshow();
            xz.Text = "吊索接头方式";
            xz.ChangePic(myUnhandledExceptionMonitor);
            xz.Show();
        }

        private void button10_Click(object sender, EventArgs e)
        {
            System.Drawing.Image myUnhandledExceptionMonitor = 吊装助理.Properties.Resources.BujunyunK;
            XZshow xz = new XZshow();
            xz.Text = "吊索组合不均匀系数";
            xz.ChangePic(myUnhandledExceptionMonitor);
            xz.Show();
        }
        /// <summary>
        /// Lets other forms pass the load, angle, dynamic factor, leg index and total length, then
        /// runs CalFL. Setting comboBox7 and numericUpDown1 fires checkComboBox, which resets
        /// numericUpDown3, so k2 is written afterwards to take effect. i is offset by one, so i=0
        /// selects two legs. P still goes through the unregistered cap.
        /// </summary>
        public void TransportData(double P,double e,double k1,double k2,int i,double Lz)
        {
            nump1.Value = (Decimal)P;
            numk1.Value = (Decimal)k1;
            numericUpDown1.Value = (Decimal)e;
            comboBox7.SelectedIndex = i+1;
            numericUpDown3.Value = (Decimal)k2;
            numericUpDown5.Value = (Decimal)Lz;
            CalFL();
        }

        /// <summary>
        /// Saves the state of the form's controls through SaveControlParameter to a .dzgss file.
        /// The suggested file name starts with the current date.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dfd = new SaveFileDialog();
                dfd.Filter = "钢丝绳|*.dzgss";
                dfd.FilterIndex = 0;
                dfd.RestoreDirectory = true;
                dfd.CheckPathExists = true;
                dfd.FileName = DateTime.Now.ToString("yyyy-MM-dd") + "钢丝绳- ";
                if (dfd.ShowDialog() == DialogResult.OK)
                {
                    SaveControlParameter.Save(this.Controls, dfd.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }


        /// <summary>
        /// Lets the user pick one .dzgss file and passes it to OpenFile. Exceptions are caught here
        /// without showing a message.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Title = "请选择文件";
                openFileDialog.Filter = "钢丝绳|*.dzgss";
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;
                openFileDialog.Multiselect = false;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    OpenFile(openFileDialog.FileName.ToString());
                }
            }
            catch (Exception)
            {
               
            }
        }
        /// <summary>
        /// Restores the controls from the file, then runs CalYS, so the outputs match the restored
        /// diameter rather than a newly chosen one.
        /// </summary>
        public void OpenFile(string filepath)
        {
            SaveControlParameter.Load(this.Controls, filepath);
            CalYS();
        }

        /// <summary>
        /// Checked detaches the form from its MDI parent. Unchecked scans the open forms from last
        /// to first, reattaches the form to any one named Mainform and maximises it. If no such
        /// form is open, nothing changes.
        /// </summary>
        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox10.Checked)
            {
                this.MdiParent = null;
                //插入刷新
                this.Refresh();
            }
            else
            {
                FormCollection fc = Application.OpenForms;

                int i = fc.Count;
                while (i-- > 0)
                {
                    if (fc[i].Name == "Mainform")
                    {
                        this.MdiParent = fc[i];
                        this.WindowState = FormWindowState.Maximized;
                    }
                }
            }
        }
        /// <summary>
        /// Same cap as nump1_ValueChanged, applied when k1 is edited.
        /// </summary>
        private void numk1_ValueChanged(object sender, EventArgs e)
        {
            if (Users.Isdenglu == false)
            {
                if (isReg == false)
                {
                    if (nump1.Value > 5 || (double)numk1.Value > 1.1)
                    {
                        MessageBox.Show("未注册版本，仅限小于5T荷载选择，请在菜单/帮助/购买软件。");
                        nump1.Value = 5;
                        numk1.Value = (decimal)1.1;
                    }

                }
            }
        }

        /// <summary>
        /// Checked docks the tab control to fill the form. Unchecked undocks it and maximises the
        /// window.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox5.Checked)
            {
                tabControl1.Dock = DockStyle.Fill;
            }
            else
            {
                tabControl1.Dock = DockStyle.None;
                WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Recomputes with CalYS, then adds the rope designation (diameter, structure and strength)
        /// to the tool list through LiftListData. It passes F3 from textBox1 in two columns and
        /// confirms with a message.
        /// </summary>
        private void button27_Click(object sender, EventArgs e)
        {
            CalYS();
            LiftListData withEventsField_liftListData = new LiftListData();
            withEventsField_liftListData.AddList("钢丝绳", 
                " GB8918:D" + d0 + "-" + comboBox6.SelectedItem.ToString() + "-" + comboBox1.SelectedItem.ToString(), "个",
                "1", textBox1.Text, textBox1.Text,"");
            MessageBox.Show(" GB8918:D" + d0 + "-" + comboBox6.SelectedItem.ToString() + "-" + comboBox1.SelectedItem.ToString()+ "已添加到工机具清单。");
        }
        //计算结果
        int d0 = 0;
        /// <summary>
        /// CalFL and CalYS pick these as the steel-core coefficients k2 and k22, the natural-fibre
        /// coefficients k1n and k11, and the synthetic-fibre coefficients k1p and k11.
        /// </summary>
        double k11 = 0.33;//点接触、天然芯绳k1
        double k22 = 0.356;//线接触、天然芯绳k11
        double k1n = 0.38;//点接触、非天然绳k2
        double k1p = 0.371;//点线接触、非天然绳k12
        double k2 = 0.418;//线接触、非天然绳k22
        /// <summary>
        /// Set by CalFL or CalYS before use. They stay 0 until the first calculation, and the
        /// report reads whatever the last calculation left.
        /// </summary>
        double k3 = 0;
        double k4 = 0;
        /// <summary>
        /// Tensile strength in MPa, chosen from comboBox1's index.
        /// </summary>
        double r0 = 0;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this sets limits the formulas depend on. The angle is limited to 30–90
        /// with a default of 90. P defaults to 5 t with a minimum of 0.01, and k1 defaults to 1.1.
        /// a and Ke are capped at 1, d defaults to 24 mm and the length to 100 m. It also wires the
        /// shared change handler and the button events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel3 = new Panel();
            this.pictureBox1 = new PicView();
            this.richpdjl = new RichTextBox();
            this.label46 = new Label();
            this.textBox10 = new TextBox();
            this.label107 = new Label();
            this.label19 = new Label();
            this.panel2 = new Panel();
            this.panel9 = new Panel();
            this.button27 = new Button();
            this.checkBox5 = new CheckBox();
            this.checkBox10 = new CheckBox();
            this.button2 = new Button();
            this.button11 = new Button();
            this.button7 = new Button();
            this.panel10 = new Panel();
            this.label16 = new Label();
            this.textBox4 = new TextBox();
            this.label12 = new Label();
            this.label33 = new Label();
            this.label10 = new Label();
            this.label31 = new Label();
            this.label7 = new Label();
            this.label15 = new Label();
            this.label11 = new Label();
            this.textBox1 = new TextBox();
            this.textBox3 = new TextBox();
            this.textBox2 = new TextBox();
            this.button8 = new Button();
            this.label30 = new Label();
            this.label23 = new Label();
            this.label18 = new Label();
            this.button3 = new Button();
            this.panel6 = new Panel();
            this.comboBox8 = new ComboBox();
            this.comboBox6 = new ComboBox();
            this.button6 = new Button();
            this.button9 = new Button();
            this.button1 = new Button();
            this.button4 = new Button();
            this.comboBox5 = new ComboBox();
            this.label24 = new Label();
            this.label21 = new Label();
            this.label6 = new Label();
            this.label20 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label28 = new Label();
            this.label2 = new Label();
            this.comboBox2 = new ComboBox();
            this.comboBox7 = new ComboBox();
            this.comboBox1 = new ComboBox();
            this.comboBox3 = new ComboBox();
            this.comboBox4 = new ComboBox();
            this.panel7 = new Panel();
            this.pictureBox3 = new PictureBox();
            this.numericUpDown1 = new NumericUpDown();
            this.label32 = new Label();
            this.numk1 = new NumericUpDown();
            this.label27 = new Label();
            this.label26 = new Label();
            this.nump1 = new NumericUpDown();
            this.label34 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.numericUpDown4 = new NumericUpDown();
            this.numericUpDown3 = new NumericUpDown();
            this.numericUpDown2 = new NumericUpDown();
            this.numericUpDown5 = new NumericUpDown();
            this.numt1 = new NumericUpDown();
            this.label29 = new Label();
            this.label9 = new Label();
            this.button10 = new Button();
            this.button5 = new Button();
            this.label25 = new Label();
            this.label101 = new Label();
            this.label22 = new Label();
            this.label17 = new Label();
            this.label3 = new Label();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.label8 = new Label();
            this.pageSetupDialog1 = new PageSetupDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.toolTip1 = new ToolTip(this.components);
            this.timer1 = new Timer(this.components);
            this.panel4 = new Panel();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((ISupportInitialize)(this.numk1)).BeginInit();
            ((ISupportInitialize)(this.nump1)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((ISupportInitialize)(this.numt1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Controls.Add(this.richpdjl);
            this.panel3.Location = new Point(405, 0);
            this.panel3.Margin = new Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(844, 683);
            this.panel3.TabIndex = 11;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox1.CustomBorderColor = Color.Black;
            this.pictureBox1.CustomBorderWidth = 1;
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Image = null;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Margin = new Padding(4);
            this.pictureBox1.MinimumSize = new Size(10, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.RightToLeft = RightToLeft.No;
            this.pictureBox1.Size = new Size(844, 574);
            this.pictureBox1.TabIndex = 4;
            // 
            // richpdjl
            // 
            this.richpdjl.Dock = DockStyle.Bottom;
            this.richpdjl.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.richpdjl.Location = new Point(0, 574);
            this.richpdjl.Name = "richpdjl";
            this.richpdjl.ReadOnly = true;
            this.richpdjl.RightToLeft = RightToLeft.No;
            this.richpdjl.Size = new Size(844, 109);
            this.richpdjl.TabIndex = 3;
            this.richpdjl.Text = "";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new Point(-2, 5);
            this.label46.Name = "label46";
            this.label46.Size = new Size(65, 12);
            this.label46.TabIndex = 10;
            this.label46.Text = "：计算结果";
            // 
            // textBox10
            // 
            this.textBox10.Location = new Point(81, 29);
            this.textBox10.Margin = new Padding(2);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new Size(61, 21);
            this.textBox10.TabIndex = 8;
            this.textBox10.TextAlign = HorizontalAlignment.Right;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new Point(-2, 33);
            this.label107.Name = "label107";
            this.label107.Size = new Size(65, 12);
            this.label107.TabIndex = 5;
            this.label107.Text = "单位重量 G";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(147, 33);
            this.label19.Name = "label19";
            this.label19.Size = new Size(47, 12);
            this.label19.TabIndex = 6;
            this.label19.Text = "kg/100m";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Location = new Point(2, 2);
            this.panel2.Margin = new Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = RightToLeft.Yes;
            this.panel2.Size = new Size(1258, 697);
            this.panel2.TabIndex = 13;
            // 
            // panel9
            // 
            this.panel9.BorderStyle = BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.button27);
            this.panel9.Controls.Add(this.checkBox5);
            this.panel9.Controls.Add(this.checkBox10);
            this.panel9.Controls.Add(this.button2);
            this.panel9.Controls.Add(this.button11);
            this.panel9.Controls.Add(this.button7);
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Controls.Add(this.button8);
            this.panel9.Controls.Add(this.label30);
            this.panel9.Controls.Add(this.label23);
            this.panel9.Controls.Add(this.label18);
            this.panel9.Controls.Add(this.button3);
            this.panel9.Controls.Add(this.panel6);
            this.panel9.Controls.Add(this.panel7);
            this.panel9.Controls.Add(this.label1);
            this.panel9.Controls.Add(this.panel1);
            this.panel9.Dock = DockStyle.Left;
            this.panel9.Location = new Point(0, 0);
            this.panel9.Margin = new Padding(2);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(396, 697);
            this.panel9.TabIndex = 10;
            // 
            // button27
            // 
            this.button27.BackgroundImage = 吊装助理.Properties.Resources.LiftList;
            this.button27.BackgroundImageLayout = ImageLayout.Stretch;
            this.button27.ImageAlign = ContentAlignment.MiddleLeft;
            this.button27.Location = new Point(347, 311);
            this.button27.Margin = new Padding(2);
            this.button27.Name = "button27";
            this.button27.Size = new Size(32, 32);
            this.button27.TabIndex = 19;
            this.button27.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.button27, "加入工机具清单");
            this.button27.UseVisualStyleBackColor = true;
            this.button27.Click += new EventHandler(this.button27_Click);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Checked = true;
            this.checkBox5.CheckState = CheckState.Checked;
            this.checkBox5.Location = new Point(293, 2);
            this.checkBox5.Margin = new Padding(2);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new Size(84, 16);
            this.checkBox5.TabIndex = 18;
            this.checkBox5.Text = "自适应显示";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new EventHandler(this.checkBox5_CheckedChanged);
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new Point(197, 2);
            this.checkBox10.Margin = new Padding(2);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new Size(96, 16);
            this.checkBox10.TabIndex = 16;
            this.checkBox10.Text = "独立窗口显示";
            this.checkBox10.UseVisualStyleBackColor = true;
            this.checkBox10.CheckedChanged += new EventHandler(this.checkBox10_CheckedChanged);
            // 
            // button2
            // 
            this.button2.Location = new Point(217, 596);
            this.button2.Margin = new Padding(2);
            this.button2.Name = "button2";
            this.button2.Size = new Size(64, 25);
            this.button2.TabIndex = 14;
            this.button2.Text = "打开";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button11
            // 
            this.button11.Location = new Point(301, 596);
            this.button11.Margin = new Padding(2);
            this.button11.Name = "button11";
            this.button11.Size = new Size(64, 25);
            this.button11.TabIndex = 15;
            this.button11.Text = "保存";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new EventHandler(this.button11_Click);
            // 
            // button7
            // 
            this.button7.Location = new Point(242, 470);
            this.button7.Name = "button7";
            this.button7.Size = new Size(60, 23);
            this.button7.TabIndex = 10;
            this.button7.Text = "验算";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new EventHandler(this.button7_Click);
            // 
            // panel10
            // 
            this.panel10.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.panel10.BorderStyle = BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.label16);
            this.panel10.Controls.Add(this.textBox4);
            this.panel10.Controls.Add(this.textBox10);
            this.panel10.Controls.Add(this.label12);
            this.panel10.Controls.Add(this.label33);
            this.panel10.Controls.Add(this.label10);
            this.panel10.Controls.Add(this.label31);
            this.panel10.Controls.Add(this.label107);
            this.panel10.Controls.Add(this.label19);
            this.panel10.Controls.Add(this.label7);
            this.panel10.Controls.Add(this.label15);
            this.panel10.Controls.Add(this.label11);
            this.panel10.Controls.Add(this.textBox1);
            this.panel10.Controls.Add(this.textBox3);
            this.panel10.Controls.Add(this.textBox2);
            this.panel10.Controls.Add(this.label46);
            this.panel10.Location = new Point(4, 499);
            this.panel10.Margin = new Padding(2);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(376, 191);
            this.panel10.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(193, 33);
            this.label16.Name = "label16";
            this.label16.Size = new Size(95, 12);
            this.label16.TabIndex = 12;
            this.label16.Text = "最小破断拉力 F0";
            // 
            // textBox4
            // 
            this.textBox4.Location = new Point(81, 92);
            this.textBox4.Margin = new Padding(2);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(61, 21);
            this.textBox4.TabIndex = 8;
            this.textBox4.TextAlign = HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(193, 62);
            this.label12.Name = "label12";
            this.label12.Size = new Size(65, 12);
            this.label12.TabIndex = 12;
            this.label12.Text = "设计荷载 F";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new Point(-2, 96);
            this.label33.Name = "label33";
            this.label33.Size = new Size(83, 12);
            this.label33.TabIndex = 5;
            this.label33.Text = "钢丝绳重量 G1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(-2, 62);
            this.label10.Name = "label10";
            this.label10.Size = new Size(47, 12);
            this.label10.TabIndex = 12;
            this.label10.Text = "拉力 FL";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new Point(145, 96);
            this.label31.Name = "label31";
            this.label31.Size = new Size(17, 12);
            this.label31.TabIndex = 6;
            this.label31.Text = "kg";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(357, 62);
            this.label7.Name = "label7";
            this.label7.Size = new Size(17, 12);
            this.label7.TabIndex = 13;
            this.label7.Text = "吨";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(358, 33);
            this.label15.Name = "label15";
            this.label15.Size = new Size(17, 12);
            this.label15.TabIndex = 13;
            this.label15.Text = "吨";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(146, 62);
            this.label11.Name = "label11";
            this.label11.Size = new Size(17, 12);
            this.label11.TabIndex = 13;
            this.label11.Text = "吨";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(289, 58);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(63, 21);
            this.textBox1.TabIndex = 11;
            this.textBox1.Text = "0";
            this.textBox1.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox3
            // 
            this.textBox3.Location = new Point(289, 29);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new Size(63, 21);
            this.textBox3.TabIndex = 11;
            this.textBox3.Text = "0";
            this.textBox3.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(81, 58);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new Size(61, 21);
            this.textBox2.TabIndex = 11;
            this.textBox2.Text = "0";
            this.textBox2.TextAlign = HorizontalAlignment.Right;
            // 
            // button8
            // 
            this.button8.Location = new Point(308, 470);
            this.button8.Name = "button8";
            this.button8.Size = new Size(75, 23);
            this.button8.TabIndex = 11;
            this.button8.Text = "WORD计算书";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new EventHandler(this.button8_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new Point(4, 151);
            this.label30.Name = "label30";
            this.label30.Size = new Size(143, 12);
            this.label30.TabIndex = 8;
            this.label30.Text = "钢丝绳（GB  8918-2006）";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(4, 6);
            this.label23.Name = "label23";
            this.label23.Size = new Size(53, 12);
            this.label23.TabIndex = 1;
            this.label23.Text = "荷载工况";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(1, 477);
            this.label18.Name = "label18";
            this.label18.Size = new Size(53, 12);
            this.label18.TabIndex = 1;
            this.label18.Text = "设计判断";
            // 
            // button3
            // 
            this.button3.ForeColor = SystemColors.MenuHighlight;
            this.button3.Location = new Point(250, 311);
            this.button3.Name = "button3";
            this.button3.Size = new Size(81, 32);
            this.button3.TabIndex = 3;
            this.button3.Text = "自动选择";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.comboBox8);
            this.panel6.Controls.Add(this.comboBox6);
            this.panel6.Controls.Add(this.button6);
            this.panel6.Controls.Add(this.button9);
            this.panel6.Controls.Add(this.button1);
            this.panel6.Controls.Add(this.button4);
            this.panel6.Controls.Add(this.comboBox5);
            this.panel6.Controls.Add(this.label24);
            this.panel6.Controls.Add(this.label21);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Controls.Add(this.label20);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Controls.Add(this.label28);
            this.panel6.Controls.Add(this.label2);
            this.panel6.Controls.Add(this.comboBox2);
            this.panel6.Controls.Add(this.comboBox7);
            this.panel6.Controls.Add(this.comboBox1);
            this.panel6.Controls.Add(this.comboBox3);
            this.panel6.Controls.Add(this.comboBox4);
            this.panel6.Location = new Point(4, 171);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(376, 139);
            this.panel6.TabIndex = 5;
            // 
            // comboBox8
            // 
            this.comboBox8.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox8.DropDownWidth = 120;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Items.AddRange(new object[] {
            "压制接头",
            "插编接头"});
            this.comboBox8.Location = new Point(274, 101);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.RightToLeft = RightToLeft.No;
            this.comboBox8.Size = new Size(76, 20);
            this.comboBox8.TabIndex = 3;
            this.comboBox8.SelectedIndexChanged += new EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox6.DropDownWidth = 120;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[] {
            "1. 6x25Fi+FC",
            "2. 6x25Fi+IWR",
            "3. 6x26WS+FC",
            "4. 6×26WS+IWR",
            "5. 6x29Fi+FC",
            "6. 6x29Fi+IWR",
            "7. 6x31WS+FC",
            "8. 6x31WS+IWR",
            "9. 6x36WS+FC",
            "10. 6x36WS+IWR",
            "11. 6x37S+FC",
            "12. 6x37S+IWR",
            "13. 6x41WS+FC",
            "14. 6x41WS+IWR",
            "15. 6x49SWS+FC",
            "16. 6x49SWS+IWR",
            "17. 6x55SWS+FC",
            "18. 6x55SWS+IWR"});
            this.comboBox6.Location = new Point(274, 68);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.RightToLeft = RightToLeft.No;
            this.comboBox6.Size = new Size(76, 20);
            this.comboBox6.TabIndex = 3;
            // 
            // button6
            // 
            this.button6.BackgroundImage = 吊装助理.Properties.Resources.Png0635;
            this.button6.BackgroundImageLayout = ImageLayout.Zoom;
            this.button6.Location = new Point(353, 101);
            this.button6.Margin = new Padding(2);
            this.button6.Name = "button6";
            this.button6.Size = new Size(19, 18);
            this.button6.TabIndex = 6;
            this.button6.Text = "..";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new EventHandler(this.button6_Click);
            // 
            // button9
            // 
            this.button9.BackgroundImage = 吊装助理.Properties.Resources.Png0635;
            this.button9.BackgroundImageLayout = ImageLayout.Zoom;
            this.button9.Location = new Point(353, 68);
            this.button9.Margin = new Padding(2);
            this.button9.Name = "button9";
            this.button9.Size = new Size(19, 18);
            this.button9.TabIndex = 6;
            this.button9.Text = "..";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new EventHandler(this.button9_Click);
            // 
            // button1
            // 
            this.button1.BackgroundImage = 吊装助理.Properties.Resources.Png0635;
            this.button1.BackgroundImageLayout = ImageLayout.Zoom;
            this.button1.Location = new Point(166, 102);
            this.button1.Margin = new Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new Size(19, 18);
            this.button1.TabIndex = 6;
            this.button1.Text = "..";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button4
            // 
            this.button4.BackgroundImage = 吊装助理.Properties.Resources.Png0635;
            this.button4.BackgroundImageLayout = ImageLayout.Zoom;
            this.button4.Location = new Point(166, 9);
            this.button4.Margin = new Padding(2);
            this.button4.Name = "button4";
            this.button4.Size = new Size(19, 18);
            this.button4.TabIndex = 6;
            this.button4.Text = "..";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button5_Click);
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
            "6x19类",
            "6x37类"});
            this.comboBox5.Location = new Point(274, 9);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.RightToLeft = RightToLeft.No;
            this.comboBox5.Size = new Size(76, 20);
            this.comboBox5.TabIndex = 3;
            this.comboBox5.SelectedIndexChanged += new EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(4, 71);
            this.label24.Name = "label24";
            this.label24.Size = new Size(53, 12);
            this.label24.TabIndex = 2;
            this.label24.Text = "抗拉强度";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Point(206, 104);
            this.label21.Name = "label21";
            this.label21.Size = new Size(53, 12);
            this.label21.TabIndex = 2;
            this.label21.Text = "接头形式";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(206, 71);
            this.label6.Name = "label6";
            this.label6.Size = new Size(65, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "钢丝绳结构";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(4, 105);
            this.label20.Name = "label20";
            this.label20.Size = new Size(53, 12);
            this.label20.TabIndex = 2;
            this.label20.Text = "吊索组合";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(4, 12);
            this.label5.Name = "label5";
            this.label5.Size = new Size(53, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "使用场景";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(206, 43);
            this.label4.Name = "label4";
            this.label4.Size = new Size(53, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "表面状态";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new Point(4, 43);
            this.label28.Name = "label28";
            this.label28.Size = new Size(53, 12);
            this.label28.TabIndex = 2;
            this.label28.Text = "钢芯类别";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(206, 12);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "钢丝绳类别";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.DropDownWidth = 150;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "光面和B级镀锌",
            "AB级镀锌",
            "A级镀锌"});
            this.comboBox2.Location = new Point(274, 40);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.RightToLeft = RightToLeft.No;
            this.comboBox2.Size = new Size(76, 20);
            this.comboBox2.TabIndex = 3;
            this.toolTip1.SetToolTip(this.comboBox2, "按钢丝表面状态分为：光面、B级镀锌、AB级镀锌、A级镀锌共四种表面状态。\r\n其中光面耐腐蚀性最差，A级耐腐蚀性最好。");
            this.comboBox2.SelectedIndexChanged += new EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // comboBox7
            // 
            this.comboBox7.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox7.DropDownWidth = 150;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            "单根使用",
            "两肢组装",
            "三肢组装",
            "四肢组装"});
            this.comboBox7.Location = new Point(86, 102);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.RightToLeft = RightToLeft.No;
            this.comboBox7.Size = new Size(76, 20);
            this.comboBox7.TabIndex = 3;
            this.comboBox7.SelectedIndexChanged += new EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.DropDownWidth = 100;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "1570MPa",
            "1670MPa",
            "1770Mpa",
            "1870Mpa",
            "1970Mpa"});
            this.comboBox1.Location = new Point(86, 68);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.RightToLeft = RightToLeft.No;
            this.comboBox1.Size = new Size(76, 20);
            this.comboBox1.TabIndex = 3;
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox3.DropDownWidth = 150;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "无绕曲吊索",
            "有绕曲吊索",
            "缆风绳及拖拉绳",
            "地锚绳",
            "手动滑车绳",
            "机动滑车绳",
            "捆绑吊索",
            "载人升降机"});
            this.comboBox3.Location = new Point(86, 9);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.RightToLeft = RightToLeft.No;
            this.comboBox3.Size = new Size(76, 20);
            this.comboBox3.TabIndex = 3;
            this.comboBox3.SelectedIndexChanged += new EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox4.DropDownWidth = 150;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "钢芯",
            "天然纤维芯",
            "合成纤维芯"});
            this.comboBox4.Location = new Point(86, 40);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.RightToLeft = RightToLeft.No;
            this.comboBox4.Size = new Size(76, 20);
            this.comboBox4.TabIndex = 3;
            this.comboBox4.SelectedIndexChanged += new EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // panel7
            // 
            this.panel7.BackColor = Color.Transparent;
            this.panel7.BorderStyle = BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.pictureBox3);
            this.panel7.Controls.Add(this.numericUpDown1);
            this.panel7.Controls.Add(this.label32);
            this.panel7.Controls.Add(this.numk1);
            this.panel7.Controls.Add(this.label27);
            this.panel7.Controls.Add(this.label26);
            this.panel7.Controls.Add(this.nump1);
            this.panel7.Controls.Add(this.label34);
            this.panel7.Controls.Add(this.label13);
            this.panel7.Controls.Add(this.label14);
            this.panel7.Location = new Point(4, 23);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(376, 121);
            this.panel7.TabIndex = 7;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Cursor = Cursors.Hand;
            this.pictureBox3.Image = 吊装助理.Properties.Resources.FLoad;
            this.pictureBox3.Location = new Point(199, 6);
            this.pictureBox3.Margin = new Padding(2);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(147, 92);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 5;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new EventHandler(this.pictureBox3_Click);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new Point(101, 86);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(62, 21);
            this.numericUpDown1.TabIndex = 4;
            this.numericUpDown1.TextAlign = HorizontalAlignment.Center;
            this.numericUpDown1.UpDownAlign = LeftRightAlignment.Left;
            this.numericUpDown1.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new Point(4, 14);
            this.label32.Name = "label32";
            this.label32.Size = new Size(65, 12);
            this.label32.TabIndex = 2;
            this.label32.Text = "垂直荷载 W";
            // 
            // numk1
            // 
            this.numk1.DecimalPlaces = 2;
            this.numk1.Location = new Point(86, 49);
            this.numk1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numk1.Name = "numk1";
            this.numk1.Size = new Size(74, 21);
            this.numk1.TabIndex = 4;
            this.numk1.TextAlign = HorizontalAlignment.Center;
            this.numk1.UpDownAlign = LeftRightAlignment.Left;
            this.numk1.Value = new decimal(new int[] {
            11,
            0,
            0,
            65536});
            this.numk1.ValueChanged += new EventHandler(this.numk1_ValueChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new Point(167, 15);
            this.label27.Name = "label27";
            this.label27.Size = new Size(17, 12);
            this.label27.TabIndex = 2;
            this.label27.Text = "吨";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new Point(167, 83);
            this.label26.Name = "label26";
            this.label26.Size = new Size(17, 12);
            this.label26.TabIndex = 2;
            this.label26.Text = "\uE78E";
            // 
            // nump1
            // 
            this.nump1.DecimalPlaces = 1;
            this.nump1.Location = new Point(85, 11);
            this.nump1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nump1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nump1.Name = "nump1";
            this.nump1.Size = new Size(75, 21);
            this.nump1.TabIndex = 4;
            this.nump1.TextAlign = HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.nump1, "吊耳孔拉力，默认P垂直吊耳板，即e=90度的拉力。不垂直时，P为垂直方向的分力。");
            this.nump1.UpDownAlign = LeftRightAlignment.Left;
            this.nump1.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nump1.ValueChanged += new EventHandler(this.nump1_ValueChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new Point(4, 88);
            this.label34.Name = "label34";
            this.label34.Size = new Size(89, 12);
            this.label34.TabIndex = 2;
            this.label34.Text = "拉绳水平夹角 e";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(206, 102);
            this.label13.Name = "label13";
            this.label13.Size = new Size(155, 12);
            this.label13.TabIndex = 2;
            this.label13.Text = "受力示意（e不宜小于40度）";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(4, 52);
            this.label14.Name = "label14";
            this.label14.Size = new Size(71, 12);
            this.label14.TabIndex = 2;
            this.label14.Text = "动载系数 k1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(4, 321);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "钢丝绳参数";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.numericUpDown4);
            this.panel1.Controls.Add(this.numericUpDown3);
            this.panel1.Controls.Add(this.numericUpDown2);
            this.panel1.Controls.Add(this.numericUpDown5);
            this.panel1.Controls.Add(this.numt1);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.button10);
            this.panel1.Controls.Add(this.button5);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.label101);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new Point(4, 344);
            this.panel1.Margin = new Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = RightToLeft.Yes;
            this.panel1.Size = new Size(376, 116);
            this.panel1.TabIndex = 2;
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.DecimalPlaces = 2;
            this.numericUpDown4.Location = new Point(274, 50);
            this.numericUpDown4.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new Size(76, 21);
            this.numericUpDown4.TabIndex = 9;
            this.numericUpDown4.TextAlign = HorizontalAlignment.Center;
            this.numericUpDown4.UpDownAlign = LeftRightAlignment.Left;
            this.numericUpDown4.Value = new decimal(new int[] {
            9,
            0,
            0,
            65536});
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.DecimalPlaces = 3;
            this.numericUpDown3.Location = new Point(84, 51);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new Size(76, 21);
            this.numericUpDown3.TabIndex = 9;
            this.numericUpDown3.TextAlign = HorizontalAlignment.Center;
            this.numericUpDown3.UpDownAlign = LeftRightAlignment.Left;
            this.numericUpDown3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.DecimalPlaces = 1;
            this.numericUpDown2.Location = new Point(84, 20);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new Size(76, 21);
            this.numericUpDown2.TabIndex = 9;
            this.numericUpDown2.TextAlign = HorizontalAlignment.Center;
            this.numericUpDown2.UpDownAlign = LeftRightAlignment.Left;
            this.numericUpDown2.Value = new decimal(new int[] {
            35,
            0,
            0,
            65536});
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.DecimalPlaces = 2;
            this.numericUpDown5.Location = new Point(85, 84);
            this.numericUpDown5.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new Size(72, 21);
            this.numericUpDown5.TabIndex = 9;
            this.numericUpDown5.TextAlign = HorizontalAlignment.Center;
            this.numericUpDown5.UpDownAlign = LeftRightAlignment.Left;
            this.numericUpDown5.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // numt1
            // 
            this.numt1.Location = new Point(274, 20);
            this.numt1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numt1.Name = "numt1";
            this.numt1.Size = new Size(78, 21);
            this.numt1.TabIndex = 9;
            this.numt1.TextAlign = HorizontalAlignment.Center;
            this.numt1.UpDownAlign = LeftRightAlignment.Left;
            this.numt1.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new Point(160, 88);
            this.label29.Name = "label29";
            this.label29.Size = new Size(11, 12);
            this.label29.TabIndex = 2;
            this.label29.Text = "m";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(358, 24);
            this.label9.Name = "label9";
            this.label9.Size = new Size(17, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "mm";
            // 
            // button10
            // 
            this.button10.BackgroundImage = 吊装助理.Properties.Resources.Png0635;
            this.button10.BackgroundImageLayout = ImageLayout.Zoom;
            this.button10.Location = new Point(162, 54);
            this.button10.Margin = new Padding(2);
            this.button10.Name = "button10";
            this.button10.Size = new Size(19, 18);
            this.button10.TabIndex = 6;
            this.button10.Text = "..";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new EventHandler(this.button10_Click);
            // 
            // button5
            // 
            this.button5.BackgroundImage = 吊装助理.Properties.Resources.Png0635;
            this.button5.BackgroundImageLayout = ImageLayout.Zoom;
            this.button5.Location = new Point(162, 21);
            this.button5.Margin = new Padding(2);
            this.button5.Name = "button5";
            this.button5.Size = new Size(19, 18);
            this.button5.TabIndex = 6;
            this.button5.Text = "..";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new EventHandler(this.button5_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new Point(4, 88);
            this.label25.Name = "label25";
            this.label25.Size = new Size(83, 12);
            this.label25.TabIndex = 2;
            this.label25.Text = "钢丝绳总长 Lz";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new Point(194, 24);
            this.label101.Name = "label101";
            this.label101.Size = new Size(77, 12);
            this.label101.TabIndex = 2;
            this.label101.Text = "钢丝绳直径 d";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Point(196, 54);
            this.label22.Name = "label22";
            this.label22.Size = new Size(71, 12);
            this.label22.TabIndex = 2;
            this.label22.Text = "接头效能 Ke";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(4, 55);
            this.label17.Name = "label17";
            this.label17.Size = new Size(77, 12);
            this.label17.TabIndex = 2;
            this.label17.Text = "不均匀系数 a";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(4, 24);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "安全系数 k";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = RightToLeft.Yes;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(1264, 721);
            this.tabControl1.SizeMode = TabSizeMode.FillToRight;
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(1256, 695);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "通用钢丝绳";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(407, 496);
            this.label8.Name = "label8";
            this.label8.Size = new Size(65, 12);
            this.label8.TabIndex = 12;
            this.label8.Text = "：计算结果";
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.Controls.Add(this.tabControl1);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(1269, 728);
            this.panel4.TabIndex = 5;
            // 
            // Rope
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1269, 728);
            this.Controls.Add(this.panel4);
            this.Margin = new Padding(2);
            this.Name = "Rope";
            this.Text = "钢丝绳选型";
            this.Load += new EventHandler(this.Rope_Load);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            ((ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((ISupportInitialize)(this.numk1)).EndInit();
            ((ISupportInitialize)(this.nump1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((ISupportInitialize)(this.numt1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
