using System;
using System.Linq;

namespace 吊装助理
{
    /// <summary>
    /// All formulas use the field p for π, and all inputs are treated as millimetres.
    /// </summary>
    class CalSecTX
    {
        /// <summary>
        /// Section area in cm²; every method divides an mm² result by 10 twice.
        /// </summary>
        public double A = 0;  //截面积

        /// <summary>
        /// Mass in kg per metre at 7.86 g/cm³: A (cm²) × 100 cm gives cm³ per metre, × 7.86 gives
        /// grams, and / 1000 gives kg. For example, A = 14.92 gives G ≈ 11.73.
        /// </summary>
        public double G = 0;    //质量
        /// <summary>
        /// Moments of inertia in cm⁴, converted from mm⁴ by dividing by 10000.
        /// </summary>
        public double Ix = 0;   //x轴截面惯性矩
        public double Iy = 0;   //y轴截面惯性矩
        /// <summary>
        /// Section moduli in cm³, from mm³ / 1000 or from I (cm⁴) divided by the extreme fibre
        /// distance in cm. A width in mm divided by 20 is half that width in cm.
        /// </summary>
        public double Wx = 0;   //x轴截面抵抗矩
        public double Wy = 0;   //y轴截面抵抗矩
        public double ix = 0;    //x轴回转半径
        public double iy = 0;    //y轴回转半径
        /// <summary>
        /// First moment of the half section on one side of the x axis, in cm³.
        /// </summary>
        public double Sx = 0;   //半截面静力矩
        /// <summary>
        /// Surface area in m² per metre of length: a perimeter in mm × 1000 mm of length, divided
        /// by 100 and 10000. A 600 mm perimeter gives 0.6 m².
        /// </summary>
        public double AA = 0;  //外表面积

        /// <summary>
        /// Sx1 and Sx2 are set only by CalIFbeamTX, for the parts on the flange-1 and flange-2
        /// sides of the centroid.
        /// </summary>
        public double Sx1 = 0; //H钢半截面静力矩1

        public double Sx2 = 0; //H钢半截面静力矩2


        /// <summary>
        /// Wxmin and Wxmax are set only by CalIFbeamTX. Wxmin uses the farther extreme fibre and
        /// Wxmax the nearer one.
        /// </summary>
        public double Wxmin = 0; //x轴最小截面抵抗矩

        public double Wxmax = 0; //x轴最大截面抵抗矩



        /// <summary>
        /// Report text. Each line is a label, the value formatted with "0.00" in the current
        /// culture, a unit and "\n".
        /// </summary>
        public string TX = "";   //扩展截面属性信息

        // 圆周率
        private double p = 3.1415926;
        /// <summary>
        /// 圆钢管截面属性计算
        /// </summary>
        /// <param name="d">外径</param>
        /// <param name="t">厚度</param>
        public void CalTubeTX(double d, double t)
        {
            //圆环内外径差
            double doer = d - 2 * t;
            //截面积 A
            A = p * (d * d - doer * doer) / 4 / 10 / 10;
            // With d = 100 and t = 5, doer = 90 and A = p × (10000 − 8100) / 4 / 100 ≈ 14.92 cm².
            TX += "截面面积 A = " + A.ToString("0.00") + "cm2 \n";
            //质量 G
            G = A * 100 * 7.86 / 1000;
            TX += "每米重量 G=" + G.ToString("0.00") + "Kg/m" + " \n";
            //乡心惯性矩 Ix=Iy
            Iy = Ix = p * (d * d * d * d - doer * doer * doer * doer) / 64 / 10000;
            TX += "x轴截面惯性矩 Ix = " + Ix.ToString("0.00") + "cm4 \n";
            TX += "y轴截面惯性矩 Iy = " + Iy.ToString("0.00") + "cm4 \n";
            //乡心抵抗矩
            Wy = Wx = p / 32 * (d * d * d - doer * doer * doer * doer / d) / 1000;
            // π/32 × (d³ − doer⁴/d) equals Ix divided by the outer radius; the / 1000 turns mm³
            // into cm³.
            TX += "x轴截面抵抗矩 Wx = " + Wx.ToString("0.00") + "cm3 \n";
            TX += "y轴截面抵抗矩 Wy = " + Wy.ToString("0.00") + "cm3 \n";
            //回转半径I=√(dd+aa)/4
            iy = ix = Math.Sqrt(d * d + doer * doer) / 4 / 10;
            // √(d² + doer²)/4 equals √(Ix/A) for a ring; dividing by 10 gives cm.
            TX += "x轴回转半径 ix = " + ix.ToString("0.00") + "cm \n";

            TX += "y轴回转半径 iy = " + iy.ToString("0.00") + "cm \n";
            //半截面静力矩
            Sx = (p * (d / 2) *
                      (d / 2) / 2 * 4 * d / 2 / (3 * p) -  //大圆半截面面积乘以大圆形心距离
                      p * (doer / 2) * (doer / 2) / 2 * 4 * doer / 2 / (3 * p)) / 1000;  // /小圆半截面积乘以小圆形心距离
            // Each half disk contributes area πr²/2 times centroid distance 4r/(3π), so π cancels.
            // For d = 100 and doer = 90, Sx = (2/3)(125000 − 91125)/1000 ≈ 22.58 cm³.
            TX += "半截面面积矩 Sx =  " + Sx.ToString("0.00") + "cm3 \n";
            //外表面积
            AA = p * (d + doer) * 1000 / 100 / 10000;
            // AA adds the outer and inner circumferences π(d + doer), so it is the total of both
            // faces.
            TX += "每米内外表面积 AA =  " + AA.ToString("0.00") + "m2 \n";
            //内表面积
            double An; An = p * doer * 1000 / 100 / 10000;
            TX += "每米内表面积 An =  " + An.ToString("0.00") + "m2 \n";
            // The outer surface is the total minus the inner one, so AA must be computed before An
            // is subtracted.
            TX += "每米外表面积 Ao =  " + (AA - An).ToString("0.00") + "m2 \n";

        }


        /// <summary>
        /// 实心圆截面属性计算
        /// </summary>
        /// <param name="d">外径</param>

        public void CalCiredTX(double d)
        {
            //截面积 A
            A = p * (d * d) / 4 / 10 / 10;
            // For d = 20, A = p × 400 / 4 / 100 ≈ 3.14 cm².
            TX += "截面面积 A = " + A.ToString("0.00") + "cm2 \n";
            //质量 G
            G = A * 100 * 7.86 / 1000;
            TX += "每米重量 G=" + G.ToString("0.00") + "Kg/m" + " \n";
            //乡心惯性矩 Ix=Iy
            Iy = Ix = p * (d * d * d * d) / 64 / 10000;
            TX += "x轴截面惯性矩 Ix = " + Ix.ToString("0.00") + "cm4 \n";
            TX += "y轴截面惯性矩 Iy = " + Iy.ToString("0.00") + "cm4 \n";
            //乡心抵抗矩
            Wy = Wx = (Ix) / ((d) / 20);
            // d/20 is the radius in cm. For d = 20, Ix ≈ 0.785 cm⁴ and the radius is 1 cm, so Wx ≈
            // 0.785 cm³.
            TX += "x轴截面抵抗矩 Wx = " + Wx.ToString("0.00") + "cm3 \n";
            TX += "y轴截面抵抗矩 Wy = " + Wy.ToString("0.00") + "cm3 \n";
            //回转半径
            iy = ix = Math.Sqrt(Ix / A);
            // Ix in cm⁴ over A in cm² gives cm directly, with no further scaling. For d = 20, ix =
            // 0.5 cm.
            TX += "x轴回转半径 ix = " + ix.ToString("0.00") + "cm \n";
            TX += "y轴回转半径 iy = " + iy.ToString("0.00") + "cm \n";
            //半截面积静力矩
            Sx = (p * (d / 2) * (d / 2) / 2 * 4 * d / 2 / (3 * p)) / 1000;
            TX += "半截面面积矩 Sx =  " + Sx.ToString("0.00") + "cm3 \n";
            //外表面积
            AA = p * (d) * 1000 / 100 / 10000;
            // Only the outer circumference counts, since the section has no bore.
            TX += "每米外表面积 AA =  " + AA.ToString("0.00") + "m2 \n";

        }


        /// <summary>
        /// 矩形管截面属性计算
        /// </summary>
        /// <param name="B">宽度</param>
        /// <param name="H">高度</param>

        public void CalRectTX(double H, double B)
        {
            //截面积 A
            A = B * H / 10 / 10;
            // The area is the full B × H rectangle. Parameters arrive as (H, B), so H is the
            // dimension along y used for Ix.
            TX += "截面面积 A = " + A.ToString("0.00") + "cm2 \n";
            //质量 G
            G = A * 100 * 7.86 / 1000;
            TX += "每米重量 G =" + G.ToString("0.00") + "Kg/m" + " \n";
            //乡心惯性矩
            Ix = B * H * H * H / 12 / 10000;
            Iy = H * B * B * B / 12 / 10000;
            // Ix cubes H and Iy cubes B, each about the rectangle's own centroid.
            TX += "x轴截面惯性矩 Ix = " + Ix.ToString("0.00") + "cm4 \n";
            TX += "y轴截面惯性矩 Iy = " + Iy.ToString("0.00") + "cm4 \n";
            //乡心抵抗矩
            Wx = B * H * H * H / (6 * H) / 1000;
            Wy = H * B * B * B / (6 * B) / 1000;
            // B·H³ / (6H) reduces to B·H²/6. For B = 100 and H = 200, Wx ≈ 666.67 cm³.
            TX += "x轴截面抵抗矩 Wx = " + Wx.ToString("0.00") + "cm3 \n";
            TX += "y轴截面抵抗矩 Wy = " + Wy.ToString("0.00") + "cm3 \n";
            //回转半径
            ix = Math.Sqrt(B * H * H * H / (12 * (B * H))) / 10;
            iy = Math.Sqrt(H * B * B * B / (12 * (H * B))) / 10;
            // The area cancels inside the root, leaving H/√12. For H = 200, ix ≈ 57.74 mm, or 5.77
            // cm.
            TX += "x轴回转半径 ix = " + ix.ToString("0.00") + "cm \n";
            TX += "y轴回转半径 iy = " + iy.ToString("0.00") + "cm \n";
            //半截面积静力矩
            Sx = B * H / 2 * H / 4 / 1000;
            // Half the area, B·H/2, times its centroid distance H/4 from the axis.
            TX += "半截面面积矩 Sx =  " + Sx.ToString("0.00") + "cm3 \n";
            //外表面积
            AA = 2 * (B + H) * 1000 / 100 / 10000;
            // The perimeter is 2(B + H).
            TX += "每米内外表面积 AA =  " + AA.ToString("0.00") + "m2 \n";

        }

        /// <summary>
        /// H钢截面属性计算hy019
        /// </summary>
        /// <param name="B">宽度</param>
        /// <param name="H">高度</param>
        /// <param name="tw">腹板厚度</param>
        /// <param name="t">翼缘厚度</param>
        /// <param name="r">内圆角半径</param>
        public void CalIbeamTX(double H, double B, double tw, double t, double r)
        {
            // h and b2 both hold the clear web height between flanges, and b1 is the total flange
            // overhang B − tw. hh and h1 make Iy treat both flanges as one block, B wide and 2t
            // thick.
            double h;//wf
            double b1;//tf
            double b2;
            double b3;
            b3 = tw;
            b2 = H - 2 * t;
            b1 = B - tw;
            h = H - 2 * t;
            double hh = B;
            double h1 = 2 * t;
            //截面积 A
            A = (B * H - b1 * h + 2 * r * 2 * r - p * r * r) / 10 / 10;
            // The outer rectangle minus the side voids b1 × h, plus the four fillet spandrels
            // together (4r² − πr²).
            TX += "截面面积 A = " + A.ToString("0.00") + "cm2 \n";
            //质量 G
            G = A * 100 * 7.86 / 1000;
            TX += "每米重量 G =" + G.ToString("0.00") + "Kg/m" + " \n";
            //乡心惯性矩
            Ix = ((B * H * H * H - b1 * b2 * b2 * b2) / 12 + 4 * (0.00755 * r * r * r * r + (2 * r * 2 * r - p * r * r) / 4 * (h / 2 - 0.223 * r) * (h / 2 - 0.223 * r))) / 10000;
            // Iy is the flange block and the web (h × tw) about the web centreline, plus four
            // fillets with lever arm tw + 0.223r.
            Iy = ((h1 * hh * hh * hh + h * b3 * b3 * b3) / 12 + 4 * (0.00755 * r * r * r * r + (2 * r * 2 * r - p * r * r) / 4 * (tw + 0.223 * r) * (tw + 0.223 * r))) / 10000;
            TX += "x轴截面惯性矩 Ix = " + Ix.ToString("0.00") + "cm4 \n";
            TX += "y轴截面惯性矩 Iy = " + Iy.ToString("0.00") + "cm4 \n";
            //乡心抵抗矩
            Wx = Ix / (H / 20);
            Wy = Iy / (B / 20);
            TX += "x轴截面抵抗矩 Wx = " + Wx.ToString("0.00") + "cm3 \n";
            TX += "y轴截面抵抗矩 Wy = " + Wy.ToString("0.00") + "cm3 \n";
            //回转半径
            ix = Math.Sqrt(Ix / A);
            iy = Math.Sqrt(Iy / A);
            TX += "x轴回转半径 ix = " + ix.ToString("0.00") + "cm \n";
            TX += "y轴回转半径 iy = " + iy.ToString("0.00") + "cm \n";
            //半截面积静力矩
            Sx = (B * t * ((H - 2 * t) / 2 + t / 2) + h / 2 * tw * h / 4 + 2 * (2 * r * 2 * r - p * r * r) / 4 * (h / 2 - 0.223 * r)) / 1000;
            // This sums the flange B × t at h/2 + t/2, the half web (h/2)·tw at h/4, and the two
            // fillets on that side at h/2 − 0.223r.
            TX += "半截面面积矩 Sx =  " + Sx.ToString("0.00") + "cm3 \n";
            //外表面积
            AA = (2 * B + 2 * (H - 2 * r) + 2 * (B - 2 * r) + 2 * p * r) * 1000 / 100 / 10000;
            // The perimeter is the outer flange faces 2B, the web sides and inner flange faces
            // shortened by the fillets, and four quarter-circle arcs totalling 2πr.
            TX += "每米内外表面积 AA =  " + AA.ToString("0.00") + "m2 \n";


        }




        /// <summary>
        /// H钢截面属性计算
        /// </summary>
        /// <param name="B1">上翼板宽度</param>
        /// <param name="B2">下翼板宽度</param>
        /// <param name="H">高度</param>
        /// <param name="tw">腹板厚度</param>
        /// <param name="T1">上翼缘厚度</param>
        /// <param name="T2">下翼缘厚度</param>
        /// <param name="r">内圆角半径</param>
        public void CalIFbeamTX(double H, double B1, double B2, double tw, double T1, double T2, double r)
        {

            // y1 and y2 are the thicknesses of the B1 and B2 flanges, h is the clear web height,
            // and b is the web thickness.
            double h;//高度
            double y1;//翼缘1
            double y2;//翼缘2
            double b;//腹板厚度
            double yy1;//离翼缘1的距离
            double yy2;   //离翼缘2的距离
            y1 = T1;
            y2 = T2;
            h = H - y1 - y2;
            b = tw;
            yy1 = 0;
            yy2 = 0;

            // yy2 is the distance from the B2 flange's outer face to the centroid: first moments
            // of the three plates, without fillets, over their area. With B1 = B2 and T1 = T2, the
            // numerator reduces to H times the area, so yy2 = yy1 = H/2.
            yy2 = 0.5 * ((b * H * H + (B2 - b) * y2 * y2) / (B1 * y1 + b * h + B2 * y2) + (B1 - b) * (2 * H - y1) * y1 / (B1 * y1 + b * h + B2 * y2));
            yy1 = H - yy2;
            //截面积 A
            A = ((B1 * y1) + (B2 * y2) + b * h + 2 * r * 2 * r - p * r * r) / 10 / 10;
            // The area includes four fillet spandrels, but the centroid above ignores them.
            TX += "截面面积 A = " + A.ToString("0.00") + "cm2 \n";
            //质量 G
            G = A * 100 * 7.86 / 1000;
            TX += "每米重量 G =" + G.ToString("0.00") + "Kg/m" + " \n";
            //乡心惯性矩

            Ix = B1 * y1 * y1 * y1 / 12 + B1 * y1 * (yy1 - y1 / 2) * (yy1 - y1 / 2)
                + b * h * h * h / 12 + b * h * Math.Abs(yy2 - y2 - h / 2) * Math.Abs(yy2 - y2 - h / 2)
                + B2 * y2 * y2 * y2 / 12 + B2 * y2 * (yy2 - y2 / 2) * (yy2 - y2 / 2)
                + 2 * (0.00755 * r * r * r * r + (2 * r * 2 * r - p * r * r) / 4 * (yy1 - y1 - 0.223 * r) * (yy1 - y1 - 0.223 * r))
                + 2 * (0.00755 * r * r * r * r + (2 * r * 2 * r - p * r * r) / 4 * (yy2 - y2 - 0.223 * r) * (yy2 - y2 - 0.223 * r));

            // The sum, in mm⁴, is each plate's own inertia plus its area times the squared
            // distance from its centroid to the section centroid. Two fillets per side sit at yy −
            // y − 0.223r from it.
            Ix = Ix / 10000;


            // Each plate is taken about the web centreline, plus four fillets as in CalIFbeamTX's
            // symmetric counterpart.
            Iy = (h * b * b * b / 12 + y1 * B1 * B1 * B1 / 12 + y2 * B2 * B2 * B2 / 12 +
               4 * (0.00755 * r * r * r * r + (2 * r * 2 * r - p * r * r) / 4 * (tw + 0.223 * r) * (tw + 0.223 * r)
               ));


            Iy = Iy / 10000;

            TX += "x轴截面惯性矩 Ix = " + Ix.ToString("0.00") + "cm4 \n";
            TX += "y轴截面惯性矩 Iy = " + Iy.ToString("0.00") + "cm4 \n";
            //乡心抵抗矩
            Wxmin = Ix / Math.Max(yy1 / 10, yy2 / 10);
            Wxmax = Ix / Math.Min(yy1 / 10, yy2 / 10);
            Wy = Iy / (Math.Max(B1, B2) / 20);
            TX += "x轴截面抵抗矩 Wxmin = " + Wxmin.ToString("0.00") + "cm3 \n";
            TX += "x轴截面抵抗矩 Wxmax = " + Wxmax.ToString("0.00") + "cm3 \n";
            TX += "y轴截面抵抗矩 Wy = " + Wy.ToString("0.00") + "cm3 \n";
            //回转半径
            ix = Math.Sqrt(Ix / A);
            iy = Math.Sqrt(Iy / A);
            TX += "x轴回转半径 ix = " + ix.ToString("0.00") + "cm \n";
            TX += "y轴回转半径 iy = " + iy.ToString("0.00") + "cm \n";
            //半截面积静力矩
            Sx1 = (B1 * y1 * (yy1 - y1 / 2) + b * (yy1 - y1) * (yy1 - y1) / 2
                + 2 * (2 * r * 2 * r - p * r * r) / 4 * (yy1 - y1 - 0.223 * r)
                ) / 1000;   //上翼缘
            Sx2 = (B2 * y2 * (yy2 - y2 / 2) + b * (yy2 - y2) * (yy2 - y2) / 2
               + 2 * (2 * r * 2 * r - p * r * r) / 4 * (yy2 - y2 - 0.223 * r)
                ) / 1000; //下翼缘
            // Sx1 takes flange 1, the web strip from the centroid to that flange (height yy1 − y1,
            // centroid at its middle) and two fillets. Sx2 mirrors this for flange 2, and both are
            // equal when the section is symmetric.
            TX += "半截面面积矩 Sx1 =  " + Sx1.ToString("0.00") + "cm3 \n";
            TX += "半截面面积矩 Sx2 =  " + Sx2.ToString("0.00") + "cm3 \n";
            //外表面积
            AA = (B1 + B2 + 2 * (H - 2 * r) + (B1 - 2 * r) + (B2 - 2 * r) + 2 * p * r) * 1000 / 100 / 10000;
            // The perimeter is both flanges' outer faces, the web sides and inner flange faces
            // less the fillet lengths, and four arcs totalling 2πr.
            TX += "每米内外表面积 AA =  " + AA.ToString("0.00") + "m2 \n";


        }



        /// <summary>
        /// 组合型钢截面属性计算
        /// </summary>
        /// <param name="B">宽度</param>
        /// <param name="H">高度</param>
        /// <param name="tw">腹板厚度</param>
        /// <param name="t">翼缘厚度</param>
        /// <param name="r">内圆角半径</param>
        /// <param name="C">内部净宽</param>
        public void CalBoxSecTX(double H, double B, double tw, double t, double r, double C)
        {
            // Built in two passes. First the flanges (B × t, top and bottom) are treated as a
            // hollow rectangle B wide with clear height h. Later the locals are rebound to
            // describe the two webs.
            double h = H - 2 * t;
            double b = B;
            double iA;//内表面积
            // The inner cavity is h by C: its perimeter minus 8r of straight length plus four
            // quarter arcs (2πr), per metre.
            iA = (2 * (h + C) - 8 * r + 2 * p * r) * 1000 / 100 / 10000;
            //截面积 A
            A = (2 * B * t + 2 * h * tw + 2 * (2 * r * 2 * r - p * r * r)) / 10 / 10;
            //质量 G
            G = A * 100 * 7.86 / 1000;
            //乡心惯性矩
            Ix = (b * (H * H * H - h * h * h) / 12 + 8 * (0.00755 * r * r * r * r + (2 * r * 2 * r - p * r * r) / 4 * (h / 2 - 0.223 * r) * (h / 2 - 0.223 * r)))
                / 10000;
            // The first pass covers two flanges, two webs h × tw and eight fillet spandrels. Ix
            // counts the flanges and eight fillets at h/2 − 0.223r. For Iy, four fillets sit
            // inside at C/2 − 0.223r and four outside at C/2 + tw + 0.223r.
            Iy = (b * b * b * (H - h) / 12 + 4 * (0.00755 * r * r * r * r + (2 * r * 2 * r - p * r * r) / 4 * (C / 2 - 0.223 * r) * (C / 2 - 0.223 * r))
                + 4 * (0.00755 * r * r * r * r + (2 * r * 2 * r - p * r * r) / 4 * (C / 2 + tw + 0.223 * r) * (C / 2 + tw + 0.223 * r))) / 10000;
            //乡心抵抗矩
            Wx = b * (H * H * H - h * h * h) / (6 * H) / 1000;
            Wy = b * b * (H - h) / 6 / 1000;
            //回转半径
            ix = Math.Sqrt((H * H + H * h + h * h) / 12) / 10;
            iy = 0.289 * b / 10;
            //半截面积静力矩
            Sx = (B * t * (h / 2 + t / 2) + h * tw * h / 4 + 4 * (2 * r * 2 * r - p * r * r) / 4 * (h / 2 - 0.223 * r)) / 1000;
            //外表面积
            AA = (2 * (h - 2 * r + C - 2 * r) + 2 * p * r + 2 * B + 2 * H + 2 * (B - C - 2 * tw) - 8 * r + 2 * p * r) * 1000 / 100 / 10000;

            // From here b is the web height, h is the gap C, and H is the web-pair width C + 2tw.
            // The original overall height is therefore only recoverable as b + 2t.
            b = H - 2 * t;
            h = C;
            H = C + 2 * tw;
            TX += "截面面积 A = " + A.ToString("0.00") + "cm2 \n";
            TX += "每米重量 G =" + G.ToString("0.00") + "Kg/m" + " \n";
            // This adds the webs as a hollow rectangle. About the vertical axis that is b((C +
            // 2tw)³ − C³)/12; about x it is b³ × 2tw/12.
            Iy += b * (H * H * H - h * h * h) / 12 / 10000;
            Ix += b * b * b * (H - h) / 12 / 10000;
            TX += "x轴截面惯性矩 Ix = " + Ix.ToString("0.00") + "cm4 \n";
            TX += "y轴截面惯性矩 Iy = " + Iy.ToString("0.00") + "cm4 \n";
            //乡心抵抗矩
            Wy = Iy / (B / 20);
            // (b + 2t)/20 is half the original overall height in cm, because H no longer holds it.
            Wx = Ix / ((b + 2 * t) / 20);
            TX += "x轴截面抵抗矩 Wx = " + Wx.ToString("0.00") + "cm3 \n";
            TX += "y轴截面抵抗矩 Wy = " + Wy.ToString("0.00") + "cm3 \n";
            //回转半径
            iy = Math.Sqrt(Iy / A);
            ix = Math.Sqrt(Ix / A);
            TX += "x轴回转半径 ix = " + ix.ToString("0.00") + "cm \n";
            TX += "y轴回转半径 iy = " + iy.ToString("0.00") + "cm \n";
            TX += "半截面面积矩 Sx =  " + Sx.ToString("0.00") + "cm3 \n";
            TX += "每米内外表面积 AA =  " + AA.ToString("0.00") + "m2 \n";

            // The outer surface is the total AA minus the cavity perimeter iA.
            TX += "每米内表面积 An =  " + (iA).ToString("0.00") + "m2 \n";
            TX += "每米外表面积 Ao =  " + (AA - iA).ToString("0.00") + "m2 \n";

        }




        /// <summary>
        /// T型钢截面属性计算hy203
        /// </summary>
        /// <param name="B">宽度</param>
        /// <param name="H">高度</param>
        /// <param name="tw">腹板厚度</param>
        /// <param name="t">翼缘厚度</param>
        /// <param name="r">内圆角半径</param>
        public void CalTbeamTX(double H, double B, double tw, double t, double r)
        {
            // b is the flange overhang. yy1 is the centroid distance from the flange's outer face,
            // using the full-height web tw × H at H/2 and the overhang b × t at t/2. For H = B =
            // 100 and tw = t = 10, yy1 = 109000/3800 ≈ 28.68, yy2 ≈ 18.68 and yy3 ≈ 71.32 mm.
            double b = B - tw;
            double yy1 = (tw * H * H + b * t * t) / (2 * (tw * H + b * t));
            double yy2 = yy1 - t;
            double yy3 = H - yy1;
            //截面积 A
            A = (B * t + (H - t) * tw + (2 * r * 2 * r - p * r * r) / 2) / 10 / 10;
            // The area is the flange, the web below it (H − t) × tw, and two fillets (half of 4r²
            // − πr²).
            TX += "截面面积 A = " + A.ToString("0.00") + "cm2 \n";
            //质量 G
            G = A * 100 * 7.86 / 1000;
            TX += "每米重量 G =" + G.ToString("0.00") + "Kg/m" + " \n";
            //乡心惯性矩
            Ix = ((B * yy1 * yy1 * yy1 - b * yy2 * yy2 * yy2 + tw * yy3 * yy3 * yy3) / 3 + 2 * (0.00755 * r * r * r * r + (2 * r * 2 * r - p * r * r) / 4 * (yy2 / 2 - 0.223 * r) * (yy2 / 2 - 0.223 * r))) / 10000;
            // aa and bb are the web thickness and the web height below the flange, and they feed
            // only Iy and Sx.
            double aa = tw;
            double bb = H - t;
            Iy = ((t * B * B * B + bb * aa * aa * aa) / 12 + 2 * (0.00755 * r * r * r * r + (2 * r * 2 * r - p * r * r) / 4 * (tw + 0.223 * r) * (tw + 0.223 * r))) / 10000;

            // Ix adds rectangles measured from the centroid axis, B·yy1³ minus the overhang voids
            // b·yy2³ plus the web tw·yy3³, all / 3, then adds two fillets.
            TX += "x轴截面惯性矩 Ix = " + Ix.ToString("0.00") + "cm4 \n";
            TX += "y轴截面惯性矩 Iy = " + Iy.ToString("0.00") + "cm4 \n";
            //乡心抵抗矩
            Wx = Ix / Math.Max(yy1 / 10, yy3 / 10);
            Wy = Iy / (B / 20);
            TX += "x轴截面抵抗矩 Wx = " + Wx.ToString("0.00") + "cm3 \n";
            TX += "y轴截面抵抗矩 Wy = " + Wy.ToString("0.00") + "cm3 \n";
            //回转半径
            ix = Math.Sqrt(Ix / A);
            iy = Math.Sqrt(Iy / A);
            TX += "x轴回转半径 ix = " + ix.ToString("0.00") + "cm \n";
            TX += "y轴回转半径 iy = " + iy.ToString("0.00") + "cm \n";
            //半截面积静力矩
            Sx = (B * t * (yy1 - t / 2) + (yy1 - t) * tw * (yy1 - t) / 2 + 2 * (2 * r * 2 * r - p * r * r) / 4 * (aa / 2 - 0.223 * r)) / 1000;
            // This takes the part above the centroid: the flange at yy1 − t/2, the web strip (yy1
            // − t)·tw at half its height, and two fillets.
            TX += "半截面面积矩 Sx =  " + Sx.ToString("0.00") + "cm3 \n";
            //外表面积
            AA = (B + (H - r) * 2
                + B - 2 * r + 2 * p * r / 2) * 1000 / 100 / 10000;
            // The perimeter is the top face B, two web sides of H − r, the flange underside B − 2r
            // and two quarter arcs.
            TX += "每米内外表面积 AA =  " + AA.ToString("0.00") + "m2 \n";



        }


        /// <summary>
        /// I带面扳钢截面属性计算
        /// </summary>
        /// <param name="B">宽度</param>
        /// <param name="H">高度</param>
        /// <param name="tw">腹板厚度</param>
        /// <param name="t">翼缘厚度</param>
        /// <param name="r">内圆角半径</param>
        /// <param name="t1">扳边厚度</param>
        /// <param name="C">内部净宽</param>
        public void CalIPbeamTX(double H, double B, double tw, double t, double r, double t1, double C)
        {
            // b is the flange overhang and h (also b2) is the clear web height. bb and hh form the
            // flange block for Iy, and b3 is the web.
            double h = H - 2 * t;
            double b = B - tw;
            double b3 = tw;
            double b2 = H - 2 * t;
            double bb = B;
            double hh = 2 * t;
            //截面积 A

            A = B * H - b * h + 2 * r * 2 * r - p * r * r;
            // This adds the two side plates, each h × t1, before converting to cm².
            A = (A + h * t1 * 2) / 10 / 10;
            //质量 G
            G = A * 100 * 7.86 / 1000;
            //乡心惯性矩
            Ix = (B * H * H * H - b * h * h * h) / 12 + 4 * (2 * r * 2 * r - p * r * r) / 4 * (h / 2 - 0.223 * r) * (h / 2 - 0.223 * r);
            // The C terms cancel, leaving the two side plates' own inertia h³ × 2t1/12 about x.
            Ix = (Ix + h * h * h * (C + 2 * t1 - C) / 12) / 10000;

            Iy = (hh * bb * bb * bb + b2 * b3 * b3 * b3) / 12 + 4 * (0.00755 * r * r * r * r + (2 * r * 2 * r - p * r * r) / 4 * (tw + 0.223 * r) * (tw + 0.223 * r))
                ;
            // The side plates are a hollow rectangle about the vertical axis, with outer width C +
            // 2t1 and gap C.
            Iy = (Iy + h * ((C + 2 * t1) * (C + 2 * t1) * (C + 2 * t1) - C * C * C
                ) / 12) / 10000;







            //乡心抵抗矩
            Wx = Ix / (H / 20);
            // Wx uses H/20 and Wy uses B/20, half the depth and the flange width in cm.
            Wy = Iy / (B / 20);

            //回转半径
            ix = Math.Sqrt(Ix / A);
            iy = Math.Sqrt(Iy / A);
            //半截面积静力矩
            Sx = (B * t * (h / 2 + t / 2) + h / 2 * tw * h / 4 + h * t1 * h / 4 + 2 * (2 * r * 2 * r - p * r * r) / 4 * (h / 2 - 0.223 * r)) / 1000;
            //外表面积
            AA = (2 * B + 2 * (H - 2 * r) + 2 * (B - 2 * r) + 2 * p * r + 4 * h - 4 * t1) * 1000 / 100 / 10000;


            //内表面积

            double iA; iA = (4 * h + 2 * (C - tw) - 8 * r + 2 * p * r) * 1000 / 100 / 10000;
            // iA is the inner perimeter 4h + 2(C − tw) − 8r + 2πr per metre. The outer surface is
            // reported below as AA − iA.
            TX += "截面面积 A = " + A.ToString("0.00") + "cm2 \n";
            TX += "每米重量 G =" + G.ToString("0.00") + "Kg/m" + " \n";
            TX += "x轴截面惯性矩 Ix = " + Ix.ToString("0.00") + "cm4 \n";
            TX += "y轴截面惯性矩 Iy = " + Iy.ToString("0.00") + "cm4 \n";

            TX += "x轴截面抵抗矩 Wx = " + Wx.ToString("0.00") + "cm3 \n";
            TX += "y轴截面抵抗矩 Wy = " + Wy.ToString("0.00") + "cm3 \n";
            TX += "x轴回转半径 ix = " + ix.ToString("0.00") + "cm \n";
            TX += "y轴回转半径 iy = " + iy.ToString("0.00") + "cm \n";

            TX += "半截面面积矩 Sx =  " + Sx.ToString("0.00") + "cm3 \n";
            TX += "每米内外表面积 AA =  " + AA.ToString("0.00") + "m2 \n";
            TX += "每米内表面积 An =  " + iA.ToString("0.00") + "m2 \n";
            TX += "每米外表面积 Ao =  " + (AA - iA).ToString("0.00") + "m2 \n";

        }


    }
}
