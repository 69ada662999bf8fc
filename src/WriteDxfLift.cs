/*
 * Builds a dimensioned two-dimensional DXF drawing with the netDxf library from the numeric public
 * fields, and saves it to dxfpath. A caller fills in the fields and then calls WriteoutDEdxf or
 * WriteoutLDDdxf. Each builds a fresh DxfDocument with four layers and an ISO-25 dimension style
 * whose sizes scale with BiL. Each also derives a tilt angle from E1, BiL and a, and adds three
 * block inserts: "debzst" drawn around the origin, "liftbzt" shifted down by a depth derived from
 * E and R, and "liftDW" inserted with rotation a4. Both writers overwrite R1, R2 and a1 on every
 * call. SaveDEdxf reloads the file at dxfpath and writes it to another path.
 */
using netDxf;
using netDxf.Blocks;
using netDxf.Entities;
using netDxf.Header;
using netDxf.Tables;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using Color = System.Drawing.Color;
using Point = System.Drawing.Point;
namespace 吊装助理
{
  /// <summary>
  /// All drawing inputs are public mutable fields, and the writer methods read them directly with
  /// no checks. Every field a writer uses must be set before the call. Two calls on one instance
  /// share and overwrite R1, R2 and a1.
  /// </summary>
  internal class WriteDxfLift
  {
    /// <summary>
    /// Output path that both writers pass to document.Save and that SaveDEdxf loads from. It is the
    /// application's StartupPath plus a Dxf subfolder, so where it points depends on where the
    /// executable runs.
    /// </summary>
    public string dxfpath = System.Windows.Forms.Application.StartupPath + "\\Dxf\\LiftFY.dxf";
    private string Tukang = Application.StartupPath + "\\Dxf\\Tukuang.dxf";
    private string WeldCJP = Application.StartupPath + "\\Dxf\\WeldCJP.dxf";
    private string WeldPJP = Application.StartupPath + "\\Dxf\\WeldPJP.dxf";
    private string WeldJHF = Application.StartupPath + "\\Dxf\\WeldJHF.dxf";
    private string TuKuangBlock = Application.StartupPath + "\\Dxf\\TuKuangBlock.dxf";
    public string Ttype = "";
    public string Lifttype = "";
    public double Maxlift = 0.0;
    public double MaxM = 0.0;
    public double BiL = 0.0;
    public double MaxL = 0.0;
    public double BiW = 0.0;
    public double MinR = 0.0;
    public double MaxR = 0.0;
    public double E = 0.0;
    public double L0 = 0.0;
    public double CarL = 0.0;
    public double CarW = 0.0;
    public double CarH = 0.0;
    public double CarZW = 0.0;
    public double CarZL = 0.0;
    public double CarWeight = 0.0;
    public double Xheight = 0.0;
    public double Q1 = 0.0;
    public double Q2 = 0.0;
    public double qp = 0.0;
    public double qs = 0.0;
    public double qg = 0.0;
    public double qq = 0.0;
    public double h1 = 0.0;
    public double h2 = 0.0;
    public double h3 = 0.0;
    public double h4 = 0.0;
    public double g = 0.0;
    public double L = 0.0;
    public double R = 0.0;
    public double H = 0.0;
    public double h = 0.0;
    public double f = 0.0;
    public double H1 = 0.0;
    public double W = 0.0;
    public double L1 = 0.0;
    public double a = 0.0;
    public double G = 0.0;
    public double g1 = 0.0;
    public double Q = 0.0;
    public double M = 0.0;
    public double xh = 0.0;
    public double e1 = 0.85;
    public string Result = "";
    public string reportname = "钢丝绳选型计算报告";
    public string yt = "无绕曲吊索";
    public string companyname = "";
    public string projectname = "";
    public string author = "";
    public string phone = "";
    public string ImagePath = "";
    public bool Isbz = false;
    public double a1 = 0.0;
    public double E1 = 0.0;
    public double g2 = 0.0;
    public double h0 = 0.0;
    public double Hz = 0.0;
    public double RotateWR = 0.0;
    /// <summary>
    /// Base sizes that the writers multiply by their scale factor num1 before storing them in the
    /// dimension style. In WriteoutDEdxf, num1 is BiL / 2000; with BiL = 20000, textHeight 25 gives
    /// text 250 high and arrowSize 20 gives arrows 200 long.
    /// </summary>
    public int textHeight = 25;
    public int arrowSize = 20;
    /// <summary>
    /// R1 and R2 are recomputed from BiW at the start of each writer, so these initial values never
    /// reach a drawing. R3 and R4 keep their values. R3 equals the 614 that both writers add to -E
    /// for the center height of the large circles, so each R3 circle touches the line y = -E.
    /// </summary>
    private double R1 = 60.0;
    private double R2 = 100.0;
    private double R3 = 614.0;
    private double R4 = 300.0;
    /// <summary>
    /// Horizontal inset with two uses. It pulls the ends of the two slanted lines below the h0 drop
    /// in from ±f to ±(f - zawhd). It is also the width of the rectangle drawn leftward from the L1
    /// position when Isbz is set.
    /// </summary>
    public double zawhd = 300.0;
    /// <summary>
    /// Height of the 2f-wide rectangle in the "liftbzt" and "liftDW" blocks, which is centered
    /// vertically on each block's horizontal axis.
    /// </summary>
    public double DWk = 2000.0;
    /// <summary>
    /// Angle in degrees used twice in the "liftDW" block. It sets the direction of the line from
    /// the origin out to radius R0. It is also the Insert rotation of that block.
    /// </summary>
    public double a4 = -60.0;
    /// <summary>
    /// Radius of the large dashed circle. It is also the distance from the origin of the far end of
    /// the centerline and of the angled line in the "liftDW" block.
    /// </summary>
    public double R0 = 5000.0;
    /// <summary>
    /// Draws the first layout and writes it to dxfpath. Fixed coordinates are built first, then
    /// entities and dimensions for block "debzst", then "liftbzt" below it, then the rotated
    /// "liftDW" block. Each block is wrapped in an Insert and added to the document before the
    /// single Save. Any exception anywhere, including from Save, is caught and shown in a message
    /// box. The caller gets no return value or exception to tell success from failure.
    /// </summary>
    public void WriteoutDEdxf()
    {
      try
      {
        // R1 and R2 follow BiW. For example, BiW = 800 gives R1 = 170 and R2 = 300. R1 goes
        // negative when BiW is below 120, and R2 goes negative when BiW is below 200.
        this.R1 = this.BiW / 4.0 - 30.0;
        this.R2 = this.BiW / 2.0 - 100.0;
        // Scale factor for annotation sizes and for the small extra offsets added to each
        // dimension line. BiL = 20000 gives num1 = 10. BiL = 0 gives 0, which collapses text and
        // arrows to zero size.
        double num1 = this.BiL / 2000.0;
        // With BuildDimensionBlocks on, netDxf generates the block geometry for each dimension, so
        // the dimensions appear in viewers that do not regenerate them.
        DxfDocument document = new DxfDocument();
        document.BuildDimensionBlocks = true;
        // Four layers are used throughout: continuous at W30 for outlines, dashed, blue
        // center-line and green annotation, the last three at W15. They enter the document through
        // the entities that reference them.
        netDxf.Tables.Layer layer1 = new netDxf.Tables.Layer("实体");
        layer1.Lineweight = Lineweight.W30;
        layer1.Linetype = netDxf.Tables.Linetype.Continuous;
        netDxf.Tables.Layer layer2 = new netDxf.Tables.Layer("虚线");
        layer2.Lineweight = Lineweight.W15;
        layer2.Linetype = netDxf.Tables.Linetype.Dashed;
        netDxf.Tables.Layer layer3 = new netDxf.Tables.Layer("中心线");
        layer3.Lineweight = Lineweight.W15;
        layer3.Linetype = netDxf.Tables.Linetype.Center;
        layer3.Color = AciColor.Blue;
        netDxf.Tables.Layer layer4 = new netDxf.Tables.Layer("标注");
        layer4.Lineweight = Lineweight.W15;
        layer4.Linetype = netDxf.Tables.Linetype.Continuous;
        layer4.Color = AciColor.Green;
        // Only the text and arrow size and the two offsets scale with num1. The other settings fix
        // text as centered above the dimension line, aligned inside it, with no center mark on
        // radial dimensions.
        netDxf.Tables.DimensionStyle iso25 = netDxf.Tables.DimensionStyle.Iso25;
        iso25.CenterMarkSize = 0.0;
        iso25.TextHeight = (double) this.textHeight * num1;
        iso25.ArrowSize = (double) this.arrowSize * num1;
        iso25.TextOffset = 5.0 * num1;
        iso25.TextOutsideAlign = false;
        iso25.ExtLineOffset = 5.0 * num1;
        iso25.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
        iso25.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Above;
        iso25.TextInsideAlign = true;
        iso25.TextDirection = DimensionStyleTextDirection.RightToLeft;
        // a1 is the angle in degrees whose sine is E1 over the hypotenuse of E1 and BiL, which
        // equals atan(E1 / BiL) for positive BiL. For example, E1 = 500 and BiL = 10000 give num2
        // ≈ 10012.49 and a1 ≈ 2.86°. A negative E1 gives a negative a1. BiL = 0 with E1 ≠ 0 gives
        // ±90°. If both are 0, the division is 0/0, so a1 and every rotated coordinate below
        // become NaN.
        double num2 = Math.Sqrt(this.E1 * this.E1 + this.BiL * this.BiL);
        this.a1 = Math.Asin(this.E1 / num2) / (Math.PI / 180.0);
        // num3 is the tilt in degrees applied to every rotated point. The repeated Math.PI /
        // (180.0 / num3) converts it to radians. With num3 = 0, 180/0 is +Infinity and π/∞ is 0,
        // so zero tilt still works.
        double num3 = this.a + this.a1;
        // This R1 circle marks the origin, which is the pivot the tilted geometry rotates about.
        Circle entity1 = new Circle() { Center = new Vector3(0.0, 0.0, 0.0), Radius = this.R1 };
        entity1.Layer = layer1;
        double x7 = 0.0;
        double num4 = 0.0;
        // The far end lies BiL from the origin along the direction (-cos θ, sin θ). For example,
        // with BiL = 10000 and num3 = 30, it is at (-8660.3, 5000). This center line is also the
        // first leg of the angular dimension at the end of the block.
        double x8 = -this.BiL * Math.Cos(Math.PI / (180.0 / num3));
        double y3 = this.BiL * Math.Sin(Math.PI / (180.0 / num3));
        Line entity2 = new Line(new netDxf.Vector2(x8, y3), new netDxf.Vector2(x7, num4));
        entity2.Layer = layer3;
        entity2.LinetypeScale = 500.0;
        // The aligned dimension parallel to the center line shows its length BiL. It is pushed out
        // by BiW + RotateWR so it clears the outline and the RotateWR offset point.
        double num5 = this.BiW + this.RotateWR;
        AlignedDimension entity3 = new AlignedDimension(entity2, num5, iso25);
        entity3.Layer = layer4;
        // Corners of the tilted rectangle are built from two unit vectors: the axis (-cos θ, sin
        // θ) and its perpendicular (sin θ, cos θ). x9 and x10 sit BiW/2 behind the origin, at
        // -BiW/2 and +BiW/2 across the axis. x11/x12 and x13/x14 sit at the far end, at +BiW/2 and
        // -BiW/2. Despite their names, x12 and x14 are y values. With BiL = 10000, BiW = 800 and θ
        // = 30°, x11/x12 is (-8460.3, 5346.4).
        double x9 = (double) (this.BiW / 2.0 * Math.Cos(Math.PI / (180.0 / num3))) - this.BiW / 2.0 * Math.Sin(Math.PI / (180.0 / num3));
        double num6 = -this.BiW / 2.0 * Math.Sin(Math.PI / (180.0 / num3)) - this.BiW / 2.0 * Math.Cos(Math.PI / (180.0 / num3));
        double x10 = (double) (this.BiW / 2.0 * Math.Cos(Math.PI / (180.0 / num3))) + this.BiW / 2.0 * Math.Sin(Math.PI / (180.0 / num3));
        double num7 = (double) (-this.BiW / 2.0 * Math.Sin(Math.PI / (180.0 / num3))) + this.BiW / 2.0 * Math.Cos(Math.PI / (180.0 / num3));
        double x11 = (double) (-this.BiL * Math.Cos(Math.PI / (180.0 / num3))) + this.BiW / 2.0 * Math.Sin(Math.PI / (180.0 / num3));
        double x12 = (double) (this.BiL * Math.Sin(Math.PI / (180.0 / num3))) + this.BiW / 2.0 * Math.Cos(Math.PI / (180.0 / num3));
        double x13 = (double) (-this.BiL * Math.Cos(Math.PI / (180.0 / num3))) - this.BiW / 2.0 * Math.Sin(Math.PI / (180.0 / num3));
        double x14 = (double) (this.BiL * Math.Sin(Math.PI / (180.0 / num3))) - this.BiW / 2.0 * Math.Cos(Math.PI / (180.0 / num3));
        List<LwPolylineVertex> vertexes1 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x9, num6)),
          new LwPolylineVertex(new netDxf.Vector2(x10, num7)),
          new LwPolylineVertex(new netDxf.Vector2(x11, x12)),
          new LwPolylineVertex(new netDxf.Vector2(x13, x14))
        };
        // The second argument closes the polyline, so the four corners form a rectangle without
        // repeating the first vertex.
        LwPolyline entity4 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes1, true);
        entity4.LinetypeScale = 10.0;
        entity4.Layer = layer1;
        // entity5 spans the far edge of the rectangle, between the -BiW/2 and +BiW/2 corners. It
        // is not added to any block; it only gives the aligned dimension its BiW length and
        // direction.
        Line entity5 = new Line(new netDxf.Vector2(x13, x14), new netDxf.Vector2(x11, x12));
        double num8 = this.BiW / 2.0 + 12.0 * num1;
        AlignedDimension entity6 = new AlignedDimension(entity5, num8, iso25);
        entity6.Layer = layer4;
        // With rotation 90, this measures only the vertical gap between the upper far corner and
        // the line y = -E. The second point's x of -L0-f-g just places the extension line.
        LinearDimension entity7 = new LinearDimension(new netDxf.Vector2(x11, x12), new netDxf.Vector2(-this.L0 - this.f - this.g, -this.E), 3.5 * this.f + 800.0 + 30.0 * num1, 90.0, iso25);
        entity7.Layer = layer4;
        // This quadrilateral hangs off the far end. It runs BiW/2 along the axis back toward the
        // origin, and across the axis from +BiW/2 down to -E1. x17/y4 is the point E1 below the
        // far end of the center line, measured along the perpendicular, and later geometry drops
        // from it.
        double x15 = (double) (-this.BiL * Math.Cos(Math.PI / (180.0 / num3))) + this.BiW / 2.0 * Math.Sin(Math.PI / (180.0 / num3));
        double x16 = (double) (this.BiL * Math.Sin(Math.PI / (180.0 / num3))) + this.BiW / 2.0 * Math.Cos(Math.PI / (180.0 / num3));
        double x17 = (double) (-this.BiL * Math.Cos(Math.PI / (180.0 / num3))) - this.E1 * Math.Sin(Math.PI / (180.0 / num3));
        double y4 = (double) (this.BiL * Math.Sin(Math.PI / (180.0 / num3))) - this.E1 * Math.Cos(Math.PI / (180.0 / num3));
        double x18 = (double) (-(this.BiL - this.BiW / 2.0) * Math.Cos(Math.PI / (180.0 / num3))) - this.E1 * Math.Sin(Math.PI / (180.0 / num3));
        double x19 = (double) ((this.BiL - this.BiW / 2.0) * Math.Sin(Math.PI / (180.0 / num3))) - this.E1 * Math.Cos(Math.PI / (180.0 / num3));
        double x20 = (double) (-(this.BiL - this.BiW / 2.0) * Math.Cos(Math.PI / (180.0 / num3))) + this.BiW / 2.0 * Math.Sin(Math.PI / (180.0 / num3));
        double x21 = (double) ((this.BiL - this.BiW / 2.0) * Math.Sin(Math.PI / (180.0 / num3))) + this.BiW / 2.0 * Math.Cos(Math.PI / (180.0 / num3));
        List<LwPolylineVertex> vertexes2 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x15, x16)),
          new LwPolylineVertex(new netDxf.Vector2(x17, y4)),
          new LwPolylineVertex(new netDxf.Vector2(x18, x19)),
          new LwPolylineVertex(new netDxf.Vector2(x20, x21))
        };
        LwPolyline entity8 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes2, true);
        entity8.LinetypeScale = 10.0;
        entity8.Layer = layer1;
        // Reference line from that point to the far end of the center line. It is not drawn; its
        // only job is to make the aligned dimension read E1.
        Line entity9 = new Line(new netDxf.Vector2(x17, y4), new netDxf.Vector2(-this.BiL * Math.Cos(Math.PI / (180.0 / num3)), this.BiL * Math.Sin(Math.PI / (180.0 / num3))));
        double num9 = 1.5 * this.BiW + 12.0 * num1;
        AlignedDimension entity10 = new AlignedDimension(entity9, num9, iso25);
        entity10.Layer = layer4;
        Circle entity11 = new Circle() { Center = new Vector3(x15, x16, 0.0), Radius = this.R1 };
        entity11.Layer = layer1;
        Circle entity12 = new Circle() { Center = new Vector3(x17, y4, 0.0), Radius = this.R2 };
        entity12.Layer = layer1;
        // x22/num10 is CarL/2 along the axis. x23/x24 is that point shifted RotateWR across the
        // axis. The line and circle there are joined back to the origin and forward to the upper
        // far corner of the rectangle (x25/x26 repeats x11/x12).
        double x22 = -this.CarL / 2.0 * Math.Cos(Math.PI / (180.0 / num3));
        double num10 = this.CarL / 2.0 * Math.Sin(Math.PI / (180.0 / num3));
        double x23 = (double) (-this.CarL / 2.0 * Math.Cos(Math.PI / (180.0 / num3))) + this.RotateWR * Math.Sin(Math.PI / (180.0 / num3));
        double x24 = (double) (this.CarL / 2.0 * Math.Sin(Math.PI / (180.0 / num3))) + this.RotateWR * Math.Cos(Math.PI / (180.0 / num3));
        Line entity13 = new Line(new netDxf.Vector2(x22, num10), new netDxf.Vector2(x23, x24));
        entity13.Layer = layer1;
        Line entity15 = new Line(new netDxf.Vector2(0.0, 0.0), new netDxf.Vector2(x23, x24));
        entity15.Layer = layer1;
        Circle entity16 = new Circle() { Center = new Vector3(x23, x24, 0.0), Radius = this.R1 };
        entity16.Layer = layer1;
        double x25 = (double) (-this.BiL * Math.Cos(Math.PI / (180.0 / num3))) + this.BiW / 2.0 * Math.Sin(Math.PI / (180.0 / num3));
        double x26 = (double) (this.BiL * Math.Sin(Math.PI / (180.0 / num3))) + this.BiW / 2.0 * Math.Cos(Math.PI / (180.0 / num3));
        Line entity18 = new Line(new netDxf.Vector2(x23, x24), new netDxf.Vector2(x25, x26));
        entity18.Layer = layer1;
        // Second link: from the origin to the fixed point (-L0, -E/4), then up to the point (CarL
        // - RotateWR)/2 along the tilted axis, with an R1 circle at both ends.
        double x27 = -this.L0;
        double num53 = -this.E / 4.0;
        double x28 = -(this.CarL - this.RotateWR) / 2.0 * Math.Cos(Math.PI / (180.0 / num3));
        double y30 = (this.CarL - this.RotateWR) / 2.0 * Math.Sin(Math.PI / (180.0 / num3));
        Line entity14 = new Line(new netDxf.Vector2(0.0, 0.0), new netDxf.Vector2(x27, num53));
        entity14.Layer = layer1;
        Line entity17 = new Line(new netDxf.Vector2(x27, num53), new netDxf.Vector2(x28, y30));
        entity17.Layer = layer1;
        Circle entity25 = new Circle() { Center = new Vector3(x27, num53, 0.0), Radius = this.R1 };
        entity25.Layer = layer1;
        Circle entity19 = new Circle() { Center = new Vector3(x28, y30, 0.0), Radius = this.R1 };
        entity19.Layer = layer1;
        // The dimension on the line x = 0, from the origin to y = -E, reads E. It is offset by
        // CarL - RotateWR + 300 so it sits beyond the right-hand geometry.
        LinearDimension entity20 = new LinearDimension(new netDxf.Vector2(0.0, 0.0), new netDxf.Vector2(0.0, -this.E), this.CarL - this.RotateWR + 300.0 + 20.0 * num1, -90.0, iso25);
        entity20.Layer = layer4;
        // The next four dimensions are horizontal, at rotation 180, and each starts from (-L0,
        // -E). In order they read L0 to the origin, g (the second point's height only places the
        // extension line), f from -L0-g to -L0-g-f, and R out to -L0-R.
        LinearDimension entity21 = new LinearDimension(new netDxf.Vector2(-this.L0, -this.E), new netDxf.Vector2(0.0, 0.0), this.E + 20.0 * num1, -180.0, iso25);
        entity21.Layer = layer4;
        LinearDimension entity22 = new LinearDimension(new netDxf.Vector2(-this.L0, -this.E), new netDxf.Vector2(-this.L0 - this.g, -this.E + this.h1 + this.h2), this.h1 + this.h2 + 20.0 * num1, -180.0, iso25);
        entity22.Layer = layer4;
        LinearDimension entity23 = new LinearDimension(new netDxf.Vector2(-this.L0 - this.g, -this.E), new netDxf.Vector2(-this.L0 - this.g - this.f, -this.E), this.E / 4.0 + 300.0 + 20.0 * num1, -180.0, iso25);
        entity23.Layer = layer4;
        LinearDimension entity24 = new LinearDimension(new netDxf.Vector2(-this.L0, -this.E), new netDxf.Vector2(-this.L0 - this.R, -this.E), this.E / 2.0 + 20.0 * num1, -180.0, iso25);
        entity24.Layer = layer4;
        // The line y = -E runs in both directions from (-L0, -E). On the left it ends f + 1800
        // beyond the tilted far end. On the right it ends 1800 past CarL - RotateWR.
        double x29 = -this.L0;
        double y5 = -this.E;
        double x30 = (double) (-this.BiL * Math.Cos(Math.PI / (180.0 / num3))) - 1.0 * this.f - 1800.0;
        double y6 = y5;
        double x31 = this.CarL - this.RotateWR + 1800.0;
        double y7 = y5;
        Line entity26 = new Line(new netDxf.Vector2(x29, y5), new netDxf.Vector2(x30, y6));
        entity26.Layer = layer1;
        Line entity27 = new Line(new netDxf.Vector2(x29, y5), new netDxf.Vector2(x31, y7));
        entity27.Layer = layer1;
        // Five pairs of concentric circles with radii R3 and R4 are centered at height -E + 614.
        // The centers are at -L0 and at offsets -1500, +1500, +4500 and +6500 from it. With R3 =
        // 614, each outer circle touches the line y = -E.
        double x32 = -this.L0;
        double num11 = -this.E + 614.0;
        Circle entity28 = new Circle() { Center = new Vector3(x32, num11, 0.0), Radius = this.R3 };
        entity28.Layer = layer1;
        Circle entity29 = new Circle() { Center = new Vector3(x32, num11, 0.0), Radius = this.R4 };
        entity29.Layer = layer1;
        Circle entity30 = new Circle() { Center = new Vector3(x32 - 1500.0, num11, 0.0), Radius = this.R3 };
        entity30.Layer = layer1;
        Circle entity31 = new Circle() { Center = new Vector3(x32 - 1500.0, num11, 0.0), Radius = this.R4 };
        entity31.Layer = layer1;
        Circle entity32 = new Circle() { Center = new Vector3(x32 + 1500.0, num11, 0.0), Radius = this.R3 };
        entity32.Layer = layer1;
        Circle entity33 = new Circle() { Center = new Vector3(x32 + 1500.0, num11, 0.0), Radius = this.R4 };
        entity33.Layer = layer1;
        Circle entity58 = new Circle() { Center = new Vector3(x32 + 4500.0, num11, 0.0), Radius = this.R3 };
        entity58.Layer = layer1;
        Circle entity98 = new Circle() { Center = new Vector3(x32 + 4500.0, num11, 0.0), Radius = this.R4 };
        entity98.Layer = layer1;
        Circle entity99 = new Circle() { Center = new Vector3(x32 + 6500.0, num11, 0.0), Radius = this.R3 };
        entity99.Layer = layer1;
        Circle entity100 = new Circle() { Center = new Vector3(x32 + 6500.0, num11, 0.0), Radius = this.R4 };
        entity100.Layer = layer1;
        // Rectangle from x = -L0 - 0.9·RotateWR to -L0 + CarL - 0.9·RotateWR - 0.9·L0, between
        // heights -E + R4 and -E/2. For example, L0 = 2000, CarL = 8000 and RotateWR = 1000 give x
        // from -2900 to 3300.
        double x34 = (double) -this.L0 - 0.9 * this.RotateWR;
        double num13 = -this.E + this.R4;
        double x35 = x34;
        double num14 = -this.E / 2.0;
        double x36 = (double) -this.L0 + (this.CarL - 0.9 * this.RotateWR - 0.9 * this.L0);
        double y8 = num14;
        double x37 = x36;
        double num15 = num13;
        List<LwPolylineVertex> vertexes3 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x34, num13)),
          new LwPolylineVertex(new netDxf.Vector2(x35, num14)),
          new LwPolylineVertex(new netDxf.Vector2(x36, y8)),
          new LwPolylineVertex(new netDxf.Vector2(x37, num15))
        };
        LwPolyline entity34 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes3, true);
        entity34.LinetypeScale = 10.0;
        entity34.Layer = layer1;
        // A fixed 1800 by 1800 square sits on the rectangle's lower right corner. The next
        // polyline is an inner 1200 by 1000 rectangle inset 300 from its sides and 600 from its
        // bottom.
        List<LwPolylineVertex> vertexes4 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x37, num15)),
          new LwPolylineVertex(new netDxf.Vector2(x37 + 1800.0, num15)),
          new LwPolylineVertex(new netDxf.Vector2(x37 + 1800.0, num15 + 1800.0)),
          new LwPolylineVertex(new netDxf.Vector2(x37, num15 + 1800.0))
        };
        LwPolyline entity35 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes4, true);
        entity35.LinetypeScale = 10.0;
        entity35.Layer = layer1;
        List<LwPolylineVertex> vertexes5 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x37 + 300.0, num15 + 600.0)),
          new LwPolylineVertex(new netDxf.Vector2(x37 + 1500.0, num15 + 600.0)),
          new LwPolylineVertex(new netDxf.Vector2(x37 + 1500.0, num15 + 1600.0)),
          new LwPolylineVertex(new netDxf.Vector2(x37 + 300.0, num15 + 1600.0))
        };
        LwPolyline entity36 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes5, true);
        entity36.LinetypeScale = 10.0;
        entity36.Layer = layer1;
        // Slab 200 high at y = -E/2, centered on x = -L0, reaching L0/2 + 500 to each side.
        double x38 = (double) -this.L0 + this.L0 / 2.0 + 500.0;
        double num16 = -this.E / 2.0;
        double x39 = (double) -this.L0 - this.L0 / 2.0 - 500.0;
        double y9 = num16;
        double x40 = x39;
        double num17 = num16 + 200.0;
        double x41 = x38;
        double num18 = num17;
        List<LwPolylineVertex> vertexes6 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x38, num16)),
          new LwPolylineVertex(new netDxf.Vector2(x39, y9)),
          new LwPolylineVertex(new netDxf.Vector2(x40, num17)),
          new LwPolylineVertex(new netDxf.Vector2(x41, num18))
        };
        LwPolyline entity37 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes6, true);
        entity37.LinetypeScale = 10.0;
        entity37.Layer = layer1;
        // Upright from x = -L0 to -L0 + RotateWR, rising from the top of the slab (-E/2 + 200) to
        // CarH - E. If CarH - E is below the slab top, the polyline is drawn downward instead.
        double x42 = -this.L0;
        double y10 = -this.E / 2.0 + 200.0;
        double num19 = CarH - this.E;
        double x43 = (double) -this.L0 + this.RotateWR;
        double x44 = x42;
        double y11 = num19;
        double num21 = num19;
        double num22 = y10;
        List<LwPolylineVertex> vertexes7 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x42, y10)),
          new LwPolylineVertex(new netDxf.Vector2(x44, y11)),
          new LwPolylineVertex(new netDxf.Vector2(x43, num21)),
          new LwPolylineVertex(new netDxf.Vector2(x43, num22))
        };
        LwPolyline entity38 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes7, true);
        entity38.LinetypeScale = 10.0;
        entity38.Layer = layer1;
        // The same 1800 square and inset rectangle are mirrored to the left of x = -L0, starting
        // at the slab top.
        List<LwPolylineVertex> vertexes8 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x42, y10)),
          new LwPolylineVertex(new netDxf.Vector2(x42 - 1800.0, y10)),
          new LwPolylineVertex(new netDxf.Vector2(x42 - 1800.0, y10 + 1800.0)),
          new LwPolylineVertex(new netDxf.Vector2(x42, y10 + 1800.0))
        };
        LwPolyline entity39 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes8, true);
        entity39.LinetypeScale = 10.0;
        entity39.Layer = layer1;
        List<LwPolylineVertex> vertexes9 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x42 - 300.0, y10 + 600.0)),
          new LwPolylineVertex(new netDxf.Vector2(x42 - 1500.0, y10 + 600.0)),
          new LwPolylineVertex(new netDxf.Vector2(x42 - 1500.0, y10 + 1600.0)),
          new LwPolylineVertex(new netDxf.Vector2(x42 - 300.0, y10 + 1600.0))
        };
        LwPolyline entity40 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes9, true);
        entity40.LinetypeScale = 10.0;
        entity40.Layer = layer1;
        // Drops h0 straight down from the point E1 below the far end (x17/y4 again). An R1 circle
        // marks the lower end, and a red vertical dimension reads h0.
        double x45 = (double) (-this.BiL * Math.Cos(Math.PI / (180.0 / num3))) - this.E1 * Math.Sin(Math.PI / (180.0 / num3));
        double num23 = (double) (this.BiL * Math.Sin(Math.PI / (180.0 / num3))) - this.E1 * Math.Cos(Math.PI / (180.0 / num3));
        double x46 = x45;
        double num24 = num23 - this.h0;
        Line entity41 = new Line(new netDxf.Vector2(x45, num23), new netDxf.Vector2(x46, num24));
        entity41.Layer = layer1;
        Circle entity42 = new Circle() { Center = new Vector3(x46, num24, 0.0), Radius = this.R1 };
        entity42.Layer = layer1;
        LinearDimension entity43 = new LinearDimension(new netDxf.Vector2(x45, num23), new netDxf.Vector2(x46, num24), 2.0 * this.f + 12.0 * num1, 90.0, iso25);
        entity43.Layer = layer4;
        entity43.Color = AciColor.Red;
        // Red rectangle 2f wide, centered under the drop, with its top h4 below the drop's lower
        // end and a height of h3.
        double x47 = (double) (-this.BiL * Math.Cos(Math.PI / (180.0 / num3))) - this.E1 * Math.Sin(Math.PI / (180.0 / num3)) - this.f;
        double num25 = (double) (this.BiL * Math.Sin(Math.PI / (180.0 / num3))) - this.E1 * Math.Cos(Math.PI / (180.0 / num3)) - this.h0 - this.h4;
        double x48 = x47 + 2.0 * this.f;
        double num26 = num25;
        double x49 = x48;
        double num27 = num25 - this.h3;
        double x50 = x47;
        double num28 = num27;
        List<LwPolylineVertex> vertexes10 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x47, num25)),
          new LwPolylineVertex(new netDxf.Vector2(x48, num26)),
          new LwPolylineVertex(new netDxf.Vector2(x49, num27)),
          new LwPolylineVertex(new netDxf.Vector2(x50, num28))
        };
        LwPolyline entity44 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes10, true);
        entity44.LinetypeScale = 10.0;
        entity44.Layer = layer1;
        entity44.Color = AciColor.Red;
        // The dimensions stack down the left edge of the red rectangle. The first reads h4, from
        // the rectangle's top corner up to the drop end, because its second point is (x47 + f,
        // num25 + h4). Then come h3, h2, and the remaining gap down to y = -E. The last one reads
        // the whole height from the drop end to -E.
        LinearDimension entity45 = new LinearDimension(new netDxf.Vector2(x47, num25), new netDxf.Vector2(x47 + this.f, num25 + this.h4), 1.0 * this.f + 12.0 * num1, 90.0, iso25);
        entity45.Layer = layer4;
        LinearDimension entity46 = new LinearDimension(new netDxf.Vector2(x47, num25), new netDxf.Vector2(x47, num25 - this.h3), this.f / 2.0 + 12.0 * num1, 90.0, iso25);
        entity46.Layer = layer4;
        LinearDimension entity47 = new LinearDimension(new netDxf.Vector2(x47, num25 - this.h3), new netDxf.Vector2(x47, num25 - this.h3 - this.h2), this.f / 2.0 + 12.0 * num1, 90.0, iso25);
        entity47.Layer = layer4;
        LinearDimension entity48 = new LinearDimension(new netDxf.Vector2(x47, num25 - this.h3 - this.h2), new netDxf.Vector2(x47, -this.E), this.f / 2.0 + 12.0 * num1, 90.0, iso25);
        entity48.Layer = layer4;
        LinearDimension entity49 = new LinearDimension(new netDxf.Vector2(x47 + this.f, num25 + this.h4), new netDxf.Vector2(x47 + this.f, -this.E), 2.0 * this.f + 12.0 * num1, 90.0, iso25);
        entity49.Layer = layer4;
        // Two slanted lines run from the drop end to the top edge of the red rectangle, ending at
        // ±(f - zawhd) from its center. For example, f = 500 and zawhd = 300 give ends at ±200.
        double x51 = (double) (-this.BiL * Math.Cos(Math.PI / (180.0 / num3))) - this.E1 * Math.Sin(Math.PI / (180.0 / num3));
        double num29 = (double) (this.BiL * Math.Sin(Math.PI / (180.0 / num3))) - this.E1 * Math.Cos(Math.PI / (180.0 / num3)) - this.h0;
        double x52 = x51 + this.f - this.zawhd;
        double num30 = num29 - this.h4;
        double x53 = x51 - this.f + this.zawhd;
        double y12 = num30;
        Line entity50 = new Line(new netDxf.Vector2(x51, num29), new netDxf.Vector2(x52, num30));
        entity50.Layer = layer1;
        Line entity51 = new Line(new netDxf.Vector2(x51, num29), new netDxf.Vector2(x53, y12));
        entity51.Layer = layer1;
        // Cyan rectangle h1 high standing on y = -E, from -L0 - R - f - 200 to -L0 - g + 200, so
        // it reaches 200 beyond each of those two positions.
        double x55 = (double) ((double) -this.L0 - this.R) - this.f - 200.0;
        double num32 = -this.E;
        double x56 = (double) -this.L0 - this.g + 200.0;
        double y13 = num32;
        double x57 = x56;
        double num33 = num32 + this.h1;
        double x58 = x55;
        double num34 = num33;
        List<LwPolylineVertex> vertexes11 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x55, num32)),
          new LwPolylineVertex(new netDxf.Vector2(x56, y13)),
          new LwPolylineVertex(new netDxf.Vector2(x57, num33)),
          new LwPolylineVertex(new netDxf.Vector2(x58, num34))
        };
        LwPolyline entity52 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes11, true);
        entity52.LinetypeScale = 10.0;
        entity52.Layer = layer1;
        entity52.Color = AciColor.Cyan;
        // Blue rectangle zawhd wide and H1 high, drawn leftward from x = -L0 - L1. It and its two
        // dimensions (L1 horizontal from -L0, H1 vertical) are only added to the block when Isbz
        // is set.
        double x59 = -this.L0 - this.L1;
        double num35 = -this.E;
        double x60 = x59;
        double num36 = num35 + this.H1;
        double x61 = x59 - this.zawhd;
        double num37 = num36;
        double x62 = x61;
        double num38 = num35;
        List<LwPolylineVertex> vertexes12 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x59, num35)),
          new LwPolylineVertex(new netDxf.Vector2(x60, num36)),
          new LwPolylineVertex(new netDxf.Vector2(x61, num37)),
          new LwPolylineVertex(new netDxf.Vector2(x62, num38))
        };
        LwPolyline entity53 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes12, true);
        entity53.LinetypeScale = 10.0;
        entity53.Layer = layer1;
        entity53.Color = AciColor.Blue;
        LinearDimension entity54 = new LinearDimension(new netDxf.Vector2(-this.L0, -this.E), new netDxf.Vector2(x59, num35), 300.0 + 12.0 * num1, -180.0, iso25);
        entity54.Layer = layer4;
        LinearDimension entity55 = new LinearDimension(new netDxf.Vector2(x62, num38), new netDxf.Vector2(x61, num37), 300.0 + 12.0 * num1, 90.0, iso25);
        entity55.Layer = layer4;
        // Vertical center lines run under the drop end and at x = -L0, each stopping 50 below y =
        // -E so they overshoot the base line.
        double x63 = (double) (-this.BiL * Math.Cos(Math.PI / (180.0 / num3))) - this.E1 * Math.Sin(Math.PI / (180.0 / num3));
        double num39 = (double) (this.BiL * Math.Sin(Math.PI / (180.0 / num3))) - this.E1 * Math.Cos(Math.PI / (180.0 / num3)) - this.h0;
        double x64 = x63;
        double num40 = -this.E - 50.0;
        Line entity56 = new Line(new netDxf.Vector2(x63, num39), new netDxf.Vector2(x64, num40));
        entity56.LinetypeScale = 500.0;
        entity56.Layer = layer3;
        Line entity57 = new Line(new netDxf.Vector2(-this.L0, num16), new netDxf.Vector2(-this.L0, -this.E - 50.0));
        entity57.Layer = layer3;
        entity57.LinetypeScale = 500.0;
        // Dashed red line of length g2 along the perpendicular (sin θ, cos θ), starting at (-L0 -
        // g, -E + h1 + h2 + h3). It therefore stays at right angles to the tilted axis for any
        // tilt.
        double x65 = (double) -this.L0 - this.g;
        double num41 = (double) (-this.E + this.h1 + this.h2 + this.h3);
        double x66 = x65 + this.g2 * Math.Sin(Math.PI / (180.0 / num3));
        double num42 = num41 + this.g2 * Math.Cos(Math.PI / (180.0 / num3));
        Line entity59 = new Line(new netDxf.Vector2(x65, num41), new netDxf.Vector2(x66, num42));
        entity59.Layer = layer2;
        entity59.LinetypeScale = 500.0;
        // Same construction with length g1 from the top of the blue rectangle at (-L0 - L1, -E +
        // H1). It is added only when Isbz is set.
        double x67 = (double) -this.L0 - this.L1;
        double num43 = (double) (-this.E + this.H1);
        double x68 = x67 + this.g1 * Math.Sin(Math.PI / (180.0 / num3));
        double num44 = num43 + this.g1 * Math.Cos(Math.PI / (180.0 / num3));
        Line entity60 = new Line(new netDxf.Vector2(x67, num43), new netDxf.Vector2(x68, num44));
        entity60.Layer = layer2;
        entity60.LinetypeScale = 500.0;
        // Both aligned dimensions use a fixed 300 offset with no num1 term, so their spacing does
        // not grow with BiL.
        double num45 = 300.0;
        AlignedDimension entity61 = new AlignedDimension(entity59, num45, iso25);
        entity61.Layer = layer4;
        AlignedDimension entity62 = new AlignedDimension(entity60, num45, iso25);
        entity62.Layer = layer4;
        entity61.Color = entity62.Color = entity60.Color = entity59.Color = AciColor.Red;
        // Horizontal center line from (-RotateWR, 0) to the origin. Paired with the tilted center
        // line, it lets the angular dimension show num3 at radius L0 + 20·num1 around their
        // crossing at the origin.
        Line entity63 = new Line(new netDxf.Vector2(-this.RotateWR, 0.0), new netDxf.Vector2(0.0, 0.0));
        entity63.Layer = layer3;
        entity63.LinetypeScale = 500.0;
        Angular2LineDimension entity64 = new Angular2LineDimension(entity2, entity63, this.L0 + 20.0 * num1, iso25);
        // Entities enter the "debzst" block in this order. Those tied to the Isbz flag (the g1
        // line, the blue rectangle, and the L1, H1 and g1 dimensions) are skipped when it is
        // false, so the rest of the block is the same either way.
        Block block = new Block("debzst");
        block.Entities.Add(entity2);
        block.Entities.Add(entity13);
        block.Entities.Add(entity15);
        block.Entities.Add(entity18);
        block.Entities.Add(entity14);
        block.Entities.Add(entity17);
        block.Entities.Add(entity26);
        block.Entities.Add(entity27);
        block.Entities.Add(entity41);
        block.Entities.Add(entity50);
        block.Entities.Add(entity51);
        block.Entities.Add(entity56);
        block.Entities.Add(entity57);
        block.Entities.Add(entity59);
        if (this.Isbz)
          block.Entities.Add(entity60);
        block.Entities.Add(entity63);
        block.Entities.Add(entity4);
        block.Entities.Add(entity8);
        block.Entities.Add(entity34);
        block.Entities.Add(entity35);
        block.Entities.Add(entity36);
        block.Entities.Add(entity37);
        block.Entities.Add(entity38);
        block.Entities.Add(entity39);
        block.Entities.Add(entity40);
        block.Entities.Add(entity44);
        block.Entities.Add(entity52);
        if (this.Isbz)
          block.Entities.Add(entity53);
        block.Entities.Add(entity1);
        block.Entities.Add(entity11);
        block.Entities.Add(entity12);
        block.Entities.Add(entity16);
        block.Entities.Add(entity25);
        block.Entities.Add(entity19);
        block.Entities.Add(entity28);
        block.Entities.Add(entity29);
        block.Entities.Add(entity30);
        block.Entities.Add(entity31);
        block.Entities.Add(entity32);
        block.Entities.Add(entity33);
        block.Entities.Add(entity58);
        block.Entities.Add(entity98);
        block.Entities.Add(entity99);
        block.Entities.Add(entity100);
        block.Entities.Add(entity42);
        block.Entities.Add(entity3);
        block.Entities.Add(entity6);
        block.Entities.Add(entity10);
        block.Entities.Add(entity20);
        block.Entities.Add(entity21);
        block.Entities.Add(entity43);
        block.Entities.Add(entity7);
        block.Entities.Add(entity45);
        block.Entities.Add(entity46);
        block.Entities.Add(entity47);
        block.Entities.Add(entity48);
        block.Entities.Add(entity49);
        block.Entities.Add(entity22);
        block.Entities.Add(entity23);
        block.Entities.Add(entity24);
        block.Entities.Add(entity61);
        if (this.Isbz)
        {
          block.Entities.Add(entity54);
          block.Entities.Add(entity55);
          block.Entities.Add(entity62);
        }
        block.Entities.Add(entity64);
        // The block is placed at the origin at scale 1, so block coordinates equal drawing
        // coordinates.
        Insert entity65 = new Insert(block);
        entity65.Position = new Vector3(0.0, 0.0, 0.0);
        entity65.Scale = new Vector3(1.0, 1.0, 1.0);
        document.AddEntity((EntityObject) entity65);
        // y14 is the center height of the "liftbzt" and "liftDW" geometry, pushed below the first
        // block by two E, one R and 150·num1. For example, E = 3000, R = 8000 and num1 = 10 give
        // y14 = -15500.
        double y14 = -this.E - this.R - this.E - 150.0d*num1;
        double x69 = 0 - this.L0;
        Circle entity66 = new Circle()
        {
          Center = new Vector3(x69, y14, 0.0),
          Radius = this.R1
        };
        entity66.Layer = layer1;
        // Horizontal center line at y14, from -RotateWR - 500·num1 - 1800 to CarL - RotateWR.
        // num46 is 0, so both ends sit exactly at y14.
        double x70 = 0.0 - this.RotateWR - 500.0*num1 -1800.0;
        double num46 = 0.0;
        double x71 = CarL - RotateWR;
        double y15 = num46;
        double x72 = 0 + x70;
        double y16 = y14 + num46;
        double x73 = 0 + x71;
        double y17 = y14 + y15;
        Line entity67 = new Line(new netDxf.Vector2(x72, y16), new netDxf.Vector2(x73, y17));
        entity67.Layer = layer3;
        entity67.LinetypeScale = 500.0;
        // Vertical center lines at x = 0 and x = -L0 span ±CarW around y14.
        double x74 = 0.0;
        double y18 = y14 + this.CarW;
        double x75 = 0.0;
        double y19 = y14 - this.CarW;
        Line entity68 = new Line(new netDxf.Vector2(x74, y18), new netDxf.Vector2(x75, y19));
        entity68.Layer = layer3;
        entity68.LinetypeScale = 500.0;
        // Dashed circle of radius R around (-L0, y14), with a radial dimension drawn at 15°.
        Circle entity69 = new Circle()
        {
          Center = new Vector3((0 - this.L0), y14, 0.0),
          Radius = this.R
        };
        entity69.Layer = layer2;
        entity69.LinetypeScale = 500.0;
        RadialDimension entity71 = new RadialDimension(entity69, 15.0, iso25);
        entity71.Layer = layer4;
        Line entity73 = new Line(new netDxf.Vector2(x74 - this.L0, y18), new netDxf.Vector2(x75 - this.L0, y19));
        entity73.Layer = layer3;
        entity73.LinetypeScale = 500.0;
        Circle entity74 = new Circle() { Center = new Vector3(x74, y14, 0.0), Radius = this.R1 };
        entity74.Layer = layer1;
        // Rectangle CarW high centered on y14, from -L0 - 0.9·RotateWR to CarL - 1.9·L0 -
        // 0.9·RotateWR + 1800.
        double x76 = 0 - this.L0 - 0.9 * this.RotateWR;
        double y20 = y14 + this.CarW / 2.0;
        double x77 = x76;
        double y21 = y14 - this.CarW / 2.0;
        double x78 = this.CarL - this.L0 - 0.9 * this.RotateWR - 0.9 * this.L0 + 1800.0;
        double y22 = y21;
        double x79 = x78;
        double num47 = y20;
        List<LwPolylineVertex> vertexes13 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x76, y20)),
          new LwPolylineVertex(new netDxf.Vector2(x77, y21)),
          new LwPolylineVertex(new netDxf.Vector2(x78, y22)),
          new LwPolylineVertex(new netDxf.Vector2(x79, num47))
        };
        LwPolyline entity75 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes13, true);
        entity75.LinetypeScale = 10.0;
        entity75.Layer = layer1;
        // num48 is half the amount by which CarZW exceeds CarW. For example, CarZW = 3000 and CarW
        // = 2500 give 250. If CarZW is less than CarW, it is negative and the pads below fold back
        // into the rectangle.
        double num48 = (this.CarZW - this.CarW) / 2.0;
        // Four pads BiW/3 wide and num48 deep. Two sit above the rectangle at x80 = x76 + 0.5·L0
        // and x80 + CarZL. Two sit below it at x81 = x76 + 0.7·L0 and x81 + CarZL. The horizontal
        // dimension between the upper pads reads CarZL.
        double x80 = x76 + 0.5 * this.L0;
        double x81 = x76 + 0.7 * this.L0;
        List<LwPolylineVertex> vertexes14 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x80, y20)),
          new LwPolylineVertex(new netDxf.Vector2(x80, y20 + num48)),
          new LwPolylineVertex(new netDxf.Vector2(x80 + this.BiW / 3.0, y20 + num48)),
          new LwPolylineVertex(new netDxf.Vector2(x80 + this.BiW / 3.0, y20))
        };
        LwPolyline entity76 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes14, true);
        entity76.LinetypeScale = 10.0;
        entity76.Layer = layer1;
        List<LwPolylineVertex> vertexes15 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x80 + this.CarZL, y20)),
          new LwPolylineVertex(new netDxf.Vector2(x80 + this.CarZL, y20 + num48)),
          new LwPolylineVertex(new netDxf.Vector2(x80 + this.BiW / 3.0 + this.CarZL, y20 + num48)),
          new LwPolylineVertex(new netDxf.Vector2(x80 + this.BiW / 3.0 + this.CarZL, y20))
        };
        LwPolyline entity77 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes15, true);
        entity77.LinetypeScale = 10.0;
        entity77.Layer = layer1;
        LinearDimension entity78 = new LinearDimension(new netDxf.Vector2(x80, y20 + num48), new netDxf.Vector2(x80 + this.CarZL, y20 + num48), 300.0 + 12.0 * num1, 0.0, iso25);
        entity78.Layer = layer4;
        List<LwPolylineVertex> vertexes16 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x81, y21)),
          new LwPolylineVertex(new netDxf.Vector2(x81, y21 - num48)),
          new LwPolylineVertex(new netDxf.Vector2(x81 + this.BiW / 3.0, y21 - num48)),
          new LwPolylineVertex(new netDxf.Vector2(x81 + this.BiW / 3.0, y21))
        };
        LwPolyline entity79 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes16, true);
        entity79.LinetypeScale = 10.0;
        entity79.Layer = layer1;
        List<LwPolylineVertex> vertexes17 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x81 + this.CarZL, y21)),
          new LwPolylineVertex(new netDxf.Vector2(x81 + this.CarZL, y21 - num48)),
          new LwPolylineVertex(new netDxf.Vector2(x81 + this.BiW / 3.0 + this.CarZL, y21 - num48)),
          new LwPolylineVertex(new netDxf.Vector2(x81 + this.BiW / 3.0 + this.CarZL, y21))
        };
        LwPolyline entity80 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes17, true);
        entity80.LinetypeScale = 10.0;
        entity80.Layer = layer1;
        // Rectangle BiW high centered on y14, from x = BiW leftward to -L0 - R. The two BiW terms
        // in the left x cancel.
        List<LwPolylineVertex> vertexes21 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(0.0 + this.BiW, y14 + this.BiW / 2.0)),
          new LwPolylineVertex(new netDxf.Vector2(0.0 + this.BiW, y14 - this.BiW / 2.0)),
          new LwPolylineVertex(new netDxf.Vector2(0.0 + this.BiW - this.L0 - this.R - this.BiW, y14 - this.BiW / 2.0)),
          new LwPolylineVertex(new netDxf.Vector2(0.0 + this.BiW - this.L0 - this.R - this.BiW, y14 + this.BiW / 2.0))
        };
        LwPolyline entity81 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes21, true);
        entity81.LinetypeScale = 10.0;
        entity81.Layer = layer1;
        // Vertical dimension from the outer edge of an upper pad to the outer edge of a lower pad,
        // which is CarW + 2·num48 = CarZW. For example, CarW 2500 plus 2·250 reads 3000.
        LinearDimension entity82 = new LinearDimension(new netDxf.Vector2(x80, y20 + num48), new netDxf.Vector2(x81, y21 - num48), this.L0 + 12.0 * num1, 90.0, iso25);
        entity82.Layer = layer4;
        Circle entity83 = new Circle()
        {
          Center = new Vector3((double)0 + (double) -this.L0-this.R, y14, 0.0),
          Radius = this.R2
        };
        entity83.Layer = layer1;
        // Rectangle 2f wide and DWk high centered on y14, extending left from x = -L0 - g. An R2
        // circle was placed just before it at -L0 - R.
        double x88 = ((double) 0 + (double) -this.L0 - g);
        double num50 = y14 + this.DWk / 2.0;
        double x89 = 0 + (double) -this.L0 - g - 2.0 * f;
        double y29 = num50;
        double x90 = x89;
        double num51 = y14 - this.DWk / 2.0;
        double x91 = x88;
        double num52 = num51;
        List<LwPolylineVertex> vertexes18 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x88, num50)),
          new LwPolylineVertex(new netDxf.Vector2(x89, y29)),
          new LwPolylineVertex(new netDxf.Vector2(x90, num51)),
          new LwPolylineVertex(new netDxf.Vector2(x91, num52))
        };
        LwPolyline entity84 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes18, true);
        entity84.LinetypeScale = 10.0;
        entity84.Layer = layer1;
        // The "liftbzt" block holds the circles, center lines, rectangles, pads and their three
        // dimensions. It is inserted without an explicit position.
        Block block1 = new Block("liftbzt");
        block1.Entities.Add(entity66);
        block1.Entities.Add(entity69);
        block1.Entities.Add(entity74);
        block1.Entities.Add(entity83);
        block1.Entities.Add(entity67);
        block1.Entities.Add(entity68);
        block1.Entities.Add(entity73);
        block1.Entities.Add(entity75);
        block1.Entities.Add(entity76);
        block1.Entities.Add(entity77);
        block1.Entities.Add(entity79);
        block1.Entities.Add(entity80);
        block1.Entities.Add(entity81);
        block1.Entities.Add(entity84);
        block1.Entities.Add(entity71);
        block1.Entities.Add(entity78);
        block1.Entities.Add(entity82);
        Insert entity87 = new Insert(block1);
        entity65.Position = new Vector3(0.0, 0.0, 0.0);
        entity65.Scale = new Vector3(1.0, 1.0, 1.0);
        document.AddEntity((EntityObject) entity87);
        // The "liftDW" block is drawn around its own origin. The dashed outline runs from L0 + BiW
        // to -R0 and is BiW high. A center line runs from BiW to -R0.
        List<LwPolylineVertex> vertexes19 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(0.0 + this.L0 + this.BiW, this.BiW / 2.0)),
          new LwPolylineVertex(new netDxf.Vector2(0.0 + this.L0 + this.BiW, -this.BiW / 2.0)),
          new LwPolylineVertex(new netDxf.Vector2(0.0 - this.R0, -this.BiW / 2.0)),
          new LwPolylineVertex(new netDxf.Vector2(0.0 - this.R0, this.BiW / 2.0))
        };
        LwPolyline entity88 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes19, true);
        entity88.LinetypeScale = 500.0;
        entity88.Layer = layer2;
        Line entity89 = new Line(new netDxf.Vector2(this.BiW, 0.0), new netDxf.Vector2(0.0 - this.R0, 0.0));
        entity89.Layer = layer3;
        entity89.LinetypeScale = 500.0;
        // The line runs from the origin to the point at radius R0 in the a4 direction, mirrored in
        // x. With R0 = 5000 and a4 = -60, the end is (-5000·cos(-60°), 5000·sin(-60°)) = (-2500,
        // -4330). The angular dimension between it and the center line is drawn at radius L0 +
        // 20·num1.
        Line entity90 = new Line(new netDxf.Vector2((double) -this.R0 * Math.Cos(Math.PI / (180.0 / this.a4)), (double) this.R0 * Math.Sin(Math.PI / (180.0 / this.a4))), new netDxf.Vector2(0.0, 0.0));
        Angular2LineDimension entity91 = new Angular2LineDimension(entity90, entity89, this.L0 + 20.0 * num1, iso25);
        entity91.Layer = layer4;
        Circle entity92 = new Circle()
        {
          Center = new Vector3((double) -this.R0, 0.0, 0.0),
          Radius = this.R1
        };
        entity83.Layer = layer2;
        Circle entity93 = new Circle()
        {
          Center = new Vector3(this.L0, 0.0, 0.0),
          Radius = this.R1
        };
        // R1 circles mark x = -R0 and x = L0 on the axis. A dashed 2f by DWk rectangle is centered
        // at -R0.
        entity93.Layer = layer2;
        List<LwPolylineVertex> vertexes20 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(0.0 - this.R0 + this.f, this.DWk / 2.0)),
          new LwPolylineVertex(new netDxf.Vector2(0.0 - this.R0 - this.f, this.DWk / 2.0)),
          new LwPolylineVertex(new netDxf.Vector2(0.0 - this.R0 - this.f, -this.DWk / 2.0)),
          new LwPolylineVertex(new netDxf.Vector2(0.0 - this.R0 + this.f, -this.DWk / 2.0))
        };
        LwPolyline entity94 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes20, true);
        entity94.LinetypeScale = 500.0;
        entity94.Layer = layer2;
        // Dashed circle of radius R0 around the block origin, with a radial dimension drawn at
        // 30°.
        Circle entity95 = new Circle()
        {
          Center = new Vector3(0.0, 0.0, 0.0),
          Radius = this.R0
        };
        entity95.Layer = layer2;
        entity95.LinetypeScale = 500.0;
        RadialDimension entity96 = new RadialDimension(entity95, 30.0, iso25);
        entity96.Layer = layer4;
        Block block2 = new Block("liftDW");
        block2.Entities.Add(entity92);
        block2.Entities.Add(entity93);
        block2.Entities.Add(entity95);
        block2.Entities.Add(entity88);
        block2.Entities.Add(entity94);
        block2.Entities.Add(entity91);
        block2.Entities.Add(entity96);
        block2.Entities.Add(entity90);
        block2.Entities.Add(entity89);
        // The block is placed with its origin at (-L0, y14) and turned by a4 degrees, which is
        // netDxf's unit for Insert rotation.
        Insert entity97 = new Insert(block2);
        entity97.Position = new Vector3(0.0 + (double) -this.L0, y14, 0.0);
        entity97.Scale = new Vector3(1.0, 1.0, 1.0);
        entity97.Rotation = this.a4;
        document.AddEntity((EntityObject) entity97);
        // Everything is written in one Save at the end, so an exception before this line leaves
        // the file at dxfpath unchanged.
        document.Save(this.dxfpath);
      }
      catch (Exception ex)
      {
        // The full exception text, including the stack trace, is shown to the user. Execution then
        // continues in the caller as if the call had returned normally.
        MessageBox.Show(ex.ToString());
      }
    }
    /// <summary>
    /// Draws the second layout and writes it to the same dxfpath. The outline matches
    /// WriteoutDEdxf: same layers, style settings, tilt angle and hook geometry, and the same three
    /// block names. It differs in smaller R1/R2, num1 scaled by BiL/3000, and a second center at
    /// (+L0, 0) instead of (-L0, ·). Wheels, uprights and the second block are arranged around x =
    /// L0. Calling either writer replaces the file the other produced.
    /// </summary>
    public void WriteoutLDDdxf()
    {
      try
      {
        // For example, BiW = 1200 gives R1 = 120 and R2 = 100. R1 is negative below BiW = 240, and
        // R2 is negative below BiW = 600.
        this.R1 = this.BiW / 8.0 - 30.0;
        this.R2 = this.BiW / 6.0 - 100.0;
        // With the larger divisor, BiL = 30000 gives num1 = 10, the same annotation size that BiL
        // = 20000 gives in WriteoutDEdxf.
        double num1 = this.BiL / 3000.0;
        DxfDocument document = new DxfDocument();
        document.BuildDimensionBlocks = true;
        netDxf.Tables.Layer layer1 = new netDxf.Tables.Layer("实体");
        layer1.Lineweight = Lineweight.W30;
        layer1.Linetype = netDxf.Tables.Linetype.Continuous;
        netDxf.Tables.Layer layer2 = new netDxf.Tables.Layer("虚线");
        layer2.Lineweight = Lineweight.W15;
        layer2.Linetype = netDxf.Tables.Linetype.Dashed;
        netDxf.Tables.Layer layer3 = new netDxf.Tables.Layer("中心线");
        layer3.Lineweight = Lineweight.W15;
        layer3.Linetype = netDxf.Tables.Linetype.Center;
        layer3.Color = AciColor.Blue;
        netDxf.Tables.Layer layer4 = new netDxf.Tables.Layer("标注");
        layer4.Lineweight = Lineweight.W15;
        layer4.Linetype = netDxf.Tables.Linetype.Continuous;
        layer4.Color = AciColor.Green;
        netDxf.Tables.DimensionStyle iso25 = netDxf.Tables.DimensionStyle.Iso25;
        iso25.CenterMarkSize = 0.0;
        iso25.TextHeight = (double) this.textHeight * num1;
        iso25.ArrowSize = (double) this.arrowSize * num1;
        iso25.TextOffset = 5.0 * num1;
        iso25.TextOutsideAlign = false;
        iso25.ExtLineOffset = 5.0 * num1;
        iso25.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
        iso25.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Above;
        iso25.TextInsideAlign = true;
        iso25.TextDirection = DimensionStyleTextDirection.RightToLeft;
        // Same tilt derivation as WriteoutDEdxf, with the same NaN result when E1 and BiL are both
        // 0.
        double num2 = Math.Sqrt(this.E1 * this.E1 + this.BiL * this.BiL);
        this.a1 = Math.Asin(this.E1 / num2) / (Math.PI / 180.0);
        double num3 = this.a + this.a1;
        // x1 is the horizontal origin of the "liftbzt" geometry. Every x there is written as x1
        // plus an offset.
        double x1 = 0.0;
        Circle entity1 = new Circle() { Center = new Vector3(0.0, 0.0, 0.0), Radius = this.R1 };
        entity1.Layer = layer1;
        double x7 = 0.0;
        double num4 = 0.0;
        double x8 = -this.BiL * Math.Cos(Math.PI / (180.0 / num3));
        double y3 = this.BiL * Math.Sin(Math.PI / (180.0 / num3));
        Line entity2 = new Line(new netDxf.Vector2(x8, y3), new netDxf.Vector2(x7, num4));
        entity2.Layer = layer3;
        entity2.LinetypeScale = 500.0;
        double num5 = this.BiW + this.RotateWR;
        AlignedDimension entity3 = new AlignedDimension(entity2, num5, iso25);
        entity3.Layer = layer4;
        // Here the tilted rectangle starts BiW out along the axis, not BiW/2 behind the origin.
        // x9/num6 and x10/num7 are that near end at -BiW/2 and +BiW/2 across the axis.
        double x9 = (double) -this.BiW * Math.Cos(Math.PI / (180.0 / num3)) - this.BiW / 2.0 * Math.Sin(Math.PI / (180.0 / num3));
        double num6 = (double) this.BiW * Math.Sin(Math.PI / (180.0 / num3)) - this.BiW / 2.0 * Math.Cos(Math.PI / (180.0 / num3));
        double x10 = (double) -this.BiW * Math.Cos(Math.PI / (180.0 / num3)) + this.BiW / 2.0 * Math.Sin(Math.PI / (180.0 / num3));
        double num7 = (double) this.BiW * Math.Sin(Math.PI / (180.0 / num3)) + this.BiW / 2.0 * Math.Cos(Math.PI / (180.0 / num3));
        double x11 = (double) (-this.BiL * Math.Cos(Math.PI / (180.0 / num3))) + this.BiW / 2.0 * Math.Sin(Math.PI / (180.0 / num3));
        double x12 = (double) (this.BiL * Math.Sin(Math.PI / (180.0 / num3))) + this.BiW / 2.0 * Math.Cos(Math.PI / (180.0 / num3));
        double x13 = (double) (-this.BiL * Math.Cos(Math.PI / (180.0 / num3))) - this.BiW / 2.0 * Math.Sin(Math.PI / (180.0 / num3));
        double x14 = (double) (this.BiL * Math.Sin(Math.PI / (180.0 / num3))) - this.BiW / 2.0 * Math.Cos(Math.PI / (180.0 / num3));
        List<LwPolylineVertex> vertexes1 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x9, num6)),
          new LwPolylineVertex(new netDxf.Vector2(x10, num7)),
          new LwPolylineVertex(new netDxf.Vector2(x11, x12)),
          new LwPolylineVertex(new netDxf.Vector2(x13, x14))
        };
        LwPolyline entity4 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes1, true);
        entity4.LinetypeScale = 10.0;
        entity4.Layer = layer1;
        // Tapered quadrilateral that joins a 2·R1 wide segment on the x axis at the origin to the
        // near end of the rectangle. It fills the gap left by starting the rectangle away from the
        // origin.
        List<LwPolylineVertex> vertexes2 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(this.R1, 0.0)),
          new LwPolylineVertex(new netDxf.Vector2(x10, num7)),
          new LwPolylineVertex(new netDxf.Vector2(x9, num6)),
          new LwPolylineVertex(new netDxf.Vector2(-this.R1, 0.0))
        };
        LwPolyline entity5 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes2, true);
        entity5.LinetypeScale = 10.0;
        entity5.Layer = layer1;
        // Unused reference line across the far end. It only feeds the aligned dimension that reads
        // BiW.
        Line entity6 = new Line(new netDxf.Vector2(x13, x14), new netDxf.Vector2(x11, x12));
        double num8 = this.BiW / 2.0 + 12.0 * num1;
        AlignedDimension entity7 = new AlignedDimension(entity6, num8, iso25);
        entity7.Layer = layer4;
        // With rotation 90, this reads the vertical gap from the upper far corner down to y = -E.
        // Its offset adds 1000 + 40·num1 rather than the 800 + 30·num1 used in WriteoutDEdxf.
        LinearDimension entity8 = new LinearDimension(new netDxf.Vector2(x11, x12), new netDxf.Vector2(this.L0 - this.f - this.g, -this.E), 3.5 * this.f + 1000.0 + 40.0 * num1, 90.0, iso25);
        entity8.Layer = layer4;
        double x15 = (double) (-this.BiL * Math.Cos(Math.PI / (180.0 / num3))) + this.BiW / 2.0 * Math.Sin(Math.PI / (180.0 / num3));
        double x16 = (double) (this.BiL * Math.Sin(Math.PI / (180.0 / num3))) + this.BiW / 2.0 * Math.Cos(Math.PI / (180.0 / num3));
        double x17 = (double) (-this.BiL * Math.Cos(Math.PI / (180.0 / num3))) - this.E1 * Math.Sin(Math.PI / (180.0 / num3));
        double y4 = (double) (this.BiL * Math.Sin(Math.PI / (180.0 / num3))) - this.E1 * Math.Cos(Math.PI / (180.0 / num3));
        double x18 = (double) (-(this.BiL - this.BiW / 2.0) * Math.Cos(Math.PI / (180.0 / num3))) - this.E1 * Math.Sin(Math.PI / (180.0 / num3));
        double x19 = (double) ((this.BiL - this.BiW / 2.0) * Math.Sin(Math.PI / (180.0 / num3))) - this.E1 * Math.Cos(Math.PI / (180.0 / num3));
        double x20 = (double) (-(this.BiL - this.BiW / 2.0) * Math.Cos(Math.PI / (180.0 / num3))) + this.BiW / 2.0 * Math.Sin(Math.PI / (180.0 / num3));
        double x21 = (double) ((this.BiL - this.BiW / 2.0) * Math.Sin(Math.PI / (180.0 / num3))) + this.BiW / 2.0 * Math.Cos(Math.PI / (180.0 / num3));
        List<LwPolylineVertex> vertexes3 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x15, x16)),
          new LwPolylineVertex(new netDxf.Vector2(x17, y4)),
          new LwPolylineVertex(new netDxf.Vector2(x18, x19)),
          new LwPolylineVertex(new netDxf.Vector2(x20, x21))
        };
        LwPolyline entity9 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes3, true);
        entity9.LinetypeScale = 10.0;
        entity9.Layer = layer1;
        Line entity10 = new Line(new netDxf.Vector2(x17, y4), new netDxf.Vector2(-this.BiL * Math.Cos(Math.PI / (180.0 / num3)), this.BiL * Math.Sin(Math.PI / (180.0 / num3))));
        double num9 = 1.5 * this.BiW + 12.0 * num1;
        AlignedDimension entity11 = new AlignedDimension(entity10, num9, iso25);
        entity11.Layer = layer4;
        Circle entity12 = new Circle() { Center = new Vector3(x15, x16, 0.0), Radius = this.R1 };
        entity12.Layer = layer1;
        Circle entity13 = new Circle() { Center = new Vector3(x17, y4, 0.0), Radius = this.R2 };
        entity13.Layer = layer1;
        // The point CarL/2 along the axis gets its own R1 circle here, as well as the
        // RotateWR-offset point beside it. The link to that offset point starts at (L0, 0) instead
        // of the origin.
        double x22 = -this.CarL / 2.0 * Math.Cos(Math.PI / (180.0 / num3));
        double num10 = this.CarL / 2.0 * Math.Sin(Math.PI / (180.0 / num3));
        double x23 = (double) (-this.CarL / 2.0 * Math.Cos(Math.PI / (180.0 / num3))) + this.RotateWR * Math.Sin(Math.PI / (180.0 / num3));
        double x24 = (double) (this.CarL / 2.0 * Math.Sin(Math.PI / (180.0 / num3))) + this.RotateWR * Math.Cos(Math.PI / (180.0 / num3));
        Line entity14 = new Line(new netDxf.Vector2(x22, num10), new netDxf.Vector2(x23, x24));
        entity14.Layer = layer1;
        Line entity15 = new Line(new netDxf.Vector2(this.L0, 0.0), new netDxf.Vector2(x23, x24));
        entity15.Layer = layer1;
        Circle entity16 = new Circle() { Center = new Vector3(x23, x24, 0.0), Radius = this.R1 };
        entity16.Layer = layer1;
        Circle entity17 = new Circle() { Center = new Vector3(x22, num10, 0.0), Radius = this.R1 };
        entity17.Layer = layer1;
        double x25 = (double) (-this.BiL * Math.Cos(Math.PI / (180.0 / num3))) + this.BiW / 2.0 * Math.Sin(Math.PI / (180.0 / num3));
        double x26 = (double) (this.BiL * Math.Sin(Math.PI / (180.0 / num3))) + this.BiW / 2.0 * Math.Cos(Math.PI / (180.0 / num3));
        Line entity18 = new Line(new netDxf.Vector2(x23, x24), new netDxf.Vector2(x25, x26));
        entity18.Layer = layer1;
        // R1 circle at (L0, 0), the second center that the dimensions and wheels below are
        // measured from.
        double x27 = this.L0;
        double num11 = 0.0;
        Circle entity19 = new Circle() { Center = new Vector3(x27, num11, 0.0), Radius = this.R1 };
        entity19.Layer = layer1;
        // Vertical dimension at x = 0 from y = -E to the origin, reading E.
        LinearDimension entity20 = new LinearDimension(new netDxf.Vector2(0.0, -this.E), new netDxf.Vector2(0.0, 0.0), CarL/2.0 + 500.0 + 20.0 * num1, 90.0, iso25);
        entity20.Layer = layer4;
        // Horizontal dimensions from (L0, -E). In order they read L0 back to the origin, g, f from
        // L0 - g, R, and finally RotateWR out to L0 + RotateWR; the last is added at the very end
        // of the block.
        LinearDimension entity21 = new LinearDimension(new netDxf.Vector2(this.L0, -this.E), new netDxf.Vector2(0.0, 0.0), this.E/2.0 + 800.0 + 20.0 * num1, -180.0, iso25);
        entity21.Layer = layer4;
        LinearDimension entity22 = new LinearDimension(new netDxf.Vector2(this.L0, -this.E), new netDxf.Vector2(this.L0 - this.g, -this.E + this.h1 + this.h2), this.E + 300.0 + 20.0 * num1, -180.0, iso25);
        entity22.Layer = layer4;
        LinearDimension entity23 = new LinearDimension(new netDxf.Vector2(this.L0 - this.g, -this.E), new netDxf.Vector2(this.L0 - this.g - this.f, -this.E), this.E / 2.0 + 300.0 + 20.0 * num1, -180.0, iso25);
        entity23.Layer = layer4;
        LinearDimension entity24 = new LinearDimension(new netDxf.Vector2(this.L0, -this.E), new netDxf.Vector2(this.L0 - this.R, -this.E), this.E + 20.0 * num1, -180.0, iso25);
        entity24.Layer = layer4;
        LinearDimension entity25 = new LinearDimension(new netDxf.Vector2(this.L0, -this.E), new netDxf.Vector2(this.L0 + RotateWR, 0.0), this.E + 20.0 * num1, -180.0, iso25);
        entity25.Layer = layer4;
        // The line y = -E runs left from (L0, -E) to 4f beyond the tilted far end, and right to L0
        // + RotateWR + 1000.
        double x30 = this.L0;
        double y5 = -this.E;
        double x31 = (double) (-this.BiL * Math.Cos(Math.PI / (180.0 / num3))) - 4.0 * this.f;
        double y6 = y5;
        double x32 = (double) this.L0 + this.RotateWR + 1000.0;
        double y7 = y5;
        Line entity26 = new Line(new netDxf.Vector2(x30, y5), new netDxf.Vector2(x31, y6));
        entity26.Layer = layer1;
        Line entity27 = new Line(new netDxf.Vector2(x30, y5), new netDxf.Vector2(x32, y7));
        entity27.Layer = layer1;
        // Two concentric R3/R4 wheel pairs at L0 ± CarL/2, at height -E + 614. For example, L0 =
        // 2000 and CarL = 6000 put them at x = 5000 and x = -1000.
        double x33 = (double) this.L0 + this.CarL / 2.0;
        double num12 = (double) -this.E + 614.0;
        Circle entity28 = new Circle() { Center = new Vector3(x33, num12, 0.0), Radius = this.R3 };
        entity28.Layer = layer1;
        Circle entity29 = new Circle() { Center = new Vector3(x33, num12, 0.0), Radius = this.R4 };
        entity29.Layer = layer1;
        double x34 = (double) this.L0 - this.CarL / 2.0;
        double num13 = (double) -this.E + 614.0;
        Circle entity30 = new Circle() { Center = new Vector3(x34, num13, 0.0), Radius = this.R3 };
        entity28.Layer = layer1;
        Circle entity31 = new Circle() { Center = new Vector3(x34, num13, 0.0), Radius = this.R4 };
        entity29.Layer = layer1;
        // Two lines join the wheel pairs: one across the tops of the R3 circles at -E + 2·614 and
        // one along y = -E.
        Line entity32 = new Line(new netDxf.Vector2(x33, num12 + this.R3), new netDxf.Vector2(x34, num13 + this.R3));
        entity32.Layer = layer1;
        Line entity33 = new Line(new netDxf.Vector2(x33, -this.E), new netDxf.Vector2(x34, -this.E));
        entity33.Layer = layer1;
        // Slab 200 high laid on the wheel tops at -E + 2·R3, centered on L0 and reaching L0/2 +
        // 500 to each side.
        double x35 = (double) this.L0 + this.L0 / 2.0 + 500.0;
        double num14 = (double) -this.E + 2.0 * this.R3;
        double x36 = (double) this.L0 - this.L0 / 2.0 - 500.0;
        double y8 = num14;
        double x37 = x36;
        double num15 = num14 + 200.0;
        double x38 = x35;
        double num16 = num15;
        List<LwPolylineVertex> vertexes4 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x35, num14)),
          new LwPolylineVertex(new netDxf.Vector2(x36, y8)),
          new LwPolylineVertex(new netDxf.Vector2(x37, num15)),
          new LwPolylineVertex(new netDxf.Vector2(x38, num16))
        };
        LwPolyline entity34 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes4, true);
        entity34.LinetypeScale = 10.0;
        entity34.Layer = layer1;
        // Box standing 200 above the wheel tops, centered on L0 with half-width L0/2 + CarL/4, and
        // CarH - E high. For example, CarH = 4000 and E = 3000 make it 1000 high.
        double x39 = (double) this.L0 + this.L0/2 + this.CarL/4;
        double num17 = (double) -this.E + 614.0 + this.R3 + 200.0;
        double x40 = (double) this.L0 - this.L0/2 - this.CarL/4;
        double y9 = num17;
        double x41 = x40;
        double num18 = num17 + this.CarH - this.E;
        double x42 = x39;
        double num19 = num18;
        List<LwPolylineVertex> vertexes5 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x39, num17)),
          new LwPolylineVertex(new netDxf.Vector2(x40, y9)),
          new LwPolylineVertex(new netDxf.Vector2(x41, num18)),
          new LwPolylineVertex(new netDxf.Vector2(x42, num19))
        };
        LwPolyline entity35 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes5, true);
        entity35.LinetypeScale = 10.0;
        entity35.Layer = layer1;
        // Box from the right edge of the previous one back to L0 + RotateWR, E + L0/3 high,
        // standing on the same base height.
        double x43 = (double) this.L0 + this.L0/2 + this.CarL/4;
        double num20 = (double) -this.E + 614.0 + this.R3 + 200.0;
        double x44 = (double) this.L0 + this.RotateWR;
        double y10 = num20;
        double x45 = x44;
        double num21 = num20 + this.E + this.L0/3;
        double x46 = x43;
        double num22 = num21;
        List<LwPolylineVertex> vertexes6 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x43, num20)),
          new LwPolylineVertex(new netDxf.Vector2(x44, y10)),
          new LwPolylineVertex(new netDxf.Vector2(x45, num21)),
          new LwPolylineVertex(new netDxf.Vector2(x46, num22))
        };
        LwPolyline entity36 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes6, true);
        entity36.LinetypeScale = 10.0;
        entity36.Layer = layer1;
        // The drop, red rectangle, slanted lines and dimension stack repeat WriteoutDEdxf exactly,
        // because they depend only on the tilted far end, E1, h0 to h4, f and zawhd.
        double x47 = (double) -this.BiL * Math.Cos(Math.PI / (180.0 / num3)) - this.E1 * Math.Sin(Math.PI / (180.0 / num3));
        double num23 = (double) (this.BiL * Math.Sin(Math.PI / (180.0 / num3))) - this.E1 * Math.Cos(Math.PI / (180.0 / num3));
        double x48 = x47;
        double num24 = num23 - this.h0;
        Line entity37 = new Line(new netDxf.Vector2(x47, num23), new netDxf.Vector2(x48, num24));
        entity37.Layer = layer1;
        Circle entity38 = new Circle() { Center = new Vector3(x48, num24, 0.0), Radius = this.R1 };
        entity38.Layer = layer1;
        LinearDimension entity39 = new LinearDimension(new netDxf.Vector2(x47, num23), new netDxf.Vector2(x48, num24), 2.0 * this.f + 12.0 * num1, 90.0, iso25);
        entity39.Layer = layer4;
        entity39.Color = AciColor.Red;
        double x49 = (double) (-this.BiL * Math.Cos(Math.PI / (180.0 / num3))) - this.E1 * Math.Sin(Math.PI / (180.0 / num3)) - this.f;
        double num25 = (double) (this.BiL * Math.Sin(Math.PI / (180.0 / num3))) - this.E1 * Math.Cos(Math.PI / (180.0 / num3)) - this.h0 - this.h4;
        double x50 = x49 + 2.0 * this.f;
        double num26 = num25;
        double x51 = x50;
        double num27 = num25 - this.h3;
        double x52 = x49;
        double num28 = num27;
        List<LwPolylineVertex> vertexes7 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x49, num25)),
          new LwPolylineVertex(new netDxf.Vector2(x50, num26)),
          new LwPolylineVertex(new netDxf.Vector2(x51, num27)),
          new LwPolylineVertex(new netDxf.Vector2(x52, num28))
        };
        LwPolyline entity40 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes7, true);
        entity40.LinetypeScale = 10.0;
        entity40.Layer = layer1;
        entity40.Color = AciColor.Red;
        LinearDimension entity41 = new LinearDimension(new netDxf.Vector2(x49, num25), new netDxf.Vector2(x49 + this.f, num25 + this.h4), 1.0 * this.f + 12.0 * num1, 90.0, iso25);
        entity41.Layer = layer4;
        LinearDimension entity42 = new LinearDimension(new netDxf.Vector2(x49, num25), new netDxf.Vector2(x49, num25 - this.h3), this.f / 2.0 + 12.0 * num1, 90.0, iso25);
        entity42.Layer = layer4;
        LinearDimension entity43 = new LinearDimension(new netDxf.Vector2(x49, num25 - this.h3), new netDxf.Vector2(x49, num25 - this.h3 - this.h2), this.f / 2.0 + 12.0 * num1, 90.0, iso25);
        entity43.Layer = layer4;
        LinearDimension entity44 = new LinearDimension(new netDxf.Vector2(x49, num25 - this.h3 - this.h2), new netDxf.Vector2(x49, -this.E), this.f / 2.0 + 12.0 * num1, 90.0, iso25);
        entity44.Layer = layer4;
        LinearDimension entity45 = new LinearDimension(new netDxf.Vector2(x49 + this.f, num25 + this.h4), new netDxf.Vector2(x49 + this.f, -this.E), 2.0 * this.f + 12.0 * num1, 90.0, iso25);
        entity45.Layer = layer4;
        double x53 = (double) (-this.BiL * Math.Cos(Math.PI / (180.0 / num3))) - this.E1 * Math.Sin(Math.PI / (180.0 / num3));
        double num29 = (double) (this.BiL * Math.Sin(Math.PI / (180.0 / num3))) - this.E1 * Math.Cos(Math.PI / (180.0 / num3)) - this.h0;
        double x54 = x53 + this.f - this.zawhd;
        double num30 = num29 - this.h4;
        double x55 = x53 - this.f + this.zawhd;
        double y11 = num30;
        Line entity46 = new Line(new netDxf.Vector2(x53, num29), new netDxf.Vector2(x54, num30));
        entity46.Layer = layer1;
        Line entity47 = new Line(new netDxf.Vector2(x53, num29), new netDxf.Vector2(x55, y11));
        entity47.Layer = layer1;
        // The cyan and blue rectangles and the L1/H1 dimensions match WriteoutDEdxf but are
        // measured from +L0 instead of -L0. The blue ones still depend on Isbz.
        double x57 = (double) this.L0 - this.R - (double) this.f - 200.0;
        double num32 = (double) -this.E;
        double x58 = (double) this.L0 - (double) this.g + 200.0;
        double y12 = num32;
        double x59 = x58;
        double num33 = num32 + (double) this.h1;
        double x60 = x57;
        double num34 = num33;
        List<LwPolylineVertex> vertexes8 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x57, num32)),
          new LwPolylineVertex(new netDxf.Vector2(x58, y12)),
          new LwPolylineVertex(new netDxf.Vector2(x59, num33)),
          new LwPolylineVertex(new netDxf.Vector2(x60, num34))
        };
        LwPolyline entity48 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes8, true);
        entity48.LinetypeScale = 10.0;
        entity48.Layer = layer1;
        entity48.Color = AciColor.Cyan;
        double x61 = (double) this.L0 - this.L1;
        double num35 = (double) -this.E;
        double x62 = x61;
        double num36 = num35 + this.H1;
        double x63 = x61 - this.zawhd;
        double num37 = num36;
        double x64 = x63;
        double num38 = num35;
        List<LwPolylineVertex> vertexes9 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x61, num35)),
          new LwPolylineVertex(new netDxf.Vector2(x62, num36)),
          new LwPolylineVertex(new netDxf.Vector2(x63, num37)),
          new LwPolylineVertex(new netDxf.Vector2(x64, num38))
        };
        LwPolyline entity49 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes9, true);
        entity49.LinetypeScale = 10.0;
        entity49.Layer = layer1;
        entity49.Color = AciColor.Blue;
        LinearDimension entity50 = new LinearDimension(new netDxf.Vector2(this.L0, -this.E), new netDxf.Vector2(x61, num35), 300.0 + 12.0 * num1, -180.0, iso25);
        entity50.Layer = layer4;
        LinearDimension entity51 = new LinearDimension(new netDxf.Vector2(x64, num38), new netDxf.Vector2(x63, num37), 300.0 + 12.0 * num1, 90.0, iso25);
        entity51.Layer = layer4;
        // Three vertical center lines stop 50 below y = -E: under the drop, at x = L0 starting
        // from E/2, and at x = 0 from the origin.
        double x65 = (double) (-this.BiL * Math.Cos(Math.PI / (180.0 / num3))) - this.E1 * Math.Sin(Math.PI / (180.0 / num3));
        double num39 = (double) (this.BiL * Math.Sin(Math.PI / (180.0 / num3))) - this.E1 * Math.Cos(Math.PI / (180.0 / num3)) - this.h0;
        double x66 = x65;
        double num40 = -this.E - 50.0;
        Line entity52 = new Line(new netDxf.Vector2(x65, num39), new netDxf.Vector2(x66, num40));
        entity52.LinetypeScale = 500.0;
        entity52.Layer = layer3;
        Line entity95 = new Line(new netDxf.Vector2(this.L0, this.E / 2.0), new netDxf.Vector2(this.L0, -this.E - 50.0));
        entity95.Layer = layer3;
        entity95.LinetypeScale = 500.0;
        Line entity53 = new Line(new netDxf.Vector2(0.0, 0.0), new netDxf.Vector2(0.0, -this.E - 50.0));
        entity53.Layer = layer3;
        entity53.LinetypeScale = 500.0;
        // The dashed g2 and g1 lines use the same perpendicular direction as before, now starting
        // from L0 - g and L0 - L1.
        double x67 = (double) this.L0 - this.g;
        double num41 = (double) (-this.E + this.h1 + this.h2 + this.h3);
        double x68 = x67 + this.g2 * Math.Sin(Math.PI / (180.0 / num3));
        double num42 = num41 + this.g2 * Math.Cos(Math.PI / (180.0 / num3));
        Line entity54 = new Line(new netDxf.Vector2(x67, num41), new netDxf.Vector2(x68, num42));
        entity54.Layer = layer2;
        entity54.LinetypeScale = 500.0;
        double x69 = (double) this.L0 - this.L1;
        double num43 = (double) (-this.E + this.H1);
        double x70 = x69 + this.g1 * Math.Sin(Math.PI / (180.0 / num3));
        double num44 = num43 + this.g1 * Math.Cos(Math.PI / (180.0 / num3));
        Line entity55 = new Line(new netDxf.Vector2(x69, num43), new netDxf.Vector2(x70, num44));
        entity55.Layer = layer2;
        entity55.LinetypeScale = 500.0;
        double num45 = 300.0;
        AlignedDimension entity56 = new AlignedDimension(entity54, num45, iso25);
        entity56.Layer = layer4;
        AlignedDimension entity57 = new AlignedDimension(entity55, num45, iso25);
        entity57.Layer = layer4;
        entity56.Color = entity57.Color = entity55.Color = entity54.Color = AciColor.Red;
        // Horizontal center line from -CarL/2 to L0. With the tilted center line it gives the
        // angle dimension, here at a fixed radius of 1000 + 20·num1 rather than one based on L0.
        Line entity58 = new Line(new netDxf.Vector2(-CarL / 2d, 0.0), new netDxf.Vector2(this.L0, 0.0));
        entity58.Layer = layer3;
        entity58.LinetypeScale = 500.0;
        Angular2LineDimension entity59 = new Angular2LineDimension(entity2, entity58, 1000.0 + 20.0 * num1, iso25);
        entity59.Layer = layer4;
        // The Isbz flag gates the same five items as in WriteoutDEdxf. The RotateWR dimension
        // entity25 is added last, after the angular dimension.
        Block block = new Block("debzst");
        block.Entities.Add(entity2);
        block.Entities.Add(entity14);
        block.Entities.Add(entity15);
        block.Entities.Add(entity18);
        block.Entities.Add(entity32);
        block.Entities.Add(entity33);
        block.Entities.Add(entity26);
        block.Entities.Add(entity27);
        block.Entities.Add(entity37);
        block.Entities.Add(entity46);
        block.Entities.Add(entity47);
        block.Entities.Add(entity52);
        block.Entities.Add(entity95);
        block.Entities.Add(entity54);
        if (this.Isbz)
          block.Entities.Add(entity55);
        block.Entities.Add(entity58);
        block.Entities.Add(entity53);
        block.Entities.Add(entity4);
        block.Entities.Add(entity9);
        block.Entities.Add(entity5);
        block.Entities.Add(entity34);
        block.Entities.Add(entity35);
        block.Entities.Add(entity36);
        block.Entities.Add(entity40);
        block.Entities.Add(entity48);
        if (this.Isbz)
          block.Entities.Add(entity49);
        block.Entities.Add(entity1);
        block.Entities.Add(entity12);
        block.Entities.Add(entity13);
        block.Entities.Add(entity16);
        block.Entities.Add(entity19);
        block.Entities.Add(entity17);
        block.Entities.Add(entity28);
        block.Entities.Add(entity29);
        block.Entities.Add(entity30);
        block.Entities.Add(entity31);
        block.Entities.Add(entity38);
        block.Entities.Add(entity3);
        block.Entities.Add(entity7);
        block.Entities.Add(entity11);
        block.Entities.Add(entity20);
        block.Entities.Add(entity21);
        block.Entities.Add(entity39);
        block.Entities.Add(entity8);
        block.Entities.Add(entity41);
        block.Entities.Add(entity42);
        block.Entities.Add(entity43);
        block.Entities.Add(entity44);
        block.Entities.Add(entity45);
        block.Entities.Add(entity22);
        block.Entities.Add(entity23);
        block.Entities.Add(entity24);
        block.Entities.Add(entity56);
        if (this.Isbz)
        {
          block.Entities.Add(entity50);
          block.Entities.Add(entity51);
          block.Entities.Add(entity57);
        }
        block.Entities.Add(entity59);
        block.Entities.Add(entity25);
        Insert entity60 = new Insert(block);
        entity60.Position = new Vector3(0.0, 0.0, 0.0);
        entity60.Scale = new Vector3(1.0, 1.0, 1.0);
        document.AddEntity((EntityObject) entity60);
        // Same vertical drop as y14 in WriteoutDEdxf, using this method's num1. For example, E =
        // 3000, R = 8000 and num1 = 10 give -15500.
        double y13 = -this.E - this.R - this.E - 150.0d * num1;
        double x71 = x1 + this.L0;
        Circle entity61 = new Circle()
        {
          Center = new Vector3(x71, y13, 0.0),
          Radius = this.R1
        };
        entity61.Layer = layer1;
        // Horizontal center line from x = R to x = -R at height y13. x74 and x75 add x1 twice,
        // which changes nothing while x1 is 0.
        double x72 = x1 + this.R;
        double num46 = 0.0;
        double x73 = x1 - this.R;
        double y14 = num46;
        double x74 = x1 + x72;
        double y15 = y13 + num46;
        double x75 = x1 + x73;
        double y16 = y13 + y14;
        Line entity62 = new Line(new netDxf.Vector2(x74, y15), new netDxf.Vector2(x75, y16));
        entity62.Layer = layer3;
        entity62.LinetypeScale = 500.0;
        double x76 = x1;
        double y17 = y13 + this.CarW / 2.0;
        double x77 = x1;
        double y18 = y13 - this.CarW / 2.0;
        Line entity63 = new Line(new netDxf.Vector2(x76, y17), new netDxf.Vector2(x77, y18));
        entity63.Layer = layer3;
        entity63.LinetypeScale = 500.0;
        // Two dashed circles around (L0, y13): radius R with its radial dimension at 15°, and
        // radius RotateWR with its radial dimension at 45° so the two labels do not overlap.
        Circle entity64 = new Circle()
        {
          Center = new Vector3(x1 + this.L0, y13, 0.0),
          Radius = this.R
        };
        entity64.Layer = layer2;
        entity64.LinetypeScale = 500.0;
        Circle entity65 = new Circle()
        {
          Center = new Vector3(x1 + this.L0, y13, 0.0),
          Radius = this.RotateWR
        };
        entity65.Layer = layer2;
        entity65.LinetypeScale = 500.0;
        RadialDimension entity66 = new RadialDimension(entity64, 15.0, iso25);
        entity66.Layer = layer4;
        RadialDimension entity67 = new RadialDimension(entity65, 45.0, iso25);
        entity67.Layer = layer4;
        Line entity68 = new Line(new netDxf.Vector2(x1 + this.L0, y13 + this.CarW), new netDxf.Vector2(x1 + this.L0, y13 - this.CarW));
        entity68.Layer = layer3;
        entity68.LinetypeScale = 500.0;
        Circle entity69 = new Circle() { Center = new Vector3(x1, y13, 0.0), Radius = this.R1 };
        entity69.Layer = layer1;
        // Outline CarL by CarW centered at (L0, y13). The inner rectangle repeats it inset 1200
        // top and bottom. If CarW is under 2400, the inner rectangle's top and bottom swap.
        double x78 = x1 + this.L0 + this.CarL / 2.0;
        double y19 = y13 + this.CarW / 2.0;
        double x79 = x78;
        double y20 = y13 - this.CarW / 2.0;
        double x80 = (double) -this.CarL / 2.0 + this.L0;
        double y21 = y20;
        double x81 = x80;
        double num47 = y19;
        List<LwPolylineVertex> vertexes10 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x78, y19)),
          new LwPolylineVertex(new netDxf.Vector2(x79, y20)),
          new LwPolylineVertex(new netDxf.Vector2(x80, y21)),
          new LwPolylineVertex(new netDxf.Vector2(x81, num47))
        };
        LwPolyline entity70 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes10, true);
        entity70.LinetypeScale = 10.0;
        double x82 = x1 + this.L0 + this.CarL / 2.0;
        double y22 = y13 + this.CarW / 2.0 - 1200.0;
        double x83 = x82;
        double y23 = y13 - this.CarW / 2.0 + 1200.0;
        double x84 = (double) -this.CarL / 2.0 + this.L0;
        double y24 = y23;
        double x85 = x84;
        double num48 = y22;
        List<LwPolylineVertex> vertexes11 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x82, y22)),
          new LwPolylineVertex(new netDxf.Vector2(x83, y23)),
          new LwPolylineVertex(new netDxf.Vector2(x84, y24)),
          new LwPolylineVertex(new netDxf.Vector2(x85, num48))
        };
        LwPolyline entity71 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes11, true);
        entity71.LinetypeScale = 10.0;
        // Dimensions along the lower and left edges of the outline read CarL and CarW.
        LinearDimension entity72 = new LinearDimension(new netDxf.Vector2((double) this.L0 - this.CarL / 2.0, y13 - this.CarW / 2.0), new netDxf.Vector2((double) this.L0 + this.CarL / 2.0, y13 - this.CarW / 2.0), 800.0 + 12.0 * num1, 180.0, iso25);
        entity72.Layer = layer4;
        LinearDimension entity73 = new LinearDimension(new netDxf.Vector2((double) this.L0 - this.CarL / 2.0, y13 - this.CarW / 2.0), new netDxf.Vector2((double) this.L0 - this.CarL / 2.0, y13 + this.CarW / 2.0), 800.0 + 12.0 * num1, 90.0, iso25);
        entity73.Layer = layer4;
        // This line lies on the right edge of the inner rectangle, from its top corner to its
        // bottom corner.
        Line entity74 = new Line(new netDxf.Vector2(x1 + this.L0 + this.CarL / 2.0, num48), new netDxf.Vector2(0.0 + this.L0 + this.CarL / 2.0, y24));
        entity74.Layer = layer1;
        // Box from the right edge of the outline back to L0 + RotateWR, CarW/2 high and centered
        // on y13.
        double x86 = x1 + this.L0 + this.CarL / 2.0;
        double y25 = y13 + this.CarW / 4.0;
        double x87 = x86;
        double y26 = y13 - this.CarW / 4.0;
        double x88 = x1 + this.L0 + this.RotateWR;
        double y27 = y26;
        double x89 = x88;
        double num49 = y25;
        List<LwPolylineVertex> vertexes12 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x86, y25)),
          new LwPolylineVertex(new netDxf.Vector2(x87, y26)),
          new LwPolylineVertex(new netDxf.Vector2(x88, y27)),
          new LwPolylineVertex(new netDxf.Vector2(x89, num49))
        };
        LwPolyline entity75 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes12, true);
        entity75.LinetypeScale = 10.0;
        // Rectangle BiW high from x = -BiW to L0 - R. Beside it is a taper from the full BiW
        // height at -BiW down to R1 at x = 0, mirroring the taper in the first block.
        List<LwPolylineVertex> vertexes13 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x1 - this.BiW, y13 + this.BiW / 2.0)),
          new LwPolylineVertex(new netDxf.Vector2(x1 - this.BiW, y13 - this.BiW / 2.0)),
          new LwPolylineVertex(new netDxf.Vector2(x1 + this.L0 - this.R, y13 - this.BiW / 2.0)),
          new LwPolylineVertex(new netDxf.Vector2(x1 + this.L0 - this.R, y13 + this.BiW / 2.0))
        };
        LwPolyline entity76 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes13, true);
        entity76.LinetypeScale = 10.0;
        entity76.Layer = layer1;
        List<LwPolylineVertex> vertexes14 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x1 - this.BiW, y13 + this.BiW / 2.0)),
          new LwPolylineVertex(new netDxf.Vector2(x1 - this.BiW, y13 - this.BiW / 2.0)),
          new LwPolylineVertex(new netDxf.Vector2(x1, y13 - this.R1 / 2.0)),
          new LwPolylineVertex(new netDxf.Vector2(x1, y13 + this.R1 / 2.0))
        };
        LwPolyline entity77 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes14, true);
        entity77.LinetypeScale = 10.0;
        entity77.Layer = layer1;
        // R2 circle at L0 - R, the left end of the R circle's horizontal diameter.
        Circle entity78 = new Circle()
        {
          Center = new Vector3(x1 + this.L0 - this.R, y13, 0.0),
          Radius = this.R2
        };
        entity78.Layer = layer1;
        // Rectangle 2f wide and DWk high, extending left from L0 - g and centered on y13.
        double x90 = x1 + this.L0 - this.g;
        double num50 = y13 + this.DWk / 2.0;
        double x91 = x1 + this.L0 - this.g - 2.0 * this.f;
        double y28 = num50;
        double x92 = x91;
        double num51 = y13 - this.DWk / 2.0;
        double x93 = x90;
        double num52 = num51;
        List<LwPolylineVertex> vertexes15 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(x90, num50)),
          new LwPolylineVertex(new netDxf.Vector2(x91, y28)),
          new LwPolylineVertex(new netDxf.Vector2(x92, num51)),
          new LwPolylineVertex(new netDxf.Vector2(x93, num52))
        };
        LwPolyline entity79 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes15, true);
        entity79.LinetypeScale = 10.0;
        entity79.Layer = layer1;
        // Dashed circle of radius R0 around (L0, y13), with its radial dimension at 30°.
        Circle entity80 = new Circle()
        {
          Center = new Vector3(x1 + this.L0, y13, 0.0),
          Radius = this.R0
        };
        entity80.Layer = layer2;
        entity80.LinetypeScale = 500.0;
        RadialDimension entity81 = new RadialDimension(entity80, 30.0, iso25);
        entity81.Layer = layer4;
        // The "liftbzt" block collects the second drawing's circles, center lines, outlines and
        // dimensions, and is inserted without an explicit position.
        Block block1 = new Block("liftbzt");
        block1.Entities.Add(entity61);
        block1.Entities.Add(entity64);
        block1.Entities.Add(entity69);
        block1.Entities.Add(entity78);
        block1.Entities.Add(entity65);
        block1.Entities.Add(entity62);
        block1.Entities.Add(entity63);
        block1.Entities.Add(entity68);
        block1.Entities.Add(entity74);
        block1.Entities.Add(entity70);
        block1.Entities.Add(entity71);
        block1.Entities.Add(entity77);
        block1.Entities.Add(entity76);
        block1.Entities.Add(entity79);
        block1.Entities.Add(entity75);
        block1.Entities.Add(entity66);
        block1.Entities.Add(entity67);
        block1.Entities.Add(entity72);
        block1.Entities.Add(entity73);
        Insert entity82 = new Insert(block1);
        entity60.Position = new Vector3(0.0, 0.0, 0.0);
        entity60.Scale = new Vector3(1.0, 1.0, 1.0);
        document.AddEntity((EntityObject) entity82);
        // The "liftDW" outline runs from -L0 - BiW to -R0, and the taper narrows to R1 at x = -L0,
        // where an R1 circle sits. Both polylines are dashed.
        List<LwPolylineVertex> vertexes16 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(-L0 - this.BiW, this.BiW / 2.0)),
          new LwPolylineVertex(new netDxf.Vector2(-L0 - this.BiW, -this.BiW / 2.0)),
          new LwPolylineVertex(new netDxf.Vector2(0.0 - this.R0, -this.BiW / 2.0)),
          new LwPolylineVertex(new netDxf.Vector2(0.0 - this.R0, this.BiW / 2.0))
        };
        LwPolyline entity83 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes16, true);
        entity83.LinetypeScale = 500.0;
        entity83.Layer = layer2;
        List<LwPolylineVertex> vertexes17 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(-L0 - this.BiW, this.BiW / 2.0)),
          new LwPolylineVertex(new netDxf.Vector2(-L0 - this.BiW, -this.BiW / 2.0)),
          new LwPolylineVertex(new netDxf.Vector2(-L0, -this.R1 / 2.0)),
          new LwPolylineVertex(new netDxf.Vector2(-L0, this.R1 / 2.0))
        };
        LwPolyline entity84 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes17, true);
        entity84.LinetypeScale = 500.0;
        entity84.Layer = layer2;
        Circle entity85 = new Circle()
        {
          Center = new Vector3((double) -this.L0, 0.0, 0.0),
          Radius = this.R1
        };
        entity85.Layer = layer2;
        Line entity86 = new Line(new netDxf.Vector2(0.0, 0.0), new netDxf.Vector2(0.0 - this.R0, 0.0));
        entity86.Layer = layer3;
        entity86.LinetypeScale = 500.0;
        // Line from the origin to radius R0 in the a4 direction, measured against the center line
        // to -R0 by an angular dimension at radius L0 + 20·num1. For example, R0 = 5000 and a4 =
        // -60 put the end at (-2500, -4330).
        Line entity87 = new Line(new netDxf.Vector2((double) -this.R0 * Math.Cos(Math.PI / (180.0 / this.a4)), (double) this.R0 * Math.Sin(Math.PI / (180.0 / this.a4))), new netDxf.Vector2(0.0, 0.0));
        Angular2LineDimension entity88 = new Angular2LineDimension(entity87, entity86, this.L0 + 20.0 * num1, iso25);
        entity88.Layer = layer4;
        Circle entity89 = new Circle()
        {
          Center = new Vector3((double) -this.R0, 0.0, 0.0),
          Radius = this.R1
        };
        entity78.Layer = layer2;
        // Dashed 2f by DWk rectangle centered at -R0, next to the R1 circle placed there.
        List<LwPolylineVertex> vertexes18 = new List<LwPolylineVertex>()
        {
          new LwPolylineVertex(new netDxf.Vector2(0.0 - this.R0 + this.f, this.DWk / 2.0)),
          new LwPolylineVertex(new netDxf.Vector2(0.0 - this.R0 - this.f, this.DWk / 2.0)),
          new LwPolylineVertex(new netDxf.Vector2(0.0 - this.R0 - this.f, -this.DWk / 2.0)),
          new LwPolylineVertex(new netDxf.Vector2(0.0 - this.R0 + this.f, -this.DWk / 2.0))
        };
        LwPolyline entity91 = new LwPolyline((IEnumerable<LwPolylineVertex>) vertexes18, true);
        entity91.LinetypeScale = 500.0;
        entity91.Layer = layer2;
        Block block2 = new Block("liftDW");
        block2.Entities.Add(entity89);
        block2.Entities.Add(entity85);
        block1.Entities.Add(entity80);
        block2.Entities.Add(entity83);
        block2.Entities.Add(entity91);
        block2.Entities.Add(entity84);
        block2.Entities.Add(entity88);
        block1.Entities.Add(entity81);
        block2.Entities.Add(entity86);
        block2.Entities.Add(entity87);
        // The block origin lands on (L0, y13), the center of the R0 and R circles, and the block
        // is turned by a4 degrees.
        Insert entity94 = new Insert(block2);
        entity94.Position = new Vector3(x71, y13, 0.0);
        entity94.Scale = new Vector3(1.0, 1.0, 1.0);
        entity94.Rotation = this.a4;
        document.AddEntity((EntityObject) entity94);
        // A single Save writes the whole document and replaces any file left at dxfpath by either
        // writer.
        document.Save(this.dxfpath);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.ToString());
      }
    }

    /// <summary>
    /// Copies the drawing last saved at dxfpath to filepathe by loading it with netDxf and saving
    /// it again, rather than copying the bytes. A writer must have saved successfully first. There
    /// is no try/catch here, so a failed Load or Save reaches the caller as an exception, unlike
    /// the writers.
    /// </summary>
    public void SaveDEdxf(string filepathe)
    {
      DxfDocument src = DxfDocument.Load(this.dxfpath);
      src.Save(filepathe);
    }
  }
}
