/*
 * Drives the Liftingparameter crane-selection form through its private controls and event
 * handlers, which are looked up by name. Each test starts from Open, sets combo boxes and numeric
 * inputs, runs a handler through Click, and then asserts on texts, colours, list items and the
 * strings returned by Ui.CloseBoxes. Selected builds the shared 4 t, 10 m starting point used by
 * the selection, report and drawing tests. Drawing tests read back the DXF files under the
 * start-up folder with Texts and compare dimension strings through Has, which allows a small
 * tolerance. Users.Isdenglu is set true only inside try blocks and is reset in finally, so the
 * next test starts with it false.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 吊装助理;

namespace LiftAssistant.Tests
{
    public class LiftingparameterTests
    {
        /// <summary>
        /// Data.Fresh and CloseViewers run before the form is built, so viewer windows left by an
        /// earlier test cannot satisfy a later Single() or Empty() check. The Show call must return
        /// an empty list.
        /// </summary>
        private static Liftingparameter Open()
        {
            Data.Fresh();
            CloseViewers();
            var f = new Liftingparameter();
            Assert.Empty(Ui.CloseBoxes(f.Show));
            return f;
        }

        /// <summary>
        /// Passes the form and a designer field name such as comboBox1 to Ui.Field, so tests can
        /// reach private controls directly.
        /// </summary>
        private static T C<T>(Liftingparameter f, string name) => Ui.Field<T>(f, name);

        /// <summary>
        /// Cast&lt;string&gt;() throws InvalidCastException if the combo holds any item that is not
        /// a string.
        /// </summary>
        private static string[] Items(Liftingparameter f, string combo) => C<ComboBox>(f, combo).Items.Cast<string>().ToArray();

        /// <summary>
        /// Calls the named handler with a null sender and EventArgs.Empty. Tests compare the
        /// returned list with the messages they expect, or require it to be empty.
        /// </summary>
        private static List<string> Click(Liftingparameter f, string handler) => Ui.CloseBoxes(() => Ui.Call(f, handler, null, EventArgs.Empty));

        // 4 t 吊物（Q2 = 0.2 + 0.1 + 吊钩 + 0 t），f + g = 8 + 2 = 10 m，汽车起重机 index 0 或履带起重机 index 2
        private static Liftingparameter Selected(int kind)
        {
            var f = Open();
            // The crane kind is set before the load and distance, so the later auto-select only
            // looks at that kind.
            C<ComboBox>(f, "comboBox2").SelectedIndex = kind;
            C<NumericUpDown>(f, "nump1").Value = 4;
            C<NumericUpDown>(f, "numericUpDown10").Value = 8;
            Assert.Empty(Click(f, "button2_Click"));
            return f;
        }

        // 图中多行文字（尺寸标注的测量值）
        private static List<string> Texts(params string[] path)
        {
            // The path parts are joined under Application.StartupPath. A DXF file is read as
            // alternating lines: a group code, then its value.
            var lines = File.ReadAllLines(Path.Combine(new[] { Application.StartupPath }.Concat(path).ToArray()));
            var texts = new List<string>();
            string entity = "";
            // The loop steps two lines at a time. The i + 1 < Length test drops a trailing
            // unpaired line.
            for (int i = 0; i + 1 < lines.Length; i += 2)
            {
                // Group code 0 starts a new entity, and its name is kept in entity. Code 1 inside
                // an MTEXT entity is its text. That value line is added untrimmed, so for the pair
                // "  1" / "17600" the list gets "17600" exactly as written.
                if (lines[i].Trim() == "0") entity = lines[i + 1].Trim();
                else if (entity == "MTEXT" && lines[i].Trim() == "1") texts.Add(lines[i + 1]);
            }
            return texts;
        }

        /// <summary>
        /// The text must start with the prefix, and the rest must parse as an invariant-culture
        /// number within 5 units of value. With prefix "R", "R10003.2" matches 10000 because the
        /// difference is 3.2. "R10005" does not, because the difference of 5 is not below 5.
        /// </summary>
        private static bool Has(List<string> texts, string prefix, double value) =>
            texts.Any(t => t.StartsWith(prefix) && double.TryParse(t.Substring(prefix.Length), NumberStyles.Float, CultureInfo.InvariantCulture, out double v) && Math.Abs(v - value) < 5);

        private static void CloseViewers()
        {
            // ToList takes a snapshot first, so closing each viewer does not change OpenForms
            // while it is being enumerated.
            foreach (var w in Application.OpenForms.Cast<Form>().Where(w => w is ViewCAD || w is ViewOffice || w is ViewPic || w is PdfView).ToList()) w.Close();
        }

        [Fact]
        public void KindMakerAndModelFillTheLists()
        {
            var f = Open();
            // With the default kind and maker, only the two truck-crane models are listed.
            Assert.Equal(new[] { "q25T_QY25K5", "q50T_QY50KA" }, Items(f, "comboBox1"));
            // comboBox3 and comboBox2 together filter comboBox1. Index 2 of comboBox3 leaves no
            // model for the truck kind, and switching the kind to index 2 then brings in the
            // crawler model.
            C<ComboBox>(f, "comboBox3").SelectedIndex = 2;
            Assert.Empty(Items(f, "comboBox1"));
            C<ComboBox>(f, "comboBox2").SelectedIndex = 2;
            Assert.Equal(new[] { "L55T_SCC550E" }, Items(f, "comboBox1"));
            C<ComboBox>(f, "comboBox3").SelectedIndex = 1;
            C<ComboBox>(f, "comboBox2").SelectedIndex = 0;
            C<ComboBox>(f, "comboBox1").SelectedIndex = 1;
            // Picking the second model refills the boom-length, counterweight, direction,
            // outrigger and hook lists, and loads that model's defaults into the numeric inputs.
            Assert.Equal(new[] { "11.1", "26.7", "42.0" }, Items(f, "comboBox4"));
            Assert.Equal(new[] { "10.5" }, Items(f, "comboBox9"));
            Assert.Equal(new[] { "无方向要求" }, Items(f, "comboBox11"));
            Assert.Equal(new[] { "正常" }, Items(f, "comboBox13"));
            Assert.Equal(new[] { "3t球头吊钩", "50t吊钩" }, Items(f, "comboBox14"));
            Assert.Equal(0.15m, C<NumericUpDown>(f, "numericUpDown2").Value);
            Assert.Equal(2.5m, C<NumericUpDown>(f, "numericUpDown16").Value);
            Assert.Equal(1.6m, C<NumericUpDown>(f, "numericUpDown17").Value);
            C<ComboBox>(f, "comboBox1").SelectedIndex = 0;
            // Setting Text instead of SelectedIndex is enough to refill the dependent list. A boom
            // of 39.0 gives jib options 0.0 and 8.0, and jib 8.0 then gives angle options 0.0 and
            // 15.0.
            C<ComboBox>(f, "comboBox4").Text = "39.0";
            Assert.Equal(new[] { "0.0", "8.0" }, Items(f, "comboBox7"));
            C<ComboBox>(f, "comboBox7").Text = "8.0";
            Assert.Equal(new[] { "0.0", "15.0" }, Items(f, "comboBox8"));
            // Switching to the 25t hook raises the hook weight in numericUpDown2 from 0.15 to 0.3
            // t.
            C<ComboBox>(f, "comboBox14").Text = "25t吊钩";
            Assert.Equal(0.3m, C<NumericUpDown>(f, "numericUpDown2").Value);
            f.Close();
        }

        [Fact]
        public void AutoSelectFor4tAt10m()
        {
            var f = Selected(0);
            // 起重量最大：10 m 处 17.6 m 主臂额定 6.9 t（10.5 m 臂够不到，24.7 m 6.6 t）；吊钩 25t（0.3 t）：G = 4 + 0.2 + 0.1 + 0.3
            Assert.Equal("q25T_QY25K5", C<ComboBox>(f, "comboBox1").Text);
            Assert.Equal("17.6", C<ComboBox>(f, "comboBox4").Text);
            Assert.Equal("25t吊钩", C<ComboBox>(f, "comboBox14").Text);
            // The ratio 4.60 / 6.90 = 0.6667 is shown rounded as 0.67 in textBox15.
            Assert.Equal("4.60", C<TextBox>(f, "textBox1").Text);
            Assert.Equal("6.90", C<TextBox>(f, "textBox3").Text);
            Assert.Equal("0.67", C<TextBox>(f, "textBox15").Text);
            // The radius is 8 + 2 = 10 m, taken from the two distances set in Selected.
            Assert.Equal(10m, C<NumericUpDown>(f, "numericUpDown9").Value);
            Assert.Contains("q25T_QY25K5满足使用需求", C<RichTextBox>(f, "richpdjl").Text);
            Assert.Equal(Color.LightGreen, C<RichTextBox>(f, "richpdjl").BackColor);
            f.Close();
        }

        [Fact]
        public void AutoSelectTakesTheFirstCraneThatFitsOrSaysNoneDoes()
        {
            var f = Open();
            C<NumericUpDown>(f, "nump1").Value = 2;
            // 24 + 2 = 26 m is the working radius that the existing note refers to.
            C<NumericUpDown>(f, "numericUpDown10").Value = 24;
            Assert.Empty(Click(f, "button2_Click"));
            // 26 m：25 t 车 39 m 臂 1.1 t 不够，50 t 车 42 m 臂 3.05 t
            Assert.Equal("q50T_QY50KA", C<ComboBox>(f, "comboBox1").Text);
            Assert.Equal("3.05", C<TextBox>(f, "textBox3").Text);
            // At 62 m no crane in the data qualifies. The list must hold exactly that one message,
            // the rated load resets to "0", and the conclusion turns red.
            C<NumericUpDown>(f, "numericUpDown10").Value = 60;
            Assert.Equal(new[] { "吊车数据库中没有合适的吊车满足要求！" }, Click(f, "button2_Click"));
            Assert.Equal("0", C<TextBox>(f, "textBox3").Text);
            Assert.Equal(Color.Red, C<RichTextBox>(f, "richpdjl").BackColor);
            f.Close();
        }

        [Fact]
        public void CheckOfTooShortBoomIsRed()
        {
            var f = Selected(0);
            // 18 + 2 gives the 20 m radius. The boom is then shortened by hand, and button1_Click
            // checks that choice without re-selecting.
            C<NumericUpDown>(f, "numericUpDown10").Value = 18;
            C<ComboBox>(f, "comboBox4").Text = "24.7";
            Assert.Empty(Click(f, "button1_Click"));
            // 20 m 处 24.7 m 臂 1.8 t，1.8 × 0.9 < G = 4.6 t
            Assert.Equal("1.80", C<TextBox>(f, "textBox3").Text);
            Assert.Equal(Color.Red, C<TextBox>(f, "textBox3").BackColor);
            Assert.Equal(Color.Red, C<RichTextBox>(f, "richpdjl").BackColor);
            Assert.Contains("不满足满足使用需求", C<RichTextBox>(f, "richpdjl").Text);
            f.Close();
        }

        [Fact]
        public void SixTonnesRefusedWhileUnregistered()
        {
            var f = Open();
            var nump1 = C<NumericUpDown>(f, "nump1");
            // Setting 6 t while unregistered is pulled back to 5 t.
            var boxes = Ui.CloseBoxes(() => nump1.Value = 6);
            Assert.Equal(5m, nump1.Value);
            Assert.Contains("未注册版本，仅限小于5T荷载设计，请在菜单/帮助/购买软件。", boxes);
            // Single() also requires that each refused handler yields exactly one string.
            Assert.Contains("未注册版本", Click(f, "button2_Click").Single());
            Assert.Contains("未注册版本", Click(f, "button1_Click").Single());
            // The refused check leaves the rated-load box empty.
            Assert.Equal("", C<TextBox>(f, "textBox3").Text);
            Assert.Contains("此功能需注册后使用", Click(f, "button3_Click").Single());
            Assert.Contains("此功能需要注册后使用", Click(f, "button14_Click").Single());
            Assert.Contains("此功能需注册后使用", Click(f, "button10_Click").Single());
            f.Close();
        }

        [Fact]
        public void SaveThenOpenRestoresInputsAndSelects()
        {
            // The fixed temp path is deleted at the end of the test, but only if every assert
            // before it passes.
            string path = Path.Combine(Path.GetTempPath(), "crane-test.dzdc");
            var f = Open();
            C<ComboBox>(f, "comboBox2").SelectedIndex = 2;
            C<NumericUpDown>(f, "nump1").Value = 4;
            C<NumericUpDown>(f, "numericUpDown10").Value = 8;
            C<CheckBox>(f, "checkBox1").Checked = true;
            SaveControlParameter.Save(f.Controls, path);
            f.Close();

            // A second form from Open starts fresh, so everything asserted below must come from
            // OpenFile.
            var g = Open();
            Assert.Empty(Ui.CloseBoxes(() => g.OpenFile(path)));
            Assert.Equal("桁架臂履带起重机", C<ComboBox>(g, "comboBox2").Text);
            Assert.Equal(4m, C<NumericUpDown>(g, "nump1").Value);
            Assert.True(C<CheckBox>(g, "checkBox1").Checked);
            // 履带吊 10 m：13 m 臂 14.8 t
            Assert.Equal("L55T_SCC550E", C<ComboBox>(g, "comboBox1").Text);
            Assert.Equal("14.80", C<TextBox>(g, "textBox3").Text);
            g.Close();
            File.Delete(path);
        }

        [Fact]
        public void ReferenceDrawingPicturesAndPdfOpen()
        {
            var f = Open();
            // Each handler opens one viewer. Because Open closed the earlier viewers, the Single()
            // checks below count only these.
            Assert.Empty(Click(f, "pictureBox1_Click"));
            Assert.Empty(Click(f, "button4_Click"));
            Assert.Empty(Click(f, "button13_Click"));
            Assert.Single(Application.OpenForms.OfType<ViewCAD>());
            Assert.NotNull(Application.OpenForms.OfType<ViewPic>().Single().img);
            Assert.Equal("PDF查看：岩土分类.bz", Application.OpenForms.OfType<PdfView>().Single().Text);
            CloseViewers();
            f.Close();
        }

        [Fact]
        public void ObstacleToggleChangesInputsAndPicture()
        {
            var f = Open();
            // The picture path changes with the obstacle box: "PQCN" without an obstacle, "PQC"
            // with one. The obstacle input numericUpDown11 becomes enabled, and the new image file
            // must exist.
            Assert.EndsWith("LiftingPQCN.png", Ui.Field<string>(f, "PicFilePath"));
            C<CheckBox>(f, "checkBox1").Checked = true;
            Assert.True(C<NumericUpDown>(f, "numericUpDown11").Enabled);
            Assert.EndsWith("LiftingPQC.png", Ui.Field<string>(f, "PicFilePath"));
            Assert.True(File.Exists(Ui.Field<string>(f, "PicFilePath")));
            f.Close();
        }

        [Fact]
        public void SoilNameFillsItsRow()
        {
            var f = Open();
            // The ground-bearing grid lives on the second tab.
            C<TabControl>(f, "tabControl1").SelectedIndex = 1;
            var grid = C<DataGridView>(f, "maindatagridview");
            Assert.Equal(3, grid.Rows.Count);
            Assert.Equal("碎塘渣", grid[1, 0].Value);
            grid[1, 1].Value = "粉土";
            // Typing a soil name in column 1 fills columns 2 to 8 (Range(2, 7)). The cells hold
            // boxed doubles, so the expected values are written as doubles, for example 1.0 rather
            // than 1.
            Assert.Equal(new object[] { 1.0, 18.5, 8.5, 130.0, 0.3, 1.5, 10.0 }, Enumerable.Range(2, 7).Select(c => grid[c, 1].Value).ToArray());
            f.Close();
        }

        [Fact]
        public void PadCheckBehindSignIn()
        {
            var f = Open();
            C<TabControl>(f, "tabControl1").SelectedIndex = 1;
            // The pad check is gated by sign-in. The flag is reset in finally so a failing assert
            // cannot leak it into other tests.
            Users.Isdenglu = true;
            try { Assert.Empty(Click(f, "button14_Click")); }
            finally { Users.Isdenglu = false; }
            // fa = 78 + 0 + 1.2 × (0.2×18 + 2.3×17)/2.5 × (2.5 − 0.5)；Es 36/16 且 z/b = 2.5/0.25 > 0.5 ⇒ θ = 23°
            Assert.Equal(118.99m, Math.Round(C<NumericUpDown>(f, "numericUpDown22").Value, 2));
            Assert.Equal(23m, C<NumericUpDown>(f, "numericUpDown23").Value);
            // Pk = (35 + 0 + 1) × 9.8 / (1 × 1)；Pz = (35 + 1 + 4.357) × 9.8 / (1 + 2 × 2.5 × tan23°)²
            Assert.Equal("352.80", C<TextBox>(f, "textBox9").Text);
            Assert.Equal(Color.Red, C<TextBox>(f, "textBox9").BackColor);
            Assert.Equal("40.57", C<TextBox>(f, "textBox10").Text);
            Assert.Equal("NA", C<TextBox>(f, "textBox16").Text);
            Assert.Equal(Color.Red, C<RichTextBox>(f, "richTextBox1").BackColor);
            f.Close();
        }

        [Fact]
        public void GroundReportHoldsInputsAndResults()
        {
            var f = Open();
            C<TabControl>(f, "tabControl1").SelectedIndex = 1;
            Users.Isdenglu = true;
            try { Assert.Empty(Click(f, "button10_Click")); }
            finally { Users.Isdenglu = false; }
            // The report opens in exactly one ViewOffice window, and its first control carries the
            // text.
            var v = Application.OpenForms.OfType<ViewOffice>().Single();
            string text = v.Controls[0].Text;
            Assert.Contains("示例工程", text);
            Assert.Contains("G1 = G11 + G12 = 35.00 吨", text);
            Assert.Contains("红黏土", text);
            Assert.Contains("= 118.99 kPa", text);
            Assert.Contains("Pz = (G1+G2+G3+G4)×9.8/((B+2z×tanθ)×(l+2z×tanθ)) = 40.57 kPa", text);
            Assert.Contains("持力层压强", text);
            // 混凝土强度的文字说明按表值的小数位
            var con = new materialhouse();
            con.FindCon("C15");
            Assert.Contains("fck=10.0Mpa,轴心抗拉强度标准值 ftk=1.27Mpa,轴心抗压强度的设计值 fc=7.2Mpa", con.result);
            CloseViewers();
            // Directory.Delete throws if the folder is missing, so the test also requires that the
            // CalReport folder exists under the start-up path. The true argument removes its
            // contents too.
            Directory.Delete(Path.Combine(Application.StartupPath, "CalReport"), true);
            f.Close();
        }

        [Fact]
        public void CraneReportHoldsInputsAndResults()
        {
            var f = Selected(0);
            Users.Isdenglu = true;
            try { Assert.Empty(Click(f, "button3_Click")); }
            finally { Users.Isdenglu = false; }
            string report = Ui.ReportText();
            Assert.Contains("示例工程", report);
            Assert.Contains("q25T_QY25K5", report);
            // "10.00 m" is the working radius and Q 6.90 t is the rated load from textBox3, so the
            // report repeats the form's results.
            Assert.Contains("10.00 m", report);
            Assert.Contains("Q: 6.90 t", report);
            Assert.Contains("q25T_QY25K5满足使用需求", report);
            f.Close();
        }

        [Fact]
        public void TruckElevationShowsBoomAndRadius()
        {
            var f = Selected(0);
            Assert.Empty(Click(f, "button18_Click"));
            Assert.Single(Application.OpenForms.OfType<ViewCAD>());
            var t = Texts("Dwg", "LiftDraw", "Qichediao.dxf");
            // 17600 is the 17.6 m boom in millimetres. Has accepts the 10 m radius within 5 mm.
            Assert.Contains("17600", t);
            Assert.True(Has(t, "", 10000), string.Join("|", t));
            // The angle from textBox6 is rendered with at most two decimals and followed by the
            // DXF \U+ escape for the degree sign.
            Assert.Contains(double.Parse(C<TextBox>(f, "textBox6").Text).ToString("0.##", CultureInfo.InvariantCulture) + "\\U+00B0", t);
            CloseViewers();
            f.Close();
        }

        [Fact]
        public void TruckPlanShowsRadius()
        {
            var f = Selected(0);
            // The value 7 in numericUpDown35 is drawn as the second circle's label R7000, next to
            // the working radius R10000.
            C<NumericUpDown>(f, "numericUpDown35").Value = 7;
            Assert.Empty(Click(f, "button21_Click"));
            var t = Texts("Dwg", "LiftDraw", "QichediaoPingMianTu.dxf");
            Assert.True(Has(t, "R", 10000), string.Join("|", t));
            Assert.Contains("R7000", t);
            CloseViewers();
            f.Close();
        }

        [Fact]
        public void RiggingDrawingFollowsLoadAndHook()
        {
            var f = Selected(0);
            C<NumericUpDown>(f, "numericUpDown30").Value = 4;
            Assert.Empty(Click(f, "button22_Click"));
            var t = Texts("Dwg", "LiftDraw", "QichediaoSuoJuTu.dxf");
            // 吊物宽 4 m，索具高 h4 = 2 m：吊索长 √(2² + 2²) = 2.83 m
            Assert.Contains("4000", t);
            Assert.Contains(t, x => x.EndsWith(", L = 2.83m"));
            // The hook label keeps the non-ASCII characters as \U+ escapes, as the DXF stores
            // them, and matches the 25t hook chosen in Selected.
            Assert.Contains("25t\\U+540A\\U+94A9", t);
            CloseViewers();
            f.Close();
        }

        [Fact]
        public void CrawlerElevationAndPlan()
        {
            var f = Selected(2);
            Assert.Equal("L55T_SCC550E", C<ComboBox>(f, "comboBox1").Text);
            Assert.Empty(Click(f, "button18_Click"));
            var t = Texts("Dwg", "LiftDraw", "Qichediao.dxf");
            // The crawler drawing carries its 13 m boom as 13000. The crawler plan is written to
            // its own file, LudaidiaoPingMianTu.dxf.
            Assert.Contains("13000", t);
            Assert.True(Has(t, "", 10000), string.Join("|", t));
            Assert.Empty(Click(f, "button21_Click"));
            Assert.True(Has(Texts("Dwg", "LiftDraw", "LudaidiaoPingMianTu.dxf"), "R", 10000));
            CloseViewers();
            f.Close();
        }

        [Fact]
        public void LiftDiagramAndSaveAs()
        {
            var f = Selected(0);
            Assert.Empty(Click(f, "button5_Click"));
            var t = Texts("Dxf", "LiftFY.dxf");
            Assert.Contains("10000", t);
            Assert.Contains("17600", t);
            string path = Path.Combine(Path.GetTempPath(), "crane-test.dxf");
            // SaveDxf receives the path directly, and the saved file must contain a DIMENSION
            // entity.
            Assert.Empty(Ui.CloseBoxes(() => Ui.Call(f, "SaveDxf", path)));
            Assert.Contains("DIMENSION", File.ReadAllText(path));
            File.Delete(path);
            CloseViewers();
            f.Close();
        }

        [Fact]
        public void DrawingBeforeSelectionDrawsNothing()
        {
            var f = Open();
            // Before any selection, the handler must produce exactly this one prompt and open no
            // viewer.
            Assert.Equal(new[] { "请先进行自动选型或校核。" }, Click(f, "button18_Click"));
            Assert.Empty(Application.OpenForms.OfType<ViewCAD>());
            f.Close();
        }
    }
}
