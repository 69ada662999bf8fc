/*
 * Builds a lifting-lug strength report in Word from the public input fields. Writeout first
 * derives three loads and the stresses for the chosen pad, ring and orientation flags. It then
 * opens a new document from a caller-supplied template and fills it top to bottom. Plain values
 * are typed at named bookmarks, while formulas are EQ fields whose @ placeholders replaceword
 * swaps for formatted numbers across the whole document body. After each formula the pass/fail
 * sentence from xiaozhi.JudgeMF is written, and its colour follows CL. The Word application exists
 * from construction, and newdoc must be set by Writeout before replaceword can run.
 */
using System;
using System.Windows.Forms;
using System.Drawing; 
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Word;

namespace 吊装助理
{
    /// <summary>
    /// Inputs are public mutable fields that a caller fills before calling Writeout. Writeout reads
    /// them and overwrites some: S1, Ltp and Htp when IsDB is false, and D1 and S2 when IsJqh is
    /// false. Everything goes into the one Word document held in newdoc.
    /// </summary>
    class LiftingEyeDBDELSWordOut
    {
        /// <summary>
        /// Header and footer text. companyname goes into the primary header in front of the report
        /// title, and author and phone go into the primary footer joined by a colon. projectname is
        /// typed at the ProjectName bookmark. Empty strings leave only the padding spaces and the
        /// separator.
        /// </summary>
        public string companyname = "";
        public string projectname = "";
        public string author = "";
        public string phone = "";
        public double Load = 0;
        /// <summary>
        /// E defaults to 206000 and enters only the crushing-stress formula, under the square root.
        /// It is printed with format "0", so a fractional value shows rounded in the report while
        /// the full value is used in the computation.
        /// </summary>
        public double E = 206000;
        public double DN = 0;
        /// <summary>
        /// δ is only echoed to the report, at the bookmark of the same name, with two decimals. No
        /// formula here reads it.
        /// </summary>
        public double δ = 0;
        /// <summary>
        /// h divides every weld formula in the 4.5 section, with or without the pad. Because the
        /// arithmetic is in double, h = 0 gives Infinity (or NaN when the numerator is also zero)
        /// instead of an exception.
        /// </summary>
        public double h = 0;
        /// <summary>
        /// S is used by nearly every formula. It is also cast with (int)S before being handed to
        /// FindMN and JudgeMF, so 12.9 is passed there as 12 while the formulas keep 12.9.
        /// </summary>
        public double S = 0;
        public double D = 0;
        public double L = 0;
        public double R = 0;
        /// <summary>
        /// Ltp and Htp only feed the pad weld formulas (IsDB true). When IsDB is false, Writeout
        /// sets them and S1 to zero, so the report prints 0.00 for them and the caller's values are
        /// gone after the call.
        /// </summary>
        public double Ltp = 0;
        public double Htp = 0;
        public double S1 = 0;
        /// <summary>
        /// S2 and D1 only enter the IsJqh formulas. When IsJqh is false, both are set to zero
        /// before they are printed at their bookmarks.
        /// </summary>
        public double S2 = 0;
        public double D1 = 0;
        public double Weight = 0;
        /// <summary>
        /// W1 starts the load chain: Load1 = Kd × Ku × W1, and Load2 and Load3 follow from Load1
        /// through the angle a.
        /// </summary>
        public double W1 = 0;
        /// <summary>
        /// a is read as degrees. It is converted by Math.PI / (180 / a) before cos and sin. It is
        /// printed with format "0" inside the formulas but "0.00" at the θ bookmark.
        /// </summary>
        public double a = 0;
        /// <summary>
        /// Kd prints with two decimals and Ku with three at their bookmarks, but both use two
        /// decimals inside the FV formula. So Ku = 1.126 shows as 1.126 at its bookmark and 1.13 in
        /// the formula.
        /// </summary>
        public double Kd = 0;
        public double Ku = 0;
        /// <summary>
        /// Dr appears with D in the crushing formula as (D − Dr) over D × Dr. D smaller than Dr
        /// makes the root argument negative, so Math.Sqrt returns NaN. Dr = 0 divides by zero.
        /// </summary>
        public double Dr = 0;
        /// <summary>
        /// The three flags choose the formula set. IsJqh switches between the plain and ring
        /// versions of the crushing, tension and shear checks. IsLs switches between one-load joint
        /// checks and checks split into vertical Load1 and horizontal Load3. IsDB switches the weld
        /// checks between pad dimensions Ltp/Htp and lug dimensions 2R + S.
        /// </summary>
        public bool IsJqh = false;
        public bool IsDB = true;
        public bool IsLs = true;
        /// <summary>
        /// DECZ is typed at the GZCZ bookmark and is also the material argument of FindMN and of
        /// every JudgeMF call. RQCZ is only typed, at the GBCZ bookmark.
        /// </summary>
        public string DECZ = "";
        public string RQCZ = "";
        /// <summary>
        /// Typed as is at the Shacklewtype bookmark; no computation reads it.
        /// </summary>
        public string ShacklesType = "";
        /// <summary>
        /// Appended after the fixed summary lead-in as the report's last paragraph. Nothing here
        /// computes it, so the caller must set it before Writeout.
        /// </summary>
        public string Result = "";
        /// <summary>
        /// The field initializer starts a Word application whenever an instance is constructed,
        /// even if Writeout is never called. Every document this instance builds opens in that same
        /// application. A failure to start Word surfaces from the constructor, outside Writeout's
        /// try block.
        /// </summary>
        private Microsoft.Office.Interop.Word.Application newapp = new
        Microsoft.Office.Interop.Word.Application();//创建应用程序对象
        /// <summary>
        /// Assigned by Writeout from Documents.Add. replaceword searches newdoc.Content, so it can
        /// only run after that assignment. A second Writeout call points this field at a new
        /// document.
        /// </summary>
        private Document newdoc = null;//创建文档对象
        /// <summary>
        /// Declares the Windows shell32 ShellExecute entry point as a public static method. It
        /// takes a window handle, a verb, a file, parameters, a directory and a show command.
        /// </summary>
        [DllImport("shell32.dll")]
        public static extern int ShellExecute(IntPtr hwnd, string
           lpszOP, string lpszFile, string
           lpszParams, string lpszDir, int FsShowCmd);
        /// <summary>
        /// Takes a Word template path, builds a new document from it and fills it in fixed order:
        /// page setup, header and footer, bookmark values, load equations, lug checks, the 4.4 and
        /// 4.5 joint checks, then the summary. Any exception from the arithmetic or from Word lands
        /// in the catch at the end and is only shown in a message box. Nothing is rethrown, so the
        /// caller gets no failure signal and Word stays open with whatever was written.
        /// </summary>
        public void Writeout(string MbfileName)
        {
            try
            {
                // Load1 is the factored vertical value, Load2 is Load1 divided by cos a, and Load3
                // is the horizontal part Load2 × sin a. Later formulas choose among them:
                // horizontal-type joint checks use Load2, while vertical-type ones use Load1 and
                // Load3.
                double Load1, Load2, Load3;
                double StressTq1,StressTb1,StressTsum1;
                // These stress locals start at zero because each is assigned only inside some
                // branches. For example, StressTq3 is set only when IsJqh is true, and the
                // compiler needs definite assignment before the later reads.
                double StressBs1 = 0, StressSsum1 = 0;
                double StressTs2 = 0, StressTs2b = 0, StressBs2 = 0, StressSsum2 = 0;
                double StressTq3 = 0;
                double StressTs6 = 0, StressTs6b = 0, StressBs6 = 0, StressSsum6 = 0;
                string TypeString = "";
                // The interop calls here take optional arguments as ref object, so boxed locals
                // are used. ReplaceMissing and EndChar hold Missing.Value so Word uses its
                // defaults. UnitsString holds wdStory for jumping to the end of the document.
                object StyleSB, EndChar, UnitsString, ReplaceMissing;
                PageNumbers PageNumber;
                WdColor wdc;

                // Example: Kd = 1.1, Ku = 1.25, W1 = 10000 gives Load1 = 13750.
                Load1 = Kd * Ku * W1;
                // Math.PI / (180 / a) converts a from degrees to radians. With a = 30: 180/30 = 6,
                // the angle is π/6 and cos is 0.8660, so Load1 = 1000 gives Load2 ≈ 1154.70. With
                // a = 0, 180/a is +Infinity and the angle becomes 0, so Load2 equals Load1 without
                // an exception.
                Load2 = Load1 / Math.Cos(Math.PI / (180 / a));
                // Continuing a = 30: sin(π/6) = 0.5, so Load3 ≈ 577.35. With a = 0, Load3 is 0,
                // which zeroes every horizontal-component stress later.
                Load3 = Load2 * Math.Sin(Math.PI / (180 / a));
                StressTq1 =0;
                StressTb1 =0;
                StressTsum1 =0;
                // TypeString is built in three parts (pad, ring, orientation) and typed later at
                // the DBDEType bookmark. Each flag is read on its own, so all eight combinations
                // produce text.
                if (IsDB)
                    TypeString = "带垫板,";
                else
                {
                    TypeString = "不带垫板，";
                    // The chained assignment zeroes S1, Ltp and Htp together, so the pad
                    // dimensions print as 0.00 when there is no pad, and the caller's values stay
                    // overwritten after Writeout returns.
                    S1 = Ltp = Htp = 0;
                }
                if (!IsJqh)
                {
                    // Crushing stress is 0.591 × √(Load2·E·(D − Dr)/(S·D·Dr)). Example with Load2
                    // = 10000, E = 206000, D = 60, Dr = 58, S = 20: the ratio is 4.12e9 / 69600 ≈
                    // 59195.4, its root is ≈ 243.30, and the result is ≈ 143.79.
                    StressTq1 = 0.591 * Math.Sqrt(Load2 * E * (D - Dr) / (S * D * Dr));
                    // Tension acts over the net section (2R − D)·S. With R = 50, D = 60, S = 20
                    // that is 40 × 20 = 800, so Load2 = 10000 gives 12.5. When 2R equals D the
                    // double division gives Infinity, and when 2R is less than D the value turns
                    // negative.
                    StressTb1 = Load2 / ((2 * R - D) * S);
                    StressTsum1 = Load2 / ((2 * R - D) * S);
                    TypeString += "不带加强环，";
                    // D1 and S2 are cleared so the ring bookmarks print 0.00 in a report without
                    // the ring.
                    D1 = S2 = 0;
                }
                else if (IsJqh)
                {
                    // With the ring, the thickness in the root becomes S + 2·S2 and the net
                    // section gains 2·(D1 − D)·S2. With S2 = 0 both reduce to the formulas without
                    // the ring.
                    StressTq1 = 0.591 * Math.Sqrt(Load2 * E * (D - Dr) / ((S + 2 * S2) * D * Dr));
                    StressTb1 = Load2 / ((2 * R - D) * S + 2 * (D1 - D) * S2);
                    StressTsum1 = Load2 / ((2 * R - D) * S + 2 * (D1 - D) * S2);
                    // Ring weld shear divides Load2 by 4.39·S2·D1. With S2 = 10 and D1 = 100 the
                    // divisor is 4390, so Load2 = 10000 gives about 2.28.
                    StressTq3 = Load2 / (4.39 * S2 * D1);
                    TypeString += "带加强环，";
                }
                // In the horizontal branch the whole Load2 acts on the joint, while the vertical
                // branch below splits it into Load1 and Load3. Both use the length L·tan20° +
                // R/cos20° and the factor 0.7, which the report text labels β = 20 and φa = 0.7.
                if (!IsLs)
                {
                    TypeString += "卧式吊耳。";
                    // Example with L = 100, R = 50: 100·0.36397 + 50/0.93969 ≈ 36.40 + 53.21 =
                    // 89.61. With S = 20 the shear divisor is 2·89.61·20·0.7 ≈ 2508.97, so Load2 =
                    // 10000 gives ≈ 3.99.
                    StressTq1 = Load2 / (2 * (L * Math.Tan((20 * Math.PI) / 180) + R / Math.Cos((20 * Math.PI) / 180)) * S * 0.7);
                    //剪应力
                    StressTb1 = 3 * Load2 * L / (2 * Math.Pow((L * Math.Tan((20 * Math.PI) / 180) + R / Math.Cos((20 * Math.PI) / 180)), 2) * S * 0.7);
                    //弯曲应力
                    StressTsum1 = Math.Sqrt(Math.Pow(StressTq1, 2) + Math.Pow(StressTb1, 2));
                    //弯剪联合应力
                    //垫板强度校核
                    if (IsDB)//只有垫板，上下没有垫板
                    {
                        // With the pad, the weld term is Ltp + Htp and the bending term is Ltp² +
                        // 3·Ltp·Htp. Example with h = 8, Ltp = 200, Htp = 150, L = 100, Load2 =
                        // 10000: shear is 10000/3920 ≈ 2.55, bending is 3,000,000/728,000 ≈ 4.12,
                        // and combined is ≈ 4.85.
                        StressTs2 = Load2 / (2 * h * (Ltp + Htp) * 0.7);
                        StressBs2 = 3 * Load2 * L / (h * (Ltp * Ltp + 3 * Ltp * Htp) * 0.7);
                        StressSsum2 = Math.Sqrt(StressTs2 * StressTs2 + StressBs2 * StressBs2);
                    }
                    else
                    {
                        // Without the pad, the weld runs around the lug itself, so 2R + S replaces
                        // Ltp + Htp and 4R² + 6RS replaces the pad bending term.
                        StressTs2 = Load2 / (2 * h * (2 * R + S) * 0.7);
                        StressBs2 = 3 * Load2 * L / (h * (4 * R* R + 6 * R*S) * 0.7);
                        StressSsum2 = Math.Sqrt(StressBs2 * StressBs2 + StressTs2 * StressTs2);
                    }
                }
                else if (IsLs)
                {
                    // Vertical type: StressTq1 carries Load1 and StressTb1 carries Load3 over the
                    // same weld area, and StressBs1 is the bending from Load3 × L. The combined
                    // value adds tension and bending before squaring: √((σe + σbe)² + τe²).
                    TypeString += "立式吊耳。";
                    StressTq1 = Load1 / (2 * (L * Math.Tan((20 * Math.PI) / 180) + R / Math.Cos((20 * Math.PI) / 180)) * S * 0.7);//垂直
                    StressTb1 = Load3 / (2 * (L * Math.Tan((20 * Math.PI) / 180) + R / Math.Cos((20 * Math.PI) / 180)) * S * 0.7);//水平
                    StressBs1 = 3 * Load3 * L / (2 * Math.Pow((L * Math.Tan((20 * Math.PI) / 180) + R / Math.Cos((20 * Math.PI) / 180)), 2) * S * 0.7);
                    //弯曲应力
                    StressSsum1 = Math.Sqrt(Math.Pow((StressTq1 + StressBs1), 2) + Math.Pow(StressTb1, 2));
                    //垫板强度校核
                    if (IsDB)//只有垫板，上下没有垫板
                    {
                        // The pad weld is split the same way: StressTs2 comes from Load1,
                        // StressTs2b from Load3, and StressBs2 from the Load3 bending. The sum
                        // squares StressTs2 + StressBs2 together with StressTs2b.
                        StressTs2 = Load1 / (2 * h * (Ltp + Htp) * 0.7);
                        StressTs2b = Load3 / (2 * h * (Ltp + Htp) * 0.7);
                        StressBs2 = 3 * Load3 * L / (h * (Ltp * Ltp + 3 * Ltp * Htp) * 0.7);
                        StressSsum2 = Math.Sqrt((StressTs2 + StressBs2) * (StressTs2 + StressBs2) + StressTs2b * StressTs2b);
                    }
                    else
                    {
                        StressTs2 = Load1 / (2 * h * (2 * R + S) * 0.7);
                        StressTs2b = Load3 / (2 * h * (2 * R + S) * 0.7);
                        StressBs2 = 3 * Load3 * L / (h * (4 * R * R + 6 * R * S) * 0.7);
                        StressSsum2 = Math.Sqrt((StressTs2 + StressBs2) * (StressTs2 + StressBs2) + StressTs2b * StressTs2b);
                    }
                }
                // After each JudgeMF call, the code reads PD as the verdict sentence and CL as its
                // colour flag. One instance serves every check, so PD and CL must be read right
                // after the JudgeMF call they belong to.
                xiaozhi xiaozhi = new xiaozhi();//获取小助手样式
                string MB = MbfileName;//打开模板
                // The template path is boxed because Documents.Add takes its arguments as ref
                // object.
                object filePos = MB;
                string strWriteContent = "";
                // Using wdStory as the EndKey unit moves the selection to the very end of the
                // document, which every append step below relies on.
                UnitsString = Microsoft.Office.Interop.Word.WdUnits.wdStory;
                ReplaceMissing = System.Reflection.Missing.Value;
                // Documents.Add with a template path creates a new unsaved document based on that
                // template, so the template file is not edited. The other three arguments are left
                // missing.
                newdoc = newapp.Documents.Add(ref filePos, ref ReplaceMissing,
                         ref ReplaceMissing, ref ReplaceMissing);
                // Word becomes visible before any content is written, so a failure part-way leaves
                // the partly filled document on screen.
                newapp.Visible = true;
                //页面设置
                newdoc.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
                // PageSetup distances are in points: 57 points is about 2.01 cm, and the 20-point
                // header and footer distances are about 0.71 cm.
                newdoc.PageSetup.TopMargin = 57;//上边距  
                newdoc.PageSetup.BottomMargin = 57;//下边距  
                newdoc.PageSetup.LeftMargin = 57;//左边距  
                newdoc.PageSetup.RightMargin = 57; //右边距  
                newdoc.PageSetup.HeaderDistance = 20;//距离边界（页眉）
                newdoc.PageSetup.FooterDistance = 20;//（页脚）
                                                     //页眉页脚处理
                                                     // ActiveWindow是活动文档窗口，View是Word前台视图
                                                     // Selection为活动文档中被选定内容的对象,这里是选中页眉部分
                                                     // WdHeaderFooterEvenPages中的wdHeaderFooterEvenPages是枚举类型，是偶数页的页眉和页脚
                                                     // wdAlignParagraphLeft: 与左边距对齐。
                newapp.ActiveWindow.View.Type = WdViewType.wdPrintView;//页面视图
                // SeekView moves the selection into the primary header so that InsertAfter writes
                // there. The same Selection is reused next for the footer and then the body, so
                // this order matters.
                newapp.ActiveWindow.View.SeekView = WdSeekView.wdSeekPrimaryHeader;
                newapp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                newapp.ActiveWindow.ActivePane.Selection.Font.Size = 12;
                newapp.ActiveWindow.ActivePane.Selection.Font.Name = "宋体";
                // The header line is two spaces, the company name, a long run of spaces, then the
                // report title. The spaces place the title, so a longer company name pushes it
                // further along.
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("  " + companyname + "                                                         计算报告");

                newapp.ActiveWindow.View.SeekView = WdSeekView.wdSeekPrimaryFooter;
                newapp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                newapp.ActiveWindow.ActivePane.Selection.Font.Size = 12;
                newapp.ActiveWindow.ActivePane.Selection.Font.Name = "宋体";
                // Footer text is author, a colon and phone. For example, an empty author leaves
                // two spaces, the colon and the phone number.
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("  " + author + ":" + phone);

                // Returning to the main document before the bookmark GoTo calls keeps the
                // following selection work in the body rather than the footer.
                newapp.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekMainDocument;
                // Number format settings go through the even-pages header of section 1: dash
                // style, no chapter number, and no restart at the section.
                PageNumber = newapp.Selection.Sections[1].Headers[WdHeaderFooterIndex.wdHeaderFooterEvenPages].PageNumbers;
                PageNumber.NumberStyle = WdPageNumberStyle.wdPageNumberStyleNumberInDash;
                PageNumber.HeadingLevelForChapter = 0;
                PageNumber.IncludeChapterNumber = false;
                PageNumber.ChapterPageSeparator = WdSeparatorType.wdSeparatorHyphen;
                PageNumber.RestartNumberingAtSection = false;
                PageNumber.StartingNumber = 0;
                //添加页码新建页码
                StyleSB = Microsoft.Office.Interop.Word.WdPageNumberAlignment.wdAlignPageNumberCenter;
                object objtrue = true;
                // Adds a centred page number to the even-pages footer; the true argument asks for
                // a number on the first page as well.
                newapp.Selection.Sections[1].Footers[WdHeaderFooterIndex.wdHeaderFooterEvenPages].PageNumbers.Add(ref StyleSB, ref objtrue);
                // Font and centred alignment are set on the body selection before the bookmarks
                // are filled. Each TypeText below uses the formatting at its bookmark, and
                // alignment is set back to left after most of them.
                newapp.Selection.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                newapp.Selection.Font.Name = "宋体";
                newapp.Selection.Font.Size = 12;
                newapp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                object ReplaceMiss = Missing.Value;
                object object_ProjectName = "ProjectName";
                object object_goToBookMark = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToBookmark;
                // Bookmark pattern: GoTo moves the selection to the named bookmark of the
                // template, and TypeText inserts the value there. The template has to hold every
                // bookmark name used below. A Word error at any step ends the method in the catch
                // block, keeping only the steps already done.
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_ProjectName);
                newdoc.ActiveWindow.Selection.TypeText(projectname);
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                object object_Weight = "W";
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_Weight);
                // Numeric bookmarks use fixed formats, mostly "0.00", so W1 = 12345.678 prints as
                // 12345.68.
                newdoc.ActiveWindow.Selection.TypeText(W1.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                object object_a = "θ";
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_a);
                newdoc.ActiveWindow.Selection.TypeText(a.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                object object_Kd = "Kd";
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_Kd);
                newdoc.ActiveWindow.Selection.TypeText(Kd.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                object object_Ku = "Ku";
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_Ku);
                // Ku alone uses three decimals among the bookmark values.
                newdoc.ActiveWindow.Selection.TypeText(Ku.ToString("0.000"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                // Bookmark names differ from the field names here: DECZ goes to GZCZ, and RQCZ
                // below goes to GBCZ.
                object object_DECZ = "GZCZ";
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_DECZ);
                newdoc.ActiveWindow.Selection.TypeText(DECZ);
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                object object_RQCZ = "GBCZ";
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_RQCZ);
                newdoc.ActiveWindow.Selection.TypeText(RQCZ);
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                object object_δ = "δ";
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_δ);
                newdoc.ActiveWindow.Selection.TypeText(δ.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                object object_ShacklesType = "Shacklewtype";
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_ShacklesType);
                newdoc.ActiveWindow.Selection.TypeText(ShacklesType);
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                object object_DBDEType = "DBDEType";
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_DBDEType);
                // TypeString is the three-part text built at the start. For example, IsDB, IsJqh
                // and IsLs all true give 带垫板,带加强环，立式吊耳。
                newdoc.ActiveWindow.Selection.TypeText(TypeString);
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                object object_S = "S";
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_S);
                newdoc.ActiveWindow.Selection.TypeText(S.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                object object_D = "D";
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_D);
                newdoc.ActiveWindow.Selection.TypeText(D.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                object object_L = "L";
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_L);
                newdoc.ActiveWindow.Selection.TypeText(L.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                object object_R = "R";
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_R);
                newdoc.ActiveWindow.Selection.TypeText(R.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                object object_Ltp = "Ltp";
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_Ltp);
                newdoc.ActiveWindow.Selection.TypeText(Ltp.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                object object_Htp = "Htp";
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_Htp);
                newdoc.ActiveWindow.Selection.TypeText(Htp.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                object object_S1 = "S1";
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_S1);
                newdoc.ActiveWindow.Selection.TypeText(S1.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                object object_S2 = "S2";
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_S2);
                newdoc.ActiveWindow.Selection.TypeText(S2.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                object object_D1 = "D1";
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_D1);
                newdoc.ActiveWindow.Selection.TypeText(D1.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                object object_h = "h";
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_h);
                newdoc.ActiveWindow.Selection.TypeText(h.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                object object_Dr = "Dr";
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_Dr);
                newdoc.ActiveWindow.Selection.TypeText(Dr.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                // FV starts the pattern used for every formula. Go to the bookmark, add a field
                // whose code text begins with eq, and show its codes. Swap each @ placeholder
                // through replaceword, then hide the codes so the typeset equation is shown.
                object object_FV = "FV";
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_FV);
                // A wdFieldEmpty field with code text "eq …" becomes an EQ field, where \f(a,b)
                // draws a fraction, \R a root and \s sub- or superscripts.
                object fieldEmpty = WdFieldType.wdFieldEmpty;
                object yes = false;//不加域底纹参数
                // Worked result: Kd = 1.1, Ku = 1.25, W1 = 10000 turn this code into
                // 1.10×1.25×10000.00= 13750.00 N.
                object Item493 = "eq @Kd×@Ku×@W1= @FV N";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                // The field is inserted at the selection that the FV GoTo left on the bookmark,
                // and false is passed as the PreserveFormatting argument.
                Field field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                // Codes are shown while replacing, so the @ tokens in the field code are part of
                // the text that replaceword searches.
                field493.ShowCodes = true;
                // Each replaceword call searches the whole body and replaces every match, so a
                // token must not occur anywhere else at that moment. Every field's tokens are
                // cleared right after the field is added, so none are left for the next field to
                // collide with.
                replaceword("@W1", W1.ToString("0.00"));//替换字段内容    
                replaceword("@Kd", Kd.ToString("0.00"));//替换字段内容    
                replaceword("@Ku", Ku.ToString("0.00"));//替换字段内容    
                replaceword("@FV", Load1.ToString("0.00"));//替换字段内容
                // Hiding the codes switches the field back to showing its result, the equation
                // with the substituted numbers.
                field493.ShowCodes = false;
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                object object_FL = "FL";
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_FL);
                // The FL equation shows Load2 = FV / cos a. @FV is replaced again because the
                // earlier call only met the token in the first field.
                Item493 = "eq \\f(@FV,cos@a °)= @FL N";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                field493.ShowCodes = true;
                replaceword("@FV", Load1.ToString("0.00"));//替换字段内容    
                // a is substituted with format "0", so a = 30.4 appears as cos30 ° although Load2
                // used 30.4.
                replaceword("@a", a.ToString("0"));//替换字段内容    
                replaceword("@FL", Load2.ToString("0.00"));//替换字段内容
                field493.ShowCodes = false;
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                object object_FH = "FH";
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_FH);
                // @Fh holds Load3 = Load2 × sin a, which completes the three loads in the report.
                Item493 = "eq @FL×sin@a °= @Fh N";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                field493.ShowCodes = true;
                replaceword("@FL", Load2.ToString("0.00"));//替换字段内容    
                replaceword("@a", a.ToString("0"));//替换字段内容    
                replaceword("@Fh", Load3.ToString("0.00"));//替换字段内容
                field493.ShowCodes = false;
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                // The lookup gets the material string and the truncated thickness, and its result
                // string is typed at the CLDB bookmark without any formatting.
                materialhouse mh = new materialhouse();
                mh.FindMN(DECZ, (int)S);
                object object_CLDB = "CLDB";
                newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_CLDB);
                newdoc.ActiveWindow.Selection.TypeText(mh.result);
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

                // EndChar is reset to Missing so that the EndKey calls in the lug-check blocks
                // pass both optional arguments as missing.
                EndChar = Missing.Value;
                // Lug checks for the case without the ring. The stresses are recomputed from the
                // fields, with the same formulas as at the start, just before they are printed.
                if (!IsJqh)
                {
                    StressTq1 = 0.591 * Math.Sqrt(Load2 * E * (D - Dr) / (S * D * Dr));
                    StressTb1 = Load2 / ((2 * R - D) * S);
                    StressTsum1 = Load2 / ((2 * R - D) * S);
                    object object_jyylDE = "jyylDE";
                    newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_jyylDE);//挤压应力    
                    // The crushing field code first spells the symbolic formula. Its second half
                    // holds @FL, @E, @D, @dr and @S, which the next calls replace.
                    Item493 = "eq σ\\s( ,hz)= 0.591\\R(\\f(F\\s( ,L)E(D-d\\s( ,r)),SDd\\s( ,r))) = 0.591×\\R(\\f(@FL×@E×(@D-@dr),@S×@D×@dr))= @jyylDE Mpa";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                    field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                    field493.ShowCodes = true;
                    replaceword("@FL", Load2.ToString("0.00"));//替换字段内容   
                    replaceword("@E", E.ToString("0"));//替换字段内容   
                    // @dr goes before @D. Elsewhere too, longer or overlapping tokens are replaced
                    // first (@D1 before @D, @S2 before @S, @Ltp before @L), so a short token
                    // cannot eat the start of one still waiting.
                    replaceword("@dr", Dr.ToString("0.00"));//替换字段内容   
                    replaceword("@D", D.ToString("0.00"));//替换字段内容    
                    replaceword("@S", S.ToString("0.00"));//替换字段内容    
                    replaceword("@jyylDE", StressTq1.ToString("0.00"));//替换字段内容
                    field493.ShowCodes = false;
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    // The crushing equation's reference is not in its field code, so it is added
                    // as plain text on a new line after the field.
                    strWriteContent = " (A.1.3-5)";
                    newdoc.Paragraphs.Last.Range.Font.Size = 12;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                    newdoc.ActiveWindow.Selection.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                    newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                    // JudgeMF gets the material, the truncated thickness, the stress, a check code
                    // and the part name. The check code is "jy" here, and "fl", "fv", "fw", "ffw"
                    // or "f" elsewhere. PD and CL are then read from the same xiaozhi.
                    xiaozhi.JudgeMF(DECZ, (int)S, StressTq1, "jy", "吊耳");
                    strWriteContent = xiaozhi.PD;
                    // CL equal to LightGreen is taken as passing and written in black; otherwise
                    // this crushing verdict is dark yellow, while later checks use red. Color's ==
                    // also compares whether the colour is a named known colour, so only a CL set
                    // from Color.LightGreen itself takes the black branch.
                    if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                        wdc = WdColor.wdColorBlack;
                    else
                        wdc = WdColor.wdColorDarkYellow;
                    // The verdict goes on a new line after the selection, and the colour is
                    // applied to the selection.
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                    newdoc.ActiveWindow.Selection.Font.Color = wdc;
                    newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                    object object_lylDE = "lylDE";
                    newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_lylDE);//拉应力    
                    // Here the equation reference is inside the field code, so no separate
                    // reference line follows this field.
                    Item493 = "eq σ\\s( ,L)= \\f(F\\s( ,L),(2R-D)S) = \\f(@FL,(2×@R-@D)×@S)= @lylDE Mpa (A.1.4-2)";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                    field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                    field493.ShowCodes = true;
                    replaceword("@FL", Load2.ToString("0.00"));//替换字段内容   
                    // R uses format "0" in the lug-check fields but "0.00" in the joint-check
                    // fields, so R = 50.4 prints as 50 here and 50.40 later.
                    replaceword("@R", R.ToString("0"));//替换字段内容   
                    replaceword("@D", D.ToString("0.00"));//替换字段内容   
                    replaceword("@S", S.ToString("0.00"));//替换字段内容    
                    replaceword("@lylDE", StressTb1.ToString("0.00"));//替换字段内容
                    field493.ShowCodes = false;
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                    // Tension is judged with code "fl" and shear with "fv", and each verdict
                    // follows its own formula on a new line.
                    xiaozhi.JudgeMF(DECZ, (int)S, StressTb1, "fl", "吊耳");
                    strWriteContent = xiaozhi.PD;
                    if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                        wdc = WdColor.wdColorBlack;
                    else
                        wdc = WdColor.wdColorRed;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                    newdoc.ActiveWindow.Selection.Font.Color = wdc;
                    newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                    object object_jylDE = "jylDE";
                    newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_jylDE);//剪应力    
                    Item493 = "eq τ\\s( ,L)= \\f(F\\s( ,L),(2R-D)S) = \\f(@FL,(2×@R-@D)×@S)= @jylDE Mpa (A.1.4-4)";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                    field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                    field493.ShowCodes = true;
                    replaceword("@FL", Load2.ToString("0.00"));//替换字段内容   
                    replaceword("@R", R.ToString("0"));//替换字段内容   
                    replaceword("@D", D.ToString("0.00"));//替换字段内容   
                    replaceword("@S", S.ToString("0.00"));//替换字段内容    
                    replaceword("@jylDE", StressTsum1.ToString("0.00"));//替换字段内容
                    field493.ShowCodes = false;
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                    xiaozhi.JudgeMF(DECZ, (int)S, StressTsum1, "fv", "吊耳");
                    strWriteContent = xiaozhi.PD;
                    if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                        wdc = WdColor.wdColorBlack;
                    else
                        wdc = WdColor.wdColorRed;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                    // The last verdict of this block is written another way. EndKey(wdStory) moves
                    // to the end, and the text is assigned to the last paragraph, replacing its
                    // contents, with the colour set on that whole paragraph.
                    newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                    newdoc.Paragraphs.Last.Range.Font.Color = wdc;
                    newdoc.Paragraphs.Last.Range.Text = strWriteContent;
                    newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                    // Setting black on the last paragraph again keeps the headings appended later
                    // from taking the verdict colour.
                    newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                }
                else if (IsJqh)
                {
                    // Ring case: the same three checks with S2 and D1 added, plus a fourth check
                    // of the ring weld based on StressTq3.
                    StressTq1 = 0.591 * Math.Sqrt(Load2 * E * (D - Dr) / ((S + 2 * S2) * D * Dr));
                    StressTb1 = Load2 / ((2 * R - D) * S + 2 * (D1 - D) * S2);
                    StressTsum1 = Load2 / ((2 * R - D) * S + 2 * (D1 - D) * S2);
                    StressTq3 = Load2 / (4.39 * S2 * D1);
                    object object_jyylDE = "jyylDE";
                    newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_jyylDE);//挤压应力    
                    // The ring crushing field puts (S + 2·S2) in the divisor, and @S2 is replaced
                    // before @S below for the prefix reason given above.
                    Item493 = "eq σ\\s( ,hz)= 0.591\\R(\\f(F\\s( ,L)E(D-d\\s( ,r)),(S+2S\\s( ,2))Dd\\s( ,r))) = 0.591×\\R(\\f(@FL×@E×(@D-@dr),(@S+2×@S2)×@D×@dr))= @jyylDE Mpa";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                    field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                    field493.ShowCodes = true;
                    replaceword("@FL", Load2.ToString("0.00"));//替换字段内容   
                    replaceword("@E", E.ToString("0"));//替换字段内容   
                    replaceword("@dr", Dr.ToString("0.00"));//替换字段内容   
                    replaceword("@D", D.ToString("0.00"));//替换字段内容    
                    replaceword("@S2", S2.ToString("0.00"));//替换字段内容    
                    replaceword("@S", S.ToString("0.00"));//替换字段内容    
                    replaceword("@jyylDE", StressTq1.ToString("0.00"));//替换字段内容
                    field493.ShowCodes = false;
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    strWriteContent = " (A.1.3-6)";
                    newdoc.Paragraphs.Last.Range.Font.Size = 12;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                    newdoc.ActiveWindow.Selection.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                    newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                    xiaozhi.JudgeMF(DECZ, (int)S, StressTq1, "jy", "吊耳");
                    strWriteContent = xiaozhi.PD;
                    
                    if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                        wdc = WdColor.wdColorBlack;
                    else
                        wdc = WdColor.wdColorDarkYellow;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                    newdoc.ActiveWindow.Selection.Font.Color = wdc;
                    newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                    object object_lylDE = "lylDE";
                    newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_lylDE);//拉应力    
                    // Ring tension adds 2·(D1 − D)·S2 to the net section. With R = 50, D = 60, S =
                    // 20, D1 = 100, S2 = 10 the section is 800 + 800 = 1600, so Load2 = 10000
                    // gives 6.25.
                    Item493 = "eq σ\\s( ,L)= \\f(F\\s( ,L),(2R-D)S+2(D\\s( ,1)-D)S\\s( ,2)) = \\f(@FL,(2×@R-@D)×@S+2(@D1-@D)@S2)= @lylDE Mpa (A.1.4-3)";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                    field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                    field493.ShowCodes = true;
                    replaceword("@FL", Load2.ToString("0.00"));//替换字段内容   
                    replaceword("@R", R.ToString("0"));//替换字段内容   
                    replaceword("@D1", D1.ToString("0.00"));//替换字段内容   
                    replaceword("@D", D.ToString("0.00"));//替换字段内容   
                    replaceword("@S2", S2.ToString("0.00"));//替换字段内容    
                    replaceword("@S", S.ToString("0.00"));//替换字段内容    
                    replaceword("@lylDE", StressTb1.ToString("0.00"));//替换字段内容
                    field493.ShowCodes = false;
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    EndChar = Missing.Value;
                    newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                    xiaozhi.JudgeMF(DECZ, (int)S, StressTb1, "fl", "吊耳");
                    strWriteContent = xiaozhi.PD;
                    if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                        wdc = WdColor.wdColorBlack;
                    else
                        wdc = WdColor.wdColorRed;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                    newdoc.ActiveWindow.ActivePane.Selection.Font.Color = wdc;
                    newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                    object object_jylDE = "jylDE";
                    newdoc.ActiveWindow.Selection.GoTo(ref object_goToBookMark, ref ReplaceMiss, ref ReplaceMiss, ref object_jylDE);//剪应力    
                    Item493 = "eq τ\\s( ,L)= \\f(F\\s( ,L),(2R-D)S+2(D\\s( ,1)-D)S\\s( ,2)) = \\f(@FL,(2×@R-@D)×@S+2(@D1-@D)@S2)= @jylDE Mpa (A.1.4-5)";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                    field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                    field493.ShowCodes = true;
                    replaceword("@FL", Load2.ToString("0.00"));//替换字段内容   
                    replaceword("@R", R.ToString("0"));//替换字段内容   
                    replaceword("@D1", D1.ToString("0.00"));//替换字段内容   
                    replaceword("@D", D.ToString("0.00"));//替换字段内容   
                    replaceword("@S2", S2.ToString("0.00"));//替换字段内容    
                    replaceword("@S", S.ToString("0.00"));//替换字段内容    
                    replaceword("@jylDE", StressTsum1.ToString("0.00"));//替换字段内容
                    field493.ShowCodes = false;
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    EndChar = Missing.Value;
                    newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                    xiaozhi.JudgeMF(DECZ, (int)S, StressTsum1, "fv", "吊耳");
                    strWriteContent = xiaozhi.PD;
                    if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                        wdc = WdColor.wdColorBlack;
                    else
                        wdc = WdColor.wdColorRed;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                    newdoc.ActiveWindow.Selection.Font.Color = wdc;
                    EndChar = Missing.Value;
                    newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                    newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                    // The ring weld heading is appended with += so it follows the text already in
                    // the last paragraph, and its trailing \n starts a new paragraph for the
                    // equation.
                    strWriteContent = "3）环板焊接接头剪应力\n";
                    newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                    newdoc.Paragraphs.Last.Range.Font.Size = 12;
                    newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                    newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                    newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                    // Ring weld shear field: StressTq3 = Load2 / (4.39 × S2 × D1). With S2 = 10,
                    // D1 = 100 and Load2 = 10000 it prints 2.28.
                    Item493 = "eq τ\\s( ,L)= \\f(F\\s( ,L),4.39S\\s( ,2)D\\s( ,1)) = \\f(@FL,4.39×@S2×@D1)= @jylJHFHB Mpa (A.1.4-6)";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                    field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                    field493.ShowCodes = true;
                    replaceword("@FL", Load2.ToString("0.00"));//替换字段内容   
                    replaceword("@D1", D1.ToString("0.00"));//替换字段内容   
                    replaceword("@S2", S2.ToString("0.00"));//替换字段内容   
                    replaceword("@jylJHFHB", StressTq3.ToString("0.00"));//替换字段内容 
                    field493.ShowCodes = false;
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                    // Uses the same "fv" code as the lug shear check, but with the part name 加强环板.
                    xiaozhi.JudgeMF(DECZ, (int)S, StressTq3, "fv", "加强环板");
                    strWriteContent = xiaozhi.PD;
                    if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                        wdc = WdColor.wdColorBlack;
                    else
                        wdc = WdColor.wdColorRed;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                    newdoc.ActiveWindow.Selection.Font.Color = wdc;
                    newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                    newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                }
                // After either ring branch, the selection moves to the document end so the 4.4
                // heading is appended after the last verdict.
                newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                // The 4.4 heading is appended to whatever the last paragraph holds, in 12-point
                // black.
                strWriteContent = "4.4 吊耳板与垫板或封头连接处校核";
                newdoc.Paragraphs.Last.Range.Font.Size = 12;
                newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                newapp.Selection.EndKey(ref UnitsString, ref EndChar);

                // Joint checks. Without IsLs, shear, bending and combined stress are written
                // (A.1.5-1 to -3) from Load2. With IsLs, tension, shear, bending and combined are
                // written (A.1.5-4 to -7) from Load1 and Load3. Each path then adds the 4.5 weld
                // checks, using pad or lug sizes by IsDB.
                if (!IsLs)
                {
                    // The length L·tan20° + R/cos20° is shared by all joint formulas. With L =
                    // 100, R = 50, S = 20 and Load2 = 10000 it is ≈ 89.61, giving shear ≈ 3.99,
                    // bending ≈ 13.34 and combined √(3.99² + 13.34²) ≈ 13.93.
                    StressTq1 = Load2 / (2 * (L * Math.Tan((20 * Math.PI) / 180) + R / Math.Cos((20 * Math.PI) / 180)) * S * 0.7);
                    //剪应力
                    StressTb1 = 3 * Load2 * L / (2 * Math.Pow((L * Math.Tan((20 * Math.PI) / 180) + R / Math.Cos((20 * Math.PI) / 180)), 2) * S * 0.7);
                    //弯曲应力
                    StressTsum1 = Math.Sqrt(Math.Pow(StressTq1, 2) + Math.Pow(StressTb1, 2));
                    // Each sub-check repeats the same steps: move to the end and append a heading
                    // with += on the last paragraph. Then move to the end again and insert the EQ
                    // field there. Finally substitute the values and add the reference and the
                    // verdict.
                    strWriteContent = "1）剪应力\n";
                    newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                    newdoc.Paragraphs.Last.Range.Font.Size = 12;
                    newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                    newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                    newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                    // The field goes in at Selection.Range after EndKey(wdStory), so it lands at
                    // the end of the document and not at a bookmark.
                    Item493 = "eq τ\\s( ,s)= \\f(F\\s( ,L),2(Ltanβ+R/cosβ)Sφ\\s( ,a)) =\\f(@FL,2×(@L×tan20\uE78E+@R/cos20\uE78E)×@S×0.7)= @Ts Mpa";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                    field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                    field493.ShowCodes = true;
                    replaceword("@FL", Load2.ToString("0.00"));//替换字段内容   
                    replaceword("@L", L.ToString("0.00"));//替换字段内容   
                    replaceword("@R", R.ToString("0.00"));//替换字段内容   
                    replaceword("@S", S.ToString("0.00"));//替换字段内容    
                    replaceword("@Ts", StressTq1.ToString("0.00"));//替换字段内容
                    field493.ShowCodes = false;
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    strWriteContent = "(A.1.5-1) 取β=20，φa=0.7";
                    newdoc.Paragraphs.Last.Range.Font.Size = 12;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                    newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                    // StressTq1 is judged with code "fv" and the part name 吊耳板连接处, while the
                    // bending and combined values below use "fw" and "f".
                    xiaozhi.JudgeMF(DECZ, (int)S, StressTq1, "fv", "吊耳板连接处");
                    strWriteContent = xiaozhi.PD;
                    if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                        wdc = WdColor.wdColorBlack;
                    else
                        wdc = WdColor.wdColorRed;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                    newdoc.ActiveWindow.Selection.Font.Color = wdc;
                    newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                    strWriteContent = "2）吊索荷载引起的弯曲应力\n";
                    newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                    newdoc.Paragraphs.Last.Range.Font.Size = 12;
                    newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                    newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                    newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                    Item493 = "eq σ\\s( ,bs)= \\f(3F\\s( ,L)L,2(Ltanβ+R/cosβ)\\s( ,2 )Sφ\\s( ,a)) =\\f(3×@FL×@L,2×(@L×tan20\uE78E+@R/cos20\uE78E)\\s( ,2 )×@S×0.7)= @Abs Mpa";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                    field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                    field493.ShowCodes = true;
                    replaceword("@FL", Load2.ToString("0.00"));//替换字段内容   
                    replaceword("@L", L.ToString("0.00"));//替换字段内容   
                    replaceword("@R", R.ToString("0.00"));//替换字段内容   
                    replaceword("@S", S.ToString("0.00"));//替换字段内容    
                    replaceword("@Abs", StressTb1.ToString("0.00"));//替换字段内容
                    field493.ShowCodes = false;
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    strWriteContent = "  (A.1.5-2) 取β=20，φa=0.7";
                    newdoc.Paragraphs.Last.Range.Font.Size = 12;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                    newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                    xiaozhi.JudgeMF(DECZ, (int)S, StressTb1, "fw", "吊耳板连接处");
                    strWriteContent = xiaozhi.PD;
                    if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                        wdc = WdColor.wdColorBlack;
                    else
                        wdc = WdColor.wdColorRed;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                    newdoc.ActiveWindow.Selection.Font.Color = wdc;
                    newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                    strWriteContent = "3）组合应力\n";
                    newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                    newdoc.Paragraphs.Last.Range.Font.Size = 12;
                    newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                    newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                    newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                    // The tokens @σbs, @τs and @Acs occur only in this field, so the document-wide
                    // replace touches only this field.
                    Item493 = "eq σ\\s( ,cs)= \\R(σ\\s(2,bs)+τ\\s(2,s)) =\\R(@σbs\\s( ,2)+@τs\\s( ,2))= @Acs Mpa (A.1.5-3) ";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                    field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                    field493.ShowCodes = true;
                    replaceword("@σbs", StressTb1.ToString("0.00"));//替换字段内容 
                    replaceword("@τs", StressTq1.ToString("0.00"));//替换字段内容 
                    replaceword("@Acs", StressTsum1.ToString("0.00"));//替换字段内容  
                    field493.ShowCodes = false;
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                    xiaozhi.JudgeMF(DECZ, (int)S, StressTsum1, "f", "吊耳板连接处");
                    strWriteContent = xiaozhi.PD;
                    if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                        wdc = WdColor.wdColorBlack;
                    else
                        wdc = WdColor.wdColorRed;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                    newdoc.ActiveWindow.Selection.Font.Color = wdc;
                    newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                    // With IsDB the weld is checked along the pad's Ltp + Htp, otherwise along the
                    // lug's 2R + S. Both use h and the 0.7 factor.
                    if (IsDB)
                    {
                        // Example with h = 8, Ltp = 200, Htp = 150, L = 100, Load2 = 10000: shear
                        // is 10000/3920 ≈ 2.55, bending is 3,000,000/728,000 ≈ 4.12, and combined
                        // is ≈ 4.85.
                        StressTs2 = Load2 / (2 * h * (Ltp + Htp) * 0.7);
                        //垫板压弯应力
                        StressBs2 = 3 * Load2 * L / (h * (Ltp * Ltp + 3 * Ltp * Htp) * 0.7);
                        StressSsum2 = Math.Sqrt(StressTs2 * StressTs2 + StressBs2 * StressBs2);
                        // The 4.5 section heading and the first sub-heading are appended together
                        // in one string.
                        strWriteContent = "4.5 垫板与封头连接角焊缝强度校核 \n1）剪应力\n";
                        newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                        newdoc.Paragraphs.Last.Range.Font.Size = 12;
                        newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                        newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                        newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                        Item493 = "eq τ\\s( ,ps)= \\f(F\\s( ,L),2h(L\\s( ,TP)+H\\s( ,TP))φ\\s( ,a)) =\\f(@FL,2×@h×(@Ltp+@Htp)×0.7)= @Tps Mpa (A.1.7-1) 取φ\\s( ,a)=0.7";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                        field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                        field493.ShowCodes = true;
                        replaceword("@FL", Load2.ToString("0.00"));//替换字段内容   
                        replaceword("@Ltp", Ltp.ToString("0.00"));//替换字段内容   
                        replaceword("@Htp", Htp.ToString("0.00"));//替换字段内容   
                        replaceword("@h", h.ToString("0.00"));//替换字段内容    
                        replaceword("@Tps", StressTs2.ToString("0.00"));//替换字段内容
                        field493.ShowCodes = false;
                        newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                        newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                        // The pad weld shear verdict uses code "ffw", the bending uses "fw" and
                        // the combined uses "f", each with a part name for the pad-to-head joint.
                        xiaozhi.JudgeMF(DECZ, (int)S, StressTs2, "ffw", "垫板与封头连接处");
                        strWriteContent = xiaozhi.PD;
                        if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                            wdc = WdColor.wdColorBlack;
                        else
                            wdc = WdColor.wdColorRed;
                        newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                        newdoc.ActiveWindow.Selection.Font.Color = wdc;
                        newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                        strWriteContent = "2）吊索荷载引起的弯曲应力\n";
                        newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                        newdoc.Paragraphs.Last.Range.Font.Size = 12;
                        newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                        newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                        newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                        Item493 = "eq σ\\s( ,pbs)= \\f(3F\\s( ,L)L,h(L\\s(2,TP)+3L\\s(,TP)H\\s(2,TP))φ\\s( ,a)) =\\f(3×@FL×@L,@h×(@Ltp\\s( ,2)+3×@Ltp×@Htp)×0.7)= @Apbs Mpa";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                        field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                        field493.ShowCodes = true;
                        replaceword("@FL", Load2.ToString("0.00"));//替换字段内容   
                        replaceword("@Ltp", Ltp.ToString("0.00"));//替换字段内容   
                        replaceword("@Htp", Htp.ToString("0.00"));//替换字段内容   
                        // @Ltp and @Htp are replaced before @L and @h; otherwise @L would take the
                        // first two characters of @Ltp.
                        replaceword("@L", L.ToString("0.00"));//替换字段内容   
                        replaceword("@h", h.ToString("0.00"));//替换字段内容    
                        replaceword("@Apbs", StressBs2.ToString("0.00"));//替换字段内容
                        field493.ShowCodes = false;
                        newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                        strWriteContent = "(A.1.7-2) 取φa=0.7";
                        newdoc.Paragraphs.Last.Range.Font.Size = 12;
                        newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                        newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                        newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                        xiaozhi.JudgeMF(DECZ, (int)S, StressBs2, "fw", "垫板与封头连接处角焊缝");
                        strWriteContent = xiaozhi.PD;
                        if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                            wdc = WdColor.wdColorBlack;
                        else
                            wdc = WdColor.wdColorRed;
                        newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                        newdoc.ActiveWindow.Selection.Font.Color = wdc;
                        newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                        strWriteContent = "3）组合应力\n";
                        newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                        newdoc.Paragraphs.Last.Range.Font.Size = 12;
                        newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                        newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                        newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                        Item493 = "eq σ\\s( ,pcs)= \\R(σ\\s(2,pbs)+τ\\s(2,ps)) =\\R(@σpbs\\s( ,2)+@τps\\s( ,2))= @Apcs Mpa (A.1.7-3) ";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                        field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                        field493.ShowCodes = true;
                        replaceword("@σpbs", StressBs2.ToString("0.00"));//替换字段内容 
                        replaceword("@τps", StressTs2.ToString("0.00"));//替换字段内容 
                        replaceword("@Apcs", StressSsum2.ToString("0.00"));//替换字段内容  
                        field493.ShowCodes = false;
                        newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                        newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                        xiaozhi.JudgeMF(DECZ, (int)S, StressSsum2, "f", "垫板与封头连接处角焊缝");
                        strWriteContent = xiaozhi.PD;
                        if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                            wdc = WdColor.wdColorBlack;
                        else
                            wdc = WdColor.wdColorRed;
                        newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                        newdoc.ActiveWindow.Selection.Font.Color = wdc;
                        newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                    }
                    else
                    {
                        // Example without the pad, h = 8, R = 50, S = 20, L = 100, Load2 = 10000.
                        // Shear divisor 2·8·120·0.7 = 1344 gives ≈ 7.44. Bending divisor (10000 +
                        // 6000)·8·0.7 = 89600 gives ≈ 33.48. Combined is ≈ 34.30.
                        StressTs2 = Load2 / (2 * h * (2 * R + S) * 0.7);
                        StressBs2 = 3 * Load2 * L / (h * (4 * R * R + 6 * R * S) * 0.7);
                        StressSsum2 = Math.Sqrt(StressBs2 * StressBs2 + StressTs2 * StressTs2);
                        strWriteContent = "4.5 耳板与封头连接角焊缝强度校核 \n1）剪应力\n";
                        newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                        newdoc.Paragraphs.Last.Range.Font.Size = 12;
                        newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                        newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                        newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                        // Tokens in this branch end in 1 (@Tps1, @Apbs1, @σpbs1, @τps1, @Apcs1),
                        // which keeps them apart from the pad-branch tokens.
                        Item493 = "eq τ\\s( ,ps)= \\f(F\\s( ,L),2h(2R+S)φ\\s( ,a)) =\\f(@FL,2×@h×(2×@R+@S)×0.7)= @Tps1 Mpa (A.1.6-1) 取φ\\s( ,a)=0.7";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                        field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                        field493.ShowCodes = true;
                        replaceword("@FL", Load2.ToString("0.00"));//替换字段内容   
                        replaceword("@R", R.ToString("0.00"));//替换字段内容   
                        replaceword("@S", S.ToString("0.00"));//替换字段内容   
                        replaceword("@h", h.ToString("0.00"));//替换字段内容    
                        replaceword("@Tps1", StressTs2.ToString("0.00"));//替换字段内容
                        field493.ShowCodes = false;
                        newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                        newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                        xiaozhi.JudgeMF(DECZ, (int)S, StressTs2, "ffw", "耳板与封头连接处");
                        strWriteContent = xiaozhi.PD;
                        if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                            wdc = WdColor.wdColorBlack;
                        else
                            wdc = WdColor.wdColorRed;
                        newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                        newdoc.ActiveWindow.Selection.Font.Color = wdc;
                        newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                        strWriteContent = "2）吊索荷载引起的弯曲应力\n";
                        newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                        newdoc.Paragraphs.Last.Range.Font.Size = 12;
                        newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                        newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                        newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                        Item493 = "eq σ\\s( ,pbs)= \\f(3F\\s( ,L)L,h(4R\\s( ,2)+6RS)φ\\s( ,a)) =\\f(3×@FL×@L,@h×(4×@R\\s( ,2)+6×@R×@S)×0.7)= @Apbs1 Mpa";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                        field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                        field493.ShowCodes = true;
                        replaceword("@FL", Load2.ToString("0.00"));//替换字段内容   
                        replaceword("@R", R.ToString("0.00"));//替换字段内容   
                        replaceword("@S", S.ToString("0.00"));//替换字段内容   
                        replaceword("@L", L.ToString("0.00"));//替换字段内容   
                        replaceword("@h", h.ToString("0.00"));//替换字段内容    
                        replaceword("@Apbs1", StressBs2.ToString("0.00"));//替换字段内容
                        field493.ShowCodes = false;
                        newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                        strWriteContent = "  (A.1.6-2) 取φa=0.7";
                        newdoc.Paragraphs.Last.Range.Font.Size = 12;
                        newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                        newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                        newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                        xiaozhi.JudgeMF(DECZ, (int)S, StressBs2, "fw", "耳板与封头连接处角焊缝");
                        strWriteContent = xiaozhi.PD;
                        if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                            wdc = WdColor.wdColorBlack;
                        else
                            wdc = WdColor.wdColorRed;
                        newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                        newdoc.ActiveWindow.Selection.Font.Color = wdc;
                        newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                        strWriteContent = "3）组合应力\n";
                        newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                        newdoc.Paragraphs.Last.Range.Font.Size = 12;
                        newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                        newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                        newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                        Item493 = "eq σ\\s( ,pcs)= \\R(σ\\s(2,pbs)+τ\\s(2,ps)) =\\R(@σpbs1\\s( ,2)+@τps1\\s( ,2))= @Apcs1 Mpa (A.1.6-3) ";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                        field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                        field493.ShowCodes = true;
                        replaceword("@σpbs1", StressBs2.ToString("0.00"));//替换字段内容 
                        replaceword("@τps1", StressTs2.ToString("0.00"));//替换字段内容 
                        replaceword("@Apcs1", StressSsum2.ToString("0.00"));//替换字段内容  
                        field493.ShowCodes = false;
                        newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                        newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                        xiaozhi.JudgeMF(DECZ, (int)S, StressSsum2, "f", "耳板与封头连接处角焊缝");
                        strWriteContent = xiaozhi.PD;
                        if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                            wdc = WdColor.wdColorBlack;
                        else
                            wdc = WdColor.wdColorRed;
                        newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                        newdoc.ActiveWindow.Selection.Font.Color = wdc;
                        newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                    }
                }
                else if (IsLs)
                {
                    // Vertical joint example with L = 100, R = 50, S = 20, a = 30, Load1 = 1000,
                    // so Load3 ≈ 577.35. Tension is 1000/2508.97 ≈ 0.40, shear ≈ 0.23, and bending
                    // 173205/224817 ≈ 0.77. Combined is √((0.40 + 0.77)² + 0.23²) ≈ 1.19.
                    StressTq1 = Load1 / (2 * (L * Math.Tan((20 * Math.PI) / 180) + R / Math.Cos((20 * Math.PI) / 180)) * S * 0.7);//垂直
                    StressTb1 = Load3 / (2 * (L * Math.Tan((20 * Math.PI) / 180) + R / Math.Cos((20 * Math.PI) / 180)) * S * 0.7);//水平
                    StressBs1 = 3 * Load3 * L / (2 * Math.Pow((L * Math.Tan((20 * Math.PI) / 180) + R / Math.Cos((20 * Math.PI) / 180)), 2) * S * 0.7);
                    //弯曲应力
                    StressSsum1 = Math.Sqrt(Math.Pow((StressTq1 + StressBs1), 2) + Math.Pow(StressTb1, 2));
                    // Vertical-type sub-checks run 1) to 4): tension from Load1, shear from Load3,
                    // bending from Load3, then combined.
                    strWriteContent = "1）拉应力\n";
                    newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                    newdoc.Paragraphs.Last.Range.Font.Size = 12;
                    newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                    newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                    newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                    Item493 = "eq σ\\s( ,e)= \\f(F\\s( ,v),2(Ltanβ+R/cosβ)Sφ\\s( ,a)) =\\f(@Fv,2×(@L×tan20\uE78E+@R/cos20\uE78E)×@S×0.7)= @Ae Mpa";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                    field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                    field493.ShowCodes = true;
                    replaceword("@Fv", Load1.ToString("0.00"));//替换字段内容   
                    replaceword("@L", L.ToString("0.00"));//替换字段内容   
                    replaceword("@R", R.ToString("0.00"));//替换字段内容   
                    replaceword("@S", S.ToString("0.00"));//替换字段内容    
                    replaceword("@Ae", StressTq1.ToString("0.00"));//替换字段内容
                    field493.ShowCodes = false;
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    strWriteContent = " (A.1.5-4) 取β=20，φa=0.7";
                    newdoc.Paragraphs.Last.Range.Font.Size = 12;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                    newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                    // In the vertical type, StressTq1 is a tension stress judged with code "fl".
                    // The horizontal type judged the same variable with "fv".
                    xiaozhi.JudgeMF(DECZ, (int)S, StressTq1, "fl", "吊耳板连接处");
                    strWriteContent = xiaozhi.PD;
                    if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                        wdc = WdColor.wdColorBlack;
                    else
                        wdc = WdColor.wdColorRed;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                    newdoc.ActiveWindow.Selection.Font.Color = wdc;
                    newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                    strWriteContent = "2）剪应力\n";
                    newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                    newdoc.Paragraphs.Last.Range.Font.Size = 12;
                    newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                    newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                    newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                    Item493 = "eq τ\\s( ,e)= \\f(F\\s( ,h),2(Ltanβ+R/cosβ)Sφ\\s( ,a)) =\\f(@Fh,2×(@L×tan20\uE78E+@R/cos20\uE78E)×@S×0.7)= @Te Mpa ";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                    field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                    field493.ShowCodes = true;
                    replaceword("@Fh", Load3.ToString("0.00"));//替换字段内容   
                    replaceword("@L", L.ToString("0.00"));//替换字段内容   
                    replaceword("@R", R.ToString("0.00"));//替换字段内容   
                    replaceword("@S", S.ToString("0.00"));//替换字段内容    
                    replaceword("@Te", StressTb1.ToString("0.00"));//替换字段内容
                    field493.ShowCodes = false;
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    strWriteContent = "  (A.1.5-5 取β=20，φa=0.7";
                    newdoc.Paragraphs.Last.Range.Font.Size = 12;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                    newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                    xiaozhi.JudgeMF(DECZ, (int)S, StressTb1, "fv", "吊耳板连接处");
                    strWriteContent = xiaozhi.PD;
                    if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                        wdc = WdColor.wdColorBlack;
                    else
                        wdc = WdColor.wdColorRed;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                    newdoc.ActiveWindow.Selection.Font.Color = wdc;
                    newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                    strWriteContent = "3）横向荷载引起的弯曲应力\n";
                    newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                    newdoc.Paragraphs.Last.Range.Font.Size = 12;
                    newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                    newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                    newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                    Item493 = "eq σ\\s( ,be)= \\f(3F\\s( ,h)L,2(Ltanβ+R/cosβ)\\s( ,2 )Sφ\\s( ,a)) =\\f(3×@Fh×@L,2×(@L×tan20\uE78E+@R/cos20\uE78E)\\s(2,  )×@S×0.7)= @Abe Mpa ";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                    field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                    field493.ShowCodes = true;
                    replaceword("@Fh", Load3.ToString("0.00"));//替换字段内容   
                    replaceword("@L", L.ToString("0.00"));//替换字段内容   
                    replaceword("@R", R.ToString("0.00"));//替换字段内容   
                    replaceword("@S", S.ToString("0.00"));//替换字段内容    
                    replaceword("@Abe", StressBs1.ToString("0.00"));//替换字段内容
                    field493.ShowCodes = false;
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    strWriteContent = "  (A.1.5-6) 取β=20，φa=0.7";
                    newdoc.Paragraphs.Last.Range.Font.Size = 12;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                    newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                    xiaozhi.JudgeMF(DECZ, (int)S, StressBs1, "fw", "吊耳板连接处");
                    strWriteContent = xiaozhi.PD;
                    if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                        wdc = WdColor.wdColorBlack;
                    else
                        wdc = WdColor.wdColorRed;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                    newdoc.ActiveWindow.Selection.Font.Color = wdc;
                    newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                    strWriteContent = "4）组合应力\n";
                    newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                    newdoc.Paragraphs.Last.Range.Font.Size = 12;
                    newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                    newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                    newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                    Item493 = "eq σ\\s( ,cs)= \\R((σ\\s(,e)+σ\\s(,be))\\s( ,2)+τ\\s(2,e)) =\\R((@σe+@σbe)\\s(2, )+@τe\\s(2 , ))= @Ace Mpa (A.1.5-7) ";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                    field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                    field493.ShowCodes = true;
                    // The order here is @σbe, @τe, @σe. None of these tokens is the start of
                    // another, so this order gives the same result as any other.
                    replaceword("@σbe", StressBs1.ToString("0.00"));//替换字段内容 
                    replaceword("@τe", StressTb1.ToString("0.00"));//替换字段内容 
                    replaceword("@σe", StressTq1.ToString("0.00"));//替换字段内容 
                    replaceword("@Ace", StressSsum1.ToString("0.00"));//替换字段内容  
                    field493.ShowCodes = false;
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                    xiaozhi.JudgeMF(DECZ, (int)S, StressSsum1, "f", "吊耳板连接处");
                    strWriteContent = xiaozhi.PD;
                    if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                        wdc = WdColor.wdColorBlack;
                    else
                        wdc = WdColor.wdColorRed;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                    newdoc.ActiveWindow.ActivePane.Selection.Font.Color = wdc;
                    newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                    // Pad welds of the vertical type use their own locals StressTs6, StressTs6b,
                    // StressBs6 and StressSsum6, with the same split: Load1 in tension, Load3 in
                    // shear and bending.
                    if (IsDB)
                    {
                        // Example with h = 8, Ltp = 200, Htp = 150, L = 100, Load1 = 1000, Load3 ≈
                        // 577.35. Tension is 1000/3920 ≈ 0.26, shear ≈ 0.15, and bending
                        // 173205/728000 ≈ 0.24. Combined is √(0.49² + 0.15²) ≈ 0.51.
                        StressTs6 = Load1 / (2 * h * (Ltp + Htp) * 0.7);
                        StressTs6b = Load3 / (2 * h * (Ltp + Htp) * 0.7);
                        StressBs6 = 3 * Load3 * L / (h * (Ltp * Ltp + 3 * Ltp * Htp) * 0.7);
                        StressSsum6 = Math.Sqrt((StressTs6 + StressBs6) * (StressTs6 + StressBs6) + StressTs6b * StressTs6b);
                        strWriteContent = "4.5垫板与封头连接角焊缝强度校核 \n1）拉应力\n";
                        newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                        newdoc.Paragraphs.Last.Range.Font.Size = 12;
                        newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                        newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                        newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                        Item493 = "eq σ\\s( ,pe)= \\f(F\\s( ,v),2h(L\\s( ,TP)+H\\s( ,TP))φ\\s( ,a)) =\\f(@Fv,2×@h×(@Ltp+@Htp)×0.7)= @Ape Mpa (A.1.7-4) 取φ\\s( ,a)=0.7";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                        field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                        field493.ShowCodes = true;
                        replaceword("@Fv", Load1.ToString("0.00"));//替换字段内容   
                        replaceword("@Ltp", Ltp.ToString("0.00"));//替换字段内容   
                        replaceword("@Htp", Htp.ToString("0.00"));//替换字段内容   
                        replaceword("@h", h.ToString("0.00"));//替换字段内容    
                        replaceword("@Ape", StressTs6.ToString("0.00"));//替换字段内容
                        field493.ShowCodes = false;
                        newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                        newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                        xiaozhi.JudgeMF(DECZ, (int)S, StressTs6, "fl", "垫板与封头连接处焊缝");
                        strWriteContent = xiaozhi.PD;
                        if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                            wdc = WdColor.wdColorBlack;
                        else
                            wdc = WdColor.wdColorRed;
                        newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                        newdoc.ActiveWindow.Selection.Font.Color = wdc;
                        newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                        strWriteContent = "2）剪应力\n";
                        newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                        newdoc.Paragraphs.Last.Range.Font.Size = 12;
                        newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                        newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                        newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                        Item493 = "eq τ\\s( ,pe)= \\f(F\\s( ,h),2h(L\\s( ,TP)+H\\s( ,TP))φ\\s( ,a)) =\\f(@Fh,2×@h×(@Ltp+@Htp)×0.7)= @Tpe Mpa (A.1.7-5) 取φ\\s( ,a)=0.7";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                        field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                        field493.ShowCodes = true;
                        replaceword("@Fh", Load3.ToString("0.00"));//替换字段内容   
                        replaceword("@Ltp", Ltp.ToString("0.00"));//替换字段内容   
                        replaceword("@Htp", Htp.ToString("0.00"));//替换字段内容   
                        replaceword("@h", h.ToString("0.00"));//替换字段内容    
                        replaceword("@Tpe", StressTs6b.ToString("0.00"));//替换字段内容
                        field493.ShowCodes = false;
                        newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                        newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                        xiaozhi.JudgeMF(DECZ, (int)S, StressTs6b, "ffw", "耳板与封头连接处焊缝");
                        strWriteContent = xiaozhi.PD;
                        if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                            wdc = WdColor.wdColorBlack;
                        else
                            wdc = WdColor.wdColorRed;
                        newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                        newdoc.ActiveWindow.Selection.Font.Color = wdc;
                        newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                        strWriteContent = "3）横向荷载引起的弯曲应力\n";
                        newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                        newdoc.Paragraphs.Last.Range.Font.Size = 12;
                        newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                        newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                        newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                        Item493 = "eq σ\\s( ,pbe)= \\f(3F\\s( ,h)L,h(L\\s(2,TP)+3L\\s( ,TP)H\\s( ,TP))φ\\s( ,a)) =\\f(3×@Fh×@L,@h×(@Ltp\\s( ,2)+3×@Ltp×@Htp)×0.7)= @Apbe Mpa";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                        field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                        field493.ShowCodes = true;
                        replaceword("@Fh", Load3.ToString("0.00"));//替换字段内容   
                        replaceword("@Ltp", Ltp.ToString("0.00"));//替换字段内容   
                        replaceword("@Htp", Htp.ToString("0.00"));//替换字段内容   
                        replaceword("@L", L.ToString("0.00"));//替换字段内容   
                        replaceword("@h", h.ToString("0.00"));//替换字段内容    
                        replaceword("@Apbe", StressBs6.ToString("0.00"));//替换字段内容
                        field493.ShowCodes = false;
                        newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                        strWriteContent = "  (A.1.7-6) 取φa=0.7";
                        newdoc.Paragraphs.Last.Range.Font.Size = 12;
                        newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                        newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                        newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                        xiaozhi.JudgeMF(DECZ, (int)S, StressBs6, "fw", "垫板与封头连接处角焊缝");
                        strWriteContent = xiaozhi.PD;
                        if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                            wdc = WdColor.wdColorBlack;
                        else
                            wdc = WdColor.wdColorRed;
                        newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                        newdoc.ActiveWindow.Selection.Font.Color = wdc;
                        newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                        strWriteContent = "4）组合应力\n";
                        newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                        newdoc.Paragraphs.Last.Range.Font.Size = 12;
                        newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                        newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                        newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                        Item493 = "eq σ\\s( ,pce)= \\R((σ\\s(,pe)+σ\\s(,pbe))\\s(2, )+τ\\s(2,ps)) =\\R((@σpe+@σpbe)\\s(2,)+@τpe\\s(2, ))= @Apce Mpa (A.1.7-7) ";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                        field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                        field493.ShowCodes = true;
                        // @σpe is not the start of @σpbe, since they differ at the character after
                        // p, so replacing it first leaves @σpbe intact.
                        replaceword("@σpe", StressTs6.ToString("0.00"));//替换字段内容 
                        replaceword("@τpe", StressTs6b.ToString("0.00"));//替换字段内容 
                        replaceword("@σpbe", StressBs6.ToString("0.00"));//替换字段内容 
                        replaceword("@Apce", StressSsum6.ToString("0.00"));//替换字段内容  
                        field493.ShowCodes = false;
                        newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                        newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                        xiaozhi.JudgeMF(DECZ, (int)S, StressSsum6, "f", "垫板与封头连接处角焊缝");
                        strWriteContent = xiaozhi.PD;
                        if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                            wdc = WdColor.wdColorBlack;
                        else
                            wdc = WdColor.wdColorRed;
                        newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                        newdoc.ActiveWindow.Selection.Font.Color = wdc;
                        newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                    }
                    else
                    {
                        // Without the pad, 2R + S and 4R² + 6RS replace the pad terms. With h = 8,
                        // R = 50, S = 20 that gives tension Load1/1344, shear Load3/1344 and
                        // bending 3·Load3·L/89600.
                        StressTs6 = Load1 / (2 * h * (2 * R + S) * 0.7);
                        StressTs6b = Load3 / (2 * h * (2 * R + S) * 0.7);
                        StressBs6 = 3 * Load3 * L / (h * (4 * R * R + 6 * R * S) * 0.7);
                        StressSsum6 = Math.Sqrt((StressTs6 + StressBs6) * (StressTs6 + StressBs6) + StressTs6b * StressTs6b);
                        strWriteContent = "4.5 耳板与封头连接角焊缝强度校核 \n1）拉应力\n";
                        newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                        newdoc.Paragraphs.Last.Range.Font.Size = 12;
                        newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                        newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                        newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                        // The token names repeat the pad branch (@Ape, @Tpe, @Apbe, @Apce) because
                        // only one of the two branches runs per call.
                        Item493 = "eq σ\\s( ,pe)= \\f(F\\s( ,v),2h(2R+S)φ\\s( ,a)) =\\f(@Fv,2×@h×(2×@R+@S)×0.7)= @Ape Mpa (A.1.6-4) 取φ\\s( ,a)=0.7";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                        field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                        field493.ShowCodes = true;
                        replaceword("@Fv", Load1.ToString("0.00"));//替换字段内容   
                        replaceword("@R", R.ToString("0.00"));//替换字段内容   
                        replaceword("@S", S.ToString("0.00"));//替换字段内容   
                        replaceword("@h", h.ToString("0.00"));//替换字段内容    
                        replaceword("@Ape", StressTs6.ToString("0.00"));//替换字段内容
                        field493.ShowCodes = false;
                        newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                        newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                        xiaozhi.JudgeMF(DECZ, (int)S, StressTs6, "fl", "耳板与封头连接处");
                        strWriteContent = xiaozhi.PD;
                        if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                            wdc = WdColor.wdColorBlack;
                        else
                            wdc = WdColor.wdColorRed;
                        newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                        newdoc.ActiveWindow.Selection.Font.Color = wdc;
                        newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                        strWriteContent = "2）剪应力\n";
                        newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                        newdoc.Paragraphs.Last.Range.Font.Size = 12;
                        newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                        newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                        newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                        Item493 = "eq τ\\s( ,pe)= \\f(F\\s( ,h),2h(2R+S)φ\\s( ,a)) =\\f(@Fh,2×@h×(2×@R+@S)×0.7)= @Tpe Mpa (A.1.6-5) 取φ\\s( ,a)=0.7";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                        field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                        field493.ShowCodes = true;
                        replaceword("@Fh", Load3.ToString("0.00"));//替换字段内容   
                        replaceword("@R", R.ToString("0.00"));//替换字段内容   
                        replaceword("@S", S.ToString("0.00"));//替换字段内容   
                        replaceword("@h", h.ToString("0.00"));//替换字段内容    
                        replaceword("@Tpe", StressTs6b.ToString("0.00"));//替换字段内容
                        field493.ShowCodes = false;
                        newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                        newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                        xiaozhi.JudgeMF(DECZ, (int)S, StressTs6b, "ffw", "耳板与封头连接处");
                        strWriteContent = xiaozhi.PD;
                        if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                            wdc = WdColor.wdColorBlack;
                        else
                            wdc = WdColor.wdColorRed;
                        newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                        newdoc.ActiveWindow.Selection.Font.Color = wdc;
                        newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                        strWriteContent = "3）横向荷载引起的弯曲应力\n";
                        newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                        newdoc.Paragraphs.Last.Range.Font.Size = 12;
                        newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                        newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                        newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                        Item493 = "eq σ\\s( ,pbe)= \\f(3F\\s( ,h)L,h(4R\\s( ,2)+6RS)φ\\s( ,a)) =\\f(3×@Fh×@L,@h×(4×@R\\s( ,2)+6×@R×@S)×0.7)= @Apbe Mpa";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                        field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                        field493.ShowCodes = true;
                        replaceword("@Fh", Load3.ToString("0.00"));//替换字段内容   
                        replaceword("@R", R.ToString("0.00"));//替换字段内容   
                        replaceword("@S", S.ToString("0.00"));//替换字段内容   
                        replaceword("@L", L.ToString("0.00"));//替换字段内容   
                        replaceword("@h", h.ToString("0.00"));//替换字段内容    
                        replaceword("@Apbe", StressBs6.ToString("0.00"));//替换字段内容
                        field493.ShowCodes = false;
                        newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                        strWriteContent = "  (A.1.6-6) 取φa=0.7";
                        newdoc.Paragraphs.Last.Range.Font.Size = 12;
                        newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                        newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                        newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                        xiaozhi.JudgeMF(DECZ, (int)S, StressBs6, "fw", "耳板与封头连接处角焊缝");
                        strWriteContent = xiaozhi.PD;
                        if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                            wdc = WdColor.wdColorBlack;
                        else
                            wdc = WdColor.wdColorRed;
                        newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                        newdoc.ActiveWindow.Selection.Font.Color = wdc;
                        newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                        strWriteContent = "4）组合应力\n";
                        newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                        newdoc.Paragraphs.Last.Range.Font.Size = 12;
                        newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                        newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                        newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                        Item493 = "eq σ\\s( ,pce)= \\R((σ\\s( ,pe)+σ\\s( ,pbe))\\s(2,0)+τ\\s(2,pe)) =\\R((@σpe+@σpbe)\\s(2, )+@τpe\\s(2, ))= @Apce Mpa (A.1.6-7) ";//每段落每行件的分数“\\R - \\F@M分子@M分母"代码不显示，用于实际书写
                        field493 = newdoc.Fields.Add(newapp.Selection.Range, ref fieldEmpty, ref Item493, ref yes);
                        field493.ShowCodes = true;
                        replaceword("@σpe", StressTs6.ToString("0.00"));//替换字段内容 
                        replaceword("@σpbe", StressBs6.ToString("0.00"));//替换字段内容 
                        replaceword("@τpe", StressTs6b.ToString("0.00"));//替换字段内容 
                        replaceword("@Apce", StressSsum6.ToString("0.00"));//替换字段内容  
                        field493.ShowCodes = false;
                        newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                        newdoc.ActiveWindow.Selection.EndKey(ref EndChar, ref ReplaceMissing);
                        xiaozhi.JudgeMF(DECZ, (int)S, StressSsum6, "f", "耳板与封头连接处角焊缝");
                        strWriteContent = xiaozhi.PD;
                        if (xiaozhi.CL == System.Drawing.Color.LightGreen)
                            wdc = WdColor.wdColorBlack;
                        else
                            wdc = WdColor.wdColorRed;
                        newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strWriteContent);
                        newdoc.ActiveWindow.Selection.Font.Color = wdc;
                        newdoc.ActiveWindow.Selection.EndKey(ref ReplaceMissing, ref EndChar);
                    }
                }
                // An empty append whose only effect is to set the last paragraph to regular
                // 12-point black before the summary heading.
                strWriteContent = "";
                newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                newdoc.Paragraphs.Last.Range.Font.Bold = 0;//字体不加粗
                newdoc.Paragraphs.Last.Range.Font.Size = 12;
                newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                // The summary heading is 14-point bold, and the next paragraph turns bold off
                // again.
                strWriteContent = "5. 总结\n";
                newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                newdoc.Paragraphs.Last.Range.Font.Size = 14;
                newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                newdoc.Paragraphs.Last.Range.Font.Bold = 1;
                newdoc.Paragraphs.Last.Range.Text += strWriteContent;
                newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
                // The summary joins a fixed lead-in with Result; an empty Result leaves just the
                // lead-in.
                strWriteContent = "    通过以上的计算和对比，总结" + Result;
                newapp.Selection.EndKey(ref UnitsString, ref EndChar);
                newdoc.Paragraphs.Last.Range.Font.Size = 12;
                newdoc.Paragraphs.Last.Range.Font.Bold = 0;//字体不加粗
                newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;//字体设置为黑色
                // This is an assignment, not +=, so the summary replaces the last paragraph's text
                // instead of adding to it.
                newdoc.Paragraphs.Last.Range.Text = strWriteContent;
                newapp.Selection.EndKey(ref UnitsString, ref ReplaceMissing);
            }
            catch (Exception e)
            {
                // Shows the exception text to the user. The document and Word stay open, and the
                // method returns normally.
                MessageBox.Show("数据存取错误，请安装正确版本的Word,或进行了强制中断！" + e.ToString());
            }
        }
        //值的替换    
        private void replaceword(string findtext01, object replacetext01)
        {
            // Takes a Find object over newdoc.Content, the main body, so headers and footers are
            // not searched. It calls Execute by reflection with the find text, the replacement and
            // wdReplaceAll; other arguments are Missing, leaving those options to Word. Every
            // match in the body changes, not just the first.
            object range = newdoc.Content.Find;//查找             
            object findText = findtext01;//查找的内容        
            object replaceStr = replacetext01;//换成的内容        
            // wdReplaceAll is what makes a single call change every occurrence.
            object replace = Microsoft.Office.Interop.Word.WdReplace.wdReplaceAll;//替换范围        
            object missing = System.Reflection.Missing.Value;//默认缺失        
            //执行查找操作 
            try
            {
                // Late binding through InvokeMember passes 15 positional arguments as an object
                // array. The replacement text is the tenth and the replace mode the eleventh, in
                // the order Find.Execute expects.
                range.GetType().InvokeMember(
                "Execute",
                System.Reflection.BindingFlags.InvokeMethod,
                   null,
                   range,
                   new object[] {
                    findText,//指定查找文本
                    missing,//是否区分大小写，false为不区分
                    missing,//全字匹配，false只进行子字符串搜索
                    missing,//使用通配符，False不区分通配符
                    missing,//搜索同音（不适用于亚洲语言）
                    missing,//是否区分变音符
                    missing,//是否区分全角和半角
                    missing,//阻止查找半角和全角的形式
                    missing,//是否循环查找
                    replaceStr,//要替换的文本
                    replace, //执行替换范围（全会被替换）
                    missing,//搜索方向，Up向上，Down向下，All所有
                    missing,//格式匹配
                    missing,//查找及替换的格式
                    missing,//是否前瞻匹配
                    });
            }
            catch (Exception e)
            {
                // The error is shown and swallowed, so Writeout goes on with the next replacement,
                // and the unreplaced @ token stays visible in the report.
                MessageBox.Show(e.ToString());
            }
        }
    }
}
