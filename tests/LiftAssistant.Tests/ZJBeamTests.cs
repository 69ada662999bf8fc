/*
 * Tests the ZJBeam design form: lifting load, sling geometry, shackle choice, lug and beam checks,
 * reports, drawing, the saved file and the limits of the unregistered version. Each test opens a
 * fresh form after Data.Fresh() and drives it through private controls and handlers by reflection.
 * Every action runs inside Ui.CloseBoxes, so a dialog cannot block the test and any message it
 * shows can be asserted. Users.Isdenglu is set only inside try/finally, so the tests that follow
 * still see the unregistered state.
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
    public class ZJBeamTests
    {
        private static ZJBeam Open()
        {
            // Opening the form must raise no message box; Assert.Empty over the captured texts
            // enforces this.
            Data.Fresh();
            ZJBeam f = null;
            Assert.Empty(Ui.CloseBoxes(() => { f = new ZJBeam(); f.Show(); }));
            return f;
        }

        private static T C<T>(ZJBeam f, string name) => Ui.Field<T>(f, name);

        /// <summary>
        /// Handlers are called with a null sender and EventArgs.Empty, the same as a bare event
        /// raise.
        /// </summary>
        private static void Click(ZJBeam f, string handler) => Ui.Call(f, handler, null, EventArgs.Empty);

        [Fact]
        public void SlingGeometryFromArrangement()
        {
            var f = Open();
            // 单吊点，B = 1000，H = 2000：e1 = atan(2) = 63.43°，Fy = 1.1×3 = 3.3 t，Fx = F·cos e1 = 1.65 t；
            // 两端固接，a = b = 1 m：My = 2·3.3·1·1/2³ = 0.825 t·m
            Assert.Empty(Ui.CloseBoxes(() => C<NumericUpDown>(f, "numericUpDown13").Value = 3));
            // A load entered on the arrangement page is copied into nump1, which feeds the
            // lifting-force fields.
            Assert.Equal(3m, C<NumericUpDown>(f, "nump1").Value);
            Assert.Equal(63.43, (double)C<NumericUpDown>(f, "numericUpDown1").Value, 2);
            Assert.Equal(3.3, (double)C<NumericUpDown>(f, "numericUpDown22").Value, 3);
            Assert.Equal(1.65, (double)C<NumericUpDown>(f, "numericUpDown21").Value, 3);
            Assert.Equal(0.825, (double)C<NumericUpDown>(f, "numericUpDown26").Value, 3);
            // numericUpDown70 holds 2, the span a + b = 1 + 1 used in the moment formula above.
            Assert.Equal(2m, C<NumericUpDown>(f, "numericUpDown70").Value);
            Assert.Equal("F = 3.69 t", C<Label>(f, "label118").Text);
            f.Close();
        }

        [Fact]
        public void ShacklesForGbShtAndUs()
        {
            var f = Open();
            Assert.Empty(Ui.CloseBoxes(() => C<NumericUpDown>(f, "nump1").Value = 3));
            // The design force is 1.1 × 3 = 3.30 t, shown with two decimals.
            Assert.Equal("3.30", C<TextBox>(f, "textBox1").Text);
            Assert.Equal("D型卸扣", C<ComboBox>(f, "cbxklx").Text);
            Assert.Equal("S(6)", C<ComboBox>(f, "cbxkqd").Text);
            // F = 1.1×3 = 3.3 t：GB D 型与弓型 S(6) 取 5 t（销轴 20 mm，开口 50/56 mm）；SH/T 3515 弓型 S(6) 取 5 t；美标 G209 取 4.75 t
            Assert.Equal("5", C<ComboBox>(f, "comboBox2").Text);
            Assert.Equal("20", C<TextBox>(f, "textBox4").Text);
            Assert.Equal("50", C<TextBox>(f, "textBox5").Text);
            // Changing the shackle type keeps the 5 t rating but changes the opening, from 50 to
            // 56 mm.
            Assert.Empty(Ui.CloseBoxes(() => C<ComboBox>(f, "cbxklx").SelectedIndex = 1));
            Assert.Equal("B弓型卸扣", C<ComboBox>(f, "cbxklx").Text);
            Assert.Equal("5", C<ComboBox>(f, "comboBox2").Text);
            Assert.Equal("56", C<TextBox>(f, "textBox5").Text);
            Assert.Empty(Ui.CloseBoxes(() => C<ComboBox>(f, "cbxklx").SelectedIndex = 3));
            Assert.Equal("弓型-SHT3515", C<ComboBox>(f, "cbxklx").Text);
            Assert.Equal("5", C<ComboBox>(f, "comboBox2").Text);
            // Switching to the US-standard radio button moves to the G209 list, where the next
            // size up from 3.3 t is 4.75 t.
            Assert.Empty(Ui.CloseBoxes(() => C<RadioButton>(f, "rbmbxk").Checked = true));
            Assert.Equal("G209(BW)", C<ComboBox>(f, "cbmbxk").Text);
            Assert.Equal("4.75", C<ComboBox>(f, "comboBox2").Text);
            f.Close();
        }

        [Fact]
        public void SecondLugDesignAndReport()
        {
            var f = Open();
            // With checkBox3 cleared, button32 opens the second-lug page; the shackle is then
            // picked from the 5.5 t design load.
            C<CheckBox>(f, "checkBox3").Checked = false;
            Assert.Empty(Ui.CloseBoxes(() => Click(f, "button32_Click")));
            // 5 t × k2 1 × k1 1.1 = 5.5 t：GB D 型 S(6) 8 t 卸扣孔径 28 mm
            Assert.Equal(28m, C<NumericUpDown>(f, "numericUpDown9").Value);
            Assert.Equal("5.50", C<TextBox>(f, "textBox13").Text);
            string cj = C<TextBox>(f, "textBox17").Text;
            // cj is kept so the report can be checked against the exact stress the form showed.
            Assert.Equal(Color.LightGreen, C<TextBox>(f, "textBox17").BackColor);
            Assert.Contains("满足", C<RichTextBox>(f, "richTextBox2").Text);
            // The report handler refuses to run until Users.Isdenglu is true.
            Assert.Contains(Ui.CloseBoxes(() => Click(f, "button31_Click_1")), t => t.Contains("此功能需注册后使用"));
            Users.Isdenglu = true;
            try { Assert.Empty(Ui.CloseBoxes(() => Click(f, "button31_Click_1"))); }
            finally { Users.Isdenglu = false; }
            // ReportText takes the text of the document window that was just opened and closes it.
            string report = Ui.ReportText();
            Assert.Contains("单板吊耳计算报告", report);
            Assert.Contains("板厚 T = " + C<NumericUpDown>(f, "numericUpDown11").Value + " mm，孔径 d = 28 mm", report);
            Assert.Contains("= " + cj + " MPa ≤", report);
            Assert.Contains(C<RichTextBox>(f, "richTextBox2").Lines[1], report);
            // 同一吊耳，荷载减半：焊缝应力减半
            double weld = double.Parse(C<TextBox>(f, "textBox12").Text);
            // The same lug is recalculated at half the load, so the weld stress must halve,
            // compared to one decimal place.
            Assert.Empty(Ui.CloseBoxes(() => C<NumericUpDown>(f, "nump1").Value = 2.5m));
            Assert.Empty(Ui.CloseBoxes(() => Click(f, "button31_Click")));
            Assert.Equal(weld / 2, double.Parse(C<TextBox>(f, "textBox12").Text), 1);
            f.Close();
        }

        [Fact]
        public void AddToList()
        {
            var f = Open();
            Assert.Empty(Ui.CloseBoxes(() => C<NumericUpDown>(f, "nump1").Value = 3));
            // The message names the item with a trailing space, and the list stores it in column 2
            // the same way.
            Assert.Contains(Ui.CloseBoxes(() => Click(f, "button17_Click")), t => t == "ZL-3.00 T 已添加到工机具清单。");
            var grid = new DataGridView { ColumnCount = 9 };
            // ReadList fills a nine-column grid; row 0 is the entry just added, and column 1 holds
            // its category.
            Assert.Empty(Ui.CloseBoxes(() => new LiftListData().ReadList("LiftList", grid)));
            Assert.Equal("组件梁", grid.Rows[0].Cells[1].Value);
            Assert.Equal("ZL-3.00 T ", grid.Rows[0].Cells[2].Value);
            f.Close();
        }

        [Fact]
        public void ReferencePicturesAndPdfs()
        {
            var f = Open();
            Assert.Empty(Ui.CloseBoxes(() =>
            {
                // The three buttons open one picture window and two PDF windows, and the titles
                // are asserted in that order.
                Click(f, "button34_Click");
                Click(f, "button7_Click");
                Click(f, "button12_Click_1");
            }));
            var x = Application.OpenForms.OfType<XZshow>().Single();
            Assert.Equal("吊具级别分类", x.Text);
            var pdfs = Application.OpenForms.OfType<PdfView>().Select(p => p.Text).ToList();
            Assert.Equal(new[] { "PDF查看：长细比容许值.bz", "PDF查看：截面塑性发展系数.pdf" }, pdfs);
            // Every window except the form under test is closed, so a later Single() over
            // OpenForms finds only one match.
            foreach (var w in Application.OpenForms.OfType<Form>().Where(w => w != f).ToList()) w.Close();
            f.Close();
        }

        [Fact]
        public void UnregisteredLimits()
        {
            var f = Open();
            // Asking for 6 t is refused and the load falls back to 5.
            var boxes = Ui.CloseBoxes(() => C<NumericUpDown>(f, "numericUpDown13").Value = 6);
            Assert.Contains(boxes, t => t.Contains("未注册版本，仅限小于5T吊耳设计"));
            Assert.Equal(5m, C<NumericUpDown>(f, "numericUpDown13").Value);
            // Set directly so no check runs; the refusal then comes from the auto-design handler,
            // which resets the value to 5.
            C<NumericUpDown>(f, "numericUpDown22").Value = 6;
            Assert.Contains(Ui.CloseBoxes(() => Click(f, "button3_Click")), t => t.Contains("未注册版本，仅限小于5T吊耳设计"));
            Assert.Equal(5m, C<NumericUpDown>(f, "numericUpDown22").Value);
            // Switching to tab 1 is refused and the selection stays on tab 0.
            Assert.Contains(Ui.CloseBoxes(() => C<TabControl>(f, "tabControl1").SelectedIndex = 1), t => t.Contains("此功能需要注册"));
            Assert.Equal(0, C<TabControl>(f, "tabControl1").SelectedIndex);
            foreach (string h in new[] { "button1_Click", "button1_Click_1", "button2_Click" })
                Assert.Contains(Ui.CloseBoxes(() => Click(f, h)), t => t.Contains("此功能需注册后使用"));
            // None of the refused report handlers opened a document window.
            Assert.Null(Ui.ReportText());
            f.Close();
        }

        /// <summary>
        /// Shared setup: the rolled I-beam series, a 3 t load, then auto design through button3.
        /// </summary>
        private static ZJBeam Designed()
        {
            var f = Open();
            C<ComboBox>(f, "comboBox23").Text = "热轧普通工字钢";
            Assert.Empty(Ui.CloseBoxes(() =>
            {
                C<NumericUpDown>(f, "numericUpDown13").Value = 3;
                Click(f, "button3_Click");
            }));
            return f;
        }

        [Fact]
        public void AutoDesign3tBeamInRolledIBeam()
        {
            var f = Designed();
            // 2 m 固接梁，Mx = 0.825 t·m，My = 0.4125 t·m：较轻的 I14 验算不过，I18 通过
            Assert.Equal("I18", C<ComboBox>(f, "comboBox24").Text);
            Assert.Equal(10.7m, C<NumericUpDown>(f, "numericUpDown67").Value);
            Assert.Equal("171.19", C<TextBox>(f, "textBox16").Text);
            Assert.Equal(Color.LightGreen, C<RichTextBox>(f, "richpdjl").BackColor);
            Assert.DoesNotContain("不满足", C<RichTextBox>(f, "richpdjl").Text);
            Assert.Equal(22m, C<NumericUpDown>(f, "numd1").Value);
            Assert.Contains("设计满足要求", C<RichTextBox>(f, "richTextBox1").Text);
            f.Close();
        }

        [Fact]
        public void CheckOfALighterProfileFails()
        {
            var f = Designed();
            Assert.Empty(Ui.CloseBoxes(() =>
            {
                // A manual check of the lighter I14 turns the verdict red and reports a failure.
                C<ComboBox>(f, "comboBox24").Text = "I14";
                Click(f, "button4_Click");
            }));
            Assert.Equal(9.1m, C<NumericUpDown>(f, "numericUpDown67").Value);
            Assert.Equal(Color.Red, C<RichTextBox>(f, "richpdjl").BackColor);
            Assert.Contains("不满足", C<RichTextBox>(f, "richpdjl").Text);
            f.Close();
        }

        [Fact]
        public void SectionBrowserAndProperties()
        {
            var f = Open();
            // Choosing the channel series fills the profile list, selects its first entry and
            // shows a picture.
            Assert.Empty(Ui.CloseBoxes(() => C<ComboBox>(f, "comboBox23").Text = "热轧普通槽钢"));
            var profiles = C<ComboBox>(f, "comboBox24");
            Assert.True(profiles.Items.Count > 1);
            Assert.Equal(0, profiles.SelectedIndex);
            Assert.StartsWith("[", profiles.Text);
            Assert.NotNull(C<PicView>(f, "picView5").Image);
            Assert.Empty(Ui.CloseBoxes(() =>
            {
                C<ComboBox>(f, "comboBox23").Text = "热轧普通工字钢";
                profiles.Text = "I18";
                // button27 opens a property window titled with the series and profile; its grid
                // lists Ix = 1660 for I18.
                Click(f, "button27_Click");
            }));
            Assert.Equal(10.7m, C<NumericUpDown>(f, "numericUpDown67").Value);
            var v = Application.OpenForms.OfType<ViewSecForm>().Single();
            Assert.Equal("截面特性：热轧普通工字钢 I18", v.Text);
            var grid = v.Controls.OfType<DataGridView>().Single();
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[0].Value == "Ix" && (string)r.Cells[1].Value == "1660");
            v.Close();
            f.Close();
        }

        [Fact]
        public void SaveAndOpenAgain()
        {
            var f = Designed();
            // 第二吊耳页面打开（checkBox3 不选）时保存
            C<CheckBox>(f, "checkBox3").Checked = false;
            Assert.Empty(Ui.CloseBoxes(() => Click(f, "button32_Click")));
            decimal t = C<NumericUpDown>(f, "numericUpDown11").Value, d = C<NumericUpDown>(f, "numericUpDown9").Value;
            string path = Path.Combine(Path.GetTempPath(), "zjbeam-test.dzzl");
            SaveControlParameter.Save(f.Controls, path);
            string verdict = C<RichTextBox>(f, "richpdjl").Text;
            f.Close();

            var g = Open();
            C<CheckBox>(g, "checkBox3").Checked = false;
            Assert.Empty(Ui.CloseBoxes(() => Click(g, "button32_Click")));
            // A fresh form starts with a different hole size, which proves that OpenFile restores
            // the saved one.
            Assert.NotEqual(d, C<NumericUpDown>(g, "numericUpDown9").Value);
            Assert.Empty(Ui.CloseBoxes(() => g.OpenFile(path)));
            Assert.Equal(t, C<NumericUpDown>(g, "numericUpDown11").Value);
            Assert.Equal(d, C<NumericUpDown>(g, "numericUpDown9").Value);
            Assert.Equal("热轧普通工字钢", C<ComboBox>(g, "comboBox23").Text);
            Assert.Equal("I18", C<ComboBox>(g, "comboBox24").Text);
            Assert.Equal(3m, C<NumericUpDown>(g, "numericUpDown13").Value);
            Assert.Equal("171.19", C<TextBox>(g, "textBox16").Text);
            Assert.Equal(verdict, C<RichTextBox>(g, "richpdjl").Text);
            g.Close();
            File.Delete(path);
        }

        [Fact]
        public void ReportsAndDrawingBehindTheCheck()
        {
            var f = Designed();
            C<NumericUpDown>(f, "numt1").Value = 20;
            C<NumericUpDown>(f, "numd1").Value = 30;
            C<NumericUpDown>(f, "numa1").Value = 30;
            C<NumericUpDown>(f, "numb1").Value = 120;
            C<NumericUpDown>(f, "numh1").Value = 80;
            string dxf = Path.Combine(Application.StartupPath, "Dxf", "Liftingeye.dxf");
            // The old drawing is deleted first, so the file read later must have been written by
            // button2.
            File.Delete(dxf);
            string lug, beam;
            // All three outputs need registration, so the flag is raised only for these calls.
            Users.Isdenglu = true;
            try
            {
                Assert.Empty(Ui.CloseBoxes(() => Click(f, "button1_Click")));
                lug = Ui.ReportText();
                Assert.Empty(Ui.CloseBoxes(() => Click(f, "button1_Click_1")));
                beam = Ui.ReportText();
                Assert.Empty(Ui.CloseBoxes(() => Click(f, "button2_Click")));
            }
            finally { Users.Isdenglu = false; }
            Assert.Contains("单板吊耳计算报告", lug);
            Assert.Contains("板厚 T = 20 mm，孔径 d = 30 mm，边距 a = 30 mm", lug);
            Assert.Contains("= " + C<TextBox>(f, "tbcyyl").Text + " MPa", lug);
            Assert.Contains("截面 I18的力学参数如下", beam);
            Assert.Contains("设计荷载 W:3.00吨", beam);
            Assert.Contains("171.19", beam);
            // Each value sits on its own line in the DXF; the \U+00D8 escape comes before the hole
            // size 30.
            string drawing = File.ReadAllText(dxf);
            // 板厚、孔径、板宽、板高与型号都在图中
            foreach (string text in new[] { "T=20", @"\U+00D830", "120", "80", "I18" })
                Assert.Contains("\n" + text + "\n", drawing);
            // Making the drawing also opened exactly one ViewCAD window, which is closed here.
            var cad = Application.OpenForms.OfType<ViewCAD>().Single();
            cad.Close();
            f.Close();
        }
    }
}
