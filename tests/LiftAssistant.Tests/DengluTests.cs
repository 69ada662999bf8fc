/*
 * Checks the login form. A wrong captcha, or no network, is refused with the matching message and
 * leaves Users.Isdenglu false. A remembered name and password are written to pathReg without the
 * plain name showing, and are read back intact.
 */
using System.Windows.Forms;
using Xunit;
using 吊装助理;

namespace LiftAssistant.Tests
{
    public class DengluTests
    {
        [Fact]
        public void WrongCaptchaIsRefusedAndUserStaysSignedOut()
        {
            var d = new Denglu();
            d.Show();
            Ui.Field<TextBox>(d, "textname").Text = "";
            Ui.Field<TextBox>(d, "textBox3").Text = "abcde";
            var texts = Ui.CloseBoxes(() => Ui.Call(d, "butReg_Click", d, System.EventArgs.Empty));
            Assert.Equal(new[] { Net.IsNetworkConnected ? "验证码错误" : "本机未连接网络，请确保网络连接后再试。" }, texts);
            Assert.False(Users.Isdenglu);
            d.Close();
        }

        [Fact]
        public void RememberedUserIsEncryptedAndReadBack()
        {
            var d = new Denglu();
            d.writeSerialKey("张工", "pass-1");
            Assert.DoesNotContain("张工", System.IO.File.ReadAllText(d.pathReg));
            var name = new TextBox();
            var pwd = new TextBox();
            d.Loaduserandpwd(name, pwd);
            Assert.Equal("张工", name.Text);
            Assert.Equal("pass-1", pwd.Text);
            // Writing empty values clears the remembered user for later tests.
            d.writeSerialKey("", "");
        }
    }
}
