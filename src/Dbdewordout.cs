/*
 * Computes the lug's section and weld geometry from plate sizes and loads, and prints it beside
 * stresses the caller already computed (cyyl, klyl, hfyl), each checked against its allowable
 * value. Writeout is called once after the fields are set; Write appends at the document end and
 * Check adds a coloured pass or fail line. The section-stress part appears only when isjmys is
 * set.
 */
using System;
using Microsoft.Office.Interop.Word;
using Word = Microsoft.Office.Interop.Word;

namespace 吊装助理
{
    /// <summary>
    /// 单板吊耳计算报告：调用者先设定各公共字段（尺寸 mm，荷载 吨，应力 MPa），Writeout 在新建的 Word 文档中
    /// 写出工程信息、设计参数、各项应力（公式同 Designliftingeye）与结论；isSave 为真时存为
    /// CalReport\LiftingEye\DBDEReport.docx，否则只显示文档。
    /// </summary>
    class Dbdewordout
    {
        /// <summary>
        /// Millimetres, so stresses from these come out in N/mm², i.e. MPa.
        /// </summary>
        public double T = 0, d = 0, a = 0, B = 0, H = 0;//板厚、孔径、边距、宽、高
        public double P = 0;//荷载，吨
        public double e1 = 0;//吊索与水平面夹角，度
        public double FL = 0;//吊耳拉力，吨
        public double F = 0;//焊脚尺寸
        public double k = 0, k2 = 0;//动载系数、安全系数
        public double jqh = 0;//加强环厚度
        public double cyxyyl = 0, klxyyl = 0, hfxyyl = 0, xylyl = 0, xyjyl = 0;//许用应力
        /// <summary>
        /// Filled by the caller; Writeout only prints and compares them.
        /// </summary>
        public double cyyl = 0, klyl = 0, hfyl = 0;//计算应力
        public bool isJqh = false, isSave = false, isjmys = false, rthj = false;
        public string cc = "", result = "", projectname = "", companyname = "", author = "", phone = "";

        Word.Document newdoc;
        Word.Application newapp = new Word.Application();//用于调用Word应用程序

        public void Writeout()
        {
            object missing = System.Reflection.Missing.Value;
            newdoc = newapp.Documents.Add(ref missing, ref missing, ref missing, ref missing);
            newdoc.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            //页眉、页脚
            newapp.ActiveWindow.View.SeekView = WdSeekView.wdSeekPrimaryHeader;
            newapp.ActiveWindow.ActivePane.Selection.InsertAfter("  " + companyname + "                                                         计算报告");
            newapp.ActiveWindow.View.SeekView = WdSeekView.wdSeekPrimaryFooter;
            newapp.ActiveWindow.ActivePane.Selection.InsertAfter("  " + author + ":" + phone);
            newapp.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekMainDocument;
            newapp.Selection.Font.Name = "宋体";

            // e.g. d = 40, a = 50, B = 120 gives r = 20 and R = min(60, 70) = 60, so R never
            // exceeds half the width.
            double r = d / 2, R = Math.Min(B / 2, r + a);
            // Newtons: tonnes × 1000 kg × dynamic factor × safety factor × 9.8.
            double Q = P * 1000 * k * k2 * 9.8;//垂直力
            // e1 is in degrees and must be above 0 for Sl; e.g. Q = 10000 N at e1 = 60 gives Sh ≈
            // 5774 N and Sl ≈ 11547 N, while e1 = 90 gives Sh = 0.
            double Sh = Q * Math.Tan(Math.PI / (180 / (90 - e1)));//水平力
            double Sl = Q / Math.Sin(Math.PI / (180 / e1));//斜拉力
            // N·mm, printed divided by 1000 as N·m.
            double M = Sh * H;
            // Formula text and filled-in value for the bearing thickness; a ring adds 0.8 of its
            // thickness on each side.
            string t1 = isJqh ? "(T+2×0.8×t)" : "T", t1v = isJqh ? "(" + T + "+2×0.8×" + jqh + ")" : T.ToString();

            Write("单板吊耳计算报告\n\n", 18, 1);
            Write("项目名称:  " + projectname + "\n\n设 计_____________校 对_____________审 核_____________\n\n计算时间:" + DateTime.Now.ToString() + "\n\n", 12, 0);
            Write("1. 设计依据\n", 14, 1);
            Write("钢结构设计标准              GB 50017-2017\n", 12, 0);
            Write("2. 设计参数\n", 14, 1);
            Write("吊耳材质：" + cc + "\n板厚 T = " + T + " mm，孔径 d = " + d + " mm，边距 a = " + a + " mm\n宽度 B = " + B + " mm，高度 H = " + H + " mm\n" +
                  (isJqh ? "加强环厚度 t = " + jqh + " mm\n" : "不设加强环\n") +
                  (rthj ? "焊缝：全熔透对接焊缝\n" : "焊缝：角焊缝，焊脚尺寸 hf = " + F + " mm\n") +
                  "荷载 P = " + P.ToString("0.00") + " 吨，夹角 e = " + e1.ToString("0.00") + "°\n吊耳拉力 FL = " + FL.ToString("0.00") +
                  " 吨\n动载系数 k = " + k.ToString("0.00") + "，安全系数 K = " + k2.ToString("0.00") + "\n", 12, 0);
            Write("3. 吊耳强度计算\n", 14, 1);
            Check("孔壁局部紧接承压应力 σcj = FL×k×9800/(d×" + t1 + ") = " + FL.ToString("0.00") + "×" + k.ToString("0.00") + "×9800/(" + d + "×" + t1v + ")", cyyl, cyxyyl);
            Check("孔壁抗拉应力 σck = σcj×(R²+r²)/(R²-r²)，R = " + R + "，r = " + r, klyl, klxyyl);
            if (isjmys)
            {
                // A1 counts both ligaments beside the hole, A2 one; e.g. a = 50, T = 20 without a
                // ring gives 2000 and 1000 mm².
                double A1 = 2 * a * T + (isJqh ? d * jqh * 2 : 0), A2 = a * T + (isJqh ? d / 2 * jqh * 2 : 0);
                Write("Q = P×1000×k×K×9.8 = " + Q.ToString("0.00") + " N，斜拉力 Q/sin(e) = " + Sl.ToString("0.00") + " N，水平力 Q×tan(90°-e) = " + Sh.ToString("0.00") + " N\n", 12, 0);
                Check("截面受拉应力 σ = " + Sl.ToString("0.00") + "/" + A1.ToString("0.00"), Sl / A1, xylyl);
                // Shear takes the larger of the vertical and horizontal force.
                Check("截面受剪应力 τ = " + Math.Max(Q, Sh).ToString("0.00") + "/" + A2.ToString("0.00"), Math.Max(Q, Sh) / A2, xyjyl);
            }
            Write("4. 焊缝强度计算\n", 14, 1);
            // e.g. fillet with hf = 8, B = 200: 0.7 × 8 × 184 × 2 = 2060.8 mm².
            double W = rthj ? B * T : 0.7 * F * (B - 2 * F) * 2;
            Write("焊缝截面 W = " + (rthj ? "B×T" : "0.7×hf×(B-2hf)×2") + " = " + W.ToString("0.00") + " mm²，弯矩 M = " + (M / 1000).ToString("0.00") + " N·m\n", 12, 0);
            // Full-penetration welds are checked against 1.1 times the weld allowable.
            Check("焊缝组合应力 σzh = " + (rthj ? "√((σ+σM)²+3τ²)" : "√((σ+σM)²+τ²)"), hfyl, rthj ? 1.1 * hfxyyl : hfxyyl);
            Write("5. 结论\n", 14, 1);
            Write(result + "\n", 12, 0);
            if (isSave)
            {
                string path = System.Windows.Forms.Application.StartupPath + "\\CalReport\\LiftingEye";
                System.IO.Directory.CreateDirectory(path);
                object file = path + "\\DBDEReport.docx";
                newdoc.SaveAs(ref file, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            }
            else newapp.Visible = true;
        }

        /// <summary>
        /// 写出一项应力：公式 = 计算值，与许用值比较，不满足时以红字标出。
        /// </summary>
        void Check(string formula, double s, double f)
        {
            // Equality passes. The colour goes on the empty last paragraph so the line Write adds
            // takes it, then is reset to black for what follows.
            bool ok = s <= f;
            newdoc.Paragraphs.Last.Range.Font.Color = ok ? WdColor.wdColorBlack : WdColor.wdColorRed;
            Write(formula + " = " + s.ToString("0.00") + " MPa " + (ok ? "≤" : ">") + " [σ] = " + f.ToString("0.00") + " MPa，" + (ok ? "满足要求。" : "***不满足要求。***") + "\n", 12, 0);
            newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
        }

        void Write(string str, float size, int bold)
        {
            object unit = WdUnits.wdStory;
            object missing = System.Reflection.Missing.Value;
            newdoc.Paragraphs.Last.Range.Font.Size = size; newdoc.Paragraphs.Last.Range.Font.Bold = bold;
            newdoc.Paragraphs.Last.Range.Text = str;
            newapp.Selection.EndKey(ref unit, ref missing);
        }
    }
}
