/*
 * Models the flowchart's boxes (Obj) and connectors (Line), the static Tool set of pens, brushes
 * and string formats they draw with, and the enums for draw mode, shape, state and relative
 * position. Obj and Line draw through static Graphics fields that the form must assign before any
 * Draw call. On every draw a Line reads the current rectangles of its two Obj ends, classifies
 * their layout with CaclPosr, routes a straight or elbow connector and stores the label anchor
 * that its own hit test later uses. SeriaObj carries both lists through JavaScriptSerializer;
 * ScriptIgnore members are dropped, so a box's rectangle travels as RectStr and a connector's ends
 * as Aid and Bid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Web.Script.Serialization;

namespace 吊装助理
{
    // ReSharper disable once InconsistentNaming
    partial class FlowDraw
    {
        /// <summary>
        /// 序列化对象
        /// </summary>
        class SeriaObj
        {
            /// <summary>
            /// The form's live lists are placed here as they are before serializing; on load they
            /// replace the form's lists directly, after each Rect and connector end is rebuilt.
            /// </summary>
            public List<Obj> objs { get; set; }
            public List<Line> lines { get; set; }
        }

        /// <summary>
        /// Obj
        /// </summary>
        class Obj
        {
            /// <summary>
            /// Rect is the one store of position and size; Pos and Size only read and write it. The
            /// serializer skips it, so it must be copied into RectStr before saving and parsed back
            /// after loading.
            /// </summary>
            [ScriptIgnore]
            public Rectangle Rect;
            /// <summary>
            /// Shared by every Obj and reassigned by the form whenever its back buffer is
            /// recreated; Draw cannot run while it is still null.
            /// </summary>
            public static Graphics g;
            /// <summary>
            /// While mouseDown is set the box follows the drag; oldPos is the location captured
            /// when IsDown was last assigned, which Moving offsets by the mouse travel.
            /// </summary>
            private bool mouseDown = false;
            private Point oldPos;
            /// <summary>
            /// Connectors find their ends by id, so ids need to be distinct within one drawing;
            /// Draw treats id -1 specially, as the palette tile that switches line mode.
            /// </summary>
            public int id { get; set; }

            public ShapeType Shape { get; set; }

            [ScriptIgnore]
            public State State { get; set; }

            /// <summary>
            /// Text form "X,Y,Width,Height", written just before serializing and split on commas by
            /// the loader; between saves it can lag behind Rect.
            /// </summary>
            public string RectStr { get; set; }

            public string Text { get; set; }

            /// <summary>
            /// Set while the pointer hovers the bottom-right corner of a selected box, and read on
            /// mouse-down to begin a resize.
            /// </summary>
            [ScriptIgnore]
            public bool CanSizing { get; set; }
            /// <summary>
            /// Size at the moment resizing began; the new size is this plus the mouse travel since
            /// the press.
            /// </summary>
            [ScriptIgnore]
            public Size OldSize { get; set; }

            [ScriptIgnore]
            public Point Pos
            {
                get
                {
                    return Rect.Location;
                }
                set
                {
                    Rect.Location = value;
                }
            }
            [ScriptIgnore]
            public Size Size
            {
                get
                {
                    return Rect.Size;
                }
                set
                {
                    // Each side is clamped to at least 50, so setting (30, 80) stores (50, 80);
                    // drag-resizing and wheel zoom both pass through this floor.
                    Rect.Size = new Size(
                        value.Width < 50 ? 50 : value.Width,
                        value.Height < 50 ? 50 : value.Height);
                }
            }
            /// <summary>
            /// Taken from Tool.TxtFont when the box is created, so a later font change only affects
            /// boxes made afterwards; being skipped by the serializer, loaded boxes get the font
            /// current at load time.
            /// </summary>
            [ScriptIgnore]
            public Font ObjFont { get; set; } = Tool.TxtFont;
            private Dictionary<String, String> controlInfo = new Dictionary<string, string>();

            /// <summary>
            /// New boxes start as a 100 by 50 plain rectangle at pos; State keeps its default,
            /// Noraml.
            /// </summary>
            public Obj(Point pos, string txt_)
            {
                Shape = ShapeType.Rect;
                Rect = new Rectangle(pos.X, pos.Y, 100, 50);
                Text = txt_;
            }
            /// <summary>
            /// Used by the deserializer; this rectangle is replaced from RectStr after loading.
            /// </summary>
            public Obj()
            {
                Rect = new Rectangle(0, 0, 100, 50);
                State = State.Noraml;
            }
            public Point GetCenter()
            {
                // Integer centre, so a 101-wide box at X 10 centres at X 60.
                return Tool.GetCenter(Rect);
            }
            [ScriptIgnore]
            public bool IsDown
            {
                get { return mouseDown; }
                // Any assignment, true or false, snapshots the current location into oldPos, so
                // clearing every box's flag on mouse-up also prepares selected boxes to be dragged
                // together next time.
                set
                {
                    oldPos = Rect.Location;
                    mouseDown = value;
                }
            }
            public bool IsPointIn(Point pt)
            {
                return Rect.Contains(pt);
            }

            /// <summary>
            /// Active becomes Noraml and every other state becomes Active; the return value tells
            /// the caller whether the box is now selected.
            /// </summary>
            public bool ToggleActive()
            {
                State = State == State.Active ? State.Noraml : State.Active;
                return State == State.Active;
            }

            public void Draw(DrawMode m)
            {
                var gp = CreatePath();
                // The id -1 palette tile takes a distinct fill while line mode is on, which is how
                // the mode is shown; other boxes use the active fill when selected or being
                // resized.
                if (id == -1) g.FillPath(m == DrawMode.Line ? Tool.BBackDrawLine : Tool.BBack, gp);
                else g.FillPath((State == State.Active || State == State.Sizing) ? Tool.BBackActive : Tool.BBack, gp);
                g.DrawPath((State == State.Active || State == State.Sizing) ? Tool.PBorderActive : Tool.PBorder, gp);

                // A selected box outside line mode gets a dashed outline and a small red mark at
                // its bottom-right corner, the spot where the form's 4 pixel resize hit test
                // looks.
                if (m != DrawMode.Line && (State == State.Active || State == State.Sizing))
                {
                    g.DrawRectangle(Tool.PBorderDash, Rect);
                    g.DrawLines(Tool.PRed, new[] {
                        new Point(Rect.Right,Rect.Bottom - 5),
                        new Point(Rect.Right,Rect.Bottom),
                        new Point(Rect.Right - 5,Rect.Bottom),
                    });
                }
                // Text is centred on the box centre with the box's own font and is not clipped to
                // the shape.
                if (!string.IsNullOrEmpty(Text))
                    g.DrawString(Text, ObjFont, Tool.BLineTxtColor, GetCenter(), Tool.SF);
            }

            private GraphicsPath CreatePath()
            {
                // Corner radius: RectC uses half the height so both ends are semicircles (a 50
                // high box gives c 25 and 50 by 50 arcs); RectR uses 5; the other shapes ignore
                // it.
                var c = Shape == ShapeType.RectC ? Rect.Height / 2 : 5;
                GraphicsPath gp = new GraphicsPath();
                if (Shape == ShapeType.Rect)
                {
                    gp.AddLines(new[] {
                        Rect.Location,
                        new Point(Rect.Right,Rect.Top),
                        new Point(Rect.Right,Rect.Bottom),
                        new Point(Rect.X,Rect.Bottom),
                        Rect.Location
                    });
                }
                else if (Shape == ShapeType.RectR || Shape == ShapeType.RectC)
                {

                    // The four arcs and edges run clockwise from the top-left corner; each arc's
                    // bounding square is 2c wide and sits in its corner.
                    gp.AddArc(Rect.X, Rect.Y, c * 2, c * 2, 180, 90);
                    gp.AddLine(Rect.X + c, Rect.Y, Rect.Right - c, Rect.Y);

                    gp.AddArc(Rect.X + Rect.Width - c * 2, Rect.Y, c * 2, c * 2, 270, 90);
                    gp.AddLine(Rect.Right, Rect.Y + c, Rect.Right, Rect.Y + Rect.Height - c);

                    gp.AddArc(Rect.X + Rect.Width - c * 2, Rect.Y + Rect.Height - c * 2, c * 2, c * 2, 0, 90);
                    gp.AddLine(Rect.Right - c, Rect.Bottom, Rect.X + c, Rect.Bottom);

                    gp.AddArc(Rect.X, Rect.Bottom - c * 2, c * 2, c * 2, 90, 90);
                    gp.AddLine(Rect.X, Rect.Bottom - c, Rect.X, Rect.Y + c);

                    gp.CloseFigure();
                }
                else if (Shape == ShapeType.Diamond)
                {
                    // The diamond joins the midpoints of the four edges and returns to the top one
                    // to close the outline.
                    gp.AddLines(new[] {
                        new Point(Rect.X+Rect.Width/2,Rect.Y),
                        new Point(Rect.Right,Rect.Y+Rect.Height/2),
                        new Point(Rect.X+Rect.Width/2,Rect.Bottom),
                        new Point(Rect.X,Rect.Y+Rect.Height/2),
                        new Point(Rect.X+Rect.Width/2,Rect.Y)
                    });

                }
                // A shape value outside the handled ones yields an empty path, which draws
                // nothing.
                return gp;
            }

            /// <summary>
            /// The target is absolute, oldPos plus the total mouse travel from the press point, so
            /// calling this again for the same event gives the same result.
            /// </summary>
            public void Moving(Point oldPosM, Point nowPosM)
            {
                //判断图形是否会超界，如果不会才移动
                var px=oldPos.X + (nowPosM.X - oldPosM.X);
                var py = oldPos.Y + (nowPosM.Y - oldPosM.Y);
                // The move is applied only when the starting location and the target both have X
                // and Y above zero: oldPos (10, 20) with the mouse going from (100, 100) to (80,
                // 100) gives X -10 and the box stays put. A box already at or left of zero is not
                // moved by dragging.
                if (oldPos.X > 0 && oldPos.Y > 0
                    && px > 0 && py > 0)
                    Rect.Location = new Point(oldPos.X + (nowPosM.X - oldPosM.X),
                        oldPos.Y + (nowPosM.Y - oldPosM.Y));
            }

            /// <summary>
            /// 方向键移动一个点
            /// </summary>
            /// <param name="x"></param>
            /// <param name="y"></param>
            public void MovePostion(int x, int y)
            {
                // Relative nudge used by the arrow keys; unlike Moving it places no bound on the
                // result.
                Rect.Location = new Point(Rect.X + x, Rect.Y + y);
            }
            public void MoveToPointandScal(int x, int y, double z)
            {
                // Scales the box's distance from (x, y) by z so the point under the cursor stays
                // fixed: x 100, Rect.X 200 and z 0.98 give 100 + 98 = 198. The cast truncates
                // toward zero.
                Rect.Location = new Point((int)(x - (x - Rect.X) * z), (int)(y - (y - Rect.Y) * z));
            }
            double scaleX; double scaleY;

            /// <summary>
            /// Grows location (about the origin), size and font by 1.1 per call; the Size setter
            /// still applies its 50 pixel floor.
            /// </summary>
            public void Scaning()
            {
                scaleX = 1.1;
                scaleY = 1.1;

                Rect.Location = new Point((int)(Rect.X * (scaleX)), (int)(Rect.Y * (scaleY)));
                Size = new Size((int)(Size.Width * (scaleX)), (int)(Size.Height * (scaleX)));
                ObjFont = new Font(ObjFont.Name, (float)(ObjFont.Size * Math.Min(scaleX, scaleY)));
            }
        }
        /// <summary>
        /// A directed connector from A to B; it keeps no geometry between frames and recomputes its
        /// route from the two boxes on each draw.
        /// </summary>
        class Line
        {
            /// <summary>
            /// Skipped by the serializer; after loading, the form fills A and B by looking up Aid
            /// and Bid.
            /// </summary>
            [ScriptIgnore]
            public Obj A;
            [ScriptIgnore]
            public Obj B;
            /// <summary>
            /// First and second endpoints captured by GetPoint during the current Draw; pa is reset
            /// to Empty at the start of Draw so the A-side point lands in it first.
            /// </summary>
            private Point pa;
            private Point pb;
            /// <summary>
            /// Set by the MakePoints helpers when the route bends and cleared at the start of Draw,
            /// so null means the connector was drawn straight.
            /// </summary>
            private Point[] points;
            /// <summary>
            /// Where the label was last drawn; it is also the click target, so a connector only
            /// becomes hit-testable after it has been drawn once.
            /// </summary>
            private Point centerOfTxt;

            public static Graphics g;

            public int id { get; set; }

            public int Aid { get; set; }
            public int Bid { get; set; }

            [ScriptIgnore]
            public State State { get; set; }

            /// <summary>
            /// Defaults to a run of spaces, so a new connector shows no visible label but still has
            /// an anchor to double-click.
            /// </summary>
            public string Text { get; set; } = "        ";


            /// <summary>
            /// The ids are copied so the ends survive serialization, where A and B are skipped.
            /// </summary>
            public Line(Obj a, Obj b, int id_)
            {
                A = a;
                B = b;
                Aid = a.id;
                Bid = b.id;
                id = id_;
                State = State.Noraml;
            }
            public Line()
            {

            }

            /// <summary>
            /// Used when deleting a box, to find every connector touching it at either end.
            /// </summary>
            public bool HasObj(int id)
            {
                return A.id == id || B.id == id;
            }
            public bool ToggleActive()
            {
                State = State == State.Active ? State.Noraml : State.Active;
                return State == State.Active;
            }

            /// <summary>
            /// Routes the connector according to CaclPosr, then places the label: on an elbow route
            /// along its longer or first segment, on a straight route at the midpoint of the two
            /// captured endpoints.
            /// </summary>
            public void Draw()
            {
                pa = Point.Empty;
                points = null;

                var rect_A = A.Rect;
                var rect_B = B.Rect;
                var pr = CaclPosr();

                // Straight vertical routes label with the vertical-text format, horizontal ones
                // with SF_HO.
                StringFormat sf = Tool.SF;
                Pen tmpL = State == State.Noraml ? Tool.PLine : Tool.PLineActive;
                switch (pr)
                {
                    case PosRelative.Top:
                        sf = Tool.SF_VE;
                        // Top means B is directly above A, so the line leaves A's top edge for B's
                        // bottom edge; the other three straight cases mirror this.
                        g.DrawLine(tmpL, GetPoint(rect_A, PosRelative.Top), GetPoint(rect_B, PosRelative.Bottom));
                        break;
                    case PosRelative.Bottom:
                        sf = Tool.SF_VE;
                        g.DrawLine(tmpL, GetPoint(rect_A, PosRelative.Bottom), GetPoint(rect_B, PosRelative.Top));
                        break;
                    case PosRelative.Left:
                        sf = Tool.SF_HO;
                        g.DrawLine(tmpL, GetPoint(rect_A, PosRelative.Left), GetPoint(rect_B, PosRelative.Right));
                        break;
                    case PosRelative.Right:
                        sf = Tool.SF_HO;
                        g.DrawLine(tmpL, GetPoint(rect_A, PosRelative.Right), GetPoint(rect_B, PosRelative.Left));
                        break;
                    case PosRelative.LeftTop:
                        // B is up and to the left: if A lies wholly below B the route goes left
                        // from A then up into B's bottom; otherwise it goes up from A's top then
                        // left into B's right side.
                        if (rect_A.Top > rect_B.Bottom)
                            g.DrawLines(tmpL, MakePoints(GetPoint(rect_A, PosRelative.Left),
                            GetPoint(rect_B, PosRelative.Bottom)));
                        else
                            g.DrawLines(tmpL, MakePointsB(GetPoint(rect_A, PosRelative.Top),
                            GetPoint(rect_B, PosRelative.Right)));
                        break;
                    case PosRelative.LeftBottom:
                        if (rect_A.Bottom < rect_B.Top)
                        {
                            // When the vertical gap exceeds A's height a three-segment vertical
                            // route is used; a smaller gap uses an L from A's side down into B's
                            // top.
                            if (rect_B.Top - rect_A.Bottom > rect_A.Height)
                                g.DrawLines(tmpL, MakePoints4B(GetPoint(rect_A, PosRelative.Bottom),
                                GetPoint(rect_B, PosRelative.Top)));
                            else
                                g.DrawLines(tmpL, MakePoints(GetPoint(rect_A, PosRelative.Left),
                                    GetPoint(rect_B, PosRelative.Top)));
                        }
                        else
                            g.DrawLines(tmpL, MakePointsB(GetPoint(rect_A, PosRelative.Bottom),
                            GetPoint(rect_B, PosRelative.Right)));
                        break;
                    case PosRelative.RightTop:
                        if (rect_A.Top > rect_B.Bottom)
                            g.DrawLines(tmpL, MakePoints(GetPoint(rect_A, PosRelative.Right),
                            GetPoint(rect_B, PosRelative.Bottom)));
                        else
                            g.DrawLines(tmpL, MakePointsB(GetPoint(rect_A, PosRelative.Top),
                            GetPoint(rect_B, PosRelative.Left)));
                        break;
                    case PosRelative.RightBottom:
                        if (rect_A.Bottom < rect_B.Top)
                        {
                            if (rect_B.Top - rect_A.Bottom > rect_A.Height)
                                g.DrawLines(tmpL, MakePoints4B(GetPoint(rect_A, PosRelative.Bottom),
                                GetPoint(rect_B, PosRelative.Top)));
                            else
                                g.DrawLines(tmpL, MakePoints(GetPoint(rect_A, PosRelative.Right),
                                GetPoint(rect_B, PosRelative.Top)));
                        }
                        else
                            g.DrawLines(tmpL, MakePointsB(GetPoint(rect_A, PosRelative.Bottom),
                            GetPoint(rect_B, PosRelative.Left)));
                        break;
                    // The X cases mean the boxes are vertically separated with B's centre inside
                    // A's horizontal reach, so a vertical Z route with a jog at mid-height is
                    // drawn; the Y cases are the horizontal counterpart for vertically overlapping
                    // boxes.
                    case PosRelative.LeftTopX:
                        g.DrawLines(tmpL, MakePoints4B(GetPoint(rect_A, PosRelative.Top),
                            GetPoint(rect_B, PosRelative.Bottom)));
                        break;
                    case PosRelative.LeftTopY:
                        g.DrawLines(tmpL, MakePoints4(GetPoint(rect_A, PosRelative.Left),
                            GetPoint(rect_B, PosRelative.Right)));
                        break;
                    case PosRelative.LeftBottomX:
                        g.DrawLines(tmpL, MakePoints4B(GetPoint(rect_A, PosRelative.Bottom),
                            GetPoint(rect_B, PosRelative.Top)));
                        break;
                    case PosRelative.LeftBottomY:
                        g.DrawLines(tmpL, MakePoints4(GetPoint(rect_A, PosRelative.Left),
                            GetPoint(rect_B, PosRelative.Right)));
                        break;
                    case PosRelative.RightTopX:
                        g.DrawLines(tmpL, MakePoints4B(GetPoint(rect_A, PosRelative.Top),
                            GetPoint(rect_B, PosRelative.Bottom)));
                        break;
                    case PosRelative.RightTopY:
                        g.DrawLines(tmpL, MakePoints4(GetPoint(rect_A, PosRelative.Right),
                            GetPoint(rect_B, PosRelative.Left)));
                        break;
                    case PosRelative.RightBottomX:
                        g.DrawLines(tmpL, MakePoints4B(GetPoint(rect_A, PosRelative.Bottom),
                            GetPoint(rect_B, PosRelative.Top)));
                        break;
                    case PosRelative.RightBottomY:
                        g.DrawLines(tmpL, MakePoints4(GetPoint(rect_A, PosRelative.Right),
                        GetPoint(rect_B, PosRelative.Left)));
                        break;
                }

                if (points != null)
                {

                    sf = Tool.SF_HO;
                    var center = Point.Empty;

                    // With three points the label goes on the longer segment: for (0,0), (0,100),
                    // (40,100) the first segment is 100 long against 40 and vertical, so the label
                    // sits at (0,50) in vertical text.
                    if (points.Length == 3)
                    {
                        var p1 = points[0].X == points[1].X ? Math.Abs(points[0].Y - points[1].Y) :
                            Math.Abs(points[0].X - points[1].X);
                        var p2 = points[1].X == points[2].X ? Math.Abs(points[1].Y - points[2].Y) :
                             Math.Abs(points[1].X - points[2].X);
                        if (p1 > p2)
                        {
                            if (points[0].X == points[1].X)
                            {
                                center = new Point(points[0].X, points[0].Y + (points[1].Y - points[0].Y) / 2);
                                sf = Tool.SF_VE;
                            }
                            else
                                center = new Point(points[0].X + (points[1].X - points[0].X) / 2, points[0].Y);
                        }
                        else
                        {
                            if (points[1].X == points[2].X)
                            {
                                center = new Point(points[1].X, points[1].Y + (points[2].Y - points[1].Y) / 2);
                                sf = Tool.SF_VE;
                            }
                            else
                                center = new Point(points[1].X + (points[2].X - points[1].X) / 2, points[1].Y);
                        }
                    }
                    else if (points.Length == 4)
                    {
                        // With four points the label sits at the middle of the first segment,
                        // switching to vertical text when that segment is vertical.
                        if (points[0].X == points[1].X)
                        {
                            center = new Point(points[0].X, points[0].Y + (points[1].Y - points[0].Y) / 2);
                            sf = Tool.SF_VE;
                        }
                        else
                            center = new Point(points[0].X + (points[1].X - points[0].X) / 2, points[0].Y);
                    }
                    centerOfTxt = center;
                    g.DrawString(Text, Tool.TxtFont,
                        State == State.Noraml ? Tool.BLineTxtColor : Tool.BLineTxtColorActive, center, sf);
                }
                else
                {
                    // For a straight line the anchor is the centre of the box spanned by the
                    // endpoints: pa (50,100) and pb (50,200) give (50,150).
                    var rect = new Rectangle(new Point(Math.Min(pa.X, pb.X), Math.Min(pa.Y, pb.Y)),
                        new Size(Math.Abs(pb.X - pa.X), Math.Abs(pb.Y - pa.Y)));
                    centerOfTxt = Tool.GetCenter(rect);
                    g.DrawString(Text, Tool.TxtFont,
                        State == State.Noraml ? Tool.BLineTxtColor : Tool.BLineTxtColorActive, centerOfTxt, sf);
                }
            }
            /// <summary>
            /// Vertical, horizontal, vertical with the jog at mid-height: a (100,50) to b (200,150)
            /// gives (100,50), (100,100), (200,100), (200,150). Storing the array in points tells
            /// Draw the route bent.
            /// </summary>
            private Point[] MakePoints4B(Point a, Point b)
            {
                var p = new[] { a, a, b, b };
                p[1] = new Point(a.X, a.Y + (b.Y - a.Y) / 2);
                p[2] = new Point(b.X, a.Y + (b.Y - a.Y) / 2);
                points = p;
                return p;
            }
            /// <summary>
            /// Horizontal, vertical, horizontal with the jog at the X halfway between a and b.
            /// </summary>
            private Point[] MakePoints4(Point a, Point b)
            {
                var p = new[] { a, a, b, b };
                p[1] = new Point(a.X + (b.X - a.X) / 2, a.Y);
                p[2] = new Point(a.X + (b.X - a.X) / 2, b.Y);
                points = p;
                return p;
            }
            /// <summary>
            /// One bend, vertical from a first, corner at (a.X, b.Y).
            /// </summary>
            private Point[] MakePointsB(Point a, Point b)
            {
                var p = new[] { a, a, b };
                p[1] = new Point(a.X, b.Y);
                points = p;
                return p;
            }
            /// <summary>
            /// One bend, horizontal from a first, corner at (b.X, a.Y).
            /// </summary>
            private Point[] MakePoints(Point a, Point b)
            {
                var p = new[] { a, a, b };
                p[1] = new Point(b.X, a.Y);
                points = p;
                return p;
            }
            /// <summary>
            /// Names where B lies relative to A. Equal centre X or Y gives a straight case;
            /// otherwise B's side picks the Left or Right family, and the vertical relation of the
            /// rectangles picks Top or Bottom, or the X or Y variant when they overlap on that
            /// axis. Example: A at (250,275,100,50) and B at (50,75,100,50) have centres (300,300)
            /// and (100,100); A's top 275 is below B's bottom 125 and A's left 250 is right of 100,
            /// so LeftTop.
            /// </summary>
            private PosRelative CaclPosr()
            {
                var pos = PosRelative.Top;
                var rectA = A.Rect;
                var rectB = B.Rect;
                var pt_A = A.GetCenter();
                var pt_B = B.GetCenter();
                if (pt_A.X == pt_B.X)
                    pos = pt_A.Y > pt_B.Y ? PosRelative.Top : PosRelative.Bottom;
                else if (pt_A.Y == pt_B.Y)
                    pos = pt_A.X > pt_B.X ? PosRelative.Left : PosRelative.Right;
                else if (pt_A.X > pt_B.X)
                {
                    // Checked in order: A wholly below B, A wholly above B, A's top inside B's
                    // span with A reaching lower; the last branch covers the remaining overlaps.
                    if (rectA.Top > rectB.Bottom)
                        pos = rectA.Left > pt_B.X ? PosRelative.LeftTop : PosRelative.LeftTopX;
                    else if (rectA.Bottom < rectB.Top)
                        pos = rectA.Left > pt_B.X ? PosRelative.LeftBottom : PosRelative.LeftBottomX;
                    else if (rectA.Top < rectB.Bottom && rectA.Bottom > rectB.Bottom)
                        pos = rectA.Top > pt_B.Y ? PosRelative.LeftTop : PosRelative.LeftTopY;
                    else
                        pos = rectA.Bottom < pt_B.Y ? PosRelative.LeftBottom : PosRelative.LeftBottomY;
                }
                else if (pt_A.X < pt_B.X)
                {
                    if (rectA.Top > rectB.Bottom)
                        pos = rectA.Right < pt_B.X ? PosRelative.RightTop : PosRelative.RightTopX;
                    else if (rectA.Bottom < rectB.Top)
                        pos = rectA.Right < pt_B.X ? PosRelative.RightBottom : PosRelative.RightBottomX;
                    else if (rectA.Top < rectB.Bottom && rectA.Bottom > rectB.Bottom)
                        pos = rectA.Top > pt_B.Y ? PosRelative.RightTop : PosRelative.RightTopY;
                    else
                        pos = rectA.Bottom < pt_B.Y ? PosRelative.RightBottom : PosRelative.RightBottomY;
                }
                return pos;
            }
            /// <summary>
            /// Returns the midpoint of the named edge; any value other than Top, Bottom or Left
            /// gives the right edge. C# evaluates call arguments left to right, so the A-side point
            /// is recorded as pa and the B-side point as pb.
            /// </summary>
            private Point GetPoint(Rectangle rect, PosRelative pr)
            {
                var p = Point.Empty;
                if (pr == PosRelative.Top)
                    p = new Point(rect.X + rect.Width / 2, rect.Y);
                else if (pr == PosRelative.Bottom)
                    p = new Point(rect.X + rect.Width / 2, rect.Bottom);
                else if (pr == PosRelative.Left)
                    p = new Point(rect.X, rect.Y + rect.Height / 2);
                else
                    p = new Point(rect.Right, rect.Y + rect.Height / 2);
                if (pa == Point.Empty)
                    pa = p;
                else
                    pb = p;
                return p;
            }

            public bool IsPointIn(Point location)
            {
                // A hit is any point strictly within 15 pixels of the label anchor on both axes, a
                // 29 by 29 square.
                return Math.Abs(centerOfTxt.X - location.X) < 15 &&
                    Math.Abs(centerOfTxt.Y - location.Y) < 15;
            }

            public Point GetCenter()
            {
                return centerOfTxt;
            }
        }

        /// <summary>
        /// 工具类
        /// </summary>
        class Tool
        {


            /// <summary>
            /// Widths read when pens and arrow caps are built; changing a number alone shows
            /// nothing until a handler rebuilds the pens from it.
            /// </summary>
            public static int LineWith = 2;
            public static int Kuangxian = 2;
            public static int Arrowlength = 3;
            public static int ArrowSize = 5;

            /// <summary>
            /// Filled arrowhead for connector pens; AdjustableArrowCap sizes scale with pen width,
            /// so a thicker line also gets a larger head.
            /// </summary>
            public static System.Drawing.Drawing2D.AdjustableArrowCap lineCap =
               new System.Drawing.Drawing2D.AdjustableArrowCap(ArrowSize, ArrowSize, true);

            /// <summary>
            /// Smaller arrowhead for the arrow glyph on the line-mode palette tile.
            /// </summary>
            public static System.Drawing.Drawing2D.AdjustableArrowCap lineCapL =
            new System.Drawing.Drawing2D.AdjustableArrowCap(Arrowlength, Arrowlength, true);

            /// <summary>
            /// 默认字体
            /// </summary>
            public static Font TxtFont = new Font("Microsoft YaHei", 12);
            /// <summary>
            /// 居中格式
            /// </summary>
            public static StringFormat SF = new StringFormat();

            /// <summary>
            /// Connector label formats, configured in the static constructor; SF_VE also turns on
            /// vertical text.
            /// </summary>
            public static StringFormat SF_HO = new StringFormat();
            public static StringFormat SF_VE = new StringFormat();

            /// <summary>
            /// Convert.ToInt32 with base 16 reads an eight-digit value as two's complement, so a
            /// string starting with FF yields a negative int, which Color.FromArgb(int) takes as
            /// packed ARGB.
            /// </summary>
            public static Brush BBack = new SolidBrush(Color.FromArgb(Convert.ToInt32("FFF9F9F9", 16)));
            public static Brush BBackActive = new SolidBrush(Color.FromArgb(Convert.ToInt32("FFD9D9D9", 16)));
            public static Brush BBackDrawLine = new SolidBrush(Color.FromArgb(Convert.ToInt32("FFCDDEF2", 16)));
            public static Brush BLineTxtColor = new SolidBrush(Color.FromArgb(Convert.ToInt32("FF000000", 16)));
            public static Brush BLineTxtColorActive = new SolidBrush(Color.FromArgb(Convert.ToInt32("FFCDDEF2", 16)));

            /// <summary>
            /// Built with the widths' starting values; the form replaces these pens when colours or
            /// widths change.
            /// </summary>
            public static Pen PBorder = new Pen(Color.LightGray, Kuangxian);
            public static Pen PBorderActive = new Pen(Color.FromArgb(Convert.ToInt32("FFA9A9A9", 16)), 2);
            public static Pen PLine = new Pen(Color.FromArgb(Convert.ToInt32("FF000000", 16)), LineWith);
            /// <summary>
            /// Draws the arrow glyph on the line-mode palette tile.
            /// </summary>
            public static Pen PLineArrow = new Pen(Color.FromArgb(Convert.ToInt32("FF000000", 16)), ArrowSize);

            public static Pen PLineActive = new Pen(Color.FromArgb(Convert.ToInt32("FFCDDEF2", 16)), 2.5f);
            public static Pen PRed = new Pen(Color.FromArgb(Convert.ToInt32("FFFF0000", 16)), 2);
            public static Pen PLineDash = new Pen(Color.FromArgb(Convert.ToInt32("FFDDDDDD", 16)), 2);
            public static Pen PBorderDash = new Pen(Color.FromArgb(Convert.ToInt32("FFA9A9A9", 16)), 1);
            /// <summary>
            /// A new Pen has no end cap, so any code that replaces PLine, PLineArrow or PLineActive
            /// has to reattach a cap as done here.
            /// </summary>
            static Tool()
            {
                PLine.CustomEndCap = lineCap;
                PLineArrow.CustomEndCap = lineCapL;
                PLineActive.CustomEndCap = lineCap;
                PLineDash.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                PBorderDash.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                PBorderActive.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;

                SF.Alignment = StringAlignment.Center;
                SF.LineAlignment = StringAlignment.Center;

                SF_HO.Alignment = StringAlignment.Center;
                SF_HO.LineAlignment = StringAlignment.Far;
                SF_VE.Alignment = StringAlignment.Center;
                SF_VE.LineAlignment = StringAlignment.Near;
                SF_VE.FormatFlags = StringFormatFlags.DirectionVertical;



            }

            /// <summary>
            /// Integer centre: (10, 20, 101, 51) gives (60, 45).
            /// </summary>
            public static Point GetCenter(Rectangle rect)
            {
                return new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
            }
        }

        /// <summary>
        /// 绘制模式
        /// </summary>
        private enum DrawMode
        {
            /// <summary>
            /// 正常
            /// </summary>
            Normal = 0,
            /// <summary>
            /// 画线模式
            /// </summary>
            Line = 1,
            /// <summary>
            /// 不能改变
            /// </summary>
            Read = 2
        }

        /// <summary>
        /// 形状类型
        /// </summary>
        private enum ShapeType
        {
            Rect = 0,
            /// <summary>
            /// Rounded corners of radius 5.
            /// </summary>
            RectR = 1,
            /// <summary>
            /// Ends rounded with a radius of half the height.
            /// </summary>
            RectC = 2,
            Diamond = 3
        }

        /// <summary>
        /// Noraml and Active drive selection and highlighting; Sizing marks a box under a
        /// drag-resize and is drawn like Active.
        /// </summary>
        private enum State
        {
            Noraml = 0,
            Moving = 1,
            Active = 2,
            Sizing = 3
        }
        /// <summary>
        /// Where B lies relative to A. The X variants mean the boxes are vertically separated with
        /// B's centre inside A's horizontal span; the Y variants mean their vertical spans overlap.
        /// </summary>
        private enum PosRelative
        {
            Top = 0,
            Bottom = 1,
            Left = 2,
            Right = 3,
            LeftTop = 4,
            LeftBottom = 5,
            RightTop = 6,
            RightBottom = 7,
            LeftTopX = 8,
            LeftTopY = 9,
            LeftBottomX = 10,
            LeftBottomY = 11,
            RightTopX = 12,
            RightTopY = 13,
            RightBottomX = 14,
            RightBottomY = 15
        }
    }
}
