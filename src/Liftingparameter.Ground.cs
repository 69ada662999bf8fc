/*
 * Keeps a table of ground layers and checks the pressures a lifting support puts on them. Rows
 * before the last are treated as fill layers and the last row as the bearing layer, except in mode
 * 0, which reads only row 0. Choosing a mode in comboBox5, adding or removing rows, or editing a
 * layer name reseeds or refills the grid and calls CalFak. CalFak writes a bearing value into
 * numericUpDown22, a spread angle into numericUpDown23, and several shared fields. CalYL reads
 * those controls and fields back, so CalFak must run first, and button10 passes the same fields on
 * to the report writer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using 吊装助理.Properties;

namespace 吊装助理
{
    public partial class Liftingparameter : Form
    {
        /// <summary>
        /// Reseeds the grid with preset layers for the chosen mode. Mode 0 clears the grid and, if
        /// it is then empty, adds one row and zeroes numericUpDown38. Modes 1 and 2 reseed only
        /// when the grid holds fewer than two rows, so an existing multi-layer table is kept when
        /// switching between them.
        /// </summary>
        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox5.SelectedIndex==0)
            {
                {
                    maindatagridview.Rows.Clear();
                    //综合法计算一层土
                    if (maindatagridview.Rows.Count < 1)
                    {
                        maindatagridview.Rows.Add();
                        maindatagridview[0, 0].Value = "1";
                        maindatagridview[1, 0].Value = "砂土";
                        maindatagridview[2, 0].Value = "0.5";
                        maindatagridview[3, 0].Value = "18";
                        maindatagridview[4, 0].Value = "18.8";
                        maindatagridview[5, 0].Value = "150";
                        maindatagridview[6, 0].Value = "2";
                        maindatagridview[7, 0].Value = "3";
                        maindatagridview[8, 0].Value = "28";
                        numericUpDown38.Value = 0;
                    }
                }
            }
            else if (comboBox5.SelectedIndex == 1)//经验公式
            {
                if (maindatagridview.Rows.Count < 2)
                {
                    maindatagridview.Rows.Clear();
                    maindatagridview.Rows.Add();
                    maindatagridview[0, 0].Value = "1";
                    maindatagridview[1, 0].Value = "碎塘渣";
                    maindatagridview[2, 0].Value = "0.2";
                    maindatagridview[3, 0].Value = "18";
                    maindatagridview[4, 0].Value = "18";
                    maindatagridview[5, 0].Value = "150";
                    maindatagridview[6, 0].Value = "2";
                    maindatagridview[7, 0].Value = "3";
                    maindatagridview[8, 0].Value = "28";

                    maindatagridview.Rows.Add();
                    maindatagridview[0, 1].Value = "2";
                    maindatagridview[1, 1].Value = "碎石土";
                    maindatagridview[2, 1].Value = "2.3";
                    maindatagridview[3, 1].Value = "17";
                    maindatagridview[4, 1].Value = "18.8";
                    maindatagridview[5, 1].Value = "200";
                    maindatagridview[6, 1].Value = "3";
                    maindatagridview[7, 1].Value = "4.4";
                    maindatagridview[8, 1].Value = "36";

                    maindatagridview.Rows.Add();
                    maindatagridview[0, 2].Value = "3";
                    maindatagridview[1, 2].Value = "红黏土";
                    maindatagridview[2, 2].Value = "5";
                    maindatagridview[3, 2].Value = "17";
                    maindatagridview[4, 2].Value = "17.8";
                    maindatagridview[5, 2].Value = "78";
                    maindatagridview[6, 2].Value = "0";
                    maindatagridview[7, 2].Value = "1.2";
                    maindatagridview[8, 2].Value = "16";
                    // Sums thickness times unit weight over the first two rows, scales it by the
                    // numericUpDown21 × numericUpDown20 area and divides by 9.8. With these
                    // presets that is 0.2×18 + 2.3×17 = 42.7, so a 1 × 1 area gives about 4.36.
                    // The third row is the bearing layer and is left out, which matches the loop
                    // over fill rows in CalFak.
                    numericUpDown38.Value = Convert.ToDecimal(Convert.ToDouble(numericUpDown21.Value * numericUpDown20.Value) * (Convert.ToDouble(maindatagridview[2, 0].Value) * Convert.ToDouble(maindatagridview[3, 0].Value) + Convert.ToDouble(maindatagridview[2, 1].Value) * Convert.ToDouble(maindatagridview[3, 1].Value)) / 9.8);
                }
            }
            else if (comboBox5.SelectedIndex == 2)//经验公式
            {
                if (maindatagridview.Rows.Count < 2)
                {
                    maindatagridview.Rows.Clear();
                    maindatagridview.Rows.Add();
                    maindatagridview[0, 0].Value = "1";
                    maindatagridview[1, 0].Value = "混凝土";
                    maindatagridview[2, 0].Value = "0.25";
                    maindatagridview[3, 0].Value = "23";
                    maindatagridview[4, 0].Value = "23";
                    maindatagridview[5, 0].Value = "14300";
                    maindatagridview[6, 0].Value = "0";
                    maindatagridview[7, 0].Value = "0";
                    maindatagridview[8, 0].Value = "45";

                    maindatagridview.Rows.Add();
                    maindatagridview[0, 1].Value = "2";
                    maindatagridview[1, 1].Value = "碎石土";
                    maindatagridview[2, 1].Value = "2.3";
                    maindatagridview[3, 1].Value = "17";
                    maindatagridview[4, 1].Value = "18.8";
                    maindatagridview[5, 1].Value = "200";
                    maindatagridview[6, 1].Value = "3";
                    maindatagridview[7, 1].Value = "4.4";
                    maindatagridview[8, 1].Value = "36";

                    maindatagridview.Rows.Add();
                    maindatagridview[0, 2].Value = "3";
                    maindatagridview[1, 2].Value = "红黏土";
                    maindatagridview[2, 2].Value = "5";
                    maindatagridview[3, 2].Value = "17";
                    maindatagridview[4, 2].Value = "17.8";
                    maindatagridview[5, 2].Value = "78";
                    maindatagridview[6, 2].Value = "0";
                    maindatagridview[7, 2].Value = "1.2";
                    maindatagridview[8, 2].Value = "16";
                    // Renames the top row after seeding. "混凝土层" is the exact label that the
                    // cell-change handler, CalYL and button10 test to enable the concrete-surface
                    // checks.
                    maindatagridview[1, 0].Value = "混凝土层";
                    numericUpDown38.Value = Convert.ToDecimal(Convert.ToDouble(numericUpDown21.Value * numericUpDown20.Value) * (Convert.ToDouble(maindatagridview[2, 0].Value) * Convert.ToDouble(maindatagridview[3, 0].Value) + Convert.ToDouble(maindatagridview[2, 1].Value) * Convert.ToDouble(maindatagridview[3, 1].Value)) / 9.8);
                }
            }
        }
        //新建行
        private void button15_Click(object sender, EventArgs e)
        {
            // Inserts at the current row, which pushes that row down; with no rows or no current
            // cell, it inserts at the top.
            int rowi = 0;
            if (maindatagridview.Rows.Count == 0 || maindatagridview.CurrentCell == null)
            {
                rowi = 0;
            }
            else { rowi = maindatagridview.CurrentRow.Index; }
            maindatagridview.Rows.Insert(rowi, new object[] { });
            // This number is temporary: RebuildNo renumbers every visible row straight afterwards.
            maindatagridview[0, rowi].Value = (rowi + 1).ToString();
            maindatagridview[1, rowi].Value = "碎石土";
            maindatagridview[2, rowi].Value = "0.5";
            maindatagridview[3, rowi].Value = "24";
            maindatagridview[4, rowi].Value = "24.5";
            maindatagridview[5, rowi].Value = "200";
            maindatagridview[6, rowi].Value = "3";
            maindatagridview[7, rowi].Value = "4.4";
            maindatagridview[8, rowi].Value = "36";
            RebuildNo();
        }
        //删除行
        private void button16_Click(object sender, EventArgs e)
        {
            // Renumbers after each removal.
            foreach (DataGridViewRow ir in maindatagridview.SelectedRows)
            {
                maindatagridview.Rows.Remove(ir);
                RebuildNo();
            }
            // Keeps the grid from being left empty by restoring the single mode-0 row and
            // resetting numericUpDown38 to 0.
            if (maindatagridview.Rows.Count == 0)
            {
                {
                    maindatagridview.Rows.Add();
                    maindatagridview[0, 0].Value = "1";
                    maindatagridview[1, 0].Value = "砂土";
                    maindatagridview[2, 0].Value = "0.5";
                    maindatagridview[3, 0].Value = "18";
                    maindatagridview[4, 0].Value = "18.8";
                    maindatagridview[5, 0].Value = "150";
                    maindatagridview[6, 0].Value = "2";
                    maindatagridview[7, 0].Value = "3";
                    maindatagridview[8, 0].Value = "28";
                    numericUpDown38.Value = 0;
                }
            }
        }

        /// <summary>
        /// 单元格值修改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            // Header-row events (RowIndex −1) skip the layer lookup but still reach the row-count
            // check and CalFak below.
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 1)
                {
                    SoilParameters a1 = new SoilParameters();
                    // Looks up seven values for the typed layer name. They are written, in order,
                    // into columns 2 to 8: thickness, unit weight, column 4, bearing value, the
                    // two factors used in CalFak, and the column-8 value used for the spread-angle
                    // ratio.
                    a1.ReadSoilPara(Convert.ToString(maindatagridview.Rows[e.RowIndex].Cells[1].Value));
                    maindatagridview.Rows[e.RowIndex].Cells[2].Value = a1.SoildPara[0];
                    maindatagridview.Rows[e.RowIndex].Cells[3].Value = a1.SoildPara[1];
                    maindatagridview.Rows[e.RowIndex].Cells[4].Value = a1.SoildPara[2];
                    maindatagridview.Rows[e.RowIndex].Cells[5].Value = a1.SoildPara[3];
                    maindatagridview.Rows[e.RowIndex].Cells[6].Value = a1.SoildPara[4];
                    maindatagridview.Rows[e.RowIndex].Cells[7].Value = a1.SoildPara[5];
                    maindatagridview.Rows[e.RowIndex].Cells[8].Value = a1.SoildPara[6];
                    // Hides the concrete-grade selector, then shows it again only if some row is
                    // labelled "混凝土层". In that case it also sets comboBox6 to index 3 and the mode
                    // to 2.
                    comboBox6.Visible = false; label79.Visible = false;
                    for (int i = 0; i < maindatagridview.Rows.Count; i++)
                    {
                        if (maindatagridview.Rows[i].Cells[1].Value.ToString() == "混凝土层")
                        {
                            comboBox6.Visible = true;
                            comboBox6.SelectedIndex = 3; label79.Visible = true;
                            comboBox5.SelectedIndex = 2;
                            break;
                        }
                    }
                }
            }
            // Any table with more than one row switches the mode to 1, whichever cell was edited.
            if (maindatagridview.Rows.Count > 1)
            {
                comboBox5.SelectedIndex = 1;
            }
            // Recomputes after every change that reaches this handler, including changes to
            // columns other than 1.
            CalFak();
        }

        //校验
        private void CalFak()
        {
            // A failed conversion, a blank cell or a value outside a NumericUpDown's range stops
            // the rest of this method and shows a message. Controls already set keep their values.
            try
            {
                // dmax is the smaller of the selected layout's two plan sizes, clamped to 3..6;
                // for example, 2.5 and 4 give 3. It stays 0 when the count control
                // (numericUpDown33 or numericUpDown40) is 0.
                double dmax = 0;
                if (tabControl3.SelectedIndex == 0)
                {
                    if (numericUpDown33.Value != 0)
                    {
                        dmax = Math.Min(Convert.ToDouble(numericUpDown20.Value), Convert.ToDouble(numericUpDown21.Value));
                        if (dmax < 3) { dmax = 3; }
                        else if (dmax > 6) { dmax = 6; }
                    }
                    //板初始化数据
                    Dh = 0;
                    // Dh, G4 and rm are accumulated in the mode-1 loop, so they are reset here to
                    // keep repeated calls from adding up.
                    G4 = 0;
                    rm = 0;
                    var lcjls = (double)numericUpDown21.Value; var gcks = (double)numericUpDown20.Value;
                    // Tab 0 takes l from numericUpDown20 and B from numericUpDown21.
                    l = gcks;
                    B = lcjls;
                }
                else if (tabControl3.SelectedIndex == 1)
                {
                    if (numericUpDown40.Value != 0)
                    {
                        dmax = Math.Min(Convert.ToDouble(numericUpDown44.Value), Convert.ToDouble(numericUpDown43.Value));
                        if (dmax < 3) { dmax = 3; }
                        else if (dmax > 6) { dmax = 6; }
                    }
                    //初始化数据
                    Dh = 0;
                    G4 = 0;
                    rm = 0;
                    var x1 = (double)numericUpDown44.Value; var y1 = (double)numericUpDown43.Value;
                    l = y1;
                    // Tab 1 doubles the numericUpDown44 size for B.
                    B = x1 * 2;
                }
                // Mode 0 treats row 0 as the bearing layer with no depth or width correction:
                // numericUpDown22 gets its column-5 value unchanged. Mode 2 matches neither
                // branch, so numericUpDown22, numericUpDown23 and the shared fields keep their
                // previous values.
                if (comboBox5.SelectedIndex == 0 && maindatagridview != null)
                {
                    numericUpDown22.Value = Convert.ToDecimal(maindatagridview[5, 0].Value);
                    z = Convert.ToDouble(maindatagridview[2, 0].Value);
                    //小指公式值用
                    fak = Convert.ToDouble(maindatagridview[5, 0].Value);
                    nb = Convert.ToDouble(maindatagridview[6, 0].Value);
                    r = Convert.ToDouble(maindatagridview[3, 0].Value);
                    nd = Convert.ToDouble(maindatagridview[7, 0].Value);
                    b = (double)dmax;
                    z = Convert.ToDouble(maindatagridview[2, 0].Value);
                }
                else if (comboBox5.SelectedIndex == 1 && maindatagridview.Rows.Count > 1)
                {
                    //计算开始
                    int index = maindatagridview.Rows.Count - 1;
                    // Goes over every row except the last. Dh is the total fill thickness, rm the
                    // sum of thickness × unit weight, and G4 the same sum times l × B, divided by
                    // 9.8.
                    for (int i = 0; i < index; i++)
                    {
                        Dh += Convert.ToDouble(maindatagridview[2, i].Value);//累积厚度
                        //综合法计算的到附加压强
                        rm += Convert.ToDouble(maindatagridview[2, i].Value) * Convert.ToDouble(maindatagridview[3, i].Value);
                        //垫木重量
                        G4 += l * B * Convert.ToDouble(maindatagridview[2, i].Value) * Convert.ToDouble(maindatagridview[3, i].Value) / 9.8;
                    }
                    // Turns rm into the thickness-weighted mean unit weight of the fill. If all
                    // fill thicknesses are 0, Dh is 0, rm becomes NaN, and the decimal conversion
                    // below throws into the catch.
                    rm /= Dh;
                    numericUpDown38.Value = Convert.ToDecimal(G4);
                    // Computes fak + nb·γ·(dmax − 3) + nd·rm·(Dh − 0.5) from the last row. With
                    // the mode-1 presets, Dh = 2.5 and rm = 42.7/2.5 = 17.08. The bearing row
                    // gives fak 78, nb 0 and nd 1.2, so with dmax 3 the result is 78 +
                    // 1.2×17.08×2.0 ≈ 118.99.
                    numericUpDown22.Value = Convert.ToDecimal(Convert.ToDouble(maindatagridview[5, index].Value) + Convert.ToDouble(maindatagridview[6, index].Value) * Convert.ToDouble(maindatagridview[3, index].Value) * (dmax - 3) + Convert.ToDouble(maindatagridview[7, index].Value) * rm * Convert.ToDouble(Dh - 0.5));
                    fak = Convert.ToDouble(maindatagridview[5, index].Value);
                    nb = Convert.ToDouble(maindatagridview[6, index].Value);
                    r = Convert.ToDouble(maindatagridview[3, index].Value);
                    nd = Convert.ToDouble(maindatagridview[7, index].Value);
                    b = (double)dmax;
                    z = Dh;
                    // The ratio compares column 8 of the last fill layer with the bearing layer;
                    // the presets give 36/16 = 2.25. A ratio below 0, above 10, or infinite
                    // because n2 is 0 matches no band and leaves the angle at 0. A ratio of
                    // exactly 3 falls in the first band.
                    double n1 = Convert.ToDouble(maindatagridview[8, index - 1].Value);
                    double n2 = Convert.ToDouble(maindatagridview[8, index].Value);
                    double nn = n1 / n2;                                            //计算扩散角
                    double jsr = 0;
                    // lhb = z / minhb is measured against the smaller of the selected layout's
                    // length and its width / count / 2. With that count at 0, the decimal
                    // division throws DivideByZeroException and CalFak ends with a message.
                    decimal minhb = tabControl3.SelectedIndex == 1
                        ? Math.Min(numericUpDown43.Value, Convert.ToDecimal(numericUpDown44.Value * 2 / numericUpDown40.Value / 2))
                        : Math.Min(numericUpDown20.Value, Convert.ToDecimal(numericUpDown21.Value / numericUpDown33.Value / 2));
                    // z is the fill depth Dh, divided by the smaller of the layout length and its
                    // per-unit half width. For tab 0 that is min(numericUpDown20, numericUpDown21
                    // / numericUpDown33 / 2).
                    double lhb = z / (double)minhb;
                    //扩散角计算表格
                    if (nn >= 0 && nn <= 3)
                    {
                        if (lhb < 0.25)
                        {
                            jsr = 0;
                        }
                        else if (lhb >= 0.25 && lhb <= 0.5)
                        {
                            // Interpolates linearly from 6 at lhb 0.25 to 23 at 0.5; lhb 0.4 gives
                            // 6 + 0.15×17/0.25 = 16.2. Below 0.25 the angle is 0, not 6, and above
                            // 0.5 it stays at 23. The next two bands follow the same pattern.
                            jsr = 6 + (lhb - 0.25) * (23 - 6) / (0.5 - 0.25);
                        }
                        else if (lhb > 0.5)
                        {
                            jsr = 23;
                        }
                    }
                    else if (nn >= 3 && nn <= 5)
                    {
                        if (lhb < 0.25)
                        {
                            jsr = 0;
                        }
                        else if (lhb >= 0.25 && lhb <= 0.5)
                        {
                            jsr = 10 + (lhb - 0.25) * (25 - 10) / (0.5 - 0.25);
                        }
                        else if (lhb > 0.5)
                        {
                            jsr = 25;
                        }
                    }
                    else if (nn > 5 && nn <= 10)
                    {
                        if (lhb < 0.25)
                        {
                            jsr = 0;
                        }
                        else if (lhb >= 0.25 && lhb <= 0.5)
                        {
                            jsr = 20 + (lhb - 0.25) * (30 - 20) / (0.5 - 0.25);
                        }
                        else if (lhb > 0.5)
                        {
                            jsr = 30;
                        }
                    }
                    // CalYL reads this back as θ, so a value outside numericUpDown23's range
                    // throws into the catch here.
                    numericUpDown23.Value = (decimal)jsr;
                }
            }
            catch (Exception ex) { MessageBox.Show("地基承载力或扩散角计算失败，请检查输入参数：" + ex.Message); }
        }

        private void numericUpDown18_ValueChanged(object sender, EventArgs e)
        {
            // CalYL parses this text as G1; this handler does not trigger a recalculation.
            textBox8.Text = (numericUpDown18.Value + numericUpDown19.Value).ToString("0.00");
        }
        private void numericUpDown32_ValueChanged(object sender, EventArgs e)
        {
            // CalYL parses this text as G3; for example, 10 × 4 / 2 gives "20.00".
            textBox14.Text = (numericUpDown32.Value * numericUpDown33.Value / 2).ToString("0.00");
            CalFak();
        }
        private void numericUpDown21_ValueChanged(object sender, EventArgs e)
        {
            // Recalculates whenever this dimension changes.
            CalFak();
        }
        private void button13_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a file from the application folder in a maximized viewer; any exception is
                // shown with its full text.
                string filePath = Application.StartupPath + "\\LiftParameter/岩土分类.bz";
                PdfView ofg = new PdfView();
                ofg.WindowState = FormWindowState.Maximized;
                ofg.ReadFile(filePath, "YOUR_FILE_PASSWORD");
                ofg.Show();
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }

        /// <summary>
        /// Shows an embedded image resource in a separate picture window. button12 and
        /// button15_Click_1 do the same with other images.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            //CzlXz
            Image imr =吊装助理.Properties.Resources.CzlXz;
            var fds = new ViewPic();
            fds.img = imr;
            fds.Show();
        }

        private void button12_Click(object sender, EventArgs e)
        {
            //DJylksj
            Image imr = 吊装助理.Properties.Resources.DJylksj;
            var fds = new ViewPic();
            fds.img = imr;
            fds.Show();
        }

        private void button14_Click(object sender, EventArgs e)
        {
            // When no user is logged in, the check returns early unless isReg is set and QX is
            // none of the listed codes.
            if (!Users.Isdenglu)
                if (!(isReg) || (QX == "ZL01" || QX == "ZL03" || QX == "ZL04" || QX == "ZL05") || QX == "ZL10")
                {
                    MessageBox.Show("此功能需要注册后使用，请在菜单/帮助/购买软件。");
                    richTextBox1.Text = "此功能需要注册后使用，请在菜单/帮助/购买软件。";
                    return;
                }
            // CalFak runs first because CalYL reads numericUpDown22, numericUpDown23 and the
            // fields that CalFak sets.
            CalFak(); CalYL();
        }
        public void CalYL()
        {
            // Non-numeric text in textBox8 or textBox14 throws out of CalYL; only button10 wraps
            // the call in a try.
            G1 = Convert.ToDouble(textBox8.Text);
            G2 = Convert.ToDouble(numericUpDown37.Value);
            G3 = Convert.ToDouble(textBox14.Text);
            G4 = Convert.ToDouble(numericUpDown38.Value);
            //初始化 
            double l1 = 0, l2 = 0, l3 = 0, l4 = 0, l5 = 0, l6 = 0, l7 = 0;
            //实例化
            var dse = new materialhouse();
            // Looks up the concrete grade named in comboBox6; its fc and ft are the limits for the
            // two concrete-surface checks.
            dse.FindCon(comboBox6.Text);
            var checkresult = new xiaozhi();
            //计算
            double xz = Convert.ToDouble(maindatagridview[2, 0].Value) * 1000;
            if (xz < 800) { xz = 800; } else if (xz > 2000) { xz = 2000; }
            // With neither radio button checked, both factors stay at 1.
            double sha = 1, sth = 1;
            if (radioButton1.Checked)
            {
                sha = 1; sth = 1;
            }
            else if (radioButton2.Checked)
            {
                sha = 0.5; sth = (double)numericUpDown27.Value;
            }
            if (tabControl3.SelectedIndex == 0)
            {
                l4 = (double)numericUpDown21.Value; l5 = (double)numericUpDown20.Value;
                l = l5; B = l4;
                if (maindatagridview.Rows[0].Cells[1].Value.ToString() == "混凝土层")
                {
                    // Spreads the load (G1+G2+G3)·9.8 over the plan area for l6 and over the
                    // perimeter times the top thickness for l7, each divided by 1000. Sum 50, l =
                    // B = 2 and thickness 0.25 give l6 = 0.1225 and l7 = 0.245.
                    l6 = sha * sth * (G1 + G2 + G3) * 9.8 / (l * B) / 1000;
                    l7 = sha * sth * (G1 + G2 + G3) * 9.8 / ((l + B) * 2 * Convert.ToDouble(maindatagridview[2, 0].Value)) / 1000;
                    double Ft = 0.7 * Math.Pow(800 / xz, 0.25) * dse.ft;
                    // CL is read straight after each compare so that each text box gets the colour
                    // of its own check.
                    checkresult.compare(l6, dse.fc, "混凝土地面的压应力");
                    textBox16.Text = l6.ToString("0.00"); textBox16.BackColor = checkresult.CL;
                    checkresult.compare(l7, Ft, "混凝土地面的剪应力");
                    textBox17.Text = l7.ToString("0.00"); textBox17.BackColor = checkresult.CL;
                }
                else
                {
                    // When the top layer is not concrete, both concrete results show NA in grey.
                    textBox16.Text = "NA"; textBox16.BackColor = Color.LightGray;
                    textBox17.Text = "NA"; textBox17.BackColor = Color.LightGray;
                }
            }
            else if (tabControl3.SelectedIndex == 1)
            {
                l4 = (double)numericUpDown44.Value; l5 = (double)numericUpDown43.Value;
                l = l5; B = 2 * l4;
                if (maindatagridview.Rows[0].Cells[1].Value.ToString() == "混凝土层")
                {
                    l6 = sha * sth * (G1 + G2 + G3) * 9.8 / (l * B) / 1000;
                    // The tab-1 perimeter uses (2l + B)·2 rather than (l + B)·2.
                    l7 = sha * sth * (G1 + G2 + G3) * 9.8 / ((2 * l + B) * 2 * Convert.ToDouble(maindatagridview[2, 0].Value)) / 1000;
                    double Ft = 0.7 * Math.Pow(800 / xz, 0.25) * dse.ft;
                    checkresult.compare(l6, dse.fc, "混凝土地面的压应力");
                    textBox16.Text = l6.ToString("0.00"); textBox16.BackColor= checkresult.CL;
                    checkresult.compare(l7, Ft, "混凝土地面的剪应力");
                    textBox17.Text = l7.ToString("0.00"); textBox17.BackColor = checkresult.CL;
                }
                else
                {
                    textBox16.Text = "NA"; textBox16.BackColor = Color.LightGray;
                    textBox17.Text = "NA"; textBox17.BackColor = Color.LightGray;
                }
            }
            //支垫物底部压力和持力层地基压力计算
            int index = maindatagridview.Rows.Count - 1;
            // Recomputes the fill depth from the current grid rather than reusing CalFak's Dh. A
            // single-row grid gives z = 0, so Pz is the load over B × l with no spread.
            Dh = 0;
            for (int i = 0; i < index; i++)
            {
                Dh += Convert.ToDouble(maindatagridview[2, i].Value);
            }
            z = Dh;
            // fa and θ come back from the controls that CalFak filled.
            fa = (double)numericUpDown22.Value;
            θ = (double)numericUpDown23.Value;
            ResultDJ = "经过核算：" + "\n  1) 持力层的地基承载特征值fak=" + fak.ToString("0.00") + "kpa。" + "\n  2) 持力层修正后的地基承载力特征值fa=" + fa.ToString("0.00") + "kpa。";
            if (radioButton1.Checked)//β取1
            {
                // Pk is the load without G4 over B × l, checked against the top row's column-5
                // value. Pz adds G4 and widens both sides by 2·z·tan θ, since π/(180/θ) is θ in
                // radians. With θ = 0 the divisor is infinite, the tangent is 0, and nothing
                // spreads. With θ = 23, z = 2.5 and B = l = 2, the area is about 4.12² ≈ 17.0.
                double g_= (G1 + G2) * 9.8;
                double s_ = B * l;                  //支垫面积
                double g_b = G3 * 9.8;
                Pk = (g_ + g_b) / s_;
                checkresult.compare(Pk, Convert.ToDouble(maindatagridview[5, 0].Value), "支垫物底部压强");
                textBox9.Text = Pk.ToString("0.00"); textBox9.BackColor = checkresult.CL;
                Pz = (G1 + G2 + G3 + G4) * 9.8 / ((B + 2 * z * Math.Tan(Math.PI / (180 / θ))) * (l + 2 * z * Math.Tan(Math.PI / (180 / θ))));
                ResultDJ += "\n  3) 持力层受到的压强Pz=" + Pz.ToString("0.00") + "kpa。";
            }
            else if (radioButton2.Checked)
            {
                // Here the area and G3 are doubled and the result is scaled by k1. Pz spreads
                // Pk·B·l and adds G4 over the unspread B × l.
                double g_w = (G1 + G2) * 9.8;
                double s_w = 2 * B * l;                  //支垫面积
                double g_bw = 2 * G3 * 9.8;
                double k1 = (double)numericUpDown27.Value;//系数
                Pk = k1 * (g_w + g_bw) / s_w;
                checkresult.compare(Pk, Convert.ToDouble(maindatagridview[5, 0].Value), "支垫物底部压强");
                textBox9.Text = Pk.ToString("0.00"); textBox9.BackColor = checkresult.CL;
                Pz = B * l * Pk / ((B + 2 * z * Math.Tan(Math.PI / (180 / θ))) * (l + 2 * z * Math.Tan(Math.PI / (180 / θ)))) + G4 * 9.8 / (B * l);
                ResultDJ += "\n  3) 支垫层受到的压强Pk=" + Pk.ToString("0.00") + "kpa,持力层受到的压强Pz=" + Pz.ToString("0.00") + "kpa。";
            }
            //《建筑地基基础设计规范》（GB 50007—2011）中8.4.18 

            checkresult.compare(Pz, fa, "持力层压强");
            // The box colour comes from the final bearing-layer compare; the rich text joins
            // ResultDJ with the text collected across all compares on checkresult.
            textBox10.Text = Pz.ToString("0.00"); textBox10.BackColor = checkresult.CL;
            richTextBox1.Text = ResultDJ + "\n" + checkresult.resulttext;
            richTextBox1.BackColor = checkresult.RCL;
        }

        private void 新建行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The appended row becomes the last row, so it is the layer treated as the bearing
            // layer in painting and in both calculations.
            maindatagridview.Rows.Add();
            int rowi1 = maindatagridview.Rows.Count - 1;
            maindatagridview[0, rowi1].Value = "1";
            maindatagridview[1, rowi1].Value = "碎石土";
            maindatagridview[2, rowi1].Value = "0.5";
            maindatagridview[3, rowi1].Value = "24";
            maindatagridview[4, rowi1].Value = "24.5";
            maindatagridview[5, rowi1].Value = "200";
            maindatagridview[6, rowi1].Value = "3";
            maindatagridview[7, rowi1].Value = "4.4";
            maindatagridview[8, rowi1].Value = "36";
            RebuildNo();
        }

        //重排序号
        private void RebuildNo()
        {
            // Numbers the visible rows 1..n in display order; hidden rows keep their old numbers.
            int no = 1;
            foreach (DataGridViewRow row in maindatagridview.Rows)
            {
                if (row.Visible)
                {
                    row.Cells[0].Value = no;
                    no++;
                }
            }
            // The conversion stores numbers as ints. A null cell becomes 0, and non-numeric text
            // throws.
            IntContent();
        }

        //序号转为整数
        private void IntContent()
        {
            for (int i = 0; i < maindatagridview.Rows.Count; i++)
            {
                maindatagridview[0, i].Value = Convert.ToInt32(maindatagridview[0, i].Value);
            }
        }

        private void 向上移动ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (maindatagridview.CurrentCell != null)
            {
                // Gives the current row a number one less than the nearest visible row above it
                // with a smaller number, then sorts ascending on "ID" and renumbers with
                // RebuildNo.
                int ntxt = maindatagridview.CurrentRow.Index;
                for (int i = ntxt; i >= 0; i--)
                {
                    if (maindatagridview.Rows[i].Visible)
                    {
                        if (Convert.ToInt32(maindatagridview[0, i].Value) < Convert.ToInt32(maindatagridview[0, ntxt].Value))
                        {
                            maindatagridview[0, ntxt].Value = Convert.ToInt32(maindatagridview[0, i].Value) - 1;
                            IntContent();
                            maindatagridview.Sort(maindatagridview.Columns["ID"], ListSortDirection.Ascending);
                            break;
                        }
                    }
                }
                RebuildNo();
                maindatagridview.Refresh();
            }
        }

        private void 向下移动ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (maindatagridview.CurrentCell != null)
            {
                // Scans from the top for the first visible row with a larger number, gives the
                // current row that number plus one, sorts and renumbers.
                int ntxt = maindatagridview.CurrentRow.Index;
                foreach (DataGridViewRow ds in (maindatagridview.Rows))
                {
                    if (ds.Visible)
                    {
                        if (Convert.ToInt32(ds.Cells[0].Value) > Convert.ToInt32(maindatagridview[0, ntxt].Value))
                        {
                            maindatagridview[0, ntxt].Value = Convert.ToInt32(ds.Cells[0].Value) + 1;
                            IntContent();
                            maindatagridview.Sort(maindatagridview.Columns["ID"], ListSortDirection.Ascending);
                            break;
                        }
                    }
                }
                RebuildNo();
                maindatagridview.Refresh();
            }
        }

        /// <summary>
        /// Does nothing.
        /// </summary>
        private void maindatagridview_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {

        }

        private void maindatagridview_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws an icon on the right edge of each row header. The last row gets the
            // bearing-layer icon and tooltip, and every other row gets the fill-layer ones.
            Image myImage = Resources.underway; string txts = "持力层（原土层）";
            var rowsCount = maindatagridview.Rows.Count;
            if (e.RowIndex == rowsCount - 1)
            {
                myImage = Resources.overtime;
                txts = "持力层（原土层）";
            }
            else
            {
                myImage = Resources.underway;
                txts = "回填层";
            }
            e.Graphics.DrawImage(myImage, e.RowBounds.Left + maindatagridview.RowHeadersWidth - 20, (e.RowBounds.Top + 4), 20, 20);
            maindatagridview.Rows[e.RowIndex].HeaderCell.ToolTipText = txts;
        }

        private void maindatagridview_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Saves the row's colour in the one shared field RowColor before highlighting;
            // CellMouseLeave restores it.
            RowColor = maindatagridview.Rows[e.RowIndex].DefaultCellStyle.BackColor;
            maindatagridview.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightGray;
        }

        private void maindatagridview_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            maindatagridview.Rows[e.RowIndex].DefaultCellStyle.BackColor = RowColor;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // numericUpDown27 is enabled only with radioButton2, which is the option whose CalYL
            // branches read it.
            if (radioButton2.Checked)
            {
                numericUpDown27.Enabled = true;
            }
            else { numericUpDown27.Enabled = false; }
        }

        private void button15_Click_1(object sender, EventArgs e)
        {
            Image imr = Resources.PzDzZHK;
            var frr = new ViewPic();
            frr.img = imr;
            frr.Show();
        }

        private void button10_Click(object sender, EventArgs e)
        {
            // When no user is logged in and isReg is not set, the method shows a message and
            // stops.
            if (!Users.Isdenglu) if (!(isReg)) { MessageBox.Show("此功能需注册后使用，请在菜单 / 帮助 / 购买软件。"); return; }
                                                                                            //文档生成
                                                                                            //计算报告    
            try
            {
                // CalYL runs without a fresh CalFak, so the report uses the bearing values and
                // angle from the last CalFak run.
                CalYL();
                var report6 = new DJHSWriteOutDoc();
                report6.projectname = projectname;
                report6.companyname = companyname;
                report6.author = author;
                report6.phone = phone;
                report6.G1 = G1;
                report6.G2 = G2;
                report6.G3 = G3;
                report6.G4 = G4;
                report6.G11 = (double)numericUpDown18.Value;
                report6.G12 = (double)numericUpDown19.Value;
                if (tabControl3.SelectedIndex == 0)
                {
                    report6.G31 = (double)numericUpDown32.Value;
                    report6.n1 = (double)numericUpDown33.Value;
                }
                else if (tabControl3.SelectedIndex == 1)
                {
                    report6.G31 = (double)numericUpDown39.Value;
                    report6.n1 = (double)numericUpDown40.Value;
                }
                report6.l = l;
                report6.B = B;
                report6.fa = fa;
                report6.Pz = Pz;
                report6.Pc = Pc;
                report6.Pk = Pk;
                report6.z = z;
                report6.θ = θ;
                report6.pcz = pcz;
                report6.B2 = (double)numericUpDown21.Value;
                report6.l2 = (double)numericUpDown20.Value;
                report6.k1 = (double)numericUpDown27.Value;
                report6.djclFS = comboBox5.Text;
                // Passes the grid control itself, so the report reads the layer rows as they are
                // at writing time.
                report6.TCdata = maindatagridview;
                report6.IsSHT = radioButton1.Checked;
                //小指公式
                report6.fak = fak;
                report6.Dh = Dh;
                report6.rm = rm;
                report6.r = r;
                report6.nb = nb;
                report6.nd = nd;
                report6.b = b;
                //计算结果
                report6.ResultDJ = richTextBox1.Text;
                report6.RColor = richTextBox1.BackColor;
                //混凝土平台
                if (maindatagridview.Rows[0].Cells[1].Value.ToString() == "混凝土层")
                {
                    report6.IsCon = true;
                }
                else { report6.IsCon = false; }
                report6.ConMT = comboBox6.Text;
                report6.Tablist = tabControl3.SelectedIndex;
                // Passes the top layer's thickness and column-5 value.
                report6.h00 = Convert.ToDouble(maindatagridview[2, 0].Value);
                report6.fa1 = Convert.ToDouble(maindatagridview[5, 0].Value);
                report6.WriteReport();
                // The viewer is shown before the file is loaded. Any exception from the
                // calculation or the report goes to the single catch and shows the same message.
                string path1 = Application.StartupPath + "\\/CalReport/LiftingEye/BSDERepotr.docx";
                var ofg = new ViewOffice();
                ofg.Show();
                ofg.FileName = path1;
                ofg.LoadFike(path1);
            }
            catch (Exception)
            {
                MessageBox.Show("生成的计算报告被占用，请关闭打开的计算报告。");
            }
        }
    }
}
