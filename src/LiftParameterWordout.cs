/*
 * Fills a Word template with crane-lift calculation values and pictures, through Word COM interop.
 * The caller sets the public fields and then calls Writeout with a template path. Writeout opens a
 * new document based on that template and sets the page layout, header, footer and page numbers.
 * It then jumps from one named bookmark to the next, typing formatted numbers, inserting EQ
 * equation fields and embedding images. The Word application and document are held in two fields:
 * replaceword works on that document, so it only works after Writeout has created it. Errors end
 * the run with a message box and leave the partly filled document open.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Word = Microsoft.Office.Interop.Word;

namespace 吊装助理
{
    /// <summary>
    /// Holds every input as a public field with a zero or empty default, so any value the caller
    /// never sets is printed as 0.00 or as an empty string.
    /// </summary>
    class LiftParameterWordout
    {
        /// <summary>
        /// Ttype is compared exactly (ordinal ==) with one fixed string to choose between the
        /// minus-L0 and plus-L0 forms of each equation; Lifttype is printed and is also the prefix
        /// used to match picture file names.
        /// </summary>
        public string Ttype = "";
        public string Lifttype = "";
        public double Maxlift = 0;
        public double MaxM = 0;
        public double BiL = 0;
        public double MaxL = 0;
        public double BiW = 0;
        public double MinR = 0;
        public double MaxR = 0;
        public double E = 0;
        public double L0 = 0;
        public double CarL = 0;
        public double CarW = 0;
        public double CarH = 0;
        public double CarZW = 0;
        public double CarZL = 0;
        public double CarWeight = 0;
        public double Xheight = 0;
        public double Q1 = 0; //载位荷载
        public double Q2 = 0;//起吊总重
        public double qp = 0;//平衡重
        public double qs = 0; //索具重
        public double qg = 0; //主吊钩重
        public double qq = 0; //起重机自重
        /// <summary>
        /// The sum h1+h2+h3 is printed inside the g2 equation, while each of h1 to h4 is also typed
        /// at its own bookmark.
        /// </summary>
        public double h1 = 0;
        public double h2 = 0;
        public double h3 = 0;
        public double h4 = 0;
        public double g = 0;
        public double L = 0;
        public double R = 0;
        public double H = 0;
        public double h = 0;
        public double f = 0;
        public double H1 = 0;
        public double W = 0;
        public double L1 = 0;
        public double a = 0;
        public double G = 0;
        public double g1 = 0;
        public double Q = 0;//------------计算载荷
        public double M = 0;
        /// <summary>
        /// xh is used only in the HQ value, while the equations print Xheight as hx, so the two can
        /// show different numbers if they are set differently.
        /// </summary>
        public double xh = 0;
        /// <summary>
        /// Printed at the e11 bookmark multiplied by 100, so the default 0.85 appears as "85.00%".
        /// </summary>
        public double e1 = 0.85;
        /// <summary>
        /// Typed verbatim at the Result bookmark with no formatting or checks.
        /// </summary>
        public string Result = "";
        public string reportname = "钢丝绳选型计算报告";
        public string yt = "无绕曲吊索";
        public string companyname = "";
        public string projectname = "";
        public string author = "";
        public string phone = "";
        /// <summary>
        /// Path of the image embedded at the PicEg bookmark; a missing or empty path makes
        /// AddPicture throw, which ends Writeout in its catch block.
        /// </summary>
        public string ImagePath = "";
        /// <summary>
        /// When true, the g1, H12 and L1 bookmarks get an equation and values; when false, each of
        /// them gets the text "NA".
        /// </summary>
        public bool Isbz = false;
        /// <summary>
        /// Overwritten at the start of every Writeout call, so any value the caller stores here
        /// beforehand is discarded.
        /// </summary>
        public double a1 = 0;
        public double E1 = 0;
        public double g2 = 0;
        public double h0 = 0;
        public double Hz = 0;
        /// <summary>
        /// A Word process is started as soon as this object is constructed, not when Writeout runs;
        /// every call on this instance reuses it.
        /// </summary>
        Word.Application newapp = new Word.Application();
        /// <summary>
        /// Stays null until Writeout adds a document; replaceword searches this document, so
        /// calling it earlier would fail on the null reference.
        /// </summary>
        Word.Document newdoc = null;
        /// <summary>
        /// Declares the Win32 ShellExecute entry point from shell32.dll for calls through P/Invoke.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("shell32.dll", EntryPoint = "ShellExecute")]
        public extern static int ShellExecute(IntPtr hwnd, string lpszOP, string lpszFile,
           string lpszParams, string lpszDir, int FsShowCmd);
        /// <summary>
        /// MbfileName is the template path; each call adds a fresh document based on it, so the
        /// template file itself is not written to.
        /// </summary>
        public void Writeout(string MbfileName)
        {
            try
            {
                // Hypotenuse of E1 and BiL; for example E1=3 and BiL=4 give 5.
                double BilL = Math.Sqrt(E1 * E1 + BiL * BiL);
                // Converts the arcsine from radians to degrees by dividing by pi/180: with E1=3
                // and BilL=5, asin(0.6)=0.6435 rad, which is 36.87°. If E1 and BiL are both 0, 0/0
                // is NaN and a1 becomes NaN without any exception.
                a1 = Math.Asin(E1 / BilL) / 0.017453292519943295;
                string mPileName = MbfileName;
                object mObjectName = mPileName;
                object oMissing = System.Reflection.Missing.Value;
                // Documents.Add takes Template, NewTemplate, DocumentType and Visible; only the
                // template is supplied and the rest are left at Word's defaults through Missing.
                newdoc = newapp.Documents.Add(ref mObjectName,
                           ref oMissing, ref oMissing, ref oMissing);
                // Word is shown at once, so the user watches the filling, and after a failure the
                // half-filled document stays open on screen.
                newapp.Visible = true;
                ////这个地方具体的模板可以根据本身涉及的格式进行修改.
                newdoc.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
                // Margins are in points: 57 pt is 57/72 inch, about 2.0 cm on each side of the A4
                // page.
                newdoc.PageSetup.TopMargin = 57;
                newdoc.PageSetup.BottomMargin = 57;
                newdoc.PageSetup.LeftMargin = 57;
                newdoc.PageSetup.RightMargin = 57;
                // Header and footer sit 20 pt, about 0.7 cm, from the page edge.
                newdoc.PageSetup.HeaderDistance = 20;
                newdoc.PageSetup.FooterDistance = 20;

                // Switches to print layout before moving the selection into the header and footer.
                newapp.ActiveWindow.View.Type = Word.WdViewType.wdPrintView;
                // From here the selection edits the primary header, so the font settings and
                // InsertAfter below apply to header text only.
                newapp.ActiveWindow.View.SeekView = Word.WdSeekView.wdSeekPrimaryHeader;
                newapp.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                newapp.ActiveWindow.ActivePane.Selection.Font.Size = 12;
                newapp.ActiveWindow.ActivePane.Selection.Font.Name = "宋体";
                // The run of spaces pushes the report title to the right of the company name on
                // the same header line.
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("  " + companyname + "                                                         计算报告");
                // Moves the selection into the primary footer, which receives the author and phone
                // text.
                newapp.ActiveWindow.View.SeekView = Word.WdSeekView.wdSeekPrimaryFooter;
                newapp.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                newapp.ActiveWindow.ActivePane.Selection.Font.Size = 12;
                newapp.ActiveWindow.ActivePane.Selection.Font.Name = "宋体";
                newapp.ActiveWindow.ActivePane.Selection.InsertAfter("  " + author + ":" +phone);
                // Returns the selection to the document body; the bookmark jumps below need the
                // selection in the main story.
                newapp.ActiveWindow.ActivePane.View.SeekView = Word.WdSeekView.wdSeekMainDocument;
                // Page numbering is set up on the even-pages header and footer of the first
                // section only.
                Word.PageNumbers pn = newapp.Selection.Sections[1].
                    Headers[Word.WdHeaderFooterIndex.wdHeaderFooterEvenPages].PageNumbers;
                pn.NumberStyle = Word.WdPageNumberStyle.wdPageNumberStyleNumberInDash;
                pn.HeadingLevelForChapter = 0;
                pn.IncludeChapterNumber = false;
                pn.ChapterPageSeparator = Word.WdSeparatorType.wdSeparatorHyphen;
                pn.RestartNumberingAtSection = false;
                pn.StartingNumber = 0;
                // Despite its name, this object holds the center alignment passed as the first
                // argument to PageNumbers.Add.
                object objMissing = Word.WdPageNumberAlignment.wdAlignPageNumberCenter;
                // Second argument to PageNumbers.Add, which tells Word to number the first page as
                // well.
                object objTrues = true;
                newapp.Selection.Sections[1].
                    Footers[Word.WdHeaderFooterIndex.wdHeaderFooterEvenPages].
                            PageNumbers.Add(ref objMissing, ref objTrues);
                // Body text formatting set here applies to text typed at the bookmarks that
                // follow.
                newapp.Selection.Font.Color = Word.WdColor.wdColorBlack;
                newapp.Selection.Font.Name = "宋体";
                newapp.Selection.Font.Size = 12;
                newapp.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                object mnull = System.Reflection.Missing.Value;
                object mname = "ProjectName";
                // Each GoTo below passes What=bookmark and Name=mname, with Which and Count left
                // missing. A bookmark name absent from the template throws, which skips every
                // later step and goes to the catch block.
                object mgoto = Word.WdGoToItem.wdGoToBookmark;
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(projectname);
                // Alignment is set after typing, so it applies to the paragraph that now holds the
                // typed value.
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;

                mname = "Lifttype";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(Ttype + ":" + Lifttype);
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                // The same crane type text is written to a second bookmark, because each Word
                // bookmark marks only one place.
                mname = "Lifttype01";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(Ttype + ":" + Lifttype);
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mname = "BiL"; 
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(BiL.ToString("0.00")+" m");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mname = "Q1"; 
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(Q1.ToString("0.00") + " t");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mname = "Q2";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(Q2.ToString("0.00") + " t");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                // The bookmark named G12 receives the value of field G.
                mname = "G12";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(G.ToString("0.00") + " t");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mname = "Q";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(Q.ToString("0.00") + " t");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mname = "H";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(H.ToString("0.00") + " m");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mname = "HQ";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                // Computes the HQ value inline as BiL·sin(a°)+E−xh, where PI/(180/a) converts
                // degrees to radians. For example, BiL=50 and a=30 give 50×0.5=25, then +E−xh.
                // When a=0, 180/0 is +Infinity, PI/Infinity is 0 and the sine term drops out,
                // leaving E−xh.
                newdoc.ActiveWindow.Selection.TypeText((BiL * Math.Sin(Math.PI / (180 / a)) + E-xh).ToString("0.00") + " m");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mname = "R";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(R.ToString("0.00") + " m");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mname = "e11";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText((e1*100).ToString("0.00") + "%");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mname = "PicEg";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                // The picture is inserted at the range of the PicEg bookmark selection.
                object ObjectRange = newdoc.ActiveWindow.Selection.Range;
                string objpath = ImagePath;
                // Link=false with SaveWithDocument=true embeds a copy of the image in the document
                // instead of linking to the file.
                object objLink = false;
                object objSaveWithDocument = true;
                Word.InlineShape mshape = newdoc.InlineShapes.AddPicture(objpath, ref objLink, ref objSaveWithDocument, ref ObjectRange);
                // Width and height are forced to 340×300 points regardless of the image's own
                // aspect ratio.
                mshape.Width = 340;
                mshape.Height = 300;
                // The smaller 10 pt size applies to the text typed from here on, starting with the
                // Q21 line.
                newapp.ActiveWindow.ActivePane.Selection.Font.Size = 10;
                newapp.ActiveWindow.ActivePane.Selection.Font.Name = "宋体";
                mname = "Q21";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText("Q2=w1+w2+w3+w4=" + Q2.ToString("0.00") + " t");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                // EndKey with wdStory moves the selection to the end of the document; the GoTo
                // that follows then places it at the qp bookmark.
                object mobj = Word.WdUnits.wdStory;
                newapp.Selection.EndKey(ref mobj, ref mnull);
                mname = "qp";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(qp.ToString("0.00") + " t");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mname = "qs";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(qs.ToString("0.00") + " t");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mname = "qg";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(qg.ToString("0.00") + " t");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mname = "qq";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(qq.ToString("0.00") + " t");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mname = "H11";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText("H=h1+h2+h3+h4=" + H.ToString("0.00") + " m");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mname = "h1";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(h1.ToString("0.00") + " m");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mname = "h2";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(h2.ToString("0.00") + " m");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mname = "h3";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(h3.ToString("0.00") + " m");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mname = "h4";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(h4.ToString("0.00") + " m");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mname = "R11";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText("R=f+g=" + R.ToString("0.00") + " m");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mname = "f";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(f.ToString("0.00") + " m");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mname = "g";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(g.ToString("0.00") + " m");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mname = "L0";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(L0.ToString("0.00") + " m");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mname = "E";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(E.ToString("0.00") + " m");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                // The L bookmark receives an EQ field instead of plain text; the L value itself is
                // not computed here, so the numbers shown in the equation only agree with the
                // result if the caller set L consistently.
                mname = "L";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                // With wdFieldEmpty, the text passed to Fields.Add is used as the whole field
                // code; PreserveFormatting is false.
                object mutype = Word.WdFieldType.wdFieldEmpty;
                object mstartquto = false;
                // The two branches differ only in the sign before L0 (R−L0 here, R+L0 below), in
                // both the symbolic and the numeric part.
                if (Ttype == "桁架臂履带起重机")
                {
                    // \R draws a radical and \s(2, ) raises the 2 as a superscript; the @-tokens
                    // are placeholders filled by replaceword below.
                    object mtext = "eq \\R((H-E+hx)\\s(2, )+(R-L0)\\s(2, ))=\\R((@H-@E+@xh)\\s(2, )+(@R-@L0)\\s(2, ))= @L m ， hx-吊钩限高,hx=@xh m";
                    Word.Field field = newdoc.Fields.Add(newapp.Selection.Range, ref mutype, ref mtext, ref mstartquto);
                    // The placeholders sit in the field code, so codes are shown while the
                    // replacements run and hidden again afterwards so the rendered equation
                    // appears.
                    field.ShowCodes = true;
                    this.replaceword("@H", H.ToString("0.00"));
                    this.replaceword("@E", E.ToString("0.00"));
                    this.replaceword("@xh", Xheight.ToString("0.00"));
                    this.replaceword("@R", R.ToString("0.00"));
                    // @L0 must be replaced before @L, because replacing @L first would also change
                    // the start of "@L0" and leave a stray 0 after the L value.
                    this.replaceword("@L0", L0.ToString("0.00"));
                    this.replaceword("@L", L.ToString("0.00"));
                    field.ShowCodes = false;
                }
                else
                {
                    object mtext = "eq \\R((H-E+hx)\\s(2, )+(R+L0)\\s(2, ))=\\R((@H-@E+@xh)\\s(2, )+(@R+@L0)\\s(2, ))= @L m ， hx-吊钩限高,hx=@xh m";
                    Word.Field field = newdoc.Fields.Add(newapp.Selection.Range, ref mutype, ref mtext, ref mstartquto);
                    field.ShowCodes = true;
                    this.replaceword("@H", H.ToString("0.00"));
                    this.replaceword("@E", E.ToString("0.00"));
                    this.replaceword("@xh", Xheight.ToString("0.00"));
                    this.replaceword("@R", R.ToString("0.00"));
                    this.replaceword("@L0", L0.ToString("0.00"));
                    this.replaceword("@L", L.ToString("0.00"));
                    field.ShowCodes = false;
                }
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mname = "g2";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                if (Ttype == "桁架臂履带起重机")
                {
                    // Two fields are added: this symbolic one, then a numeric one whose
                    // placeholders are filled below.
                    object mtext = "eq ((g-L0)×tan(a+a1)-(h1+h2+h3-E))×cos(a+a1)";
                    Word.Field field = newdoc.Fields.Add(newapp.Selection.Range, ref mutype, ref mtext, ref mstartquto);
                    mtext = "eq =((@L1-@L0)×tan@a°-(@H1-@E))×cos@a°= @g1 m";
                    field = newdoc.Fields.Add(newapp.Selection.Range, ref mutype, ref mtext, ref mstartquto);
                    field.ShowCodes = true;
                    // In this equation @L1 receives g and @g1 receives g2; the angle shown is the
                    // sum a+a1 in degrees.
                    this.replaceword("@L1", g.ToString("0.00"));
                    this.replaceword("@L0", L0.ToString("0.00"));
                    this.replaceword("@a", (a+a1).ToString("0.00"));
                    // @H1 is filled with the sum h1+h2+h3; @H was already consumed by the earlier
                    // replace-all, so only @H1 tokens remain to match here.
                    this.replaceword("@H1", (h1 + h2 + h3).ToString("0.00"));
                    this.replaceword("@E", E.ToString("0.00"));
                    this.replaceword("@g1", g2.ToString("0.00"));
                    field.ShowCodes = false;
                }
                else
                {
                    object mtext = "eq ((g+L0)×tan(a+a1)-(h1+h2+h3-E))×cos(a+a1)";
                    Word.Field field = newdoc.Fields.Add(newapp.Selection.Range, ref mutype, ref mtext, ref mstartquto);
                    mtext = "eq  =((@L1+@L0)×tan@a°-(@H1-@E))×cos@a°= @g1 m";
                    field = newdoc.Fields.Add(newapp.Selection.Range, ref mutype, ref mtext, ref mstartquto);
                    field.ShowCodes = true;
                    this.replaceword("@L1", g.ToString("0.00"));
                    this.replaceword("@L0", L0.ToString("0.00"));
                    this.replaceword("@a", (a + a1).ToString("0.00"));
                    this.replaceword("@H1", (h1 + h2 + h3).ToString("0.00"));
                    this.replaceword("@E", E.ToString("0.00"));
                    this.replaceword("@g1", g2.ToString("0.00"));
                    field.ShowCodes = false;
                }
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                mname = "E1";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(E1.ToString("0.00") + " m");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mname = "h0";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(h0.ToString("0.00") + " m");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mname = "Hz";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(Hz.ToString("0.00") + " m");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mname = "a1";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(a1.ToString("0.00") + " °");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                if (Isbz)
                {
                    mname = "g1";
                    newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                    if (Ttype == "桁架臂履带起重机")
                    {
                        // This version uses L1, H1 and g1 instead of g, h1+h2+h3 and g2;
                        // everything else follows the g2 equation above.
                        object mtext = "eq ((L1-L0)×tana-(H1-E))×cos(a+a1)";
                        Word.Field field = newdoc.Fields.Add(newapp.Selection.Range, ref mutype, ref mtext, ref mstartquto);
                        mtext = "eq =((@L1-@L0)×tan@a°-(@H1-@E))×cos@a°= @g1 m";
                        field = newdoc.Fields.Add(newapp.Selection.Range, ref mutype, ref mtext, ref mstartquto);
                        field.ShowCodes = true;
                        this.replaceword("@L1", L1.ToString("0.00"));
                        this.replaceword("@L0", L0.ToString("0.00"));
                        this.replaceword("@a", (a+a1).ToString("0.00"));
                        this.replaceword("@H1", H1.ToString("0.00"));
                        this.replaceword("@E", E.ToString("0.00"));
                        this.replaceword("@g1", g1.ToString("0.00"));
                        field.ShowCodes = false;
                    }
                    else
                    {
                        object mtext = "eq ((L1+L0)×tana-(H1-E))×cos(a+a1)";
                        Word.Field field = newdoc.Fields.Add(newapp.Selection.Range, ref mutype, ref mtext, ref mstartquto);
                        mtext = "eq =((@L1+@L0)×tan@a°-(@H1-@E))×cos@a°= @g1 m";
                        field = newdoc.Fields.Add(newapp.Selection.Range, ref mutype, ref mtext, ref mstartquto);
                        field.ShowCodes = true;
                        this.replaceword("@L1", L1.ToString("0.00"));
                        this.replaceword("@L0", L0.ToString("0.00"));
                        this.replaceword("@a", (a+a1).ToString("0.00"));
                        this.replaceword("@H1", H1.ToString("0.00"));
                        this.replaceword("@E", E.ToString("0.00"));
                        this.replaceword("@g1", g1.ToString("0.00"));
                        field.ShowCodes = false;
                    }
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    mname = "H12";
                    newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                    newdoc.ActiveWindow.Selection.TypeText(H1.ToString("0.00") + " m");
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    mname = "L1";
                    newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                    newdoc.ActiveWindow.Selection.TypeText(L1.ToString("0.00") + " m");
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                }
                else
                {
                    // Without the Isbz case, the three bookmarks still get text, so "NA" marks
                    // them as not applicable rather than leaving them blank.
                    mname = "g1";
                    newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                    newdoc.ActiveWindow.Selection.TypeText("NA");
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    mname = "H12";
                    newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                    newdoc.ActiveWindow.Selection.TypeText("NA");
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    mname = "L1";
                    newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                    newdoc.ActiveWindow.Selection.TypeText("NA");
                    newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                }
                mname = "W";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                // The bookmark named W receives BiW, not field W.
                newdoc.ActiveWindow.Selection.TypeText(BiW.ToString("0.00") + " m");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                mname = "a";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(a.ToString("0.00") + " °");
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;

                mname = "Result";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.TypeText(Result);
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;

                mname = "CarSize";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                ObjectRange = newdoc.ActiveWindow.Selection.Range;
                // Picture files come from a folder under the application's startup path; if the
                // folder is missing, the constructor or GetFiles throws and the rest of the report
                // is skipped.
                DirectoryInfo TheFolder = new DirectoryInfo(Application.StartupPath + "\\pictures\\Lift\\ParameterPic\\");
                FileInfo[] Filelist = TheFolder.GetFiles();
                // The one sorted listing is reused by all three picture loops, so the folder is
                // read once.
                Array.Sort(Filelist, new FileNameSort());
                // Every file whose name contains Lifttype+"_Size" is inserted, not just the first.
                // Contains matches substrings, so with Lifttype "A" both "A_Size.png" and
                // "BA_Size.png" match. If nothing matches, the bookmark is left empty.
                for (int i = Filelist.Length - 1; i >= 0; i--)
                {
                    if(Filelist[i].Name.Contains( Lifttype + "_Size"))
                    {
                        mshape = newdoc.InlineShapes.AddPicture(Filelist[i].FullName, ref objLink, ref objSaveWithDocument, ref ObjectRange);
                    }
                }
                    // Same matching as above, with the "_Hight" suffix spelled as in the file
                    // names.
                    mname = "CarHight";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                ObjectRange = newdoc.ActiveWindow.Selection.Range;
                for (int i = Filelist.Length - 1; i >= 0; i--)
                {
                    if (Filelist[i].Name.Contains(Lifttype + "_Hight"))
                    {
                        mshape = newdoc.InlineShapes.AddPicture(Filelist[i].FullName, ref objLink, ref objSaveWithDocument, ref ObjectRange);
                    }
                }
                    // Same matching again with the "_Load" suffix; this is the last bookmark
                    // filled.
                    mname = "CarLoad";
                newdoc.ActiveWindow.Selection.GoTo(ref mgoto, ref mnull, ref mnull, ref mname);
                newdoc.ActiveWindow.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                ObjectRange = newdoc.ActiveWindow.Selection.Range;
                for (int i = Filelist.Length - 1; i >= 0; i--)
                {
                    if (Filelist[i].Name.Contains(Lifttype + "_Load"))
                    {
                        mshape = newdoc.InlineShapes.AddPicture(Filelist[i].FullName, ref objLink, ref objSaveWithDocument, ref ObjectRange);
                    }
                }
            }
            catch (Exception err)
            {
                // Any failure in Writeout, such as a missing bookmark, picture or folder, or a
                // Word error, lands here; steps already done stay in the open document.
                MessageBox.Show("数据存取错误，请安装正确版本的Word,或进行了强制中断！" + err.ToString());
            }
        }
        private void replaceword(string findtext01, object replacetext01)
        {
            object objfind = newdoc.Content.Find;
            object find01 = findtext01;
            object replace01 = replacetext01;
            object replace = Word.WdReplace.wdReplaceAll;
            object oMissing = System.Reflection.Missing.Value;
            try
            {
            // The fifteen arguments follow Find.Execute's order: FindText first, ReplaceWith tenth
            // and Replace (wdReplaceAll) eleventh, with every other option left missing.
            object[] refparamu01 = { find01, oMissing, oMissing, oMissing,
                             oMissing, oMissing, oMissing, oMissing, oMissing,
                              replace01,replace,  oMissing, oMissing, oMissing, oMissing};
            // Execute is called late-bound through reflection on the Find object, passing the
            // argument array positionally.
            objfind.GetType().InvokeMember("Execute",
            System.Reflection.BindingFlags.InvokeMethod, null, objfind, refparamu01);
            }
            catch(Exception  err)
            {
                // Errors here are shown but not rethrown, so Writeout carries on and the
                // placeholder stays unreplaced in the field.
                MessageBox.Show(err.ToString());
            }
        }
    }
}
