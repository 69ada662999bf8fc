/*
 * Shows a DWG or DXF drawing in a Windows Forms control and lets the user pan, zoom and pick
 * entities in it. A file is read into a DxfModel, turned into drawables by a GDIGraphics3D, and
 * its bounding box is measured. Every later view change edits shared state (scaleFactor,
 * translation, bounds and the client size) and then calls CalculateTo2DTransform1, which rebuilds
 * the model-to-screen matrix and stores it on the renderer before Invalidate triggers OnPaint.
 * Mouse handlers cover dragging to pan, wheel zoom, a rubber-band window zoom armed by a toolbar
 * button, and a plain click that raises EntitySelected. The save handlers write the model back
 * out, choosing the format by the file extension.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WW.Cad.Base;
using WW.Cad.Drawing;
using WW.Cad.Drawing.GDI;
using WW.Cad.IO;
using WW.Cad.Model;
using WW.Cad.Model.Entities;
using WW.Math;

namespace 吊装助理
{
    public partial class CadViewControl : UserControl
    {
        public CadViewControl()
        {
            // The renderer must exist before InitializeComponent, because setting the control's
            // Size there can raise OnResize, which writes gdiGraphics3D.To2DTransform.
            this.gdiGraphics3D = new GDIGraphics3D(GraphicsConfig.BlackBackgroundCorrectForBackColor);
            this.InitializeComponent();
        }
        #region Properties
        /// <summary>
        /// Applied after the view transform, including in BoundingBox. It is only ever set to
        /// identity here.
        /// </summary>
        private Matrix4D modelTransform = Matrix4D.Identity;
        private DxfModel model;
        private GDIGraphics3D gdiGraphics3D;
        /// <summary>
        /// Zoom multiplier on top of the fit-to-window scale; 1.0 means the whole bounding box fits
        /// the client area.
        /// </summary>
        private double scaleFactor = 1.0;
        /// <summary>
        /// Screen-pixel offset added after the drawing is centred. Panning and the
        /// zoom-about-a-point corrections accumulate here.
        /// </summary>
        private Vector3D translation = Vector3D.Zero;
        /// <summary>
        /// Extents of the loaded drawing. It stays null until a file loads, and both transform
        /// builders do nothing useful without it.
        /// </summary>
        private Bounds3D bounds;
        /// <summary>
        /// Kept equal to the inverse of the renderer's current To2DTransform.
        /// </summary>
        private Matrix4D from2DTransform;
        private bool mouseDown;

        #endregion
        /// <summary>
        /// Fits the bounds to the full client area with no margin and no zoom or pan. Corner1 maps
        /// to the bottom-left and Corner2 to the top-right, so model Y points up on screen. The
        /// centre maps to the client centre. It is used right after loading and by the "全部" button.
        /// </summary>
        private void CalculateTo2DTransform()
        {
            if (this.bounds != null)
            {
                Matrix4D modelTo2DTransform = DxfUtil.GetScaleTransform(
                    this.bounds.Corner1, this.bounds.Corner2, this.bounds.Center,
                    new Point3D(0, this.ClientSize.Height, 0),
                    new Point3D(this.ClientSize.Width, 0, 0),
                    new Point3D(this.ClientSize.Width / 2, this.ClientSize.Height / 2, 0));
                this.gdiGraphics3D.To2DTransform = modelTo2DTransform * this.modelTransform;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Refits with the new client size but keeps scaleFactor and translation, so the zoom
            // level survives a resize.
            CalculateTo2DTransform1();
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // Before any file loads the renderer has no drawables, so this paints only the
            // background.
            this.gdiGraphics3D.Draw(e.Graphics, this.ClientRectangle);
        }
        #region Events

        /// <summary>
        /// Raised only by a click that does not move between mouse down and mouse up.
        /// </summary>
        public event EventHandler<EntityEventArgs> EntitySelected;
        #endregion

        #region Event Handling
        /// <summary>
        /// Updated on every mouse move, even with no button pressed, so a drag's first delta is
        /// measured from the press point.
        /// </summary>
        Point lastMouseLocation;

        Point mouseClickLocation;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            this.lastMouseLocation = e.Location;
            this.mouseClickLocation = e.Location;
            this.mouseDown = true;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            this.mouseDown = false;

            // Window-zoom mode is active, set by the tlspWindos button.
            if (this.shiftPressed)
            {
                // Draws the last rubber band a second time, which removes it because reversible
                // lines invert the screen pixels.
                this.DrawReversibleRectangle(this.mouseClickLocation, this.lastMouseLocation);
                Point2D p1 = new Point2D(Math.Min(this.mouseClickLocation.X, e.Location.X), Math.Min(this.mouseClickLocation.Y, e.Location.Y));
                Point2D p2 = new Point2D(Math.Max(this.mouseClickLocation.X, e.Location.X), Math.Max(this.mouseClickLocation.Y, e.Location.Y));
                Vector2D dp = p2 - p1;
                // A zero-width or zero-height box is ignored, and window-zoom mode then stays
                // armed for another try.
                if (!MathUtil.AreApproxEqual(dp.X, 0) && !MathUtil.AreApproxEqual(dp.Y, 0))
                {
                    Matrix4D modelTo2D = CalculateTo2DTransform1();
                    // The smaller ratio keeps the whole box visible. Example: a 552×396 client and
                    // a 138×66 box give min(4, 6) = 4, so scaleFactor is multiplied by 4.
                    double scale = Math.Min(this.ClientSize.Width / dp.X, this.ClientSize.Height / dp.Y);
                    this.scaleFactor *= scale;
                    Point3D pCenter = new Point3D(p1 + 0.5 * dp, 0.0);
                    // Maps the box centre back to model space using the transform from before the
                    // scale change.
                    Point3D pModel = modelTo2D.GetInverse().Transform(new Point3D(p1 + 0.5 * dp, 0.0));
                    Matrix4D transform = CalculateTo2DTransform1();
                    transform.TransformTo2D(pModel);
                    Point3D pCenter1 = transform.Transform(pModel);
                    // Shifts the view so the box centre lands at the client centre under the new
                    // scale.
                    this.translation += new Point3D(0.5 * this.ClientSize.Width, 0.5 * this.ClientSize.Height, 0.0) - pCenter1;
                    CalculateTo2DTransform1();
                    this.Invalidate();
                    this.shiftPressed = false;
                }
            }
            else
            {
                // Only an exact click with no movement selects. Any drag counts as a pan.
                if (this.mouseClickLocation == e.Location)
                {
                    try
                    {
                        Point2D p2d = new Point2D(e.X, e.Y);
                        double depth;
                        // Hit-tests against the same transform the renderer draws with, so the
                        // pick matches what is shown. Exceptions here are swallowed, so a failed
                        // pick does nothing.
                        IList<RenderedEntityInfo> list = EntitySelector.GetClosestEntities(this.model,
                            GraphicsConfig.BlackBackgroundCorrectForBackColor, this.gdiGraphics3D.To2DTransform,
                            p2d, out depth);
                        if (list.Count > 0)
                        {
                            DxfEntity selected = list[0].Entity;
                            this.OnEntitySelected(new EntityEventArgs(selected));
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }



        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (this.mouseDown)
            {
                if (this.shiftPressed)
                {
                    // Erases the previous rubber band, then draws the new one from the press point
                    // to the cursor.
                    this.DrawReversibleRectangle(this.mouseClickLocation, this.lastMouseLocation);
                    this.DrawReversibleRectangle(this.mouseClickLocation, e.Location);
                }
                else
                {
                    int dx = e.X - this.lastMouseLocation.X;
                    int dy = e.Y - this.lastMouseLocation.Y;
                    // Pans by the pixel delta since the last move event. For example, moving from
                    // (100,50) to (104,47) adds (4,-3) to translation.
                    this.translation += new Vector3D(dx, dy, 0.0);
                    CalculateTo2DTransform1();
                    this.Invalidate();
                }
            }

            this.lastMouseLocation = e.Location;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);


            // Zooms about the cursor. The old transform maps the cursor to a model point, the
            // scale changes, and translation is then corrected so that point maps back under the
            // cursor.
            Matrix4D to2DTransform = CalculateTo2DTransform1();
            // A zero delta leaves the scale unchanged, so the correction below is also zero.
            int sign = Math.Sign(e.Delta);
            if (sign > 0)
            {
                // Wheel up multiplies by 1.1 and wheel down divides by 1.1, so equal notches each
                // way restore the scale. Three notches up give 1.331.
                this.scaleFactor *= 1.1;
            }
            else if (sign < 0)
            {
                this.scaleFactor /= 1.1;
            }

            Point3D p = new Point3D(e.X, e.Y, 0.0);
            Point3D modelPoint = to2DTransform.GetInverse().Transform(p);
            Matrix4D newTransform = CalculateTo2DTransform1();
            Point3D newPoint = newTransform.Transform(modelPoint);
            // Offset between where the model point now lands and where the cursor is. The call
            // after it applies the corrected translation.
            this.translation += p - newPoint;
            CalculateTo2DTransform1();
            this.Invalidate();
        }

        protected virtual void OnEntitySelected(EntityEventArgs e)
        {
            if (this.EntitySelected != null)
            {
                this.EntitySelected(this, e);
            }
        }

        /// <summary>
        /// DrawReversibleLine works in screen coordinates, hence the conversion. Drawing the same
        /// rectangle twice restores the pixels underneath.
        /// </summary>
        protected void DrawReversibleRectangle(Point p1, Point p2)
        {
            p1 = this.PointToScreen(p1);
            p2 = this.PointToScreen(p2);

            ControlPaint.DrawReversibleLine(new System.Drawing.Point(p1.X, p1.Y),
                new System.Drawing.Point(p1.X, p2.Y), Color.White);
            ControlPaint.DrawReversibleLine(new System.Drawing.Point(p1.X, p2.Y),
                new System.Drawing.Point(p2.X, p2.Y), Color.White);
            ControlPaint.DrawReversibleLine(new System.Drawing.Point(p2.X, p2.Y),
                new System.Drawing.Point(p2.X, p1.Y), Color.White);
            ControlPaint.DrawReversibleLine(new System.Drawing.Point(p2.X, p1.Y),
                new System.Drawing.Point(p1.X, p1.Y), Color.White);
        }
        #endregion

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Composited painting double-buffers the control together with its children, which
                // cuts flicker while panning.
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }
        private void tlspOpen_Click(object sender, EventArgs e)
        {
            // An empty name makes openFile ask the user with a dialog.
            openFile("");
        }
        /// <summary>
        /// View state is reset before any file is chosen. Cancelling the dialog therefore still
        /// resets zoom and pan on the current drawing, but it keeps the old model.
        /// </summary>
        public void openFile(string filename)
        { 
            this.modelTransform = Matrix4D.Identity;
            // Computed from the renderer's transform before the new file loads.
            this.from2DTransform = this.gdiGraphics3D.To2DTransform.GetInverse();
            this.translation = Vector3D.Zero;
            this.mouseDown = false;
            this.shiftPressed = false;
            this.lastMouseLocation = new Point(0, 0);
            this.mouseClickLocation = this.lastMouseLocation;
            this.scaleFactor = 1.0;

            if (filename == "")
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "2000-2013 AutoCad files (*.dwg, *.dxf)|*.dxf;*.dwg";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    filename = openFileDialog.FileName;
                }
            }
            if (!string.IsNullOrEmpty(filename))
            {
                // User painting with double buffering is switched on only once a file name is
                // present.
                this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
                this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
                this.BackColor = Color.Black;
               

                try
                {
                    string extension = System.IO.Path.GetExtension(filename);
                    // The extension comparison ignores case. Any extension other than .dwg,
                    // including none, goes to the DXF reader.
                    if (string.Compare(extension, ".dwg", true) == 0)
                    {
                        this.model = DwgReader.Read(filename);
                    }
                    else
                    {
                        this.model = DxfReader.Read(filename);
                    }

                    this.gdiGraphics3D.CreateDrawables(this.model);

                    this.bounds = new Bounds3D();
                    // Measures the drawing's extents through the modelTransform, and these feed
                    // both fit calculations.
                    this.gdiGraphics3D.BoundingBox(this.bounds, this.modelTransform);

                    // Uses the margin-free fit. The first pan or zoom switches to
                    // CalculateTo2DTransform1, whose 5-pixel margin shrinks the view slightly.
                    CalculateTo2DTransform();
                    this.Invalidate();
                }
                catch (Exception ex)
                {
                    // If reading fails the message is shown and the previous model is kept, but a
                    // failure after reading leaves the new model assigned.
                    MessageBox.Show("文件有错！请用AutoCad打开，通过“文件-核查”尝试修复。错误信息："+ex.Message);
                }


            }
        }

         

        

        /// <summary>
        /// Zooms in by 1.2 about the client centre, using the same keep-the-point-fixed steps as
        /// the wheel. Note that 1.2 followed by the 0.8 button gives 0.96, not 1.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Matrix4D to2DTransform = CalculateTo2DTransform1();
            Point3D p = new Point3D(0.5 * this.ClientSize.Width, 0.5 * this.ClientSize.Height, 0.0);

            Point3D modelPoint = to2DTransform.GetInverse().Transform(p);

            this.scaleFactor *= 1.2;
            Matrix4D newTransform = CalculateTo2DTransform1();

            Point3D newPoint = newTransform.Transform(modelPoint);
            this.translation += p - newPoint;
            CalculateTo2DTransform1();
            this.Invalidate();
        }

        /// <summary>
        /// Builds, from right to left: fit the bounds into the client area less a 5-pixel margin
        /// with Y flipped and the centre at the origin, scale by scaleFactor about that origin,
        /// move the origin to the client centre, then add translation. The returned matrix excludes
        /// modelTransform, while the renderer's copy includes it. Without a model or bounds it is
        /// identity.
        /// </summary>
        private Matrix4D CalculateTo2DTransform1()
        {
            Matrix4D to2DTransform = Matrix4D.Identity;
            if (this.model != null && this.bounds != null)
            {
                // Integer division happens before the conversion to double, so an odd height of
                // 397 gives 198, not 198.5.
                double cy = this.ClientSize.Height / 2;
                double cx = this.ClientSize.Width / 2;
                double margin = 5;
                to2DTransform =
                    Transformation4D.Translation(this.translation) *
                    Transformation4D.Translation(cx, cy, 0.0) *
                    Transformation4D.Scaling(this.scaleFactor) *
                    DxfUtil.GetScaleTransform(
                    this.bounds.Corner1, this.bounds.Corner2, this.bounds.Center,
                    new Point3D(margin, this.ClientSize.Height - margin, 0),
                    new Point3D(this.ClientSize.Width - margin, margin, 0),
                    new Point3D(0, 0, 0));
            }
            this.gdiGraphics3D.To2DTransform = to2DTransform * this.modelTransform;
            this.from2DTransform = this.gdiGraphics3D.To2DTransform.GetInverse();
            return to2DTransform;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Matrix4D to2DTransform = CalculateTo2DTransform1();
            Point3D p = new Point3D(0.5 * this.ClientSize.Width, 0.5 * this.ClientSize.Height, 0.0);

            Point3D modelPoint = to2DTransform.GetInverse().Transform(p);
            this.scaleFactor *= 0.8;
            Matrix4D newTransform = CalculateTo2DTransform1();

            Point3D newPoint = newTransform.Transform(modelPoint);
            this.translation += p - newPoint;
            CalculateTo2DTransform1();
            this.Invalidate();
        }
        private bool shiftPressed = false;
        /// <summary>
        /// Arms window-zoom mode for the next drag. It is cleared by a successful box zoom, by
        /// loading a file, or by the "全部" button.
        /// </summary>
        private void tlspWindos_Click(object sender, EventArgs e)
        {
            this.shiftPressed = true;
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The fit does not read translation or scaleFactor, so computing it before they are
            // reset is harmless. The next pan or zoom uses the reset values.
            this.CalculateTo2DTransform();
            this.lastMouseLocation = new Point(0, 0);
            this.mouseClickLocation = this.lastMouseLocation;
            this.translation = Vector3D.Zero;
            this.mouseDown = false;
            this.shiftPressed = false;
            this.scaleFactor = 1.0;
            this.Invalidate();
        }
        /// <summary>
        /// Initialized true and only read in OpenCadFile.
        /// </summary>
        bool isReg = true;
        public void OpenCadFile(string filename)
        {
            if (isReg)
            {
                this.modelTransform = Matrix4D.Identity;
                this.from2DTransform = this.gdiGraphics3D.To2DTransform.GetInverse();
                this.translation = Vector3D.Zero;
                this.mouseDown = false;
                this.shiftPressed = false;
                this.lastMouseLocation = new Point(0, 0);
                this.mouseClickLocation = this.lastMouseLocation;
                this.scaleFactor = 1.0;
                if (filename == "")
                {
                    // An empty name is reported instead of opening a dialog. A null name skips
                    // both the message and the load.
                    MessageBox.Show("文件丢失，请检查相关文件");
                }
                else
                {
                    if (!string.IsNullOrEmpty(filename))
                    {
                        this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
                        this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
                        this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
                        this.BackColor = Color.Black;
                        try
                        {
                            string extension = System.IO.Path.GetExtension(filename);
                            if (string.Compare(extension, ".dwg", true) == 0)
                            {
                                this.model = DwgReader.Read(filename);
                            }
                            else
                            {
                                this.model = DxfReader.Read(filename);
                            }
                            this.Text = filename;
                            this.gdiGraphics3D.CreateDrawables(this.model);

                            this.bounds = new Bounds3D();
                            this.gdiGraphics3D.BoundingBox(this.bounds, this.modelTransform);

                            CalculateTo2DTransform();
                            this.Invalidate();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("文件有错！请用AutoCad打开，通过“文件-核查”尝试修复。错误信息：" + ex.Message);
                        }


                    }
                    this.Text = "CAD查看器";
                }
            }
            else
            {

            }
           
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // The format comes from the typed extension, not from the chosen filter: only .dwg, in
            // any case, writes DWG and everything else writes DXF. Only ArgumentException is
            // caught here.
            this.saveFileDialog1.Filter = "dxf(*.dxf)|*.dxf|dwg(*.dwg)|*.dwg|All files(*.*)|*.*";
            this.saveFileDialog1.RestoreDirectory = true;
            if (this.saveFileDialog1.ShowDialog() != DialogResult.OK) return;
            try
            {
                string extension = System.IO.Path.GetExtension(saveFileDialog1.FileName);
                if (string.Compare(extension, ".dwg", true) == 0)
                {
                    DwgWriter.Write(saveFileDialog1.FileName, this.model);
                }
                else
                {
                    DxfWriter.Write(saveFileDialog1.FileName, this.model);
                }
            }
            catch (ArgumentException)
            {
            }

        }

        private void ViewCAD_Load(object sender, EventArgs e)
        {

        }

        private void CadViewControl_Load(object sender, EventArgs e)
        {

        }

        private void 导出DxfDwgToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Follows the same save path as toolStripButton4_Click: the extension picks DWG or
            // DXF, and only ArgumentException is swallowed.
            this.saveFileDialog1.Filter = "dxf(*.dxf)|*.dxf|dwg(*.dwg)|*.dwg|All files(*.*)|*.*";
            this.saveFileDialog1.RestoreDirectory = true;
            if (this.saveFileDialog1.ShowDialog() != DialogResult.OK) return;
            try
            {
                string extension = System.IO.Path.GetExtension(saveFileDialog1.FileName);
                if (string.Compare(extension, ".dwg", true) == 0)
                {
                    DwgWriter.Write(saveFileDialog1.FileName, this.model);
                }
                else
                {
                    DxfWriter.Write(saveFileDialog1.FileName, this.model);
                }
            }
            catch (ArgumentException)
            {
            }
        }
    }
}
