// Replacement of netDxf (vectors, colours, layers, linetypes, text and dimension styles): only the members this project calls.
using System;

namespace netDxf
{
    public struct Vector2
    {
        /// <summary>
        /// X and Y are internal fields in this stub, whereas netDxf's Vector2 exposes them as
        /// public properties.
        /// </summary>
        internal double X, Y;
        public Vector2(double x, double y) { X = x; Y = y; }
        internal Vector2 Add(Vector2 v, double k = 1) => new Vector2(X + k * v.X, Y + k * v.Y);
        internal Vector2 Sub(Vector2 v) => Add(v, -1);
        internal Vector2 Mul(double k) => new Vector2(X * k, Y * k);
        internal double Dot(Vector2 v) => X * v.X + Y * v.Y;
        internal double Length => Math.Sqrt(Dot(this));
        internal Vector2 Perp => new Vector2(-Y, X);
        internal double Angle => Math.Atan2(Y, X) * 180 / Math.PI;
        internal Vector2 Unit => Length > 0 ? Mul(1 / Length) : throw new ArgumentException("Zero-length direction.");
        internal static Vector2 Polar(double deg) => new Vector2(Math.Cos(deg * Math.PI / 180), Math.Sin(deg * Math.PI / 180));
    }

    public struct Vector3
    {
        internal double X, Y, Z;
        public Vector3(double x, double y, double z) { X = x; Y = y; Z = z; }
    }

    public class AciColor
    {
        internal short Index;
        /// <summary>
        /// This constructor is internal and accepts any index, unlike netDxf's public
        /// AciColor(short), which throws for indexes outside 1 to 255.
        /// </summary>
        internal AciColor(short index) { Index = index; }
        public static AciColor Red => new AciColor(1);
        public static AciColor Green => new AciColor(3);
        public static AciColor Cyan => new AciColor(4);
        public static AciColor Blue => new AciColor(5);
    }

    public enum Lineweight { W15 = 15, W30 = 30 }
}

namespace netDxf.Collections { }
namespace netDxf.Header { }
namespace netDxf.Objects { }

namespace netDxf.Tables
{
    public class Linetype
    {
        internal string Name, Text;
        internal double[] Dashes;
        internal Linetype(string name, string text, params double[] dashes) { Name = name; Text = text; Dashes = dashes; }
        internal static readonly Linetype ByLayer = new Linetype("ByLayer", ""), ByBlock = new Linetype("ByBlock", "");
        public static Linetype Continuous { get; } = new Linetype("Continuous", "Solid line");
        public static Linetype Center { get; } = new Linetype("Center", "Center ____ _ ____ _", 31.75, -6.35, 6.35, -6.35);
        public static Linetype Dashed { get; } = new Linetype("Dashed", "Dashed __ __ __", 12.7, -6.35);
    }

    public class Layer
    {
        internal string Name;
        internal static readonly Layer Zero = new Layer("0");
        public Layer(string name) { Name = string.IsNullOrEmpty(name) ? throw new ArgumentNullException(nameof(name)) : name; }
        public AciColor Color { get; set; } = new AciColor(7);
        public Linetype Linetype { get; set; } = Linetype.Continuous;
        public Lineweight Lineweight { get; set; } = (Lineweight)(-3);
    }

    public class TextStyle
    {
        internal string Name, Font;
        double height;
        internal static readonly TextStyle Standard = new TextStyle("Standard", "txt");
        public TextStyle(string name, string font) { Name = string.IsNullOrEmpty(name) ? throw new ArgumentNullException(nameof(name)) : name; Font = font; }
        public double Height { get => height; set => height = value >= 0 ? value : throw new ArgumentOutOfRangeException(nameof(value)); }
    }

    public enum DimensionStyleTextHorizontalPlacement { Centered = 0 }
    public enum DimensionStyleTextVerticalPlacement { Above = 1, Outside = 2 }
    public enum DimensionStyleTextDirection { RightToLeft = 1 }

    public class DimensionStyle
    {
        internal string Name = "ISO-25";
        double textHeight = 2.5, arrowSize = 2.5;
        public static DimensionStyle Iso25 => new DimensionStyle();
        public object Clone(string newName) { var c = (DimensionStyle)MemberwiseClone(); c.Name = newName; return c; }
        public double CenterMarkSize { get; set; } = 2.5;
        public double TextHeight { get => textHeight; set => textHeight = value > 0 ? value : throw new ArgumentOutOfRangeException(nameof(value)); }
        public double ArrowSize { get => arrowSize; set => arrowSize = value >= 0 ? value : throw new ArgumentOutOfRangeException(nameof(value)); }
        public double TextOffset { get; set; } = 0.625;
        public double ExtLineOffset { get; set; } = 0.625;
        public bool TextOutsideAlign { get; set; }
        public bool TextInsideAlign { get; set; }
        public DimensionStyleTextHorizontalPlacement TextHorizontalPlacement { get; set; }
        public DimensionStyleTextVerticalPlacement TextVerticalPlacement { get; set; } = DimensionStyleTextVerticalPlacement.Above;
        public DimensionStyleTextDirection TextDirection { get; set; }
    }
}
