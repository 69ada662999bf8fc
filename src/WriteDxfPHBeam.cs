/*
 * Builds a beam manufacturing drawing as a DXF file with the netDxf library, using only the public
 * fields that a caller sets before calling DrawBeamdxf. That method reads profile geometry through
 * SectionData and picks its drawing branches by which of the seven name lists contains strProType.
 * It lays out an elevation with an eye assembly at each end, a side view, a row of part details,
 * and a title block with a weight table that it computes itself. Sizes and offsets scale with
 * DrawScale = L / 2000, so the sheet keeps its proportions as the beam length changes. The result
 * is written to dxfpath, and SaveDEdxf copies that saved file to another path afterwards, so
 * DrawBeamdxf has to run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using netDxf;
using netDxf.Entities;
using netDxf.Blocks;
using netDxf.Collections;
using netDxf.Tables;

namespace 吊装助理
{
    /// <summary>
    /// Input is held in public mutable fields with zero defaults, so an instance is set up field by
    /// field and then drawn. The eye sizes must be set before drawing: with d, a, H and B all left
    /// at 0, Hy is 0 and Math.Asin(0 / 0) returns NaN, which spreads into every eye angle and
    /// tangent point.
    /// </summary>
    internal class WriteDxfPHBeam
    {
        /// <summary>
        /// Output path of DrawBeamdxf and input path of SaveDEdxf; being public, a caller can point
        /// it elsewhere before drawing. Application.StartupPath has no trailing separator, which is
        /// why each path here starts with a backslash.
        /// </summary>
        public string dxfpath = Application.StartupPath + "\\Dxf\\Liftingeye.dxf";
        private string Tukang = Application.StartupPath + "\\Dxf\\Tukuang.dxf";
        /// <summary>
        /// The weld-symbol drawings are read with Block.Load while drawing: CJP for open sections,
        /// PJP beside the top eye rings, and JHF for pipe, double and tube sections. A missing file
        /// throws inside the try, and the drawing ends without saving.
        /// </summary>
        private string WeldCJP = Application.StartupPath + "\\Dxf\\WeldCJP.dxf";
        private string WeldPJP = Application.StartupPath + "\\Dxf\\WeldPJP.dxf";
        private string WeldJHF = Application.StartupPath + "\\Dxf\\WeldJHFLift.dxf";
        /// <summary>
        /// Title-block drawing. The text added in code uses fixed coordinates in this block's own
        /// units, so they line up only with the layout this file contains.
        /// </summary>
        private string TuKuangBlock = Application.StartupPath + "\\Dxf\\PHBeamTuKuangBlock.dxf";
        /// <summary>
        /// The unsuffixed group sizes the top eye and the x-suffixed copies size the bottom eye, as
        /// used below: d / 2 is the hole radius, d / 2 + a the outer arc radius, B and H the base
        /// width and the hole-to-base height, and T the plate thickness in the side view.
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
        /// These bottom-eye values feed the side view, the details and the weights every time, but
        /// they shape the elevation's bottom eye only when IsTopandBottomLiftingEye is false.
        /// </summary>
        public double dx = 0;
        public double Tx = 0;
        public double ax = 0;
        public double Hx = 0;
        public double Bx = 0;
        public double rx = 0;
        public double Fx = 0;
        public double t2x = 0;
        /// <summary>
        /// Ring thickness and switch for the bottom eye. When on, a ring circle of radius dx (twice
        /// the hole radius) is drawn, together with side-view ring plates, a detail and a weight
        /// row.
        /// </summary>
        public double jqhx = 0;
        public bool isJqhx = false;
        /// <summary>
        /// Thickness of the end plates. It is drawn as MAIN3 and MAIN4, dimensioned in the overall
        /// length, and weighed as mz52.
        /// </summary>
        public double t4 = 0;
        public double L1 = 120;
        public double L2 = 120;
        /// <summary>
        /// Same as the x pair above, but for the top eye: the ring circle has radius d, and the
        /// rings appear in the side view with a PJP weld symbol.
        /// </summary>
        public double jqh = 0;
        public bool isJqh = false;
        /// <summary>
        /// Base sizes before scaling. The first three dimension styles multiply them by DrawScale
        /// and then add 6 · B / 200, so a wider eye base also enlarges the text.
        /// </summary>
        public int textHeight = 20;
        public int arrowSize = 16;
        /// <summary>
        /// The ratings are printed rounded to whole numbers. Load also names the drawing and forms
        /// the drawing number.
        /// </summary>
        public double Load = 0;
        public double LoadTop = 0;
        public double LoadBottom = 0;
        public string companyname = "";
        public string projectname = "";
        public string author = "";
        /// <summary>
        /// isJB adds the gusset plates to the elevation and side view, adds their details and
        /// weight rows, and reserves two more columns before the stiffener detail.
        /// </summary>
        public bool isDB = true;
        public bool isJB = true;
        /// <summary>
        /// Thickness of the stiffener and gusset plates. It is also the spacing unit: gussets are
        /// centred at d + 2 · t3 on either side of each eye centre, for example 40 + 20 = 60 when d
        /// = 40 and t3 = 10.
        /// </summary>
        public double t3 = 0;
        /// <summary>
        /// Printed in the material column of each filled weight-table row.
        /// </summary>
        public string CZ = "Q235B";
        /// <summary>
        /// When true, the elevation's bottom eye is the top-eye block rotated 180 degrees. When
        /// false, the bottom-eye block built from the x values is used, and only then do its ring
        /// circle and leader appear.
        /// </summary>
        public bool IsTopandBottomLiftingEye = true;
        /// <summary>
        /// strProType is passed with strProfileName to SectionData.Readparameter, and its
        /// membership in list1 to list7 picks every geometry branch. strProfileName is also printed
        /// as the main member's specification.
        /// </summary>
        public string strProfileName = "";
        public string strProType = "";
        public double Dl = 0;
        /// <summary>
        /// Used with the constant 15 to place plate edges against the beam faces: the end plates
        /// rise tl + 15 above the top face, and the dashed MAIN2 outline is inset by tl.
        /// </summary>
        public double tl = 0;
        public double Hl = 0;
        /// <summary>
        /// Overwritten while drawing, from sectiontype1.d for pipes or sectiontype1.B otherwise,
        /// and then doubled for list6 types, so any value set before the call is discarded.
        /// </summary>
        public double Bl = 0;
        public double tw = 0;
        public double A = 0;
        public double G = 0;
        /// <summary>
        /// Eye-centre spacing. The two eye assemblies go in at x = 0 and x = L, and DrawScale is L
        /// / 2000.
        /// </summary>
        public double L = 0;
        /// <summary>
        /// Round-pipe section names. Membership switches to circular geometry (pipe outline
        /// circles, arc gussets, half-ring weights) and makes the code read sectiontype1.d instead
        /// of H and B.
        /// </summary>
        private List<string> list1 = new List<string> { "热轧无缝钢管", "电焊钢管", "螺旋焊钢管", "自定义圆管截面" };
        private List<string> list2 = new List<string> { "热轧普通工字钢", "热轧轻型工字钢", "宽翼缘H型钢", "中翼缘H型钢", "窄翼缘H型钢", "薄壁H型钢", "普通高频焊接薄壁H型钢", "高频焊接薄壁H型钢", "卷边高频焊接薄壁H型钢", "焊接工字钢", "自定义工字型截面" };
        private List<string> list3 = new List<string> { "等边单角钢" };
        private List<string> list4 = new List<string> { "热轧普通槽钢", "热轧轻型槽钢" };
        private List<string> list5 = new List<string> { "宽翼缘T型钢", "中翼缘T型钢", "窄翼缘T型钢" };
        /// <summary>
        /// Double and built-up section names. Bl is doubled for them, and the two custom names
        /// among them skip the dashed web lines and get separate eye labels in the lower detail.
        /// </summary>
        private List<string> list6 = new List<string> { "口对口双普通槽钢", "口对口双轻型槽钢", "双热轧普通工字钢", "双热轧轻型工字钢", "双宽翼缘H型钢", "双中翼缘H型钢", "双窄翼缘H型钢", "双普通高频焊接薄壁H型钢", "自定义箱型截面", "自定义工字型加板截面" };
        /// <summary>
        /// Tube section names. Like list1 and list6, they get the JHF weld symbol instead of the
        /// web stiffeners.
        /// </summary>
        private List<string> list7 = new List<string> { "方钢管", "自定义矩形管截面" };
        /// <summary>
        /// Builds the whole drawing in one pass. The save comes last, so any exception shows up in
        /// a message box and leaves no new file at dxfpath; an earlier file there stays as it was.
        /// </summary>
        public void DrawBeamdxf()
        {
            // All work is inside one try block, and the catch only reports, so callers get no
            // exception and no return value to tell success from failure.
            try
            {
                // For example, L = 4000 gives DrawScale 2. L = 0 makes every DrawScale-based size
                // and offset zero, leaving only the B-based terms in the text and arrow sizes.
                double DrawScale = L / 2000;
                double pointx = 0, pointy = 0, pointx2 = 0, pointy2 = 0, pointx3 = 0, pointy3 = 0, pointx4 = 0, pointy4 = 0;
                // Every entity and block is gathered in t, and nothing reaches disk until t.Save
                // at the end.
                netDxf.DxfDocument t = new netDxf.DxfDocument();
                // Asks netDxf to build the graphic block of each dimension, so the dimensions
                // display in viewers that do not recompute them.
                t.BuildDimensionBlocks = true;
                // There are four roles: solid outlines on 实体, hidden edges on dashed 虚线, blue
                // centre lines on 中心线, and green annotation on 标注.
                Layer layer1 = new Layer("实体");
                layer1.Lineweight = Lineweight.W30;
                layer1.Linetype = Linetype.Continuous;
                Layer layer2 = new Layer("虚线");
                layer2.Lineweight = Lineweight.W15;
                layer2.Linetype = Linetype.Dashed;
                Layer layer3 = new Layer("中心线");
                layer3.Lineweight = Lineweight.W15;
                layer3.Linetype = Linetype.Center;
                layer3.Color = netDxf.AciColor.Blue;
                Layer layer4 = new Layer("标注");
                layer4.Lineweight = Lineweight.W15;
                layer4.Linetype = Linetype.Continuous;
                layer4.Color = netDxf.AciColor.Green;
                // layer5 repeats layer4's name and settings. Every annotation below is assigned to
                // layer4.
                Layer layer5 = new Layer("标注");
                layer5.Lineweight = Lineweight.W15;
                layer5.Linetype = Linetype.Continuous;
                layer5.Color = netDxf.AciColor.Green;
                // Main annotation style. With textHeight 20, arrowSize 16, L 4000 and B 200, text
                // is 20 · 2 + 6 = 46 and arrows are 16 · 2 + 6 = 38.
                DimensionStyle dimstyle1 = DimensionStyle.Iso25;
                dimstyle1.CenterMarkSize = 0;
                dimstyle1.TextHeight = textHeight * DrawScale + 6 * B / 200;
                dimstyle1.ArrowSize = arrowSize * DrawScale + 6 * B / 200;
                dimstyle1.TextOffset = 6 * DrawScale;
                dimstyle1.TextOutsideAlign = false;
                dimstyle1.ExtLineOffset = 6 * DrawScale;
                dimstyle1.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
                dimstyle1.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Above;
                dimstyle1.TextInsideAlign = true;
                dimstyle1.TextDirection = DimensionStyleTextDirection.RightToLeft;
                // Cloned under a new name so it can sit beside the first style in the style table.
                // It uses 0.67 of the base sizes, so the same inputs give text of 26.8 + 6 = 32.8.
                DimensionStyle dimstyle2 = (DimensionStyle)DimensionStyle.Iso25.Clone("ISO-25-2");
                dimstyle2.CenterMarkSize = 0;
                dimstyle2.TextHeight = 0.67 * textHeight * DrawScale + 6 * B / 200;
                dimstyle2.ArrowSize = 0.67 * arrowSize * DrawScale + 6 * B / 200;
                dimstyle2.TextOffset = 6 * DrawScale;
                dimstyle2.TextOutsideAlign = false;
                dimstyle2.ExtLineOffset = 6 * DrawScale;
                dimstyle2.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
                dimstyle2.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Above;
                dimstyle2.TextInsideAlign = true;
                dimstyle2.TextDirection = DimensionStyleTextDirection.RightToLeft;
                // Half-size clone: the same inputs give 20 + 6 = 26 text height.
                DimensionStyle dimstyle3 = (DimensionStyle)DimensionStyle.Iso25.Clone("ISO-25-3");
                dimstyle3.CenterMarkSize = 0;
                dimstyle3.TextHeight = 0.5 * textHeight * DrawScale + 6 * B / 200;
                dimstyle3.ArrowSize = 0.5 * arrowSize * DrawScale + 6 * B / 200;
                dimstyle3.TextOffset = 6 * DrawScale;
                dimstyle3.TextOutsideAlign = false;
                dimstyle3.ExtLineOffset = 6 * DrawScale;
                dimstyle3.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
                dimstyle3.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Above;
                dimstyle3.TextInsideAlign = true;
                dimstyle3.TextDirection = DimensionStyleTextDirection.RightToLeft;
                // Fixed-size style for the part details, independent of L: B 200 gives text of 8 +
                // 6 = 14 and arrows of 5 + 6 = 11.
                DimensionStyle dimstyle4 = (DimensionStyle)DimensionStyle.Iso25.Clone("ISO-25-4");
                dimstyle4.CenterMarkSize = 0;
                dimstyle4.TextHeight = 8 + 6 * B / 200;
                dimstyle4.ArrowSize = 5 + 6 * B / 200;
                dimstyle4.TextOffset = 6 * DrawScale;
                dimstyle4.TextOutsideAlign = false;
                dimstyle4.ExtLineOffset = 6 * DrawScale;
                dimstyle4.TextHorizontalPlacement = DimensionStyleTextHorizontalPlacement.Centered;
                dimstyle4.TextVerticalPlacement = DimensionStyleTextVerticalPlacement.Above;
                dimstyle4.TextInsideAlign = true;
                dimstyle4.TextDirection = DimensionStyleTextDirection.RightToLeft;
                // Both styles use the simsun font. style1 is passed to the MText entities, while
                // style2 mainly provides the scaled height, style2.Height, used as their text
                // size.
                TextStyle style1 = new TextStyle("Chinese text", "simsun.ttf");
                TextStyle style2 = new TextStyle("Chinese text", "simsun.ttf");
                style2.Height = textHeight * DrawScale + 6 * B / 200;
                //绘制吊耳
                Circle circle1 = new Circle
                {
                    Center = new netDxf.Vector3(0, 0, 0),
                    Radius = d / 2
                };
                // Top eye, drawn with its hole centre at the block origin and its base at y = -H,
                // which lies on the beam's top face.
                circle1.Layer = layer1;
                // The angle and the distance from the hole centre to the right base corner (B / 2,
                // -H). With H 100 and B 200, arctan is 45 degrees and Hy is 141.42.
                double arctan = Math.Atan(H / (B / 2));
                double Hy = Math.Sqrt(H * H + B / 2 * B / 2);
                double arcsin = Math.Asin((d / 2 + a) / Hy);
                // Angle of the point where a line from the base corner touches the outer arc,
                // because 90 - arcsin equals the arccos of R / Hy. With R = d/2 + a = 50, arcsin
                // is 20.70 degrees and startangle is 90 - 45 - 20.70 = 24.30. If R exceeds Hy,
                // Math.Asin returns NaN.
                double startangle = 90 - arctan / Math.PI * 180 - arcsin / Math.PI * 180;
                // Counter-clockwise from startangle to its mirror angle, so the arc covers the top
                // of the eye between the two tangent points.
                Arc arc1 = new Arc
                {
                    Center = new netDxf.Vector3(0, 0, 0),
                    Radius = d / 2 + a,
                    StartAngle = startangle,
                    EndAngle = 180 - startangle,
                };
                arc1.Layer = layer1;
                // Math.PI / (180 / startangle) is startangle converted to radians. In the example
                // the right tangent point is (45.57, 20.58), and this line uses its mirror image,
                // (-45.57, 20.58). A startangle of 0 gives 180 / 0 = infinity and π / infinity =
                // 0, so no exception occurs.
                Line line1 = new Line(new netDxf.Vector2(-(d / 2 + a) * Math.Cos(Math.PI / (180 / startangle)), (d / 2 + a) * Math.Sin(Math.PI / (180 / startangle))), new netDxf.Vector2(-B / 2, -H));
                line1.Layer = layer1;
                Line line2 = new Line(new netDxf.Vector2(-B / 2, -H), new netDxf.Vector2(+B / 2, -H));
                line2.Layer = layer1;
                Line line3 = new Line(new netDxf.Vector2((d / 2 + a) * Math.Cos(Math.PI / (180 / startangle)), (d / 2 + a) * Math.Sin(Math.PI / (180 / startangle))), new netDxf.Vector2(+B / 2, -H));
                line3.Layer = layer1;
                // The block holds the hole, the arc and the two tangent lines. Its base is left
                // open because the beam outline draws that edge at y = -H.
                Block liftingeye1 = new Block("MainLiftingEye");
                liftingeye1.Entities.Add(circle1);
                liftingeye1.Entities.Add(arc1);
                liftingeye1.Entities.Add(line1);
                liftingeye1.Entities.Add(line3);
                // The ring circle goes into the eye block itself, so both end assemblies show it.
                if (isJqh)
                {
                    Circle circle2 = new Circle
                    {
                        Center = new netDxf.Vector3(0, 0, 0),
                        Radius = 2 * d / 2
                    };
                    circle2.Layer = layer1;
                    liftingeye1.Entities.Add(circle2);
                    // The leader starts at world x L - 3d/4, which labels the ring on the
                    // right-hand assembly.
                    netDxf.Entities.Leader leader2jqh = new netDxf.Entities.Leader("件7", new netDxf.Vector2[] { new netDxf.Vector2(L - 3 * (d / 4), 0), new netDxf.Vector2(L - B / 2 + 60 * DrawScale, d + a + 50 * DrawScale) });
                    leader2jqh.Style = dimstyle1;
                    leader2jqh.HasHookline = true;
                    leader2jqh.Update(true);
                    leader2jqh.Layer = layer4;
                    t.AddEntity(leader2jqh);
                }

                // Bottom eye, built upright the same way as the top eye but from the x-suffixed
                // values; it is turned over only when inserted.
                Circle circle1x = new Circle
                {
                    Center = new netDxf.Vector3(0, 0, 0),
                    Radius = dx / 2
                };
                circle1.Layer = layer1;
                // Same tangent construction as the top eye. startanglex is reused later by the
                // lower detail and by the bottom eye weight.
                double arctanx = Math.Atan(Hx / (Bx / 2));
                double Hyx = Math.Sqrt(Hx * Hx + Bx / 2 * Bx / 2);
                double arcsinx = Math.Asin((dx / 2 + ax) / Hyx);
                double startanglex = 90 - arctanx / Math.PI * 180 - arcsinx / Math.PI * 180;
                Arc arc1x = new Arc
                {
                    Center = new netDxf.Vector3(0, 0, 0),
                    Radius = dx / 2 + ax,
                    StartAngle = startanglex,
                    EndAngle = 180 - startanglex,
                };
                arc1x.Layer = layer1;
                Line line1x = new Line(new netDxf.Vector2(-(dx / 2 + ax) * Math.Cos(Math.PI / (180 / startanglex)), (dx / 2 + ax) * Math.Sin(Math.PI / (180 / startanglex))), new netDxf.Vector2(-Bx / 2, -Hx));
                line1.Layer = layer1;
                Line line2x = new Line(new netDxf.Vector2(-Bx / 2, -Hx), new netDxf.Vector2(+Bx / 2, -Hx));
                line2x.Layer = layer1;
                Line line3x = new Line(new netDxf.Vector2((dx / 2 + ax) * Math.Cos(Math.PI / (180 / startanglex)), (dx / 2 + ax) * Math.Sin(Math.PI / (180 / startanglex))), new netDxf.Vector2(+Bx / 2, -Hx));
                line3.Layer = layer1;
                // Used in the elevation only when IsTopandBottomLiftingEye is false.
                Block liftingeye2 = new Block("BottomLiftingEye");
                liftingeye2.Entities.Add(circle1x);
                liftingeye2.Entities.Add(arc1x);
                liftingeye2.Entities.Add(line1x);
                liftingeye2.Entities.Add(line3x);
                //插入顶部吊耳
                double y = H;
                // y01 becomes the beam's bottom face and y the bottom eye's hole centre, both
                // measured downward from the top hole centre. With H 100 and a section height of
                // 300, y01 is 400, and y is 500, or 480 when Hx = 80 and IsTopandBottomLiftingEye
                // is false.
                double y01 = H;
                SectionData sectiontype1 = new SectionData();
                sectiontype1.Readparameter(strProType, strProfileName);
                // Pipes add sectiontype1.d as the depth and the width. Every other type adds
                // sectiontype1.H and uses sectiontype1.B as the width.
                if (list1.Contains(strProType))
                {
                    y += sectiontype1.d;
                    y01 += sectiontype1.d;
                    Bl = sectiontype1.d;
                }
                else
                {
                    y += sectiontype1.H;
                    y01 += sectiontype1.H;
                    Bl = sectiontype1.B;
                }
                Insert insert1;
                // The bottom eye's height decides where its hole centre sits, so that its base
                // lands on the bottom face at -y01.
                if (IsTopandBottomLiftingEye)
                {
                    y += H;
                    insert1 = new Insert(liftingeye1);
                }
                else
                {
                    y += Hx;
                    insert1 = new Insert(liftingeye2);
                }

                //绘制吊耳局部加强示意图
                if (isJqhx)
                {
                    // The ring circle is added to liftingeye2, so the elevation shows it only when
                    // that block is the bottom insert. The 件8 leader is added either way.
                    Circle circle2x = new Circle
                    {
                        Center = new netDxf.Vector3(0, 0, 0),
                        Radius = 2 * dx / 2
                    };
                    circle2x.Layer = layer1;
                    liftingeye2.Entities.Add(circle2x);
                    netDxf.Entities.Leader leader2x = new netDxf.Entities.Leader("件8", new netDxf.Vector2[] { new netDxf.Vector2(L - 3 * (d / 4), -y), new netDxf.Vector2(L - B / 2 - 60 * DrawScale, -y - dx - ax - 20 * DrawScale) });
                    leader2x.Style = dimstyle1;
                    leader2x.HasHookline = true;
                    leader2x.Update(true);
                    leader2x.Layer = layer4;
                    t.AddEntity(leader2x);
                }

                // Top eye of the assembly, at the assembly origin.
                Insert insertDB = new Insert(liftingeye1);
                insertDB.Position = new netDxf.Vector3(0, 0, 0);
                insertDB.Scale = new netDxf.Vector3(1, 1, 1);

                // Centre-to-centre dimension from 0 to L, placed 2d + 40 · DrawScale above the eye
                // centres.
                LinearDimension lineardim2 = new LinearDimension(new netDxf.Vector2(0, 0), new netDxf.Vector2(L, 0), 2 * d + 40 * DrawScale, 0, dimstyle1);
                lineardim2.Layer = layer4;
                t.AddEntity(lineardim2);
                // Overall length including both end plates. With B 200, t4 20 and L 4000, it
                // measures from -120 to 4120, which is 4240.
                LinearDimension lineardim3 = new LinearDimension(new netDxf.Vector2(-B / 2 - t4, -Hx), new netDxf.Vector2(L + B / 2 + t4, -Hx), 8 * d + 40 * DrawScale, 0, dimstyle1);
                lineardim3.Layer = layer4;
                t.AddEntity(lineardim3);
                // Dashed web lines at ±B/2 across the beam depth, from the top face to the bottom
                // face.
                Line line5 = new Line(new netDxf.Vector2(-B / 2, -H), new netDxf.Vector2(-B / 2, -y01));
                line5.Layer = layer2;
                line5.LinetypeScale = 20;
                Line line6 = new Line(new netDxf.Vector2(B / 2, -H), new netDxf.Vector2(B / 2, -y01));
                line6.Layer = layer2;
                line6.LinetypeScale = 20;

                // Rotating by 180 degrees about the block origin flips the base upward. At
                // position -y, the base lands at -y + H or -y + Hx, which in both cases equals
                // -y01, the bottom face.
                insert1.Position = new netDxf.Vector3(0, -y, 0);
                insert1.Scale = new netDxf.Vector3(1, 1, 1);
                insert1.Rotation = 180;

                // One eye assembly: the top eye, the flipped bottom eye and, for some types, the
                // web lines. It is inserted once at each end of the beam.
                Block liftingeye3 = new Block("LiftingEye");
                liftingeye3.Entities.Add(insertDB);
                liftingeye3.Entities.Add(insert1);
                // Pipes, double sections and tubes get the JHF weld symbol. Every other type falls
                // to the else branch, which draws web stiffeners and the CJP symbol.
                if (list1.Contains(strProType) || list6.Contains(strProType) || list7.Contains(strProType))
                {
                    // The two custom built-up types are excluded, so their assembly shows no
                    // dashed web lines.
                    if (strProType != "自定义箱型截面" && strProType != "自定义工字型加板截面")
                    {
                        liftingeye3.Entities.Add(line5);
                        liftingeye3.Entities.Add(line6);
                    }
                    // The weld block goes into the document's block table and is inserted once in
                    // world space, near the left eye base, at 4 · DrawScale scale.
                    Block Blockjhf = Block.Load(WeldJHF, "WeldJHF");
                    Insert DimJhf = new Insert(Blockjhf, new netDxf.Vector2(-B / 2 + 15 * DrawScale, -H));
                    DimJhf.Scale = new netDxf.Vector3(4 * DrawScale, 4 * DrawScale, 4 * DrawScale);
                    t.Blocks.Add(Blockjhf);
                    t.AddEntity(DimJhf);
                }
                else
                {
                    // The stiffener's outline, t3 wide, with its top at local y = 0 and a height
                    // of sectiontype1.H minus twice sectiontype1.t.
                    List<netDxf.Entities.LwPolylineVertex> qjb = new List<netDxf.Entities.LwPolylineVertex>
                    {
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-t3 / 2, 0)),
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(t3 / 2, 0)),
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(t3 / 2, -sectiontype1.H + 2 * sectiontype1.t)),
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-t3 / 2, -sectiontype1.H + 2 * sectiontype1.t)),
                    };
                    netDxf.Entities.LwPolyline Composedjb = new netDxf.Entities.LwPolyline(qjb, true);
                    Composedjb.LinetypeScale = 10;
                    Composedjb.Layer = layer1;
                    Block jhdecjb = new Block("BeamJB");
                    jhdecjb.Entities.Add(Composedjb);
                    Insert InsertDecJhfJB = new Insert(jhdecjb);
                    // Positioning at -H - sectiontype1.t moves the stiffener's top down from the
                    // top face by one sectiontype1.t. Four inserts at x 0, B/2, L and L - B/2 put
                    // two stiffeners at each eye.
                    InsertDecJhfJB.Position = new netDxf.Vector3(0, -H - sectiontype1.t, 0);
                    InsertDecJhfJB.Scale = new netDxf.Vector3(1, 1, 1);
                    t.AddEntity(InsertDecJhfJB);
                    Insert InsertDecJhfJB2 = new Insert(jhdecjb);
                    InsertDecJhfJB2.Position = new netDxf.Vector3(B / 2, -H - sectiontype1.t, 0);
                    InsertDecJhfJB2.Scale = new netDxf.Vector3(1, 1, 1);
                    t.AddEntity(InsertDecJhfJB2);
                    Insert InsertDecJhfJB3 = new Insert(jhdecjb);
                    InsertDecJhfJB3.Position = new netDxf.Vector3(L, -H - sectiontype1.t, 0);
                    InsertDecJhfJB3.Scale = new netDxf.Vector3(1, 1, 1);
                    t.AddEntity(InsertDecJhfJB3);
                    Insert InsertDecJhfJB4 = new Insert(jhdecjb);
                    InsertDecJhfJB4.Position = new netDxf.Vector3(L - B / 2, -H - sectiontype1.t, 0);
                    InsertDecJhfJB4.Scale = new netDxf.Vector3(1, 1, 1);
                    t.AddEntity(InsertDecJhfJB4);
                    // The stiffener spacing of B/2 is dimensioned on the bottom face at both ends,
                    // with the text turned 180 degrees.
                    LinearDimension lineardimjhfjb = new LinearDimension(new netDxf.Vector2(B / 2, -y01), new netDxf.Vector2(0, -y01), 4 * d + 40 * DrawScale, 180, dimstyle1);
                    lineardimjhfjb.Layer = layer4;
                    t.AddEntity(lineardimjhfjb);
                    LinearDimension lineardimjhf1jb = new LinearDimension(new netDxf.Vector2(L, -y01), new netDxf.Vector2(L - B / 2, -y01), 4 * d + 40 * DrawScale, 180, dimstyle1);
                    lineardimjhf1jb.Layer = layer4;
                    t.AddEntity(lineardimjhf1jb);

                    Block Blockjhf = Block.Load(WeldCJP, "WeldCJP");
                    Insert DimJhf = new Insert(Blockjhf, new netDxf.Vector2(-B / 2 + 15 * DrawScale, -H));
                    DimJhf.Scale = new netDxf.Vector3(4 * DrawScale, 4 * DrawScale, 4 * DrawScale);
                    t.Blocks.Add(Blockjhf);
                    t.AddEntity(DimJhf);

                    // The part labels 件3 and 件9 exist only in this open-section branch.
                    netDxf.Entities.Leader leader3jb = new netDxf.Entities.Leader("件3", new netDxf.Vector2[] { new netDxf.Vector2(L + B / 4, -y), new netDxf.Vector2(L + B / 4 + 80 * DrawScale, -y - dx - ax) });
                    leader3jb.Style = dimstyle1;
                    leader3jb.HasHookline = true;
                    leader3jb.Update(true);
                    leader3jb.Layer = layer4;
                    t.AddEntity(leader3jb);

                    netDxf.Entities.Leader leader4jb = new netDxf.Entities.Leader("件9", new netDxf.Vector2[] { new netDxf.Vector2(B / 2, -y + Hx + 20 * DrawScale), new netDxf.Vector2(B, -y) });
                    leader4jb.Style = dimstyle1;
                    leader4jb.HasHookline = true;
                    leader4jb.Update(true);
                    leader4jb.Layer = layer4;
                    t.AddEntity(leader4jb);
                }
                // The same assembly block is inserted at both ends, so any entity added to
                // liftingeye3 appears twice.
                Insert insert4 = new Insert(liftingeye3);
                insert4.Position = new netDxf.Vector3(0, 0, 0);
                insert4.Scale = new netDxf.Vector3(1, 1, 1);
                t.AddEntity(insert4);
                Insert insert5 = new Insert(liftingeye3);
                insert5.Position = new netDxf.Vector3(L, 0, 0);
                insert5.Scale = new netDxf.Vector3(1, 1, 1);
                t.AddEntity(insert5);

                //插入主梁
                pointx = -B / 2; pointy = -H;
                // The beam outline runs from the left eye base edge to the right one and from the
                // top face to the bottom face. With B 200 and L 4000, x runs from -100 to 4100.
                pointx2 = L + B / 2; pointy2 = pointy;
                pointx3 = pointx2; pointy3 = -y01;
                pointx4 = pointx; pointy4 = pointy3;
                List<netDxf.Entities.LwPolylineVertex> q = new List<netDxf.Entities.LwPolylineVertex>
                {
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx,pointy)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx2,pointy2)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx3,pointy3)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx4,pointy4)),
                };
                // Closed polyline, so the four corners form a rectangle without a fifth vertex.
                netDxf.Entities.LwPolyline MAIN = new netDxf.Entities.LwPolyline(q, true);
                MAIN.LinetypeScale = 10;
                MAIN.Layer = layer1;

                // The leader labels the main member from the middle of the top face.
                netDxf.Entities.Leader leader1 = new netDxf.Entities.Leader("件1", new netDxf.Vector2[] { new netDxf.Vector2(L / 2, -H), new netDxf.Vector2(L / 2 + 80 * DrawScale, 0) });
                leader1.Style = dimstyle1;
                leader1.HasHookline = true;
                leader1.Update(true);
                leader1.Layer = layer4;
                t.AddEntity(leader1);

                netDxf.Entities.Leader leader2 = new netDxf.Entities.Leader("件2", new netDxf.Vector2[] { new netDxf.Vector2(B / 4, -d / 2), new netDxf.Vector2(B / 2 + 80 * DrawScale, H / 2) });
                leader2.Style = dimstyle1;
                leader2.HasHookline = true;
                leader2.Update(true);
                leader2.Layer = layer4;
                t.AddEntity(leader2);

                // Leader 件4 points at the right end plate, just above the bottom face.
                netDxf.Entities.Leader leader4 = new netDxf.Entities.Leader("件4", new netDxf.Vector2[] { new netDxf.Vector2(L + B / 2 + t4 / 2, -y01 + 20 * DrawScale), new netDxf.Vector2(L + B / 2 + t4 / 2 + 80 * DrawScale, 0) });
                leader4.Style = dimstyle1;
                leader4.HasHookline = true;
                leader4.Update(true);
                leader4.Layer = layer4;
                t.AddEntity(leader4);

                // A dashed rectangle inset by tl from both faces. LinetypeScale is assigned twice,
                // and the later value of 30 is the one kept.
                List<netDxf.Entities.LwPolylineVertex> qx = new List<netDxf.Entities.LwPolylineVertex>
                {
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx,pointy-tl)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx2,pointy2-tl)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx3,pointy3+tl)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx4,pointy4+tl)),
                };
                netDxf.Entities.LwPolyline MAIN2 = new netDxf.Entities.LwPolyline(qx, true);
                MAIN2.LinetypeScale = 10;
                MAIN2.Layer = layer2;
                MAIN2.LinetypeScale = 30;

                // Left end plate, t4 wide, outside the beam end. Its bottom, pointy - y + H - ax -
                // dx/2, simplifies to -y - ax - dx/2, the lowest point of the bottom eye's outer
                // arc; its top is tl + 15 above the top face.
                List<netDxf.Entities.LwPolylineVertex> qx1 = new List<netDxf.Entities.LwPolylineVertex>
                {
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx,pointy+tl + 15)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx-t4,pointy+tl + 15)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx-t4,pointy-y+H-ax-dx/2)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx,pointy-y+H-ax-dx/2)),
                };
                netDxf.Entities.LwPolyline MAIN3 = new netDxf.Entities.LwPolyline(qx1, true);
                MAIN3.LinetypeScale = 10;
                MAIN3.Layer = layer1;
                // Dimensions the tl + 15 overhang of the end plate above the top face.
                LinearDimension lineardim4 = new LinearDimension(new netDxf.Vector2(pointx - t4, pointy), new netDxf.Vector2(pointx - t4, pointy + tl + 15), 0.5 * d + 40 * DrawScale, 90, dimstyle1);
                lineardim4.Layer = layer4;
                t.AddEntity(lineardim4);

                // Mirror image of the left plate at the right end, starting from pointx2 = L +
                // B/2.
                List<netDxf.Entities.LwPolylineVertex> q2 = new List<netDxf.Entities.LwPolylineVertex>
                {
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx2,pointy+tl + 15)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx2+t4,pointy+tl + 15)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx2+t4,pointy-y+H-ax-dx/2)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx2,pointy-y+H-ax-dx/2)),
                };
                netDxf.Entities.LwPolyline MAIN4 = new netDxf.Entities.LwPolyline(q2, true);
                MAIN4.LinetypeScale = 10;
                MAIN4.Layer = layer1;
                // The beam outline, the inset outline and both end plates are grouped into one
                // block and inserted once at the origin.
                Block BlockBeam = new Block("Beam");
                BlockBeam.Entities.Add(MAIN);
                BlockBeam.Entities.Add(MAIN2);
                BlockBeam.Entities.Add(MAIN3);
                BlockBeam.Entities.Add(MAIN4);

                Insert InsertBeam = new Insert(BlockBeam);
                InsertBeam.Position = new netDxf.Vector3(0, 0, 0);
                InsertBeam.Scale = new netDxf.Vector3(1, 1, 1);
                t.AddEntity(InsertBeam);
                // Gussets on each side of every eye in the elevation, drawn as rectangles t3 wide.
                if (isJB)
                {
                    List<netDxf.Entities.LwPolylineVertex> qjhfxV = null;
                    // For pipes, a single plate reaches from the bottom eye's ring edge (-y + dx/2
                    // + jqhx) to the top eye's ring edge (-d/2 - jqh), through the pipe. Other
                    // types stop at the top face -H.
                    if (list1.Contains(strProType))
                    {
                        qjhfxV = new List<netDxf.Entities.LwPolylineVertex>
                        {
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-t3 / 2,-y+dx/2+jqhx)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-t3 / 2,-d/2-jqh)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(t3 / 2,-d/2-jqh)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(t3 / 2,-y+dx/2+jqhx)),
                        };
                    }
                    else
                    {
                        // Here the plate spans from the top face up to just below the top ring,
                        // -d/2 - jqh.
                        qjhfxV = new List<netDxf.Entities.LwPolylineVertex>
                        {
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-t3 / 2,-H)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-t3 / 2,-d/2-jqh)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(t3 / 2,-d/2-jqh)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(t3 / 2,-H)),
                        };
                    }
                    netDxf.Entities.LwPolyline Composed = new netDxf.Entities.LwPolyline(qjhfxV, true);
                    Composed.LinetypeScale = 10;
                    Composed.Layer = layer1;
                    Block jhdecjhf = new Block("JqjPlate");
                    jhdecjhf.Entities.Add(Composed);
                    Insert InsertDecJhf = new Insert(jhdecjhf);
                    // The four inserts sit d + 2·t3 either side of each eye centre: with d 40 and
                    // t3 10, that is x = -60, 60, L - 60 and L + 60.
                    InsertDecJhf.Position = new netDxf.Vector3(-d - 2 * t3, 0, 0);
                    InsertDecJhf.Scale = new netDxf.Vector3(1, 1, 1);
                    t.AddEntity(InsertDecJhf);
                    Insert InsertDecJhf2 = new Insert(jhdecjhf);
                    InsertDecJhf2.Position = new netDxf.Vector3(d + 2 * t3, 0, 0);
                    InsertDecJhf2.Scale = new netDxf.Vector3(1, 1, 1);
                    t.AddEntity(InsertDecJhf2);
                    Insert InsertDecJhf3 = new Insert(jhdecjhf);
                    InsertDecJhf3.Position = new netDxf.Vector3(L - d - 2 * t3, 0, 0);
                    InsertDecJhf3.Scale = new netDxf.Vector3(1, 1, 1);
                    t.AddEntity(InsertDecJhf3);
                    Insert InsertDecJhf4 = new Insert(jhdecjhf);
                    InsertDecJhf4.Position = new netDxf.Vector3(L + d + 2 * t3, 0, 0);
                    InsertDecJhf4.Scale = new netDxf.Vector3(1, 1, 1);
                    t.AddEntity(InsertDecJhf4);
                }

                // Leader 件5 labels the top gussets on the right assembly.
                netDxf.Entities.Leader leader3 = new netDxf.Entities.Leader("件5", new netDxf.Vector2[] { new netDxf.Vector2(L + B / 4, -H + 20 * DrawScale), new netDxf.Vector2(L + B / 4 + 80 * DrawScale, d + a + 20 * DrawScale) });
                leader3.Style = dimstyle1;
                leader3.HasHookline = true;
                leader3.Update(true);
                leader3.Layer = layer4;
                t.AddEntity(leader3);
                // Bottom gussets are drawn only for non-pipe types, because for pipes the plate
                // above already spans both eyes.
                if (!list1.Contains(strProType))
                {
                    // The local outline runs from -Hx up to -dx/2 - jqhx. It is placed at -y01 +
                    // dx/2 + jqhx, so its top lands on the bottom face -y01.
                    List<netDxf.Entities.LwPolylineVertex> qjhfx = new List<netDxf.Entities.LwPolylineVertex>
                    {
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-t3 / 2,-Hx)),
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-t3 / 2,-dx/2-jqhx)),
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(t3 / 2,-dx/2-jqhx)),
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(t3 / 2,-Hx)),
                    };
                    netDxf.Entities.LwPolyline Composed = new netDxf.Entities.LwPolyline(qjhfx, true);
                    Composed.LinetypeScale = 10;
                    Composed.Layer = layer1;
                    Block jhdecjhf = new Block("JqjPlatex");
                    jhdecjhf.Entities.Add(Composed);
                    Insert InsertDecJhf = new Insert(jhdecjhf);
                    // With IsTopandBottomLiftingEye false, the plate's bottom edge, -y01 - Hx +
                    // dx/2 + jqhx, equals -y + dx/2 + jqhx, which is the top edge of the bottom
                    // ring.
                    InsertDecJhf.Position = new netDxf.Vector3(-dx - 2 * t3, -y01 + dx / 2 + jqhx, 0);
                    InsertDecJhf.Scale = new netDxf.Vector3(1, 1, 1);
                    InsertDecJhf.Rotation = 0;
                    t.AddEntity(InsertDecJhf);
                    Insert InsertDecJhf2 = new Insert(jhdecjhf);
                    InsertDecJhf2.Position = new netDxf.Vector3(dx + 2 * t3, -y01 + dx / 2 + jqhx, 0);
                    InsertDecJhf2.Scale = new netDxf.Vector3(1, 1, 1);
                    InsertDecJhf2.Rotation = 0;
                    t.AddEntity(InsertDecJhf2);
                    Insert InsertDecJhf3 = new Insert(jhdecjhf);
                    InsertDecJhf3.Position = new netDxf.Vector3(L - dx - 2 * t3, -y01 + dx / 2 + jqhx, 0);
                    InsertDecJhf3.Scale = new netDxf.Vector3(1, 1, 1);
                    InsertDecJhf3.Rotation = 0;
                    t.AddEntity(InsertDecJhf3);
                    Insert InsertDecJhf4 = new Insert(jhdecjhf);
                    InsertDecJhf4.Position = new netDxf.Vector3(L + dx + 2 * t3, -y01 + dx / 2 + jqhx, 0);
                    InsertDecJhf4.Scale = new netDxf.Vector3(1, 1, 1);
                    InsertDecJhf4.Rotation = 0;
                    t.AddEntity(InsertDecJhf4);
                    // Leader 件6 labels the bottom gussets, starting just below the bottom face.
                    netDxf.Entities.Leader leader3x = new netDxf.Entities.Leader("件6", new netDxf.Vector2[] { new netDxf.Vector2(L + B / 4, -y01 - 20 * DrawScale), new netDxf.Vector2(L + B / 4 + 80 * DrawScale, -y + dx) });
                    leader3x.Style = dimstyle1;
                    leader3x.HasHookline = true;
                    leader3x.Update(true);
                    leader3x.Layer = layer4;
                    t.AddEntity(leader3x);
                }
                // These four dimensions are drawn for every section type. They measure the offset
                // of dx + 2·t3 from each eye centre at the level of the bottom gussets' lower
                // edge.
                LinearDimension lineardimjhf = new LinearDimension(new netDxf.Vector2(-dx - 2 * t3, -y01 - Hx + jqhx + dx / 2), new netDxf.Vector2(0, -y01 - Hx + jqhx + dx / 2), 4 * d + 30 * DrawScale, 180, dimstyle1);
                lineardimjhf.Layer = layer4;
                t.AddEntity(lineardimjhf);
                LinearDimension lineardimjhf1 = new LinearDimension(new netDxf.Vector2(0, -y01 - Hx + jqhx + dx / 2), new netDxf.Vector2(dx + 2 * t3, -y01 - Hx + jqhx + dx / 2), 4 * d + 30 * DrawScale, 180, dimstyle1);
                lineardimjhf1.Layer = layer4;
                t.AddEntity(lineardimjhf1);
                LinearDimension lineardimjhf2 = new LinearDimension(new netDxf.Vector2(L - dx - 2 * t3, -y01 - Hx + jqhx + dx / 2), new netDxf.Vector2(L, -y01 - Hx + jqhx + dx / 2), 4 * d + 30 * DrawScale, 180, dimstyle1);
                lineardimjhf2.Layer = layer4;
                t.AddEntity(lineardimjhf2);
                LinearDimension lineardimjhf3 = new LinearDimension(new netDxf.Vector2(L, -y01 - Hx + jqhx + dx / 2), new netDxf.Vector2(L + dx + 2 * t3, -y01 - Hx + jqhx + dx / 2), 4 * d + 30 * DrawScale, 180, dimstyle1);
                lineardimjhf3.Layer = layer4;
                t.AddEntity(lineardimjhf3);
                // The side view starts here. The hole appears as a dashed rectangle through the
                // plate thickness T, between -d/2 and d/2.
                pointx = -T / 2; pointy = -d / 2;
                pointx2 = T / 2; pointy2 = pointy;
                pointx3 = pointx2; pointy3 = d / 2;
                pointx4 = pointx; pointy4 = pointy3;
                List<netDxf.Entities.LwPolylineVertex> q2b = new List<netDxf.Entities.LwPolylineVertex>
                {
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx,pointy)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx2,pointy2)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx3,pointy3)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx4,pointy4)),
                };
                netDxf.Entities.LwPolyline Composedb = new netDxf.Entities.LwPolyline(q2b, true);
                Composedb.LinetypeScale = 10;
                Composedb.Layer = layer2;
                Composedb.LinetypeScale = 20;

                // The top eye plate seen edge-on, T wide. It reaches from the top of the outer
                // arc, d/2 + a, down to tl + 15 below... rather, down to -H + tl + 15.
                List<netDxf.Entities.LwPolylineVertex> q3b = new List<netDxf.Entities.LwPolylineVertex>
                {
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx,d/2+a)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx2,d/2+a)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx3,-H+1*tl+15)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx4,-H+1*tl+15)),
                };
                netDxf.Entities.LwPolyline Composeda = new netDxf.Entities.LwPolyline(q3b, true);
                Composeda.LinetypeScale = 10;
                Composeda.Layer = layer1;

                // For double sections the end plate outline and its details span twice the single
                // section width.
                if (list6.Contains(strProType))
                {
                    Bl = 2 * Bl;
                }
                // End plate face in the side view: Bl + 2·tl + 30 wide, from tl + 15 above the top
                // face to the bottom eye's lowest point. With Bl 200 and tl 10, it spans -125 to
                // 125.
                pointx = -Bl / 2 - 1 * tl - 15; pointy = -H + 1 * tl + 15;
                pointx2 = Bl / 2 + 1 * tl + 15; pointy2 = pointy;
                pointx3 = pointx2; pointy3 = -y - dx / 2 - ax;
                pointx4 = pointx; pointy4 = pointy3;
                List<netDxf.Entities.LwPolylineVertex> q4b = new List<netDxf.Entities.LwPolylineVertex>
                {
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx,pointy)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx2,pointy2)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx3,pointy3)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx3 - Bl / 4,pointy3)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx3 - Bl / 4,pointy3+Hx+ax+dx/2 - 2*tl - 15)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx4 + 1 * Bl / 4,pointy3+Hx+ax+dx/2 - 2*tl - 15)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx4 + 1 * Bl / 4,pointy3)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx4,pointy4)),
                };
                // The outline has eight vertices because it includes a notch cut up from the
                // bottom edge, between Bl/4 in from each side, to -y + Hx - 2·tl - 15, which is
                // the top of the bottom eye plate drawn below. In the example the notch spans -75
                // to 75.
                netDxf.Entities.LwPolyline Composedc = new netDxf.Entities.LwPolyline(q4b, true);
                Composedc.LinetypeScale = 10;
                Composedc.Layer = layer1;
                // The first dimension measures the full height from the top of the top eye to the
                // end plate's bottom. The second measures the end plate's width along its bottom
                // edge.
                LinearDimension lineardima1 = new LinearDimension(new netDxf.Vector2(0, d / 2 + a), new netDxf.Vector2(pointx2, pointy3), 3 * d + 40 * DrawScale, 270, dimstyle1);
                lineardima1.Layer = layer4;
                LinearDimension lineardima2 = new LinearDimension(new netDxf.Vector2(pointx, pointy3), new netDxf.Vector2(pointx2, pointy3), 2 * d + 40 * DrawScale, 180, dimstyle1);
                lineardima2.Layer = layer4;

                // The bottom hole is shown dashed through the plate thickness Tx, centred at -y.
                pointx = -Tx / 2; pointy = -y - dx / 2;
                pointx2 = Tx / 2; pointy2 = pointy;
                pointx3 = pointx2; pointy3 = -y + dx / 2;
                pointx4 = pointx; pointy4 = pointy3;
                List<netDxf.Entities.LwPolylineVertex> q5b = new List<netDxf.Entities.LwPolylineVertex>
                {
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx,pointy)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx2,pointy2)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx3,pointy3)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx4,pointy4)),
                };
                netDxf.Entities.LwPolyline Composedd = new netDxf.Entities.LwPolyline(q5b, true);
                Composedd.LinetypeScale = 10;
                Composedd.Layer = layer2;
                Composedd.LinetypeScale = 20;
                // Bottom eye plate edge-on, from the lowest arc point up to the notch top -y + Hx
                // - 2·tl - 15.
                List<netDxf.Entities.LwPolylineVertex> qe4 = new List<netDxf.Entities.LwPolylineVertex>
                {
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx,-y-dx/2-ax)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx2,-y-dx/2-ax)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx3,-y+Hx - 2*tl - 15)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx4,-y+Hx - 2*tl - 15)),
                };
                netDxf.Entities.LwPolyline Composede = new netDxf.Entities.LwPolyline(qe4, true);
                Composede.LinetypeScale = 10;
                Composede.Layer = layer1;
                // The side view is built in a local frame whose y values match the elevation, so
                // every offset computed above applies directly. The block is inserted to the right
                // of the beam.
                Block zuodiaoer = new Block("zuodiaoer");
                zuodiaoer.Entities.Add(Composedb);
                zuodiaoer.Entities.Add(Composeda);
                zuodiaoer.Entities.Add(Composedc);
                zuodiaoer.Entities.Add(Composedd);
                zuodiaoer.Entities.Add(Composede);
                zuodiaoer.Entities.Add(lineardima1);
                zuodiaoer.Entities.Add(lineardima2);
                if (isJqh)
                {
                    // Each ring is jqh thick on one face of the plate and 2d tall, matching the
                    // ring circle of radius d.
                    List<netDxf.Entities.LwPolylineVertex> qjqh = new List<netDxf.Entities.LwPolylineVertex>
                    {
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-T/2 - jqh,d )),
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-T/2,d )),
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-T/2,-d )),
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-T/2 - jqh,-d)),
                    };
                    netDxf.Entities.LwPolyline Composedjqh = new netDxf.Entities.LwPolyline(qjqh, true);
                    Composedjqh.LinetypeScale = 10;
                    Composedjqh.Layer = layer1;
                    List<netDxf.Entities.LwPolylineVertex> qjqh1 = new List<netDxf.Entities.LwPolylineVertex>
                    {
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(T/2 + jqh,d )),
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(T/2,d )),
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(T/2,-d )),
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(T/2 + jqh,-d)),
                    };
                    netDxf.Entities.LwPolyline Composedjqh1 = new netDxf.Entities.LwPolyline(qjqh1, true);
                    Composedjqh1.LinetypeScale = 10;
                    Composedjqh1.Layer = layer1;
                    zuodiaoer.Entities.Add(Composedjqh);
                    zuodiaoer.Entities.Add(Composedjqh1);
                    // The weld symbol is placed inside the side-view block at the upper left
                    // corner of the rings and scaled by 4 · DrawScale.
                    Block Blockjhf = Block.Load(WeldPJP, "WeldPJP");
                    Insert DimJhf = new Insert(Blockjhf, new netDxf.Vector2(-T / 2, d));
                    DimJhf.Scale = new netDxf.Vector3(4 * DrawScale, 4 * DrawScale, 4 * DrawScale);
                    zuodiaoer.Entities.Add(DimJhf);
                }
                // Bottom rings, jqhx thick and 2dx tall, centred on the bottom hole at -y.
                if (isJqhx)
                {
                    List<netDxf.Entities.LwPolylineVertex> qjqh = new List<netDxf.Entities.LwPolylineVertex>
                    {
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-Tx/2 - jqhx,-y-dx )),
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-Tx/2,-y-dx )),
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-Tx/2,-y + dx )),
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-Tx/2 - jqhx,-y+dx)),
                    };
                    netDxf.Entities.LwPolyline Composedjqh = new netDxf.Entities.LwPolyline(qjqh, true);
                    Composedjqh.LinetypeScale = 10;
                    Composedjqh.Layer = layer1;
                    List<netDxf.Entities.LwPolylineVertex> qjqh1 = new List<netDxf.Entities.LwPolylineVertex>
                    {
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(Tx/2 + jqhx,-y-dx )),
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(Tx/2,-y-dx )),
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(Tx/2,-y + dx )),
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(Tx/2 + jqhx,-y+dx)),
                    };
                    netDxf.Entities.LwPolyline Composedjqh1 = new netDxf.Entities.LwPolyline(qjqh1, true);
                    Composedjqh1.LinetypeScale = 10;
                    Composedjqh1.Layer = layer1;
                    zuodiaoer.Entities.Add(Composedjqh);
                    zuodiaoer.Entities.Add(Composedjqh1);
                }
                // Gussets in the side view: arcs around the pipe for list1, and flat plates on
                // both sides of the eye plate otherwise.
                if (isJB)
                {
                    List<netDxf.Entities.LwPolylineVertex> qjb1 = null;
                    if (list1.Contains(strProType))
                    {
                        // The number 57.29577951308232 is 180/π, so this is the half-angle in
                        // degrees that the eye plate's thickness covers at the arc radius. With T
                        // 20 and a radius of 200, it is atan2(10, 200) = 2.86 degrees.
                        double jiaoduh1 = 57.29577951308232 * Math.Atan2(T / 2, sectiontype1.d / 2 + Hx - dx / 2 - jqhx);
                        // Both arcs are centred on the pipe centre. Together they cover the circle
                        // except for two gaps, one above and one below, each 2 · jiaoduh1 wide,
                        // where the eye plates pass.
                        Arc jiaoduarc1 = new Arc
                        {
                            Center = new netDxf.Vector3(0, -H - sectiontype1.d / 2, 0),
                            Radius = sectiontype1.d / 2 + Hx - dx / 2 - jqhx,
                            StartAngle = -90 + jiaoduh1,
                            EndAngle = 90 - jiaoduh1,
                        };
                        jiaoduarc1.Layer = layer1;
                        // The left arc runs from 90 + jiaoduh1 to 270 - jiaoduh1, which mirrors
                        // the right arc's gap.
                        Arc jiaoduarc2 = new Arc
                        {
                            Center = new netDxf.Vector3(0, -H - sectiontype1.d / 2, 0),
                            Radius = sectiontype1.d / 2 + Hx - dx / 2 - jqhx,
                            StartAngle = 90 + jiaoduh1,
                            EndAngle = 270 - jiaoduh1,
                        };
                        jiaoduarc2.Layer = layer1;
                        zuodiaoer.Entities.Add(jiaoduarc1);
                        zuodiaoer.Entities.Add(jiaoduarc2);
                    }
                    else
                    {
                        // Four-sided top gusset on the left face: 2·t3 wide at the ring, widening
                        // to reach -Bl/2 + 2·t3 at tl + 15 below... precisely, at -H + tl + 15,
                        // the height where the end plate begins.
                        qjb1 = new List<netDxf.Entities.LwPolylineVertex>
                        {
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-T / 2,-d / 2-jqh)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-T / 2 - 2*t3, -d / 2-jqh)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-Bl / 2 + 2*t3,-H + tl + 15)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-T / 2,-H + tl + 15)),
                        };
                        netDxf.Entities.LwPolyline Composedjb1 = new netDxf.Entities.LwPolyline(qjb1, true);
                        Composedjb1.LinetypeScale = 10;
                        Composedjb1.Layer = layer1;

                        List<netDxf.Entities.LwPolylineVertex> qjb2 = new List<netDxf.Entities.LwPolylineVertex>
                        {
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(T/2,-d / 2-jqh)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(T/2 + 2*t3, -d / 2-jqh)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(Bl / 2 - 2*t3,-H + tl + 15)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(T/2,-H + tl + 15)),
                        };
                        netDxf.Entities.LwPolyline Composedjb2 = new netDxf.Entities.LwPolyline(qjb2, true);
                        Composedjb2.LinetypeScale = 10;
                        Composedjb2.Layer = layer1;

                        // Matching bottom gussets. They start at the bottom ring edge -y + d/2 +
                        // jqh and end at the notch top -y + Hx - 2·tl - 15.
                        List<netDxf.Entities.LwPolylineVertex> qx2b = new List<netDxf.Entities.LwPolylineVertex>
                        {
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-T / 2,-y+d/2+jqh)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-T / 2 - 2*t3, -y+d / 2+jqh)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-Bl / 2 + 2*t3,-y+Hx - 2*tl - 15)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-T / 2,-y+Hx - 2*tl - 15)),
                        };
                        netDxf.Entities.LwPolyline Composedjb1b = new netDxf.Entities.LwPolyline(qx2b, true);
                        Composedjb1b.LinetypeScale = 10;
                        Composedjb1b.Layer = layer1;

                        List<netDxf.Entities.LwPolylineVertex> qx2bb = new List<netDxf.Entities.LwPolylineVertex>
                        {
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(T/2,-y+d/2+jqh)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(T/2 + 2*t3, -y+d / 2+jqh)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(Bl / 2 - 2*t3,-y+Hx - 2*tl - 15)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(T/2,-y+Hx - 2*tl - 15)),
                        };
                        netDxf.Entities.LwPolyline Composedjb1bb = new netDxf.Entities.LwPolyline(qx2bb, true);
                        Composedjb1bb.LinetypeScale = 10;
                        Composedjb1bb.Layer = layer1;
                        zuodiaoer.Entities.Add(Composedjb1);
                        zuodiaoer.Entities.Add(Composedjb2);
                        zuodiaoer.Entities.Add(Composedjb1b);
                        zuodiaoer.Entities.Add(Composedjb1bb);
                    }
                }
                // Pipe only: dashed circles for the pipe, plus centre lines through the pipe and
                // the eye axis.
                if (list1.Contains(strProType))
                {
                    double p1 = 0, p2 = 0;
                    p1 = 0;
                    // The pipe centre sits half its sectiontype1.d below the top face.
                    p2 = -H - sectiontype1.d / 2;
                    Circle circleyuan = new Circle
                    {
                        Center = new netDxf.Vector3(p1, p2, 0),
                        Radius = sectiontype1.d / 2
                    };
                    circleyuan.Layer = layer2;
                    // This linetype scale shrinks with DrawScale, unlike the fixed scales used on
                    // the polylines.
                    circleyuan.LinetypeScale = 10 * DrawScale;
                    Circle circleyuan2 = new Circle
                    {
                        Center = new netDxf.Vector3(p1, p2, 0),
                        Radius = sectiontype1.d / 2 + sectiontype1.t
                    };
                    circleyuan2.Layer = layer2;
                    circleyuan2.LinetypeScale = 10 * DrawScale;
                    zuodiaoer.Entities.Add(circleyuan);
                    zuodiaoer.Entities.Add(circleyuan2);
                    // The vertical centre line runs from one hole diameter above the top hole
                    // centre to beyond the bottom eye's outer arc.
                    Line lineyuan = new Line(new netDxf.Vector2(p1, d + a), new netDxf.Vector2(p1, -y - dx - ax));
                    lineyuan.Layer = layer3;
                    // The horizontal centre line extends 40 · DrawScale past the outer circle on
                    // each side.
                    Line lineyuan2 = new Line(new netDxf.Vector2(p1 - sectiontype1.d / 2 - sectiontype1.t - 40 * DrawScale, p2), new netDxf.Vector2(p1 + sectiontype1.d / 2 + sectiontype1.t + 40 * DrawScale, p2));
                    lineyuan2.Layer = layer3;
                    zuodiaoer.Entities.Add(lineyuan);
                    zuodiaoer.Entities.Add(lineyuan2);
                }
                Insert Insertzuodiaoer = new Insert(zuodiaoer);
                // The side view sits to the right of the beam, past the right eye base. With L
                // 4000, B 200 and DrawScale 2, that is x = 4000 + 200 + 1000 = 5200.
                Insertzuodiaoer.Position = new netDxf.Vector3(L + B + 500 * DrawScale, 0, 0);
                Insertzuodiaoer.Scale = new netDxf.Vector3(1, 1, 1);
                Insertzuodiaoer.Rotation = 0;
                t.AddEntity(Insertzuodiaoer);
                // Dimensioned detail of both eyes, rebuilt from the same fields because the
                // elevation blocks carry no dimensions.
                Circle circle1b = new Circle
                {
                    Center = new netDxf.Vector3(0, 0, 0),
                    Radius = d / 2
                };
                circle1b.Layer = layer1;
                double arctanb = Math.Atan(H / (B / 2));
                double Hyb = Math.Sqrt(H * H + B / 2 * B / 2);
                double arcsinb = Math.Asin((d / 2 + a) / Hyb);
                double startangleb = 90 - arctanb / Math.PI * 180 - arcsinb / Math.PI * 180;
                Arc arc1b = new Arc
                {
                    Center = new netDxf.Vector3(0, 0, 0),
                    Radius = d / 2 + a,
                    StartAngle = startangleb,
                    EndAngle = 180 - startangleb,
                };
                arc1.Layer = layer1;
                // The lines use startangle rather than startangleb. Both come from the same
                // fields, so the values are equal.
                Line line1b = new Line(new netDxf.Vector2(-(d / 2 + a) * Math.Cos(Math.PI / (180 / startangle)), (d / 2 + a) * Math.Sin(Math.PI / (180 / startangle))), new netDxf.Vector2(-B / 2, -H));
                line1.Layer = layer1;
                Line line2b = new Line(new netDxf.Vector2(-B / 2, -H), new netDxf.Vector2(+B / 2, -H));
                line2.Layer = layer1;
                Line line3b = new Line(new netDxf.Vector2((d / 2 + a) * Math.Cos(Math.PI / (180 / startangle)), (d / 2 + a) * Math.Sin(Math.PI / (180 / startangle))), new netDxf.Vector2(+B / 2, -H));
                line3.Layer = layer1;

                // A radius dimension placed at 30 degrees and a diameter dimension at 180 degrees,
                // in the reduced style.
                RadialDimension radialdimb = new RadialDimension(arc1b, 30, dimstyle2);
                radialdimb.Layer = layer4;
                DiametricDimension diametricdimb = new DiametricDimension(circle1b, 180, dimstyle2);
                diametricdimb.Layer = layer4;
                // The base width B is dimensioned along y = -H.
                LinearDimension lineardimb = new LinearDimension(new netDxf.Vector2(-B / 2, -H), new netDxf.Vector2(B / 2, -H), H + d + a + 40 * DrawScale, 0, dimstyle2);
                lineardimb.Layer = layer4;
                // The vertical dimension (rotation 270) from the hole centre to the base corner
                // reads H.
                LinearDimension lineardimb2 = new LinearDimension(new netDxf.Vector2(0, 0), new netDxf.Vector2(B / 2, -H), H + d + a + 40 * DrawScale, 270, dimstyle2);
                lineardimb2.Layer = layer4;

                // Block names here end with a space. They differ from each other in their first
                // words, so each detail gets its own table entry.
                Block liftingeye4 = new Block("MainLiftingEye_lj ");
                liftingeye4.Entities.Add(circle1b);
                liftingeye4.Entities.Add(arc1b);
                liftingeye4.Entities.Add(line1b);
                liftingeye4.Entities.Add(line3b);
                liftingeye4.Entities.Add(diametricdimb);
                liftingeye4.Entities.Add(radialdimb);
                liftingeye4.Entities.Add(lineardimb);
                liftingeye4.Entities.Add(lineardimb2);

                // The bottom eye is drawn in place, centred at -y, instead of by rotating a block.
                Circle circle1xb = new Circle
                {
                    Center = new netDxf.Vector3(0, -y, 0),
                    Radius = dx / 2
                };
                circle1xb.Layer = layer1;
                double arctanxb = Math.Atan(Hx / (Bx / 2));
                double Hyxb = Math.Sqrt(Hx * Hx + Bx / 2 * Bx / 2);
                double arcsinxb = Math.Asin((dx / 2 + ax) / Hyx);
                // Computed from the bottom eye's angle terms, so it equals startanglex.
                double startanglexb = 90 - arctanx / Math.PI * 180 - arcsinx / Math.PI * 180;
                // Adding 180 to both ends places the arc below the centre, mirroring the top eye's
                // arc.
                Arc arc1xb = new Arc
                {
                    Center = new netDxf.Vector3(0, -y, 0),
                    Radius = dx / 2 + ax,
                    StartAngle = 180 + startanglexb,
                    EndAngle = 360 - startanglexb,
                };
                arc1xb.Layer = layer1;
                // The tangent lines run from the arc's lower points up to the base corners at -y +
                // Hx.
                Line line1xb = new Line(new netDxf.Vector2(-(dx / 2 + ax) * Math.Cos(Math.PI / (180 / startanglex)), -y - (dx / 2 + ax) * Math.Sin(Math.PI / (180 / startanglexb))), new netDxf.Vector2(-Bx / 2, -y + Hx));
                line1b.Layer = layer1;
                Line line2xb = new Line(new netDxf.Vector2(-Bx / 2, -y + Hx), new netDxf.Vector2(+Bx / 2, -y + Hx));
                line2x.Layer = layer1;
                Line line3xb = new Line(new netDxf.Vector2((dx / 2 + ax) * Math.Cos(Math.PI / (180 / startanglex)), -y - (dx / 2 + ax) * Math.Sin(Math.PI / (180 / startanglex))), new netDxf.Vector2(+Bx / 2, -y + Hx));
                line3b.Layer = layer1;

                // The bottom eye's radius and diameter use the fixed-size style, placed at -30 and
                // 180 degrees.
                RadialDimension radialdimxb = new RadialDimension(arc1xb, -30, dimstyle4);
                radialdimxb.Layer = layer4;
                DiametricDimension diametricdimxb = new DiametricDimension(circle1xb, 180, dimstyle4);
                diametricdimxb.Layer = layer4;
                LinearDimension lineardimxb = new LinearDimension(new netDxf.Vector2(-Bx / 2, -y01), new netDxf.Vector2(Bx / 2, -y01), Hx + dx + ax + 40 * DrawScale, 180, dimstyle2);
                lineardimxb.Layer = layer4;
                LinearDimension lineardimxb2 = new LinearDimension(new netDxf.Vector2(0, -y), new netDxf.Vector2(Bx / 2, -y01), Hx + dx + ax + 40 * DrawScale, 270, dimstyle2);
                lineardimxb2.Layer = layer4;

                liftingeye4.Entities.Add(circle1xb);
                liftingeye4.Entities.Add(arc1xb);
                liftingeye4.Entities.Add(line1xb);
                liftingeye4.Entities.Add(line3xb);
                liftingeye4.Entities.Add(diametricdimxb);
                liftingeye4.Entities.Add(radialdimxb);
                liftingeye4.Entities.Add(lineardimxb);
                liftingeye4.Entities.Add(lineardimxb2);

                // Solid lines at ±B/2 between the faces show the eye plate running through the
                // beam as one piece.
                Line line5b = new Line(new netDxf.Vector2(-B / 2, -H), new netDxf.Vector2(-B / 2, -y01));
                line5b.Layer = layer1;
                Line line6b = new Line(new netDxf.Vector2(B / 2, -H), new netDxf.Vector2(B / 2, -y01));
                line6b.Layer = layer1;
                // Pipes, double sections and tubes show one continuous plate labelled 件2, except
                // the two custom types. Those, like every open section, get closed base lines and
                // separate labels, 件2 for the top eye and 件3 for the bottom eye.
                if (list1.Contains(strProType) || list6.Contains(strProType) || list7.Contains(strProType))
                {
                    if (strProType == "自定义箱型截面" || strProType == "自定义工字型加板截面")
                    {
                        liftingeye4.Entities.Add(line2b);
                        liftingeye4.Entities.Add(line2xb);

                        MText mtext1gbxx = new MText("件2", new netDxf.Vector2(-50 * DrawScale, -H - 40 * DrawScale), style2.Height, 0, style1);
                        liftingeye4.Entities.Add(mtext1gbxx);
                        MText mtext2gbxx = new MText("件3", new netDxf.Vector2(-50 * DrawScale, -y - dx / 2 - ax - 100 * DrawScale), style2.Height, 0, style1);
                        liftingeye4.Entities.Add(mtext2gbxx);
                    }
                    else
                    {
                        // The continuous-plate case also dimensions the change from the top base
                        // width to the bottom base width across the beam depth.
                        liftingeye4.Entities.Add(line5b);
                        liftingeye4.Entities.Add(line6b);

                        LinearDimension lineardimb3 = new LinearDimension(new netDxf.Vector2(-B / 2, -H), new netDxf.Vector2(-Bx / 2, -y01), dx + 40 * DrawScale, 90, dimstyle2);
                        lineardimb3.Layer = layer4;
                        liftingeye4.Entities.Add(lineardimb3);
                        MText mtext2 = new MText("件2", new netDxf.Vector2(-50 * DrawScale, -y - dx / 2 - ax - 100 * DrawScale), style2.Height, 0, style2);
                        liftingeye4.Entities.Add(mtext2);
                    }
                }
                else
                {
                    liftingeye4.Entities.Add(line2b);
                    liftingeye4.Entities.Add(line2xb);

                    MText mtext1gbx = new MText("件2", new netDxf.Vector2(-50 * DrawScale, -H - 40 * DrawScale), style2.Height, 0, style1);
                    liftingeye4.Entities.Add(mtext1gbx);
                    MText mtext2gbx = new MText("件3", new netDxf.Vector2(-50 * DrawScale, -y - dx / 2 - ax - 100 * DrawScale), style2.Height, 0, style1);
                    liftingeye4.Entities.Add(mtext2gbx);
                }
                Insert insert6 = new Insert(liftingeye4);
                // The detail is placed below the elevation, clear of the bottom eye's lowest point
                // by 280 · DrawScale.
                insert6.Position = new netDxf.Vector3(0, -y - dx - ax - 280 * DrawScale, 0);
                insert6.Scale = new netDxf.Vector3(1, 1, 1);
                t.AddEntity(insert6);

                //插入平衡梁参数
                pointx = -Bl / 2 - 1 * tl - 15; pointy = -H + 1 * tl + 15;
                // Repeats the side view's end plate outline, including the doubled Bl for list6,
                // so that this detail can carry its five dimensions.
                pointx2 = Bl / 2 + 1 * tl + 15; pointy2 = pointy;
                pointx3 = pointx2; pointy3 = -y - dx / 2 - ax;
                pointx4 = pointx; pointy4 = pointy3;
                List<netDxf.Entities.LwPolylineVertex> q2c = new List<netDxf.Entities.LwPolylineVertex>
                {
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx,pointy)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx2,pointy2)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx3,pointy3)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx3 - Bl / 4,pointy3)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx3 - Bl / 4,pointy3+Hx+ax+dx/2 - 2*tl - 15)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx4 + 1 * Bl / 4,pointy3+Hx+ax+dx/2 - 2*tl - 15)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx4 + 1 * Bl / 4,pointy3)),
                    new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(pointx4,pointy4)),
                };
                netDxf.Entities.LwPolyline MAINbb = new netDxf.Entities.LwPolyline(q2c, true);
                MAINbb.LinetypeScale = 10;
                MAINbb.Layer = layer1;
                // The five dimensions give the plate's width, its height, the notch height, the
                // distance from the notch to the right edge, and the notch width.
                LinearDimension lineardimc1 = new LinearDimension(new netDxf.Vector2(pointx, pointy), new netDxf.Vector2(pointx2, pointy), dx + 40 * DrawScale, 0, dimstyle2);
                lineardimc1.Layer = layer4;
                LinearDimension lineardimc2 = new LinearDimension(new netDxf.Vector2(pointx2, pointy), new netDxf.Vector2(pointx3, pointy3), dx + 40 * DrawScale, 270, dimstyle2);
                lineardimc2.Layer = layer4;
                LinearDimension lineardimc3 = new LinearDimension(new netDxf.Vector2(pointx3 - Bl / 4, pointy3 + Hx + ax + dx / 2 - 2 * tl - 15), new netDxf.Vector2(pointx4, pointy3), dx + 40 * DrawScale, 90, dimstyle2);
                lineardimc3.Layer = layer4;
                LinearDimension lineardimc4 = new LinearDimension(new netDxf.Vector2(pointx3 - Bl / 4, pointy3), new netDxf.Vector2(pointx3, pointy3), dx + 40 * DrawScale, 180, dimstyle2);
                lineardimc4.Layer = layer4;
                LinearDimension lineardimc5 = new LinearDimension(new netDxf.Vector2(pointx3 - Bl / 4, pointy3), new netDxf.Vector2(pointx4 + 1 * Bl / 4, pointy3), 2 * dx + 40 * DrawScale, 180, dimstyle2);
                lineardimc5.Layer = layer4;
                // Part 件4 detail. It is labelled below its outline, with the label's y taken from
                // the same bottom-eye values.
                Block neihangbb = new Block("MainLiftingdb_lj ");
                neihangbb.Entities.Add(MAINbb);
                neihangbb.Entities.Add(lineardimc1);
                neihangbb.Entities.Add(lineardimc2);
                neihangbb.Entities.Add(lineardimc3);
                neihangbb.Entities.Add(lineardimc4);
                neihangbb.Entities.Add(lineardimc5);
                MText mtext1 = new MText("件4", new netDxf.Vector2(-50 * DrawScale, -y - dx / 2 - ax - 1.5 * dx - 100 * DrawScale), style2.Height, 0, style1);
                neihangbb.Entities.Add(mtext1);
                // Column width for the row of details. With B 200 and DrawScale 2, it is 200 + 520
                // = 720.
                Double movex1 = 1 * B + 260 * DrawScale;
                Insert insert7 = new Insert(neihangbb);
                // The end plate detail takes the first column, at 1.2 · 720 = 864 in the example.
                insert7.Position = new netDxf.Vector3(1.2 * movex1, -y - dx - ax - 250 * DrawScale, 0);
                insert7.Scale = new netDxf.Vector3(1, 1, 1);
                t.AddEntity(insert7);

                // The top ring detail always takes the second column, at 2 · movex1, whether or
                // not the bottom ring detail is drawn.
                if (isJqh)
                {
                    // Two concentric circles are shown: the ring's outer radius d and the hole
                    // radius d/2.
                    Circle circle1bbj = new Circle
                    {
                        Center = new netDxf.Vector3(0, 0, 0),
                        Radius = 2 * d / 2
                    };
                    circle1bbj.Layer = layer1;
                    Circle circle1bbj1gbxx = new Circle
                    {
                        Center = new netDxf.Vector3(0, 0, 0),
                        Radius = d / 2
                    };
                    circle1bbj.Layer = layer1;
                    Block jqhb = new Block("MainLiftingjqh_lj ");
                    // The two diameter dimensions are placed at 0 and 30 degrees so their texts do
                    // not overlap.
                    DiametricDimension diametricdimbbj = new DiametricDimension(circle1bbj, 0, dimstyle4);
                    diametricdimbbj.Layer = layer4;
                    DiametricDimension diametricdimbbj2 = new DiametricDimension(circle1bbj1gbxx, 30, dimstyle4);
                    diametricdimbbj2.Layer = layer4;

                    MText mtext1bbj = new MText("件7", new netDxf.Vector2(-50 * DrawScale, -1 * dx - 40 * DrawScale), style2.Height, 0, style1);

                    jqhb.Entities.Add(mtext1bbj);
                    jqhb.Entities.Add(circle1bbj);
                    jqhb.Entities.Add(circle1bbj1gbxx);
                    jqhb.Entities.Add(diametricdimbbj);
                    jqhb.Entities.Add(diametricdimbbj2);


                    Insert insert10jqh = new Insert(jqhb);
                    // Placed at the same height as the bottom ring detail, lowered by H compared
                    // with the end plate detail.
                    insert10jqh.Position = new netDxf.Vector3(2 * movex1, -y - H - dx / 2 - ax - 250 * DrawScale, 0);
                    insert10jqh.Scale = new netDxf.Vector3(1, 1, 1);
                    t.AddEntity(insert10jqh);
                }
                if (isJqhx)
                {
                    // The bottom ring detail always uses the third column, at 3 · movex1.
                    Circle circle1bb = new Circle
                    {
                        Center = new netDxf.Vector3(0, 0, 0),
                        Radius = 2 * dx / 2
                    };
                    circle1bb.Layer = layer1;
                    Circle circle1bb1 = new Circle
                    {
                        Center = new netDxf.Vector3(0, 0, 0),
                        Radius = dx / 2
                    };
                    circle1bb.Layer = layer1;
                    DiametricDimension diametricdimbb = new DiametricDimension(circle1bb, 0, dimstyle4);
                    diametricdimbb.Layer = layer4;
                    DiametricDimension diametricdimbb2 = new DiametricDimension(circle1bb1, 30, dimstyle4);
                    diametricdimbb2.Layer = layer4;
                    Block jqhbx = new Block("MainLiftingjqhx_lj ");
                    jqhbx.Entities.Add(circle1bb);
                    jqhbx.Entities.Add(circle1bb1);
                    jqhbx.Entities.Add(diametricdimbb);
                    jqhbx.Entities.Add(diametricdimbb2);
                    MText mtext5 = new MText("件8", new netDxf.Vector2(-50 * DrawScale, -1 * dx - 40 * DrawScale), style2.Height, 0, style1);
                    jqhbx.Entities.Add(mtext5);


                    Insert insert10jqhx = new Insert(jqhbx);
                    insert10jqhx.Position = new netDxf.Vector3(3 * movex1, -y - H - dx / 2 - ax - 250 * DrawScale, 0);
                    insert10jqhx.Scale = new netDxf.Vector3(1, 1, 1);
                    t.AddEntity(insert10jqhx);
                }
                // Gusset details. Their column depends on how many ring details came before.
                if (isJB)
                {
                    // For pipes, a single detail shows the half ring cut to the pipe.
                    if (list1.Contains(strProType))
                    {
                        // The outer radius matches the side view's gusset arcs, and the inner
                        // radius, r2, is the pipe radius plus 2. Both halves run from 0 to 180
                        // degrees.
                        Arc jiaoduarc1b = new Arc
                        {
                            Center = new netDxf.Vector3(0, 0, 0),
                            Radius = sectiontype1.d / 2 + Hx - dx / 2 - jqhx,
                            StartAngle = 0,
                            EndAngle = 180,
                        };
                        jiaoduarc1b.Layer = layer1;
                        Arc jiaoduarc2b = new Arc
                        {
                            Center = new netDxf.Vector3(0, 0, 0),
                            Radius = sectiontype1.d / 2 + 2,
                            StartAngle = 0,
                            EndAngle = 180,
                        };
                        jiaoduarc1b.Layer = layer1;
                        // Horizontal lines close the half ring at both ends, from the pipe radius
                        // out to the outer radius.
                        Line line01 = new Line(new netDxf.Vector2(-sectiontype1.d / 2, 0), new netDxf.Vector2(-sectiontype1.d / 2 - Hx + dx / 2 + jqhx, 0));
                        line01.Layer = layer1;
                        Line line02 = new Line(new netDxf.Vector2(sectiontype1.d / 2, 0), new netDxf.Vector2(sectiontype1.d / 2 + Hx - dx / 2 - jqhx, 0));
                        line02.Layer = layer1;
                        RadialDimension radialdimab = new RadialDimension(jiaoduarc1b, 15, dimstyle4);
                        radialdimab.Layer = layer4;
                        RadialDimension radialdimhc = new RadialDimension(jiaoduarc2b, 45, dimstyle4);
                        radialdimhc.Layer = layer4;

                        Block neihangbc = new Block("MainLiftingjb_lj ");
                        neihangbc.Entities.Add(jiaoduarc1b);
                        neihangbc.Entities.Add(jiaoduarc2b);
                        neihangbc.Entities.Add(line01);
                        neihangbc.Entities.Add(line02);
                        neihangbc.Entities.Add(radialdimab);
                        neihangbc.Entities.Add(radialdimhc);
                        MText mtext2bc = new MText("件5", new netDxf.Vector2(-50 * DrawScale, -1.5 * dx - 40 * DrawScale), style2.Height, 0, style1);
                        neihangbc.Entities.Add(mtext2bc);


                        // movex2 starts at one column and gains a column for each enabled ring
                        // detail. With both enabled and a column width of 720, it is 2160, so the
                        // detail goes at 2880, the fourth column.
                        double movex2 = movex1;
                        if (isJqh)
                            movex2 += movex1;
                        if (isJqhx)
                            movex2 += movex1;

                        Insert insert8bb = new Insert(neihangbc);
                        insert8bb.Position = new netDxf.Vector3(movex2 + movex1, -y - dx / 2 - ax - 250 * DrawScale, 0);
                        insert8bb.Scale = new netDxf.Vector3(1, 1, 1);
                        t.AddEntity(insert8bb);
                    }
                    else
                    {
                        // The same column count applies. Non-pipe gussets then use this column for
                        // 件5 and the next one for 件6.
                        double movex2 = movex1;
                        if (isJqh)
                            movex2 += movex1;
                        if (isJqhx)
                            movex2 += movex1;

                        // Five vertices because the inner corner at the beam face is clipped by
                        // T/2 on each side, from (-T, -H) to (-T/2, -H + T/2).
                        List<netDxf.Entities.LwPolylineVertex> qbb2 = new List<netDxf.Entities.LwPolylineVertex>
                        {
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-T / 2,-d / 2 - jqh)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-T / 2-2*t3, -d / 2 - jqh)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-Bl / 2+2*t3, -H)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-T / 2-T/2,-H)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-T / 2,-H+T/2)),
                        };
                        netDxf.Entities.LwPolyline Composedbb2 = new netDxf.Entities.LwPolyline(qbb2, true);
                        Composedbb2.LinetypeScale = 10;
                        Composedbb2.Layer = layer1;
                        // The five dimensions follow the outline: the 2·t3 top width, the slanted
                        // height, the base run to the clip, the clip width and the clip height.
                        LinearDimension lineardimbb2 = new LinearDimension(new netDxf.Vector2(-T / 2, -d / 2 - jqh), new netDxf.Vector2(-T / 2 - 2 * t3, -d / 2 - jqh), dx + 40 * DrawScale, 0, dimstyle4);
                        lineardimbb2.Layer = layer4;
                        LinearDimension lineardimbb3 = new LinearDimension(new netDxf.Vector2(-T / 2 - 2 * t3, -d / 2 - jqh), new netDxf.Vector2(-Bl / 2 + 2 * t3, -H), dx + 40 * DrawScale, 90, dimstyle4);
                        lineardimbb3.Layer = layer4;
                        LinearDimension lineardimbb4 = new LinearDimension(new netDxf.Vector2(-Bl / 2 + 2 * t3, -H), new netDxf.Vector2(-T / 2 - T / 2, -H), dx + 40 * DrawScale, 180, dimstyle4);
                        lineardimbb4.Layer = layer4;
                        LinearDimension lineardimbb5 = new LinearDimension(new netDxf.Vector2(-T / 2 - T / 2, -H), new netDxf.Vector2(-T / 2, -H), 2 * dx + 40 * DrawScale, 180, dimstyle4);
                        lineardimbb5.Layer = layer4;
                        LinearDimension lineardimbb6 = new LinearDimension(new netDxf.Vector2(-T / 2, -H), new netDxf.Vector2(-T / 2, -H + T / 2), dx + 40 * DrawScale, 270, dimstyle4);
                        lineardimbb6.Layer = layer4;

                        Block neihangbb2 = new Block("MainLiftingjb_lj ");
                        neihangbb2.Entities.Add(Composedbb2);
                        neihangbb2.Entities.Add(lineardimbb2);
                        neihangbb2.Entities.Add(lineardimbb3);
                        neihangbb2.Entities.Add(lineardimbb4);
                        neihangbb2.Entities.Add(lineardimbb5);
                        neihangbb2.Entities.Add(lineardimbb6);
                        MText mtext3bb = new MText("件5", new netDxf.Vector2(-50 * DrawScale, -4.5 * dx - 40 * DrawScale), style2.Height, 0, style1);
                        neihangbb2.Entities.Add(mtext3bb);
                        Insert insert9bb = new Insert(neihangbb2);
                        // The top gusset detail is at movex2 + movex1.
                        insert9bb.Position = new netDxf.Vector3(movex2 + movex1, -y - dx - ax - 250 * DrawScale, 0);
                        insert9bb.Scale = new netDxf.Vector3(1, 1, 1);
                        t.AddEntity(insert9bb);
                        // The bottom gusset is drawn the other way up, with y running from dx/2 +
                        // jqhx up to Hx, and shares the top gusset's clip layout.
                        List<netDxf.Entities.LwPolylineVertex> qbb = new List<netDxf.Entities.LwPolylineVertex>
                        {
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-Tx / 2,dx / 2+jqhx)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-Tx / 2-2*t3, dx / 2+jqhx)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-Bl / 2+2*t3, Hx)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-Tx / 2-Tx/2,Hx)),
                            new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-Tx / 2,Hx-Tx/2)),
                        };
                        netDxf.Entities.LwPolyline Composedbb_t = new netDxf.Entities.LwPolyline(qbb, true);
                        Composedbb_t.LinetypeScale = 10;
                        Composedbb_t.Layer = layer1;
                        LinearDimension lineardimbb = new LinearDimension(new netDxf.Vector2(-Tx / 2, dx / 2 + jqhx), new netDxf.Vector2(-Tx / 2 - 2 * t3, dx / 2 + jqhx), dx + 40 * DrawScale, 180, dimstyle4);
                        lineardimbb.Layer = layer4;
                        LinearDimension lineardimbb1 = new LinearDimension(new netDxf.Vector2(-Tx / 2 - 2 * t3, dx / 2 + jqhx), new netDxf.Vector2(-Bl / 2 + 2 * t3, Hx), dx + 40 * DrawScale, 90, dimstyle4);
                        lineardimbb1.Layer = layer4;
                        LinearDimension lineardimbb2x = new LinearDimension(new netDxf.Vector2(-Bl / 2 + 2 * t3, Hx), new netDxf.Vector2(-Tx / 2 - Tx / 2, Hx), dx + 40 * DrawScale, 0, dimstyle4);
                        lineardimbb2x.Layer = layer4;
                        LinearDimension lineardimbb3x = new LinearDimension(new netDxf.Vector2(-Tx / 2 - Tx / 2, Hx), new netDxf.Vector2(-Tx / 2, Hx - Tx / 2), 2 * dx + 40 * DrawScale, 0, dimstyle4);
                        lineardimbb3x.Layer = layer4;
                        LinearDimension lineardimbb4x = new LinearDimension(new netDxf.Vector2(-Tx / 2 - Tx / 2, Hx), new netDxf.Vector2(-Tx / 2, Hx - Tx / 2), dx + 40 * DrawScale, 270, dimstyle4);
                        lineardimbb4x.Layer = layer4;

                        Block neihangbbx = new Block("MainLiftingjbx_lj ");

                        neihangbbx.Entities.Add(Composedbb_t);
                        neihangbbx.Entities.Add(lineardimbb);
                        neihangbbx.Entities.Add(lineardimbb1);
                        neihangbbx.Entities.Add(lineardimbb2x);
                        neihangbbx.Entities.Add(lineardimbb3x);
                        neihangbbx.Entities.Add(lineardimbb4x);
                        MText mtext4bbx = new MText("件6", new netDxf.Vector2(-50 * DrawScale, -3.5 * dx - 40 * DrawScale), style2.Height, 0, style1);
                        neihangbbx.Entities.Add(mtext4bbx);

                        Insert insert9bbx = new Insert(neihangbbx);
                        // Placed one column further right and lowered by Hx so its positive-y
                        // outline lines up with the top gusset detail.
                        insert9bbx.Position = new netDxf.Vector3(movex2 + movex1 + movex1, -y - dx - ax - 250 * DrawScale - Hx, 0);
                        insert9bbx.Scale = new netDxf.Vector3(1, 1, 1);
                        t.AddEntity(insert9bbx);
                    }
                }
                // Open sections get a detail of the web stiffener cut to fit between the flanges.
                if (list2.Contains(strProType) || list3.Contains(strProType) || list4.Contains(strProType) || list5.Contains(strProType))
                {
                    // Six vertices: the outstand (B - tw)/2 wide, the clear height H - 2t, and
                    // both web-side corners clipped by 2·tw. A section with B 200, tw 8, H 300 and
                    // t 12 gives 96 by 276 with 16 clips.
                    List<netDxf.Entities.LwPolylineVertex> qbb1 = new List<netDxf.Entities.LwPolylineVertex>
                    {
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-(sectiontype1.B-sectiontype1.tw)/2,0)),
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-2.0*sectiontype1.tw, 0)),
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(0, -2.0*sectiontype1.tw)),
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(0, -(sectiontype1.H-2.0*sectiontype1.t)+2.0*sectiontype1.tw)),
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-2.0*sectiontype1.tw,-(sectiontype1.H-2.0*sectiontype1.t))),
                        new netDxf.Entities.LwPolylineVertex(new netDxf.Vector2(-(sectiontype1.B-sectiontype1.tw)/2,-(sectiontype1.H-2.0*sectiontype1.t))),
                    };
                    netDxf.Entities.LwPolyline Composedbb1 = new netDxf.Entities.LwPolyline(qbb1, true);
                    Composedbb1.LinetypeScale = 10;
                    Composedbb1.Layer = layer1;
                    // The dimensions cover the outstand width, the clear height and the two legs
                    // of the top clip.
                    LinearDimension lineardimbb1x = new LinearDimension(new netDxf.Vector2(-(sectiontype1.B - sectiontype1.tw) / 2, -(sectiontype1.H - 2.0 * sectiontype1.t)), new netDxf.Vector2(0, -(sectiontype1.H - 2.0 * sectiontype1.t)), dx + 40 * DrawScale, 180, dimstyle4);
                    lineardimbb1x.Layer = layer4;
                    LinearDimension lineardimbb1y = new LinearDimension(new netDxf.Vector2(-(sectiontype1.B - sectiontype1.tw) / 2, 0), new netDxf.Vector2(-(sectiontype1.B - sectiontype1.tw) / 2, -(sectiontype1.H - 2.0 * sectiontype1.t)), dx + 40 * DrawScale, 90, dimstyle4);
                    lineardimbb1y.Layer = layer4;
                    LinearDimension lineardimbb1xd = new LinearDimension(new netDxf.Vector2(-2.0 * sectiontype1.tw, 0), new netDxf.Vector2(0, 0), dx + 40 * DrawScale, 0, dimstyle4);
                    lineardimbb1xd.Layer = layer4;
                    LinearDimension lineardimbb1ye = new LinearDimension(new netDxf.Vector2(0, 0), new netDxf.Vector2(0, -2.0 * sectiontype1.tw), dx + 40 * DrawScale, 270, dimstyle4);
                    lineardimbb1ye.Layer = layer4;

                    Block neihangbb1 = new Block("MainBeam_lj ");
                    neihangbb1.Entities.Add(Composedbb1);
                    neihangbb1.Entities.Add(lineardimbb1x);
                    neihangbb1.Entities.Add(lineardimbb1y);
                    neihangbb1.Entities.Add(lineardimbb1xd);
                    neihangbb1.Entities.Add(lineardimbb1ye);
                    MText mtext5bb = new MText("件9", new netDxf.Vector2(-50 * DrawScale, -4.5 * dx - 50 * DrawScale), style2.Height, 0, style1);
                    neihangbb1.Entities.Add(mtext5bb);

                    // The stiffener detail goes after every earlier column: one for the base, one
                    // per ring detail, and two when isJB is set.
                    double movex2 = movex1;
                    if (isJqh)
                        movex2 += movex1;
                    if (isJqhx)
                        movex2 += movex1;
                    // Two columns are reserved for the gussets because the non-pipe branch places
                    // 件5 and 件6 side by side. For example, with everything enabled, 720·3 + 1440 =
                    // 3600, so the detail goes at 4320.
                    if (isJB)
                        movex2 += movex1 * 2;

                    Insert insert11bb = new Insert(neihangbb1);
                    // Placed lower by sectiontype1.H so the taller stiffener outline stays clear
                    // of the drawing above.
                    insert11bb.Position = new netDxf.Vector3(movex2 + movex1, -y - dx / 2 - sectiontype1.H - 250 * DrawScale, 0);
                    insert11bb.Scale = new netDxf.Vector3(1, 1, 1);
                    t.AddEntity(insert11bb);
                }
                // The title block file is loaded as a block, and every text below is added to it,
                // so the text scales with the block when inserted.
                Block Blocktq = Block.Load(TuKuangBlock, "TuKuangBlock");
                // Format "0" rounds each load to a whole number, so 12.6 prints as 13. The fixed
                // positions and sizes are in the title block's own units.
                MText mtex = new MText(Load.ToString("0") + "吨，上部吊耳额定荷载为" + LoadTop.ToString("0") + "吨，下部吊耳额定荷载为" + LoadBottom.ToString("0") + "吨。", new netDxf.Vector2(-94, -514), 7, 0, style1);
                MText mtexcompany = new MText(companyname, new netDxf.Vector2(480, -605), 10, 0, style1);
                MText mtexproject = new MText(projectname, new netDxf.Vector2(500, -645), 8, 0, style1);
                // The drawing title and the drawing number both come from the rounded Load, so two
                // beams with the same rounded load share a drawing number.
                MText mtexproduct = new MText(Load.ToString("0") + "吨平衡梁制造图", new netDxf.Vector2(800, -605), 10, 0, style1);
                MText mtexproductid = new MText("DL-" + Load.ToString("0") + "T-001", new netDxf.Vector2(800, -645), 8, 0, style1);
                MText mtexCOPYRIGHT = new MText("本文件版权为" + companyname + "所有，未经许可不得转给第三者或复制。", new netDxf.Vector2(420, -705), 8, 0, style1);
                Blocktq.Entities.Add(mtex);
                Blocktq.Entities.Add(mtexcompany);
                Blocktq.Entities.Add(mtexproject);
                Blocktq.Entities.Add(mtexproduct);
                Blocktq.Entities.Add(mtexproductid);
                Blocktq.Entities.Add(mtexCOPYRIGHT);
                // Main member weight: sectiontype1.G multiplied by L / 1000, so L 4000 gives four
                // times G.
                double mz = sectiontype1.G * L / 1000;
                double mz13 = 0;
                double mz21 = 0;
                double mz31 = 0;
                // Top eye plate area: a trapezoid from the tangent points down to the base, plus
                // the sector of angle 180 - 2·startangle using 3.14, minus the (d/2 + a)·sin term
                // and the hole. With H 100, B 200, d 40 and a 30, this gives 17552.9 + 2865.3 -
                // 20.6 - 1256 = 19141.6.
                mz13 = 0.5 * (2 * (d / 2 + a) * System.Math.Cos(Math.PI / (180 / startangle)) + B) * (H + (d / 2 + a) * System.Math.Sin(Math.PI / (180 / startangle))) + 3.14 * (d / 2 + a) * (d / 2 + a) * (180 - 2 * startangle) / 360 - 1 * (d / 2 + a) * System.Math.Sin(Math.PI / (180 / startangle)) - 3.14 * d / 2 * d / 2;
                // Area times thickness, divided by 10 three times, times 7.85 / 1000. Every plate
                // weight uses this same chain, so the example area with T 20 gives about 3.01.
                double mz13b = mz13 * T / 10 / 10 / 10 * 7.85 / 1000;
                // Same area formula for the bottom eye, using startanglex and the x-suffixed
                // sizes.
                mz21 = 0.5 * (2 * (dx / 2 + ax) * System.Math.Cos(Math.PI / (180 / startanglex)) + Bx) * (Hx + (dx / 2 + ax) * System.Math.Sin(Math.PI / (180 / startanglex))) + 3.14 * (dx / 2 + ax) * (dx / 2 + ax) * (180 - 2 * startanglex) / 360 - 1 * (dx / 2 + ax) * System.Math.Sin(Math.PI / (180 / startanglex)) - 3.14 * dx / 2 * dx / 2;
                double mz21b = mz21 * Tx / 10 / 10 / 10 * 7.85 / 1000;
                // y01 - H is exactly the depth added from sectiontype1, so this is the strip of
                // eye plate inside the beam. It is counted only in the combined row used for
                // non-open sections.
                mz31 = B * (y01 - H);
                double mz31b = mz31 * T / 10 / 10 / 10 * 7.85 / 1000;
                double mz42 = 0;
                double mz43 = 0;
                // End plate weight: the outline's full width, Bl + 2·tl + 30, times its height, y
                // - H + tl + 15, minus a notch term, times t4.
                double mz52 = ((Bl + 2 * tl + 30) * (y - H + tl + 15) - B / 2 * (Hx - 2 * tl - 15)) * t4 / 10 / 10 / 10 * 7.85 / 1000;
                double mztol = 0;
                // For pipes, both gusset weights are the same half annulus between r1 and r2.
                if (list1.Contains(strProType))
                {
                    double r1 = sectiontype1.d / 2 + Hx - dx / 2 - jqhx;
                    double r2 = sectiontype1.d / 2 + 2;
                    mz42 = 3.14 * (r1 * r1 - r2 * r2) / 2 * t3 / 10 / 10 / 10 * 7.85 / 1000;
                    mz43 = 3.14 * (r1 * r1 - r2 * r2) / 2 * t3 / 10 / 10 / 10 * 7.85 / 1000;
                }
                else
                {
                    // Non-pipe gussets are weighed as a triangle-like area minus the T/2 corner
                    // clip, with the top one sized from the top eye values and the bottom one from
                    // the bottom eye values.
                    mz42 = (0.5 * (T + B / 2 + 25 - T / 2 - t3) * (H - d / 2 - jqh) - 0.5 * T / 2 * T / 2) * t3 / 10 / 10 / 10 * 7.85 / 1000;
                    mz43 = (0.5 * (Tx + Bx / 2 + 25 - Tx / 2 - t3) * (Hx - dx / 2 - jqhx) - 0.5 * Tx / 2 * Tx / 2) * t3 / 10 / 10 / 10 * 7.85 / 1000;
                }
                // Ring weights use the annulus between d/2 and d/2 + a/2, times the ring
                // thickness.
                double mz61 = (3.14 * (d / 2 + a / 2) * (d / 2 + a / 2) - 3.14 * (d / 2) * (d / 2)) * jqh / 10 / 10 / 10 * 7.85 / 1000;
                double mz61b = (3.14 * (dx / 2 + ax / 2) * (dx / 2 + ax / 2) - 3.14 * (dx / 2) * (dx / 2)) * jqhx / 10 / 10 / 10 * 7.85 / 1000;
                double mz62 = 0;
                // The stiffener weight uses the outstand rectangle minus one 2·tw square for the
                // clips. It stays 0 for types without stiffeners.
                if (list2.Contains(strProType) || list3.Contains(strProType) || list4.Contains(strProType) || list5.Contains(strProType))
                {
                    mz62 = ((sectiontype1.B - sectiontype1.tw) / 2 * (sectiontype1.H - 2 * sectiontype1.t) - 1 * (2 * sectiontype1.tw) * (2 * sectiontype1.tw)) * t3 / 10 / 10 / 10 * 7.85 / 1000;
                }
                // The weight table fills fixed rows stepping 15 units upward from y -474. Its
                // columns sit at x 650, 735, 808, 851 and 904: specification, material, quantity,
                // unit weight and total.
                MText mtexgg1 = new MText(strProfileName, new netDxf.Vector2(650, -474), 8, 0, style1);
                MText mtexgg2 = new MText(CZ + "B", new netDxf.Vector2(735, -474), 8, 0, style1);
                Blocktq.Entities.Add(mtexgg1);
                Blocktq.Entities.Add(mtexgg2);
                MText mtexgg3 = new MText("1", new netDxf.Vector2(808, -474), 8, 0, style1);
                MText mtexgg4 = new MText(mz.ToString("0.00"), new netDxf.Vector2(851, -474), 8, 0, style1);
                MText mtexgg5 = new MText(mz.ToString("0.00"), new netDxf.Vector2(904, -474), 8, 0, style1);
                Blocktq.Entities.Add(mtexgg3);
                Blocktq.Entities.Add(mtexgg4);
                Blocktq.Entities.Add(mtexgg5);
                // mztol adds up each filled row's total. Rows printed as NA add nothing.
                mztol += mz;
                // Open sections list the top and bottom eye plates as two rows of two pieces each.
                // Every other type lists one combined plate, with the second row printed as 与上相同
                // and a quantity of 0.
                if (list2.Contains(strProType) || list3.Contains(strProType) || list4.Contains(strProType) || list5.Contains(strProType))
                {
                    MText mtexgg1x = new MText("T=" + T.ToString("0"), new netDxf.Vector2(650, -459), 8, 0, style1);
                    MText mtexgg2x = new MText(CZ + "B", new netDxf.Vector2(735, -459), 8, 0, style1);
                    MText mtexgg3x = new MText("2", new netDxf.Vector2(808, -459), 8, 0, style1);
                    MText mtexgg4x = new MText(mz13b.ToString("0.00"), new netDxf.Vector2(851, -459), 8, 0, style1);
                    MText mtexgg5x = new MText((2 * mz13b).ToString("0.00"), new netDxf.Vector2(904, -459), 8, 0, style1);
                    Blocktq.Entities.Add(mtexgg1x);
                    Blocktq.Entities.Add(mtexgg2x);
                    Blocktq.Entities.Add(mtexgg3x);
                    Blocktq.Entities.Add(mtexgg4x);
                    Blocktq.Entities.Add(mtexgg5x);
                    // The total uses twice the unit weight, matching the quantity of 2 printed in
                    // that row.
                    mztol += 2 * mz13b;

                    MText mtexggx1 = new MText("T=" + Tx.ToString("0"), new netDxf.Vector2(650, -444), 8, 0, style1);
                    MText mtexggx2 = new MText(CZ + "B", new netDxf.Vector2(735, -444), 8, 0, style1);
                    MText mtexggx3 = new MText("2", new netDxf.Vector2(808, -444), 8, 0, style1);
                    MText mtexggx4 = new MText(mz21b.ToString("0.00"), new netDxf.Vector2(851, -444), 8, 0, style1);
                    MText mtexggx5 = new MText((2 * mz21b).ToString("0.00"), new netDxf.Vector2(904, -444), 8, 0, style1);
                    Blocktq.Entities.Add(mtexggx1);
                    Blocktq.Entities.Add(mtexggx2);
                    Blocktq.Entities.Add(mtexggx3);
                    Blocktq.Entities.Add(mtexggx4);
                    Blocktq.Entities.Add(mtexggx5);
                    mztol += 2 * mz21b;
                }
                else
                {
                    // The combined row adds the top eye, the bottom eye and the strip through the
                    // beam, because for these types the drawing shows one plate running from eye
                    // to eye.
                    MText mtexgg1x = new MText("T=" + T.ToString("0"), new netDxf.Vector2(650, -459), 8, 0, style1);
                    MText mtexgg2x = new MText(CZ + "B", new netDxf.Vector2(735, -459), 8, 0, style1);
                    MText mtexgg3x = new MText("2", new netDxf.Vector2(808, -459), 8, 0, style1);
                    MText mtexgg4x = new MText((mz13b + mz21b + mz31b).ToString("0.00"), new netDxf.Vector2(851, -459), 8, 0, style1);
                    MText mtexgg5x = new MText((2 * (mz13b + mz21b + mz31b)).ToString("0.00"), new netDxf.Vector2(904, -459), 8, 0, style1);
                    mztol += 2 * (mz13b + mz21b + mz31b);
                    Blocktq.Entities.Add(mtexgg1x);
                    Blocktq.Entities.Add(mtexgg2x);
                    Blocktq.Entities.Add(mtexgg3x);
                    Blocktq.Entities.Add(mtexgg4x);
                    Blocktq.Entities.Add(mtexgg5x);
                    MText mtexggx1 = new MText("与上相同", new netDxf.Vector2(650, -442), 8, 0, style1);
                    MText mtexggx2 = new MText(CZ + "B", new netDxf.Vector2(735, -444), 8, 0, style1);
                    MText mtexggx3 = new MText("0", new netDxf.Vector2(808, -444), 8, 0, style1);
                    MText mtexggx4 = new MText("NA", new netDxf.Vector2(851, -444), 8, 0, style1);
                    MText mtexggx5 = new MText("NA", new netDxf.Vector2(904, -444), 8, 0, style1);
                    Blocktq.Entities.Add(mtexggx1);
                    Blocktq.Entities.Add(mtexggx2);
                    Blocktq.Entities.Add(mtexggx3);
                    Blocktq.Entities.Add(mtexggx4);
                    Blocktq.Entities.Add(mtexggx5);
                }
                // The end plate row is always filled, at two pieces of mz52 each.
                MText mtexggv1 = new MText("T=" + t4.ToString("0"), new netDxf.Vector2(650, -429), 8, 0, style1);
                MText mtexggv2 = new MText(CZ + "B", new netDxf.Vector2(735, -429), 8, 0, style1);
                MText mtexggv3 = new MText("2", new netDxf.Vector2(808, -429), 8, 0, style1);
                MText mtexggv4 = new MText((mz52).ToString("0.00"), new netDxf.Vector2(851, -429), 8, 0, style1);
                MText mtexggv5 = new MText((2 * mz52).ToString("0.00"), new netDxf.Vector2(904, -429), 8, 0, style1);
                Blocktq.Entities.Add(mtexggv1);
                Blocktq.Entities.Add(mtexggv2);
                Blocktq.Entities.Add(mtexggv3);
                Blocktq.Entities.Add(mtexggv4);
                Blocktq.Entities.Add(mtexggv5);
                mztol += 2 * mz52;
                // The gusset rows appear only with isJB. Without it, both rows stay empty rather
                // than printing NA.
                if (isJB)
                {
                    if (list1.Contains(strProType))
                    {
                        // For pipes, a single four-piece row carries the weight, and the second
                        // row is marked as the same with NA values.
                        MText mtexggv1x = new MText("T=" + t3.ToString("0"), new netDxf.Vector2(650, -414), 8, 0, style1);
                        MText mtexggv2x = new MText(CZ + "B", new netDxf.Vector2(735, -414), 8, 0, style1);
                        MText mtexggv3x = new MText("4", new netDxf.Vector2(808, -414), 8, 0, style1);
                        MText mtexggv4x = new MText((mz42).ToString("0.00"), new netDxf.Vector2(851, -414), 8, 0, style1);
                        MText mtexggv5x = new MText((4 * mz42).ToString("0.00"), new netDxf.Vector2(904, -414), 8, 0, style1);
                        Blocktq.Entities.Add(mtexggv1x);
                        Blocktq.Entities.Add(mtexggv2x);
                        Blocktq.Entities.Add(mtexggv3x);
                        Blocktq.Entities.Add(mtexggv4x);
                        Blocktq.Entities.Add(mtexggv5x);
                        mztol += 4 * mz42;
                        MText mtexggv1y = new MText("与上相同", new netDxf.Vector2(650, -399), 8, 0, style1);
                        MText mtexggv2y = new MText("NA", new netDxf.Vector2(735, -399), 8, 0, style1);
                        MText mtexggv3y = new MText("0", new netDxf.Vector2(808, -399), 8, 0, style1);
                        MText mtexggv4y = new MText("NA", new netDxf.Vector2(851, -399), 8, 0, style1);
                        MText mtexggv5y = new MText("NA", new netDxf.Vector2(904, -399), 8, 0, style1);
                        Blocktq.Entities.Add(mtexggv1y);
                        Blocktq.Entities.Add(mtexggv2y);
                        Blocktq.Entities.Add(mtexggv3y);
                        Blocktq.Entities.Add(mtexggv4y);
                        Blocktq.Entities.Add(mtexggv5y);
                    }
                    else
                    {
                        // Non-pipe gussets get two rows of four, one sized from the top eye and
                        // one from the bottom eye.
                        MText mtexggv1x = new MText("T=" + t3.ToString("0"), new netDxf.Vector2(650, -414), 8, 0, style1);
                        MText mtexggv2x = new MText(CZ + "B", new netDxf.Vector2(735, -414), 8, 0, style1);
                        MText mtexggv3x = new MText("4", new netDxf.Vector2(808, -414), 8, 0, style1);
                        MText mtexggv4x = new MText((mz42).ToString("0.00"), new netDxf.Vector2(851, -414), 8, 0, style1);
                        MText mtexggv5x = new MText((4 * mz42).ToString("0.00"), new netDxf.Vector2(904, -414), 8, 0, style1);
                        Blocktq.Entities.Add(mtexggv1x);
                        Blocktq.Entities.Add(mtexggv2x);
                        Blocktq.Entities.Add(mtexggv3x);
                        Blocktq.Entities.Add(mtexggv4x);
                        Blocktq.Entities.Add(mtexggv5x);
                        mztol += 4 * mz42;
                        MText mtexggv1y = new MText("T=" + t3.ToString("0"), new netDxf.Vector2(650, -399), 8, 0, style1);
                        MText mtexggv2y = new MText(CZ + "B", new netDxf.Vector2(735, -399), 8, 0, style1);
                        MText mtexggv3y = new MText("4", new netDxf.Vector2(808, -399), 8, 0, style1);
                        MText mtexggv4y = new MText((mz43).ToString("0.00"), new netDxf.Vector2(851, -399), 8, 0, style1);
                        MText mtexggv5y = new MText((4 * mz43).ToString("0.00"), new netDxf.Vector2(904, -399), 8, 0, style1);
                        Blocktq.Entities.Add(mtexggv1y);
                        Blocktq.Entities.Add(mtexggv2y);
                        Blocktq.Entities.Add(mtexggv3y);
                        Blocktq.Entities.Add(mtexggv4y);
                        Blocktq.Entities.Add(mtexggv5y);
                        mztol += 4 * mz43;
                    }
                }
                // The top ring row prints the thickness t2 as its specification, but weighs each
                // of the four pieces with mz61.
                if (isJqh)
                {
                    MText mtexggv1x = new MText("T=" + t2.ToString("0"), new netDxf.Vector2(650, -384), 8, 0, style1);
                    MText mtexggv2x = new MText(CZ + "B", new netDxf.Vector2(735, -384), 8, 0, style1);
                    MText mtexggv3x = new MText("4", new netDxf.Vector2(808, -384), 8, 0, style1);
                    MText mtexggv4x = new MText((mz61).ToString("0.00"), new netDxf.Vector2(851, -384), 8, 0, style1);
                    MText mtexggv5x = new MText((4 * mz61).ToString("0.00"), new netDxf.Vector2(904, -384), 8, 0, style1);
                    Blocktq.Entities.Add(mtexggv1x);
                    Blocktq.Entities.Add(mtexggv2x);
                    Blocktq.Entities.Add(mtexggv3x);
                    Blocktq.Entities.Add(mtexggv4x);
                    Blocktq.Entities.Add(mtexggv5x);
                    mztol += 4 * mz61;
                }
                else
                {
                    // A disabled option still fills its row, with NA in every column, so the table
                    // has no blank lines.
                    MText mtexggv1x = new MText("NA", new netDxf.Vector2(650, -384), 8, 0, style1);
                    MText mtexggv2x = new MText("NA", new netDxf.Vector2(735, -384), 8, 0, style1);
                    MText mtexggv3x = new MText("NA", new netDxf.Vector2(808, -384), 8, 0, style1);
                    MText mtexggv4x = new MText("NA", new netDxf.Vector2(851, -384), 8, 0, style1);
                    MText mtexggv5x = new MText("NA", new netDxf.Vector2(904, -384), 8, 0, style1);
                    Blocktq.Entities.Add(mtexggv1x);
                    Blocktq.Entities.Add(mtexggv2x);
                    Blocktq.Entities.Add(mtexggv3x);
                    Blocktq.Entities.Add(mtexggv4x);
                    Blocktq.Entities.Add(mtexggv5x);
                }
                // The bottom ring row works the same way, with t2x printed and mz61b weighed.
                if (isJqhx)
                {
                    MText mtexggvx1x = new MText("T=" + t2x.ToString("0"), new netDxf.Vector2(650, -369), 8, 0, style1);
                    MText mtexggvx2x = new MText(CZ + "B", new netDxf.Vector2(735, -369), 8, 0, style1);
                    MText mtexggvx3x = new MText("4", new netDxf.Vector2(808, -369), 8, 0, style1);
                    MText mtexggvx4x = new MText((mz61b).ToString("0.00"), new netDxf.Vector2(851, -369), 8, 0, style1);
                    MText mtexggvx5x = new MText((4 * mz61b).ToString("0.00"), new netDxf.Vector2(904, -369), 8, 0, style1);
                    Blocktq.Entities.Add(mtexggvx1x);
                    Blocktq.Entities.Add(mtexggvx2x);
                    Blocktq.Entities.Add(mtexggvx3x);
                    Blocktq.Entities.Add(mtexggvx4x);
                    Blocktq.Entities.Add(mtexggvx5x);
                    mztol += 4 * mz61b;
                }
                else
                {
                    MText mtexggvx1x = new MText("NA", new netDxf.Vector2(650, -369), 8, 0, style1);
                    MText mtexggvx2x = new MText("NA", new netDxf.Vector2(735, -369), 8, 0, style1);
                    MText mtexggvx3x = new MText("NA", new netDxf.Vector2(808, -369), 8, 0, style1);
                    MText mtexggvx4x = new MText("NA", new netDxf.Vector2(851, -369), 8, 0, style1);
                    MText mtexggvx5x = new MText("NA", new netDxf.Vector2(904, -369), 8, 0, style1);
                    Blocktq.Entities.Add(mtexggvx1x);
                    Blocktq.Entities.Add(mtexggvx2x);
                    Blocktq.Entities.Add(mtexggvx3x);
                    Blocktq.Entities.Add(mtexggvx4x);
                    Blocktq.Entities.Add(mtexggvx5x);
                }
                // The stiffener row is filled for list2 to list5, with mz62 as the unit weight and
                // 4 · mz62 as the total.
                if (list2.Contains(strProType) || list3.Contains(strProType) || list4.Contains(strProType) || list5.Contains(strProType))
                {
                    MText mtexggjb1x = new MText("T=" + t3.ToString("0"), new netDxf.Vector2(650, -354), 8, 0, style1);
                    MText mtexggjb2x = new MText(CZ + "B", new netDxf.Vector2(735, -354), 8, 0, style1);
                    MText mtexggjb3x = new MText("8", new netDxf.Vector2(808, -354), 8, 0, style1);
                    MText mtexggjb4x = new MText((mz62).ToString("0.00"), new netDxf.Vector2(851, -354), 8, 0, style1);
                    MText mtexggjb5x = new MText((4 * mz62).ToString("0.00"), new netDxf.Vector2(904, -354), 8, 0, style1);
                    Blocktq.Entities.Add(mtexggjb1x);
                    Blocktq.Entities.Add(mtexggjb2x);
                    Blocktq.Entities.Add(mtexggjb3x);
                    Blocktq.Entities.Add(mtexggjb4x);
                    Blocktq.Entities.Add(mtexggjb5x);
                    mztol += 4 * mz62;
                }
                else
                {
                    MText mtexggjb1x = new MText("NA", new netDxf.Vector2(650, -354), 8, 0, style1);
                    MText mtexggjb2x = new MText("NA", new netDxf.Vector2(735, -354), 8, 0, style1);
                    MText mtexggjb3x = new MText("NA", new netDxf.Vector2(808, -354), 8, 0, style1);
                    MText mtexggjb4x = new MText("NA", new netDxf.Vector2(851, -354), 8, 0, style1);
                    MText mtexggjb5x = new MText("NA", new netDxf.Vector2(904, -354), 8, 0, style1);
                    Blocktq.Entities.Add(mtexggjb1x);
                    Blocktq.Entities.Add(mtexggjb2x);
                    Blocktq.Entities.Add(mtexggjb3x);
                    Blocktq.Entities.Add(mtexggjb4x);
                    Blocktq.Entities.Add(mtexggjb5x);
                }
                // The total is printed with two decimals above the table, at y -331.5.
                MText mtexggz = new MText("总重量为：" + mztol.ToString("0.00") + " kg", new netDxf.Vector2(400, -331.5), 8, 0, style1);
                Blocktq.Entities.Add(mtexggz);

                // The block is added to the table explicitly and then inserted once at (250, 0).
                t.Blocks.Add(Blocktq);
                Insert insert22 = new Insert(Blocktq);
                insert22.Position = new netDxf.Vector3(250, 0, 0);
                // The title block scales with both the drawing scale and the eye width. With
                // DrawScale 2 and B 200, x becomes 4.4 + 1 = 5.4, and y and z become 4.4 + 1.11 =
                // 5.51.
                insert22.Scale = new netDxf.Vector3(2.2 * DrawScale + B / 200, 2.2 * DrawScale + B / 180, 2.2 * DrawScale + B / 180);
                t.AddEntity(insert22);

                // Saving is the last step, so an exception anywhere above leaves dxfpath without a
                // new file.
                t.Save(dxfpath);
            }
            catch (Exception e) { MessageBox.Show(e.ToString()); }
        }
        /// <summary>
        /// Copies the drawing last saved to dxfpath to filepathe by loading it and saving it again.
        /// It depends on DrawBeamdxf having written that file first.
        /// </summary>
        public void SaveDEdxf(string filepathe)
        {
            // There is no try block here, so failures from loading or saving reach the caller,
            // unlike in DrawBeamdxf.
            DxfDocument doc = DxfDocument.Load(dxfpath);
            doc.Save(filepathe);
        }
    }
}
