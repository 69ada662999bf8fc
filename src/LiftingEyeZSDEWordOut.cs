/*
 * Turns the lifting-eye inputs held in public fields into a filled-in Word calculation report. The
 * caller sets the fields and then calls Writeout with a template path. Writeout first derives the
 * sling forces and the stresses in the eye and its welds. It then creates a document from the
 * template, writes the header, footer and page numbers, and jumps from bookmark to bookmark to
 * type values or insert EQ-field equations. Each equation is inserted with @-placeholders that
 * replaceword swaps for numbers across the whole document, so each field's placeholders are filled
 * before the next field is added. After selected stresses, a xiaozhi object's JudgeMF is called
 * and its PD text is written in black or red depending on its CL color.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Word;


namespace 吊装助理
{
    /// <summary>
    /// Holds the inputs and results for one report and the Word objects Writeout and replaceword
    /// share; the Word application is started when an instance is constructed and is never closed
    /// here.
    /// </summary>
    class LiftingEyeZSDEWordOut
    {

        /// <summary>
        /// Plain text: companyname goes into the header, author and phone into the footer, and
        /// projectname into the ProjectName bookmark.
        /// </summary>
        public String companyname = "", projectname = "", author = "", phone = "";

        //吊耳输入类及输出
        public double Load = 0;
        public double DN = 0;
        public double T = 0;
        public double Weight = 0;
        /// <summary>
        /// Geometry values, each typed into the bookmark of the same name with two decimals; D0,
        /// D1, S and L also feed the stress formulas, and S and S1 are passed as thicknesses to
        /// JudgeMF.
        /// </summary>
        public double D0 = 0, D1 = 0, D2 = 0, L = 0, S = 0, S2 = 0, S1 = 0;
       
        double Fv1 = 0;//计算轴向剪力输出
        /// <summary>
        /// Base load that Kd and Ku scale into Fv1, e.g. 1.1 × 1.25 × 10000 = 13750.
        /// </summary>
        public double Wn = 0;
        /// <summary>
        /// Sling angle in degrees, converted as π/(180/a); a = 30 gives π/6, and a = 0 makes 180/a
        /// infinite and the angle 0, so FL1 equals Fv1 and Fh1 is 0.
        /// </summary>
        public double a = 0;
        public double Kd = 0;
        public double Ku = 0;
        /// <summary>
        /// Used with D1 and the 0.7 factor in the three fillet-weld stress formulas.
        /// </summary>
        public double h = 0;
        /// <summary>
        /// Typed into the δ bookmark with two decimals.
        /// </summary>
        public double δ = 0;
        double FL1 = 0;//计算拉力输出
        double Fh1 = 0;//计算吊索水平拉力输出
        /// <summary>
        /// Conclusion text typed as is into the result bookmark at the end of the report.
        /// </summary>
        public String JL = "";
        double hxyl=0;//环向压力

       /// <summary>
       /// gzcz is typed into GZCZ and passed as the first argument of every JudgeMF call; gbcz is
       /// typed into GBCZ.
       /// </summary>
       public String gzcz = "", gbcz = "";

        /// <summary>
        /// Set by Writeout from the template; replaceword searches its Content, so it has to exist
        /// before any replacement runs.
        /// </summary>
        Document newdoc;

        /// <summary>
        /// The field initializer starts a Word instance as soon as this class is constructed,
        /// whether or not Writeout is ever called.
        /// </summary>
        Application newapp = new Microsoft.Office.Interop.Word.Application();
        /// <summary>
        /// Declares the Windows shell function ShellExecute from shell32.dll so that managed code
        /// can call it.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "ShellExecute")]
        public extern static int ShellExecute(

        IntPtr hwnd,
        string lpszOP,
        string lpszFile,
        string lpszParams,
        string lpszDir,
        int FsShowCmd

    );


        /// <summary>
        /// Computes every force and stress, then fills the template whose path is MbfileName. Any
        /// exception inside the try stops the report at that point and leaves the partly filled
        /// document open.
        /// </summary>
        public void Writeout(String MbfileName)
        {
            try
            {
                    // Design force, e.g. Kd 1.1, Ku 1.25 and Wn 10000 give 13750.
                    Fv1 = Kd * Ku * Wn;
                    // The angle becomes radians through π/(180/a); with a = 30 the cosine is
                    // 0.866, so Fv1 = 1000 gives FL1 ≈ 1154.70.
                    FL1 = Fv1 * 1 / Math.Cos(Math.PI / (180 / a));//计算拉力输出
                    // Horizontal part of the sling pull; continuing the example, 1154.70 × sin 30°
                    // ≈ 577.35.
                    Fh1 = FL1 * Math.Sin(Math.PI / (180 / a));
                    // Divides by π·(D0 − S)·S, the mid-wall circumference times the wall S; D0 =
                    // 219 and S = 10 give about 6565.9, so 577.35 becomes about 0.088. If D0
                    // equals S the divisor is zero and the double result is infinite or NaN
                    // instead of an exception.
                    hxyl = Fh1 / (3.14159 * (D0 - S) * S);//环向压力
                    // Same area as hxyl, with the vertical force Fv1 in place of Fh1.
                    double jyl = Fv1 / (3.14159 * (D0 - S) * S);//剪应力
                    // Bending stress of a hollow round section: the moment Fv1·L times D0/2 over
                    // the moment of inertia π(D0⁴ − (D0 − 2S)⁴)/64, which reduces to this 32·D0
                    // form.
                    double wqyl = (32 * D0 * Fv1 * L) / (3.1415926 * (Math.Pow(D0, 4) - Math.Pow((D0 - 2 * S), 4)));
                    // Root of the squared normal-stress sum plus the squared shear, so for finite
                    // values it is never below hxyl + wqyl.
                    double ZHYL = (Math.Sqrt(Math.Pow((hxyl + wqyl), 2) + Math.Pow(jyl, 2)));//组合应力
                    // Uses the 1.76 factor with S and D0 rather than the D1 weld terms; the value
                    // fills the jyl1 equation and its check.
                    double hxyl1 = Fh1 / (1.76 * S * D0);//角焊缝同时受剪屈服应力
                    // The fillet-weld terms divide by π·h·D1·0.7, and the report prints 0.7 as the
                    // weld factor Φa.
                    double jyl1 = Fv1 / (3.14159 * h * D1 * 0.7);//角焊缝剪应力
                    double hxyl2 = Fh1 / (3.14159 * h * D1 * 0.7);//角焊缝垂直撕裂应力
                    // Hollow-section bending again, with outer diameter D1 + 2h and inner diameter
                    // D1, scaled by the same 0.7.
                    double wqyl1 = (32 * D1 * Fv1 * L) / (3.14159 * (Math.Pow((D1 + 2 * h), 4) - Math.Pow(D1, 4)) * 0.7);//角焊缝弯曲应力

                    // Feeds the ZHYL5 and ZHYL6 equations and the last weld verdict.
                    double ZHYL1 = (Math.Sqrt(Math.Pow((hxyl2 + wqyl1), 2) + Math.Pow(jyl1, 2)));//垫板与筒节组合焊缝组合应力

                    // One object is reused for every verdict; its PD and CL are read straight
                    // after each JudgeMF call.
                    xiaozhi zhukong = new xiaozhi();

                    String MbfileName1 = MbfileName;
                    // Documents.Add takes its arguments by ref as object, so the path is boxed
                    // first.
                    object MbfileName2 = MbfileName1;



                    //创建新文档
                    object missing = Missing.Value;
                    object missing2 = Type.Missing;
                    // The new document is based on the template at MbfileName, which is where the
                    // bookmarks looked up below come from.
                    newdoc = newapp.Documents.Add(ref MbfileName2, ref missing, ref missing, ref missing2);

                    // Made visible before filling, so the document can be seen even when a later
                    // step fails.
                    newapp.Visible = true;


                    newdoc.PageSetup.PaperSize = Microsoft.Office.Interop.Word.WdPaperSize.wdPaperA4;
                    // Word page-setup margins and header and footer distances are given in points.
                    newdoc.PageSetup.TopMargin = 57;
                    newdoc.PageSetup.BottomMargin = 57;
                    newdoc.PageSetup.LeftMargin = 57;
                    newdoc.PageSetup.RightMargin = 57;
                    newdoc.PageSetup.HeaderDistance = 20;
                    newdoc.PageSetup.FooterDistance = 20;

                    // Print layout is set before SeekView is switched between the header, footer
                    // and body panes of the active window.
                    newapp.ActiveWindow.View.Type = WdViewType.wdPrintView;

                    // Text typed here goes into the primary header: the company name, padding
                    // spaces and a fixed title.
                    newapp.ActiveWindow.View.SeekView = WdSeekView.wdSeekPrimaryHeader;

                    newapp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    newapp.ActiveWindow.ActivePane.Selection.Font.Size = 12;
                    newapp.ActiveWindow.ActivePane.Selection.Font.Name = "宋体";
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter("  " + companyname + "                                                         计算报告");

                    // Same pattern for the primary footer, which holds author and phone joined by
                    // a colon.
                    newapp.ActiveWindow.View.SeekView = WdSeekView.wdSeekPrimaryFooter;

                    newapp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    newapp.ActiveWindow.ActivePane.Selection.Font.Size = 12;
                    newapp.ActiveWindow.ActivePane.Selection.Font.Name = "宋体";
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter("  " + author + ":" + phone);

                    // Returns to the body, since the bookmark jumps and field inserts below work
                    // on the main-document selection.
                    newapp.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekMainDocument;

                    // Page-number settings for the first section, reached through its even-pages
                    // header.
                    PageNumbers pNums = newapp.Selection.Sections[1].Headers[WdHeaderFooterIndex.wdHeaderFooterEvenPages].PageNumbers;
                    pNums.NumberStyle = WdPageNumberStyle.wdPageNumberStyleNumberInDash;
                    pNums.HeadingLevelForChapter = 0;
                    pNums.IncludeChapterNumber = false;
                    pNums.ChapterPageSeparator = WdSeparatorType.wdSeparatorHyphen;
                    pNums.RestartNumberingAtSection = false;
                    pNums.StartingNumber = 0;

                
                    object ooAlignment = WdPageNumberAlignment.wdAlignPageNumberCenter;
                    object oFirstPage = true;
                    // Adds a centered page number to the even-pages footer of section 1, shown on
                    // the first page as well.
                    newapp.Selection.Sections[1].Footers[WdHeaderFooterIndex.wdHeaderFooterEvenPages].PageNumbers.Add(ref ooAlignment, ref oFirstPage);
                   
                    // Font and centered alignment are set on the body selection before the first
                    // bookmark is filled.
                    newapp.Selection.Font.Color = WdColor.wdColorBlack;
                    newapp.Selection.Font.Name = "宋体";
                    newapp.Selection.Font.Size = 12;

                    newapp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;



                    // Each plain value below follows one pattern: GoTo the named bookmark, type
                    // the text at the selection, then left-align that paragraph.
                    object missingValue = System.Reflection.Missing.Value;
                    object item = "ProjectName";
                    object goTo = WdGoToItem.wdGoToBookmark;
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);
                    newdoc.ActiveWindow.Selection.TypeText(projectname);
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

                    item = "W";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);
                    // Numbers use the format "0.00", so 7 appears as 7.00.
                    newdoc.ActiveWindow.Selection.TypeText(Wn.ToString("0.00"));
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

                    item = "θ";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);
                    // Shown here with two decimals, but rounded to a whole number inside the FL
                    // and FH equations.
                    newdoc.ActiveWindow.Selection.TypeText(a.ToString("0.00"));
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

                    item = "Kd";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);
                    newdoc.ActiveWindow.Selection.TypeText(Kd.ToString("0.00"));
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

                    item = "Ku";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);
                    newdoc.ActiveWindow.Selection.TypeText(Ku.ToString("0.00"));
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

                    item = "GZCZ";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);
                    newdoc.ActiveWindow.Selection.TypeText(gzcz);
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

                    item = "GBCZ";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);
                    newdoc.ActiveWindow.Selection.TypeText(gbcz);
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

                    item = "δ";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);
                    newdoc.ActiveWindow.Selection.TypeText(δ.ToString("0.00"));
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

                    item = "D0";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);
                    newdoc.ActiveWindow.Selection.TypeText(D0.ToString("0.00"));
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

                    item = "D1";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);
                    newdoc.ActiveWindow.Selection.TypeText(D1.ToString("0.00"));
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

                    item = "D2";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);
                    newdoc.ActiveWindow.Selection.TypeText(D2.ToString("0.00"));
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

                    item = "L";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);
                    newdoc.ActiveWindow.Selection.TypeText(L.ToString("0.00"));
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

                    item = "S";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);
                    newdoc.ActiveWindow.Selection.TypeText(S.ToString("0.00"));
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

                    item = "S2";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);
                    newdoc.ActiveWindow.Selection.TypeText(S2.ToString("0.00"));
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

                    item = "S1";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);
                    newdoc.ActiveWindow.Selection.TypeText(S1.ToString("0.00"));
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

                    item = "T";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);
                    newdoc.ActiveWindow.Selection.TypeText(T.ToString("0.00"));
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

               
                    item = "h";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);
                    newdoc.ActiveWindow.Selection.TypeText(h.ToString("0.00"));
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

                  
                
                    // From here on, most bookmarks receive an EQ field with its numbers instead of
                    // plain text.
                    item = "FV";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);


                    // wdFieldEmpty with text starting "eq" yields a Word EQ field: \f draws a
                    // fraction, \s(4, ) raises an exponent and \R draws a root, while each @-name
                    // is a placeholder.
                    object FieldEq = Microsoft.Office.Interop.Word.WdFieldType.wdFieldEmpty;
                    object isPreserve = false;//保存原格式
                    object strText = "eq @Kd×@Ku×@W1= @FV N";
                    // The field is placed at the selection left at the FV bookmark.
                    Field Field00 = newdoc.Fields.Add(newapp.Selection.Range, ref FieldEq, ref strText, ref isPreserve);

                    // Codes are shown so that Find sees the placeholders inside the field code;
                    // hiding them afterwards displays the typeset equation with the numbers.
                    Field00.ShowCodes = true;//启用域代码显示
                    // replaceword acts on the whole document, so this field's placeholders are all
                    // filled before the next field adds fresh copies of the same names; a
                    // placeholder that begins another would have to be replaced after the longer
                    // one.
                    replaceword("@W1", Wn.ToString("0.00"));
                    replaceword("@Kd", Kd.ToString("0.00"));
                    replaceword("@Ku", Ku.ToString("0.00"));
                    replaceword("@FV", Fv1.ToString("0.00"));
                    Field00.ShowCodes = false;//关闭域代码显示
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;


                    item = "FL";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);

                    // The displayed angle comes from a.ToString("0"), so 30.4 appears as 30 while
                    // FL1 uses the exact value.
                    strText = "eq \\f(@FV,cos@a °)= @FL N";
                    Field00 = newdoc.Fields.Add(newapp.Selection.Range, ref FieldEq, ref strText, ref isPreserve);
                    Field00.ShowCodes = true;//启用域代码显示
                    replaceword("@FV", Fv1.ToString("0.00"));
                    replaceword("@a", a.ToString("0"));
                    replaceword("@FL", FL1.ToString("0.00"));
                    Field00.ShowCodes = false;//关闭域代码显示
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;


                    item = "FH";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);

                    strText = "eq @FL×sin@a °= @Fh N";
                    Field00 = newdoc.Fields.Add(newapp.Selection.Range, ref FieldEq, ref strText, ref isPreserve);
                    Field00.ShowCodes = true;//启用域代码显示
                    replaceword("@FL", FL1.ToString("0.00"));
                    replaceword("@a", a.ToString("0"));

                    replaceword("@Fh", Fh1.ToString("0.00"));
                    Field00.ShowCodes = false;//关闭域代码显示
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;


                    item = "HXYL";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);


                    // D0 is printed without decimals here and S with two.
                    strText = "eq \\f(@Fh,3.14×(@D0-@S)×@S) = @HXYL Mpa";
                    Field00 = newdoc.Fields.Add(newapp.Selection.Range, ref FieldEq, ref strText, ref isPreserve);
                    Field00.ShowCodes = true;//启用域代码显示
                    replaceword("@Fh", Fh1.ToString("0.00"));
                    replaceword("@D0", D0.ToString("0"));
                    replaceword("@S", S.ToString("0.00"));
                    replaceword("@HXYL", hxyl.ToString("0.00"));
                    Field00.ShowCodes = false;//关闭域代码显示
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;


                    item = "jyl";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);




                    strText = "eq \\f(@FV,3.14×(@D0-@S)×@S) = @JYL Mpa";
                    Field00 = newdoc.Fields.Add(newapp.Selection.Range, ref FieldEq, ref strText, ref isPreserve);
                    Field00.ShowCodes = true;//启用域代码显示
                    replaceword("@FV", Fv1.ToString("0.00"));
                    replaceword("@D0", D0.ToString("0"));
                    replaceword("@S", S.ToString("0.00"));
                    replaceword("@JYL", jyl.ToString("0.00"));
                    Field00.ShowCodes = false;//关闭域代码显示
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;



                    // Shear verdict for the eye: material, wall thickness cast to int (12.8
                    // becomes 12), the shear stress, a code string and a part label.
                    zhukong.JudgeMF(gzcz, (int)S, jyl, "fv", "吊耳");
              
                    String panduanjieguo = zhukong.PD;
                    WdColor KuaiSudeYanse;
                    // LightGreen is the only color that gives black text; any other CL gives red.
                    if (zhukong.CL == Color.LightGreen)
                    {
                        KuaiSudeYanse = WdColor.wdColorBlack;
                    }
                    else
                    {
                        KuaiSudeYanse = WdColor.wdColorRed;
                    }
                    // InsertAfter extends the selection over the new text, so the color set next
                    // applies to the line break and the verdict.
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(panduanjieguo);
                    newdoc.ActiveWindow.Selection.Font.Color = KuaiSudeYanse;




                    item = "WQYL";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);



                    // The \s(4, ) exponents mirror the D0⁴ − (D0 − 2S)⁴ term of wqyl, and here D0
                    // and S carry two decimals.
                    strText = "eq \\f(32×@D0×@FV×@L,3.14×(@D0\\s(4, )-(@D0-2×@S)\\s(4, ))) = @WQYL Mpa";
                    Field00 = newdoc.Fields.Add(newapp.Selection.Range, ref FieldEq, ref strText, ref isPreserve);
                    Field00.ShowCodes = true;//启用域代码显示
                    replaceword("@D0", D0.ToString("0.00"));
                    replaceword("@FV", Fv1.ToString("0.00"));
                    replaceword("@L", L.ToString("0"));
                    replaceword("@S", S.ToString("0.00"));
                    replaceword("@WQYL", wqyl.ToString("0.00"));
                    Field00.ShowCodes = false;//关闭域代码显示
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;





                    item = "ZHYL1";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);



                    // The normal-stress sum is computed inline for the display rather than stored.
                    strText = "eq @HXYL+@WQYL = @ZHYL1 Mpa";
                    Field00 = newdoc.Fields.Add(newapp.Selection.Range, ref FieldEq, ref strText, ref isPreserve);
                    Field00.ShowCodes = true;//启用域代码显示
                    replaceword("@HXYL", hxyl.ToString("0.00"));
                    replaceword("@WQYL", wqyl.ToString("0.00"));
                    replaceword("@ZHYL1", (hxyl + wqyl).ToString("0.00"));
                    Field00.ShowCodes = false;//关闭域代码显示
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;








                    item = "ZHYL2";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);


                    // @JLYL is filled with the shear jyl, matching the terms of ZHYL.
                    strText = "eq \\R(（@HXYL+@WQYL）\\s(2, )+@JLYL\\s(2, )) = @ZHYL2 Mpa";
                    Field00 = newdoc.Fields.Add(newapp.Selection.Range, ref FieldEq, ref strText, ref isPreserve);
                    Field00.ShowCodes = true;//启用域代码显示
                    replaceword("@HXYL", hxyl.ToString("0.00"));
                    replaceword("@WQYL", wqyl.ToString("0.00"));
                    replaceword("@JLYL", jyl.ToString("0.00"));
                    replaceword("@ZHYL2", ZHYL.ToString("0.00"));
                    Field00.ShowCodes = false;//关闭域代码显示
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;



                    item = "ZHYL3";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);




                    // Shows the larger of the sum and the combined value; by the ZHYL formula this
                    // is ZHYL for finite inputs, e.g. sum 50 with shear 20 gives √2900 ≈ 53.85.
                    strText = "eq Max(（@HXYL+@WQYL）,@ZHYL2) = @ZHYL3 Mpa";
                    Field00 = newdoc.Fields.Add(newapp.Selection.Range, ref FieldEq, ref strText, ref isPreserve);
                    Field00.ShowCodes = true;//启用域代码显示
                    replaceword("@HXYL", hxyl.ToString("0.00"));
                    replaceword("@WQYL", wqyl.ToString("0.00"));
                    replaceword("@ZHYL2", ZHYL.ToString("0.00")); 
                    replaceword("@ZHYL3", (Math.Max(hxyl + wqyl, ZHYL).ToString("0.00")));
                    Field00.ShowCodes = false;//关闭域代码显示
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;


                    // The governing eye stress is judged with code f, again with S truncated to an
                    // int.
                    zhukong.JudgeMF(gzcz, (int)S, Math.Max((hxyl + wqyl), ZHYL), "f", "吊耳");
                  
                    panduanjieguo = zhukong.PD;
                    if (zhukong.CL == Color.LightGreen)
                    {
                        KuaiSudeYanse = WdColor.wdColorBlack;
                    }
                    else
                    {
                        KuaiSudeYanse = WdColor.wdColorRed;
                    }
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(panduanjieguo);
                    newdoc.ActiveWindow.Selection.Font.Color = KuaiSudeYanse;


                    item = "jyl1";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);


                    // The @JYL name is reused but filled with hxyl1, the 1.76-factor value.
                    strText = "eq \\f(@Fh,1.76×@S×@D0) = @JYL Mpa";
                    Field00 = newdoc.Fields.Add(newapp.Selection.Range, ref FieldEq, ref strText, ref isPreserve);
                    Field00.ShowCodes = true;//启用域代码显示
                    replaceword("@Fh", Fh1.ToString("0.00"));
                    replaceword("@D0", D0.ToString("0"));
                    replaceword("@S", S.ToString("0.00"));
                    replaceword("@JYL", hxyl1.ToString("0.00"));
                    Field00.ShowCodes = false;//关闭域代码显示
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;


                    // Judged with code 0.7ffw and the eye-to-end-plate label, still using S as
                    // thickness.
                    zhukong.JudgeMF(gzcz, (int)S, hxyl1, "0.7ffw", "耳轴与端板连接");
  
                    panduanjieguo = zhukong.PD;
                    if (zhukong.CL == Color.LightGreen)
                    {
                        KuaiSudeYanse = WdColor.wdColorBlack;
                    }
                    else
                    {
                        KuaiSudeYanse = WdColor.wdColorRed;
                    }
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(panduanjieguo);
                    newdoc.ActiveWindow.Selection.Font.Color = KuaiSudeYanse;



                    item = "jyl2";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);


                    // The text after the equation prints the 0.7 weld factor.
                    strText = "eq \\f(@FV,3.14×@h×@D1×0.7) = @JYL Mpa  角焊缝系数Φa = 0.7";
                    Field00 = newdoc.Fields.Add(newapp.Selection.Range, ref FieldEq, ref strText, ref isPreserve);
                    Field00.ShowCodes = true;//启用域代码显示
                    replaceword("@FV", Fv1.ToString("0.00"));
                    replaceword("@D1", D1.ToString("0"));
                    replaceword("@h", h.ToString("0.00"));
                    replaceword("@JYL", jyl1.ToString("0.00"));
                    Field00.ShowCodes = false;//关闭域代码显示
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

                    // The pad-to-shell weld checks pass S1 as thickness instead of S.
                    zhukong.JudgeMF(gzcz, (int)S1, jyl1, "ffw", "垫板与筒节连接");
                    panduanjieguo = zhukong.PD;
                    if (zhukong.CL == Color.LightGreen)
                    {
                        KuaiSudeYanse = WdColor.wdColorBlack;
                    }
                    else
                    {
                        KuaiSudeYanse = WdColor.wdColorRed;
                    }
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(panduanjieguo);
                    newdoc.ActiveWindow.Selection.Font.Color = KuaiSudeYanse;



                    item = "hxyl1";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);


                    // Same shape as jyl2 with Fh1 in the numerator, and @JYL filled with hxyl2.
                    strText = "eq \\f(@Fh,3.14×@h×@D1×0.7) = @JYL Mpa  角焊缝系数Φa = 0.7";
                    Field00 = newdoc.Fields.Add(newapp.Selection.Range, ref FieldEq, ref strText, ref isPreserve);
                    Field00.ShowCodes = true;//启用域代码显示
                    replaceword("@Fh", Fh1.ToString("0.00"));
                    replaceword("@D1", D1.ToString("0"));
                    replaceword("@h", h.ToString("0.00"));
                    replaceword("@JYL", hxyl2.ToString("0.00"));
                    Field00.ShowCodes = false;//关闭域代码显示
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

                    //裡面是S1
                    zhukong.JudgeMF(gzcz, (int)S1, hxyl2, "ffw", "垫板与筒节连接");
                   
                    panduanjieguo = zhukong.PD;
                    if (zhukong.CL == Color.LightGreen)
                    {
                        KuaiSudeYanse = WdColor.wdColorBlack;
                    }
                    else
                    {
                        KuaiSudeYanse = WdColor.wdColorRed;
                    }
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(panduanjieguo);
                    newdoc.ActiveWindow.Selection.Font.Color = KuaiSudeYanse;


                    item = "wqyl1";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);


                    // Weld-ring bending with outer diameter D1 + 2h and inner D1, times 0.7, as in
                    // wqyl1.
                    strText = "eq \\f(32×@D1×@FV×@L,3.14×((@D1+2×@h)\\s(4, )-@D1\\s(4, ))×0.7) = @WQYL Mpa";
                    Field00 = newdoc.Fields.Add(newapp.Selection.Range, ref FieldEq, ref strText, ref isPreserve);
                    Field00.ShowCodes = true;//启用域代码显示
                    replaceword("@D1", D1.ToString("0.00"));
                    replaceword("@FV", Fv1.ToString("0.00"));
                    replaceword("@L", L.ToString("0"));
                    replaceword("@h", h.ToString("0.00"));
                    replaceword("@WQYL", wqyl1.ToString("0.00"));
                    Field00.ShowCodes = false;//关闭域代码显示
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;



                    item = "ZHYL4";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);




                    // The ZHYL1 to ZHYL3 placeholder names return for the weld values; the earlier
                    // fields already had theirs replaced, so only this field's copies change.
                    strText = "eq @HXYL+@WQYL = @ZHYL1 Mpa";
                    Field00 = newdoc.Fields.Add(newapp.Selection.Range, ref FieldEq, ref strText, ref isPreserve);
                    Field00.ShowCodes = true;//启用域代码显示
                    replaceword("@HXYL", hxyl2.ToString("0.00"));
                    replaceword("@WQYL", wqyl1.ToString("0.00"));
                    replaceword("@ZHYL1", (hxyl2 + wqyl1).ToString("0.00"));
                    Field00.ShowCodes = false;//关闭域代码显示
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;





                    item = "ZHYL5";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);


                    strText = "eq \\R(（@HXYL+@WQYL）\\s(2, )+@JLYL\\s(2, )) = @ZHYL2 Mpa";
                    Field00 = newdoc.Fields.Add(newapp.Selection.Range, ref FieldEq, ref strText, ref isPreserve);
                    Field00.ShowCodes = true;//启用域代码显示
                    replaceword("@HXYL", hxyl2.ToString("0.00"));
                    replaceword("@WQYL", wqyl1.ToString("0.00"));
                    replaceword("@JLYL", jyl1.ToString("0.00"));
                    replaceword("@ZHYL2", ZHYL1.ToString("0.00"));
                    Field00.ShowCodes = false;//关闭域代码显示
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;



                    item = "ZHYL6";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);


                    strText = "eq Max(（@HXYL+@WQYL）,@ZHYL2) = @ZHYL3 Mpa";
                    Field00 = newdoc.Fields.Add(newapp.Selection.Range, ref FieldEq, ref strText, ref isPreserve);
                    Field00.ShowCodes = true;//启用域代码显示
                    replaceword("@HXYL", hxyl2.ToString("0.00"));
                    replaceword("@WQYL", wqyl1.ToString("0.00"));
                    replaceword("@ZHYL2", ZHYL1.ToString("0.00"));
                    replaceword("@ZHYL3", (Math.Max((hxyl2 + wqyl1), ZHYL1).ToString("0.00")));
                    Field00.ShowCodes = false;//关闭域代码显示
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft; 


                    // The final weld verdict uses the governing weld stress, which equals ZHYL1
                    // for finite inputs.
                    zhukong.JudgeMF(gzcz, (int)S1, Math.Max((hxyl2 + wqyl1), ZHYL1), "ffw", "垫板与筒节连接");
               
                    panduanjieguo = zhukong.PD;
                    if (zhukong.CL == Color.LightGreen)
                    {
                        KuaiSudeYanse = WdColor.wdColorBlack;
                    }
                    else
                    {
                        KuaiSudeYanse = WdColor.wdColorRed;
                    }
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(panduanjieguo);
                    newdoc.ActiveWindow.Selection.Font.Color = KuaiSudeYanse;





                    // The conclusion JL goes last, into the result bookmark.
                    item = "result";
                    newdoc.ActiveWindow.Selection.GoTo(ref goTo, ref missingValue, ref missingValue, ref item);
                    newdoc.ActiveWindow.Selection.TypeText(JL);
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

                }

                catch (Exception ex)
            {

                // Any failure in the steps above lands here; the message shows the full exception
                // text and the method returns without closing Word.
                System.Windows.Forms.MessageBox.Show("数据存取错误，请安装正确版本的Word,或进行了强制中断！"+ex.ToString());
            }

        
           

        }

        /// <summary>
        /// Replaces every occurrence of findtext01 in the document body with replacetext01 through
        /// a late-bound Find.Execute call. The 15 arguments follow Word's Execute order: FindText
        /// first, ReplaceWith tenth and Replace, set to wdReplaceAll, eleventh, with the other
        /// slots passed as Missing.Value. Errors are shown in a message box and swallowed, so
        /// Writeout goes on to its next step.
        /// </summary>
        void replaceword(string findtext01, object replacetext01)
        {
            // Find comes from Content, so the search covers the main text story that holds the EQ
            // fields, not the header or footer.
            object fdObject1 = newdoc.Content.Find;
            object missing = Missing.Value;
            object findText1 = findtext01;
            object replacewith1 = replacetext01;
            object replace1 = WdReplace.wdReplaceAll;
           
            try
            {
                // InvokeMember lets the optional parameters pass as Missing.Value by position
                // without naming each one.
                fdObject1.GetType().InvokeMember("Execute",
                    BindingFlags.InvokeMethod, null, fdObject1,
                    new object[] { 
                        findText1, 
                        missing, 
                        missing, 
                        missing, 
                        missing,
                        missing, 
                        missing, 
                        missing, 
                        missing,
                        replacewith1, 
                        replace1, 
                        missing, 
                        missing, 
                        missing, 
                        missing
                    });
            }
            catch (Exception err)
            {

                System.Windows.Forms.MessageBox.Show(err.ToString());
            }
        }
    }

    
    }
