/*
 * Runs the strength, stability and deflection checks for a steel beam section chosen on the form,
 * and handles the lifting-eye side of the same form: load calculation, registration gating, a Word
 * report and a DXF drawing. CalPHL converts the form inputs to newtons and millimetres and loads
 * the section and material properties into shared fields. It then takes one of two check paths,
 * depending on whether an axial force is present, and always finishes with a deflection check.
 * Each check goes through one xiaozhi instance, which colours that check's text box; the
 * instance's combined verdict goes into richpdjl at the end. CalFL keeps the shared fields FL and
 * F current, and ShacklesCX and the export handlers read them afterwards, so CalFL runs before
 * them.
 */
using System;

namespace 吊装助理
{
    partial class ZJBeam
    {
        /// <summary>
        /// Reads every input control afresh on each call, so it can be re-run at any time. It
        /// overwrites the section fields (d, t, H, B, tw, A, Ix, Wx, Sx and the rest), the material
        /// fields f, fu, fy and fv, and the slenderness and stability fields Rx, Ry, ψx and ψy.
        /// </summary>
        private void CalPHL()
        {
            double P = Convert.ToDouble(numericUpDown13.Value);
            double Lv = Convert.ToDouble(numericUpDown15.Value);
            double a = Convert.ToDouble(numericUpDown17.Value);
            double b = Convert.ToDouble(numericUpDown14.Value);
            double f0 = Convert.ToDouble(numericUpDown20.Value);
            double f1 = Convert.ToDouble(numericUpDown19.Value);
            double x1 = Math.Sqrt(a * a + b * b);
            double d0 = Convert.ToDouble(numericUpDown18.Value);
            double ap = Convert.ToDouble(numericUpDown16.Value);
            double h1 = 0;
            double s = 0;
            double F = 0;
            var Nv = Convert.ToDouble(numericUpDown16.Value);
            ap = Convert.ToDouble(numericUpDown16.Value);
            
            // Entered values are multiplied by 1000 and by 9.8 to give newtons, so an entry of 2
            // becomes 19600. F is the axial force, h1 the vertical component and s the horizontal
            // component.
            F = (double)numericUpDown23.Value * 1000 * 9.8;
            h1 = (double)numericUpDown22.Value * 1000 * 9.8;
             s = (double)numericUpDown21.Value * 1000 * 9.8;
            
            double mx = 1; 
          double E = 206000;
          double w = 0, Ay = 0, Ayy = 0, Ayyy = 0, Vy1 = 0, Vy2 = 0, x = 0, Mmax = 0, wmax = 0, fei = 0;
          Ayyy = Vy2 = Ayy = Ay = Vy1 = w = 0;
          // The shared fields are reset here so that, when ix or iy is zero and the slenderness is
          // not computed, the value left over from the previous run is not reused.
          Rx = Ry = ψx = ψy = 0;

            double l = 0;
            double l1 = 0;
            double M1 = 0;
            double V1 = 0;
            double wx = 0;
            double wy = 0;
            double ax = 0;
            double ay = 0;
            double Mx = 0;
            double My = 0;
            double fx = 0;
            double fyy = 0;
            double fxy = 0;
            double gamax = 0;
            double gamay = 0;
            double sx = 0;
            double sy = 0;
            double xs = 0;

            // xs = l + l1 is the total span. It feeds the stability length, the deflection
            // formulas and the deflection limits.
            l = Convert.ToDouble(numericUpDown20.Value);
            l1 = Convert.ToDouble(numericUpDown19.Value);
            xs = l + l1;
            // Moments get a further factor of 1000, giving newton-millimetres. An entry of 1.5
            // becomes 1.5·1000·9.8·1000 = 14,700,000.
            M1 = (double)numericUpDown25.Value * 1000 * 9.8 * 1000;

            V1 = (double)numericUpDown26.Value * 1000 * 9.8 * 1000;
            // ax and ay are read here but used only in deflection case 2.
            ax = (double)numericUpDown24.Value * 1000 * 9.8;
            ay = (double)numericUpDown27.Value * 1000 * 9.8;
            Mx = (double)numericUpDown28.Value * 1000 * 9.8 * 1000;
            My = (double)numericUpDown29.Value * 1000 * 9.8 * 1000;
            gamax = (double)numericUpDown31.Value * 1000 * 9.8;
            gamay = (double)numericUpDown30.Value * 1000 * 9.8;
            fx = (double)numericUpDown32.Value * 1000 * 9.8 * 1000;
            fyy = (double)numericUpDown33.Value * 1000 * 9.8 * 1000;
            materialhouse materialhouse = new materialhouse();
            // ymmin divides the V1 term and ymxfz divides the M1 term. yxx scales Wx and Wy into
            // Wbi and Wbj. kjqd, szgd, tjlt and fjsf multiply terms of the X and Y stability
            // checks, and yjzc multiplies the local bearing stress.
            double ymmin = (double)numericUpDown34.Value;
            double ymxfz= (double)numericUpDown35.Value;
            double yxx = (double)numericUpDown36.Value;
            double kjqd = (double)numericUpDown37.Value;
            double szgd = (double)numericUpDown38.Value;
            double tjlt = (double)numericUpDown39.Value;
            double fjsf = (double)numericUpDown40.Value;
            double yjzc = (double)numericUpDown41.Value;

            // T is the resultant of the vertical and horizontal components. For example, h1 = 3
            // and s = 4 in the same units give T = 5. It drives the shear and bearing checks.
            double T = Math.Sqrt(h1 * h1 + s * s);

            // Every result box is cleared to "0" and grey first. Each branch fills only some
            // boxes: the axial branch never writes textBox9 or textBox18, and the bending branch
            // never writes textBox7, textBox8 or textBox10. Without this reset, stale numbers from
            // the other branch would stay on screen.
            textBox18.Text = textBox19.Text = "0";
            textBox16.Text = textBox7.Text = textBox6.Text = textBox8.Text = textBox9.Text = textBox10.Text = textBox16.Text = "0";
            richpdjl.Text = "";
            textBox18.BackColor = textBox19.BackColor = textBox16.BackColor = textBox7.BackColor = textBox6.BackColor = textBox8.BackColor = textBox9.BackColor = textBox10.BackColor= System.Drawing.Color.LightGray;
            richpdjl.BackColor = System.Drawing.Color.LightGray;

            SectionData SectionData = new SectionData();
            // The section is looked up by type (comboBox23) and profile name (comboBox24). Its
            // properties are copied into the shared fields used by the checks and the deflection
            // formulas.
            SectionData.Readparameter(comboBox23.Text, comboBox24.Text);
            strProfileName = comboBox24.Text;
            d = SectionData.d;
            t = SectionData.t;
            H = SectionData.H;
            B = SectionData.B;
            tw = SectionData.tw;
            t1 = SectionData.t1;
            C = SectionData.C;
            r = SectionData.r;
            A = SectionData.A * 100 ;//mm²
            G = SectionData.G;
            // Inertias are scaled by 10⁴, moduli by 10³ and radii of gyration by 10, which matches
            // the marked mm² and mm³ lines.
            Ix = SectionData.Ix * 10000;
            W = SectionData.W * 1000;
            i = SectionData.i;
             Wx = SectionData.Wx * 1000;//mm3
            ix = SectionData.ix * 10;//mm
            Iy = SectionData.Iy * 10000;
            Wy = SectionData.Wy * 1000;//mm3
             iy = SectionData.iy * 10;//mm
            Sx = SectionData.Sx * 1000;//mm3
            // Material strength depends on grade and thickness, so the flange thickness t is
            // written to numericUpDown67 and then truncated to int for FindMN; for example 12.5
            // becomes 12.
            numericUpDown67.Value = Convert.ToDecimal(t);
            materialhouse = new materialhouse();
            materialhouse.FindMN(comboBox17.Text, (int)numericUpDown67.Value);
            f = materialhouse.f;
            fu = materialhouse.fu;
            fy = materialhouse.fy;
            fv = materialhouse.fv;

            // numericUpDown55 scales the area here and the inertia in the reduced-stress check. Pp
            // is the divisor of F in the combined-strength check.
            double Pp = A * Convert.ToDouble(numericUpDown55.Value);
            double Wbi = yxx * Wx;
            double Wbj = yxx * Wy;
            // This one xz instance is shared by every compare call that follows. Its CL is read
            // straight after each call for that box's colour, and RCL and resulttext are read only
            // after the last check.
            xiaozhi xz = new xiaozhi();
            // F is in newtons, so any axial force of 1 N or less counts as none. An axial entry of
            // 0 gives F = 0 and takes the pure-bending path.
            if (F <= 1)
            {
                #region  工字型截面计算
                double szt=0;
                //抗弯强度计算
                szt = V1 / (ymmin * Wbi) + M1 / (ymxfz * Wbj);
                // The allowable value is the factor in numericUpDown65 times f. For example, 0.9 ×
                // 215 gives a limit of 193.5.
                xz.compare(szt, Convert.ToDouble(numericUpDown65.Value) * f, "抗弯强度");
                textBox16.Text = szt.ToString("0.00");
                textBox16.BackColor = xz.CL;

                //构件的抗剪强度
                double gjsx = 0;


                // The shear stress uses the resultant T rather than h1 alone, so a horizontal pull
                // also raises it.
                gjsx = T * Sx / (Ix * tw);
                xz.compare(gjsx, Convert.ToDouble(numericUpDown65.Value) * fv, "抗剪强度");
                textBox18.Text = gjsx.ToString("0.00");
                textBox18.BackColor = xz.CL;

                // numb1 gives the bearing length. The bearing stress yjqd has no text box; it is
                // only compared here and then reused in the reduced-stress check.
                double yjcyqd = Convert.ToDouble(numb1.Value);
                double yjqd = 0;
                //局部承压强度
              
                yjqd = ((yjzc*T)/ (tw* yjcyqd));
                
               xz.compare(yjqd, Convert.ToDouble(numericUpDown65.Value) * f, "局部承压强度");

                //折算应力
              double electric = 0;
                // sw is half the web depth between the flanges, less the root radius. For example,
                // H = 400, t = 13 and r = 16 give 187 − 16 = 171.
                double sw =((H-2*t)/2)-r;
                double sfbwgs = Ix * Convert.ToDouble(numericUpDown55.Value);
                double za=(Wx/2)*((H-2*t-2*r)/H);
                double nzka = V1 * sw / sfbwgs;
                double nskj = T * za / (Ix * tw);
                // This combines normal stress, bearing stress and shear as √(σ² + σc² − σ·σc +
                // 3τ²). Its limit is fixed at 1.1·f and does not use the numericUpDown65 factor.
                electric = Math.Sqrt(((nzka) * (nzka)) + (yjqd * yjqd) - (nzka * yjqd) + (3 * (nskj) * (nskj)));
                
                xz.compare(electric, 1.1 * f, "折算应力");

                //整体稳定验算


                double llt = xs / iy;
                // Worked example: xs = 6000, t = 13, B = 200 and H = 400 give 78000 / 80000 =
                // 0.975. Since this is ≤ 2, alpha = 0.69 + 0.13·0.975 ≈ 0.817.
                double 截面不对称影响系数m = xs * t / (B * H);
                // The grade factor is √(235/fy); fy = 345 gives 0.825. The stability and web
                // limits below scale with it.
                double 钢号修正系数 = Math.Sqrt(235 / fy);
                double 稳定系数alpha = 0;
                // Each section-type list sets ql. The value 1000 is a marker meaning the overall
                // stability check is not required.
                double ql = 0;
                if (list1.Contains(comboBox23.Text))
                {
                    if (截面不对称影响系数m <= 2)
                    {
                        稳定系数alpha = 0.69 + 0.13 * 截面不对称影响系数m;
                    }
                    else
                    {
                        稳定系数alpha = 0.95;
                    }

                    ql = 稳定系数alpha * 4320 * A * H / (llt * llt * Wx) * (Math.Sqrt(1 + ((llt * t) / (4.4 * H)) * ((llt * t) / (4.4 * H))) + 0) * 钢号修正系数 * 钢号修正系数;
                    // Values above 0.6 are replaced by 1.07 − 0.282/ql, capped at 1. An input of
                    // 0.6 stays 0.6, 0.9 becomes about 0.757, and 2 becomes about 0.929.
                    if (ql > 0.6)
                    {
                        ql = Math.Min(1, 1.07 - 0.282 / ql);
                    }
                }
                else if (list2.Contains(comboBox23.Text))
                {

                    // For these section types, the stability coefficient comes from the FindQb
                    // lookup, using the depth, the span and the grade factor.
                    FindQb fi = new FindQb();
                    fi.FindQ(H, xs, 钢号修正系数);
                    ql = fi.φb;
                    if (ql > 0.6)
                    {
                        ql = Math.Min(1, 1.07 - 0.282 / ql);
                    }
                }
                else if (list3.Contains(comboBox23.Text))
                {
                    // Worked example: B = 200, tw = 8, fy = 235, xs = 6000 and H = 400 give
                    // 570·200·8 / 2,400,000 = 0.38, so the reduction below is not applied.
                    ql = 570 * B * tw * 钢号修正系数 * 钢号修正系数 / (xs * H);

                    if (ql > 0.6)
                    {
                        ql = Math.Min(1, 1.07 - 0.282 / ql);
                    }
                }
                else if (list4.Contains(comboBox23.Text))
                {
                    // The reference width b0 is taken as 2B for this list. For example, H = 400
                    // and B = 100 give b0 = 200 and H/b0 = 2. With fy = 235 the span limit is then
                    // 19000.
                    double xzbffs = 2 * B;
                    // No stability check when H/b0 ≤ 6 and span/b0 ≤ 95·235/fy; the grade factor
                    // is squared here. With fy = 235, the span limit is 95·b0.
                    if (((H / xzbffs) <= 6 && (xs) / xzbffs <= 95 * 钢号修正系数 * 钢号修正系数))
                    {
                        ql = 1000;
                    }
                    else ql = 1;
                }
                else if (list5.Contains(comboBox23.Text))
                {
                    // For this list, the reference width is the flange width plus the web
                    // thickness.
                    double xzbffs = B + tw;
                    if (((H / xzbffs) <= 6 && (xs) / xzbffs <= 95 * 钢号修正系数 * 钢号修正系数))
                    {
                        ql = 1000;
                    }
                    else ql = 1;
                }
                else if (list6.Contains(comboBox23.Text))
                {
                    double xzbf = 0;

                    // In this list, the reference width depends on the exact section name: B for
                    // square and rectangular tubes, C + 2tw for the custom box, and C/2 + tw/2 +
                    // t1 for the custom plated I-section.
                    if (comboBox23.Text == "方钢管" || comboBox23.Text == "自定义矩形管截面")
                    {
                        xzbf = B;

                        if (((H / xzbf) <= 6 && (xs) / xzbf <= 95 * 钢号修正系数 * 钢号修正系数))
                        {
                            ql = 1000;
                        }
                        else ql = 1;
                    }
                    else if (comboBox23.Text == "自定义箱型截面")
                    {
                        xzbf = C + 2 * tw;
                        if (((H / xzbf) <= 6 && (xs) / xzbf <= 95 * 钢号修正系数 * 钢号修正系数))
                        {
                            ql = 1000;
                        }
                        else ql = 1;
                    }
                    else if (comboBox23.Text == "自定义工字型加板截面")
                    {
                        xzbf = C / 2 + tw / 2 + t1;
                        if (((H / xzbf) <= 6 && (xs) / xzbf <= 95 * 钢号修正系数 * 钢号修正系数))
                        {
                            ql = 1000;
                        }
                        else ql = 1;
                    }



                }
                else if (list7.Contains(comboBox23.Text))
                {
                    // Section types in list7 always skip the overall stability check.
                    ql = 1000;

                }

                // The marker value turns into text rather than a stress: textBox9 shows "无需验算" and
                // textBox6 shows "NA", both green.
                if (ql == 1000)
                {
                    textBox9.Text = "无需验算";
                    textBox9.BackColor = System.Drawing.Color.LightGreen;

                    textBox6.Text = "NA";
                    textBox6.BackColor = System.Drawing.Color.LightGreen;

                }
                else
                {
                    double zgwdyl = 0;
                    // The stability stress divides the V1 term by ql·Wx and the M1 term by
                    // ymxfz·Wy. It is compared with f itself, with no numericUpDown65 factor.
                    zgwdyl = V1 / (ql * Wx) + M1 / (ymxfz * Wy);
                    xz.compare(zgwdyl, 1 * f, "整体稳定应力");
                    textBox9.Text = zgwdyl.ToString("0.00") ;
                    textBox9.BackColor = xz.CL;


                    textBox6.Text = ql.ToString("0.00");
                    textBox6.BackColor = System.Drawing.Color.LightGreen;

                }
                // For list7 types the full depth H is used; the others subtract both flanges. For
                // example, H = 400, t = 13 and tw = 8 give 46.75 against a limit of 80 at fy =
                // 235. This result appears only in the final verdict text.
                if (list7.Contains(comboBox23.Text))
                {
                    double qgy = H / tw;

                    xz.compare(qgy, 80 * 钢号修正系数, "腹板净高h0与其厚度tw之比");
                }
                else
                {
                    double qgy = (H - 2 * t) / tw;

                    xz.compare(qgy, 80 * 钢号修正系数, "腹板净高h0与其厚度tw之比");
                }



                #endregion

            }
            else
            {
                #region have ax and ay

                double qzyl = 0;
                // This adds the axial stress F/Pp to the same two bending terms as the
                // pure-bending path. It uses the same label and the same box, textBox16.
                qzyl = F / Pp + V1 / (ymmin * Wbi) + M1 / (ymxfz * Wbj);
                xz.compare(qzyl, Convert.ToDouble(numericUpDown65.Value) * f, "抗弯强度");
                textBox16.Text = qzyl.ToString("0.00");
                

                textBox16.BackColor = xz.CL;
                //轴心受压构件校核

                lox = (double)numericUpDown4.Value;
                // lox and loy are effective-length factors and L is entered in metres. For
                // example, L = 6 and lox = 1 with ix = 164 give Rx ≈ 36.6.
                loy = (double)numericUpDown12.Value;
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
                // The larger of the two slendernesses is checked against the limit in
                // numericUpDown68.
                xz.compare(Math.Max(Rx, Ry), Convert.ToDouble(numericUpDown68.Value), "最大长细比");
                textBox7.BackColor = xz.CL;

                //查表找稳定系数

                FindWendingxishu fw = new FindWendingxishu();
                // Findxs must run first, because it sets the curve classes fw.ax and fw.ay. Those
                // classes come from the section type, thickness, B/H, B/t and grade. Calwdxs then
                // turns each class, slenderness and fy into ψx and ψy.
                fw.Findxs(comboBox23.Text, t, B / H, B / t, comboBox17.Text, "");
                ψx = fw.Calwdxs(fw.ax, Rx, fy);
                ψy = fw.Calwdxs(fw.ay, Ry, fy);
                // This is capped at 1. For example, Ry = 60 and fy = 235 give 1.07 −
                // 846000/10340000 ≈ 0.988. In this path textBox6 shows this value instead of ql.
                double Wxmin = Math.Min(1, 1.07 - Ry * Ry * fy / 10340000);

                textBox6.Text = Wxmin.ToString("0.00");


                double EGA = 0, EGA1 = 0;

                // EGA grows with E·A and falls with the square of the slenderness. The factor 1 −
                // 0.8F/EGA used below shrinks as F nears EGA, which enlarges that moment term. If
                // Rx is 0, EGA is infinite and the factor is exactly 1.
                EGA = 9.8596 * E * A / (1.1 * Rx * Rx);
                EGA1 = 9.8596 * E * A / (1.1 * Ry * Ry);


                double bm = 1, bm1 = 1;
                // Sections in lists 4 to 6 get 0.7 on the cross-axis moment term; all others get
                // 1. bm1 is 1 in both cases.
                if (list4.Contains(comboBox23.Text) ||
                    list5.Contains(comboBox23.Text) ||
                    list6.Contains(comboBox23.Text))
                {
                    bm = 0.7; bm1 = 1;
                }
                else
                {
                    bm = 1; bm1 = 1;
                }


                double xdywj = 0;
                double ydywj = 0;
                
                // X-direction check: the axial term uses ψx, and the V1 term is amplified by kjqd
                // and by the EGA factor. The M1 term is added with bm·fjsf.
                xdywj = F / (ψx * A)
                        + kjqd * V1 / (ymmin * Wx * (1 - 0.8 * F / EGA))
                        + bm * fjsf * M1 / (bm1 * Wy);

                xz.compare(xdywj, Convert.ToDouble(numericUpDown65.Value) * f, "X向稳定应力");
                textBox10.Text = xdywj.ToString("0.00");
                textBox10.BackColor = xz.CL;
               
                // Y-direction check: the axial term uses ψy, and the V1 term is divided by the
                // reduced modulus Wxmin·Wx. The M1 term is amplified through EGA1 and tjlt.
                ydywj = F / (ψy * A)
                         + bm * szgd * V1 / (Wxmin * Wx)
                         + tjlt * M1 / (ymxfz * Wy * (1 - 0.8 * F / EGA1));
                xz.compare(ydywj, Convert.ToDouble(numericUpDown65.Value) * f, "Y向稳定应力");

                textBox8.Text = ydywj.ToString("0.00");
                textBox8.BackColor = xz.CL;

                #endregion
            }

            /***验算挠度***/

            if (comboBox4.SelectedIndex == 0)
            {
                // Case 0: the horizontal deflection (kept in Mmax) uses s and Iy, and the vertical
                // deflection (kept in fei) uses h1 and Ix. Both grow linearly with load and fall
                // with E·I.
                Mmax = 2 * s * l * l * l * l1 * l1 / (3 * E * Iy * (3 * l + l1) * (3 * l + l1));
                fei = 2 * h1 * l * l * l * l1 * l1 / (3 * E * Ix * (3 * l + l1) * (3 * l + l1));
            }
            else if (comboBox4.SelectedIndex == 1)
            {
                double xm = 0;
                // The two segments are swapped so that l is the longer one. For example, l = 2000
                // and l1 = 4000 become l = 4000 and l1 = 2000. The swap only changes locals used
                // in this case.
                if (l < l1)
                {
                    xm = l;
                    l = l1;
                    l1 = xm;
                }
                Mmax = s * l1 * Math.Sqrt((l * l + 2 * l * l1) * (l * l + 2 * l * l1) * (l * l + 2 * l * l1) / 3) / (9 * E * Iy * xs);
                fei = h1 * l1 * Math.Sqrt((l * l + 2 * l * l1) * (l * l + 2 * l * l1) * (l * l + 2 * l * l1) / 3) / (9 * E * Ix * xs);
            }
            else if (comboBox4.SelectedIndex == 2)
            {
                double w1 = 0, w2 = 0;
                w1 = w2 = 0; ;
                // Case 2 samples from x = l to the span end in steps of l1/10 and keeps the
                // largest of each deflection. Because both maxima start at 0, negative values are
                // never kept. With l1 = 0 the loop does not run and both stay 0.
                x = l;
                for (; x < xs; x += (xs - l) / 10)
                {
                    w1 = (ax * (3 * xs * xs * x - x * x * x) - 3 * s * l1 * l1 * x + s * (x - l) * (x - l) * (x - l)) / (6 * E * Iy);
                    w2 = (ay * (3 * xs * xs * x - x * x * x) - 3 * h1 * l1 * l1 * x + h1 * (x - l) * (x - l) * (x - l)) / (6 * E * Ix);
                    if (Mmax < w1) Mmax = w1;
                    if (fei < w2) fei = w2;
                }
            }
            wy = Mmax;
            wx = fei;
            // The two perpendicular deflections are combined as a vector. For example, 3 and 4
            // give 5.
            double dx0 = Math.Sqrt(wy * wy + wx * wx);

            // The deflection limit is span/1000, /600 or /300 depending on the selection; xs =
            // 6000 gives 6, 10 or 20. Any other selection skips the check and textBox19 keeps "0".
            if (comboBox25.SelectedIndex == 0)
            {
                xz.compare(dx0, xs / 1000, "挠度");
                textBox19.Text = dx0.ToString("0.00");
                textBox19.BackColor = xz.CL;
            }
            else if (comboBox25.SelectedIndex == 1)
            {
                xz.compare(dx0, xs / 600, "挠度");
                textBox19.Text = dx0.ToString("0.00");
                textBox19.BackColor = xz.CL;
            }
            else if (comboBox25.SelectedIndex == 2)
            {
                xz.compare(dx0, xs / 300, "挠度");
                textBox19.Text = dx0.ToString("0.00");
                textBox19.BackColor = xz.CL;
            }




            richpdjl.ForeColor = System.Drawing.Color.Black;
            // The verdict box takes the overall colour and text that xz built up over every
            // compare call in this run.
            richpdjl.BackColor = xz.RCL;


            richpdjl.Text = xz.resulttext;
        }

        private void button1_Click(object sender, EventArgs e)//输出Word
        {
            // Unless a user is logged in, the report is blocked when the software is unregistered
            // or when QX is one of the listed codes.
            if (!Users.Isdenglu)
                if (!isReg || QX == "ZL01" || QX == "ZL02" || QX == "ZL03" || QX == "ZL05" || QX == "ZL06" || QX == "ZL05" || QX == "ZL07" || QX == "ZL10")
            {
                System.Windows.Forms.MessageBox.Show("此功能需注册后使用，请在菜单 / 帮助 / 购买软件。");
                return;
            }
            // A lifting-eye result must already exist, so that tbcyyl is not "0" and richTextBox1
            // is not empty, before anything is exported.
            if (tbcyyl.Text == "0" || richTextBox1.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("请先进行吊耳验算！");
            }
            else
            {
                try
                {
                    DeYs();

                    Dbdewordout dw = new Dbdewordout();
                    dw.T = Convert.ToDouble(numt1.Value);
                    dw.d = Convert.ToDouble(numd1.Value);
                    dw.a = Convert.ToDouble(numa1.Value);
                    dw.B = Convert.ToDouble(numb1.Value);
                    dw.H = Convert.ToDouble(numh1.Value);
                    // The load here is nump1 times the same numericUpDown71 factor that CalFL
                    // uses.
                    dw.P = Convert.ToDouble(nump1.Value) * Convert.ToDouble(numericUpDown71.Value);
                    dw.e1 = Convert.ToDouble(numericUpDown1.Value);
                    dw.FL = Convert.ToDouble(FL);
                    dw.F = Convert.ToDouble(numf1.Value);
                    dw.k = Convert.ToDouble(numk1.Value);
                    dw.jqh = Convert.ToDouble(numericUpDown2.Value);
                    dw.isJqh = checkBox1.Checked;
                    dw.isSave = false;
                    dw.isjmys = checkBox2.Checked;
                    dw.k2 = Convert.ToDouble(numericUpDown3.Value);
                    materialhouse materialhouse = new materialhouse();
                    // xyyl supplies jjcy, kbkl, ftw12 and hfkl, and FindMN supplies f and fv. Both
                    // calls use the plate grade and the thickness truncated to int.
                    materialhouse.xyyl(cbdecz.SelectedItem.ToString(), (int)numt1.Value);
                    materialhouse.FindMN(cbdecz.SelectedItem.ToString(), (int)numt1.Value);
                    dw.cyxyyl = materialhouse.jjcy;
                    dw.klxyyl = materialhouse.kbkl;
                    if (rbdjrth.Checked == true)
                    {
                        // The weld allowable is ftw12 when rbdjrth is selected and hfkl otherwise.
                        // The same choice sets rthj below.
                        dw.hfxyyl = materialhouse.ftw12;
                    }
                    else
                    {
                        dw.hfxyyl = materialhouse.hfkl;
                    }
                    dw.cc = cbdecz.SelectedItem.ToString();
                    dw.cyyl = Convert.ToDouble(tbcyyl.Text);
                    dw.klyl = Convert.ToDouble(tbklyl.Text);
                    dw.hfyl = Convert.ToDouble(tbhfyl.Text);
                    dw.result = richTextBox1.Text;
                    dw.projectname = projectname;
                    dw.companyname = companyname;
                    dw.author = author;
                    dw.phone = phone;
                    materialhouse.FindMN(cbdecz.SelectedItem.ToString(), (int)numt1.Value);
                    dw.xylyl = materialhouse.f;
                    dw.xyjyl = materialhouse.fv;
                    if (rbdjrth.Checked == true)
                    {
                        dw.rthj = true;

                    }
                    else dw.rthj = false;
                    dw.Writeout();
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("请错误代码100，请先关闭打开的WPS文件,或检查是否安装Office word，建议安装版本为Word 2007" + ex.ToString());
                }
            }
        }


        private void rbmbxk_CheckedChanged(object sender, EventArgs e)
        {
            // The selection is reset and the controls enabled for the chosen shackle source. Then
            // LoadSklesLD runs, and CalFL runs before ShacklesCX(F), so the shackle lookup sees
            // the freshly computed F.
            cbmbxk.SelectedIndex = 0;
            if (rbdjrth.Checked == true)
                numf1.Enabled = false;
            else numf1.Enabled = true;
            if (rbgbxk.Checked == true)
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
            LoadSklesLD();
            CalFL();
            ShacklesCX(F);
            if (checkBox1.Checked == true)
            {
                numericUpDown2.Enabled = true;
                if (rbdjrth.Checked == true)
                {
                }
                else if (rbjhf.Checked == true)
                {
                }

            }
            else
            {
                numericUpDown2.Enabled = false;
                if (rbdjrth.Checked == true)
                {
            }
                else if(rbjhf.Checked == true)
                {
                }
            }
       
        }

        private void Liftingeye_Load(object sender, EventArgs e)
        {
            try
            {
                RegSoft regsoft = new RegSoft();

                // If the registration read throws, the error is shown and loading continues with
                // isReg and QX left unchanged.
                isReg = regsoft.loadCheckReg();
                QX = regsoft.QX;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }

            // The first entries are preselected; comboBox4 at 0 selects deflection case 0 in
            // CalPHL.
            this.comboBox3.SelectedIndex = this.comboBox4.SelectedIndex = 0;
            try
            {
                ReadProjectinf();
                Func_tabPageShowORHide(tabControl2, tabPage7, false);
                Func_tabPageShowORHide(tabControl3, tabPage2, false);
                Func_tabPageShowORHide(tabControl4, tabPage3, false);
                Func_tabPageShowORHide(tabControl5, tabPage9, false);
                int width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;     //得到屏幕宽度
                int height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;   //得到屏幕高度
                // On screens taller than 900 pixels, tabControl1 fills the form and checkBox5 is
                // ticked; otherwise it is undocked and checkBox5 is cleared.
                if (height > 900)
                {
                    tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
                    checkBox5.Checked = true;
                }
                else
                {
                    tabControl1.Dock = System.Windows.Forms.DockStyle.None;
                    checkBox5.Checked = false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }


        }






        private void button2_Click(object sender, EventArgs e)//输出DXF图
        {

            // The plate width must be at least d + 2a. For example, d = 40 and a = 30 require B ≥
            // 100; a smaller B stops the export with a message.
            if ((double)numb1.Value < 2* ((double)numd1.Value/2 +(double)numa1.Value))
            {
                System.Windows.Forms.MessageBox.Show("吊耳板宽度B不宜小于2*(d/2+a)，请增加宽度B的数值");
            }
            else
            {
                if (!Users.Isdenglu)
                    if (!isReg || QX == "ZL01" || QX == "ZL02" || QX == "ZL03" || QX == "ZL05" || QX == "ZL06" || QX == "ZL05" || QX == "ZL07" || QX == "ZL10")
                {
                    System.Windows.Forms.MessageBox.Show("此功能需注册后使用，请在菜单 / 帮助 / 购买软件。");
                    return;
                }

                try
                {

                    
                    WriteDxfZJBeam mydxf = new WriteDxfZJBeam();
                    //传入参数
                    mydxf.T = (double)numt1.Value;
                    mydxf.d = (double)numd1.Value;
                    mydxf.a = (double)numa1.Value;
                    mydxf.B = (double)numb1.Value;
                    mydxf.H = (double)numh1.Value;
                    mydxf.F = (double)numf1.Value;
                    mydxf.t2 = (double)numt2.Value;
                    if (checkBox1.Checked == true) mydxf.isJqh = true; else mydxf.isJqh = false;
                    mydxf.jqh = (double)numericUpDown2.Value;
                    // When checkBox3 is ticked, the bottom eye copies every top-eye dimension;
                    // otherwise the bottom eye is read from its own controls, though Fx still
                    // comes from numf1.
                    if (checkBox3.Checked == true)
                    {
                        mydxf.Tx = mydxf.T;
                        mydxf.dx = mydxf.d;
                        mydxf.ax = mydxf.a;
                        mydxf.Bx = mydxf.B;
                        mydxf.Hx = mydxf.H;
                        mydxf.Fx = mydxf.F;
                        mydxf.t2x = mydxf.t2;
                        mydxf.jqhx = mydxf.jqh;
                        mydxf.isJqhx = checkBox1.Checked;
                    }
                    else
                    {
                        mydxf.Tx = (double)numericUpDown11.Value;
                        mydxf.dx = (double)numericUpDown9.Value;
                        mydxf.ax = (double)numericUpDown10.Value;
                        mydxf.Bx = (double)numericUpDown7.Value;
                        mydxf.Hx = (double)numericUpDown8.Value;
                        mydxf.Fx = (double)numf1.Value;
                        mydxf.t2x = (double)numericUpDown66.Value;
                        mydxf.jqhx = (double)numericUpDown5.Value;
                         mydxf.isJqhx = checkBox9.Checked;
                    }
                    mydxf.t4 = (double)numericUpDown13.Value;
                    mydxf.IsTopandBottomLiftingEye = checkBox3.Checked;
                    //工字钢
                    mydxf.strProType = comboBox23.Text;
                    mydxf.strProfileName = comboBox24.Text;
                    mydxf.L = (double)numericUpDown70.Value * 1000;
                    mydxf.tl = (double)numericUpDown67.Value;
                    // CalFL runs here so that LoadTop gets the FL for the current inputs, not a
                    // value from an earlier change.
                    CalFL();
                    mydxf.Load = (double)nump1.Value;
                    mydxf.LoadTop =  FL;
                    mydxf.projectname = projectname;
                    mydxf.companyname = companyname;
                    mydxf.author = author;
                    mydxf.textHeight = (int)numericUpDown43.Value;
                    mydxf.arrowSize = (int)numericUpDown42.Value;
                    mydxf.isDB = checkBox11.Checked;
                    mydxf.isJB = checkBox12.Checked;
                    mydxf.t3 = (double)numericUpDown69.Value;
                    mydxf.CZ = cbdecz.Text;
                    // The drawing is written first, and its dxfpath is then opened in a new
                    // ViewCAD window with toolStripButton4 shown.
                    mydxf.DrawBeamdxf();
                    ViewCAD CAD1 = new ViewCAD();
                    CAD1.OpenCadFile(mydxf.dxfpath);
                    CAD1.toolStripButton4.Visible = true;
                    CAD1.Show();
                   
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
            }

        }

        private void button5_Click(object sender, EventArgs e)
        {

            saveFileDialog1.Filter = "dxf(*.dxf)|*.dxf|All files(*.*)|*.*";
            saveFileDialog1.RestoreDirectory = true;
            // A cancelled dialog returns without writing anything.
            if (saveFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            try
            {
                WriteDxfLE write = new WriteDxfLE();

                write.SaveDEdxf(saveFileDialog1.FileName);
            }
            catch (Exception ex)
            {

                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked == true)
            {
                // The value box numericUpDown2 is editable only while checkBox1 is ticked.
                numericUpDown2.Enabled = true;
                
            }
            else
            {
                numericUpDown2.Enabled = false;
               
            }
            
            
        }

        private void numt1_ValueChanged(object sender, EventArgs e)
        {
            // numt1 is truncated to int and then integer-divided by 3, so 20 gives 6 and 8 gives
            // 2.
            numericUpDown2.Value =(Decimal) ((int)numt1.Value / 3);
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without a login, an unregistered copy is pushed back to tab 0 whenever another tab
            // is chosen.
            if (!Users.Isdenglu)
                if (!isReg && tabControl1.SelectedIndex != 0)
            {
                System.Windows.Forms.MessageBox.Show("此功能需要注册，请在菜单 / 帮助 / 购买软件。");
                tabControl1.SelectedIndex = 0;
                return;

            }

            // An empty selection in either combo is set to the first item so that later lookups
            // have a value.
            if (this.comboBox15.SelectedItem == null) this.comboBox15.SelectedIndex = 0;
            if (this.comboBox17.SelectedItem == null) this.comboBox17.SelectedIndex = 0;
        } //选项更改判断计算程序

        private void CalFL()//重新载荷计算
        {
            // Math.PI / (180 / angle) is the angle in radians. For example, an angle of 60 with a
            // load of 10 and a factor of 1 gives 10 / 0.866 ≈ 11.547. An angle of 0 makes the sine
            // 0 and FL infinite.
            FL = (double)nump1.Value * (double)numericUpDown71.Value / (Math.Sin(Math.PI / (180 / (double)numericUpDown1.Value)));
           
            // F is FL times the factor numk1. For example, 11.547 × 1.2 ≈ 13.86.
            F = (double)numk1.Value * FL;
            textBox1.Text = F.ToString("0.00");
            textBox1.BackColor = System.Drawing.Color.LightGreen;


            // The load, factor and count values are copied into the loadandShackle2 controls, and
            // its numericUpDown28 is set to zero.
            loadandShackle2.numericUpDown29.Value =nump1.Value;
            loadandShackle2.numericUpDown28.Value = Decimal.Zero;
            loadandShackle2.numericUpDown30.Value = numk1.Value;
            loadandShackle2.numericUpDown31.Value = numericUpDown71.Value;
        }
        private void nump1_ValueChanged(object sender, EventArgs e)
        {
            if ( !Users.Isdenglu )
                if (!isReg) 
            {
                // For an unregistered copy, loads above 5 are reset to 5. That assignment raises
                // this handler again with 5, and that nested call performs the recalculation
                // before the outer call returns.
                if (nump1.Value > 5)
                {
                    System.Windows.Forms.MessageBox.Show("未注册版本，仅限小于5T吊耳设计，请在菜单 / 帮助 / 购买软件。");
                    nump1.Value = 5;
                    return;
                }
            }
            CalFL();
            ShacklesCX(Convert.ToDouble(F));
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // A change of angle re-runs CalFL and ShacklesCX, so FL, F and the shackle choice stay
            // consistent with the angle.
            CalFL();
            ShacklesCX(Convert.ToDouble(F));
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked == true)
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
                // Turning checkBox2 off also resets the four boxes to "0" with the WhiteSmoke
                // background.
                textBox2.Text = textBox3.Text = textBox15.Text = textBox11.Text = "0";

                textBox2.BackColor = textBox3.BackColor = textBox15.BackColor = textBox11.BackColor = System.Drawing.Color.WhiteSmoke; ;
            }
        }
        /// <summary>
        /// Word输出
        /// </summary>

        private void WriteoutWord()
        {
            Liftingeye LE = new Liftingeye();
            Dbdewordout dw = new Dbdewordout();
            //数据传递
            dw.T = Convert.ToDouble(numt1.Value);
            dw.d = Convert.ToDouble(numd1.Value);
            dw.a = Convert.ToDouble(numa1.Value);
            dw.B = Convert.ToDouble(numb1.Value);
            dw.H = Convert.ToDouble(numh1.Value);
            // Unlike button1_Click, P here is nump1 alone, without the numericUpDown71 factor.
            dw.P = Convert.ToDouble(nump1.Value);
            dw.e1 = Convert.ToDouble(numericUpDown1.Value);
            dw.FL = Convert.ToDouble(FL);
            dw.F = Convert.ToDouble(numf1.Value);
            dw.k = Convert.ToDouble(numk1.Value);
            dw.jqh = Convert.ToDouble(numericUpDown2.Value);
            dw.isJqh = checkBox1.Checked;
            // This path sets isSave to true and takes the result text from richpdjl, whereas
            // button1_Click uses false and richTextBox1.
            dw.isSave = true;
            dw.isjmys = checkBox2.Checked;
            dw.k2 = Convert.ToDouble(numericUpDown3.Value);
            materialhouse materialhouse = new materialhouse();
            materialhouse.xyyl(cbdecz.SelectedItem.ToString(), (int)numt1.Value);//钢板材料
            materialhouse.FindMN(cbdecz.SelectedItem.ToString(), (int)numt1.Value);//钢板材料
            dw.cyxyyl = materialhouse.jjcy;
            dw.klxyyl = materialhouse.kbkl;
            if (rbdjrth.Checked == true)
            {
                dw.hfxyyl = materialhouse.ftw12;
            }
            else
            {
                dw.hfxyyl = materialhouse.hfkl;
            }
            dw.cc = cbdecz.SelectedItem.ToString();
            dw.cyyl = Convert.ToDouble(tbcyyl.Text);
            dw.klyl = Convert.ToDouble(tbklyl.Text);
            dw.hfyl = Convert.ToDouble(tbhfyl.Text);
            dw.result = richpdjl.Text;
            materialhouse.FindMN(cbdecz.SelectedItem.ToString(), (int)numt1.Value);
            dw.xylyl = materialhouse.f;
            dw.xyjyl = materialhouse.fv;
            dw.projectname = projectname;
            dw.companyname = companyname;
            dw.author = author;
            dw.phone = phone;
            if (rbdjrth.Checked == true)
            {
                dw.rthj = true;

            }
            else dw.rthj = false;
            dw.Writeout();

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            string filename;
            filename = System.Windows.Forms.Application.StartupPath + @"\Dwg\DESL01.dwg";
        }
    }

}
