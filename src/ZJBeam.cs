/*
 * Runs a beam lifting-design window. The form paints double buffered, picks default choices in its
 * drop-downs when it is built, and keeps section geometry, material strengths and design
 * quantities in instance fields rather than passing them between methods. Pressing button3 starts
 * a calculation: it may cap two load inputs at 5 and stop, or else it calls AutoSelectSec,
 * DesignLE and CalPHL in that order, with no arguments. Those calls pass nothing through
 * parameters, so this form's fields and controls are the state they share. The control fields at
 * the end are the form's widgets.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;

namespace 吊装助理
{
    public partial class ZJBeam : Form
    {
        /// <summary>
        /// WinForms reads this property when it creates the window handle, so the extra style takes
        /// effect from creation. Changing what it returns later does nothing until the handle is
        /// recreated.
        /// </summary>
        protected override CreateParams CreateParams        /**//*双缓冲解决闪烁问题*/
        {
            get
            {
                // Starting from the base parameters keeps the class name, styles and bounds that
                // Form has already worked out. Only the extended style is then widened.
                CreateParams paras = base.CreateParams;     /**//*继承基类控件的样式*/
                paras.ExStyle |= 0x02000000;                /**//*把双缓冲样式追加在（不覆盖以前的）*/
                return paras;
            }
        }
        /// <summary>
        /// The default selections can only be set after InitializeComponent. Before that call the
        /// combo boxes are null and their item lists are empty.
        /// </summary>
        public ZJBeam()
        {
            InitializeComponent();
            // Setting SelectedIndex throws ArgumentOutOfRangeException if the list has too few
            // items, so cbxkqd needs at least two entries and comboBox25 at least three. Each
            // assignment also raises SelectedIndexChanged on its control, which runs any attached
            // handler during construction.
            cbdecz.SelectedIndex = 0;
            cbljbcz.SelectedIndex = 0;
            // cbxklx is set by text rather than by index, so this default relies on an item or
            // entry with exactly that text, full-width characters included.
            cbxklx.Text = "D型卸扣";
            cbxkqd.SelectedIndex = 1;
            comboBox23.SelectedIndex = 0;
            comboBox25.SelectedIndex = 2;
            comboBox15.SelectedIndex = 0;
            comboBox17.SelectedIndex = 0;
        }
        /// <summary>
        /// FL is public and starts at 0. It is the only field of this class, controls included,
        /// that other classes can read or set directly.
        /// </summary>
        public double FL = 0;
        /// <summary>
        /// isReg and QX drive the capacity check in button3_Click. With their starting values
        /// (false and empty), that check always applies to a user who is not logged in.
        /// </summary>
        bool isReg = false;
        private string QX = "";
        #region 公共变量
        double F = 0;//梁计算荷载
        double HoleD = 0;//吊装孔径
        double S = 0;//梁承压面积
        double D = 0;//吊点处弯矩
        double Fv = 0;//剪力
        /// <summary>
        /// These four strengths are set only by their initializers. Neither the constructor nor
        /// button3_Click changes them, so every calculation starts from these values.
        /// </summary>
        double f = 215;//钢材抗拉强度设计值
        double fu = 370;//钢材的抗拉，抗压强度设计值
        double fy = 235;//钢材的抗弯强度设计值
        double fv = 125;//钢材的抗剪强度设计值
        double N = 0;//轴力设计值
        string strProfileName = "";//截面型号
        /// <summary>
        /// Units differ across these fields. Lengths such as d, t, H, B, tw and r are in mm, areas
        /// in cm^2, Ix and Iy in cm^4, W in mm^3, but Wx and Wy in cm^3. Any formula that mixes
        /// them needs an explicit conversion; for example, Wx = 100 cm^3 is 100 × 1000 = 100000
        /// mm^3 when compared with W.
        /// </summary>
        double d = 0;//截面高度, mm
        double t = 0;//截面中间厚度, mm
        double H = 0;//截面总高度, mm
        double B = 0;//翼缘宽度, mm
        double tw = 0;//腹板厚度, mm
        double r = 0;//圆角半径, mm
        double A = 0;//截面面积, cm^2
        double G = 0;//材料重量, kg / m
        double Ix = 0;//x轴惯性矩, cm^4
        double W = 0;//截面系数, mm^3
        double i = 0;//回转半径, cm
        double Wx = 0; //净截面系数, cm^3
        double ix = 0;//惯性半径, cm
        double Iy = 0;//y轴惯性矩, cm^4
        double Wy = 0;//净截面系数, cm^3
        double iy = 0;//回转半径, cm
        double Sx = 0;//半截面毛面积矩
        double A01 = 0;//腹板突出部分面积
        double A02 = 0;//翼缘突出部分面积
        double Rx = 0;//x轴塑性发展系数
        double Ry = 0;//y轴塑性发展系数
        double lox = 1;//计算长度系数
        double loy = 1;//计算长度系数
        double L = 1;//构件长度
        double ψ = 0;//箍筋的配筋率
        double ψx = 0;//箍筋纵向间距范围内箍筋单肢投影面积之和
        double ψy = 0;//箍筋横向间距范围内箍筋单肢投影面积之和
        double t1 = 0;//钢梁的厚度
        double C = 0;//混凝土保护层厚度

        //没有r值的型号
        List<string> list1 = new List<string> { "宽翼缘H型钢", "中翼缘H型钢", "窄翼缘H型钢", "薄壁H型钢", "普通高频焊接薄壁H型钢", "高频焊接薄壁H型钢", "卷边高频焊接薄壁H型钢", "焊接工字钢", "自定义工字型截面" };
        //有r值的型号
        List<string> list2 = new List<string> { "热轧普通工字钢", "热轧轻型工字钢" };
        List<string> list3 = new List<string> { "热轧普通槽钢", "热轧轻型槽钢" };
        //双工字钢
        List<string> list4 = new List<string> { "口对口双普通槽钢", "口对口双轻型槽钢" };
        List<string> list5 = new List<string> { "双热轧普通工字钢", "双热轧轻型工字钢", "双宽翼缘H型钢", "双中翼缘H型钢", "双窄翼缘H型钢", "双普通高频焊接薄壁H型钢" };
        List<string> list6 = new List<string> { "方钢管", "自定义矩形管截面", "自定义箱型截面", "自定义工字型加板截面" };
        List<string> list7 = new List<string> { "自定义圆钢截面", "自定义矩型钢截面" };
        /// <summary>
        /// These four text fields start empty, and neither the constructor nor button3_Click fills
        /// them.
        /// </summary>
        string companyname = "";
        string projectname = "";
        string author = "";
        string phone = "";

        #endregion

        bool qh = true;//true:全回转起重机；false:半回转起重机

        double HolesD1 = 0;//螺栓孔直径
        double Dr = 0;//中心线与吊点中心的距离R
        bool kg02 = false;

        /// <summary>
        /// img01 is created along with the form and is separate from pictureBox1, picView5 and
        /// picView6. As a control, it is not shown until something adds it to a control collection.
        /// </summary>
        PicView img01 = new PicView();
        #region 控件属性设置

        /// <summary>
        /// Runs one full design pass. It may first enforce a load limit, then runs section
        /// selection, DesignLE and CalPHL in sequence.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // Only a user who is not logged in reaches the registration test. That test applies
            // the limit when isReg is false, when QX is ZL10, or when QX is one of the ZL codes
            // listed. For example, isReg true with QX "ZL04" skips the limit, while isReg true
            // with QX "ZL01" keeps it.
            if (!Users.Isdenglu)
                if (!(isReg && QX != "ZL01" && QX != "ZL02" && QX != "ZL03" && QX != "ZL05" && QX != "ZL06" && QX != "ZL05" && QX != "ZL07") || QX == "ZL10")
                {
                    // The comparison is strictly greater than 5, so exactly 5 passes. With inputs
                    // of 6 and 3, the message is shown, both inputs become 5, and the method
                    // returns before any calculation, so the user must press the button again.
                    if (numericUpDown22.Value > 5 || numericUpDown26.Value > 5)
                    {
                        MessageBox.Show("未注册版本，仅限小于5T吊耳设计，请在菜单 / 帮助 / 购买软件。");
                        // Both inputs are reset, even one that was within the limit. Each
                        // assignment raises that control's ValueChanged, and throws
                        // ArgumentOutOfRangeException if 5 lies outside the control's Minimum to
                        // Maximum range.
                        numericUpDown22.Value = 5;
                        numericUpDown26.Value = 5;
                        return;
                    }
                }
            // Section selection runs before DesignLE and CalPHL. Any return values are ignored, so
            // whatever one step produces for the next has to travel through the form's fields or
            // controls.
            AutoSelectSec();//自动选截面型号

            DesignLE();

            CalPHL();
        }
        #endregion

        /// <summary>
        /// Starts null, so any code that disposes it must check for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private SaveFileDialog saveFileDialog1;
        private ToolTip toolTip1;
        private Label label8;
        private Panel panel2;
        private PageSetupDialog pageSetupDialog1;
        private Panel panel10;
        private Label label44;
        private Label label40;
        private Label label29;
        private TextBox textBox3;
        private TextBox tbhfyl;
        private Label label35;
        private Label label41;
        private Label label45;
        private Label label15;
        private Label label33;
        private TextBox textBox1;
        private Label label42;
        private TextBox tbklyl;
        private Label label13;
        private Label label31;
        private TextBox textBox2;
        private Label label43;
        private TextBox tbcyyl;
        private Panel panel9;
        private Panel panel4;
        private Label label24;
        private ComboBox cbljbcz;
        private Panel panel8;
        private CheckBox checkBox2;
        private NumericUpDown numericUpDown3;
        private Label label39;
        private RadioButton radioButton2;
        private Label label36;
        private Button button2;
        private Button button4;
        private Button button1;
        /// <summary>
        /// button3_Click is named for this button, but it runs only if it is subscribed to the
        /// button's Click event.
        /// </summary>
        private Button button3;
        private Panel panel5;
        private NumericUpDown numf1;
        private Label label22;
        private Label label16;
        private NumericUpDown numt2;
        private Label label3;
        private Label label19;
        private Panel panel1;
        private NumericUpDown numericUpDown2;
        private Label label37;
        private Label label38;
        private NumericUpDown numb1;
        private NumericUpDown numh1;
        private NumericUpDown numd1;
        private NumericUpDown numa1;
        private NumericUpDown numt1;
        private Label label6;
        private Label label4;
        private Label label17;
        private Label label7;
        private Label label12;
        private Label label5;
        private Label label9;
        private Label label2;
        private Label label20;
        private Label label21;
        private RichTextBox richpdjl;
        /// <summary>
        /// The type is fully qualified because System.Threading, also imported, declares its own
        /// Timer, which would make the bare name ambiguous.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private Panel panel3;
        /// <summary>
        /// Despite its name, pictureBox1 is a PicView, the same type as img01, picView5 and
        /// picView6, rather than a PictureBox.
        /// </summary>
        private PicView pictureBox1;
        private Button button6;
        private Button button5;
        private Label label52;
        private Label label49;
        private TextBox textBox5;
        private NumericUpDown numericUpDown66;
        private Label label335;
        private NumericUpDown numericUpDown67;
        private Label label336;
        private Label label338;
        private Label label340;
        private Label label301;
        private Label label303;
        private TextBox textBox60;
        private NumericUpDown numericUpDown62;
        private Label label326;
        private Label label329;
        private GroupBox groupBox1;
        private CheckBox checkBox12;
        private CheckBox checkBox11;
        private NumericUpDown numericUpDown69;
        private Label label342;
        private Label label343;
        private Label label345;
        private ComboBox comboBox23;
        private Label label346;
        private ComboBox comboBox24;
        private Button button27;
        private PicView picView5;
        private Label label347;
        private NumericUpDown numericUpDown70;
        private Label label348;
        private Button button34;
        private Label label349;
        private ComboBox comboBox25;
        private TabControl tabControl4;
        private TabPage tabPage10;
        private TabPage tabPage12;
        private TabControl tabControl3;
        private TabPage tabPage8;
        private Button button31;
        private Button button30;
        private Label label46;
        private Label label55;
        private Label label56;
        private Label label61;
        private Label label57;
        private TextBox textBox6;
        private TextBox textBox7;
        private TextBox textBox8;
        private TextBox textBox9;
        private TextBox textBox10;
        private Label label58;
        private Label label59;
        private Label label60;
        private TabPage tabPage3;
        private Label label75;
        private Label label76;
        private Label label77;
        private TextBox textBox11;
        private TextBox textBox12;
        private Label label79;
        private Label label80;
        private Label label81;
        private Label label82;
        private Label label83;
        private TextBox textBox13;
        private Label label84;
        private TextBox textBox14;
        private Label label86;
        private Label label87;
        private TextBox textBox15;
        private Label label88;
        private TextBox textBox17;
        private CheckBox checkBox3;
        private TabPage tabPage2;
        private NumericUpDown numericUpDown5;
        private Label label54;
        private ComboBox comboBox1;
        private Label label62;
        private NumericUpDown numericUpDown6;
        private Label label63;
        private NumericUpDown numericUpDown7;
        private NumericUpDown numericUpDown8;
        private NumericUpDown numericUpDown9;
        private NumericUpDown numericUpDown10;
        private Label label64;
        private Label label65;
        private NumericUpDown numericUpDown11;
        private Label label66;
        private Label label67;
        private Label label68;
        private Label label69;
        private Label label70;
        private Label label71;
        private Label label72;
        private Label label73;
        private Label label74;
        private Label label78;
        private TabControl tabControl5;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private RichTextBox richTextBox1;
        private TabPage tabPage9;
        private RichTextBox richTextBox2;
        private TabControl tabControl2;
        private TabPage tabPage6;
        private CheckBox checkBox10;
        private RadioButton rbjhf;
        private Label label51;
        private TextBox textBox4;
        private RadioButton rbdjrth;
        private Label label1;
        private Label label23;
        private Label label50;
        private Panel panel7;
        private Label label350;
        private NumericUpDown numericUpDown1;
        private NumericUpDown numericUpDown71;
        private Label label32;
        private NumericUpDown numk1;
        private Label label27;
        private Label label26;
        private NumericUpDown nump1;
        private Label label34;
        private Label label14;
        private Label label30;
        private Panel panel6;
        private Label label11;
        private ComboBox cbdecz;
        private Label label47;
        private ComboBox comboBox2;
        private ComboBox cbxklx;
        private CheckBox checkBox1;
        private Label label48;
        private RadioButton rbgbxk;
        private RadioButton rbmbxk;
        private Label label28;
        private ComboBox cbmbxk;
        private ComboBox cbxkqd;
        private TabPage tabPage16;
        private Label label344;
        private ComboBox comboBox17;
        private Label label25;
        private Label label53;
        private Label label10;
        private NumericUpDown numericUpDown68;
        private NumericUpDown numericUpDown4;
        private Label label18;
        private NumericUpDown numericUpDown65;
        private NumericUpDown numericUpDown55;
        private TabPage tabPage7;
        private CheckBox checkBox6;
        private CheckBox checkBox9;
        private ComboBox comboBox15;
        private Label label217;
        private CheckBox checkBox4;
        private PicView picView6;
        private LoadandShackle loadandShackle2;
        private Label label85;
        private NumericUpDown numericUpDown12;
        private Button button9;
        private Button button8;
        private Button button7;
        private Button button11;
        private Button button10;
        private TabPage tabPage11;
        private Label label89;
        private Label label90;
        private NumericUpDown numericUpDown13;
        private Label label91;
        private ComboBox comboBox3;
        private NumericUpDown numericUpDown14;
        private NumericUpDown numericUpDown15;
        private Label label92;
        private NumericUpDown numericUpDown16;
        private NumericUpDown numericUpDown17;
        private NumericUpDown numericUpDown18;
        private Label label93;
        private Label label94;
        private Label label95;
        private Label label96;
        private Label label97;
        private Label label98;
        private Label label99;
        private GroupBox groupBox2;
        private Label label114;
        /// <summary>
        /// numericUpDown26 is one of the two load inputs that button3_Click compares with 5 and
        /// resets when the limit applies.
        /// </summary>
        private NumericUpDown numericUpDown26;
        private Label label109;
        private Label label112;
        private Label label113;
        private NumericUpDown numericUpDown23;
        private NumericUpDown numericUpDown25;
        private Label label106;
        private Label label111;
        private Label label105;
        /// <summary>
        /// numericUpDown22 is the other load input under the same limit. Either one above 5 stops
        /// the calculation.
        /// </summary>
        private NumericUpDown numericUpDown22;
        private Label label110;
        private Label label107;
        private Label label108;
        private NumericUpDown numericUpDown21;
        private NumericUpDown numericUpDown20;
        private NumericUpDown numericUpDown19;
        private Label label103;
        private Label label102;
        private Label label101;
        private Label label100;
        private Label label104;
        private ComboBox comboBox4;
        private GroupBox groupBox3;
        private Label label117;
        private Label label116;
        private Label label115;
        private Label label118;
        private TabPage tabPage13;
        private Label label119;
        private NumericUpDown numericUpDown24;
        private Label label121;
        private NumericUpDown numericUpDown27;
        private Label label123;
        private Label label120;
        private NumericUpDown numericUpDown28;
        private Label label122;
        private Label label131;
        private Label label125;
        private Label label130;
        private NumericUpDown numericUpDown33;
        private NumericUpDown numericUpDown29;
        private NumericUpDown numericUpDown32;
        private Label label129;
        private Label label124;
        private Label label128;
        private Label label127;
        private NumericUpDown numericUpDown31;
        private NumericUpDown numericUpDown30;
        private Label label126;
        private Label label134;
        private Label label133;
        private Label label132;
        private Button button13;
        private Button button12;
        private Label label136;
        private Label label135;
        private NumericUpDown numericUpDown35;
        private NumericUpDown numericUpDown34;
        private Button button14;
        private Label label137;
        private NumericUpDown numericUpDown36;
        private Label label142;
        private Label label141;
        private Label label140;
        private Label label139;
        private Button button15;
        private NumericUpDown numericUpDown40;
        private NumericUpDown numericUpDown39;
        private Label label138;
        private NumericUpDown numericUpDown38;
        private NumericUpDown numericUpDown37;
        private Label label143;
        private TextBox textBox16;
        private Label label144;
        private Label label145;
        private TextBox textBox18;
        private Label label146;
        private Button button16;
        private Label label147;
        private NumericUpDown numericUpDown41;
        private Label label148;
        private TextBox textBox19;
        private Label label149;
        /// <summary>
        /// The constructor and button3_Click do not touch tabPage14 or any control declared after
        /// it. Their starting state comes entirely from the form's own setup.
        /// </summary>
        private TabPage tabPage14;
        private Label label150;
        private NumericUpDown numericUpDown42;
        private Label label151;
        private NumericUpDown numericUpDown43;
        private CheckBox checkBox14;
        private CheckBox checkBox5;
        private Panel panel11;
        private Button button17;
    }
}
