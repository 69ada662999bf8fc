/*
 * Sizes a lifting beam loaded by a sling. From geometry and load entered in the form, it works out
 * the sling angle, splits the sling force into one vertical and two horizontal parts, and computes
 * support reactions, moments and shears for the end fixing chosen in comboBox4. The two
 * value-changed handlers first hold inputs to limits when the check on Users.Isdenglu, isReg and
 * QX applies, then call CalBeamFL or CalBeamFLWithoutK2. These differ only in whether k1 comes
 * from the angle bands or stays as entered. Both read and write the same controls, and the other
 * handlers open help pictures or PDFs, change the tab layout, add the beam to a tool list and
 * dispose the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using 吊装助理;


namespace 吊装助理
{
    public partial class ZJBeam : Form
    {
        /// <summary>
        /// Opens a new non-modal XZshow window with the Yxjmxs picture resource, so each click
        /// creates another window.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)//有效截面（净截面）系数说明
        {
            Image ima = Properties.Resources.Yxjmxs;
            XZshow YHJbook = new XZshow();
            YHJbook.Text = "有效截面（净截面）系数说明";
            YHJbook.ChangePic(ima);
            YHJbook.Show();


        }

        /// <summary>
        /// The limit check runs only while Users.Isdenglu is false, and then only when isReg is
        /// false, QX is one of the listed codes, or QX is ZL10. If nump1, numericUpDown13, numk1,
        /// numericUpDown18 or numericUpDown16 is above its limit, a message is shown, the listed
        /// controls are set back to the limit values and no calculation runs; numericUpDown13 at 6,
        /// for example, goes back to 5.
        /// </summary>
        private void numericUpDown13_ValueChanged(object sender, EventArgs e)
        {
            if (Users.Isdenglu == false)
            {
                if (!(isReg && QX != "ZL01" && QX != "ZL02" && QX != "ZL03" && QX != "ZL05" && QX != "ZL06" && QX != "ZL05" && QX != "ZL07") || QX == "ZL10")
                {
                    if (nump1.Value > 5 || numericUpDown13.Value > 5 || (double)numk1.Value > 1.1 || (double)numericUpDown18.Value > 1.65 || (double)numericUpDown16.Value > 1.65)
                    {
                        MessageBox.Show("未注册版本，仅限小于5T吊耳设计，请在菜单 / 帮助 / 购买软件。");
                        numericUpDown13.Value = 5;
                        nump1.Value = 5;
                        numk1.Value = 1.1M;
                        numericUpDown18.Value = 1.65M;
                        return;
                    }
                }

            }
            CalBeamFL();
        }

        /// <summary>
        /// Gets the sling angle QJ and picks the load share P and the factor k1 from comboBox3 and
        /// the angle band. It then splits the sling force and applies the beam formulas for
        /// comboBox4, writing results back to the numeric controls and labels. It stops early, with
        /// only some outputs written, when QJ is 0 or the span L2 + h2 is 0.
        /// </summary>
        private void CalBeamFL()
        {
            double L1 = (double)numericUpDown13.Value;
            double h1 = (double)numericUpDown15.Value;
            double x2 = (double)numericUpDown17.Value;
            double y2 = (double)numericUpDown14.Value;
            double L2 = (double)numericUpDown20.Value;
            double h2 = (double)numericUpDown19.Value;
            double QJ = 0; //吊耳与轴线夹角
            double JBJJ = 0; //节点与轴线夹角
            double MOX = 0;

            // L12 is the plan distance to the joint from its x and y offsets; 3 and 4 give 5.
            double L12 = Math.Sqrt(x2 * x2 + y2 * y2);
            // P keeps this 0.1 when comboBox3 has no selection or an index above 3, because no
            // branch below then assigns it.
            double P = 0.1;

            double T = (double)numericUpDown18.Value;//绳径
            double k1 = (double)numericUpDown16.Value;//动荷载系数
            double Pm = 0;
            double P1 = 0;
            double Pc = 0;
            double Pz = 0;
            if (L12 != 0)
            {

                // Atan2 returns radians, so dividing by π/180 gives degrees. For example h1 = 3
                // and L12 = 3 give 45. The warning does not stop the calculation unless the angle
                // is 0, and exactly 45 also shows it.
                QJ = Math.Atan2(h1, L12) / (Math.PI / 180);
                // Angles above 45 are shown in numericUpDown1; smaller ones only raise the warning
                // and the calculation goes on.
                if (QJ > 45)
                {
                    numericUpDown1.Value = (decimal)QJ;
                }
                else
                {
                    MessageBox.Show("钢丝绳角度不易小于45度，请调整相关尺寸。");
                    // At 0 degrees, sin QJ below would be 0 and P1 would be a division by zero, so
                    // the method stops before any output is written.
                    if (QJ == 0) return;
                }
            }
            else
            {
                // With no plan offset the sling is vertical, so 90 is used. Sin 90 is 1, so P1
                // equals P, and the horizontal parts Pc and Pz come out almost 0.
                QJ = 90;
            }
            // comboBox3 index n (0 to 3) shares the load over n + 1 points, so P = L1 / (n + 1),
            // and k1 rises with the count and again when the angle drops below 45. Example: L1 =
            // 8, index 1 and QJ = 60 give P = 4 and k1 = 1.43.
            if (QJ >= 45 && QJ <= 90)
            {
                if (comboBox3.SelectedIndex == 0)
                {
                    k1 = 1;
                    P = L1;
                }
                else if (comboBox3.SelectedIndex == 1)
                {
                    k1 = 1.43;
                    P = L1 / 2;
                }
                else if (comboBox3.SelectedIndex == 2)
                {

                    k1 = 1.43;
                    P = L1 / 3;
                }
                else if (comboBox3.SelectedIndex == 3)
                {

                    k1 = 1.9;
                    P = L1 / 4;
                }

            }
            else if (QJ >= 30 && QJ < 45)
            {
                if (comboBox3.SelectedIndex == 0)
                {
                    k1 = 1;
                    P = L1;
                }
                if (comboBox3.SelectedIndex == 1)
                {
                    k1 = 2;
                    P = L1 / 2;
                }
                else if (comboBox3.SelectedIndex == 2)
                {

                    k1 = 2;
                    P = L1 / 3;
                }
                else if (comboBox3.SelectedIndex == 3)
                {

                    k1 = 2.67;
                    P = L1 / 4;
                }

            }
            else
            {
                // Below 30 degrees only P is set; k1 keeps the value read from numericUpDown16.
                if (comboBox3.SelectedIndex == 0)
                {

                    P = L1;
                }
                else if (comboBox3.SelectedIndex == 1)
                {

                    P = L1 / 2;
                }
                else if (comboBox3.SelectedIndex == 2)
                {

                    P = L1 / 3;
                }
                else if (comboBox3.SelectedIndex == 3)
                {


                    P = L1 / 4;
                }

            }


            // The share and the k1 in use are written back before P is scaled, so nump1 shows the
            // unfactored share.
            nump1.Value = (decimal)P;
            numericUpDown16.Value = (decimal)k1;
            // P becomes the factored vertical load T · k1 · share, kept as Pm. With T = 1.1, k1 =
            // 1.43 and a share of 4, P is about 6.29.
            P = T * k1 * P;
            Pm = P;
            // Math.PI / (180 / QJ) equals QJ in radians. The sling force P1 is the vertical load
            // over sin QJ: at 60 degrees sin is 0.866, so 6.29 gives about 7.27.
            P1 = P / Math.Sin(Math.PI / (180 / QJ));
            if (x2 != 0)
            {

                JBJJ = Math.Atan2(y2, x2) / (Math.PI / 180);

            }
            else
            {
                JBJJ = 90;
            }
            // The horizontal part P1 · cos QJ is split by the plan angle, with Pc taking the
            // cosine share and Pz the sine share. When y2 is 0 and x2 is positive, JBJJ is 0 and
            // 180 / 0 is infinity in double arithmetic. π over infinity is 0, so Pc takes all of
            // it and Pz is 0.
            Pc = P1 * Math.Cos(Math.PI / (180 / QJ)) * Math.Cos(Math.PI / (180 / JBJJ));
            Pz = P1 * Math.Cos(Math.PI / (180 / QJ)) * Math.Sin(Math.PI / (180 / JBJJ));
            // e3 is the angle of Pz against the vertical load Pm and is only shown in label117;
            // MOX is reset to 0 below and reused for a moment.
            MOX = (Math.Atan2(Pz, Pm)) / (Math.PI / 180);
            numericUpDown23.Value = (decimal)Pz;
            numericUpDown22.Value = (decimal)Pm;
            numericUpDown21.Value = (decimal)Pc;
            label115.Text = "e1 = " + QJ.ToString("0.00") + "\uE78E";
            label116.Text = "e2 = " + JBJJ.ToString("0.00") + "\uE78E";
            label117.Text = "e3 = " + MOX.ToString("0.00") + "\uE78E";
            label118.Text = "F = " + P1.ToString("0.00") + " t";


            double Re = 0;
            // From here MOX holds a moment, not an angle. Every result starts at 0, so a comboBox4
            // index outside 0 to 2 writes zeros and leaves pictureBox1 unchanged.
            MOX = Re;

            double Rdy2 = Re;
            double Rdx2 = Re;
            double Rdy1 = Re;
            double Rdx1 = Re;

            double Vx = Re;
            double My1 = Re;
            double My = Re;
            double Mz = Re;
            double L1y = Re;
            double L1x = Re;
            double Vmax1 = 0;



            // Unlike the raw values read at the top, L2 and h2 are divided by 1000 here. 2000 and
            // 3000 give 2 and 3, so the span is 5. A zero span L2 + h2 would divide every formula
            // below by zero, so the method stops there.
            L2 = (double)numericUpDown20.Value / 1000;
            h2 = (double)numericUpDown19.Value / 1000;
            // The load sits L2 from one support and h2 from the other. L1x and L1y are the same
            // span, so which one a formula uses does not change its result.
            L1y = L2 + h2;
            L1x = L2 + h2;
            if (L1y == 0) return;
            //计算吊耳
            if (comboBox4.SelectedIndex == 0)
            {
                // Both ends fixed, with a = L2, b = h2 and L = L2 + h2: the reactions are P·b²(1 +
                // 2a/L)/L², and the moment under the load is 2P·a²·b²/L³. MOX and My1 use
                // P·a·b²/L², while Vx and Vmax1 use P·a²·b/L². Example: Pc = 10, L2 = 2 and h2 = 3
                // give Rdy1 = 6.48 and Rdy2 = 3.52, summing to 10, with Mz = 5.76.
                pictureBox1.Image = Properties.Resources.TwoFixBeam;

                //死端支座受力
                Rdy1 = Pc * h2 * h2 * (1 + 2 * L2 / L1y) / (L1y * L1y);
                Rdx1 = Pm * h2 * h2 * (1 + 2 * L2 / L1x) / (L1x * L1x);

                //活端支座受力
                Rdy2 = Pc * L2 * L2 * (1 + 2 * h2 / L1y) / (L1y * L1y);
                Rdx2 = Pm * L2 * L2 * (1 + 2 * h2 / L1x) / (L1x * L1x);


                //固支时的跨中最大弯矩
                My = 2 * Pm * L2 * L2 * h2 * h2 / (L1x * L1x * L1x);
                Mz = 2 * Pc * L2 * L2 * h2 * h2 / (L1y * L1y * L1y);
                MOX = Pm * L2 * h2 * h2 / (L1y * L1y);

                My1 = Pc * L2 * h2 * h2 / (L1x * L1x);

                Vx = Pm * L2 * L2 * h2 / (L1x * L1x);

                Vmax1 = Pc * L2 * L2 * h2 / (L1y * L1y);
            }
            else if (comboBox4.SelectedIndex == 1)
            {
                // Both ends hinged: each reaction is the load times the far distance over the
                // span, and the moment under the load is P·a·b/L. Pc = 10, L2 = 2 and h2 = 3 give
                // Rdy1 = 6, Rdy2 = 4 and Mz = 12; the other four results are 0.
                pictureBox1.Image = Properties.Resources.TwohingeBeam;
                //死端支座受力
                Rdy1 = Pc * h2 / L1y;
                Rdx1 = Pm * h2 / L1x;

                //活端支座受力
                Rdy2 = Pc * L2 / L1y;
                Rdx2 = Pm * L2 / L1x;

                My = Pm * L2 * h2 / L1x;
                Mz = Pc * L2 * h2 / L1y;


                MOX = 0;
                My1 = 0;
                Vx = 0;
                Vmax1 = 0;

            }
            else if (comboBox4.SelectedIndex == 2)
            {
                // One end fixed and one hinged: the reactions are P·b²(3 − b/L)/(2L²) and P·a(3 −
                // a²/L²)/(2L). With Pc = 10, L2 = 2 and h2 = 3, Rdy1 = 4.32 and Rdy2 = 5.68, still
                // summing to 10. Mz = 8.64, which is a times Rdy1, and Vmax1 = 10·2·(25 − 4)/50 =
                // 8.4.
                pictureBox1.Image = Properties.Resources.OnefixtoonehingeBeam;

                //死端支座受力
                Rdy1 = Pc * h2 * h2 * (3 - h2 / L1y) / (2 * L1y * L1y);
                Rdx1 = Pm * h2 * h2 * (3 - h2 / L1x) / (2 * L1x * L1x);

                //活端支座受力
                Rdy2 = Pc * L2 * (3 - L2 * L2 / (L1y * L1y)) / (2 * L1y);
                Rdx2 = Pm * L2 * (3 - L2 * L2 / (L1x * L1x)) / (2 * L1x);

                //固支时的跨中最大弯矩
                My = Pm * L2 * h2 * h2 * (3 - h2 / L1x) / (2 * L1x * L1x);
                Mz = Pc * L2 * h2 * h2 * (3 - h2 / L1y) / (2 * L1y * L1y);


                MOX = 0;
                My1 = 0;

                Vx = Pm * L2 * (L1x * L1x - L2 * L2) / (2 * L1x * L1x);
                Vmax1 = Pc * L2 * (L1y * L1y - L2 * L2) / (2 * L1y * L1y);

            }
            // numk1 takes the value of numericUpDown18, and numericUpDown70 shows the span in the
            // divided-by-1000 units, so 2000 and 3000 show 5.
            numk1.Value = numericUpDown18.Value;
            numericUpDown71.Value = (decimal)k1;
            numericUpDown70.Value = (decimal)(L2 + h2);

            // Each cast to decimal needs a finite result within the target control's Minimum and
            // Maximum, or the assignment throws.
            numericUpDown25.Value = (decimal)Mz;
            numericUpDown26.Value = (decimal)My;
            numericUpDown24.Value = (decimal)Rdy1;
            numericUpDown27.Value = (decimal)Rdx1;
            numericUpDown28.Value = (decimal)MOX;
            numericUpDown29.Value = (decimal)My1;
            numericUpDown31.Value = (decimal)Rdy2;
            numericUpDown30.Value = (decimal)Rdx2;
            numericUpDown32.Value = (decimal)Vx;
            numericUpDown33.Value = (decimal)Vmax1;

        }

        /// <summary>
        /// Runs the same steps as CalBeamFL, except that k1 is never set by an angle band or by
        /// comboBox3. The value read from numericUpDown16 is used throughout and written back
        /// unchanged.
        /// </summary>
        private void CalBeamFLWithoutK2()
        {
            double L1 = (double)numericUpDown13.Value;
            double h1 = (double)numericUpDown15.Value;
            double x2 = (double)numericUpDown17.Value;
            double y2 = (double)numericUpDown14.Value;
            double L2 = (double)numericUpDown20.Value;
            double h2 = (double)numericUpDown19.Value;
            double QJ = 0; //吊耳与轴线夹角
            double JBJJ = 0; //节点与轴线夹角
            double MOX = 0;

            double L12 = Math.Sqrt(x2 * x2 + y2 * y2);
            double P = 0.1;

            double T = (double)numericUpDown18.Value;//绳径
            double k1 = (double)numericUpDown16.Value;//动荷载系数
            double Pm = 0;
            double P1 = 0;
            double Pc = 0;
            double Pz = 0;
            if (L12 != 0)
            {

                QJ = Math.Atan2(h1, L12) / (Math.PI / 180);
                if (QJ > 45)
                {
                    numericUpDown1.Value = (decimal)QJ;
                }
                else
                {
                    MessageBox.Show("钢丝绳角度不易小于45度，请调整相关尺寸。");
                    if (QJ == 0) return;
                }
            }
            else
            {
                QJ = 90;
            }
            // Every band picks P = L1 / (index + 1) the same way, so the three bands give
            // identical results here.
            if (QJ >= 45 && QJ <= 90)
            {
                if (comboBox3.SelectedIndex == 0)
                {

                    P = L1;
                }
                else if (comboBox3.SelectedIndex == 1)
                {

                    P = L1 / 2;
                }
                else if (comboBox3.SelectedIndex == 2)
                {

                    P = L1 / 3;
                }
                else if (comboBox3.SelectedIndex == 3)
                {

                    P = L1 / 4;
                }

            }
            else if (QJ >= 30 && QJ < 45)
            {
                if (comboBox3.SelectedIndex == 0)
                {

                    P = L1;
                }
                if (comboBox3.SelectedIndex == 1)
                {

                    P = L1 / 2;
                }
                else if (comboBox3.SelectedIndex == 2)
                {

                    P = L1 / 3;
                }
                else if (comboBox3.SelectedIndex == 3)
                {

                    P = L1 / 4;
                }

            }
            else
            {
                if (comboBox3.SelectedIndex == 0)
                {

                    P = L1;
                }
                else if (comboBox3.SelectedIndex == 1)
                {

                    P = L1 / 2;
                }
                else if (comboBox3.SelectedIndex == 2)
                {

                    P = L1 / 3;
                }
                else if (comboBox3.SelectedIndex == 3)
                {


                    P = L1 / 4;
                }

            }


            nump1.Value = (decimal)P;
            numericUpDown16.Value = (decimal)k1;
            // Because k1 is taken as entered, changing numericUpDown16 scales the load directly:
            // k1 = 1.2, T = 1 and a share of 5 give P = 6.
            P = T * k1 * P;
            Pm = P;
            P1 = P / Math.Sin(Math.PI / (180 / QJ));
            if (x2 != 0)
            {

                JBJJ = Math.Atan2(y2, x2) / (Math.PI / 180);

            }
            else
            {
                JBJJ = 90;
            }
            Pc = P1 * Math.Cos(Math.PI / (180 / QJ)) * Math.Cos(Math.PI / (180 / JBJJ));
            Pz = P1 * Math.Cos(Math.PI / (180 / QJ)) * Math.Sin(Math.PI / (180 / JBJJ));
            MOX = (Math.Atan2(Pz, Pm)) / (Math.PI / 180);
            numericUpDown23.Value = (decimal)Pz;
            numericUpDown22.Value = (decimal)Pm;
            numericUpDown21.Value = (decimal)Pc;
            label115.Text = "e1 = " + QJ.ToString("0.00") + "\uE78E";
            label116.Text = "e2 = " + JBJJ.ToString("0.00") + "\uE78E";
            label117.Text = "e3 = " + MOX.ToString("0.00") + "\uE78E";
            label118.Text = "F = " + P1.ToString("0.00") + " t";


            double Re = 0;
            MOX = Re;

            double Rdy2 = Re;
            double Rdx2 = Re;
            double Rdy1 = Re;
            double Rdx1 = Re;

            double Vx = Re;
            double My1 = Re;
            double My = Re;
            double Mz = Re;
            double L1y = Re;
            double L1x = Re;
            double Vmax1 = 0;



            L2 = (double)numericUpDown20.Value / 1000;
            h2 = (double)numericUpDown19.Value / 1000;
            L1y = L2 + h2;
            L1x = L2 + h2;
            // As in CalBeamFL, a zero span stops here after the angle and force outputs have
            // already been written.
            if (L1y == 0) return;
            //计算吊耳
            if (comboBox4.SelectedIndex == 0)
            {
                pictureBox1.Image = Properties.Resources.TwoFixBeam;

                //死端支座受力
                Rdy1 = Pc * h2 * h2 * (1 + 2 * L2 / L1y) / (L1y * L1y);
                Rdx1 = Pm * h2 * h2 * (1 + 2 * L2 / L1x) / (L1x * L1x);

                //活端支座受力
                Rdy2 = Pc * L2 * L2 * (1 + 2 * h2 / L1y) / (L1y * L1y);
                Rdx2 = Pm * L2 * L2 * (1 + 2 * h2 / L1x) / (L1x * L1x);


                //固支时的跨中最大弯矩
                My = 2 * Pm * L2 * L2 * h2 * h2 / (L1x * L1x * L1x);
                Mz = 2 * Pc * L2 * L2 * h2 * h2 / (L1y * L1y * L1y);
                MOX = Pm * L2 * h2 * h2 / (L1y * L1y);

                My1 = Pc * L2 * h2 * h2 / (L1x * L1x);

                Vx = Pm * L2 * L2 * h2 / (L1x * L1x);

                Vmax1 = Pc * L2 * L2 * h2 / (L1y * L1y);
            }
            else if (comboBox4.SelectedIndex == 1)
            {
                pictureBox1.Image = Properties.Resources.TwohingeBeam;
                //死端支座受力
                Rdy1 = Pc * h2 / L1y;
                Rdx1 = Pm * h2 / L1x;

                //活端支座受力
                Rdy2 = Pc * L2 / L1y;
                Rdx2 = Pm * L2 / L1x;

                My = Pm * L2 * h2 / L1x;
                Mz = Pc * L2 * h2 / L1y;


                MOX = 0;
                My1 = 0;
                Vx = 0;
                Vmax1 = 0;

            }
            else if (comboBox4.SelectedIndex == 2)
            {
                pictureBox1.Image = Properties.Resources.OnefixtoonehingeBeam;

                //死端支座受力
                Rdy1 = Pc * h2 * h2 * (3 - h2 / L1y) / (2 * L1y * L1y);
                Rdx1 = Pm * h2 * h2 * (3 - h2 / L1x) / (2 * L1x * L1x);

                //活端支座受力
                Rdy2 = Pc * L2 * (3 - L2 * L2 / (L1y * L1y)) / (2 * L1y);
                Rdx2 = Pm * L2 * (3 - L2 * L2 / (L1x * L1x)) / (2 * L1x);

                //固支时的跨中最大弯矩
                My = Pm * L2 * h2 * h2 * (3 - h2 / L1x) / (2 * L1x * L1x);
                Mz = Pc * L2 * h2 * h2 * (3 - h2 / L1y) / (2 * L1y * L1y);


                MOX = 0;
                My1 = 0;

                Vx = Pm * L2 * (L1x * L1x - L2 * L2) / (2 * L1x * L1x);
                Vmax1 = Pc * L2 * (L1y * L1y - L2 * L2) / (2 * L1y * L1y);

            }
            numk1.Value = numericUpDown18.Value;
            numericUpDown71.Value = (decimal)k1;
            numericUpDown70.Value = (decimal)(L2 + h2);

            numericUpDown25.Value = (decimal)Mz;
            numericUpDown26.Value = (decimal)My;
            numericUpDown24.Value = (decimal)Rdy1;
            numericUpDown27.Value = (decimal)Rdx1;
            numericUpDown28.Value = (decimal)MOX;
            numericUpDown29.Value = (decimal)My1;
            numericUpDown31.Value = (decimal)Rdy2;
            numericUpDown30.Value = (decimal)Rdx2;
            numericUpDown32.Value = (decimal)Vx;
            numericUpDown33.Value = (decimal)Vmax1;

        }

        /// <summary>
        /// Runs the same limit check as numericUpDown13_ValueChanged, but tests and resets
        /// numericUpDown16 where that handler uses numericUpDown18. It then runs
        /// CalBeamFLWithoutK2, so the entered k1 is kept.
        /// </summary>
        private void numericUpDown16_ValueChanged_1(object sender, EventArgs e)
        {
            if (Users.Isdenglu == false)
            {
                if (!(isReg && QX != "ZL01" && QX != "ZL02" && QX != "ZL03" && QX != "ZL05" && QX != "ZL06" && QX != "ZL05" && QX != "ZL07") || QX == "ZL10")
                {
                    if (nump1.Value > 5 || numericUpDown13.Value > 5 || (double)numk1.Value > 1.1 || (double)numericUpDown16.Value > 1.65 || (double)numericUpDown16.Value > 1.65)
                    {
                        MessageBox.Show("未注册版本，仅限小于5T吊耳设计，请在菜单 / 帮助 / 购买软件。");
                        numericUpDown13.Value = 5;
                        nump1.Value = 5;
                        numk1.Value = 1.1M;
                        numericUpDown16.Value = 1.65M;
                        return;
                    }
                }

            }
            CalBeamFLWithoutK2();
        }

        /// <summary>
        /// Builds the PDF path from the startup folder. Any exception from creating or loading the
        /// PdfView is shown as full text, and the viewer is not shown if ReadFile throws.
        /// </summary>
        private void button12_Click_1(object sender, EventArgs e)//截面塑性发展系数
        {

            try
            {
                string filename = Application.StartupPath + "\\pictures/SteelGJ/截面塑性发展系数.pdf";
                PdfView PV = new PdfView();
                PV.WindowState = FormWindowState.Maximized;
                PV.ReadFile(filename, "");
                PV.Show();


            }
            catch (Exception tt)
            {

                MessageBox.Show(tt.ToString());
                return;
            }

        }

        /// <summary>
        /// Works like button10_Click, but with the Jzhzzdxs picture and its own title.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            Image ima = Properties.Resources.Jzhzzdxs;
            XZshow YHJbook = new XZshow();
            YHJbook.Text = "集中荷载增大系数";
            YHJbook.ChangePic(ima);
            YHJbook.Show();
        }

        /// <summary>
        /// Follows the same pattern as button12_Click_1, for another PDF file.
        /// </summary>
        private void button15_Click_1(object sender, EventArgs e)//等效弯矩系数
        {
            try
            {
                string filename = Application.StartupPath + "\\pictures/SteelGJ/等效弯矩系数.pdf";
                PdfView PV = new PdfView();
                PV.WindowState = FormWindowState.Maximized;
                PV.ReadFile(filename, "");
                PV.Show();


            }
            catch (Exception tt)
            {

                MessageBox.Show(tt.ToString());
                return;
            }
        }

        /// <summary>
        /// Checked docks the tab control to fill the form. Unchecked undocks it and maximizes the
        /// window, so the tabs keep their own size inside a large form.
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
                this.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Adds one line to the tool list, with the name and two fields built from nump1 to two
        /// decimals (4 becomes "ZL-4.00 T "), then confirms with a message. Each click calls
        /// AddList again.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            LiftListData a = new LiftListData();
            a.AddList("组件梁", "ZL-" + nump1.Value.ToString("0.00") + " T ", "根", "1", nump1.Value.ToString("0.00"), nump1.Value.ToString("0.00"), "");
            MessageBox.Show("ZL-"+ nump1.Value.ToString("0.00")+" T 已添加到工机具清单。");
        }

        /// <summary>
        /// Follows the same pattern as button12_Click_1, for another PDF file.
        /// </summary>
        private void button14_Click_1(object sender, EventArgs e)//截面模量折减系数
        {
            try
            {
                string filename = Application.StartupPath + "\\pictures/SteelGJ/截面模量折减系数.pdf";
                PdfView PV = new PdfView();
                PV.WindowState = FormWindowState.Maximized;
                PV.ReadFile(filename, "");
                PV.Show();


            }
            catch (Exception tt)
            {

                MessageBox.Show(tt.ToString());
                return;
            }
        }

        /// <summary>
        /// components is disposed only when disposing is true, which means an explicit Dispose call
        /// rather than a finalizer; base.Dispose then releases the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
