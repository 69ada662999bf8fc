using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.XWPF.UserModel;

namespace 吊装助理
{
    /// <summary>
    /// 文档查看窗口：显示 .docx 计算报告的文字
    /// </summary>
    public class ViewOffice : Form
    {
        private TextBox textBox1 = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false };

        public string FileName = "";

        public ViewOffice()
        {
            Text = "计算报告";
            ClientSize = new System.Drawing.Size(800, 600);
            Controls.Add(textBox1);
        }

        /// <summary>
        /// Shows only the body paragraph text, joined with CRLF. Tables and images are not part of
        /// Paragraphs.
        /// </summary>
        public void LoadFike(string path)
        {
            using (var f = File.OpenRead(path.Replace('\\', '/')))
                textBox1.Text = string.Join("\r\n", new XWPFDocument(f).Paragraphs.Select(p => p.Text));
            // The title changes only after a successful read, because an exception never reaches
            // this line.
            Text = "计算报告：" + Path.GetFileName(path);
        }
    }
}
