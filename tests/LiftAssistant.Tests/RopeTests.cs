/*
 * Tests the wire-rope sling form. button3_Click picks a rope size for the load in nump1, and
 * button7_Click checks a diameter chosen in numt1. The usage and class combos fill defaults and a
 * picture, and form state can be saved with SaveControlParameter and reopened. Unregistered use
 * caps inputs and refuses the report, so Users.Isdenglu is set only inside try blocks and reset in
 * finally.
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
    public class RopeTests
    {
        private static Rope Open()
        {
            Data.Fresh();
            var f = new Rope();
            Assert.Empty(Ui.CloseBoxes(f.Show));
            return f;
        }

        private static T C<T>(Rope f, string name) => Ui.Field<T>(f, name);

        [Fact]
        public void AutoSelectFor3tLoad()
        {
            var f = Open();
            C<NumericUpDown>(f, "nump1").Value = 3;
            Assert.Empty(Ui.CloseBoxes(() => Ui.Call(f, "button3_Click", null, EventArgs.Empty)));
            // e = 90°, k1 = 1.1: F = 3.30 t; k = 6, a = 1, Ke = 0.9: F0 = 215.6 kN; √(1000·F0/0.356/1870) = 17.996 → d = 18
            Assert.Equal("3.30", C<TextBox>(f, "textBox2").Text);
            // With the 18 mm rope chosen, textBox1 reads 3.30, equal to the required F.
            Assert.Equal(18, C<NumericUpDown>(f, "numt1").Value);
            Assert.Equal("22.01", C<TextBox>(f, "textBox3").Text);
            Assert.Equal("3.30", C<TextBox>(f, "textBox1").Text);
            Assert.Equal("135.43", C<TextBox>(f, "textBox10").Text);
            Assert.Contains("GB8918:D18-6×31WS+IWR-1870Mpa", C<RichTextBox>(f, "richpdjl").Text);
            Assert.Equal("示例单位", C<string>(f, "companyname"));
            f.Close();
        }

        [Fact]
        public void VerifyTooThinRopeFails()
        {
            var f = Open();
            C<NumericUpDown>(f, "nump1").Value = 3;
            C<NumericUpDown>(f, "numt1").Value = 16;
            Assert.Empty(Ui.CloseBoxes(() => Ui.Call(f, "button7_Click", null, EventArgs.Empty)));
            // textBox1 scales with the square of the diameter: 3.30·(16/18)² ≈ 2.61. That is below
            // the 3.30 t needed for 3 t, so both boxes turn red and show the failure text.
            Assert.Equal("2.61", C<TextBox>(f, "textBox1").Text);
            Assert.Equal(Color.Red, C<TextBox>(f, "textBox1").BackColor);
            Assert.Equal(Color.Red, C<RichTextBox>(f, "richpdjl").BackColor);
            Assert.Contains("不满足设计要求", C<RichTextBox>(f, "richpdjl").Text);
            f.Close();
        }

        [Fact]
        public void UsageAndClassSetDefaultsAndPicture()
        {
            var f = Open();
            C<ComboBox>(f, "comboBox3").SelectedIndex = 2;
            C<ComboBox>(f, "comboBox5").SelectedIndex = 1;
            // Usage index 2 and class index 1 set numericUpDown2 to 3.5 and the rope construction
            // to 6×37S+IWR.
            Assert.Equal(3.5m, C<NumericUpDown>(f, "numericUpDown2").Value);
            Assert.Equal("6×37S+IWR", C<ComboBox>(f, "comboBox6").Text);
            Assert.NotNull(C<PicView>(f, "pictureBox1").Image);
            f.Close();
        }

        [Fact]
        public void SaveAndOpenAgain()
        {
            var f = Open();
            string path = Path.Combine(Path.GetTempPath(), "rope-test.dzgss");
            C<ComboBox>(f, "comboBox3").SelectedIndex = 2;
            C<ComboBox>(f, "comboBox5").SelectedIndex = 1;
            C<ComboBox>(f, "comboBox6").SelectedIndex = 0;
            C<NumericUpDown>(f, "nump1").Value = 4;
            C<NumericUpDown>(f, "numt1").Value = 16;
            C<NumericUpDown>(f, "numericUpDown5").Value = 50;
            // Save stores the values of the form's controls in the file; a fresh form restores
            // them through OpenFile.
            SaveControlParameter.Save(f.Controls, path);
            f.Close();

            var g = Open();
            Assert.Empty(Ui.CloseBoxes(() => g.OpenFile(path)));
            Assert.Equal(2, C<ComboBox>(g, "comboBox3").SelectedIndex);
            // Construction index 0 comes back as 6×29Fi+IWR. With diameter 16, the result text
            // names a D16 rope of that construction.
            Assert.Equal("6×29Fi+IWR", C<ComboBox>(g, "comboBox6").Text);
            Assert.Equal(3.5m, C<NumericUpDown>(g, "numericUpDown2").Value);
            Assert.Equal(4m, C<NumericUpDown>(g, "nump1").Value);
            Assert.Equal(50m, C<NumericUpDown>(g, "numericUpDown5").Value);
            Assert.Contains("GB8918:D16-6×29Fi+IWR", C<RichTextBox>(g, "richpdjl").Text);
            g.Close();
            File.Delete(path);
        }

        [Fact]
        public void AddToListLandsInLiftList()
        {
            var f = Open();
            // No calculation is run, so the rope added is the one the form shows at start,
            // expected as D24.
            var boxes = Ui.CloseBoxes(() => Ui.Call(f, "button27_Click", null, EventArgs.Empty));
            Assert.Contains(boxes, t => t.Contains("已添加到工机具清单"));
            var grid = new DataGridView { ColumnCount = 9 };
            Assert.Empty(Ui.CloseBoxes(() => new LiftListData().ReadList("LiftList", grid)));
            var row = grid.Rows[0];
            Assert.Equal("1", row.Cells[0].Value);
            Assert.Equal("钢丝绳", row.Cells[1].Value);
            // The model text is stored with a leading space, and column 5 must equal textBox1.
            Assert.Equal(" GB8918:D24-6×31WS+IWR-1870Mpa", row.Cells[2].Value);
            Assert.Equal(C<TextBox>(f, "textBox1").Text, row.Cells[5].Value);
            f.Close();
        }

        [Fact]
        public void ReferencePictureOpens()
        {
            var f = Open();
            Ui.Call(f, "button5_Click", null, EventArgs.Empty);
            var x = Application.OpenForms.OfType<XZshow>().Single();
            Assert.Equal("吊索安全系数值选取", x.Text);
            // button5_Click opens an XZshow window titled for choosing the sling safety factor,
            // with its image loaded.
            Assert.NotNull(x.img);
            x.Close();
            f.Close();
        }

        [Fact]
        public void TrialLimitsAndNoReportWhileUnregistered()
        {
            var f = Open();
            var nump1 = C<NumericUpDown>(f, "nump1");
            var numk1 = C<NumericUpDown>(f, "numk1");
            var boxes = Ui.CloseBoxes(() =>
            {
                nump1.Value = 6;
                numk1.Value = 1.2m;
                Ui.Call(f, "button8_Click", null, EventArgs.Empty);
            });
            // Raising the load to 6 and k1 to 1.2 while unregistered is undone to 5 and 1.1, and
            // the trial-limit message appears once for each change.
            Assert.Equal(5m, nump1.Value);
            Assert.Equal(1.1m, numk1.Value);
            Assert.Equal(2, boxes.Count(t => t.Contains("未注册版本，仅限小于5T荷载选择")));
            Assert.Contains(boxes, t => t.Contains("此功能需注册后使用"));
            f.Close();
        }
    
        [Fact]
        public void WordReportHoldsInputsAndResults()
        {
            var f = Open();
            C<NumericUpDown>(f, "nump1").Value = 3;
            Users.Isdenglu = true;
            try
            {
                Assert.Empty(Ui.CloseBoxes(() =>
                {
                    // The report needs calculated results, so button3_Click runs before
                    // button8_Click writes it.
                    Ui.Call(f, "button3_Click", null, EventArgs.Empty);
                    Ui.Call(f, "button8_Click", null, EventArgs.Empty);
                }));
            }
            finally { Users.Isdenglu = false; }
            string report = Ui.ReportText();
            Assert.Contains("示例工程", report);
            Assert.Contains("3.30", report);
            Assert.Contains("22.01", report);
            Assert.Contains("D18-6×31WS+IWR-1870Mpa", report);
            f.Close();
        }
    }
}
