/*
 * Prints values the caller has already computed into a new Word document; apart from the angle
 * tangent, the spread area and the concrete checks, nothing here recomputes fa, Pk or Pz.
 * WriteReport is called once after every public field, TCdata included, is set. Header and footer
 * are written first, then each section is appended through Write at the end of the document, and
 * the result is saved to a fixed path; the Word instance is not made visible here.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using Word = Microsoft.Office.Interop.Word;

namespace 吊装助理
{
    /// <summary>
    /// 支垫及地基承载力计算报告：调用者先设定各公共字段（起重机选型窗体地基承载力页的输入与计算值），
    /// WriteReport 写出工程信息、荷载、土层参数、计算过程与结论，另存为 CalReport\LiftingEye\BSDERepotr.docx。
    /// </summary>
    class DJHSWriteOutDoc
    {
        public string projectname = "", companyname = "", author = "", phone = "";
        public string djclFS = "";//计算方法
        public string ResultDJ = "";//计算结果
        public string ConMT = "";//混凝土强度等级
        /// <summary>
        /// Tonnes; each is multiplied by 9.8 to give kN in the printed formulas.
        /// </summary>
        public double G1, G2, G3, G4, G11, G12, G31, n1;//荷载，吨
        /// <summary>
        /// θ is in degrees and becomes radians at tg; lengths are metres and pressures kPa, as the
        /// printed units show.
        /// </summary>
        public double l, B, fa, Pz, Pc, Pk, z, θ, pcz, B2, l2, k1;
        public double fak, Dh, rm, r, nb, nd, b;//地基承载力修正
        public double h00, fa1;//首层厚度、首层承载力
        /// <summary>
        /// Read by cell index 0–3 and 5–8, so column 4 is never printed; it must be set before
        /// WriteReport.
        /// </summary>
        public DataGridView TCdata;//土层参数表
        public bool IsSHT = true;//单支垫（β取1）
        public bool IsCon = false;//首层为混凝土层
        public System.Drawing.Color RColor = System.Drawing.Color.Black;
        /// <summary>
        /// Changes only the label of G31 in the loads section.
        /// </summary>
        public int Tablist = 0;//0 履带下路基板，1 支腿下垫板

        Word.Document newdoc;
        Word.Application newapp = new Word.Application();

        public void WriteReport()
        {
            object missing = System.Reflection.Missing.Value;
            newdoc = newapp.Documents.Add(ref missing, ref missing, ref missing, ref missing);
            newdoc.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            newdoc.PageSetup.TopMargin = newdoc.PageSetup.BottomMargin = newdoc.PageSetup.LeftMargin = newdoc.PageSetup.RightMargin = 57.0f;
            //页眉、页脚
            newapp.ActiveWindow.View.SeekView = WdSeekView.wdSeekPrimaryHeader;
            // Text goes into the header while the view is on it; the view must return to the main
            // document before any Write, because Write moves the selection to the end of the
            // current story.
            newapp.ActiveWindow.ActivePane.Selection.InsertAfter("  " + companyname + "                                                         计算报告");
            newapp.ActiveWindow.View.SeekView = WdSeekView.wdSeekPrimaryFooter;
            newapp.ActiveWindow.ActivePane.Selection.InsertAfter("  " + author + ":" + phone);
            newapp.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekMainDocument;

            // π/(180/θ) equals θ·π/180; e.g. θ = 30 gives tg ≈ 0.577, and θ = 0 gives 180/0 = ∞
            // and tg = 0.
            double tg = Math.Tan(Math.PI / (180 / θ));
            Write("支垫及地基承载力计算报告\n\n", 18, 1);
            Write("项目名称:  " + projectname + "\n\n设 计_____________校 对_____________审 核_____________\n\n计算时间:" + DateTime.Now.ToString() + "\n\n", 12, 0);
            Write("1.设计依据\n", 14, 1);
            Write("建筑地基基础设计规范              GB 50007-2011\n" + (IsCon ? "混凝土结构设计规范              GB 50010-2010\n" : ""), 12, 0);
            Write("2.荷载\n", 14, 1);
            Write("起重机自重 G11 = " + G11.ToString("0.00") + " 吨，吊装重量 G12 = " + G12.ToString("0.00") + " 吨\nG1 = G11 + G12 = " + G1.ToString("0.00")
                + " 吨\n其他荷载 G2 = " + G2.ToString("0.00") + " 吨\n" + (Tablist == 0 ? "单块路基板重" : "单块垫板重") + " G31 = " + G31.ToString("0.00") + " 吨，数量 n1 = " + n1.ToString("0")
                + "\nG3 = " + G3.ToString("0.00") + " 吨\n回填土重 G4 = " + G4.ToString("0.00") + " 吨\n计算时各荷载乘以9.8换算为kN。\n", 12, 0);
            Write("3.土层参数（最后一层为持力层）\n", 14, 1);
            string str = "序号  岩土名称  厚度(m)  重度γ(kN/m³)  fak(kPa)  ηb  ηd  Es(MPa)\n";
            foreach (DataGridViewRow row in TCdata.Rows)
                str += row.Cells[0].Value + "  " + row.Cells[1].Value + "  " + row.Cells[2].Value + "  " + row.Cells[3].Value + "  " + row.Cells[5].Value + "  "
                    + row.Cells[6].Value + "  " + row.Cells[7].Value + "  " + row.Cells[8].Value + "\n";
            Write(str, 12, 0);
            Write("4.地基承载力特征值（" + djclFS + "）\n", 14, 1);
            // With Dh above zero the depth and width correction is spelled out from the stored
            // inputs; otherwise only fa and fak are printed.
            if (Dh > 0)
                str = "fa = fak + ηb×γ×(b-3) + ηd×γm×(d-0.5) = " + fak.ToString("0.00") + " + " + nb.ToString("0.00") + "×" + r.ToString("0.00") + "×(" + b.ToString("0.00") + "-3) + "
                    + nd.ToString("0.00") + "×" + rm.ToString("0.00") + "×(" + Dh.ToString("0.00") + "-0.5) = " + fa.ToString("0.00") + " kPa\n";
            else
                str = "fa = " + fa.ToString("0.00") + " kPa（fak = " + fak.ToString("0.00") + " kPa）\n";
            Write(str + "压力扩散角 θ = " + θ.ToString("0.00") + "°，持力层以上厚度 z = " + z.ToString("0.00") + " m\n", 12, 0);
            Write("5.支垫物底部压强及持力层压强\n", 14, 1);
            str = "支垫尺寸 l×B = " + l.ToString("0.00") + " m × " + B.ToString("0.00") + " m\n";
            if (IsSHT)
                str += "Pk = (G1+G2+G3)×9.8/(B×l) = " + Pk.ToString("0.00") + " kPa\nPz = (G1+G2+G3+G4)×9.8/((B+2z×tanθ)×(l+2z×tanθ)) = " + Pz.ToString("0.00") + " kPa\n";
            else
                str += "Pk = k1×(G1+G2+2×G3)×9.8/(2×B×l) = " + k1.ToString("0.00") + "×(" + G1.ToString("0.00") + "+" + G2.ToString("0.00") + "+2×" + G3.ToString("0.00") + ")×9.8/(2×"
                    + B.ToString("0.00") + "×" + l.ToString("0.00") + ") = " + Pk.ToString("0.00") + " kPa\nPz = B×l×Pk/((B+2z×tanθ)×(l+2z×tanθ)) + G4×9.8/(B×l) = " + Pz.ToString("0.00") + " kPa\n";
            // e.g. B = 1.5, l = 2, z = 1, θ = 30° gives 2.655 × 3.155 ≈ 8.38 m².
            Write(str + "(B+2z×tanθ)×(l+2z×tanθ) = " + ((B + 2 * z * tg) * (l + 2 * z * tg)).ToString("0.00") + " m²\n", 12, 0);
            if (IsCon)
            {
                var dse = new materialhouse();
                dse.FindCon(ConMT);
                // With two supports each takes half the load times k1; a single support takes all
                // of it.
                double sha = IsSHT ? 1 : 0.5, sth = IsSHT ? 1 : k1;
                // Thickness in mm clamped to 800…2000, so βh = (800/xz)^0.25 runs from 1 down to
                // about 0.795; e.g. h00 = 1.6 m gives 0.5^0.25 ≈ 0.841.
                double xz = Math.Min(Math.Max(h00 * 1000, 800), 2000);
                Write("6.混凝土地面验算（" + ConMT + "，厚度 h = " + h00.ToString("0.00") + " m）\n", 14, 1);
                // Tonnes × 9.8 gives kN, over m² gives kPa, and /1000 gives MPa; shear is taken
                // over the perimeter 2(l+B) times the thickness.
                Write("压应力 σ = " + (sha * sth * (G1 + G2 + G3) * 9.8 / (l * B) / 1000).ToString("0.00") + " MPa，fc = " + dse.fc.ToString("0.00") + " MPa\n剪应力 τ = "
                    + (sha * sth * (G1 + G2 + G3) * 9.8 / ((l + B) * 2 * h00) / 1000).ToString("0.00") + " MPa，0.7βh×ft = " + (0.7 * Math.Pow(800 / xz, 0.25) * dse.ft).ToString("0.00") + " MPa\n", 12, 0);
            }
            // The conclusion becomes section 7 when the concrete section was written.
            Write((IsCon ? "7" : "6") + ".结论\n", 14, 1);
            // Colouring the empty last paragraph before Write puts ResultDJ in red.
            if (RColor == System.Drawing.Color.Red) newdoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorRed;
            Write(ResultDJ + "\n", 12, 0);

            string path = System.Windows.Forms.Application.StartupPath + "\\CalReport\\LiftingEye\\BSDERepotr.docx";
            // CreateDirectory does nothing when the folder exists; each run saves under the same
            // file name.
            Directory.CreateDirectory(Path.GetDirectoryName(path.Replace('\\', '/')));
            object filename = path;
            newdoc.SaveAs(ref filename, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
        }

        /// <summary>
        /// 在文末写一段文字（字号、加粗），光标移到文末。
        /// </summary>
        void Write(string str, float size, int bold)
        {
            // Sets size and bold on the empty last paragraph, replaces its text with str, then
            // moves the selection to the document end. Every caller ends str with a line break,
            // leaving a fresh empty paragraph for the next call to fill instead of overwriting
            // this text.
            object unit = WdUnits.wdStory;
            object missing = System.Reflection.Missing.Value;
            newdoc.Paragraphs.Last.Range.Font.Size = size; newdoc.Paragraphs.Last.Range.Font.Bold = bold;
            newdoc.Paragraphs.Last.Range.Text = str;
            newapp.Selection.EndKey(ref unit, ref missing);
        }
    }
}
