/*
 * Runs a lifting-lug design form with a section check for the member the lugs sit on: it turns
 * numeric inputs into lug loads, picks a shackle, checks lug, weld and member stresses, and
 * exports a Word report or DXF drawing. CalFL fills the shared fields FL, F and FL1, so handlers
 * call it before ShacklesCX(F), DeYs or any export that reads them. DeYs writes the lug results
 * into text boxes, and button1_Click refuses to build a report until those boxes hold results.
 * Registration flags read in Liftingeye_Load gate several handlers when no user is logged in.
 * Saved control states can be reloaded, and reloading recomputes the design.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using 吊装助理;

namespace 吊装助理
{
    public partial class PHBeam : Form
    {
        #region 校核

        /// <summary>
        /// 5.4校核
        /// </summary>
        private void CalPHL()
        {
            // The slenderness and stability values are reset first, so a section with zero radius
            // of gyration leaves Rx or Ry at 0 instead of a value from a previous run.
            ψy = 0.0;
            ψx = 0.0;
            ψ = 0.0;
            Ry = Rx = 0.0;
            // Section properties are looked up by section type (comboBox23) and profile name
            // (comboBox24), and each property is copied into a form field for the checks below.
            SectionData sectiondetail = new SectionData();
            sectiondetail.Readparameter(comboBox23.Text, comboBox24.Text);
            strProfileName = comboBox24.Text;
            d = sectiondetail.d;
            t = sectiondetail.t;
            H = sectiondetail.H;
            B = sectiondetail.B;
            tw = sectiondetail.tw;
            A = sectiondetail.A * 100.0;
            G = sectiondetail.G;
            Ix = sectiondetail.Ix;
            W = sectiondetail.W;
            i = sectiondetail.i;
            Wx = sectiondetail.Wx;
            ix = sectiondetail.ix * 10.0;
            Iy = sectiondetail.Iy;
            Wy = sectiondetail.Wy;
            iy = sectiondetail.iy * 10.0;
            C = sectiondetail.C;
            t1 = sectiondetail.t1;
            materialhouse md = new materialhouse();
            // Design strength f, ultimate strength fu and yield strength fy come from the grade in
            // comboBox17 and the thickness in numericUpDown67.
            md.FindMN(comboBox17.Text, (int)numericUpDown67.Value);
            f = md.f;
            fu = md.fu;
            fy = md.fy;
            // π/(180/θ) equals θ·π/180, so the angle is converted from degrees to radians.
            // Example: θ = 60°, k2 = 1.2 and F = 7.62 give 1.2 × 7.62 × 1000 × 9.8 × 0.5 ≈ 44,806
            // as the axial force N. F must already be set by CalFL.
            Fv = (double)numericUpDown3.Value * F * 1000.0 * 9.8 * Math.Cos(3.141592653589793 / (180.0 / (double)numericUpDown1.Value));
            N = Fv;
            //验算强度
            //毛截面屈服
            A01 = N / A;
            // Each result is shown and then coloured by the same xiaozhi instance, which also
            // collects the text for the summary shown at the end.
            textBox10.Text = A01.ToString("0.00");
            xiaozhi ycl = new xiaozhi();
            // The allowable stress is the factor in numericUpDown65 times f. The same factor
            // scales the net-section and stability limits.
            ycl.compare(A01, (double)numericUpDown65.Value * f, "毛截面屈服");
            textBox10.BackColor = ycl.CL;
            //净截面断裂
            double An2 = A * (double)numericUpDown55.Value;
            double A02 = N / An2;
            textBox8.Text = A02.ToString("0.00");
            ycl.compare(A02, (double)numericUpDown65.Value * 0.7 * fu, "净截面断裂");
            textBox8.BackColor = ycl.CL;
            //长细比计算
            lox = (double)numericUpDown4.Value;
            loy = (double)numericUpDown12.Value;
            // The length input is multiplied by 1000 before it is combined with the
            // effective-length factors lox and loy.
            L = (double)numericUpDown70.Value * 1000.0;
            // A zero radius skips the division, and that axis keeps slenderness 0 from the reset
            // above.
            if (ix != 0.0)
            {
                Rx = L * lox / ix;
            }
            if (iy != 0.0)
            {
                Ry = L * loy / iy;
            }
            // Only the larger slenderness is shown and compared with the limit in numericUpDown68.
            textBox7.Text = Math.Max(Rx, Ry).ToString("0.00");
            ycl.compare(Math.Max(Rx, Ry), (double)numericUpDown68.Value, "最大长细比");
            textBox7.BackColor = ycl.CL;
            ////构件稳定性
            FindWendingxishu xs = new FindWendingxishu();
            // The section type, t, B/H, B/t and the grade choose the buckling curve coefficients
            // ax and ay. Each axis then gets its own stability factor from its slenderness and fy.
            xs.Findxs(comboBox23.Text, t, B / H, B / t, comboBox17.Text, "");
            ψx = xs.Calwdxs(xs.ax, Rx, fy);
            ψy = xs.Calwdxs(xs.ay, Ry, fy);
            // The smaller of the two factors governs. The stability stress is N/(ψA), so a smaller
            // ψ gives a larger stress.
            ψ = Math.Min(ψx, ψy);
            textBox6.Text = ψ.ToString("0.00");
            double wdyl = N / (ψ * A);
            textBox9.Text = wdyl.ToString("0.00");
            ycl.compare(wdyl, (double)numericUpDown65.Value * f, "稳定应力");
            textBox9.BackColor = ycl.CL;
            //宽厚比限制
            double fai;
            double lamda1;
            // Example: fy = 345 gives fai ≈ 0.83, a tube d/t limit of 100 × 235 / 345 ≈ 68.1 and
            // a plate-panel limit of about 33.0.
            fai = Math.Sqrt(235.0 / fy);
            // The governing slenderness for the plate limits is the larger axis value, clamped
            // just below.
            lamda1 = Math.Max(Rx, Ry);
            // λ below 30 is taken as 30 and λ above 100 as 100. Example: with fai = 1, λ = 60
            // gives a flange limit of 16 and a web limit of 55. λ = 20 gives 13 and 40.
            if (lamda1 < 30.0)
                lamda1 = 30.0;
            else if (lamda1 > 100.0)
                lamda1 = 100.0;
            // The list that contains the section type decides which width-thickness rules apply. A
            // type found in none of the lists gets no width-thickness check.
            if (list1.Contains(comboBox23.Text))
            {
                //圆管
                double estimatedValue = d / t;
                // The tube check compares outside diameter over wall thickness with 100·fai²,
                // which equals 100·235/fy.
                ycl.compare(estimatedValue, 100.0 * fai * fai, "圆管外径d与壁厚t之比");
            }
            else if (list2.Contains(comboBox23.Text))
            {
                //工字型钢
                double kgbsd = (B - tw) / (2.0 * t);
                // Flange outstand is (B − tw)/2 over the flange thickness t. Example: B = 200, tw
                // = 8, t = 12 gives 8.0.
                ycl.compare(kgbsd, (10.0 + 0.1 * lamda1) * fai, "翼缘板自由外伸宽度b与其厚度t之比");
                // The web clear height removes both flanges. Example: H = 400, t = 12, tw = 8
                // gives 47.0.
                double fgbsd = (H - 2.0 * t) / tw;
                ycl.compare(fgbsd, (25.0 + 0.5 * lamda1) * fai, "腹板净高h0与其厚度tw之比");

            }
            else if (list4.Contains(comboBox23.Text))
            {
                //H型钢
                double kgbsd = (B - tw) / (2.0 * t);
                ycl.compare(kgbsd, (10.0 + 0.1 * lamda1) * fai, "翼缘板自由外伸宽度b与其厚度t之比");
                double fgbsd = (H - 2.0 * t) / tw;
                ycl.compare(fgbsd, (25.0 + 0.5 * lamda1) * fai, "腹板净高h0与其厚度tw之比");

            }
            else if (list5.Contains(comboBox23.Text))
            {
                //槽钢
                double kgbsd = (B - tw) / (2.0 * t);
                ycl.compare(kgbsd, (10.0 + 0.1 * lamda1) * fai, "翼缘板自由外伸宽度b与其厚度t之比");
                double fgbsd = (H - t) / tw;
                ycl.compare(fgbsd, (25.0 + 0.5 * lamda1) * fai, "腹板净高h0与其厚度tw之比");

            }
            else if (list6.Contains(comboBox23.Text))
            {
                //方套管
                if (comboBox23.Text == "自定义箱型截面")
                {
                    // The plate width used is the larger of C and half of B − C − 2tw, divided by
                    // t. The limit is 40·fai.
                    double bbhd = Math.Max(C, (B - C - 2.0 * tw) / 2.0) / t;
                    ycl.compare(bbhd, 40.0 * fai, "壁板宽度b与其厚度t之比");
                    double fgbsd = (H - 2.0 * t) / tw;
                    ycl.compare(fgbsd, 40.0 * fai, "腹板净高h0与其厚度tw之比");
                }
                else if (comboBox23.Text == "自定义工字型加板截面")
                {
                    // The panel is the larger of (C − tw)/2 and (B − C − 2t1)/2, over t. The web
                    // ratio below divides by the thicker of tw and t1.
                    double bbhd = Math.Max((C - tw) / 2.0, (B - C - 2.0 * t1) / 2.0) / t;
                    ycl.compare(bbhd, 40.0 * fai, "壁板宽度b与其厚度t之比");
                    double fgbsd = (H - 2.0 * t) / Math.Max(tw, t1);
                    ycl.compare(fgbsd, 40.0 * fai, "腹板净高h0与其厚度tw之比");
                }
                else
                {
                    // Standard box sections take the panel between the two webs, B − 2tw, over t.
                    double bbhd = (B - 2.0 * tw) / t;
                    ycl.compare(bbhd, 40.0 * fai, "壁板宽度b与其厚度t之比");
                    double fgbsd = (H - 2.0 * t) / tw;
                    ycl.compare(fgbsd, 40.0 * fai, "腹板净高h0与其厚度tw之比");
                }
            }
            else if (list7.Contains(comboBox23.Text))
            {
                //钢板
                double bbhd = (B - 2.0 * tw) / t;
                ycl.compare(bbhd, 40.0 * fai, "壁板宽度b与其厚度t之比");
                double fgbsd = (H - 2.0 * t) / tw;
                ycl.compare(fgbsd, 40.0 * fai, "腹板净高h0与其厚度tw之比");

            }

            // The summary colour and text come straight from the xiaozhi instance after all the
            // compares. The conclusion call that DeYs makes is not used here.
            richpdjl.ForeColor = Color.Black;
            richpdjl.BackColor = ycl.RCL;
            richpdjl.Text = ycl.resulttext;
        }

        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            // Checks that the section library has at least one profile before any report work
            // starts.
            if (comboBox24.Items.Count == 0)
            {
                MessageBox.Show("截面库为空，请添加截面后再试");
                return;
            }
            // When no user is logged in, the report goes on only if isReg is true and QX is none
            // of the six listed codes. Any other case shows the message and stops.
            if (!Users.Isdenglu)
            {
                if (isReg && QX != "ZL01" && QX != "ZL02" && QX != "ZL04" && QX != "ZL06" && QX != "ZL08" && QX != "ZL10")
                {
                }
                else
                {
                    MessageBox.Show("此功能需注册后使用，请在菜单 / 帮助 / 购买软件。");
                    return;
                }
            }
            //生成词条内容文件
            if (tbcyyl.Text == "0" | (richTextBox1.Text == ""))
            {
                MessageBox.Show("请先进行吊耳验算！");
                return;
            }
            try
            {
                // DeYs runs again first, so the report uses fresh FL and fresh stress texts from
                // the current inputs.
                DeYs();
                Dbdewordout worddata = new Dbdewordout();
                worddata.T = (double)numt1.Value;
                worddata.d = (double)numd1.Value;
                worddata.a = (double)numa1.Value;
                worddata.B = (double)numb1.Value;
                worddata.H = (double)numh1.Value;
                // The load per lug is half of the total in nump1 times the factor in
                // numericUpDown71. Example: 10 × 0.5 × 1.2 = 6.
                worddata.P = (double)(nump1.Value / new decimal(2)) * (double)numericUpDown71.Value;
                worddata.e1 = (double)numericUpDown1.Value;
                worddata.FL = FL;
                worddata.F = (double)numf1.Value;
                worddata.k = (double)numk1.Value;
                worddata.jqh = (double)numericUpDown2.Value;
                worddata.isJqh = checkBox1.Checked;
                worddata.isSave = false;
                worddata.isjmys = checkBox2.Checked;
                worddata.k2 = (double)numericUpDown3.Value;
                ////
                materialhouse md = new materialhouse();
                // xyyl is called before FindMN on the same materialhouse. jjcy, kbkl, ftw12 and
                // hfkl are then read as allowables for bearing, hole tension and weld.
                md.xyyl(cbdecz.SelectedItem.ToString(), (int)numt1.Value);
                md.FindMN(cbdecz.SelectedItem.ToString(), (int)numt1.Value);
                worddata.cyxyyl = md.jjcy;
                worddata.klxyyl = md.kbkl;
                if (rbdjrth.Checked == true)
                {
                    worddata.hfxyyl = md.ftw12;
                }
                else
                {
                    worddata.hfxyyl = md.hfkl;
                }
                worddata.cc = cbdecz.SelectedItem.ToString();
                // These parse the texts DeYs just wrote, so a failed parse ends in the catch
                // below.
                worddata.cyyl = Convert.ToDouble(tbcyyl.Text);
                worddata.klyl = Convert.ToDouble(tbklyl.Text);
                worddata.hfyl = Convert.ToDouble(tbhfyl.Text);
                worddata.result = richTextBox1.Text;
                worddata.projectname = projectname;
                worddata.companyname = companyname;
                worddata.author = author;
                worddata.phone = phone;
                ////
                md.FindMN(cbdecz.SelectedItem.ToString(), (int)numt1.Value);
                worddata.xylyl = md.f;
                worddata.xyjyl = md.fv;
                if (rbdjrth.Checked)
                {
                    worddata.rthj = true;
                }
                else
                    worddata.rthj = false;
                // Any failure while writing, including one from the earlier steps, is caught and
                // shown with the exception text.
                worddata.Writeout();
            }
            catch (Exception ex)
            {
                MessageBox.Show("请错误代码100，请先关闭打开的WPS文件,或检查是否安装Office word，建议安装版本为Word 2007" + ex.ToString());
                return;
            }
        }

        private void rbmbxk_CheckedChanged(object sender, EventArgs e)
        {
            // Resets the catalogue shackle list to its first entry, then enables the force input
            // numf1 only when the rbdjrth option is off.
            cbmbxk.SelectedIndex = 0;
            if (rbdjrth.Checked == true)
                numf1.Enabled = false;
            else
                numf1.Enabled = true;
            // With rbgbxk checked, the shackle type and grade combo boxes are used and the
            // catalogue list is disabled. Otherwise it is the reverse.
            if (rbgbxk.Checked)
            {
                cbxklx.Enabled = true;
                cbxkqd.Enabled = true;
                cbmbxk.Enabled = false;
            }
            else
            {
                cbxklx.Enabled = false;
                cbxkqd.Enabled = false;
                cbmbxk.Enabled = true;
            }

            // The shackle list must be rebuilt before the lookup. CalFL must update F before
            // ShacklesCX reads it.
            LoadSklesLD();
            CalFL();
            ShacklesCX(F);

            if (checkBox1.Checked)
            {
                numericUpDown2.Enabled = true;
            }
            else
            {
                numericUpDown2.Enabled = false;
            }
        }

        /// <summary>
        /// 窗体加载函数
        /// </summary>
        private void Liftingeye_Load(object sender, EventArgs e)
        {
            try
            {
                RegSoft regs1 = new RegSoft();
                // Registration is read once here. isReg and QX then drive the feature gates in the
                // handlers.
                isReg = regs1.loadCheckReg();
                QX = regs1.QX;
            }
            catch (Exception e3)
            {
                MessageBox.Show(e3.ToString());
            }
            try
            {
                // Project details are loaded for reports and drawings, then four tab pages are
                // hidden.
                ReadProjectinf();
                ZJBeam.Func_tabPageShowORHide(tabControl2, tabPage7, false);
                ZJBeam.Func_tabPageShowORHide(tabControl3, tabPage2, false);
                ZJBeam.Func_tabPageShowORHide(tabControl4, tabPage3, false);
                ZJBeam.Func_tabPageShowORHide(tabControl5, tabPage9, false);

                // 首页显示等
                int width = Screen.PrimaryScreen.Bounds.Width;
                int height = Screen.PrimaryScreen.Bounds.Height;
                // On screens taller than 900 pixels the main tab control fills the form and
                // checkBox5 is ticked. Otherwise it keeps its own size.
                if (height > 900)
                {
                    tabControl1.Dock = DockStyle.Fill;
                    checkBox5.Checked = true;
                }
                else
                {
                    tabControl1.Dock = DockStyle.None;
                    checkBox5.Checked = false;
                }
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.ToString());
            }
        }

        /// <summary>
        /// '生成dxf文件并调出CAD
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // The plate width must be at least d + 2a, two hole radii plus the two edge distances.
            // Example: d = 50, a = 40 needs B ≥ 130.
            if ((double)numb1.Value < 2.0 * ((double)numd1.Value / 2.0 + (double)numa1.Value))
            {
                MessageBox.Show("吊耳板宽度B不宜小于2*(d/2+a)，请增加宽度B的数值");
                return;
            }
            if (!Users.Isdenglu)
            {
                if (isReg && QX != "ZL01" && QX != "ZL02" && QX != "ZL04" && QX != "ZL06" && QX != "ZL08" && QX != "ZL10")
                {
                }
                else
                {
                    MessageBox.Show("此功能需注册后使用，请在菜单 / 帮助 / 购买软件。");
                    return;
                }
            }
            try
            {
                WriteDxfPHBeam writeDxfTh = new WriteDxfPHBeam();
                writeDxfTh.T = (double)numt1.Value;
                writeDxfTh.d = (double)numd1.Value;
                writeDxfTh.a = (double)numa1.Value;
                writeDxfTh.B = (double)numb1.Value;
                writeDxfTh.H = (double)numh1.Value;
                writeDxfTh.F = (double)numf1.Value;
                writeDxfTh.t2 = (double)numt2.Value;
                if (checkBox1.Checked)
                    writeDxfTh.isJqh = true;
                else
                    writeDxfTh.isJqh = false;
                writeDxfTh.jqh = (double)numericUpDown2.Value;
                // With checkBox3 ticked the bottom lug copies every top-lug value. Otherwise its
                // sizes come from separate controls, but Fx still takes numf1.
                if (checkBox3.Checked)
                {
                    writeDxfTh.Tx = writeDxfTh.T;
                    writeDxfTh.dx = writeDxfTh.d;
                    writeDxfTh.ax = writeDxfTh.a;
                    writeDxfTh.Bx = writeDxfTh.B;
                    writeDxfTh.Hx = writeDxfTh.H;
                    writeDxfTh.Fx = writeDxfTh.F;
                    writeDxfTh.t2x = writeDxfTh.t2;
                    writeDxfTh.jqhx = writeDxfTh.jqh;
                    writeDxfTh.isJqhx = checkBox1.Checked;
                }
                else
                {
                    writeDxfTh.Tx = (double)numericUpDown11.Value;
                    writeDxfTh.dx = (double)numericUpDown9.Value;
                    writeDxfTh.ax = (double)numericUpDown10.Value;
                    writeDxfTh.Bx = (double)numericUpDown7.Value;
                    writeDxfTh.Hx = (double)numericUpDown8.Value;
                    writeDxfTh.Fx = (double)numf1.Value;
                    writeDxfTh.t2x = (double)numericUpDown66.Value;
                    writeDxfTh.jqhx = (double)numericUpDown5.Value;
                    writeDxfTh.isJqhx = checkBox9.Checked;
                }
                writeDxfTh.t4 = (double)numericUpDown13.Value;
                writeDxfTh.IsTopandBottomLiftingEye = checkBox3.Checked;
                //以下为跑偏力脚线参数输入
                writeDxfTh.strProType = comboBox23.Text;
                writeDxfTh.strProfileName = comboBox24.Text;
                writeDxfTh.L = (double)numericUpDown70.Value * 1000.0;
                writeDxfTh.tl = (double)numericUpDown67.Value;
                // CalFL runs here so that LoadTop (FL) and LoadBottom (FL1) match the current
                // load, factor and angle.
                CalFL();
                writeDxfTh.Load = (double)nump1.Value;
                writeDxfTh.LoadTop = FL;
                writeDxfTh.LoadBottom = FL1;
                writeDxfTh.projectname = projectname;
                writeDxfTh.companyname = companyname;
                writeDxfTh.author = author;
                writeDxfTh.textHeight = (int)numericUpDown29.Value;
                writeDxfTh.arrowSize = (int)numericUpDown30.Value;
                writeDxfTh.isDB = checkBox11.Checked;
                writeDxfTh.isJB = checkBox12.Checked;
                writeDxfTh.t3 = (double)numericUpDown69.Value;
                writeDxfTh.CZ = cbdecz.Text;
                // The drawing is written first, and the viewer then opens the file path that
                // DrawBeamdxf left in dxfpath.
                writeDxfTh.DrawBeamdxf();
                ViewCAD f = new ViewCAD();
                f.OpenCadFile(writeDxfTh.dxfpath);
                f.toolStripButton4.Visible = true;
                f.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return;
            }
        }

        /// <summary>
        /// '保存成dxf文件
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = @"dxf(*.dxf)|*.dxf|All files(*.*)|*.*";
            //定义对话框的标准;
            saveFileDialog1.RestoreDirectory = true;
            //队话框返回以前的目录
            saveFileDialog1.ShowDialog();
            try
            {
                WriteDxfLE writeDxfTh = new WriteDxfLE();
                // SaveDEdxf receives whatever FileName the dialog holds after it closes.
                writeDxfTh.SaveDEdxf(saveFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        private void button6_Click(object sender, EventArgs e)
        {
        }
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The input numericUpDown2 can only be edited when checkBox1 is ticked.
            if (checkBox1.Checked)
            {
                numericUpDown2.Enabled = true;
            }
            else
            {
                numericUpDown2.Enabled = false;
            }
        }
        private void numt1_ValueChanged(object sender, EventArgs e)
        {
            // Integer division sets numericUpDown2 to a third of the plate thickness. Example: T =
            // 20 gives 6, and T = 16 gives 5.
            numericUpDown2.Value = (int)numt1.Value / 3;
        }
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Users.Isdenglu)
            {
                // Without login or registration, every tab except the first is blocked, and the
                // selection returns to tab 0.
                if (!isReg && tabControl1.SelectedIndex != 0)
                {
                    MessageBox.Show("此功能需要注册，请在菜单 / 帮助 / 购买软件。");
                    tabControl1.SelectedIndex = 0;
                    return;
                }
            }
            // Empty selections default to the first item so later lookups have a grade.
            if (comboBox15.SelectedItem == null) comboBox15.SelectedIndex = 0;
            if (comboBox17.SelectedItem == null) comboBox17.SelectedIndex = 0;
        }
        private void CalFL()
        {
            // FL is the sling force per lug: half the load times the factor in numericUpDown71,
            // divided by the sine of the angle in degrees. Example: 10, 1.2 and 60° give 6.93.
            // With k = 1.1, F is 7.62.
            FL = (double)nump1.Value / 2.0 * (double)numericUpDown71.Value / Math.Sin(3.141592653589793 / (180.0 / (double)numericUpDown1.Value));
            F = (double)numk1.Value * FL;
            // FL1 is the same per-lug load without the angle term. The example gives 6.00.
            FL1 = (double)nump1.Value / 2.0 * (double)numericUpDown71.Value;//下部吊耳载荷
            textBox1.Text = F.ToString("0.00");
            textBox1.BackColor = Color.LightGreen;
            // When the top and bottom lugs are designed separately, the half load, zero, k and the
            // factor are pushed into the loadandShackle2 control.
            if (!checkBox3.Checked)
            {
                this.loadandShackle2.numericUpDown29.Value = nump1.Value / new decimal(2);
                loadandShackle2.numericUpDown28.Value = decimal.Zero;
                loadandShackle2.numericUpDown30.Value = numk1.Value;
                loadandShackle2.numericUpDown31.Value = numericUpDown71.Value;
            }
        }
        private void nump1_ValueChanged(object sender, EventArgs e)
        {
            if (!Users.Isdenglu)
            {
                if (isReg && QX != "ZL01" && QX != "ZL02" && QX != "ZL04" && QX != "ZL06" && QX != "ZL08" && QX != "ZL10")
                {
                }
                else
                {
                    // Unregistered use is limited to a load up to 5, k up to 1.1 and a factor up
                    // to 1.65. Exceeding any one resets all three and skips the recalculation.
                    if ((nump1.Value > new decimal(5)) | ((double)numk1.Value > 1.1) | (double)numericUpDown71.Value > 1.65)
                    {
                        MessageBox.Show("未注册版本，仅限小于5T吊耳设计，请在菜单 / 帮助 / 购买软件。");
                        nump1.Value = new decimal(5);
                        // decimal(11, 0, 0, false, 1) is 1.1, and decimal(165, 0, 0, false, 2) is
                        // 1.65.
                        numk1.Value = new decimal(11, 0, 0, false, 1);
                        numericUpDown71.Value = new decimal(165, 0, 0, false, 2);
                        return;
                    }
                }
            }
            // Every valid change recomputes the forces and then reselects the shackle from the new
            // F.
            CalFL();
            ShacklesCX(Convert.ToDouble(F));
        }
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            CalFL();
            ShacklesCX(Convert.ToDouble(F));
        }
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                textBox2.Enabled = true;
                textBox3.Enabled = true;
                textBox15.Enabled = true;
                textBox11.Enabled = true;
            }
            else
            {
                textBox2.Enabled = false;
                textBox3.Enabled = false;
                textBox15.Enabled = false;
                textBox11.Enabled = false;
                // Turning the section-stress option off clears the four result boxes to "0" with a
                // neutral colour, so old values do not look current.
                textBox2.Text = textBox3.Text = textBox15.Text = textBox11.Text = "0";
                textBox2.BackColor = textBox3.BackColor = textBox15.BackColor = textBox11.BackColor = Color.WhiteSmoke;
            }
        }
        /// <summary>
        /// Builds the same report as button1_Click with these differences: no DeYs call first, P is
        /// the full load instead of the per-lug half, isSave is true, and the conclusion comes from
        /// richpdjl.
        /// </summary>
        private void WriteoutWord()
        {
            Liftingeye fm = new Liftingeye();
            Dbdewordout worddata = new Dbdewordout();
            worddata.T = (double)numt1.Value;
            worddata.d = (double)numd1.Value;
            worddata.a = (double)numa1.Value;
            worddata.B = (double)numb1.Value;
            worddata.H = (double)numh1.Value;
            worddata.P = (double)nump1.Value;
            worddata.e1 = (double)numericUpDown1.Value;
            worddata.FL = FL;
            worddata.F = (double)numf1.Value;
            worddata.k = (double)numk1.Value;
            worddata.jqh = (double)numericUpDown2.Value;
            worddata.isJqh = checkBox1.Checked;
            worddata.isSave = true;
            worddata.isjmys = checkBox2.Checked;
            worddata.k2 = (double)numericUpDown3.Value;
            materialhouse md = new materialhouse();
            md.xyyl(cbdecz.SelectedItem.ToString(), (int)numt1.Value);
            md.FindMN(cbdecz.SelectedItem.ToString(), (int)numt1.Value);
            worddata.cyxyyl = md.jjcy;
            worddata.klxyyl = md.kbkl;
            if (rbdjrth.Checked == true)
            {
                worddata.hfxyyl = md.ftw12;
            }
            else
            {
                worddata.hfxyyl = md.hfkl;
            }
            worddata.cc = cbdecz.SelectedItem.ToString();
            worddata.cyyl = Convert.ToDouble(tbcyyl.Text);
            worddata.klyl = Convert.ToDouble(tbklyl.Text);
            worddata.hfyl = Convert.ToDouble(tbhfyl.Text);
            worddata.result = richpdjl.Text;
            md.FindMN(cbdecz.SelectedItem.ToString(), (int)numt1.Value);
            worddata.xylyl = md.f;
            worddata.xyjyl = md.fv;
            worddata.projectname = projectname;
            worddata.companyname = companyname;
            worddata.author = author;
            worddata.phone = phone;
            if (rbdjrth.Checked)
            {
                worddata.rthj = true;
            }
            else
                worddata.rthj = false;
            worddata.Writeout();
        }
        private void pictureBox1_Click(object sender, EventArgs e)
        {
        }
        private void DeYs()
        {
            // CalFL runs first because the stress calculations below take FL and the per-lug load.
            CalFL();
            Designliftingeye ly = new Designliftingeye();
            if (checkBox1.Checked)
            {
                ly.jqh = true;
            }
            else
            {
                ly.jqh = false;
            }
            // Lug sizes are truncated to int before the design calculation.
            ly.th = (int)numericUpDown2.Value;
            ly.T = (int)numt1.Value;
            ly.a = (int)numa1.Value;
            ly.d = (int)numd1.Value;
            ly.B = (int)numb1.Value;
            ly.H = (int)numh1.Value;
            // yljs gives the bearing stress ylcj and the hole-wall tension ylck from FL and the
            // dynamic factor k.
            ly.yljs(FL, (double)numk1.Value);
            tbcyyl.Text = ly.ylcj.ToString("0.00");
            tbklyl.Text = ly.ylck.ToString("0.00");
            // The weld check takes the weld-type choice, the per-lug load P/2 times the factor, k,
            // k2, the force numf1, the angle and the section-stress option. It leaves the combined
            // stress in hfzhyl.
            ly.hfjh(rbdjrth.Checked, (double)(nump1.Value / new decimal(2) * numericUpDown71.Value), (double)numk1.Value, (double)numericUpDown3.Value, (double)numf1.Value, (double)numericUpDown1.Value, checkBox2.Checked);
            tbhfyl.Text = ly.hfzhyl.ToString("0.00");
            materialhouse md = new materialhouse();
            // Allowables are looked up for the same truncated thickness used in the design.
            md.xyyl(cbdecz.SelectedItem.ToString(), ly.T);
            md.FindMN(cbdecz.SelectedItem.ToString(), ly.T);
            richpdjl.ForeColor = Color.Black;
            if (checkBox2.Checked)
            {
                //计算截面应力
                ly.Cal((double)(nump1.Value / new decimal(2) * numericUpDown71.Value), (double)numk1.Value, (double)numericUpDown3.Value, (double)numericUpDown1.Value);
                textBox2.Text = ly.lyl.ToString("0.00");
                textBox3.Text = ly.jyl.ToString("0.00");
            }
            //校核
            xiaozhi ycl = new xiaozhi();
            // Each compare sets isOk for that check only, so each box is coloured right after its
            // own compare.
            ycl.compare(ly.ylcj, md.jjcy, "局部紧接承压应力");
            if (!ycl.isOk)
            {
                tbcyyl.BackColor = Color.Red;
            }
            else
            {
                tbcyyl.BackColor = Color.LightGreen;
            }
            ycl.compare(ly.ylck, md.kbkl, "孔壁抗拉应力");
            if (!ycl.isOk)
            {
                tbklyl.BackColor = Color.Red;
            }
            else
            {
                tbklyl.BackColor = Color.LightGreen;
            }
            //焊缝组合应力
            if (rbdjrth.Checked == true)
            {
                // With rbdjrth checked, the weld limit is 1.1 times ftw12. Otherwise it is hfkl.
                ycl.compare(ly.hfzhyl, 1.1 * md.ftw12, "焊缝组合应力");
            }
            else
            {
                ycl.compare(ly.hfzhyl, md.hfkl, "焊缝组合应力");
            }
            if (!ycl.isOk)
            {
                tbhfyl.BackColor = Color.Red;
            }
            else
            {
                tbhfyl.BackColor = Color.LightGreen;
            }
            //截面计算
            if (checkBox2.Checked)
            {
                ycl.compare(ly.lyl, md.f, "截面受拉应力");
                if (!ycl.isOk)
                {
                    textBox2.BackColor = Color.Red;
                }
                else
                {
                    textBox2.BackColor = Color.LightGreen;
                }
                ycl.compare(ly.jyl, md.fv, "截面受剪应力");
                if (!ycl.isOk)
                {
                    textBox3.BackColor = Color.Red;
                }
                else
                {
                    textBox3.BackColor = Color.LightGreen;
                }
            }
            // conclusion turns the collected result01 into the final colour and text. richTextBox1
            // being non-empty is what lets button1_Click export.
            ycl.conclusion(ycl.result01);
            richTextBox1.BackColor = ycl.RCL;
            richTextBox1.Text = ycl.resulttext;
        }
        /// <summary>
        /// 文档项目信息。显示出来，并读通用文档库路径
        /// </summary>
        private void ReadProjectinf()
        {
            // The connection string points to the data file under the startup folder.
            string constr = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + @"\data\assistantData.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
            try
            {
                OleDbConnection conn = new OleDbConnection(constr);
                string sSql = "SELECT * FROM projectinfor";
                conn.Open();
                OleDbCommand comm = new OleDbCommand(sSql, conn);
                OleDbDataReader exec1r = comm.ExecuteReader();
                // Each row overwrites the four fields, so the last row wins. An empty table leaves
                // them unchanged.
                while (exec1r.Read())
                {
                    companyname = exec1r["companyname"].ToString();
                    projectname = exec1r["projectname"].ToString();
                    author = exec1r["author"].ToString();
                    phone = exec1r["phone"].ToString();
                }
                conn.Close();
                exec1r.Close();
                comm.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString() + "数据读取错误，请检查文件是否丢失！");
            }
        }

        public void TransportData(double P, double e, double k1, double k2)
        {
            // The values are cast to decimal and assigned to the controls, then DesignLE runs. A
            // NumericUpDown throws if a value lies outside its Minimum and Maximum.
            nump1.Value = (decimal)P;
            numk1.Value = (decimal)k1;
            numericUpDown1.Value = (decimal)e;
            numericUpDown3.Value = (decimal)k2;
            DesignLE();
        }

        private void button5_Click_1(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "吊耳|*.dzpl";
                //设置文件类型
                saveFileDialog.FilterIndex = 0;
                //设置默认文件类型显示顺序
                saveFileDialog.RestoreDirectory = true;
                //保存对话框是否记忆上次打开的目录
                saveFileDialog.CheckPathExists = true;
                // The suggested file name starts with today's date as yyyy-MM-dd.
                saveFileDialog.FileName = System.DateTime.Now.ToString("yyyy-MM-dd") + "吊耳- ";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The state of every control on the form is saved to the chosen file.
                    SaveControlParameter.Save(this.Controls, saveFileDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void button6_Click_1(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Title = @"请选择文件";
                openFileDialog.Filter = "吊耳|*.dzpl";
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

        public void OpenFile(string filepath)
        {
            // After the control values are restored, the forces and lug checks are recomputed so
            // the results match the loaded inputs.
            SaveControlParameter.Load(this.Controls, filepath);
            CalFL();
            DeYs();
        }

        private void cbxklx_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new shackle type rebuilds the grade list, then recomputes the forces and the
            // shackle choice.
            LoadSklesLD();
            CalFL();
            ShacklesCX(F);
        }

        /// <summary>
        /// '将卸扣型号读入列表框
        /// </summary>
        private void LoadSklesLD()
        {
            ShacklesData sd = new ShacklesData();
            if (rbgbxk.Checked)
            {
                // Types 0 and 1 offer grades M, S and T with S preselected. Types 2 and 3 offer S
                // and T with S first. Type 4 has no grades, and the grade box is disabled.
                if (cbxklx.SelectedIndex == 0 | cbxklx.SelectedIndex == 1)
                {
                    cbxkqd.Items.Clear();
                    cbxkqd.Items.Add("M(4)");
                    cbxkqd.Items.Add("S(6)");
                    cbxkqd.Items.Add("T(8)");
                    cbxkqd.SelectedIndex = 1;
                    sd.getloadGB(cbxkqd, cbxklx, comboBox2);
                    cbxkqd.Enabled = true;
                }
                else if (cbxklx.SelectedIndex == 2 | cbxklx.SelectedIndex == 3)
                {
                    cbxkqd.Items.Clear();
                    cbxkqd.Items.Add("S(6)");
                    cbxkqd.Items.Add("T(8)");
                    cbxkqd.SelectedIndex = 0;
                    sd.getloadSHT3515(cbxkqd, cbxklx, comboBox2);
                    cbxkqd.Enabled = true;
                }
                else if (cbxklx.SelectedIndex == 4)
                {
                    cbxkqd.Items.Clear();
                    sd.getloadSHT3515(cbxkqd, cbxklx, comboBox2);
                    cbxkqd.Enabled = false;
                }
            }
            else if (rbmbxk.Checked)
            {
                // In catalogue mode the shackle loads come from the selected catalogue entry into
                // comboBox2.
                sd.readMBshackle(cbmbxk, comboBox2);
            }
        }

        private void cbmbxk_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShacklesData sd = new ShacklesData();
            // The catalogue loads are reread before the forces and the shackle choice are
            // recomputed.
            sd.readMBshackle(cbmbxk, comboBox2);
            CalFL();
            ShacklesCX(F);
        }

        private void cbxkqd_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShacklesData sd = new ShacklesData();
            if (rbgbxk.Checked)
            {
                // The rated-load list comes from the same source that LoadSklesLD uses for the
                // selected type.
                if (cbxklx.SelectedIndex == 0 | cbxklx.SelectedIndex == 1)
                {
                    sd.getloadGB(cbxkqd, cbxklx, comboBox2);
                }
                else if (cbxklx.SelectedIndex == 2 | cbxklx.SelectedIndex == 3 || cbxklx.SelectedIndex == 4)
                {
                    sd.getloadSHT3515(cbxkqd, cbxklx, comboBox2);
                }
            }
            CalFL();
            ShacklesCX(F);
        }

        /// <summary>
        /// 每次计算卸扣强度
        /// </summary>
        /// <param name="ff"></param>
        private void ShacklesCX(double ff)
        {
            ShacklesData sd = new ShacklesData();
            if (rbgbxk.Checked)
            {
                // Standard shackles use the type text and grade text for types 0 and 1, or the
                // combo boxes for types 2 to 4. Catalogue shackles use cbmbxk. Each lookup leaves
                // its rated load in ELoad.
                if (cbxklx.SelectedIndex == 0 | cbxklx.SelectedIndex == 1)
                {
                    sd.GetGBLoad(ff, cbxklx.Text, cbxkqd.Text);
                }
                else if (cbxklx.SelectedIndex == 2 | cbxklx.SelectedIndex == 3 || cbxklx.SelectedIndex == 4)
                {
                    sd.GetSHT3515Load(ff, cbxklx, cbxkqd);
                }
            }
            else
            {
                sd.GetMBLoad(ff, cbmbxk);
            }
            // A rated load of zero with a nonzero force means no listed shackle carries it. The
            // grade selection is cleared, and D and S keep their previous values.
            if ((sd.ELoad == 0.0) && ff != 0.0)
            {
                string rsds = "拉力超出标准中单个卸扣的额定荷载，建议增加吊点，减少单点受力,或选取其他形式的卸扣";
                MessageBox.Show(rsds);
                cbxkqd.SelectedItem = null;
            }
            else if (sd.ELoad >= F)
            {
                HoleD = sd.holeD;
                S = sd.s1;
                D = sd.d2;
            }
            else if (sd.ELoad < F)
            {
                HoleD = sd.holeD;
                S = sd.s1;
                D = sd.d2;
            }
            // The rated load and the D and S values are always written back, including the stale D
            // and S in the overload case.
            comboBox2.Text = sd.ELoad.ToString();
            textBox4.Text = D.ToString("0");
            textBox4.BackColor = Color.LightGreen;
            textBox5.Text = S.ToString("0");
            textBox5.BackColor = Color.LightGreen;
        }

        private void numk1_ValueChanged(object sender, EventArgs e)
        {
            if (!Users.Isdenglu)
            {
                if (isReg && QX != "ZL01" && QX != "ZL02" && QX != "ZL04" && QX != "ZL06" && QX != "ZL08" && QX != "ZL10")
                {
                }
                else
                {
                    // The same unregistered limits as in nump1_ValueChanged apply when k changes.
                    if ((nump1.Value > new decimal(5)) | ((double)numk1.Value > 1.1) | (double)numericUpDown71.Value > 1.65)
                    {
                        MessageBox.Show("未注册版本，仅限小于5T吊耳设计，请在菜单 / 帮助 / 购买软件。");
                        nump1.Value = new decimal(5);
                        numk1.Value = new decimal(11, 0, 0, false, 1);
                        numericUpDown71.Value = new decimal(165, 0, 0, false, 2);
                        return;
                    }
                }
            }
            CalFL();
            ShacklesCX(Convert.ToDouble(F));
        }

        private void comboBox23_SelectedIndexChanged(object sender, EventArgs e)
        {
            PHBeamData phbd = new PHBeamData();
            // A new section type fills the profile list comboBox24 that CalPHL and the exports
            // read.
            phbd.ReadSec(comboBox23, comboBox24);
        }
    }
}
