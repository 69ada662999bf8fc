/*
 * Computes lifting-lug stresses from public input fields and writes them, with their formulas,
 * into a Word report created from a template file. Writeout first derives the loads Fv, Fl and Fh
 * from W1, Kd, Ku and the angle a. It then opens a new document from the template and types inputs
 * at named bookmarks. Next it inserts EQ fields whose @-placeholders replaceword swaps for
 * formatted numbers, and after each stress appends the xiaozhi verdict text, coloured by its CL
 * result. IsLs selects one of two B-B section treatments. The shared newapp and newdoc fields link
 * both methods, and the finished document is left open in a visible Word window without being
 * saved.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Word;


namespace 吊装助理
{
    /// <summary>
    /// Every input arrives through public fields that the caller must set before calling Writeout.
    /// Because newapp has a field initializer, constructing an instance already starts a Word
    /// application process, even if Writeout is never called.
    /// </summary>
    class LiftingEyeCBBSDEWordOut
    {
        /// <summary>
        /// Assigned only inside Writeout, by Documents.Add. replaceword reads newdoc.Content
        /// outside its own try block, so it must not run before Writeout has opened the template.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document newdoc;//创建新WORD文档

        /// <summary>
        /// Win32 entry point from shell32 exposed as a static extern. The parameters map
        /// positionally onto the native window handle, operation verb, file, parameters, working
        /// directory and show command, and the int result is the native return value.
        /// </summary>
        [DllImport("shell32.dll")]
        public static extern int ShellExecute(IntPtr hwnd, string lpszOP, string lpszFile, string lpszParams, string lpszDir, int FsShowCmd);



        /// <summary>
        /// MbfileName is the template path; every other input comes from the public fields. The
        /// whole body sits in one try block, so any COM or runtime error stops the report at the
        /// point reached. The error is shown in a message box rather than thrown to the caller, and
        /// the partly built document stays open.
        /// </summary>
        public void Writeout(string MbfileName)//分析计算
        {
            try
            {
                #region 分析计算
                //吊耳计算
                double Fv = Kd * Ku * W1;//水平载荷
                // π/(180/a) equals a·π/180, so a is taken in degrees. Example: Kd=1.1, Ku=1.25 and
                // W1=10000 give Fv=13750; with a=30 the angle is π/6, cos≈0.866 and Fl≈15877.1.
                // With a=0, 180/a is +∞ in double arithmetic, the angle becomes 0 and Fl equals
                // Fv.
                double Fl = Fv / Math.Cos(Math.PI / (180 / a));//沿吊耳斜向载荷
                // Continuing the example, sin 30° = 0.5 gives Fh≈7938.6. With a=0 the sine is 0,
                // so Fh is 0.
                double Fh = Fl * Math.Sin(Math.PI / (180 / a));//纵向的矢量载荷1\2的载荷....
                // All start at zero. Only the branch chosen by IsLs fills its own set, so the
                // variables of the other branch stay 0 for the rest of the method.
                double FV = 0; double lylh = 0; double lyfv = 0; double jyln = 0; double Acv = 0;//按矢量分解不同方向的载荷\合成应力-----------------矢量分载荷下载荷
                double Tv = 0; double Atcs = 0; double Abp = 0; double Abl = 0; double Bcv = 0; //片材上的最大应力和合成应力
                // Built up step by step and typed later at the DBDEType bookmark. It always starts
                // with the reinforcing-ring phrase and then gets exactly one type phrase appended.
                string Bc = "";//数据记录单元临时变量保存

                

                //吊耳强度计算
                FV = 0.591 * Math.Sqrt(Fl * E * (D - Dr) / ((S + 2 * S2) * D * Dr));//切变应力
                // Denominator (2R−D)S + 2(D1−D)S2. With R=60, D=50, S=20, D1=100 and S2=10 it is
                // 70×20 + 2×50×10 = 2400, so Fl≈15877.1 gives about 6.62. If R, D, D1 or S2 make
                // the denominator zero, the result is ±∞ or NaN, not an exception.
                lylh = Fl / ((2 * R - D) * S + 2 * (D1 - D) * S2);
                // Same expression as lylh. This value is later printed under the τ heading and
                // judged with the "fv" mode.
                lyfv = Fl / ((2 * R - D) * S + 2 * (D1 - D) * S2);
                // With S2=10 and D1=100 the divisor is 4390, so Fl≈15877.1 gives about 3.62.
                jyln = Fl / (4.39 * S2 * D1);//剪应力
                // Added unconditionally, before the horizontal or vertical phrase is appended.
                Bc += "带加强环，";
                // A false IsLs means the horizontal case. The else-if below is true for every
                // other value of the bool, so exactly one branch runs.
                if (IsLs == false)
                {
                    Bc += "卧式吊耳。";
                    // With H=200, F=20 and S=20 the section area is 180×20=3600, so Fv=13750 gives
                    // Tv≈3.82.
                    Tv = Fv / ((H - F) * S);
                    // The lever arm is 100+L2+S+L3. With L2=50, L3=30 and S=20 it is 200, so
                    // 6×13750×200 / (200²×20) = 16.5e6/800000 ≈ 20.63.
                    Abp = 6 * Fv * (100 + L2 + S + L3) / (H * H * S);
                    // Root of the sum of squares. With the values above, √(20.63²+3.82²) ≈ 20.98.
                    Bcv = Math.Sqrt(Abp * Abp + Tv * Tv);
                }
                else if (IsLs == true) //立式吊耳的轨道处垂直方向应力计算
                {
                    Bc += "立式吊耳。";
                    // Same area as Tv in the other branch, but the value is later checked in the
                    // "fl" mode as a tensile stress.
                    Atcs = Fv / ((H - F) * S);
                    // Uses the horizontal component Fh instead of Fv. With Fh≈7938.6 and an area
                    // of 3600 it is about 2.21.
                    Abl = Fh / ((H - F) * S);
                    // Combines the two vertical-case stresses the same way Bcv combines the
                    // horizontal ones.
                    Acv = Math.Sqrt(Atcs * Atcs + Abl * Abl);
                }
                //吊耳焊接强度计算
                double cs45 = Fv / ((2 * L1 + 2 * b + 1.57 * F + H - F - 8 * r + 6.28 * r) * h * 0.7);
                // The weld length is 2L1+2b+1.57F+(H−F)−8r+6.28r, multiplied by h and the 0.7 weld
                // factor. Example: L1=100, b=50, F=20, H=200, r=10 and h=8 give a length of 494.2
                // and an area of 2767.5, so cs45≈4.97 for Fv=13750 and bl45≈2.87 for Fh≈7938.6.
                double bl45 = Fh / ((2 * L1 + 2 * b + 1.57 * F + H - F - 8 * r + 6.28 * r) * h * 0.7);

                //写报告
                xiaozhi Jj = new xiaozhi();
                // Documents.Add takes the template path by ref as an object, hence the
                // string-to-object hop.
                string tempfile = MbfileName;
                object MbFilePath = tempfile;//模版地址
                string strValue = "";//报告中临时的值
                WdColor mycolor;//字体颜色
                // wdStory makes the EndKey calls that receive it jump to the end of the whole
                // document instead of the end of the current line.
                object unit = Microsoft.Office.Interop.Word.WdUnits.wdStory;
                // Missing.Value lets the COM interop use Word's default for each optional argument
                // it is passed as.
                object UnUse = System.Reflection.Missing.Value;
                // Creates a new document based on the template; the template file itself is not
                // modified. Every later step writes into this new document.
                newdoc = newapp.Documents.Add(ref MbFilePath, ref UnUse, ref UnUse, ref UnUse);//打开文档，从模板
                // Making Word visible leaves the user looking at the report as it is built. The
                // method never closes or saves the document.
                newapp.Visible = true;
                // 57 points is about 2 cm on each side of an A4 page; the header and footer sit 20
                // points from the edge.
                newdoc.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
                newdoc.PageSetup.TopMargin = 57F;
                newdoc.PageSetup.BottomMargin = 57F;
                newdoc.PageSetup.LeftMargin = 57F;
                newdoc.PageSetup.RightMargin = 57F;
                newdoc.PageSetup.HeaderDistance = 20F;
                newdoc.PageSetup.FooterDistance = 20F;

                //添加页眉和页脚
                newapp.ActiveWindow.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdPrintView;
                // Header and footer text can only be typed through the selection after the view
                // has moved into that story, and the print layout view set just before allows
                // that.
                newapp.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekPrimaryHeader;
                newapp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                newapp.ActiveWindow.ActivePane.Selection.Font.Size = 12F;
                newapp.ActiveWindow.ActivePane.Selection.Font.Name = "宋体";
                // The run of spaces only pushes the title to the right of the left-aligned company
                // name; no tab stop is used.
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("  " + companyname + "                                                         计算报告");

                // Moving to the primary footer sends the next InsertAfter to the footer story
                // instead of the header.
                newapp.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekPrimaryFooter;
                newapp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                newapp.ActiveWindow.ActivePane.Selection.Font.Size = 12F;
                newapp.ActiveWindow.ActivePane.Selection.Font.Name = "宋体";
                // The footer holds author and phone joined by a colon; an empty author or phone
                // simply leaves that side blank.
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("  " + author + ":" + phone);

                // The view must return to the main document here. Otherwise the bookmark GoTo and
                // TypeText calls below would act on the footer selection.
                newapp.ActiveWindow.ActivePane.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekMainDocument;
                // Formats the page numbers of the even-page header in section 1 as numbers between
                // dashes, without chapter numbers.
                Microsoft.Office.Interop.Word.PageNumbers JF1 = newapp.Selection.Sections[1].Headers[Microsoft.Office.Interop.Word.WdHeaderFooterIndex.wdHeaderFooterEvenPages].PageNumbers;
                JF1.NumberStyle = Microsoft.Office.Interop.Word.WdPageNumberStyle.wdPageNumberStyleNumberInDash;
                JF1.HeadingLevelForChapter = 0;
                JF1.IncludeChapterNumber = false;
                JF1.ChapterPageSeparator = Microsoft.Office.Interop.Word.WdSeparatorType.wdSeparatorHyphen;
                JF1.RestartNumberingAtSection = false;
                JF1.StartingNumber = 0;

                //前言目录等一些数据的填充
                object JSFWZ = Microsoft.Office.Interop.Word.WdPageNumberAlignment.wdAlignPageNumberCenter;
                object IsFirst = true;
                // Adds a centred page number to the even-page footer of section 1; passing true
                // for the second argument also numbers the first page.
                newapp.Selection.Sections[1].Footers[Microsoft.Office.Interop.Word.WdHeaderFooterIndex.wdHeaderFooterEvenPages].PageNumbers.Add(ref JSFWZ, ref IsFirst);
                // These settings apply to the current selection, so they shape the project name
                // typed at the first bookmark.
                newapp.Selection.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
                newapp.Selection.Font.Name = "宋体"; //字体
                newapp.Selection.Font.Size = 12; //字号
                // Centred only for the project name; the alignment is reset to left right after
                // typing.
                newapp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//中间对自
                object Unit = System.Reflection.Missing.Value;
                // Every whatItem value must name a bookmark in the template. GoTo moves the
                // selection there, and TypeText inserts at that point.
                object whatItem = "ProjectName";
                object What = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToBookmark;
                // What, Which and Count follow GoTo's positional order; bookmark mode needs only
                // the Name argument, which is passed last.
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                newdoc.ActiveWindow.Selection.TypeText(projectname);
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;

                whatItem = "W";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                // Inputs in the bookmark area use two decimals, for example W1=10000 appears as
                // "10000.00".
                newdoc.ActiveWindow.Selection.TypeText(W1.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;


                whatItem = "θ";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                // Shown with two decimals here, but in the later Fl and Fh formulas the same angle
                // is printed with no decimals.
                newdoc.ActiveWindow.Selection.TypeText(a.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;


                whatItem = "Kd";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                newdoc.ActiveWindow.Selection.TypeText(Kd.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;


                whatItem = "Ku";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                // Ku gets three decimals here but two in the Fv formula, so Ku=1.1 reads "1.100"
                // in this spot and "1.10" there.
                newdoc.ActiveWindow.Selection.TypeText(Ku.ToString("0.000"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;

                whatItem = "GZCZ";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                // The GZCZ bookmark receives DECZ, the same string later passed to FindMN and to
                // every JudgeMF call.
                newdoc.ActiveWindow.Selection.TypeText(DECZ);
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;

                whatItem = "GBCZ";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                // The GBCZ bookmark receives RQCZ, which is only displayed and never used in a
                // calculation.
                newdoc.ActiveWindow.Selection.TypeText(RQCZ);
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                

                whatItem = "δ";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                newdoc.ActiveWindow.Selection.TypeText(δ.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;


                whatItem = "Shacklewtype";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                newdoc.ActiveWindow.Selection.TypeText(ShacklesType);
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;

                whatItem = "DBDEType";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                // Writes the phrase assembled in Bc, for example the reinforcing-ring phrase
                // followed by the horizontal-lug phrase when IsLs is false.
                newdoc.ActiveWindow.Selection.TypeText(Bc);
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;

                whatItem = "S";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                newdoc.ActiveWindow.Selection.TypeText(S.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;


                whatItem = "D";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                newdoc.ActiveWindow.Selection.TypeText(D.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;

                whatItem = "L";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                newdoc.ActiveWindow.Selection.TypeText(L.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;

                whatItem = "R";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                newdoc.ActiveWindow.Selection.TypeText(R.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;

                whatItem = "Ltp";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                newdoc.ActiveWindow.Selection.TypeText(Ltp.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;

                whatItem = "Htp";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                newdoc.ActiveWindow.Selection.TypeText(Htp.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;

                whatItem = "S1";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                newdoc.ActiveWindow.Selection.TypeText(S1.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;

                
                whatItem = "S2";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                newdoc.ActiveWindow.Selection.TypeText(S2.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;

                whatItem = "D1";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                newdoc.ActiveWindow.Selection.TypeText(D1.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;

                whatItem = "h";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                newdoc.ActiveWindow.Selection.TypeText(h.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;

                whatItem = "Dr";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                newdoc.ActiveWindow.Selection.TypeText(Dr.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;



                whatItem = "F";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                newdoc.ActiveWindow.Selection.TypeText(F.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;


                whatItem = "L2";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                newdoc.ActiveWindow.Selection.TypeText(L2.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;


                whatItem = "r1";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                // The bookmark is named r1, but the value typed is the field r.
                newdoc.ActiveWindow.Selection.TypeText(r.ToString("0.00"));
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;


                whatItem = "FV";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                // An empty field type with text starting "eq" makes Word build an EQ field from
                // the text. In it, \f(a,b) draws a fraction, \R(x) a root and \s(...) a raised or
                // lowered item.
                object FieldType = Microsoft.Office.Interop.Word.WdFieldType.wdFieldEmpty;
                object PreserveFormating = false;
                // Each @ token is a placeholder that replaceword later replaces with a formatted
                // number.
                object Text = "eq @Kd×@Ku×@W1= @FV N";
                // The field is inserted at the selection, which GoTo has just placed on the FV
                // bookmark.
                Microsoft.Office.Interop.Word.Field field = newdoc.Fields.Add(newapp.Selection.Range, ref FieldType, ref Text, ref PreserveFormating);
                // Field codes are shown while the replacements run so that the @ placeholders
                // inside the code are part of the text the document-wide Find searches.
                field.ShowCodes = true;  //显示域代码
                // replaceword works on the whole document with replace-all, so each field's
                // placeholders are resolved right after that field is added. Later fields can then
                // reuse names such as "@FV" or "@FL" without touching earlier ones.
                object findtext01 = "@W1";
                object replacetext01 = W1.ToString("0.00");
                replaceword(findtext01, replacetext01);
                object findtext02 = "@Kd";
                object replacetext02 = Kd.ToString("0.00");
                replaceword(findtext02, replacetext02);
                object findtext03 = "@Ku";
                object replacetext03 = Ku.ToString("0.00");
                replaceword(findtext03, replacetext03);
                object findtext04 = "@FV";
                object replacetext04 = Fv.ToString("0.00");
                replaceword(findtext04, replacetext04);
                // Hiding the codes again makes Word display the rendered equation with the
                // substituted numbers.
                field.ShowCodes = false;  //不显示域代码
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;


                whatItem = "FL";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                // The verbatim @"\f" keeps the backslash literal; the non-verbatim strings
                // elsewhere write it as "\\s" for the same effect.
                Text = "eq " + @"\f" + "(@FV,cos@a °)= @FL N";
                field = newdoc.Fields.Add(newapp.Selection.Range, ref FieldType, ref Text, ref PreserveFormating);
                field.ShowCodes = true;  //显示域代码
                object findtext07 = "@FV";
                object replacetext07 = Fv.ToString("0.00");
                replaceword(findtext07, replacetext07);
                object findtext09 = "@a";
                // The "0" format rounds the angle to a whole number, so a=30.4 prints as "30".
                object replacetext09 = a.ToString("0");
                replaceword(findtext09, replacetext09);
                object findtext10 = "@FL";
                object replacetext10 = Fl.ToString("0.00");
                replaceword(findtext10, replacetext10);
                field.ShowCodes = false;  //不显示域代码
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;


                whatItem = "FH";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                // The Fh result is put into "@Fh". The angle is replaced again here because the
                // new field brings a fresh "@a" token.
                Text = "eq @FL×sin@a °= @Fh N";
                field = newdoc.Fields.Add(newapp.Selection.Range, ref FieldType, ref Text, ref PreserveFormating);
                field.ShowCodes = true;  //显示域代码
                object findtext12 = "@FL";
                object replacetext12 = Fl.ToString("0.00");
                replaceword(findtext12, replacetext12);
                object findtext13 = "@a";
                object replacetext13 = a.ToString("0");
                replaceword(findtext13, replacetext13);
                object findtext14 = "@Fh";
                object replacetext14 = Fh.ToString("0.00");
                replaceword(findtext14, replacetext14);
                field.ShowCodes = false;  //不显示域代码
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                // (int)S truncates toward zero, so S=19.8 is looked up as 19. The same truncated
                // thickness is passed to every JudgeMF call below.
                materialhouse MMC1 = new materialhouse();
                MMC1.FindMN(DECZ, (int)S);
                whatItem = "CLDB";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                // Types whatever text FindMN left in result at the CLDB bookmark.
                newdoc.ActiveWindow.Selection.TypeText(MMC1.result);//材料的屈服应力的文字说明
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;

                object UnuseValue = System.Reflection.Missing.Value;

                #region 组纲绳强度校核
                //2、吊耳及垫板
                //（1）吊耳强度计算
                FV = 0.591 * Math.Sqrt(Fl * E * (D - Dr) / ((S + 2 * S2) * D * Dr));//切变应力
                // Recomputed from the same public fields as at the top of Writeout, so the values
                // match as long as the fields are unchanged in between. These are the values
                // printed in the lug section.
                lylh = Fl / ((2 * R - D) * S + 2 * (D1 - D) * S2);
                lyfv = Fl / ((2 * R - D) * S + 2 * (D1 - D) * S2);
                // Same 4.39·S2·D1 divisor as the ring-plate formula printed further down.
                jyln = Fl / (4.39 * S2 * D1);//环板切变应力

                whatItem = "jyylDE";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                // The field carries three forms: the symbolic formula, the same formula with @
                // placeholders, and the @jyylDE result. Only the placeholders change during
                // replacement.
                Text = "eq " + "σ" + "\\s( ,hz)= " +
                       "0.591\\R" +
                       "(\\f(F\\s( ,L)E(D-d\\s( ,r)),(S+2S\\s( ,2))Dd\\s( ,r))) = " +
                       "0.591×" +
                       "\\R" +
                       "(\\f(@FL×@E×(@D-@dr),(@S+2×@S2)×@D×@dr))= " +
                       "@jyylDE Mpa";
                // Inserted at the jyylDE bookmark reached by the GoTo just before it.
                field = newdoc.Fields.Add(newapp.Selection.Range, ref FieldType, ref Text, ref PreserveFormating);
                field.ShowCodes = true;  //显示域代码
                object findtext21 = "@FL";
                object replacetext21 = Fl.ToString("0.00");
                replaceword(findtext21, replacetext21);
                object findtext22 = "@E";
                object replacetext22 = E.ToString("0");
                replaceword(findtext22, replacetext22);
                // "@dr" is replaced before "@D", which keeps it intact even if the search ignores
                // case.
                object findtext23 = "@dr";
                object replacetext23 = Dr.ToString("0.00");
                replaceword(findtext23, replacetext23);
                object findtext24 = "@D";
                object replacetext24 = D.ToString("0.00");
                replaceword(findtext24, replacetext24);
                // "@S2" must be replaced before "@S". Otherwise "@S" would match the front of
                // "@S2" and leave a stray "2" after the thickness value.
                object findtext25 = "@S2";
                object replacetext25 = S2.ToString("0.00");
                replaceword(findtext25, replacetext25);
                object findtext26 = "@S";
                object replacetext26 = S.ToString("0.00");
                replaceword(findtext26, replacetext26);
                // The computed FV value fills the result slot at the end of the equation.
                object findtext27 = "@jyylDE";
                object replacetext27 = FV.ToString("0.00");
                replaceword(findtext27, replacetext27);
                field.ShowCodes = false;  //不显示域代码
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                // The equation number goes on its own line after the field. The paragraph size is
                // set to 12 first so the inserted text matches.
                strValue = " (A.1.3-6)";
                newdoc.Paragraphs.Last.Range.Font.Size = 12;
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strValue);
                newdoc.ActiveWindow.Selection.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;

                // With Missing as the unit, EndKey uses Word's default line unit, so the selection
                // moves to the end of the current line rather than the end of the document.
                newdoc.ActiveWindow.Selection.EndKey(UnuseValue, UnuseValue);

                // Passes the material string, the truncated thickness, the stress, a mode string
                // and a part label. The verdict text is then read from PD and the colour from CL.
                Jj.JudgeMF(DECZ, (int)S, FV, "jy", "吊耳");
                strValue = Jj.PD;
                // A LightGreen CL keeps the verdict black. Any other colour marks it dark yellow
                // for this check, while the later checks use red.
                if (Jj.CL == System.Drawing.Color.LightGreen) mycolor = WdColor.wdColorBlack;
                else mycolor = WdColor.wdColorDarkYellow;
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strValue);
                // The colour is applied to the current selection after the verdict has been
                // inserted.
                newdoc.ActiveWindow.Selection.Font.Color = mycolor;

                newdoc.ActiveWindow.Selection.EndKey(UnuseValue, UnuseValue);

                whatItem = "lylDE";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                // The equation number sits inside the field text here, so no separate number line
                // is added as for the first lug equation.
                Text = "eq " + "σ" + "\\s( ,L)= " +
                       @"\f" + "(F\\s( ,L),(2R-D)S+2(D\\s( ,1)-D)S\\s( ,2)) = " +
                       @"\f" + "(@FL,(2×@R-@D)×@S+2(@D1-@D)@S2)= " +
                       "@lylDE Mpa (A.1.4-3)";
                field = newdoc.Fields.Add(newapp.Selection.Range, ref FieldType, ref Text, ref PreserveFormating);
                field.ShowCodes = true;  //显示域代码
                findtext21 = "@FL";
                replacetext21 = Fl.ToString("0.00");
                replaceword(findtext21, replacetext21);
                // R is printed with no decimals while the other sizes get two, so R=60.4 shows as
                // "60".
                object findtext28 = "@R";
                object replacetext28 = R.ToString("0");
                replaceword(findtext28, replacetext28);
                // "@D1" must be replaced before "@D", because "@D" matches the front of "@D1".
                object findtext29 = "@D1";
                object replacetext29 = D1.ToString("0.00");
                replaceword(findtext29, replacetext29);
                object findtext30 = "@D";
                object replacetext30 = D.ToString("0.00");
                replaceword(findtext30, replacetext30);
                object findtext31 = "@S2";
                object replacetext31 = S2.ToString("0.00");
                replaceword(findtext31, replacetext31);
                object findtext32 = "@S";
                object replacetext32 = S.ToString("0.00");
                replaceword(findtext32, replacetext32);
                object findtext33 = "@lylDE";
                object replacetext33 = lylh.ToString("0.00");
                replaceword(findtext33, replacetext33);
                field.ShowCodes = false;  //不显示域代码
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                // Moves to the end of the current line so the verdict is inserted after the field.
                newdoc.ActiveWindow.Selection.EndKey(UnuseValue, UnuseValue);

                // The same stress value printed as lylh is judged in the "fl" mode for the lug.
                Jj.JudgeMF(DECZ, (int)S, lylh, "fl", "吊耳");
                strValue = Jj.PD;
                // A failing result here turns red.
                if (Jj.CL == System.Drawing.Color.LightGreen) mycolor = WdColor.wdColorBlack;
                else mycolor = WdColor.wdColorRed;
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n");
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strValue);
                newdoc.ActiveWindow.ActivePane.Selection.Font.Color = mycolor;

                newdoc.ActiveWindow.Selection.EndKey(UnuseValue, UnuseValue);

                whatItem = "jylDE";
                newdoc.ActiveWindow.Selection.GoTo(ref What, ref Unit, ref Unit, ref whatItem);
                // Same fraction as the σL formula above. Its result slot receives lyfv.
                Text = "eq " + "τ" + "\\s( ,L)= " +
                       @"\f" + "(F\\s( ,L),(2R-D)S+2(D\\s( ,1)-D)S\\s( ,2)) = " +
                       @"\f" + "(@FL,(2×@R-@D)×@S+2(@D1-@D)@S2)= " +
                       "@jylDE Mpa (A.1.4-5)";
                field = newdoc.Fields.Add(newapp.Selection.Range, ref FieldType, ref Text, ref PreserveFormating);
                field.ShowCodes = true;  //显示域代码
                findtext21 = "@FL";
                replacetext21 = Fl.ToString("0.00");
                replaceword(findtext21, replacetext21);
                findtext28 = "@R";
                replacetext28 = R.ToString("0");
                replaceword(findtext28, replacetext28);
                findtext29 = "@D1";
                replacetext29 = D1.ToString("0.00");
                replaceword(findtext29, replacetext29);
                findtext30 = "@D";
                replacetext30 = D.ToString("0.00");
                replaceword(findtext30, replacetext30);
                findtext31 = "@S2";
                replacetext31 = S2.ToString("0.00");
                replaceword(findtext31, replacetext31);
                findtext32 = "@S";
                replacetext32 = S.ToString("0.00");
                replaceword(findtext32, replacetext32);
                findtext33 = "@jylDE";
                // lyfv comes from the recomputation at the start of the lug section.
                replacetext33 = lyfv.ToString("0.00");
                replaceword(findtext33, replacetext33);
                field.ShowCodes = false;  //不显示域代码
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                newdoc.ActiveWindow.Selection.EndKey(UnuseValue, UnuseValue);
                Jj.JudgeMF(DECZ, (int)S, lyfv, "fv", "吊耳");
                strValue = Jj.PD;
                if (Jj.CL == System.Drawing.Color.LightGreen) mycolor = WdColor.wdColorBlack;
                else mycolor = WdColor.wdColorRed;
                // Unlike the two earlier verdicts, no newline is inserted first, so this text
                // joins the line where the selection ends.
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strValue);
                newdoc.ActiveWindow.Selection.Font.Color = mycolor;


                //加强环板，2端均放置放置，防止吊耳把加强环弯曲

                newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                // Resets the colour of the last paragraph so a red verdict colour does not carry
                // into the heading appended next.
                newdoc.Paragraphs.Last.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
                // The trailing "\n" ends the heading paragraph, so the next field starts on a new
                // line.
                strValue = "3）环板焊接接头剪应力\n";
                newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                newdoc.Paragraphs.Last.Range.Font.Size = 12;
                newdoc.Paragraphs.Last.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
                // Appending through Range.Text adds the heading at the end of the document without
                // moving the selection. The EndKey with wdStory that follows puts the selection
                // back at the end.
                newdoc.Paragraphs.Last.Range.Text += strValue;
                newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾

                //环板的剪应力校核
                Text = "eq " + "τ" + "\\s( ,L)= " +
                       @"\f" + "(F\\s( ,L),4.39S\\s( ,2)D\\s( ,1)) = " +
                       @"\f" + "(@FL,4.39×@S2×@D1)= " +
                       @"@jylJHFHB Mpa (A.1.4-6)";
                // This field has no bookmark; it is added at the document end, where the wdStory
                // EndKey left the selection.
                field = newdoc.Fields.Add(newapp.Selection.Range, ref FieldType, ref Text, ref PreserveFormating);
                field.ShowCodes = true;  //显示域代码
                findtext21 = "@FL";
                replacetext21 = Fl.ToString("0.00");
                replaceword(findtext21, replacetext21);
                object findtext41 = "@D1";
                object replacetext41 = D1.ToString("0.00");
                replaceword(findtext41, replacetext41);
                object findtext42 = "@S2";
                object replacetext42 = S2.ToString("0.00");
                replaceword(findtext42, replacetext42);
                // jyln, the ring-plate shear value, fills the result slot.
                object findtext43 = "@jylJHFHB";
                object replacetext43 = jyln.ToString("0.00");
                replaceword(findtext43, replacetext43);
                field.ShowCodes = false;  //不显示域代码
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                newdoc.ActiveWindow.Selection.EndKey(UnuseValue, UnuseValue);
                // Judged in the "fv" mode with the ring-plate label instead of the lug label.
                Jj.JudgeMF(DECZ, (int)S, jyln, "fv", "加强环板");
                strValue = Jj.PD;
                if (Jj.CL == System.Drawing.Color.LightGreen) mycolor = WdColor.wdColorBlack;
                else mycolor = WdColor.wdColorRed;
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strValue);
                newdoc.ActiveWindow.Selection.Font.Color = mycolor;
                //吊耳强度计算结束
                //组纲绳强度校核


                //跳转到余下没有写的后续部分落后处
                newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                // Clears any red or dark-yellow verdict colour before the B-B section heading is
                // appended.
                newdoc.Paragraphs.Last.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
                //4.4 吊耳立板的自身受力-----吊耳B-B截面
                newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                // This heading has no trailing newline. The first sub-heading in either branch
                // therefore opens with the next append.
                strValue = "4.4 吊耳B-B截面强度校核";
                newdoc.Paragraphs.Last.Range.Font.Size = 12;
                newdoc.Paragraphs.Last.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Text += strValue;
                newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾

                // The B-B section repeats the branch choice made at the top. The values are
                // recomputed from the fields before they are printed.
                if (IsLs == false)
                {
                    //（1）截面剪应力
                    Tv = Fv / ((H - F) * S);//水平杆载荷和垂直杆载荷
                    //吊耳自身弯曲弯曲力计算（纵向弯曲）
                    Abp = 6 * Fv * (100 + L2 + S + L3) / (H * H * S);//载荷总和造成的弯曲应力
                    Bcv = Math.Sqrt(Abp * Abp + Tv * Tv);//合力
                    strValue = "1）剪应力\n";
                    newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                    newdoc.Paragraphs.Last.Range.Font.Size = 12;
                    newdoc.Paragraphs.Last.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
                    newdoc.Paragraphs.Last.Range.Text += strValue;
                    newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                    // Shear formula for the horizontal case. Its result slot "@Tv" receives Tv.
                    Text = "eq " + "τ" + "\\s( ,v)= " +
                           @"\f" + "(F\\s( ,v),(H-F)S) =" +
                           @"\f" + "(@Fv,(@H-@F)×@S)= " +
                           @"@Tv Mpa (A.2.5-1)";
                    field = newdoc.Fields.Add(newapp.Selection.Range, ref FieldType, ref Text, ref PreserveFormating);
                    field.ShowCodes = true;  //显示域代码
                    // "@Fv" is replaced before "@F", because "@F" would otherwise match the front
                    // of "@Fv".
                    object findtext51 = "@Fv";
                    object replacetext51 = Fv.ToString("0.00");
                    replaceword(findtext51, replacetext51);
                    object findtext91 = "@H";
                    object replacetext91 = H.ToString("0.00");
                    replaceword(findtext91, replacetext91);
                    object findtext61 = "@F";
                    object replacetext61 = F.ToString("0.00");
                    replaceword(findtext61, replacetext61);
                    object findtext62 = "@S";
                    object replacetext62 = S.ToString("0.00");
                    replaceword(findtext62, replacetext62);
                    object findtext63 = "@Tv";
                    object replacetext63 = Tv.ToString("0.00");
                    replaceword(findtext63, replacetext63);
                    field.ShowCodes = false;  //不显示域代码
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    // Judged as shear ("fv") under the B-B section label.
                    Jj.JudgeMF(DECZ, (int)S, Tv, "fv", "吊耳B-B截面");
                    strValue = Jj.PD;
                    if (Jj.CL == System.Drawing.Color.LightGreen) mycolor = WdColor.wdColorBlack;
                    else mycolor = WdColor.wdColorRed;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strValue);
                    newdoc.ActiveWindow.Selection.Font.Color = mycolor;
                    newdoc.ActiveWindow.Selection.EndKey(UnuseValue, UnuseValue);
                    //（2）截面弯曲应力
                    strValue = "2）弯曲应力\n";
                    newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                    newdoc.Paragraphs.Last.Range.Font.Size = 12;
                    newdoc.Paragraphs.Last.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
                    newdoc.Paragraphs.Last.Range.Text += strValue;
                    newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                    // Bending formula; the placeholder "@Abv" receives Abp.
                    Text = "eq " + "σ" + "\\s( ,bv)= " +
                           @"\f" + "(6F\\s( ,v)(100+L2+S+L3),H\\s(2, )S) =" +
                           @"\f" + "(6×@Fv×(100+@L2+@S+@L3),@H\\s(2,)×@S)= " +
                           @"@Abv Mpa (A.2.5-2)";
                    field = newdoc.Fields.Add(newapp.Selection.Range, ref FieldType, ref Text, ref PreserveFormating);
                    field.ShowCodes = true;  //显示域代码
                    object findtext64 = "@Fv";
                    object replacetext64 = Fv.ToString("0.00");
                    replaceword(findtext64, replacetext64);
                    object findtext93 = "@L2";
                    object replacetext93 = L2.ToString("0.00");
                    replaceword(findtext93, replacetext93);
                    object findtext94 = "@L3";
                    object replacetext94 = L3.ToString("0.00");
                    replaceword(findtext94, replacetext94);
                    object findtext95 = "@S";
                    object replacetext95 = S.ToString("0.00");
                    replaceword(findtext95, replacetext95);
                    object findtext96 = "@H";
                    object replacetext96 = H.ToString("0.00");
                    replaceword(findtext96, replacetext96);
                    object findtext65 = "@Abv";
                    // The bending stress Abp fills the "@Abv" slot.
                    object replacetext65 = Abp.ToString("0.00");
                    replaceword(findtext65, replacetext65);
                    field.ShowCodes = false;  //不显示域代码
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    // Bending is judged in the "fw" mode.
                    Jj.JudgeMF(DECZ, (int)S, Abp, "fw", "吊耳B-B截面");
                    strValue = Jj.PD;
                    if (Jj.CL == System.Drawing.Color.LightGreen) mycolor = WdColor.wdColorBlack;
                    else mycolor = WdColor.wdColorRed;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strValue);
                    newdoc.ActiveWindow.Selection.Font.Color = mycolor;
                    newdoc.ActiveWindow.Selection.EndKey(UnuseValue, UnuseValue);
                    //（3）截面合成应力
                    strValue = "3）组合应力\n";
                    newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                    newdoc.Paragraphs.Last.Range.Font.Size = 12;
                    newdoc.Paragraphs.Last.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
                    newdoc.Paragraphs.Last.Range.Text += strValue;
                    newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                    // The root of the bending and shear squares. The placeholders use the Greek
                    // names, and they are replaced by Abp and Tv.
                    Text = "eq " + "σ" + "\\s( ,cs)= " +
                           @"\R" + "(σ\\s(2,bv)+τ\\s(2,v)) =" +
                           @"\R" + "(@σbv\\s( ,2)+@τv\\s( ,2))= " +
                           @"@Acs Mpa (A.2.5-3) ";
                    field = newdoc.Fields.Add(newapp.Selection.Range, ref FieldType, ref Text, ref PreserveFormating);
                    field.ShowCodes = true;  //显示域代码
                    object findtext66 = "@σbv";
                    object replacetext66 = Abp.ToString("0.00");
                    replaceword(findtext66, replacetext66);
                    object findtext67 = "@τv";
                    object replacetext67 = Tv.ToString("0.00");
                    replaceword(findtext67, replacetext67);
                    object findtext68 = "@Acs";
                    object replacetext68 = Bcv.ToString("0.00");
                    replaceword(findtext68, replacetext68);
                    field.ShowCodes = false;  //不显示域代码
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    newdoc.ActiveWindow.Selection.EndKey(UnuseValue, UnuseValue);
                    // The combined stress is judged in the "f" mode.
                    Jj.JudgeMF(DECZ, (int)S, Bcv, "f", "吊耳B-B截面");
                    strValue = Jj.PD;
                    if (Jj.CL == System.Drawing.Color.LightGreen) mycolor = WdColor.wdColorBlack;
                    else mycolor = WdColor.wdColorRed;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strValue);
                    newdoc.ActiveWindow.Selection.Font.Color = mycolor;
                    newdoc.ActiveWindow.Selection.EndKey(UnuseValue, UnuseValue);
                }
                else if (IsLs == true)
                {
                    // Vertical case: the same area as the horizontal shear, but here it carries
                    // the tensile stress from Fv.
                    Atcs = Fv / ((H - F) * S);
                    Abl = Fh / ((H - F) * S);
                    Acv = Math.Sqrt(Atcs * Atcs + Abl * Abl);
                    strValue = "1）拉应力\n";
                    newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                    newdoc.Paragraphs.Last.Range.Font.Size = 12;
                    newdoc.Paragraphs.Last.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
                    newdoc.Paragraphs.Last.Range.Text += strValue;
                    newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                    // Tensile formula; the "@Av" slot receives Atcs.
                    Text = "eq " + "σ" + "\\s( ,v)= " +
                           @"\f" + "(F\\s( ,v),(H-F)S) =" +
                           @"\f" + "(@Fv,(@H-@F)×@S)= " +
                           @"@Av Mpa (A.2.5-4)";
                    field = newdoc.Fields.Add(newapp.Selection.Range, ref FieldType, ref Text, ref PreserveFormating);
                    field.ShowCodes = true;  //显示域代码
                    // Redeclares names used in the other branch, which is allowed because the two
                    // blocks are separate scopes.
                    object findtext91 = "@Fv";
                    object replacetext91 = Fv.ToString("0.00");
                    replaceword(findtext91, replacetext91);
                    object findtext66 = "@H";
                    object replacetext66 = H.ToString("0.00");
                    replaceword(findtext66, replacetext66);
                    object findtext67 = "@F";
                    object replacetext67 = F.ToString("0.00");
                    replaceword(findtext67, replacetext67);
                    object findtext68 = "@S";
                    object replacetext68 = S.ToString("0.00");
                    replaceword(findtext68, replacetext68);
                    object findtext69 = "@Av";
                    object replacetext69 = Atcs.ToString("0.00");
                    replaceword(findtext69, replacetext69);
                    field.ShowCodes = false;  //不显示域代码
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    // The tensile stress is judged in the "fl" mode.
                    Jj.JudgeMF(DECZ, (int)S, Atcs, "fl", "吊耳B-B截面");
                    strValue = Jj.PD;
                    if (Jj.CL == System.Drawing.Color.LightGreen) mycolor = WdColor.wdColorBlack;
                    else mycolor = WdColor.wdColorRed;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strValue);
                    newdoc.ActiveWindow.Selection.Font.Color = mycolor;
                    newdoc.ActiveWindow.Selection.EndKey(UnuseValue, UnuseValue);
                    //（2）截面剪应力
                    strValue = "2）剪应力\n";
                    newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                    newdoc.Paragraphs.Last.Range.Font.Size = 12;
                    newdoc.Paragraphs.Last.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
                    newdoc.Paragraphs.Last.Range.Text += strValue;
                    newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                    Text = "eq " + "τ" + "\\s( ,h)= " +
                           @"\f" + "(F\\s( ,h),(H-F)S) =" +
                           @"\f" + "(@Fh,(@H-@F)×@S)= " +
                           @"@Th Mpa (A.2.5-5)";
                    field = newdoc.Fields.Add(newapp.Selection.Range, ref FieldType, ref Text, ref PreserveFormating);
                    field.ShowCodes = true;  //显示域代码
                    // "@Fh" is replaced before "@F" for the same prefix reason as "@Fv". The
                    // variables are reused with new values before each call.
                    findtext66 = "@Fh";
                    replacetext66 = Fh.ToString("0.00");
                    replaceword(findtext66, replacetext66);
                    findtext66 = "@H";
                    replacetext66 = H.ToString("0.00");
                    replaceword(findtext66, replacetext66);
                    findtext67 = "@F";
                    replacetext67 = F.ToString("0.00");
                    replaceword(findtext67, replacetext67);
                    findtext68 = "@S";
                    replacetext68 = S.ToString("0.00");
                    replaceword(findtext68, replacetext68);
                    object findtext70 = "@Th";
                    // The shear from Fh, stored in Abl, fills "@Th".
                    object replacetext70 = Abl.ToString("0.00");
                    replaceword(findtext70, replacetext70);
                    field.ShowCodes = false;  //不显示域代码
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    Jj.JudgeMF(DECZ, (int)S, Abl, "fv", "吊耳B-B截面");
                    strValue = Jj.PD;
                    if (Jj.CL == System.Drawing.Color.LightGreen) mycolor = WdColor.wdColorBlack;
                    else mycolor = WdColor.wdColorRed;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strValue);
                    newdoc.ActiveWindow.Selection.Font.Color = mycolor;
                    newdoc.ActiveWindow.Selection.EndKey(UnuseValue, UnuseValue);
                    //（3）截面合成应力
                    strValue = "3）组合应力\n";
                    newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                    newdoc.Paragraphs.Last.Range.Font.Size = 12;
                    newdoc.Paragraphs.Last.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
                    newdoc.Paragraphs.Last.Range.Text += strValue;
                    newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                    // Combines Atcs and Abl; the "@Acv" slot receives Acv.
                    Text = "eq " + "σ" + "\\s( ,cv)= " +
                           @"\R" + "(σ\\s(2,v)+τ\\s(2,h)) =" +
                           @"\R" + "(@σv\\s( ,2)+@τh\\s( ,2))= " +
                           @"@Acv Mpa (A.2.5-6) ";
                    field = newdoc.Fields.Add(newapp.Selection.Range, ref FieldType, ref Text, ref PreserveFormating);
                    field.ShowCodes = true;  //显示域代码
                    object findtext71 = "@σv";
                    object replacetext71 = Atcs.ToString("0.00");
                    replaceword(findtext71, replacetext71);
                    object findtext72 = "@τh";
                    object replacetext72 = Abl.ToString("0.00");
                    replaceword(findtext72, replacetext72);
                    object findtext73 = "@Acv";
                    object replacetext73 = Acv.ToString("0.00");
                    replaceword(findtext73, replacetext73);
                    field.ShowCodes = false;  //不显示域代码
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    newdoc.ActiveWindow.Selection.EndKey(UnuseValue, UnuseValue);
                    // The combined vertical-case stress is judged in the "f" mode.
                    Jj.JudgeMF(DECZ, (int)S, Acv, "f", "吊耳B-B截面");
                    strValue = Jj.PD;
                    if (Jj.CL == System.Drawing.Color.LightGreen) mycolor = WdColor.wdColorBlack;
                    else mycolor = WdColor.wdColorRed;
                    newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strValue);
                    newdoc.ActiveWindow.Selection.Font.Color = mycolor;
                    newdoc.ActiveWindow.Selection.EndKey(UnuseValue, UnuseValue);
                }

                //吊耳的焊接强度计算
                cs45 = Fv / ((2 * L1 + 2 * b + 1.57 * F + H - F - 8 * r + 6.28 * r) * h * 0.7);
                // Recomputed from the same expression as at the top; both welds share the
                // denominator and differ only in Fv or Fh.
                bl45 = Fh / ((2 * L1 + 2 * b + 1.57 * F + H - F - 8 * r + 6.28 * r) * h * 0.7);
                newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                // The weld section starts after whichever B-B branch ran, so both lug types get
                // the same weld checks.
                strValue = "4.5 吊耳与垫板连接角焊缝强度校核";
                newdoc.Paragraphs.Last.Range.Font.Size = 12;
                newdoc.Paragraphs.Last.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Text += strValue;
                newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                //竖直剪应力
                strValue = "1）竖直剪应力\n";
                newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                newdoc.Paragraphs.Last.Range.Font.Size = 12;
                newdoc.Paragraphs.Last.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Text += strValue;
                newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                // The first of three fields holds only symbols and the weld factor note. It has no
                // @ tokens, so its codes are never shown for replacement.
                Text = "eq " + "τ" + "\\s( ,cs)= " +
                       @"\f" + "(F\\s( ,v),(2L1+2b+0.5πF+H-F-8r+2πr)aΦ\\s( ,a)) " +
                       " 角焊缝系数Φ\\s( ,a)=0.7 (A.2.6-1) ";
                field = newdoc.Fields.Add(newapp.Selection.Range, ref FieldType, ref Text, ref PreserveFormating);
                // The second field repeats the formula with placeholders. It is inserted at the
                // selection right after the first field.
                Text = "eq =" +
                       @"\f" + "(@Fv,(2×@L1+2×@b+0.5×3.14×@F+@H-@F-8×@r+2×3.14×@r)×@a×0.7) ";
                field = newdoc.Fields.Add(newapp.Selection.Range, ref FieldType, ref Text, ref PreserveFormating);
                field.ShowCodes = true;  //显示域代码
                object findtext80 = "@Fv";
                object replacetext80 = Fv.ToString("0.00");
                replaceword(findtext80, replacetext80);
                object findtext81 = "@L1";
                object replacetext81 = L1.ToString("0.00");
                replaceword(findtext81, replacetext81);
                object findtext82 = "@b";
                object replacetext82 = b.ToString("0.00");
                replaceword(findtext82, replacetext82);
                object findtext83 = "@F";
                object replacetext83 = F.ToString("0.00");
                replaceword(findtext83, replacetext83);
                object findtext84 = "@H";
                object replacetext84 = H.ToString("0.00");
                replaceword(findtext84, replacetext84);
                object findtext85 = "@r";
                object replacetext85 = r.ToString("0.00");
                replaceword(findtext85, replacetext85);
                // The "@a" slot receives h, not the angle a. By this point every earlier "@a" has
                // already been replaced, so only this field's token changes.
                object findtext86 = "@a";
                object replacetext86 = h.ToString("0.00");
                replaceword(findtext86, replacetext86);
                field.ShowCodes = false;  //不显示域代码
                // The third field holds only the result. It is added and resolved on its own, so
                // "@Tcs" can be reused for the horizontal weld below.
                Text = "eq " +
                       "= @Tcs Mpa  ";
                field = newdoc.Fields.Add(newapp.Selection.Range, ref FieldType, ref Text, ref PreserveFormating);
                field.ShowCodes = true;  //显示域代码
                object findtext87 = "@Tcs";
                // cs45, the vertical weld shear, fills "@Tcs". The example above gives about 4.97.
                object replacetext87 = cs45.ToString("0.00");
                replaceword(findtext87, replacetext87);
                field.ShowCodes = false;  //不显示域代码
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                // Both weld checks use the "fv" mode and the same weld label.
                Jj.JudgeMF(DECZ, (int)S, cs45, "fv", "吊耳与连接板角焊缝");
                strValue = Jj.PD;
                if (Jj.CL == System.Drawing.Color.LightGreen) mycolor = WdColor.wdColorBlack;
                else mycolor = WdColor.wdColorRed;
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strValue);
                newdoc.ActiveWindow.Selection.Font.Color = mycolor;
                newdoc.ActiveWindow.Selection.EndKey(UnuseValue, UnuseValue);



                //水平剪应力
                strValue = "2）横向剪应力\n";
                newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                newdoc.Paragraphs.Last.Range.Font.Size = 12;
                newdoc.Paragraphs.Last.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Text += strValue;
                newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾

                // Same layout as the vertical weld, with Fh in the numerator and its own equation
                // number.
                Text = "eq " + "τ" + "\\s( ,cs)= " +
                       @"\f" + "(F\\s( ,h),(2L1+2b+0.5πF+H-F-8r+2πr)aΦ\\s( ,a)) " +
                       " 角焊缝系数Φ\\s( ,a)=0.7 (A.2.6-2) ";
                field = newdoc.Fields.Add(newapp.Selection.Range, ref FieldType, ref Text, ref PreserveFormating);
                Text = "eq =" +
                       @"\f" + "(@Fh,(2×@L1+2×@b+0.5×3.14×@F+@H-@F-8×@r+2×3.14×@r)×@a×0.7) ";
                field = newdoc.Fields.Add(newapp.Selection.Range, ref FieldType, ref Text, ref PreserveFormating);
                field.ShowCodes = true;  //显示域代码
                // "@Fh" comes before "@F" so the prefix match cannot split it.
                object findtext92 = "@Fh";
                object replacetext92 = Fh.ToString("0.00");
                replaceword(findtext92, replacetext92);
                object findtext74 = "@L1";
                object replacetext74 = L1.ToString("0.00");
                replaceword(findtext74, replacetext74);
                object findtext75 = "@b";
                object replacetext75 = b.ToString("0.00");
                replaceword(findtext75, replacetext75);
                object findtext76 = "@F";
                object replacetext76 = F.ToString("0.00");
                replaceword(findtext76, replacetext76);
                object findtext7 = "@H";
                object replacetext7 = H.ToString("0.00");
                replaceword(findtext7, replacetext7);
                object findtext77 = "@r";
                object replacetext77 = r.ToString("0.00");
                replaceword(findtext77, replacetext77);
                object findtext78 = "@a";
                object replacetext78 = h.ToString("0.00");
                replaceword(findtext78, replacetext78);
                field.ShowCodes = false;  //不显示域代码
                Text = "eq " +
                       "= @Tcs Mpa  ";
                field = newdoc.Fields.Add(newapp.Selection.Range, ref FieldType, ref Text, ref PreserveFormating);
                field.ShowCodes = true;  //显示域代码
                // The earlier "@Tcs" was already replaced, so this replace-all only reaches the
                // new field and writes bl45.
                object findtext88 = "@Tcs";
                object replacetext88 = bl45.ToString("0.00");
                replaceword(findtext88, replacetext88);
                field.ShowCodes = false;  //不显示域代码
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                Jj.JudgeMF(DECZ, (int)S, bl45, "fv", "吊耳与连接板角焊缝");
                strValue = Jj.PD;
                if (Jj.CL == System.Drawing.Color.LightGreen) mycolor = WdColor.wdColorBlack;
                else mycolor = WdColor.wdColorRed;
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter(strValue);
                newdoc.ActiveWindow.Selection.Font.Color = mycolor;
                newdoc.ActiveWindow.Selection.EndKey(UnuseValue, UnuseValue);
                //最后的结论
                strValue = "";
                newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                newdoc.Paragraphs.Last.Range.Font.Bold = 0;
                newdoc.Paragraphs.Last.Range.Font.Size = 12;
                newdoc.Paragraphs.Last.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Text += strValue;
                newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾

                strValue = "5. 总结\n";
                newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                // The summary heading is bold and size 14. Its trailing newline starts the next
                // paragraph, which the following steps set back to regular.
                newdoc.Paragraphs.Last.Range.Font.Size = 14;
                newdoc.Paragraphs.Last.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
                newdoc.Paragraphs.Last.Range.Font.Bold = 1;
                newdoc.Paragraphs.Last.Range.Text += strValue;
                newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾

                // Result is appended after a fixed lead-in phrase. An empty Result leaves just
                // that phrase.
                strValue = "    通过以上的计算和对比，总结" + Result;
                newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                newdoc.Paragraphs.Last.Range.Font.Size = 12;
                newdoc.Paragraphs.Last.Range.Font.Bold = 0;
                newdoc.Paragraphs.Last.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
                // This assigns rather than appends, so whatever the last paragraph held is
                // replaced by the summary sentence.
                newdoc.Paragraphs.Last.Range.Text = strValue;
                newapp.Selection.EndKey(unit, UnuseValue);//移动到结尾
                #endregion
                #endregion
            }
            catch(Exception ex)
            {
                // Catches any failure in the calculation or the Word automation. The message
                // includes the full exception text, and Word stays open with the document as far
                // as it got.
                System.Windows.Forms.MessageBox.Show("数据存取错误，请安装正确版本的Word,或进行了强制中断！"+ex.ToString());
            }
            
        }

        /// <summary>
        /// Replaces every occurrence of findtext01 in newdoc with replacetext01. Both arrive as
        /// objects because they are handed straight to the late-bound call.
        /// </summary>
        private void replaceword(Object findtext01, Object replacetext01)
        {
            // Content covers the main story, so the search is not limited to the field just added.
            // Any leftover token with the same text elsewhere is replaced too.
            Object findTextA = newdoc.Content.Find;
            Object findText = findtext01;
            Object ReplaceWith = replacetext01;
            // Replace-all substitutes every match in one call, not just the first.
            Object Replace = WdReplace.wdReplaceAll;
            Object Unit = System.Reflection.Missing.Value;

            try
            {
                // A late-bound call to Find.Execute with all 15 arguments in positional order.
                // FindText is first, ReplaceWith is tenth and Replace eleventh, and every other
                // argument is Missing so Word's defaults apply.
                findTextA.GetType().InvokeMember("Execute", System.Reflection.BindingFlags.InvokeMethod,
                                            null, findTextA,
                         new Object[] {findText,Unit, Unit, Unit,Unit,
                             Unit,Unit,Unit, Unit,ReplaceWith,Replace,Unit,Unit,Unit,Unit}
                     );
            }
            catch (Exception ex)
            {
                // A failure here only shows a message and returns, so Writeout goes on and the
                // placeholder stays visible in the report.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }
        //输入变量

        public string companyname = "";
        /// <summary>
        /// Typed at the ProjectName bookmark after the selection is centred.
        /// </summary>
        public string projectname = "";
        public string author = "";
        public string phone = "";
        public double Load = 0;
        /// <summary>
        /// Used only in the FV formula, and printed there with no decimals.
        /// </summary>
        public double E = 206000;//弹性模量
        public double DN = 0;
        /// <summary>
        /// Only displayed at its bookmark; no calculation reads it.
        /// </summary>
        public double δ = 0;
        public double h = 0;
        /// <summary>
        /// Appears in most stress denominators. Truncated to int, it is also the thickness passed
        /// to FindMN and JudgeMF.
        /// </summary>
        public double S = 0;
        public double D = 0;
        public double L=0;
        public double R = 0;
        public double Ltp = 0;
        public double Htp = 0;
        public double S1 = 0;
        public double S2 = 0;
        public double D1 = 0;
        public double Weight = 0;
        /// <summary>
        /// Base load for Fv = Kd·Ku·W1; every later stress scales linearly with it.
        /// </summary>
        public double W1 = 0;
        /// <summary>
        /// Converted as degrees through π/(180/a) and used for both the cosine and the sine.
        /// </summary>
        public double a = 0;
        public double Kd = 0;
        public double Ku=0;
        /// <summary>
        /// Appears in the FV formula as D−Dr and in the divisor. Dr equal to D gives FV=0, and Dr
        /// larger than D makes the root argument negative and FV NaN.
        /// </summary>
        public double Dr = 0;
        /// <summary>
        /// H−F is the section height in every B-B and weld formula, so H equal to F makes those
        /// stresses infinite.
        /// </summary>
        public double H = 0;
        public double F = 0;
        public double L2 = 0;
        public double L3 = 0;
        public double L1 = 0;
        public double r = 0;
        public double b = 0;
        public bool IsJqh = false;
        public bool IsDB = true;
        /// <summary>
        /// Defaults to true, so the vertical branch runs unless the caller sets this to false.
        /// </summary>
        public bool IsLs = true;
        /// <summary>
        /// The material string typed at GZCZ, looked up by FindMN and passed to every JudgeMF call.
        /// </summary>
        public string DECZ = "";
        public string RQCZ = "";
        /// <summary>
        /// Only typed at the Shacklewtype bookmark.
        /// </summary>
        public string ShacklesType = "";
        /// <summary>
        /// Appended to the fixed closing sentence of the summary.
        /// </summary>
        public string Result = "";

        //创建新Word程序
        Microsoft.Office.Interop.Word.Application newapp = new Microsoft.Office.Interop.Word.Application(); //创建新Word程序
    }
}
