// Stand-in for Microsoft Excel (Office automation, Microsoft.Office.Interop.Excel): only the members ExportExcel
// calls. The workbook is one sheet of cell values in memory; styles are accepted and not kept; SaveCopyAs
// writes .xls/.xlsx (NPOI); Visible = true shows a plain window with the cells, one row a line.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Office.Core;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131 }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        public bool Visible
        {
            get => Workbooks.L.Any(w => w.Win != null);
            // Setting false does nothing here, so open windows stay, unlike Excel, where it hides
            // the application.
            set { if (value) foreach (var w in Workbooks.L.Where(w => w.Win == null)) w.Win = new OfficeWindow("工作簿" + (Workbooks.L.IndexOf(w) + 1), w.Sheet.Text); }
        }
        public void Quit() { }
    }

    public class Workbooks
    {
        internal readonly List<_Workbook> L = new List<_Workbook>();
        public _Workbook Add(object Template) { var w = new _Workbook(); L.Add(w); return w; }
    }

    public class _Workbook
    {
        internal readonly _Worksheet Sheet;
        internal OfficeWindow Win;
        internal _Workbook() { Sheet = new _Worksheet(this); }
        public object ActiveSheet => Sheet;
        public bool Saved { get; set; }

        // 以 ' 开头的是文字，像数字的存为数字
        public void SaveCopyAs(object Filename)
        {
            string f = ((string)Filename).Replace('\\', '/');
            IWorkbook x = f.EndsWith(".xls", System.StringComparison.OrdinalIgnoreCase) ? new NPOI.HSSF.UserModel.HSSFWorkbook() : (IWorkbook)new NPOI.XSSF.UserModel.XSSFWorkbook();
            var s = x.CreateSheet("Sheet1");
            foreach (var c in Sheet.V)
            {
                var cell = (s.GetRow(c.Key.r - 1) ?? s.CreateRow(c.Key.r - 1)).CreateCell(c.Key.c - 1);
                if (!c.Value.StartsWith("'") && double.TryParse(c.Value, out double d)) cell.SetCellValue(d);
                else cell.SetCellValue(_Worksheet.Shown(c.Value));
            }
            using (var o = File.Create(f)) x.Write(o);
        }
    }

    public class _Worksheet
    {
        readonly _Workbook b;
        internal readonly SortedDictionary<(int r, int c), string> V = new SortedDictionary<(int r, int c), string>();
        internal _Worksheet(_Workbook book) { b = book; }
        /// <summary>
        /// Each value is kept as its ToString text, so a DateTime is saved as text, where Excel
        /// would store a date.
        /// </summary>
        internal void Set(object r, object c, object v) { V[((int)r, (int)c)] = v?.ToString() ?? ""; b.Win?.Touch(); }
        internal static string Shown(string v) => v.StartsWith("'") ? v.Substring(1) : v;
        internal string Text() => string.Join("\r\n", V.GroupBy(k => k.Key.r).Select(g => string.Join("\t", g.Select(k => Shown(k.Value)))));

        public Range Cells => new Range(this);
        public Range Columns => new Range(this);
        public Ranges Range => new Ranges(this);

        public class Ranges
        {
            readonly _Worksheet w;
            internal Ranges(_Worksheet ws) { w = ws; }
            /// <summary>
            /// Both corners are ignored and the range stands for the whole sheet, unlike Excel,
            /// where it covers the cells between them.
            /// </summary>
            public Range this[object Cell1, object Cell2] => new Range(w);
        }
    }

    public class Range
    {
        readonly _Worksheet w;
        internal Range(_Worksheet ws) { w = ws; }
        public object this[object RowIndex, object ColumnIndex] { set => w.Set(RowIndex, ColumnIndex, value); }
        public Range EntireColumn => this;
        public object AutoFit() => true;
        public object HorizontalAlignment { get; set; }
        public Interior Interior { get; } = new Interior();
        public Font Font { get; } = new Font();
        public Borders Borders { get; } = new Borders();
    }

    public class Interior { public object Color { get; set; } }
    public class Font { public object Size { get; set; } public object Bold { get; set; } }
    public class Borders { public object LineStyle { get; set; } }
}
