using System.Drawing;

namespace 吊装助理
{
    /// <summary>
    /// 选型参考图窗口
    /// </summary>
    public class XZshow : ViewPic
    {
        /// <summary>
        /// Replaces the shown picture through the img property inherited from ViewPic.
        /// </summary>
        public void ChangePic(Image image)
        {
            img = image;
        }
    }
}
