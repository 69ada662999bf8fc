/*
 * Builds the text of a lifting-check report and remembers pass/fail state across calls on one
 * instance. compare turns a value and its limit into a numbered line of resulttext, picking the
 * unit and the direction of the test from the check name. JudgeMF looks up a material through
 * materialhouse, works out allowable stresses from its fy, and adds numbered lines to a second
 * report, JL. Both set CL to the colour of the latest check, while RCL and result01 keep a failure
 * once one has happened. SelectShackles and SelectMBShackles replace resulttext with a shackle
 * designation, so calling them after compare throws away the earlier lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Drawing;

namespace 吊装助理
{
    /// <summary>
    /// Every counter and report string is an instance field, so numbering and latched failures
    /// start fresh only with a new instance.
    /// </summary>
    class xiaozhi
    {
        /// <summary>
        /// compare and conclusion append to this text; both shackle selectors assign it outright.
        /// </summary>
        public string resulttext = "计算结果如下：\n";
        /// <summary>
        /// Reflects only the most recent compare call, since every branch sets it to true or false.
        /// </summary>
        public bool result = true;
        public bool isOk = false;
        /// <summary>
        /// Written by both selectors, with the load to one decimal, where resulttext shows two
        /// decimals.
        /// </summary>
        public string ShacklesType = "";
        /// <summary>
        /// Numbering for compare lines; it starts at 1 and goes up once per call, on pass or fail.
        /// </summary>
        int i = 1;
        /// <summary>
        /// Set to false on any failing compare and set back to true nowhere in this class, so it
        /// holds whether every check so far passed.
        /// </summary>
        public bool result01 = true;

        /// <summary>
        /// Unit suffix; only the final else branch of compare puts it into the text, the other
        /// branches write their unit directly.
        /// </summary>
        private string Dawei = "";
        /// <param name="x">计算值</param>
        /// <param name="y">状态值</param>
        /// <param name="type">计算类型</param>
        public void compare(double x, double y, string type)
        {
            string sxtext = "";
            // Names of unitless checks such as ratios, slenderness and load rate; they print with
            // no unit.
            List<string> bt = new List<string>() { "圆管外径d与壁厚t之比", "翼缘板自由外伸宽度b与其厚度t之比", "腹板净高h0与其厚度tw之比", "壁板宽度b与其厚度t之比", "最大长细比", "负载率" };
            List<string> bt1 = new List<string>() { "挠度" };
            List<string> bt2 = new List<string>() { "支垫物底部压强","持力层压强" };
            List<string> bt3 = new List<string>() { "吊装重量" };
            List<string> bt4 = new List<string>() { "吊装高度", "吊物与主臂间距", "等效臂长", "障碍与主臂间距", "滑轮轴至钩中心距离", "离障间距", "吊物与副臂间距", "障碍与副臂间距" };
            // Picks the unit from the check name; a name in none of the lists gets "Mpa". For
            // example, "挠度" gives "mm" and "吊装重量" gives "t".
            if (bt.Contains(type))
            {
                Dawei = "";
            }
            else if (bt1.Contains(type))
            {
                Dawei = "mm";
            }
            else if (bt2.Contains(type))
            {
                Dawei = "Kpa";
            }
            else if (bt3.Contains(type))
            {
                Dawei = "t";
            }
            else if (bt4.Contains(type))
            {
                Dawei = "m";
            }
            else
            {
                Dawei = "Mpa";
            }

            // The second chain has no bt3 case, so "吊装重量" lands in the final else with Dawei
            // already "t", and the text reads e.g. "12.00t ≤ 15.00t".
            if (bt.Contains(type))
            {
                // Equality passes: x = 0.85 and y = 0.85 give "0.85 ≤ 0.85" and count as meeting
                // the requirement.
                if (x <= y)
                {
                    sxtext = "  " + i.ToString() + ") " + type + x.ToString("0.00") + " ≤ " + y.ToString("0.00") + "（设计许用值） 满足要求; \n";
                    i++;

                    result = true;
                    isOk = true;
                    // Only CL turns green here; RCL is left alone, so a red from an earlier
                    // failure survives later passes.
                    CL = Color.LightGreen;
                }
                else
                {
                    sxtext = "  " + i.ToString() + ") " + type + x.ToString("0.00") + " > " + y.ToString("0.00") + "（设计许用值） 不满足要求; \n";
                    i++;

                    result = false;
                    result01 = false;
                    isOk = false;
                    // The chained assignment turns both colours red, marking the current check and
                    // the run as failed.
                    CL = RCL = Color.Red;
                }
            }
            else if (bt1.Contains(type))
            {
                if (x <= y)
                {
                    sxtext = "  " + i.ToString() + ") " + type + x.ToString("0.00") + "mm ≤ " + y.ToString("0.00") + "mm（设计许用值） 满足要求; \n";
                    i++;

                    result = true;
                    isOk = true;
                    CL = Color.LightGreen;
                }
                else
                {
                    sxtext = "  " + i.ToString() + ") " + type + x.ToString("0.00") + "mm >" + y.ToString("0.00") + "mm（设计许用值） 不满足要求; \n";
                    i++;

                    result = false;
                    result01 = false;
                    isOk = false;
                    CL = RCL = Color.Red;
                }
            }
            else if (bt2.Contains(type))
            {
                if (x <= y)
                {
                    sxtext = "  " + i.ToString() + ") " + type + x.ToString("0.00") + "Kpa ≤ " + y.ToString("0.00") + "Kpa（设计许用值） 满足要求; \n";
                    i++;

                    result = true;
                    isOk = true;
                    CL = Color.LightGreen;
                }
                else
                {
                    sxtext = "  " + i.ToString() + ") " + type + x.ToString("0.00") + "Kpa >" + y.ToString("0.00") + "Kpa（设计许用值） 不满足要求; \n";
                    i++;

                    result = false;
                    result01 = false;
                    isOk = false; ;
                    CL = RCL = Color.Red;
                }
            }
            else if (bt4.Contains(type))
            {
                // Clearance and length names are minimum limits, so the test is reversed. For
                // example, x = 2.5 and y = 3.0 give "2.50m <3.00m（限定值）", a failure.
                if (x >= y)
                {
                    sxtext = "  " + i.ToString() + ") " + type + x.ToString("0.00") + "m ≥ " + y.ToString("0.00") + "m（限定值） 满足要求; \n";
                    i++;

                    result = true;
                    isOk = true;
                    CL = Color.LightGreen;
                }
                else
                {
                    sxtext = "  " + i.ToString() + ") " + type + x.ToString("0.00") + "m <" + y.ToString("0.00") + "m（限定值） 不满足要求; \n";
                    i++;

                    result = false;
                    result01 = false;
                    isOk = false;
                    CL = RCL = Color.Red;
                }
            }
            else
            {
                // Covers the weight check and every name not in a list, both tested as x ≤ y with
                // the unit chosen above.
                if (x <= y)
                {
                    sxtext = "  " + i.ToString() + ") " + type + x.ToString("0.00") + Dawei + " ≤ " + y.ToString("0.00") + Dawei + "（设计许用值） 满足要求; \n";
                    i++;

                    result = true;
                    isOk = true;
                    CL = Color.LightGreen;
                }
                else
                {
                    sxtext = "  " + i.ToString() + ") " + type + x.ToString("0.00") + Dawei + " > " + y.ToString("0.00") + Dawei + "（设计许用值） 不满足要求; \n";
                    i++;

                    result = false;
                    result01 = false;
                    isOk = false;
                    CL = RCL = Color.Red;
                }
            }
            // Exactly one line is added per call, after the branch has built it.
            resulttext += sxtext;

        }

        /// <summary>
        /// The caller supplies the verdict; the text is added after the last line with no trailing
        /// newline.
        /// </summary>
        public void conclusion(bool jl)
        {
            if (jl)
                resulttext+= "  结论：设计满足要求";
            else
                resulttext+= "  结论：设计不满足要求，请修改相关参数后重新计算。";

        }

        /// <summary>
        /// Integer codes map to letters: grade 1→6, 2→8, otherwise 4; type 1→B, otherwise D; xztype
        /// 1/2/3→X/Y/Z, otherwise W. For example, grade = 2, type = 1, xztype = 0, load = 12.5 give
        /// "GB/T 25854-8-BW12.50".
        /// </summary>
        public void SelectShackles(int grade, int type, int xztype, double load)
        {
            string sgrade = "4";
            string stype = "D";
            string sxxtype = "W";
            if (grade == 1)
            {
                sgrade = "6";
            }
            else if (grade == 2)
            {
                sgrade = "8";
            }

            if (type == 1)
            {
                stype = "B";
            }

            if (xztype == 1)
            {
                sxxtype = "X";
            }
            // These tests are separate ifs, but only one of the values 1, 2 or 3 can match, so the
            // last match decides.
            if (xztype == 2)
            {
                sxxtype = "Y";
            }
            if (xztype == 3)
            {
                sxxtype = "Z";
            }

            // Replaces resulttext rather than adding to it.
            resulttext = "选择的卸扣:\n1.型号 - 卸扣 GB/T 25854-" + sgrade + "-" + stype + sxxtype + load.ToString("0.00");
            // Leaves out the sxxtype letter, so the example above stores "GB/T 25854-8-B12.5".
            ShacklesType = "GB/T 25854-" + sgrade + "-" + stype + load.ToString("0.0");
        }

        /// <summary>
        /// type 0–3 picks one of four designations; any other value keeps "S-BW". For example, type
        /// = 1, load = 9.5, type1 = "X" give "G210 S-DW9.50-X" and ShacklesType "G210 S-DW9.5-X".
        /// </summary>
        public void SelectMBShackles(int type, double load, string type1)
        {
            string sgrade = "S-BW";
            if (type == 0)
            {
                sgrade = "G209 S-BW";
            }
            else if (type == 1)
            {
                sgrade = "G210 S-DW";
            }
            else if (type == 2)
            {
                sgrade = "G2130 S-BX";
            }
            else if (type == 3)
            {
                sgrade = "G2150 S-DX";
            }
            resulttext = "选择的卸扣:\n1.型号 - " + sgrade + load.ToString("0.00") + "-" + type1;
            ShacklesType = sgrade + load.ToString("0.0")+"-"+type1;
        }

        /// <summary>
        /// Holds only the latest JudgeMF line. Failing lines are wrapped in "***" and end with a
        /// newline; passing lines are indented instead.
        /// </summary>
        public string PD = "";
        /// <summary>
        /// A counter of its own for JL, kept apart from i, so the two reports number independently.
        /// </summary>
        int xh = 1;
        public string JL = "计算结果如下：\n";
        /// <summary>
        /// Colour of the latest check from either method.
        /// </summary>
        public Color CL = Color.LightGreen;
        /// <summary>
        /// Turns to a failure colour on any failure and is set back to LightGreen nowhere in this
        /// class.
        /// </summary>
        public Color RCL = Color.LightGreen;

        /// <summary>
        /// Compares stress yl with an allowable worked out from the material's fy, chosen by the
        /// type code. The code is tested with separate ifs, but the codes are distinct strings, so
        /// at most one block runs. An unknown code adds nothing and leaves CL, PD and xh as they
        /// were.
        /// </summary>
        public void JudgeMF(string cz,int t,double yl,string type,string name)
        {
            string sxtext = "";
            materialhouse mh = new materialhouse();
            // fy is read from mh after this lookup, so the call must come before the allowables
            // below.
            mh.FindMN(cz,t);
            // With fy = 235: fwmax = 146.88, fal = 88.13, fc = 470, and 0.7·fal = 61.69.
            double fwmax = mh.fy/1.6;
            double fal = 0.6*fwmax;
            double fc = 2.0*mh.fy;
            // "fv" and "ffw" both test against fal and differ only in the wording of the line.
            if (type== "fv")
            {
                if (fal >= yl)
                { CL = Color.LightGreen;
                    JL +="    "+xh.ToString("0") +") "+ name + "的剪切应力为" + yl.ToString("0.00") + " Mpa ≤[τ]=" + fal.ToString("0.00") + " Mpa 材料的许用剪应力,满足要求。" + "\n";
                    PD = "\n    " + name + "的剪切应力为" + yl.ToString("0.00") + " Mpa ≤[τ]=" + fal.ToString("0.00") + " Mpa 材料的许用剪应力,满足要求。";
                    xh++;
                }
                else
                {
                    CL = RCL = Color.Red;
                    JL += "    " + xh.ToString("0") + ") " + name + "的剪切应力为" + yl.ToString("0.00") + " Mpa >[τ]=" + fal.ToString("0.00") + " Mpa 材料的许用剪应力,不满足要求。" + "\n";
                    PD = "\n***" + name + "的剪切应力为" + yl.ToString("0.00") + " Mpa >[τ]=" + fal.ToString("0.00") + " Mpa 材料的许用剪应力,不满足要求。***\n";
                    xh++;
                }
            }

            // "f", "fl" and "fw" all test against fwmax; only the name of the stress in the text
            // changes.
            if (type == "f")
            {
                if (fwmax >= yl)
                {
                    CL = Color.LightGreen;
                    JL += "    " +xh.ToString("0") +") "+ name + "的组合应力为" + yl.ToString("0.00") + " Mpa ≤[σ]=" + fwmax.ToString("0.00") + " Mpa 材料的许用拉应力,满足要求。" + "\n";
                    PD = "\n    " + name + "的组合应力为" + yl.ToString("0.00") + " Mpa ≤[σ]=" + fwmax.ToString("0.00") + " Mpa 材料的许用拉应力,满足要求。";
                    xh++;
                }
                else
                {
                    CL = RCL = Color.Red;
                    JL += "    " + xh.ToString("0") + ") " + name + "的组合应力为" + yl.ToString("0.00") + " Mpa >[σ]=" + fwmax.ToString("0.00") + " Mpa 材料的许用拉应力,不满足要求。" + "\n";
                    PD = "\n***" + name + "的组合应力为" + yl.ToString("0.00") + " Mpa >[σ]=" + fwmax.ToString("0.00") + " Mpa 材料的许用拉应力,不满足要求。***\n";
                    xh++;
                }
            }

            if (type == "ffw")
            {
                if (fal >= yl)
                {
                    CL = Color.LightGreen;
                    JL += "    " + xh.ToString("0") + ") " + name + "的角焊缝剪切应力为" + yl.ToString("0.00") + " Mpa ≤[τ]=" + fal.ToString("0.00") + " Mpa 材料的许用剪应力,满足要求。" + "\n";
                    PD = "\n    " + name + "的角焊缝剪切应力为" + yl.ToString("0.00") + " Mpa ≤[τ]=" + fal.ToString("0.00") + " Mpa 材料的许用剪应力,满足要求。";
                    xh++;
                }
                else
                {
                    CL = RCL = Color.Red;
                    JL += "    " + xh.ToString("0") + ") " + name + "的角焊缝剪切应力为" + yl.ToString("0.00") + " Mpa >[τ]=" + fal.ToString("0.00") + " Mpa 材料的许用剪应力,不满足要求。" + "\n";
                    PD = "\n***" + name + "的角焊缝剪切应力为" + yl.ToString("0.00") + " Mpa >[τ]=" + fal.ToString("0.00") + " Mpa 材料的许用剪应力,不满足要求。***\n";
                    xh++;
                }
            }
            // A weld shear test against 70 % of fal; with fy = 235, yl = 60 passes and yl = 65
            // fails.
            if (type == "0.7ffw")
            {
                if (0.7*fal >= yl)
                {
                    CL = Color.LightGreen;
                    JL += "    " + xh.ToString("0") + ") " + name + "的角焊缝剪切应力为" + yl.ToString("0.00") + " Mpa ≤0.7 [τ]=" + (0.7*fal).ToString("0.00") + " Mpa 材料的许用剪应力,满足要求。" + "\n";
                    PD = "\n    " + name + "的角焊缝剪切应力为" + yl.ToString("0.00") + " Mpa ≤0.7 [τ]=" + (0.7*fal).ToString("0.00") + " Mpa 材料的许用剪应力,满足要求。";
                    xh++;
                }
                else
                {
                    CL = RCL = Color.Red;
                    JL += "    " + xh.ToString("0") + ") " + name + "的角焊缝剪切应力为" + yl.ToString("0.00") + " Mpa >0.7 [τ]=" + (0.7*fal).ToString("0.00") + " Mpa 材料的许用剪应力,不满足要求。" + "\n";
                    PD = "\n***" + name + "的角焊缝剪切应力为" + yl.ToString("0.00") + " Mpa >0.7 [τ]=" + (0.7*fal).ToString("0.00") + " Mpa 材料的许用剪应力,不满足要求。***\n";
                    xh++;
                }
            }
            if (type == "fl")
            {
                if (fwmax>= yl)
                {
                    CL =Color.LightGreen;
                    JL += "    " + xh.ToString("0") + ") " + name + "的拉应力为" + yl.ToString("0.00") + " Mpa ≤[σ]=" + fwmax.ToString("0.00") + " Mpa 材料的许用拉应力,满足要求。" + "\n";
                    PD = "\n    " + name + "的拉应力为" + yl.ToString("0.00") + " Mpa ≤[σ]=" + fwmax.ToString("0.00") + " Mpa 材料的许用拉应力,满足要求。";
                    xh++;
                }
                else
                {
                    CL = RCL = Color.Red;
                    JL += "    " + xh.ToString("0") + ") " + name + "的拉应力为" + yl.ToString("0.00") + " Mpa >[σ]=" + fwmax.ToString("0.00") + " Mpa 材料的许用拉应力,不满足要求。" + "\n";
                    PD = "\n***" + name + "的拉应力为" + yl.ToString("0.00") + " Mpa >[σ]=" + fwmax.ToString("0.00") + " Mpa 材料的许用拉应力,不满足要求。***\n";
                    xh++;
                }
            }
            if (type == "fw")
            {
                if (fwmax >= yl)
                {
                    CL = Color.LightGreen;
                    JL += "    " + xh.ToString("0") + ") " + name + "的弯曲应力为" + yl.ToString("0.00") + " Mpa ≤[σ]=" + fwmax.ToString("0.00") + " Mpa 材料的许用拉应力,满足要求。" + "\n";
                    PD = "\n    " + name + "的弯曲应力为" + yl.ToString("0.00") + " Mpa ≤[σ]=" + fwmax.ToString("0.00") + " Mpa 材料的许用拉应力,满足要求。";
                    xh++;
                }
                else
                {
                    CL = RCL = Color.Red;
                    JL += "    " + xh.ToString("0") + ") " + name + "的弯曲应力为" + yl.ToString("0.00") + " Mpa >[σ]=" + fwmax.ToString("0.00") + " Mpa 材料的许用拉应力,不满足要求。" + "\n";
                    PD = "\n***" + name + "的弯曲应力为" + yl.ToString("0.00") + " Mpa >[σ]=" + fwmax.ToString("0.00") + " Mpa 材料的许用拉应力,不满足要求。***\n";
                    xh++;
                }
            }
            // A bearing check against fc = 2·fy, the highest of the allowables here.
            if (type == "jy")
            {
                if (fc >= yl)
                {
                    CL = Color.LightGreen;
                    JL += "    " + xh.ToString("0") + ") " + name + "的挤压应力为" + yl.ToString("0.00") + " Mpa ≤[σhz]=" + fc.ToString("0.00") + " Mpa 材料的许用挤压应力,满足要求。" + "\n";
                    PD = "\n    " + name + "的挤压应力为" + yl.ToString("0.00") + " Mpa ≤[σhz]=" + fc.ToString("0.00") + " Mpa 材料的许用挤压应力,满足要求。";
                    xh++;
                }
                else
                {
                    // A bearing failure sets CL and RCL to YellowGreen instead of Red, and the
                    // text marks the item as advisory, so a run whose only failure is here keeps a
                    // non-red RCL.
                    CL = RCL = Color.YellowGreen;
                    JL += "    " + xh.ToString("0") + ") " + name + "的挤压应力为" + yl.ToString("0.00") + " Mpa >[σhz]=" + fc.ToString("0.00") + " Mpa 材料的许用挤压应力,不满足要求(考虑HGT21574过严，建议此项参考，可减少孔径调整，或采用与孔匹配的销轴（销轴直径比孔小1-2mm）)。" + "\n";
                    PD = "\n***" + name + "的挤压应力为" + yl.ToString("0.00") + " Mpa >[σhz]=" + fc.ToString("0.00") + " Mpa 材料的许用挤压应力,不满足要求(考虑HGT21574过严，建议此项参考，可减少孔径调整，或采用与孔匹配的销轴（销轴直径比孔小1-2mm）。***\n";
                    xh++;
                }
            }
         
        }
    }
}
