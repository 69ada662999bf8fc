/*
 * Tests the Zhuce registration form: the serial it shows is the same for every instance and has
 * five dash-separated groups. Entering a made-up key brings exactly one error message, and no
 * registration is recorded afterwards.
 */
using System.Windows.Forms;
using Xunit;
using 吊装助理;

namespace LiftAssistant.Tests
{
    public class ZhuceTests
    {
        [Fact]
        public void SerialStaysAndAMadeUpKeyIsRefused()
        {
            Zhuce z = null;
            Assert.Empty(Ui.CloseBoxes(() => z = new Zhuce()));
            string serial = Ui.Field<TextBox>(z, "textSerial").Text;
            // A second instance shows the same serial, so it does not change from one instance to
            // the next.
            Assert.Equal(serial, Ui.Field<TextBox>(new Zhuce(), "textSerial").Text);
            Assert.Equal(5, serial.Split('-').Length);

            z.Show();
            Ui.Field<TextBox>(z, "textKey").Text = "ABCDEF-123456-ABCDEF-123456-ABCD";
            var texts = Ui.CloseBoxes(() => Ui.Call(z, "butReg_Click", z, System.EventArgs.Empty));
            Assert.Equal(new[] { "注册码错误，请联系购买正确的注册码。" }, texts);
            // A refused key must not be recorded as a registration.
            Assert.False(new RegSoft().loadCheckReg());
            z.Close();
        }
    }
}
