/*
 * Sizes and checks lifting lugs for a lifting form and picks shackles for them, and also handles
 * saving, loading, report output and reference viewers. DeYs checks the single lug and LWDEYS
 * checks the lug whose loads come from loadandShackle2. Each copies control values into a
 * Designliftingeye, computes bearing, hole-wall tension and weld stresses, and fetches allowable
 * stresses from materialhouse by material and plate thickness. xiaozhi then compares each pair,
 * and the matching box turns red or light green. Shackle handlers call CalFL before ShacklesCX,
 * and ShacklesCX writes the form fields HoleD, S and D. Project details from ReadProjectinf are
 * shared form fields that the report writers read.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace 吊装助理
{
    public partial class ZJBeam : Form
    {
        /// <summary>
        /// Checks the single lug. It relies on FL from CalFL, so CalFL runs first. Plate sizes are
        /// truncated to int when copied from the spinners, so 12.7 becomes 12.
        /// </summary>
        void DeYs()
        {
            CalFL();
            Designliftingeye dle = new Designliftingeye();
            //计算
            if (checkBox1.Checked)
            {
                dle.jqh = true;
            }
            else
            {
                dle.jqh = false;
            }
            dle.th = (int)numericUpDown2.Value;
            dle.T = (int)numt1.Value;
            dle.a = (int)numa1.Value;
            dle.d = (int)numd1.Value;
            dle.B = (int)numb1.Value;
            dle.H = (int)numh1.Value;
            // Bearing and hole-wall tension stresses come from the shackle force FL and the factor
            // in numk1.
            dle.yljs(FL, (double)this.numk1.Value);
            this.tbcyyl.Text = dle.ylcj.ToString("0.00");
            this.tbklyl.Text = dle.ylck.ToString("0.00");
            // The weld check uses the design load P times the factor in numericUpDown71. For
            // example, 100000 × 1.2 gives 120000. numf1 supplies the weld size and numericUpDown1
            // the angle value passed in by TransportData.
            dle.hfjh(rbdjrth.Checked, (double)(nump1.Value*numericUpDown71.Value), (double)numk1.Value, (double)numericUpDown3.Value,(double)numf1.Value, (double)numericUpDown1.Value, checkBox2.Checked);
            this.tbhfyl.Text = dle.hfzhyl.ToString("0.00");
            //按照材料获取允许应力
            materialhouse mh = new materialhouse();
            // Allowable stresses are looked up by material name and by dle.T. Changing the plate
            // thickness can therefore change the limits as well as the stresses. A null selection
            // in cbdecz throws here, because this line is outside any try.
            mh.xyyl(cbdecz.SelectedItem.ToString(), dle.T);
            mh.FindMN(cbdecz.SelectedItem.ToString(), dle.T);
            richpdjl.ForeColor = Color.Black;
            if (checkBox2.Checked)
            {
                // The section stresses lyl and jyl are computed only when checkBox2 is ticked, and
                // only then are they compared further down.
                dle.Cal((double)(nump1.Value*numericUpDown71.Value), (double)numk1.Value, (double)numericUpDown3.Value,(double)numericUpDown1.Value);
                textBox2.Text = dle.lyl.ToString("0.00");
                textBox3.Text = dle.jyl.ToString("0.00");
            }
            // One xiaozhi instance serves every comparison. Each box colour is read from isOk
            // straight after its own compare, so a compare and its colouring must stay next to
            // each other.
            xiaozhi xz = new xiaozhi();
            //比较
            xz.compare(dle.ylcj, mh.jjcy, "局部紧接承压应力");
            if (!xz.isOk)
            {
                this.tbcyyl.BackColor = Color.Red;
            }
            else
            {
                this.tbcyyl.BackColor = Color.LightGreen;
            }
            xz.compare(dle.ylck, mh.kbkl, "孔壁抗拉应力");
            if (!xz.isOk)
            {
                this.tbklyl.BackColor = Color.Red;
            }
            else
            {
                this.tbklyl.BackColor = Color.LightGreen;
            }
            if (rbdjrth.Checked)
            {
                // When rbdjrth is checked, the weld limit is 1.1 × ftw12. For example, ftw12 = 185
                // gives a limit of 203.5. Otherwise the limit is hfkl.
                xz.compare(dle.hfzhyl,1.1* mh.ftw12, "焊缝组合应力");
            }
            else
            {
                xz.compare(dle.hfzhyl, mh.hfkl, "焊缝组合应力");
            }
            if (!xz.isOk)
            {
                this.tbhfyl.BackColor = Color.Red;
            }
            else
            {
                this.tbhfyl.BackColor = Color.LightGreen;
            }
            if (checkBox2.Checked)
            {
                xz.compare(dle.lyl, mh.f, "截面受拉应力");
                if (!xz.isOk)
                {
                    this.textBox2.BackColor = Color.Red;
                }
                else
                {
                    this.textBox2.BackColor = Color.LightGreen;
                }
                xz.compare(dle.jyl, mh.fv, "截面受剪应力");
                if (!xz.isOk)
                {
                    this.textBox3.BackColor = Color.Red;
                }
                else
                {
                    this.textBox3.BackColor = Color.LightGreen;
                }
            }
            //结论
            xz.conclusion(xz.result01);
            //输出
            richTextBox1.BackColor = xz.RCL;
            richTextBox1.Text = xz.resulttext;
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Loads project details for the reports. If there are several rows, each one overwrites
        /// the fields, so the last row wins. If there are no rows, the fields keep their earlier
        /// values.
        /// </summary>
        void ReadProjectinf()
        {
            string strconn = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" +
                                  Application.StartupPath + "\\data\\assistantData.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
            try
            {
                OleDbConnection conn = new OleDbConnection(strconn);

                string strsql = "SELECT * FROM projectinfor";

                conn.Open();
                OleDbCommand cmd = new OleDbCommand(strsql, conn);
                OleDbDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    companyname = dr["companyname"].ToString();
                    projectname = dr["projectname"].ToString();
                    author = dr["author"].ToString();
                    phone = dr["phone"].ToString();
                }
                conn.Close();
                dr.Close();
                cmd.Dispose();
            }
            catch (Exception e)
            {
                // A missing or unreadable data file ends up here. The form carries on with
                // whatever project fields it already had.
                MessageBox.Show(e.ToString() + "数据读取错误，请检查文件是否丢失！");
            }
        }
        //与PHL，ZJL页面数据传输  
        public void TransportData(double P,double e,double k1,double k2)
        {
            nump1.Value = (decimal)P;
            numk1.Value = (decimal)k1;
            numericUpDown1.Value = (decimal)e;
            numericUpDown3.Value = (decimal)k2;
            DesignLE();
        }

        /// <summary>
        /// Saves the values of every control on the form to a user-chosen file with the dzzl
        /// extension. The suggested file name begins with today's date.
        /// </summary>
        private void button5_Click_1(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog futureSavefile = new SaveFileDialog();
                //SaveFileDialog继承自FileDialog，所以和FileDialog同属一类。它是用于让用户设置一个文件路径用于保存文件。它本身不会也没有保存文件的功能，它所做的工作仅仅限于让用户选择一个用于保存文件的文件路径，然后将这个文件保存路径返回给调用它的程序，至于调用程序如何处理这个路径，与这个路径是不是真实存在都没有关系。
                futureSavefile.Filter = "吊耳|*.dzzl";//设置对话框的文件类型过滤器
                futureSavefile.FilterIndex = 0;//设置默认文件类型显示顺序
                futureSavefile.RestoreDirectory = true;//保存对话框是否记忆上次打开的目录
                futureSavefile.CheckPathExists = true;//检查文件路径是否存在
                futureSavefile.FileName = System.DateTime.Now.ToString("yyyy-MM-dd") + "吊耳- ";

                if (futureSavefile.ShowDialog() == DialogResult.OK)
                {
                    // SaveControlParameter receives the whole top-level Controls collection. What
                    // it writes is exactly what OpenFile restores.
                    SaveControlParameter.Save(this.Controls, futureSavefile.FileName);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void button6_Click_1(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openfilepath = new OpenFileDialog();
                openfilepath.Title = "请选择文件";
                openfilepath.Filter = "吊耳|*.dzzl";
                openfilepath.FilterIndex = 1;
                openfilepath.RestoreDirectory = true;
                openfilepath.Multiselect = false;

                if (openfilepath.ShowDialog() == DialogResult.OK)
                {
                    OpenFile(openfilepath.FileName.ToString());
                }
            }
            catch (System.Exception )
            { }
        }
        /// <summary>
        /// Restores control values and then recomputes in a fixed order: CalFL, CalPHL, DeYs. The
        /// displayed results therefore match the loaded inputs rather than the previous ones.
        /// </summary>
        public void OpenFile(string filepath)
        {
            SaveControlParameter.Load(this.Controls, filepath);
            CalFL();
            CalPHL();
            DeYs();
        }

        /// <summary>
        /// A new shackle type rebuilds the grade list and rated loads, then selects a shackle for
        /// the current force.
        /// </summary>
        private void cbxklx_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadSklesLD();
            CalFL();
            ShacklesCX(F);
        }
        /// <summary>
        /// Refills the grade list for the chosen standard. Types 0–1 offer M(4), S(6) and T(8) with
        /// S(6) preselected. Types 2–3 offer S(6) and T(8) with S(6) preselected at index 0. Type 4
        /// has no grades, so the list is cleared and disabled before the rated loads are read.
        /// </summary>
        void LoadSklesLD()
        {
            ShacklesData shcl = new ShacklesData();
            if (rbgbxk.Checked)
            {
                if (cbxklx.SelectedIndex == 0 || cbxklx.SelectedIndex == 1)
                {
                    cbxkqd.Items.Clear();
                    this.cbxkqd.Items.Add("M(4)");
                    this.cbxkqd.Items.Add("S(6)");
                    this.cbxkqd.Items.Add("T(8)");
                    this.cbxkqd.SelectedIndex = 1;
                    shcl.getloadGB(cbxkqd,this.cbxklx,this.comboBox2);
                    cbxkqd.Enabled = true;
                }
                else if (cbxklx.SelectedIndex == 2 || cbxklx.SelectedIndex == 3)
                {
                    cbxkqd.Items.Clear();
                    this.cbxkqd.Items.Add("S(6)");
                    this.cbxkqd.Items.Add("T(8)");
                    this.cbxkqd.SelectedIndex = 0;
                    shcl.getloadSHT3515(cbxkqd,this.cbxklx,this.comboBox2);
                    cbxkqd.Enabled = true;
                }
                else if (cbxklx.SelectedIndex == 4)
                {
                    cbxkqd.Items.Clear();
                    shcl.getloadSHT3515(cbxkqd, this.cbxklx, this.comboBox2);
                    cbxkqd.Enabled = false;
                }
            }
            else if (rbmbxk.Checked)
            {
                // For the second standard the grade list is left untouched. Only the rated-load
                // list in comboBox2 is refilled from cbmbxk.
                shcl.readMBshackle(cbmbxk,comboBox2);
            }
        }

        private void cbmbxk_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShacklesData shcl1 = new ShacklesData();
            shcl1.readMBshackle(cbmbxk,this.comboBox2); 
            CalFL();
            ShacklesCX(F);
        }

        /// <summary>
        /// A new grade only re-reads the rated loads. The type-to-lookup mapping here must match
        /// LoadSklesLD and ShacklesCX.
        /// </summary>
        private void cbxkqd_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShacklesData shcl = new ShacklesData();
            if (rbgbxk.Checked)
            {
                if (cbxklx.SelectedIndex == 0 || cbxklx.SelectedIndex == 1)
                {
                    shcl.getloadGB(cbxkqd, this.cbxklx, this.comboBox2);
                }
                else if (cbxklx.SelectedIndex == 2 || cbxklx.SelectedIndex == 3 ||cbxklx.SelectedIndex == 4)
                {
                    shcl.getloadSHT3515(cbxkqd, this.cbxklx, this.comboBox2);
                }
            }
            CalFL();
            ShacklesCX(F);
        }
        /// <summary>
        /// Looks up a shackle for force ff in the table that matches the chosen standard and type,
        /// then copies its holeD, s1 and d2 into the shared fields HoleD, S and D.
        /// </summary>
        void ShacklesCX(double ff)
        {
            ShacklesData shcl = new ShacklesData();
            if (rbgbxk.Checked)
            {
                if (cbxklx.SelectedIndex == 0 || cbxklx.SelectedIndex == 1)
                {
                    shcl.GetGBLoad(ff, cbxklx.Text, cbxkqd.Text);
                }
                else if (cbxklx.SelectedIndex == 2 || cbxklx.SelectedIndex == 3 || cbxklx.SelectedIndex == 4)
                {
                    shcl.GetSHT3515Load(ff, this.cbxklx, this.cbxkqd);
                }
            }
            else
            {
                shcl.GetMBLoad(ff, this.cbmbxk);
            }
            // ELoad of 0 together with a nonzero force means no single shackle in the table
            // carries ff. The user is warned and the grade selection is cleared. HoleD, S and D
            // keep their previous values, which are displayed again below.
            if (shcl.ELoad == 0 && ff != 0)
            {
                string mse = "拉力超出标准中单个卸扣的额定荷载，建议增加吊点，减少单点受力,或选取其他形式的卸扣";
                MessageBox.Show(mse);
                this.cbxkqd.SelectedItem = null;
            }
            else if (shcl.ELoad >= F)
            {
                HoleD = shcl.holeD;
                S = shcl.s1;
                D = shcl.d2;
            }
            else if (shcl.ELoad < F)
            {
                HoleD = shcl.holeD;
                S = shcl.s1;
                D = shcl.d2;
            }
            // The format "0" rounds to a whole number, so d2 = 36.5 shows as "37". The rated load
            // goes into comboBox2 as text, and comboBox2_SelectedIndexChanged later parses that
            // text back as a force.
            this.comboBox2.Text = shcl.ELoad.ToString();
            this.textBox4.Text = D.ToString("0");
            this.textBox4.BackColor = Color.LightGreen;
            this.textBox5.Text = S.ToString("0");
            this.textBox5.BackColor = Color.LightGreen;
        }

        private void numk1_ValueChanged(object sender, EventArgs e)
        {
            CalFL();
            ShacklesCX(Convert.ToDouble(F));
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalFL();
            ShacklesCX(Convert.ToDouble(this.comboBox2.Text));
        }
     

        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReadSize();
        }
        void ReadSize()
        {

        }

        private void button12_Click(object sender, EventArgs e)
        {
            Image img = Properties.Resources.ZSDEWeight;
            ViewPic yp = new ViewPic();
            yp.img = img;
            yp.Show();
        }

        private void button13_Click(object sender, EventArgs e)
        {
            Image img = Properties.Resources.ZSDEType;
            ViewPic yp = new ViewPic();
            yp.img = img;
            yp.Show();
        }


        

         

        private void button14_Click(object sender, EventArgs e)
        {
            try
            {
                string filepath = Application.StartupPath + "\\Pdf" + "/轴式吊耳.bz";
                PdfView pv = new PdfView();
                pv.ReadFile(filepath, "");
                pv.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void button15_Click(object sender, EventArgs e)
        {
            try
            {
                string filepath = Application.StartupPath + "\\Pdf" + "/TabelB4.1ZSDEMinT.bz";
                PdfView pv = new PdfView();
                pv.ReadFile(filepath, "");
                pv.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        
        private void picView1_DoubleClick(object sender, EventArgs e)
        {
            string filepath = Application.StartupPath + "\\Dwg" + "\\LiftingDesighZSDE.dwg";
            try
            {
                ViewCAD o = new ViewCAD();
                o.OpenCadFile(filepath);
                o.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
          
        }

        /// <summary>
        /// The order matters. CalLoad refreshes loadandShackle2's results, including HolesD1.
        /// AutoSelectLWDE then sizes the lug from them, and LWDEYS checks the sizes it wrote.
        /// </summary>
        private void button32_Click(object sender, EventArgs e)
        {
            loadandShackle2.CalLoad();
            AutoSelectLWDE();
            LWDEYS();
        }
        /// <summary>
        /// Derives the lug forces from the member weight and sling angle, fills in the design
        /// dimensions, and then caps the weld size.
        /// </summary>
        void AutoSelectLWDE()
        {
            double Fa = 0;//合力
            double C = (double)this.loadandShackle2.numericUpDown28.Value;//夹角             
            double KZ = (double)this.loadandShackle2.numericUpDown30.Value;//分力系数
            double W = (double)this.loadandShackle2.numericUpDown29.Value;//构件重量
            // Example: Gx = 1.1 and W = 100000 give Fa = 110000.
            Fa = (double)this.loadandShackle2.numericUpDown31.Value * W;//合力=Gx*构件重量
            double N = 0;//轴力
            // This local F hides the form field F, so ShacklesCX and the report still see the
            // field value, not this vertical component.
            double F = 0;
            double Fc = Fa;
            // Math.PI / (180 / C) converts C degrees to radians. With KZ = 1.2, Fa = 110000 and C
            // = 30, N = 132000 / 0.866 ≈ 152420 and F = N × 0.5 ≈ 76210. With C = 0, 180/0 is
            // infinity, the angle becomes 0 and N = KZ × Fa. As C approaches 90 the cosine
            // approaches 0, so N grows without bound.
            N = KZ * Fa / System.Math.Cos(Math.PI / (180 / C));
            F = N * System.Math.Sin(Math.PI / (180 / C));
            textBox13.Text = N.ToString("0.00");//轴向力(N)
            textBox13.BackColor = Color.LightGreen;
            textBox60.Text = F.ToString("0.00");//垂直分力(N)
            textBox60.BackColor = Color.LightGreen;
            loadandShackle2.CalLoad();
            // DesignLWDE receives Fa / cos(C), without KZ, and the complementary angle 90 − C. For
            // C = 30 these are about 127017 and 60.
            DesignLWDE(Fc / System.Math.Cos(Math.PI / (180 / C)), KZ, (double)numericUpDown3.Value, 90 - C,rbdjrth.Checked);
            
            // TT comes from numericUpDown67, which comboBox24_SelectedIndexChanged fills with the
            // profile thickness t.
            double TT = (double)numericUpDown67.Value;
            double HF = 0;
            double WT = (double)numericUpDown6.Value;
            if (checkBox6.Checked)
            {
                HF = System.Math.Min(WT, TT);
            }
            else
            {
                HF = System.Math.Min((double)numericUpDown11.Value, TT);
            }
            // The weld size DesignLWDE just wrote is limited to the thinner of the weld-plate
            // value and TT. Example: WT = 8 and TT = 10 give HF = 8, so a weld value of 12 drops
            // to 8, while a value of 6 stays 6.
            numericUpDown66.Value = System.Math.Min((decimal)HF, numericUpDown66.Value);

            comboBox1.Text = comboBox15.Text;
        }
        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets Designliftingeye.desigauto choose thickness, height, edge distance, th, width and
        /// weld size for hole diameter HolesD. The results are written into the lug spinners.
        /// </summary>
        private void DesignLWDE(double F,double K1, double K2, double a,bool isdjhf)
        {
            int HolesD = 0;
            // The shackle standard defaults to "GB" and switches to "MB" only when radioButton3 on
            // loadandShackle2 is checked.
            string model = "GB";
            if (loadandShackle2.radioButton1.Checked)
            {
                model = "GB";
            }
            else if (loadandShackle2.radioButton3.Checked)
            {
                model = "MB";
            }
            HolesD = (int)loadandShackle2.HolesD1;
            Designliftingeye dle = new Designliftingeye();
            dle.cz = comboBox15.Text.ToString();
            //计算
            if (checkBox9.Checked)
                dle.jqh = true;
            else
                dle.jqh = false;
            dle.desigauto(HolesD, model,F, K1, K2, a, (double)numericUpDown11.Value,isdjhf);
            numericUpDown9.Value = (decimal)HolesD;
            // Only T is clamped, to between 6 and 100. A designed 120 becomes 100 and a designed 4
            // becomes 6. H, a, th, B and hf are written unclamped, so out-of-range values throw in
            // the setter.
            if (dle.T <= 100 && dle.T >= 6)
            {
                numericUpDown11.Value = (decimal)dle.T;
            }
            else if (dle.T > 100)
            {
                numericUpDown11.Value = 100;
            }
            else if(dle.T<6)
            {
                numericUpDown11.Value = 6;
            }
            numericUpDown8.Value = (decimal)dle.H;
            numericUpDown10.Value = (decimal)dle.a;
            numericUpDown5.Value = (decimal)dle.th;
            // The displayed width is 1.2 times the designed B. For example, B = 150 shows as 180.
            numericUpDown7.Value = (decimal)(dle.B * 1.2);
            // The weld size follows the clamped plate thickness. Up to 10 it equals the plate, so
            // 8 gives 8. Above 10 it is 0.8 times the plate, truncated, so 25 gives 20 and 13
            // gives 10 (10.4 truncated).
            if (dle.T <= 10)
            {
                numericUpDown6.Value = numericUpDown11.Value;
            }
            else
            {
                double HFHFH = 0.8 * (double)numericUpDown11.Value;
                numericUpDown6.Value = (decimal)((int)HFHFH);
            }
            // numericUpDown62 receives hole diameter plus edge distance. For example, 40 + 30
            // gives 70.
            numericUpDown62.Value = (decimal)(HolesD + dle.a);
            numericUpDown66.Value = (decimal)dle.hf;

            //同步单个吊耳的厚度
            if(checkBox4.Checked)
            {
                numericUpDown11.Value = numt1.Value;
                numericUpDown7.Value=numb1.Value;
            }
        }

        private void button31_Click(object sender, EventArgs e)
        {
            LWDEYS();
        }
        /// <summary>
        /// Checks the lug dimensions currently in the spinners. The forces are rebuilt from
        /// loadandShackle2 the same way as in AutoSelectLWDE, so the check uses the latest angle
        /// and weight even without redesigning.
        /// </summary>
        void LWDEYS()
        {
            CalFL();
            Designliftingeye dle = new Designliftingeye();

            //计算
            if (checkBox9.Checked)
            {
                dle.jqh = true;
            }
            else
            {
                dle.jqh = false;
            }
            dle.th = (int)numericUpDown5.Value;
            dle.T = (int)numericUpDown11.Value;
            dle.a = (int)numericUpDown10.Value;
            dle.d = (int)numericUpDown9.Value;
            dle.B = (int)numericUpDown7.Value;
            dle.H = (int)numericUpDown8.Value;
            //下面补充计算
            double Fa = 0;//合力
            double C = (double)this.loadandShackle2.numericUpDown28.Value;//夹角             
            double KZ = (double)this.loadandShackle2.numericUpDown30.Value;//分力系数
            double W = (double)this.loadandShackle2.numericUpDown29.Value;//构件重量
            Fa = (double)this.loadandShackle2.numericUpDown31.Value * W;//合力=Gx*构件重量
            double N = 0;//轴力
            double F = 0;
            double Fc = Fa;
            N = KZ * Fa / System.Math.Cos(Math.PI / (180 / C));
            F = N * System.Math.Sin(Math.PI / (180 / C));
            // N / KZ equals Fa / cos(C), about 127017 in the earlier example. KZ is passed
            // separately as the factor.
            dle.yljs(N / KZ, KZ);
            this.textBox17.Text = dle.ylcj.ToString("0.00");
            this.textBox14.Text = dle.ylck.ToString("0.00");
            // The weld check receives the member weight W rather than Fa, the weld size from
            // numericUpDown66, and the angle 90 − C.
            dle.hfjh(rbdjrth.Checked, W, KZ, (double)numericUpDown3.Value,(double)numericUpDown66.Value, 90 - C, checkBox2.Checked);
            this.textBox12.Text = dle.hfzhyl.ToString("0.00");
            //按照材料获取允许应力
            materialhouse mh = new materialhouse();
            mh.xyyl(comboBox15.SelectedItem.ToString(), dle.T);
            mh.FindMN(comboBox15.SelectedItem.ToString(), dle.T);
            richpdjl.ForeColor = Color.Black;
            if (checkBox2.Checked)
            {
                dle.Cal(W, KZ, (double)numericUpDown3.Value,90-C);
                textBox15.Text = dle.lyl.ToString("0.00");
                textBox11.Text = dle.jyl.ToString("0.00");
            }
            xiaozhi xz = new xiaozhi();
            //比较
            xz.compare(dle.ylcj, mh.jjcy, "局部紧接承压应力");
            if (!xz.isOk)
            {
                this.textBox17.BackColor = Color.Red;
            }
            else
            {
                this.textBox17.BackColor = Color.LightGreen;
            }
            xz.compare(dle.ylck, mh.kbkl, "孔壁抗拉应力");
            if (!xz.isOk)
            {
                this.textBox14.BackColor = Color.Red;
            }
            else
            {
                this.textBox14.BackColor = Color.LightGreen;
            }
            if (rbdjrth.Checked)
            {
                xz.compare(dle.hfzhyl,1.1* mh.ftw12, "焊缝组合应力");
            }
            else
            {
                xz.compare(dle.hfzhyl, mh.hfkl, "焊缝组合应力");
            }
            if (!xz.isOk)
            {
                this.textBox12.BackColor = Color.Red;
            }
            else
            {
                this.textBox12.BackColor = Color.LightGreen;
            }
            if (checkBox2.Checked)
            {
                xz.compare(dle.lyl, mh.f, "截面受拉应力");
                if (!xz.isOk)
                {
                    this.textBox15.BackColor = Color.Red;
                }
                else
                {
                    this.textBox15.BackColor = Color.LightGreen;
                }
                xz.compare(dle.jyl, mh.fv, "截面受剪应力");
                if (!xz.isOk)
                {
                    this.textBox11.BackColor = Color.Red;
                }
                else
                {
                    this.textBox11.BackColor = Color.LightGreen;
                }
            }
            //结论
            xz.conclusion(xz.result);
            //输出
            richTextBox2.BackColor = xz.RCL;
            richTextBox2.Text = xz.resulttext;
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        

        /// <summary>
        /// Ticking the box detaches the form from its MDI parent so that it floats. Unticking scans
        /// the open forms from last to first and reattaches the form, maximized, to any form named
        /// "Mainform". If several match, the one with the lowest index ends up as the parent. If
        /// none match, the form stays detached.
        /// </summary>
        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            if(checkBox10.Checked==true)
            {
                this.MdiParent = null;
                this.Refresh();
            }
            else
            {
                System.Windows.Forms.FormCollection fc = Application.OpenForms;
                int s = fc.Count;
                while (s-- > 0)
                {
                    if (fc[s].Name == "Mainform")
                    {
                        MdiParent = fc[s];
                        WindowState = System.Windows.Forms.FormWindowState.Maximized;
                    }
                }
            }
        }

        private void button20_Click(object sender, EventArgs e)
        {
            try
            {
                string filepath = Application.StartupPath + "\\Pdf" + "/顶部板式吊耳.bz";
                PdfView pv = new PdfView();
                pv.ReadFile(filepath, "");
                pv.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void button26_Click(object sender, EventArgs e)
        {
            try
            {
                string filepath = Application.StartupPath + "\\Pdf" + "/侧壁板式吊耳.bz";
                PdfView pv = new PdfView();
                pv.ReadFile(filepath, "");
                pv.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void button33_Click(object sender, EventArgs e)
        {
            try
            {
                string filepath = Application.StartupPath + "\\Pdf" + "/尾部吊耳.bz";
                PdfView pv = new PdfView();
                pv.ReadFile(filepath, "");
                pv.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void comboBox23_SelectedIndexChanged(object sender, EventArgs e)
        {
            CaxunSec();
        }
        /// <summary>
        /// Refreshes the section lists for the chosen section type and shows a resource image named
        /// exactly by that type's text.
        /// </summary>
        void CaxunSec()
        {
            PHBeamData phbd = new PHBeamData();
            phbd.ReadSec(comboBox23, comboBox24);

            picView5.Image = GetImage(comboBox23.Text.ToString());
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has that name, and the cast then
        /// yields a null image. A resource that is not an Image throws InvalidCastException.
        /// </summary>
        public static Image GetImage(string name)
        {
            object obj = Properties.Resources.ResourceManager.GetObject(name, Properties.Resources.Culture);
            return ((Image)(obj));
        }

       

        /// <summary>
        /// A hover preview: the current large image is parked in img01 and the thumbnail is shown
        /// in pictureBox1. MouseLeave puts the parked image back.
        /// </summary>
        private void picView5_MouseEnter(object sender, EventArgs e)
        {
            this.img01.Image = pictureBox1.Image;
            pictureBox1.Image = picView5.Image;
        }

        private void picView5_MouseLeave(object sender, EventArgs e)
        {
            if (this.img01 != null)
            {
                pictureBox1.Image = img01.Image;
            }
        }

        private void button27_Click(object sender, EventArgs e)
        {
            ViewSecForm vsf = new ViewSecForm();
            vsf.Show();
            // The viewer is shown first and then told which section type, size text and size index
            // to display.
            vsf.ReadCS(comboBox23.Text, comboBox24.Text, comboBox24.SelectedIndex);
        }

        private void button34_Click(object sender, EventArgs e)
        {
            Image img = Properties.Resources.Safe_Level;
            XZshow ppj = new XZshow();
            ppj.Text = "吊具级别分类";
            ppj.ChangePic(img); ;
            ppj.Show();
        }

        /// <summary>
        /// Sets the factor in numericUpDown3 to a base of 3, 2.5 or 2, chosen by the selected item,
        /// divided by numericUpDown71. For example, 3 / 1.2 gives 2.5. A value of 0 in
        /// numericUpDown71 throws DivideByZeroException in the decimal division.
        /// </summary>
        private void comboBox25_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox25.SelectedIndex == 0)//轻型
            {
                this.numericUpDown3.Value = (decimal)(3/numericUpDown71.Value);
            }
            if (comboBox25.SelectedIndex == 1)//重型
            {
                this.numericUpDown3.Value = (decimal)(2.5m / numericUpDown71.Value);
            }
            if (comboBox25.SelectedIndex == 2)//重特型
            {
                this.numericUpDown3.Value = (decimal)(2 / numericUpDown71.Value);
            }
        }

        private void picView6_MouseEnter(object sender, EventArgs e)
        {
            this.img01.Image = pictureBox1.Image;
            pictureBox1.Image = picView6.Image;
        }

        private void picView6_MouseLeave(object sender, EventArgs e)
        {
            if (this.img01 != null)
            {
                pictureBox1.Image = img01.Image;
            }
        }

        /// <summary>
        /// Ticking the box hides four tab pages and button31. Unticking restores them.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox3.Checked == false)
            {
                Func_tabPageShowORHide(tabControl2, this.tabPage7, true);
                Func_tabPageShowORHide(tabControl3, this.tabPage2, true);
                Func_tabPageShowORHide(tabControl4, this.tabPage3, true);
                Func_tabPageShowORHide(tabControl5, this.tabPage9, true);
                button31.Visible = true;
            }
            else
            {
                Func_tabPageShowORHide(tabControl2, this.tabPage7, false);
                Func_tabPageShowORHide(tabControl3, this.tabPage2, false);
                Func_tabPageShowORHide(tabControl4, this.tabPage3, false);
                Func_tabPageShowORHide(tabControl5, this.tabPage9, false);
                button31.Visible = false;
            }
            this.Refresh();
        }
        /// <summary>
        /// A page is hidden by removing it from its TabControl and shown by giving it the control
        /// back as its parent. A restored page is appended after the pages already present, so its
        /// tab position can change.
        /// </summary>
        public static void Func_tabPageShowORHide(System.Windows.Forms.TabControl tabcontrol, System.Windows.Forms.TabPage tabpage, bool ShowORHideflag)
        {
            if (ShowORHideflag) { tabpage.Parent = tabcontrol; return; }
            tabpage.Parent = null;
        }

        /// <summary>
        /// The sync runs only when the box is ticked. Unticking leaves the copied thickness in
        /// place.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if(checkBox4.Checked)
            {
                numericUpDown11.Value = numt1.Value;
            }
        }

        /// <summary>
        /// Writes the report for the lug checked by LWDEYS. The access check runs only when
        /// Users.Isdenglu is false. Access is then refused if isReg is false, if QX is one of the
        /// listed ZL codes, or if QX is "ZL10".
        /// </summary>
        private void button31_Click_1(object sender, EventArgs e)
        {
            if (!Users.Isdenglu)
                if (!(isReg == true && QX != "ZL01" && QX != "ZL02" && QX != "ZL03" && QX != "ZL05" && QX != "ZL06" && QX != "ZL05" && QX != "ZL07") || QX == "ZL10")
                {
                    MessageBox.Show("此功能需注册后使用，请在菜单 / 帮助 / 购买软件。");
                    return;
                }
            // A report needs earlier check results: tbcyyl must not be "0" (from DeYs) and
            // richTextBox2 must not be empty (from LWDEYS).
            if (tbcyyl.Text == "0" || richTextBox2.Text == "")
            {
                MessageBox.Show("请先进行吊耳验算！");
            }
            else
            {
                try
                {
                    DeYs();
                    Dbdewordout outword = new Dbdewordout();
                    outword.T = (double)numericUpDown11.Value;
                    outword.d = (double)numericUpDown9.Value;
                    outword.a = (double)numericUpDown10.Value;
                    outword.B = (double)numericUpDown7.Value;
                    outword.H = (double)numericUpDown8.Value;
                    double Fa = 0;//合力
                    double C = (double)this.loadandShackle2.numericUpDown28.Value;//夹角             
                    double KZ = (double)this.loadandShackle2.numericUpDown30.Value;//分力系数
                    double W = (double)this.loadandShackle2.numericUpDown29.Value;//构件重量
                    Fa = (double)this.loadandShackle2.numericUpDown31.Value * W;//合力=Gx*构件重量
                    double N = 0;//轴力
                    double F = 0;
                    double Fc = Fa;
                    // The force given to the report is Fa / cos(C), without KZ, and KZ is passed
                    // separately as k. With the earlier numbers, FL ≈ 127017.
                    N = Fa / System.Math.Cos(Math.PI / (180 / C));
                    outword.P = Fa;
                    outword.e1 = 90 - C;
                    outword.FL = N;
                    outword.F = (double)numericUpDown66.Value;
                    outword.k = KZ;
                    outword.jqh = (double)numericUpDown5.Value;
                    outword.isJqh = checkBox9.Checked;
                    outword.isSave = false;
                    outword.isjmys = checkBox2.Checked;
                    outword.k2 = (double)numericUpDown3.Value;
                    materialhouse mh = new materialhouse();
                    mh.xyyl(comboBox15.SelectedItem.ToString(), (int)numericUpDown11.Value);
                    mh.FindMN(comboBox15.SelectedItem.ToString(), (int)numericUpDown11.Value);
                    outword.cyxyyl = (mh.jjcy);
                    outword.klxyyl = (mh.kbkl);
                    // The weld allowable that goes into the report follows the weld mode: ftw12
                    // when rbdjrth is checked, otherwise hfkl.
                    if (rbdjrth.Checked)
                    {
                        outword.hfxyyl = ( mh.ftw12);
                    }
                    else
                        outword.hfxyyl = (mh.hfkl);
                    outword.cc = comboBox15.SelectedItem.ToString();
                    // The computed stresses are parsed back from the text that LWDEYS wrote. Text
                    // that is not numeric throws and ends in the catch below.
                    outword.cyyl = Convert.ToDouble(this.textBox17.Text);
                    outword.klyl = Convert.ToDouble(this.textBox14.Text);
                    outword.hfyl = Convert.ToDouble(this.textBox12.Text);
                    outword.result = richTextBox2.Text;
                    outword.projectname = projectname;
                    outword.companyname = companyname;
                    outword.author = author;
                    outword.phone = phone;
                    mh.FindMN(comboBox15.SelectedItem.ToString(), (int)numericUpDown11.Value);
                    outword.xylyl = (mh.f);
                    outword.xyjyl = (mh.fv);
                    //吊耳按等厚焊缝模式
                    if (rbdjrth.Checked)
                    {
                        outword.rthj = true;
                    }
                    else
                        outword.rthj = false;
                    outword.Writeout();
                }
                catch (Exception ex1)
                {
                    MessageBox.Show("请错误代码100，请先关闭打开的WPS文件,或检查是否安装Office word，建议安装版本为Word 2007" + ex1.ToString());
                }
            }

        }

        /// <summary>
        /// Writes the beam report from the shared fields F, N and Fv and a long list of section and
        /// length controls. It uses the same access rule as button31_Click_1 and requires the DeYs
        /// results to be present.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            if (!Users.Isdenglu)
                if (!(isReg == true && QX != "ZL01" && QX != "ZL02" && QX != "ZL03" && QX != "ZL05" && QX != "ZL06" && QX != "ZL05" && QX != "ZL07") || QX == "ZL10")
                {
                    MessageBox.Show("此功能需注册后使用，请在菜单 / 帮助 / 购买软件。");
                    return;
                }
            if (tbcyyl.Text == "0" || richTextBox1.Text == "")
            {
                MessageBox.Show("请先进行吊耳验算！");
            }
            else
            {
                try
                {
                    ZJBeamwordout ZJLout = new ZJBeamwordout();
                    ZJLout.projectname = projectname;
                    ZJLout.companyname = companyname;
                    ZJLout.author = author;
                    ZJLout.phone = phone;

                    ZJLout.P = (double)nump1.Value;
                    ZJLout.F = F;
                    ZJLout.N= N;
                    ZJLout.Fv = Fv;
                    ZJLout.e1 = (double)numericUpDown1.Value;
                    ZJLout.k1 = (double)numk1.Value;
                    ZJLout.k2 = (double)numericUpDown71.Value;
                    ZJLout.lox = (double)numericUpDown4.Value;
                    ZJLout.loy = (double)numericUpDown12.Value;
                    
                    ZJLout.ZJLJL = richpdjl.Text;
                    ZJLout.PHLWritOut(  this.numericUpDown4,   this.numericUpDown12,   this.numericUpDown13,   this.numericUpDown14,   this.numericUpDown15,   this.numericUpDown16,   this.numericUpDown17,   this.numericUpDown18,   this.numericUpDown19,   this.numericUpDown20,   this.numericUpDown21,   this.numericUpDown22,   this.numericUpDown23,   this.numericUpDown24,   this.numericUpDown25,   this.numericUpDown26,   this.numericUpDown27,   this.numericUpDown28,   this.numericUpDown29,   this.numericUpDown30,   this.numericUpDown31,   this.numericUpDown32,   this.numericUpDown33,   this.numericUpDown34,   this.numericUpDown35,   this.numericUpDown36,   this.numericUpDown37,   this.numericUpDown38,   this.numericUpDown39,   this.numericUpDown40,   this.numericUpDown41,   this.numericUpDown55,   this.numericUpDown65,   this.numericUpDown67,   this.numericUpDown68,   this.numericUpDown70,   this.numb1,   this.comboBox3,   this.comboBox4,   this.comboBox17,   this.comboBox23,   this.comboBox24,comboBox25);
                }
                catch (Exception ex1)
                {
                    MessageBox.Show("请错误代码100，请先关闭打开的WPS文件,或检查是否安装Office word，建议安装版本为Word 2007" + ex1.ToString());
                }
                
            }
        }

        /// <summary>
        /// When numericUpDown23 lies outside −1 to 1, the two channel section types are refused.
        /// The type resets to the first entry, a warning appears, and no section data is read.
        /// </summary>
        private void comboBox24_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(numericUpDown23.Value>1|| numericUpDown23.Value <-1)
            {
                if(comboBox23.Text== "热轧普通槽钢" || comboBox23.Text == "热轧轻型槽钢")
                {
                    comboBox23.SelectedIndex = 0;
                    MessageBox.Show("槽刚不易做拉弯或压弯构件");
                    return;
                }
            }
            SectionData sd = new SectionData();
            sd.Readparameter(comboBox23.Text,comboBox24.Text);
            // The chosen profile name and its thickness t are kept in form fields. t also goes
            // into numericUpDown67, where AutoSelectLWDE uses it as the weld cap TT.
            strProfileName = comboBox24.Text;
            t=sd.t;
            numericUpDown67.Value = Convert.ToDecimal(t);
            // The weld size numf1 is capped at the profile thickness. For example, t = 9 and numf1
            // = 10 give numf1 = 9, while a weld size of 8 stays 8.
            if (numf1.Value > numericUpDown67.Value)
            {
                numf1.Value = numericUpDown67.Value;
            }
        }

        /// <summary>
        /// Opens a reference document in the viewer, maximized. Other reference buttons use an
        /// empty second argument, but this one passes a value.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                string filepath = Application.StartupPath + "\\pictures"+"/SteelGJ/长细比容许值.bz";
                PdfView pv = new PdfView();
                pv.WindowState = FormWindowState.Maximized;
                pv.ReadFile(filepath, "YOUR_PDF_PASSWORD");
                pv.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {
            Image img = Properties.Resources.JSCDXS;
            XZshow ppj = new XZshow();
            ppj.Text = "计算长度系数取值表";
            ppj.ChangePic(img); ;
            ppj.Show();
        }

        private void button11_Click(object sender, EventArgs e)
        {
            Image img = Properties.Resources.Qdzjxs;
            XZshow ppj = new XZshow();
            ppj.Text = "强度折减系数取值说明";
            ppj.ChangePic(img); ;
            ppj.Show();
        }
    }
}
