/*
 * Converts a decimal amount string into Chinese uppercase currency text. The integer part is
 * spelled digit by digit with position units and group words, collapsing runs of zeros. The jiao
 * and fen digits from the two decimal places are then appended.
 */
using System;

namespace 吊装助理
{
    /// <summary>
    /// 金额转人民币大写
    /// </summary>
    public class NumberConvertDX
    {
        static readonly string[] num = { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };
        static readonly string[] unit = { "", "拾", "佰", "仟" };
        static readonly string[] group = { "元", "万", "亿" };

        /// <summary>
        /// 如 "1234.50" 转为 "壹仟贰佰叁拾肆元伍角"
        /// </summary>
        public string ConvertSum(string str)
        {
            // decimal.Parse throws on non-numeric text; Math.Round on decimal rounds halves to
            // even, so 12.345 becomes 12.34 and jf is then 34.
            decimal v = Math.Round(decimal.Parse(str), 2);
            string s = "";
            decimal n = Math.Truncate(v);
            int jf = (int)((v - n) * 100);
            string d = n.ToString("0");
            bool zero = false, any = false;
            for (int i = 0; i < d.Length; i++)
            {
                int p = d.Length - 1 - i, c = d[i] - '0';
                // A zero only sets a flag, and a single 零 is written before the next nonzero
                // digit, so 1005 gives 壹仟零伍元.
                if (c == 0) zero = true;
                else
                {
                    if (zero) s += "零";
                    s += num[c] + unit[p % 4];
                    zero = false;
                    any = true;
                }
                // A group word is written at p = 8, 4 or 0 only if that group had a nonzero digit,
                // except that 元 is always written at p=0 when the integer part is positive; e.g.
                // 100000000 gives 壹亿元 with no 万.
                if (p % 4 == 0 && (any || p == 0 && n > 0))
                {
                    s += group[p / 4];
                    any = false;
                }
            }
            if (n == 0 && jf == 0) return s + "零元整";
            if (jf == 0) return s + "整";
            // Traces: 3.05 gives 叁元零伍分, 0.05 gives just 伍分, and 3.50 gives 叁元伍角.
            if (jf >= 10) s += num[jf / 10] + "角";
            else if (n > 0) s += "零";
            if (jf % 10 > 0) s += num[jf % 10] + "分";
            return s;
        }
    }
}
