// Replacement of netDxf (drawing entities): only the members this project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using netDxf.Blocks;
using netDxf.Tables;

namespace netDxf.Entities
{
    /// <summary>
    /// Each entity writes itself through DxfWriter: Ent puts out the type, handle, owner and common
    /// codes, and the entity then adds its own. Arc reuses the circle's codes and appends its
    /// angles. Raw replays its stored pairs with no common part. Leader writes its MText right
    /// after itself under a handle it reserves first.
    /// </summary>
    public abstract class EntityObject
    {
        public Layer Layer { get; set; }
        public AciColor Color { get; set; }
        public double LinetypeScale { get; set; } = 1;
        internal abstract void Write(DxfWriter w);
    }

    public class Line : EntityObject
    {
        internal Vector2 Start, End;
        public Line(Vector2 startPoint, Vector2 endPoint) { Start = startPoint; End = endPoint; }
        internal override void Write(DxfWriter w) { w.Ent(this, "LINE", "AcDbLine"); w.XY(10, Start); w.XY(11, End); }
    }

    public class Circle : EntityObject
    {
        double radius = 1;
        public Vector3 Center { get; set; }
        public double Radius { get => radius; set => radius = value > 0 ? value : throw new ArgumentOutOfRangeException(nameof(value), "The circle radius must be greater than zero."); }
        internal override void Write(DxfWriter w) { w.Ent(this, this is Arc ? "ARC" : "CIRCLE", "AcDbCircle"); w.XYZ(10, Center); w.P(40, Radius); }
    }

    public class Arc : Circle
    {
        public double StartAngle { get; set; }
        public double EndAngle { get; set; }
        internal override void Write(DxfWriter w) { base.Write(w); w.P(100, "AcDbArc"); w.P(50, StartAngle); w.P(51, EndAngle); }
    }

    public class LwPolylineVertex
    {
        internal Vector2 Position;
        public LwPolylineVertex(Vector2 position) { Position = position; }
    }

    public class LwPolyline : EntityObject
    {
        readonly List<LwPolylineVertex> vertexes;
        public LwPolyline(IEnumerable<LwPolylineVertex> vertexes, bool isClosed) { this.vertexes = vertexes.ToList(); IsClosed = isClosed; }
        public bool IsClosed { get; set; }
        internal override void Write(DxfWriter w)
        {
            w.Ent(this, "LWPOLYLINE", "AcDbPolyline"); w.P(90, vertexes.Count); w.P(70, IsClosed ? 1 : 0);
            foreach (var v in vertexes) { w.P(10, v.Position.X); w.P(20, v.Position.Y); }
        }
    }

    public class MText : EntityObject
    {
        internal string Text; internal Vector2 Position; internal double Height, Width, Rotation; internal TextStyle Style; internal int Attachment = 1;
        public MText(string text, Vector2 position, double height, double rectangleWidth, TextStyle style)
        {
            if (height <= 0) throw new ArgumentOutOfRangeException(nameof(height), "The text height must be greater than zero.");
            Text = text ?? ""; Position = position; Height = height; Width = rectangleWidth; Style = style ?? TextStyle.Standard;
        }
        internal override void Write(DxfWriter w) => Write(w, null);
        internal void Write(DxfWriter w, string handle)
        {
            w.Ent(this, "MTEXT", "AcDbMText", handle); w.XY(10, Position); w.P(40, Height); w.P(41, Width); w.P(71, Attachment); w.P(72, 1);
            w.Text(Text); w.P(7, Style);
            if (Rotation != 0) w.XY(11, Vector2.Polar(Rotation));
        }
    }

    public class Insert : EntityObject
    {
        internal Block Block; Vector3 scale = new Vector3(1, 1, 1);
        public Insert(Block block) { Block = block ?? throw new ArgumentNullException(nameof(block)); }
        public Insert(Block block, Vector2 position) : this(block) { Position = new Vector3(position.X, position.Y, 0); }
        public Vector3 Position { get; set; }
        public Vector3 Scale { get => scale; set => scale = value.X != 0 && value.Y != 0 && value.Z != 0 ? value : throw new ArgumentOutOfRangeException(nameof(value), "The insert scale cannot be zero."); }
        public double Rotation { get; set; }
        internal override void Write(DxfWriter w)
        {
            w.Ent(this, "INSERT", "AcDbBlockReference"); w.P(2, Block); w.XYZ(10, Position);
            w.P(41, Scale.X); w.P(42, Scale.Y); w.P(43, Scale.Z); w.P(50, Rotation);
        }
    }

    public class Leader : EntityObject
    {
        readonly List<Vector2> vertexes;
        public Leader(string text, IEnumerable<Vector2> vertexes)
        {
            this.vertexes = vertexes.ToList();
            if (this.vertexes.Count < 2) throw new ArgumentOutOfRangeException(nameof(vertexes), "A leader needs at least two vertexes.");
            Text = text ?? "";
        }
        internal string Text;
        public DimensionStyle Style { get; set; } = DimensionStyle.Iso25;
        public bool HasHookline { get; set; }
        /// <summary>The hook line and the annotation are placed from the current vertexes and style when the drawing is saved.</summary>
        public void Update(bool resetAnnotationPosition) { }
        /// <summary>
        /// Update does nothing in this stub, whereas netDxf's Update places the hook line and
        /// annotation when it is called; here they are worked out on every write.
        /// </summary>
        internal override void Write(DxfWriter w)
        {
            var pts = new List<Vector2>(vertexes);
            Vector2 end = pts[pts.Count - 1];
            int dir = end.X >= pts[pts.Count - 2].X ? 1 : -1;
            if (HasHookline) pts.Add(end = end.Add(new Vector2(dir * Style.ArrowSize, 0)));
            var text = new MText(Text, end.Add(new Vector2(dir * Style.TextOffset, 0)), Style.TextHeight, 0, null) { Layer = Layer, Attachment = dir > 0 ? 4 : 6 };
            string th = w.Handle();
            w.Ent(this, "LEADER", "AcDbLeader"); w.P(3, Style); w.P(71, 1); w.P(72, 0); w.P(73, 0); w.P(74, 0); w.P(75, HasHookline ? 1 : 0);
            w.P(40, Style.TextHeight); w.P(41, 0.0); w.P(76, pts.Count);
            foreach (var p in pts) w.XY(10, p);
            w.P(340, th);
            text.Write(w, th);
        }
    }

    /// <summary>An entity read from a file (or an arrowhead), kept as its group codes; names of layers, styles and blocks are the objects.</summary>
    internal class Raw : EntityObject
    {
        internal readonly string Type;
        internal readonly List<KeyValuePair<int, object>> Pairs = new List<KeyValuePair<int, object>>();
        internal Raw(string type, params object[] codeValues)
        {
            Type = type;
            for (int i = 0; i < codeValues.Length; i += 2) Pairs.Add(new KeyValuePair<int, object>((int)codeValues[i], codeValues[i + 1]));
        }
        internal override void Write(DxfWriter w) { w.Ent(this, Type, null); foreach (var p in Pairs) w.P(p.Key, p.Value); }
    }
}
