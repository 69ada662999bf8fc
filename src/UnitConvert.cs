/*
 * Converts a typed amount into every other unit of the same kind and keeps a row of text boxes in
 * sync as the user types. Each key-release handler reads the edited box and uses its Tag as an
 * index into a rate table. It divides the typed value by that rate to reach the table's base unit,
 * the entry equal to 1, then multiplies by every rate and writes the results into all the other
 * boxes of the group. The length group (textBox1–textBox27) and the area group
 * (textBoxA0–textBoxA14) share the fields inputValue, indexTB and output, which each handler
 * overwrites and then resets. A separate key filter limits typed characters to digits, the decimal
 * point and backspace, and a button empties the text boxes placed directly on the first tab page.
 */
namespace 吊装助理
{
	#region 引用库
	using System;
	using System.Windows.Forms;
	using System.Drawing.Drawing2D;
	#endregion


	/// <summary>
	/// UnitConvert 的摘要说明。
	/// </summary>
	public partial class UnitConvert : System.Windows.Forms.Form
	{

		#region 控件
		/// <summary>
		/// The handlers below reach textBox1–textBox27 and textBoxA0–textBoxA14 directly by field
		/// name, writing output[k] into textBox(k+1) for length and into textBoxAk for area, so
		/// renaming or renumbering these fields changes which result lands in which box.
		/// </summary>
		private System.Windows.Forms.TabControl tabuniteconvert;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox textBox17;
		private System.Windows.Forms.TextBox textBox18;
		private System.Windows.Forms.TextBox textBox16;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox textBox19;
		private System.Windows.Forms.TextBox textBox15;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox textBox6;
		private System.Windows.Forms.TextBox textBox20;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox textBox21;
		private System.Windows.Forms.TextBox textBox14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox textBox22;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox textBox23;
		private System.Windows.Forms.TextBox textBox13;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.TextBox textBox24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBox25;
		private System.Windows.Forms.TextBox textBox12;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox textBox26;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox textBox7;
		private System.Windows.Forms.TextBox textBox27;
		private System.Windows.Forms.TextBox textBox11;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox textBox8;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox10;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox textBox5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox textBox9;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.TextBox textBoxA3;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.TextBox textBoxA2;
		private System.Windows.Forms.TextBox textBoxA1;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.Label label69;
		private System.Windows.Forms.TextBox textBoxA0;
		private System.Windows.Forms.Label label66;
		private System.Windows.Forms.Label label78;
		private System.Windows.Forms.TextBox textBoxA14;
		private System.Windows.Forms.Label label80;
		private System.Windows.Forms.TextBox textBoxA7;
		private System.Windows.Forms.TextBox textBoxA4;
		private System.Windows.Forms.TextBox textBoxA10;
		private System.Windows.Forms.Label label93;
		private System.Windows.Forms.TextBox textBoxA5;
		private System.Windows.Forms.TextBox textBoxA9;
		private System.Windows.Forms.Label label94;
		private System.Windows.Forms.TextBox textBoxA6;
		private System.Windows.Forms.Label label96;
		private System.Windows.Forms.Label label98;
		private System.Windows.Forms.TextBox textBoxA11;
		private System.Windows.Forms.Label label99;
		private System.Windows.Forms.Label label102;
		private System.Windows.Forms.Label label103;
		private System.Windows.Forms.TextBox textBoxA12;
		private System.Windows.Forms.TextBox textBoxA8;
		private System.Windows.Forms.TextBox textBoxA13;
		private System.Windows.Forms.Label label106;
		private System.Windows.Forms.Label label107;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label label88;
		private System.Windows.Forms.TextBox textBoxVV22;
		private System.Windows.Forms.TextBox textBoxVV18;
		private System.Windows.Forms.Label label122;
		private System.Windows.Forms.Label label95;
		private System.Windows.Forms.TextBox textBoxVV21;
		private System.Windows.Forms.TextBox textBoxVV17;
		private System.Windows.Forms.Label label121;
		private System.Windows.Forms.Label label97;
		private System.Windows.Forms.TextBox textBoxVV20;
		private System.Windows.Forms.TextBox textBoxVV16;
		private System.Windows.Forms.Label label120;
		private System.Windows.Forms.Label label100;
		private System.Windows.Forms.TextBox textBoxVV11;
		private System.Windows.Forms.TextBox textBoxVV19;
		private System.Windows.Forms.Label label119;
		private System.Windows.Forms.TextBox textBoxVV15;
		private System.Windows.Forms.Label label101;
		private System.Windows.Forms.TextBox textBoxVV14;
		private System.Windows.Forms.Label label104;
		private System.Windows.Forms.Label label105;
		private System.Windows.Forms.TextBox textBoxVV12;
		private System.Windows.Forms.TextBox textBoxVV13;
		private System.Windows.Forms.Label label108;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label109;
		private System.Windows.Forms.TextBox textBoxVV10;
		private System.Windows.Forms.Label label118;
		private System.Windows.Forms.TextBox textBoxVV9;
		private System.Windows.Forms.Label label117;
		private System.Windows.Forms.TextBox textBoxVV8;
		private System.Windows.Forms.Label label110;
		private System.Windows.Forms.TextBox textBoxVV7;
		private System.Windows.Forms.Label label111;
		private System.Windows.Forms.TextBox textBoxVV6;
		private System.Windows.Forms.Label label112;
		private System.Windows.Forms.TextBox textBoxVV1;
		private System.Windows.Forms.TextBox textBoxVV5;
		private System.Windows.Forms.Label label113;
		private System.Windows.Forms.TextBox textBoxVV4;
		private System.Windows.Forms.Label label114;
		private System.Windows.Forms.Label label115;
		private System.Windows.Forms.TextBox textBoxVV2;
		private System.Windows.Forms.TextBox textBoxVV3;
		private System.Windows.Forms.Label label116;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label75;
		private System.Windows.Forms.TextBox textBoxVV28;
		private System.Windows.Forms.TextBox textBoxVV26;
		private System.Windows.Forms.Label label124;
		private System.Windows.Forms.Label label83;
		private System.Windows.Forms.TextBox textBoxVV23;
		private System.Windows.Forms.TextBox textBoxVV27;
		private System.Windows.Forms.TextBox textBoxVV25;
		private System.Windows.Forms.Label label123;
		private System.Windows.Forms.Label label84;
		private System.Windows.Forms.Label label87;
		private System.Windows.Forms.TextBox textBoxVV24;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.TextBox textBoxM15;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.TextBox textBoxM18;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.TextBox textBoxM17;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.TextBox textBoxM19;
		private System.Windows.Forms.TextBox textBoxM16;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.TextBox textBoxM20;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.TextBox textBoxM14;
		private System.Windows.Forms.TextBox textBoxM27;
		private System.Windows.Forms.TextBox textBoxM21;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.TextBox textBoxM26;
		private System.Windows.Forms.TextBox textBoxM13;
		private System.Windows.Forms.TextBox textBoxM25;
		private System.Windows.Forms.TextBox textBoxM22;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TextBox textBoxM24;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.TextBox textBoxM23;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox textBoxM9;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.TextBox textBoxM12;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.TextBox textBoxM10;
		private System.Windows.Forms.TextBox textBoxM11;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox textBoxM5;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.TextBox textBoxM7;
		private System.Windows.Forms.TextBox textBoxM6;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TextBox textBoxM8;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox textBoxM1;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.TextBox textBoxM2;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.TextBox textBoxM3;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.TextBox textBoxM4;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.TextBox textBoxN8;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.TextBox textBoxN5;
		private System.Windows.Forms.TextBox textBoxN1;
		private System.Windows.Forms.TextBox textBoxN4;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.TextBox textBoxN6;
		private System.Windows.Forms.TextBox textBoxN7;
		private System.Windows.Forms.TextBox textBoxN3;
		private System.Windows.Forms.TextBox textBoxN11;
		private System.Windows.Forms.TextBox textBoxN10;
		private System.Windows.Forms.TextBox textBoxN9;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.TextBox textBoxN2;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.TextBox textBoxP15;
		private System.Windows.Forms.Label label68;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.TextBox textBoxP8;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.TextBox textBoxP5;
		private System.Windows.Forms.TextBox textBoxP1;
		private System.Windows.Forms.TextBox textBoxP4;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.TextBox textBoxP11;
		private System.Windows.Forms.Label label76;
		private System.Windows.Forms.TextBox textBoxP6;
		private System.Windows.Forms.TextBox textBoxP10;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.TextBox textBoxP7;
		private System.Windows.Forms.Label label79;
		private System.Windows.Forms.Label label81;
		private System.Windows.Forms.TextBox textBoxP3;
		private System.Windows.Forms.TextBox textBoxP12;
		private System.Windows.Forms.Label label82;
		private System.Windows.Forms.Label label85;
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.TextBox textBoxP13;
		private System.Windows.Forms.TextBox textBoxP9;
		private System.Windows.Forms.TextBox textBoxP2;
		private System.Windows.Forms.TextBox textBoxP14;
		private System.Windows.Forms.Label label89;
		private System.Windows.Forms.TextBox textBoxP16;
		private System.Windows.Forms.Label label90;
		private System.Windows.Forms.Label label91;
		private System.Windows.Forms.Label label92;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.TextBox textBoxE4;
		private System.Windows.Forms.Label label125;
		private System.Windows.Forms.TextBox textBoxE3;
		private System.Windows.Forms.TextBox textBoxE2;
		private System.Windows.Forms.Label label126;
		private System.Windows.Forms.Label label127;
		private System.Windows.Forms.TextBox textBoxE1;
		private System.Windows.Forms.Label label128;
		private System.Windows.Forms.Label label129;
		private System.Windows.Forms.TextBox textBoxE16;
		private System.Windows.Forms.TextBox textBoxE15;
		private System.Windows.Forms.Label label130;
		private System.Windows.Forms.TextBox textBoxE8;
		private System.Windows.Forms.TextBox textBoxE5;
		private System.Windows.Forms.TextBox textBoxE11;
		private System.Windows.Forms.Label label131;
		private System.Windows.Forms.TextBox textBoxE6;
		private System.Windows.Forms.TextBox textBoxE10;
		private System.Windows.Forms.Label label132;
		private System.Windows.Forms.TextBox textBoxE7;
		private System.Windows.Forms.Label label133;
		private System.Windows.Forms.Label label134;
		private System.Windows.Forms.TextBox textBoxE12;
		private System.Windows.Forms.Label label135;
		private System.Windows.Forms.Label label136;
		private System.Windows.Forms.Label label137;
		private System.Windows.Forms.TextBox textBoxE13;
		private System.Windows.Forms.TextBox textBoxE9;
		private System.Windows.Forms.Label label140;
		private System.Windows.Forms.TextBox textBoxE14;
		private System.Windows.Forms.Label label138;
		private System.Windows.Forms.Label label139;
		private System.Windows.Forms.TabPage tabPage8;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.TextBox textBoxPP4;
		private System.Windows.Forms.Label label141;
		private System.Windows.Forms.TextBox textBoxPP3;
		private System.Windows.Forms.TextBox textBoxPP2;
		private System.Windows.Forms.Label label142;
		private System.Windows.Forms.Label label143;
		private System.Windows.Forms.TextBox textBoxPP1;
		private System.Windows.Forms.Label label144;
		private System.Windows.Forms.Label label145;
		private System.Windows.Forms.TextBox textBoxPP15;
		private System.Windows.Forms.Label label146;
		private System.Windows.Forms.TextBox textBoxPP8;
		private System.Windows.Forms.TextBox textBoxPP5;
		private System.Windows.Forms.TextBox textBoxPP11;
		private System.Windows.Forms.Label label147;
		private System.Windows.Forms.TextBox textBoxPP6;
		private System.Windows.Forms.TextBox textBoxPP10;
		private System.Windows.Forms.Label label148;
		private System.Windows.Forms.TextBox textBoxPP7;
		private System.Windows.Forms.Label label149;
		private System.Windows.Forms.Label label150;
		private System.Windows.Forms.TextBox textBoxPP12;
		private System.Windows.Forms.Label label151;
		private System.Windows.Forms.Label label152;
		private System.Windows.Forms.Label label153;
		private System.Windows.Forms.TextBox textBoxPP13;
		private System.Windows.Forms.TextBox textBoxPP9;
		private System.Windows.Forms.TextBox textBoxPP14;
		private System.Windows.Forms.Label label155;
		private System.Windows.Forms.Label label156;
		private System.Windows.Forms.TabPage tabPage9;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.Label label154;
		private System.Windows.Forms.Label label158;
		private System.Windows.Forms.Label label159;
		private System.Windows.Forms.Label label160;
		private System.Windows.Forms.TextBox textBoxS8;
		private System.Windows.Forms.Label label161;
		private System.Windows.Forms.TextBox textBoxS5;
		private System.Windows.Forms.TextBox textBoxS1;
		private System.Windows.Forms.TextBox textBoxS4;
		private System.Windows.Forms.Label label162;
		private System.Windows.Forms.Label label163;
		private System.Windows.Forms.TextBox textBoxS6;
		private System.Windows.Forms.TextBox textBoxS7;
		private System.Windows.Forms.TextBox textBoxS3;
		private System.Windows.Forms.TextBox textBoxS10;
		private System.Windows.Forms.TextBox textBoxS9;
		private System.Windows.Forms.Label label164;
		private System.Windows.Forms.TextBox textBoxS2;
		private System.Windows.Forms.Label label165;
		private System.Windows.Forms.Label label166;
		private System.Windows.Forms.TabPage tabPage10;
		private System.Windows.Forms.Button button10;
		private System.Windows.Forms.Label temC;
		private System.Windows.Forms.TextBox tempK;
		private System.Windows.Forms.Label label169;
		private System.Windows.Forms.Label label157;
		private System.Windows.Forms.Label label167;
		private System.Windows.Forms.Label label168;
		private System.Windows.Forms.TextBox tempC;
		private System.Windows.Forms.TextBox tempRa;
		private System.Windows.Forms.TextBox tempRe;
		private System.Windows.Forms.TextBox tempF;
		private System.Windows.Forms.TabPage tabPage11;
		private System.Windows.Forms.Button button11;
		private System.Windows.Forms.Label label170;
		private System.Windows.Forms.Label label171;
		private System.Windows.Forms.TextBox textBoxT5;
		private System.Windows.Forms.TextBox textBoxT1;
		private System.Windows.Forms.TextBox textBoxT4;
		private System.Windows.Forms.Label label172;
		private System.Windows.Forms.TextBox textBoxT8;
		private System.Windows.Forms.TextBox textBoxT7;
		private System.Windows.Forms.TextBox textBoxT6;
		private System.Windows.Forms.TextBox textBoxT3;
		private System.Windows.Forms.Label label173;
		private System.Windows.Forms.Label label177;
		private System.Windows.Forms.TextBox textBoxT2;
		private System.Windows.Forms.Label label176;
		private System.Windows.Forms.Label label174;
		private System.Windows.Forms.Label label175;
		private System.Windows.Forms.TabPage tabPage12;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.Label label179;
		private System.Windows.Forms.Label label180;
		private System.Windows.Forms.Label label178;
		#endregion

		#region 窗体参数
		/// <summary>
		/// Starts from base.CreateParams so the styles WinForms already computes are kept, then ORs
		/// in one extra bit, so the form is created with it from the first paint.
		/// </summary>
		protected override CreateParams CreateParams 
		{
			get 
			{
				CreateParams ret = base.CreateParams;
				// 0x2000000 is the Win32 WS_EX_COMPOSITED extended style, which has the system
				// paint the form and its child controls bottom to top with double buffering, so
				// the many boxes rewritten on each key release do not flicker one by one.
				ret.ExStyle |= (int)0x2000000;    // 防止闪烁
				return ret;
			}
		}
		/// <summary>
		/// Holds the typed amount in the base unit of the active table, the unit whose rate is 1
		/// (index 3 in LengthRate, index 2 in AreaRate). Each rate says how many of that unit make
		/// one base unit, so dividing by a rate moves into the base unit and multiplying moves out
		/// of it. Handlers set it back to 0 when they finish, so a failed parse leaves it at 0.
		/// </summary>
		double inputValue = 0;//输入的数据
		//长度单位
		double[] LengthRate = new double[27] { 1000, 100, 10, 1, 1e+10, 1e+09, 1e+06, 100000, 10000, 0.001, 0.002, 3, 300, 0.0005399568, 0.00062137119, 1.0936, 39.3701, 0.3, 30, 300, 0.5468, 0.005, 3.2808, 1.057e-16, 39370.0787401, 1e+15, 4.97096953 };

		//质量单位
		double[] MessRate = new double[27] { 1, 1e+06, 1000, 1e+09, 2000, 20000, 20, 200000, 2679.2288807, 32150.7465686, 643014.9313726, 1.543235835294e+07, 0.9842065, 1.1023113, 19.6841306, 22.0462262, 157.4730444, 2204.6226218, 35273.9619496, 564383.3911933, 1.543235835294e+07, 5e+06, 5.02765208647e-28, 1.67224080267e-22, 1.543235835294e+07, 101.967982, 6.022137e+29 };

		//力单位
		double[] ForceRate = new double[11] { 1, 0.001, 100000, 0.101971621, 0.224808943, 0.000224808943, 0.000102, 7.23301146, 1e-06, 0.001, 0.001 };

		//压强单位
		double[] PressureRate = new double[16] { 101325.0000016, 101325.0000016, 1.013250000016, 10332.27439667, 1.013250000016e+06, 1, 1.033227439667, 759.9375000123, 2116.2167, 14.69212500024, 0.1013250000016, 2.49343498429, 33.89929200055, 101.3250000016, 10332.27439667, 1.0332275 };

		//面积单位
		double[] AreaRate = new double[15] { 1e+06, 10000, 1, 1e-06, 1550.00310001, 10.76391042, 0.0001, 1.501e-05, 0.00024711, 0.01, 1.19599005, 0.0015, 0.03953686, 9, 0.09 };

		//体积单位
		double[] VolumRate = new double[28] { 1, 100, 10000, 1e+06, 10, 1000, 100000, 1e+09, 66666.6666667, 200000, 6.2898108, 908.0829843, 8453.5056755, 270512.1816147, 264.1720524, 28.3775933, 35195.0797279, 2.077533554801e+09, 113.510373, 8.6484898, 202884.1362111, 4226.7528377, 0.0008107, 35.3146667, 1.3079506, 61023.7440947, 6.1102569, 27.496156 };

		//能量单位
		double[] EngerRate = new double[16] { 3.6e+06, 3.6000001008e+13, 367097.8366720542, 1, 2.65572007436e+06, 3414.960095619, 1.341000037548, 1.35961123, 1000, 2.246910542914e+25, 859824.0240751, 859186.8240572, 860418.0240917, 0.0008612424241148, 3.6e+06, 35529.22899482 };

		//功率单位
		double[] PowerRate = new double[15] { 1000, 1, 1e+10, 101.97162, 0.238846, 735.56, 0.9486, 859.8456, 1.34102, 1.36051, 238.846, 737.6, 1000, 1000, 14.34 };

		//速度单位
		double[] SpeedRate = new double[10] { 1, 3.6, 3600, 1.944, 11811, 196.85, 3.28083333, 39.37, 2.23693, 100 };

		//时间单位
		double[] TimeRate = new double[8] { 1, 12, 365, 8760, 525948.768, 3.155682608e+07, 52.14285714, 3.155682608e+10 };

		/// <summary>
		/// Scratch buffer shared by the conversion handlers; its 30 slots cover the longest rate
		/// table (28 entries). After a handler's loop, only the first Length entries of the active
		/// table are fresh, and slots beyond them may still hold values from another table.
		/// </summary>
		double[] output = new double[30];
		/// <summary>
		/// Rate-table index of the box being edited, taken from its Tag. Unlike inputValue it is
		/// not reset, so it keeps its last value between events.
		/// </summary>
		int indexTB = 0;

		/// <summary>
		/// Component container field of the usual Windows Forms designer pattern; it starts as
		/// null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion


		#region 窗体构造

		/// <summary>
		/// The body only builds the controls. All conversion state comes from the field
		/// initializers above, which run before this body, so the rate tables exist before any key
		/// event can fire.
		/// </summary>
		public UnitConvert()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

	

		#endregion



		#region 输入验证
		/// <summary>
		/// Marks every key other than the digits, backspace (character 8) and the decimal point as
		/// handled, which keeps it out of the text box. Minus signs and exponent letters are
		/// refused. Because each character is checked on its own, text such as 1.2.3 can still be
		/// entered, and it is left to Double.Parse in the KeyUp handlers to reject.
		/// </summary>
		private void textBoxL1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '.') e.Handled = true;
		}
		#endregion

		#region 单位换算


		/// <summary>
		/// Handles key release in a length box. Example: typing 500 into the box tagged 0 (rate
		/// 1000) gives inputValue = 500 / 1000 = 0.5 in the base unit. The loop then gives
		/// output[3] = 0.5 × 1 = 0.5, output[1] = 0.5 × 100 = 50 and output[2] = 0.5 × 10 = 5. Each
		/// result is written into every box except the one being typed in.
		/// </summary>
		private void textBox1_KeyUp(object sender, KeyEventArgs e)
		{
			// The sender's Tag serves two roles: it is the index into LengthRate, and it is the
			// identity used below to skip this box when writing results.
			TextBox tbx = (TextBox)sender;
			try{
				// An emptied box is replaced by "0", so the parse succeeds and every other box
				// shows 0. Moving SelectionStart to the end puts the caret after the 0, so the
				// next digit follows it; typing 7 yields "07", which parses as 7.
				if(tbx.Text == "") { tbx.Text = "0"; tbx.SelectionStart = tbx.Text.Length; }
				// Tag must convert to an integer from 0 to 26 that matches the box's position in
				// LengthRate. A null Tag gives 0 from Convert.ToInt32, and an index past the table
				// makes the array access throw, which lands in the catch.
				indexTB = Convert.ToInt32(tbx.Tag);
				// Dividing by the edited unit's rate expresses the typed amount in the base unit;
				// every LengthRate entry is nonzero, so the division always has a finite divisor.
				inputValue = Double.Parse(tbx.Text) / LengthRate[indexTB];

			}
			catch(Exception err)
			{
				// Parse or Tag errors only show this message. Execution then continues into the
				// loop with inputValue still at 0, so every other box is overwritten with 0.
				MessageBox.Show("请输入数字，并保证格式正确");
			}

			// Converts out of the base unit into every unit of the table. The bound is
			// LengthRate.Length (27), so output slots 27–29 keep whatever they held.
			for (int i = 0; i < LengthRate.Length; ++i)
			{
				output[i] = inputValue * LengthRate[i];
			}
				// Tag objects are compared with the object != operator, which is a reference
				// comparison. The sender's own field holds the same Tag reference, so that box is
				// skipped and its text and caret stay as the user left them. Setting Text on the
				// others does not raise KeyUp, so the updates do not trigger further conversions.
				if(textBox1.Tag != tbx.Tag)
				{
					// Default double formatting can produce exponent text such as 1E-16 for very
					// small or large results, characters the key filter would not let a user type
					// back in.
					textBox1.Text = output[0].ToString();
				}
				if(textBox2.Tag != tbx.Tag)
				{
					textBox2.Text = output[1].ToString();
				}
				if(textBox3.Tag != tbx.Tag)
				{
					textBox3.Text = output[2].ToString();
				}
				if(textBox4.Tag != tbx.Tag)
				{
					textBox4.Text = output[3].ToString();
				}
				if(textBox5.Tag != tbx.Tag)
				{
					textBox5.Text = output[4].ToString();
				}
				if(textBox6.Tag != tbx.Tag)
				{
					textBox6.Text = output[5].ToString();
				}
				if(textBox7.Tag != tbx.Tag)
				{
					textBox7.Text = output[6].ToString();
				}
				if(textBox8.Tag != tbx.Tag)
				{
					textBox8.Text = output[7].ToString();
				}
				if(textBox9.Tag != tbx.Tag)
				{
					textBox9.Text = output[8].ToString();
				}
				if(textBox10.Tag != tbx.Tag)
				{
					textBox10.Text = output[9].ToString();
				}
				if(textBox11.Tag != tbx.Tag)
				{
					textBox11.Text = output[10].ToString();
				}
				if(textBox12.Tag != tbx.Tag)
				{
					textBox12.Text = output[11].ToString();
				}
				if(textBox13.Tag != tbx.Tag)
				{
					textBox13.Text = output[12].ToString();
				}
				if(textBox14.Tag != tbx.Tag)
				{
					textBox14.Text = output[13].ToString();
				}
				if(textBox15.Tag != tbx.Tag)
				{
					textBox15.Text = output[14].ToString();
				}
				if(textBox16.Tag != tbx.Tag)
				{
					textBox16.Text = output[15].ToString();
				}
				if(textBox17.Tag != tbx.Tag)
				{
					textBox17.Text = output[16].ToString();
				}
				if(textBox18.Tag != tbx.Tag)
				{
					textBox18.Text = output[17].ToString();
				}
				if(textBox19.Tag != tbx.Tag)
				{
					textBox19.Text = output[18].ToString();
				}
				if(textBox20.Tag != tbx.Tag)
				{
					textBox20.Text = output[19].ToString();
				}
				if(textBox21.Tag != tbx.Tag)
				{
					textBox21.Text = output[20].ToString();
				}
				if(textBox22.Tag != tbx.Tag)
				{
					textBox22.Text = output[21].ToString();
				}
				if(textBox23.Tag != tbx.Tag)
				{
					textBox23.Text = output[22].ToString();
				}
				if(textBox24.Tag != tbx.Tag)
				{
					textBox24.Text = output[23].ToString();
				}
				if(textBox25.Tag != tbx.Tag)
				{
					textBox25.Text = output[24].ToString();
				}
				if(textBox26.Tag != tbx.Tag)
				{
					textBox26.Text = output[25].ToString();
				}
				// Last slot of the table: textBox27 gets output[26], so the 27 boxes map one to
				// one onto the 27 rates.
				if(textBox27.Tag != tbx.Tag)
				{
					textBox27.Text = output[26].ToString();
				}
			 

			// Resetting here makes the next event start from 0, which the catch path relies on
			// when parsing fails.
			inputValue = 0;
		}


		/// <summary>
		/// Clears every TextBox that is a direct child of tabPage1. Boxes nested inside a GroupBox
		/// or other container on that page are not reached. Setting Text to an empty string does
		/// not raise KeyUp, so no conversion runs and the other boxes are not recalculated.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			foreach (Control ctr in this.tabPage1.Controls)
			{
				if (ctr is TextBox)
				{
					(ctr as TextBox).Text = "";
				}
			}
		}
		#endregion

		private void textBoxP_KeyUp(object sender, KeyEventArgs e)
		{

		}

		/// <summary>
		/// Area conversion, following the same steps as the length handler but with AreaRate, Tags
		/// 0 to 14, and output[k] going to textBoxAk. Example: typing 20000 into the box tagged 1
		/// (rate 10000) gives inputValue = 2 in the base unit (index 2, rate 1). Then output[0] = 2
		/// × 1e+06 = 2000000, output[2] = 2, and output[3] = 2 × 1e-06, shown as 2E-06.
		/// </summary>
		private void textBoxA0_KeyUp(object sender, KeyEventArgs e)
		{
			TextBox tbx = (TextBox)sender;
			//格式检查
			try
			{
				// Empty input becomes "0" with the caret after it, so clearing a box sets all
				// other area boxes to 0 instead of raising a parse error.
				if (tbx.Text == "") { tbx.Text = "0"; tbx.SelectionStart = tbx.Text.Length; }
				indexTB = Convert.ToInt32(tbx.Tag);
				// Reads AreaRate rather than LengthRate. The shared indexTB and inputValue are
				// overwritten here, so nothing from an earlier length conversion enters this
				// result.
				inputValue = Double.Parse(tbx.Text) / AreaRate[indexTB];

			}
			catch (Exception err)
			{
				// As in the length handler, the loop still runs after this message and writes 0
				// into the other boxes, because inputValue still holds 0.
				MessageBox.Show("请输入数字，并保证格式正确");
			}

			// Fills output[0..14]. Entries 15 and above may keep values from an earlier length
			// conversion, but only slots 0–14 are read below.
			for (int i = 0; i < AreaRate.Length; ++i)
			{
				output[i] = inputValue * AreaRate[i];
			}
			// The reference comparison of Tag objects skips only the box being edited, so the
			// user's typed text is preserved.
			if (textBoxA0.Tag != tbx.Tag)
			{
				textBoxA0.Text = output[0].ToString();
			}
			if (textBoxA1.Tag != tbx.Tag)
			{
				textBoxA1.Text = output[1].ToString();
			}
			if (textBoxA2.Tag != tbx.Tag)
			{
				textBoxA2.Text = output[2].ToString();
			}
			if (textBoxA3.Tag != tbx.Tag)
			{
				textBoxA3.Text = output[3].ToString();
			}
			if (textBoxA4.Tag != tbx.Tag)
			{
				textBoxA4.Text = output[4].ToString();
			}
			if (textBoxA5.Tag != tbx.Tag)
			{
				textBoxA5.Text = output[5].ToString();
			}
			if (textBoxA6.Tag != tbx.Tag)
			{
				textBoxA6.Text = output[6].ToString();
			}
			if (textBoxA7.Tag != tbx.Tag)
			{
				textBoxA7.Text = output[7].ToString();
			}
			if (textBoxA8.Tag != tbx.Tag)
			{
				textBoxA8.Text = output[8].ToString();
			}
			if (textBoxA9.Tag != tbx.Tag)
			{
				textBoxA9.Text = output[9].ToString();
			}
			if (textBoxA10.Tag != tbx.Tag)
			{
				textBoxA10.Text = output[10].ToString();
			}
			if (textBoxA11.Tag != tbx.Tag)
			{
				textBoxA11.Text = output[11].ToString();
			}
			if (textBoxA12.Tag != tbx.Tag)
			{
				textBoxA12.Text = output[12].ToString();
			}
			if (textBoxA13.Tag != tbx.Tag)
			{
				textBoxA13.Text = output[13].ToString();
			}
			if (textBoxA14.Tag != tbx.Tag)
			{
				// textBoxA14 receives the last AreaRate slot, index 14, completing the 15 boxes.
				textBoxA14.Text = output[14].ToString();
			}
			

			// Reset so the next key event, in either group, begins with inputValue at 0.
			inputValue = 0;
		}
	}
}
