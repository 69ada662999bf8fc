// Stand-in for the CAD renderer (WW.Cad.*): only what CadViewControl calls. It draws nothing; a model is just the file it was read from.
using System.Collections.Generic;
using System.IO;
using WW.Cad.Drawing;
using WW.Cad.Model;
using WW.Cad.Model.Entities;
using WW.Math;

namespace WW.Cad.Model
{
    public class DxfModel { internal string FileName; }
}

namespace WW.Cad.Model.Entities
{
    public class DxfEntity { }
}

namespace WW.Cad.IO
{
    public static class DxfReader
    {
        public static DxfModel Read(string filename)
        {
            if (!File.Exists(filename)) throw new FileNotFoundException("找不到文件", filename);
            return new DxfModel { FileName = filename };
        }
    }

    public static class DwgReader
    {
        public static DxfModel Read(string filename) => DxfReader.Read(filename);
    }

    public static class DxfWriter
    {
        // Writes the bytes of the file the model was read from.
        public static void Write(string filename, DxfModel model)
        {
            if (model == null || Path.GetFullPath(filename) == Path.GetFullPath(model.FileName)) return;
            File.Copy(model.FileName, filename, true);
        }
    }

    public static class DwgWriter
    {
        public static void Write(string filename, DxfModel model) => DxfWriter.Write(filename, model);
    }
}

namespace WW.Cad.Base
{
    public static class DxfUtil
    {
        // Fits the box from1-from2 into to1-to2 keeping the aspect (axis signs follow the targets), fromRef landing on toRef.
        public static Matrix4D GetScaleTransform(Point3D from1, Point3D from2, Point3D fromRef, Point3D to1, Point3D to2, Point3D toRef)
        {
            double sx = (to2.X - to1.X) / (from2.X - from1.X), sy = (to2.Y - to1.Y) / (from2.Y - from1.Y);
            double s = System.Math.Min(System.Math.Abs(sx), System.Math.Abs(sy));
            Vector3D S = new Vector3D(System.Math.Sign(sx) * s, System.Math.Sign(sy) * s, s);
            return new Matrix4D { S = S, T = new Vector3D(toRef.X - S.X * fromRef.X, toRef.Y - S.Y * fromRef.Y, toRef.Z - S.Z * fromRef.Z) };
        }
    }
}

namespace WW.Cad.Drawing
{
    public class GraphicsConfig
    {
        public static readonly GraphicsConfig BlackBackgroundCorrectForBackColor = new GraphicsConfig();
    }

    public class RenderedEntityInfo
    {
        public DxfEntity Entity { get; }
    }

    public static class EntitySelector
    {
        public static IList<RenderedEntityInfo> GetClosestEntities(DxfModel model, GraphicsConfig config, Matrix4D to2D, Point2D p, out double distance)
        {
            distance = double.MaxValue;
            return new List<RenderedEntityInfo>();
        }
    }
}

namespace WW.Cad.Drawing.GDI
{
    public class GDIGraphics3D
    {
        public GDIGraphics3D(GraphicsConfig config) { }
        public Matrix4D To2DTransform { get; set; } = Matrix4D.Identity;
        public void Draw(System.Drawing.Graphics g, System.Drawing.Rectangle r) { }
        public void CreateDrawables(DxfModel model) { }
        // A fixed 100 x 100 box, since no drawing is read.
        public void BoundingBox(Bounds3D bounds, Matrix4D modelTransform)
        {
            bounds.Corner1 = new Point3D(0, 0, 0);
            bounds.Corner2 = new Point3D(100, 100, 0);
        }
    }
}
