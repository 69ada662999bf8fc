/*
 * Picks and checks a crane for a lift from the values entered on the form. AutoSlected adds up the
 * load into G and blocks loads over 5 t under the licence gate. It then derives lift height H and
 * radius R and tries each crane type in turn: it reads the crane's table values, works out the
 * minimum boom angle and length, and passes cranes that clear the capacity and moment limits to
 * LiftparameterData.CheckLiftData. The first crane that returns a nonzero rating fills the result
 * boxes and the summary, and the search stops there. button1_Click repeats the load sum and gate
 * with Isys set, then calls CheckData. pictureBox1_Click and ChangePic pick a drawing or image
 * from the comboBox2 index, the obstacle checkbox and the jib length in comboBox7.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace 吊装助理
{
    public partial class Liftingparameter : Form
    {
        #region 绘图
        /// <summary>
        /// Searches the crane list for the first crane that passes every check and writes its
        /// results to the form. It shares the fields G, Q, R, Lifttype, pd and cl with the rest of
        /// the form.
        /// </summary>
        void AutoSlected()
        {
            try
            {
                // Isys is false on this path and true in button1_Click, and the value is passed on
                // to CheckLiftData.
                Isys = false;
                // tt stays true unless some crane is accepted, which makes the "no suitable crane"
                // branch at the end run.
                bool tt = true;
                Q1 = (double)nump1.Value;
                qp = (double)numk1.Value;
                qs = (double)numericUpDown1.Value;
                qg = (double)numericUpDown2.Value;
                qq = (double)numericUpDown3.Value;
                // Example: Q1 = 3 and extra loads 0.5 + 0.2 + 0.3 + 0 give Q2 = 1.0 and G = 4.0,
                // which is under the 5 t gate.
                Q2 = qp + qs + qg + qq;
                G = Q1 + Q2;

                if (Users.Isdenglu == false)
                {
                    // This works out to: the gate applies when isReg is false, or when QX is one
                    // of ZL01, ZL03, ZL04, ZL05 or ZL10.
                    if (!(isReg && QX != "ZL01" && QX != "ZL03" && QX != "ZL04" && QX != "ZL05") || QX == "ZL10")
                    {
                        // The test is strictly greater than 5, so a total of exactly 5.00 still
                        // passes.
                        if (G > 5)
                        {
                            MessageBox.Show("未注册版本，仅限小于5T荷载设计，请在菜单/帮助/购买软件。");
                            richpdjl.Text = "未注册版本，仅限小于5T荷载设计，请在菜单/帮助/购买软件。";
                            return;
                        }
                    }
                }
                // Clears every result box first, so a run that stops early shows no values left
                // over from an earlier run.
                textBox21.Text = textBox20.Text = textBox4.Text = textBox6.Text = textBox11.Text = textBox18.Text = textBox19.Text = "";
                textBox1.Text = textBox3.Text = textBox15.Text = textBox7.Text = textBox12.Text = textBox13.Text = textBox5.Text = "";

                this.textBox21.BackColor = this.textBox20.BackColor = this.textBox4.BackColor = this.textBox6.BackColor =
                    this.textBox11.BackColor = this.textBox18.BackColor = this.textBox19.BackColor = this.textBox1.BackColor = this.textBox3.BackColor
                    = this.textBox15.BackColor = this.textBox7.BackColor = this.textBox12.BackColor = this.textBox13.BackColor = this.textBox5.BackColor = Color.WhiteSmoke;

                IsChange = false;
                textBox1.Text = G.ToString("0.00");
                textBox1.BackColor = Color.LightGreen;
                textBox2.Text = Q2.ToString("0.00");



                h1 = (double)numericUpDown4.Value;
                h2 = (double)numericUpDown5.Value;
                h3 = (double)numericUpDown6.Value;
                h4 = (double)numericUpDown7.Value;
                f = (double)numericUpDown10.Value;
                g = (double)numericUpDown8.Value;
                L1 = (double)numericUpDown12.Value;
                H1 = (double)numericUpDown11.Value;
                // Example: h1..h4 = 2, 3, 1 and 0.5 give a lift height H of 6.5.
                H = h1 + h2 + h3 + h4;//吊装高度 
                R = f + g;//起吊半径



                e1 = (double)numericUpDown15.Value;

                // With checkBox3 checked, a throwaway combo holding only the typed crane is used,
                // so exactly one type is tried. Otherwise the loop walks every item of comboBox1
                // itself.
                ComboBox combox1 = new ComboBox();
                if (checkBox3.Checked == true)
                {
                    combox1.Items.Clear();
                    combox1.Items.Add(comboBox1.Text);
                }
                else combox1 = comboBox1;

                for (int i = 0; i < combox1.Items.Count; i++)
                {
                    // pd is reset for each crane so that a message from an earlier crane does not
                    // carry over.
                    this.pd = "";
                    Lifttype = combox1.Items[i].ToString();
                    LiftparameterData mylift = new LiftparameterData();
                    mylift.Readparameter(Lifttype);

                    Maxlift = mylift.Maxlift;
                    // MaxM is scaled by 10 before it is compared with M = G * R. The length and
                    // weight values below are scaled by 1000 to match the form's inputs.
                    MaxM = mylift.MaxM / 10;
                    BiL = mylift.BiL / 1000;
                    MaxL = mylift.MaxL / 1000;
                    BiW = mylift.BiW / 1000;
                    MinR = mylift.MinR / 1000;
                    MaxR = mylift.MaxR / 1000;
                    E = mylift.E / 1000;
                    L0 = mylift.L0 / 1000;
                    CarL = mylift.CarL / 1000;
                    CarW = mylift.CarW / 1000;
                    CarH = mylift.CarH / 1000;
                    CarZW = mylift.CarZW / 1000;
                    CarZL = mylift.CarZL / 1000;
                    CarWeight = mylift.CarWeight / 1000;
                    // This also overwrites xh, the field FindXg sets.
                    Xheight = xh = mylift.Xheight / 1000;
                    RotateWR = mylift.RotateWR / 1000;

                    if (comboBox2.SelectedIndex == 0 || comboBox2.SelectedIndex == 1)
                    {
                        // Gives the boom angle in degrees: atan2(rise, horizontal) divided by one
                        // degree in radians. Here the horizontal distance is R + L0. Example: a
                        // rise of 10 over a horizontal of 10 gives 45°.
                        a = Math.Atan2(h1 + h2 + h3 + h4 + Xheight - E, f + g + L0) / 0.017453292519943295;
                        //a角大于等于30度，臂长太短小车与副吊钩会干涉。
                        if (a < 30) a = 30;
                        // Math.PI / (180 / a) is a converted back to radians. Example: at 45° over
                        // a horizontal of 10, Lmin = 10 / 0.7071 ≈ 14.14. A rise of 3 over 10
                        // gives about 16.7°, which is raised to 30, so Lmin = 10 / 0.866 ≈ 11.55.
                        Lmin = (f + g + L0) / Math.Cos(Math.PI / (180 / a));
                    }
                    else if (comboBox2.SelectedIndex == 2)
                    {
                        // For index 2 the horizontal distance is R − L0 instead of R + L0.
                        a = Math.Atan2(h1 + h2 + h3 + h4 + Xheight - E, f + g - L0) / 0.017453292519943295;
                        //a角大于等于30度，臂长太短小车与副吊钩会干涉。
                        if (a < 30) a = 30;
                        Lmin = (f + g - L0) / Math.Cos(Math.PI / (180 / a));
                    }

                    {
                        if (a < 30)
                        {
                            this.pd = "吊臂水平角度角度过小，请减少起吊半径或增大臂长。";
                            this.cl = Color.Red;
                            MessageBox.Show("吊臂水平角度角度过小，请减少起吊半径或增大臂长。");
                            textBox6.Text = a.ToString("0.00");
                            textBox6.BackColor = Color.Red;
                            // This break ends the search over all cranes with tt still true, so
                            // the fallback message at the end follows.
                            break;
                        }
                        else
                        {
                            textBox6.Text = a.ToString("0.00");
                            textBox6.BackColor = Color.LightGreen;
                        }


                        if (Lmin > 0)
                        {
                            // A value outside the control's Minimum..Maximum throws
                            // ArgumentOutOfRangeException. The outer catch reports it, and the
                            // search stops.
                            numericUpDown13.Value = (decimal)Lmin;
                        }
                        else
                        {
                            // Only reports the problem. Unlike the angle case there is no break,
                            // so the checks for this crane go on.
                            this.pd = "臂长过短，重物与吊车本身干涉，吊车无法起吊,请调大吊物与吊臂轴线距离g或吊装高度。";
                            this.cl = Color.Red;
                            MessageBox.Show("臂长过短，重物与吊车本身干涉，吊车无法起吊,请调大吊物与吊臂轴线距离g或吊装高度。");
                        }
                        if (R < 3)
                        {
                            this.pd = "起重半径R过小，重物与吊车本身干涉，吊车无法起吊,请调大吊物与吊臂轴线距离g。";
                            this.cl = Color.Red;
                            MessageBox.Show("起重半径R过小，重物与吊车本身干涉，吊车无法起吊,请调大吊物与吊臂轴线距离g。");
                            // R is written only if it is positive, so zero or negative radii are
                            // never pushed into numericUpDown9.
                            if (R > 0) numericUpDown9.Value = (decimal)R;
                        }
                        else
                        {
                            numericUpDown9.Value = (decimal)R;
                            // Load moment. Example: G = 4 and R = 8 give M = 32, which is then
                            // compared with MaxM.
                            M = G * R;

                            // This prefilter skips cranes whose minimum radius, rated load or
                            // moment limit is exceeded. Those cranes leave tt unchanged.
                            if (R >= MinR && G <= Maxlift && M <= MaxM)
                            {
                                //臂架起重机校验
                                LiftparameterData mylp = new LiftparameterData();
                                mylp.IsFb = checkBox2.Checked;
                                mylp.IsYSJS = checkBox4.Checked;//是否优先计算副吊钩
                                mylp.Jxsjz = Convert.ToDouble(numericUpDown24.Value);
                                // Besides the crane and the load, this passes the obstacle height
                                // h1 + h2 + h3 (without h4), L1, H1, the obstacle flag and 1.5 ×
                                // BiW. The results come back in mylp's fields.
                                mylp.CheckLiftData(Lifttype, G, qg, Lmin, R, e1, Isys, L0, E, comboBox2.Text, radioButton4.Checked, g,
                                    h1 + h2 + h3, (double)numericUpDown12.Value, (double)numericUpDown11.Value, checkBox1.Checked, BiW + BiW / 2, radioButton5.Checked);
                                // A nonzero rated load and boom length from CheckLiftData count as
                                // acceptance of this crane.
                                if (mylp.Q != 0 && mylp.BiL != 0)
                                {
                                    // Selects the accepted crane. ReadFB runs only if that text
                                    // matches an item, so SelectedItem is not null.
                                    this.comboBox1.Text = Lifttype;
                                    this.Q = mylp.Q;
                                    // The BiL field takes ZBL_0, while comboBox4 shows mylp.BiL.
                                    this.BiL = mylp.ZBL_0;

                                    this.comboBox4.Text = mylp.BiL.ToString("0.0");
                                    if (this.comboBox1.SelectedItem != null)
                                    {
                                        Lifttype = this.comboBox1.Text;
                                        mylift.ReadFB(this.comboBox1.Text, this.comboBox4, this.comboBox10, this.comboBox7, this.comboBox8, this.comboBox9, this.comboBox12, this.comboBox11, this.comboBox13);
                                    }

                                    xiaozhi myXZ = new xiaozhi();
                                    //吊臂仰角
                                    this.textBox6.Text = mylp.a1_0.ToString("0.00");
                                    this.textBox20.Text = mylp.a2_0.ToString("0.00");
                                    this.textBox21.Text = mylp.a4_0.ToString("0.00");
                                    this.comboBox10.Text = mylp.ZBAngel_0.ToString("0.0");
                                    this.comboBox7.Text = mylp.FB_0.ToString("0.0");
                                    this.comboBox8.Text = mylp.FBAngle_0.ToString("0.0");
                                    this.comboBox9.Text = mylp.PZ_0.ToString("0.0");

                                    this.comboBox12.Text = mylp.CQPZ_0.ToString("0.0");
                                    // GK_0 is cast through int to LiftGK. A value with no enum
                                    // member shows as its number.
                                    LiftGK GK = (LiftGK)(int)mylp.GK_0;
                                    this.comboBox11.Text = GK.ToString();
                                    this.comboBox13.Text = ZTGKtoS(mylp.BTGK_0);
                                    this.textBox22.Text = this.RotateWR.ToString("0.0");

                                    this.comboBox14.Text = mylp.DGType_0;
                                    // The chosen hook weight goes into numericUpDown2, which is
                                    // the qg input. That is why the loads are read again below, so
                                    // G includes the new hook.
                                    this.numericUpDown2.Value = (decimal)mylp.DGWeight_0;


                                    Q1 = (double)nump1.Value;
                                    qp = (double)numk1.Value;
                                    qs = (double)numericUpDown1.Value;
                                    qg = (double)numericUpDown2.Value;
                                    qq = (double)numericUpDown3.Value;
                                    Q2 = qp + qs + qg + qq;
                                    G = Q1 + Q2;

                                    textBox1.Text = G.ToString("0.00");
                                    textBox1.BackColor = Color.LightGreen;

                                    // compare sets CL, which colours the box that follows. The
                                    // same pattern repeats for each check.
                                    myXZ.compare(G, mylp.Q, "吊装重量");
                                    textBox3.Text = mylp.Q.ToString("0.00");
                                    textBox3.BackColor = myXZ.CL;

                                    e1 = G / Q;
                                    myXZ.compare(e1, Convert.ToDouble(numericUpDown15.Value), "负载率");
                                    textBox15.Text = e1.ToString("0.00");
                                    textBox15.BackColor = myXZ.CL;

                                    myXZ.compare(mylp.XLBiL, Lmin, "等效臂长");
                                    textBox5.Text = mylp.XLBiL.ToString("0.0");
                                    textBox5.BackColor = myXZ.CL;

                                    // numericUpDown24 is the minimum clearance used for every gap
                                    // check, and it is also passed as Jxsjz.
                                    myXZ.compare(mylp.g1_0, Convert.ToDouble(numericUpDown24.Value), "吊物与主臂间距");
                                    textBox4.Text = mylp.g1_0.ToString("0.00");
                                    textBox4.BackColor = myXZ.CL;

                                    if (checkBox1.Checked)
                                    {
                                        // Obstacle clearance. Example: g = 3 and L1 = 1.2 give
                                        // 1.8.
                                        myXZ.compare(g - L1, Convert.ToDouble(numericUpDown24.Value), "离障间距");
                                        textBox7.Text = (g - L1).ToString("0.00");
                                        textBox7.BackColor = myXZ.CL;

                                        myXZ.compare(mylp.g2_0, Convert.ToDouble(numericUpDown24.Value), "障碍与主臂间距");
                                        textBox11.Text = mylp.g2_0.ToString("0.00");
                                        textBox11.BackColor = myXZ.CL;
                                    }
                                    else
                                    {
                                        textBox7.Text = "";
                                        textBox7.BackColor = Color.White;

                                        textBox11.Text = "";
                                        textBox11.BackColor = Color.White;
                                    }

                                    if (this.comboBox7.Text != "" && Convert.ToDouble(this.comboBox7.Text) > 0)
                                    {
                                        myXZ.compare(mylp.g3_0, Convert.ToDouble(numericUpDown24.Value), "吊物与副臂间距");
                                        textBox18.Text = mylp.g3_0.ToString("0.00");
                                        textBox18.BackColor = myXZ.CL;
                                        if (checkBox1.Checked)
                                        {
                                            myXZ.compare(mylp.g4_0, Convert.ToDouble(numericUpDown24.Value), "障碍与副臂间距");
                                            textBox19.Text = mylp.g4_0.ToString("0.00");
                                            textBox19.BackColor = myXZ.CL;
                                        }
                                        else
                                        {
                                            textBox19.Text = "";
                                            textBox19.BackColor = Color.White;
                                        }
                                    }
                                    // Compares the margin H_0 − H with the limit in
                                    // numericUpDown25.
                                    myXZ.compare(mylp.H_0 - H, Convert.ToDouble(numericUpDown25.Value), "滑轮轴至钩中心距离");

                                    textBox12.Text = (mylp.H_0 - H).ToString("0.00");
                                    textBox12.BackColor = myXZ.CL;

                                    textBox13.Text = mylp.HZ_0.ToString("0.00");

                                    // Setting tt to false skips the "no suitable crane" branch
                                    // after the loop.
                                    tt = false;
                                    this.pd = Lifttype + "满足使用需求。";
                                    this.cl = Color.LightGreen;
                                    // Builds the summary from the crane's table data, the load
                                    // breakdown, H and R, then adds the comparison text collected
                                    // by myXZ and the pass message.
                                    string Result = "总结:\n  1) 选用的吊车型号为："
                                        + Lifttype + ",吊车的最大额定起重量Q=" + Maxlift.ToString("0.00") + "吨，车身尺寸为："
                                        + CarL.ToString("0") + "m（长）×" + CarW.ToString("0.00") + "m(宽)×"
                                        + CarH.ToString("0") + "m(高)，车最大展开尺寸为（不包含超起配重半径）："
                                        + CarZW.ToString("0") + "m(宽)×" + CarZL.ToString("0") + "m(长)，"
                                        + "车身自重为" + CarWeight.ToString("0.00") + "吨。"
                                        + "吊装重量G = Q1+Q2 =" + Q1.ToString("0.00") + "+" + Q2.ToString("0.00") + " = " + (Q1 + Q2).ToString("0.00") + "吨，"
                                        + "吊装最小离地高度H=" + (h1 + h2 + h3 + h4).ToString("0.00") + "m,起重半径R=" + R.ToString("0.00") + "m。\n "
                                        + myXZ.resulttext + "  " + this.pd;

                                    ShowResult(Result, myXZ.RCL);
                                    // Stops at the first accepted crane, so the list order of
                                    // comboBox1 decides which crane is chosen.
                                    break;
                                }
                                else
                                {
                                    tt = true;
                                }
                            }

                        }
                    }
                }


                // Runs when no crane was accepted, or when the angle check broke out of the loop.
                // Here Result is the class member, not the local variable from the success branch.
                if (tt == true)
                {
                    textBox3.Text = "0";
                    pd = "吊车数据库中没有合适的吊车满足要求,请更换吊车类型或厂家。";
                    cl = Color.Red;
                    MessageBox.Show("吊车数据库中没有合适的吊车满足要求！");
                    Result += pd;
                    ShowResult(Result, cl);
                }
            }
            catch (Exception er)
            {
                // Every exception in the selection, including conversion and range errors, ends up
                // here and is shown in full.
                MessageBox.Show(er.ToString());
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            AutoSlected();
        }

        /// <summary>
        /// Sets xh in steps of Q, with each upper bound included. Example: Q = 20 gives 1.5, Q =
        /// 20.01 gives 3.5 and Q = 60 gives 4. Zero and negative Q fall in the first step, and NaN
        /// matches no step, so xh is left unchanged.
        /// </summary>
        private void FindXg(double Q)
        {
            if (Q <= 20)
            {
                xh = 1.5;
            }
            else if (Q > 20 && Q <= 55)
            {
                xh = 3.5;
            }
            else if (Q > 55 && Q <= 100)
            {
                xh = 4;
            }
            else if (Q > 100 && Q <= 200)
            {
                xh = 5;
            }
            else if (Q > 200 && Q <= 800)
            {
                xh = 8.5;
            }
            else if (Q > 800)
            {
                xh = 12;
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // This is the default drawing, used when comboBox2's index is not 0, 1 or 2.
            string gdwg = Application.StartupPath + ("\\Dwg\\LiftingParameter.dwg");


            // Indexes 0 and 1 use the QC drawings. Within each index group, an N suffix marks no
            // obstacle and an F suffix marks a jib.
            if (comboBox2.SelectedIndex == 0 || comboBox2.SelectedIndex == 1) //+q
            {
                if (checkBox1.Checked == false)//没障碍
                {
                    if (this.comboBox7.Text != "" && Convert.ToDouble(this.comboBox7.Text) > 0)
                    { gdwg = Application.StartupPath + ("\\Dwg\\LiftingParameterQCNF.dwg"); }
                    else
                    {
                        gdwg = Application.StartupPath + ("\\Dwg\\LiftingParameterQCN.dwg");
                    }
                }
                else
                {
                    if (this.comboBox7.Text != "" && Convert.ToDouble(this.comboBox7.Text) > 0)
                    { gdwg = Application.StartupPath + ("\\Dwg\\LiftingParameterQCF.dwg"); }//副
                    else
                        gdwg = Application.StartupPath + ("\\Dwg\\LiftingParameterQC.dwg");//没副
                }
            }
            else if (comboBox2.SelectedIndex == 2) //-q
            {
                // With index 2, an obstacle and no jib, the base drawing is also the final choice.
                gdwg = Application.StartupPath + ("\\Dwg\\LiftingParameter.dwg");//没障碍 没副
                if (checkBox1.Checked == false)//没障碍
                {
                    if (this.comboBox7.Text != "" && Convert.ToDouble(this.comboBox7.Text) > 0)
                    { gdwg = Application.StartupPath + ("\\Dwg\\LiftingParameterNF.dwg"); }
                    else
                    {
                        gdwg = Application.StartupPath + ("\\Dwg\\LiftingParameterN.dwg");
                    }
                }
                else
                {
                    if (this.comboBox7.Text != "" && Convert.ToDouble(this.comboBox7.Text) > 0)
                    { gdwg = Application.StartupPath + ("\\Dwg\\LiftingParameterF.dwg"); }//副
                    else
                        gdwg = Application.StartupPath + ("\\Dwg\\LiftingParameter.dwg");//没副
                }
            }

            // Any failure while opening or showing the drawing is reported in a message box
            // instead of being thrown to the caller.
            try
            {
                ViewCAD myCad = new ViewCAD();
                myCad.OpenCadFile(gdwg);
                myCad.Show();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.ToString());
            }
        }

        //示意图：与 pictureBox1_Click 的图纸同样按类型、障碍、副臂选取，并另存为文件供计算书插入
        private void ChangePic()
        {
            // Example: index 1, no obstacle and a jib of 10 give "LiftingPQCNF". Index 2, an
            // obstacle and no jib give just "LiftingP".
            string name = "LiftingP" + (comboBox2.SelectedIndex == 0 || comboBox2.SelectedIndex == 1 ? "QC" : "") + (checkBox1.Checked ? "" : "N")
                + (this.comboBox7.Text != "" && Convert.ToDouble(this.comboBox7.Text) > 0 ? "F" : "");
            Image img = (Image)Properties.Resources.ResourceManager.GetObject(name);
            pictureBox1.Image = img;
            // PicFilePath keeps the saved copy's location. CreateDirectory does nothing if the
            // folder already exists, and Save overwrites any earlier image.
            PicFilePath = Path.Combine(Application.StartupPath, "pictures", name + ".png");
            Directory.CreateDirectory(Path.GetDirectoryName(PicFilePath));
            img.Save(PicFilePath, ImageFormat.Png);
        }

        /// <summary>
        /// Turns a ZTGK value into its display text through LiftparameterData.
        /// </summary>
        private string ZTGKtoS(double x) => LiftparameterData.ZTGK(x);

        /// <summary>
        /// Reverse lookup: returns the first of 0.5, 1.0 or 1.5 whose display text equals s, and 0
        /// when none matches.
        /// </summary>
        private double ZTGK(string s)
        {
            foreach (double x in new[] { 0.5, 1.0, 1.5 })
                if (ZTGKtoS(x) == s) return x;
            return 0;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Isys is true here, marking this path as a check of the entered values rather than a
            // search.
            Isys = true;
            Q1 = (double)nump1.Value;
            qp = (double)numk1.Value;
            qs = (double)numericUpDown1.Value;
            qg = (double)numericUpDown2.Value;
            qq = (double)numericUpDown3.Value;
            Q2 = qp + qs + qg + qq;
            G = Q1 + Q2;

            if (Users.Isdenglu == false)
            {
                if (!(isReg && QX != "ZL01" && QX != "ZL03" && QX != "ZL04" && QX != "ZL05") || QX == "ZL10")
                {
                    if (G > 5)
                    {
                        MessageBox.Show("未注册版本，仅限小于5T荷载设计，请在菜单/帮助/购买软件。");
                        richpdjl.Text = "未注册版本，仅限小于5T荷载设计，请在菜单/帮助/购买软件。";
                        return;
                    }
                }
            }
            // CheckData runs only after the load sum and the licence gate have passed.
            CheckData();
        }
        #endregion
    }
}
