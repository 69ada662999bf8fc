using System.Drawing;
using System.Windows.Forms;

namespace 吊装助理
{
    /// <summary>
    /// CAD查看器窗口，承载CadViewControl
    /// </summary>
    public class ViewCAD : Form
    {
        /// <summary>
        /// Docked to fill, the viewer takes the whole client area of the form.
        /// </summary>
        private CadViewControl cadViewControl1 = new CadViewControl { Dock = DockStyle.Fill };

        public ViewCAD()
        {
            this.Text = "CAD查看器";
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(cadViewControl1);
        }

        /// <summary>
        /// Exposes the inner control's button so the caller can show or hide it.
        /// </summary>
        public ToolStripButton toolStripButton4 => cadViewControl1.toolStripButton4;

        public void OpenCadFile(string filename)
        {
            cadViewControl1.OpenCadFile(filename);
        }
    }
}
