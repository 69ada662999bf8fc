/*
 * Builds a steel lifting-beam calculation report in Word from values held in WinForms controls.
 * PHLWritOut first turns the lifted weight, sling geometry and number of lifting points into force
 * components. It writes those components back to output controls and reads them again in newtons,
 * then loads section and material properties and opens a new visible document. The report is
 * appended strictly top to bottom, and the cursor is moved to the end after every write. Each
 * formula is a Word EQ field whose @ tokens replaceword fills by search-and-replace over the whole
 * document body. Whether the axial force is about zero picks one of two check paths, which also
 * shifts the numbers of the later headings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using Word = Microsoft.Office.Interop.Word;

namespace 吊装助理
{
    /// <summary>
    /// Holds report inputs set by other forms, section and material values filled in during
    /// PHLWritOut, and the Word application and document that PHLWritOut and replaceword share. One
    /// PHLWritOut call produces one document. Fields written during a call, such as Rx, Ry, L, n
    /// and the section properties, keep those values into the next call on the same object.
    /// </summary>
    class ZJBeamwordout
    {
        /// <summary>
        /// Document created by PHLWritOut. replaceword searches the whole content of this document,
        /// so it must be assigned before the first token is replaced, and every token search sees
        /// all text written so far.
        /// </summary>
        Microsoft.Office.Interop.Word.Document newdoc;
        /// <summary>
        /// Win32 ShellExecute imported from shell32. It takes a parent window handle, an operation
        /// verb, a file or folder, parameters, a working directory and a show mode, and returns an
        /// int status code.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("shell32.dll")]
        public static extern int ShellExecute(
               IntPtr hwnd,//handle to parent window
               string lpszOP,//pointer to string that specifies operation to perform
               string lpszFile,//pointer to filename or folder name string
               string lpszParams,//pointer to string that specifies executable-file parameters
               string lpszDir,//pointer to string that specifies default directory
               int FsShowCmd//whether file is shown when opened
           );

        //从其他窗体传入数据
        public string companyname = "";
        /// <summary>
        /// projectname, author and phone are set by the calling form, like companyname above.
        /// companyname goes into the page header, author and phone into the footer, and projectname
        /// into the title block under the report title.
        /// </summary>
        public string projectname = "";
        public string author = "";
        public string phone = "";
        public double P = 0;
        public double e1 = 0;   //吊点的偏心距离，当未使用单排多层吊耳的工具时需要直接输入
        public double k1 = 1.1;    //动力系数
        public double k2 = 1.65;   //不均匀系数
        /// <summary>
        /// lox and loy are overwritten from numericUpDown4 and numericUpDown12 in the axial-force
        /// path of PHLWritOut, just before they multiply L in the slenderness formulas.
        /// </summary>
        public double lox = 1;    //长度系数
        public double loy = 1;   //长度系数
        public double FL = 0;   //水平荷载
        public bool isReg = false;           //是否加劲
        public double F = 0;         //总力

        public double HoleD = 0;   //孔径 
        public double S = 0;    //边距
        public double D = 0;    //板厚

        public double Fv = 0;
        /// <summary>
        /// Strength values in N/mm². PHLWritOut replaces all four with the values
        /// materialhouse.FindMN returns for the chosen grade and thickness. f limits the bending,
        /// bearing and stability checks, fv limits the shear check, and fy sets εk = √(235/fy) and
        /// enters ψbx and the stability classes.
        /// </summary>
        public double f = 215, fu = 370, fy = 235, fv = 0;

        public double N = 0;       //压力

        public string strProfileName = "";              //型钢规格
        /// <summary>
        /// Section dimensions in mm, copied unscaled from SectionData. H, B, t, tw and r enter the
        /// strength, stability and deflection formulas. C and t1 are read only for the box and
        /// plated I-section widths in the stability skip test.
        /// </summary>
        public double d = 0, t = 0, H = 0, B = 0, tw = 0, t1 = 0, C = 0;            //截面参数(mm)
        /// <summary>
        /// Section properties rescaled on load so they match forces in N and lengths in mm: A ×100,
        /// Ix and Iy ×10000, W, Wx and Wy ×1000, ix and iy ×10. G and i are copied as read.
        /// </summary>
        public double A = 0, G = 0, Ix = 0, W = 0, i = 0, Wx = 0, ix = 0, Iy = 0, Wy = 0, iy = 0;      //型钢截面特性
        /// <summary>
        /// Sx is scaled ×1000 on load and is the S in the maximum shear stress V·S/(Ix·tw). r
        /// enters y1 and S1 in the reduced-stress check.
        /// </summary>
        double Sx = 0, r = 0;

        public double A01 = 0, A02 = 0;        //中间变
        /// <summary>
        /// Slenderness about x and y. They are set only in the axial-force path, and only when ix
        /// or iy is nonzero. Otherwise they keep the value from an earlier call, which is 0 on a
        /// new object.
        /// </summary>
        public double Rx = 0, Ry = 0;       //长细比
        /// <summary>
        /// Member length for the axial-force path: numericUpDown70 times 1000. An input of 6 gives
        /// 6000, in the same unit as ix and iy after their ×10 scaling.
        /// </summary>
        public double L = 1;       //剪切腹板高度
        public double ψ = 0;         //集中力增大系数
        /// <summary>
        /// Axial-compression stability factors from FindWendingxishu.Calwdxs, one per axis. They
        /// divide N in the two stability formulas of the axial-force path, and min(ψx, ψy) is
        /// printed.
        /// </summary>
        public double ψx = 0, ψy = 0;     //构件整体稳定系数
        /// <summary>
        /// Text written unchanged under the final conclusion heading. The caller sets it; an empty
        /// string leaves that section with only its heading.
        /// </summary>
        public string ZJLJL = "";          //报告结论
        public string Sec = "";     //截面类型
        /// <summary>
        /// Number of lifting points taken from comboBox3: index 0 to 3 gives 1 to 4. Because it is
        /// a field, an index outside 0 to 3 leaves the value from the last call. It is printed in
        /// the Fy formula and does not enter any calculation directly; θ3 already holds W/n.
        /// </summary>
        double n = 1; //吊点数

        /// <summary>
        /// Section-type names matched against comboBox23.Text to choose how φb is found in the
        /// no-axial stability check. Sections in list1 use the φb formula with βb derived from ξ.
        /// </summary>
        List<string> list1 = new List<string>()      //双轴对称截面
        {
            "宽翼缘H型钢","中翼缘H型钢","窄翼缘H型钢","薄壁H型钢","普通高频焊接薄壁H型钢","高频焊接薄壁H型钢","卷边高频焊接薄壁H型钢","焊接工字钢","自定义工字型截面"
        };
        /// <summary>
        /// Sections in list2 take φb from FindQb using the height, the span and εk.
        /// </summary>
        List<string> list2 = new List<string>()       //单轴对称工字截面
        {
            "热轧普通工字钢","热轧轻型工字钢"
        };
        /// <summary>
        /// Sections in list3 use φb = 570·B·tw·εk²/(l·H).
        /// </summary>
        List<string> list3 = new List<string>()       //槽钢单轴对称截
        {
            "热轧普通槽钢","热轧轻型槽钢"
        };
        /// <summary>
        /// Sections in list4 use b1 = 2B for the H/b1 and l/b1 skip limits. list4, list5 and list6
        /// also set βmx to 0.7 in the axial-force stability formula.
        /// </summary>
        List<string> list4 = new List<string>()        //口对口双槽钢组合截面
        {
            "口对口双普通槽钢","口对口双轻型槽钢"
        };
        /// <summary>
        /// Sections in list5 use b1 = B + tw for the same skip limits as list4.
        /// </summary>
        List<string> list5 = new List<string>()        //工字型双轴对称截面，梁格组合截面
        {
            "双热轧普通工字钢","双热轧轻型工字钢","双宽翼缘H型钢","双中翼缘H型钢","双窄翼缘H型钢","双普通高频焊接薄壁H型钢"
        };
        /// <summary>
        /// Sections in list6 use a width chosen by the exact type name in the skip test: B, C +
        /// 2tw, or C/2 + tw/2 + t1.
        /// </summary>
        List<string> list6 = new List<string>()       //箱型截面，工字型加板截面
        {
            "方钢管","自定义矩形管截面","自定义箱型截面","自定义工字型加板截面"
        };
        /// <summary>
        /// Solid sections always skip overall stability, and their web ratio for local stability is
        /// H/tw instead of (H − 2t)/tw.
        /// </summary>
        List<string> list7 = new List<string>()       //实体截面
        {
            "自定义圆钢截面","自定义矩型钢截面"
        };

        /// <summary>
        /// Created together with the object, so constructing ZJBeamwordout starts a Word automation
        /// instance. Each PHLWritOut call adds a new document to that instance and makes Word
        /// visible.
        /// </summary>
        Word.Application newapp = new Word.Application();//用于调用Word应用程序
        /// <summary>
        /// Computes and writes the whole report in one pass. It writes K2 back to numericUpDown16,
        /// the three force components to numericUpDown23, 22 and 21, and the flange thickness to
        /// numericUpDown67. comboBox3 chooses 1–4 lifting points and comboBox4 the end condition (0
        /// fixed–fixed, 1 pinned–pinned, 2 fixed–pinned, by the formulas used). comboBox23 and
        /// comboBox24 choose the section type and profile, comboBox17 the grade, and comboBox25 the
        /// deflection limit.
        /// </summary>
        public void PHLWritOut(NumericUpDown numericUpDown4, NumericUpDown numericUpDown12, NumericUpDown numericUpDown13,
                               NumericUpDown numericUpDown14, NumericUpDown numericUpDown15, NumericUpDown numericUpDown16,
                               NumericUpDown numericUpDown17, NumericUpDown numericUpDown18, NumericUpDown numericUpDown19,
                               NumericUpDown numericUpDown20, NumericUpDown numericUpDown21, NumericUpDown numericUpDown22,
                               NumericUpDown numericUpDown23, NumericUpDown numericUpDown24, NumericUpDown numericUpDown25,
                               NumericUpDown numericUpDown26, NumericUpDown numericUpDown27, NumericUpDown numericUpDown28,
                               NumericUpDown numericUpDown29, NumericUpDown numericUpDown30, NumericUpDown numericUpDown31,
                               NumericUpDown numericUpDown32, NumericUpDown numericUpDown33, NumericUpDown numericUpDown34,
                               NumericUpDown numericUpDown35, NumericUpDown numericUpDown36, NumericUpDown numericUpDown37,
                               NumericUpDown numericUpDown38, NumericUpDown numericUpDown39, NumericUpDown numericUpDown40,
                               NumericUpDown numericUpDown41, NumericUpDown numericUpDown55, NumericUpDown numericUpDown65,
                               NumericUpDown numericUpDown67, NumericUpDown numericUpDown68, NumericUpDown numericUpDown70,NumericUpDown numb1,
                               ComboBox comboBox3, ComboBox comboBox4, ComboBox comboBox17, ComboBox comboBox23, ComboBox comboBox24, ComboBox comboBox25)
        {
            // l1 is the lifted weight W in tonnes. l3 and l4 are the horizontal offsets B and L
            // and l2 the height H of the sling point. l and l11 are the distances a and b from the
            // beam ends to the load point. All lengths are in mm, as labelled in section 2.2 of
            // the report.
            double l1 = (double)numericUpDown13.Value;
            double l2 = (double)numericUpDown15.Value;
            double l3 = (double)numericUpDown17.Value;
            double l4 = (double)numericUpDown14.Value;
            double l = (double)numericUpDown20.Value;
            double l11 = (double)numericUpDown19.Value;

            // L1 is the horizontal distance in plan, √(B² + L²). B = 3000 and L = 4000 give 5000.
            double L1 = Math.Sqrt(l3 * l3 + l4 * l4);
            double K1 = (double)numericUpDown18.Value;
            double K2 = (double)numericUpDown16.Value;
            double soucrce = 0, FH = 0, FV = 0;
            // θ3 starts at 0.1 and keeps that value when comboBox3 has no index from 0 to 3.
            // Otherwise it becomes the weight per lifting point, W/n.
            double θ = 0, θ1 = 0, θ2 = 0, Fz = 0.000, θ3 = 0.1;
            String imagepath = "";

            // θ is the sling angle above horizontal in degrees: Atan2 returns radians, and
            // dividing by 2π/360 converts them. H = 5000 with L1 = 5000 gives 45°. A zero plan
            // distance means a vertical sling and is taken as 90°.
            if (L1 != 0)
            {
                θ = (double)(Math.Atan2(l2, L1) / (Math.PI * 2 / 360));
            }
            else
            {
                θ = 90;
            }

            // K2 depends on both the angle band and the number of points. At 45–90° it is 1, 1.43,
            // 1.43 and 1.9 for one to four points. At 30–45° it is 1, 2, 2 and 2.67. Below 30° the
            // value read from numericUpDown16 stays. θ3 becomes W/n in every band.
            if (θ >= 45 && θ <= 90)
            {

                if (comboBox3.SelectedIndex == 0)
                {
                    K2 = 1;
                    θ3 = l1;
                    n = 1;
                }
                else if (comboBox3.SelectedIndex == 1)
                {
                    K2 = 1.43;
                    θ3 = l1 / 2;
                    n = 2;
                }
                else if (comboBox3.SelectedIndex == 2)
                {
                    K2 = 1.43;
                    θ3 = l1 / 3;
                    n = 3;
                }
                else if (comboBox3.SelectedIndex == 3)
                {
                    K2 = 1.9;
                    θ3 = l1 / 4;
                    n = 4;
                }
            }
            else if (θ >= 30 && θ < 45)
            {
                if (comboBox3.SelectedIndex == 0)
                {
                    K2 = 1;
                    θ3 = l1;
                    n = 1;
                }
                // This test starts a new if chain instead of continuing with else if. The indexes
                // are exclusive, so the result is the same as in the other bands.
                if (comboBox3.SelectedIndex == 1)
                {
                    K2 = 2;
                    θ3 = l1 / 2;
                    n = 2;
                }
                else if (comboBox3.SelectedIndex == 2)
                {
                    K2 = 2;
                    θ3 = l1 / 3;
                    n = 3;
                }
                else if (comboBox3.SelectedIndex == 3)
                {
                    K2 = 2.67;
                    θ3 = l1 / 4;
                    n = 4;
                }
            }
            else
            {
                if (comboBox3.SelectedIndex == 0)
                {
                    θ3 = l1;
                    n = 1;
                }
                else if (comboBox3.SelectedIndex == 1)
                {
                    θ3 = l1 / 2;
                    n = 2;
                }
                else if (comboBox3.SelectedIndex == 2)
                {
                    θ3 = l1 / 3;
                    n = 3;
                }
                else if (comboBox3.SelectedIndex == 3)
                {
                    θ3 = l1 / 4;
                    n = 4;
                }
            }
            // Writes the chosen K2 back so the form shows the factor that was used. Assigning a
            // NumericUpDown Value outside the control's Minimum–Maximum range throws.
            numericUpDown16.Value = (decimal)K2;
            // θ3 becomes Fy, the design load per lifting point in tonnes: K1·K2·W/n. Example: W =
            // 10 t, two points at 60°, K1 = 1.1 gives 1.1 × 1.43 × 5 = 7.865 t. FH keeps this
            // value.
            θ3 = K1 * K2 * θ3;
            FH = θ3;
            // Fz is the sling force, Fy/sin θ. Math.PI/(180/θ) is θ converted to radians. With
            // 7.865 t at 60° this gives 7.865/0.866 = 9.082 t.
            Fz = θ3 / Math.Sin((Math.PI / (180 / θ)));
            if (l3 != 0)
            {
                // θ1 is the plan angle of the sling measured from the B direction, in degrees. B =
                // 0 is taken as 90°.
                θ1 = (double)(Math.Atan2(l4, l3) / (Math.PI * 2 / 360));
            }
            else
            {
                θ1 = 90;
            }
            // The horizontal sling part Fz·cos θ is split by θ1: FV takes the cos θ1 share and
            // soucrce the sin θ1 share. θ2 is the angle of soucrce against FH. In the report FH is
            // shown as Fy, FV as Fx, soucrce as N, and θ, θ1, θ2 as e1, e2, e3.
            FV = Fz * Math.Cos((Math.PI / (180 / θ))) * Math.Cos((Math.PI / (180 / θ1)));
            soucrce = Fz * Math.Cos((Math.PI / (180 / θ))) * Math.Sin((Math.PI / (180 / θ1)));
            θ2 = (double)(Math.Atan2(soucrce, FH) / (Math.PI * 2 / 360));
            // The three components are shown in tonnes in the output controls. They are read back
            // from those controls a few lines below, so later code uses whatever value the
            // controls hold.
            numericUpDown23.Value = (decimal)soucrce;
            numericUpDown22.Value = (decimal)FH;
            numericUpDown21.Value = (decimal)FV;

            double E = 206000;
            double ybsjQix = 0, ybsjQiy = 0;
            double s1 = 0, s2 = 0, s = 0, xdmax = 0, ydmax = 0;
            double Mxmax = 0, Mymax = 0;

            // Picks the support diagram for the load-case table by end condition. For any other
            // comboBox4 index imagepath stays empty.
            if (comboBox4.SelectedIndex == 0)
            {
                imagepath = System.Windows.Forms.Application.StartupPath + @"\pictures\SteelGJ\TwoFixBeam.png";
            }
            else if (comboBox4.SelectedIndex == 1)
            {
                imagepath = System.Windows.Forms.Application.StartupPath + @"\pictures\SteelGJ\TwohingeBeam.png";
            }
            else if (comboBox4.SelectedIndex == 2)
            {
                imagepath = System.Windows.Forms.Application.StartupPath + @"\pictures\SteelGJ\OnefixtoonehingeBeam.png";
            }
            // Converts the components from tonnes to newtons, ×1000 kg × 9.8: 1 t becomes 9800 N.
            // From here FH, FV and soucrce are in N and lengths in mm, so moments come out in N·mm
            // and stresses in N/mm².
            soucrce = (double)numericUpDown23.Value * 1000 * 9.8;
            FH = (double)numericUpDown22.Value * 1000 * 9.8;
            FV = (double)numericUpDown21.Value * 1000 * 9.8;

            // s1 = a and s2 = b are the distances from the two ends to the load point, and their
            // sum s is the span l in mm.
            s1 = (double)numericUpDown20.Value;
            s2 = (double)numericUpDown19.Value;
            s = s1 + s2;

            // Maximum moments are first taken from the controls in t·m and converted to N·mm
            // (×9800 ×1000). The comboBox4 branches below overwrite them for indexes 0–2, so the
            // control values only stay for other indexes.
            Mymax = (double)numericUpDown25.Value * 1000 * 9.8 * 1000;
            Mxmax = (double)numericUpDown26.Value * 1000 * 9.8 * 1000;

            // ybsjQix and ybsjQiy are support reactions entered in tonnes and converted to N. They
            // are read only in the fixed–pinned deflection search, where they act as Ra.
            ybsjQix = (double)numericUpDown24.Value * 1000 * 9.8;
            ybsjQiy = (double)numericUpDown27.Value * 1000 * 9.8;


            materialhouse materialZJZHB = new materialhouse();     //调取材料库
            // γx and γy, the modulus reduction factor, the four β coefficients and ψ are read
            // straight from the form. Section 2.3 prints them as read, with two decimals.
            double gamap = (double)numericUpDown34.Value;  //截面塑性发展系数
            double gamaxs = (double)numericUpDown35.Value;
            double s_zhekou = (double)numericUpDown36.Value;   //截面模量折减系数
            double b_x = (double)numericUpDown37.Value;
            double t_x = (double)numericUpDown38.Value;
            double b_y = (double)numericUpDown39.Value;
            double t_y = (double)numericUpDown40.Value;
            // gama is ψ, the increase factor on the concentrated load in the local bearing check.
            double gama = (double)numericUpDown41.Value;

            // Fw, the resultant of FH and FV, is the shear V in the shear, bearing and
            // reduced-stress checks. FH = 30000 N and FV = 40000 N give 50000 N.
            double Fw = Math.Sqrt(FH * FH + FV * FV);

            //截面特性
            SectionData sectionG = new SectionData();
            // SectionData fills its dimensions and properties for the type in comboBox23 and the
            // profile in comboBox24. Its Result text becomes the left cell of the section table.
            sectionG.Readparameter(comboBox23.Text, comboBox24.Text);
            strProfileName = comboBox24.Text;
            d = sectionG.d;
            t = sectionG.t;
            H = sectionG.H;
            B = sectionG.B;
            tw = sectionG.tw;
            r = sectionG.r;
            t1 = sectionG.t1;
            C = sectionG.C;
            // Table values are rescaled to mm units: A ×100, I ×10000, W and S ×1000, radii ×10.
            // For example, an area of 100 becomes 10000 mm².
            A = sectionG.A * 100;
            G = sectionG.G;
            Ix = sectionG.Ix * 10000;
            W = sectionG.W * 1000;
            i = sectionG.i;
            Wx = sectionG.Wx * 1000;
            ix = sectionG.ix * 10;
            Iy = sectionG.Iy * 10000;
            Wy = sectionG.Wy * 1000;
            iy = sectionG.iy * 10;
            Sx = sectionG.Sx * 1000;

            // The flange thickness goes into numericUpDown67 and is read back as int. Casting a
            // decimal to int cuts off the fraction, so a thickness of 12.5 looks up the strengths
            // for 12. FindMN uses that thickness with the grade in comboBox17.
            numericUpDown67.Value = (decimal)t;
            materialZJZHB = new materialhouse();
            materialZJZHB.FindMN(comboBox17.Text, (int)numericUpDown67.Value);
            f = materialZJZHB.f;
            fu = materialZJZHB.fu;
            fy = materialZJZHB.fy;
            fv = materialZJZHB.fv;

            // A_add is the net area, gross A times the net-section factor; A = 10000 mm² with a
            // factor of 0.85 gives 8500 mm². Wnx and Wny are Wx and Wy times the modulus reduction
            // factor.
            double A_add = A * (double)numericUpDown55.Value;
            double Wnx = s_zhekou * Wx;
            double Wny = s_zhekou * Wy;
            string str = "";//输入中间变量
            object unit;//用来作扩充word时用的参数“WdUnits.wdStory”;
            WdColor fontcolor;
            // System.Reflection.Missing.Value is passed for optional COM parameters, so Word
            // applies its own defaults to them.
            object missing = System.Reflection.Missing.Value;
            Word.Documents wordDocuments = newapp.Documents;
            // Later Selection and ActiveWindow calls act on Word's active window. Each write below
            // relies on that window showing newdoc.
            newdoc = wordDocuments.Add(ref missing, ref missing, ref missing, ref missing);//为文件创建一个内容区域    
            //为文档书写内容
            newapp.Visible = true;
            // Page sizes are in points; 57 pt is about 2 cm on each side.
            newdoc.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            newdoc.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            newdoc.PageSetup.TopMargin = 57.0f;
            newdoc.PageSetup.BottomMargin = 57.0f;
            newdoc.PageSetup.LeftMargin = 57.0f;
            newdoc.PageSetup.RightMargin = 57.0f;
            newdoc.PageSetup.HeaderDistance = 30.0f;
            newdoc.PageSetup.FooterDistance = 25.0f;
            //页眉
            newapp.ActiveWindow.View.Type = WdViewType.wdPrintView;
            newapp.ActiveWindow.View.SeekView = WdSeekView.wdSeekPrimaryHeader;
            newapp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            newapp.ActiveWindow.ActivePane.Selection.Font.Size = 12.0f;
            newapp.ActiveWindow.ActivePane.Selection.Font.Name = "宋体";
            // Header line: the company name on the left, padded with spaces so the report label
            // sits toward the right.
            newapp.ActiveWindow.ActivePane.Selection.InsertAfter("  " + companyname + "                                                         计算报告");
            //页脚
            newapp.ActiveWindow.View.SeekView = WdSeekView.wdSeekPrimaryFooter;
            newapp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            newapp.ActiveWindow.ActivePane.Selection.Font.Size = 12.0f;
            newapp.ActiveWindow.ActivePane.Selection.Font.Name = "宋体";
            newapp.ActiveWindow.ActivePane.Selection.InsertAfter("  " + author + ":" + phone);
            //恢复正常视图并插入页码
            newapp.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekMainDocument;

            // Page numbers go through section 1's even-page header and footer collection: dash
            // style, chapter numbers off, centred, counting from 0.
            Word.PageNumbers oPageNumbers = newapp.Selection.Sections[1].Headers[WdHeaderFooterIndex.wdHeaderFooterEvenPages].PageNumbers;
            oPageNumbers.NumberStyle = WdPageNumberStyle.wdPageNumberStyleNumberInDash;
            oPageNumbers.HeadingLevelForChapter = 0;
            oPageNumbers.IncludeChapterNumber = false;
            oPageNumbers.ChapterPageSeparator = WdSeparatorType.wdSeparatorHyphen;
            oPageNumbers.RestartNumberingAtSection = false;
            oPageNumbers.StartingNumber = 0;
            object CurrentPageSetting = WdPageNumberAlignment.wdAlignPageNumberCenter;
            object DistanceFromMargin = true;
            newapp.Selection.Sections[1].Footers[WdHeaderFooterIndex.wdHeaderFooterEvenPages].PageNumbers.Add(ref CurrentPageSetting, ref DistanceFromMargin);
            newapp.Selection.Font.Color = WdColor.wdColorBlack;
            newapp.Selection.Font.Name = "宋体";
            newapp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            // Every block below follows one pattern: set the font on the last paragraph, assign
            // its Text, then EndKey(wdStory) to move the cursor to the end. That keeps the next
            // table or field after the text just written; without EndKey the next item would land
            // at the old cursor position.
            str = "组件梁计算报告\n\n";
            newdoc.Paragraphs.Last.Range.Font.Size = 18; newdoc.Paragraphs.Last.Range.Font.Bold = 1;
            newdoc.Paragraphs.Last.Range.Text = str;
            unit = WdUnits.wdStory;
            newapp.Selection.EndKey(ref unit, ref missing);

            // DateTime.Now.ToString() prints the calculation time in the current culture's format.
            str = "项目名称:  " + projectname + "\n\n设 计_____________校 对_____________审 核_____________\n\n计算时间:" + DateTime.Now.ToString() + "\n\n";
            newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0;
            newdoc.Paragraphs.Last.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            newdoc.Paragraphs.Last.Range.Text = str;
            newapp.Selection.EndKey(ref unit, ref missing);
            str = "1.设计依据\n";
            newdoc.Paragraphs.Last.Range.Font.Size = 14; newdoc.Paragraphs.Last.Range.Font.Bold = 1;
            newdoc.Paragraphs.Last.Range.Text = str;
            // Lists the cited design standards as fixed text in 12 pt.
            str = "钢结构设计规范              GB50017-2017\n" + "水利水电工程钢闸门设计规范  SL 74-2019\n" + "化工行业标准设备吊耳        HG/T21574-2018\n" + "起重机设计规范              GB/T 3811-2008\n";
            newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0;
            newdoc.Paragraphs.Last.Range.Text = str;
            newapp.Selection.EndKey(ref unit, ref missing);

            str = "2. 设计参数\n";
            newdoc.Paragraphs.Last.Range.Font.Size = 14; newdoc.Paragraphs.Last.Range.Font.Bold = 1;
            newdoc.Paragraphs.Last.Range.Text = str;
            newapp.Selection.EndKey(ref unit, ref missing);
            str = "2.1  梁截面参数:\n\n";
            newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0;
            newdoc.Paragraphs.Last.Range.Text = str;
            newapp.Selection.EndKey(ref unit, ref missing);
            // Section table: one row with two cells. The left cell holds SectionData.Result and
            // the right cell the image pictures\Sec\<section type>.png under the startup folder.
            // Later code addresses tables by index, so this table has to stay Tables[1].
            Table screenTable = newdoc.Tables.Add(newapp.Selection.Range, 1, 2, ref missing, ref missing);
            screenTable.Borders.Enable = 1;
            screenTable.PreferredWidth = 300.0f;
            screenTable.Columns[1].SetWidth(200, WdRulerStyle.wdAdjustNone);
            screenTable.Columns[2].SetWidth(250, WdRulerStyle.wdAdjustNone);
            screenTable.Rows[1].Alignment = WdRowAlignment.wdAlignRowCenter;
            str = sectionG.Result;
            newdoc.Tables[1].Cell(1, 1).Range.Text = str;
            object range1 = newdoc.Tables[1].Cell(1, 2).Range;
            String path1 = System.Windows.Forms.Application.StartupPath + @"\pictures\Sec\" + comboBox23.Text + ".png";      //插入图片
            // With LinkToFile false and SaveWithDocument true, AddPicture embeds the image as an
            // inline shape inside the cell range.
            object oMissing = false;//此处改变图片插入为浮动还是嵌入式
            object oTrue = true;
            newdoc.InlineShapes.AddPicture(path1, ref oMissing, ref oTrue, ref range1);
            newapp.Selection.EndKey(ref unit, ref missing);

            str = "2.2  设计工况:\n\n";
            newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0;
            newdoc.Paragraphs.Last.Range.Text = str;
            newapp.Selection.EndKey(ref unit, ref missing);
            // Load-case table, addressed as Tables[2]. The left cell lists W, B, L, H, a, b and l,
            // both combo choices and the grade; the right cell shows the support diagram chosen
            // earlier.
            Table screenTable1 = newdoc.Tables.Add(newapp.Selection.Range, 1, 2, ref missing, ref missing);
            screenTable1.Columns[1].SetWidth(200, WdRulerStyle.wdAdjustNone);
            screenTable1.Columns[2].SetWidth(250, WdRulerStyle.wdAdjustNone);
            screenTable1.Rows[1].Alignment = WdRowAlignment.wdAlignRowCenter;
            screenTable1.Borders.Enable = 1;
            str = "设计荷载 W:" + l1.ToString("0.00") + "吨\n" + "B = " + l3.ToString("0.00") + "mm " + "\nL = " + l4.ToString("0.00") + "mm " +
                   "\nH = " + l2.ToString("0.00") + "mm " + "\na = " + (l).ToString("0.00") + "mm " + "\nb = " + (l11).ToString("0.00") + "mm " +
                   "\nl = a + b = " + (l + l11).ToString("0.00") + "mm " + "\n" + comboBox3.Text + "\n" + comboBox4.Text + "\n梁的材质：" + comboBox17.Text;
            newdoc.Tables[2].Cell(1, 1).Range.Text = str;
            range1 = newdoc.Tables[2].Cell(1, 2).Range;
            newdoc.InlineShapes.AddPicture(imagepath, ref oMissing, ref oTrue, ref range1);
            newapp.Selection.EndKey(ref unit, ref missing);

            str = "2.3  设定的设计参数:\n";
            newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0;
            newdoc.Paragraphs.Last.Range.Text = str;
            newapp.Selection.EndKey(ref unit, ref missing);
            // Section 2.3 echoes the coefficients exactly as entered, so the printed values match
            // those used in the checks.
            str = "  净截面系数为" + numericUpDown55.Value.ToString("0.00") + ",钢材强度折减系数为" + numericUpDown65.Value.ToString("0.00") + ",容许长细比" + numericUpDown68.Value.ToString("0.00")
                + ",计算长度系数 lox =" + numericUpDown4.Value.ToString("0.00") + ",计算长度系数 loy =" + numericUpDown12.Value.ToString("0.00") + ",截面塑性发展系数 γx  =" + gamap.ToString("0.00")
                + ",截面塑性发展系数 γy  =" + gamaxs.ToString("0.00") + ",截面模量折减系数为" + s_zhekou.ToString("0.00") + ",集中荷载增大系数 ψ = " + gama.ToString("0.00")
                + ",等效弯矩系数 βmx =" + b_x.ToString("0.00") + ",βtx =" + t_x.ToString("0.00") + ",βmy =" + b_y.ToString("0.00") + ",βty =" + t_y.ToString("0.00") + "。\n";
            newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0;
            newdoc.Paragraphs.Last.Range.Text = str;
            newapp.Selection.EndKey(ref unit, ref missing);

            str = "2.4  材料性能:\n";
            newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0;
            newdoc.Paragraphs.Last.Range.Text = str;
            newapp.Selection.EndKey(ref unit, ref missing);
            // materialZJZHB.result is the property text produced by FindMN for the chosen grade
            // and thickness.
            str = materialZJZHB.result + "\n";
            newdoc.Paragraphs.Last.Range.Font.Size = 12;
            newdoc.Paragraphs.Last.Range.Font.Bold = 0;
            newdoc.Paragraphs.Last.Range.Text = str;
            newapp.Selection.EndKey(ref unit, ref missing);
            //(1) 最大动力荷载Fy:         
            str = "3. 受力计算\n";
            newdoc.Paragraphs.Last.Range.Font.Size = 14; newdoc.Paragraphs.Last.Range.Font.Bold = 1;
            newdoc.Paragraphs.Last.Range.Text = str;
            newapp.Selection.EndKey(ref unit, ref missing);
            // Prints θ, θ1 and θ2 as e1, e2 and e3, each followed by a fixed symbol character.
            str = "    根据吊装方式为" + comboBox3.Text + ",组件梁两端为" + comboBox4.Text + ",e1 = " + θ.ToString("0.00") + "\uE78E,e2 = " + θ1.ToString("0.00") + "\uE78E,e3 = " + θ2.ToString("0.00") + "\uE78E,可得：\n";
            newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0;
            newdoc.Paragraphs.Last.Range.Text = str;
            newapp.Selection.EndKey(ref unit, ref missing);
            newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
            // Fy formula as an EQ field whose code contains @ tokens. ShowCodes = true puts the
            // code text into the document content so replaceword can find the tokens; ShowCodes =
            // false then displays the built equation. @Fv is Fy × 9.8 in kN, so 7.865 t prints
            // 77.08.
            object fieldtext = Word.WdFieldType.wdFieldEmpty; object fieldcode = "eq Fy = W1 = \\f(W×9.8×k1×k2,n) = \\f(@W×9.8×@k1×@k2,@n) = @Fv kN"; object isPreserveFormatting = false;
            Word.Field field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
            field.ShowCodes = true;
            replaceword("@W", l1.ToString("0.00"));
            replaceword("@k1", K1.ToString("0.00"));
            replaceword("@k2", K2.ToString("0.00"));
            replaceword("@n", n.ToString("0.00"));
            // n is printed with two decimals like the other values, so two points show as 2.00.
            replaceword("@Fv", (θ3 * 9.8).ToString("0.00"));
            field.ShowCodes = false;
            newapp.Selection.EndKey(ref unit, ref missing);
            str = "\n";
            newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str); newapp.Selection.EndKey(ref unit, ref missing);
            newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
            // @Fy is replaced before @F, because replacing @F first would also change the start of
            // @Fy and leave a stray letter. The same longer-before-shorter order holds below for
            // @Nex and @N, @Ney and @N, and @σc and @σ.
            fieldcode = "eq F = \\f(Fy,sin(e1)) = \\f(@Fy,sin(@e1)) = @F kN";
            field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
            field.ShowCodes = true;
            replaceword("@Fy", (θ3 * 9.8).ToString("0.00"));
            replaceword("@e1", θ.ToString("0.00"));
            // F is Fz in kN: 9.082 t × 9.8 prints 89.00.
            replaceword("@F", (Fz * 9.8).ToString("0.00"));
            field.ShowCodes = false;
            newapp.Selection.EndKey(ref unit, ref missing);
            str = "\n";
            newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str); newapp.Selection.EndKey(ref unit, ref missing);
            newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
            // N is soucrce, which is already in newtons at this point, divided by 1000 to print
            // kN.
            fieldcode = "eq N = Fy × tan(e3)= @Fy × tan(@e3) = @N kN"; field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
            field.ShowCodes = true;
            replaceword("@Fy", (θ3 * 9.8).ToString("0.00"));
            replaceword("@e3", θ2.ToString("0.00"));
            replaceword("@N", (soucrce / 1000).ToString("0.00"));
            field.ShowCodes = false;
            newapp.Selection.EndKey(ref unit, ref missing);
            str = "\n";
            newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str); newapp.Selection.EndKey(ref unit, ref missing);

            newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
            // Fx is FV in kN, computed the same way as N.
            fieldcode = "eq Fx = N × ctan(e2)= @N × ctan(@e2) = @Fx kN"; field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
            field.ShowCodes = true;
            replaceword("@N", (soucrce / 1000).ToString("0.00"));
            replaceword("@e2", θ1.ToString("0.00"));
            replaceword("@Fx", (FV / 1000).ToString("0.00"));
            field.ShowCodes = false;
            newapp.Selection.EndKey(ref unit, ref missing);
            str = "\n";
            newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str); newapp.Selection.EndKey(ref unit, ref missing);
            //弯矩计算            
            if (comboBox4.SelectedIndex == 0)
            {
                //Word中弯矩公式
                Mxmax = 2 * FH * s1 * s1 * s2 * s2 / (s * s * s); Mymax = 2 * FV * s1 * s1 * s2 * s2 / (s * s * s);
                // Fixed–fixed: M = 2F·a²·b²/l³, with FH giving Mxmax and FV Mymax, in N·mm. F =
                // 77000 N, a = 2000 mm, b = 4000 mm, l = 6000 mm gives 2 × 77000 × 4e6 × 1.6e7 /
                // 2.16e11 = 4.563e7 N·mm, printed as 45.63 kN·m.
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldcode = "eq Mxmax = \\f(2×Fy×a\\s(2, )×b\\s(2, ),l\\s(3, )) = \\f(2×@Fy×@a\\s(2, )×@b\\s(2, ),@l\\s(3, )) = @MXmax kN.m"; field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@Fy", (θ3 * 9.8).ToString("0.00"));
                // The a, b and l tokens print lengths divided by 1000, that is in metres, and
                // Mxmax is divided by 10^6 to print kN·m. The Fy token prints θ3 × 9.8 in kN.
                replaceword("@a", (s1 / 1000).ToString("0.00"));
                replaceword("@b", (s2 / 1000).ToString("0.00"));
                replaceword("@l", (s / 1000).ToString("0.00"));
                replaceword("@MXmax", (Mxmax / 1000 / 1000).ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                str = "\n";
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str); newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldcode = "eq Mymax = \\f(2×Fx×a\\s(2, )×b\\s(2, ),l\\s(3, )) = \\f(2×@Fx×@a\\s(2, )×@b\\s(2, ),@l\\s(3, )) = @MYmax kN.m"; field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@Fx", (FV / 1000).ToString("0.00"));
                replaceword("@a", (s1 / 1000).ToString("0.00"));
                replaceword("@b", (s2 / 1000).ToString("0.00"));
                replaceword("@l", (s / 1000).ToString("0.00"));
                replaceword("@MYmax", (Mymax / 1000 / 1000).ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                str = "\n";
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str); newapp.Selection.EndKey(ref unit, ref missing);
            }
            else if (comboBox4.SelectedIndex == 1)
            {
                // Pinned–pinned: M = F·a·b/l. With the numbers above, 77000 × 2000 × 4000 / 6000 =
                // 1.027e8 N·mm, printed as 102.67 kN·m.
                Mxmax = FH * s1 * s2 / s; Mymax = FV * s1 * s2 / s;
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldcode = "eq Mxmax = \\f(Fy×a×b,l) = \\f(@Fy×@a×@b,@l) = @MXmax kN.m"; field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@Fy", (θ3 * 9.8).ToString("0.00"));
                replaceword("@a", (s1 / 1000).ToString("0.00"));
                replaceword("@b", (s2 / 1000).ToString("0.00"));
                replaceword("@l", (s / 1000).ToString("0.00"));
                replaceword("@MXmax", (Mxmax / 1000 / 1000).ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                str = "\n";
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str); newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldcode = "eq Mymax = \\f(Fx×a×b,l) = \\f(@Fx×@a×@b,@l) = @MYmax kN.m"; field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@Fx", (FV / 1000).ToString("0.00"));
                replaceword("@a", (s1 / 1000).ToString("0.00"));
                replaceword("@b", (s2 / 1000).ToString("0.00"));
                replaceword("@l", (s / 1000).ToString("0.00"));
                replaceword("@MYmax", (Mymax / 1000 / 1000).ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);

                str = "\n";
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str); newapp.Selection.EndKey(ref unit, ref missing);
            }
            else if (comboBox4.SelectedIndex == 2)
            {
                // Fixed–pinned: M = F·a·b²·(3 − b/l)/(2l²). a = 2000, b = 4000, l = 6000 and F =
                // 77000 give 77000 × 2000 × 1.6e7 × 2.333 / 7.2e7 = 7.99e7 N·mm.
                Mxmax = FH * s1 * s2 * s2 * (3 - s2 / s) / (2 * s * s); Mymax = FV * s1 * s2 * s2 * (3 - s2 / s) / (2 * s * s);
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldcode = "eq Mxmax = \\f(Fy×a×b\\s(2, ),2×l\\s(2, ))×(3-\\f(b,l)) = \\f(@Fy×@a×@b\\s(2, ),2×@l\\s(2, ))×(3-\\f(@b,@l))= @MXmax kN.m"; field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@Fy", (θ3 * 9.8).ToString("0.00"));
                replaceword("@a", (s1 / 1000).ToString("0.00"));
                replaceword("@b", (s2 / 1000).ToString("0.00"));
                replaceword("@l", (s / 1000).ToString("0.00"));
                replaceword("@MXmax", (Mxmax / 1000 / 1000).ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                str = "\n";
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str); newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldcode = "eq Mymax = \\f(Fx×a×b\\s(2, ),2×l\\s(2, ))×(3-\\f(b,l)) = \\f(@Fx×@a×@b\\s(2, ),2×@l\\s(2, ))×(3-\\f(@b,@l))= @MYmax kN.m"; field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@Fx", (FV / 1000).ToString("0.00"));
                replaceword("@a", (s1 / 1000).ToString("0.00"));
                replaceword("@b", (s2 / 1000).ToString("0.00"));
                replaceword("@l", (s / 1000).ToString("0.00"));
                replaceword("@MYmax", (Mymax / 1000 / 1000).ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                str = "\n";
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str); newapp.Selection.EndKey(ref unit, ref missing);
            }

            // xiaozhipanduan.compare(value, limit, name) sets result, and each check reads it
            // straight after. true selects the ≤ wording in black and false the > wording in red,
            // marked with asterisks.
            xiaozhi xiaozhipanduan = new xiaozhi();                                  //判断大小
            str = "4. 强度验算\n"; newdoc.Paragraphs.Last.Range.Font.Size = 14; newdoc.Paragraphs.Last.Range.Font.Bold = 1;
            newdoc.Paragraphs.Last.Range.Text = str;
            newapp.Selection.EndKey(ref unit, ref missing);
            // soucrce at or below 1 N counts as no axial force. Sections 4 to 6 then check
            // bending, shear, local bearing, reduced stress, overall stability and local
            // stability. Otherwise the combined bending-and-axial path runs, and the deflection
            // and conclusion headings become 6 and 7 instead of 7 and 8.
            if (soucrce <= 1)
            {
                double σ = 0;
                // Bending stress σ = Mx/(γx·Wnx) + My/(γy·Wny), compared with the reduction factor
                // in numericUpDown65 times f. Mx = 4.563e7 N·mm, γx = 1.05 and Wnx = 1.0e6 mm³
                // give 43.46 N/mm² for the x term.
                σ = Mxmax / (gamap * Wnx) + Mymax / (gamaxs * Wny);
                str = "1) 抗弯强度\n 根据公式6.1.1,\n"; newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0;
                newdoc.Paragraphs.Last.Range.Text = str; newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldtext = Word.WdFieldType.wdFieldEmpty;
                xiaozhipanduan.compare(σ, (double)numericUpDown65.Value * f, "抗弯强度");
                if (xiaozhipanduan.result == true)
                {
                    fieldcode = "eq σ = \\f(Mxmax,γx × Wnx) + \\f(Mymax,γy × Wny) = \\f(@Mxmax,@γx × @Wnx) + \\f(@Mymax,@γy × @Wny) = @KWQD Mpa ";
                    str = "    ≤" + numericUpDown65.Value.ToString("0.00") + "×f = " + numericUpDown65.Value.ToString("0.00") + "×" + f.ToString("0.00") + " =" + ((double)numericUpDown65.Value * f).ToString("0.00") + " Mpa \n抗弯强度满足要求。\n";
                    fontcolor = WdColor.wdColorBlack;
                }
                else
                {
                    fieldcode = "eq σ = \\f(Mxmax,γx × Wnx) + \\f(Mymax,γy × Wny) = \\f(@Mxmax,@γx × @Wnx) + \\f(@Mymax,@γy × @Wny) = @KWQD Mpa ";
                    str = "    >" + numericUpDown65.Value.ToString("0.00") + "×f = " + numericUpDown65.Value.ToString("0.00") + "×" + f.ToString("0.00") + " =" + ((double)numericUpDown65.Value * f).ToString("0.00") + " Mpa  \n***抗弯强度不满足要求!***\n";
                    fontcolor = WdColor.wdColorRed;
                }
                // The verdict text and colour are chosen before the field is added. The colour is
                // applied to the paragraph after the field, so only the verdict line turns red and
                // the formula stays black.
                isPreserveFormatting = false;
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@Mxmax", Mxmax.ToString("0.00"));
                replaceword("@γx", gamap.ToString("0.00"));
                replaceword("@Wnx", Wnx.ToString("0.00"));
                replaceword("@Mymax", Mymax.ToString("0.00"));
                replaceword("@γy", gamaxs.ToString("0.00"));
                replaceword("@Wny", Wny.ToString("0.00"));
                replaceword("@KWQD", σ.ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Color = fontcolor;
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str);
                newapp.Selection.EndKey(ref unit, ref missing);

                // Maximum shear τ = V·S/(Ix·tw), with V = Fw and S = Sx. It is limited by the
                // reduction factor times fv, not f.
                double τ = 0;
                //最大剪应力计算
                τ = (Fw * Sx) / (Ix * tw);
                // Each new check heading resets the font colour to black, so red from a failed
                // check above does not carry over.
                str = "\n2) 抗剪强度\n 根据公式6.1.3,\n"; newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Text = str; newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldtext = Word.WdFieldType.wdFieldEmpty;
                xiaozhipanduan.compare(τ, (double)numericUpDown65.Value * fv, "抗剪强度");
                if (xiaozhipanduan.result == true)
                {
                    fieldcode = "eq τmax = \\f(Vmax×S,Ix × tw)  = \\f(\\R(Fx\\s(2, )+Fy\\s(2, ))×S,Ix × tw)= \\f(@Vmax×@S,@Ix × @tw) = @KWQD Mpa ";
                    str = "    ≤" + numericUpDown65.Value.ToString("0.00") + "×fv = " + numericUpDown65.Value.ToString("0.00") + "×" + fv.ToString("0.00") + " =" + ((double)numericUpDown65.Value * fv).ToString("0.00") + " Mpa \n抗剪强度满足要求。\n";
                    fontcolor = WdColor.wdColorBlack;
                }
                else
                {
                    fieldcode = "eq τmax = \\f(Vmax×S,Ix × tw) = \\f(\\R(Fx\\s(2, )+Fy\\s(2, ))×S,Ix × tw)= \\f(@Vmax×@S,@Ix × @tw) = @KWQD Mpa ";
                    str = "    >" + numericUpDown65.Value.ToString("0.00") + "×fv = " + numericUpDown65.Value.ToString("0.00") + "×" + fv.ToString("0.00") + " =" + ((double)numericUpDown65.Value * fv).ToString("0.00") + " Mpa \n***抗剪强度不满足要求。***\n";
                    fontcolor = WdColor.wdColorRed;
                }
                isPreserveFormatting = false;
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@Vmax", Fw.ToString("0.00"));
                replaceword("@S", Sx.ToString("0.00"));
                replaceword("@Ix", Ix.ToString("0.00"));
                replaceword("@tw", tw.ToString("0.00"));
                replaceword("@KWQD", τ.ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Color = fontcolor;
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str);
                newapp.Selection.EndKey(ref unit, ref missing);


                //局部承压强度

                double lz = (double)numb1.Value;
                // Local bearing σc = ψ·F/(tw·lz), with lz read from numb1 in mm. ψ = 1, F = 50000
                // N, tw = 10 and lz = 200 give 25 N/mm². σc is used again in the reduced stress.
                double σc = 0;
                σc = gama * Fw / (tw * lz);
                str = "\n3) 局部承压强度\n 根据公式6.1.4-1,\n"; newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Text = str; newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldtext = Word.WdFieldType.wdFieldEmpty;
                xiaozhipanduan.compare(σc, (double)numericUpDown65.Value * f, "局部承压强度");
                // Both outcomes show the same formula, so the field code is set before the branch.
                // Here the Fx and Fy tokens print FV and FH in N, not kN.
                fieldcode = "eq σc = \\f(ψ×F, tw×lz )  = \\f(ψ×\\R(Fx\\s(2, )+Fy\\s(2, )),tw×lz)= \\f(@ψ×\\R(@Fx\\s(2, )+@Fy\\s(2, )),@tw×@lz) = @KWQD Mpa ";
                if (xiaozhipanduan.result == true)
                {
                    str = "    ≤" + numericUpDown65.Value.ToString("0.00") + "×f = " + numericUpDown65.Value.ToString("0.00") + "×"
                          + f.ToString("0.00") + " =" + ((double)numericUpDown65.Value * f).ToString("0.00") + " Mpa \n局部承压强度满足要求。\n";
                    fontcolor = WdColor.wdColorBlack;
                }
                else
                {
                    str = "    >" + numericUpDown65.Value.ToString("0.00") + "×f = " + numericUpDown65.Value.ToString("0.00") + "×"
                          + f.ToString("0.00") + " =" +
                          ((double)numericUpDown65.Value * f).ToString("0.00") + " Mpa \n***局部承压强度不满足要求。***\n";
                    fontcolor = WdColor.wdColorRed;
                }
                isPreserveFormatting = false;
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@ψ", gama.ToString("0.00"));
                replaceword("@Fx", FV.ToString("0.00"));
                replaceword("@Fy", FH.ToString("0.00"));
                replaceword("@tw", tw.ToString("0.00"));
                replaceword("@lz", lz.ToString("0.00"));
                replaceword("@KWQD", σc.ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Color = fontcolor;
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str);
                newapp.Selection.EndKey(ref unit, ref missing);

                //折算应力
                double y1 = ((H - 2 * t) / 2 - r);
                // Reduced-stress inputs. y1 just above is (H − 2t)/2 − r; H = 400, t = 13, r = 16
                // gives 171 mm. In is Ix times the net-section factor, and S1 = Wx/2 × (H − 2t −
                // 2r)/H.
                double In = Ix * (double)numericUpDown55.Value;
                double S1 = (Wx / 2 * ((H - 2 * t - 2 * r) / H));
                str = "\n4) 折算应力 \n 根据公式6.1.5-1,\n"; newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Text = str; newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldcode = "eq y1 = \\f(H-2×t,2) -r = \\f(@H-2×@t,2) -@r= @N mm";
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@H", H.ToString("0.00"));
                replaceword("@t", (t).ToString("0.00"));
                replaceword("@r", (r).ToString("0.00"));
                replaceword("@N", (y1).ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing); str = "\n";
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str); newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldcode = "eq In = Ix × @jjmxs== @Ix × @jjmxs = @N mm \\s(4, )";
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@Ix", Ix.ToString("0.00"));
                replaceword("@jjmxs", numericUpDown55.Value.ToString("0.00"));
                replaceword("@N", (In).ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing); str = "\n";
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str); newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldcode = "eq S1 = \\f(Wx,2) × \\f(H-2×(t + r),H) = \\f(@Wx,2)×\\f(@H - 2×(@t + @r),@H) = @N mm\\s(3, )";
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@Wx", Wx.ToString("0.00"));
                replaceword("@H", H.ToString("0.00"));
                replaceword("@t", (t).ToString("0.00"));
                replaceword("@r", (r).ToString("0.00"));
                replaceword("@N", (S1).ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                str = "\n";
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str); newapp.Selection.EndKey(ref unit, ref missing);

                //求折算应力σz
                double σ1 = Mxmax * y1 / In;
                double τ1 = Fw * S1 / (Ix * tw);
                // σz = √(σ1² + σc² − σ1·σc + 3τ1²), checked against 1.1f. σ1 = 40, σc = 25 and τ1
                // = 10 give √(1600 + 625 − 1000 + 300) = 39.05 N/mm².
                double σz = Math.Sqrt(σ1 * σ1 + σc * σc - σ1 * σc + 3 * τ1 * τ1);
                //x方向正应力
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                // σ1 = Mx·y1/In is the bending stress at distance y1 from the axis, shown before
                // the combined value.
                fieldcode = "eq σ = \\f(Mxmax × y1,In) =\\f(@Mxmax × @y1,@In) = @N Mpa";
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@Mxmax", Mxmax.ToString("0.00"));
                replaceword("@y1", y1.ToString("0.00"));
                replaceword("@In", In.ToString("0.00"));
                replaceword("@N", (σ1).ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                str = "\n";
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str); newapp.Selection.EndKey(ref unit, ref missing);
                //剪应力        
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldcode = "eq τ = \\f(Vxmax × S1,Ix ×tw ) = \\f(@Vxmax × @S1,@Ix ×@tw )  = @N Mpa";
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@Vxmax", Fw.ToString("0.00"));
                replaceword("@S1", S1.ToString("0.00"));
                replaceword("@Ix", Ix.ToString("0.00"));
                replaceword("@tw", tw.ToString("0.00"));
                replaceword("@N", (τ1).ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                str = "\n";
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str); newapp.Selection.EndKey(ref unit, ref missing);
                //折算应力

                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldtext = Word.WdFieldType.wdFieldEmpty;
                xiaozhipanduan.compare(σz, 1.1 * f, "折算应力");
                fieldcode = "eq σz = \\R(σ\\s(2, )+σc\\s(2, )-σ×σc+3×τ\\s(2, )) = \\R(@σ\\s(2, )+@σc\\s(2, )-@σ×@σc+3×@τ\\s(2, )) = @KWQD Mpa ";
                if (xiaozhipanduan.result == true)
                {
                    str = "    ≤1.1 ×f = 1.1×" + f.ToString("0.00") + " =" + (1.1 * f).ToString("0.00") + " Mpa \n折算应力满足要求。\n";
                    fontcolor = WdColor.wdColorBlack;
                }
                else
                {
                    str = "    >1.1×f = 1.1×"
                          + f.ToString("0.00") + " =" + ((double)1.1 * f).ToString("0.00") + " Mpa \n***折算应力不满足要求。***\n";
                    fontcolor = WdColor.wdColorRed;
                }
                isPreserveFormatting = false;
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                // @σc is replaced before @σ, because @σ is a prefix of @σc.
                replaceword("@σc", σc.ToString("0.00"));
                replaceword("@σ", σ1.ToString("0.00"));
                replaceword("@τ", τ1.ToString("0.00"));

                replaceword("@KWQD", σz.ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Color = fontcolor;
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str);
                newapp.Selection.EndKey(ref unit, ref missing);
                //计算整体稳定
                double loyl, xi, va;
                // Overall stability for the no-axial path. λy = l/iy and ξ = l·t/(B·H), both
                // taking the span s as the unbraced length l. l = 6000, t = 13, B = 200 and H =
                // 400 give ξ = 0.975.
                loyl = s / iy;
                xi = s * t / (B * H);
                // va is √(235/fy) and is printed as εk. For fy = 235 it is 1, so the section
                // limits below keep their base values.
                va = Math.Sqrt(235 / fy);
                double YZ = 0, φ1 = 0;
                str = "5. 整体稳定\n"; newdoc.Paragraphs.Last.Range.Font.Size = 14; newdoc.Paragraphs.Last.Range.Font.Bold = 1; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Text = str;
                newapp.Selection.EndKey(ref unit, ref missing);
                str = "  " + comboBox4.Text + "的简支梁，梁截面为" + comboBox24.Text + ",材质为" + comboBox17.Text + ",受压翼缘自由长度l1为" + s.ToString("0.00") + "mm,跨中无侧向支承, 集中荷载作用在上翼缘。\n";
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Text = str;
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldcode = "eq λy = \\f(l,iy)=  \\f(@l,@iy)= @N "; field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@l", s.ToString("0.00"));
                replaceword("@iy", iy.ToString("0.00"));
                replaceword("@N", loyl.ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                str = "\n";
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str); newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldcode = "eq ξ = \\f( l × t,B × H)=  \\f( @l × @t,@B × @H)= @N ";
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@l", s.ToString("0.00"));
                replaceword("@t", t.ToString("0.00"));
                replaceword("@B", B.ToString("0.00"));
                replaceword("@H", H.ToString("0.00"));
                replaceword("@N", xi.ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                str = "\n";
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str); newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldcode = "eq εk = \\R( \\f(235,fy))= \\R( \\f(235,@fy))= @N ";
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@fy", fy.ToString("0.00"));
                replaceword("@N", va.ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                str = "\n";
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str); newapp.Selection.EndKey(ref unit, ref missing);
                // The section-type lists choose how φb is found. φ1 = 1000 is a marker meaning the
                // H/b1 and l/b1 limits, or a solid section, let the stability check be skipped;
                // any other value is the φb used in the stability stress.
                if (list1.Contains(comboBox23.Text))//双轴对称截面
                {
                    if (xi <= 2)
                    {
                        // βb is 0.69 + 0.13ξ up to ξ = 2, where it reaches 0.95, and stays 0.95
                        // above that. ξ = 1 gives 0.82.
                        YZ = 0.69 + 0.13 * xi;
                    }
                    else
                    {
                        YZ = 0.95;
                    }
                    // φb = βb·4320·A·H/(λy²·Wx)·√(1 + (λy·t/(4.4H))²)·εk², with A and Wx already
                    // in mm units.
                    φ1 = YZ * 4320 * A * H * ((Math.Sqrt(1 + ((loyl * t) / (4.4 * H)) * ((loyl * t) / (4.4 * H))) + 0)) * va * va / (loyl * loyl * Wx);
                    // φb above 0.6 is replaced by min(1, 1.07 − 0.282/φb). 0.9 becomes 0.757 and 3
                    // becomes 0.976; values of 0.6 or less stay.
                    if (φ1 > 0.6)
                    {
                        φ1 = Math.Min(1.0, (1.07 - (0.282 / φ1)));
                    }
                }
                else if (list2.Contains(comboBox23.Text))//单轴对称工字截面
                {
                    // FindQb returns φb from the height H, the span s and εk. The same adjustment
                    // above 0.6 follows.
                    FindQb findQb1 = new FindQb();
                    findQb1.FindQ(H, s, va);
                    φ1 = findQb1.φb;
                    if (φ1 > 0.6)
                    {
                        φ1 = Math.Min(1.0, (1.07 - (0.282 / φ1)));
                    }
                }
                else if (list3.Contains(comboBox23.Text))
                {   //热轧槽钢
                    // Channels: φb = 570·B·tw·εk²/(l·H). B = 80, tw = 8, l = 6000, H = 200 and εk
                    // = 1 give 0.304.
                    φ1 = 570 * B * tw * va * va / (s * H);
                    if (φ1 > 0.6)
                    {
                        φ1 = Math.Min(1.0, (1.07 - (0.282 / φ1)));
                    }
                }
                else if (list4.Contains(comboBox23.Text))         //口对口双槽钢组合截面
                {
                    // b1 = 2B for paired channels. The check is skipped when H/b1 ≤ 6 and l/b1 ≤
                    // 95εk². B = 100, H = 400 and l = 6000 give 2 and 30, so the marker is set;
                    // otherwise φb = 1.
                    double b1q = 2 * B;
                    if (H / b1q <= 6 && s / b1q <= 95 * va * va)
                    {
                        φ1 = 1000;
                    }
                    else φ1 = 1;
                }
                else if (list5.Contains(comboBox23.Text))         //工字型双轴对称截面，梁格组合截面
                {
                    double b1t = B + tw;
                    if (H / b1t <= 6 && s / b1t <= 95 * va * va)
                    {
                        φ1 = 1000;
                    }
                    else φ1 = 1;
                }
                else if (list6.Contains(comboBox23.Text))         //箱型截面，工字型加板截面
                {
                    // The width depends on the exact type name: B for square and rectangular
                    // tubes, C + 2tw for the custom box, C/2 + tw/2 + t1 for the plated I-section.
                    // Each width meets the same two limits.
                    double b1z = 0;
                    if ((comboBox23.Text == "方钢管") || (comboBox23.Text == "自定义矩形管截面"))
                    {
                        b1z = B;
                        if (H / b1z <= 6 && s / b1z <= 95 * va * va)
                        {
                            φ1 = 1000;
                        }
                        else φ1 = 1;
                    }
                    else if (comboBox23.Text == "自定义箱型截面")
                    {
                        b1z = C + 2 * tw;
                        if (H / b1z <= 6 && s / b1z <= 95 * va * va)
                        {
                            φ1 = 1000;
                        }
                        else φ1 = 1;
                    }
                    else if (comboBox23.Text == "自定义工字型加板截面")
                    {
                        b1z = C / 2 + tw / 2 + t1;
                        if (H / b1z <= 6 && s / b1z <= 95 * va * va)
                        {
                            φ1 = 1000;
                        }
                        else φ1 = 1;
                    }
                }
                else if (list7.Contains(comboBox23.Text))         //实体截面
                {
                    φ1 = 1000;
                }
                // With the marker set, a single fixed note replaces the stability formula and no
                // stability check is printed.
                if (φ1 == 1000)
                {
                    str = "\n 箱型截面符合GB 50017-2017 第6.2.4 条，不计算整体稳定性。 ";
                    newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
                    newdoc.Paragraphs.Last.Range.Text = str;
                    newapp.Selection.EndKey(ref unit, ref missing);
                    str = "\n";
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str); newapp.Selection.EndKey(ref unit, ref missing);
                }
                else
                {
                    // 其他截面            
                    str = "\n 经查表和公式计算得到 φb =" + φ1.ToString("0.00") + "\n根据公式6.2.3,\n";
                    newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
                    newdoc.Paragraphs.Last.Range.Text = str;
                    newapp.Selection.EndKey(ref unit, ref missing);
                    // Stability stress = Mx/(φb·Wx) + My/(γy·Wy), using gross moduli, limited by f
                    // without the reduction factor.
                    double KWQD2 = Mxmax / (φ1 * Wx) + Mymax / (gamaxs * Wy);
                    newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                    fieldtext = Word.WdFieldType.wdFieldEmpty;
                    xiaozhipanduan.compare(KWQD2, 1 * f, "整体稳定应力");
                    fieldcode = "eq \\f(Mx,φb × Wx)+\\f(My,γy × Wy) =  \\f(@Mx,@φb × @Wx)+\\f(@My,@γy × @Wy) = @KWQD Mpa ";
                    if (xiaozhipanduan.result == true)
                    {
                        str = "    ≤1 ×f = 1×" + f.ToString("0.00") + " =" + f.ToString("0.00") + " Mpa \n整体稳定性满足要求。\n";
                        fontcolor = WdColor.wdColorBlack;
                    }
                    else
                    {
                        str = "    >1×f = 1×" + f.ToString("0.00") + " =" + f.ToString("0.00") + " Mpa \n***整体稳定性不满足要求。***\n";
                        fontcolor = WdColor.wdColorRed;
                    }
                    isPreserveFormatting = false;
                    field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                    field.ShowCodes = true;
                    replaceword("@Mx", Mxmax.ToString("0.00"));
                    replaceword("@φb", φ1.ToString("0.00"));
                    replaceword("@Wx", Wx.ToString("0.00"));
                    replaceword("@My", Mymax.ToString("0.00"));
                    replaceword("@γy", gamaxs.ToString("0.00"));
                    replaceword("@Wy", Wy.ToString("0.00"));
                    replaceword("@KWQD", KWQD2.ToString("0.00"));
                    field.ShowCodes = false;
                    newapp.Selection.EndKey(ref unit, ref missing);
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                    newapp.Selection.EndKey(ref unit, ref missing);
                    newdoc.Paragraphs.Last.Range.Font.Color = fontcolor;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str);
                    newapp.Selection.EndKey(ref unit, ref missing);
                }
                //局部稳定计算
                str = "6. 局部稳定\n"; newdoc.Paragraphs.Last.Range.Font.Size = 14; newdoc.Paragraphs.Last.Range.Font.Bold = 1; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Text = str;
                newapp.Selection.EndKey(ref unit, ref missing);
                str = " 根据GB50017-2017第6.3节,\n"; newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Text = str;
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldtext = Word.WdFieldType.wdFieldEmpty;
                double aa = 0;
                //腹板的高厚比
                if (list7.Contains(comboBox23.Text))
                {
                    aa = H / tw;
                }
                else aa = (H - 2 * t) / tw;
                xiaozhipanduan.compare(aa, 80 * va, "腹板净高h0与其厚度tw之比");
                if (xiaozhipanduan.result == true)
                {
                    fieldcode = "eq  \\f(h\\s( ,0),tw) = \\f(@h0,@tw) = @gg <= 80×\\R(\\f(235,f\\s( ,y)))  =80×\\R(\\f(235,@fy)) =@xy  ";
                    str = "    存在局部应力，宜按构造配置横向加劲肋，当局部应力小时，可不配置。\n";
                    fontcolor = WdColor.wdColorBlack;
                }
                else
                {
                    fieldcode = "eq  \\f(h\\s( ,0),tw) = \\f(@h0,@tw) = @gg <= 80×\\R(\\f(235,f\\s( ,y)))  = 80×\\R(\\f(235,@fy)) =@xy  ";
                    str = "***存在局部应力，应按构造配置横向加劲肋和纵向加劲肋。***\n";
                    fontcolor = WdColor.wdColorRed;
                }
                isPreserveFormatting = false;
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@h0", (H - 2 * t).ToString("0.00"));
                replaceword("@tw", tw.ToString("0.00"));
                replaceword("@gg", aa.ToString("0.00"));
                replaceword("@fy", fy.ToString("0.00"));
                replaceword("@xy", (80 * va).ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Color = fontcolor;
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str);
                newapp.Selection.EndKey(ref unit, ref missing);
                // This advice line is printed whatever the ratio turned out to be.
                str = "    h0/tw 不宜超过250，当有较大的集中荷载，宜设置支承加劲肋。\n"; newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Text = str;
                newapp.Selection.EndKey(ref unit, ref missing);
            }
            else
            {
                //考虑弯矩和轴心力共同作用时
                double σz = 0;
                // Strength with axial force: N/An + Mx/(γx·Wnx) + My/(γy·Wny), limited by the
                // reduction factor times f. N = 20000 N on An = 8500 mm² adds 2.35 N/mm² to the
                // bending terms.
                σz = soucrce / A_add + Mxmax / (gamap * Wnx) + Mymax / (gamaxs * Wny);
                str = " 根据公式8.1.1-1,\n"; newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Text = str;
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldtext = Word.WdFieldType.wdFieldEmpty;
                xiaozhipanduan.compare(σz, (double)numericUpDown65.Value * f, "强度");
                // In this field the result is not a token. It is printed at the start of the
                // verdict text instead.
                fieldcode = "eq  \\f(N,An) + \\f(Mx,γx × Wnx) + \\f(My,γy × Wny) = \\f(@N,@An) + \\f(@Mx,@γx × @Wnx) + \\f(@My,@γy × @Wny) ";
                if (xiaozhipanduan.result == true)
                {
                    str = "    =" + σz.ToString("0.00") + " Mpa ≤" + numericUpDown65.Value.ToString("0.00") + "×f = " + numericUpDown65.Value.ToString("0.00") + "×" + f.ToString("0.00") + " =" + ((double)numericUpDown65.Value * f).ToString("0.00") + " Mpa \n强度满足要求。\n";
                    fontcolor = WdColor.wdColorBlack;
                }
                else
                {
                    str = "    =" + σz.ToString("0.00") + " Mpa >" + numericUpDown65.Value.ToString("0.00") + "×f = " + numericUpDown65.Value.ToString("0.00") + "×" + f.ToString("0.00") + " =" + ((double)numericUpDown65.Value * f).ToString("0.00") + " Mpa \n***强度不满足要求。***\n";
                    fontcolor = WdColor.wdColorRed;
                }
                isPreserveFormatting = false;
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@N", soucrce.ToString("0.00"));
                replaceword("@An", A_add.ToString("0.00"));
                replaceword("@Mx", Mxmax.ToString("0.00"));
                replaceword("@γx", gamap.ToString("0.00"));
                replaceword("@Wnx", Wnx.ToString("0.00"));
                replaceword("@My", Mymax.ToString("0.00"));
                replaceword("@γy", gamaxs.ToString("0.00"));
                replaceword("@Wny", Wny.ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Color = fontcolor;
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str);
                newapp.Selection.EndKey(ref unit, ref missing);
                //考虑弯矩和轴心压力共同作用时，构件整体稳定
                lox = (double)numericUpDown4.Value;
                loy = (double)numericUpDown12.Value;
                // L, lox and loy are stored in the fields for the slenderness λx = L·lox/ix. L =
                // 6000, lox = 1 and ix = 160 give 37.5.
                L = (double)numericUpDown70.Value * 1000;
                str = "5. 整体稳定\n"; newdoc.Paragraphs.Last.Range.Font.Size = 14; newdoc.Paragraphs.Last.Range.Font.Bold = 1; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Text = str;
                newapp.Selection.EndKey(ref unit, ref missing);
                str = "1) 轴心受压整体稳定系数:\n按7.2.2-1,7.2.2-2进行计算\n";
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Text = str;
                newapp.Selection.EndKey(ref unit, ref missing);
                // A zero radius skips the division and leaves Rx or Ry at its earlier value.
                if (ix != 0)
                {
                    Rx = L * lox / ix;
                }
                if (iy != 0)
                {
                    Ry = L * loy / iy;
                }
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldtext = Word.WdFieldType.wdFieldEmpty;
                fieldcode = "eq λx = \\f(L×lox,ix) = \\f(@L×@lox,@ix) = @mjmyl ";
                isPreserveFormatting = false;
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                // @lox is replaced before @L. Word's find is not case-sensitive unless MatchCase
                // is set, so @L would also match the start of @lox. @loy and @L below keep the
                // same order.
                replaceword("@lox", lox.ToString("0.00"));
                replaceword("@L", L.ToString("0.00"));
                replaceword("@ix", ix.ToString("0.00"));
                replaceword("@mjmyl", Rx.ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldtext = Word.WdFieldType.wdFieldEmpty;
                fieldcode = "eq λy = \\f(L×loy,iy) = \\f(@L×@loy,@iy) = @mjmyl ";
                isPreserveFormatting = false;
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@loy", loy.ToString("0.00"));
                replaceword("@L", L.ToString("0.00"));
                replaceword("@iy", iy.ToString("0.00"));
                replaceword("@mjmyl", Ry.ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);
                // The larger of the two slendernesses is compared with the allowed value in
                // numericUpDown68.
                xiaozhipanduan.compare(Math.Max(Rx, Ry), (double)numericUpDown68.Value, "最大长细比");
                if (xiaozhipanduan.result == true)
                {
                    str = "\n  两个主轴方向的最大长细比为" + Math.Max(Rx, Ry).ToString("0.00") + "不大于设定的长细比" + numericUpDown68.Value.ToString("0.00");
                    fontcolor = WdColor.wdColorBlack;
                }
                else
                {
                    str = "\n***  两个主轴方向的最大长细比为" + Math.Max(Rx, Ry).ToString("0.00") + "大于设定的长细比" + numericUpDown68.Value.ToString("0.00") + "***";
                    fontcolor = WdColor.wdColorRed;
                }
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Color = fontcolor;
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str);
                newapp.Selection.EndKey(ref unit, ref missing);
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);

                // FindWendingxishu classes the section for each axis (ax, ay) from the type, t,
                // B/H, B/t and the grade. Calwdxs then turns class, slenderness and fy into ψx and
                // ψy.
                FindWendingxishu findWendingxishu = new FindWendingxishu();
                findWendingxishu.Findxs(comboBox23.Text, t, B / H, B / t, comboBox17.Text, "");
                ψx = findWendingxishu.Calwdxs(findWendingxishu.ax, Rx, fy);
                ψy = findWendingxishu.Calwdxs(findWendingxishu.ay, Ry, fy);

                str = "  根据《钢结构设计标准》(GB50017-2017)表7.2.1-1, 对于x轴, 属于" + findWendingxishu.ax + "类截面，查附录D, 得稳定系数ψx为" + ψx.ToString("0.00")
                     + ",对于y轴, 属于" + findWendingxishu.ay + "类截面，查附录D, 得稳定系数ψy为" + ψy.ToString("0.00") + ",则 \n"
                     + "ψ= min(ψx,ψy) = " + Math.Min(ψx, ψy).ToString("0.00") + " \n ";
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Text = str;
                newapp.Selection.EndKey(ref unit, ref missing);
                str = "2) 均匀弯曲的受弯构件整体稳定系数: \n";
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Text = str;
                newapp.Selection.EndKey(ref unit, ref missing);
                double ψbx = 0;
                // ψbx = min(1, 1.07 − λy²·fy/(44000·235)), and 44000 × 235 = 1.034E+7. λy = 80
                // with fy = 235 gives 1.07 − 0.1455 = 0.9245.
                ψbx = Math.Min(1.0, (1.07 - ((Ry * Ry * fy) / 1.034E+7)));
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldtext = Word.WdFieldType.wdFieldEmpty;
                fieldcode = "eq ψ\\s( ,bx) = min(1.0,1.07 - \\F(λ\\s(2,y),44000)×\\f(fy,235))= min(1.0,1.07 - \\F(@λ\\s(2,y),44000)×\\f(@fy,235)) = @mjmyl ";
                isPreserveFormatting = false;
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@λ", Ry.ToString("0.00"));
                replaceword("@fy", fy.ToString("0.00"));
                replaceword("@mjmyl", ψbx.ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);

                // Euler loads N'E = π²·E·A/(1.1λ²), with π² taken as 3.14² = 9.8596 to match the
                // printed formula. E = 206000, A = 10000 and λx = 37.5 give 1.31e7 N.
                double NEx, NEY;
                NEx = NEY = 0;
                //欧拉临界力
                NEx = 9.8596 * E * A / (1.1 * Rx * Rx);
                NEY = 9.8596 * E * A / (1.1 * Ry * Ry);
                str = "3) 欧拉临界力: \n";
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Text = str;
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldtext = Word.WdFieldType.wdFieldEmpty;
                fieldcode = "eq N\\s( ,Ex) = \\f(π\\s(2, )×E×A,1.1×λ\\s(2,x) )= \\f(3.14\\s(2, )×@E×@A,1.1×@λ\\s(2, ) ) = @mjmyl N";
                isPreserveFormatting = false;
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@λ", Rx.ToString("0.00"));
                replaceword("@E", E.ToString("0.00"));
                replaceword("@A", A.ToString("0.00"));
                replaceword("@mjmyl", NEx.ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldtext = Word.WdFieldType.wdFieldEmpty;
                fieldcode = "eq N\\s( ,Ey) = \\f(π\\s(2, )×E×A,1.1×λ\\s(2,y) )= \\f(3.14\\s(2, )×@E×@A,1.1×@λ\\s(2, ) ) = @mjmyl N";
                isPreserveFormatting = false;
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@λ", Ry.ToString("0.00"));
                replaceword("@E", E.ToString("0.00"));
                replaceword("@A", A.ToString("0.00"));
                replaceword("@mjmyl", NEY.ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);
                //整体稳定性 

                double βmx = 1, βmy = 1;

                // βmx is 0.7 for lists 4 to 6 and 1 otherwise, and βmy is always 1. In the
                // stability output these locals are printed as η and φby, while the entered b_x,
                // t_x, b_y and t_y are printed as βmx, βtx, βmy and βty.
                if (list4.Contains(comboBox23.Text) || list5.Contains(comboBox23.Text) || list6.Contains(comboBox23.Text))
                {
                    βmx = 0.7; βmy = 1;
                }
                else
                {
                    βmx = 1; βmy = 1;
                }
                str = "4) 整体稳定:\n根据公式8.2.5-1, 稳定应力\n";
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Text = str;
                newapp.Selection.EndKey(ref unit, ref missing);
                double σ = 0, σ1 = 0;
                // X-direction stability: N/(ψx·A) + βmx·Mx/(γx·Wx·(1 − 0.8N/N'Ex)) +
                // η·βty·My/(φby·Wy). Here βmx is b_x, η the local βmx and φby the local βmy.
                σ = soucrce / (ψx * A) + b_x * Mxmax / (gamap * Wx * (1 - 0.8 * soucrce / NEx)) + βmx * t_y * Mymax / (βmy * Wy);
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldtext = Word.WdFieldType.wdFieldEmpty;
                // A field without tokens shows the symbolic form. The numeric form follows as a
                // separate field, with the result in the verdict text.
                fieldcode = "eq  \\f(N,ψx×A) + \\f(βmx × Mx,γx × Wx × (1 - 0.8 ×\\f( N ,Nex)))+η ×\\f(βty × My,φby × Wy) = ";
                isPreserveFormatting = false;
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Color = fontcolor;
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldtext = Word.WdFieldType.wdFieldEmpty;
                xiaozhipanduan.compare(σ, (double)numericUpDown65.Value * f, "X向稳定应力");
                fieldcode = "eq  \\f(@N,@ψx×@A) + \\f(@βmx × @Mx,@γx × @Wx × (1 - 0.8 ×\\f( @N ,@Nex)))+@η ×\\f(@βty × @My,@φby × @Wy)";
                if (xiaozhipanduan.result == true)
                {
                    str = "    =" + σ.ToString("0.00") + " Mpa ≤" + numericUpDown65.Value.ToString("0.00") + "×f = " + numericUpDown65.Value.ToString("0.00") + "×"
                          + f.ToString("0.00") + " =" + ((double)numericUpDown65.Value * f).ToString("0.00") + " Mpa \n整体稳定性满足要求。\n";
                    fontcolor = WdColor.wdColorBlack;
                }
                else
                {
                    str = "    =" + σ.ToString("0.00") + " Mpa >" + numericUpDown65.Value.ToString("0.00") + "×f = " + numericUpDown65.Value.ToString("0.00") + "×"
                          + f.ToString("0.00") + " =" + ((double)numericUpDown65.Value * f).ToString("0.00") + " Mpa \n***整体稳定性不满足要求。***\n";
                    fontcolor = WdColor.wdColorRed;
                }
                isPreserveFormatting = false;
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                // @Nex is replaced before @N, because @N is a prefix of @Nex.
                replaceword("@Nex", NEx.ToString("0.00"));
                replaceword("@N", soucrce.ToString("0.00"));
                replaceword("@ψx", ψx.ToString("0.00"));
                replaceword("@A", A.ToString("0.00"));
                replaceword("@βmx", b_x.ToString("0.00"));
                replaceword("@Mx", Mxmax.ToString("0.00"));
                replaceword("@γx", gamap.ToString("0.00"));
                replaceword("@Wx", Wx.ToString("0.00"));
                replaceword("@η", βmx.ToString("0.00"));
                replaceword("@βty", t_y.ToString("0.00"));
                replaceword("@My", Mymax.ToString("0.00"));
                replaceword("@φby", βmy.ToString("0.00"));
                replaceword("@Wy", Wy.ToString("0.00"));

                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Color = fontcolor;
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str);
                newapp.Selection.EndKey(ref unit, ref missing);

                str = "\n根据公式8.2.5-2, 稳定应力\n";
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Text = str;
                newapp.Selection.EndKey(ref unit, ref missing);
                // Y-direction stability: N/(ψy·A) + η·βtx·Mx/(ψbx·Wx) + βmy·My/(γy·Wy·(1 −
                // 0.8N/N'Ey)), with βmy here being b_y.
                σ1 = soucrce / (ψy * A) + βmx * t_x * Mxmax / (ψbx * Wx) + b_y * Mymax / (gamaxs * Wy * (1 - 0.8 * soucrce / NEY));
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldtext = Word.WdFieldType.wdFieldEmpty;
                fieldcode = "eq  \\f(N,ψy×A) +η ×\\f(βtx × Mx,φbx × Wx)+ \\f(βmy × My,γy × Wy × (1 - 0.8 ×\\f( N ,Ney))) = ";
                isPreserveFormatting = false;
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Color = fontcolor;


                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldtext = Word.WdFieldType.wdFieldEmpty;
                xiaozhipanduan.compare(σ1, (double)numericUpDown65.Value * f, "Y向稳定应力");
                fieldcode = "eq  \\f(@N,@ψy×@A)+@η ×\\f(@βtx × @Mx,@φbx × @Wx) + \\f(@βmy × @My,@γy × @Wy × (1 - 0.8 ×\\f( @N ,@Ney)))";
                if (xiaozhipanduan.result == true)
                {
                    str = "    =" + σ1.ToString("0.00") + " Mpa ≤" + numericUpDown65.Value.ToString("0.00") + "×f = " + numericUpDown65.Value.ToString("0.00") + "×"
                          + f.ToString("0.00") + " =" + ((double)numericUpDown65.Value * f).ToString("0.00") + " Mpa \n整体稳定性满足要求。\n";
                    fontcolor = WdColor.wdColorBlack;
                }
                else
                {
                    str = "    =" + σ1.ToString("0.00") + " Mpa >" + numericUpDown65.Value.ToString("0.00") + "×f = " + numericUpDown65.Value.ToString("0.00") + "×"
                          + f.ToString("0.00") + " =" + ((double)numericUpDown65.Value * f).ToString("0.00") + " Mpa \n***整体稳定性不满足要求。***\n";
                    fontcolor = WdColor.wdColorRed;
                }
                isPreserveFormatting = false;
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                // @Ney is replaced before @N for the same prefix reason.
                replaceword("@Ney", NEY.ToString("0.00"));
                replaceword("@N", soucrce.ToString("0.00"));
                replaceword("@ψy", ψy.ToString("0.00"));
                replaceword("@A", A.ToString("0.00"));
                replaceword("@βmy", b_y.ToString("0.00"));
                replaceword("@Mx", Mxmax.ToString("0.00"));
                replaceword("@γy", gamaxs.ToString("0.00"));
                replaceword("@Wx", Wx.ToString("0.00"));
                replaceword("@η", βmx.ToString("0.00"));
                replaceword("@βtx", t_x.ToString("0.00"));
                replaceword("@My", Mymax.ToString("0.00"));
                replaceword("@φbx", ψbx.ToString("0.00"));
                replaceword("@Wy", Wy.ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Color = fontcolor;
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str);
                newapp.Selection.EndKey(ref unit, ref missing);
            }

            //挠度计算
            if (soucrce <= 1)
            {
                // The heading number follows the path taken: after sections 4 to 6 of the no-axial
                // path deflection is 7, after sections 4 and 5 of the axial path it is 6.
                str = "7. 挠度计算\n";
            }
            else
            {
                str = "6. 挠度计算\n";
            }
            newdoc.Paragraphs.Last.Range.Font.Size = 14; newdoc.Paragraphs.Last.Range.Font.Bold = 1; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
            newdoc.Paragraphs.Last.Range.Text = str;
            newapp.Selection.EndKey(ref unit, ref missing);
            str = " 根据组件梁两端的连接方式和截面，挠度计算如下，\n";
            newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
            newdoc.Paragraphs.Last.Range.Text = str;
            newapp.Selection.EndKey(ref unit, ref missing);
            fontcolor = WdColor.wdColorBlack;
            if (comboBox4.SelectedIndex == 0)
            {
                // Fixed–fixed deflection ω = 2F·a³·b²/(3EI·(3a + b)²), with FV bending about Iy
                // and FH about Ix. F = 40000 N, a = 2000, b = 4000 and I = 2e8 mm⁴ give 1.024e22 /
                // 1.236e22 = 0.83 mm.
                xdmax = 2 * FV * s1 * s1 * s1 * s2 * s2 / (3 * E * Iy * (3 * s1 + s2) * (3 * s1 + s2));
                ydmax = 2 * FH * s1 * s1 * s1 * s2 * s2 / (3 * E * Ix * (3 * s1 + s2) * (3 * s1 + s2));
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldtext = Word.WdFieldType.wdFieldEmpty;
                fieldcode = "eq ωxmax = \\f(2Fx,3EI)×\\f(a\\s(3, )b\\s(2, ),(3a+b)\\s(2, )) = \\f(2×@Fx,3×@E×@Iy)×\\f(@a\\s(3, )×@b\\s(2, ),(3×@a+@b)\\s(2, )) =@ωXmax mm";
                isPreserveFormatting = false;
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@Fx", FV.ToString("0.00"));
                replaceword("@E", E.ToString("0.00"));
                replaceword("@Iy", Iy.ToString("0.00"));
                replaceword("@a", s1.ToString("0.00"));
                replaceword("@b", s2.ToString("0.00"));
                replaceword("@ωXmax", xdmax.ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);

                newdoc.Paragraphs.Last.Range.Font.Color = fontcolor;
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldtext = Word.WdFieldType.wdFieldEmpty;
                fieldcode = "eq ωymax = \\f(2Fy,3EI)×\\f(a\\s(3, )b\\s(2, ),(3a+b)\\s(2, )) = \\f(2×@Fy,3×@E×@Ix)×\\f(@a\\s(3, )×@b\\s(2, ),(3×@a+@b)\\s(2, )) =@ωYmax mm";
                isPreserveFormatting = false;
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@Fy", FH.ToString("0.00"));
                replaceword("@E", E.ToString("0.00"));
                replaceword("@Ix", Ix.ToString("0.00"));
                replaceword("@a", s1.ToString("0.00"));
                replaceword("@b", s2.ToString("0.00"));
                replaceword("@ωYmax", ydmax.ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Color = fontcolor;
            }
            else if (comboBox4.SelectedIndex == 1)
            {
                double a = 0;
                // Pinned–pinned: s1 and s2 are swapped so that s1 ≥ s2, because the formula takes
                // a as the longer part. s is unchanged, and the swapped values are used only for
                // printing below.
                if (s1 < s2)
                {
                    a = s1;
                    s1 = s2;
                    s2 = a;
                }
                // ω = F·b·√((a² + 2ab)³/3)/(9EIl). a = 4000, b = 2000, F = 40000 and I = 2e8 give
                // 8e7 × 1.045e11 / 2.225e18 = 3.76 mm.
                xdmax = FV * s2 * (double)(Math.Sqrt((s1 * s1 + 2 * s1 * s2) * (s1 * s1 + 2 * s1 * s2) * (s1 * s1 + 2 * s1 * s2) / 3)) / (9 * E * Iy * s);
                ydmax = FH * s2 * (double)(Math.Sqrt((s1 * s1 + 2 * s1 * s2) * (s1 * s1 + 2 * s1 * s2) * (s1 * s1 + 2 * s1 * s2) / 3)) / (9 * E * Ix * s);
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldtext = Word.WdFieldType.wdFieldEmpty;
                // The symbolic field and the numeric field are added separately, and only the
                // second one has tokens to replace.
                fieldcode = "eq ωxmax = \\f( Fx×b,9×E×I×l)×\\R(\\f((a\\s(2, )+2ab)\\s(3, ),3))) = ";
                isPreserveFormatting = false;
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Color = fontcolor;
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldtext = Word.WdFieldType.wdFieldEmpty;
                fieldcode = "eq  \\f( @Fx×@b,9×@E×@Iy×@l)×\\R(\\f((@a\\s(2, )+2×@a×@b)\\s(3, ),3))) = @ωXmax  mm";
                isPreserveFormatting = false;
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@Fx", FV.ToString("0.00"));
                replaceword("@E", E.ToString("0.00"));
                replaceword("@l", s.ToString("0.00"));
                replaceword("@Iy", Iy.ToString("0.00"));
                replaceword("@a", s1.ToString("0.00"));
                replaceword("@b", s2.ToString("0.00"));
                replaceword("@ωXmax", xdmax.ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Color = fontcolor;
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldtext = Word.WdFieldType.wdFieldEmpty;
                fieldcode = "eq ωymax = \\f( Fy×b,9×E×I×l)×\\R(\\f((a\\s(2, )+2ab)\\s(3, ),3))) = ";
                isPreserveFormatting = false;
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Color = fontcolor;
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldtext = Word.WdFieldType.wdFieldEmpty;
                fieldcode = "eq \\f( @Fy×@b,9×@E×@Ix×@l)×\\R(\\f((@a\\s(2, )+2×@a×@b)\\s(3, ),3))) = @ωYmax  mm";
                isPreserveFormatting = false;
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@Fy", FH.ToString("0.00"));
                replaceword("@E", E.ToString("0.00"));
                replaceword("@l", s.ToString("0.00"));
                replaceword("@Ix", Ix.ToString("0.00"));
                replaceword("@a", s1.ToString("0.00"));
                replaceword("@b", s2.ToString("0.00"));
                replaceword("@ωYmax", ydmax.ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Color = fontcolor;
            }
            else if (comboBox4.SelectedIndex == 2)
            {
                double beta = 0, alpha = 0, x = 0;
                // Fixed–pinned: the deflection is sampled from the load point x = a to the end in
                // steps of b/10, with Ra being the entered reaction, and the largest value is
                // kept. xdmax and ydmax start at 0, so only positive values replace them. If b is
                // 0 the first x is already at l and the loop does not run.
                for (x = s1; x < s; x += (s - s1) / 10)
                {
                    beta = (ybsjQix * (3 * s * s * x - x * x * x) - 3 * FV * s2 * s2 * x + FV * (x - s1) * (x - s1) * (x - s1)) / (6 * E * Iy);
                    alpha = (ybsjQiy * (3 * s * s * x - x * x * x) - 3 * FH * s2 * s2 * x + FH * (x - s1) * (x - s1) * (x - s1)) / (6 * E * Ix);
                    if (xdmax < beta)
                        xdmax = beta;
                    if (ydmax < alpha)
                        ydmax = alpha;
                }
                str = " 挠度最大值在吊点到B端，将其等分为10分，代入以下公式的x值进行计算\n";
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Text = str;
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldtext = Word.WdFieldType.wdFieldEmpty;
                // Only the result token is filled. The field shows the general expression, not the
                // sampled x that gave the maximum.
                fieldcode = "eq ωxmax = \\f(1,6EI)×[Ra(3×l\\s(2, )×x-x\\s(3, ))-3×Fx×b\\s(2, )×x +Fx(x-a)\\s(3, )] = @ωxmax mm";
                isPreserveFormatting = false;
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@ωxmax", xdmax.ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Color = fontcolor;
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                fieldtext = Word.WdFieldType.wdFieldEmpty;
                fieldcode = "eq ωymax = \\f(1,6EI)×[Ra(3×l\\s(2, )×x-x\\s(3, ))-3×Fy×b\\s(2, )×x +Fy(x-a)\\s(3, )] = @ωymax mm";
                isPreserveFormatting = false;
                field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
                field.ShowCodes = true;
                replaceword("@ωymax", ydmax.ToString("0.00"));
                field.ShowCodes = false;
                newapp.Selection.EndKey(ref unit, ref missing);
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Color = fontcolor;
            }
            newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
            fieldtext = Word.WdFieldType.wdFieldEmpty;
            // The total deflection is the vector sum of the two directions: 3 mm and 4 mm give 5
            // mm.
            fieldcode = "eq ω = \\R(ωxmax\\s(2, )+ωymax\\s(2, ))= \\R(@ωxmax\\s(2, )+@ωymax\\s(2, )) =@ω mm";
            isPreserveFormatting = false;
            field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
            field.ShowCodes = true;
            replaceword("@ωxmax", xdmax.ToString("0.00"));
            replaceword("@ωymax", ydmax.ToString("0.00"));
            double value = Math.Sqrt(xdmax * xdmax + ydmax * ydmax);
            replaceword("@ω", value.ToString("0.00"));
            field.ShowCodes = false;
            newapp.Selection.EndKey(ref unit, ref missing);
            newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
            newapp.Selection.EndKey(ref unit, ref missing);
            newdoc.Paragraphs.Last.Range.Font.Color = fontcolor;
            //判断挠度
            if (comboBox25.SelectedIndex == 0)
            {
                // comboBox25 index 0, 1 and 2 set the limit to l/1000, l/600 and l/300; l = 6000
                // gives 6, 10 and 20 mm. For any other index no verdict is printed.
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                xiaozhipanduan.compare(value, s / 1000, "挠度");
                if (xiaozhipanduan.result == true)
                {
                    str = value.ToString("0.00") + " mm ≤" + s.ToString("0.00") + "/1000 = " + (s / 1000).ToString("0.00") + " mm \n挠度满足要求。\n";
                    fontcolor = WdColor.wdColorBlack;
                }
                else
                {
                    str = value.ToString("0.00") + " mm >" + s.ToString("0.00") + "/1000 = " + (s / 1000).ToString("0.00") + " mm \n***挠度不满足要求。***\n";
                    fontcolor = WdColor.wdColorRed;
                }

                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Color = fontcolor;
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str);
                newapp.Selection.EndKey(ref unit, ref missing);
            }
            else if (comboBox25.SelectedIndex == 1)
            {
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                xiaozhipanduan.compare(value, s / 600, "挠度");
                if (xiaozhipanduan.result == true)
                {
                    str = value.ToString("0.00") + " mm ≤" + s.ToString("0.00") + "/600 = " + (s / 600).ToString("0.00") + " mm \n挠度满足要求。\n";
                    fontcolor = WdColor.wdColorBlack;
                }
                else
                {
                    str = value.ToString("0.00") + " mm >" + s.ToString("0.00") + "/600 = " + (s / 600).ToString("0.00") + " mm \n***挠度不满足要求。***\n";
                    fontcolor = WdColor.wdColorRed;
                }
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Color = fontcolor;
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str);
                newapp.Selection.EndKey(ref unit, ref missing);
            }
            else if (comboBox25.SelectedIndex == 2)
            {
                newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                xiaozhipanduan.compare(value, s / 300, "挠度");
                if (xiaozhipanduan.result == true)
                {
                    str = value.ToString("0.00") + " mm ≤" + s.ToString("0.00") + "/300 = " + (s / 300).ToString("0.00") + " mm \n挠度满足要求。\n";
                    fontcolor = WdColor.wdColorBlack;
                }
                else
                {
                    str = value.ToString("0.00") + " mm >" + s.ToString("0.00") + "/300 = " + (s / 300).ToString("0.00") + " mm \n***挠度不满足要求。***\n";
                    fontcolor = WdColor.wdColorRed;
                }
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.Selection.EndKey(ref unit, ref missing);
                newdoc.Paragraphs.Last.Range.Font.Color = fontcolor;
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str);
                newapp.Selection.EndKey(ref unit, ref missing);
            }
            //结论
            if (soucrce <= 1)
            {
                // The conclusion heading follows the deflection number: 8 on the no-axial path, 7
                // on the axial path.
                str = "8. 结论\n";
            }
            else
            {
                str = "7. 结论\n";
            }
            newdoc.Paragraphs.Last.Range.Font.Size = 14; newdoc.Paragraphs.Last.Range.Font.Bold = 1; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
            newdoc.Paragraphs.Last.Range.Text = str;
            newapp.Selection.EndKey(ref unit, ref missing);
            // ZJLJL replaces the last paragraph's text, so it has to be set before PHLWritOut is
            // called.
            str = ZJLJL;
            newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
            newdoc.Paragraphs.Last.Range.Text = str;
            newapp.Selection.EndKey(ref unit, ref missing);
        }
        /// <summary>
        /// Replaces every occurrence of findtext01 in the whole document body with replacetext01
        /// through Find.Execute. The argument array follows Execute's order, with the text at
        /// position 10 (ReplaceWith) and wdReplaceAll at 11 (Replace); the other options keep
        /// Word's current find settings. A token must therefore not occur elsewhere in the body
        /// when it is replaced. Any exception is shown in a message box, and the report continues.
        /// </summary>
        void replaceword(string findtext01, object replacetext01)
        {
            object findtext_obj = newdoc.Content.Find;
            object findtext = findtext01;
            object replacetext = replacetext01;
            object replacetype = WdReplace.wdReplaceAll;
            object missing = System.Reflection.Missing.Value;
            try
            {
                // InvokeMember calls Execute by name on the COM Find object, passing the fifteen
                // arguments in order.
                findtext_obj.GetType().InvokeMember("Execute", System.Reflection.BindingFlags.InvokeMethod, null,
                findtext_obj, new object[] { findtext, missing, missing, missing, missing, missing, missing, missing, missing, replacetext, replacetype, missing, missing, missing, missing });
            }
            catch (Exception err_myerr) { MessageBox.Show(err_myerr.ToString()); }
        }
    }
}
