/*
 * Tests the UnitConvert form by driving its private controls and reading results back through
 * Ui.Field. Typing is simulated by setting a box's text and raising its KeyUp, so the form's own
 * handlers do the converting. Each test builds a fresh form in a using block, so no state carries
 * from one test to the next.
 */
using System.Windows.Forms;
using Xunit;
using 吊装助理;

namespace LiftAssistant.Tests
{
    public class UnitConvertTests
    {
        // Types a value into a box and raises its KeyUp, so the handler the form wired runs.
        static TextBox Type(UnitConvert f, string box, string text)
        {
            var tb = Ui.Field<TextBox>(f, box);
            tb.Text = text;
            // OnKeyUp is protected, so it is reached by reflection; raising it runs every handler
            // attached to KeyUp, just as releasing a real key would.
            Ui.Call(tb, "OnKeyUp", new KeyEventArgs(Keys.D0));
            return tb;
        }

        static string Text(UnitConvert f, string box) => Ui.Field<TextBox>(f, box).Text;

        [Fact]
        public void RateTablePagesConvertEveryBox()
        {
            using (var f = new UnitConvert())
            {
                // One typed box updates the others on its page: 2.5 m × 1000 = 2500 mm and 2.5 /
                // 1000 = 0.0025 km.
                Type(f, "textBox4", "2.5");   // 米
                Assert.Equal("2500", Text(f, "textBox1"));   // 毫米
                Assert.Equal("0.0025", Text(f, "textBox10")); // 千米
                // Boxes nested inside a group box are converted as well: 1000 kg is 1 t, at 2 斤
                // per kg it is 2000 斤, and the pound value is shown to seven decimals.
                Type(f, "textBoxM3", "1000"); // 千克, in a group box
                Assert.Equal("1", Text(f, "textBoxM1"));     // 吨
                Assert.Equal("2000", Text(f, "textBoxM5"));  // 斤
                Assert.Equal("2204.6226218", Text(f, "textBoxM18")); // 磅
            }
        }

        [Fact]
        public void TemperatureUsesItsFormulas()
        {
            using (var f = new UnitConvert())
            {
                // (212 − 32) × 5/9 = 100 °C; plus 273.15 gives 373.15 K; 100 × 0.8 = 80 Ré; 212 +
                // 459.67 = 671.67 Ra. The box that was typed in keeps its own text.
                Type(f, "tempF", "212");
                Assert.Equal("100", Text(f, "tempC"));
                Assert.Equal("373.15", Text(f, "tempK"));
                Assert.Equal("80", Text(f, "tempRe"));
                Assert.Equal("671.67", Text(f, "tempRa"));
                Assert.Equal("212", Text(f, "tempF"));
            }
        }

        [Fact]
        public void AmountInCapitals()
        {
            using (var f = new UnitConvert())
            {
                var n = Ui.Field<NumericUpDown>(f, "numericUpDown1");
                var r = Ui.Field<RichTextBox>(f, "richTextBox1");
                n.Value = 1234.5m;
                Assert.Equal("壹仟贰佰叁拾肆元伍角", r.Text);
                n.Value = 100010000.05m;
                Assert.Equal("壹亿零壹万元零伍分", r.Text);
                n.Value = 20000m;
                Assert.Equal("贰万元整", r.Text);
            }
        }

        [Fact]
        public void BadInputShowsMessage()
        {
            using (var f = new UnitConvert())
            {
                // "1.2.3" does not parse, so the error box is closed and its text kept, and the
                // dependent box shows 0.
                var texts = Ui.CloseBoxes(() => Type(f, "textBoxS1", "1.2.3"));
                Assert.Contains("请输入数字，并保证格式正确", texts);
                Assert.Equal("0", Text(f, "textBoxS2"));
            }
        }

        [Fact]
        public void ClearButtonEmptiesItsGroups()
        {
            using (var f = new UnitConvert())
            {
                // PerformClick does nothing unless the button can be selected, so the form is
                // shown and tabPage3 is made current before button2 is clicked.
                f.Show();
                Type(f, "textBoxVV1", "1");
                Assert.Equal("1000", Text(f, "textBoxVV6"));
                Ui.Field<TabControl>(f, "tabuniteconvert").SelectedTab = Ui.Field<TabPage>(f, "tabPage3");
                Ui.Field<Button>(f, "button2").PerformClick();
                for (int i = 1; i <= 28; i++)
                    Assert.Equal("", Text(f, "textBoxVV" + i));
            }
        }
    }
}
