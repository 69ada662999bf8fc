// Replacement of netDxf (the five dimension kinds and their blocks): only the members this project calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using netDxf.Blocks;
using netDxf.Tables;

namespace netDxf.Entities
{
    /// <summary>
    /// Each dimension draws itself when it is written. Write asks the kind's Build for its lines,
    /// arcs and arrows, which go into a fresh block named *D that the writer numbers, along with
    /// the text middle point, the angle and the measured text. A manually set text position
    /// replaces the built one. The MText added last shows UserText when it is not empty, and the
    /// measurement otherwise. The DIMENSION record then names that block and gives the definition
    /// point, which LinearDimension computes only inside Build, so Definition has to be read after
    /// Build. Points appends the codes of each kind.
    /// </summary>
    public abstract class Dimension : EntityObject
    {
        internal readonly DimensionStyle Style;
        readonly int kind;
        internal Dimension(DimensionStyle style, int kind) { Style = style ?? DimensionStyle.Iso25; this.kind = kind; }
        public bool TextPositionManuallySet { get; set; }
        public Vector2 TextReferencePoint { get; set; }
        public string UserText { get; set; }

        /// <summary>Adds the dimension's lines and arrows to e, sets the text middle point and angle, and returns the measured text.</summary>
        internal abstract string Build(List<EntityObject> e, out Vector2 text, out double angle);
        /// <summary>The definition point (group 10), known after Build.</summary>
        internal abstract Vector2 Definition { get; }
        /// <summary>Writes the kind's subclass marker and points.</summary>
        internal abstract void Points(DxfWriter w);

        internal override void Write(DxfWriter w)
        {
            var b = new Block("*D");
            string measured = Build(b.Entities, out Vector2 tp, out double angle);
            if (TextPositionManuallySet) tp = TextReferencePoint;
            b.Entities.Add(new MText(string.IsNullOrEmpty(UserText) ? measured : UserText, tp, Style.TextHeight, 0, null) { Attachment = 5, Rotation = angle, Color = ByBlock });
            w.Ent(this, "DIMENSION", "AcDbDimension"); w.P(2, b); w.XY(10, Definition); w.XY(11, tp);
            w.P(70, kind | 32 | (TextPositionManuallySet ? 128 : 0)); w.P(1, UserText ?? ""); w.P(3, Style);
            Points(w);
        }

        internal static readonly AciColor ByBlock = new AciColor(0);
        internal static string Number(double v) => Math.Round(v, 2).ToString("0.##", CultureInfo.InvariantCulture);

        internal void Segment(List<EntityObject> e, Vector2 a, Vector2 b) => e.Add(new Line(a, b) { Color = ByBlock });

        /// <summary>A filled arrowhead with its tip at tip, pointing away from back (a unit vector from the tip towards the tail).</summary>
        internal void Arrow(List<EntityObject> e, Vector2 tip, Vector2 back)
        {
            Vector2 t = tip.Add(back, Style.ArrowSize), s = back.Perp.Mul(Style.ArrowSize / 6);
            Vector2 p = t.Add(s), q = t.Sub(s);
            e.Add(new Raw("SOLID", 100, "AcDbEntity", 8, Layer.Zero, 62, 0, 100, "AcDbTrace",
                10, tip.X, 20, tip.Y, 30, 0.0, 11, p.X, 21, p.Y, 31, 0.0, 12, q.X, 22, q.Y, 32, 0.0, 13, q.X, 23, q.Y, 33, 0.0));
        }

        /// <summary>An extension line from the measured point p to the dimension line point a.</summary>
        internal void Extension(List<EntityObject> e, Vector2 p, Vector2 a)
        {
            if (a.Sub(p).Length <= Style.ExtLineOffset) return;
            Vector2 u = a.Sub(p).Unit;
            Segment(e, p.Add(u, Style.ExtLineOffset), a.Add(u, 1.25));
        }

        internal static double Readable(double angle)
        {
            while (angle > 90) angle -= 180;
            while (angle <= -90) angle += 180;
            return angle;
        }

        /// <summary>Text middle point above the segment a–b at its middle, read from the left or from below.</summary>
        internal void TextAbove(Vector2 a, Vector2 b, out Vector2 text, out double angle)
        {
            angle = Readable(b.Sub(a).Length > 0 ? b.Sub(a).Angle : 0);
            text = a.Add(b).Mul(0.5).Add(Vector2.Polar(angle + 90), Style.TextOffset + Style.TextHeight / 2);
        }

        /// <summary>Dimension line a–b with arrows at both ends pointing outwards, and its text.</summary>
        internal string DimensionLine(List<EntityObject> e, Vector2 a, Vector2 b, out Vector2 text, out double angle)
        {
            Segment(e, a, b);
            if (b.Sub(a).Length > 0) { Arrow(e, a, b.Sub(a).Unit); Arrow(e, b, a.Sub(b).Unit); }
            TextAbove(a, b, out text, out angle);
            return Number(b.Sub(a).Length);
        }
    }

    public class LinearDimension : Dimension
    {
        readonly Vector2 p1, p2; readonly double offset, rotation; Vector2 a, b;
        public LinearDimension(Vector2 firstPoint, Vector2 secondPoint, double offset, double rotation, DimensionStyle style) : base(style, 0)
        { p1 = firstPoint; p2 = secondPoint; this.offset = offset; this.rotation = rotation; }
        internal override string Build(List<EntityObject> e, out Vector2 text, out double angle)
        {
            Vector2 u = Vector2.Polar(rotation), m = p1.Add(p2).Mul(0.5).Add(u.Perp, offset);
            a = m.Add(u, p1.Sub(m).Dot(u)); b = m.Add(u, p2.Sub(m).Dot(u));
            Extension(e, p1, a); Extension(e, p2, b);
            return DimensionLine(e, a, b, out text, out angle);
        }
        internal override Vector2 Definition => b;
        internal override void Points(DxfWriter w) { w.P(100, "AcDbAlignedDimension"); w.XY(13, p1); w.XY(14, p2); w.P(50, rotation); w.P(100, "AcDbRotatedDimension"); }
    }

    public class AlignedDimension : Dimension
    {
        readonly Vector2 p1, p2, a, b;
        public AlignedDimension(Line referenceLine, double offset, DimensionStyle style) : base(style, 1)
        {
            p1 = referenceLine.Start; p2 = referenceLine.End;
            Vector2 n = p2.Sub(p1).Length > 0 ? p2.Sub(p1).Unit.Perp : new Vector2(0, 0);
            a = p1.Add(n, offset); b = p2.Add(n, offset);
        }
        internal override string Build(List<EntityObject> e, out Vector2 text, out double angle)
        {
            Extension(e, p1, a); Extension(e, p2, b);
            return DimensionLine(e, a, b, out text, out angle);
        }
        internal override Vector2 Definition => b;
        internal override void Points(DxfWriter w) { w.P(100, "AcDbAlignedDimension"); w.XY(13, p1); w.XY(14, p2); }
    }

    public class Angular2LineDimension : Dimension
    {
        readonly Line first, second; readonly double offset, start, span; readonly Vector2 center, from, to;
        public Angular2LineDimension(Line firstLine, Line secondLine, double offset, DimensionStyle style) : base(style, 2)
        {
            first = firstLine; second = secondLine; this.offset = offset;
            Vector2 d1 = first.End.Sub(first.Start), d2 = second.End.Sub(second.Start), s = second.Start.Sub(first.Start);
            double cross = d1.X * d2.Y - d1.Y * d2.X;
            if (Math.Abs(cross) < 1e-12) throw new ArgumentException("The two lines of an angular dimension are parallel.");
            center = first.Start.Add(d1, (s.X * d2.Y - s.Y * d2.X) / cross);
            Vector2 f1 = Far(first), f2 = Far(second);
            double a1 = f1.Sub(center).Angle;
            span = ((f2.Sub(center).Angle - a1) % 360 + 360) % 360;
            bool ccw = span <= 180;
            start = ccw ? a1 : a1 - (span = 360 - span);
            from = ccw ? f1 : f2; to = ccw ? f2 : f1;
        }
        Vector2 Far(Line l) => l.End.Sub(center).Length >= l.Start.Sub(center).Length ? l.End : l.Start;
        Vector2 On(double deg) => center.Add(Vector2.Polar(deg), offset);
        internal override string Build(List<EntityObject> e, out Vector2 text, out double angle)
        {
            e.Add(new Arc { Center = new Vector3(center.X, center.Y, 0), Radius = offset, StartAngle = start, EndAngle = start + span, Color = ByBlock });
            Vector2 a = On(start), b = On(start + span);
            if (from.Sub(center).Length < offset) Extension(e, from, a);
            if (to.Sub(center).Length < offset) Extension(e, to, b);
            Arrow(e, a, Vector2.Polar(start + 90)); Arrow(e, b, Vector2.Polar(start + span - 90));
            double mid = start + span / 2;
            angle = Readable(mid - 90);
            text = center.Add(Vector2.Polar(mid), offset + Style.TextOffset + Style.TextHeight / 2);
            return Number(span) + "°";
        }
        internal override Vector2 Definition => second.End;
        internal override void Points(DxfWriter w) { w.P(100, "AcDb2LineAngularDimension"); w.XY(13, first.Start); w.XY(14, first.End); w.XY(15, second.Start); w.XY(16, On(start + span / 2)); }
    }

    public class RadialDimension : Dimension
    {
        readonly Vector2 center, point; readonly double radius;
        public RadialDimension(Circle circle, double rotation, DimensionStyle style) : base(style, 4)
        {
            center = new Vector2(circle.Center.X, circle.Center.Y); radius = circle.Radius; point = center.Add(Vector2.Polar(rotation), radius);
        }
        internal override string Build(List<EntityObject> e, out Vector2 text, out double angle)
        {
            Segment(e, center, point); Arrow(e, point, center.Sub(point).Unit);
            TextAbove(center, point, out text, out angle);
            return "R" + Number(radius);
        }
        internal override Vector2 Definition => center;
        internal override void Points(DxfWriter w) { w.P(100, "AcDbRadialDimension"); w.XY(15, point); w.P(40, 0.0); }
    }

    public class DiametricDimension : Dimension
    {
        readonly Vector2 p1, p2;
        public DiametricDimension(Circle circle, double rotation, DimensionStyle style) : base(style, 3)
        {
            Vector2 c = new Vector2(circle.Center.X, circle.Center.Y), u = Vector2.Polar(rotation).Mul(circle.Radius);
            p1 = c.Add(u); p2 = c.Sub(u);
        }
        internal override string Build(List<EntityObject> e, out Vector2 text, out double angle) => "Ø" + DimensionLine(e, p2, p1, out text, out angle);
        internal override Vector2 Definition => p2;
        internal override void Points(DxfWriter w) { w.P(100, "AcDbDiametricDimension"); w.XY(15, p1); w.P(40, 0.0); }
    }
}
