namespace 吊装助理
{
    /// <summary>
    /// 土层参数：按《建筑地基基础设计规范》GB50007 取土的设计参考值
    /// SoildPara：0 层厚(m)，1 重度γ(kN/m³)，2 浮重度γ'(kN/m³)，3 承载力特征值fak(kPa)，
    /// 4 宽度修正系数ηb，5 深度修正系数ηd（表5.2.4），6 压缩模量Es(MPa)
    /// </summary>
    public class SoilParameters
    {
        public double[] SoildPara = new double[7];

        //土名关键字（按先后匹配）及其参数
        private static readonly string[] names = { "混凝土", "淤泥", "填土", "碎塘渣", "红黏土", "红粘土", "粉土", "粉砂", "细砂", "砂", "碎石", "卵石", "砾", "黏土", "粘土" };
        /// <summary>
        /// Row i of paras belongs to names[i], so both arrays must keep the same length and order.
        /// The first Contains match wins, which is why longer names come before their substrings:
        /// "粉砂" and "细砂" before "砂", and "红黏土" before "黏土".
        /// </summary>
        private static readonly double[][] paras =
        {
            new[] { 0.2, 24, 14, 1000, 0, 1.0, 30000 },
            new[] { 1.0, 16.5, 6.5, 60, 0, 1.0, 3 },
            new[] { 1.0, 17, 7, 80, 0, 1.0, 5 },
            new[] { 0.5, 18, 8, 120, 0, 1.0, 15 },
            new[] { 1.0, 18, 8, 150, 0.15, 1.4, 10 },
            new[] { 1.0, 18, 8, 150, 0.15, 1.4, 10 },
            new[] { 1.0, 18.5, 8.5, 130, 0.3, 1.5, 10 },
            new[] { 1.0, 18, 8, 140, 2.0, 3.0, 15 },
            new[] { 1.0, 18, 8, 160, 2.0, 3.0, 18 },
            new[] { 1.0, 19, 9, 200, 3.0, 4.4, 20 },
            new[] { 1.0, 20, 10, 300, 3.0, 4.4, 30 },
            new[] { 1.0, 20, 10, 350, 3.0, 4.4, 35 },
            new[] { 1.0, 20, 10, 250, 3.0, 4.4, 25 },
            new[] { 1.0, 18.5, 8.5, 140, 0.3, 1.6, 8 },
            new[] { 1.0, 18.5, 8.5, 140, 0.3, 1.6, 8 },
        };

        /// <summary>
        /// 按土名取参数；未知土名按一般黏性土
        /// </summary>
        public void ReadSoilPara(string soilName)
        {
            // The last entry, "粘土", is the fallback for unmatched or null names.
            int k = names.Length - 1;
            for (int i = 0; i < names.Length; i++)
            {
                if ((soilName ?? "").Contains(names[i])) { k = i; break; }
            }
            // Copying keeps callers from altering the shared table through SoildPara.
            paras[k].CopyTo(SoildPara, 0);
        }
    }
}
