// Stand-in for the shared part of Microsoft Office automation (Microsoft.Office.Core): the program window
// that Word/Excel show on Visible = true (a plain window with the document's text) and the "file not found" error.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Microsoft.Office.Core
{
    internal class OfficeWindow : Form
    {
        readonly Box box;

        internal OfficeWindow(string title, Func<string> text)
        {
            Text = title;
            Width = 800; Height = 600;
            box = new Box { Get = text, Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
            Controls.Add(box);
            EventHandler idle = (s, e) => _ = box.Text;
            System.Windows.Forms.Application.Idle += idle;
            FormClosed += (s, e) => System.Windows.Forms.Application.Idle -= idle;
            Show();
        }

        internal void Touch() => box.Dirty = true;

        // 文本框在读取时取文档的最新文字
        class Box : TextBox
        {
            internal Func<string> Get;
            internal bool Dirty = true;
            public override string Text
            {
                get { if (Dirty && Get != null) { Dirty = false; base.Text = Get(); } return base.Text; }
                set => base.Text = value;
            }
        }

        // Word/Excel 打不开文件时的错误
        internal static string Need(string path)
        {
            path = path.Replace('\\', '/');
            if (!File.Exists(path)) throw new COMException("找不到文件: " + path, unchecked((int)0x800A1436));
            return path;
        }
    }
}
