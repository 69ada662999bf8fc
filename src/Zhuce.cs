/*
 * Registration dialog: shows the serial from RegSoft.createSerial in a read-only box, then checks
 * the typed key against that serial and the CPU id through Checkkey, closing on success.
 */
using System;
using System.Windows.Forms;

namespace 吊装助理
{
    /// <summary>
    /// 购买软件/注册：显示本机序列号，输入注册码验证
    /// </summary>
    public class Zhuce : Form
    {
        private Label label1;
        private Label label2;
        private TextBox textSerial;
        private TextBox textKey;
        private Button butReg;
        /// <summary>
        /// The same RegSoft instance creates the serial and checks the key.
        /// </summary>
        private RegSoft regS = new RegSoft();

        public Zhuce()
        {
            InitializeComponent();
            try
            {
                // If this throws, the message is shown and the dialog still opens with an empty
                // serial.
                textSerial.Text = regS.createSerial();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void butReg_Click(object sender, EventArgs e)
        {
            // The key is trimmed, and the serial is read back from the read-only box, so the check
            // uses exactly what was displayed.
            if (regS.Checkkey(textSerial.Text, textKey.Text.Trim(), RegSoft.Get_CPUID()))
            {
                MessageBox.Show("注册成功，请重新打开各功能窗口。");
                this.Close();
            }
            else
            {
                MessageBox.Show("注册码错误，请联系购买正确的注册码。");
            }
        }

        /// <summary>
        /// Builds the fixed-size dialog and wires the register button to butReg_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.textSerial = new TextBox();
            this.textKey = new TextBox();
            this.butReg = new Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(20, 24);
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.Text = "序列号：";
            this.label2.Location = new System.Drawing.Point(20, 60);
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.Text = "注册码：";
            this.textSerial.Location = new System.Drawing.Point(95, 20);
            this.textSerial.Name = "textSerial";
            this.textSerial.ReadOnly = true;
            this.textSerial.Size = new System.Drawing.Size(320, 21);
            this.textKey.Location = new System.Drawing.Point(95, 56);
            this.textKey.Name = "textKey";
            this.textKey.Size = new System.Drawing.Size(320, 21);
            this.butReg.Location = new System.Drawing.Point(340, 92);
            this.butReg.Name = "butReg";
            this.butReg.Size = new System.Drawing.Size(75, 25);
            this.butReg.Text = "注册";
            this.butReg.Click += new EventHandler(this.butReg_Click);
            this.ClientSize = new System.Drawing.Size(440, 132);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.textSerial, this.textKey, this.butReg });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Zhuce";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "购买软件/注册";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
