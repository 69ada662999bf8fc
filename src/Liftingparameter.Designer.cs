namespace 吊装助理
{
    partial class Liftingparameter
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.RowMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新建行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.向上移动ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.向下移动ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewComboEditBoxColumn1 = new 吊装助理.DataGridViewComboEditBoxColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label45 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.nump1 = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.numk1 = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown11 = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.numericUpDown12 = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label130 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label136 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label152 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label137 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.label151 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.label138 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.label131 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.label132 = new System.Windows.Forms.Label();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.label116 = new System.Windows.Forms.Label();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.numericUpDown13 = new System.Windows.Forms.NumericUpDown();
            this.label57 = new System.Windows.Forms.Label();
            this.label135 = new System.Windows.Forms.Label();
            this.numericUpDown9 = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.numericUpDown14 = new System.Windows.Forms.NumericUpDown();
            this.label92 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.numericUpDown16 = new System.Windows.Forms.NumericUpDown();
            this.label153 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.numericUpDown17 = new System.Windows.Forms.NumericUpDown();
            this.label56 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.numericUpDown28 = new System.Windows.Forms.NumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.numericUpDown15 = new System.Windows.Forms.NumericUpDown();
            this.label49 = new System.Windows.Forms.Label();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.label147 = new System.Windows.Forms.Label();
            this.numericUpDown24 = new System.Windows.Forms.NumericUpDown();
            this.label148 = new System.Windows.Forms.Label();
            this.label139 = new System.Windows.Forms.Label();
            this.numericUpDown25 = new System.Windows.Forms.NumericUpDown();
            this.label140 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.numericUpDown29 = new System.Windows.Forms.NumericUpDown();
            this.label96 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.numericUpDown30 = new System.Windows.Forms.NumericUpDown();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.numericUpDown31 = new System.Windows.Forms.NumericUpDown();
            this.label105 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.numericUpDown34 = new System.Windows.Forms.NumericUpDown();
            this.label104 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.numericUpDown35 = new System.Windows.Forms.NumericUpDown();
            this.label102 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDown36 = new System.Windows.Forms.NumericUpDown();
            this.button22 = new System.Windows.Forms.Button();
            this.panel13 = new System.Windows.Forms.Panel();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.button27 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label146 = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label145 = new System.Windows.Forms.Label();
            this.label149 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label94 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label142 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label141 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.richpdjl = new System.Windows.Forms.RichTextBox();
            this.pictureBox1 = new 吊装助理.PicView();
            this.panel12 = new System.Windows.Forms.Panel();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label111 = new System.Windows.Forms.Label();
            this.numericUpDown32 = new System.Windows.Forms.NumericUpDown();
            this.label112 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.numericUpDown33 = new System.Windows.Forms.NumericUpDown();
            this.label110 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label66 = new System.Windows.Forms.Label();
            this.numericUpDown20 = new System.Windows.Forms.NumericUpDown();
            this.label65 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.numericUpDown21 = new System.Windows.Forms.NumericUpDown();
            this.label67 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label106 = new System.Windows.Forms.Label();
            this.numericUpDown39 = new System.Windows.Forms.NumericUpDown();
            this.label107 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.numericUpDown40 = new System.Windows.Forms.NumericUpDown();
            this.label114 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label125 = new System.Windows.Forms.Label();
            this.numericUpDown43 = new System.Windows.Forms.NumericUpDown();
            this.label126 = new System.Windows.Forms.Label();
            this.label128 = new System.Windows.Forms.Label();
            this.numericUpDown44 = new System.Windows.Forms.NumericUpDown();
            this.label129 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label118 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label60 = new System.Windows.Forms.Label();
            this.numericUpDown18 = new System.Windows.Forms.NumericUpDown();
            this.label61 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.numericUpDown19 = new System.Windows.Forms.NumericUpDown();
            this.label62 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label119 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.numericUpDown37 = new System.Windows.Forms.NumericUpDown();
            this.label120 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label122 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.numericUpDown38 = new System.Windows.Forms.NumericUpDown();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label85 = new System.Windows.Forms.Label();
            this.numericUpDown27 = new System.Windows.Forms.NumericUpDown();
            this.button15 = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label76 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label115 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.button10 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label84 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label79 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.maindatagridview = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new 吊装助理.DataGridViewComboEditBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label78 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.numericUpDown22 = new System.Windows.Forms.NumericUpDown();
            this.label68 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.numericUpDown23 = new System.Windows.Forms.NumericUpDown();
            this.label69 = new System.Windows.Forms.Label();
            this.button14 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.picView1 = new 吊装助理.PicView();
            this.RowMenuStrip.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel12.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nump1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numk1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maindatagridview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown23)).BeginInit();
            this.SuspendLayout();
            // 
            // RowMenuStrip
            // 
            this.RowMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建行ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.删除ToolStripMenuItem,
            this.向上移动ToolStripMenuItem,
            this.向下移动ToolStripMenuItem});
            this.RowMenuStrip.Name = "RowMenuStrip";
            // 
            // 新建行ToolStripMenuItem
            // 
            this.新建行ToolStripMenuItem.Name = "新建行ToolStripMenuItem";
            this.新建行ToolStripMenuItem.Text = "新建行";
            this.新建行ToolStripMenuItem.Click += new System.EventHandler(this.新建行ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "插入行";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.button15_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.button16_Click);
            // 
            // 向上移动ToolStripMenuItem
            // 
            this.向上移动ToolStripMenuItem.Name = "向上移动ToolStripMenuItem";
            this.向上移动ToolStripMenuItem.Text = "向上移动";
            this.向上移动ToolStripMenuItem.Click += new System.EventHandler(this.向上移动ToolStripMenuItem_Click);
            // 
            // 向下移动ToolStripMenuItem
            // 
            this.向下移动ToolStripMenuItem.Name = "向下移动ToolStripMenuItem";
            this.向下移动ToolStripMenuItem.Text = "向下移动";
            this.向下移动ToolStripMenuItem.Click += new System.EventHandler(this.向下移动ToolStripMenuItem_Click);
            // 
            // dataGridViewComboEditBoxColumn1
            // 
            this.dataGridViewComboEditBoxColumn1.HeaderText = "岩土名称";
            this.dataGridViewComboEditBoxColumn1.Name = "dataGridViewComboEditBoxColumn1";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1030, 636);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.TabIndexChanged += new System.EventHandler(this.tabControl1_TabIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.tabControl2);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.panel6);
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.Controls.Add(this.panel7);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1022, 610);
            this.tabPage1.Text = "起重机选型";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel8);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.panel12);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1022, 610);
            this.tabPage2.Text = "地基承载力验算";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.comboBox3);
            this.panel7.Controls.Add(this.label44);
            this.panel7.Controls.Add(this.comboBox2);
            this.panel7.Controls.Add(this.label45);
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Location = new System.Drawing.Point(6, 6);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(500, 32);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 9);
            this.label45.Name = "label45";
            this.label45.Text = "起重机类型";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Items.AddRange(new object[] {
            "汽车起重机",
            "轮胎式起重机",
            "桁架臂履带起重机"});
            this.comboBox2.Location = new System.Drawing.Point(80, 5);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            this.comboBox2.Size = new System.Drawing.Size(150, 20);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(250, 9);
            this.label44.Name = "label44";
            this.label44.Text = "厂商";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Items.AddRange(new object[] {
            "不区分厂商",
            "徐工",
            "三一",
            "中联",
            "其他"});
            this.comboBox3.Location = new System.Drawing.Point(286, 5);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            this.comboBox3.Size = new System.Drawing.Size(130, 20);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.button4);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.textBox2);
            this.panel4.Controls.Add(this.label24);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.numericUpDown3);
            this.panel4.Controls.Add(this.label34);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.numericUpDown2);
            this.panel4.Controls.Add(this.label32);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.numericUpDown1);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.numk1);
            this.panel4.Controls.Add(this.label27);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.nump1);
            this.panel4.Controls.Add(this.label10);
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(6, 44);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(500, 88);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 8);
            this.label10.Name = "label10";
            this.label10.Text = "吊物重量Q1";
            // 
            // nump1
            // 
            this.nump1.DecimalPlaces = 2;
            this.nump1.Location = new System.Drawing.Point(90, 4);
            this.nump1.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nump1.Name = "nump1";
            this.nump1.Size = new System.Drawing.Size(70, 21);
            this.nump1.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.nump1.ValueChanged += new System.EventHandler(this.nump1_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(163, 8);
            this.label6.Name = "label6";
            this.label6.Text = "t";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(196, 8);
            this.label27.Name = "label27";
            this.label27.Text = "平衡重qp";
            // 
            // numk1
            // 
            this.numk1.DecimalPlaces = 2;
            this.numk1.Location = new System.Drawing.Point(280, 4);
            this.numk1.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numk1.Name = "numk1";
            this.numk1.Size = new System.Drawing.Size(70, 21);
            this.numk1.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(353, 8);
            this.label7.Name = "label7";
            this.label7.Text = "t";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 35);
            this.label3.Name = "label3";
            this.label3.Text = "索具重qs";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DecimalPlaces = 2;
            this.numericUpDown1.Location = new System.Drawing.Point(90, 31);
            this.numericUpDown1.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown1.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(163, 35);
            this.label11.Name = "label11";
            this.label11.Text = "t";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(196, 35);
            this.label32.Name = "label32";
            this.label32.Text = "主吊钩重qg";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.DecimalPlaces = 3;
            this.numericUpDown2.Location = new System.Drawing.Point(280, 31);
            this.numericUpDown2.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown2.Value = new decimal(new int[] { 3, 0, 0, 65536 });
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(353, 35);
            this.label13.Name = "label13";
            this.label13.Text = "t";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 62);
            this.label34.Name = "label34";
            this.label34.Text = "其他重量qq";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.DecimalPlaces = 2;
            this.numericUpDown3.Location = new System.Drawing.Point(90, 58);
            this.numericUpDown3.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(70, 21);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(163, 62);
            this.label14.Name = "label14";
            this.label14.Text = "t";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(196, 62);
            this.label24.Name = "label24";
            this.label24.Text = "附加重量Q2";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(280, 58);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(70, 21);
            this.textBox2.Text = "0.60";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(353, 62);
            this.label2.Name = "label2";
            this.label2.Text = "t";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(392, 31);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(96, 25);
            this.button4.Text = "吊钩重量表";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label18);
            this.panel6.Controls.Add(this.numericUpDown8);
            this.panel6.Controls.Add(this.label51);
            this.panel6.Controls.Add(this.label19);
            this.panel6.Controls.Add(this.numericUpDown10);
            this.panel6.Controls.Add(this.label16);
            this.panel6.Controls.Add(this.label12);
            this.panel6.Controls.Add(this.numericUpDown7);
            this.panel6.Controls.Add(this.label52);
            this.panel6.Controls.Add(this.label17);
            this.panel6.Controls.Add(this.numericUpDown6);
            this.panel6.Controls.Add(this.label20);
            this.panel6.Controls.Add(this.label15);
            this.panel6.Controls.Add(this.numericUpDown5);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Controls.Add(this.label9);
            this.panel6.Controls.Add(this.numericUpDown4);
            this.panel6.Controls.Add(this.label4);
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(6, 138);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(500, 88);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 8);
            this.label4.Name = "label4";
            this.label4.Text = "设备基础高度h1";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.DecimalPlaces = 2;
            this.numericUpDown4.Location = new System.Drawing.Point(134, 4);
            this.numericUpDown4.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown4.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(207, 8);
            this.label9.Name = "label9";
            this.label9.Text = "m";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(250, 8);
            this.label5.Name = "label5";
            this.label5.Text = "安全间隙h2";
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.DecimalPlaces = 2;
            this.numericUpDown5.Location = new System.Drawing.Point(378, 4);
            this.numericUpDown5.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown5.Value = new decimal(new int[] { 3, 0, 0, 65536 });
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(451, 8);
            this.label15.Name = "label15";
            this.label15.Text = "m";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 35);
            this.label20.Name = "label20";
            this.label20.Text = "吊物高度h3";
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.DecimalPlaces = 2;
            this.numericUpDown6.Location = new System.Drawing.Point(134, 31);
            this.numericUpDown6.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown6.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(207, 35);
            this.label17.Name = "label17";
            this.label17.Text = "m";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(250, 35);
            this.label52.Name = "label52";
            this.label52.Text = "索具高度h4";
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.DecimalPlaces = 2;
            this.numericUpDown7.Location = new System.Drawing.Point(378, 31);
            this.numericUpDown7.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown7.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(451, 35);
            this.label12.Name = "label12";
            this.label12.Text = "m";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 62);
            this.label16.Name = "label16";
            this.label16.Text = "回转中心至吊物距离f";
            // 
            // numericUpDown10
            // 
            this.numericUpDown10.DecimalPlaces = 2;
            this.numericUpDown10.Location = new System.Drawing.Point(134, 58);
            this.numericUpDown10.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown10.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(207, 62);
            this.label19.Name = "label19";
            this.label19.Text = "m";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(250, 62);
            this.label51.Name = "label51";
            this.label51.Text = "吊物与吊臂轴线距离g";
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.DecimalPlaces = 2;
            this.numericUpDown8.Location = new System.Drawing.Point(378, 58);
            this.numericUpDown8.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown8.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(451, 62);
            this.label18.Name = "label18";
            this.label18.Text = "m";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.numericUpDown12);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.numericUpDown11);
            this.panel1.Controls.Add(this.label1);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(6, 232);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(500, 34);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Text = "障碍物高度H1";
            // 
            // numericUpDown11
            // 
            this.numericUpDown11.DecimalPlaces = 2;
            this.numericUpDown11.Enabled = false;
            this.numericUpDown11.Location = new System.Drawing.Point(134, 5);
            this.numericUpDown11.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown11.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(207, 9);
            this.label29.Name = "label29";
            this.label29.Text = "m";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(250, 9);
            this.label28.Name = "label28";
            this.label28.Text = "障碍物至吊钩距离L1";
            // 
            // numericUpDown12
            // 
            this.numericUpDown12.DecimalPlaces = 2;
            this.numericUpDown12.Enabled = false;
            this.numericUpDown12.Location = new System.Drawing.Point(378, 5);
            this.numericUpDown12.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown12.Name = "numericUpDown12";
            this.numericUpDown12.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown12.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(451, 9);
            this.label31.Name = "label31";
            this.label31.Text = "m";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Location = new System.Drawing.Point(6, 272);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(500, 306);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel5);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(492, 280);
            this.tabPage3.Text = "起重机参数";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.label140);
            this.tabPage7.Controls.Add(this.numericUpDown25);
            this.tabPage7.Controls.Add(this.label139);
            this.tabPage7.Controls.Add(this.label148);
            this.tabPage7.Controls.Add(this.numericUpDown24);
            this.tabPage7.Controls.Add(this.label147);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(492, 280);
            this.tabPage7.Text = "安全距离";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panel13);
            this.tabPage4.Controls.Add(this.button22);
            this.tabPage4.Controls.Add(this.numericUpDown36);
            this.tabPage4.Controls.Add(this.label8);
            this.tabPage4.Controls.Add(this.label102);
            this.tabPage4.Controls.Add(this.numericUpDown35);
            this.tabPage4.Controls.Add(this.label100);
            this.tabPage4.Controls.Add(this.label104);
            this.tabPage4.Controls.Add(this.numericUpDown34);
            this.tabPage4.Controls.Add(this.label33);
            this.tabPage4.Controls.Add(this.label105);
            this.tabPage4.Controls.Add(this.numericUpDown31);
            this.tabPage4.Controls.Add(this.label98);
            this.tabPage4.Controls.Add(this.label97);
            this.tabPage4.Controls.Add(this.numericUpDown30);
            this.tabPage4.Controls.Add(this.label99);
            this.tabPage4.Controls.Add(this.label96);
            this.tabPage4.Controls.Add(this.numericUpDown29);
            this.tabPage4.Controls.Add(this.label95);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(492, 280);
            this.tabPage4.Text = "绘图参数";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.button20);
            this.panel5.Controls.Add(this.button5);
            this.panel5.Controls.Add(this.label21);
            this.panel5.Controls.Add(this.textBox22);
            this.panel5.Controls.Add(this.label49);
            this.panel5.Controls.Add(this.numericUpDown15);
            this.panel5.Controls.Add(this.label35);
            this.panel5.Controls.Add(this.label48);
            this.panel5.Controls.Add(this.numericUpDown28);
            this.panel5.Controls.Add(this.label46);
            this.panel5.Controls.Add(this.label56);
            this.panel5.Controls.Add(this.numericUpDown17);
            this.panel5.Controls.Add(this.label39);
            this.panel5.Controls.Add(this.label153);
            this.panel5.Controls.Add(this.numericUpDown16);
            this.panel5.Controls.Add(this.label22);
            this.panel5.Controls.Add(this.label92);
            this.panel5.Controls.Add(this.numericUpDown14);
            this.panel5.Controls.Add(this.label127);
            this.panel5.Controls.Add(this.label36);
            this.panel5.Controls.Add(this.numericUpDown9);
            this.panel5.Controls.Add(this.label135);
            this.panel5.Controls.Add(this.label57);
            this.panel5.Controls.Add(this.numericUpDown13);
            this.panel5.Controls.Add(this.label40);
            this.panel5.Controls.Add(this.comboBox14);
            this.panel5.Controls.Add(this.label116);
            this.panel5.Controls.Add(this.comboBox13);
            this.panel5.Controls.Add(this.label132);
            this.panel5.Controls.Add(this.comboBox11);
            this.panel5.Controls.Add(this.label134);
            this.panel5.Controls.Add(this.label93);
            this.panel5.Controls.Add(this.comboBox12);
            this.panel5.Controls.Add(this.label47);
            this.panel5.Controls.Add(this.label131);
            this.panel5.Controls.Add(this.comboBox9);
            this.panel5.Controls.Add(this.label124);
            this.panel5.Controls.Add(this.label138);
            this.panel5.Controls.Add(this.comboBox8);
            this.panel5.Controls.Add(this.label133);
            this.panel5.Controls.Add(this.label151);
            this.panel5.Controls.Add(this.comboBox7);
            this.panel5.Controls.Add(this.label137);
            this.panel5.Controls.Add(this.label55);
            this.panel5.Controls.Add(this.comboBox10);
            this.panel5.Controls.Add(this.label25);
            this.panel5.Controls.Add(this.label152);
            this.panel5.Controls.Add(this.comboBox4);
            this.panel5.Controls.Add(this.label136);
            this.panel5.Controls.Add(this.comboBox1);
            this.panel5.Controls.Add(this.label130);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(492, 280);
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(3, 10);
            this.label130.Name = "label130";
            this.label130.Text = "起重机型号";
            // 
            // comboBox1
            // 
            this.comboBox1.Location = new System.Drawing.Point(139, 6);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.Size = new System.Drawing.Size(100, 20);
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(247, 10);
            this.label136.Name = "label136";
            this.label136.Text = "主臂长度";
            // 
            // comboBox4
            // 
            this.comboBox4.Location = new System.Drawing.Point(383, 6);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            this.comboBox4.Size = new System.Drawing.Size(80, 20);
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(466, 10);
            this.label152.Name = "label152";
            this.label152.Text = "m";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(3, 37);
            this.label25.Name = "label25";
            this.label25.Text = "主臂角度";
            // 
            // comboBox10
            // 
            this.comboBox10.Location = new System.Drawing.Point(139, 33);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(80, 20);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(222, 37);
            this.label55.Name = "label55";
            this.label55.Text = "°";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(247, 37);
            this.label137.Name = "label137";
            this.label137.Text = "副臂长度";
            // 
            // comboBox7
            // 
            this.comboBox7.Location = new System.Drawing.Point(383, 33);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.SelectedIndexChanged += new System.EventHandler(this.comboBox7_SelectedIndexChanged);
            this.comboBox7.Size = new System.Drawing.Size(80, 20);
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(466, 37);
            this.label151.Name = "label151";
            this.label151.Text = "m";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(3, 64);
            this.label133.Name = "label133";
            this.label133.Text = "副臂角度";
            // 
            // comboBox8
            // 
            this.comboBox8.Location = new System.Drawing.Point(139, 60);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(80, 20);
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(222, 64);
            this.label138.Name = "label138";
            this.label138.Text = "°";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(247, 64);
            this.label124.Name = "label124";
            this.label124.Text = "配重";
            // 
            // comboBox9
            // 
            this.comboBox9.Location = new System.Drawing.Point(383, 60);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(80, 20);
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(466, 64);
            this.label131.Name = "label131";
            this.label131.Text = "t";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(3, 91);
            this.label47.Name = "label47";
            this.label47.Text = "超起配重";
            // 
            // comboBox12
            // 
            this.comboBox12.Location = new System.Drawing.Point(139, 87);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(80, 20);
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(222, 91);
            this.label93.Name = "label93";
            this.label93.Text = "t";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(247, 91);
            this.label134.Name = "label134";
            this.label134.Text = "工况";
            // 
            // comboBox11
            // 
            this.comboBox11.Location = new System.Drawing.Point(383, 87);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(80, 20);
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(3, 118);
            this.label132.Name = "label132";
            this.label132.Text = "臂架状态";
            // 
            // comboBox13
            // 
            this.comboBox13.Location = new System.Drawing.Point(139, 114);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(80, 20);
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(247, 118);
            this.label116.Name = "label116";
            this.label116.Text = "吊钩型号";
            // 
            // comboBox14
            // 
            this.comboBox14.Location = new System.Drawing.Point(383, 114);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.SelectedIndexChanged += new System.EventHandler(this.comboBox14_SelectedIndexChanged);
            this.comboBox14.Size = new System.Drawing.Size(80, 20);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(3, 145);
            this.label40.Name = "label40";
            this.label40.Text = "最小臂长Lmin";
            // 
            // numericUpDown13
            // 
            this.numericUpDown13.DecimalPlaces = 2;
            this.numericUpDown13.Location = new System.Drawing.Point(139, 141);
            this.numericUpDown13.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown13.Name = "numericUpDown13";
            this.numericUpDown13.Size = new System.Drawing.Size(80, 21);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(222, 145);
            this.label57.Name = "label57";
            this.label57.Text = "m";
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(247, 145);
            this.label135.Name = "label135";
            this.label135.Text = "起重半径R";
            // 
            // numericUpDown9
            // 
            this.numericUpDown9.DecimalPlaces = 2;
            this.numericUpDown9.Location = new System.Drawing.Point(383, 141);
            this.numericUpDown9.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown9.Name = "numericUpDown9";
            this.numericUpDown9.Size = new System.Drawing.Size(80, 21);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(466, 145);
            this.label36.Name = "label36";
            this.label36.Text = "m";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(3, 172);
            this.label127.Name = "label127";
            this.label127.Text = "臂宽BiW";
            // 
            // numericUpDown14
            // 
            this.numericUpDown14.DecimalPlaces = 2;
            this.numericUpDown14.Location = new System.Drawing.Point(139, 168);
            this.numericUpDown14.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown14.Name = "numericUpDown14";
            this.numericUpDown14.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown14.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(222, 172);
            this.label92.Name = "label92";
            this.label92.Text = "m";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(247, 172);
            this.label22.Name = "label22";
            this.label22.Text = "臂根铰点高度E";
            // 
            // numericUpDown16
            // 
            this.numericUpDown16.DecimalPlaces = 2;
            this.numericUpDown16.Location = new System.Drawing.Point(383, 168);
            this.numericUpDown16.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown16.Name = "numericUpDown16";
            this.numericUpDown16.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown16.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(466, 172);
            this.label153.Name = "label153";
            this.label153.Text = "m";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(3, 199);
            this.label39.Name = "label39";
            this.label39.Text = "臂根铰点至回转中心L0";
            // 
            // numericUpDown17
            // 
            this.numericUpDown17.DecimalPlaces = 2;
            this.numericUpDown17.Location = new System.Drawing.Point(139, 195);
            this.numericUpDown17.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown17.Name = "numericUpDown17";
            this.numericUpDown17.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown17.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(222, 199);
            this.label56.Name = "label56";
            this.label56.Text = "m";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(247, 199);
            this.label46.Name = "label46";
            this.label46.Text = "转台中心高度E1";
            // 
            // numericUpDown28
            // 
            this.numericUpDown28.DecimalPlaces = 2;
            this.numericUpDown28.Location = new System.Drawing.Point(383, 195);
            this.numericUpDown28.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown28.Name = "numericUpDown28";
            this.numericUpDown28.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown28.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(466, 199);
            this.label48.Name = "label48";
            this.label48.Text = "m";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(3, 226);
            this.label35.Name = "label35";
            this.label35.Text = "负载率e";
            // 
            // numericUpDown15
            // 
            this.numericUpDown15.DecimalPlaces = 2;
            this.numericUpDown15.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.numericUpDown15.Location = new System.Drawing.Point(139, 222);
            this.numericUpDown15.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown15.Name = "numericUpDown15";
            this.numericUpDown15.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown15.Value = new decimal(new int[] { 9, 0, 0, 65536 });
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(247, 226);
            this.label49.Name = "label49";
            this.label49.Text = "回转中心到车尾后端距离";
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(383, 222);
            this.textBox22.Name = "textBox22";
            this.textBox22.ReadOnly = true;
            this.textBox22.Size = new System.Drawing.Size(80, 21);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(466, 226);
            this.label21.Name = "label21";
            this.label21.Text = "m";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(3, 249);
            this.button5.Name = "button5";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            this.button5.Size = new System.Drawing.Size(96, 25);
            this.button5.Text = "吊装示意图";
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(105, 249);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(96, 25);
            this.button20.Text = "起重性能表";
            this.button20.Visible = false;
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(6, 13);
            this.label147.Name = "label147";
            this.label147.Text = "最小安全间距";
            // 
            // numericUpDown24
            // 
            this.numericUpDown24.DecimalPlaces = 2;
            this.numericUpDown24.Location = new System.Drawing.Point(156, 9);
            this.numericUpDown24.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown24.Name = "numericUpDown24";
            this.numericUpDown24.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown24.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(229, 13);
            this.label148.Name = "label148";
            this.label148.Text = "m";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(6, 40);
            this.label139.Name = "label139";
            this.label139.Text = "滑轮轴至钩中心最小距离";
            // 
            // numericUpDown25
            // 
            this.numericUpDown25.DecimalPlaces = 2;
            this.numericUpDown25.Location = new System.Drawing.Point(156, 36);
            this.numericUpDown25.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown25.Name = "numericUpDown25";
            this.numericUpDown25.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown25.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(229, 40);
            this.label140.Name = "label140";
            this.label140.Text = "m";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(6, 13);
            this.label95.Name = "label95";
            this.label95.Text = "吊物长度";
            // 
            // numericUpDown29
            // 
            this.numericUpDown29.DecimalPlaces = 2;
            this.numericUpDown29.Location = new System.Drawing.Point(106, 9);
            this.numericUpDown29.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown29.Name = "numericUpDown29";
            this.numericUpDown29.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown29.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.numericUpDown29.Size = new System.Drawing.Size(70, 21);
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(179, 13);
            this.label96.Name = "label96";
            this.label96.Text = "m";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(250, 13);
            this.label99.Name = "label99";
            this.label99.Text = "吊物宽度";
            // 
            // numericUpDown30
            // 
            this.numericUpDown30.DecimalPlaces = 2;
            this.numericUpDown30.Location = new System.Drawing.Point(350, 9);
            this.numericUpDown30.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown30.Name = "numericUpDown30";
            this.numericUpDown30.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown30.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDown30.Size = new System.Drawing.Size(70, 21);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(423, 13);
            this.label97.Name = "label97";
            this.label97.Text = "m";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(6, 40);
            this.label98.Name = "label98";
            this.label98.Text = "障碍物长度";
            // 
            // numericUpDown31
            // 
            this.numericUpDown31.DecimalPlaces = 2;
            this.numericUpDown31.Location = new System.Drawing.Point(106, 36);
            this.numericUpDown31.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown31.Name = "numericUpDown31";
            this.numericUpDown31.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown31.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDown31.Size = new System.Drawing.Size(70, 21);
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(179, 40);
            this.label105.Name = "label105";
            this.label105.Text = "m";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(250, 40);
            this.label33.Name = "label33";
            this.label33.Text = "障碍物宽度";
            // 
            // numericUpDown34
            // 
            this.numericUpDown34.DecimalPlaces = 2;
            this.numericUpDown34.Location = new System.Drawing.Point(350, 36);
            this.numericUpDown34.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown34.Name = "numericUpDown34";
            this.numericUpDown34.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown34.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numericUpDown34.Size = new System.Drawing.Size(70, 21);
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(423, 40);
            this.label104.Name = "label104";
            this.label104.Text = "m";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(6, 67);
            this.label100.Name = "label100";
            this.label100.Text = "起升状态半径";
            // 
            // numericUpDown35
            // 
            this.numericUpDown35.DecimalPlaces = 2;
            this.numericUpDown35.Location = new System.Drawing.Point(106, 63);
            this.numericUpDown35.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown35.Name = "numericUpDown35";
            this.numericUpDown35.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown35.Value = new decimal(new int[] { 6, 0, 0, 0 });
            this.numericUpDown35.Size = new System.Drawing.Size(70, 21);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(179, 67);
            this.label102.Name = "label102";
            this.label102.Text = "m";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(250, 67);
            this.label8.Name = "label8";
            this.label8.Text = "起升状态角度(°)";
            // 
            // numericUpDown36
            // 
            this.numericUpDown36.DecimalPlaces = 1;
            this.numericUpDown36.Location = new System.Drawing.Point(350, 63);
            this.numericUpDown36.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericUpDown36.Name = "numericUpDown36";
            this.numericUpDown36.Value = new decimal(new int[] { 90, 0, 0, 0 });
            this.numericUpDown36.Size = new System.Drawing.Size(70, 21);
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(6, 96);
            this.button22.Name = "button22";
            this.button22.Click += new System.EventHandler(this.button22_Click);
            this.button22.Size = new System.Drawing.Size(96, 25);
            this.button22.Text = "索具图";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.button27);
            this.panel13.Controls.Add(this.checkBox5);
            this.panel13.Location = new System.Drawing.Point(108, 92);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(320, 34);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(6, 8);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Text = "显示吊钩尺寸";
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(120, 4);
            this.button27.Name = "button27";
            this.button27.Click += new System.EventHandler(this.button27_Click);
            this.button27.Size = new System.Drawing.Size(96, 25);
            this.button27.Text = "保存图纸";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.panel10);
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Location = new System.Drawing.Point(512, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(500, 598);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.button21);
            this.panel9.Controls.Add(this.button18);
            this.panel9.Controls.Add(this.button6);
            this.panel9.Controls.Add(this.button7);
            this.panel9.Controls.Add(this.button3);
            this.panel9.Controls.Add(this.button1);
            this.panel9.Controls.Add(this.button2);
            this.panel9.Controls.Add(this.linkLabel2);
            this.panel9.Controls.Add(this.linkLabel1);
            this.panel9.Controls.Add(this.radioButton5);
            this.panel9.Controls.Add(this.radioButton4);
            this.panel9.Controls.Add(this.radioButton3);
            this.panel9.Controls.Add(this.checkBox10);
            this.panel9.Controls.Add(this.checkBox4);
            this.panel9.Controls.Add(this.checkBox3);
            this.panel9.Controls.Add(this.checkBox2);
            this.panel9.Controls.Add(this.checkBox1);
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(500, 92);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(6, 8);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Text = "考虑障碍物";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Checked = true;
            this.checkBox2.Location = new System.Drawing.Point(94, 8);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Text = "考虑副臂";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(170, 8);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Text = "仅计算当前型号";
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(282, 8);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Text = "优先计算副吊钩";
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(394, 8);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Text = "浮动窗口";
            this.checkBox10.CheckedChanged += new System.EventHandler(this.checkBox10_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new System.Drawing.Point(6, 34);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Text = "起重量最大";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(110, 34);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Text = "起升高度最大";
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(226, 34);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Text = "最优配置";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(340, 36);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Text = "使用帮助";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(414, 36);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Text = "在线反馈";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(6, 60);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(66, 25);
            this.button2.Text = "自动选型";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(76, 60);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(66, 25);
            this.button1.Text = "校核";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(146, 60);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(66, 25);
            this.button3.Text = "计算书";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(216, 60);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(66, 25);
            this.button7.Text = "保存";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(286, 60);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(66, 25);
            this.button6.Text = "打开";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(356, 60);
            this.button18.Name = "button18";
            this.button18.Click += new System.EventHandler(this.button18_Click);
            this.button18.Size = new System.Drawing.Size(66, 25);
            this.button18.Text = "立面图";
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(426, 60);
            this.button21.Name = "button21";
            this.button21.Click += new System.EventHandler(this.button21_Click);
            this.button21.Size = new System.Drawing.Size(66, 25);
            this.button21.Text = "平面图";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label23);
            this.panel10.Controls.Add(this.textBox19);
            this.panel10.Controls.Add(this.label30);
            this.panel10.Controls.Add(this.label50);
            this.panel10.Controls.Add(this.textBox18);
            this.panel10.Controls.Add(this.label38);
            this.panel10.Controls.Add(this.label141);
            this.panel10.Controls.Add(this.textBox11);
            this.panel10.Controls.Add(this.label59);
            this.panel10.Controls.Add(this.label86);
            this.panel10.Controls.Add(this.textBox7);
            this.panel10.Controls.Add(this.label142);
            this.panel10.Controls.Add(this.label90);
            this.panel10.Controls.Add(this.textBox4);
            this.panel10.Controls.Add(this.label87);
            this.panel10.Controls.Add(this.label94);
            this.panel10.Controls.Add(this.textBox13);
            this.panel10.Controls.Add(this.label53);
            this.panel10.Controls.Add(this.label101);
            this.panel10.Controls.Add(this.textBox12);
            this.panel10.Controls.Add(this.label143);
            this.panel10.Controls.Add(this.label88);
            this.panel10.Controls.Add(this.textBox5);
            this.panel10.Controls.Add(this.label144);
            this.panel10.Controls.Add(this.label91);
            this.panel10.Controls.Add(this.textBox21);
            this.panel10.Controls.Add(this.label58);
            this.panel10.Controls.Add(this.label89);
            this.panel10.Controls.Add(this.textBox20);
            this.panel10.Controls.Add(this.label54);
            this.panel10.Controls.Add(this.label41);
            this.panel10.Controls.Add(this.textBox6);
            this.panel10.Controls.Add(this.label42);
            this.panel10.Controls.Add(this.label26);
            this.panel10.Controls.Add(this.textBox15);
            this.panel10.Controls.Add(this.label43);
            this.panel10.Controls.Add(this.label103);
            this.panel10.Controls.Add(this.textBox3);
            this.panel10.Controls.Add(this.label149);
            this.panel10.Controls.Add(this.label145);
            this.panel10.Controls.Add(this.textBox1);
            this.panel10.Controls.Add(this.label37);
            this.panel10.Controls.Add(this.label150);
            this.panel10.Controls.Add(this.label146);
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Location = new System.Drawing.Point(0, 98);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(500, 220);
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(6, 6);
            this.label146.Name = "label146";
            this.label146.Text = "计算结果";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(90, 6);
            this.label150.Name = "label150";
            this.label150.Text = "G=Q1+Q2，H=h1+h2+h3+h4，R=f+g";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 32);
            this.label37.Name = "label37";
            this.label37.Text = "吊装重量G";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(118, 28);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(70, 21);
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(191, 32);
            this.label145.Name = "label145";
            this.label145.Text = "t";
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(251, 32);
            this.label149.Name = "label149";
            this.label149.Text = "额定起重量Q";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(363, 28);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(70, 21);
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(436, 32);
            this.label103.Name = "label103";
            this.label103.Text = "t";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(6, 59);
            this.label43.Name = "label43";
            this.label43.Text = "负载率";
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(118, 55);
            this.textBox15.Name = "textBox15";
            this.textBox15.ReadOnly = true;
            this.textBox15.Size = new System.Drawing.Size(70, 21);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(191, 59);
            this.label26.Name = "label26";
            this.label26.Text = "G/Q";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(251, 59);
            this.label42.Name = "label42";
            this.label42.Text = "主臂仰角a1";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(363, 55);
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(70, 21);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(436, 59);
            this.label41.Name = "label41";
            this.label41.Text = "°";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(6, 86);
            this.label54.Name = "label54";
            this.label54.Text = "副臂与主臂夹角a2";
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(118, 82);
            this.textBox20.Name = "textBox20";
            this.textBox20.ReadOnly = true;
            this.textBox20.Size = new System.Drawing.Size(70, 21);
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(191, 86);
            this.label89.Name = "label89";
            this.label89.Text = "°";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(251, 86);
            this.label58.Name = "label58";
            this.label58.Text = "副臂仰角a4";
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(363, 82);
            this.textBox21.Name = "textBox21";
            this.textBox21.ReadOnly = true;
            this.textBox21.Size = new System.Drawing.Size(70, 21);
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(436, 86);
            this.label91.Name = "label91";
            this.label91.Text = "°";
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(6, 113);
            this.label144.Name = "label144";
            this.label144.Text = "等效臂长";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(118, 109);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(70, 21);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(191, 113);
            this.label88.Name = "label88";
            this.label88.Text = "m";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(251, 113);
            this.label143.Name = "label143";
            this.label143.Text = "滑轮轴至钩中心距离";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(363, 109);
            this.textBox12.Name = "textBox12";
            this.textBox12.ReadOnly = true;
            this.textBox12.Size = new System.Drawing.Size(70, 21);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(436, 113);
            this.label101.Name = "label101";
            this.label101.Text = "m";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(6, 140);
            this.label53.Name = "label53";
            this.label53.Text = "臂架顶部高度HZ";
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(118, 136);
            this.textBox13.Name = "textBox13";
            this.textBox13.ReadOnly = true;
            this.textBox13.Size = new System.Drawing.Size(70, 21);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(191, 140);
            this.label94.Name = "label94";
            this.label94.Text = "m";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(251, 140);
            this.label87.Name = "label87";
            this.label87.Text = "吊物与主臂间距";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(363, 136);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(70, 21);
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(436, 140);
            this.label90.Name = "label90";
            this.label90.Text = "m";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(6, 167);
            this.label142.Name = "label142";
            this.label142.Text = "离障间距";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(118, 163);
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.Size = new System.Drawing.Size(70, 21);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(191, 167);
            this.label86.Name = "label86";
            this.label86.Text = "m";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(251, 167);
            this.label59.Name = "label59";
            this.label59.Text = "障碍与主臂间距";
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(363, 163);
            this.textBox11.Name = "textBox11";
            this.textBox11.ReadOnly = true;
            this.textBox11.Size = new System.Drawing.Size(70, 21);
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(436, 167);
            this.label141.Name = "label141";
            this.label141.Text = "m";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 194);
            this.label38.Name = "label38";
            this.label38.Text = "吊物与副臂间距";
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(118, 190);
            this.textBox18.Name = "textBox18";
            this.textBox18.ReadOnly = true;
            this.textBox18.Size = new System.Drawing.Size(70, 21);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(191, 194);
            this.label50.Name = "label50";
            this.label50.Text = "m";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(251, 194);
            this.label30.Name = "label30";
            this.label30.Text = "障碍与副臂间距";
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(363, 190);
            this.textBox19.Name = "textBox19";
            this.textBox19.ReadOnly = true;
            this.textBox19.Size = new System.Drawing.Size(70, 21);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(436, 194);
            this.label23.Name = "label23";
            this.label23.Text = "m";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Controls.Add(this.richpdjl);
            this.panel3.Location = new System.Drawing.Point(0, 324);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(500, 274);
            // 
            // richpdjl
            // 
            this.richpdjl.Dock = System.Windows.Forms.DockStyle.Right;
            this.richpdjl.Location = new System.Drawing.Point(250, 0);
            this.richpdjl.Name = "richpdjl";
            this.richpdjl.ReadOnly = true;
            this.richpdjl.Size = new System.Drawing.Size(250, 274);
            this.richpdjl.Text = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(250, 274);
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.tabControl3);
            this.panel12.Location = new System.Drawing.Point(6, 6);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(500, 140);
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage5);
            this.tabControl3.Controls.Add(this.tabPage6);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(0, 0);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(500, 140);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox4);
            this.tabPage5.Controls.Add(this.groupBox1);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(492, 114);
            this.tabPage5.Text = "履带下路基板";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox9);
            this.tabPage6.Controls.Add(this.groupBox8);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(492, 114);
            this.tabPage6.Text = "支腿下垫板";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label64);
            this.groupBox1.Controls.Add(this.label110);
            this.groupBox1.Controls.Add(this.numericUpDown33);
            this.groupBox1.Controls.Add(this.label71);
            this.groupBox1.Controls.Add(this.label112);
            this.groupBox1.Controls.Add(this.numericUpDown32);
            this.groupBox1.Controls.Add(this.label111);
            this.groupBox1.Location = new System.Drawing.Point(4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(238, 104);
            this.groupBox1.Text = "路基板";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(6, 24);
            this.label111.Name = "label111";
            this.label111.Text = "单块路基板重G31";
            // 
            // numericUpDown32
            // 
            this.numericUpDown32.DecimalPlaces = 2;
            this.numericUpDown32.Location = new System.Drawing.Point(110, 20);
            this.numericUpDown32.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown32.Name = "numericUpDown32";
            this.numericUpDown32.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown32.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown32.ValueChanged += new System.EventHandler(this.numericUpDown32_ValueChanged);
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(183, 24);
            this.label112.Name = "label112";
            this.label112.Text = "t";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(6, 51);
            this.label71.Name = "label71";
            this.label71.Text = "路基板数量n1";
            // 
            // numericUpDown33
            // 
            this.numericUpDown33.Location = new System.Drawing.Point(110, 47);
            this.numericUpDown33.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown33.Name = "numericUpDown33";
            this.numericUpDown33.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown33.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(183, 51);
            this.label110.Name = "label110";
            this.label110.Text = "块";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(6, 78);
            this.label64.Name = "label64";
            this.label64.Text = "G3=G31×n1/2";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label67);
            this.groupBox4.Controls.Add(this.numericUpDown21);
            this.groupBox4.Controls.Add(this.label83);
            this.groupBox4.Controls.Add(this.label65);
            this.groupBox4.Controls.Add(this.numericUpDown20);
            this.groupBox4.Controls.Add(this.label66);
            this.groupBox4.Location = new System.Drawing.Point(248, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(238, 104);
            this.groupBox4.Text = "支垫尺寸";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(6, 24);
            this.label66.Name = "label66";
            this.label66.Text = "支垫长度l";
            // 
            // numericUpDown20
            // 
            this.numericUpDown20.DecimalPlaces = 2;
            this.numericUpDown20.Location = new System.Drawing.Point(110, 20);
            this.numericUpDown20.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown20.Name = "numericUpDown20";
            this.numericUpDown20.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown20.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(183, 24);
            this.label65.Name = "label65";
            this.label65.Text = "m";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(6, 51);
            this.label83.Name = "label83";
            this.label83.Text = "支垫宽度B";
            // 
            // numericUpDown21
            // 
            this.numericUpDown21.DecimalPlaces = 2;
            this.numericUpDown21.Location = new System.Drawing.Point(110, 47);
            this.numericUpDown21.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown21.Name = "numericUpDown21";
            this.numericUpDown21.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown21.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown21.ValueChanged += new System.EventHandler(this.numericUpDown21_ValueChanged);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(183, 51);
            this.label67.Name = "label67";
            this.label67.Text = "m";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label114);
            this.groupBox8.Controls.Add(this.numericUpDown40);
            this.groupBox8.Controls.Add(this.label113);
            this.groupBox8.Controls.Add(this.label107);
            this.groupBox8.Controls.Add(this.numericUpDown39);
            this.groupBox8.Controls.Add(this.label106);
            this.groupBox8.Location = new System.Drawing.Point(4, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(238, 104);
            this.groupBox8.Text = "垫板";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(6, 24);
            this.label106.Name = "label106";
            this.label106.Text = "单块垫板重G31";
            // 
            // numericUpDown39
            // 
            this.numericUpDown39.DecimalPlaces = 2;
            this.numericUpDown39.Location = new System.Drawing.Point(110, 20);
            this.numericUpDown39.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown39.Name = "numericUpDown39";
            this.numericUpDown39.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown39.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(183, 24);
            this.label107.Name = "label107";
            this.label107.Text = "t";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(6, 51);
            this.label113.Name = "label113";
            this.label113.Text = "垫板数量n1";
            // 
            // numericUpDown40
            // 
            this.numericUpDown40.Location = new System.Drawing.Point(110, 47);
            this.numericUpDown40.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown40.Name = "numericUpDown40";
            this.numericUpDown40.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown40.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(183, 51);
            this.label114.Name = "label114";
            this.label114.Text = "块";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label117);
            this.groupBox9.Controls.Add(this.label129);
            this.groupBox9.Controls.Add(this.numericUpDown44);
            this.groupBox9.Controls.Add(this.label128);
            this.groupBox9.Controls.Add(this.label126);
            this.groupBox9.Controls.Add(this.numericUpDown43);
            this.groupBox9.Controls.Add(this.label125);
            this.groupBox9.Location = new System.Drawing.Point(248, 3);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(238, 104);
            this.groupBox9.Text = "支垫尺寸";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(6, 24);
            this.label125.Name = "label125";
            this.label125.Text = "垫板长度l";
            // 
            // numericUpDown43
            // 
            this.numericUpDown43.DecimalPlaces = 2;
            this.numericUpDown43.Location = new System.Drawing.Point(110, 20);
            this.numericUpDown43.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown43.Name = "numericUpDown43";
            this.numericUpDown43.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown43.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(183, 24);
            this.label126.Name = "label126";
            this.label126.Text = "m";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(6, 51);
            this.label128.Name = "label128";
            this.label128.Text = "垫板宽度b";
            // 
            // numericUpDown44
            // 
            this.numericUpDown44.DecimalPlaces = 2;
            this.numericUpDown44.Location = new System.Drawing.Point(110, 47);
            this.numericUpDown44.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown44.Name = "numericUpDown44";
            this.numericUpDown44.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown44.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(183, 51);
            this.label129.Name = "label129";
            this.label129.Text = "m";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(6, 78);
            this.label117.Name = "label117";
            this.label117.Text = "B=2×b";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.Controls.Add(this.label118);
            this.groupBox3.Location = new System.Drawing.Point(6, 152);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(500, 148);
            this.groupBox3.Text = "支垫荷载";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(6, 20);
            this.label118.Name = "label118";
            this.label118.Text = "计算时各荷载(t)乘以9.8换算为kN";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.numericUpDown38);
            this.groupBox2.Controls.Add(this.label108);
            this.groupBox2.Controls.Add(this.label122);
            this.groupBox2.Controls.Add(this.textBox14);
            this.groupBox2.Controls.Add(this.label109);
            this.groupBox2.Controls.Add(this.label120);
            this.groupBox2.Controls.Add(this.numericUpDown37);
            this.groupBox2.Controls.Add(this.label121);
            this.groupBox2.Controls.Add(this.label119);
            this.groupBox2.Controls.Add(this.textBox8);
            this.groupBox2.Controls.Add(this.label123);
            this.groupBox2.Controls.Add(this.label62);
            this.groupBox2.Controls.Add(this.numericUpDown19);
            this.groupBox2.Controls.Add(this.label63);
            this.groupBox2.Controls.Add(this.label61);
            this.groupBox2.Controls.Add(this.numericUpDown18);
            this.groupBox2.Controls.Add(this.label60);
            this.groupBox2.Location = new System.Drawing.Point(6, 38);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(488, 104);
            this.groupBox2.Text = "荷载组成";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(6, 24);
            this.label60.Name = "label60";
            this.label60.Text = "起重机自重G11";
            // 
            // numericUpDown18
            // 
            this.numericUpDown18.DecimalPlaces = 2;
            this.numericUpDown18.Location = new System.Drawing.Point(102, 20);
            this.numericUpDown18.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown18.Name = "numericUpDown18";
            this.numericUpDown18.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown18.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDown18.ValueChanged += new System.EventHandler(this.numericUpDown18_ValueChanged);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(185, 24);
            this.label61.Name = "label61";
            this.label61.Text = "t";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(246, 24);
            this.label63.Name = "label63";
            this.label63.Text = "吊装重量G12";
            // 
            // numericUpDown19
            // 
            this.numericUpDown19.DecimalPlaces = 2;
            this.numericUpDown19.Location = new System.Drawing.Point(342, 20);
            this.numericUpDown19.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown19.Name = "numericUpDown19";
            this.numericUpDown19.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown19.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(425, 24);
            this.label62.Name = "label62";
            this.label62.Text = "t";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(6, 51);
            this.label123.Name = "label123";
            this.label123.Text = "G1=G11+G12";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(102, 47);
            this.textBox8.Name = "textBox8";
            this.textBox8.ReadOnly = true;
            this.textBox8.Size = new System.Drawing.Size(80, 21);
            this.textBox8.Text = "35.00";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(185, 51);
            this.label119.Name = "label119";
            this.label119.Text = "t";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(246, 51);
            this.label121.Name = "label121";
            this.label121.Text = "其他荷载G2";
            // 
            // numericUpDown37
            // 
            this.numericUpDown37.DecimalPlaces = 2;
            this.numericUpDown37.Location = new System.Drawing.Point(342, 47);
            this.numericUpDown37.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown37.Name = "numericUpDown37";
            this.numericUpDown37.Size = new System.Drawing.Size(80, 21);
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(425, 51);
            this.label120.Name = "label120";
            this.label120.Text = "t";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(6, 78);
            this.label109.Name = "label109";
            this.label109.Text = "路基板重G3";
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(102, 74);
            this.textBox14.Name = "textBox14";
            this.textBox14.ReadOnly = true;
            this.textBox14.Size = new System.Drawing.Size(80, 21);
            this.textBox14.Text = "1.00";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(185, 78);
            this.label122.Name = "label122";
            this.label122.Text = "t";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(246, 78);
            this.label108.Name = "label108";
            this.label108.Text = "回填土重G4(t)";
            // 
            // numericUpDown38
            // 
            this.numericUpDown38.DecimalPlaces = 2;
            this.numericUpDown38.Location = new System.Drawing.Point(342, 74);
            this.numericUpDown38.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.numericUpDown38.Name = "numericUpDown38";
            this.numericUpDown38.Size = new System.Drawing.Size(80, 21);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.button15);
            this.groupBox7.Controls.Add(this.numericUpDown27);
            this.groupBox7.Controls.Add(this.label85);
            this.groupBox7.Controls.Add(this.radioButton2);
            this.groupBox7.Controls.Add(this.radioButton1);
            this.groupBox7.Location = new System.Drawing.Point(6, 306);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(500, 52);
            this.groupBox7.Text = "支垫受力";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(6, 22);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Text = "单支垫(β取1)";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(116, 22);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Text = "双支垫(系数k1)";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(240, 25);
            this.label85.Name = "label85";
            this.label85.Text = "系数k1";
            // 
            // numericUpDown27
            // 
            this.numericUpDown27.DecimalPlaces = 2;
            this.numericUpDown27.Enabled = false;
            this.numericUpDown27.Location = new System.Drawing.Point(286, 20);
            this.numericUpDown27.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown27.Name = "numericUpDown27";
            this.numericUpDown27.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown27.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(360, 19);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(96, 25);
            this.button15.Text = "支垫组合图";
            this.button15.Click += new System.EventHandler(this.button15_Click_1);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.button19);
            this.groupBox6.Controls.Add(this.button9);
            this.groupBox6.Controls.Add(this.button8);
            this.groupBox6.Controls.Add(this.button10);
            this.groupBox6.Controls.Add(this.label75);
            this.groupBox6.Controls.Add(this.textBox17);
            this.groupBox6.Controls.Add(this.label77);
            this.groupBox6.Controls.Add(this.label81);
            this.groupBox6.Controls.Add(this.textBox16);
            this.groupBox6.Controls.Add(this.label80);
            this.groupBox6.Controls.Add(this.label82);
            this.groupBox6.Controls.Add(this.textBox10);
            this.groupBox6.Controls.Add(this.label74);
            this.groupBox6.Controls.Add(this.label115);
            this.groupBox6.Controls.Add(this.textBox9);
            this.groupBox6.Controls.Add(this.label76);
            this.groupBox6.Location = new System.Drawing.Point(6, 364);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(500, 110);
            this.groupBox6.Text = "计算结果";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(6, 24);
            this.label76.Name = "label76";
            this.label76.Text = "支垫物底部压强Pk";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(122, 20);
            this.textBox9.Name = "textBox9";
            this.textBox9.ReadOnly = true;
            this.textBox9.Size = new System.Drawing.Size(60, 21);
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(185, 24);
            this.label115.Name = "label115";
            this.label115.Text = "kPa";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(250, 24);
            this.label74.Name = "label74";
            this.label74.Text = "持力层压强Pz";
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(366, 20);
            this.textBox10.Name = "textBox10";
            this.textBox10.ReadOnly = true;
            this.textBox10.Size = new System.Drawing.Size(60, 21);
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(429, 24);
            this.label82.Name = "label82";
            this.label82.Text = "kPa";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(6, 51);
            this.label80.Name = "label80";
            this.label80.Text = "混凝土地面的压应力";
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(122, 47);
            this.textBox16.Name = "textBox16";
            this.textBox16.ReadOnly = true;
            this.textBox16.Size = new System.Drawing.Size(60, 21);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(185, 51);
            this.label81.Name = "label81";
            this.label81.Text = "MPa";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(250, 51);
            this.label77.Name = "label77";
            this.label77.Text = "混凝土地面的剪应力";
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(366, 47);
            this.textBox17.Name = "textBox17";
            this.textBox17.ReadOnly = true;
            this.textBox17.Size = new System.Drawing.Size(60, 21);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(429, 51);
            this.label75.Name = "label75";
            this.label75.Text = "MPa";
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(6, 76);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(96, 25);
            this.button10.Text = "计算书";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(108, 76);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(96, 25);
            this.button8.Text = "支垫布置图";
            this.button8.Visible = false;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(210, 76);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(96, 25);
            this.button9.Text = "地基剖面图";
            this.button9.Visible = false;
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(312, 76);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(96, 25);
            this.button19.Text = "保存图纸";
            this.button19.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button11);
            this.groupBox5.Controls.Add(this.button12);
            this.groupBox5.Controls.Add(this.button13);
            this.groupBox5.Controls.Add(this.button17);
            this.groupBox5.Controls.Add(this.button16);
            this.groupBox5.Controls.Add(this.button14);
            this.groupBox5.Controls.Add(this.label69);
            this.groupBox5.Controls.Add(this.numericUpDown23);
            this.groupBox5.Controls.Add(this.label73);
            this.groupBox5.Controls.Add(this.label68);
            this.groupBox5.Controls.Add(this.numericUpDown22);
            this.groupBox5.Controls.Add(this.label72);
            this.groupBox5.Controls.Add(this.label70);
            this.groupBox5.Controls.Add(this.label78);
            this.groupBox5.Controls.Add(this.maindatagridview);
            this.groupBox5.Controls.Add(this.comboBox6);
            this.groupBox5.Controls.Add(this.label79);
            this.groupBox5.Controls.Add(this.comboBox5);
            this.groupBox5.Controls.Add(this.label84);
            this.groupBox5.Location = new System.Drawing.Point(512, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(500, 362);
            this.groupBox5.Text = "土层参数";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(6, 24);
            this.label84.Name = "label84";
            this.label84.Text = "计算方法";
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.Items.AddRange(new object[] {
            "一层土（综合法）",
            "多层土（经验公式）",
            "混凝土层（经验公式）"});
            this.comboBox5.Location = new System.Drawing.Point(66, 20);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(150, 20);
            this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(230, 24);
            this.label79.Name = "label79";
            this.label79.Text = "混凝土强度等级";
            this.label79.Visible = false;
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.Items.AddRange(new object[] {
            "C15",
            "C20",
            "C25",
            "C30",
            "C35",
            "C40",
            "C50",
            "C55",
            "C60",
            "C65",
            "C70",
            "C75",
            "C80"});
            this.comboBox6.Location = new System.Drawing.Point(326, 20);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(60, 20);
            this.comboBox6.Visible = false;
            // 
            // maindatagridview
            // 
            this.maindatagridview.AllowUserToAddRows = false;
            this.maindatagridview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.maindatagridview.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9});
            this.maindatagridview.ContextMenuStrip = this.RowMenuStrip;
            this.maindatagridview.Location = new System.Drawing.Point(6, 48);
            this.maindatagridview.Name = "maindatagridview";
            this.maindatagridview.RowHeadersWidth = 45;
            this.maindatagridview.RowTemplate.Height = 23;
            this.maindatagridview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.maindatagridview.Size = new System.Drawing.Size(488, 210);
            this.maindatagridview.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.maindatagridview_CellMouseEnter);
            this.maindatagridview.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.maindatagridview_CellMouseLeave);
            this.maindatagridview.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.maindatagridview.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.maindatagridview_RowPostPaint);
            this.maindatagridview.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.maindatagridview_RowsAdded);
            // 
            // ID
            // 
            this.ID.HeaderText = "序号";
            this.ID.Name = "ID";
            this.ID.Width = 32;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "岩土名称";
            this.Column2.Items.AddRange(new object[] {
            "砂土",
            "碎塘渣",
            "碎石土",
            "红黏土",
            "混凝土层"});
            this.Column2.Name = "Column2";
            this.Column2.Width = 80;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "厚度(m)";
            this.Column3.Name = "Column3";
            this.Column3.Width = 48;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "重度γ(kN/m³)";
            this.Column4.Name = "Column4";
            this.Column4.Width = 52;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "饱和重度(kN/m³)";
            this.Column5.Name = "Column5";
            this.Column5.Width = 52;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "fak(kPa)";
            this.Column6.Name = "Column6";
            this.Column6.Width = 52;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "ηb";
            this.Column7.Name = "Column7";
            this.Column7.Width = 38;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "ηd";
            this.Column8.Name = "Column8";
            this.Column8.Width = 38;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Es(MPa)";
            this.Column9.Name = "Column9";
            this.Column9.Width = 48;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(6, 264);
            this.label78.Name = "label78";
            this.label78.Text = "最后一行为持力层（原土层），其余为回填层";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(6, 282);
            this.label70.Name = "label70";
            this.label70.Text = "右键菜单：新建、插入、删除、上移、下移行";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(6, 306);
            this.label72.Name = "label72";
            this.label72.Text = "修正后的地基承载力特征值fa";
            // 
            // numericUpDown22
            // 
            this.numericUpDown22.DecimalPlaces = 2;
            this.numericUpDown22.Location = new System.Drawing.Point(168, 302);
            this.numericUpDown22.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.numericUpDown22.Minimum = new decimal(new int[] { 10000000, 0, 0, -2147483648 });
            this.numericUpDown22.Name = "numericUpDown22";
            this.numericUpDown22.Size = new System.Drawing.Size(70, 21);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(241, 306);
            this.label68.Name = "label68";
            this.label68.Text = "kPa";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(280, 306);
            this.label73.Name = "label73";
            this.label73.Text = "压力扩散角θ";
            // 
            // numericUpDown23
            // 
            this.numericUpDown23.DecimalPlaces = 2;
            this.numericUpDown23.Location = new System.Drawing.Point(352, 302);
            this.numericUpDown23.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.numericUpDown23.Name = "numericUpDown23";
            this.numericUpDown23.Size = new System.Drawing.Size(60, 21);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(415, 306);
            this.label69.Name = "label69";
            this.label69.Text = "°";
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(6, 330);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(56, 25);
            this.button14.Text = "校核";
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(66, 330);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(62, 25);
            this.button16.Text = "删除行";
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(132, 330);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(82, 25);
            this.button17.Text = "土层示意图";
            this.button17.Visible = false;
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(218, 330);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(72, 25);
            this.button13.Text = "岩土分类";
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(294, 330);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(82, 25);
            this.button12.Text = "压力扩散角";
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(380, 330);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(100, 25);
            this.button11.Text = "承载力修正系数";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.panel11);
            this.panel8.Location = new System.Drawing.Point(512, 374);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(500, 230);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.picView1);
            this.panel11.Controls.Add(this.richTextBox1);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(500, 230);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.richTextBox1.Location = new System.Drawing.Point(250, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(250, 230);
            this.richTextBox1.Text = "";
            // 
            // picView1
            // 
            this.picView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picView1.Location = new System.Drawing.Point(0, 0);
            this.picView1.Name = "picView1";
            this.picView1.Size = new System.Drawing.Size(250, 230);
            // 
            // Liftingparameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1030, 636);
            this.Controls.Add(this.tabControl1);
            this.Name = "Liftingparameter";
            this.Text = "起重机选型";
            this.Load += new System.EventHandler(this.Liftingparameter_Load);
            this.RowMenuStrip.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nump1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numk1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maindatagridview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown23)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
