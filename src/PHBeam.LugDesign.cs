/*
 * Sizes and checks the lugs on the PHBeam form. AutoSelectLWDE reads the angle, coefficient,
 * weight and Gx factor from loadandShackle2, derives an axial force N and its perpendicular part
 * F, shows both, then calls DesignLWDE, which runs Designliftingeye.desigauto and writes the
 * resulting dimensions, with clamping, into the numeric inputs. LWDEYS takes whatever dimensions
 * those inputs hold, has Designliftingeye compute stresses and materialhouse look up allowable
 * values, and colors each result box green or red through xiaozhi before writing an overall
 * verdict. Both methods read the same loadandShackle2 values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 吊装助理
{
    public partial class PHBeam : Form
    {
        void AutoSelectLWDE()
        {
            double Fa = 0;//合力
            double C = (double)this.loadandShackle2.numericUpDown28.Value;//夹角             
            double KZ = (double)this.loadandShackle2.numericUpDown30.Value;//分力系数
            double W = (double)this.loadandShackle2.numericUpDown29.Value;//构件重量
            Fa = (double)this.loadandShackle2.numericUpDown31.Value * W;//合力=Gx*构件重量
            double N = 0;//轴力
            double F = 0;
            double Fc = Fa;
            // Math.PI / (180 / C) converts C degrees to radians; e.g. C=30, KZ=1, Fa=100 gives N ≈
            // 115.47 and F ≈ 57.74. C=0 makes 180/C infinite and the angle 0, so N equals KZ·Fa.
            N = KZ * Fa / System.Math.Cos(Math.PI / (180 / C));
            F = N * System.Math.Sin(Math.PI / (180 / C));
            textBox13.Text = N.ToString("0.00");//轴向力(N)
            textBox13.BackColor = Color.LightGreen;
            textBox60.Text = F.ToString("0.00");//垂直分力(N)
            textBox60.BackColor = Color.LightGreen;
            // CalLoad runs before DesignLWDE, which reads HolesD1 and the radio buttons from the
            // same control.
            loadandShackle2.CalLoad();
            // The force passed is Fc / cos C without KZ, with KZ passed separately and 90 - C as
            // the angle; e.g. C=30 passes 60.
            DesignLWDE(Fc / System.Math.Cos(Math.PI / (180 / C)), KZ, (double)numericUpDown3.Value, 90 - C,rbdjrth.Checked);
            
            double TT = (double)numericUpDown67.Value;
            double HF = 0;
            double WT = (double)numericUpDown6.Value;
            // HF limits numericUpDown66 to the smaller of numericUpDown67 and either
            // numericUpDown6 or numericUpDown11, depending on checkBox6; the Min below can lower
            // the value DesignLWDE just wrote but never raises it.
            if (checkBox6.Checked)
            {
                HF = System.Math.Min(WT, TT);
            }
            else
            {
                HF = System.Math.Min((double)numericUpDown11.Value, TT);
            }
            // Assigning a NumericUpDown value outside its Minimum..Maximum throws
            // ArgumentOutOfRangeException; the same holds for every Value write in this file.
            numericUpDown66.Value = System.Math.Min((decimal)HF, numericUpDown66.Value);

            comboBox1.Text = comboBox15.Text;
        }

        /// <summary>
        /// Fills the lug inputs from an automatic design; F is the force, K1 and K2 are
        /// coefficients, a is the angle in degrees, and isdjhf carries rbdjrth.Checked from the
        /// caller.
        /// </summary>
        private void DesignLWDE(double F,double K1, double K2, double a,bool isdjhf)
        {
            int HolesD = 0;
            // model stays GB unless radioButton3 is checked; radioButton1 also yields GB.
            string model = "GB";
            if (loadandShackle2.radioButton1.Checked)
            {
                model = "GB";
            }
            else if (loadandShackle2.radioButton3.Checked)
            {
                model = "MB";
            }
            // The cast truncates toward zero, and this same integer goes both to desigauto and
            // into numericUpDown9.
            HolesD = (int)loadandShackle2.HolesD1;
            Designliftingeye dle = new Designliftingeye();
            dle.cz = comboBox15.Text.ToString();
            //计算
            if (checkBox9.Checked)
                dle.jqh = true;
            else
                dle.jqh = false;
            // numericUpDown11 is passed as it stands, before the lines below overwrite it with the
            // new thickness.
            dle.desigauto(HolesD, model,F, K1, K2, a, (double)numericUpDown11.Value,isdjhf);
            numericUpDown9.Value = (decimal)HolesD;
            // Clamps the thickness to 6..100: dle.T of 120 writes 100, 4 writes 6, and 20 writes
            // 20.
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
            // The width input gets B scaled by 1.2, e.g. B=50 writes 60.
            numericUpDown7.Value = (decimal)(dle.B * 1.2);
            // The test uses the unclamped dle.T but the value comes from the clamped
            // numericUpDown11: dle.T=4 writes 6, dle.T=14 writes 11 (0.8·14 truncated), and
            // dle.T=120 writes 80.
            if (dle.T <= 10)
            {
                numericUpDown6.Value = numericUpDown11.Value;
            }
            else
            {
                double HFHFH = 0.8 * (double)numericUpDown11.Value;
                numericUpDown6.Value = (decimal)((int)HFHFH);
            }
            // Hole diameter plus dle.a, e.g. 40 and 30 give 70.
            numericUpDown62.Value = (decimal)(HolesD + dle.a);
            numericUpDown66.Value = (decimal)dle.hf;

            //同步单个吊耳的厚度
            if(checkBox4.Checked)
            {
                // With checkBox4 checked, the designed thickness and width are replaced by numt1
                // and numb1, while numericUpDown6 keeps the value derived from the designed
                // thickness above.
                numericUpDown11.Value = numt1.Value;
                numericUpDown7.Value=numb1.Value;
            }
        }
        /// <summary>
        /// Checks the lug as currently entered: the inputs are copied into a Designliftingeye, N is
        /// rebuilt from loadandShackle2 as in AutoSelectLWDE, and each stress is compared with the
        /// allowable value for the comboBox15 material at thickness T.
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
            // The (int) casts drop fractions from the inputs, e.g. 12.5 becomes 12.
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
            // N / KZ equals Fa / cos C, the force before KZ; KZ goes in as its own argument.
            dle.yljs(N / KZ, KZ);
            this.textBox17.Text = dle.ylcj.ToString("0.00");
            this.textBox14.Text = dle.ylck.ToString("0.00");
            dle.hfjh(rbdjrth.Checked, W, KZ, (double)numericUpDown3.Value,(double)numericUpDown66.Value, 90 - C, checkBox2.Checked);
            this.textBox12.Text = dle.hfzhyl.ToString("0.00");
            //按照材料获取允许应力
            materialhouse mh = new materialhouse();
            // Requires an item selected in comboBox15, since SelectedItem is dereferenced; the
            // allowable values depend on dle.T as well as on the material.
            mh.xyyl(comboBox15.SelectedItem.ToString(), dle.T);
            mh.FindMN(comboBox15.SelectedItem.ToString(), dle.T);
            richpdjl.ForeColor = Color.Black;
            // Section tension and shear are computed and checked only with checkBox2 checked;
            // otherwise textBox15 and textBox11 keep their previous text and color.
            if (checkBox2.Checked)
            {
                dle.Cal(W, KZ, (double)numericUpDown3.Value,90-C);
                textBox15.Text = dle.lyl.ToString("0.00");
                textBox11.Text = dle.jyl.ToString("0.00");
            }
            // One xiaozhi instance serves every compare below; isOk is read right after each
            // compare, and conclusion then receives xz.result.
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
                // With rbdjrth checked, the weld allowable is 1.1 × mh.ftw12; otherwise it is
                // mh.hfkl.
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
    }
}
