/*
 * Runs the crane-selection check for the form and handles its report, save, load and window
 * actions. CheckData reads loads, heights and distances from the inputs, derives total weight G,
 * radius R and minimum boom length Lmin, and loads the chosen model's data. It passes these to
 * LiftparameterData.CheckLiftData and colours each result box through xiaozhi.compare. The report
 * button reruns CheckData and then reads some results back out of the text boxes, so it depends on
 * CheckData having filled them. Save and load hand the whole control tree to SaveControlParameter,
 * so a saved file restores every input as the user left it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace 吊装助理
{
    public partial class Liftingparameter : Form
    {
        /// <summary>  
        /// 检查缺失数据；  
        /// </summary>  
        void CheckData()
        {
            // Any exception in the calculation, including a failed number parse from a combo box,
            // ends up in the catch below and is shown as a full exception dump.
            try
            {
                // Clear every result box and reset its colour first, so that values from an
                // earlier run cannot remain when this run stops early or fills only some boxes.
                textBox4.Text = textBox6.Text = textBox11.Text = textBox18.Text = textBox19.Text = textBox1.Text = textBox3.Text = textBox15.Text = textBox5.Text = textBox7.Text = textBox13.Text = textBox12.Text = textBox21.Text = textBox20.Text = "";
                textBox4.BackColor = textBox6.BackColor = textBox11.BackColor = textBox18.BackColor= textBox19.BackColor = textBox1.BackColor = textBox3.BackColor = textBox15.BackColor = textBox5.BackColor = textBox7.BackColor = textBox13.BackColor = textBox12.BackColor = textBox21.BackColor = textBox20.BackColor = Color.WhiteSmoke;

                // pd holds the verdict text and is rebuilt on every run.
                pd = "";

                Q1 = (double)nump1.Value;
                qp = (double)numk1.Value;
                qs = (double)numericUpDown1.Value;
                qg = (double)numericUpDown2.Value;
                qq = (double)numericUpDown3.Value;

                // G is the main load plus the attachments. For example, Q1 = 10, qp = 0.5, qs =
                // 0.3, qg = 0.2 and qq = 0 give Q2 = 1.0 and G = 11.
                Q2 = qp + qs + qg + qq;
                G = Q1 + Q2;

                h1 = (double)numericUpDown4.Value;
                h2 = (double)numericUpDown5.Value;
                h3 = (double)numericUpDown6.Value;
                h4 = (double)numericUpDown7.Value;
                // H is the required height of the load, the sum of the four height parts. It is
                // later subtracted from the computed hook height at the clearance check.
                H = h1 + h2 + h3 + h4;
                Lifttype = comboBox1.Text;

                // Lmin starts from the user's value. It is replaced below when the crane type
                // index is 0, 1 or 2.
                Lmin = (double)numericUpDown13.Value;

                f = (double)numericUpDown10.Value;
                g = (double)numericUpDown8.Value;
                // The radius is the sum of the two horizontal distances. For example, f = 4 and g
                // = 2 give R = 6, and that value is written back to its display control.
                R = f + g;
                numericUpDown9.Value = (decimal)R;

                Lifttype = comboBox1.Text;



                // Loads the stored data for the selected model. The geometry is then scaled down
                // into the fields used by the summary text.
                LiftparameterData dc1 = new LiftparameterData();
                dc1.Readparameter(Lifttype);


                Maxlift = dc1.Maxlift;
                MaxM = dc1.MaxM / 10;

                BiL = dc1.BiL / 1000;

                MaxL = dc1.MaxL / 1000;
                BiW = dc1.BiW / 1000;

                MinR = dc1.MinR / 1000;

                MaxR = dc1.MaxR / 1000;
                E = dc1.E / 1000;
                L0 = dc1.L0 / 1000;

                CarL = dc1.CarL / 1000;

                CarW = dc1.CarW / 1000;

                CarH = dc1.CarH / 1000;

                CarZW = dc1.CarZW / 1000;

                CarZL = dc1.CarZL / 1000;

                CarWeight = dc1.CarWeight / 1000;

                Xheight = dc1.Xheight / 1000;

                // xh keeps a copy of the model's Xheight for the report.
                xh = Xheight;

                if (comboBox2.SelectedIndex == 0 || comboBox2.SelectedIndex == 1)
                {

                    // The boom angle in degrees is atan2 of the rise over the horizontal reach.
                    // Types 0 and 1 add L0 to the reach. For example, a rise of 20 and a reach of
                    // 15 give 53.13°. Lmin = 15 / cos(53.13°) = 25. Math.PI / (180 / a) is the
                    // same as a·π/180.
                    a = Math.Atan2((h1 + h2 + h3 + h4 + Xheight - E), (f + g + L0)) / (2 * Math.PI / 360);
                    Lmin = (f + g + L0) / Math.Cos(Math.PI / (180 / a));
                }
                else if (comboBox2.SelectedIndex == 2)
                {
                    // Type index 2 subtracts L0 from the reach instead of adding it. The angle and
                    // length are otherwise computed the same way.
                    a = Math.Atan2((h1 + h2 + h3 + h4 + Xheight - E), (f + g - L0)) / (2 * Math.PI / 360);
                    Lmin = (f + g - L0) / Math.Cos(Math.PI / (180 / a));
                }

                // Only a positive length is written back, so a zero or negative reach leaves the
                // control's previous value.
                if (Lmin > 0) { numericUpDown13.Value = (decimal)Lmin; }

                // A radius under 3 is reported in red but does not stop the run. The check still
                // continues with this R.
                if (R < 3)
                {
                    pd = "起重半径R过小，重物与吊车本身干涉，吊车无法起吊,请调大吊物与吊臂轴线距离g。";
                    cl = Color.Red;
                    MessageBox.Show("起重半径R过小，重物与吊车本身干涉，吊车无法起吊,请调大吊物与吊臂轴线距离g。");
                    if (R > 0)
                        numericUpDown9.Value = (decimal)R;
                }

                e1 = (double)numericUpDown15.Value;


                // Below 0.8 the user may accept 0.9 as the load-rate limit. Choosing Cancel keeps
                // the small value, which then serves as the limit in the comparisons below.
                if (e1 < 0.8)
                {
                    MessageBoxButtons MessButton = MessageBoxButtons.OKCancel;
                    if (MessageBox.Show("负载率e设置过小，是否设置为常规值？", "设置为0.9", MessButton) == DialogResult.OK)
                    {
                        e1 = 0.9;
                        numericUpDown15.Value = (decimal)e1;
                    }
                }

                
                textBox1.Text = G.ToString("0.00");
                textBox1.BackColor = System.Drawing.Color.LightGreen;

                // A separate LiftparameterData instance does the capacity check. The inputs set
                // below feed CheckLiftData.
                LiftparameterData Liftdata = new LiftparameterData();
            
                Liftdata.IsFb = checkBox2.Checked;

                // With Isys set, the boom, jib, counterweight and working-condition choices come
                // from the combo boxes. An empty box counts as 0, and non-numeric text throws.
                if (Isys == true)
                {
                    if (comboBox4.Text == "") Liftdata.ZBL_0 = 0;
                    else { Liftdata.ZBL_0 = Convert.ToDouble(comboBox4.Text); }

                    if (comboBox10.Text == "") Liftdata.ZBAngel_0 = 0;
                    else { Liftdata.ZBAngel_0 = Convert.ToDouble(comboBox10.Text); }


                    if (comboBox7.Text == "") Liftdata.FB_0 = 0;
                    else { Liftdata.FB_0 = Convert.ToDouble(comboBox7.Text); }


                    if (comboBox8.Text == "") Liftdata.FBAngle_0 = 0;
                    else { Liftdata.FBAngle_0 = Convert.ToDouble(comboBox8.Text); }

                    if (comboBox9.Text == "") Liftdata.PZ_0 = 0;
                    else { Liftdata.PZ_0 = Convert.ToDouble(comboBox9.Text); }

                    if (comboBox12.Text == "") Liftdata.CQPZ_0 = 0;
                    else { Liftdata.CQPZ_0 = Convert.ToDouble(comboBox12.Text); }

                    // An empty working-condition box defaults to 10 only for the one crane type
                    // named here. Otherwise the text must match a LiftGK member name, or
                    // Enum.Parse throws.
                    if (comboBox11.Text == "")
                        if (comboBox2.Text == "桁架臂履带起重机")
                            Liftdata.GK_0 = 10;
                        else Liftdata.GK_0 = 0;
                    else
                    {
                        LiftGK liftGK;
                        liftGK = (LiftGK)Enum.Parse(typeof(LiftGK), comboBox11.Text);
                        Liftdata.GK_0 = (int)liftGK;
                    }

                    if (comboBox13.Text == "")
                        Liftdata.BTGK_0 = 0;
                    else Liftdata.BTGK_0 = ZTGK(comboBox13.Text);
                }

                else
                {
                    // Without Isys every selection is zeroed. That includes CQR_0, which the Isys
                    // branch never sets.
                    Liftdata.ZBL_0 = 0;
                    Liftdata.ZBAngel_0 = 0;
                    Liftdata.FB_0 = 0;
                    Liftdata.FBAngle_0 = 0;
                    Liftdata.PZ_0 = 0;
                    Liftdata.CQPZ_0 = 0;
                    Liftdata.CQR_0 = 0;
                    Liftdata.GK_0 = 0;
                    Liftdata.BTGK_0 = 0;

                }


                // BiL is replaced with the boom length typed in comboBox4, overriding the model
                // value read above. An empty box gives 0.
                if (comboBox4.Text == "") BiL = 0;
                else { BiL = Convert.ToDouble(comboBox4.Text); }

                BiW = Convert.ToDouble(numericUpDown14.Value);

                E1 = Convert.ToDouble(numericUpDown28.Value);

                

                // W and BiW both take numericUpDown14's value.
                W = (double)numericUpDown14.Value;

                // L0 and E are taken from the controls here, replacing the model values. These are
                // the values that reach CheckLiftData. The earlier Lmin calculation used the model
                // values.
                L0 = Convert.ToDouble(numericUpDown17.Value);

                E = Convert.ToDouble(numericUpDown16.Value);


                // Q is reset so that a capacity from an earlier run does not survive a failing
                // one.
                Q = 0;
              

                // Only h1+h2+h3 is passed as the height, without h4. The final argument is E1 plus
                // half of BiW.
                Liftdata.CheckLiftData(Lifttype, G, qg, BiL, R, e1, Isys, L0, E, comboBox2.Text, radioButton4.Checked, g, (h1 + h2 + h3), (double)numericUpDown12.Value, (double)numericUpDown11.Value, checkBox1.Checked, (E1) + (BiW / 2), radioButton5.Checked);


                // A result counts as usable only when both the returned capacity and the boom
                // length are non-zero. Anything else goes to the failure branch.
                if (Liftdata.Q != 0 && Liftdata.BiL != 0)//满足使用要求
                {
                    Q = Liftdata.Q;
                    // A fresh xiaozhi is used for each run. Every compare call below sets CL for
                    // the box just written, and resulttext and RCL are read at the end for the
                    // summary.
                    xiaozhi isxz = new xiaozhi();
                    

                    textBox6.Text = Liftdata.a1_0.ToString("0.00");
                    textBox6.BackColor = Color.LightGreen;

                    textBox21.Text = Liftdata.a4_0.ToString("0.00");
                    textBox20.Text = Liftdata.a2_0.ToString("0.00");
                    isxz.compare(G, Liftdata.Q, "吊装重量");
                    textBox3.Text = Liftdata.Q.ToString("0.00");
                    textBox3.BackColor = isxz.CL;

                    // The actual load rate is G over capacity. For example, G = 20 and Q = 25 give
                    // 0.80, which is compared with the limit set in numericUpDown15.
                    e1 = G / Liftdata.Q;
                    isxz.compare(e1, Convert.ToDouble(numericUpDown15.Value), "负载率");
                    textBox15.Text = e1.ToString("0.00");
                    textBox15.BackColor = isxz.CL;

                    // The boom length from the chart check is compared with the required Lmin
                    // computed above.
                    isxz.compare(Liftdata.XLBiL, Lmin, "等效臂长");
                    textBox5.Text = Liftdata.XLBiL.ToString("0.0");
                    textBox5.BackColor = isxz.CL;

                    // Every spacing check uses numericUpDown24 as its minimum allowed gap.
                    isxz.compare(Liftdata.g1_0, Convert.ToDouble(numericUpDown24.Value), "吊物与主臂间距");
                    textBox4.Text = Liftdata.g1_0.ToString("0.00");
                    textBox4.BackColor = isxz.CL;

                    // Obstacle checks run only when the obstacle option is on. L1 is a form field
                    // that is not set in this method.
                    if (checkBox1.Checked == true)
                    {
                        isxz.compare(g - L1, Convert.ToDouble(numericUpDown24.Value), "离障间距");
                        textBox7.Text = (g - L1).ToString("0.00");
                        textBox7.BackColor = isxz.CL;
                        isxz.compare(Liftdata.g2_0, Convert.ToDouble(numericUpDown24.Value), "障碍与主臂间距");
                        textBox11.Text = Liftdata.g2_0.ToString("0.00");
                        textBox11.BackColor = isxz.CL;
                    }
                    else
                    {
                        textBox11.Text = "";
                        textBox11.BackColor = Color.White;
                        textBox7.Text = "";
                        textBox7.BackColor = Color.White;
                    }



                    // The jib spacing checks run only when a positive jib length is chosen. An
                    // empty box skips them without parsing.
                    if (comboBox7.Text != "" && Convert.ToDouble(comboBox7.Text) > 0)
                    {
                        isxz.compare(Liftdata.g3_0, Convert.ToDouble(numericUpDown24.Value), "吊物与副臂间距");
                        textBox18.Text = Liftdata.g3_0.ToString("0.00");
                        textBox18.BackColor = isxz.CL;
                        if (checkBox1.Checked == true)
                        {
                            isxz.compare(Liftdata.g4_0, Convert.ToDouble(numericUpDown24.Value), "障碍与副臂间距");
                            textBox19.Text = Liftdata.g4_0.ToString("0.00");
                            textBox19.BackColor = isxz.CL;
                        }
                    }
                    else
                    {
                        textBox18.Text = "";
                        textBox18.BackColor = Color.White;
                        textBox19.Text = "";
                        textBox19.BackColor = Color.White;
                    }

                    // The clearance is the computed hook height H_0 minus the required height H.
                    // It must meet the minimum in numericUpDown25.
                    isxz.compare(Liftdata.H_0 - H, Convert.ToDouble(numericUpDown25.Value), "滑轮轴至钩中心距离");
                    textBox12.Text =  (Liftdata.H_0 - H).ToString("0.00");
                    textBox12.BackColor = isxz.CL;

                    textBox13.Text = Liftdata.HZ_0.ToString("0.00");

                    pd = Lifttype + "满足使用需求。";

                    // ToString("0") rounds the length, height and spread values to whole numbers
                    // in the summary. The width and weights keep two decimals.
                    string resulttxt = "总结:\n  1) 选用的吊车型号为：" + Lifttype + ",吊车的最大额定起重量Q=" + Maxlift.ToString("0.00") + "吨，车身尺寸为：" + CarL.ToString("0") + "m（长）×" + CarW.ToString("0.00") + "m(宽)×" + CarH.ToString("0") + "m(高)，车最大展开尺寸为（不包含超起配重半径）："
                    + CarZW.ToString("0") + "m(宽)×" + CarZL.ToString("0") + "m(长)，车身自重为" + CarWeight.ToString("0.00") + "吨。吊装重量G = Q1+Q2 =" + Q1.ToString("0.00") + "+" + Q2.ToString("0.00") + " = " + (Q1 + Q2).ToString("0.00")
                    + "吨，吊装最小离地高度H=" + (h1 + h2 + h3 + h4).ToString("0.00") + "m,起重半径R=" + R.ToString("0.00") + "m。\n " + isxz.resulttext + "  " + pd;
                    // The summary box takes the overall colour that xiaozhi collected over all the
                    // comparisons.
                    ShowResult(resulttxt, isxz.RCL);





                }

                else
                {
                    // When Isys is set, a failing check still fills every result box the same way
                    // as the success branch. The summary then ends with a failing verdict.
                    if (Isys == true )
                    {
                        // The text states the reduced capacity as Q times the load-rate limit
                        // against G. For example, 25 × 0.80 = 20.00 < G = 22.
                        pd = Lifttype + "吊车额定荷载Q=" + Liftdata.Q.ToString("0.00") + " × " + numericUpDown15.Value.ToString("0.00") + " = "
                            + (Liftdata.Q * Convert.ToDouble(numericUpDown15.Value)).ToString("0.00") + " 吨 < G= " + G.ToString("0.00")
                            + "吨,无法满足使用需求，请更改参数，或吊车型号,或选用其他臂长。";

                        textBox3.Text = Liftdata.Q.ToString("0.00");
                        textBox3.BackColor = Color.Red;
                        Q = Liftdata.Q;
                        xiaozhi isxz = new xiaozhi();


                        textBox6.Text = Liftdata.a1_0.ToString("0.00");
                        textBox6.BackColor = Color.LightGreen;

                        textBox21.Text = Liftdata.a4_0.ToString("0.00");
                        textBox20.Text = Liftdata.a2_0.ToString("0.00");
                        isxz.compare(G, Liftdata.Q, "吊装重量");
                        textBox3.Text = Liftdata.Q.ToString("0.00");
                        textBox3.BackColor = isxz.CL;

                        // If the capacity is 0 here, the division gives infinity or NaN rather
                        // than throwing, because the values are doubles.
                        e1 = G / Liftdata.Q;
                        isxz.compare(e1, Convert.ToDouble(numericUpDown15.Value), "负载率");
                        textBox15.Text = e1.ToString("0.00");
                        textBox15.BackColor = isxz.CL;

                        isxz.compare(Liftdata.XLBiL, Lmin, "等效臂长");
                        textBox5.Text = Liftdata.XLBiL.ToString("0.0");
                        textBox5.BackColor = isxz.CL;

                        isxz.compare(Liftdata.g1_0, Convert.ToDouble(numericUpDown24.Value), "吊物与主臂间距");
                        textBox4.Text = Liftdata.g1_0.ToString("0.00");
                        textBox4.BackColor = isxz.CL;

                        if (checkBox1.Checked == true)
                        {
                            isxz.compare(g - L1, Convert.ToDouble(numericUpDown24.Value), "离障间距");
                            textBox7.Text = (g - L1).ToString("0.00");
                            textBox7.BackColor = isxz.CL;
                            isxz.compare(Liftdata.g2_0, Convert.ToDouble(numericUpDown24.Value), "障碍与主臂间距");
                            textBox11.Text = Liftdata.g2_0.ToString("0.00");
                            textBox11.BackColor = isxz.CL;
                        }
                        else
                        {
                            textBox11.Text = "";
                            textBox11.BackColor = Color.White;
                            textBox7.Text = "";
                            textBox7.BackColor = Color.White;
                        }



                        if (comboBox7.Text != "" && Convert.ToDouble(comboBox7.Text) > 0)
                        {
                            isxz.compare(Liftdata.g3_0, Convert.ToDouble(numericUpDown24.Value), "吊物与副臂间距");
                            textBox18.Text = Liftdata.g3_0.ToString("0.00");
                            textBox18.BackColor = isxz.CL;
                            if (checkBox1.Checked == true)
                            {
                                isxz.compare(Liftdata.g4_0, Convert.ToDouble(numericUpDown24.Value), "障碍与副臂间距");
                                textBox19.Text = Liftdata.g4_0.ToString("0.00");
                                textBox19.BackColor = isxz.CL;
                            }
                        }
                        else
                        {
                            textBox18.Text = "";
                            textBox18.BackColor = Color.White;
                            textBox19.Text = "";
                            textBox19.BackColor = Color.White;
                        }

                        isxz.compare(Liftdata.H_0 - H, Convert.ToDouble(numericUpDown25.Value), "滑轮轴至钩中心距离");
                        textBox12.Text = (Liftdata.H_0 - H).ToString("0.00");
                        textBox12.BackColor = isxz.CL;

                        textBox13.Text = Liftdata.HZ_0.ToString("0.00");

                        pd = Lifttype + "不满足满足使用需求。";

                        string resulttxt = "总结:\n  1) 选用的吊车型号为：" + Lifttype + ",吊车的最大额定起重量Q=" + Maxlift.ToString("0.00") + "吨，车身尺寸为：" + CarL.ToString("0") + "m（长）×" + CarW.ToString("0.00") + "m(宽)×" + CarH.ToString("0") + "m(高)，车最大展开尺寸为（不包含超起配重半径）："
                 + CarZW.ToString("0") + "m(宽)×" + CarZL.ToString("0") + "m(长)，车身自重为" + CarWeight.ToString("0.00") + "吨。吊装重量G = Q1+Q2 =" + Q1.ToString("0.00") + "+" + Q2.ToString("0.00") + " = " + (Q1 + Q2).ToString("0.00")
                 + "吨，吊装最小离地高度H=" + (h1 + h2 + h3 + h4).ToString("0.00") + "m,起重半径R=" + R.ToString("0.00") + "m。\n " + isxz.resulttext + "  " + pd;
                        ShowResult(resulttxt, isxz.RCL);

                        // Returning here skips the rest of the method.
                        return;

                    }
                    else
                    {
                        // Without Isys no results are shown. The verdict goes straight into the
                        // summary box in red, and the result boxes stay cleared.
                        pd = Lifttype + "无法满足使用需求，请更改参数或吊车型号。";
                        cl = Color.Red;
                        MessageBox.Show(Lifttype + "无法满足使用需求，请更改参数，或吊车型号,或选用其他臂长。");
                        richpdjl.Text = pd;
                        richpdjl.BackColor = cl;

                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Writes the summary text and its colour into the result box.
        /// </summary>
        private void ShowResult(string RT, Color bcl)
        {
            richpdjl.Text = RT;
            richpdjl.BackColor = bcl;
        }

        /// <summary>
        /// The obstacle inputs are editable only while the option is on. Isbz carries the flag into
        /// the report, and ChangePic redraws the diagram for the new state.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

            if (checkBox1.Checked == true)
            {
                numericUpDown11.Enabled = true;
                numericUpDown12.Enabled = true;
                Isbz = true;

            }
            else
            {
                numericUpDown11.Enabled = false;
                numericUpDown12.Enabled = false;
                Isbz = false;
            }
            ChangePic();
        }

        private void nump1_ValueChanged(object sender, EventArgs e)
        {
            if (Users.Isdenglu == false)
                if (!(isReg && QX != "ZL01" && QX != "ZL03" && QX != "ZL04" && QX != "ZL05") || QX == "ZL10")
                {
                    if ( nump1.Value > 5 || Convert.ToDouble(textBox2.Text) > 2) //在未注册版本下，只能使用5吨或小于5吨的吊车进行计算
                    {
                        MessageBox.Show("未注册版本，仅限小于5T荷载设计，请在菜单/帮助/购买软件。");
                        nump1.Value = 5;
                        textBox2.Text = "2";
                    }
                }
        }


        /// <summary>
        /// Sets default E and L0 by crane type index. Any other index leaves both unchanged.
        /// </summary>
        private void FindEL()
        {
            if (comboBox2.SelectedIndex == 0 || comboBox2.SelectedIndex == 1)

            {
                E = 3.2;
                L0 = 1;

            }
            else if (comboBox2.SelectedIndex == 2)
            {
                E = 3;
                L0 = 2;
            }
        }

        /// <summary>
        /// Uses the same login and registration gate as the load field. If the gate applies, it
        /// shows a message and stops before any calculation.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (Users.Isdenglu == false)
                if (!(isReg && QX != "ZL01" && QX != "ZL03" && QX != "ZL04" && QX != "ZL05") || QX == "ZL10") 
                {
                    MessageBox.Show("此功能需注册后使用，请在菜单 / 帮助 / 购买软件。");
                    return;
                }

            try
            {
                // Reloads the model data before CheckData, which also loads it again itself.
                LiftparameterData dc1 = new LiftparameterData();
                dc1.Readparameter(Lifttype);


                Maxlift = dc1.Maxlift;
                MaxM = dc1.MaxM / 10;

                BiL = dc1.BiL / 1000;

                MaxL = dc1.MaxL / 1000;
                BiW = dc1.BiW / 1000;

                MinR = dc1.MinR / 1000;

                MaxR = dc1.MaxR / 1000;
                E = dc1.E / 1000;
                L0 = dc1.L0 / 1000;
                CarL = dc1.CarL / 1000;
                CarW = dc1.CarW / 1000;
                CarH = dc1.CarH / 1000;
                CarZW = dc1.CarZW / 1000;
                CarZL = dc1.CarZL / 1000;
                CarWeight = dc1.CarWeight / 1000;
                Xheight = dc1.Xheight / 1000;

                xh = Xheight;

                CheckData();

                // The document template comes from the Doc folder beside the executable.
                string FilePAPath = Application.StartupPath + "\\Doc\\SelectLift00.doc";
                LiftParameterWordout LPW = new LiftParameterWordout();
                {
                    LPW.projectname = projectname;
                    LPW.companyname = companyname;
                    LPW.author = author;
                    LPW.phone = phone;

                    LPW.Ttype = comboBox2.Text;
                    LPW.Lifttype = comboBox1.Text;
                    LPW.Maxlift = Maxlift;
                    LPW.MaxM = MaxM;
                    LPW.BiL = BiL;
                    LPW.MaxL = MaxL;
                    // The width sent to the report is the value typed in the form, not the model
                    // value.
                    LPW.BiW = (double)numericUpDown14.Value;
                    LPW.MinR = MinR;
                    LPW.MaxR = MaxR;
                    LPW.E = E;
                    LPW.L0 = L0;
                    LPW.CarL = CarL;
                    LPW.CarW = CarW;
                    LPW.CarH = CarH;
                    LPW.CarZW = CarZW;
                    LPW.CarZL = CarZL;
                    LPW.CarWeight = CarWeight;
                    LPW.Xheight = Xheight;
                    LPW.Q1 = Q1;
                    LPW.Q2 = Q2;
                    LPW.qp = qp;

                    LPW.qs = qs;
                    LPW.qg = qg;
                    LPW.qq = qq;
                    LPW.h1 = h1;
                    LPW.h2 = h2;

                    LPW.h3 = h3;
                    LPW.h4 = h4;
                    LPW.g = g;
                    LPW.L = Lmin;


                    LPW.R = R;

                    LPW.H = h1 + h2 + h3 + h4;
                    LPW.h = h;
                    LPW.xh = xh;
                    LPW.f = f;
                    LPW.H1 = H1;

                    LPW.W = W;
                    LPW.L1 = L1;

                    // a is set only when its box has text. Otherwise the report object keeps its
                    // own default.
                    if (textBox21.Text != "") LPW.a = Convert.ToDouble(textBox21.Text);

                    LPW.G = G;

                    // g1 in the report is read from the obstacle-to-main-boom box (textBox11). g2
                    // below is read from the load-to-main-boom box (textBox4).
                    if (textBox11.Text != "") LPW.g1 = Convert.ToDouble(textBox11.Text);

                    LPW.Q = Convert.ToDouble(textBox3.Text);
                    LPW.M = M;
                    // The load rate is recomputed from G and the capacity that was read back.
                    LPW.e1 = G / LPW.Q;

                   // The report gets the summary text exactly as shown on screen.
                   LPW.Result = richpdjl.Text;

                    LPW.ImagePath = PicFilePath;

                    LPW.Isbz = Isbz;

                    LPW.a1 = a1;

                    LPW.E1 = E1;

                    if (textBox4.Text != "") LPW.g2 = Convert.ToDouble(textBox4.Text);

                    LPW.h0 = Convert.ToDouble(textBox12.Text);

                    LPW.Hz = Convert.ToDouble(textBox13.Text);

                    // Writes the report to the template path.
                    LPW.Writeout(FilePAPath);

                }
            }
            catch (Exception ex)
            {
                // Any failure while building or writing the report, including a parse failure
                // above, shows the exception text after the prompt.
                System.Windows.Forms.MessageBox.Show("请错误代码100，请先关闭打开的WPS文件,或检查是否安装Office word，建议安装版本为Word 2007" + ex.ToString());
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Shows a built-in reference image in a separate viewer window.
            Image image = Properties.Resources.DgWeight;
            ViewPic viewPic = new ViewPic();
            viewPic.img = image;
            viewPic.Show();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            try
            {

                System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();

                // 设置文件类型 
                saveFileDialog1.Filter = "吊车|*.dzdc";

                // 设置默认文件类型显示顺序 
                saveFileDialog1.FilterIndex = 0;

                // 保存对话框是否记忆上次打开的目录 
                saveFileDialog1.RestoreDirectory = true;

                // 检查路径是否存在
                saveFileDialog1.CheckPathExists = true;
                // The default file name starts with today's date.
                saveFileDialog1.FileName = System.DateTime.Now.ToString("yyyy-MM-dd") + "吊车- ";

                //点了保存按钮进入 

                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)

                {
                    // Saves the values of the form's controls to the chosen file.
                    SaveControlParameter.Save(this.Controls, saveFileDialog1.FileName);
                }

            }
            catch (Exception ex)
            {

                System.Windows.Forms.MessageBox.Show(ex.ToString());

            }
        }

        /// <summary>
        /// Lets the user pick one saved file and loads it. Any exception while opening or loading
        /// is caught and discarded without a message.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();//定义对话框。
                openFileDialog1.Title = "请选择文件";
                openFileDialog1.Filter = "吊车|*.dzdc";//限定文件类型
                openFileDialog1.FilterIndex = 1;//设定对话框中的初始默认文件类型。
                openFileDialog1.RestoreDirectory = true;//保存对话框是否记忆上次打开的目录 
                openFileDialog1.Multiselect = false;//不允许多选
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)//点了打开按钮进入
                {
                    OpenFile(openFileDialog1.FileName.ToString());
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Restores the control values from the file, then calls AutoSlected on the restored
        /// inputs.
        /// </summary>
        public void OpenFile(string filepath)
        {
            // Load must come first, because AutoSlected works on the control values it restores.
            SaveControlParameter.Load(this.Controls, filepath);
            AutoSlected();
        }

        /// <summary>
        /// When checked, the form leaves its MDI parent and becomes a free window. When unchecked,
        /// it attaches to any open form named "Mainform" and maximises.
        /// </summary>
        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox10.Checked == true)
            {
                this.MdiParent = null;
                this.Refresh();
            }
            else
            {
                FormCollection fc = Application.OpenForms;
                int i;
                // The loop starts at Count and decrements before the body, so it visits indices
                // Count−1 down to 0.
                for (i = fc.Count; i-- > 0;)
                {
                    if (fc[i].Name == "Mainform")
                    {
                        MdiParent = fc[i];
                        this.WindowState = FormWindowState.Maximized;
                    }
                }

            }
        }

        private void tabControl1_TabIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switching to the second tab sets comboBox5 to its second entry.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                comboBox5.SelectedIndex = 1;
            }
        }
    }



}
