/*
 * Drives the PHBeam lifting-beam form: auto design and checking of the beam profile by slenderness
 * and width-to-thickness limits, lug and weld checks, shackle lookups, report, drawing, save and
 * reopen. Design4t gives the shared starting point of 4 t over 6 m, which picks Φ133×5. The check,
 * save, report and drawing tests all build on it. Some tests go past the form to ShacklesData and
 * PHBeamData. One test inserts a 150 t row into the shacklesG209 table through OleDb types loaded
 * by reflection. Users.Isdenglu is set true only inside try blocks and is reset in finally.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 吊装助理;

namespace LiftAssistant.Tests
{
    public class PHBeamTests
    {
        /// <summary>
        /// Unlike the crane form's Open, construction and Show both run inside Ui.CloseBoxes. The
        /// lambda assigns f, and nothing may be returned by the call.
        /// </summary>
        private static PHBeam Open()
        {
            Data.Fresh();
            PHBeam f = null;
            Assert.Empty(Ui.CloseBoxes(() => { f = new PHBeam(); f.Show(); }));
            return f;
        }

        private static T C<T>(PHBeam f, string name) => Ui.Field<T>(f, name);

        /// <summary>
        /// This Click returns nothing, so callers wrap it in Ui.CloseBoxes when they need to check
        /// or silence its strings.
        /// </summary>
        private static void Click(PHBeam f, string handler) => Ui.Call(f, handler, null, EventArgs.Empty);

        // 4 t，跨度 6 m，热轧无缝钢管：自动设计
        private static PHBeam Design4t()
        {
            // All three steps share one CloseBoxes call, so setting inputs and running auto design
            // must together return nothing.
            var f = Open();
            Assert.Empty(Ui.CloseBoxes(() =>
            {
                C<NumericUpDown>(f, "nump1").Value = 4;
                C<NumericUpDown>(f, "numericUpDown70").Value = 6;
                Click(f, "button3_Click");
            }));
            return f;
        }

        [Fact]
        public void AutoDesignPicksFirstProfileThatPasses()
        {
            var f = Design4t();
            // Φ108×4：λ = 6000/36.8 = 163 > 150；Φ133×5：λ = 6000/45.29 = 132.48
            Assert.Equal("Φ133×5", C<ComboBox>(f, "comboBox24").Text);
            Assert.Equal("132.48", C<TextBox>(f, "textBox7").Text);
            // Both lug result panes must also end with a passing conclusion, not just the beam.
            Assert.Equal(Color.LightGreen, C<RichTextBox>(f, "richpdjl").BackColor);
            Assert.Contains("最大长细比132.48 ≤ 150.00", C<RichTextBox>(f, "richpdjl").Text);
            Assert.Contains("结论：设计满足要求", C<RichTextBox>(f, "richTextBox1").Text);
            Assert.Contains("结论：设计满足要求", C<RichTextBox>(f, "richTextBox2").Text);
            f.Close();
        }

        [Fact]
        public void FamilyTooSmallGivesMessage()
        {
            var f = Open();
            // Sign-in is needed here because, unregistered, a 20 t load would be pulled back to 5
            // t, as UnregisteredLimits shows.
            Users.Isdenglu = true;
            try
            {
                // The strings produced while the inputs are set up are ignored. Only the design
                // click is checked.
                Ui.CloseBoxes(() =>
                {
                    C<ComboBox>(f, "comboBox23").Text = "电焊钢管";
                    C<NumericUpDown>(f, "nump1").Value = 20;
                    C<NumericUpDown>(f, "numericUpDown3").Value = 5;
                });
                // 所需面积 5×12.70 t×9800×cos60°/215 = 14.5 cm² > Φ114×4 的 13.82 cm²
                Assert.Contains("数据库里的型材无法满足要求，请选用其他截面型材", Ui.CloseBoxes(() => Click(f, "button3_Click")));
            }
            finally { Users.Isdenglu = false; }
            f.Close();
        }

        [Fact]
        public void CheckFlagsTooSlenderProfile()
        {
            var f = Design4t();
            // Forcing the smaller tube and re-checking gives 6000 / 36.8 = 163.04, above the limit
            // of 150. The lug result still passes.
            C<ComboBox>(f, "comboBox24").Text = "Φ108×4";
            Assert.Empty(Ui.CloseBoxes(() => Click(f, "button4_Click")));
            Assert.Equal("163.04", C<TextBox>(f, "textBox7").Text);
            Assert.Equal(Color.Red, C<TextBox>(f, "textBox7").BackColor);
            Assert.Contains("最大长细比163.04 > 150.00", C<RichTextBox>(f, "richpdjl").Text);
            Assert.Contains("结论：设计满足要求", C<RichTextBox>(f, "richTextBox1").Text);
            // 下吊耳不变，荷载 4 t → 2 t：焊缝应力减半
            double weld = double.Parse(C<TextBox>(f, "textBox12").Text);
            Assert.Empty(Ui.CloseBoxes(() => C<NumericUpDown>(f, "nump1").Value = 2));
            Assert.Empty(Ui.CloseBoxes(() => Click(f, "button4_Click")));
            // Precision 1 compares the two values rounded to one decimal place.
            Assert.Equal(weld / 2, double.Parse(C<TextBox>(f, "textBox12").Text), 1);
            f.Close();
        }

        [Fact]
        public void CheckWidthThicknessLimitsFollowSteelAndSlenderness()
        {
            var f = Design4t();
            // Changing the steel to Q345 must run without messages. The re-check then applies the
            // tighter d/t limit.
            Assert.Empty(Ui.CloseBoxes(() => C<ComboBox>(f, "comboBox17").Text = "Q345"));
            Assert.Empty(Ui.CloseBoxes(() => Click(f, "button4_Click")));
            // Φ133×5：d/t = 26.6 ≤ 100×235/345 = 68.12
            Assert.Contains("圆管外径d与壁厚t之比26.60 ≤ 68.12", C<RichTextBox>(f, "richpdjl").Text);
            // HW100×100×6×8，L = 0.5 m：λ = 20.10 < 30 按 30 取，翼缘 10 + 0.1×30 = 13，腹板 25 + 0.5×30 = 40
            Assert.Empty(Ui.CloseBoxes(() =>
            {
                C<ComboBox>(f, "comboBox17").Text = "Q235";
                C<ComboBox>(f, "comboBox23").Text = "宽翼缘H型钢";
                C<NumericUpDown>(f, "numericUpDown70").Value = 0.5m;
                Click(f, "button4_Click");
            }));
            Assert.Contains("最大长细比20.10", C<RichTextBox>(f, "richpdjl").Text);
            Assert.Contains("翼缘板自由外伸宽度b与其厚度t之比5.88 ≤ 13.00", C<RichTextBox>(f, "richpdjl").Text);
            Assert.Contains("腹板净高h0与其厚度tw之比14.00 ≤ 40.00", C<RichTextBox>(f, "richpdjl").Text);
            f.Close();
        }

        [Fact]
        public void ShacklesForGbShtAndUs()
        {
            var f = Open();
            Assert.Empty(Ui.CloseBoxes(() => C<NumericUpDown>(f, "nump1").Value = 4));
            // F = 1.1×2/sin60° = 2.54 t：GB D 型 S(6) 3.2 t，销轴 16，开口 40
            Assert.Equal("2.54", C<TextBox>(f, "textBox1").Text);
            // comboBox2 shows the rated capacity of the chosen shackle. textBox4 and textBox5 show
            // the pin and opening sizes taken from the same table row.
            Assert.Equal("3.2", C<ComboBox>(f, "comboBox2").Text);
            Assert.Equal("16", C<TextBox>(f, "textBox4").Text);
            Assert.Equal("40", C<TextBox>(f, "textBox5").Text);
            // Index 3 of cbxklx switches to the SH/T table.
            Assert.Empty(Ui.CloseBoxes(() => C<ComboBox>(f, "cbxklx").SelectedIndex = 3));
            Assert.Equal("5", C<ComboBox>(f, "comboBox2").Text);
            // SH/T 3515 弓型 5 t：销轴 XD 22，开口取 S 列 80（r2 列为 45）
            Assert.Equal("22", C<TextBox>(f, "textBox4").Text);
            Assert.Equal("80", C<TextBox>(f, "textBox5").Text);
            // Choosing the US option selects the G209(BW) table, where the smallest capacity above
            // 2.54 t is 3.25.
            Assert.Empty(Ui.CloseBoxes(() => C<RadioButton>(f, "rbmbxk").Checked = true));
            Assert.Equal("G209(BW)", C<ComboBox>(f, "cbmbxk").Text);
            Assert.Equal("3.25", C<ComboBox>(f, "comboBox2").Text);
            // 表中添一档 150 t：F = 1.1×190/2/sin60° = 120.67 t 超过 100 t 仍查表
            var asm = typeof(ShacklesData).Assembly;
            // The OleDb types come from the same assembly as ShacklesData. The connection string
            // points at data\assistantData.tdb under the start-up folder.
            object con = Activator.CreateInstance(asm.GetType("System.Data.OleDb.OleDbConnection"), "Data source=" + Application.StartupPath + "\\data\\assistantData.tdb");
            Ui.Call(con, "Open");
            // The new row's b value of 100 is the pin size that textBox4 later shows for the 150 t
            // shackle.
            Ui.Call(Activator.CreateInstance(asm.GetType("System.Data.OleDb.OleDbCommand"), "INSERT INTO shacklesG209 (ID, type, load, a, b, f, weight, gn, sn, p, e, c) VALUES (6, '4', 150, 130, 100, 200, 500, 'G', 'S', 90, 180, 400)", con), "ExecuteNonQuery");
            Ui.Call(con, "Close");
            Users.Isdenglu = true;
            // With sign-in, 190 t is allowed. No returned string may contain the over-range
            // warning, even though 120.67 t is above the table's former 100 t top.
            try { Assert.DoesNotContain(Ui.CloseBoxes(() => C<NumericUpDown>(f, "nump1").Value = 190), t => t.Contains("拉力超出")); }
            finally { Users.Isdenglu = false; }
            Assert.Equal("150", C<ComboBox>(f, "comboBox2").Text);
            Assert.Equal("100", C<TextBox>(f, "textBox4").Text);
            // 未接入窗体的美标开孔查询：1 t 与 2 t 之间插值，销轴取 b 列，开口取 a 列
            var sd = new ShacklesData();
            sd.GetHoleMB(1.5, "G209(BW)");
            // Precision 6 means the interpolated values must match 13.6 and 18.7 to six decimal
            // places.
            Assert.Equal(13.6, sd.D, 6);
            Assert.Equal(18.7, sd.S, 6);
            f.Close();
        }

        [Fact]
        public void CraneChartCheckKeepsRowAndColumn()
        {
            Data.Fresh();
            // q25T_QY25K5：R = 3.5 m 落在 3 m 与 4 m 两行之间，首列（臂长 10.5 m）插值 21 + 4×0.5 = 23 t ≥ 20 t
            var d = new PHBeamData();
            // The call must return nothing. The row and column indices it leaves behind are
            // asserted directly.
            Assert.Empty(Ui.CloseBoxes(() => d.CheckLiftData("q25T_QY25K5", 20, 10, 3.5, 1)));
            Assert.Equal(11, d.LiftRow);
            Assert.Equal(2, d.LiftCol);
        }

        [Fact]
        public void SaveAndOpenAgain()
        {
            var f = Design4t();
            string path = Path.Combine(Path.GetTempPath(), "phbeam-test.dzpl");
            SaveControlParameter.Save(f.Controls, path);
            // The lug text is captured before closing, so it can be compared with the text that
            // reopening produces.
            string lug = C<RichTextBox>(f, "richTextBox1").Text;
            f.Close();

            var g = Open();
            Assert.Empty(Ui.CloseBoxes(() => g.OpenFile(path)));
            Assert.Equal(4m, C<NumericUpDown>(g, "nump1").Value);
            Assert.Equal(6m, C<NumericUpDown>(g, "numericUpDown70").Value);
            Assert.Equal("Φ133×5", C<ComboBox>(g, "comboBox24").Text);
            // numt1 is the 22 mm plate thickness that the lug report prints as T.
            Assert.Equal(22m, C<NumericUpDown>(g, "numt1").Value);
            // Matching lug text shows that OpenFile re-runs the lug check rather than only
            // restoring inputs.
            Assert.Equal(lug, C<RichTextBox>(g, "richTextBox1").Text);
            g.Close();
            File.Delete(path);
        }

        [Fact]
        public void UnregisteredLimits()
        {
            var f = Open();
            var boxes = Ui.CloseBoxes(() =>
            {
                C<NumericUpDown>(f, "nump1").Value = 6;
                C<NumericUpDown>(f, "numk1").Value = 1.2m;
            });
            // Both over-limit values, 6 t and a factor of 1.2, are refused, each with its own
            // message. Each is pulled back to its limit, 5 t and 1.1.
            Assert.Equal(2, boxes.Count(t => t.Contains("未注册版本，仅限小于5T吊耳设计")));
            Assert.Equal(5m, C<NumericUpDown>(f, "nump1").Value);
            Assert.Equal(1.1m, C<NumericUpDown>(f, "numk1").Value);
            Assert.Contains(Ui.CloseBoxes(() => C<NumericUpDown>(f, "numericUpDown71").Value = 3), t => t.Contains("未注册版本"));
            Assert.Equal(1.65m, C<NumericUpDown>(f, "numericUpDown71").Value);
            // Switching to the second tab is refused, and the selection stays on tab 0.
            Assert.Contains(Ui.CloseBoxes(() => C<TabControl>(f, "tabControl1").SelectedIndex = 1), t => t.Contains("此功能需要注册"));
            Assert.Equal(0, C<TabControl>(f, "tabControl1").SelectedIndex);
            // Auto design stays available while unregistered. The report and drawing handlers are
            // refused, so no report text or ViewCAD appears.
            Assert.Empty(Ui.CloseBoxes(() => Click(f, "button3_Click")));
            foreach (string h in new[] { "button1_Click", "button2_Click" })
                Assert.Contains(Ui.CloseBoxes(() => Click(f, h)), t => t.Contains("此功能需注册后使用"));
            Assert.Null(Ui.ReportText());
            Assert.Empty(Application.OpenForms.OfType<ViewCAD>());
            f.Close();
        }

        [Fact]
        public void LugReportHoldsInputsAndResults()
        {
            var f = Design4t();
            Users.Isdenglu = true;
            try { Assert.Empty(Ui.CloseBoxes(() => Click(f, "button1_Click"))); }
            finally { Users.Isdenglu = false; }
            string report = Ui.ReportText();
            Assert.Contains("示例工程", report);
            Assert.Contains("板厚 T = 22 mm，孔径 d = 18 mm", report);
            // P is 2.00 t because half of the 4 t load goes to the lugs, as the drawing test's
            // note on the lower lugs also states.
            Assert.Contains("荷载 P = 2.00 吨", report);
            // The stress shown in tbcyyl must appear in the report, followed by its limit.
            Assert.Contains("= " + C<TextBox>(f, "tbcyyl").Text + " MPa ≤", report);
            f.Close();
        }

        [Fact]
        public void DrawingHoldsBeamLengthAndSavesAs()
        {
            var f = Design4t();
            string path = Path.Combine(Path.GetTempPath(), "phbeam-test.dxf");
            // saveFileDialog1.FileName is preset, and the DXF asserted below is read from that
            // path, so button5_Click writes there. The strings from button5_Click are not checked.
            C<SaveFileDialog>(f, "saveFileDialog1").FileName = path;
            Users.Isdenglu = true;
            try
            {
                Assert.Empty(Ui.CloseBoxes(() => Click(f, "button2_Click")));
                Ui.CloseBoxes(() => Click(f, "button5_Click"));
            }
            finally { Users.Isdenglu = false; }
            var v = Application.OpenForms.OfType<ViewCAD>().Single();
            string dxf = File.ReadAllText(path);
            // 吊耳中心距 L = 6 m 的尺寸文字
            Assert.Matches(@"\n *1\r?\n6000\r?\n", dxf);
            // 4 t 的一半由下部两吊耳承担（DXF 中汉字写作 \U+XXXX）
            Assert.Contains(string.Concat("下部吊耳额定荷载为2吨。".Select(c => c < 128 ? c.ToString() : "\\U+" + ((int)c).ToString("X4"))), dxf);
            v.Close();
            f.Close();
            File.Delete(path);
        }
    }
}
