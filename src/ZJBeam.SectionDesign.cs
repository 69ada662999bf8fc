/*
 * Sizes a beam section and an eye plate from form inputs, and shows each check's value with a pass
 * or fail colour. AutoSelectSec tries the profiles of the chosen section family in list order and
 * reads each one's properties into form fields. It stops at the first profile that passes every
 * strength, stability, slenderness and deflection check, and it also writes that profile's plate
 * thickness into numericUpDown67. DesignLE sizes the eye plate through Designliftingeye, limits
 * its weld size by that same thickness, and checks bearing, hole-wall, weld and optional section
 * stresses. button4_Click applies an input limit when no user is logged in, then calls CalPHL and
 * DeYs.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace 吊装助理
{
    public partial class ZJBeam : System.Windows.Forms.Form
    {
        /// <summary>
        /// Any check whose xz.CL comes back Red skips to the next profile through continue. When a
        /// profile passes, its results are shown and the method returns with that profile selected.
        /// If none passes, the loop ends with the last profile selected, its properties left in the
        /// form fields, and richpdjl empty and grey.
        /// </summary>
        private void AutoSelectSec()
        {
            double n, p, s, Q;
            double E;
            // E is the modulus used by the Euler terms and by every deflection formula below.
            E = 206000;
            double l, l1, lsum;
            double S1 = 0, I = 0;

            // Force inputs are scaled by 1000 × 9.8. The value of s chooses the branch below: at
            // or below 1 the member is checked in pure bending, and above 1 it is checked for
            // axial force plus bending.
            s = Convert.ToDouble(numericUpDown23.Value) * 1000 * 9.8; //重力荷载
            n = Convert.ToDouble(numericUpDown22.Value) * 1000 * 9.8;//横向水平风力
            p = Convert.ToDouble(numericUpDown21.Value) * 1000 * 9.8; //纵向水平风力

            l = Convert.ToDouble(numericUpDown20.Value);
            l1 = Convert.ToDouble(numericUpDown19.Value);
            // lsum, the sum of the two segment lengths, serves as the unbraced length in the
            // stability ratios and as the span in the deflection limits.
            lsum = l + l1;

            // Moments carry one more factor of 1000 than the forces.
            double My = Convert.ToDouble(numericUpDown25.Value) * 1000 * 9.8 * 1000;
            double Mx = Convert.ToDouble(numericUpDown26.Value) * 1000 * 9.8 * 1000;
            double Py = Convert.ToDouble(numericUpDown24.Value) * 1000 * 9.8;
            double Px = Convert.ToDouble(numericUpDown27.Value) * 1000 * 9.8;

            double γx = Convert.ToDouble(numericUpDown34.Value);
            double γy = Convert.ToDouble(numericUpDown35.Value);
            double kn = Convert.ToDouble(numericUpDown36.Value);
            double βmx = Convert.ToDouble(numericUpDown37.Value);
            double βtx = Convert.ToDouble(numericUpDown38.Value);
            double βmy = Convert.ToDouble(numericUpDown39.Value);
            double βty = Convert.ToDouble(numericUpDown40.Value);
            double ψc = Convert.ToDouble(numericUpDown41.Value);
            // Q is the vector resultant of the two horizontal forces, so n = 3000 and p = 4000
            // give Q = 5000. It is the shear used in the shear, bearing and equivalent-stress
            // checks.
            Q = Math.Sqrt(n * n + p * p);

            textBox6.Text = textBox7.Text = textBox8.Text = "0"; textBox9.Text = "0"; textBox10.Text = textBox16.Text = textBox18.Text = textBox19.Text = "0";
            richpdjl.Text = "";
            textBox6.BackColor = textBox7.BackColor = textBox8.BackColor = textBox9.BackColor = textBox10.BackColor = textBox16.BackColor = textBox18.BackColor = textBox19.BackColor = Color.LightGray;
            richpdjl.BackColor = Color.LightGray;

            for (int j = 0; j < comboBox24.Items.Count; j++)
            {
                // Rx, Ry, ψx and ψy are shared form fields. Resetting them on each pass means a
                // zero radius of gyration leaves that slenderness at 0 rather than at the previous
                // profile's value.
                Rx = Ry = ψx = ψy = 0;
                // Selecting the index makes comboBox24.Text the profile name that Readparameter
                // looks up together with the family in comboBox23.
                comboBox24.SelectedIndex = j;
                SectionData beam = new SectionData();
                beam.Readparameter(comboBox23.Text, comboBox24.Text);
                strProfileName = comboBox24.Text;
                d = beam.d;
                t = beam.t;
                H = beam.H; B = beam.B;
                tw = beam.tw;
                r = beam.r;
                t1 = beam.t1;
                C = beam.C;
                // Table values are rescaled: areas by 10², moments of inertia by 10⁴, section
                // moduli and first moments by 10³, and radii of gyration by 10. For example, A =
                // 26.1 becomes 2610.
                A = beam.A * Math.Pow(10, 2);
                G = beam.G;
                Ix = beam.Ix * Math.Pow(10, 4);
                W = beam.W * Math.Pow(10, 3);
                i = beam.i; Wx = beam.Wx * Math.Pow(10, 3); ix = beam.ix * Math.Pow(10, 1);
                Iy = beam.Iy * Math.Pow(10, 4);
                Wy = beam.Wy * Math.Pow(10, 3);
                iy = beam.iy * Math.Pow(10, 1);
                Sx = beam.Sx * Math.Pow(10, 3);

                // The integer value of this control picks the thickness band for f, fu, fy and fv.
                // DesignLE later uses the same control as the upper bound for the weld size.
                numericUpDown67.Value = (decimal)t; //板厚
                materialhouse find = new materialhouse();
                find.FindMN(comboBox17.Text, (int)numericUpDown67.Value);
                f = find.f;
                fu = find.fu;
                fy = find.fy;
                fv = find.fv;

                double A1, Wx1, Wy1; //计算强度
                // The area is reduced by the ratio in numericUpDown55 and both moduli by kn. These
                // net values are used only in the strength checks.
                A1 = A * Convert.ToDouble(numericUpDown55.Value);
                Wx1 = kn * Wx;
                Wy1 = kn * Wy;
                // A new xiaozhi is made for each profile, so the verdict shown at the end comes
                // only from the profile that passed.
                xiaozhi xz = new xiaozhi();

                if (s <= 1)
                {
                    double σF1 = 0;
                    σF1 = Mx / (γx * Wx1) + My / (γy * Wy1);
                    xz.compare(σF1, Convert.ToDouble(numericUpDown65.Value) * f, "抗弯强度");
                    textBox16.Text = σF1.ToString("0.00");
                    textBox16.BackColor = xz.CL;
                    if (xz.CL == Color.Red) continue;

                    // Web shear is Q·Sx/(Ix·tw), allowed up to numericUpDown65 times fv.
                    double td = Q * Sx / (Ix * tw);
                    xz.compare(td, Convert.ToDouble(numericUpDown65.Value) * fv, "抗剪强度");
                    textBox18.Text = td.ToString("0.00");
                    textBox18.BackColor = xz.CL;
                    if (xz.CL == Color.Red) continue;
                    // The bearing length comes from numb1, which DesignLE sets to 1.2 times the
                    // eye-plate width.
                    double Lz = Convert.ToDouble(numb1.Value);
                    double ts = 0;
                    // For example, ψc = 1, Q = 50000, tw = 10 and Lz = 100 give a bearing stress
                    // of 50.
                    ts = ψc * Q / (tw * Lz);
                    xz.compare(ts, Convert.ToDouble(numericUpDown65.Value) * fv, "局部承压强度");
                    if (xz.CL == Color.Red) continue;
                    // hn01 is the distance from the centroid to the fillet root, (H − 2t)/2 − r,
                    // where the equivalent stress is evaluated. For example, H = 400, t = 13 and r
                    // = 16 give 171.
                    double hn01 = ((H - 2 * t) / 2) - r;
                    double Ixn = Ix * Convert.ToDouble(numericUpDown55.Value);
                    // S0 approximates the first moment at that point by scaling half of Wx by the
                    // clear web depth over H.
                    double S0 = (Wx / 2) * ((H - 2 * t - 2 * r) / (H));
                    double td1 = Mx * hn01 / Ixn;
                    double τ3 = Q * S0 / (Ix * tw);
                    // The combined bending, bearing and shear stress may reach 1.1 times f.
                    double sclzzh = Math.Sqrt(td1 * td1 + ts * ts - td1 * ts + 3 * τ3 * τ3);
                    xz.compare(sclzzh, 1.1 * f, "折算应力");
                    if (xz.CL == Color.Red) continue;
                    double λy = lsum / iy;
                    double b1 = (lsum * t) / (B * H);
                    // For fy = 345 this gives about 0.83.
                    double εk = Math.Sqrt(235 / fy);
                    double φb1 = 0; double φb = 0;
                    // φb is the overall stability factor for each section family. The value 1000
                    // is a marker meaning the stability check is not needed, and it is tested for
                    // below.
                    if (list1.Contains(comboBox23.Text))
                    {
                        // For example, lsum = 6000, t = 10, B = 200 and H = 400 give b1 = 0.75 and
                        // φb1 = 0.7875. For b1 above 2, φb1 is fixed at 0.95.
                        if (b1 <= 2) { φb1 = 0.69 + 0.13 * b1; }
                        else
                        {
                            φb1 = 0.95;
                        }
                        φb = φb1 * 4320 * A * H * (Math.Sqrt(1 + (λy * t / (4.4 * (H))) * (λy * t / (4.4 * (H)))) + 0) * εk * εk / (λy * λy * Wx);
                        // Values above 0.6 become 1.07 − 0.282/φb, capped at 1. For example, φb =
                        // 1.0 becomes 0.788, while 0.5 is left unchanged.
                        if (φb > 0.6)
                        {
                            φb = Math.Min(1, 1.07 - 0.282 / φb);
                        }
                    }
                    else if (list2.Contains(comboBox23.Text))
                    {
                        // For list2 families, FindQb supplies the factor from depth, span and εk.
                        FindQb FindQ1 = new FindQb();
                        FindQ1.FindQ(H, lsum, εk);
                        φb = FindQ1.φb;

                        if (φb > 0.6) { φb = Math.Min(1, 1.07 - 0.282 / φb); }
                    }
                    else if (list3.Contains(comboBox23.Text))
                    {
                        φb = 570 * B * tw * εk * εk / (lsum * (H));
                        if (φb > 0.6) { φb = Math.Min(1, 1.07 - 0.282 / φb); }
                    }
                    else if (list4.Contains(comboBox23.Text))
                    {
                        // For list4 to list6, the check is waived when H/C1 ≤ 6 and lsum/C1 ≤
                        // 95εk², where C1 is a width specific to each family. For example, C1 =
                        // 400, H = 400, lsum = 6000 and fy = 235 give ratios of 1 and 15, so φb is
                        // set to 1000.
                        double C1 = 2 * B;
                        if ((H / C1) <= 6 && (lsum / C1) <= 95 * εk * εk)
                        {
                            φb = 1000;

                        }
                        else φb = 1;
                    }
                    else if (list5.Contains(comboBox23.Text))
                    {
                        double C1 = B + tw;

                        if (((H / C1) <= 6 && (lsum / C1) <= 95 * εk * εk))
                        {
                            φb = 1000;

                        }
                        else φb = 1;
                    }
                    else if (list6.Contains(comboBox23.Text))
                    {
                        // Within list6, C1 depends on the exact family name: B for square and
                        // rectangular tubes, C + 2tw for box sections, and C/2 + tw/2 + t1 for
                        // I-sections with added plates.
                        double C1 = 0;
                        if (comboBox23.Text == "方钢管" || comboBox23.Text == "自定义矩形管截面")
                        {

                            C1 = B;
                            if ((H / C1) <= 6 && (lsum / C1) <= 95 * εk * εk)
                            {
                                φb = 1000;

                            }
                            else φb = 1;
                        }
                        else if (comboBox23.Text == "自定义箱型截面")
                        {
                            C1 = C + 2 * tw;

                            if (((H / C1) <= 6 && (lsum / C1) <= 95 * εk * εk))
                            {
                                φb = 1000;

                            }
                            else φb = 1;
                        }
                        else if (comboBox23.Text == "自定义工字型加板截面")
                        {
                            C1 = C / 2 + tw / 2 + t1;
                            if ((H / C1) <= 6 && (lsum / C1) <= 95 * εk * εk)
                            {
                                φb = 1000;

                            }
                            else φb = 1;
                        }
                    }
                    else if (list7.Contains(comboBox23.Text))
                    {
                        // list7 families always skip the overall stability check.
                        φb = 1000;
                    }

                    if (φb == 1000)
                    {
                        textBox9.Text = "无需验算";
                        textBox9.BackColor = Color.LightGreen;
                        textBox6.Text = "NA";
                        textBox6.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        // Unlike the strength checks, the overall stability stress is limited to f
                        // without the numericUpDown65 factor.
                        double scws = Mx / (φb * Wx) + My / (γy * Wy);
                        xz.compare(scws, 1 * f, "整体稳定应力");
                        if (xz.CL == Color.Red) continue;
                        textBox9.Text = scws.ToString("0.00");
                        textBox9.BackColor = xz.CL;

                        textBox6.Text = φb.ToString("0.00");
                        textBox6.BackColor = Color.LightGreen;
                    }

                    // The web depth-to-thickness ratio is limited to 80εk. list7 uses H, other
                    // families use H − 2t. For example, H = 400, t = 13 and tw = 8 give 46.75
                    // against a limit of 80 at fy = 235.
                    if (list7.Contains(comboBox23.Text))
                    {
                        double nxw = H / tw;
                        xz.compare(nxw, 80 * εk, "腹板净高h0与其厚度tw之比");
                    }
                    else
                    {
                        double nxw = (H - 2 * t) / tw;
                        xz.compare(nxw, 80 * εk, "腹板净高h0与其厚度tw之比");
                    }
                    if (xz.CL == Color.Red) continue;
                }
                else
                {
                    double σF2 = 0;
                    // This is the axial stress on the net area plus biaxial bending on the reduced
                    // moduli.
                    σF2 = s / (A1) + Mx / (γx * Wx1) + My / (γy * Wy1);
                    xz.compare(σF2, Convert.ToDouble(numericUpDown65.Value) * f, "抗弯强度");
                    if (xz.CL == Color.Red) continue;
                    textBox16.Text = σF2.ToString("0.00");
                    textBox16.BackColor = xz.CL;
                    // Slenderness is L·lox/ix, where L is numericUpDown70 times 1000. For example,
                    // L = 6000, lox = 1 and ix = 60 give Rx = 100. The larger of Rx and Ry is
                    // compared with the limit in numericUpDown68.
                    lox = Convert.ToDouble(numericUpDown4.Value);
                    loy = Convert.ToDouble(numericUpDown12.Value);

                    L = Convert.ToDouble(numericUpDown70.Value) * 1000;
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
                    if (xz.CL == Color.Red) continue;
                    textBox7.BackColor = xz.CL;

                    // Findxs classifies the section from its family, thickness, B/H, B/t and
                    // material. Calwdxs then turns each slenderness into the factors ψx and ψy.
                    FindWendingxishu Findwdxs = new FindWendingxishu();
                    Findwdxs.Findxs(comboBox23.Text, t, B / H, B / t, comboBox17.Text, "");
                    ψx = Findwdxs.Calwdxs(Findwdxs.ax, Rx, fy);
                    ψy = Findwdxs.Calwdxs(Findwdxs.ay, Ry, fy);

                    double ktw = 0;
                    // ktw divides the x moment in the out-of-plane check. For example, Ry = 100
                    // and fy = 235 give 1.07 − 0.227 = 0.843. For small Ry it is capped at 1.
                    ktw = Math.Min(1, 1.07 - Ry * Ry * fy / 10340000.0);


                    textBox6.Text = ktw.ToString("0.00");

                    double EulerE, EulerE1;
                    EulerE = EulerE1 = 0;
                    // These terms give the amplification factors 1 − 0.8·s/EulerE for each axis.
                    EulerE = 9.8596 * E * A / (1.1 * Rx * Rx);
                    EulerE1 = 9.8596 * E * A / (1.1 * Ry * Ry);

                    double cj1, cj2;

                    // list4, list5 and list6 families apply 0.7 to the cross-axis moment term in
                    // both stability checks. All other families apply 1.
                    if (list4.Contains(comboBox23.Text) || (list5.Contains(comboBox23.Text)) || list6.Contains(comboBox23.Text))
                    {
                        cj1 = 0.7; cj2 = 1;
                    }
                    else
                    {
                        cj1 = 1; cj2 = 1;
                    }

                    double ptcy = 0;
                    // The in-plane stability check about x combines the axial term with ψx, the x
                    // moment amplified and scaled by βmx, and the y moment scaled by cj1·βty.
                    ptcy = s / (ψx * A) + βmx * Mx / (γx * Wx * (1 - 0.8 * s / EulerE)) + cj1 * βty * My / (cj2 * Wy);  //稳定应力
                    xz.compare(ptcy, Convert.ToDouble(numericUpDown65.Value) * f, "X向稳定应力");
                    if (xz.CL == Color.Red) continue;
                    textBox10.Text = ptcy.ToString("0.00");
                    textBox10.BackColor = xz.CL;

                    double ydywj = 0;
                    // The out-of-plane check combines the axial term with ψy, the x moment times
                    // cj1·βtx over ktw, and the y moment amplified and scaled by βmy.
                    ydywj = s / (ψy * A) + cj1 * βtx * Mx / (ktw * Wx) + βmy * My / (γy * Wy * (1 - 0.8 * s / EulerE1)); //稳定应力
                    xz.compare(ydywj, Convert.ToDouble(numericUpDown65.Value) * f, "Y向稳定应力");
                    if (xz.CL == Color.Red) continue;
                    textBox8.Text = ydywj.ToString("0.00");
                    textBox8.BackColor = xz.CL;
                }

                if (comboBox4.SelectedIndex == 0) //集中荷载
                {
                    S1 = 2 * p * l * l * l * l1 * l1 / (3 * E * Iy * (3 * l + l1) * (3 * l + l1));
                    I = 2 * n * l * l * l * l1 * l1 / (3 * E * Ix * (3 * l + l1) * (3 * l + l1));
                }
                else if (comboBox4.SelectedIndex == 1)
                {
                    double B1 = 0;
                    // Case 1 needs l to be the longer segment, so the two lengths are swapped. The
                    // swap persists for later profiles, but once l ≥ l1 it does not repeat, and
                    // lsum stays unchanged.
                    if (l < l1)
                    {
                        B1 = l;
                        l = l1;
                        l1 = B1;
                    }

                    S1 = p * l1 * Math.Sqrt((l * l + 2 * l * l1) * (l * l + 2 * l * l1) * (l * l + 2 * l * l1) / 3) / (9 * E * Iy * lsum);
                    I = n * l1 * Math.Sqrt((l * l + 2 * l * l1) * (l * l + 2 * l * l1) * (l * l + 2 * l * l1) / 3) / (9 * E * Ix * lsum);
                }
                else if (comboBox4.SelectedIndex == 2)
                {
                    double vy, vx;
                    vy = vx = 0;
                    S1 = I = 0;
                    // The loop samples the deflection in steps of l1/10 from l toward lsum and
                    // keeps the largest value for each axis. For example, l = 4000 and l1 = 1000
                    // sample 4000, 4100, and so on to just below 5000.
                    for (double cz = l; cz < lsum; cz += (lsum - l) / 10)
                    {
                        vy = (Py * (3 * lsum * lsum * cz - cz * cz * cz) - 3 * p * l1 * l1 * cz + p * (cz - l) * (cz - l) * (cz - l)) / (6 * E * Iy);
                        vx = (Px * (3 * lsum * lsum * cz - cz * cz * cz) - 3 * n * l1 * l1 * cz + n * (cz - l) * (cz - l) * (cz - l)) / (6 * E * Ix);
                        if (S1 < vy) S1 = vy;
                        if (I < vx) I = vx;
                    }
                }

                // The resultant deflection is compared with lsum/1000, lsum/600 or lsum/300,
                // chosen by comboBox25. For example, lsum = 6000 gives limits of 6, 10 or 20. Any
                // other index skips the deflection check.
                double ndmax = Math.Sqrt(S1 * S1 + I * I);

                if (comboBox25.SelectedIndex == 0)
                {
                    xz.compare(ndmax, lsum / 1000, "挠度");
                    if (xz.CL == Color.Red) continue;
                    textBox19.Text = ndmax.ToString("0.00");
                    textBox19.BackColor = xz.CL;
                }
                else if (comboBox25.SelectedIndex == 1)
                {
                    xz.compare(ndmax, lsum / 600, "挠度");
                    if (xz.CL == Color.Red) continue;
                    textBox19.Text = ndmax.ToString("0.00");
                    textBox19.BackColor = xz.CL;

                }
                else if (comboBox25.SelectedIndex == 2)
                {
                    xz.compare(ndmax, lsum / 300, "挠度");
                    if (xz.CL == Color.Red) continue;
                    textBox19.Text = ndmax.ToString("0.00");
                    textBox19.BackColor = xz.CL;
                }
                // Reaching this point means every check passed, so this profile stays selected and
                // xz's verdict colour and text go to richpdjl.
                comboBox24.SelectedIndex = j;
                richpdjl.ForeColor = Color.Black;
                richpdjl.BackColor = xz.RCL;
                richpdjl.Text = xz.resulttext;

                return;
            }
        }

        /// <summary>
        /// Sizes the eye plate from FL and writes the rounded dimensions to the controls. It then
        /// copies them back into the design object and checks bearing, hole-wall tension, weld and
        /// optional section stresses, colouring each box and summarising the verdict in
        /// richTextBox1.
        /// </summary>
        private void DesignLE()
        {
            int a = 0;
            string b = "GB";
            // CalFL runs first, so FL holds the force that the sizing and stress calls below use.
            CalFL();
            // If neither radio button is checked, the standard code stays "GB".
            if (rbgbxk.Checked)
            {
                b = "GB";
            }
            else if (rbmbxk.Checked)
            {
                b = "MB";
            }

            // HoleD is truncated to an integer, passed to desigauto and shown in numd1.
            a = (int)HoleD;
            Designliftingeye lej = new Designliftingeye();


            lej.IsYZ = checkBox14.Checked;
            lej.cz = cbdecz.Text.ToString();

            if (checkBox1.Checked) lej.jqh = true;
            else lej.jqh = false;

            lej.isjqb = checkBox12.Checked;

            lej.desigauto(a, b, FL, Convert.ToDouble(numk1.Value), Convert.ToDouble(numericUpDown3.Value), (double)numericUpDown1.Value, (double)numt1.Value, (bool)rbdjrth.Checked);
            numd1.Value = a;
            // The thickness shown in numt1 is clamped to the range 6 to 100. For example, T = 120
            // shows 100 and T = 4 shows 6.
            if (lej.T <= 100 && lej.T >= 6)
            {
                numt1.Value = lej.T;
            }
            else if (lej.T > 100)
            {
                numt1.Value = new decimal(100);
            }
            else if (lej.T < 6)
            {
                numt1.Value = new decimal(6);
            }
            numa1.Value = lej.a;
            numh1.Value = lej.H;
            // AutoSelectSec reads this enlarged width as its bearing length.
            numb1.Value = (decimal)(lej.B * 1.2);


            // The weld size is limited by the beam plate thickness in numericUpDown67. For
            // example, hf = 12 with 10 in that control gives 10.
            numf1.Value = Math.Min((decimal)lej.hf, numericUpDown67.Value);
            numericUpDown2.Value = lej.th;
            tbcyyl.Text = "0"; tbklyl.Text = "0"; tbhfyl.Text = "0";
            richpdjl.Text = "";
            // At T ≤ 10, both second-plate values equal the main plate thickness. Above that,
            // numt2 is 0.8T truncated and numericUpDown69 is 0.5T, so T = 25 gives 20 and 12.5.
            if (lej.T <= 10)
            {
                numt2.Value = numt1.Value;
                numericUpDown69.Value = numt1.Value;
            }
            else
            {
                double t2H = 0.8 * (double)numt1.Value;
                numt2.Value = (int)t2H;
                numericUpDown69.Value = (decimal)(0.5 * (double)numt1.Value);
            }
            cbljbcz.SelectedIndex = cbdecz.SelectedIndex;


            // Copying the dimensions back makes the stress checks use the clamped, truncated
            // values as shown. B therefore becomes the enlarged width, so a designed 100 returns
            // as 120.
            lej.T = (int)numt1.Value;
            lej.a = (int)numa1.Value;
            lej.d = (int)numd1.Value;
            lej.B = (int)numb1.Value;
            lej.H = (int)numh1.Value;
            if (lej.T <= 10)
            {
                numt2.Value = lej.T;
            }
            else
            {
                double t2H = 0.8 * (double)numt1.Value;
                numt2.Value = (int)t2H;
            }
            cbljbcz.SelectedIndex = cbdecz.SelectedIndex;
            // yljs gives the bearing stress ylcj and the hole-wall tensile stress ylck from FL.
            lej.yljs(FL, Convert.ToDouble(numk1.Value));
            tbcyyl.Text = lej.ylcj.ToString("0.00"); tbklyl.Text = lej.ylck.ToString("0.00");





            // hfjh computes the combined weld stress for the weld type set by rbdjrth, with the
            // force given by nump1 times numericUpDown71.
            lej.hfjh((bool)rbdjrth.Checked, Convert.ToDouble(nump1.Value * numericUpDown71.Value), Convert.ToDouble(numk1.Value), Convert.ToDouble(numericUpDown3.Value), Convert.ToDouble(numf1.Value), (double)numericUpDown1.Value, checkBox2.Checked);
            tbhfyl.Text = lej.hfzhyl.ToString("0.00");
            // xyyl and FindMN look up the allowable stresses for the eye-plate material at the
            // final thickness T.
            materialhouse find = new materialhouse();
            find.xyyl(cbdecz.SelectedItem.ToString(), lej.T);
            find.FindMN(cbdecz.SelectedItem.ToString(), lej.T); richpdjl.ForeColor = Color.Black;
            // With checkBox2 checked, Cal also gives the section tension and shear stresses;
            // otherwise those boxes are cleared.
            if (checkBox2.Checked)
            {
                lej.Cal(Convert.ToDouble(nump1.Value * numericUpDown71.Value), Convert.ToDouble(numk1.Value), Convert.ToDouble(numericUpDown3.Value), Convert.ToDouble(numericUpDown1.Value));
                textBox2.Text = lej.lyl.ToString("0.00");
                textBox3.Text = lej.jyl.ToString("0.00");
            }
            else { textBox2.Text = ""; textBox3.Text = ""; }
            xiaozhi xz = new xiaozhi();
            // Each check colours its box from xz.isOk: red on failure, light green otherwise.
            xz.compare(lej.ylcj, find.jjcy, "局部紧接承压应力");
            if (!xz.isOk)
            {
                tbcyyl.BackColor = Color.Red;
            }
            else { tbcyyl.BackColor = Color.LightGreen; }
            xz.compare(lej.ylck, find.kbkl, "孔壁抗拉应力");
            if (!xz.isOk)
            {
                tbklyl.BackColor = Color.Red;
            }
            else { tbklyl.BackColor = Color.LightGreen; }
            // The weld limit is 1.1·ftw12 when rbdjrth is checked and hfkl when rbjhf is checked.
            if (rbdjrth.Checked)
            { xz.compare(lej.hfzhyl, 1.1 * find.ftw12, "焊缝组合应力"); }
            else if (rbjhf.Checked)
            { xz.compare(lej.hfzhyl, find.hfkl, "焊缝组合应力"); }
            if (!xz.isOk)
            {
                tbhfyl.BackColor = Color.Red;
            }
            else { tbhfyl.BackColor = Color.LightGreen; }
            if (checkBox2.Checked)
            {
                xz.compare(lej.lyl, find.f, "截面受拉应力");
                if (!xz.isOk)
                {
                    textBox2.BackColor = Color.Red;
                }
                else { textBox2.BackColor = Color.LightGreen; }
                xz.compare(lej.jyl, find.fv, "截面受剪应力");
                if (!xz.isOk)
                {
                    textBox3.BackColor = Color.Red;
                }
                else { textBox3.BackColor = Color.LightGreen; }
            }
            // conclusion turns the collected results into the summary colour and text for
            // richTextBox1.
            xz.conclusion(xz.result);
            richTextBox1.BackColor = xz.RCL;
            richTextBox1.Text = xz.resulttext;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            //设计吊装节点
            if (Users.Isdenglu == false)
            {
                // When registered with a QX code outside this list, the limit below is not
                // applied.
                if (isReg && QX != "ZL01" && QX != "ZL02"
                    && QX != "ZL03"
                    && QX != "ZL05"
                    && QX != "ZL06"
                    && QX != "ZL05"
                    && QX != "ZL07"
                    && QX != "ZL10")
                {

                }
                else
                {
                    // Otherwise, entries above 5 in either control are reset to 5 and the click
                    // ends after the message, before any calculation.
                    if (numericUpDown22.Value > 5 || numericUpDown26.Value > 5)
                    {
                        MessageBox.Show("未注册版本，仅限小于5T吊耳设计，请在菜单 / 帮助 / 购买软件。");
                        numericUpDown22.Value = 5;
                        numericUpDown26.Value = 5;
                        return;
                    }
                }
            }


            CalPHL();

            DeYs();

        }
    }
}
