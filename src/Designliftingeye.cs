/*
 * Sizes a welded lifting lug from a pin diameter and a factored load and checks its stresses,
 * keeping every dimension and result in public fields that the methods share. desigauto runs
 * first, deriving plate sizes and weld size with allowable stresses looked up for cz at a
 * thickness of 20. The stress methods then read those fields and store their results in others.
 * Angles e are in degrees, turned into radians as PI/(180/e).
 */
using System;
using System.Linq;
namespace 吊装助理
{
    class Designliftingeye
    {
        public int T = 1,a=0,d=1,H=0,B=0,R=0,r=0,th=0;
        public double ylcj=0, ylck=0,jhfyl=0, djhfyl=0,lyl=0, jyl=0,zhyl=0;
        public string cz = "Q235";
        public int hf = 0;
        public bool jqh = false;
        public double hflyl = 0,hfjyl = 0,hfwqyl = 0,hfzhyl = 0;
        public bool isjqb = true;
        public bool IsYZ = false;
        public void desigauto(int D,String bz, double P1, double K1, double K2, double e,double t1,bool isdjhf)
        {
            d = D;         
            //初始化设计值
            a = d;         
            B = (int)(4.5 * d);
            r = d / 2;// 内孔半径
            if (isjqb)
            {
                H = d + a + 10;
            }
            else 
            {
                H = r + a + 10;
            }
            if (B < 2 * (d / 2 + a)) B = 2 * (d / 2 + a) + d;
            materialhouse matlin = new materialhouse();
            matlin.xyyl(cz,(int)20);
            matlin.FindMN(cz, 20);
            //计算受力大小
            double p = P1 * 1000 * 9.8 * K1 * K2 * System.Math.Sin(Math.PI / (180 / e));//水平力
            // The factored load F = P1·1000·9.8·K1·K2 splits into p = F·sin e and v = F·cos e, so
            // e = 30 gives p = 0.5F and v ≈ 0.866F.
            double v = P1 * 1000 * 9.8 * K1 * K2 * System.Math.Cos(Math.PI / (180 / e));//垂直力
            double Tf = 0, Tv = 0;


            // T is the largest of three requirements, each padded by +1 or +2. Convert.ToInt32
            // rounds to nearest, while the cast on the first term truncates.
            if (jqh)
            {
                T = (int)(15 * (P1 * 1000 * 9.8 * K1) / (d * matlin.jjcy * 23)) + 1;
                Tf = 3 * System.Math.Max(p, v) / (4 * a * matlin.fv) + 1.0;
                Tv = 3 * P1 * 1000 * 9.8 / (8 * a * matlin.f) + 1.0;

                T = System.Convert.ToInt32(System.Math.Max(T, Tf));
                T = System.Convert.ToInt32(System.Math.Max(T, Tv));
                

            }
            else
            {
                // Example: P1 10, K1 1.1, K2 1.2, e 30, d 40 and Q235 (jjcy 80, fv 120, f 205)
                // give T = 33 + 2 = 35, Tf ≈ 25.3 and Tv ≈ 8.0, so T stays 35.
                T = (int)(P1 * 1000 * 9.8 * K1 / (d * matlin.jjcy)) + 2;
                Tf = System.Math.Max(p, v) / (a * matlin.fv) + 2;
                Tv = P1 * 1000 * 9.8 / (2 * a * matlin.f) + 2;

                T = System.Convert.ToInt32(System.Math.Max(T, Tf));
                T = System.Convert.ToInt32(System.Math.Max(T, Tv));
            }

           
            // th comes from T before T is made even, and then both become even, so T = 35 gives th
            // 12 and T 36.
            th = T / 3;
            if (T % 2 != 0)
            {
                T += 1;
            }
            if (th % 2 != 0)
            {
                th += 1;
            }
            //计算焊缝厚度
            hf = System.Convert.ToInt32(1 * (10780 * P1 / (0.7 * (B - 2 * T) * 2 * matlin.hfkl)) * (1 / System.Math.Sin(Math.PI / (180 / e)))) + 1;

            //计算垂直方向力矩
            double M = v * H;
            //计算各种应力
            double lyl = 0;
            // The weld size above divides by B − 2T and by sin e, so e = 0 makes it infinite and
            // Convert.ToInt32 throws OverflowException. Example: B 180 and T 36 give
            // 107800/24192·2 ≈ 8.9, rounded to 9, plus 1 gives hf = 10. This local lyl hides the
            // field, which only Cal sets.
            if (isdjhf)
            {
                lyl = B * T;
            }
            else
            {
                lyl = 0.7 * hf * (B - 2 * hf) * 2;
            }
           
            double y1 = p / lyl;
            double z1 = v / lyl;
            //这里计算焊缝的应力，因此不能用T，T是钢板的厚度
            double qy = 0;
            double ylzh = 0;

            // Butt welds combine as sqrt((σ+σb)² + 3τ²), while fillet welds drop the factor 3.
            if (isdjhf)
            {
                qy = 6 * M / (T * B * B);
                ylzh = System.Math.Sqrt((y1 + qy) * (y1 + qy) + 3 * z1 * z1);
            }
            else
            {
                qy = 6 * M / (0.7 * hf * (B - 2 * hf) * 2 * (B - 2 * hf) * 2);
                ylzh = System.Math.Sqrt((y1 + qy) * (y1 + qy) + z1 * z1);
            }
            //判断焊缝应力
            if (isdjhf)
            {
                // A failed check recomputes B from the whole factored load, not from the old
                // width.
                if (ylzh >= 1.1 * matlin.fw)
                {
                    B = System.Convert.ToInt32(P1 * 1000 * 9.8 * K1 * K2 / (T * 1.1 * matlin.fw) * 2.5);
                }
            }
            else
            {
                if (ylzh >= matlin.fw)
                {
                    B = System.Convert.ToInt32(P1 * 1000 * 9.8 * K1 * K2 / ((1.4 * hf) * matlin.fw) * 1.5);
                }
            }

            // R is taken while B may still be odd, before the even step, and is not updated after
            // rounding to 5; yljs recomputes it.
            B = System.Math.Max(B, (int)(2.5 * d));
            if (B < 2 * (d / 2 + a)) B = 2 * (d / 2 + a);
            R = System.Math.Min(B / 2, r + a);
            if (B % 2 != 0)
            {
                B += 1;
            }

            //是否根据用户要求进行圆整
            if ((IsYZ))
            {
                //圆整a\b\h
                a = Yuanzheng5(a);
                // Rounding to 5 comes after the even step, so B can end odd again: 182 becomes 182
                // − 2 + 5 = 185.
                B = Yuanzheng5(B);
                H = Yuanzheng5(H);
            }

        }


        private int Yuanzheng5(int x)
        {
            if (x % 5 != 0)
            {
                x = (x - x % 5) + 5;
            }
            return x;
        }


        //计算识图内圆的应力以及及外圆的应力
        public void yljs(double P1,double K1)
        {
           

            // ylck scales ylcj by (R²+r²)/(R²−r²), so r 20 and R 60 give 4000/3200 = 1.25. If R
            // equals r, the integer denominator is 0 and the result is infinite.
            r = d / 2;// 内孔半径
            R = System.Math.Min(B / 2, r + a);
            if (jqh)
            {
                //计算内孔壁应力
                ylcj = P1 * 1000 * 9.8 * K1 / (d * (T + 2 * th * 0.8));
                //计算外壁应力
                ylck = ylcj * (R * R + r * r) / (R * R - r * r);
            }
            else
            {
                //计算内孔壁应力
                ylcj = P1 * 1000 * 9.8 * K1 / (d * T);
                //计算外壁应力
                ylck = ylcj * (R * R + r * r) / (R * R - r * r);
            }

        }
      
        /// <summary>
        /// 斜板与底板应力计算
        /// </summary>
        /// <param name="dj">底板角焊缝连接</param>
        public void hfjh(bool dj, double P1, double k1, double k2,double f1, double e,bool isjmys)
        {
            double sh = 0, sv = 0;//垂直和水平方向拉力
            double Q = P1 * 1000 * k1 * 9.8;
            Q = P1 * 1000 * k1 * k2 * 9.8;
            // Here the vertical Q is the normal stress and sh = Q·tan(90° − e) is the shear, so e
            // = 30 gives sh ≈ 1.73Q; f1 takes the place of the stored hf.
            sh = Q * System.Math.Tan(Math.PI / (180 / (90 - e)));
            sv = Q / System.Math.Sin(Math.PI / (180 / e));
            double M = sh * H;
            double W = 0;
            if (dj)
            {
                W = B * T;//预设的焊缝截面系数
                hflyl = Q / W;
                hfjyl = sh / W;
                hfwqyl = 6 * M / (T * B * B);
                hfzhyl = System.Math.Sqrt((hflyl + hfwqyl) * (hflyl + hfwqyl) + 3 * hfjyl * hfjyl);
            }
            else
            {
                W = 0.7 * f1 * (B - 2 * f1) * 2;
                hflyl = Q / W;
                hfjyl =sh / W;
                hfwqyl = 6 * M / (0.7 * f1 * (B - 2 * f1) * 2 * (B - 2 * f1) * 2);
                hfzhyl = System.Math.Sqrt((hflyl + hfwqyl) * (hflyl + hfwqyl) + hfjyl * hfjyl);
            }
        }

        //这部分计算吊耳的剪切和拉伸应力
        public void Cal(double P, double K1, double K2, double e)
        {
            double Q = P * 1000 * K1 * K2 * 9.8;
            double Sh = Q * System.Math.Tan(Math.PI / (180 / (90 - e)));
            double Sl = Q / System.Math.Sin(Math.PI / (180 / e));
            double M = Sh * H;

            // The net width 2·(d/2 + a) − d is 2a for even d but 2a − 1 for odd d, because of
            // integer division; jqh adds the th plates to both areas.
            if (jqh)
            {
                lyl = Sl / ((2 * (d / 2 + a) - d) * T + d * th * 2);
                jyl = System.Math.Max(Q, Sh) / (a * T + d / 2 * th * 2);
            }
            else
            {
                lyl = Sl / ((2 * (d / 2 + a) - d) * T);
                jyl = System.Math.Max(Q, Sh) / (a * T);
            }


        }
    }
}
