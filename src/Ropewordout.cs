/*
 * Derives the rope force figures in Writeout from the public fields and writes them into Word
 * through COM interop. Writeout sets up the page, writes the header and footer through the
 * selection, then appends headings and paragraphs with Write and equation fields with Formula.
 * Formula fills its placeholders through replaceword, a Find/Replace over the whole document.
 * Write and Formula both act on the last paragraph and then move the selection to the end of the
 * document, so the order of calls is the order of the text. Word starts when the object is
 * constructed, and newdoc is set only once Writeout runs.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using Word = Microsoft.Office.Interop.Word;

namespace 吊装助理
{
    /// <summary>
    /// 钢丝绳选型计算报告：调用者先设定各公共字段（钢丝绳选型窗体的输入与计算值），Writeout 在新建的
    /// Word 文档中依次写出工程信息、设计参数、公式与结果、结论，文档保持打开由用户保存。
    /// </summary>
    class Ropewordout
    {
        public double P = 0;//垂直荷载 W，吨
        public double R0 = 0;//抗拉强度，MPa
        /// <summary>
        /// Field k holds the report's dynamic factor k1, and field k1 holds its safety factor k, so
        /// the symbols printed in the report are crossed with these field names.
        /// </summary>
        public double k = 0;//动载系数 k1
        public double e1 = 0;//拉绳水平夹角 e，度
        public double K1 = 0;//单位重量系数
        public double K2 = 0;//最小破断拉力系数
        public double k1 = 0;//安全系数 k
        public double a = 0;//不均匀系数
        public double ke = 0;//接头效能
        /// <summary>
        /// Diameter in mm; Formula gets it as d.ToString() so it prints as 20 rather than 20.00.
        /// </summary>
        public int d = 0;//钢丝绳直径，mm
        public string yt = "", type = "", gxtype = "", bmstate = "", ropestr = "", result = "";
        public string projectname = "", companyname = "", author = "", phone = "";
        public string ropeZuhe = "", ropeJetou = "";

        /// <summary>
        /// Set by Writeout; Write, Formula and replaceword all use it and are called only after it
        /// is assigned.
        /// </summary>
        Word.Document newdoc;
        /// <summary>
        /// The initializer launches Word as soon as Ropewordout is constructed; creation fails with
        /// a COMException if Word is not registered.
        /// </summary>
        Word.Application newapp = new Word.Application();//用于调用Word应用程序

        public void Writeout()
        {
            // e1 is converted from degrees to radians as elsewhere; e.g. P=10 and e1=60 give FL ≈
            // 11.55, and with k=1.1, F ≈ 12.70. e1=0 yields sin 0 = 0 and an infinite FL.
            double FL = P / Math.Sin(Math.PI / (180 / e1));//拉力
            double F = FL * k;//设计荷载
            double G1 = K1 * d * d;//每百米重量
            // d² is in mm²; e.g. K2=0.330, d=20 and R0=1770 give 0.330·400·1770/9800 ≈ 23.84.
            double F2 = K2 * d * d * R0 / 9800.0;//最小破断拉力
            // e.g. a=0.8, ke=1, F2=23.84 and k1=6 give F3 ≈ 3.18; k1=0 gives infinity.
            double F3 = a * ke * F2 / k1;//许用拉力
            string str;
            // With wdStory, EndKey jumps to the end of the whole main text rather than the current
            // line.
            object unit = WdUnits.wdStory;
            object missing = System.Reflection.Missing.Value;
            newdoc = newapp.Documents.Add(ref missing, ref missing, ref missing, ref missing);
            newapp.Visible = true;
            newdoc.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            newdoc.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            // Margins and distances are in points; 57 pt is about 2 cm.
            newdoc.PageSetup.TopMargin = 57.0f;
            newdoc.PageSetup.BottomMargin = 57.0f;
            newdoc.PageSetup.LeftMargin = 57.0f;
            newdoc.PageSetup.RightMargin = 57.0f;
            newdoc.PageSetup.HeaderDistance = 30.0f;
            newdoc.PageSetup.FooterDistance = 25.0f;
            //页眉
            newapp.ActiveWindow.View.Type = WdViewType.wdPrintView;
            // SeekView moves the selection into the header, and then into the footer below, so
            // InsertAfter writes there; the later switch back to wdSeekMainDocument must come
            // before any body text is written.
            newapp.ActiveWindow.View.SeekView = WdSeekView.wdSeekPrimaryHeader;
            newapp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            newapp.ActiveWindow.ActivePane.Selection.Font.Size = 12.0f;
            newapp.ActiveWindow.ActivePane.Selection.Font.Name = "宋体";
            newapp.ActiveWindow.ActivePane.Selection.InsertAfter("  " + companyname + "                                                         计算报告");
            //页脚
            newapp.ActiveWindow.View.SeekView = WdSeekView.wdSeekPrimaryFooter;
            newapp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            newapp.ActiveWindow.ActivePane.Selection.Font.Size = 12.0f;
            newapp.ActiveWindow.ActivePane.Selection.Font.Name = "宋体";
            newapp.ActiveWindow.ActivePane.Selection.InsertAfter("  " + author + ":" + phone);
            //恢复正常视图并插入页码
            newapp.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekMainDocument;
            // Page-number settings are applied to the even-pages header of section 1, and the
            // number itself is added, centered, to the even-pages footer.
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

            Write("钢丝绳选型计算报告\n\n", 18, 1);
            // The title takes the centered alignment set above; because its text ends in line
            // breaks, Paragraphs.Last is now the paragraph after it, so setting that one
            // left-aligned leaves only the title centered.
            newdoc.Paragraphs.Last.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            // DateTime.Now.ToString uses the current culture's format.
            Write("项目名称:  " + projectname + "\n\n设 计_____________校 对_____________审 核_____________\n\n计算时间:" + DateTime.Now.ToString() + "\n\n", 12, 0);
            Write("1.设计依据\n", 14, 1);
            Write("一般用途钢丝绳              GB/T 8918-2006\n", 12, 0);
            Write("2. 设计参数\n", 14, 1);
            Write("使用场景：" + yt + "\n钢丝绳类别：" + type + "\n钢芯类别：" + gxtype + "\n表面状态：" + bmstate + "\n钢丝绳结构：" + ropestr +
                  "\n抗拉强度 R0 = " + R0.ToString("0") + " MPa\n吊索组合：" + ropeZuhe + "\n接头形式：" + ropeJetou +
                  "\n垂直荷载 W = " + P.ToString("0.00") + " 吨\n拉绳水平夹角 e = " + e1.ToString("0.00") + "°\n动载系数 k1 = " + k.ToString("0.00") +
                  "\n安全系数 k = " + k1.ToString("0.0") + "\n不均匀系数 a = " + a.ToString("0.00") + "\n接头效能 Ke = " + ke.ToString("0.00") +
                  "\n钢丝绳直径 d = " + d + " mm\n重量系数 K1 = " + K1.ToString("0.000") + "，最小破断拉力系数 K2 = " + K2.ToString("0.000") + "\n", 12, 0);
            Write("3. 受力计算\n", 14, 1);
            // Values come in (placeholder, value) pairs: numbers print with two decimals, strings
            // as given.
            Formula("eq FL = \\f(W,sin(e)) = \\f(@W,sin(@e°)) = @FL 吨", "@W", P, "@e", e1, "@FL", FL);
            Formula("eq F = FL×k1 = @FL×@k1 = @F 吨", "@FL", FL, "@k1", k, "@F", F);
            Write("4. 钢丝绳验算\n", 14, 1);
            Formula("eq G = K1×d\\s(2, ) = @K1×@d\\s(2, ) = @G kg/100m", "@K1", K1.ToString("0.000"), "@d", d.ToString(), "@G", G1);
            Formula("eq F0 = \\f(K2×d\\s(2, )×R0,9800) = \\f(@K2×@d\\s(2, )×@R0,9800) = @F0 吨", "@K2", K2.ToString("0.000"), "@d", d.ToString(), "@R0", R0.ToString("0"), "@F0", F2);
            // @F0 must be replaced before @k and @Fa only after it, because replacement is plain
            // text and @F is a prefix of @F0 and @Fa.
            Formula("eq [F] = \\f(a×Ke×F0,k) = \\f(@a×@Ke×@F0,@k) = @Fa 吨", "@a", a, "@Ke", ke, "@F0", F2, "@k", k1, "@Fa", F3);
            //判断
            if (F3 >= F)
            {
                // Equality passes: [F] exactly equal to F counts as meeting the requirement. The
                // color is set on the last paragraph, where the verdict is inserted next, so a
                // failing result shows red.
                str = "[F] = " + F3.ToString("0.00") + " 吨 ≥ F = " + F.ToString("0.00") + " 吨，钢丝绳满足设计要求。\n";
                newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
            }
            else
            {
                str = "[F] = " + F3.ToString("0.00") + " 吨 < F = " + F.ToString("0.00") + " 吨，***钢丝绳不满足设计要求。***\n";
                newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorRed;
            }
            // InsertAfter extends the selection over the inserted text; EndKey collapses it to the
            // end of the document so later writes append.
            newapp.ActiveWindow.ActivePane.Selection.InsertAfter(str);
            newapp.Selection.EndKey(ref unit, ref missing);
            //结论
            newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
            Write("5. 结论\n", 14, 1);
            // result is written as given at body size; an empty string leaves the heading alone.
            Write(result, 12, 0);
        }

        /// <summary>
        /// 在文末写一段文字（字号、加粗），光标移到文末。
        /// </summary>
        void Write(string str, float size, int bold)
        {
            object unit = WdUnits.wdStory;
            object missing = System.Reflection.Missing.Value;
            // Size and bold are set on the last paragraph before its text is replaced, so the new
            // text carries them; 0 clears bold and 1 sets it.
            newdoc.Paragraphs.Last.Range.Font.Size = size; newdoc.Paragraphs.Last.Range.Font.Bold = bold;
            // Each \n in str becomes a paragraph break, so the next call's Paragraphs.Last is the
            // paragraph after this text.
            newdoc.Paragraphs.Last.Range.Text = str;
            newapp.Selection.EndKey(ref unit, ref missing);
        }

        /// <summary>
        /// 在文末插入公式域，再把其中的占位符依次替换为数值（数字取两位小数），最后换行。
        /// </summary>
        void Formula(string code, params object[] values)
        {
            object unit = WdUnits.wdStory;
            object missing = System.Reflection.Missing.Value;
            // An empty field type with a code starting with eq makes Word build an EQ field from
            // the given code text.
            object fieldtext = WdFieldType.wdFieldEmpty; object fieldcode = code; object isPreserveFormatting = false;
            newdoc.Paragraphs.Last.Range.Font.Size = 12; newdoc.Paragraphs.Last.Range.Font.Bold = 0; newdoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
            Word.Field field = newdoc.Fields.Add(newapp.Selection.Range, ref fieldtext, ref fieldcode, ref isPreserveFormatting);
            // Codes are shown while replacing so Find reaches the placeholders in the field code;
            // hiding them afterwards makes Word display the rendered equation.
            field.ShowCodes = true;
            // values must hold an even count; an odd count makes values[i+1] out of range. Pairs
            // are replaced in order across the whole document, so a longer placeholder sharing a
            // prefix (@FL before @F, @Ke before @k) has to come first.
            for (int i = 0; i < values.Length; i += 2)
            {
                replaceword((string)values[i], values[i + 1] as string ?? Convert.ToDouble(values[i + 1]).ToString("0.00"));
            }
            field.ShowCodes = false;
            newapp.Selection.EndKey(ref unit, ref missing);
            // The line break after the field makes the next Write or Formula start a new
            // paragraph.
            newapp.ActiveWindow.ActivePane.Selection.InsertAfter("\n"); newapp.Selection.EndKey(ref unit, ref missing);
        }

        void replaceword(string findtext01, object replacetext01)
        {
            object findtext_obj = newdoc.Content.Find;
            object findtext = findtext01;
            object replacetext = replacetext01;
            object replacetype = WdReplace.wdReplaceAll;
            object missing = System.Reflection.Missing.Value;
            try
            {
                // Find.Execute is called late-bound with ReplaceWith as the 10th argument and
                // wdReplaceAll as the 11th, Missing filling the other 13; a failure shows the
                // exception text, and the report carries on.
                findtext_obj.GetType().InvokeMember("Execute", System.Reflection.BindingFlags.InvokeMethod, null,
                findtext_obj, new object[] { findtext, missing, missing, missing, missing, missing, missing, missing, missing, replacetext, replacetype, missing, missing, missing, missing });
            }
            catch (Exception err_myerr) { MessageBox.Show(err_myerr.ToString()); }
        }
    }
}
