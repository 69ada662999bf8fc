/*
 * Builds the crane lifting drawings from the values left on the form by sizing or checking, opens
 * each one in a CAD viewer, and saves the most recent one. SetDrawliftCad copies the form state
 * into a DrawliftCad in metres. ShowDxf is the shared path for every drawing button: it checks the
 * guard, passes the parameters to a drawing delegate, keeps the returned path in DxfFile and opens
 * it. Saving reuses DxfFile, so a drawing must exist before saving does anything useful.
 */
using System;
using System.Windows.Forms;

namespace 吊装助理
{
    public partial class Liftingparameter : Form
    {
        #region 吊装图
        /// <summary>
        /// Holds the path returned by the last successful draw. It stays empty until then, and a
        /// failed draw leaves it unchanged.
        /// </summary>
        private string DxfFile = "";//最近一次绘制的dxf

        //选型或校核后的参数传给绘图类（单位m）
        private DrawliftCad SetDrawliftCad()
        {
            DrawliftCad d = new DrawliftCad();
            d.Ttype = comboBox2.Text; d.Lifttype = comboBox1.Text;
            d.L = BiL; d.a1 = Convert.ToDouble(textBox6.Text); d.a2 = Convert.ToDouble(textBox20.Text);
            // An empty jib combo box means no jib, so the length is 0.
            d.FubiL = comboBox7.Text == "" ? 0 : Convert.ToDouble(comboBox7.Text);
            d.BiW = BiW; d.E = E; d.E1 = (double)numericUpDown28.Value; d.L0 = L0; d.R = R; d.f = f; d.g = g;
            d.h1 = h1; d.h2 = h2; d.h3 = h3; d.h4 = h4;
            d.CarL = CarL; d.CarW = CarW; d.CarZL = CarZL; d.CarZW = CarZW; d.RotateWR = Convert.ToDouble(textBox22.Text);
            d.WL1 = d.ZL1 = (double)numericUpDown29.Value; d.WW1 = d.ZW1 = d.SW2 = (double)numericUpDown30.Value; d.WH1 = h3; d.SH2 = h4;
            d.Isbz = checkBox1.Checked; d.ZH3 = (double)numericUpDown11.Value; d.ZLX = R - (double)numericUpDown12.Value; d.ZL3 = (double)numericUpDown31.Value; d.ZW3 = (double)numericUpDown34.Value;
            d.QsR = (double)numericUpDown35.Value; d.Qsj = (double)numericUpDown36.Value;
            d.IsshowZg = d.IsshowFg = checkBox5.Checked;
            d.Diaogou01T = comboBox14.Text;
            return d;
        }

        /// <summary>
        /// Nothing is drawn while textBox6 or textBox3 is empty, or while textBox3 is "0". Any
        /// exception from parsing, drawing or the viewer is shown as its full text.
        /// </summary>
        private void ShowDxf(Func<DrawliftCad, string> draw)
        {
            if (textBox6.Text == "" || textBox3.Text == "" || textBox3.Text == "0")
            {
                MessageBox.Show("请先进行自动选型或校核。");
                return;
            }
            try
            {
                DxfFile = draw(SetDrawliftCad());
                ViewCAD myCad = new ViewCAD();
                myCad.OpenCadFile(DxfFile);
                myCad.toolStripButton4.Visible = true;
                myCad.Show();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.ToString());
            }
        }

        //立面图
        private void button18_Click(object sender, EventArgs e)
        {
            // Index 2 of comboBox2 selects the LDD drawing routine, and every other type uses the
            // QCD one. Each routine reports its path through a different property.
            if (comboBox2.SelectedIndex == 2) ShowDxf(d => { d.DrawliftCadLDDLiMianTu(); return d.dxfpath; });
            else ShowDxf(d => { d.DrawliftCadQCDLiMianTu(); return d.dxfpath; });
        }

        //平面图
        private void button21_Click(object sender, EventArgs e)
        {
            if (comboBox2.SelectedIndex == 2) ShowDxf(d => { d.DrawliftCadLDDPingMianTu(); return d.dxfpathLDDPingMianTu; });
            else ShowDxf(d => { d.DrawliftCadQCDPingMianTu(); return d.dxfpathQCDPingMianTu; });
        }

        //索具图
        private void button22_Click(object sender, EventArgs e)
        {
            // The rigging drawing has only a QCD routine, so it is used whatever crane type is
            // selected.
            ShowDxf(d => { d.DrawliftCadQCDSuoJuTu(); return d.dxfpathQCDSuoJuTu; });
        }

        //吊装示意图（单位mm）
        private void button5_Click(object sender, EventArgs e)
        {
            // Rescales everything to millimetres (×1000), except a, which is copied as is. L1
            // undoes the R offset in ZLX and gives back numericUpDown12 in mm: with R=12 and
            // numericUpDown12=3, ZLX=9 and L1=3000. The a4 angle is the negated Qsj.
            ShowDxf(d =>
            {
                WriteDxfLift w = new WriteDxfLift();
                w.Ttype = d.Ttype; w.Lifttype = d.Lifttype;
                w.BiL = d.L * 1000; w.a = d.a1; w.BiW = BiW * 1000; w.E = E * 1000; w.E1 = d.E1 * 1000; w.L0 = L0 * 1000; w.R = R * 1000;
                w.f = f * 1000; w.g = g * 1000; w.h1 = h1 * 1000; w.h2 = h2 * 1000; w.h3 = h3 * 1000; w.h4 = h4 * 1000;
                w.CarL = CarL * 1000; w.CarW = CarW * 1000; w.CarH = CarH * 1000; w.CarZL = CarZL * 1000; w.CarZW = CarZW * 1000; w.RotateWR = d.RotateWR * 1000;
                w.Isbz = d.Isbz; w.H1 = d.ZH3 * 1000; w.L1 = (R - d.ZLX) * 1000;
                w.g2 = Convert.ToDouble(textBox4.Text) * 1000; w.h0 = Convert.ToDouble(textBox12.Text) * 1000; w.Hz = Convert.ToDouble(textBox13.Text) * 1000;
                // When textBox11 is empty, g1 keeps whatever value WriteDxfLift starts with.
                if (textBox11.Text != "") w.g1 = Convert.ToDouble(textBox11.Text) * 1000;
                w.R0 = d.QsR * 1000; w.a4 = -d.Qsj;
                if (comboBox2.SelectedIndex == 2) w.WriteoutLDDdxf();
                else w.WriteoutDEdxf();
                return w.dxfpath;
            });
        }

        //保存图纸
        private void button27_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "dxf(*.dxf)|*.dxf|All files(*.*)|*.*";
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                SaveDxf(saveFileDialog1.FileName);
        }

        private void SaveDxf(string file)
        {
            try
            {
                WriteDxfLift write = new WriteDxfLift();
                // With no drawing made yet, dxfpath keeps WriteDxfLift's own starting value.
                if (DxfFile != "") write.dxfpath = DxfFile;
                write.SaveDEdxf(file);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion
    }
}
