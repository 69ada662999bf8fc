using System.Drawing;

using System.Windows.Forms;

using System.ComponentModel;

using System;

using System.Collections.Generic;



namespace 吊装助理
{
    public partial class PHBeam:Form
    {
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
        private Timer timer1;
        private Panel panel3;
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
        private NumericUpDown numericUpDown12;
        private Button button9;
        private Button button8;
        private Button button7;
        private Button button11;
        private Button button10;
        private Label label53;
        private Label label85;
        private NumericUpDown numericUpDown13;
        private Label label90;
        private Label label89;
        private TabPage tabPage11;
        private Label label95;
        private NumericUpDown numericUpDown30;
        private Label label91;
        private NumericUpDown numericUpDown29;
        private CheckBox checkBox14;
        private CheckBox checkBox5;
        private Panel panel11;
        private Button button12;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createparams = base.CreateParams;
                createparams.ExStyle |= 0x02000000;//双缓冲
                return createparams;
            }
        }

        
        /// <summary>
        /// 构件总拉力
        /// </summary>
        public double FL = 0;

        double FL1 = 0;

         bool isReg = false;//注册码验证

        string QX = "";

        double F;//构件重量
        double HoleD;
        double S;
        double D;
        double Fv;//最不利工况下吊环的剪力值
        double f=215;//钢材抗拉、抗压和抗弯强度设计值
        double fu = 370;//钢材抗拉强度
        double fy = 235;//钢材屈服强度
        double N;//最不利工况下吊环的值


        //////材料库数据
        string strProfileName = "";//截面名称(型号)
        double d;//截面直径或边长
        double t;		//壁厚
        double H;//型钢截面高度
        double B;//型钢截面翼缘宽度
        double tw;//型钢截面腰厚度
        double A = 0;//截面积
        double G = 0;//理论重量
        double Ix;		//x轴截面惯性矩
        double W;//材料库截面模量
        double i;		//回转半径
        double Wx;		//截面抵抗矩
        double ix;		//回转半径
        double Iy;		//y轴截面惯性矩
        double Wy;
        double iy;
        double A01 = 0;//A01=N/A
        double A02 = 0;//A02=N/(0.85A)
        double Rx;		//x轴长细比
        double Ry;//y轴长细比
        double lox = 1;//x方向计算长度系数
        double loy = 1;//y方向计算长度系数
        double L = 1;
        double ψ = 0;//稳定性系数
        double ψx = 0;//绕x轴稳定性系数
        double ψy = 0;//绕y轴稳定性系数
        double t1 = 0;//工字型截面中长翼缘板厚度

        double C = 0;

        List<string> list1 = new List<string> {"热轧无缝钢管","电焊钢管","螺旋焊钢管","自定义圆管截面"};//圆形管截面
        List<string> list2 = new List<string> { "热轧普通工字钢", "热轧轻型工字钢", "宽翼缘H型钢", "中翼缘H型钢", "窄翼缘H型钢", "薄壁H型钢", "普通高频焊接薄壁H型钢", "高频焊接薄壁H型钢", "卷边高频焊接薄壁H型钢", "焊接工字钢", "自定义工字型截面"};//工字型截面
        List<string> list3 = new List<string> { "等边单角钢"};//等边角钢
        List<string> list4 = new List<string> { "热轧普通槽钢", "热轧轻型槽钢" };
        List<string> list5 = new List<string> { "宽翼缘T型钢", "中翼缘T型钢", "窄翼缘T型钢" };
        List<string> list6 = new List<string> { "口对口双普通槽钢", "口对口双轻型槽钢", "双热轧普通工字钢", "双热轧轻型工字钢", "双宽翼缘H型钢", "双中翼缘H型钢", "双窄翼缘H型钢", "双普通高频焊接薄壁H型钢", "自定义箱型截面", "自定义工字型加板截面"};//双槽钢，双工字型截面
        List<string> list7 = new List<string> { "方钢管", "自定义矩形管截面"};//矩形管截面


          string companyname = "";//公司名称
          string projectname = "";//项目名称
          string author = "";//计算人
          string phone = "";//联系电话
        bool qh = true;
        double HolesD1 = 0;//孔径
        double Dr = 0;//孔边缘距离

        bool kg02 = false;

       PicView img01 = new PicView();

        

        private IContainer components = null;

        public PHBeam()
        {
            InitializeComponent();

            //输入吊换信息

            cbdecz.SelectedIndex = 0;

            cbljbcz.SelectedIndex = 0;

            cbxklx.Text = "D型卸扣";

            cbxkqd.SelectedIndex = 1;

            comboBox23.SelectedIndex = 0;

            comboBox25.SelectedIndex = 2;

            comboBox15.SelectedIndex = 0;

            comboBox17.SelectedIndex = 0;

            

            

        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (comboBox24.Items.Count == 0) { System.Windows.Forms.MessageBox.Show("截面库为空，请添加截面后再试"); }
            else
            {
                try
                {

                    AutoSelectSec();


                    DesignLE();

                    loadandShackle2.CalLoad();

                    if (!checkBox3.Checked) 
                    {
                        AutoSelectLWDE();
                    }

                    CalPHL();

                    if (!checkBox3.Checked)
                    {
                        LWDEYS();
                    }

                    
                }
                catch (Exception)
                {
                    MessageBox.Show("参数设置有误，请手动设置卸扣等参数");
                    
                }

                
                    

            }

        }

        /// <summary>
        /// 构件自动选材
        /// </summary> 
        private void AutoSelectSec()
        { 
            //计算出内力
            CalFL();

            N = Fv = (double)numericUpDown3.Value * F * 1000 * 9.8 * Math.Cos(Math.PI / (180 / (double)numericUpDown1.Value));

            //根据构件材料和厚度查表获得抗拉和抗弯强度设计值

            //输入材料名称,和厚度给出抗的抗拉和抗弯强度设计值
            materialhouse m = new materialhouse();
            m.FindMN(comboBox17.Text, 20);
            f = m.f;

            //材料库中抗拉、抗压和抗弯强度设计值




            //选择构件截面A01=N/A
            A = N / f / 100;//因为材料库中材料的截面积单位是CM2.

            PHBeamData P = new PHBeamData();
            P.FindstrProfileName(comboBox23.Text, A);//输入截面类型和截面面积
            comboBox24.Text = P.strProfileName;

            //循环调用自动选材
            bool found = false;
            for (int j = comboBox24.SelectedIndex; j < comboBox24.Items.Count; j++)
            {
                ψx = 0;

                ψy = 0;//绕x轴稳定性系数

                ψ = 0;

                Rx = 0;

                Ry = 0;
                comboBox24.SelectedIndex = j;

                SectionData S = new SectionData();

                S.Readparameter(comboBox23.Text, comboBox24.Text);

                //给结果赋值进行筛选
                //获取截面类型、截面模量

                strProfileName = comboBox24.Text;

                d = S.d;

                t = S.t;

                H = S.H;

                B = S.B;

                tw = S.tw;

                A = S.A * 100;

                G = S.G;

                Ix = S.Ix;

                W = S.W;

                i = S.i;

                Wx = S.Wx;

                ix = S.ix * 10;

                Iy = S.Iy;

                Wy = S.Wy;

                iy = S.iy * 10;

                t1 = S.t1;

                C = S.C;

                numericUpDown67.Value = (decimal)t;
                
                //根据材料和厚度，选取材料

                materialhouse f1 = new materialhouse();

                f1.FindMN(comboBox17.Text, (int)numericUpDown67.Value);

                            f = f1.f;

                fu = f1.fu;

                fy = f1.fy;

                N = Fv = (double)numericUpDown3.Value * F * 1000 * 9.8 * Math.Cos(Math.PI / (180 / (double)numericUpDown1.Value));

                A01 = N / A;

                textBox10.Text = A01.ToString("0.00");

                xiaozhi xz = new xiaozhi();
                xz.compare(A01, (double)numericUpDown65.Value * f, "毛截面屈服");
                if (xz.CL == System.Drawing.Color.Red)
                {
                    continue;
                }


                double A20 = A * (double)numericUpDown55.Value;//净截面
                A02 = N / A20;

                textBox8.Text = A02.ToString("0.00");
                xz.compare(A02, (double)numericUpDown65.Value * 0.7 * fu, "净截面断裂");
                if (xz.CL == System.Drawing.Color.Red)
                {
                    continue;
                }

                lox = (double)numericUpDown4.Value;

                loy = (double)numericUpDown12.Value;

                L = (double)numericUpDown70.Value * 1000;//米换算成毫米
                if (ix != 0)
                {
                    Rx = L * lox / ix;
                }
                if (iy != 0)
                {
                    Ry = L * loy / iy;
                }

                textBox7.Text = Math.Max(Rx, Ry).ToString("0.00");
                xz.compare(Math.Max(Rx, Ry), (double)numericUpDown68.Value, "最大长细比");
                if (xz.CL == System.Drawing.Color.Red)
                {
                    continue;
                }

                //根据截面类型，长细比，查表，求得x轴和y轴的稳定系数
                FindWendingxishu FF = new FindWendingxishu();
                FF.Findxs(comboBox23.Text, t, B / H, B / t, comboBox17.Text, "");

                ψx = FF.Calwdxs(FF.ax, Rx, fy);

                ψy = FF.Calwdxs(FF.ay, Ry, fy);

                ψ = Math.Min(ψx, ψy);//取小的值代入公式计算

                textBox6.Text = ψ.ToString("0.00");


                //判断强度:
                double stw = N / (ψ * A);

                textBox9.Text = stw.ToString("0.00");
                xz.compare(stw, (double)numericUpDown65.Value * f, "稳定应力");
                if (xz.CL == System.Drawing.Color.Red)
                {
                    continue;
                }

                //局部稳定验算

                double FS = Math.Sqrt(235 / fy);

                double p= Math.Max(Rx, Ry);

                if (p < 30) { p = 30; } else if (p > 100) p = 100;

                if (list1.Contains(comboBox23.Text))//对于该种类型 
                { 
                    double aa = d / t;

                    xz.compare(aa, 100 * FS * FS, "圆管外径d与壁厚t之比");

                    if (xz.CL == System.Drawing.Color.Red)
                    {
                        continue;
                    }
                }
                else if (list2.Contains(comboBox23.Text))
                {
                    double a1 = (B - tw) / (2 * t);//翼缘板自由外伸宽度b与其厚度t之比

                    xz.compare(a1, (10 + 0.1 * p) * FS, "翼缘板自由外伸宽度b与其厚度t之比");

                    double a2 = (H - 2 * t) / (tw);//腹板净高h0与其厚度t0之比

                    xz.compare(a2, (25 + 0.5 * p) * FS, "腹板净高h0与其厚度tw之比");

                    if (xz.CL == System.Drawing.Color.Red)
                    {
                        continue;
                    }

                }
                else if (list4.Contains(comboBox23.Text))
                {
                    double a1 = (B - tw) / (2 * t);//翼缘板自由外伸宽度b与其厚度t之比

                    xz.compare(a1, (10 + 0.1 * p) * FS, "翼缘板自由外伸宽度b与其厚度t之比");

                    double a2 = (H - 2 * t) / (tw);//腹板净高h0与其厚度t0之比

                    xz.compare(a2, (25 + 0.5 * p) * FS, "腹板净高h0与其厚度tw之比");

                    if (xz.CL == System.Drawing.Color.Red)
                    {
                        continue;
                    }

                }
                else if (list5.Contains(comboBox23.Text))
                {

                    double a1 = (B - tw) / (2 * t);//翼缘板自由外伸宽度b与其厚度t之比

                    xz.compare(a1, (10 + 0.1 * p) * FS, "翼缘板自由外伸宽度b与其厚度t之比");

                    double a2 = (H - t) / (tw);//腹板净高h0与其厚度t0之比

                    xz.compare(a2, (25 + 0.5 * p) * FS, "腹板净高h0与其厚度tw之比");

                    if (xz.CL == System.Drawing.Color.Red)
                    {
                        continue;
                    }
                }
                else if (list6.Contains(comboBox23.Text))
                {
                    if (comboBox23.Text == "自定义箱型截面")
                    {

                        double a1 = Math.Max(C, (B- C-2*tw)/2) / t;//翼缘板自由外伸宽度b与其厚度t之比

                        xz.compare(a1,40*FS, "壁板宽度b与其厚度t之比");

                        double a2 = (H - 2 * t) / (tw);//腹板净高h0与其厚度t0之比

                        xz.compare(a2, 40 * FS, "腹板净高h0与其厚度tw之比");

                    }
                    else if (comboBox23.Text == "自定义工字型加板截面")
                    {
                        double a1 = Math.Max((C - tw)/2, (B - C - 2 * t1) / 2) / t;

                        xz.compare(a1, 40 * FS, "壁板宽度b与其厚度t之比");

                        double a2 = (H - 2 * t) / Math.Max(tw,t1);

                        xz.compare(a2, 40 * FS, "腹板净高h0与其厚度tw之比");

                    }
                    else 
                    {
                        double a1 = (B - 2 * tw) / t;

                        xz.compare(a1, 40 * FS, "壁板宽度b与其厚度t之比");

                        double a2 = (H - 2 * t) / (tw);

                        xz.compare(a2, 40 * FS, "腹板净高h0与其厚度tw之比");

                    }




                    if (xz.CL == System.Drawing.Color.Red)
                    {
                        continue;
                    }

                }
                else if (list7.Contains(comboBox23.Text))
                {
                    double a1 = (B - 2 * t) / t;
                    xz.compare(a1, 40 * FS, "壁板宽度b与其厚度t之比");
                    double a2 = (H - 2 * t) / (tw);
                    xz.compare(a2, 40 * FS, "腹板净高h0与其厚度tw之比");
                    if (xz.CL == System.Drawing.Color.Red)
                    {
                        continue;
                    }
                }


                //符合要求，停止循环
                comboBox24.SelectedIndex = j;

                found = true;
                break;
            }
            if (!found)
            {
                MessageBox.Show("截面库中没有满足要求的截面，请调整参数或添加截面");
            }
           
        }

        /// <summary>
        /// 卸扣等构件截面设计
        /// </summary>
        void DesignLE()
        {
            int b = 0;

            string ly = "GB";

            string sh=cbxkqd.Text;

           

            CalFL();

            if (rbgbxk.Checked) { ly = "GB"; } else if (rbmbxk.Checked) { ly = "MB"; }
            b = (int)HoleD;

            Designliftingeye CYS = new Designliftingeye();
            CYS.IsYZ= checkBox14.Checked;
            CYS.cz = cbdecz.Text.ToString();
            if (checkBox1.Checked) CYS.jqh = true; else CYS.jqh = false;

            CYS.isjqb = checkBox12.Checked;



            CYS.desigauto(b, ly, FL, Convert.ToDouble(numk1.Value), Convert.ToDouble(numericUpDown3.Value), (double)numericUpDown1.Value, (double)numt1.Value, rbdjrth.Checked);

            numd1.Value = b;

            if (CYS.T <= 100 && CYS.T >= 6)
            {
                numt1.Value = (decimal)CYS.T;
            }
            else if (CYS.T > 100)
            {
                numt1.Value = 100;
            }
            else if (CYS.T < 6)
            {
                numt1.Value = 6;
            }

            numa1.Value = (decimal)CYS.a;

            numh1.Value = (decimal)CYS.H;

            numb1.Value = (decimal)((double)CYS.B * 1.45);

            numf1.Value = Math.Min((decimal)CYS.hf, numericUpDown67.Value);

            numericUpDown2.Value = (decimal)CYS.th;

            //验算与计算结果也赋值输出

            tbcyyl.Text = "0";

            tbklyl.Text = "0";

            tbhfyl.Text = "0";

            richpdjl.Text = "";

            //卸扣校验数值计算和判定，简单截面验算和计算，焊缝验算和计算


            //开始验算

            //代入孔径数据，连板厚度，吊耳板宽度，吊耳板高度，计算承压应力
            //先确定承压连板是否加强，再确定连板和吊耳板的材质，初选连板和吊耳板的厚度
            //连接板厚度确定
            if (CYS.T <= 10)
            {

                numt2.Value = numt1.Value;

                numericUpDown69.Value = numt1.Value;

            }
            else
            {
                double x01 = 0.8 * (double)numt1.Value;

                numt2.Value = (decimal)((int)x01);//

                numericUpDown69.Value = (decimal)(0.5 * (double)numt1.Value);
            }


            cbljbcz.SelectedIndex = cbdecz.SelectedIndex;

            //计算局部承压和孔壁抗拉控制计算值

            CYS.T = (int)numt1.Value;

            CYS.a = (int)numa1.Value;
            CYS.d = (int)numd1.Value;

            CYS.B = (int)numb1.Value;

            CYS.H = (int)numh1.Value;

            if (CYS.T <= 10)
            {

                numt2.Value = (decimal)CYS.T;

            }
            else
            {
                double x02 = 0.8 * (double)numt1.Value;

                numt2.Value = (decimal)((int)x02);

            }

            cbljbcz.SelectedIndex = cbdecz.SelectedIndex;

            CYS.yljs(FL, (double)numk1.Value);//计算的断面数据

            tbcyyl.Text = CYS.ylcj.ToString("0.00");

            tbklyl.Text = CYS.ylck.ToString("0.00");

            //计算焊缝组合应力

            CYS.hfjh(rbdjrth.Checked, (double)(nump1.Value / 2 *numericUpDown71.Value), (double)numk1.Value, (double)numericUpDown3.Value, (double)numf1.Value, (double)numericUpDown1.Value, checkBox2.Checked);

            tbhfyl.Text = CYS.hfzhyl.ToString("0.00");

            //输入连板厚度和等效直径，等效高度验算后得到截面等效应力
            materialhouse CYSF = new materialhouse();


            CYSF.xyyl(cbdecz.SelectedItem.ToString(), CYS.T);
            //输出连板厚度和吊耳板的强度设计值供计算焊缝抗力设计值


            CYSF.FindMN(cbdecz.SelectedItem.ToString(), CYS.T);




            richpdjl.ForeColor = System.Drawing.Color.Black;

            if (checkBox2.Checked)
            {
                CYS.Cal((double)(nump1.Value / 2 * numericUpDown71.Value), (double)numk1.Value, (double)numericUpDown3.Value, (double)numericUpDown1.Value);





                textBox2.Text = CYS.lyl.ToString("0.00");

                textBox3.Text = CYS.jyl.ToString("0.00");
            }
            else
            {
                textBox2.Text = "";
                textBox3.Text = "";
            }


            xiaozhi xz1 = new xiaozhi();

            xz1.compare(CYS.ylcj, CYSF.jjcy, "局部紧接承压应力");


            if (!xz1.isOk)
            {
                tbcyyl.BackColor = Color.Red;

            }
            else
            {
                tbcyyl.BackColor = Color.LightGreen;
            }


            xz1.compare(CYS.ylck, CYSF.kbkl, "孔壁抗拉应力");
            if (!xz1.isOk)
            {
                tbklyl.BackColor = Color.Red;

            }
            else
            {
                tbklyl.BackColor = Color.LightGreen;
            }

            if (rbdjrth.Checked)
            {
                xz1.compare(CYS.hfzhyl, 1.1 * CYSF.ftw12, "焊缝组合应力");
            }
            else if (rbjhf.Checked)
            {
                xz1.compare(CYS.hfzhyl, CYSF.hfkl, "焊缝组合应力");
            }

            if (!xz1.isOk)
            {
                tbhfyl.BackColor = Color.Red;

            }
            else
            {
                tbhfyl.BackColor = Color.LightGreen;
            }

            if (checkBox2.Checked)
            {
                xz1.compare(CYS.lyl, CYSF.f, "截面受拉应力");
                if (!xz1.isOk)
                {
                    textBox2.BackColor = Color.Red;

                }
                else
                {
                    textBox2.BackColor = Color.LightGreen;
                }

                xz1.compare(CYS.jyl, CYSF.fv, "截面受剪应力");
                if (!xz1.isOk)
                {
                    textBox3.BackColor = Color.Red;

                }
                else
                {
                    textBox3.BackColor = Color.LightGreen;
                }
            }

            xz1.conclusion(xz1.result01);

            numericUpDown69.Value = numericUpDown67.Value;

            richTextBox1.BackColor = xz1.RCL;

            richTextBox1.Text = xz1.resulttext;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            if (comboBox24.Items.Count == 0) { System.Windows.Forms.MessageBox.Show("截面库为空，请添加截面后再试"); }
            else 
            {
                CalFL();
                CalPHL();
                DeYs();

                if (!checkBox3.Checked)
                {
                    LWDEYS();
                }
            
            }
            
            
        }
    }
}
