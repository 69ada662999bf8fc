/*
 * Hosts the flowchart editor: a 70 ms timer redraws the boxes (objs), connectors (lines) and
 * palette (tmps) into an off-screen bitmap shown by the pnl PictureBox, while pnl's mouse handlers
 * drive selection, dragging, resizing, palette drops, copying and connector linking through shared
 * state such as mode, isDowned, downPos and each box's IsDown and State. The drawing round-trips
 * as single-line JSON through SaveState and LoadState; mouse-up, key-up and the delete button push
 * snapshots into the Record ring that undo and redo walk with Jcount. Files and bundled templates
 * use the same format. Ruler and grid are painted over the image in pnl's Paint handler, and
 * toolbar handlers replace Tool's static pens and brushes, restyling everything on the next tick.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace 吊装助理
{
    // ReSharper disable once InconsistentNaming
    public partial class FlowDraw : Form

    {

        /// <summary>
        /// 底色
        /// </summary>
        static Color Huabu= Color.White;

        /// <summary>
        /// 当前显示器分辨率
        /// </summary>
        public static float MonitorDPI = 108;

        /// <summary>
        /// Location of the last left press; drag moves and resizes are measured from it, and a
        /// release near it counts as a click.
        /// </summary>
        private Point downPos;
        /// <summary>
        /// Off-screen frame the shapes are drawn into and then shown as pnl's image; rebuilt when
        /// pnl changes size.
        /// </summary>
        private Bitmap bmp;
        /// <summary>
        /// Drawing surface over bmp, also handed to Obj.g and Line.g so every shape draws into the
        /// same frame.
        /// </summary>
        private Graphics g;
        /// <summary>
        /// Four-point step polyline drawn on the line-mode palette tile.
        /// </summary>
        private Point[] ptArrow;
        /// <summary>
        /// Environment.TickCount at the last left press; a release under 300 ms later can count as
        /// a click.
        /// </summary>
        private long downTime = 0;
        /// <summary>
        /// True between left press and release; the drag handling in pnl_MouseMove runs only while
        /// it is set.
        /// </summary>
        private bool isDowned = false;
        private DrawMode mode = DrawMode.Normal;
        private List<Obj> objs = new List<Obj>();
        private List<Line> lines = new List<Line>();
        /// <summary>
        /// Palette: index 0 is the line-mode tile with id -1, the rest are templates that spawn a
        /// new box when dragged. Mouse handlers index tmps[0] directly, so Form1_Load must fill it
        /// before any mouse event arrives.
        /// </summary>
        private List<Obj> tmps = new List<Obj>();
        /// <summary>
        /// First box clicked in line mode, waiting for the second click that completes a connector.
        /// </summary>
        private Obj lineModeObj = null;
        /// <summary>
        /// Index of the box or connector whose text is open in txtA, or -1; HideInput resets both.
        /// </summary>
        private int idx_Obj = -1;
        private int idx_Line = -1;
        /// <summary>
        /// Next id for a new box or connector; starting at 1 keeps box ids apart from the palette
        /// tile's -1.
        /// </summary>
        private int objIdSeq = 1;
        private int lineIdSeq = 1;
        /// <summary>
        /// When still true after the per-box checks of a drag, every box moves by the drag, panning
        /// the whole drawing.
        /// </summary>
        private bool IsMoving = true;
        /// <summary>
        /// Undo ring of JSON snapshots from SaveState; Jcount is the slot the next snapshot goes
        /// into.
        /// </summary>
        private string[] Record = new string[1000];
        private int Jcount = 0;
        private bool isReg = false;
        private string QX = "";
        /// <summary>
        /// Flips on each left double-click: true opens the editor, false commits its text.
        /// </summary>
        private bool Ischange = true;
        /// <summary>
        /// Per-notch zoom factor from the wheel handler; bc is the running product of all notches.
        /// </summary>
        private double Scale = 1;
        private double bc = 1;
        private double fontsize = 0;
        /// <summary>
        /// Copy mode: while set, dragging a selected box drags a new copy instead.
        /// </summary>
        private bool IsCopy = false;
        private bool Isshowbiaochi = true;
        private bool Isshowwangge = false;
        /// <summary>
        /// Ruler and grid layout: tick origin, ticks per axis, tick zoom and scroll offsets.
        /// </summary>
        private int originLocation = 0;
        private int maxScaleX = 1000;
        private int maxScaleY = 1000;
        private float scaling = 1f;
        private int offSetX = 0;
        private int offSetY = 0;
        private Font font = new Font("Arial", 9f);
        /// <summary>
        /// Grid spacing in ruler ticks for vertical and horizontal lines, taken from numericUpDown4
        /// and numericUpDown5.
        /// </summary>
        private int wanggex = 12;
        private int wanggey = 6;
        /// <summary>
        /// True while help is hidden, so the next press of the help button shows it.
        /// </summary>
        private bool IsshowHelp = true;
        /// <summary>
        /// Counts key presses for the status-strip readout in OnKeyDown.
        /// </summary>
        private int count01 = 1;

        public FlowDraw()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 记录方法
        /// </summary>
        private void Rocord()
        {
            // Stores the current drawing in the slot at Jcount and advances. When the index
            // reaches 999 it wraps to 0, so slot 999 is never written and the oldest snapshots are
            // overwritten. Trace: Form1_Load writes slot 0 and Jcount becomes 1; the first
            // mouse-up writes slot 1 and Jcount becomes 2.
            Record[Jcount] = SaveState();
            Jcount++;
            if (Jcount == 999)
                Jcount = 0;
            else if (Jcount == 0)
                Jcount = 999;

        }
        //撤销
        private void RedoH()
        {
            // This loads the snapshot before the current one and steps down. When there is none,
            // undo is disabled.
            if (Jcount > 1 && Record[Jcount - 2] != null)
            {
                ButtonRedo.Enabled = true;
                // Example: with snapshots in slots 0 to 2 and Jcount 3, this loads slot 1 and
                // leaves Jcount at 2, so a following redo reloads slot 2.
                LoadState(Record[Jcount - 2]);
                Jcount--;
            }
            else
            {
                ButtonUndo.Enabled = false;
                ButtonRedo.Enabled = true;
                return;
            }
        }
        //重做
        private void RedoQ()
        {
            // This loads the snapshot the last undo stepped back from and steps up. When there is
            // none, redo is disabled.
            if (Jcount < 999 && Record[Jcount] != null)
            {
                ButtonUndo.Enabled = true;
                // The Jcount < 999 guard keeps the read inside the array; after an undo from
                // Jcount 3 to 2 this loads slot 2 and sets Jcount back to 3. Rocord later writes
                // at Jcount without clearing higher slots.
                LoadState(Record[Jcount]);
                Jcount++;
            }
            else
            {
                ButtonRedo.Enabled = false;
                ButtonUndo.Enabled = true;
                return;
            }
        }

        /// <summary>
        /// 移动
        /// </summary>
        private void pnl_MouseMove(object sender, MouseEventArgs e)
        {

            // Unless Users.Isdenglu is set, an unregistered session is limited to ten boxes:
            // reaching ten shows a message, drops the tenth box and skips the rest of the move
            // handling for that event.
            if (!Users.Isdenglu)
            {
                if (isReg == false&&!(objs.Count<10))
                {
                    System.Windows.Forms.MessageBox.Show("未注册不能超过10个节点，请点击软件主界面菜单/帮助/软件购买后注册");
                    if (objs.Count == 10)
                    {

                         objs.RemoveAt(9);
                    }
                    return;
                }
            }
            bool hasHandOver = false; //是否已经设置过手型
            // Hand cursor over the line-mode palette tile; hasHandOver then keeps the resize check
            // below from resetting it.
            Cursor = tmps[0].IsPointIn(e.Location)
                ? Cursors.Hand
                : Cursors.Default;
            hasHandOver = Cursor != Cursors.Default;
            if (mode == DrawMode.Normal)
            {
                bool hasSizing = false;
                // Resize hover test on selected boxes only: the pointer must be strictly within 4
                // pixels of the bottom-right corner on both axes, e.g. corner (200, 100) and mouse
                // (197, 102). The first such box gets CanSizing and the search stops.
                for (int i = 0, k = objs.Count; i < k; i++)
                {
                    if (objs[i].State == State.Active)
                    {
                        if (Math.Abs(objs[i].Rect.Bottom - e.Y) < 4 && Math.Abs(objs[i].Rect.Right - e.X) < 4)
                        {
                            hasSizing = true;
                            objs[i].CanSizing = true;
                            break;
                        }
                        else
                        {
                            objs[i].CanSizing = false;
                        }
                    }
                }
                if (hasSizing)
                    Cursor = Cursors.SizeNWSE;
                else if (!hasHandOver)
                    Cursor = Cursors.Default;
                // Clearing every flag when no corner is hovered keeps a stale CanSizing from
                // starting a resize on the next press.
                if (!hasSizing)
                    for (int i = 0, k = objs.Count; i < k; i++)
                    {
                        objs[i].CanSizing = false;
                    }
            }

            if (e.Button == MouseButtons.Left)
            {
                if (isDowned)
                {
                    if (mode == DrawMode.Normal)
                    {
                        // Order matters: a resizing box wins, then a box being dragged, then
                        // palette drops, copies and group moves, and finally panning if nothing
                        // claimed the drag.
                        for (int i = 0, k = objs.Count; i < k; i++)
                        {
                            if (objs[i].State == State.Sizing)
                            {
                                // New size is the size at the press plus the mouse travel, clamped
                                // by Obj.Size: OldSize 100 by 50 dragged by (+30, -20) gives 130
                                // by 30, stored as 130 by 50.
                                var rw = e.X - downPos.X;
                                var rh = e.Y - downPos.Y;
                                objs[i].Size = new Size(objs[i].OldSize.Width + rw, objs[i].OldSize.Height + rh);
                                IsMoving = false;
                                break;
                            }

                            if (objs[i].IsDown)
                            {
                                // After moving, the dragged box snaps to any other box whose
                                // centre X is within 4 pixels of its own, else whose centre Y is;
                                // when several match, the last one checked wins. The snap makes
                                // centres exactly equal, which is what Refresh tests to draw guide
                                // lines.
                                objs[i].Moving(downPos, e.Location);
                                var cc = objs[i].GetCenter();
                                for (int j = 0, l = objs.Count; j < l; j++)
                                {


                                    if (!objs[j].IsDown)
                                    {
                                        Point rrrrr = objs[j].GetCenter();

                                        if (Math.Abs(rrrrr.X - cc.X) < 4)
                                        {
                                            objs[i].Pos = new Point(rrrrr.X - objs[i].Rect.Width / 2, objs[i].Pos.Y);
                                        }
                                        else if (Math.Abs(rrrrr.Y - cc.Y) < 4)
                                        {
                                            objs[i].Pos = new Point(objs[i].Pos.X, rrrrr.Y - objs[i].Rect.Height / 2);
                                        }
                                    }
                                }
                                IsMoving = false;
                                break;
                            }
                            else
                            {
                                // Boxes before the held one set this true, but a held or resizing
                                // box later in the list resets it to false; with an empty list the
                                // value from the previous event stays.
                                IsMoving = true;
                            }
                        }
                        // Dragging a template from index 1 up adds a box at the template's spot,
                        // labelled with the template text followed by its new id, and hands the
                        // press to it. Because downPos still holds the original press, the next
                        // move places it at the template position plus the total mouse travel.
                        for (int i = 1, k = tmps.Count; i < k; i++)
                        {
                            if (tmps[i].IsDown)
                            {
                                var newObj = new Obj(tmps[i].Pos, tmps[i].Text + objIdSeq)
                                {
                                    id = objIdSeq++,
                                    Shape = tmps[i].Shape,
                                    IsDown = true
                                };
                                tmps[i].IsDown = false;
                                HideInput();
                                objs.Add(newObj);
                                IsMoving = false;
                            }
                        }
                        // In copy mode, or with Ctrl held, the selected box being dragged is
                        // cloned: the clone takes the press and follows the mouse while the
                        // original stays. The loop bound is fixed beforehand, so clones added here
                        // are not revisited in this pass.
                        for (int i = 0, k = objs.Count; i < k; i++)
                        {
                            if (objs[i].State == State.Active && objs[i].IsDown && (IsCopy || ModifierKeys == Keys.Control))
                            {
                                var newObj = new Obj(objs[i].Pos, objs[i].Text)
                                {
                                    id = objIdSeq++,
                                    Shape = objs[i].Shape,
                                    Size = objs[i].Size,
                                    IsDown = true
                                };
                                objs[i].IsDown = false;
                                HideInput();
                                objs.Add(newObj);
                                IsMoving = false;

                            }
                        }
                        // Without copy, other selected boxes move by the same drag; their oldPos
                        // was captured at the last mouse-up when every IsDown was cleared, so the
                        // selection moves as a group. Moving is absolute, so a box moved by more
                        // than one loop ends up in the same place.
                        for (int i = 0, k = objs.Count; i < k; i++)
                        {
                            if (objs[i].State == State.Active && !objs[i].IsDown && !IsCopy && !(ModifierKeys == Keys.Control))
                                objs[i].Moving(downPos, e.Location);
                        }
                    }
                    // Nothing claimed the drag, so every box follows the mouse.
                    if (IsMoving)
                    {
                        for (int i = 0, k = objs.Count; i < k; i++)
                        {

                            objs[i].Moving(downPos, e.Location);
                        }
                    }
                }
            }

            label1.Text = "鼠标位置 X = " + e.Location.X + ",Y = " + e.Location.Y;
        }



        /// <summary>
        /// 按下
        /// </summary>
        private void pnl_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag. The first box in list order that is hover-armed
            // for resizing or under the pointer takes the press, so with overlapping boxes the
            // earlier one wins although later ones are drawn on top.
            if (e.Button == MouseButtons.Left)
            {
                isDowned = true;
                downTime = Environment.TickCount;
                downPos = e.Location;
                for (int i = 0, k = objs.Count; i < k; i++)
                {
                    if (objs[i].CanSizing)
                    {
                        // OldSize is taken now so pnl_MouseMove can add the mouse travel to it.
                        objs[i].State = State.Sizing;
                        objs[i].OldSize = objs[i].Rect.Size;
                        break;
                    }

                    if (objs[i].IsPointIn(e.Location))
                    {
                        objs[i].IsDown = true;
                        break;
                    }
                }
                // Palette tiles from index 1 can be dragged out; tile 0 only reacts to clicks.
                for (int i = 1, k = tmps.Count; i < k; i++)
                {
                    if (tmps[i].IsPointIn(e.Location))
                    {
                        tmps[i].IsDown = true;
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// 抬起
        /// </summary>
        private void pnl_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing clears every IsDown, which also refreshes each oldPos, returns resized
            // boxes to Active, and pushes an undo snapshot on every left release whether or not
            // anything changed.
            if (e.Button == MouseButtons.Left)
            {
                Cursor = Cursors.Default;
                isDowned = false;
                for (int i = 0, k = tmps.Count; i < k; i++) tmps[i].IsDown = false;
                for (int i = 0, k = objs.Count; i < k; i++)
                {
                    objs[i].IsDown = false;
                    if (objs[i].State == State.Sizing)
                        objs[i].State = State.Active;
                }
                Rocord();
            }
            toolStripComboBox1.Enabled = false;
            toolStripComboBox1.Enabled = true;
        }


        /// <summary>
        /// 单击
        /// </summary>
        private void pnl_MouseClick(object sender, MouseEventArgs e)
        {
            // Right click toggles between Normal and Line modes; leaving line mode drops a
            // half-picked endpoint, entering it clears all selections. Read mode is left alone,
            // and an open text editor is closed either way.
            if (e.Button == MouseButtons.Right)
            {
                if (mode == DrawMode.Line)
                {
                    mode = DrawMode.Normal;
                    if (lineModeObj != null)
                        lineModeObj.State = State.Noraml;

                    lineModeObj = null;
                }
                else if (mode == DrawMode.Normal)
                {
                    for (int i = 0, k = objs.Count; i < k; i++)
                        objs[i].State = State.Noraml;
                    for (int i = 0, k = lines.Count; i < k; i++)
                        lines[i].State = State.Noraml;

                    mode = DrawMode.Line;
                }
                HideInput();
            }
            // Middle click toggles copy mode, with the same button colouring as the toolbar
            // toggle.
            if (e.Button == MouseButtons.Middle)
            {
                if (IsCopy == true)
                {
                    IsCopy = false;
                    tsbtnCopy.BackColor = Color.WhiteSmoke;
                }
                else
                {
                    IsCopy = true;
                    tsbtnCopy.BackColor = Color.LightGreen;
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                // Counts as a click only if the release is within 3 pixels of the press on both
                // axes and under 300 ms after it; anything else was a drag.
                if (Math.Abs(e.X - downPos.X) < 3 && Math.Abs(e.Y - downPos.Y) < 3
                    && Environment.TickCount - downTime < 300)
                {
                    // The line-mode tile toggles line mode; entering it deselects every box.
                    if (tmps[0].IsPointIn(e.Location))
                    {
                        if (mode != DrawMode.Line)
                        {
                            mode = DrawMode.Line;
                            lineModeObj = null;
                            for (int i = 0, k = objs.Count; i < k; i++)
                                objs[i].State = State.Noraml;
                        }
                        else
                            mode = DrawMode.Normal;
                    }

                    //如果有选中的，则需要画线
                    for (int i = 0, k = objs.Count; i < k; i++)
                    {
                        if (objs[i].IsPointIn(e.Location))
                        {
                            // A hit box toggles its selection, so Normal-mode clicks build up a
                            // multi-selection. In line mode the first activated box is remembered;
                            // activating a second adds a connector from the first to it, unless
                            // one already runs in that direction, and both are deselected.
                            // Clicking X then Y and later Y then X therefore yields two
                            // connectors. Clicking the remembered box again cancels.
                            var isActive = objs[i].ToggleActive();
                            if (mode == DrawMode.Line)
                            {


                                if (isActive)
                                {


                                    if (lineModeObj != null)
                                    {
                                        lineModeObj.State = State.Noraml;
                                        objs[i].State = State.Noraml;
                                        bool canAdd = true;
                                        for (int k2 = 0, k3 = lines.Count; k2 < k3; k2++)
                                        {
                                            if (lines[k2].A.id == lineModeObj.id && lines[k2].B.id == objs[i].id)
                                            {
                                                canAdd = false;
                                                break;
                                            }
                                        }
                                        if (canAdd)
                                            lines.Add(new Line(lineModeObj, objs[i], lineIdSeq++));
                                        lineModeObj = null;
                                    }
                                    else
                                        lineModeObj = objs[i];


                                }
                                else
                                {
                                    lineModeObj = null;
                                }

                            }
                            break;
                        }
                    }
                    // Connector labels are tested as well, even when a box was hit; the first
                    // connector within range toggles its selection.
                    for (int i = 0, k = lines.Count; i < k; i++)
                    {
                        if (lines[i].IsPointIn(e.Location))
                        {
                            lines[i].ToggleActive();
                            break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 双击添加或编辑文本
        /// </summary>
        private void pnl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Two-phase editing: when Ischange is true a double-click opens txtA for the box or
            // connector under the pointer, and the next double-click, wherever it lands, writes
            // txtA's text back and closes the editor.
            if (Ischange == true)
            {
                if (e.Button == MouseButtons.Left)
                {

                    bool isSel = false;
                    // Boxes are searched only outside line mode; connectors are searched when no
                    // box was hit.
                    if (mode != DrawMode.Line)//在obj中找
                    {
                        for (int i = 0, k = objs.Count; i < k; i++)
                        {
                            if (objs[i].IsPointIn(e.Location))
                            {
                                idx_Obj = i;
                                isSel = true;
                                var center = objs[i].GetCenter();
                                objs[i].State = State.Noraml;
                                // The editor sits 18 pixels below the item's centre, horizontally
                                // centred on it.
                                txtA.Location = new Point(center.X - txtA.Width / 2, center.Y + 18);

                                txtA.Show();
                                txtA.Focus();
                                txtA.Text = objs[i].Text;
                                break;
                            }
                        }
                    }
                    if (!isSel)
                    {

                        for (int i = 0, k = lines.Count; i < k; i++)
                        {
                            if (lines[i].IsPointIn(e.Location))
                            {
                                idx_Line = i;
                                isSel = true;
                                var center = lines[i].GetCenter();
                                lines[i].State = State.Noraml;
                                txtA.Location = new Point(center.X - txtA.Width / 2, center.Y + 18);
                                txtA.Show();
                                txtA.Focus();
                                txtA.Text = lines[i].Text;
                                break;
                            }
                        }
                    }
                }
                // Flipped even when nothing was hit, so the next double-click takes the commit
                // branch; after Escape or a right click has closed the editor both indexes are -1
                // and that commit only resets the flag.
                Ischange = false;
            }
            else
            {
                // idx_Obj takes precedence; both at -1 means there is nothing to write.
                if (idx_Obj>= 0)
                    objs[idx_Obj].Text = txtA.Text;
                else if (idx_Line >=0)
                    lines[idx_Line].Text = txtA.Text;
                HideInput();
                Ischange = true;
            }
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        private void Refresh()
        {       //当窗体最小化时，后面的代码报错
            //处理当窗体最小化时
            if (this.WindowState == FormWindowState.Minimized)
                return;
            // The buffer and its Graphics are recreated only when pnl's size differs, and the new
            // Graphics is pushed into Obj.g and Line.g so every shape draws into it.
            if (bmp == null || bmp.Size != pnl.Size)
            {
                if (bmp != null)
                    bmp.Dispose();
                bmp = new Bitmap(pnl.Size.Width, pnl.Size.Height);
                g = Graphics.FromImage(bmp);

                g.SmoothingMode = SmoothingMode.HighQuality;
                Obj.g = g;
                Line.g = g;
            }
            g.Clear(FlowDraw.Huabu);
            // oldCenter is the centre of the box being dragged; every other box sharing exactly
            // its centre X or Y gets a dashed guide across the canvas. The 4 pixel snap in
            // pnl_MouseMove is what makes those values equal.
            Point oldCenter = Point.Empty;
            for (int i = 0, k = objs.Count; i < k; i++)
            {
                if (objs[i].IsDown)
                {
                    oldCenter = objs[i].GetCenter();
                    break;
                }
            }
            for (int i = 0, k = objs.Count; i < k; i++)
            {

                if (oldCenter != Point.Empty && !objs[i].IsDown)
                {
                    var nowCenter = objs[i].GetCenter();
                    if (nowCenter.X == oldCenter.X)
                        //画一条垂直线
                        g.DrawLine(Tool.PLineDash, new Point(nowCenter.X, 0), new Point(nowCenter.X, pnl.Height));
                    if (nowCenter.Y == oldCenter.Y)
                        //画一条水平线
                        g.DrawLine(Tool.PLineDash, new Point(0, nowCenter.Y), new Point(pnl.Width, nowCenter.Y));
                }
                // Draw order: boxes, then connectors over them, then the palette, then the arrow
                // glyph on tile 0.
                objs[i].Draw(mode);
            }
            for (int i = 0, k = lines.Count; i < k; i++)
                lines[i].Draw();
            for (int i = 0, k = tmps.Count; i < k; i++)
                tmps[i].Draw(mode);

            g.DrawLines(Tool.PLineArrow, ptArrow);
            // Setting the image makes pnl repaint, and its Paint handler adds ruler and grid on
            // top of this frame.
            pnl.Image = bmp;
        }

        /// <summary>
        /// 载入时初始化
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // A failed registration check is reported but loading continues with isReg still
            // false.
            try
            {
                RegSoft regsoft = new RegSoft();
                isReg = regsoft.loadCheckReg();
                QX = regsoft.QX;


            }
            catch (Exception es1)
            {
                MessageBox.Show(es1.ToString());
            }


            // Palette column: tile 0 (id -1) toggles line mode and the three templates below it
            // keep the default id; boxes made from them get new ids.
            tmps.Add(new Obj(new Point(103, 50), "")
            { id = -1, Shape = ShapeType.RectR, });
            tmps.Add(new Obj(new Point(103, 155), "开始") { Shape = ShapeType.RectC });
            tmps.Add(new Obj(new Point(103, 255), "流程") { Shape = ShapeType.RectR });
            tmps.Add(new Obj(new Point(103, 358), "条件") { Shape = ShapeType.Diamond });
            var tmpObjRect = tmps[0].Rect;
            // Arrow glyph inside tile 0: with the tile at (103, 50) the points are (118, 65),
            // (153, 65), (153, 85), (188, 85).
            ptArrow = new Point[]
                {new Point(tmpObjRect.Left + 15, tmpObjRect.Top + 15),
                new Point(tmpObjRect.Left + 50, tmpObjRect.Top + 15),
                new Point(tmpObjRect.Left + 50, tmpObjRect.Top + 35),
                new Point(tmpObjRect.Left + 85, tmpObjRect.Top + 35)
            };
            // Toolbar swatches start out matching Tool's initial colours.
            toolStripButton2.BackColor = Color.FromArgb(Convert.ToInt32("FFF9F9F9", 16));
            toolStripButton3.BackColor = Color.LightGray;
            toolStripButton8.BackColor = Color.FromArgb(Convert.ToInt32("FF000000", 16));
            toolStripButton20.BackColor = Color.FromArgb(Convert.ToInt32("FF000000", 16));
            // Snapshot of the starting drawing into slot 0, the point undo goes back to.
            Rocord();
        }

        private void pnl_MouseWheel(object sender, MouseEventArgs e)
        {
            //滚轮值变化
            if (e.Delta > 0)
            {
                // One notch up multiplies by about 1.0204, which is 1 divided by 0.98, so an up
                // notch reverses a down notch. bc accumulates each factor: two down notches give
                // 0.9604.
                Scale = 1.0204081632653061;
                bc *= Scale;
            }
            else
            {
                Scale = 0.98;
                bc *= Scale;
            }
            // fontsize keeps the largest box font size seen so far.
            for (int i = 0; i < objs.Count; i++)
            {
                if (objs[i].ObjFont.Size > fontsize)
                {
                    fontsize = objs[i].ObjFont.Size;
                }
            }
            // Boxes are scaled only while the running product lies between 0.8 and 2. bc is
            // updated before this check, so a notch that takes it outside the range changes
            // nothing on screen yet still counts: eleven down notches reach about 0.8007, the
            // twelfth gives about 0.7847 and is not applied.
            if (bc >= 0.8 && bc <= 2)
            {
                for (int i = 0, k = objs.Count; i < k; i++)
                {
                    // Size is truncated to whole pixels and floored at 50 by Obj.Size, so zooming
                    // out and back in does not restore boxes to their exact earlier sizes.
                    objs[i].Size = new Size((int)(objs[i].Size.Width * Scale), (int)(objs[i].Size.Height * Scale));

                    objs[i].ObjFont = new Font(objs[i].ObjFont.Name, (float)(objs[i].ObjFont.Size * Scale));
                    // Moves each box toward or away from the cursor by the same factor, keeping
                    // the point under the cursor fixed.
                    objs[i].MoveToPointandScal(e.X, e.Y, Scale);
                }
            }
        }


        private void timer1_Tick(object sender, EventArgs e)
        {
            // Every tick redraws the whole drawing. In Read mode the timer stops and the editing
            // handlers are detached, freezing the current picture.
            Refresh();
            if (mode == DrawMode.Read)
            {
                timer1.Stop();
                pnl.MouseMove -= pnl_MouseMove;
                pnl.MouseDown -= pnl_MouseDown;
                pnl.MouseUp -= pnl_MouseUp;
                pnl.MouseClick -= pnl_MouseClick;
                pnl.MouseDoubleClick -= pnl_MouseDoubleClick;
                KeyUp -= Form1_KeyUp;
            }
        }

        /// <summary>
        /// 隐藏文本输入框
        /// </summary>
        private void HideInput()
        {
            txtA.Text = string.Empty;
            txtA.Hide();
            idx_Line = -1;
            idx_Obj = -1;
            // Focus returns to the form so key handling resumes there.
            Focus();
        }

        /// <summary>
        /// 确认输入文本
        /// </summary>
        private void txtA_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {



            }
            else if (e.KeyValue == 27)
            {
                // Escape (27) closes the editor without writing its text.
                HideInput();
            }
        }

        private void txtA_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                HideInput();
        }

        /// <summary>
        /// 快捷键
        /// </summary>

        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {

            // Backspace (8) or Delete (46) removes the selection: selected boxes if any, otherwise
            // selected connectors, asking first when more than one is selected.
            if (e.KeyValue == 8 || e.KeyValue == 46)
            {
                //判断哪些被选中
                int zk = 0;
                bool b = false;
                for (int i = 0, k = objs.Count; i < k; i++)
                    if (objs[i].State == State.Active)
                        zk++;
                if (zk > 0)
                {
                    // The else binds to the inner if, so outside Normal mode b stays false and
                    // this key deletes no boxes.
                    if (mode == DrawMode.Normal)
                        if (zk > 1)
                        {
                            if (MessageBox.Show("多个元素被选择是否同时删除？", "", MessageBoxButtons.YesNo) ==
                                DialogResult.Yes)
                                b = true;
                        }
                        else if (zk == 1) b = true;
                    if (b)
                    {
                        // Each selected box first takes with it every connector touching it, then
                        // is removed; index and count step back after each RemoveAt so no element
                        // is skipped.
                        for (int i = 0, k = objs.Count; i < k; i++)
                        {
                            if (objs[i].State == State.Active)
                            {
                                for (int j = 0, l = lines.Count; j < l; j++)
                                    if (lines[j].HasObj(objs[i].id))
                                    {
                                        lines.RemoveAt(j);
                                        j--;
                                        l--;
                                    }
                                objs.RemoveAt(i);
                                k--;
                                i--;
                            }
                        }
                    }
                }
                else
                {
                    //判断哪些线段被选择了
                    for (int i = 0, k = lines.Count; i < k; i++)
                        if (lines[i].State == State.Active)
                            zk++;

                    // Connectors are counted only when no box is selected, so zk is still 0 on
                    // entry.
                    if (zk > 1)
                    {
                        if (MessageBox.Show("多个连线被选择是否同时删除？", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            b = true;
                    }
                    else if (zk == 1) b = true;
                    if (b)
                    {
                        for (int i = 0, k = lines.Count; i < k; i++)
                            if (lines[i].State == State.Active)
                            {
                                lines.RemoveAt(i);
                                i--;
                                k--;
                            }
                    }
                }

            }
            // Runs on every key release, so each key, even one that changed nothing, adds an undo
            // snapshot.
            Rocord();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="state"></param>
        private void LoadState(string state)
        {
            // Any exception is swallowed. objs and lines are assigned right after deserializing,
            // so a failure in the rebuild leaves the new lists in place with some rectangles or
            // connector ends not restored.
            try
            {
                // Replaces objs and lines with the deserialized lists, rebuilds each Rect from
                // RectStr, then resolves connector ends through an id map. Boxes come back in
                // Noraml state with the font current at load time.
                var serial = (SeriaObj)new JavaScriptSerializer().Deserialize(state, typeof(SeriaObj));
                objs = serial.objs;
                lines = serial.lines;
                Dictionary<int, Obj> map = new Dictionary<int, Obj>();
                for (int i = 0, k = objs.Count; i < k; i++)
                {
                    // A RectStr of "10,20,100,50" gives a rectangle at (10, 20) sized 100 by 50.
                    var rectItem = objs[i].RectStr.Split(',');
                    objs[i].Rect = new Rectangle(Convert.ToInt32(rectItem[0].ToString()),
                        Convert.ToInt32(rectItem[1].ToString()), Convert.ToInt32(rectItem[2].ToString()), Convert.ToInt32(rectItem[3].ToString()));
                    // Dictionary.Add throws on a repeated id, and the lookups below throw when a
                    // connector names an id not in the map.
                    map.Add(objs[i].id, objs[i]);
                }
                for (int i = 0, k = lines.Count; i < k; i++)
                {
                    lines[i].A = map[lines[i].Aid];
                    lines[i].B = map[lines[i].Bid];
                }
            }
            catch (Exception)
            {
            }
        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 保存数据
        /// </summary>
        private string SaveState()
        {
            try
            {
                string results;
                // Rect is skipped by the serializer, so each box's rectangle is written into
                // RectStr first.
                for (int i = 0, k = objs.Count; i < k; i++)
                    objs[i].RectStr = string.Format("{0},{1},{2},{3}",
                        objs[i].Rect.X, objs[i].Rect.Y, objs[i].Rect.Width, objs[i].Rect.Height);
                var serial = new SeriaObj()
                {
                    objs = objs,
                    lines = lines
                };
                results = new JavaScriptSerializer().Serialize(serial);
                return results;
            }
            catch (Exception)
            {
                // On failure the empty string is returned, and that is what Rocord then stores.
                return "";
            }
        }


        /// <summary>
        /// 输出
        /// </summary>
        /// <param name="Content"></param>
        /// <param name="pathReg"></param>
        public void WritetoFile(string Content, string pathReg)
        {
            try
            {
                StreamWriter sw;

                if (!File.Exists(pathReg))
                {
                    FileStream fss = File.Create(pathReg);
                    fss.Close();
                }
                // Passing false overwrites any existing file. Errors are shown in a message box.
                sw = new StreamWriter(pathReg, false);

                // JSON escapes line breaks inside strings, so the drawing occupies one line, the
                // only line LoadFile reads.
                sw.WriteLine(Content);

                sw.Close();
            }
            catch (Exception es)
            {
                MessageBox.Show("保存错误" + es.ToString());
            }
        }
        /// <summary>
        /// 读入
        /// </summary>
        public string LoadFile(string pathReg)
        {
            string dd = "";
            try
            {

                StreamReader sr = new StreamReader(pathReg);
                // Only the first line is read; a missing or unreadable file gives the empty string
                // and an empty file gives null.
                dd = sr.ReadLine();

                sr.Close();
            }
            catch {

            }
            return dd;
        }
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            
            // Opening needs registration unless Users.Isdenglu is set. A loaded file replaces the
            // drawing without pushing an undo snapshot.
            if (!Users.Isdenglu)
            {
                if (isReg == false)
                {
                    System.Windows.Forms.MessageBox.Show("注册后可以使用，请点击软件主界面菜单/帮助/软件购买后注册使用");
                    return;
                }
            }
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "流程文件（*.dg）|*.dg";
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {

                    LoadState(LoadFile(openFileDialog.FileName));

                }
            
        }

        /// <summary>
        /// Loads a .dg file by path with no dialog and no registration check.
        /// </summary>
        public void OpenFile(string filepath)
        {
            LoadState(LoadFile(filepath));
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {

            // Save has the same gate as Open; the JSON is produced fresh by SaveState.
            if (!Users.Isdenglu)
            {
                if (isReg == false)
                {
                    System.Windows.Forms.MessageBox.Show("注册后可以使用，请点击软件主界面菜单/帮助/软件购买后注册使用");
                    return;
                }
            }
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "流程文件（*.dg）|*.dg";
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {

                    this.WritetoFile(SaveState(), saveFileDialog.FileName);

                }

            

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            try
            {
                Process p = new Process();
                p.EnableRaisingEvents = true;
                // A 32-bit process on 64-bit Windows is redirected from system32, so it goes
                // through the sysnative alias to reach the real folder; a 64-bit process uses
                // system32 directly. Errors, such as a missing program, are shown in a message
                // box.
                if (!Environment.Is64BitProcess)
                {
                    p.StartInfo.FileName = "C:\\Windows\\sysnative\\SnippingTool.exe";
                    p.Start();
                }
                else
                {
                    p.StartInfo.FileName = "C:\\Windows\\system32\\SnippingTool.exe";
                    p.Start();
                }
            }
            catch(Exception es1)
            {
                MessageBox.Show(es1.ToString());
            }
        }
        
        /// <summary>
        /// 添加菜单按钮设置背景色
        /// </summary>
        private void RowBackgroundColor_Click(object sender, System.EventArgs e)
        {
            //颜色设置框
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                //设置按钮背景色
                toolStripButton2.BackColor = colorDialog1.Color;
                // Tool.BBack fills every unselected box and the palette tiles, so all of them
                // change at the next tick.
                Tool.BBack = new SolidBrush(colorDialog1.Color);
            }

        }

        private void toolStripButton20_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == fontDialog1.ShowDialog())
            {
                toolStripButton20.Font = fontDialog1.Font;
                toolStripButton20.ForeColor = fontDialog1.Color;
                // Tool.TxtFont draws connector labels and is the default ObjFont for boxes created
                // later; existing boxes keep their own font. The brush colours text on both boxes
                // and connectors.
                Tool.TxtFont = fontDialog1.Font;
                Tool.BLineTxtColor = new SolidBrush(fontDialog1.Color);
            }
        }

        private void toolStripButton21_Click(object sender, EventArgs e)
        {
            // Restores default font, brushes and pens. The swatches are set before the width
            // boxes: when a width value actually changes, its ValueChanged handler rebuilds
            // PBorder and PLine from those swatch colours, replacing the pens made here.
            Tool.TxtFont = new Font("Microsoft YaHei", 12);
            Tool.BBack = new SolidBrush(Color.FromArgb(Convert.ToInt32("FFF9F9F9", 16)));
            Tool.BBackActive = new SolidBrush(Color.FromArgb(Convert.ToInt32("FFD9D9D9", 16)));
            Tool.BBackDrawLine = new SolidBrush(Color.FromArgb(Convert.ToInt32("FFCDDEF2", 16)));
            Tool.BLineTxtColor = new SolidBrush(Color.FromArgb(Convert.ToInt32("FF000000", 16)));
            Tool.BLineTxtColorActive = new SolidBrush(Color.FromArgb(Convert.ToInt32("FFCDDEF2", 16)));
            Tool.PBorder = new Pen(Color.LightGray, 2);
            Tool.PLine = new Pen(Color.FromArgb(Convert.ToInt32("FF000000", 16)), 2);
            Tool.PLineArrow = new Pen(Color.FromArgb(Convert.ToInt32("FF000000", 16)), 5);
            Tool.lineCap = new System.Drawing.Drawing2D.AdjustableArrowCap(6, 6, true);
            Tool.lineCapL = new System.Drawing.Drawing2D.AdjustableArrowCap(3, 3, true);
            // The new pens carry no cap, so the caps are reattached.
            Tool.PLine.CustomEndCap = Tool.lineCap;
            Tool.PLineArrow.CustomEndCap = Tool.lineCapL;
            Tool.PLineActive.CustomEndCap = Tool.lineCap;
            Tool.PRed = new Pen(Color.FromArgb(Convert.ToInt32("FFFF0000", 16)), 2f);
            toolStripButton2.BackColor = Color.FromArgb(Convert.ToInt32("FFF9F9F9", 16));
            toolStripButton3.BackColor = Color.FromArgb(Convert.ToInt32("FFDDDDDD", 16));
            toolStripButton8.BackColor = Color.FromArgb(Convert.ToInt32("FF000000", 16));
            toolStripButton20.BackColor = Color.FromArgb(Convert.ToInt32("FF000000", 16));
            numericUpDown1.Value=2;
            numericUpDown2.Value=2;
            numericUpDown3.Value=5;
            // Only the canvas colour is reset here, not its swatch.
            FlowDraw.Huabu = Color.White;
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            //颜色设置框
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                //设置按钮背景色
                toolStripButton3.BackColor = colorDialog1.Color;
                // The new border pen keeps the current width setting.
                Tool.PBorder = new Pen(colorDialog1.Color, Tool.Kuangxian);
            }
        }
        //连线颜色
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            //颜色设置框
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                //设置按钮背景色
                toolStripButton8.BackColor = colorDialog1.Color;

                // Both connector pens are rebuilt in the new colour with new caps; PLineActive
                // keeps its colour and only gets the new cap.
                Tool.PLine = new Pen(toolStripButton8.BackColor, Tool.LineWith);
                Tool.PLineArrow = new Pen(toolStripButton8.BackColor, Tool.ArrowSize);
                Tool.lineCap = new System.Drawing.Drawing2D.AdjustableArrowCap(Tool.ArrowSize, Tool.ArrowSize, true);
                Tool.lineCapL = new System.Drawing.Drawing2D.AdjustableArrowCap(Tool.Arrowlength, Tool.Arrowlength, true);
                Tool.PLine.CustomEndCap = Tool.lineCap;
                Tool.PLineArrow.CustomEndCap = Tool.lineCapL;
                Tool.PLineActive.CustomEndCap = Tool.lineCap;

            }
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
        }

        private void pnl_DoubleClick(object sender, EventArgs e)
        {
        }

        private void pnl_MouseEnter(object sender, EventArgs e)
        {
        }
        //删除
        private void toolStripButton6_Click_1(object sender, EventArgs e)
        {
            // Same removal as Backspace/Delete, but b starts true, so in line mode selected boxes
            // are deleted without a prompt. With nothing selected the connector loop finds nothing
            // to remove.
            bool b = true;
            //判断哪些被选中
            int zk = 0;
            for (int i = 0, k = objs.Count; i < k; i++)
                if (objs[i].State == State.Active)
                    zk++;
            if (zk > 0)
            {
                // As in Form1_KeyUp, the else belongs to the inner if.
                if (mode == DrawMode.Normal)
                    if (zk > 1)
                    {
                        b = MessageBox.Show("多个元素被选择是否同时删除？", "", MessageBoxButtons.YesNo) == DialogResult.Yes;
                    }
                    else if (zk == 1) b = true;
                if (b)
                {
                    for (int i = 0, k = objs.Count; i < k; i++)
                    {
                        if (objs[i].State == State.Active)
                        {
                            for (int j = 0, l = lines.Count; j < l; j++)
                                if (lines[j].HasObj(objs[i].id))
                                {
                                    lines.RemoveAt(j);
                                    j--;
                                    l--;
                                }
                            objs.RemoveAt(i);
                            k--;
                            i--;
                        }
                    }
                }
            }
            else
            {
                //判断哪些线段被选择了
                for (int i = 0, k = lines.Count; i < k; i++)
                    if (lines[i].State == State.Active)
                        zk++;

                if (zk > 1)
                {
                    b = MessageBox.Show("多个连线被选择是否同时删除？", "", MessageBoxButtons.YesNo) == DialogResult.Yes;
                }
                else if (zk == 1) b = true;
                if (b)
                {
                    for (int i = 0, k = lines.Count; i < k; i++)
                        if (lines[i].State == State.Active)
                        {
                            lines.RemoveAt(i);
                            i--;
                            k--;
                        }
                }
            }
            // Snapshot after deleting, so the deletion can be undone.
            Rocord();
        }

        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without Users.Isdenglu, an unregistered user gets a message and the list is reset to
            // its first entry.
            if (!Users.Isdenglu)
            {
                if (isReg == false)
                {
                    System.Windows.Forms.MessageBox.Show("注册后可以试用，请点击软件主界面菜单/帮助/软件购买后注册");
                    toolStripComboBox1.SelectedIndex = 0;
                    return;

                }
            }

            // Templates are read from the LiuDg folder beside the executable; entry 0 loads
            // Clear.dg. Loading a template pushes no undo snapshot.
            string clear = (Application.StartupPath + @"\LiuDg\Clear.dg");
            string zjtsf = (Application.StartupPath + @"\LiuDg\直接提升法工艺流程.dg");
            string djbz = (Application.StartupPath + @"\LiuDg\单机扳转工艺流程.dg");
            string sjth = (Application.StartupPath + @"\LiuDg\双机抬吊翻转工艺流程.dg");
            string zzjg = (Application.StartupPath + @"\LiuDg\吊装组织机构图.dg");
            // Both branches load the same file for each index; unregistered users have already
            // returned above. Most read and parse errors are swallowed inside LoadFile and
            // LoadState, so these catches see few failures.
            if (!Users.Isdenglu)
            {
                if (isReg == true)
                {
                    
                    
                        try
                        {
                            if (toolStripComboBox1.SelectedIndex == 0)
                            {
                                LoadState(LoadFile(clear));
                            }
                            else if (toolStripComboBox1.SelectedIndex == 1)
                            {
                                LoadState(LoadFile(zjtsf));
                            }
                            else if (toolStripComboBox1.SelectedIndex == 2)
                            {
                                LoadState(LoadFile(djbz));
                            }
                            else if (toolStripComboBox1.SelectedIndex == 3)
                            {
                                LoadState(LoadFile(sjth));
                            }
                            else if (toolStripComboBox1.SelectedIndex == 4)
                            {
                                LoadState(LoadFile(zzjg));
                            }

                        }
                        catch (Exception es)
                        {
                       
                        System.Windows.Forms.MessageBox.Show("加载错误" + es.ToString());
                    }
                }
            }
            else
            {
                try
                {
                    if (toolStripComboBox1.SelectedIndex == 0)
                    {
                        LoadState(LoadFile(clear));
                    }
                    if (toolStripComboBox1.SelectedIndex == 1)
                    {
                        LoadState(LoadFile(zjtsf));
                    }
                    if (toolStripComboBox1.SelectedIndex == 2)
                    {
                        LoadState(LoadFile(djbz));
                    }
                    if (toolStripComboBox1.SelectedIndex == 3)
                    {
                        LoadState(LoadFile(sjth));
                    }
                    if (toolStripComboBox1.SelectedIndex == 4)
                    {
                        LoadState(LoadFile(zzjg));
                    }
                }
                catch (Exception es1)
                {
                    MessageBox.Show("加载错误" + es1.ToString());
                }
            }
            toolStripComboBox1.Enabled = false;
            toolStripComboBox1.Enabled = true;
        }

        private void toolStrip1_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete while the toolbar has focus runs the same removal as the delete button, but
            // pushes no undo snapshot.
            if (e.KeyCode == Keys.Delete)
                {
                //判断哪些被选中
                bool b = true;
                int zk = 0;
                for (int i = 0, k = objs.Count; i < k; i++)
                    if (objs[i].State == State.Active)
                        zk++;
                if (zk > 0)
                {
                    if (mode == DrawMode.Normal)
                        if (zk > 1)
                        {
                            b = MessageBox.Show("多个元素被选择是否同时删除？", "", MessageBoxButtons.YesNo) ==
                                DialogResult.Yes;
                        }
                        else if (zk == 1) b = true;
                    if (b)
                    {
                        for (int i = 0, k = objs.Count; i < k; i++)
                        {
                            if (objs[i].State == State.Active)
                            {
                                for (int j = 0, l = lines.Count; j < l; j++)
                                    if (lines[j].HasObj(objs[i].id))
                                    {
                                        lines.RemoveAt(j);
                                        j--;
                                        l--;
                                    }
                                objs.RemoveAt(i);
                                k--;
                                i--;
                            }
                        }
                    }
                }
                else
                {
                    //判断哪些线段被选择了
                    for (int i = 0, k = lines.Count; i < k; i++)
                        if (lines[i].State == State.Active)
                            zk++;

                    if (zk > 1)
                    {
                        b = MessageBox.Show("多个连线被选择是否同时删除？", "", MessageBoxButtons.YesNo) == DialogResult.Yes;
                    }
                    else if (zk == 1) b = true;
                    if (b)
                    {
                        for (int i = 0, k = lines.Count; i < k; i++)
                            if (lines[i].State == State.Active)
                            {
                                lines.RemoveAt(i);
                                i--;
                                k--;
                            }
                    }
                }
            }
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // Shared by the three width boxes, so all three are read each time. Border and line
            // pens are rebuilt in the current swatch colours; PLineArrow keeps its pen and only
            // gets a new cap.
            Tool.LineWith = (int)numericUpDown2.Value;
            Tool.Kuangxian = (int)numericUpDown1.Value;
            Tool.ArrowSize = (int)numericUpDown3.Value;
            Tool.PBorder = new Pen(toolStripButton3.BackColor, Tool.Kuangxian);
            Tool.PLine = new Pen(toolStripButton8.BackColor, Tool.LineWith);
            Tool.lineCap = new System.Drawing.Drawing2D.AdjustableArrowCap(Tool.ArrowSize, Tool.ArrowSize, true);
            Tool.lineCapL = new System.Drawing.Drawing2D.AdjustableArrowCap(Tool.Arrowlength, Tool.Arrowlength, true);
            Tool.PLine.CustomEndCap = Tool.lineCap;
            Tool.PLineArrow.CustomEndCap = Tool.lineCapL;
            Tool.PLineActive.CustomEndCap = Tool.lineCap;
            toolStripButton1.Enabled = false;
            numericUpDown1.Enabled = false;
            numericUpDown2.Enabled = false;
            numericUpDown3.Enabled = false;
            numericUpDown4.Enabled = false;
            numericUpDown5.Enabled = false;
            checkBox1.Enabled = false;
            checkBox2.Enabled = false;
            toolStripButton1.Enabled = true;
            numericUpDown1.Enabled = true;
            numericUpDown2.Enabled = true;
            numericUpDown3.Enabled = true;
            numericUpDown4.Enabled = true;
            numericUpDown5.Enabled = true;
            checkBox1.Enabled = true;
            checkBox2.Enabled = true;
        }

        private void toolStripComboBox1_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pnl_Click(object sender, EventArgs e)
        {
            toolStripButton1.Enabled = false;
            numericUpDown1.Enabled = false;
            numericUpDown2.Enabled = false;
            numericUpDown3.Enabled = false;
            numericUpDown4.Enabled = false;
            numericUpDown5.Enabled = false;
            checkBox1.Enabled = false;
            checkBox2.Enabled = false;
            toolStripButton1.Enabled = true;
            numericUpDown1.Enabled = true;
            numericUpDown2.Enabled = true;
            numericUpDown3.Enabled = true;
            numericUpDown4.Enabled = true;
            numericUpDown5.Enabled = true;
            checkBox1.Enabled = true;
            checkBox2.Enabled = true;
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            //添加设置画布背景颜色的按钮
            //颜色设置框
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                //设置按钮背景色
                toolStripButton7.BackColor = colorDialog1.Color;
                // Huabu is the colour Refresh clears the frame with, so the canvas changes on the
                // next tick.
                Huabu = colorDialog1.Color;

            }
        }
        //设置空白文档
        private void toolStripButton9_Click(object sender, EventArgs e)
        {

            var serial = (SeriaObj)new JavaScriptSerializer().Deserialize("", typeof(SeriaObj));
            // Empties both lists in place; no undo snapshot is pushed until the next mouse-up or
            // key-up.
            objs.Clear();
            lines.Clear();
            Dictionary<int, Obj> map = new Dictionary<int, Obj>();
        }
        //撤销
        private void ButtonUndo_Click(object sender, EventArgs e)
        {
            RedoH();
        }
        //重做
        private void ButtonRedo_Click(object sender, EventArgs e)
        {
            RedoQ();
        }

        /// <summary>
        /// Same toggle as the middle mouse button.
        /// </summary>
        private void tsbtnCopy_Click(object sender, EventArgs e)
        {
            //开启复制模式
            if (IsCopy == true)
            {
                IsCopy = false;
                tsbtnCopy.BackColor = Color.WhiteSmoke;
            }
            else
            {
                IsCopy = true;
                tsbtnCopy.BackColor = Color.LightGreen;
            }
        }
        /// <summary>
        /// 标尺刻度
        /// </summary>
        private void pnl_Paint(object sender, PaintEventArgs e)
        {
            if (Isshowbiaochi)
            {
                Graphics g = e.Graphics;
                // One tick per millimetre at MonitorDPI: 108 / 25.4 is about 4.25 pixels per tick,
                // times scaling. Ticks are 3 pixels long, every fifth 6, every tenth 12 with a
                // label; ticks shifted before the origin by the offset are skipped.
                int x = maxScaleX;
                int y = maxScaleY;
                for (int i = 0; i <= x; i++)
                {
                    SizeF size = g.MeasureString(Convert.ToString(i), font);
                    float newpoint = (float)(originLocation + (MonitorDPI / 25.4 * i * scaling) - offSetX);
                    if (newpoint >= originLocation)
                    {
                        PointF p = new PointF(newpoint, originLocation);
                        PointF p1 = new PointF(newpoint, 3);
                        if (i % 5 == 0)
                        {
                            p1 = new PointF(newpoint, 6);
                        }
                        if (i % 10 == 0 && i != 0)
                        {
                            p1 = new PointF(newpoint, 12);
                            // The label is i / 10 - 1, so tick 10 shows 0 and tick 20 shows 1; it
                            // is shifted back one millimetre per digit so it ends near its tick.
                            g.DrawString(Convert.ToString(i / 10 - 1), font, Brushes.Black, new PointF((float)(newpoint - (MonitorDPI / 25.4 * Convert.ToString(i).Length * scaling)), 12));
                        }
                        g.DrawLine(Pens.Black, p, p1);
                    }

                }

                g.DrawLine(Pens.Black, new PointF(originLocation, originLocation), new PointF(this.Width, originLocation));

                // The vertical ruler repeats the scheme down the left edge, using offSetY.
                for (int i = 0; i <= y; i++)
                {
                    SizeF size = g.MeasureString(Convert.ToString(i), font);
                    float newpoint = (float)(originLocation + (MonitorDPI / 25.4 * i * scaling) - offSetY);
                    if (newpoint >= originLocation)
                    {
                        PointF p = new PointF(originLocation, newpoint);
                        PointF p1 = new PointF(3, newpoint);
                        if (i % 5 == 0)
                        {
                            p1 = new PointF(6, newpoint);
                        }
                        if (i % 10 == 0 && i != 0)
                        {
                            p1 = new PointF(12, newpoint);
                            g.DrawString(Convert.ToString(i / 10 - 1), font, Brushes.Black, new PointF(12, (float)(newpoint - (MonitorDPI / 25.4 * Convert.ToString(i).Length * scaling))));
                        }
                        g.DrawLine(Pens.Black, p, p1);
                    }

                }

                g.DrawLine(Pens.Black, new PointF(originLocation, originLocation), new PointF(originLocation, this.Height));
            }
            else
            {
            }
            // The grid is drawn after the ruler, over the image set by Refresh.
            if (Isshowwangge)
            {
                drawGrids(e);
            }
            else
            {
            }
        }
        /// <summary>
        /// 绘制网格
        /// </summary>
        /// <param name="e"></param>
        private void drawGrids(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Pen grayPen = Pens.LightGray;
            int x = maxScaleX;
            int y = maxScaleY;
            for (int i = 0; i <= x; i++)
            {
                SizeF size = g.MeasureString(Convert.ToString(i), font);
                // Grid lines share the ruler's millimetre spacing. Every wanggex-th tick becomes a
                // full-height grey line; with 12 that is every 12 mm, about 51 pixels at 108 DPI.
                // Other ticks run from originLocation to 0, zero length at the default origin. The
                // > 0 test avoids a modulo by zero when the box is set to 0.
                float newpoint = (float)(originLocation + (MonitorDPI / 25.4 * i * scaling) - offSetX);
                if (newpoint >= originLocation)
                {
                    PointF p = new PointF(newpoint, originLocation);
                    PointF p1 = new PointF(newpoint, 0);
                    if (wanggex > 0 && i % wanggex == 0 && i != 0)
                    {
                        p1 = new PointF(newpoint, this.ClientRectangle.Bottom);
                    }
                    g.DrawLine(grayPen, p, p1);
                }

            }
            for (int i = 0; i <= y; i++)
            {
                SizeF size = g.MeasureString(Convert.ToString(i), font);
                float newpoint = (float)(originLocation + (MonitorDPI / 25.4 * i * scaling) - offSetY);
                if (newpoint >= originLocation)
                {
                    PointF p = new PointF(originLocation, newpoint);
                    PointF p1 = new PointF(0, newpoint);
                    if (wanggey > 0 && i % wanggey == 0 && i != 0)
                    {
                        p1 = new PointF(this.ClientRectangle.Right, newpoint);
                    }
                    g.DrawLine(grayPen, p, p1);
                }
            }
        }
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            MyRuler x = new MyRuler();
            x.Show();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                Isshowbiaochi = true;
            }
            else
            {
                Isshowbiaochi = false;

            }
            // pnl.Refresh forces a Paint, so the ruler appears or disappears at once.
            pnl.Refresh();//重绘图面
        }

        /// <summary>
        /// Toggles the side help text and a one-line usage hint in the status strip.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            if (IsshowHelp)
            {

                textBox1.Visible = true;
                toolStripStatusLabel1.Text = "使用说明：1.从左侧拖动2个以上流程框至合适位置。2.点击连线箭头，进入连线模式。3. 按顺序点击开始和结束流程框进行连线。4.单击右键可切换模式。5.非连线模式，连线上双击文字进行添加或修改。6.单击鼠标中键，切换复制模式";
                IsshowHelp = false;
            }
            else
            {

                textBox1.Visible = false;
                toolStripStatusLabel1.Text = "";
                IsshowHelp = true;
            }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                Isshowwangge = true;
            }
            else
            {
                Isshowwangge = false;
            }
            pnl.Refresh();//重绘图面
        }

        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            // Shared by both grid boxes, so each change reads both values before repainting.
            wanggex = (int)numericUpDown4.Value;
            wanggey = (int)numericUpDown5.Value;
            pnl.Refresh();
        }

        /// <summary>
        /// Returning false for the arrow keys keeps the form from using them for focus navigation,
        /// so they arrive as ordinary key presses and reach OnKeyDown.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyCode)
        {
            // Ignore Up, Down, Left and Right keystrokes
            switch (keyCode)
            {
                case Keys.Up:
                    return false;
                case Keys.Down:
                    return false;
                case Keys.Left:
                    return false;
                case Keys.Right:
                    return false;
                default:
                    return base.ProcessDialogKey(keyCode);
            }
        }
        /// <summary>
        /// 快捷键事件
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Space is consumed here with no action.
                case Keys.Space: break;

                case Keys.Right:
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                    HandleMoveResizeKeystroke(e);
                    break;
                default:
                    break;
            }
            count01 += 1;
            base.OnKeyDown(e);
            // The status strip shows the key name with a running count, replacing any help hint
            // shown there.
            toolStripStatusLabel1.Text = e.KeyCode.ToString() + count01.ToString();
        }

        private void HandleMoveResizeKeystroke(KeyEventArgs e)
        {
            //依次遍历所有的图形，判断哪个是被选中的，然后对选中图形移动
            for (int i = 0, k = objs.Count; i < k; i++)
            {
                if (objs[i].State == State.Active)
                {
                    // Every selected box moves 5 pixels per press, or 1 with Ctrl, with no bound
                    // check like the one in Obj.Moving. The key release then pushes an undo
                    // snapshot through Form1_KeyUp.
                    if (e.KeyCode == Keys.Right)
                    {
                        //判断ctrl键是否被按下
                        if (e.Control)
                        {
                            objs[i].MovePostion(1, 0);
                        }
                        else
                        {
                            objs[i].MovePostion(5, 0);
                        }

                    }
                    else if (e.KeyCode == Keys.Left)
                    {
                        if (e.Control)
                        {
                            objs[i].MovePostion(-1, 0);
                        }
                        else
                        {
                            objs[i].MovePostion(-5, 0);
                        }

                    }
                    else if (e.KeyCode == Keys.Up)
                    {
                        if (e.Control)
                        {
                            objs[i].MovePostion(0, -1);
                        }
                        else
                        {
                            objs[i].MovePostion(0, -5);
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        if (e.Control)
                        {
                            objs[i].MovePostion(0, 1);
                        }
                        else
                        {
                            objs[i].MovePostion(0, 5);
                        }
                    }
                }
            }
        }

    }
}
