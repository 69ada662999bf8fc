using System.Drawing;
using System.Windows.Forms;

namespace 吊装助理
{
    /// <summary>
    /// 图片查看窗口（可缩放、拖动）
    /// </summary>
    public class ViewPic : Form
    {
        private readonly PicView picView = new PicView { Dock = DockStyle.Fill };

        public ViewPic()
        {
            Size = new Size(800, 600);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(picView);
        }

        /// <summary>
        /// The form holds no copy of the image. Getting and setting go straight to picView.Image.
        /// </summary>
        public Image img
        {
            get { return picView.Image; }
            set { picView.Image = value; }
        }
    }
}
