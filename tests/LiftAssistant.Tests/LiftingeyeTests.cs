/*
 * Tests the lifting-lug form. For a lug type picked in comboBox1 and a load in nump1,
 * button1_Click fills dataGridView1 with named sizes, button2_Click writes a report only for a
 * signed-in user, and button3_Click writes Dxf/Liftingeye.dxf. Registration is simulated by
 * setting Users.Isdenglu, which is reset in finally so later tests run unregistered.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 吊装助理;

namespace LiftAssistant.Tests
{
    public class LiftingeyeTests
    {
        private static Liftingeye Open(int type, decimal load)
        {
            Data.Fresh();
            var f = new Liftingeye();
            Assert.Empty(Ui.CloseBoxes(f.Show));
            Ui.Field<ComboBox>(f, "comboBox1").SelectedIndex = type;
            Ui.Field<NumericUpDown>(f, "nump1").Value = load;
            return f;
        }

        /// <summary>
        /// Returns the value column of the single grid row whose name cell matches; Single fails
        /// the test if that size is absent.
        /// </summary>
        private static double Size(Liftingeye f, string name) =>
            Convert.ToDouble(Ui.Field<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == name).Cells[1].Value);

        /// <summary>
        /// Formats numbers the way the DXF text holds them: invariant culture, up to ten decimals,
        /// trailing zeros dropped, so 32.50 prints as 32.5.
        /// </summary>
        private static string N(double v) => v.ToString("0.##########", CultureInfo.InvariantCulture);

        [Theory]
        [InlineData(0, "D", 65, "L", 150)]
        [InlineData(1, "D", 65, "L", 120)]
        [InlineData(2, "D", 64, "D1", 260)]
        [InlineData(3, "D0", 108, "L", 150)]
        [InlineData(4, "D", 65, "H", 190)]
        public void TenTonLoadPicksTheTenTonSize(int type, string n1, double v1, string n2, double v2)
        {
            // A 10 t load must pick the 10 t entry for each type, checked by the Load row and two
            // sizes per type.
            var f = Open(type, 10);
            Assert.Empty(Ui.CloseBoxes(() => Ui.Call(f, "button1_Click", null, EventArgs.Empty)));
            Assert.Equal(10, Size(f, "Load"));
            Assert.Equal(v1, Size(f, n1));
            Assert.Equal(v2, Size(f, n2));
            f.Close();
        }

        [Theory]
        [InlineData(0)]
        [InlineData(3)]
        public void LoadAboveTheTableIsRefused(int type)
        {
            var f = Open(type, 200);
            // A 200 t load must give exactly one warning and leave the grid empty.
            var boxes = Ui.CloseBoxes(() => Ui.Call(f, "button1_Click", null, EventArgs.Empty));
            Assert.Contains("载荷超出标准吊耳的额定载荷", Assert.Single(boxes));
            Assert.Equal(0, Ui.Field<DataGridView>(f, "dataGridView1").RowCount);
            f.Close();
        }

        [Theory]
        [InlineData(0, "65.00", "150.00", "60.00")]
        [InlineData(3, "108.00", "220.00", "轴式吊耳")]
        [InlineData(4, "65.00", "190.00", "60.00")]
        public void ReportHoldsTheSizes(int type, string s1, string s2, string s3)
        {
            var f = Open(type, 10);
            // While unregistered the report is refused and nothing is written, so ReportText is
            // null.
            Assert.Contains(Ui.CloseBoxes(() => Ui.Call(f, "button2_Click", null, EventArgs.Empty)), t => t.Contains("此功能需注册后使用"));
            Assert.Null(Ui.ReportText());
            Users.Isdenglu = true;
            try
            {
                Assert.Empty(Ui.CloseBoxes(() => Ui.Call(f, "button2_Click", null, EventArgs.Empty)));
            }
            finally { Users.Isdenglu = false; }
            string report = Ui.ReportText();
            Assert.Contains(s1, report);
            Assert.Contains(s2, report);
            Assert.Contains(s3, report);
            f.Close();
        }

        [Fact]
        public void DrawingHoldsThePlateOutline()
        {
            var f = Open(0, 10);
            string path = Path.Combine(Application.StartupPath, "Dxf", "Liftingeye.dxf");
            File.Delete(path);
            Users.Isdenglu = true;
            try
            {
                Assert.Empty(Ui.CloseBoxes(() => Ui.Call(f, "button3_Click", null, EventArgs.Empty)));
            }
            finally { Users.Isdenglu = false; }
            Application.OpenForms.OfType<ViewCAD>().Single().Close();
            string dxf = File.ReadAllText(path);
            // 10 t TP3: D 65, R 80, L 150, S1 12; sides at 20° tangent to R meet the base at ±(L·tan20° + R/cos20°)
            double x = 150 * Math.Tan(20 * Math.PI / 180) + 80 / Math.Cos(20 * Math.PI / 180);
            Assert.Contains("CIRCLE", dxf);
            // Group code 40 is a circle radius: 32.5 is half of D 65, and 80 is R.
            Assert.Contains("\n40\n32.5\n", dxf);
            Assert.Contains("\n40\n80\n", dxf);
            // Codes 10/20/30 and 11/21 are the start and end points of the base line from (−x,
            // −150) to (x, −150), where x = 54.60 + 85.13 ≈ 139.73.
            Assert.Contains($"\n10\n{N(-x)}\n20\n-150\n30\n0\n11\n{N(x)}\n21\n-150\n", dxf);
            // A point 50 to the right of x and at −162, which is S1 = 12 below the base, is also
            // expected.
            Assert.Contains($"\n10\n{N(x + 50)}\n20\n-162\n", dxf);
            f.Close();
        }

        [Fact]
        public void ShacklePinForLoad()
        {
            var f = Open(0, 10);
            // The shackle pin label updates with the load alone: 10 t gives Dr 60 mm and 12 t
            // gives 70 mm.
            Assert.Equal("卸扣销轴直径Dr=60mm", Ui.Field<Label>(f, "label10").Text);
            Ui.Field<NumericUpDown>(f, "nump1").Value = 12;
            Assert.Equal("卸扣销轴直径Dr=70mm", Ui.Field<Label>(f, "label10").Text);
            f.Close();
        }
    }
}
