/*
 * Shows one image in a user control that the user can zoom with the mouse wheel, drag to pan,
 * rotate, refit and save. The control keeps three rectangles in step: _zoomRectf is where the
 * whole scaled image lies in client coordinates, even beyond the edges; _desRectf is the part of
 * it that is visible in the client area; and _srcRectf is the matching region in image pixels.
 * OnPaint copies _srcRectf of the image into _desRectf. Setting Image, the wheel, a drag, a resize
 * and a rotation each change _zoomRectf or refit it, then recompute the other two rectangles and
 * repaint. _currentZoom is a percentage, and _zoomRectf.Width stays equal to the image width times
 * _currentZoom / 100.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace 吊装助理
{
    public class PicView : UserControl
    {

        #region 图片缩放类
        public PicView()
        {
            InitializeComponent();
            // UserPaint together with AllPaintingInWmPaint and DoubleBuffer makes each redraw go
            // through OnPaint into an off-screen buffer, so zooming and dragging do not flicker.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            // Keeps the client size nonzero, which CalcuAutoSize divides by.
            this.MinimumSize = new Size(10, 10);
            // Seeds the previous rectangle so the first OnResize has something to compare against.
            _oldRectf = GetClientRectangleF();
        }
        private RectangleF _srcRectf;   //图片源
        private RectangleF _zoomRectf; //缩放后的图片RECT
        private RectangleF _desRectf;  //目标显示区域（控件显示区域）
        /// <summary>
        /// Zoom in percent: at 100, one image pixel covers one client unit. The wheel keeps it
        /// between _minZoom and _maxZoom.
        /// </summary>
        private float _currentZoom;
        private RectangleF _oldRectf;   //尺寸变化前的矩形
        /// <summary>
        /// Last mouse position seen during a drag; each move pans by the offset from it.
        /// </summary>
        private Point _movePoint = new Point();

        private Image _img = null;

        private bool _allowRightMenu = true;

        private Color _customBorderColor = Color.Black;
        private int _customBorderWidth = 1;
        private bool _customBorderVisible = false;

        private int _minZoom = 1;
        private int _maxZoom = 3200;
        /// <summary>
        /// While true, a resize refits the image. A wheel zoom or a drag clears it.
        /// </summary>
        private bool _isAutoFit = false;
        /// <summary>
        /// Set by a press over the visible image and cleared by any button release.
        /// </summary>
        private bool _mouseDown = false;

        /// <summary>
        /// 点击图片视口
        /// </summary>
        public event Action<PointF> GetImageViewPointFEvent = null;

        [Browsable(true), Description("图片")]
        public Image Image
        {
            get
            {
                return _img;
            }
            set
            {
                // The control owns its current copy, so that copy is disposed before it is
                // replaced, including when value is null.
                if (_img != null) _img.Dispose();
                _img = value;
                if (_img != null)
                {
                    // Stores a redrawn 32bpp copy, so the caller's image stays separate from the
                    // one the control rotates and disposes.
                    _img = CloneC(_img);
                    // Each new image starts fitted to the control.
                    _isAutoFit = true;
                    CalcuAutoSize();
                }
                Invalidate();
            }
        }

        [Browsable(true), Description("是否允许右键菜单"), DefaultValue(true)]
        public bool AllowRightMenu
        {
            get
            {
                return _allowRightMenu;
            }
            set
            {
                _allowRightMenu = value;
            }
        }

        [Browsable(true), Description("自定义边框颜色")]
        public Color CustomBorderColor
        {
            get
            {
                return _customBorderColor;
            }
            set
            {
                _customBorderColor = value;
            }
        }

        [Browsable(true), Description("自定义边框宽度")]
        public int CustomBorderWidth
        {
            get
            {
                return _customBorderWidth;
            }
            set
            {
                _customBorderWidth = value;
            }
        }

        [Browsable(true), Description("自定义边框可见性"), DefaultValue(false)]
        public bool CustomBorderVisible
        {
            get
            {
                return _customBorderVisible;
            }
            set
            {
                _customBorderVisible = value;
            }
        }

        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (_img == null) return;
            if (_isAutoFit)
            {
                CalcuAutoSize();
            }
            else
            {
                //控件改变之前的矩形，包含图片大小，则等比例缩放IMAGE
                if (_oldRectf.Contains(_zoomRectf)) //这个判断是为了避免控件的缩小造成图片被放大
                {
                    int d = _customBorderVisible ? _customBorderWidth : 0;
                    _zoomRectf.X = (_zoomRectf.X - d) / _oldRectf.Width * (Width - 2 * _customBorderWidth);
                    _zoomRectf.Y = (_zoomRectf.Y - d) / _oldRectf.Height * (Height - 2 * _customBorderWidth);
                }
                // The visible part and its source region must be recomputed after any change to
                // _zoomRectf or to the client size.
                _desRectf = GetClientRectangleF();
                _desRectf.Intersect(_zoomRectf);
                CalcuSrcRectangleF();
            }
            // Saved for comparison on the next resize.
            _oldRectf = GetClientRectangleF();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_img == null) return;
            // Scales only the visible source region into the visible client area, so a large zoom
            // never draws the whole image.
            e.Graphics.DrawImage(_img, _desRectf, _srcRectf, GraphicsUnit.Pixel);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (_img == null) return;
            if (!ClientRectangle.Contains(e.Location)) return;
            _isAutoFit = false;
            //限定缩放值
            float zoom;
            if (e.Delta > 0)
            {
                if (_currentZoom < _maxZoom) //如果坐标值已经大于最大值，则不变，因为不能保证缩放值是5的倍数
                {
                    // Each wheel notch scales by 1.1 up or 0.9 down, and the result is clamped to
                    // 1..3200. Zooming in and back out does not return exactly: 100 goes to 110
                    // and then to 99.
                    zoom = _currentZoom * 1.1f;
                }
                else
                {
                    zoom = _maxZoom;
                }
                if (zoom > _maxZoom) zoom = _maxZoom;
            }
            else
            {
                if (_currentZoom > _minZoom) zoom = _currentZoom * 0.9f;
                else zoom = _minZoom;
                if (zoom < _minZoom) zoom = _minZoom;
            }

            //如果鼠标不再客户区域内，则以客户区域中心点为缩放中心点
            //（即鼠标在图片之外，进行图片缩放，都是以控件中心为准缩放的）
            PointF center;
            // The zoom centres on the mouse when it is over the visible image, and otherwise on
            // the centre of the visible area.
            if (_desRectf.Contains((PointF)e.Location))
                center = new PointF(e.X, e.Y);
            else
                center = new PointF(_desRectf.X + _desRectf.Width / 2, _desRectf.Y + _desRectf.Height / 2);

            // The fraction of the scaled image to the left of and above the centre; the shift
            // below keeps that point of the image under the centre.
            float rateX = ((float)center.X - _zoomRectf.X) / _zoomRectf.Width;
            float rateY = ((float)center.Y - _zoomRectf.Y) / _zoomRectf.Height;

            // 基于上一个OnPaint之后的结果进行缩放
            _zoomRectf.X -= _img.Width / 100f * (zoom - _currentZoom) * rateX;
            // In the step above, a 1000 px wide image zoomed from 100 to 110 with rateX 0.5 moves
            // X left by 1000 / 100 * 10 * 0.5 = 50. Here Y moves the same way.
            _zoomRectf.Y -= _img.Height / 100f * (zoom - _currentZoom) * rateY;
            // Deriving the size from zoom keeps the width and zoom invariant that the shift above
            // and ViewPointToImage depend on.
            _zoomRectf.Width = _img.Width / 100f * zoom;
            _zoomRectf.Height = _img.Height / 100f * zoom;

            _desRectf = GetClientRectangleF();
            _desRectf.Intersect(_zoomRectf);
            CalcuSrcRectangleF();
            // Updated only after the shift, which needs the old zoom.
            _currentZoom = zoom;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Any mouse button starts a drag, but only when pressed over the visible image.
            if (_desRectf.Contains((PointF)e.Location))
            {
                _mouseDown = true;
                _movePoint = e.Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_desRectf.Contains((PointF)e.Location))
            {
                Cursor = Cursors.Hand;
                if (_mouseDown)
                {
                    // Panning leaves fit mode, so a later resize keeps the user's position instead
                    // of refitting.
                    _isAutoFit = false;
                    _zoomRectf.X = _zoomRectf.X + e.X - _movePoint.X;
                    _zoomRectf.Y = _zoomRectf.Y + e.Y - _movePoint.Y;
                    _desRectf = GetClientRectangleF();
                    _desRectf.Intersect(_zoomRectf);
                    CalcuSrcRectangleF();
                    // Moving the reference point to the current position makes each move apply
                    // only its own offset. Moves outside the visible image are not applied, but
                    // the drag stays active until the button is released.
                    _movePoint = e.Location;
                    Invalidate();
                }
            }
            else Cursor = Cursors.Default;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _mouseDown = false;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (_img == null) return;
            if (!_desRectf.Contains((PointF)e.Location)) return;
            if (GetImageViewPointFEvent != null)
            {
                // The event gets image pixel coordinates, not client coordinates.
                PointF? pf = ViewPointToImage((PointF)e.Location);
                if (pf.HasValue) GetImageViewPointFEvent.Invoke(pf.Value);
            }
        }

        private void CalcuSrcRectangleF()
        {
            // Maps the visible rectangle back into image pixels through its fractions of
            // _zoomRectf. For a 1000 px wide image at 200%, _zoomRectf X -200 and width 2000 with
            // _desRectf X 0 and width 500 give rateX 0.1 and rateWidth 0.25, so the source is X
            // 100 and width 250. _img must not be null, which every caller checks first.
            float rateX = (_desRectf.X - _zoomRectf.X) / _zoomRectf.Width;
            float rateY = (_desRectf.Y - _zoomRectf.Y) / _zoomRectf.Height;
            float rateWidth = _desRectf.Width / _zoomRectf.Width;
            float rateHeight = _desRectf.Height / _zoomRectf.Height;

            _srcRectf.X = _img.Width * rateX;
            _srcRectf.Y = _img.Height * rateY;
            _srcRectf.Width = _img.Width * rateWidth;
            _srcRectf.Height = _img.Height * rateHeight;
        }

        /// <summary>
        /// 把img改成高质量时，另开图片需注意
        /// </summary>
        /// <param name="img">要被改变的图片</param>
        /// <param name="format">想获得的格式 (参考 System.Drawing.Imaging.PixelFormat.Format32bppArgb)</param>
        /// <returns>改成高品质的图片</returns>
        private Image CloneC(Image img, PixelFormat format = PixelFormat.Format32bppArgb)
        {
            // Draws the source into a new bitmap of the same size, so the result is a separate
            // image that does not depend on the source.
            Bitmap bmp = new Bitmap(img.Width, img.Height, format);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.CompositingQuality = CompositingQuality.HighQuality;
                g.DrawImage(img, new Rectangle(0, 0, bmp.Width, bmp.Height));
            }
            return bmp;
        }

        private void CalcuAutoSize()
        {
            if (_img == null) return;
            //计算自动填充模式下图片显示的矩形和图片源区域相对整幅图片源的比例
            RectangleF croppingOut = GetClientRectangleF();
            float zoom = 1;
            // Only shrinks, never enlarges. A 1600x900 image in an 800x600 client gives z1 = 2 and
            // z2 = 1.5, so zoom is 2, _currentZoom is 50, and the image is 800x450 at x 0, y 75.
            // An image smaller than the client stays at 100% and is centred.
            if (_img.Width > croppingOut.Width || _img.Height > croppingOut.Height)
            {
                float z1 = _img.Width / croppingOut.Width;
                float z2 = _img.Height / croppingOut.Height;
                zoom = z1 > z2 ? z1 : z2;
            }
            _currentZoom = (100f / zoom);
            //计算目标图片的坐标
            float dw = (float)(_img.Width / zoom);
            float dh = (float)(_img.Height / zoom);
            float x = (croppingOut.Width - dw) / 2;
            float y = (croppingOut.Height - dh) / 2;

            _srcRectf = new RectangleF(0, 0, _img.Width, _img.Height);
            _zoomRectf = new RectangleF(x, y, dw, dh);
            // The whole image fits, so the visible area is the whole scaled image and the source
            // is the whole image.
            _desRectf = _zoomRectf;
        }

        private RectangleF GetClientRectangleF()
        {
            // With the border shown, the usable area is inset by the border width on every side.
            if (_customBorderVisible)
            {
                return new RectangleF(_customBorderWidth, _customBorderWidth,
                    Width - 2 * _customBorderWidth, Height - 2 * _customBorderWidth);
            }
            else
            {
                return new RectangleF(0, 0, Width, Height);
            }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void 自适应ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetFit();
        }

        private void 加载图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void pNG格式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportToPng();
        }

        private void jPG格式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportToJpeg();
        }

        private void bmp格式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportToBmp();
        }

        private void 左转ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RotateToLeft();
        }

        private void 右转ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RotateToRight();
        }

        /// <summary>
        /// 设置为自适应模式显示
        /// </summary>
        public void SetFit()
        {
            if (_img == null) return;
            _isAutoFit = true;
            CalcuAutoSize();
            Invalidate();
        }

        /// <summary>
        /// 将视口中的位置转换成图像中的位置
        /// </summary>
        /// <param name="pf">视口中的位置</param>
        public PointF? ViewPointToImage(PointF pf)
        {
            if (_img == null) return null;
            if (!_desRectf.Contains(pf)) return null;
            // Undoes the offset and the zoom: _zoomRectf X 20 at _currentZoom 50 with pf.X 120
            // gives (120 - 20) / 50 * 100 = 200 px.
            float x = (pf.X - _zoomRectf.X) / _currentZoom * 100f;
            float y = (pf.Y - _zoomRectf.Y) / _currentZoom * 100f;
            return new PointF(x, y);
        }

        /// <summary>
        /// 导出图片到Bmp格式
        /// </summary>
        public void ExportToBmp()
        {
            if (_img == null) return;
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "保存Bmp格式图片";
            sfd.Filter = "图片|*.bmp";
            sfd.AutoUpgradeEnabled = true;
            sfd.AddExtension = true;
            sfd.DefaultExt = ".bmp";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Saves the whole held image, including any rotations, at full size, and not only
                // the visible view.
                _img.Save(sfd.FileName, ImageFormat.Bmp);
            }
        }

        /// <summary>
        /// 导出图片到PNG格式
        /// </summary>
        public void ExportToPng()
        {
            if (_img == null) return;
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "保存PNG格式图片";
            sfd.Filter = "图片|*.png";
            sfd.AutoUpgradeEnabled = true;
            sfd.AddExtension = true;
            sfd.DefaultExt = ".png";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                _img.Save(sfd.FileName, ImageFormat.Png);
            }
        }

        /// <summary>
        /// 导出图片到JPEG格式
        /// </summary>
        public void ExportToJpeg()
        {
            if (_img == null) return;
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "保存Jpeg格式图片";
            sfd.Filter = "图片|*.jpeg";
            sfd.AutoUpgradeEnabled = true;
            sfd.AddExtension = true;
            sfd.DefaultExt = ".jpeg";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                _img.Save(sfd.FileName, ImageFormat.Jpeg);
            }
        }

        /// <summary>
        /// 向右旋转图片90度
        /// </summary>
        public void RotateToRight()
        {
            if (_img == null) return;
            // Rotates the held copy in place and refits it. _isAutoFit is not set, so after a zoom
            // or drag a later resize keeps taking the non-fit path.
            _img.RotateFlip(RotateFlipType.Rotate90FlipNone);
            CalcuAutoSize();
            Invalidate();
        }

        /// <summary>
        /// 向左旋转图片90度
        /// </summary>
        public void RotateToLeft()
        {
            if (_img == null) return;
            _img.RotateFlip(RotateFlipType.Rotate270FlipNone);
            CalcuAutoSize();
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the context menu, so it is released along with the control.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.加载图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自适应ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.左转ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.右转ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pNG格式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jPG格式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bmp格式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.加载图片ToolStripMenuItem,
            this.自适应ToolStripMenuItem,
            this.左转ToolStripMenuItem,
            this.右转ToolStripMenuItem,
            this.保存toolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(151, 114);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // 加载图片ToolStripMenuItem
            // 
            this.加载图片ToolStripMenuItem.Name = "加载图片ToolStripMenuItem";
            this.加载图片ToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.加载图片ToolStripMenuItem.Text = "加载图片";
            this.加载图片ToolStripMenuItem.Click += new System.EventHandler(this.加载图片ToolStripMenuItem_Click);
            // 
            // 自适应ToolStripMenuItem
            // 
            this.自适应ToolStripMenuItem.Name = "自适应ToolStripMenuItem";
            this.自适应ToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.自适应ToolStripMenuItem.Text = "自适应";
            this.自适应ToolStripMenuItem.Click += new System.EventHandler(this.自适应ToolStripMenuItem_Click);
            // 
            // 左转ToolStripMenuItem
            // 
            this.左转ToolStripMenuItem.Name = "左转ToolStripMenuItem";
            this.左转ToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.左转ToolStripMenuItem.Text = "向左旋转90度";
            this.左转ToolStripMenuItem.Click += new System.EventHandler(this.左转ToolStripMenuItem_Click);
            // 
            // 右转ToolStripMenuItem
            // 
            this.右转ToolStripMenuItem.Name = "右转ToolStripMenuItem";
            this.右转ToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.右转ToolStripMenuItem.Text = "向右旋转90度";
            this.右转ToolStripMenuItem.Click += new System.EventHandler(this.右转ToolStripMenuItem_Click);
            // 
            // 保存toolStripMenuItem
            // 
            this.保存toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pNG格式ToolStripMenuItem,
            this.jPG格式ToolStripMenuItem,
            this.bmp格式ToolStripMenuItem});
            this.保存toolStripMenuItem.Name = "保存toolStripMenuItem";
            this.保存toolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.保存toolStripMenuItem.Text = "保存";
            // 
            // pNG格式ToolStripMenuItem
            // 
            this.pNG格式ToolStripMenuItem.Name = "pNG格式ToolStripMenuItem";
            this.pNG格式ToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.pNG格式ToolStripMenuItem.Text = "Png 格式";
            this.pNG格式ToolStripMenuItem.Click += new System.EventHandler(this.pNG格式ToolStripMenuItem_Click);
            // 
            // jPG格式ToolStripMenuItem
            // 
            this.jPG格式ToolStripMenuItem.Name = "jPG格式ToolStripMenuItem";
            this.jPG格式ToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.jPG格式ToolStripMenuItem.Text = "Jpeg 格式";
            this.jPG格式ToolStripMenuItem.Click += new System.EventHandler(this.jPG格式ToolStripMenuItem_Click);
            // 
            // bmp格式ToolStripMenuItem
            // 
            this.bmp格式ToolStripMenuItem.Name = "bmp格式ToolStripMenuItem";
            this.bmp格式ToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.bmp格式ToolStripMenuItem.Text = "Bmp 格式";
            this.bmp格式ToolStripMenuItem.Click += new System.EventHandler(this.bmp格式ToolStripMenuItem_Click);
            // 
            // PicView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Name = "PicView";
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private IContainer components = null;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 加载图片ToolStripMenuItem;
        private ToolStripMenuItem 自适应ToolStripMenuItem;
        private ToolStripMenuItem 左转ToolStripMenuItem;
        private ToolStripMenuItem 右转ToolStripMenuItem;
        private ToolStripMenuItem 保存toolStripMenuItem;
        private ToolStripMenuItem pNG格式ToolStripMenuItem;
        private ToolStripMenuItem jPG格式ToolStripMenuItem;
        private ToolStripMenuItem bmp格式ToolStripMenuItem;
        #endregion
    }
}
