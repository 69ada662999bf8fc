// Stand-in for the CAD renderer's maths (WW.Math): only what CadViewControl calls. Matrix4D holds a scale and a translation per axis.
namespace WW.Math
{
    public struct Point2D
    {
        public double X, Y;
        public Point2D(double x, double y) { X = x; Y = y; }
        public static Vector2D operator -(Point2D a, Point2D b) => new Vector2D(a.X - b.X, a.Y - b.Y);
        public static Point2D operator +(Point2D a, Vector2D b) => new Point2D(a.X + b.X, a.Y + b.Y);
    }

    public struct Vector2D
    {
        public double X, Y;
        public Vector2D(double x, double y) { X = x; Y = y; }
        public static Vector2D operator *(double s, Vector2D v) => new Vector2D(s * v.X, s * v.Y);
    }

    public struct Point3D
    {
        public double X, Y, Z;
        public Point3D(double x, double y, double z) { X = x; Y = y; Z = z; }
        public Point3D(Point2D p, double z) : this(p.X, p.Y, z) { }
        public static Vector3D operator -(Point3D a, Point3D b) => new Vector3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
    }

    public struct Vector3D
    {
        public double X, Y, Z;
        public static readonly Vector3D Zero = new Vector3D(0, 0, 0);
        public Vector3D(double x, double y, double z) { X = x; Y = y; Z = z; }
        public static Vector3D operator +(Vector3D a, Vector3D b) => new Vector3D(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
    }

    public struct Matrix4D
    {
        public Vector3D S, T;
        public static readonly Matrix4D Identity = new Matrix4D { S = new Vector3D(1, 1, 1) };

        public static Matrix4D operator *(Matrix4D a, Matrix4D b) => new Matrix4D
        {
            S = new Vector3D(a.S.X * b.S.X, a.S.Y * b.S.Y, a.S.Z * b.S.Z),
            T = new Vector3D(a.S.X * b.T.X + a.T.X, a.S.Y * b.T.Y + a.T.Y, a.S.Z * b.T.Z + a.T.Z)
        };

        public Point3D Transform(Point3D p) => new Point3D(S.X * p.X + T.X, S.Y * p.Y + T.Y, S.Z * p.Z + T.Z);

        public Point2D TransformTo2D(Point3D p) { Point3D q = Transform(p); return new Point2D(q.X, q.Y); }

        public Matrix4D GetInverse()
        {
            double d = S.X * S.Y * S.Z;
            if (d == 0 || double.IsNaN(d) || double.IsInfinity(d)) return Identity;
            return new Matrix4D { S = new Vector3D(1 / S.X, 1 / S.Y, 1 / S.Z), T = new Vector3D(-T.X / S.X, -T.Y / S.Y, -T.Z / S.Z) };
        }
    }

    public static class Transformation4D
    {
        public static Matrix4D Translation(Vector3D v) => new Matrix4D { S = new Vector3D(1, 1, 1), T = v };
        public static Matrix4D Translation(double x, double y, double z) => Translation(new Vector3D(x, y, z));
        public static Matrix4D Scaling(double s) => new Matrix4D { S = new Vector3D(s, s, s) };
    }

    public static class MathUtil
    {
        public static bool AreApproxEqual(double a, double b) => System.Math.Abs(a - b) < 1e-9;
    }

    public class Bounds3D
    {
        public Point3D Corner1, Corner2;
        public Point3D Center => new Point3D((Corner1.X + Corner2.X) / 2, (Corner1.Y + Corner2.Y) / 2, (Corner1.Z + Corner2.Z) / 2);
    }
}
