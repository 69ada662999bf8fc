// Stand-in for Microsoft Word (Office automation, Microsoft.Office.Interop.Word): only the members the report
// classes call. The document lives in memory as text (main text, header, footer, 1×n table cells); bookmarks
// not in the (blank) template are added as a "Name: " paragraph; pictures are a placeholder with the file name;
// SaveAs writes the text as .docx paragraphs (NPOI); Visible = true shows a plain window with the text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public enum WdColor { wdColorBlack = 0, wdColorRed = 255, wdColorDarkYellow = 32896 }
    public enum WdFieldType { wdFieldEmpty = -1 }
    public enum WdGoToItem { wdGoToBookmark = -1 }
    public enum WdHeaderFooterIndex { wdHeaderFooterEvenPages = 3 }
    public enum WdNewDocumentType { wdNewBlankDocument = 0 }
    public enum WdOrientation { wdOrientPortrait = 0 }
    public enum WdPageNumberAlignment { wdAlignPageNumberCenter = 1 }
    public enum WdPageNumberStyle { wdPageNumberStyleNumberInDash = 57 }
    public enum WdPaperSize { wdPaperA4 = 7 }
    public enum WdParagraphAlignment { wdAlignParagraphLeft = 0, wdAlignParagraphCenter = 1 }
    public enum WdReplace { wdReplaceAll = 2 }
    public enum WdRowAlignment { wdAlignRowCenter = 1 }
    public enum WdRulerStyle { wdAdjustNone = 0 }
    public enum WdSeekView { wdSeekMainDocument = 0, wdSeekPrimaryHeader = 1, wdSeekPrimaryFooter = 4 }
    public enum WdSeparatorType { wdSeparatorHyphen = 0 }
    public enum WdUnits { wdStory = 6 }
    public enum WdViewType { wdPrintView = 3 }

    public class Application
    {
        internal Document Doc;
        public Application() { Documents = new Documents(this); }
        public Documents Documents { get; }
        public Window ActiveWindow => Doc.ActiveWindow;
        public Selection Selection => Doc.Sel;
        /// <summary>
        /// Setting false does nothing in this stub, unlike Word, which hides its window.
        /// </summary>
        public bool Visible { get => Doc?.Win != null; set { if (value && Doc != null && Doc.Win == null) Doc.Win = new OfficeWindow(Doc.Name, Doc.Text); } }
    }

    public class Documents
    {
        readonly Application app;
        int n;
        internal Documents(Application a) { app = a; }
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            string name = "文档" + ++n;
            if (Template is string t) name = Path.GetFileNameWithoutExtension(OfficeWindow.Need(t));
            return app.Doc = new Document(name);
        }
    }

    // 一段文字（正文、页眉、页脚或单元格），每段以 \r 结尾，最后一个段落标记不可删除
    internal class Story
    {
        internal readonly StringBuilder T = new StringBuilder("\r");
        internal readonly Document d;
        internal Story(Document doc) { d = doc; }
        internal string Plain => T.ToString(0, T.Length - 1);

        internal void Edit(int s, int e, string v)
        {
            v = v.Replace("\r\n", "\r").Replace('\n', '\r');
            e = Math.Min(e, T.Length - 1);
            T.Remove(s, e - s).Insert(s, v);
            int m(int p) => p >= e ? p + v.Length - (e - s) : Math.Min(p, s);
            if (d.Sel.S == this) { d.Sel.Start = m(d.Sel.Start); d.Sel.End = m(d.Sel.End); }
            d.Win?.Touch();
        }
    }

    public class Document
    {
        internal readonly string Name;
        internal readonly Story Main, Header, Footer;
        internal readonly Selection Sel;
        internal readonly List<Table> Tbl = new List<Table>();
        internal OfficeWindow Win;

        internal Document(string name)
        {
            Name = name;
            Main = new Story(this); Header = new Story(this); Footer = new Story(this);
            Sel = new Selection(this);
            ActiveWindow = new Window(this);
            Fields = new Fields(this);
            Tables = new Tables(this);
            InlineShapes = new InlineShapes();
        }

        public PageSetup PageSetup { get; } = new PageSetup();
        public Window ActiveWindow { get; }
        public Fields Fields { get; }
        public Tables Tables { get; }
        public InlineShapes InlineShapes { get; }
        public Paragraphs Paragraphs => new Paragraphs(Main);
        public Range Content => new Range(Main, 0, Main.T.Length);

        // 文档的文字：页眉、正文（表格逐格展开）、页脚
        internal string Text() => string.Join("\r\n", Lines());

        IEnumerable<string> Lines()
        {
            int k = 0;
            foreach (var s in new[] { Header, Main, Footer })
                if (s.T.Length > 1)
                    foreach (var p in s.Plain.Split('\r'))
                        if (p == "\a") { foreach (var c in Tbl[k++].C) foreach (var q in c.Plain.Split('\r')) yield return q; }
                        else yield return p;
        }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            // FileFormat and the other options are ignored: the text is always written as plain
            // .docx paragraphs, with no fonts, alignment or page setup, whatever the file name's
            // extension.
            var x = new NPOI.XWPF.UserModel.XWPFDocument();
            foreach (var l in Lines()) x.CreateParagraph().CreateRun().SetText(l);
            using (var f = File.Create(((string)FileName).Replace('\\', '/'))) x.Write(f);
        }
    }

    public class Window
    {
        internal Window(Document d) { Selection = d.Sel; View = new View(d); }
        public View View { get; }
        public Window ActivePane => this;
        public Selection Selection { get; }
    }

    public class View
    {
        readonly Document d;
        internal View(Document doc) { d = doc; }
        public WdViewType Type { get; set; }
        public WdSeekView SeekView
        {
            get => d.Sel.S == d.Header ? WdSeekView.wdSeekPrimaryHeader : d.Sel.S == d.Footer ? WdSeekView.wdSeekPrimaryFooter : WdSeekView.wdSeekMainDocument;
            set { d.Sel.S = value == WdSeekView.wdSeekPrimaryHeader ? d.Header : value == WdSeekView.wdSeekPrimaryFooter ? d.Footer : d.Main; d.Sel.Start = d.Sel.End = 0; }
        }
    }

    public class Selection
    {
        readonly Document d;
        internal Story S;
        internal int Start, End;
        internal Selection(Document doc) { d = doc; S = doc.Main; }
        public Font Font { get; } = new Font();
        public ParagraphFormat ParagraphFormat { get; } = new ParagraphFormat();
        public Range Range => new Range(S, Start, End);
        public Sections Sections { get; } = new Sections();

        public void TypeText(string Text) { S.Edit(Start, End, Text); Start = End; }

        public void InsertAfter(string Text) { int a = Start; S.Edit(End, End, Text); Start = a; }

        /// <summary>
        /// Extend is ignored and the selection always collapses to one point, where Word's wdExtend
        /// grows it. The result is always 0, while Word returns how many characters the selection
        /// moved. Any unit but wdStory goes to the next paragraph mark.
        /// </summary>
        public int EndKey(ref object Unit, ref object Extend)
        {
            Start = End = Unit is WdUnits u && u == WdUnits.wdStory ? S.T.Length - 1 : S.T.ToString().IndexOf('\r', End);
            return 0;
        }

        public int EndKey(object Unit, object Extend) => EndKey(ref Unit, ref Extend);

        // 模板里没有的书签：在正文末尾加一段 "书签名: "，光标停在其后
        public Range GoTo(ref object What, ref object Which, ref object Count, ref object Name)
        {
            S = d.Main;
            int p = S.T.Length - 1;
            S.Edit(p, p, (p > 0 && S.T[p - 1] != '\r' ? "\r" : "") + Name + ": ");
            Start = End = S.T.Length - 1;
            return Range;
        }
    }

    public class Range
    {
        internal readonly Story S;
        internal readonly int Start, End;
        internal Range(Story s, int start, int end) { S = s; Start = start; End = end; }
        public string Text { get => S.T.ToString(Start, End - Start); set => S.Edit(Start, End, value); }
        /// <summary>
        /// A new Font each time, and nothing set on it reaches the text, unlike Word, where it
        /// formats the range.
        /// </summary>
        public Font Font { get; } = new Font();
        public Find Find => new Find(S.d);
    }

    public class Find
    {
        readonly Document d;
        internal Find(Document doc) { d = doc; }

        // 只用查找文字、替换文字和全部替换；与 Word 默认相同，不区分大小写
        public bool Execute([Optional] ref object FindText, [Optional] ref object MatchCase, [Optional] ref object MatchWholeWord,
            [Optional] ref object MatchWildcards, [Optional] ref object MatchSoundsLike, [Optional] ref object MatchAllWordForms,
            [Optional] ref object Forward, [Optional] ref object Wrap, [Optional] ref object Format, [Optional] ref object ReplaceWith,
            [Optional] ref object Replace, [Optional] ref object MatchKashida, [Optional] ref object MatchDiacritics,
            [Optional] ref object MatchAlefHamza, [Optional] ref object MatchControl)
        {
            string f = (string)FindText, r = ReplaceWith as string ?? "";
            bool all = Replace is WdReplace w && w == WdReplace.wdReplaceAll, found = false;
            // The range the Find came from plays no part: the main text, then each table cell in
            // list order, is searched from its start, unlike Word, where the search starts from
            // that range.
            foreach (var s in d.Tbl.SelectMany(t => t.C.Cast<Story>()).Prepend(d.Main))
                for (int i = 0; (i = s.T.ToString().IndexOf(f, i, StringComparison.OrdinalIgnoreCase)) >= 0; i += r.Length)
                {
                    found = true;
                    // When not replacing all, a match only returns true; Word would also move the
                    // range or selection onto the found text.
                    if (!all) return true;
                    s.Edit(i, i + f.Length, r);
                }
            return found;
        }
    }

    public class Font
    {
        public float Size { get; set; }
        public string Name { get; set; }
        public WdColor Color { get; set; }
        public int Bold { get; set; }
    }

    public class ParagraphFormat { public WdParagraphAlignment Alignment { get; set; } }

    public class Paragraphs
    {
        readonly Story s;
        internal Paragraphs(Story story) { s = story; }
        public Paragraph Last
        {
            get { int e = s.T.Length - 1; return new Paragraph { Range = new Range(s, e == 0 ? 0 : s.T.ToString().LastIndexOf('\r', e - 1) + 1, e + 1) }; }
        }
    }

    public class Paragraph
    {
        public Range Range { get; internal set; }
        /// <summary>
        /// Kept only on this object; Word would align the paragraph.
        /// </summary>
        public WdParagraphAlignment Alignment { get; set; }
    }

    public class PageSetup
    {
        public WdPaperSize PaperSize { get; set; }
        public WdOrientation Orientation { get; set; }
        public float TopMargin { get; set; }
        public float BottomMargin { get; set; }
        public float LeftMargin { get; set; }
        public float RightMargin { get; set; }
        public float HeaderDistance { get; set; }
        public float FooterDistance { get; set; }
    }

    public class Sections { public Section this[int Index] => new Section(); }
    public class Section
    {
        public HeadersFooters Headers => new HeadersFooters();
        public HeadersFooters Footers => new HeadersFooters();
    }
    public class HeadersFooters { public HeaderFooter this[WdHeaderFooterIndex Index] => new HeaderFooter(); }
    public class HeaderFooter { public PageNumbers PageNumbers { get; } = new PageNumbers(); }
    public class PageNumbers
    {
        public WdPageNumberStyle NumberStyle { get; set; }
        public int HeadingLevelForChapter { get; set; }
        public bool IncludeChapterNumber { get; set; }
        public WdSeparatorType ChapterPageSeparator { get; set; }
        public bool RestartNumberingAtSection { get; set; }
        public int StartingNumber { get; set; }
        /// <summary>
        /// Adds nothing in this stub, and the number settings above are not used; Word inserts a
        /// page-number field into the header or footer.
        /// </summary>
        public void Add(ref object PageNumberAlignment, ref object FirstPage) { }
    }

    public class Fields
    {
        readonly Document d;
        internal Fields(Document doc) { d = doc; }
        // 域代码以 {…} 文字插入，查找替换可改其中的 @ 占位符
        public Field Add(Range Range, ref object Type, ref object Text, ref object PreserveFormatting)
        {
            Range.Text = "{" + Text + "}";
            return new Field();
        }
    }

    public class Field { public bool ShowCodes { get; set; } }

    public class InlineShapes
    {
        public InlineShape AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Range)
        {
            var r = (Range)Range;
            r.S.Edit(r.Start, r.Start, "[图片: " + Path.GetFileName(OfficeWindow.Need(FileName)) + "]");
            return new InlineShape();
        }
    }

    public class InlineShape
    {
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class Tables
    {
        readonly Document d;
        internal Tables(Document doc) { d = doc; }
        public Table this[int Index] => d.Tbl[Index - 1];

        // 表格在正文中占一段（标记 \a），各单元格各自成段
        public Table Add(Range Range, int NumRows, int NumColumns, ref object DefaultTableBehavior, ref object AutoFitBehavior)
        {
            var t = new Table(d, NumRows, NumColumns);
            var s = Range.S;
            int p = Range.Start;
            d.Tbl.Insert(s.T.ToString(0, p).Count(c => c == '\a'), t);
            s.Edit(p, Range.End, (p > 0 && s.T[p - 1] != '\r' ? "\r" : "") + "\a\r");
            return t;
        }
    }

    public class Table
    {
        internal readonly Story[,] C;
        internal Table(Document d, int rows, int cols)
        {
            C = new Story[rows, cols];
            for (int i = 0; i < rows; i++) for (int j = 0; j < cols; j++) C[i, j] = new Story(d);
        }
        public Borders Borders { get; } = new Borders();
        public float PreferredWidth { get; set; }
        public Columns Columns { get; } = new Columns();
        public Rows Rows { get; } = new Rows();
        public Cell Cell(int Row, int Column) => new Cell { Range = new Range(C[Row - 1, Column - 1], 0, C[Row - 1, Column - 1].T.Length) };
    }

    public class Borders { public int Enable { get; set; } }
    public class Columns { public Column this[int Index] => new Column(); }
    /// <summary>
    /// Ignored in this stub, as are the row alignment and border settings, unlike Word, which
    /// resizes the column.
    /// </summary>
    public class Column { public void SetWidth(float ColumnWidth, WdRulerStyle RulerStyle) { } }
    public class Rows { public Row this[int Index] => new Row(); }
    public class Row { public WdRowAlignment Alignment { get; set; } }
    public class Cell { public Range Range { get; internal set; } }
}
