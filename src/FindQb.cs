/*
 * Picks a table row by section height, interpolates linearly along the free length, and stores the
 * result in φb.
 */
using System;

namespace 吊装助理
{
    /// <summary>
    /// 轧制普通工字钢简支梁的整体稳定系数φb：《钢结构设计标准》GB50017-2017 表C.0.2，
    /// 跨中无侧向支承点，集中荷载作用于上翼缘
    /// </summary>
    public class FindQb
    {
        public double φb = 0;

        //自由长度 l1 = 2…10 m 对应的φb，按工字钢型号 10~20、22~32、36~63 分行
        private static readonly double[][] table =
        {
            new[] { 2.00, 1.30, 0.99, 0.80, 0.68, 0.58, 0.53, 0.48, 0.43 },
            new[] { 2.40, 1.48, 1.09, 0.86, 0.72, 0.62, 0.54, 0.49, 0.45 },
            new[] { 2.80, 1.60, 1.07, 0.83, 0.68, 0.56, 0.50, 0.45, 0.40 },
        };

        /// <summary>
        /// H 截面高度(mm)，l1 自由长度(mm)，e = sqrt(235/fy)；Q235 以外的钢号乘以 e² = 235/fy
        /// </summary>
        public void FindQ(double H, double l1, double e)
        {
            // H up to 200 mm uses row 0, up to 320 row 1, above that row 2.
            double[] row = table[H <= 200 ? 0 : (H <= 320 ? 1 : 2)];
            double l = Math.Min(10, Math.Max(2, l1 / 1000));
            int i = Math.Min(7, (int)Math.Floor(l - 2));
            // e.g. row 0, l1 = 4500 mm: l = 4.5, i = 2, v = 0.99 + (0.80 − 0.99) × 0.5 = 0.895;
            // lengths are clamped to 2–10 m, and i ≤ 7 lets l = 10 return the last entry.
            double v = row[i] + (row[i + 1] - row[i]) * (l - 2 - i);
            φb = v * e * e;
        }
    }
}
