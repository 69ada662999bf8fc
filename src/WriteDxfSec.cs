/*
 * Writes one dimensioned cross-section drawing to a DXF file with the netDxf library, for several
 * section shapes: round and rectangular, hollow and solid, and I, T and box profiles. Every Draw
 * method runs the same pipeline. It sets the scale factor BL from the section size and builds a
 * fresh DxfDocument. It puts the outline on a thick solid layer and adds blue centre lines and
 * green dimensions into one block named "debzst". It then inserts that block once and saves to
 * dxfpath. Each call replaces whatever an earlier call wrote there, and the only state carried
 * between calls is BL and the public size fields. SaveDEdxf copies the file last written by a Draw
 * method to a caller-chosen path, so it must run after one of them.
 */
using netDxf;
using netDxf.Blocks;
using netDxf.Entities;
using netDxf.Header;
using netDxf.Objects;
using netDxf.Tables;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace 吊装助理
{
    /// <summary>
    /// Holds the output path and the base annotation sizes; callers may change textHeight or
    /// arrowSize, then call one Draw method per drawing.
    /// </summary>
    class WriteDxfSec
    {
        /// <summary>
        /// Fixed output path in a Dxf subfolder of the application's start-up folder. Every Draw
        /// method saves here, replacing the previous drawing, and SaveDEdxf reads it back. This
        /// class does not create the folder.
        /// </summary>
        public string dxfpath = Application.StartupPath + "\\Dxf\\Sec.dxf";
       

        /// <summary>
        /// Base text height before scaling: dimension text is textHeight * BL, e.g. 10 * 2 = 20
        /// drawing units when BL is 2. A change takes effect at the next Draw call, because the
        /// style is rebuilt on each call.
        /// </summary>
        public int textHeight = 10;
        /// <summary>
        /// Base arrow size, scaled the same way: arrowSize * BL, so 8 becomes 16 when BL is 2.
        /// </summary>
        public int arrowSize = 8;

        /// <summary>
        /// Scale factor for dimension text, arrows, text gaps and dimension offsets, so annotation
        /// grows with the section. Round shapes set it to d / 100 and all others to H / 200, and
        /// each Draw method assigns it before reading it. A section with d = 100 or H = 200
        /// therefore gets BL = 1, and a zero size gives BL = 0 with zero-sized text and arrows.
        /// </summary>
        double BL = 1;
        public void WriteoutSecdxf()
        {

        }
        /// <summary>
        /// Draws a hollow round section centred at (x, y). The code uses d as the inner diameter
        /// and t as the wall thickness, so the outer circle has radius d/2 + t. Example d = 100, t
        /// = 10: circles of radius 50 and 60, BL = 1. The dimensions show the diameter label and
        /// the wall thickness.
        /// </summary>
        public void DrawTube(double x, double y, double d, double t)
        {
            // The scale comes from the inner diameter alone: d = 200 gives BL = 2 whatever t is.
            BL = d / 100;
            // A new document per call means nothing from earlier calls reaches the file; layers,
            // block, style and dimensions are all rebuilt below.
            DxfDocument doc = new DxfDocument();

            // we want the dimension parameter updated 
            doc.BuildDimensionBlocks = true;

            // The outline layer is drawn at lineweight 0.30 with a continuous line; each outline
            // entity is assigned it explicitly.
            Layer shitilayer = new Layer("实体");//实体所在的层
            shitilayer.Lineweight = Lineweight.W30; //宽度
            shitilayer.Linetype = Linetype.Continuous;


            // Inner circle. It is also the entity the diametric dimension below measures, so its
            // radius sets the arrow span.
            Circle cs1 = new Circle()
            {
                Center = new Vector3(x, y, 0),
                Radius = (d / 2)
            };
            cs1.Layer = shitilayer;

            // Outer circle, larger in radius by one wall thickness.
            Circle cs2 = new Circle()
            {
                Center = new Vector3(x, y, 0),
                Radius = (d / 2) + t
            };
            cs2.Layer = shitilayer;

            // All geometry, axes and dimensions go into this one block, which is then inserted
            // once. Every Draw method uses the same block name, each in its own new document.
            Block debzst = new Block("debzst");

            debzst.Entities.Add(cs1);
            debzst.Entities.Add(cs2);

            // Centre-line layer: thin blue lines with the long-and-short dash Center pattern.
            Layer centerLinelayer = new Layer("中心线");//中心线所在的层
            centerLinelayer.Lineweight = Lineweight.W15; //宽度
            centerLinelayer.Linetype = Linetype.Center;
            centerLinelayer.Color = netDxf.AciColor.Blue;

            // The axes overshoot the outer circle by a fixed 10 units that is not scaled by BL.
            // For d = 100, t = 10 the vertical axis runs from y + 70 to y − 70.
            Line zhongxinVer = new Line(new Vector2(x, y + (d / 2) + t + 10), new Vector2(x, y - (d / 2) - t - 10));//添加第一个中心线垂直线
            zhongxinVer.Layer = centerLinelayer;
            Line zhongxinHor = new Line(new Vector2(x - (d / 2) - t - 10, y), new Vector2(x + (d / 2) + t + 10, y));///添加第二条中心线水平线
            zhongxinHor.Layer = centerLinelayer;
            debzst.Entities.Add(zhongxinVer);
            debzst.Entities.Add(zhongxinHor);

            // One style serves every dimension in this drawing, and its sizes scale with BL. At BL
            // = 1 text height is 10, arrows are 8, and the text gap and extension-line offset are
            // 5. A CenterMarkSize of 0 means no centre mark is drawn for the diametric or radial
            // dimensions.
            DimensionStyle dimst = DimensionStyle.Iso25;
            dimst.CenterMarkSize = 0;
            dimst.TextHeight = textHeight * BL;
            dimst.ArrowSize = arrowSize * BL;
            dimst.TextOffset = 5 * BL;
            dimst.TextOutsideAlign = false;
            dimst.ExtLineOffset = 5 * BL;
            dimst.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
            dimst.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Above;
            dimst.TextInsideAlign = true;
            dimst.TextDirection = DimensionStyleTextDirection.RightToLeft;
            // The annotation layer is thin and green, which sets dimensions apart from the 0.30
            // outline and the blue axes.
            Layer biaozhulayer = new Layer("标注");//标注所在的层
            biaozhulayer.Lineweight = Lineweight.W15; //宽度
            biaozhulayer.Linetype = Linetype.Continuous;
            biaozhulayer.Color = netDxf.AciColor.Green;



            // The diametric dimension is attached to the inner circle cs1 at 30°. UserText
            // replaces the measured value, so the label reads Φd (Φ100 in the example), matching
            // the span of the arrows.
            DiametricDimension radDim1 = new DiametricDimension(cs1, 30, dimst);
            // With manual placement, the text goes at TextReferencePoint rather than at netDxf's
            // computed position.
            radDim1.TextPositionManuallySet = true;
            // The text sits right of the outer circle. The x offset is d/2 + t + 30·BL and the y
            // offset is (d/2 + t + 30)·sin 30°, half that sum. For d = 100, t = 10, BL = 1 this
            // gives (x + 90, y + 45). The 30 in the y term is not multiplied by BL.
            radDim1.TextReferencePoint = new Vector2(x + (d / 2) + t + 30 * BL, y + ((d / 2) + t + 30) * Math.Sin(30 * Math.PI / 180));
            // d.ToString() follows the current culture, so a fractional diameter such as 88.9
            // prints with a comma as decimal separator in some locales.
            radDim1.UserText = "Φ" + d.ToString();
            radDim1.Layer = biaozhulayer;

            // Measures the wall thickness t, from the inner circle at x + d/2 to the outer circle
            // at x + d/2 + t. An offset of 0 puts the dimension line on the horizontal axis, and a
            // rotation of 180 measures along x.
            LinearDimension dim25 = new LinearDimension(new Vector2(x + (d / 2), y), new Vector2(x + (d / 2) + t, y), 0 * BL, 180, dimst);
            dim25.Layer = biaozhulayer;

            // The dimensions are block members, so they are placed together with the geometry by
            // the single insert.
            debzst.Entities.Add(radDim1);
            debzst.Entities.Add(dim25);


            // Places the block once at (x, y) with scale 1, so sizes in the file equal the values
            // passed in.
            Insert insertshitiform = new Insert(debzst);
            insertshitiform.Position = new netDxf.Vector3(x, y, 0);
            insertshitiform.Scale = new netDxf.Vector3(1, 1, 1);
            doc.AddEntity(insertshitiform);

            // An exception from saving is not rethrown. Its text is shown in a message box and the
            // method returns normally, so the caller gets no sign of whether the file was written.
            try
            {
                doc.Save(dxfpath);
            }
            catch (Exception es)
            {
                MessageBox.Show(es.ToString());
            }
        }

        /// <summary>
        /// Draws a solid round section of diameter d centred at (x, y): one circle, two axes and a
        /// diametric dimension labelled with d. It follows DrawTube's layout without the wall, and
        /// BL is again d / 100.
        /// </summary>
        public void DrawCired(double x, double y, double d)
        {
            // d = 50 gives BL = 0.5, which halves text, arrows and gaps compared with d = 100.
            BL = d / 100;
            DxfDocument doc = new DxfDocument();

            // we want the dimension parameter updated 
            doc.BuildDimensionBlocks = true;

            Layer shitilayer = new Layer("实体");//实体所在的层
            shitilayer.Lineweight = Lineweight.W30; //宽度
            shitilayer.Linetype = Linetype.Continuous;


            // The only outline entity; the diametric dimension measures it.
            Circle cs1 = new Circle()
            {
                Center = new Vector3(x, y, 0),
                Radius = (d / 2)
            };
            cs1.Layer = shitilayer;



            Block debzst = new Block("debzst");

            debzst.Entities.Add(cs1);


            Layer centerLinelayer = new Layer("中心线");//中心线所在的层
            centerLinelayer.Lineweight = Lineweight.W15; //宽度
            centerLinelayer.Linetype = Linetype.Center;
            centerLinelayer.Color = netDxf.AciColor.Blue;

            // The axes overshoot the circle by a fixed 10, so for d = 60 they span y ± 40 and x ±
            // 40.
            Line zhongxinVer = new Line(new Vector2(x, y + (d / 2) + 10), new Vector2(x, y - (d / 2) - 10));//添加第一个中心线垂直线
            zhongxinVer.Layer = centerLinelayer;
            Line zhongxinHor = new Line(new Vector2(x - (d / 2) - 10, y), new Vector2(x + (d / 2) + 10, y));///添加第二条中心线水平线
            zhongxinHor.Layer = centerLinelayer;
            debzst.Entities.Add(zhongxinVer);
            debzst.Entities.Add(zhongxinHor);

            // Same style settings as DrawTube, scaled by d / 100: d = 50 gives text height 5,
            // arrows 4 and gaps 2.5.
            DimensionStyle dimst = DimensionStyle.Iso25;
            dimst.CenterMarkSize = 0;
            dimst.TextHeight = textHeight * BL;
            dimst.ArrowSize = arrowSize * BL;
            dimst.TextOffset = 5 * BL;
            dimst.TextOutsideAlign = false;
            dimst.ExtLineOffset = 5 * BL;
            dimst.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
            dimst.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Above;
            dimst.TextInsideAlign = true;
            dimst.TextDirection = DimensionStyleTextDirection.RightToLeft;

            Layer biaozhulayer = new Layer("标注");//标注所在的层
            biaozhulayer.Lineweight = Lineweight.W15; //宽度
            biaozhulayer.Linetype = Linetype.Continuous;
            biaozhulayer.Color = netDxf.AciColor.Green;

            // Diametric dimension on the only circle, at 30°; UserText replaces the measured value
            // with Φ followed by d, e.g. Φ60.
            DiametricDimension radDim1 = new DiametricDimension(cs1, 30, dimst);
            radDim1.TextPositionManuallySet = true;
            // For d = 100 (BL = 1) the text goes to (x + 80, y + 40): the x offset is d/2 + 30·BL
            // and the y offset is (d/2 + 30)·sin 30°.
            radDim1.TextReferencePoint = new Vector2(x + (d / 2) + 30 * BL, y + ((d / 2) + 30) * Math.Sin(30 * Math.PI / 180));
            radDim1.UserText = "Φ" + d.ToString();
            radDim1.Layer = biaozhulayer;

            debzst.Entities.Add(radDim1);
            

            // Single insert at (x, y), scale 1, as in every Draw method.
            Insert insertshitiform = new Insert(debzst);
            insertshitiform.Position = new netDxf.Vector3(x, y, 0);
            insertshitiform.Scale = new netDxf.Vector3(1, 1, 1);
            doc.AddEntity(insertshitiform);

            // Overwrites the file from any earlier call; errors are shown in a message box, not
            // thrown.
            try
            {
                doc.Save(dxfpath);
            }
            catch (Exception es)
            {
                MessageBox.Show(es.ToString());
            }
        }
        /// <summary>
        /// Draws a rectangular hollow section of height H and width B centred at (x, y). tw is the
        /// side-wall thickness, so the inner outline is B − 2·tw wide, and t is the top and bottom
        /// wall, so the inner height is H − 2·t. Example H = 200, B = 100, tw = 8, t = 10 gives an
        /// inner 84 × 180. The dimensions give H, B, tw and t.
        /// </summary>
        public void DrawRectTube(double x, double y, double H, double B, double tw, double t)
        {
            // Rectangular and profile shapes scale by height: H = 200 gives BL = 1 and H = 400
            // gives BL = 2, which doubles text size and dimension offsets.
            BL = H / 200;
            // create a new DXF document
            DxfDocument doc = new DxfDocument();

            // we want the dimension parameter updated 
            doc.BuildDimensionBlocks = true;

            Layer shitilayer = new Layer("实体");//实体所在的层
            shitilayer.Lineweight = Lineweight.W30; //宽度
            shitilayer.Linetype = Linetype.Continuous;


            // Outer corners, anticlockwise from bottom-right. They are passed to a closed
            // LwPolyline, so the edge back to the first vertex is drawn without repeating the
            // first point.
            List<LwPolylineVertex> list = new List<LwPolylineVertex>
        {
          new LwPolylineVertex(new Vector2(x + (B / 2), y - (H / 2))),               
          new LwPolylineVertex(new Vector2(x + (B / 2), y + (H / 2))),               
          new LwPolylineVertex(new Vector2(x - (B / 2), y + (H / 2))),               
          new LwPolylineVertex(new Vector2(x - (B / 2), y - (H / 2)))             
        };

            // the LwPolyline entity cannot store elevation, thickness, normals, transparency nor line weight per vertex.
            // this values have to be defined for the whole entity.
            LwPolyline cs1 = new LwPolyline(list, true);
            cs1.LinetypeScale = 10;
            cs1.Layer = shitilayer;


            // Inner corners, each moved inward by tw in x and by t in y. If 2·tw ≥ B or 2·t ≥ H
            // the moved corners cross over.
            List<LwPolylineVertex> list2 = new List<LwPolylineVertex>
        {
          new LwPolylineVertex(new Vector2(x + (B / 2) - tw, y - (H / 2) + t)),
          new LwPolylineVertex(new Vector2(x + (B / 2) - tw, y + (H / 2) - t)),
          new LwPolylineVertex(new Vector2(x - (B / 2) + tw, y + (H / 2) - t)),
          new LwPolylineVertex(new Vector2(x - (B / 2) + tw, y - (H / 2) + t))
        };
            LwPolyline cs2 = new LwPolyline(list2, true);
            cs2.LinetypeScale = 10;
            cs2.Layer = shitilayer;

            Block debzst = new Block("debzst");

            debzst.Entities.Add(cs1);
            debzst.Entities.Add(cs2);

            // Same thin blue Center-pattern layer as in the round shapes.
            Layer centerLinelayer = new Layer("中心线");//中心线所在的层
            centerLinelayer.Lineweight = Lineweight.W15; //宽度
            centerLinelayer.Linetype = Linetype.Center;
            centerLinelayer.Color = netDxf.AciColor.Blue;


            // Both axes overshoot the outer outline by t + 10, so the overshoot grows with the
            // wall thickness but not with BL.
            Line zhongxinVer = new Line(new Vector2(x, y + (H / 2) + t + 10), new Vector2(x, y - (H / 2) - t - 10));//添加第一个中心线垂直线
            zhongxinVer.Layer = centerLinelayer;
            Line zhongxinHor = new Line(new Vector2(x - (B / 2) - t - 10, y), new Vector2(x + (B / 2) + t + 10, y));///添加第二条中心线水平线
            zhongxinHor.Layer = centerLinelayer;
            debzst.Entities.Add(zhongxinVer);
            debzst.Entities.Add(zhongxinHor);

            // H = 300 gives BL = 1.5: text 15, arrows 12, gaps 7.5.
            DimensionStyle dimst = DimensionStyle.Iso25;
            dimst.CenterMarkSize = 0;
            dimst.TextHeight = textHeight * BL;
            dimst.ArrowSize = arrowSize * BL;
            dimst.TextOffset = 5 * BL;
            dimst.TextOutsideAlign = false;
            dimst.ExtLineOffset = 5 * BL;
            dimst.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
            dimst.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Above;
            dimst.TextInsideAlign = true;
            dimst.TextDirection = DimensionStyleTextDirection.RightToLeft;


            Layer biaozhulayer = new Layer("标注");//标注所在的层
            biaozhulayer.Lineweight = Lineweight.W15; //宽度
            biaozhulayer.Linetype = Linetype.Continuous;
            biaozhulayer.Color = netDxf.AciColor.Green;

            // Overall height along the left edge; rotation 90 measures along y. The offset is (t +
            // 30)·BL, which is 40 for t = 10, BL = 1.
            LinearDimension dimH = new LinearDimension(new Vector2(x - (B / 2), y + (H / 2)), new Vector2(x - (B / 2), y - (H / 2)), (t + 30) * BL, 90, dimst);
            dimH.Layer = biaozhulayer;
            // Overall width along the bottom edge, at the same offset as the height.
            LinearDimension dimB = new LinearDimension(new Vector2(x - (B / 2), y - (H / 2)), new Vector2(x + (B / 2), y - (H / 2)), (t + 30) * BL, 180, dimst);
            dimB.Layer = biaozhulayer;

            // Right side-wall thickness tw, measured on the horizontal axis with zero offset.
            LinearDimension dim25 = new LinearDimension(new Vector2(x + (B / 2) - tw, y), new Vector2(x + (B / 2), y), 0 * BL, 180, dimst);
            dim25.Layer = biaozhulayer;

            // Bottom wall thickness t at the left edge, offset (tw + 20)·BL; for tw = 8, BL = 1
            // that is 28.
            LinearDimension dimt = new LinearDimension(new Vector2(x - (B / 2), y - (H / 2)), new Vector2(x - (B / 2), y - (H / 2) + t), (tw + 20) * BL, 90, dimst);
            dimt.Layer = biaozhulayer;
            debzst.Entities.Add(dimH);
            debzst.Entities.Add(dimB);
            debzst.Entities.Add(dim25);
            debzst.Entities.Add(dimt);
            Insert insertshitiform = new Insert(debzst);
            insertshitiform.Position = new netDxf.Vector3(x, y, 0);
            insertshitiform.Scale = new netDxf.Vector3(1, 1, 1);
            doc.AddEntity(insertshitiform);

            // Same save handling as the other Draw methods.
            try
            {
                doc.Save(dxfpath);
            }
            catch (Exception es)
            {
                MessageBox.Show(es.ToString());
            }
        }

        /// <summary>
        /// Draws a solid rectangle H high and B wide centred at (x, y). It has axes and two
        /// dimensions, for H and for B, both offset 30·BL. BL follows the same H / 200 rule as the
        /// rectangular tube.
        /// </summary>
        public void DrawRect(double x, double y, double H, double B)
        {
            BL = H / 200;
            // create a new DXF document
            DxfDocument doc = new DxfDocument();

            // we want the dimension parameter updated 
            doc.BuildDimensionBlocks = true;

            Layer shitilayer = new Layer("实体");//实体所在的层
            shitilayer.Lineweight = Lineweight.W30; //宽度
            shitilayer.Linetype = Linetype.Continuous;


            List<LwPolylineVertex> list = new List<LwPolylineVertex>
        {
          new LwPolylineVertex(new Vector2(x + (B / 2), y - (H / 2))),               
          new LwPolylineVertex(new Vector2(x + (B / 2), y + (H / 2))),               
          new LwPolylineVertex(new Vector2(x - (B / 2), y + (H / 2))),               
          new LwPolylineVertex(new Vector2(x - (B / 2), y - (H / 2)))             
        };

            // Closed outline through the four corners, anticlockwise from bottom-right.
            LwPolyline cs1 = new LwPolyline(list, true);
            cs1.IsClosed = true;
            cs1.LinetypeScale = 10;
            cs1.Layer = shitilayer;

            Block debzst = new Block("debzst");

            debzst.Entities.Add(cs1);

            Layer centerLinelayer = new Layer("中心线");//中心线所在的层
            centerLinelayer.Lineweight = Lineweight.W15; //宽度
            centerLinelayer.Linetype = Linetype.Center;
            centerLinelayer.Color = netDxf.AciColor.Blue;


            // The axes overshoot by a plain 10; this method has no thickness parameter, so there
            // is no t term as in the hollow shapes.
            Line zhongxinVer = new Line(new Vector2(x, y + (H / 2) + 10), new Vector2(x, y - (H / 2) - 10));//添加第一个中心线垂直线
            zhongxinVer.Layer = centerLinelayer;
            Line zhongxinHor = new Line(new Vector2(x - (B / 2) - 10, y), new Vector2(x + (B / 2) + 10, y));///添加第二条中心线水平线
            zhongxinHor.Layer = centerLinelayer;
            debzst.Entities.Add(zhongxinVer);
            debzst.Entities.Add(zhongxinHor);

            // Same style as the other shapes; at H = 100, BL = 0.5 gives text 5 and arrows 4.
            DimensionStyle dimst = DimensionStyle.Iso25;
            dimst.CenterMarkSize = 0;
            dimst.TextHeight = textHeight * BL;
            dimst.ArrowSize = arrowSize * BL;
            dimst.TextOffset = 5 * BL;
            dimst.TextOutsideAlign = false;
            dimst.ExtLineOffset = 5 * BL;
            dimst.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
            dimst.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Above;
            dimst.TextInsideAlign = true;
            dimst.TextDirection = DimensionStyleTextDirection.RightToLeft;


            Layer biaozhulayer = new Layer("标注");//标注所在的层
            biaozhulayer.Lineweight = Lineweight.W15; //宽度
            biaozhulayer.Linetype = Linetype.Continuous;
            biaozhulayer.Color = netDxf.AciColor.Green;

                // At H = 200 (BL = 1) both dimension lines sit 30 units off the left and bottom
                // edges. At H = 100 they sit 15 off, and the text halves as well.
                LinearDimension dimH = new LinearDimension(new Vector2(x - (B / 2), y + (H / 2)), new Vector2(x - (B / 2), y - (H / 2)), 30 * BL, 90, dimst);
                dimH.Layer = biaozhulayer;
                LinearDimension dimB = new LinearDimension(new Vector2(x - (B / 2), y - (H / 2)), new Vector2(x + (B / 2), y - (H / 2)), 30 * BL, 180, dimst);
                dimB.Layer = biaozhulayer;

            debzst.Entities.Add(dimH);
                debzst.Entities.Add(dimB);
            // Single insert at (x, y), scale 1.
            Insert insertshitiform = new Insert(debzst);
            insertshitiform.Position = new netDxf.Vector3(x, y, 0);
            insertshitiform.Scale = new netDxf.Vector3(1, 1, 1);
            doc.AddEntity(insertshitiform);

            // Overwrites the previous drawing; failures go to a message box.
            try
            {
                doc.Save(dxfpath);
            }
            catch (Exception es)
            {
                MessageBox.Show(es.ToString());
            }
        }

        public void DrawIbeam(double x, double y, double H, double B, double tw, double t, double r)
        {
            // BL comes from H, as for the other non-round shapes. Just below, a zero r becomes
            // 0.01 so the fillet arcs exist, and the radius label then reads R0.01.
            BL = H / 200;
            //为了使得圆角能够弧画出来
            if (r == 0) r = 0.01;
            // create a new DXF document
            DxfDocument doc = new DxfDocument();

            // we want the dimension parameter updated 
            doc.BuildDimensionBlocks = true;
            Layer shitilayer = new Layer("实体");//实体所在的层
            shitilayer.Lineweight = Lineweight.W30; //宽度
            shitilayer.Linetype = Linetype.Continuous;

            // Right face of the web, straight part only. It stops r short of each inner flange
            // face, where the fillets take over; with the example numbers it runs from y − 78 to y
            // + 78 at x + 4.
            Line line1 = new Line(new Vector2(x + tw / 2, y - (H - 2 * t - 2 * r) / 2), new Vector2(x + tw / 2, y + (H - 2 * t - 2 * r) / 2));
            line1.Layer = shitilayer;

            // Top-right fillet. Arc angles run anticlockwise in degrees, so 90→180 on a circle
            // centred r right of the web is the quarter that joins the web top (x + 4, y + 78) to
            // the flange underside (x + 14, y + 88) in the example.
            Arc arc1 = new Arc()
            {
                Center = new Vector3(x + tw / 2 + r, y + (H - 2 * t - 2 * r) / 2, 0),
                Radius = r,
                StartAngle = 90,
                EndAngle = 180,
            };
            arc1.Layer = shitilayer;

            // Underside of the top flange, from the fillet to the right tip. (H − 2t)/2 is the
            // height of the inner flange face, 88 in the example.
            Line line2 = new Line(new Vector2(x + tw / 2 + r, y + (H - 2 * t) / 2), new Vector2(x + B / 2, y + (H - 2 * t) / 2));
            line2.Layer = shitilayer;


            // Right tip of the top flange, t tall; its top, (H − 2t)/2 + t, equals H/2.
            Line line3 = new Line(new Vector2(x + B / 2, y + (H - 2 * t) / 2), new Vector2(x + B / 2, y + (H - 2 * t) / 2 + t));
            line3.Layer = shitilayer;


            // Top face of the flange at y + H/2, drawn right to left.
            Line line4 = new Line(new Vector2(x + B / 2, y + (H - 2 * t) / 2 + t), new Vector2(x - B / 2, y + (H - 2 * t) / 2 + t));
            line4.Layer = shitilayer;

            Line line5 = new Line(new Vector2(x - B / 2, y + (H - 2 * t) / 2 + t), new Vector2(x - B / 2, y + (H - 2 * t) / 2));
            line5.Layer = shitilayer;

            Line line6 = new Line(new Vector2(x - B / 2, y + (H - 2 * t) / 2), new Vector2(x - tw / 2 - r, y + (H - 2 * t) / 2));
            line6.Layer = shitilayer;

            // Top-left fillet: the quarter 0→90 on a circle centred r left of the web, mirroring
            // arc1.
            Arc arc2 = new Arc()
            {
                Center = new Vector3(x - tw / 2 - r, y + (H - 2 * t - 2 * r) / 2, 0),
                Radius = r,
                StartAngle = 0,
                EndAngle = 90,
            };
            arc2.Layer = shitilayer;


            // Left face of the web, downward, with the same shortened length as line1.
            Line line7 = new Line(new Vector2(x - tw / 2, y + (H - 2 * t - 2 * r) / 2), new Vector2(x - tw / 2, y - (H - 2 * t - 2 * r) / 2));
            line7.Layer = shitilayer;


            // Bottom-left fillet. A StartAngle of 270 with an EndAngle of 0 still sweeps
            // anticlockwise through 270→360, a quarter turn rather than three quarters.
            Arc arc3 = new Arc()
            {
                Center = new Vector3(x - tw / 2 - r, y - (H - 2 * t - 2 * r) / 2, 0),
                Radius = r,
                StartAngle = 270,
                EndAngle = 0,
            };
            arc3.Layer = shitilayer;


            Line line8 = new Line(new Vector2(x - tw / 2 - r, y - (H - 2 * t) / 2), new Vector2(x - B / 2, y - (H - 2 * t) / 2));
            line8.Layer = shitilayer;


            // Left tip of the bottom flange, from the inner face down to y − H/2.
            Line line9 = new Line(new Vector2(x - B / 2, y - (H - 2 * t) / 2), new Vector2(x - B / 2, y - H / 2));
            line9.Layer = shitilayer;


            // Bottom face at y − H/2, left to right.
            Line line10 = new Line(new Vector2(x - B / 2, y - H / 2), new Vector2(x + B / 2, y - H / 2));
            line10.Layer = shitilayer;


            Line line11 = new Line(new Vector2(x + B / 2, y - H / 2), new Vector2(x + B / 2, y - (H - 2 * t) / 2));
            line11.Layer = shitilayer;


            Line line12 = new Line(new Vector2(x + B / 2, y - (H - 2 * t) / 2), new Vector2(x + tw / 2 + r, y - (H - 2 * t) / 2));
            line12.Layer = shitilayer;


            // Bottom-right fillet, 180→270, which closes the outline back at the start of line1.
            Arc arc4 = new Arc()
            {
                Center = new Vector3(x + tw / 2 + r, y - (H - 2 * t - 2 * r) / 2, 0),
                Radius = r,
                StartAngle = 180,
                EndAngle = 270,
            };
            arc4.Layer = shitilayer;

            Block debzst = new Block("debzst");

            debzst.Entities.Add(line1);
            debzst.Entities.Add(line2);
            debzst.Entities.Add(line3);
            debzst.Entities.Add(line4);
            debzst.Entities.Add(line5);
            debzst.Entities.Add(line6);
            debzst.Entities.Add(line7);
            debzst.Entities.Add(line8);
            debzst.Entities.Add(line9);
            debzst.Entities.Add(line10);
            debzst.Entities.Add(line11);
            debzst.Entities.Add(line12);
            debzst.Entities.Add(arc1);
            debzst.Entities.Add(arc2);
            debzst.Entities.Add(arc3);
            debzst.Entities.Add(arc4);

            Layer centerLinelayer = new Layer("中心线");//中心线所在的层
            centerLinelayer.Lineweight = Lineweight.W15; //宽度
            centerLinelayer.Linetype = Linetype.Center;
            centerLinelayer.Color = netDxf.AciColor.Blue;


            // The axes overshoot the outline by t + 10 beyond H/2 and beyond B/2.
            Line zhongxinVer = new Line(new Vector2(x, y + (H / 2) + t + 10), new Vector2(x, y - (H / 2) - t - 10));//添加第一个中心线垂直线
            zhongxinVer.Layer = centerLinelayer;
            Line zhongxinHor = new Line(new Vector2(x - (B / 2) - t - 10, y), new Vector2(x + (B / 2) + t + 10, y));///添加第二条中心线水平线
            zhongxinHor.Layer = centerLinelayer;

            debzst.Entities.Add(zhongxinVer);
            debzst.Entities.Add(zhongxinHor);

            // Same scaled style; H = 200 gives BL = 1 and the base sizes unchanged.
            DimensionStyle dimst = DimensionStyle.Iso25;
            dimst.CenterMarkSize = 0;
            dimst.TextHeight = textHeight * BL;
            dimst.ArrowSize = arrowSize * BL;
            dimst.TextOffset = 5 * BL;
            dimst.TextOutsideAlign = false;
            dimst.ExtLineOffset = 5 * BL;
            dimst.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
            dimst.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Above;
            dimst.TextInsideAlign = true;
            dimst.TextDirection = DimensionStyleTextDirection.RightToLeft;

            Layer biaozhulayer = new Layer("标注");//标注所在的层
            biaozhulayer.Lineweight = Lineweight.W15; //宽度
            biaozhulayer.Linetype = Linetype.Continuous;
            biaozhulayer.Color = netDxf.AciColor.Green;




            // Overall height at the left flange tips, offset (t + 30)·BL; the next dimension gives
            // overall width along the bottom at the same offset.
            LinearDimension dimH = new LinearDimension(new Vector2(x - (B / 2), y + (H / 2)), new Vector2(x - (B / 2), y - (H / 2)), (t + 30) * BL, 90, dimst);
            dimH.Layer = biaozhulayer;
            LinearDimension dimB = new LinearDimension(new Vector2(x - (B / 2), y - (H / 2)), new Vector2(x + (B / 2), y - (H / 2)), (t + 30) * BL, 180, dimst);
            dimB.Layer = biaozhulayer;

            // Web thickness tw, centred on x along the horizontal axis with zero offset.
            LinearDimension dim25 = new LinearDimension(new Vector2(x - (tw / 2), y), new Vector2(x + (tw / 2), y), 0 * BL, 180, dimst);
            dim25.Layer = biaozhulayer;

            // Top flange thickness t at the left tip, offset (t + 15)·BL. For t = 12, BL = 1 it
            // sits 27 out, against 42 for the overall height.
            LinearDimension dimt = new LinearDimension(new Vector2(x - (B / 2), y + (H / 2)), new Vector2(x - (B / 2), y + (H / 2) - t), (t + 15) * BL, 90, dimst);
            dimt.Layer = biaozhulayer;

            // Radius dimension on the top-right fillet, with its line rotated to −45°. UserText
            // shows R followed by r as it stands after the zero substitution.
            RadialDimension radiusDim = new RadialDimension(arc1, -45, dimst);
            radiusDim.UserText = "R" + r.ToString();
            radiusDim.Layer = biaozhulayer;

            debzst.Entities.Add(dimH);
            debzst.Entities.Add(dimB);
            debzst.Entities.Add(dim25);
            debzst.Entities.Add(dimt);
            debzst.Entities.Add(radiusDim);

            // Single insert at (x, y), scale 1.
            Insert insertshitiform = new Insert(debzst);
            insertshitiform.Position = new netDxf.Vector3(x, y, 0);
            insertshitiform.Scale = new netDxf.Vector3(1, 1, 1);
            doc.AddEntity(insertshitiform);

            // Save errors are reported in a message box, not thrown.
            try
            {
                doc.Save(dxfpath);
            }
            catch (Exception es)
            {
                MessageBox.Show(es.ToString());
            }
        }

        public void DrawIFbeam(double x, double y, double H, double B1, double B2, double tw, double T1, double T2, double r)
        {
            // BL = H / 200; after this a zero r is replaced by 0.01, as in DrawIbeam.
            BL = H / 200;
            //为了使得圆角能够弧画出来
            if (r == 0) r = 0.01;
            // create a new DXF document
            DxfDocument doc = new DxfDocument();

            // we want the dimension parameter updated 
            doc.BuildDimensionBlocks = true;

            Layer shitilayer = new Layer("实体");//实体所在的层
            shitilayer.Lineweight = Lineweight.W30; //宽度
            shitilayer.Linetype = Linetype.Continuous;

            // (H − T1 − T2)/2 is half the clear height between the flanges, and the straight web
            // is shorter by r at each end. In the example with r = 12 the inner faces are at y ±
            // 135 and the straight web runs from y − 123 to y + 123.
            Line line1 = new Line(new Vector2(x + tw / 2, y - (H - T1 - T2 - 2 * r) / 2), new Vector2(x + tw / 2, y + (H - T1 - T2 - 2 * r) / 2));
            line1.Layer = shitilayer;

            Arc arc1 = new Arc()
            {
                Center = new Vector3(x + tw / 2 + r, y + (H - T1 - T2 - 2 * r) / 2, 0),
                Radius = r,
                StartAngle = 90,
                EndAngle = 180,
            };
            arc1.Layer = shitilayer;

            // Underside of the top flange, from the fillet to x + B1/2.
            Line line2 = new Line(new Vector2(x + tw / 2 + r, y + (H - T1 - T2) / 2), new Vector2(x + B1 / 2, y + (H - T1 - T2) / 2));
            line2.Layer = shitilayer;


            // Right tip of the top flange, T1 tall, reaching (H − T1 − T2)/2 + T1.
            Line line3 = new Line(new Vector2(x + B1 / 2, y + (H - T1 - T2) / 2), new Vector2(x + B1 / 2, y + (H - T1 - T2) / 2 + T1));
            line3.Layer = shitilayer;


            Line line4 = new Line(new Vector2(x + B1 / 2, y + (H - T1 - T2) / 2 + T1), new Vector2(x - B1 / 2, y + (H - T1 - T2) / 2 + T1));
            line4.Layer = shitilayer;

            Line line5 = new Line(new Vector2(x - B1 / 2, y + (H - T1 - T2) / 2 + T1), new Vector2(x - B1 / 2, y + (H - T1 - T2) / 2));
            line5.Layer = shitilayer;

            Line line6 = new Line(new Vector2(x - B1 / 2, y + (H - T1 - T2) / 2), new Vector2(x - tw / 2 - r, y + (H - T1 - T2) / 2));
            line6.Layer = shitilayer;

            Arc arc2 = new Arc()
            {
                Center = new Vector3(x - tw / 2 - r, y + (H - T1 - T2 - 2 * r) / 2, 0),
                Radius = r,
                StartAngle = 0,
                EndAngle = 90,
            };
            arc2.Layer = shitilayer;


            Line line7 = new Line(new Vector2(x - tw / 2, y + (H - T1 - T2 - 2 * r) / 2), new Vector2(x - tw / 2, y - (H - T1 - T2 - 2 * r) / 2));
            line7.Layer = shitilayer;


            Arc arc3 = new Arc()
            {
                Center = new Vector3(x - tw / 2 - r, y - (H - T1 - T2 - 2 * r) / 2, 0),
                Radius = r,
                StartAngle = 270,
                EndAngle = 0,
            };
            arc3.Layer = shitilayer;


            // The bottom flange uses B2 and T2; its inner face is at y − (H − T1 − T2)/2.
            Line line8 = new Line(new Vector2(x - tw / 2 - r, y - (H - T1 - T2) / 2), new Vector2(x - B2 / 2, y - (H - T1 - T2) / 2));
            line8.Layer = shitilayer;


            Line line9 = new Line(new Vector2(x - B2 / 2, y - (H - T1 - T2) / 2), new Vector2(x - B2 / 2, y - (H - T1 - T2) / 2 - T2));
            line9.Layer = shitilayer;


            // Bottom face at y − (H − T1 + T2)/2, which is y − 145 in the example.
            Line line10 = new Line(new Vector2(x - B2 / 2, y - (H - T1 - T2) / 2 - T2), new Vector2(x + B2 / 2, y - (H - T1 - T2) / 2 - T2));
            line10.Layer = shitilayer;


            Line line11 = new Line(new Vector2(x + B2 / 2, y - (H - T1 - T2) / 2 - T2), new Vector2(x + B2 / 2, y - (H - T1 - T2) / 2));
            line11.Layer = shitilayer;


            Line line12 = new Line(new Vector2(x + B2 / 2, y - (H - T1 - T2) / 2), new Vector2(x + tw / 2 + r, y - (H - T1 - T2) / 2));
            line12.Layer = shitilayer;

            Arc arc4 = new Arc()
            {
                Center = new Vector3(x + tw / 2 + r, y - (H - T1 - T2 - 2 * r) / 2, 0),
                Radius = r,
                StartAngle = 180,
                EndAngle = 270,
            };
            arc4.Layer = shitilayer;

            Block debzst = new Block("debzst");

            debzst.Entities.Add(line1);
            debzst.Entities.Add(line2);
            debzst.Entities.Add(line3);
            debzst.Entities.Add(line4);
            debzst.Entities.Add(line5);
            debzst.Entities.Add(line6);
            debzst.Entities.Add(line7);
            debzst.Entities.Add(line8);
            debzst.Entities.Add(line9);
            debzst.Entities.Add(line10);
            debzst.Entities.Add(line11);
            debzst.Entities.Add(line12);
            debzst.Entities.Add(arc1);
            debzst.Entities.Add(arc2);
            debzst.Entities.Add(arc3);
            debzst.Entities.Add(arc4);

            Layer centerLinelayer = new Layer("中心线");//中心线所在的层
            centerLinelayer.Lineweight = Lineweight.W15; //宽度
            centerLinelayer.Linetype = Linetype.Center;
            centerLinelayer.Color = netDxf.AciColor.Blue;


            // The vertical axis overshoots the nominal y ± H/2 by T1 + 10 above and T2 + 10 below.
            // The horizontal axis overshoots B1/2 by tw + 10 on both sides, based on B1 only.
            Line zhongxinVer = new Line(new Vector2(x, y + (H / 2) + T1 + 10), new Vector2(x, y - (H / 2) - T2 - 10));//添加第一个中心线垂直线
            zhongxinVer.Layer = centerLinelayer;
            Line zhongxinHor = new Line(new Vector2(x - (B1 / 2) - tw - 10, y), new Vector2(x + (B1 / 2) + tw + 10, y));///添加第二条中心线水平线
            zhongxinHor.Layer = centerLinelayer;

            debzst.Entities.Add(zhongxinVer);
            debzst.Entities.Add(zhongxinHor);

            // Same scaled style; H = 300 gives BL = 1.5.
            DimensionStyle dimst = DimensionStyle.Iso25;
            dimst.CenterMarkSize = 0;
            dimst.TextHeight = textHeight * BL;
            dimst.ArrowSize = arrowSize * BL;
            dimst.TextOffset = 5 * BL;
            dimst.TextOutsideAlign = false;
            dimst.ExtLineOffset = 5 * BL;
            dimst.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
            dimst.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Above;
            dimst.TextInsideAlign = true;
            dimst.TextDirection = DimensionStyleTextDirection.RightToLeft;

            Layer biaozhulayer = new Layer("标注");//标注所在的层
            biaozhulayer.Lineweight = Lineweight.W15; //宽度
            biaozhulayer.Linetype = Linetype.Continuous;
            biaozhulayer.Color = netDxf.AciColor.Green;




            // Overall height, from the top-left tip of the top flange to the bottom-left tip of
            // the bottom flange. It is measured vertically (rotation 90), so differing B1 and B2
            // do not change the value, which is H = 300 in the example. The offset is (tw +
            // 40)·BL.
            LinearDimension dimtfH = new LinearDimension(new Vector2(x - (B1 / 2), y + (H - T1 - T2) / 2 + T1), new Vector2(x - (B2 / 2), y - (H - T1 - T2) / 2 - T2), (tw + 40) * BL, 90, dimst);//可以改变高度，从上往下量
            dimtfH.Layer = biaozhulayer;
            // Bottom flange width B2 along the bottom face, offset (tw + 30)·BL.
            LinearDimension dimbfH = new LinearDimension(new Vector2(x - (B2 / 2), y - (H - T1 - T2) / 2 - T2), new Vector2(x + (B2 / 2), y - (H - T1 - T2) / 2 - T2), (tw + 30) * BL, 180, dimst);//可以改变高度，从下往上量
            dimbfH.Layer = biaozhulayer;

            // Web thickness tw on the horizontal axis, zero offset.
            LinearDimension dim25 = new LinearDimension(new Vector2(x - (tw / 2), y), new Vector2(x + (tw / 2), y), 0 * BL, 180, dimst);
            dim25.Layer = biaozhulayer;

            // Top flange thickness T1 at the left tip, offset (tw + 15)·BL.
            LinearDimension dimtft = new LinearDimension(new Vector2(x - (B1 / 2), y + (H - T1 - T2) / 2 + T1), new Vector2(x - (B1 / 2), y + (H - T1 - T2) / 2), (tw + 15) * BL, 90, dimst);
            dimtft.Layer = biaozhulayer;

            // Only arc1 is dimensioned; all four fillets use the same r.
            RadialDimension radiusDim = new RadialDimension(arc1, -45, dimst);//工型钢上下圆角一样
            radiusDim.UserText = "R" + r.ToString();
            radiusDim.Layer = biaozhulayer;

            // Top flange width B1 along the top face, rotation 0, offset (tw + 20)·BL.
            LinearDimension dimbb1 = new LinearDimension(new Vector2(x - (B1 / 2), y + (H - T1 - T2) / 2 + T1), new Vector2(x + (B1 / 2), y + (H - T1 - T2) / 2 + T1), (tw + 20) * BL, 0, dimst);
            dimbb1.Layer = biaozhulayer;

            // Bottom flange thickness T2 at its left tip x − B2/2, rotation 90, offset (tw +
            // 20)·BL.
            LinearDimension dimbb2 = new LinearDimension(new Vector2(x - (B2 / 2), y - (H - T1 - T2) / 2 - T2), new Vector2(x - (B2 / 2), y - (H - T1 - T2) / 2), (tw + 20) * BL, 90, dimst);
            dimbb2.Layer = biaozhulayer;
            debzst.Entities.Add(dimtfH);
            debzst.Entities.Add(dimbfH);
            debzst.Entities.Add(dim25);
            debzst.Entities.Add(dimtft);
            debzst.Entities.Add(radiusDim);
            debzst.Entities.Add(dimbb1);
            debzst.Entities.Add(dimbb2);

            // Single insert at (x, y), scale 1.
            Insert insertshitiform = new Insert(debzst);
            insertshitiform.Position = new netDxf.Vector3(x, y, 0);
            insertshitiform.Scale = new netDxf.Vector3(1, 1, 1);
            doc.AddEntity(insertshitiform);

            // Replaces the previous file; failures go to a message box.
            try
            {
                doc.Save(dxfpath);
            }
            catch (Exception es)
            {
                MessageBox.Show(es.ToString());
            }
        }

        /// <summary>
        /// Draws a box section of two webs and two flanges: webs tw thick with a clear distance C
        /// between them, flanges B wide and t thick, overall height H. Fillets of radius r round
        /// the inner cavity corners and the outer web-to-flange corners. Example H = 300, B = 200,
        /// C = 100, tw = 10, t = 20: the cavity is 100 × 260 and the webs run from x ± 50 to x ±
        /// 60.
        /// </summary>
        public void DrawBoxSec(double x, double y, double H, double B, double tw, double t, double r, double C)
        {
            // H = 300 gives BL = 1.5; a zero r then becomes 0.01.
            BL = H / 200;
            //为了使得圆角能够弧画出来
            if (r == 0) r = 0.01;
            // Clear height between the flanges; the cavity and the web faces both lie within y ±
            // h/2, which is ± 130 in the example.
            double h = H - 2 * t;

            // create a new DXF document
            DxfDocument doc = new DxfDocument();

            // we want the dimension parameter updated 
            doc.BuildDimensionBlocks = true;

            Layer shitilayer = new Layer("实体");//实体所在的层
            shitilayer.Lineweight = Lineweight.W30; //宽度
            shitilayer.Linetype = Linetype.Continuous;

            List<LwPolylineVertex> list1 = new List<LwPolylineVertex>
        {
          new LwPolylineVertex(new Vector2(x+C/2, y-h/2)),
          new LwPolylineVertex(new Vector2(x+C/2, y+h/2)),
          new LwPolylineVertex(new Vector2(x-C/2, y+h/2)),
          new LwPolylineVertex(new Vector2(x-C/2, y-h/2))
        };

            // the LwPolyline entity cannot store elevation, thickness, normals, transparency nor line weight per vertex.
            // this values have to be defined for the whole entity.
            LwPolyline cs1 = new LwPolyline(list1, true);
            cs1.LinetypeScale = 10;
            cs1.Layer = shitilayer;

            // Cavity outline begins with the right inner web face, shortened by r at each end for
            // the corner arcs.
            Line line1 = new Line(new Vector2(x + C / 2, y - h / 2 + r), new Vector2(x + C / 2, y + h / 2 - r));
            line1.Layer = shitilayer;

            // Cavity top-right corner. The centre sits r inside the corner, and 0→90 joins the web
            // face (x + C/2, y + h/2 − r) to the flange underside (x + C/2 − r, y + h/2).
            Arc arc1 = new Arc()
            {
                Center = new Vector3(x + C / 2 - r, y + h / 2 - r, 0),
                Radius = r,
                StartAngle = 0,
                EndAngle = 90,
            };
            arc1.Layer = shitilayer;

            // Cavity top edge, between the two upper corner arcs.
            Line line2 = new Line(new Vector2(x + C / 2 - r, y + h / 2), new Vector2(x - C / 2 + r, y + h / 2));
            line2.Layer = shitilayer;

            Arc arc2 = new Arc()
            {
                Center = new Vector3(x - C / 2 + r, y + h / 2 - r, 0),
                Radius = r,
                StartAngle = 90,
                EndAngle = 180,
            };
            arc2.Layer = shitilayer;

            Line line3 = new Line(new Vector2(x - C / 2, y + h / 2 - r), new Vector2(x - C / 2, y - h / 2 + r));
            line3.Layer = shitilayer;

            Arc arc3 = new Arc()
            {
                Center = new Vector3(x - C / 2 + r, y - h / 2 + r, 0),
                Radius = r,
                StartAngle = 180,
                EndAngle = 270,
            };
            arc3.Layer = shitilayer;

            Line line4 = new Line(new Vector2(x - C / 2 + r, y - h / 2), new Vector2(x + C / 2 - r, y - h / 2));
            line4.Layer = shitilayer;

            // Cavity bottom-right corner. 270→0 sweeps anticlockwise through 360 and closes the
            // cavity back at line1.
            Arc arc4 = new Arc()
            {
                Center = new Vector3(x + C / 2 - r, y - h / 2 + r, 0),
                Radius = r,
                StartAngle = 270,
                EndAngle = 0,
            };
            arc4.Layer = shitilayer;

            List<LwPolylineVertex> list2 = new List<LwPolylineVertex>
        {
          new LwPolylineVertex(new Vector2(x+C/2+tw, y-h/2)),
          new LwPolylineVertex(new Vector2(x+C/2+tw, y+h/2)),
          new LwPolylineVertex(new Vector2(x+B/2, y+h/2)),
          new LwPolylineVertex(new Vector2(x+B/2, y+H/2)),
          new LwPolylineVertex(new Vector2(x-B/2, y+H/2)),  
          new LwPolylineVertex(new Vector2(x-B/2, y+h/2)),  
          new LwPolylineVertex(new Vector2(x-C/2-tw, y+h/2)), 
          new LwPolylineVertex(new Vector2(x-C/2-tw, y-h/2)), 
          new LwPolylineVertex(new Vector2(x-B/2, y-h/2)),  
          new LwPolylineVertex(new Vector2(x-B/2, y-H/2)),
          new LwPolylineVertex(new Vector2(x+B/2, y-H/2)),
          new LwPolylineVertex(new Vector2(x+B/2, y-h/2))
        };
            LwPolyline cs2 = new LwPolyline(list2, true);
            cs2.LinetypeScale = 10;
            cs2.Layer = shitilayer;

            // Outer profile begins with the right web's outer face at x + C/2 + tw, again
            // shortened by r at both ends.
            Line line5 = new Line(new Vector2(x + C / 2 + tw, y - h / 2 + r), new Vector2(x + C / 2 + tw, y + h / 2 - r));
            line5.Layer = shitilayer;

            // Outer fillet between the right web and the top flange underside: the quarter 90→180
            // on a circle centred r outside the web.
            Arc arc1a = new Arc()
            {
                Center = new Vector3(x + C / 2 + tw + r, y + h / 2 - r, 0),
                Radius = r,
                StartAngle = 90,
                EndAngle = 180,
            };
            arc1a.Layer = shitilayer;

            // Top flange underside, from the fillet out to the right tip at x + B/2.
            Line line6 = new Line(new Vector2(x + C / 2 + tw + r, y + h / 2), new Vector2(x + B / 2, y + h / 2));
            line6.Layer = shitilayer;

            Line line7 = new Line(new Vector2(x + B / 2, y + h / 2), new Vector2(x + B / 2, y + h / 2 + t));
            line7.Layer = shitilayer;

            // Top face at y + h/2 + t, which equals y + H/2.
            Line line8 = new Line(new Vector2(x + B / 2, y + h / 2 + t), new Vector2(x - B / 2, y + h / 2 + t));
            line8.Layer = shitilayer;

            Line line9 = new Line(new Vector2(x - B / 2, y + h / 2 + t), new Vector2(x - B / 2, y + h / 2));
            line9.Layer = shitilayer;

            Line line10 = new Line(new Vector2(x - B / 2, y + h / 2), new Vector2(x - C / 2 - tw - r, y + h / 2));
            line10.Layer = shitilayer;

            Arc arc2a = new Arc()
            {
                Center = new Vector3(x - C / 2 - tw - r, y + h / 2 - r, 0),
                Radius = r,
                StartAngle = 0,
                EndAngle = 90,
            };
            arc2a.Layer = shitilayer;

            Line line11 = new Line(new Vector2(x - C / 2 - tw, y + h / 2 - r), new Vector2(x - C / 2 - tw, y - h / 2 + r));
            line11.Layer = shitilayer;

            // Lower-left outer fillet. The arc runs 270→0, a quarter turn through 360.
            Arc arc3a = new Arc()
            {
                Center = new Vector3(x - C / 2 - tw - r, y - h / 2 + r, 0),
                Radius = r,
                StartAngle = 270,
                EndAngle = 0,
            };
            arc3a.Layer = shitilayer;

            Line line12 = new Line(new Vector2(x - C / 2 - tw - r, y - h / 2), new Vector2(x - B / 2, y - h / 2));
            line12.Layer = shitilayer;

            // Left tip of the bottom flange, from y − h/2 down to y − H/2.
            Line line13 = new Line(new Vector2(x - B / 2, y - h / 2), new Vector2(x - B / 2, y - h / 2 - t));
            line13.Layer = shitilayer;

            Line line14 = new Line(new Vector2(x - B / 2, y - h / 2 - t), new Vector2(x + B / 2, y - h / 2 - t));
            line14.Layer = shitilayer;

            Line line15 = new Line(new Vector2(x + B / 2, y - h / 2 - t), new Vector2(x + B / 2, y - h / 2));
            line15.Layer = shitilayer;

            Line line16 = new Line(new Vector2(x + B / 2, y - h / 2), new Vector2(x + C / 2 + tw + r, y - h / 2));
            line16.Layer = shitilayer;

            // Last outer fillet, bottom-right, 180→270, which closes back at line5.
            Arc arc4a = new Arc()
            {
                Center = new Vector3(x + C / 2 + tw + r, y - h / 2 + r, 0),
                Radius = r,
                StartAngle = 180,
                EndAngle = 270,
            };
            arc4a.Layer = shitilayer;

            Block debzst = new Block("debzst");

            // The profile enters the block as 16 lines and 8 arcs, followed by the axes and
            // dimensions.
            debzst.Entities.Add(line1);
            debzst.Entities.Add(line2);
            debzst.Entities.Add(line3);
            debzst.Entities.Add(line4);
            debzst.Entities.Add(line5);
            debzst.Entities.Add(line6);
            debzst.Entities.Add(line7);
            debzst.Entities.Add(line8);
            debzst.Entities.Add(line9);
            debzst.Entities.Add(line10);
            debzst.Entities.Add(line11);
            debzst.Entities.Add(line12);
            debzst.Entities.Add(line13);
            debzst.Entities.Add(line14);
            debzst.Entities.Add(line15);
            debzst.Entities.Add(line16);
            debzst.Entities.Add(arc1);
            debzst.Entities.Add(arc2);
            debzst.Entities.Add(arc3);
            debzst.Entities.Add(arc4);
            debzst.Entities.Add(arc1a);
            debzst.Entities.Add(arc2a);
            debzst.Entities.Add(arc3a);
            debzst.Entities.Add(arc4a);

            Layer centerLinelayer = new Layer("中心线");//中心线所在的层
            centerLinelayer.Lineweight = Lineweight.W15; //宽度
            centerLinelayer.Linetype = Linetype.Center;
            centerLinelayer.Color = netDxf.AciColor.Blue;


            // The axes overshoot the outline by t + 10, which is 30 in the example.
            Line zhongxinVer = new Line(new Vector2(x, y + (H / 2) + t + 10), new Vector2(x, y - (H / 2) - t - 10));//添加第一个中心线垂直线
            zhongxinVer.Layer = centerLinelayer;
            Line zhongxinHor = new Line(new Vector2(x - (B / 2) - t - 10, y), new Vector2(x + (B / 2) + t + 10, y));///添加第二条中心线水平线
            zhongxinHor.Layer = centerLinelayer;
            debzst.Entities.Add(zhongxinVer);
            debzst.Entities.Add(zhongxinHor);

            // Same scaled style; at BL = 1.5 the text height is 15.
            DimensionStyle dimst = DimensionStyle.Iso25;
            dimst.CenterMarkSize = 0;
            dimst.TextHeight = textHeight * BL;
            dimst.ArrowSize = arrowSize * BL;
            dimst.TextOffset = 5 * BL;
            dimst.TextOutsideAlign = false;
            dimst.ExtLineOffset = 5 * BL;
            dimst.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
            dimst.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Above;
            dimst.TextInsideAlign = true;
            dimst.TextDirection = DimensionStyleTextDirection.RightToLeft;

            Layer biaozhulayer = new Layer("标注");//标注所在的层
            biaozhulayer.Lineweight = Lineweight.W15; //宽度
            biaozhulayer.Linetype = Linetype.Continuous;
            biaozhulayer.Color = netDxf.AciColor.Green;


            // Overall height at the left flange tips, offset (t + 50)·BL; the next dimension gives
            // overall width B along the bottom at the same offset. With t = 20 and BL = 1.5 that
            // offset is 105.
            LinearDimension dim56 = new LinearDimension(new Vector2(x - (B / 2), y + (H / 2)), new Vector2(x - (B / 2), y - (H / 2)), (t + 50) * BL, 90, dimst);
            dim56.Layer = biaozhulayer;
            LinearDimension dimbfH1 = new LinearDimension(new Vector2(x - (B / 2), y - (H / 2)), new Vector2(x + (B / 2), y - (H / 2)), (t + 50) * BL, 180, dimst);
            dimbfH1.Layer = biaozhulayer;



            // Clear web spacing C along the cavity bottom y − h/2, offset (t + 30)·BL, which is 75
            // in the example.
            LinearDimension dim57 = new LinearDimension(new Vector2(x - (C / 2), y - (h / 2)), new Vector2(x + (C / 2), y - (h / 2)), (t + 30) * BL, 180, dimst);
            dim57.Layer = biaozhulayer;
            // Right web thickness tw on the horizontal axis, zero offset.
            LinearDimension dim58 = new LinearDimension(new Vector2(x + (C / 2), y), new Vector2(x + (C / 2) + tw, y), 0 * BL, 180, dimst);
            dim58.Layer = biaozhulayer;

            // Top flange thickness t at the left tip, offset (t + 25)·BL.
            LinearDimension dimt = new LinearDimension(new Vector2(x - (B / 2), y + (H / 2)), new Vector2(x - (B / 2), y + (H / 2) - t), (t + 25) * BL, 90, dimst);
            dimt.Layer = biaozhulayer;

            // The radius is shown on arc1a, an outer web fillet; the cavity corners use the same
            // r.
            RadialDimension radiusDim5 = new RadialDimension(arc1a, -45, dimst);
            radiusDim5.UserText = "R" + r.ToString();
            radiusDim5.Layer = biaozhulayer;


            debzst.Entities.Add(dim56);
            debzst.Entities.Add(dimbfH1);

            debzst.Entities.Add(dim57);
            debzst.Entities.Add(dim58);
            debzst.Entities.Add(dimt);
            debzst.Entities.Add(radiusDim5);


            // Single insert at (x, y), scale 1.
            Insert insertshitiform = new Insert(debzst);
            insertshitiform.Position = new netDxf.Vector3(x, y, 0);
            insertshitiform.Scale = new netDxf.Vector3(1, 1, 1);
            doc.AddEntity(insertshitiform);

            // Save errors are shown, not thrown.
            try
            {
                doc.Save(dxfpath);
            }
            catch (Exception es)
            {
                MessageBox.Show(es.ToString());
            }
        }

        /// <summary>
        /// Draws a T section: a flange B wide and t thick on top, a web tw thick below, fillet r
        /// and overall height H. Unlike the other shapes, y is the level of the fillet centres, not
        /// the middle of the section. The flange underside is at y + r, the top at y + r + t and
        /// the web bottom at y − h. Example H = 200, t = 20, r = 10: top at y + 30, bottom at y −
        /// 170.
        /// </summary>
        public void DrawTbeam(double x, double y, double H, double B, double tw, double t, double r)
        {
            // BL = H / 200, then a zero r becomes 0.01.
            BL = H / 200;
            //为了使得圆角能够弧画出来
            if (r == 0) r = 0.01;
            // create a new DXF document
            DxfDocument doc = new DxfDocument();

            // we want the dimension parameter updated 
            doc.BuildDimensionBlocks = true;



            // Length of the straight web below the fillet centres, so that r + t + h = H. It is
            // computed after the zero-r substitution, so r = 0 gives h = H − t − 0.01.
            double h = H - t - r;


            Layer shitilayer = new Layer("实体");//实体所在的层
            shitilayer.Lineweight = Lineweight.W30; //宽度
            shitilayer.Linetype = Linetype.Continuous;

            // Right web face, from the web bottom up to the fillet-centre level y.
            Line line1 = new Line(new Vector2(x + tw / 2, y - h), new Vector2(x + tw / 2, y));
            line1.Layer = shitilayer;

            // Fillet centred at (x + tw/2 + r, y). The quarter 90→180 joins the web at (x + tw/2,
            // y) to the flange underside at y + r.
            Arc arc1 = new Arc()
            {
                Center = new Vector3(x + tw / 2 + r, y, 0),
                Radius = r,
                StartAngle = 90,
                EndAngle = 180,
            };
            arc1.Layer = shitilayer;

            // Flange underside, from the fillet out to the right tip.
            Line line2 = new Line(new Vector2(x + tw / 2 + r, y + r), new Vector2(x + B / 2, y + r));
            line2.Layer = shitilayer;

            Line line3 = new Line(new Vector2(x + B / 2, y + r), new Vector2(x + B / 2, y + r + t));
            line3.Layer = shitilayer;

            // Flange top face at y + r + t, right to left.
            Line line4 = new Line(new Vector2(x + B / 2, y + r + t), new Vector2(x - B / 2, y + r + t));
            line4.Layer = shitilayer;

            Line line5 = new Line(new Vector2(x - B / 2, y + r + t), new Vector2(x - B / 2, y + r));
            line5.Layer = shitilayer;



            Line line6 = new Line(new Vector2(x - B / 2, y + r), new Vector2(x - tw / 2 - r, y + r));
            line6.Layer = shitilayer;

            // Left fillet, the quarter 0→90 on a circle centred r left of the web.
            Arc arc2 = new Arc()
            {
                Center = new Vector3(x - tw / 2 - r, y, 0),
                Radius = r,
                StartAngle = 0,
                EndAngle = 90,
            };
            arc2.Layer = shitilayer;

            // Left web face, from y down to the web bottom y − h.
            Line line7 = new Line(new Vector2(x - tw / 2, y), new Vector2(x - tw / 2, y - h));
            line7.Layer = shitilayer;

            // Web bottom edge, which joins the end of line7 to the start of line1 and closes the
            // outline.
            Line line8 = new Line(new Vector2(x - tw / 2, y - h), new Vector2(x + tw / 2, y - h));
            line8.Layer = shitilayer;

            Block debzst = new Block("debzst");

            debzst.Entities.Add(line1);
            debzst.Entities.Add(line2);
            debzst.Entities.Add(line3);
            debzst.Entities.Add(line4);
            debzst.Entities.Add(line5);
            debzst.Entities.Add(line6);
            debzst.Entities.Add(line7);
            debzst.Entities.Add(line8);
            debzst.Entities.Add(arc1);
            debzst.Entities.Add(arc2);

            Layer centerLinelayer = new Layer("中心线");//中心线所在的层
            centerLinelayer.Lineweight = Lineweight.W15; //宽度
            centerLinelayer.Linetype = Linetype.Center;
            centerLinelayer.Color = netDxf.AciColor.Blue;


            // The vertical axis runs from y + r + t + 10 down to y − H + r − 10. That is 10 beyond
            // the flange top and t + 10 beyond the web bottom: in the example, y + 40 down to y −
            // 200. The horizontal axis lies at y, the fillet-centre level, and overshoots B/2 by t
            // + 10.
            Line zhongxinVer = new Line(new Vector2(x, y + r + t + 10), new Vector2(x, y - (H - r - t) - t - 10));//添加第一个中心线垂直线
            zhongxinVer.Layer = centerLinelayer;
            Line zhongxinHor = new Line(new Vector2(x - (B / 2) - t - 10, y), new Vector2(x + (B / 2) + t + 10, y));///添加第二条中心线水平线
            zhongxinHor.Layer = centerLinelayer;

            debzst.Entities.Add(zhongxinVer);
            debzst.Entities.Add(zhongxinHor);

            // Same scaled style as the other shapes.
            DimensionStyle dimst = DimensionStyle.Iso25;
            dimst.CenterMarkSize = 0;
            dimst.TextHeight = textHeight * BL;
            dimst.ArrowSize = arrowSize * BL;
            dimst.TextOffset = 5 * BL;
            dimst.TextOutsideAlign = false;
            dimst.ExtLineOffset = 5 * BL;
            dimst.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
            dimst.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Above;
            dimst.TextInsideAlign = true;
            dimst.TextDirection = DimensionStyleTextDirection.RightToLeft;

            Layer biaozhulayer = new Layer("标注");//标注所在的层
            biaozhulayer.Lineweight = Lineweight.W15; //宽度
            biaozhulayer.Linetype = Linetype.Continuous;
            biaozhulayer.Color = netDxf.AciColor.Green;




            // Overall height, from the top-left flange tip down to the web's bottom-left corner,
            // measured vertically: r + t + h = H. The offset is (B/2 + 30)·BL, e.g. 80 for B = 100
            // and BL = 1.
            LinearDimension dimtfH = new LinearDimension(new Vector2(x - (B / 2), y + r + t), new Vector2(x - (tw / 2), y - h), (B / 2 + 30) * BL, 90, dimst);//可以改变高度，从上往下量
            dimtfH.Layer = biaozhulayer;
            // Flange width B along the top face, right to left, rotation 0, offset (t + 10)·BL.
            LinearDimension dimbfH = new LinearDimension(new Vector2(x + (B / 2), y + r + t), new Vector2(x - (B / 2), y + r + t), (t + 10) * BL, 0, dimst);//可以改变高度，从右往左量
            dimbfH.Layer = biaozhulayer;

            // Web thickness tw at the web bottom, offset (tw + 25)·BL.
            LinearDimension dim25 = new LinearDimension(new Vector2(x - (tw / 2), y - h), new Vector2(x + (tw / 2), y - h), (tw + 25) * BL, 180, dimst);
            dim25.Layer = biaozhulayer;

            // Flange thickness t at the left tip, from y + r + t down to y + r, offset (t +
            // 25)·BL.
            LinearDimension dimtft = new LinearDimension(new Vector2(x - (B / 2), y + r + t), new Vector2(x - (B / 2), y + r), (t + 25) * BL, 90, dimst);
            dimtft.Layer = biaozhulayer;

            RadialDimension radiusDim = new RadialDimension(arc1, -45, dimst);
            radiusDim.UserText = "R" + r.ToString();
            radiusDim.Layer = biaozhulayer;




            debzst.Entities.Add(dimtfH);
            debzst.Entities.Add(dimbfH);
            debzst.Entities.Add(dim25);
            debzst.Entities.Add(dimtft);
            debzst.Entities.Add(radiusDim);


            // Single insert at (x, y), scale 1.
            Insert insertshitiform = new Insert(debzst);
            insertshitiform.Position = new netDxf.Vector3(x, y, 0);
            insertshitiform.Scale = new netDxf.Vector3(1, 1, 1);
            doc.AddEntity(insertshitiform);

            // Replaces the previous file; errors go to a message box.
            try
            {
                doc.Save(dxfpath);
            }
            catch (Exception es)
            {
                MessageBox.Show(es.ToString());
            }
        }

        public void DrawIPbeam(double x, double y, double H, double B, double tw, double t, double r, double t1, double C)
        {
            // BL = H / 200, then a zero r becomes 0.01.
            BL = H / 200;
            //为了使得圆角能够弧画出来
            if (r == 0) r = 0.01;

            // Half the clear distance between the plates' inner faces.
            double CC = C / 2;
            // Half the clear height between the flanges, (H − 2t)/2. The plates run from y − B1 to
            // y + B1 and so reach both flange undersides.
            double B1 = (H - 2 * t) / 2;

            // create a new DXF document
            DxfDocument doc = new DxfDocument();

            // we want the dimension parameter updated 
            doc.BuildDimensionBlocks = true;

            Layer shitilayer = new Layer("实体");//实体所在的层
            shitilayer.Lineweight = Lineweight.W30; //宽度
            shitilayer.Linetype = Linetype.Continuous;

            Line line1 = new Line(new Vector2(x + tw / 2, y - (H - 2 * t - 2 * r) / 2), new Vector2(x + tw / 2, y + (H - 2 * t - 2 * r) / 2));
            line1.Layer = shitilayer;

            Arc arc1 = new Arc()
            {
                Center = new Vector3(x + tw / 2 + r, y + (H - 2 * t - 2 * r) / 2, 0),
                Radius = r,
                StartAngle = 90,
                EndAngle = 180,
            };
            arc1.Layer = shitilayer;

            Line line2 = new Line(new Vector2(x + tw / 2 + r, y + (H - 2 * t) / 2), new Vector2(x + B / 2, y + (H - 2 * t) / 2));
            line2.Layer = shitilayer;


            Line line3 = new Line(new Vector2(x + B / 2, y + (H - 2 * t) / 2), new Vector2(x + B / 2, y + (H - 2 * t) / 2 + t));
            line3.Layer = shitilayer;


            Line line4 = new Line(new Vector2(x + B / 2, y + (H - 2 * t) / 2 + t), new Vector2(x - B / 2, y + (H - 2 * t) / 2 + t));
            line4.Layer = shitilayer;

            Line line5 = new Line(new Vector2(x - B / 2, y + (H - 2 * t) / 2 + t), new Vector2(x - B / 2, y + (H - 2 * t) / 2));
            line5.Layer = shitilayer;

            Line line6 = new Line(new Vector2(x - B / 2, y + (H - 2 * t) / 2), new Vector2(x - tw / 2 - r, y + (H - 2 * t) / 2));
            line6.Layer = shitilayer;

            Arc arc2 = new Arc()
            {
                Center = new Vector3(x - tw / 2 - r, y + (H - 2 * t - 2 * r) / 2, 0),
                Radius = r,
                StartAngle = 0,
                EndAngle = 90,
            };
            arc2.Layer = shitilayer;


            Line line7 = new Line(new Vector2(x - tw / 2, y + (H - 2 * t - 2 * r) / 2), new Vector2(x - tw / 2, y - (H - 2 * t - 2 * r) / 2));
            line7.Layer = shitilayer;


            Arc arc3 = new Arc()
            {
                Center = new Vector3(x - tw / 2 - r, y - (H - 2 * t - 2 * r) / 2, 0),
                Radius = r,
                StartAngle = 270,
                EndAngle = 0,
            };
            arc3.Layer = shitilayer;


            Line line8 = new Line(new Vector2(x - tw / 2 - r, y - (H - 2 * t) / 2), new Vector2(x - B / 2, y - (H - 2 * t) / 2));
            line8.Layer = shitilayer;


            Line line9 = new Line(new Vector2(x - B / 2, y - (H - 2 * t) / 2), new Vector2(x - B / 2, y - H / 2));
            line9.Layer = shitilayer;


            Line line10 = new Line(new Vector2(x - B / 2, y - H / 2), new Vector2(x + B / 2, y - H / 2));
            line10.Layer = shitilayer;


            Line line11 = new Line(new Vector2(x + B / 2, y - H / 2), new Vector2(x + B / 2, y - (H - 2 * t) / 2));
            line11.Layer = shitilayer;


            Line line12 = new Line(new Vector2(x + B / 2, y - (H - 2 * t) / 2), new Vector2(x + tw / 2 + r, y - (H - 2 * t) / 2));
            line12.Layer = shitilayer;


            Arc arc4 = new Arc()
            {
                Center = new Vector3(x + tw / 2 + r, y - (H - 2 * t - 2 * r) / 2, 0),
                Radius = r,
                StartAngle = 180,
                EndAngle = 270,
            };
            arc4.Layer = shitilayer;

            // Left plate, with its inner face at x − CC and its outer face at x − CC − t1.
            List<LwPolylineVertex> list1 = new List<LwPolylineVertex>
        {
          new LwPolylineVertex(new Vector2(x-CC, y-B1)),
          new LwPolylineVertex(new Vector2(x-CC, y+B1)),
          new LwPolylineVertex(new Vector2(x-CC-t1, y+B1)),
          new LwPolylineVertex(new Vector2(x-CC-t1, y-B1))
        };

            // the LwPolyline entity cannot store elevation, thickness, normals, transparency nor line weight per vertex.
            // this values have to be defined for the whole entity.
            LwPolyline cs1 = new LwPolyline(list1, true);
            cs1.LinetypeScale = 10;
            cs1.Layer = shitilayer;

            // Right plate, mirroring the left one about x.
            List<LwPolylineVertex> list2 = new List<LwPolylineVertex>
        {
          new LwPolylineVertex(new Vector2(x+CC, y-B1)),
          new LwPolylineVertex(new Vector2(x+CC, y+B1)),
          new LwPolylineVertex(new Vector2(x+CC+t1, y+B1)),
          new LwPolylineVertex(new Vector2(x+CC+t1, y-B1))
        };
            LwPolyline cs2 = new LwPolyline(list2, true);
            cs2.LinetypeScale = 10;
            cs2.Layer = shitilayer;

            Block debzst = new Block("debzst");

            debzst.Entities.Add(line1);
            debzst.Entities.Add(line2);
            debzst.Entities.Add(line3);
            debzst.Entities.Add(line4);
            debzst.Entities.Add(line5);
            debzst.Entities.Add(line6);
            debzst.Entities.Add(line7);
            debzst.Entities.Add(line8);
            debzst.Entities.Add(line9);
            debzst.Entities.Add(line10);
            debzst.Entities.Add(line11);
            debzst.Entities.Add(line12);
            debzst.Entities.Add(arc1);
            debzst.Entities.Add(arc2);
            debzst.Entities.Add(arc3);
            debzst.Entities.Add(arc4);
            // The plates go into the block on the outline layer, after the 16 I-profile entities.
            debzst.Entities.Add(cs1);
            debzst.Entities.Add(cs2);

            Layer centerLinelayer = new Layer("中心线");//中心线所在的层
            centerLinelayer.Lineweight = Lineweight.W15; //宽度
            centerLinelayer.Linetype = Linetype.Center;
            centerLinelayer.Color = netDxf.AciColor.Blue;


            // The axes overshoot the flanges by t + 10.
            Line zhongxinVer = new Line(new Vector2(x, y + (H / 2) + t + 10), new Vector2(x, y - (H / 2) - t - 10));//添加第一个中心线垂直线
            zhongxinVer.Layer = centerLinelayer;
            Line zhongxinHor = new Line(new Vector2(x - (B / 2) - t - 10, y), new Vector2(x + (B / 2) + t + 10, y));///添加第二条中心线水平线
            zhongxinHor.Layer = centerLinelayer;
            debzst.Entities.Add(zhongxinVer);
            debzst.Entities.Add(zhongxinHor);

            DimensionStyle dimst = DimensionStyle.Iso25;
            dimst.CenterMarkSize = 0;
            dimst.TextHeight = textHeight * BL;
            dimst.ArrowSize = arrowSize * BL;
            dimst.TextOffset = 5 * BL;
            dimst.TextOutsideAlign = false;
            dimst.ExtLineOffset = 5 * BL;
            dimst.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
            dimst.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Above;
            dimst.TextInsideAlign = true;
            dimst.TextDirection = DimensionStyleTextDirection.RightToLeft;

            Layer biaozhulayer = new Layer("标注");//标注所在的层
            biaozhulayer.Lineweight = Lineweight.W15; //宽度
            biaozhulayer.Linetype = Linetype.Continuous;
            biaozhulayer.Color = netDxf.AciColor.Green;


            // Overall height at the left flange tips and overall width along the bottom, both
            // offset (t + 40)·BL.
            LinearDimension dimH = new LinearDimension(new Vector2(x - (B / 2), y + (H / 2)), new Vector2(x - (B / 2), y - (H / 2)), (t + 40) * BL, 90, dimst);
            dimH.Layer = biaozhulayer;
            LinearDimension dimB = new LinearDimension(new Vector2(x - (B / 2), y - (H / 2)), new Vector2(x + (B / 2), y - (H / 2)), (t + 40) * BL, 180, dimst);
            dimB.Layer = biaozhulayer;

            // Web thickness tw on the horizontal axis, zero offset.
            LinearDimension dim25 = new LinearDimension(new Vector2(x - (tw / 2), y), new Vector2(x + (tw / 2), y), 0 * BL, 180, dimst);
            dim25.Layer = biaozhulayer;

            // Top flange thickness t at the left tip, offset (t + 20)·BL.
            LinearDimension dimt = new LinearDimension(new Vector2(x - (B / 2), y + (H / 2)), new Vector2(x - (B / 2), y + (H / 2) - t), (t + 20) * BL, 90, dimst);
            dimt.Layer = biaozhulayer;

            RadialDimension radiusDim = new RadialDimension(arc1, -45, dimst);//工型钢上下圆角一样
            radiusDim.UserText = "R" + r.ToString();
            radiusDim.Layer = biaozhulayer;

            // Clear distance C between the plates' inner faces, along the plates' lower ends y −
            // B1, offset (t + 25)·BL.
            LinearDimension dimls1 = new LinearDimension(new Vector2(x - CC, y - B1), new Vector2(x + CC, y - B1), (t + 25) * BL, 180, dimst);
            dimls1.Layer = biaozhulayer;

            // Right plate thickness t1, on the same baseline and at the same offset, so it
            // continues the chain from the C dimension.
            LinearDimension dimwz = new LinearDimension(new Vector2(x + CC, y - B1), new Vector2(x + CC + t1, y - B1), (t + 25) * BL, 180, dimst);
            dimwz.Layer = biaozhulayer;
            debzst.Entities.Add(dimH);
            debzst.Entities.Add(dimB);
            debzst.Entities.Add(dim25);
            debzst.Entities.Add(dimt);
            debzst.Entities.Add(radiusDim);
            debzst.Entities.Add(dimls1);
            debzst.Entities.Add(dimwz);

            // Single insert at (x, y), scale 1.
            Insert insertshitiform = new Insert(debzst);
            insertshitiform.Position = new netDxf.Vector3(x, y, 0);
            insertshitiform.Scale = new netDxf.Vector3(1, 1, 1);
            doc.AddEntity(insertshitiform);

            // Save errors are shown in a message box, not thrown.
            try
            {
                doc.Save(dxfpath);
            }
            catch (Exception es)
            {
                MessageBox.Show(es.ToString());
            }
        }

        /// <summary>
        /// Copies the drawing last saved by a Draw method from dxfpath to filepathe by loading it
        /// with netDxf and saving it again, so a Draw method must have run first. Unlike the Draw
        /// methods it has no try/catch, so any exception from loading or saving reaches the caller.
        /// </summary>
        public void SaveDEdxf(String filepathe)
        {
            DxfDocument dxf1 = DxfDocument.Load(dxfpath);
            dxf1.Save(filepathe);
        }
    }
}
