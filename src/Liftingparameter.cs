/*
 * A Windows Forms window that holds one set of form-level fields: numeric fields of type double,
 * text fields and flags that start at fixed values, followed by references to the controls laid
 * out on the form. The constructor builds the controls, and TransportData is the only other member
 * here. It copies a double into the nump1 numeric box by converting it to decimal, so it must run
 * after nump1 has been assigned. The fields are shared state for the whole instance and are not
 * reset between uses.
 */
using System;
using System.CodeDom;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using System.Drawing.Imaging;
using System.Threading;
using System.Runtime.Remoting;
using System.Net.Mail;
using System.Security.Policy;

namespace 吊装助理
{
    public partial class Liftingparameter : Form
    {
        private System.Drawing.Color RowColor = System.Drawing.Color.LightGreen;//行背景颜色转换以区分数据类型
        /// <summary>
        /// Ttype is private and starts as an empty string rather than null. Lifttype, on the next
        /// line, is public, so other classes holding this form can read or overwrite it directly
        /// without going through a method.
        /// </summary>
        private string Ttype="";
        public string Lifttype = "";
        /// <summary>
        /// These component references, like every control field below, are null until something
        /// assigns them. Touching one before the constructor's setup has run throws
        /// NullReferenceException.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Timer timer1;
        #region 变量定义
        /// <summary>
        /// Every double in this region starts at 0. In C#, dividing a double by 0 does not throw;
        /// it gives Infinity, or NaN for 0/0, and the result spreads quietly through later
        /// arithmetic. A value like that would only fail once it reached the decimal conversion in
        /// TransportData.
        /// </summary>
        private double Maxlift = 0;
        private double MaxM = 0;
        private double BiL = 0;
        private double MaxL = 0;
        private double BiW = 0;
        private double MinR = 0;
        private double MaxR = 0;
        private double E = 0;
        private double L0 = 0;
        private double CarL = 0;
        private double CarW = 0;
        private double CarH = 0;
        private double CarZW = 0;
        private double CarZL = 0;
        private double CarWeight = 0;
        private double Xheight = 0;
        private double Q1 = 0;
        private double Q2 = 0;
        private double qp = 0;
        private double qs = 0;
        private double qg = 0;
        private double qq = 0;
        private double h1 = 0;
        private double h2 = 0;
        private double h3 = 0;
        private double h4 = 0;
        private double g = 0;
        private double Lmin = 0;
        private double R = 0;
        private double H = 0;
        private double h = 0;
        private double f = 0;
        private double H1 = 0;
        private double W = 0;
        private double L1 = 0;
        private double a = 0;
        private double G = 0;
        private double g1 = 0;
        private double Q = 0;
        private double M = 0;
        private double xh = 0;
        /// <summary>
        /// e1 is the only double in this region that starts at a nonzero value, 0.9. Any code that
        /// reads it before assigning it gets 0.9, not 0.
        /// </summary>
        private double e1 = 0.9;
        /// <summary>
        /// Result and pd start as empty strings, so string members such as Length or concatenation
        /// can be used on them before anything is assigned without a NullReferenceException.
        /// </summary>
        private string Result = "";
        private string pd = "";
        /// <summary>
        /// cl starts as the same LightGreen as RowColor. System.Drawing.Color is a struct, so each
        /// field holds its own copy, and assigning one later does not change the other.
        /// </summary>
        private System.Drawing.Color cl = System.Drawing.Color.LightGreen;
        /// <summary>
        /// These five text fields start empty rather than null, the same as the other string fields
        /// in this class.
        /// </summary>
        private string companyname = "";
        private string projectname = "";
        private string author = "";
        private string phone = "";
        private string PicFilePath = "";
        /// <summary>
        /// Isbz starts false. Like the other bool fields, it has its starting value fixed here and
        /// not in the constructor.
        /// </summary>
        private bool Isbz = false;
        private double G1 = 0;
        private double G2 = 0;
        private double G3 = 0;
        private double G4 = 0;
        #endregion
        #region 地锚变量定义
        /// <summary>
        /// Every double in this region also starts at 0, so the same rule applies: division by one
        /// of them before it is set gives Infinity or NaN rather than an exception. ResultDJ, at
        /// the end of the region, starts empty like Result.
        /// </summary>
        private double l = 0;
        private double B = 0;
        private double fa = 0;
        private double Pz = 0;
        private double Pc = 0;
        private double Pk = 0;
        private double z = 0;
        /// <summary>
        /// C# allows Unicode letters in identifiers, so θ is an ordinary double field and can be
        /// referred to by that name anywhere in the class.
        /// </summary>
        private double θ = 0;
        private double pcz = 0;
        private double Dh = 0;
        private double rm = 0;
        private double fak = 0;
        private double nb = 0;
        private double r = 0;
        private double nd = 0;
        private double b = 0;
        private string ResultDJ = "";
        #endregion
        /// <summary>
        /// RColor starts as Black, unlike RowColor and cl, which start as LightGreen.
        /// </summary>
        private System.Drawing.Color RColor = System.Drawing.Color.Black;
        /// <summary>
        /// These six doubles lie outside both regions but also start at 0.
        /// </summary>
        private double a1 = 0;
        private double E1 = 0;
        private double g2 = 0;
        private double h0 = 0;
        private double Hz = 0;
        private double RotateWR = 0;
        /// <summary>
        /// Of these three flags, only IsChange starts true; Isys and isReg start false. Code that
        /// tests IsChange before assigning it takes the true branch.
        /// </summary>
        private bool Isys = false;
        private bool IsChange = true;
        private bool isReg = false;
        /// <summary>
        /// QX starts empty like the other string fields.
        /// </summary>
        private string QX = "";
        /// <summary>
        /// components starts null, and nothing shown here assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region 扩展
        private System.Windows.Forms.ContextMenuStrip RowMenuStrip;//datagridview行右键菜单
        private System.Windows.Forms.ToolStripMenuItem 新建行ToolStripMenuItem;//datagridview行右键菜单
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;//datagridview行右键菜单
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;//datagridview行右键菜单
        private System.Windows.Forms.ToolStripMenuItem 向上移动ToolStripMenuItem;//datagridview行右键菜单
        private System.Windows.Forms.ToolStripMenuItem 向下移动ToolStripMenuItem;//datagridview行右键菜单
        #endregion
        /// <summary>
        /// dataGridViewComboEditBoxColumn1 has the same column type as Column2 in maindatagridview,
        /// but it is a separate field and may refer to a different column object.
        /// </summary>
        private DataGridViewComboEditBoxColumn dataGridViewComboEditBoxColumn1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel11;
        /// <summary>
        /// picView1 and pictureBox1, further down, are both declared as PicView, not PictureBox.
        /// Code that uses pictureBox1 gets PicView members, whatever its name suggests.
        /// </summary>
        private PicView picView1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.NumericUpDown numericUpDown32;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.NumericUpDown numericUpDown33;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.NumericUpDown numericUpDown21;
        private System.Windows.Forms.NumericUpDown numericUpDown20;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.NumericUpDown numericUpDown39;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.NumericUpDown numericUpDown40;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.NumericUpDown numericUpDown43;
        private System.Windows.Forms.NumericUpDown numericUpDown44;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.NumericUpDown numericUpDown18;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.NumericUpDown numericUpDown19;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.NumericUpDown numericUpDown37;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.NumericUpDown numericUpDown38;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.NumericUpDown numericUpDown27;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.NumericUpDown numericUpDown23;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.NumericUpDown numericUpDown22;
        /// <summary>
        /// maindatagridview is declared next to nine column fields. Column2 is the only one of a
        /// different type, DataGridViewComboEditBoxColumn; ID and Column3 through Column9 are
        /// DataGridViewTextBoxColumn.
        /// </summary>
        private System.Windows.Forms.DataGridView maindatagridview;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private DataGridViewComboEditBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private PicView pictureBox1;
        private System.Windows.Forms.RichTextBox richpdjl;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown numericUpDown7;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.NumericUpDown numericUpDown10;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown numericUpDown8;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.NumericUpDown numericUpDown12;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown numericUpDown11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.NumericUpDown numk1;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBox2;
        /// <summary>
        /// nump1 is the NumericUpDown that TransportData writes to. Its Minimum and Maximum limit
        /// which values TransportData can accept.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nump1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.ComboBox comboBox13;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.NumericUpDown numericUpDown28;
        private System.Windows.Forms.NumericUpDown numericUpDown17;
        private System.Windows.Forms.NumericUpDown numericUpDown14;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.NumericUpDown numericUpDown13;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label153;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.NumericUpDown numericUpDown15;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.NumericUpDown numericUpDown16;
        private System.Windows.Forms.NumericUpDown numericUpDown9;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.NumericUpDown numericUpDown25;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.NumericUpDown numericUpDown24;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.NumericUpDown numericUpDown30;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.NumericUpDown numericUpDown36;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.NumericUpDown numericUpDown35;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.NumericUpDown numericUpDown34;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.NumericUpDown numericUpDown31;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.NumericUpDown numericUpDown29;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button22;
        /// <summary>
        /// tabControl1 is public, unlike nearly all the other control fields. Other classes can
        /// read it or change its selected tab directly.
        /// </summary>
        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.RadioButton radioButton5;

        /// <summary>
        /// Creating the form runs the field initializers above first, so the doubles, strings,
        /// colors and flags already have their starting values, and then the constructor body runs.
        /// </summary>
        public Liftingparameter()
        {
            // This call comes first and is the only step in the constructor. Any code added after
            // it can use the control fields; code placed before it would find them null.
            InitializeComponent();
        }
        /// <summary>
        /// Takes a double P and shows it in nump1. Example: P = 12.5 converts to 12.5m, and if that
        /// lies within nump1's Minimum..Maximum, the box then shows 12.5. P is not rounded to
        /// nump1's DecimalPlaces before it is stored.
        /// </summary>
        public void TransportData(double P)
        {
            // The explicit double-to-decimal cast throws OverflowException for NaN, for infinity
            // and for values beyond decimal's range, and keeps at most 15 significant digits.
            // Setting NumericUpDown.Value throws ArgumentOutOfRangeException when the decimal
            // falls outside Minimum..Maximum. When the new value differs from the current one, it
            // raises ValueChanged, so handlers attached to nump1 run inside this call.
            nump1.Value = (decimal)P;
        }
    }
}
