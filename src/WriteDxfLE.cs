/*
 * Generates a multi-view DXF drawing of a welded lifting lug assembly with netDxf and writes it to
 * a fixed file under the application folder. The caller fills the public fields with plate sizes,
 * options and title-block text, then calls WriteoutDEdxf. That method derives a drawing scale from
 * H and lays out front, side and plan views, separate part details, dimensions and weld symbols.
 * It also computes part weights for a parts table inside a title block, then saves the document.
 * SaveDEdxf copies that saved file to another path by loading and re-saving it, so it depends on
 * WriteoutDEdxf having produced the file first.
 */
using netDxf;
using netDxf.Blocks;
using netDxf.Entities;
using netDxf.Header;
using netDxf.Objects;
using netDxf.Tables;
using Layer = netDxf.Tables.Layer;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using netDxf.Collections;

namespace 吊装助理
{
    /// <summary>
    /// Parameter holder and drawing generator in one: every input is a public field with a default
    /// that WriteoutDEdxf reads when it runs, and L1 and L2 are also overwritten by that method.
    /// </summary>
    class WriteDxfLE
    {
        /// <summary>
        /// Output file of WriteoutDEdxf and also the file SaveDEdxf reloads, so both methods must
        /// agree on this path.
        /// </summary>
        public string dxfpath = Application.StartupPath + @"\Dxf\Liftingeye.dxf";
        string Tukang = Application.StartupPath + @"\Dxf\Tukuang.dxf";
        /// <summary>
        /// Weld symbol drawings, each loaded as a named block with Block.Load. The CJP symbol goes
        /// into every drawing, the PJP one only with the reinforcing ring, and the JHF one only
        /// with the ribs.
        /// </summary>
        string WeldCJP = Application.StartupPath + @"\Dxf\WeldCJP.dxf";
        string WeldPJP= Application.StartupPath + @"\Dxf\WeldPJP.dxf";
        string WeldJHF = Application.StartupPath + @"\Dxf\WeldJHF.dxf";
        /// <summary>
        /// Title-block frame, loaded as a block; the parts table and project texts are added into
        /// it before it is inserted at drawing scale.
        /// </summary>
        string TuKuangBlock = Application.StartupPath + @"\Dxf\TuKuangBlock.dxf";
        /// <summary>
        /// 吊装孔直径
        /// </summary>
        public double d = 0;
        /// <summary>
        /// Thickness of the lug plate: the width of its section in the side and plan views, the
        /// size of the corner cut on the ribs, and the multiplier of the plate area in its weight.
        /// </summary>
        public double T = 0;
        /// <summary>
        /// 加强环板宽度
        /// </summary>
        public double a = 0;
        /// <summary>
        /// 立板高度
        /// </summary>
        public double H = 0;
        /// <summary>
        /// 底板宽度
        /// </summary>
        public double B = 0;
        /// <summary>
        /// 最大吊装载荷
        /// </summary>
        public double r = 0;
        /// <summary>
        /// 吊装位置允许偏离中心线
        /// </summary>
        public double F = 0;
        /// <summary>
        /// 底板厚度
        /// </summary>
        public double t2 = 0;
        /// <summary>
        /// Gaps between the front view and the side view (L1) and between the front view and the
        /// plan view below it (L2). WriteoutDEdxf replaces both with (L1 + 70) * scale and (L2 +
        /// 50) * scale, so a second call on the same instance starts from the converted values.
        /// With H = 120 the scale is 2 and the default 120 becomes 380 and 340.
        /// </summary>
        public double L1 = 120;
        public double L2 = 120;
        /// <summary>
        /// 加强板
        /// </summary>
        public double jqh = 0;
        /// <summary>
        /// When true, adds ring plates on both faces of the lug plate, a ring detail view, the PJP
        /// weld symbol and a ring row with quantity 2 in the parts table.
        /// </summary>
        public bool isJqh = false;
        
        /// <summary>
        /// Given in frame units; the dimension style multiplies both by the drawing scale.
        /// </summary>
        public int textHeight = 10;
        public int arrowSize = 8;
        /// <summary>
        /// 吨数
        /// </summary>
        public double Load = 0;
        public string companyname = "";
        public string projectname = "";
        public string author = "";
        /// <summary>
        /// 需要底板
        /// </summary>
        public bool isDB = true;
        /// <summary>
        /// When true, draws four stiffener ribs in all three views, adds a rib detail and the JHF
        /// weld symbol, and lists the ribs in the parts table.
        /// </summary>
        public bool isJB = true;
        /// <summary>
        /// 筋板厚度
        /// </summary>
        public double t3 = 0;
        /// <summary>
        /// 材质
        /// </summary>
        public string CZ = "Q235B";
        /// <summary>
        /// Builds and saves the whole drawing in one pass, with the hole centre at the origin. The
        /// front view sits around the origin, the side view starts at x = B/2 + 50 + L1, and the
        /// plan view starts at y = -H - t2 - L2. Nothing is validated: H should be positive because
        /// every annotation size is multiplied by H / 60. The distance from the hole centre to a
        /// base corner must exceed d/2 + a, or Math.Asin below yields NaN.
        /// </summary>
        public void WriteoutDEdxf()
        {
            // One drawing unit of scale per 60 of lug height, so annotations, view gaps and the
            // title block grow with the part; H = 120 gives 2.
            double scale = 0;
            scale = H / 60;
            // The padding is added before scaling, so a zero gap still leaves 70 * scale and 50 *
            // scale between the views.
            L1 = (L1 + 70) * scale;
            L2 = (L2 + 50) * scale;
            DxfDocument doc = new DxfDocument();

            // Has netDxf generate the graphic block of each dimension so they display in readers
            // that do not rebuild dimensions.
            doc.BuildDimensionBlocks = true;

            // Layer for the visible outlines of all parts.
            Layer sLayer = new Layer("实体");
            sLayer.Lineweight = Lineweight.W30;
            sLayer.Linetype = Linetype.Continuous;

            // Lifting hole of diameter d; its centre at the origin anchors every front-view
            // coordinate.
            Circle c1=new Circle
            {
                Center = new Vector3(0, 0, 0),
                Radius = d/2,
                Layer = sLayer

            };

            // The side edges of the lug plate are tangents from the base corners (±B/2, -H) to the
            // outer arc of radius R = d/2 + a. u1 is the angle of the centre-to-corner line below
            // horizontal, u2 its length, u3 the angle between that line and the tangent, and u4 =
            // 90 - u1 - u3 in degrees is the polar angle of the right tangent point. Example: H =
            // 120, B = 160, d = 40, a = 20 gives u1 ≈ 56.31°, u2 ≈ 144.22, u3 ≈ 16.10°, u4 ≈
            // 17.59°.
            double u1=Math.Atan(H/ (B / 2));
            double u2 = Math.Sqrt(H * H + B / 2 * B / 2);
            double u3 = Math.Asin((d / 2 + a) / u2);
            double u4 = 90 - u1 / Math.PI* 180 - u3 / Math.PI * 180;
            // Runs counterclockwise from the right tangent point at u4 to the mirrored left one at
            // 180 - u4, so its ends meet line3 and line1 exactly.
            Arc arc1=new Arc
            {
                Center = new Vector3(0,0,0),
                Radius= d / 2+a,
                StartAngle = u4,
                EndAngle=180-u4,
                Layer=sLayer


            };


            // Math.PI / (180 / u4) is u4 in radians. With the example values the left tangent
            // point is about (-38.13, 12.09), and the edge runs from there down to the left base
            // corner.
            Line line1=new Line(new Vector2(-(d / 2 + a) * Math.Cos(Math.PI / (180 / u4)), (d / 2 + a) * Math.Sin(Math.PI / (180 / u4))), new Vector2(-B/2,-H))
            {
                Layer = sLayer

            };

            // Bottom edge of the lug plate, sitting on the base plate top at y = -H.
            Line line2 = new Line(new Vector2( -B / 2, -H), new Vector2(B / 2, -H))
            {
                Layer = sLayer

            };

            Line line3 = new Line(new Vector2((d / 2 + a) * Math.Cos(Math.PI / (180 / u4)), (d / 2 + a) * Math.Sin(Math.PI / (180 / u4))), new Vector2(B / 2, -H))
            {
                Layer = sLayer

            };

            // The front view of the lug plate is grouped in block debzst and inserted once at the
            // origin; centre lines and three annotations are appended to this block further down.
            Block block1=new Block("debzst");
                block1.Entities.Add(c1);
                block1.Entities.Add(arc1);
                block1.Entities.Add(line1);
                block1.Entities.Add(line2);
                block1.Entities.Add(line3);

            Insert item = new Insert(block1);
            item.Position=new Vector3(0,0,0);
            item.Scale = new Vector3(1, 1, 1);

            doc.AddEntity(item);

            // Base plate layer: solid and heavy when isDB is true, otherwise thin and dashed, so
            // the plate outline is still drawn but as a dashed line.
            Layer tLayer = new Layer("垫板");

            if (isDB==true)
            {
                tLayer.Lineweight = Lineweight.W30;
                tLayer.Linetype = Linetype.Continuous;
            }
            else
            {
                tLayer.Lineweight = Lineweight.W15;
                tLayer.Linetype = Linetype.Dashed;
            }
            // Dashed layer for the hole where the lug plate is seen edge-on.
            Layer jLayer = new Layer("虚线");
            jLayer.Lineweight = Lineweight.W15;
            jLayer.Linetype = Linetype.Dashed;

            // Base plate in the front view: B + 100 wide, reaching 50 past each side of the lug
            // plate, and t2 thick below y = -H.
            List<LwPolylineVertex> vertexes3 = new List<LwPolylineVertex>()
            {
                new LwPolylineVertex(new Vector2(B / 2 + 50, -H)),
                new LwPolylineVertex(new Vector2(B / 2 + 50, -H - t2)),
                new LwPolylineVertex(new Vector2(-B/2-50, -H-t2)),
                new LwPolylineVertex(new Vector2(-B / 2-50, -H))
            };

            LwPolyline lw2 = new LwPolyline(vertexes3, true);
            // Stretches the dash pattern so it stays readable at the drawing's size when the base
            // plate layer is dashed.
            lw2.LinetypeScale = 10.0;
            lw2.Layer = tLayer;
            doc.AddEntity(lw2);


            
            // Blue centre-line layer used for the axes in all views.
            Layer jzxLayer = new Layer("中心线");
            jzxLayer.Lineweight = Lineweight.W15;
            jzxLayer.Linetype = Linetype.Center;
            
            jzxLayer.Color = AciColor.Blue;

            // Vertical and horizontal axes through the hole, reaching 10 past the outline; these
            // go into the front-view block rather than straight into the model.
            Line line4=new Line(new Vector2(0, d / 2 + a+10), new Vector2(0, -H-t2-10))
            {
                Layer = jzxLayer

            };
            Line line5 = new Line(new Vector2(-d/2-10, 0), new Vector2(d/2+10, 0))
            {
                Layer = jzxLayer

            };
            block1.Entities.Add(line4);
            block1.Entities.Add(line5);
            // Side view base plate, B + 50 wide, starting L1 to the right of the front-view base
            // plate. Its middle, x = B/2 + 50 + L1 + B/2 + 25, is the axis of every side-view
            // feature.
            List<LwPolylineVertex> vertexes5 = new List<LwPolylineVertex> { 
                new LwPolylineVertex(new Vector2(B / 2+50+L1, -H)),
            new LwPolylineVertex(new Vector2(B/ 2+50+L1+B+50, -H)),
            new LwPolylineVertex(new Vector2(B/ 2+50+L1+B+50, -H-t2)),
            new LwPolylineVertex(new Vector2(B/ 2+50+L1, -H-t2))
            };
            LwPolyline lw4 = new LwPolyline(vertexes5, true);
            lw4.LinetypeScale = 10;
            lw4.Layer = tLayer;
            doc.AddEntity(lw4);
            // Lug plate seen edge-on: a strip T wide centred on the side-view axis, from the base
            // plate top up to the arc top at d/2 + a.
            List<LwPolylineVertex> vertexes4 = new List<LwPolylineVertex> {
                //画T形焊缝2
                new LwPolylineVertex(new Vector2(B/2+50+L1+B/2+25-T/2, -H)),
                new LwPolylineVertex(new Vector2(B/2+50+L1+B/2+25+T/2, -H)),
                new LwPolylineVertex(new Vector2(B/2+50+L1+B/2+25+T/2, d/2+a)),
                new LwPolylineVertex(new Vector2(B/2+50+L1+B/2+25-T/2, d/2+a))
            };

            LwPolyline lw3 = new LwPolyline(vertexes4, true);
            lw3.Layer = sLayer;
            doc.AddEntity(lw3);

            // Hole shown hidden through the plate thickness, d tall and centred at y = 0.
            List<LwPolylineVertex> vertexes9 = new List<LwPolylineVertex>()
            {
                new LwPolylineVertex(new Vector2(B/ 2 + 50 + L1 + B / 2 + 25-T/2, -d/2)),
                new LwPolylineVertex(new Vector2(B/ 2 + 50 + L1 + B / 2 + 25+T/2, -d/2)),
                new LwPolylineVertex(new Vector2(B/ 2 + 50 + L1 + B / 2 + 25+T/2, d/2)),
                new LwPolylineVertex(new Vector2(B/ 2 + 50 + L1 + B / 2 + 25-T/2, d/2))

            };

            LwPolyline lw9 = new LwPolyline(vertexes9, true);
            lw9.Layer = jLayer;
            lw9.LinetypeScale = 10;
            doc.AddEntity(lw9);
            // Side-view axes: horizontal through the hole centre, vertical through the plate from
            // above the arc to below the base plate.
            Line line9=new Line(new Vector2(B/2+50+L1+B/2+25-T/2-10,0), new Vector2(B / 2 + 50 + L1 + B / 2 + 25 + T/2+10, 0))
            {
                Layer= jzxLayer,
                LinetypeScale=10
            };
            doc.AddEntity(line9);
            Line line10 = new Line(new Vector2(B / 2 + 50 + L1 + B / 2 + 25 , d/2+a+10), new Vector2(B / 2 + 50 + L1 + B / 2 + 25, -H-t2-10))
            {
                Layer = jzxLayer,
                LinetypeScale = 10
            };
            doc.AddEntity(line10);
            //画焊缝11
            List<LwPolylineVertex> vertexes7 = new List<LwPolylineVertex>() {
                new LwPolylineVertex(new Vector2(-B/2-50, -H-t2-L2)),
                new LwPolylineVertex(new Vector2(B/2+50, -H-t2-L2)),
                new LwPolylineVertex(new Vector2(B/2+50,-H-t2-L2-B-50)),
                new LwPolylineVertex(new Vector2(-B/2-50, -H-t2-L2-B-50))
            };
            // Plan view base plate below the front view: B + 100 across and B + 50 deep, with its
            // top edge L2 below the base plate bottom. Its middle row, y = -H - t2 - L2 - B/2 -
            // 25, is the axis for plan-view features.
            LwPolyline lw5 = new LwPolyline(vertexes7, true);
            lw5.LinetypeScale = 10;
            lw5.Layer = tLayer;
            doc.AddEntity(lw5);
            // Lug plate section in plan: B long and T thick, centred on the plan axis.
            List<LwPolylineVertex> vertexes8 = new List<LwPolylineVertex>() {
                new LwPolylineVertex(new Vector2(-B/2, -H-t2-L2-B/2-25+T/2)),
                new LwPolylineVertex(new Vector2(B/2, -H-t2-L2-B/2-25+T/2)),
                new LwPolylineVertex(new Vector2(B/2, -H-t2-L2-B/2-25-T/2)),
                new LwPolylineVertex(new Vector2(-B/2,-H-t2-L2-B/2-25-T/2))
            };
            LwPolyline lw6 = new LwPolyline(vertexes8, true);
            lw6.Layer = sLayer;
            doc.AddEntity(lw6);

            // Hole shown hidden in plan, d wide across the plate thickness.
            List<LwPolylineVertex> vertexes6 = new List<LwPolylineVertex>() {
                new LwPolylineVertex(new Vector2(-d/2, -H-t2-L2-B/2-25+T/2)),
                new LwPolylineVertex(new Vector2(d/2, -H-t2-L2-B/2-25+T/2)),
                new LwPolylineVertex(new Vector2(d/2, -H-t2-L2-B/2-25-T/2)),
                new LwPolylineVertex(new Vector2(-d/2,-H-t2-L2-B/2-25-T/2))
            };
            LwPolyline lw7 = new LwPolyline(vertexes6, true);
            lw7.LinetypeScale = 10;
            lw7.Layer = jLayer;
            doc.AddEntity(lw7);
            // Plan-view axes, reaching 10 past the base plate outline in each direction.
            Line line6 = new Line(new Vector2(-B / 2 - 50-10 , -H-t2-L2-B/2-25), new Vector2(B / 2 + 50+10, -H-t2-L2 - B / 2 - 25))
            {
                Layer = jzxLayer,
                LinetypeScale = 10
            };
            doc.AddEntity(line6);
            Line line7 = new Line(new Vector2(0,-H-t2-L2+10 ), new Vector2(0 , -H - t2 - L2 - B - 50-10))
            {
                Layer = jzxLayer,
                LinetypeScale = 10
            };
            doc.AddEntity(line7);
            
            // Starts from netDxf's ISO-25 style and rescales text, arrows and offsets by the
            // drawing scale, so annotations keep their size relative to the frame. With textHeight
            // 10 and scale 2, texts come out 20 high.
            DimensionStyle myDimensionStyle = netDxf.Tables.DimensionStyle.Iso25;
            myDimensionStyle.CenterMarkSize = 0.0;
            myDimensionStyle.TextHeight = textHeight * scale;
            myDimensionStyle.ArrowSize = arrowSize * scale;
            myDimensionStyle.TextOffset = 5 * scale;
            myDimensionStyle.TextOutsideAlign = false;
            myDimensionStyle.ExtLineOffset = 5 * scale;
            myDimensionStyle.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
            myDimensionStyle.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Above;
            myDimensionStyle.TextInsideAlign = true;
            myDimensionStyle.TextDirection = DimensionStyleTextDirection.RightToLeft;

            // Green layer shared by every dimension.
            Layer dimensionLayer = new Layer("标注");
            dimensionLayer.Lineweight = Lineweight.W15;
            dimensionLayer.Linetype = Linetype.Continuous;
            dimensionLayer.Color = AciColor.Green;
            // Hole diameter placed at 15 degrees, with its text moved out to the right and
            // overridden to Φ followed by d. te2 labels the outer arc R followed by d/2 + a at 40
            // degrees.
            DiametricDimension te = new DiametricDimension(c1, 15, myDimensionStyle);
            te.TextPositionManuallySet = true;
            te.TextReferencePoint = new Vector2((d / 2 + a) + 30*scale,(d / 2 + a+30) * Math.Sin(Math.PI / (180 / 15)));
            te.UserText ="Φ"+ d.ToString();
           
            te.Layer = dimensionLayer;
            RadialDimension te2 = new RadialDimension(arc1, 40, myDimensionStyle);
            te2.UserText ="R"+ (d / 2 + a).ToString();
            te2.Layer = dimensionLayer;
            
            double h1 = B / 2 + 50 + 10;

            // For these linear dimensions, rotation 0 or 180 measures the horizontal distance
            // between the two points and 90 or -90 the vertical one; the third argument offsets
            // the dimension line. dim1 gives the base width B of the lug plate.
            LinearDimension dim1 = new LinearDimension(new Vector2(-B/ 2, -H), new Vector2(B/ 2, -H), t2 + 30*scale, 180, myDimensionStyle);//垫板厚度
            dim1.Layer = dimensionLayer;
            // dim2 gives the base plate span B + 100; dim3 measures vertically from the hole
            // centre to y = -H, so it reads H.
            LinearDimension dim2 = new LinearDimension(new Vector2(-B / 2 - 50, -H- t2), new Vector2(B / 2 + 50, -H - t2), 50*scale, 180, myDimensionStyle);//垫板跨度
            dim2.Layer = dimensionLayer;
            doc.AddEntity(dim2);
            LinearDimension dim3 = new LinearDimension(new Vector2(0, 0), new Vector2(B / 2 + 50 , -H), B/2+10*scale,-90, myDimensionStyle);//垫板跨度
            dim3.Layer = dimensionLayer;
            // Horizontal span from -d to d, reading 2d, just inside the top edge of the plan-view
            // base plate.
            LinearDimension dim4 = new LinearDimension(new Vector2(-d, -H-t2-L2-t3), new Vector2(d, -H - t2 - L2-t3), t3+20* scale, 0, myDimensionStyle);//加强度板宽度
            dim4.Layer = dimensionLayer;
            doc.AddEntity(dim3);
            doc.AddEntity(dim4);

            // These three join the front-view block and travel with its insert; the other
            // dimensions are added straight to the model.
            block1.Entities.Add(te);
            block1.Entities.Add(te2);
            block1.Entities.Add(dim1);

            // dim5 reads T across the top of the side-view strip, dim6 the base plate thickness
            // t2, dim7 the plan depth B + 50 and dim8 the plan width B + 100.
            LinearDimension dim5 = new LinearDimension(new Vector2(B / 2 + 50 + L1 + B / 2 + 25-T/2,d/2+a), new Vector2(B / 2 + 50 + L1 + B / 2 + 25+T/2, d / 2 + a), 30 * scale, 0, myDimensionStyle);//T形焊缝1
            dim5.Layer = dimensionLayer;
            LinearDimension dim6 = new LinearDimension(new Vector2(B / 2 + 50 + L1 + B + 50, -H), new Vector2(B / 2 + 50 + L1 + B + 50, -H-t2), 35 * scale, -90, myDimensionStyle);//垫板厚加强板间距离
            dim6.Layer = dimensionLayer;
            LinearDimension dim7 = new LinearDimension(new Vector2(-B / 2 - 50, - H - t2-L2 ), new Vector2(-B / 2 - 50, -H - t2 - L2 - B - 50), 30 * scale, 90, myDimensionStyle);//垫板厚加强板间距离
            dim7.Layer = dimensionLayer;
            LinearDimension dim8 = new LinearDimension(new Vector2(-B/2 - 50, -H - t2 - L2- B - 50), new Vector2(B / 2 + 50, - H - t2 - L2- B - 50), 30 * scale, 180, myDimensionStyle);//筋板长度
            dim8.Layer = dimensionLayer;
            // Vertical from -d/2 - jqh down to -H in the side view, so it reads the rib height H -
            // d/2 - jqh.
            LinearDimension dim9 = new LinearDimension(new Vector2(B / 2 + 50 + L1 + B / 2 + 25+T/2+T, -d/2-jqh), new Vector2(B/ 2 + 50 + L1 + B + 50 -t3, -H), B/2-T-t3+30*scale, -90, myDimensionStyle);//T形焊缝1
            dim9.Layer=dimensionLayer;
            doc.AddEntity(dim5);
            doc.AddEntity(dim6);
            doc.AddEntity(dim7);
            doc.AddEntity(dim8);
            doc.AddEntity(dim9);

            // TrueType style referenced by every MText below so the Chinese labels can render.
            TextStyle ts1 = new TextStyle("Chinese text", "simsun.ttf");

            // Ring plates: an outer circle of radius d around the hole, plates jqh thick on both
            // faces of the lug plate in side and plan views, a ring detail, and a weld symbol.
            if (isJqh)
            {
                Circle c2 = new Circle
                {
                    Center = new Vector3(0, 0, 0),
                    Radius = d,
                    Layer = sLayer

                };

                
                doc.AddEntity(c2);

                // Ring plates seen edge-on in the side view: jqh thick against each face of the
                // lug plate and 2d tall, centred on the hole.
                List<LwPolylineVertex> vertexes23= new List<LwPolylineVertex>()
                {
                    new LwPolylineVertex(new Vector2(B/ 2 + 50 + L1 + B / 2 + 25-T/2-jqh, d)),
                    new LwPolylineVertex(new Vector2(B/ 2 + 50 + L1 + B / 2 + 25-T/2, d)),
                    new LwPolylineVertex(new Vector2(B/ 2 + 50 + L1 + B / 2 + 25-T/2, -d)),
                    new LwPolylineVertex(new Vector2(B/ 2 + 50 + L1 + B / 2 + 25-T/2-jqh, -d))
                    
                };

                LwPolyline lw23 = new LwPolyline(vertexes23, true);
                
                lw23.Layer = sLayer;
                lw23.LinetypeScale = 10;
                doc.AddEntity(lw23);

                List<LwPolylineVertex> vertexes10= new List<LwPolylineVertex>()
                {
                    new LwPolylineVertex(new Vector2(B/ 2 + 50 + L1 + B / 2 + 25+T/2+jqh, d)),
                    new LwPolylineVertex(new Vector2(B/ 2 + 50 + L1 + B / 2 + 25+T/2, d)),
                    new LwPolylineVertex(new Vector2(B/ 2 + 50 + L1 + B / 2 + 25+T/2, -d)),
                    new LwPolylineVertex(new Vector2(B/ 2 + 50 + L1 + B / 2 + 25+T/2+jqh, -d))
                    
                };

                LwPolyline lw10 = new LwPolyline(vertexes10, true);

                lw10.Layer = sLayer;
                lw10.LinetypeScale = 10;
                doc.AddEntity(lw10);

                // The same two rings in plan view: 2d long and jqh thick, just outside each face
                // of the lug plate section.
                List<LwPolylineVertex> vertexes11 = new List<LwPolylineVertex>()
                {
                    new LwPolylineVertex(new Vector2(-d, -H-t2-L2-B/2-25+T/2+jqh)),
                    new LwPolylineVertex(new Vector2(d, -H-t2-L2-B/2-25+T/2+jqh)),
                    new LwPolylineVertex(new Vector2(d, -H-t2-L2-B/2-25+T/2)),
                    new LwPolylineVertex(new Vector2(-d, -H-t2-L2-B/2-25+T/2))

                };

                LwPolyline lw11 = new LwPolyline(vertexes11, true);
                lw11.Layer = sLayer;
                doc.AddEntity(lw11);

                List<LwPolylineVertex> vertexes12 = new List<LwPolylineVertex>()
                {
                    new LwPolylineVertex(new Vector2(-d, -H-t2-L2-B/2-25-T/2-jqh)),
                    new LwPolylineVertex(new Vector2(d, -H-t2-L2-B/2-25-T/2-jqh)),
                    new LwPolylineVertex(new Vector2(d, -H-t2-L2-B/2-25-T/2)),
                    new LwPolylineVertex(new Vector2(-d, -H-t2-L2-B/2-25-T/2))

                };

                LwPolyline lw12 = new LwPolyline(vertexes12, true);
                lw12.Layer = sLayer;
                lw12.LinetypeScale = 10;
                doc.AddEntity(lw12);

                // Ring diameter at 120 degrees, with text placed up and to the left of the ring.
                DiametricDimension de1 = new DiametricDimension(c2, 120, myDimensionStyle);
                de1.TextPositionManuallySet = true;
                de1.TextReferencePoint = new Vector2(-d,  d * Math.Sin(Math.PI / (180 / 60)));
                de1.Layer = dimensionLayer;
                doc.AddEntity(de1);
                // Measures vertically from the lug plate face to the outer ring face in the plan
                // view, so it reads the ring thickness jqh.
                LinearDimension dim10 = new LinearDimension(new Vector2(B / 2 , -H - t2-L2 - B / 2 - 25 + T / 2), new Vector2(d,- H - t2 - L2 - B / 2 - 25 + T / 2 + jqh), B / 2 + 50-d +20, -90, myDimensionStyle);//加强板环焊缝尺寸
                dim10.Layer= dimensionLayer;
                doc.AddEntity(dim10);
                // Partial-penetration weld symbol placed at the top corner where the left ring
                // meets the plate in the side view, scaled 2 * scale. The loaded block is both
                // registered in the document and referenced by its insert.
                Block WeldPJP2=Block.Load(WeldPJP, "WeldPJP");
                Insert WeldPJP3 = new Insert(WeldPJP2,new Vector2(B/ 2 + 50 + L1 + B / 2 + 25 - T / 2, d));
                WeldPJP3.Scale = new Vector3(2*scale, 2 * scale, 2 * scale);
                doc.Blocks.Add(WeldPJP2);
                doc.AddEntity(WeldPJP3);

                // Label 件3 points into the right ring plate in the side view; Update runs after
                // Style and HasHookline are set so the leader is rebuilt with them.
                Leader leader3 = new Leader("件3", new Vector2[]
                {
                    new Vector2(B/ 2 + 50 + L1 + B / 2 + 25 + T / 2+jqh/2, -d/4),
                    new Vector2(B/ 2 + 50 + L1 + B / 2 + 25 + T / 2 + jqh/2+50*scale, -d/4+30*scale)
                })
                {
                    Style = myDimensionStyle,
                    HasHookline = true

                };
                leader3.Update(true);
                
                
                leader3.Layer = new Layer("Leader2")
                {
                    Color = AciColor.Blue
                };
                
                doc.AddEntity(leader3);
                


                // Ring detail: c6 is the hole edge and c7 the outer edge. They are grouped with
                // their diameters and a label in block jiaqianghuan, placed right of the side view
                // and 1.5d below the plan view top.
                Circle c6 = new Circle
                {
                    Center = new Vector3(0, 0, 0),
                    Radius = d / 2,
                    Layer = sLayer

                };
                Circle c7 = new Circle
                {
                    Center = new Vector3(0, 0, 0),
                    Radius = d

                };
                c6.Layer = sLayer;
                DiametricDimension te13 = new DiametricDimension(c7, 120, myDimensionStyle);
                te13.TextPositionManuallySet = true;
                te13.TextReferencePoint = new Vector2(-d,  d * Math.Sin(Math.PI / (180 / 60)));
                
                te13.Layer = dimensionLayer;
                DiametricDimension te12 = new DiametricDimension(c6, 15, myDimensionStyle);
                te12.TextPositionManuallySet = true;
                // Unlike te, this text offset of 30 is not multiplied by scale.
                te12.TextReferencePoint = new Vector2((d / 2 + a) + 30, (d / 2 + a + 30) * Math.Sin(Math.PI / (180 / 15)));
                te12.UserText = "Φ" + d.ToString();
                te12.Layer = dimensionLayer;
                // The label's vertical offset grows with the ring size, by 50 / 28 of d below the
                // centre.
                MText te4 = new MText("件3-加强环板", new Vector2(-40*scale,-1.5-50*d/28), 8*scale, 0, ts1);

                
                Block block2 = new Block("jiaqianghuan");
                block2.Entities.Add(c6);
                block2.Entities.Add(c7);
                block2.Entities.Add(te13);
                block2.Entities.Add(te12);
                block2.Entities.Add(te4);
                Insert item2 = new Insert(block2);
                item2.Position = new Vector3(B / 2 + 50 + L1 + B + 50+200*d/36, -H - t2 - L2-1.5*d, 0);
                item2.Scale = new Vector3(1, 1, 1);
                doc.AddEntity(item2);
            }

            // Complete-joint-penetration weld symbol at the left foot of the lug plate on the base
            // plate; it is added in every case.
            Block WeldCJP2 = Block.Load(WeldCJP, "WeldCJP");
            Insert WeldCJP3 = new Insert(WeldCJP2, new Vector2(-B/2+15*scale, -H));
            WeldCJP3.Scale = new Vector3(2 * scale, 2 * scale, 2 * scale);
            doc.Blocks.Add(WeldCJP2);
            doc.AddEntity(WeldCJP3);
            

            // Label 件2 points at the upper left of the hole in the front view, with its text
            // offset growing with the scale.
            Leader leader1 = new Leader("件2", new Vector2[]
                 {
                    new Vector2(-d/2-10, d/2+10*scale),
                    new Vector2(-d/2-10-60*scale, d/2+30*scale)
                 })
            {
                Style = myDimensionStyle,
                HasHookline = true

            };

            leader1.Update(true);
           
            
            leader1.Layer = new Layer("Leader")
            {
                Color = AciColor.Blue
            };
            doc.AddEntity(leader1);

            // Label 件1 points into the middle of the base plate thickness, 25 into the side-view
            // base plate.
            Leader leader2 = new Leader("件1", new Vector2[]
              {
                    new Vector2(B / 2 + 50 + L1 + 25, -H-t2/2),
                    new Vector2(B / 2 + 50 + L1 + 25-50*scale, -H-t2/2+30*scale)
                 })
            {
                Style = myDimensionStyle,
                HasHookline = true


            };

            leader2.Update(true);
            
          
            leader2.Layer = new Layer("Leader")
            {
                Color = AciColor.Blue
            };
            doc.AddEntity(leader2);

            // Label 件4 runs from near the right rib in the plan view down to the base plate's
            // bottom edge; it is added even when isJB is false.
            Leader leader4 = new Leader("件4", new Vector2[]
             {
                new Vector2(d+t3/2, -H-t2-L2-B-50+t3+30*scale),
                new Vector2(d+t3/2+B/2+30*scale, -H-t2-L2-B-50+t3+30*scale-t3-30*scale),

             })
            {
                Style = myDimensionStyle,
                HasHookline = true


            };

            leader4.Update(true);
            
            
            leader4.Layer = new Layer("Leader")
            {
                Color = AciColor.Blue
            };
            doc.AddEntity(leader4);



            // Second copy of the lug plate outline for its stand-alone part detail, rebuilt from
            // the same u4 tangent geometry as the front view.
            Circle c3 = new Circle
            {
                Center = new Vector3(0, 0, 0),
                Radius = d / 2,
                Layer = sLayer

            };

            Arc arc2 = new Arc
            {
                Center = new Vector3(0, 0, 0),
                Radius = d / 2 + a,
                StartAngle = u4,
                EndAngle = 180 - u4,
                Layer = sLayer


            };
            c3.Layer = sLayer;
            Line line11 = new Line(new Vector2(-(d / 2 + a) * Math.Cos(Math.PI / (180 / u4)), (d / 2 + a) * Math.Sin(Math.PI / (180 / u4))), new Vector2(-B / 2, -H))
            {
                Layer = sLayer

            };

            Line line12 = new Line(new Vector2(-B / 2, -H), new Vector2(B / 2, -H))
            {
                Layer = sLayer

            };

            Line line13 = new Line(new Vector2((d / 2 + a) * Math.Cos(Math.PI / (180 / u4)), (d / 2 + a) * Math.Sin(Math.PI / (180 / u4))), new Vector2(B / 2, -H))
            {
                Layer = sLayer

            };

            // Detail dimensions: dim0 reads H, te10 the hole, te11 the outer radius from arc1, and
            // dim11 the base width B.
            LinearDimension dim0 = new LinearDimension(new Vector2(0, 0), new Vector2(B / 2, -H), B / 2+10*scale, -90, myDimensionStyle);//垫板跨度
            dim0.Layer = dimensionLayer;

            DiametricDimension te10 = new DiametricDimension(c1, 15, myDimensionStyle);
            te10.TextPositionManuallySet = true;
            te10.TextReferencePoint = new Vector2((d / 2 + a) + 30, (d / 2 + a + 30) * Math.Sin(Math.PI / (180 / 15)));
            te10.UserText = "Φ" + d.ToString();
            te10.Layer = dimensionLayer;
            RadialDimension te11 = new RadialDimension(arc1, 40, myDimensionStyle);
            te11.UserText = "R" + (d / 2 + a).ToString();
            te11.Layer = dimensionLayer;
            LinearDimension dim11 = new LinearDimension(new Vector2(-B / 2, -H), new Vector2(B / 2, -H), t2 + 20 * scale, 180, myDimensionStyle);//垫板厚度
            dim11.Layer = dimensionLayer;
            Line line14 = new Line(new Vector2(0, d / 2 + a + 10), new Vector2(0, -H - 10))
            {
                Layer = jzxLayer

            };
            Line line15 = new Line(new Vector2(-d / 2 - 10, 0), new Vector2(d / 2 + 10, 0))
            {
                Layer = jzxLayer

            };
            // Part label 件2 placed 45 * scale below the plate base.
            MText te5 = new MText("件2-吊耳板", new Vector2(-30, -H - 45 * scale), 8*scale, 0, ts1);


            // Lug plate detail block, inserted 200 * scale to the right of the side-view base
            // plate at the height of the hole centre.
            Block block3 = new Block("debzst01");
            block3.Entities.Add(c3);
            block3.Entities.Add(arc2);
            block3.Entities.Add(line11);
            block3.Entities.Add(line12);
            block3.Entities.Add(line13);
            block3.Entities.Add(dim0);
            block3.Entities.Add(te10);
            block3.Entities.Add(te11);
            block3.Entities.Add(dim11);
            block3.Entities.Add(te5);
            block3.Entities.Add(line14);
            block3.Entities.Add(line15);

            Insert item3 = new Insert(block3);
            item3.Position = new Vector3(B / 2 + 50 + L1 + B + 50+200*scale, 0, 0);
            item3.Scale = new Vector3(1, 1, 1);
            doc.AddEntity(item3);




            // Four stiffener ribs t3 thick, drawn in front, side and plan views, with a rib detail
            // and the JHF weld symbol.
            if (isJB == true)
            {

                // Front-view ribs just outside ±d, rising from the base plate top to -d/2 - jqh,
                // directly under the ring when there is one.
                List<LwPolylineVertex> vertexes14 = new List<LwPolylineVertex>()
            {
                new LwPolylineVertex(new Vector2(-d, -H)),
            new LwPolylineVertex(new Vector2(-d-t3, -H)),
            new LwPolylineVertex(new Vector2(-d-t3, -d/2-jqh)),
            new LwPolylineVertex(new Vector2(-d, -d/2-jqh))
            };

                LwPolyline lw14 = new LwPolyline(vertexes14, true);
                lw14.LinetypeScale = 10.0;
                lw14.Layer = sLayer;
                doc.AddEntity(lw14);

                List<LwPolylineVertex> vertexes15 = new List<LwPolylineVertex>()
            {
                new LwPolylineVertex(new Vector2(d, -H)),
            new LwPolylineVertex(new Vector2(d+t3, -H)),
            new LwPolylineVertex(new Vector2(d+t3, -d/2-jqh)),
            new LwPolylineVertex(new Vector2(d, -d/2-jqh))
            };

                LwPolyline lw15 = new LwPolyline(vertexes15, true);
                lw15.LinetypeScale = 10.0;
                lw15.Layer = sLayer;
                doc.AddEntity(lw15);
                // Left rib profile in the side view. It starts on the plate face at -H + T and
                // steps diagonally to cut a T by T corner at the base. It then runs along the base
                // to t3 inside the base plate edge, slopes up to -d/2 - jqh, and closes back along
                // the face. vertexes18 mirrors it on the right.
                List<LwPolylineVertex> vertexes17 = new List<LwPolylineVertex> {
                //画T形焊缝2
                new LwPolylineVertex(new Vector2(B/2+50+L1+B/2+25-T/2, -H+T)),
                new LwPolylineVertex(new Vector2(B/2+50+L1+B/2+25-T/2-T, -H)),
                new LwPolylineVertex(new Vector2(B/2+50+L1+ t3, -H)),
                new LwPolylineVertex(new Vector2(B/2+50+L1+B/2+25-T/2-T, -d/2-jqh)),
                        new LwPolylineVertex(new Vector2(B/2+50+L1+B/2+25-T/2, -d/2-jqh))
            };

                LwPolyline lw17 = new LwPolyline(vertexes17, true);
                lw17.Layer = sLayer;
                lw17.LinetypeScale = 10;
                doc.AddEntity(lw17);

                List<LwPolylineVertex> vertexes18 = new List<LwPolylineVertex> {
                //画T形焊缝3
                new LwPolylineVertex(new Vector2(B/2+50+L1+B/2+25+T/2, -H+T)),
                new LwPolylineVertex(new Vector2(B/2+50+L1+B/2+25+T/2+T, -H)),
                new LwPolylineVertex(new Vector2(B/2+50+L1+ B+50-t3, -H)),
                new LwPolylineVertex(new Vector2(B/2+50+L1+B/2+25+T/2+T, -d/2-jqh)),
                        new LwPolylineVertex(new Vector2(B/2+50+L1+B/2+25+T/2, -d/2-jqh))
            };

                LwPolyline lw18 = new LwPolyline(vertexes18, true);
                lw18.Layer = sLayer;
                lw18.LinetypeScale = 10;
                doc.AddEntity(lw18);

                // Plan-view ribs: four strips t3 wide beside ±d, running from each face of the lug
                // plate section to t3 short of the base plate edge.
                List<LwPolylineVertex> vertexes19 = new List<LwPolylineVertex>()
            {
                new LwPolylineVertex(new Vector2(-d, -H-t2-L2-B/2-25+T/2)),
            new LwPolylineVertex(new Vector2(-d-t3, -H-t2-L2-B/2-25+T/2)),
            new LwPolylineVertex(new Vector2(-d-t3, -H-t2-L2-t3)),
            new LwPolylineVertex(new Vector2(-d, -H-t2-L2-t3))
            };

                LwPolyline lw19 = new LwPolyline(vertexes19, true);

                lw19.Layer = sLayer;
                lw19.LinetypeScale = 10;
                doc.AddEntity(lw19);
                List<LwPolylineVertex> vertexes20 = new List<LwPolylineVertex>()
            {
                new LwPolylineVertex(new Vector2(d, -H-t2-L2-B/2-25+T/2)),
            new LwPolylineVertex(new Vector2(d+t3, -H-t2-L2-B/2-25+T/2)),
            new LwPolylineVertex(new Vector2(d+t3, -H-t2-L2-t3)),
            new LwPolylineVertex(new Vector2(d, -H-t2-L2-t3))
            };

                LwPolyline lw20 = new LwPolyline(vertexes20, true);
                
                lw20.Layer = sLayer;
                lw20.LinetypeScale = 10;
                doc.AddEntity(lw20);
                List<LwPolylineVertex> vertexes16 = new List<LwPolylineVertex>()
            {
                new LwPolylineVertex(new Vector2(-d, -H-t2-L2-B/2-25-T/2)),
            new LwPolylineVertex(new Vector2(-d-t3, -H-t2-L2-B/2-25-T/2)),
            new LwPolylineVertex(new Vector2(-d-t3, -H-t2-L2-B-50+t3)),
            new LwPolylineVertex(new Vector2(-d, -H-t2-L2-B-50+t3))
            };

                LwPolyline lw16 = new LwPolyline(vertexes16, true);
                
                lw16.Layer = sLayer;
                lw16.LinetypeScale = 10;
                doc.AddEntity(lw16);
                List<LwPolylineVertex> vertexes21 = new List<LwPolylineVertex>()
            {
                new LwPolylineVertex(new Vector2(d, -H-t2-L2-B/2-25-T/2)),
            new LwPolylineVertex(new Vector2(d+t3, -H-t2-L2-B/2-25-T/2)),
            new LwPolylineVertex(new Vector2(d+t3, -H-t2-L2-B-50+t3)),
            new LwPolylineVertex(new Vector2(d, -H-t2-L2-B-50+t3))
            };

                LwPolyline lw21 = new LwPolyline(vertexes21, true);
                
                lw21.Layer = sLayer;
                lw21.LinetypeScale = 10;
                doc.AddEntity(lw21);
                // lw22 repeats the left rib profile for the rib detail. dim12 to dim16 give its
                // base length B/2 + 25 - T/2 - t3, the T corner cut both ways, the height H - d/2
                // - jqh and the top width T.
                List<LwPolylineVertex> vertexes22 = new List<LwPolylineVertex> {
                //画T形焊缝4
                new LwPolylineVertex(new Vector2(B/2+50+L1+B/2+25-T/2, -H+T)),
                new LwPolylineVertex(new Vector2(B/2+50+L1+B/2+25-T/2-T, -H)),
                new LwPolylineVertex(new Vector2(B/2+50+L1+ t3, -H)),
                new LwPolylineVertex(new Vector2(B/2+50+L1+B/2+25-T/2-T, -d/2-jqh)),
                        new LwPolylineVertex(new Vector2(B/2+50+L1+B/2+25-T/2, -d/2-jqh))
            };

                LwPolyline lw22 = new LwPolyline(vertexes22, true);
                
                lw22.Layer = sLayer;
                lw22.LinetypeScale = 10;
                LinearDimension dim12 = new LinearDimension(new Vector2(B/2+50+L1+B/2+25-T/2, -H+T), new Vector2(B/2+50+L1+ t3, -H), T+30*scale, 180, myDimensionStyle);//T形焊缝1
                dim12.Layer = dimensionLayer;
                LinearDimension dim13 = new LinearDimension(new Vector2(B/2+50+L1+B/2+25-T/2, -H+T), new Vector2(B/2+50+L1+B/2+25-T/2-T, -H), T+10*scale, 180, myDimensionStyle);//T形焊缝1
                dim13.Layer = dimensionLayer;
                LinearDimension dim14 = new LinearDimension(new Vector2(B/2+50+L1+B/2+25-T/2-T, -H), new Vector2(B/2+50+L1+B/2+25-T/2, -d/2-jqh), T+40*scale, -90, myDimensionStyle);//T形焊缝1
                dim14.Layer = dimensionLayer;
                LinearDimension dim15 = new LinearDimension(new Vector2(B/2+50+L1+B/2+25-T/2-T, -H), new Vector2(B/2+50+L1+B/2+25-T/2,-H+T), T+20*scale, -90, myDimensionStyle);//T形焊缝1
                dim15.Layer = dimensionLayer;
                LinearDimension dim16 = new LinearDimension(new Vector2(B/2+50+L1+B/2+25-T/2,-d/2-jqh), new Vector2(B/2+50+L1+B/2+25-T/2-T,-d/2-jqh), 20*scale, 0, myDimensionStyle);//T形焊缝1
                dim16.Layer = dimensionLayer;

                MText te14 = new MText("件4-加强筋板", new Vector2(B/ 2 + 50 + L1 + t3 + B / 4-30, -H - 60 * scale), 8 * scale, 0, ts1);

                Block block4 = new Block("jiaqiangban");
                block4.Entities.Add(lw22);
                block4.Entities.Add(dim12);
                block4.Entities.Add(dim13);
                block4.Entities.Add(dim14);
                block4.Entities.Add(dim15);
                block4.Entities.Add(dim16);
                block4.Entities.Add(te14);
                Insert item4 = new Insert(block4);
                // The rib detail is shifted from the model origin by B/4 across and by the
                // plan-view gap down.
                item4.Position = new Vector3(0+ B / 4, -H - t2 - L2, 0);
                item4.Scale = new Vector3(1, 1, 1);
                doc.AddEntity(item4);

                // Weld symbol placed at the outer face of the right rib, on the line of the lug
                // plate face in the plan view.
                Block WeldJHF2 = Block.Load(WeldJHF, "WeldJHF");
                Insert WeldJHF3 = new Insert(WeldJHF2, new Vector2(d+t3, -H - t2 - L2 - B / 2 - 25 + T / 2));
                WeldJHF3.Scale = new Vector3(2 * scale, 2 * scale, 2 * scale);
                doc.Blocks.Add(WeldJHF2);
                doc.AddEntity(WeldJHF3);
            }

            // Title-block texts use fixed frame coordinates and sizes because they go into the
            // frame block, which is later scaled. Load rounded to whole tonnes appears in the
            // title and in the drawing number DE-<tonnes>T-001.
            MText te80 = new MText(Load.ToString("0")+"吨。", new Vector2(-114, -514), 7, 0, ts1);
            MText te81 = new MText(companyname, new Vector2(480, -605), 10, 0, ts1);
            MText te82 = new MText(projectname, new Vector2(500, -645), 8, 0, ts1);
            MText te83 = new MText(Load.ToString("0") + "吨吊耳组件图", new Vector2(800, -605), 10, 0, ts1);
            MText te91 = new MText("DE-"+Load.ToString("0") + "T-001", new Vector2(800, -645), 8, 0, ts1);
            MText te84 = new MText("本文件版权为"+companyname+"所有，未经许可不得转给第三者或复制。", new Vector2(420, -705), 8, 0, ts1);

            Block tukuang = Block.Load(TuKuangBlock, "TuKuangBlock");
            double weight = 0;
            // Lug plate area in mm² for its weight. It takes the trapezoid between the
            // tangent-point chord (width 2R·cos u4 at height R·sin u4 above the hole centre) and
            // the base (width B at -H), then adds the arc part over 180 - 2u4 degrees and removes
            // the hole, using 3.14 for π.
            weight = 0.5*(2 * (d / 2 + a) * Math.Cos(Math.PI / (180 / u4))+B) * (H + (d / 2 + a) * Math.Sin(Math.PI / (180 / u4)))
                 + 3.14*(d / 2 + a)* (d / 2 + a)* (180 - 2 * u4)/360
                 -1* (d / 2 + a) * Math.Sin(Math.PI / (180 / u4))- 3.14*(d / 2*d / 2);
            double weight1 = 0;
            // Converts mm³ to cm³, multiplies by 7.85 g/cm³ and converts grams to kg. An area of
            // 20000 mm² at T = 20 gives 400000 mm³, 400 cm³, 3140 g and 3.14 kg.
            weight1=weight*T/10/10/10*7.85/1000;
            double weight2 = 0;
            // Base plate of the plan-view size, (B + 100) by (B + 50) by t2. With B = 160 and t2 =
            // 20 this gives 1092 cm³, about 8.57 kg.
            weight2 = (B+100) * (B + 50) * t2 / 10 / 10 / 10 * 7.85 / 1000;

            double weight3 = 0;
            // One rib: half its base times its height, minus the T by T corner-cut triangle, times
            // its thickness t3.
            weight3 = (0.5 * (T + B / 2 + 25 - T / 2 - t3) * (H - d / 2 - jqh) - 0.5 * T * T) * t3 / 10 / 10 / 10 * 7.85 / 1000;

            double weight4 = 0;
            // One ring: the annulus between radius d and the hole radius d/2, times its thickness
            // jqh.
            weight4 = (3.14*d * d - 3.14*(d / 2) * (d / 2)) * jqh / 10 / 10 / 10 * 7.85 / 1000;


            // Running total that takes only the parts switched on, each multiplied by its
            // quantity.
            double weig = 0;

            // Parts table rows sit at fixed frame y values: base plate -474, lug plate -459, ring
            // -444, ribs -429. Columns sit at x 677 thickness, 735 material, 808 quantity, 846
            // unit weight and 899 row total. Thickness and material are always written; a part
            // switched off gets quantity 0 and NA weights.
            MText te41 = new MText("T=" + t2.ToString("0"), new Vector2(677, -474), 8, 0, ts1);
            MText te42 = new MText(CZ +"B", new Vector2(735, -474), 8, 0, ts1);
            if (isDB==true)
            {
                MText te3 = new MText("1", new Vector2(808, -474), 8, 0, ts1);
                MText te4 = new MText((weight2).ToString("0.00"), new Vector2(846, -474), 8, 0, ts1);
                MText te45 = new MText((weight2).ToString("0.00"), new Vector2(899, -474), 8, 0, ts1);
                tukuang.Entities.Add(te3);
                tukuang.Entities.Add(te4);
                tukuang.Entities.Add(te45);
                weig +=weight2;
            }
            else
            {
                MText te3 = new MText("0", new Vector2(808, -474), 8, 0, ts1);
                MText te4 = new MText("NA", new Vector2(846, -474), 8, 0, ts1);
                MText te45 = new MText("NA", new Vector2(899, -474), 8, 0, ts1);
                tukuang.Entities.Add(te3);
                tukuang.Entities.Add(te4);
                tukuang.Entities.Add(te45);
            }
                
           
            // The lug plate row always has quantity 1, and its weight always joins the total.
            MText te6 = new MText("T=" + T.ToString("0"), new Vector2(677, -459), 8, 0, ts1);
            MText te7 = new MText(CZ +"B", new Vector2(735, -459), 8, 0, ts1);
            MText te8 = new MText("1", new Vector2(808, -459), 8, 0, ts1);
            MText te9 = new MText((weight1).ToString("0.00"), new Vector2(846, -459), 8, 0, ts1);
            MText te50 = new MText((weight1).ToString("0.00"), new Vector2(899, -459), 8, 0, ts1);
            weig += weight1;

            MText te19 = new MText("T=" + jqh.ToString("0"), new Vector2(677, -444), 8, 0, ts1);
            MText te20 = new MText(CZ +"B", new Vector2(735, -444), 8, 0, ts1);
            // Two rings, one per face, so the row total and the running total use twice the unit
            // weight.
            if (isJqh == true)
            {
                MText te21 = new MText("2", new Vector2(808, -444), 8, 0, ts1);
                MText te22 = new MText((weight4).ToString("0.00"), new Vector2(846, -444), 8, 0, ts1);
                MText te23 = new MText((2 * weight4).ToString("0.00"), new Vector2(899, -444), 8, 0, ts1);
                tukuang.Entities.Add(te21);
                tukuang.Entities.Add(te22);
                tukuang.Entities.Add(te23);
                weig += (2 * weight4);
            }
            else
            {
                MText te21 = new MText("0", new Vector2(808, -444), 8, 0, ts1);
                MText te22 = new MText("NA", new Vector2(846, -444), 8, 0, ts1);
                MText te23 = new MText("NA", new Vector2(899, -444), 8, 0, ts1);
                tukuang.Entities.Add(te21);
                tukuang.Entities.Add(te22);
                tukuang.Entities.Add(te23);
            }
            MText te24 = new MText("T=" + t3.ToString("0"), new Vector2(677, -429), 8, 0, ts1);
            MText te25 = new MText(CZ +"B", new Vector2(735, -429), 8, 0, ts1);

            // Four ribs, so four times the unit weight.
            if (isJB==true)
            {
                MText te26 = new MText("4", new Vector2(808, -429), 8, 0, ts1);
                MText te27 = new MText((weight3).ToString("0.00"), new Vector2(846, -429), 8, 0, ts1);
                MText te28 = new MText((4*weight3).ToString("0.00"), new Vector2(899, -429), 8, 0, ts1);
                tukuang.Entities.Add(te26);
                tukuang.Entities.Add(te27);
                tukuang.Entities.Add(te28);
            weig += (4 * weight3);
            }
            else
            {
                MText te26 = new MText("0", new Vector2(808, -429), 8, 0, ts1);
                MText te27 = new MText("NA", new Vector2(846,-429), 8, 0, ts1);
                MText te28 = new MText("NA", new Vector2(899, -429), 8, 0, ts1);
                tukuang.Entities.Add(te26);
                tukuang.Entities.Add(te27);
                tukuang.Entities.Add(te28);
            }
            // The total is placed above the table; with the table it is added to the frame block
            // before that block is registered.
            MText te29 = new MText("总重量为："+weig.ToString("0.00")+" kg", new Vector2(400, -406.5), 8, 0, ts1);
            
            tukuang.Entities.Add(te29);
            tukuang.Entities.Add(te80);
            tukuang.Entities.Add(te81);
            tukuang.Entities.Add(te82);
            tukuang.Entities.Add(te83);
            tukuang.Entities.Add(te91);
            tukuang.Entities.Add(te84);
            tukuang.Entities.Add(te41);
            tukuang.Entities.Add(te42);
            tukuang.Entities.Add(te6);
            tukuang.Entities.Add(te7);
            tukuang.Entities.Add(te8);
            tukuang.Entities.Add(te9);
            tukuang.Entities.Add(te50);
            tukuang.Entities.Add(te19);
            tukuang.Entities.Add(te20);
            tukuang.Entities.Add(te24);
            tukuang.Entities.Add(te25);
            // The frame is inserted at the origin and scaled by scale, so a frame point such as
            // (800, -605) lands at (1600, -1210) when scale is 2.
            doc.Blocks.Add(tukuang);
            Insert insert = new Insert(tukuang);
            insert.Position = new Vector3(0, 0, 0);

            insert.Scale = new Vector3(scale, scale, scale);        //根据实体和图框各自的比例进行设置
            doc.AddEntity(insert);


            // A failure to write is shown as the full exception text in a message box, and the
            // method then returns normally without rethrowing.
            try
            {
                doc.Save(dxfpath);
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.ToString());
            }
            
        }

        /// <summary>
        /// Copies the last generated drawing to filepathe by loading dxfpath and saving it again;
        /// there is no exception handling here, so a failure reaches the caller.
        /// </summary>
        public void SaveDEdxf(string filepathe)
        {
            DxfDocument doc =DxfDocument.Load(dxfpath);
            doc.Save(filepathe);
        }
    }
}
