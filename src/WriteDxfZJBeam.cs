/*
 * Builds a DXF drawing of a plate with a round hole standing on a steel section, and writes it to
 * dxfpath. The caller sets the public fields first, then calls DrawBeamdxf. That method derives a
 * drawing scale from L and creates layers and dimension styles. It then draws a front view, a side
 * view placed to the right, a row of part detail views below, and a title block whose table lists
 * part sizes and computed weights. Section sizes come from SectionData, and strProType chooses
 * branches through its membership in list1 to list7. SaveDEdxf copies the file DrawBeamdxf last
 * saved, so it must run after it.
 */
using netDxf;
using netDxf.Blocks;
using netDxf.Entities;
using netDxf.Tables;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace 吊装助理
{
    /// <summary>
    /// Carries every drawing input as a public field with a default, so one instance is configured
    /// and then drawn; DrawBeamdxf also overwrites Bl while it runs, so a second call starts from
    /// the Bl value the previous call left.
    /// </summary>
    internal class WriteDxfZJBeam
    {
        /// <summary>
        /// DrawBeamdxf saves here and SaveDEdxf loads from here, so changing it between the two
        /// calls makes SaveDEdxf copy a different file; the path is rooted at the application's
        /// startup folder.
        /// </summary>
        public string dxfpath = Application.StartupPath + "\\Dxf\\Liftingeye.dxf";
        string Tukang = Application.StartupPath + "\\Dxf\\Tukuang.dxf";
        /// <summary>
        /// Template DXF files that Block.Load reads as blocks; WeldCJP and WeldJHF supply the weld
        /// symbols inserted in the front view. A file that cannot be loaded throws inside
        /// DrawBeamdxf's try, which shows the message box and leaves no new output.
        /// </summary>
        string WeldCJP = Application.StartupPath + "\\Dxf\\WeldCJP.dxf";
        string WeldPJP = Application.StartupPath + "\\Dxf\\WeldPJP.dxf";
        string WeldJHF = Application.StartupPath + "\\Dxf\\WeldJHFLift.dxf";

        /// <summary>
        /// Template loaded as the block named TuKuangBlock near the end of DrawBeamdxf; title texts
        /// and the part table are added to it in block units before it is scaled and inserted.
        /// </summary>
        string TuKuangBlock= Application.StartupPath + "\\Dxf\\ZJBeamTuKuangBlock.dxf";

        /// <summary>
        /// Main geometry: d is the hole circle's diameter, d/2 + a is the outer arc radius, H is
        /// the drop from the hole centre to the base line, and B is the base width. T is the plate
        /// width in the side view and is printed as "T=" in the second table row.
        /// </summary>
        public double d = 0;
        public double T = 0;
        public double a = 0;
        public double H = 0;
        public double B = 0;
        public double r = 0;
        public double F = 0;
        public double t2 = 0;

        /// <summary>
        /// Of this group DrawBeamdxf reads dx and ax to push the detail row downward and to space
        /// labels inside detail blocks, and Hx inside the t4weight formula.
        /// </summary>
        public double dx = 0;
        public double Tx = 0;
        public double ax = 0;
        public double Hx = 0;
        public double Bx = 0;
        public double rx = 0;
        public double Fx = 0;
        public double t2x = 0;
        public double jqhx = 0;
        public bool isJqhx = false;

        /// <summary>
        /// t4 is the end plate thickness drawn outside each end of the section and printed in the
        /// third table row; jqh is both the ring width in the side view and the thickness used for
        /// the ring weight; isJqh turns the ring parts on.
        /// </summary>
        public double t4 = 0;
        public double L1 = 120;
        public double L2 = 120;
        public double jqh = 0;
        public bool isJqh = false;

        /// <summary>
        /// Base text and arrow sizes in drawing units before scaling; each style multiplies them by
        /// scale and adds 6*B/200, so larger B also enlarges annotation.
        /// </summary>
        public int textHeight = 20;
        public int arrowSize = 16;

        /// <summary>
        /// Load and LoadTop are printed rounded to whole numbers ("0" format) in the title texts,
        /// including the drawing number built from Load.
        /// </summary>
        public double Load = 0;
        public double LoadTop = 0;
        public double LoadBottom = 0;

        public string companyname = "";
        public string projectname = "";
        public string author = "";

        /// <summary>
        /// isJB enables the pairs of plates of thickness t3 in the front, side and detail views,
        /// plus their table row; t3 is also the stiffener thickness used for the BeamJB rectangles
        /// and for gap7.
        /// </summary>
        public bool isDB = true;
        public bool isJB = true;
        public double t3 = 0;

        /// <summary>
        /// Printed in the material column of every table row with the letter B appended.
        /// </summary>
        public string CZ = "Q235B";

        public bool IsTopandBottomLiftingEye = true;
        /// <summary>
        /// strProType is tested against list1 to list7 to choose branches, and both strings are
        /// passed to SectionData.Readparameter; strProfileName is also printed in the first table
        /// row.
        /// </summary>
        public string strProfileName = "";
        public string strProType = "";

        /// <summary>
        /// Bl is reassigned by DrawBeamdxf from the section (its d for list7 types, else its B) and
        /// doubled for list6 types; tl sets the gap between nested outlines and, with a fixed 15,
        /// how far the belt outline extends past the section.
        /// </summary>
        public double Dl = 0;
        public double tl = 0;
        public double Hl = 0;
        public double Bl = 0;
        public double tw = 0;
        public double A = 0;
        public double G = 0;

        /// <summary>
        /// Length along the section; it sets scale = L / 2000 and the half-length ±L/2 that places
        /// the front view ends. L = 0 makes scale zero, so annotation sizes fall back to the B term
        /// alone.
        /// </summary>
        public double L = 0;

        /// <summary>
        /// Section type groups matched by exact string. list1 and list2 get a half-width stiffener
        /// detail, list3 a full-width one; list1 to list3 add the seventh-row weight. list4 to
        /// list7 skip the BeamJB stiffeners, list6 doubles Bl, and list7 takes its height from the
        /// section's d. A type in no list follows the else branches: stiffeners drawn, no stiffener
        /// detail, NA row.
        /// </summary>
        List<string> list1 = new List<string> { "宽翼缘H型钢", "中翼缘H型钢", "窄翼缘H型钢", "薄壁H型钢", "普通高频焊接薄壁H型钢", "高频焊接薄壁H型钢", "卷边高频焊接薄壁H型钢", "焊接工字钢", "自定义工字型截面" };
        List<string> list2 = new List<string> { "热轧普通工字钢", "热轧轻型工字钢" };
        List<string> list3 = new List<string> { "热轧普通槽钢", "热轧轻型槽钢" };
        List<string> list4 = new List<string> { "口对口双普通槽钢", "口对口双轻型槽钢" };
        List<string> list5 = new List<string> { "双热轧普通工字钢", "双热轧轻型工字钢", "双宽翼缘H型钢", "双中翼缘H型钢", "双窄翼缘H型钢", "双普通高频焊接薄壁H型钢" };
        List<string> list6 = new List<string> { "方钢管", "自定义矩形管截面", "自定义箱型截面", "自定义工字型加板截面", "自定义矩型钢截面" };
        List<string> list7 = new List<string> { "自定义圆钢截面" };
        /// <summary>
        /// Draws the whole document in one pass and saves it as its last step. Later steps reuse
        /// values set earlier (scale, fi, height1, Bl, st2, sectionData), so statements cannot be
        /// reordered freely; every failure is caught at the end and reported in a message box.
        /// </summary>
        public void DrawBeamdxf()
        {
            try
            {
                // Every offset written as n * scale grows with L. Example: L = 4000 gives scale =
                // 2, so 50 * scale is 100 units.
                double scale = L / 2000d;
                // Scratch corners x1..x4, y1..y4 are reassigned for several rectangles further on;
                // each polyline copies them at the moment it is built.
                double x1 = 0d, x2 = 0d, x3 = 0d, x4 = 0d,
                    y1 = 0d, y2 = 0d, y3 = 0d, y4 = 0d;
                DxfDocument dxf = new DxfDocument();
                // Asks netDxf to build the block geometry for each dimension, so dimensions show
                // when the file is opened elsewhere.
                dxf.BuildDimensionBlocks = true;
                // Outlines go on the W30 continuous layer, hidden outlines on the dashed layer,
                // and text, leaders and dimensions on the green layer held in textLayer.
                Layer staticLayer = new Layer("实体");
                staticLayer.Lineweight = Lineweight.W30;
                staticLayer.Linetype = Linetype.Continuous;
                Layer dashLayer = new Layer("虚线");
                dashLayer.Lineweight = Lineweight.W15;
                dashLayer.Linetype = Linetype.Dashed;
                Layer levelLineLayer = new Layer("中心线");
                levelLineLayer.Lineweight = Lineweight.W15;
                levelLineLayer.Linetype = Linetype.Center;
                levelLineLayer.Color = AciColor.Blue;
                Layer textLayer = new Layer("标注");
                textLayer.Lineweight = Lineweight.W15;
                textLayer.Linetype = Linetype.Continuous;
                textLayer.Color = AciColor.Green;
                Layer dimentionLayer = new Layer("标注");
                dimentionLayer.Lineweight = Lineweight.W15;
                dimentionLayer.Linetype = Linetype.Continuous;
                dimentionLayer.Color = AciColor.Green;
                // Example: textHeight = 20, scale = 2, B = 200 gives TextHeight = 40 + 6 = 46;
                // arrowSize = 16 gives ArrowSize = 32 + 6 = 38. style1 serves the front and side
                // views.
                DimensionStyle style1 = DimensionStyle.Iso25;
                style1.CenterMarkSize = 0;
                style1.TextHeight = textHeight * scale + 6*B/200;
                style1.ArrowSize = arrowSize * scale + 6*B/200;
                style1.TextOffset = 6 * scale;
                style1.TextOutsideAlign = false;
                style1.ExtLineOffset = 6 * scale;
                style1.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
                style1.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Above;
                style1.TextInsideAlign = true;
                style1.TextDirection = DimensionStyleTextDirection.RightToLeft;
                // Clones take their own names so each set of sizes is a distinct style in the
                // file; style2 uses 0.67 of the base sizes and serves the eye and belt details.
                DimensionStyle style2 = (DimensionStyle)DimensionStyle.Iso25.Clone("ISO-25-2");
                style2.CenterMarkSize = 0;
                style2.TextHeight = 0.67 * textHeight * scale + 6 * B / 200;
                style2.ArrowSize = 0.67 * arrowSize * scale + 6 * B / 200;
                style2.TextOffset = 6 * scale;
                style2.TextOutsideAlign = false;
                style2.ExtLineOffset = 6 * scale;
                style2.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
                style2.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Above;
                style2.TextInsideAlign = true;
                style2.TextDirection = DimensionStyleTextDirection.RightToLeft;
                DimensionStyle style3 = (DimensionStyle)DimensionStyle.Iso25.Clone("ISO-25-3");
                style3.CenterMarkSize = 0;
                style3.TextHeight = 0.5 * textHeight * scale + 6 * B / 200;
                style3.ArrowSize = 0.5 * arrowSize * scale + 6 * B / 200;
                style3.TextOffset = 6 * scale;
                style3.TextOutsideAlign = false;
                style3.ExtLineOffset = 6 * scale;
                style3.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
                style3.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Above;
                style3.TextInsideAlign = true;
                style3.TextDirection = DimensionStyleTextDirection.RightToLeft;
                DimensionStyle style4 = (DimensionStyle)DimensionStyle.Iso25.Clone("ISO-25-4");
                style4.CenterMarkSize = 0;
                // style4 ignores scale: its text is 8 plus the B term and its arrows 5 plus the B
                // term, which keeps the small detail dimensions readable whatever L is.
                style4.TextHeight = 8 + 6 * B / 200;
                style4.ArrowSize = 5 + 6* B / 200;
                style4.TextOffset = 6 * scale;
                style4.TextOutsideAlign = false;
                style4.ExtLineOffset = 6 * scale;
                style4.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
                style4.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Above;
                style4.TextInsideAlign = true;
                style4.TextDirection = DimensionStyleTextDirection.RightToLeft;
                // Both styles use the SimSun font file; ts1 is passed as the style of every MText
                // and ts2 exists only to compute ts2.Height, the text height for the detail view
                // labels.
                TextStyle ts1 = new TextStyle("Chinese text", "simsun.ttf");
                TextStyle ts2 = new TextStyle("Chinese text", "simsun.ttf");
                ts2.Height = textHeight * scale + 6 * B / 200;
                Circle dingang = new Circle
                {
                    Center = new Vector3(0, 0, 0),
                    Radius = d / 2,
                    Layer = staticLayer
                };
                // Picks fi so that a line from the base corner (±B/2, -H) touches the circle of
                // radius d/2 + a. Example: H = 100, B = 200, d = 40, a = 30 give fi1 = 45°, r1 =
                // 141.42, fi2 = asin(50 / 141.42) = 20.7°, so fi = 90 - 45 - 20.7 = 24.3°. The
                // radius must not exceed r1, or Asin yields NaN and every coordinate built from fi
                // becomes NaN.
                double fi1 = Math.Atan(H / (B / 2));
                double r1 = Math.Sqrt(H * H + B / 2 * B / 2);
                double fi2 = Math.Asin((d / 2 + a) / r1);
                double fi = (90 - fi1 / Math.PI * 180 - fi2 / Math.PI * 180);
                // Angles are in degrees; running counterclockwise from fi to 180 - fi gives the
                // upper part of the circle, which meets both tangent lines.
                Arc arc = new Arc
                {
                    Center = new Vector3(0, 0, 0),
                    Radius = d / 2 + a,
                    StartAngle = fi,
                    EndAngle = 180 - fi,
                    Layer = staticLayer
                };
                // Math.PI / (180 / fi) is fi in radians, so each start point lies on the arc at
                // angle fi (right line) or 180 - fi (left line); the other end is the base corner
                // on the same side.
                Line line1 = new Line(new Vector2(-(d / 2 + a) * Math.Cos(Math.PI / (180 / fi)), (d / 2 + a) * Math.Sin(Math.PI / (180 / fi))), new Vector2(-B / 2, -H)) { Layer = staticLayer };
                Line line2 = new Line(new Vector2(-B / 2, -H), new Vector2(B / 2, -H)) { Layer = staticLayer };
                Line line3 = new Line(new Vector2((d / 2 + a) * Math.Cos(Math.PI / (180 / fi)), (d / 2 + a) * Math.Sin(Math.PI / (180 / fi))), new Vector2(B / 2, -H)) { Layer = staticLayer };
                Block MainLiftingEye = new Block("MainLiftingEye");
                MainLiftingEye.Entities.Add(dingang);
                MainLiftingEye.Entities.Add(arc);
                MainLiftingEye.Entities.Add(line1);
                MainLiftingEye.Entities.Add(line3);

                // The ring case adds a circle of radius d (twice the hole radius) and leader 5,
                // which is added to the document directly rather than to the block.
                if (isJqh)
                {
                    Circle jqhouter = new Circle
                    {
                        Center = new Vector3(0, 0, 0),
                        Radius = 2*d / 2,
                        Layer = staticLayer
                    };
                    MainLiftingEye.Entities.Add(jqhouter);
                    Leader leader5 = new Leader("件5", new Vector2[] { new Vector2(3 * (d / 4), 0), new Vector2(B / 2 + 60 * scale, d + a + 50 * scale) })
                    {
                        Style = style1,
                        HasHookline = true,
                        Layer = textLayer
                    };
                    leader5.Update(true); dxf.AddEntity(leader5);
                }

                // Both heights run from the hole centre to the underside of the section, H plus
                // the section height, and feed the front view, side view and belt detail.
                double height1 = H, heigth2 = H;
                SectionData sectionData = new SectionData();
                // The code after this call reads H, B, d, t, tw and G from sectionData, so
                // strProType and strProfileName must match what Readparameter expects before
                // DrawBeamdxf runs.
                sectionData.Readparameter(strProType, strProfileName);
                // Round sections use their diameter both as height and as width.
                if (list7.Contains(strProType)) //自定义圆钢截面
                {
                    height1 += sectionData.d;
                    heigth2 += sectionData.d;
                    Bl = sectionData.d;
                }
                else
                {
                    height1 += sectionData.H;
                    heigth2 += sectionData.H;
                    Bl = sectionData.B;
                }
                // The block is wrapped in LiftingEye and only that wrapper is inserted, so both
                // identity inserts sit at the origin and the eye's base line lies at y = -H.
                Insert inst = new Insert(MainLiftingEye);
                inst.Position = new Vector3(0d, 0d, 0d);
                inst.Scale = new Vector3(1, 1, 1);
                // The first dimension spans from the left section end to the hole centre, and the
                // second the full length including both end plates (L + 2*t4); both sit above the
                // eye at offsets that grow with d.
                LinearDimension dimension1top = new LinearDimension(new Vector2(-L / 2, -H), new Vector2(0, 0), 8 * d + 50 * scale, 0, style1)
                {
                    Layer = textLayer
                };
                dxf.AddEntity(dimension1top);
                LinearDimension dimension2top = new LinearDimension(new Vector2(-t4 - L / 2, -H), new Vector2(L / 2 + t4, -H), 12 * d + 50 * scale, 0, style1)
                {
                    Layer = textLayer
                };
                dxf.AddEntity(dimension2top);

                Block LiftingEye = new Block("LiftingEye");
                LiftingEye.Entities.Add(inst);
                #region plate
                // Types in list4 to list7 get only the CJP weld symbol at the left base corner;
                // all other types get the BeamJB stiffeners, their spacing dimensions and a second
                // weld symbol.
                if (list4.Contains(strProType) || list5.Contains(strProType) || list6.Contains(strProType)||list7.Contains(strProType))
                {
                    Block WeldCJPblocks1 = Block.Load(WeldCJP, "WeldCJP");
                    Insert insertweldb1 = new Insert(WeldCJPblocks1, new Vector2(-B / 2 + 15 * scale, -H));
                    insertweldb1.Scale = new Vector3(4 * scale, 4 * scale, 4 * scale);
                    dxf.Blocks.Add(WeldCJPblocks1);
                    dxf.AddEntity(insertweldb1);
                }
                else
                {
                    // Stiffener outline of width t3 and height sectionData.H - 2*sectionData.t,
                    // hanging down from the block origin.
                    List<LwPolylineVertex> vertexes1 = new List<LwPolylineVertex>
                {
                    new LwPolylineVertex(new Vector2(-t3/2, 0)),
                    new LwPolylineVertex(new Vector2(t3/2, 0)),
                    new LwPolylineVertex(new Vector2(t3/2, -sectionData.H+2*sectionData.t)),
                    new LwPolylineVertex(new Vector2(-t3/2, -sectionData.H+2*sectionData.t)),
                };
                    LwPolyline beamjbsmall1 = new LwPolyline(vertexes1, true);
                    beamjbsmall1.LinetypeScale = 10;
                    beamjbsmall1.Layer = staticLayer;

                    Block Beamjbsmall1 = new Block("BeamJB");
                    Beamjbsmall1.Entities.Add(beamjbsmall1);

                    Insert insertjbsmall1 = new Insert(Beamjbsmall1);
                    // Three copies at x = 0, B/2 and -B/2, each dropped by the section's t below
                    // the base line.
                    insertjbsmall1.Position = new Vector3(0d, -H - sectionData.t, 0d);
                    insertjbsmall1.Scale = new Vector3(1, 1, 1);
                    dxf.AddEntity(insertjbsmall1);

                    Insert insertjbsmall2 = new Insert(Beamjbsmall1);
                    insertjbsmall2.Position = new Vector3(B / 2, -H - sectionData.t, 0d);
                    insertjbsmall2.Scale = new Vector3(1, 1, 1);
                    dxf.AddEntity(insertjbsmall2);

                    Insert insertjbsmall3 = new Insert(Beamjbsmall1);
                    insertjbsmall3.Position = new Vector3(-B / 2, -H - sectionData.t, 0d);
                    insertjbsmall3.Scale = new Vector3(1, 1, 1);
                    dxf.AddEntity(insertjbsmall3);

                    // The two dimensions split the B base width at the centre line along the
                    // section underside, -height1.
                    LinearDimension dimesionsmall1top = new LinearDimension(new Vector2(B / 2, -height1), new Vector2(0, -height1), 4 * d + 40 * scale, 180, style1)
                    {
                        Layer = textLayer
                    };
                    dxf.AddEntity(dimesionsmall1top);
                    LinearDimension dimesionsmall2top = new LinearDimension(new Vector2(0, -height1), new Vector2(-B / 2, -height1), 4 * d + 40 * scale, 180, style1)
                    {
                        Layer = textLayer
                    };
                    dxf.AddEntity(dimesionsmall2top);

                    Block WeldCJPblocks2 = Block.Load(WeldCJP, "WeldCJP");
                    Insert insertweldb2 = new Insert(WeldCJPblocks2, new Vector2(-B / 2 + 15 * scale, -H));
                    insertweldb2.Scale = new Vector3(4 * scale, 4 * scale, 4 * scale);
                    dxf.Blocks.Add(WeldCJPblocks2);
                    dxf.AddEntity(insertweldb2);

                    Block WeldJHFblocks2 = Block.Load(WeldJHF, "WeldJHF");
                    // The JHF weld symbol sits at the left base corner, three quarters of the
                    // section height lower.
                    Insert insertweldjhf2 = new Insert(WeldJHFblocks2, new Vector2(-B / 2, -H-0.75*sectionData.H));
                    insertweldjhf2.Scale = new Vector3(4 * scale, 4 * scale, 4 * scale);
                    dxf.AddEntity(insertweldjhf2);
                }
                // Added for every section type at the right end, half the section height below the
                // base line.
                Block WeldJHFblocks1 = Block.Load(WeldJHF, "WeldJHF");
                Insert insertweldjhf1 = new Insert(WeldJHFblocks1, new Vector2(L / 2, -H - sectionData.H / 2));
                insertweldjhf1.Scale = new Vector3(4 * scale, 4 * scale, 4 * scale);
                dxf.AddEntity(insertweldjhf1);
                #endregion

                Insert instball = new Insert(LiftingEye);
                instball.Position = new Vector3(0d, 0d, 0d);
                instball.Scale = new Vector3(1, 1, 1);
                dxf.AddEntity(instball);

                //抓(或吊)耳内部设计焊缝
                x1 = -L / 2;
                // Section outline in the front view: corners at x = ±L/2, from y = -H down to y =
                // -heigth2.
                y1 = -H;
                x2 = L / 2;
                y2 = y1;
                x3 = x2;
                y3 = -heigth2;
                x4 = x1;
                y4 = y3;
                List<LwPolylineVertex> twoptsweldvertexes = new List<LwPolylineVertex>
                {
                    new LwPolylineVertex(new Vector2(x1, y1)),
                    new LwPolylineVertex(new Vector2(x2, y2)),
                    new LwPolylineVertex(new Vector2(x3, y3)),
                    new LwPolylineVertex(new Vector2(x4, y4))
                };
                LwPolyline jbweldvertexes = new LwPolyline(twoptsweldvertexes, true);
                jbweldvertexes.LinetypeScale = 10;
                jbweldvertexes.Layer = staticLayer;
                // Leaders 1, 2, 3 and 6 label the section, the eye plate, the end plate and the
                // section side; the labels rise by about 80 * scale, or at least to y = 0.
                Leader leader = new Leader("件1", new Vector2[] { new Vector2(L / 4, -H), new Vector2(L / 4 + 80 * scale, 0) })
                {
                    Style = style1,
                    HasHookline = true,
                    Layer = textLayer
                }; leader.Update(true); dxf.AddEntity(leader);
                Leader leader2 = new Leader("件2", new Vector2[] { new Vector2(B / 3, -10 * scale), new Vector2(B / 2 + 80 * scale, H + 25 * scale) })
                {
                    Style = style1,
                    HasHookline = true,
                    Layer = textLayer
                }; leader2.Update(true); dxf.AddEntity(leader2);
                Leader leader3 = new Leader("件3", new Vector2[] { new Vector2(L / 2 + t4 / 2, -H - sectionData.H / 4), new Vector2(L / 2 + B, 0) })
                {
                    Style = style1,
                    HasHookline = true,
                    Layer = textLayer
                }; leader3.Update(true); dxf.AddEntity(leader3);
                Leader leader6 = new Leader("件6", new Vector2[] { new Vector2(B / 2, -H - sectionData.H / 4), new Vector2(1.5 * B, 0) })
                {
                    Style = style1,
                    HasHookline = true,
                    Layer = textLayer
                }; leader6.Update(true); dxf.AddEntity(leader6);

                //板外部设计焊缝
                List<LwPolylineVertex> twoptsweldvertexes2 = new List<LwPolylineVertex>
                {
                    new LwPolylineVertex(new Vector2(x1, y1 - tl)),
                    new LwPolylineVertex(new Vector2(x2, y2 - tl)),
                    new LwPolylineVertex(new Vector2(x3, y3 + tl)),
                    new LwPolylineVertex(new Vector2(x4, y4 + tl))
                };
                // The same rectangle inset by tl at top and bottom is drawn dashed; the second
                // LinetypeScale assignment replaces the first, so 30 applies.
                LwPolyline jbouterweldvertexes = new LwPolyline(twoptsweldvertexes2, true);
                jbouterweldvertexes.LinetypeScale = 10;
                jbouterweldvertexes.Layer = dashLayer;
                jbouterweldvertexes.LinetypeScale = 30;

                //板过渡线
                List<LwPolylineVertex> jbtransitionvertex3 = new List<LwPolylineVertex>
                {
                    new LwPolylineVertex(new Vector2(x1 , y1+tl+15)),
                    new LwPolylineVertex(new Vector2(x1-t4 , y1+tl+15)),
                    new LwPolylineVertex(new Vector2(x1-t4 , -heigth2-tl-15)),
                    new LwPolylineVertex(new Vector2(x1 , -heigth2-tl-15)),
                };
                // End plate at the left: t4 wide outside x = -L/2, and taller than the section by
                // tl + 15 on both top and bottom.
                LwPolyline jbtransitionline3 = new LwPolyline(jbtransitionvertex3, true);
                jbtransitionline3.LinetypeScale = 10;
                jbtransitionline3.Layer = staticLayer;

                // Measures the tl + 15 overhang of the end plate above the base line.
                LinearDimension jbtansitiondimension3 = new LinearDimension(new Vector2(x1 - t4, y1), new Vector2(x1 - t4, y1 + tl + 15), 0.5 * d + 40 * scale, 90, style1)
                {
                    Layer = textLayer
                };
                dxf.AddEntity(jbtansitiondimension3);


                List<LwPolylineVertex> jbtransitionvertex4 = new List<LwPolylineVertex>
                {
                    new LwPolylineVertex(new Vector2(x2 , y1+tl+15)),
                    new LwPolylineVertex(new Vector2(x2+t4 , y1+tl+15)),
                    new LwPolylineVertex(new Vector2(x2+t4 , -heigth2-tl-15)),
                    new LwPolylineVertex(new Vector2(x2 , -heigth2-tl-15)),
                };
                LwPolyline jbtransitionline4 = new LwPolyline(jbtransitionvertex4, true);
                jbtransitionline4.LinetypeScale = 10;
                jbtransitionline4.Layer = staticLayer;

                // The section, inset outline and both end plates form one block inserted at the
                // origin, so their coordinates are the document coordinates.
                Block beam = new Block("Beam");
                beam.Entities.Add(jbweldvertexes);
                beam.Entities.Add(jbouterweldvertexes);
                beam.Entities.Add(jbtransitionline3);
                beam.Entities.Add(jbtransitionline4);

                Insert beamed = new Insert(beam);
                beamed.Position = new Vector3(0d, 0d, 0d);
                beamed.Scale = new Vector3(1, 1, 1);
                dxf.AddEntity(beamed);

                // Plate of width t3 runs from just below the hole (-d/2 - jqh) down to the base
                // line; two copies sit at x = ±(d + 2*t3).
                if (isJB)
                {
                    List<LwPolylineVertex> jqjplatevertexes = new List<LwPolylineVertex>
                {
                    new LwPolylineVertex(new Vector2(-t3 / 2, -H)),
                    new LwPolylineVertex(new Vector2(-t3 / 2, -d / 2 - jqh)),
                    new LwPolylineVertex(new Vector2(t3 / 2, -d / 2 - jqh)),
                    new LwPolylineVertex(new Vector2(t3 / 2, -H))
                };
                    LwPolyline jqjplateline = new LwPolyline(jqjplatevertexes, true);
                    jqjplateline.LinetypeScale = 10;
                    jqjplateline.Layer = staticLayer;

                    Block JqjPlate = new Block("JqjPlate");
                    JqjPlate.Entities.Add(jqjplateline);

                    Insert insertjqjplate1 = new Insert(JqjPlate);
                    insertjqjplate1.Position = new Vector3(-d - 2 * t3, 0d, 0d);
                    insertjqjplate1.Scale = new Vector3(1, 1, 1);
                    dxf.AddEntity(insertjqjplate1);

                    Insert insertjqjplate2 = new Insert(JqjPlate);
                    insertjqjplate2.Position = new Vector3(d + 2 * t3, 0d, 0d);
                    insertjqjplate2.Scale = new Vector3(1, 1, 1);
                    dxf.AddEntity(insertjqjplate2);

                    Leader leader4 = new Leader("件4", new Vector2[] { new Vector2(0 + B / 4, -H + 10 * scale), new Vector2(0 + B / 4 + 80 * scale, d + 10 * scale) })
                    {
                        Style = style1,
                        HasHookline = true,
                        Layer = textLayer
                    }; leader4.Update(true); dxf.AddEntity(leader4);

                // The two dimensions measure from each plate position to the centre line at the
                // plate tops.
                LinearDimension jqjdimension1 = new LinearDimension(new Vector2(-d - 2 * t3, -jqh - d / 2), new Vector2(0, -jqh - d / 2), 4 * d + 30 * scale, 0, style1)
                {
                    Layer = textLayer
                };
                dxf.AddEntity(jqjdimension1);
                LinearDimension jqjdimension2 = new LinearDimension(new Vector2(0, -jqh - d / 2), new Vector2(d + 2 * t3, -jqh - d / 2), 4 * d + 30 * scale, 0, style1)
                {
                    Layer = textLayer
                };
                dxf.AddEntity(jqjdimension2);
                }

                // Side view corners are reused: this rectangle is T wide and d tall around the
                // origin and is drawn dashed.
                x1 = -T / 2;
                y1 = -d / 2;
                x2 = T / 2;
                y2 = y1;
                x3 = x2;
                y3 = d / 2;
                x4 = x1;
                y4 = y3;
                List<LwPolylineVertex> holevertexes = new List<LwPolylineVertex>
                {
                    new LwPolylineVertex(new Vector2(x1, y1)),
                    new LwPolylineVertex(new Vector2(x2, y2)),
                    new LwPolylineVertex(new Vector2(x3, y3)),
                    new LwPolylineVertex(new Vector2(x4, y4))
                };
                LwPolyline holeline = new LwPolyline(holevertexes, true);
                holeline.LinetypeScale = 10;
                holeline.Layer = dashLayer;
                holeline.LinetypeScale = 20;

                // Outline of the plate in the side view, from the top of the arc (d/2 + a) down to
                // tl + 15 above the base line.
                List<LwPolylineVertex> eyeplatevertexes = new List<LwPolylineVertex>
                {
                    new LwPolylineVertex(new Vector2(x1, d / 2 + a)),
                    new LwPolylineVertex(new Vector2(x2, d / 2 + a)),
                    new LwPolylineVertex(new Vector2(x3, -H + 1 * tl + 15)),
                    new LwPolylineVertex(new Vector2(x4, -H + 1 * tl + 15))
                };
                LwPolyline eyeplateline = new LwPolyline(eyeplatevertexes, true);
                eyeplateline.LinetypeScale = 10;
                eyeplateline.Layer = staticLayer;

                // list6 sections use twice their width from here on, which widens the belt
                // outline, its dimension, the stiffener outlines built from Bl, and the t4weight
                // area.
                if (list6.Contains(strProType))
                    Bl = 2 * Bl;

                // Belt outline: Bl plus tl + 15 on each side, from tl + 15 above the base line
                // down to tl + 15 below the section.
                x1 = -Bl / 2 - 1 * tl - 15;
                y1 = -H + 1 * tl + 15;
                x2 = Bl / 2 + 1 * tl + 15;
                y2 = y1;
                x3 = x2;
                y3 = -heigth2 - 1 * tl - 15;
                x4 = x1;
                y4 = y3;
                List<LwPolylineVertex> beltvertexes = new List<LwPolylineVertex>
                {
                    new LwPolylineVertex(new Vector2(x1, y1)),
                    new LwPolylineVertex(new Vector2(x2, y2)),
                    new LwPolylineVertex(new Vector2(x3, y3)),
                    new LwPolylineVertex(new Vector2(x4, y4))
                };
                LwPolyline beltline = new LwPolyline(beltvertexes, true);
                beltline.LinetypeScale = 10;
                beltline.Layer = staticLayer;

                // Both dimensions live inside the block, so they move with it; the first gives the
                // total height from the arc top to the belt bottom.
                LinearDimension zuodiaodimension1 = new LinearDimension(new Vector2(0, d / 2 + a), new Vector2(x2, -heigth2 - tl - 15), 3 * d + 40 * scale, 270, style1)
                {
                    Layer = textLayer
                };
                LinearDimension zuodiaodimension2 = new LinearDimension(new Vector2(x1, -heigth2 - tl - 15), new Vector2(x2, -heigth2 - tl - 15), 2 * d + 40 * scale, 180, style1)
                {
                    Layer = textLayer
                };

                Block zuodiao = new Block("zuodiaoer");
                zuodiao.Entities.Add(holeline);
                zuodiao.Entities.Add(eyeplateline);
                zuodiao.Entities.Add(beltline);
                zuodiao.Entities.Add(zuodiaodimension1);
                zuodiao.Entities.Add(zuodiaodimension2);


                // Ring parts in side view: each side gets a jqh-wide rectangle beside the plate,
                // 2*d tall, plus a PJP weld symbol at the upper left corner.
                if (isJqh)
                {
                    //加强环设计焊缝
                    List<LwPolylineVertex> jbweldvertexesjqh = new List<LwPolylineVertex>
                {
                    new LwPolylineVertex(new Vector2(-T / 2-jqh, +d)),
                    new LwPolylineVertex(new Vector2(-T / 2, +d)),
                    new LwPolylineVertex(new Vector2(-T / 2, -d)),
                    new LwPolylineVertex(new Vector2(-T / 2-jqh, -d))
                };
                    LwPolyline jbjqhline = new LwPolyline(jbweldvertexesjqh, true);
                    jbjqhline.LinetypeScale = 10;
                    jbjqhline.Layer = staticLayer;

                    List<LwPolylineVertex> jbweldvertexesjqh2 = new List<LwPolylineVertex>
                {
                    new LwPolylineVertex(new Vector2(T / 2+jqh, +d)),
                    new LwPolylineVertex(new Vector2(T / 2, +d)),
                    new LwPolylineVertex(new Vector2(T / 2, -d)),
                    new LwPolylineVertex(new Vector2(T / 2+jqh, -d))
                };
                    LwPolyline jbjqhline2 = new LwPolyline(jbweldvertexesjqh2, true);
                    jbjqhline2.LinetypeScale = 10;
                    jbjqhline2.Layer = staticLayer;

                    zuodiao.Entities.Add(jbjqhline);
                    zuodiao.Entities.Add(jbjqhline2);

                    Block WeldPJPblocks = Block.Load(WeldPJP, "WeldPJP");
                    Insert insertweldpjp = new Insert(WeldPJPblocks, new Vector2(-T / 2, +d));
                    insertweldpjp.Scale = new Vector3(4 * scale, 4 * scale, 4 * scale);
                    zuodiao.Entities.Add(insertweldpjp);
                }
                // Each side gets a four-point outline running from the plate edge under the hole
                // out to Bl/2 - 2*t3 at the top of the belt.
                if (isJB)
                {
                    List<LwPolylineVertex> jbweldvertexesjb = new List<LwPolylineVertex>
                {
                    new LwPolylineVertex(new Vector2(-T / 2, -d/2-jqh)),
                    new LwPolylineVertex(new Vector2(-T / 2-2*t3, -d/2-jqh)),
                    new LwPolylineVertex(new Vector2(-Bl/2+2*t3, -H+tl+15)),
                    new LwPolylineVertex(new Vector2(-T / 2, -H+tl+15))
                };
                    LwPolyline jbjbline = new LwPolyline(jbweldvertexesjb, true);
                    jbjbline.LinetypeScale = 10;
                    jbjbline.Layer = staticLayer;

                    List<LwPolylineVertex> jbweldvertexesjb2 = new List<LwPolylineVertex>
                {
                    new LwPolylineVertex(new Vector2(T / 2, -d/2-jqh)),
                    new LwPolylineVertex(new Vector2(T / 2+2*t3, -d/2-jqh)),
                    new LwPolylineVertex(new Vector2(Bl/2-2*t3, -H+tl+15)),
                    new LwPolylineVertex(new Vector2(T / 2, -H+tl+15))
                };
                    LwPolyline jbjbline2 = new LwPolyline(jbweldvertexesjb2, true);
                    jbjbline2.LinetypeScale = 10;
                    jbjbline2.Layer = staticLayer;

                    zuodiao.Entities.Add(jbjbline);
                    zuodiao.Entities.Add(jbjbline2);

                }

                Insert zuodiaoed = new Insert(zuodiao);
                // The side view block is shifted right of the front view by L/2 + B + 300 * scale,
                // clear of the eye and its dimensions.
                zuodiaoed.Position = new Vector3(L / 2 + B + 300 * scale, 0, 0);
                zuodiaoed.Scale = new Vector3(1, 1, 1);
                zuodiaoed.Rotation = 0d;
                dxf.AddEntity(zuodiaoed);


                // The detail view repeats the eye geometry as new entities so it can carry
                // dimensions of its own and the base line without changing the front view block.
                Circle dingang_lj = new Circle
                {
                    Center = new Vector3(0, 0, 0),
                    Radius = d / 2,
                    Layer = staticLayer
                };
                Arc arc_lj = new Arc
                {
                    Center = new Vector3(0, 0, 0),
                    Radius = d / 2 + a,
                    StartAngle = fi,
                    EndAngle = 180 - fi,
                    Layer = staticLayer
                };
                Line line1_lj = new Line(new Vector2(-(d / 2 + a) * Math.Cos(Math.PI / (180 / fi)), (d / 2 + a) * Math.Sin(Math.PI / (180 / fi))), new Vector2(-B / 2, -H)) { Layer = staticLayer };
                Line line2_lj = new Line(new Vector2(-B / 2, -H), new Vector2(B / 2, -H)) { Layer = staticLayer };
                Line line3_lj = new Line(new Vector2((d / 2 + a) * Math.Cos(Math.PI / (180 / fi)), (d / 2 + a) * Math.Sin(Math.PI / (180 / fi))), new Vector2(B / 2, -H)) { Layer = staticLayer };
                // Diameter of the hole and radius of the arc, plus the base width and the vertical
                // rise from the base corner to the hole centre.
                DiametricDimension dingang_lj_d1 = new DiametricDimension(dingang_lj, 180, style2) { Layer = textLayer };
                RadialDimension dingang_lj_r1 = new RadialDimension(arc_lj, 30, style2) { Layer = textLayer };
                LinearDimension dingang_lj_h1 = new LinearDimension(new Vector2(-B / 2, -H), new Vector2(B / 2, -H), H + d + a + 40 * scale, 0, style2)
                {
                    Layer = textLayer
                };
                LinearDimension dingang_lj_h2 = new LinearDimension(new Vector2(0, 0), new Vector2(B / 2, -H), H + d + a + 40 * scale, 270, style2)
                {
                    Layer = textLayer
                };
                Block MainLiftingEye_Lj = new Block("MainLiftingEye_lj ");
                MainLiftingEye_Lj.Entities.Add(dingang_lj);
                MainLiftingEye_Lj.Entities.Add(arc_lj);
                MainLiftingEye_Lj.Entities.Add(line1_lj);
                MainLiftingEye_Lj.Entities.Add(line3_lj);
                MainLiftingEye_Lj.Entities.Add(dingang_lj_d1);
                MainLiftingEye_Lj.Entities.Add(dingang_lj_r1);
                MainLiftingEye_Lj.Entities.Add(dingang_lj_h1);
                MainLiftingEye_Lj.Entities.Add(dingang_lj_h2);
                MainLiftingEye_Lj.Entities.Add(line2_lj);
                // Labels use ts2.Height, so they scale with L and B like style1 text.
                MText text_lj1 = new MText("件2", new Vector2(-10 * scale, -H - 60 * scale), ts2.Height,0d, ts1);
                MainLiftingEye_Lj.Entities.Add(text_lj1);

                Insert inserteye_lj = new Insert(MainLiftingEye_Lj);
                // The detail row starts at the left section end and below the front view by
                // height1 + dx + ax + 280 * scale.
                inserteye_lj.Position = new Vector3(-L / 2, -height1 - dx - ax - 280 * scale, 0);
                inserteye_lj.Scale = new Vector3(1, 1, 1);
                dxf.AddEntity(inserteye_lj);

                //板过渡线
                x1 = -Bl / 2 - 1 * tl - 15;
                // Same belt outline as the side view, but built with height1; both heights hold
                // the same value.
                y1 = -H + 1 * tl + 15;
                x2 = Bl / 2 + 1 * tl + 15;
                y2 = y1;
                x3 = x2;
                y3 = -height1 - 1 * tl - 15;
                x4 = x1;
                y4 = y3;
                List<LwPolylineVertex> belt_ljvertexes = new List<LwPolylineVertex>
                {
                    new LwPolylineVertex(new Vector2(x1, y1)),
                    new LwPolylineVertex(new Vector2(x2, y2)),
                    new LwPolylineVertex(new Vector2(x3, y3)),
                    new LwPolylineVertex(new Vector2(x4, y4))
                };
                LwPolyline belt_lj = new LwPolyline(belt_ljvertexes, true);
                belt_lj.LinetypeScale = 10;
                belt_lj.Layer = staticLayer;

                LinearDimension belt_lj_h1 = new LinearDimension(new Vector2(x1, y1), new Vector2(x2, y2), dx + 40 * scale, 0, style2)
                {
                    Layer = textLayer
                };
                LinearDimension belt_lj_v1 = new LinearDimension(new Vector2(x2, y2), new Vector2(x3, y3), dx + 40 * scale, 270, style2)
                {
                    Layer = textLayer
                };

                Block MainLifting_Lj = new Block("MainLiftingdb_lj ");
                MainLifting_Lj.Entities.Add(belt_lj);
                MainLifting_Lj.Entities.Add(belt_lj_h1);
                MainLifting_Lj.Entities.Add(belt_lj_v1);
                MText text_lj2 = new MText("件3", new Vector2(-10 * scale, -height1 - dx / 2 - ax - 1 * dx - 30 * scale), ts2.Height, 0 ,ts1);
                MainLifting_Lj.Entities.Add(text_lj2);

                // st2 is the horizontal slot width of the detail row. Example: B = 200, scale = 2
                // gives st2 = 720; with L = 4000 the eye detail sits at x = -2000 and the belt
                // detail at -2000 + 1.2*720 = -1136.
                double st2 = 1 * B + 260 * scale;
                Insert insertjb_lj = new Insert(MainLifting_Lj);
                insertjb_lj.Position = new Vector3(-L / 2 + 1.2 * st2, -height1 - dx - ax - 250 * scale, 0);
                insertjb_lj.Scale = new Vector3(1, 1, 1);
                dxf.AddEntity(insertjb_lj);

                // Ring detail: outer circle of radius d and hole circle of radius d/2, both
                // dimensioned with style4, placed in the third slot (2*st2) and H lower than the
                // other details.
                if (isJqh)
                {
                    Circle jqhouter_lj = new Circle
                    {
                        Center = new Vector3(0, 0, 0),
                        Radius = 2 * d / 2,
                        Layer = staticLayer
                    }; jqhouter_lj.Layer = staticLayer;
                    Circle jqhinner_lj = new Circle
                    {
                        Center = new Vector3(0, 0, 0),
                        Radius = d / 2,
                        Layer = staticLayer
                    };
                    jqhouter_lj.Layer = staticLayer;

                    Block jqh_lj = new Block("MainLiftingjqh_lj ");
                    DiametricDimension jqhouter_lj_d1 = new DiametricDimension(jqhouter_lj, 0, style4) { Layer = textLayer };
                    DiametricDimension jqhouter_lj_d2 = new DiametricDimension(jqhinner_lj, 30, style4) { Layer = textLayer };
                    MText text_lj3 = new MText("件5", new Vector2(-50 * scale, -1 * dx - 40 * scale), ts2.Height, 0 ,ts1);
                    jqh_lj.Entities.Add(text_lj3);
                    jqh_lj.Entities.Add(jqhouter_lj);
                    jqh_lj.Entities.Add(jqhinner_lj);
                    jqh_lj.Entities.Add(jqhouter_lj_d1);
                    jqh_lj.Entities.Add(jqhouter_lj_d2);

                    Insert insertjqh_lj = new Insert(jqh_lj);
                    insertjqh_lj.Position = new Vector3(-L / 2 + 2 * st2, -height1 - H - dx / 2 - ax - 250 * scale, 0);
                    insertjqh_lj.Scale = new Vector3(1, 1, 1);
                    dxf.AddEntity(insertjqh_lj);
                }
                if (isJB)
                {
                    //板轮廓线

                    double jbst2 = st2;
                    // Slot index moves over one position when the ring detail occupies the third
                    // slot. Example: with isJqh the plate detail goes to -L/2 + 3*st2, otherwise
                    // to -L/2 + 2*st2.
                    if (isJqh)
                        jbst2 = jbst2 + st2;
                    // Five-point outline: the plate's top edge, its slope to the belt, then a T/2
                    // corner cut back to the plate side.
                    List<LwPolylineVertex> jbweldvertexesjb_lj = new List<LwPolylineVertex>
                    {
                            new LwPolylineVertex(new Vector2(-T / 2, -d/2-jqh)),
                            new LwPolylineVertex(new Vector2(-T / 2-2*t3, -d/2-jqh)),
                             new LwPolylineVertex(new Vector2(-Bl/2+2*t3, -H)),
                            new LwPolylineVertex(new Vector2(-T / 2-T/2, -H)),
                            new LwPolylineVertex(new Vector2(-T / 2, -H+T/2))
                    };
                    LwPolyline jbjbline_lj = new LwPolyline(jbweldvertexesjb_lj, true);
                    jbjbline_lj.LinetypeScale = 10;
                    jbjbline_lj.Layer = staticLayer;

                    LinearDimension jbjb_lj_h1 = new LinearDimension(new Vector2(-T / 2, -d / 2 - jqh), new Vector2(-T / 2 - 2 * t3, -d / 2 - jqh), dx + 40 * scale, 0, style4)
                    {
                        Layer = textLayer
                    };
                    LinearDimension jbjb_lj_v1 = new LinearDimension(new Vector2(-T / 2 - 2 * t3, -d / 2 - jqh), new Vector2(-Bl / 2 + 2 * t3, -H), dx + 40 * scale, 90, style4)
                    {
                        Layer = textLayer
                    };
                    LinearDimension jbjb_lj_h2 = new LinearDimension(new Vector2(-Bl / 2 + 2 * t3, -H), new Vector2(-T / 2-T/2, -H), dx + 40 * scale, 180, style4)
                    {
                        Layer = textLayer
                    };
                    LinearDimension jbjb_lj_h3 = new LinearDimension(new Vector2(-T / 2 - T / 2, -H), new Vector2(-T / 2, -H), 2*dx + 40 * scale, 180, style4)
                    {
                        Layer = textLayer
                    };
                    LinearDimension jbjb_lj_v2 = new LinearDimension(new Vector2(-T / 2, -H), new Vector2(-T / 2, -H + T / 2), dx + 40 * scale, 270, style4)
                    {
                        Layer = textLayer
                    };
                    Block jbjb_lj = new Block("MainLiftingjb_lj ");
                    jbjb_lj.Entities.Add(jbjbline_lj);
                    jbjb_lj.Entities.Add(jbjb_lj_h1);
                    jbjb_lj.Entities.Add(jbjb_lj_v1);
                    jbjb_lj.Entities.Add(jbjb_lj_h2);
                    jbjb_lj.Entities.Add(jbjb_lj_h3);
                    jbjb_lj.Entities.Add(jbjb_lj_v2);
                    MText text_lj4 = new MText("件4", new Vector2(-30 * scale, -4.5 * dx - 60 * scale), ts2.Height, 0 ,ts1);
                    jbjb_lj.Entities.Add(text_lj4);
                    Insert insertjbjb_lj = new Insert(jbjb_lj);
                    insertjbjb_lj.Position = new Vector3(-L / 2 + jbst2+st2, -height1 - dx - ax - 250 * scale, 0);
                    insertjbjb_lj.Scale = new Vector3(1, 1, 1);
                    dxf.AddEntity(insertjbjb_lj);
                }
                // Stiffener detail for list1 and list2: width (B - tw)/2, height H - 2t, with 2*tw
                // corner cuts on the web side.
                if (list1.Contains(strProType) || list2.Contains(strProType))
                {
                    List<LwPolylineVertex> belt_lj2vertexes = new List<LwPolylineVertex>
                {
                    new LwPolylineVertex(new Vector2(-(sectionData.B-sectionData.tw)/2, 0)),
                    new LwPolylineVertex(new Vector2(-2*sectionData.tw, 0)),
                    new LwPolylineVertex(new Vector2(0, -2*sectionData.tw)),
                    new LwPolylineVertex(new Vector2(0, -(sectionData.H-2*sectionData.t)+2*sectionData.tw)),
                    new LwPolylineVertex(new Vector2(-2*sectionData.tw, -(sectionData.H-2*sectionData.t))),
                    new LwPolylineVertex(new Vector2(-(sectionData.B-sectionData.tw)/2, -(sectionData.H-2*sectionData.t))),
                };
                    LwPolyline belt_lj2 = new LwPolyline(belt_lj2vertexes, true);
                    belt_lj2.LinetypeScale = 10;
                    belt_lj2.Layer = staticLayer;

                    LinearDimension belt_lj2_h1 = new LinearDimension(new Vector2(-(sectionData.B - sectionData.tw) / 2, -(sectionData.H - 2 * sectionData.t)), new Vector2(0, -(sectionData.H - 2 * sectionData.t)), dx + 40 * scale, 180, style4)
                    {
                        Layer = textLayer
                    };
                    LinearDimension belt_lj2_v1 = new LinearDimension(new Vector2(-(sectionData.B - sectionData.tw) / 2, 0), new Vector2(-(sectionData.B - sectionData.tw) / 2, -(sectionData.H - 2 * sectionData.t)), dx + 40 * scale, 90, style4)
                    {
                        Layer = textLayer
                    };
                    LinearDimension belt_lj2_h2 = new LinearDimension(new Vector2(-2 * sectionData.tw, 0), new Vector2(0, 0), dx + 40 * scale, 0, style4)
                    {
                        Layer = textLayer
                    };
                    LinearDimension belt_lj2_v2 = new LinearDimension(new Vector2(0, 0), new Vector2(0, -2 * sectionData.tw), dx + 40 * scale, 270, style4)
                    {
                        Layer = textLayer
                    };
                    Block MainBeam_Lj = new Block("MainBeam_lj ");
                    MainBeam_Lj.Entities.Add(belt_lj2);
                    MainBeam_Lj.Entities.Add(belt_lj2_h1);
                    MainBeam_Lj.Entities.Add(belt_lj2_v1);
                    MainBeam_Lj.Entities.Add(belt_lj2_h2);
                    MainBeam_Lj.Entities.Add(belt_lj2_v2);
                    MText text_lj6 = new MText("件6", new Vector2(-30 * scale, -6 * dx - 100 * scale), ts2.Height, 0, ts1);
                    MainBeam_Lj.Entities.Add(text_lj6);

                    // Slot count: one st2 each for the belt, the ring when present, and the plate
                    // when present. Example: with both present the detail goes to -L/2 + 4*st2.
                    double jbst2 = st2;
                    if (isJqh)
                        jbst2 += st2;
                    if (isJB)
                        jbst2 += 1 * st2;
                    Insert insertjbjb_lj = new Insert(MainBeam_Lj);
                    insertjbjb_lj.Position = new Vector3(-L / 2 + jbst2 + st2 , -height1 - dx - ax - 250 * scale, 0);
                    insertjbjb_lj.Scale = new Vector3(1, 1, 1);
                    dxf.AddEntity(insertjbjb_lj);
                }
                // list3 uses the full B - tw width for the same outline; the other steps match the
                // list1 and list2 case.
                if (list3.Contains(strProType))
                {
                    List<LwPolylineVertex> belt_lj3vertexes = new List<LwPolylineVertex>
                {
                    new LwPolylineVertex(new Vector2(-(sectionData.B-sectionData.tw), 0)),
                    new LwPolylineVertex(new Vector2(-2*sectionData.tw, 0)),
                    new LwPolylineVertex(new Vector2(0, -2*sectionData.tw)),
                    new LwPolylineVertex(new Vector2(0, -(sectionData.H-2*sectionData.t)+2*sectionData.tw)),
                    new LwPolylineVertex(new Vector2(-2*sectionData.tw, -(sectionData.H-2*sectionData.t))),
                    new LwPolylineVertex(new Vector2(-(sectionData.B-sectionData.tw), -(sectionData.H-2*sectionData.t))),
                };
                    LwPolyline belt_lj3 = new LwPolyline(belt_lj3vertexes, true);
                    belt_lj3.LinetypeScale = 10;
                    belt_lj3.Layer = staticLayer;

                    LinearDimension belt_lj3_h1 = new LinearDimension(new Vector2(-(sectionData.B - sectionData.tw), -(sectionData.H - 2 * sectionData.t)), new Vector2(0, -(sectionData.H - 2 * sectionData.t)), dx + 40 * scale, 180, style4)
                    {
                        Layer = textLayer
                    };
                    LinearDimension belt_lj3_v1 = new LinearDimension(new Vector2(-(sectionData.B - sectionData.tw), 0), new Vector2(-(sectionData.B - sectionData.tw), -(sectionData.H - 2 * sectionData.t)), dx + 40 * scale, 90, style4)
                    {
                        Layer = textLayer
                    };
                    LinearDimension belt_lj3_h2 = new LinearDimension(new Vector2(-2 * sectionData.tw, 0), new Vector2(0, 0), dx + 40 * scale, 0, style4)
                    {
                        Layer = textLayer
                    };
                    LinearDimension belt_lj3_v2 = new LinearDimension(new Vector2(0, 0), new Vector2(0, -2 * sectionData.tw), dx + 40 * scale, 270, style4)
                    {
                        Layer = textLayer
                    };
                    Block MainBeam_Lj = new Block("MainBeam_lj ");
                    MainBeam_Lj.Entities.Add(belt_lj3);
                    MainBeam_Lj.Entities.Add(belt_lj3_h1);
                    MainBeam_Lj.Entities.Add(belt_lj3_v1);
                    MainBeam_Lj.Entities.Add(belt_lj3_h2);
                    MainBeam_Lj.Entities.Add(belt_lj3_v2);
                    MText text_lj6 = new MText("件6", new Vector2(-30 * scale, -6 * dx - 100 * scale), ts2.Height, 0 ,ts1);

                    MainBeam_Lj.Entities.Add(text_lj6);
                    double jbst2 = st2;
                    if (isJqh)
                        jbst2 = jbst2 + st2;
                    if (isJB)
                        jbst2 = jbst2 + 1 * st2;
                    Insert insertjbjb_lj = new Insert(MainBeam_Lj);
                    insertjbjb_lj.Position = new Vector3(-L / 2 + jbst2+st2 , -height1 - dx - ax - 250 * scale, 0);
                    insertjbjb_lj.Scale = new Vector3(1, 1, 1);
                    dxf.AddEntity(insertjbjb_lj);
                }
                // The loaded title frame receives the title texts and parts table in its own units
                // before it is scaled and inserted.
                Block tukuang = Block.Load(TuKuangBlock, "TuKuangBlock");
                MText text_t1 = new MText(Load.ToString("0") + "吨，上部吊耳额定荷载为" + LoadTop.ToString("0") + "吨", new Vector2(-94, -514), 7,0, ts1);
                MText text_t2 = new MText(companyname, new Vector2(480, -640+35), 10,0, ts1);
                MText text_t3 = new MText(projectname, new Vector2(500, -680+35), 8,0, ts1);
                MText text_t4 = new MText(Load.ToString("0") + "吨平衡梁制造图", new Vector2(800, -640+35), 10,0, ts1);
                MText text_t5 = new MText("DL-" + Load.ToString("0") + "T-001", new Vector2(800, -680+35), 8,0, ts1);
                MText text_t6 = new MText("本文件版权为" + companyname + "所有，未经许可不得转给第三者或复制。", new Vector2(420, -740 + 35), 8,0, ts1);
                tukuang.Entities.Add(text_t1);
                tukuang.Entities.Add(text_t2);
                tukuang.Entities.Add(text_t3);
                tukuang.Entities.Add(text_t4);
                tukuang.Entities.Add(text_t5);
                tukuang.Entities.Add(text_t6);
                // weightsum adds each table row's total; rows shown as NA add nothing.
                double weightsum = 0;
                double gap = 0;
                double gap2 = 0;
                double gap3 = 0;
                double gap5 = 0;
                double gap7 = 0;

                // Section row: sectionData.G times L, divided by 1000. Example: G = 20, L = 4000
                // gives 80.00.
                double weight1 = sectionData.G * L / 1000;

                // Eye plate face area: a trapezoid with parallel sides 2R·cos(fi) and B and height
                // H + R·sin(fi), where R = d/2 + a, plus a circular sector of (180 - 2fi) degrees
                // using 3.14, minus a term R·sin(fi), minus the hole area.
                gap = 0.5 * (2 * (d / 2 + a) * Math.Cos(Math.PI / (180 / fi)) + B) * (H + (d / 2 + a) * Math.Sin(Math.PI / (180 / fi))) + 3.14 * (d / 2 + a) * (d / 2 + a) * (180 - 2 * fi) / 360 - 1 * (d / 2 + a) * Math.Sin(Math.PI / (180 / fi)) - 3.14 * (d / 2) * (d / 2);
                // Area times T, divided by 1000, times 7.85, divided by 1000; the same conversion
                // is applied to every row.
                gap2 = gap * T / 10 / 10 / 10 * 7.85 / 1000;

                // End plate: the belt rectangle (Bl + 2tl + 30 by the section height + tl + 15)
                // minus B/2 times (Hx - 2tl - 15), times t4.
                double t4weight = ((Bl + 2 * tl + 30) * (height1 - H + tl + 15) - B / 2 * (Hx - 2 * tl - 15)) * t4 / 10 / 10 / 10 * 7.85 / 1000;

                // Plate piece: half a width of T + B/2 + 25 - T/2 - t3 times the drop from hole to
                // base, minus a triangle of T/2 by T/2, times t3.
                gap3 = (0.5 * (T + B / 2 + 25 - T / 2 - t3) * (H - d / 2 - jqh) - 0.5 * T / 2 * T / 2) * t3 / 10 / 10 / 10 * 7.85 / 1000;
                // Ring: annulus between radii d/2 + a/2 and d/2, times jqh. Example: d = 40, a =
                // 30, jqh = 20 gives 3.14 × (1225 - 400) × 20 / 1000 × 7.85 / 1000 = 0.41.
                gap5= (3.14 * (d / 2 + a / 2) * (d / 2 + a / 2) - 3.14 * (d / 2) * (d / 2)) *jqh / 10 / 10 / 10 * 7.85 / 1000;

                gap7 = 0;

                // Only list1 to list3 get a stiffener weight: the half-width rectangle minus one
                // 2tw square, times t3; for other types gap7 stays 0.
                if (list1.Contains(strProType) || list2.Contains(strProType) || list3.Contains(strProType))
                {
                    double s = ((sectionData.B - sectionData.tw) / 2 * (sectionData.H - 2 * sectionData.t) - 1 * (2 * sectionData.tw) * (2 * sectionData.tw));
                    gap7 = s * t3 / 10 / 10 / 10 * 7.85 / 1000;
                }
                // Each table row places text at x = 650 (size), 735 (material), 808 (count), 851
                // (single value) and 904 (count times value); rows step 15 units upward from y =
                // -474.
                MText text_t7 = new MText(strProfileName, new Vector2(650, -474), 8,0, ts1);
                MText text_t8 = new MText(CZ + "B", new Vector2(735, -474), 8,0, ts1);
                tukuang.Entities.Add(text_t7);
                tukuang.Entities.Add(text_t8);

                MText text_t9 = new MText("1", new Vector2(808, -474), 8,0, ts1);
                MText text_t10 = new MText((weight1).ToString("0.00"), new Vector2(851, -474), 8,0, ts1);
                MText text_t11 = new MText((weight1).ToString("0.00"), new Vector2(904, -474), 8,0, ts1);
                tukuang.Entities.Add(text_t9);
                tukuang.Entities.Add(text_t10);
                tukuang.Entities.Add(text_t11);
                weightsum =weightsum+ weight1;

                MText text_t13 = new MText("T=" + T.ToString("0"), new Vector2(650, -459), 8,0, ts1);
                MText text_t14 = new MText(CZ + "B", new Vector2(735, -459), 8,0, ts1);
                MText text_t15 = new MText("2", new Vector2(808, -459), 8,0, ts1);
                MText text_t16 = new MText((gap2).ToString("0.00"), new Vector2(851, -459), 8,0, ts1);
                // The printed count 2 matches the factor 2 in the total and in weightsum; the
                // plate and ring rows below use 4.
                MText text_t17 = new MText((2 * gap2).ToString("0.00"), new Vector2(904, -459), 8,0, ts1);
                tukuang.Entities.Add(text_t13);
                tukuang.Entities.Add(text_t14);
                tukuang.Entities.Add(text_t15);
                tukuang.Entities.Add(text_t16);
                tukuang.Entities.Add(text_t17);
                weightsum =weightsum+ 2 * gap2;

                MText text_t18 = new MText("T=" + t4.ToString("0"), new Vector2(650, -444), 8,0, ts1);
                MText text_t19 = new MText(CZ + "B", new Vector2(735, -444), 8,0, ts1);
                MText text_t20 = new MText("2", new Vector2(808, -444), 8,0, ts1);
                MText text_t21 = new MText((t4weight).ToString("0.00"), new Vector2(851, -444), 8,0, ts1);
                MText text_t22 = new MText((2 * t4weight).ToString("0.00"), new Vector2(904, -444), 8,0, ts1);
                tukuang.Entities.Add(text_t18);
                tukuang.Entities.Add(text_t19);
                tukuang.Entities.Add(text_t20);
                tukuang.Entities.Add(text_t21);
                tukuang.Entities.Add(text_t22);
                weightsum =weightsum+ 2 * t4weight;

                // The plate row is simply left out when isJB is false, while the ring and
                // stiffener rows write NA instead.
                if (isJB)
                {
                    MText text_t23 = new MText("T=" + t3.ToString("0"), new Vector2(650, -429), 8,0, ts1);
                    MText text_t24 = new MText(CZ + "B", new Vector2(735, -429), 8,0, ts1);
                    MText text_t25 = new MText("4", new Vector2(808, -429), 8,0, ts1);
                    MText text_t26 = new MText((gap3).ToString("0.00"), new Vector2(851, -429), 8,0, ts1);
                    MText text_t27 = new MText((4 * gap3).ToString("0.00"), new Vector2(904, -429), 8,0, ts1);
                    tukuang.Entities.Add(text_t23);
                    tukuang.Entities.Add(text_t24);
                    tukuang.Entities.Add(text_t25);
                    tukuang.Entities.Add(text_t26);
                    tukuang.Entities.Add(text_t27);
                    weightsum =weightsum+ 4 * gap3;
                }
                if (isJqh)
                {

                    // The ring row's size label shows t2, while its weight was computed from jqh.
                    MText text_t28 = new MText("T=" + t2.ToString("0"), new Vector2(650, -414), 8,0, ts1);
                    MText text_t29 = new MText(CZ + "B", new Vector2(735, -414), 8,0, ts1);
                    MText text_t30 = new MText("4", new Vector2(808, -414), 8,0, ts1);
                    MText text_t31 = new MText((gap5).ToString("0.00"), new Vector2(851, -414), 8,0, ts1);
                    MText text_t32 = new MText((4 * gap5).ToString("0.00"), new Vector2(904, -414), 8,0, ts1);
                    tukuang.Entities.Add(text_t28);
                    tukuang.Entities.Add(text_t29);
                    tukuang.Entities.Add(text_t30);
                    tukuang.Entities.Add(text_t31);
                    tukuang.Entities.Add(text_t32);
                    weightsum =weightsum+ 4 * gap5;
                }
                else
                {
                    MText text_t28 = new MText("NA", new Vector2(650, -414), 8,0, ts1);
                    MText text_t29 = new MText("NA", new Vector2(735, -414), 8,0, ts1);
                    MText text_t30 = new MText("NA", new Vector2(808, -414), 8,0, ts1);
                    MText text_t31 = new MText("NA", new Vector2(851, -414), 8,0, ts1);
                    MText text_t32 = new MText("NA", new Vector2(904, -414), 8,0, ts1);
                    tukuang.Entities.Add(text_t28);
                    tukuang.Entities.Add(text_t29);
                    tukuang.Entities.Add(text_t30);
                    tukuang.Entities.Add(text_t31);
                    tukuang.Entities.Add(text_t32);

                }
                if (list1.Contains(strProType) || list2.Contains(strProType) || list3.Contains(strProType))
                {
                    MText text_t33 = new MText("T=" + t3.ToString("0"), new Vector2(650, -399), 8,0, ts1);
                    MText text_t34 = new MText(CZ + "B", new Vector2(735, -399), 8,0, ts1);
                    MText text_t35 = new MText("4", new Vector2(808, -399), 8,0, ts1);
                    MText text_t36 = new MText((gap7).ToString("0.00"), new Vector2(851, -399), 8,0, ts1);
                    MText text_t37 = new MText((4 * gap7).ToString("0.00"), new Vector2(904, -399), 8,0, ts1);
                    tukuang.Entities.Add(text_t33);
                    tukuang.Entities.Add(text_t34);
                    tukuang.Entities.Add(text_t35);
                    tukuang.Entities.Add(text_t36);
                    tukuang.Entities.Add(text_t37);
                    weightsum =weightsum+ 4 * gap7;
                }
                else
                {
                    MText text_t33 = new MText("NA", new Vector2(650, -399), 8,0, ts1);
                    MText text_t34 = new MText("NA", new Vector2(735, -399), 8,0, ts1);
                    MText text_t35 = new MText("NA", new Vector2(808, -399), 8,0, ts1);
                    MText text_t36 = new MText("NA", new Vector2(851, -399), 8,0, ts1);
                    MText text_t37 = new MText("NA", new Vector2(904, -399), 8,0, ts1);
                    tukuang.Entities.Add(text_t33);
                    tukuang.Entities.Add(text_t34);
                    tukuang.Entities.Add(text_t35);
                    tukuang.Entities.Add(text_t36);
                    tukuang.Entities.Add(text_t37);

                }
                // The total is printed with two decimals and the unit kg.
                MText text_t38 = new MText("总重量为：" + weightsum.ToString("0.00") + " kg", new Vector2(400, -376.5), 8,0, ts1);
                tukuang.Entities.Add(text_t38);

                // The title block is added to the document's block table before it is inserted;
                // the same applies to the CJP weld block further up.
                dxf.Blocks.Add(tukuang);
                Insert tukuanged = new Insert(tukuang);
                tukuanged.Position = new Vector3(-L / 2 + B + 300 * scale, 0d, 0d);
                // The title frame is stretched differently in x and y. Example: scale = 2, B = 200
                // gives 5 across and 4 + 200/180 ≈ 5.11 upward.
                double scale2 = 2 * scale + B / 200;
                double scale3 = 2 * scale + B / 180;
                tukuanged.Scale = new Vector3(scale2, scale3, scale3);
                dxf.AddEntity(tukuanged);
                // Saving is the last statement of the try, so any failure earlier leaves the
                // previous file at dxfpath unchanged.
                dxf.Save(dxfpath);
            }
            catch (Exception e)
            {
                // Shows the full exception text, stack included, instead of rethrowing, so the
                // caller cannot tell from the method whether the drawing was written.
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Copies the drawing DrawBeamdxf last saved at dxfpath to filepathe by loading and saving
        /// it again through netDxf; it has no try, so load or save errors reach the caller.
        /// </summary>
        public void SaveDEdxf(string filepathe)
        {
            DxfDocument docath = DxfDocument.Load(dxfpath);
            docath.Save(filepathe);
        }
    }
}
