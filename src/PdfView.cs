/*
 * Shows a PDF file's name and size in a window: ReadFile checks that the path exists, then sets
 * the title and a centered label, and draws no page content.
 */
using System.IO;
using System.Windows.Forms;

namespace 吊装助理
{
    /// <summary>
    /// PDF 查看窗口。PDF 渲染器的简单替身：检查文件，显示文件名，不渲染页面
    /// </summary>
    public class PdfView : Form
    {
        /// <summary>
        /// Fills the client area and centers its text both ways.
        /// </summary>
        private Label label1 = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };

        public PdfView()
        {
            Controls.Add(label1);
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "PDF查看";
        }

        /// <summary>
        /// 打开 PDF 文件；文件不存在时抛出异常
        /// </summary>
        public void ReadFile(string path, string password)
        {
            if (!File.Exists(path))
                throw new FileNotFoundException("文件不存在", path);
            // Title and label use only the file name without its directory; the size shown is the
            // raw byte count from FileInfo.
            Text = "PDF查看：" + Path.GetFileName(path);
            label1.Text = Path.GetFileName(path) + "\n（" + new FileInfo(path).Length + " 字节）";
        }
    }
}
