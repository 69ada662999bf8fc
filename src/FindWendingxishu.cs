/*
 * Findxs sets the x and y section classes from text tests on the section name plus flange
 * thickness and ratios; Calwdxs then turns one class letter, a slenderness and a yield strength
 * into the stability factor. The caller passes ax or ay to Calwdxs for each axis.
 */
using System;

namespace 吊装助理
{
    /// <summary>
    /// 轴心受压构件稳定系数：按《钢结构设计标准》GB50017-2017 表7.2.1-1、7.2.1-2 确定截面分类，
    /// 按附录D 计算稳定系数
    /// </summary>
    public class FindWendingxishu
    {
        public string ax = "b";//对x轴截面分类
        public string ay = "b";//对y轴截面分类

        /// <summary>
        /// 截面分类：sectionType 截面类型，t 翼缘厚度(mm)，bh 宽高比 b/h，bt 宽厚比 b/t，steel 钢号
        /// </summary>
        public void Findxs(string sectionType, double t, double bh, double bt, string steel, string mark)
        {
            bool q235 = steel == "Q235";
            // Both reset to "b" first, so a name no branch matches yields b/b.
            ax = "b"; ay = "b";
            // Branch order matters: round tubes are tested first, and the next test reads as
            // (hot-rolled AND I-beam) OR (H-section not welded), since && binds tighter than ||.
            if (sectionType.Contains("钢管") && !sectionType.Contains("方") && !sectionType.Contains("矩"))
            {
                ax = ay = "a";//轧制圆管
            }
            else if (sectionType.Contains("热轧") && sectionType.Contains("工字钢") || sectionType.Contains("H型钢") && !sectionType.Contains("焊接"))
            {
                // Thickness rules win over the width ratio; the steel grade matters only in the
                // last case.
                if (t >= 80) { ax = "c"; ay = "d"; }
                else if (t > 40) { ax = "b"; ay = "c"; }
                else if (bh <= 0.8) { ax = "a"; ay = "b"; }
                else { ax = q235 ? "b" : "a"; ay = q235 ? "c" : "b"; }//a*、b*类
            }
            else if (sectionType.Contains("焊接") || sectionType.Contains("工字型"))
            {
                ax = t > 40 ? "c" : "b";//翼缘为轧制或剪切边
                ay = t > 40 ? "d" : "c";
            }
            else if (sectionType.Contains("箱型"))
            {
                ax = ay = bt > 20 ? "b" : "c";//板件宽厚比
            }
        }

        /// <summary>
        /// 附录D：由截面分类、长细比和屈服强度计算稳定系数
        /// </summary>
        public double Calwdxs(string cls, double λ, double fy)
        {
            // e.g. class b, λ = 100, fy = 235: λn ≈ 1.075, k ≈ 2.443, result ≈ 0.555.
            double λn = λ / Math.PI * Math.Sqrt(fy / 206000);
            double α1, α2, α3;
            switch (cls)
            {
                case "a": α1 = 0.41; α2 = 0.986; α3 = 0.152; break;
                case "c": α1 = 0.73; α2 = λn <= 1.05 ? 0.906 : 1.216; α3 = λn <= 1.05 ? 0.595 : 0.302; break;
                case "d": α1 = 1.35; α2 = λn <= 1.05 ? 0.868 : 1.375; α3 = λn <= 1.05 ? 0.915 : 0.432; break;
                default: α1 = 0.65; α2 = 0.965; α3 = 0.300; break;
            }
            // Low slenderness uses the parabolic form; any letter other than a, c or d is treated
            // as b.
            if (λn <= 0.215)
                return 1 - α1 * λn * λn;
            double k = α2 + α3 * λn + λn * λn;
            return (k - Math.Sqrt(k * k - 4 * λn * λn)) / (2 * λn * λn);
        }
    }
}
