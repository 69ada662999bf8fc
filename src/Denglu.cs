/*
 * Runs the login dialog. A four-digit picture code is drawn when the form is built and again on
 * each click of the picture, and saved credentials are filled in when the form loads. The login
 * button checks the network, then the code, then queries DzzlUsers with an MD5 digest of the
 * password. A matched row is judged in turn for expiry, login-count limit and its Isyouxiao flag,
 * and the outcome text goes to the owning Mainform through changestate. Only the success branch
 * raises the online count through Users, saves or clears the stored credentials, and closes the
 * form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using System.Web.Security;
using System.Drawing;

namespace 吊装助理
{
    public class Denglu : System.Windows.Forms.Form
    {

        #region 窗体控件定义
        /// <summary>
        /// Static, so every Denglu instance shares one current code. Each constructor call and each
        /// picture click replaces it, and butReg_Click compares against whichever value was drawn
        /// last.
        /// </summary>
        private static string CheckCode;
        private System.Windows.Forms.TextBox textpassword;
        private System.Windows.Forms.TextBox textname;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Button butReg;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox textBox3;
        private PictureBox pictureBox1;
        private Label label3;
        #endregion
        private RegSoft regS = new RegSoft();
        private bool isReg = false;

        /// <summary>
        /// Folder beside the executable that holds the saved-credentials file; writeSerialKey
        /// creates it when it is missing.
        /// </summary>
        protected internal string pathDic = System.Windows.Forms.Application.StartupPath + "\\/assistant";
        /// <summary>
        /// Holds two encrypted lines, user name then password. writeSerialKey writes them and
        /// Loaduserandpwd reads them back when the form loads.
        /// </summary>
        protected internal string pathReg = System.Windows.Forms.Application.StartupPath + "\\/assistant/UsersReg.bz";//用户配置文件
        private System.ComponentModel.IContainer components = null;
        private CheckBox checkBox1;
        private Label label4;

        public Denglu()
        {
            this.InitializeComponent();

            // The code must exist before the first login click, because butReg_Click calls ToUpper
            // on it.
            CheckCode = CreateCheckCode();//首次生成随机验证码
            CodeImg(CheckCode);//生成随机验证码图片
        }
        #region 按钮事件

        private void butCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Works in a fixed order: network check, picture-code check, database lookup, then the
        /// account-state branches. Any exception during the lookup is shown as its full text in a
        /// message box instead of propagating.
        /// </summary>
        private void butReg_Click(object sender, System.EventArgs e)
        {

            if (Net.IsNetworkConnected == true)
            {
                // The comparison ignores case. CreateCheckCode yields digits only, so the typed
                // text must equal the four drawn digits; surrounding spaces count as a mismatch
                // because the text is not trimmed.
                if (textBox3.Text.ToUpper() != CheckCode.ToUpper())           //如果验证码判断文本框和正确验证码不相等
                {
                    MessageBox.Show("验证码错误");          //提示
                }
                else
                {
                    try
                    {
                        string name1 = textname.Text.Trim();
                        string passWord = textpassword.Text;

                        // The query matches on this digest, so the table must store passwords in
                        // the same MD5 hex form; the plain password is not put into the query.
                        string basepass = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(passWord, "MD5");

                        // A second uppercase-hex MD5 digest from publicData, passed to
                        // UpdateLgCount, which stores it only when the user record has none yet.
                        string passWord01 = publicData.CalculateMD5(passWord);

                        string sqlcon = "server=db.example;database=dzzldata;uid=YOUR_DB_USER;pwd=YOUR_DB_PASSWORD";

                        SqlConnection con = new SqlConnection(sqlcon);
                        con.Open(); 
                        // Parameters keep the typed name and digest out of the SQL text. Zero
                        // returned rows means the name or password did not match.
                        SqlCommand cmd = new SqlCommand("select userName,passWord,Isyouxiao,LgCount,LgYXCount,EndTime from DzzlUsers where userName=@userName and passWord=@passWord", con);
                        cmd.Parameters.AddWithValue("@userName", name1);
                        cmd.Parameters.AddWithValue("@passWord", basepass);
                        SqlDataAdapter sda = new SqlDataAdapter(cmd);
                        DataSet dets = new DataSet();
                        int indata = sda.Fill(dets, "users");
                        bool Isyouxiao = false;
                        if (indata != 0)
                        {
                            // A row whose EndTime is empty falls to the else branch below and is
                            // reported as not purchased, without reaching the owner form.
                            if (dets.Tables["users"].Rows[0]["LgCount"] != null && dets.Tables["users"].Rows[0]["EndTime"].ToString() != "")
                            {
                                int logincount = Convert.ToInt32(dets.Tables["users"].Rows[0]["LgCount"]);
                                int logincountmax = Convert.ToInt32(dets.Tables["users"].Rows[0]["LgYXCount"]);
                                DateTime endtime = Convert.ToDateTime(dets.Tables["users"].Rows[0]["EndTime"]);
                                Isyouxiao = Convert.ToBoolean(dets.Tables["users"].Rows[0]["Isyouxiao"]);
                                string condition = "欢迎你！";
                                // Either the local clock or the time from
                                // GetDataTime.GetNetDateTime reaching EndTime counts as expired.
                                // This test comes first, so an expired account is reported as
                                // expired even when it is over its limit or flagged off.
                                if (DateTime.Now >= endtime || GetDataTime.GetNetDateTime() >= endtime)
                                {
                                    MessageBox.Show("会员已超期或未激活，请购买后使用。");
                                    condition = "会员超期或未激活，付费开通。";
                                }
                                else if (logincount >= logincountmax)
                                {
                                    logincount = logincountmax;
                                    MessageBox.Show("已登录人数：" + logincount.ToString() + "人，超过购买限制人数：" + logincountmax.ToString() + "人");
                                    condition = "人数超限，补费增加，或注销其他登录。";
                                    UpdateLgCount(logincount, name1, passWord01);

                                }
                                else if (Isyouxiao == false)
                                {
                                    MessageBox.Show("账号锁定，请联系管理员", "提示");
                                    condition = "账号锁定，请联系管理员。";
                                }
                                else
                                {
                                    // A negative stored count, such as -1, is clamped to 0, so
                                    // this login records 1.
                                    if (logincount < 0) logincount = 0;
                                    // Users.Isdenglu stops a later login in the same running
                                    // program from incrementing the count again; it is set right
                                    // after the increment.
                                    if (Users.Isdenglu == false)
                                    {
                                        UpdateLgCount(logincount + 1, name1, passWord01);
                                        Users.Isdenglu = true;
                                    }

                                    MessageBox.Show("登录成功！", "提示");
                                    condition = "有效期至" + endtime.ToShortDateString();
                                    // When checked, the name and password as typed are saved
                                    // encrypted for the next start. When unchecked, the saved pair
                                    // is overwritten with empty strings.
                                    if (checkBox1.Checked)
                                    {
                                        writeSerialKey(textname.Text, textpassword.Text);
                                    }
                                    else
                                    {
                                        writeSerialKey("", "");
                                    }
                                    // Close does not leave this method, so the owner notification
                                    // below still runs after it.
                                    this.Close();
                                }
                                // The form must be shown with a Mainform owner; a missing or
                                // different owner throws here and the catch shows the exception.
                                // Every judged branch, refused or not, passes its status text to
                                // changestate.
                                Mainform f1 = (Mainform)this.Owner;
                                f1.changestate(name1, endtime, condition);
                            }
                            else
                            {
                                MessageBox.Show("请购买会员后，登录可使用。");
                            }
                        }
                        else
                        {
                            MessageBox.Show("用户名或密码错误，请重新输入！", "提示");
                        }
                        con.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }
            }
            else
            {
                MessageBox.Show("本机未连接网络，请确保网络连接后再试。");
            }
        }
        /// <summary>
        /// Writes the given online count into the Users record for the name and adds one to TotalLg
        /// on every call. passWord01 is filled only when the record has none, so an existing stored
        /// digest is kept. An empty or blank userName from findUser means no record, and nothing is
        /// written.
        /// </summary>
        private void UpdateLgCount(int count, string username, string passWord01)
        {
            userData.Value d = Users.findUser(username);

            if (d.userName != null && d.userName.Trim() != "")
            {
                d.LgCount = count;
                d.TotalLg = d.TotalLg + 1;
                if (d.passWord01 == null || d.passWord01 == "")
                {
                    d.passWord01 = passWord01;
                }
                Users.update(d);
            }
        }

        /// <summary>
        /// Overwrites the credentials file with the two arguments encrypted by EncryandDecryption,
        /// one per line in argument order. Loaduserandpwd reads the first back as the user name and
        /// the second as the password. Every failure, such as an unwritable folder, is swallowed,
        /// so callers get no sign that saving failed.
        /// </summary>
        public void writeSerialKey(string serial, string liftN)
        {
            try
            {//写配置文件
                if (!System.IO.Directory.Exists(pathDic))
                {
                    //不存在
                    System.IO.Directory.CreateDirectory(pathDic);
                }
                StreamWriter sw;
                EncryandDecryption ende;
                if (!File.Exists(this.pathReg))
                {
                    FileStream fs = File.Create(pathReg);
                    fs.Close();
                }
                // Append false replaces any earlier content, so the file always holds just the
                // latest pair.
                sw = new StreamWriter(pathReg, false);
                ende = new EncryandDecryption();
                serial = ende.Encrypt(serial);
                liftN = ende.Encrypt(liftN);
                sw.WriteLine(serial);
                sw.WriteLine(liftN);
                sw.Close();
            }
            catch (System.Exception)
            { }
        }
        /// <summary>
        /// Reads the two lines written by writeSerialKey and decrypts both before assigning either
        /// box. A missing file or a failed decryption therefore leaves both boxes unchanged.
        /// </summary>
        public void Loaduserandpwd(TextBox TB1, TextBox TB2)
        {
            try
            {
                StreamReader file = new StreamReader(this.pathReg);
                string Seroalkey = file.ReadLine();
                string licensename = file.ReadLine();
                file.Close();
                EncryandDecryption ende = new EncryandDecryption();
                Seroalkey = ende.Decrypt(Seroalkey);
                licensename = ende.Decrypt(licensename);
                TB1.Text = Seroalkey;
                TB2.Text = licensename;
            }
            catch
            {
            }
        }
        #endregion
        private void Denglu_Load(object sender, EventArgs e)
        {
            // Setting textname here raises its TextChanged handler, so a saved name triggers an
            // online-count lookup as the form opens.
            Loaduserandpwd(textname, textpassword);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            CheckCode = CreateCheckCode();   //重新生成随机验证码
            CodeImg(CheckCode);              //生成随机验证码图片
        }

        /// <summary>
        /// Builds four characters from Random, each being number % 10 added to '0'; for example,
        /// 1234567 gives '7'. The result is always four characters from '0' to '9'.
        /// </summary>
        private string CreateCheckCode()                     //生成随机验证码
        {
            int number;
            char code;
            string checkCode = String.Empty;

            System.Random random = new Random();
            for (int i = 0; i < 4; i++)
            {
                number = random.Next();

                if (number % 2 == 0)
                    code = (char)('0' + (char)(number % 10));
                else
                    code = (char)('0' + (char)(number % 10));

                checkCode += code.ToString();
            }
            return checkCode;
        }
        /// <summary>
        /// Draws the code onto a new bitmap, makes it the picture box background and resizes the
        /// box to match. Width is Ceiling(length * 11.1), so four digits give Ceiling(44.4) = 45
        /// pixels, at a fixed 22 pixels high. A null or empty code leaves the current image in
        /// place.
        /// </summary>
        private void CodeImg(string CheckCode)              //生成验证码图片
        {
            if (string.IsNullOrEmpty(CheckCode)) return;

            Bitmap _img = new Bitmap((int)Math.Ceiling((CheckCode.Length * 11.1)), 22);

            Graphics g = Graphics.FromImage(_img);

            try
            {
                //生成随机数
                System.Random random = new Random();
                //白色背景
                g.Clear(Color.White);
                //画中间干扰线条
                for (int i = 0; i < 3; i++)               //画三条黑色干扰线
                {
                    // Each of the three lines has both endpoints chosen at random inside the
                    // bitmap and is drawn beneath the text.
                    int x1 = random.Next(_img.Width);
                    int x2 = random.Next(_img.Width);
                    int y1 = random.Next(_img.Height);
                    int y2 = random.Next(_img.Height);

                    g.DrawLine(new Pen(Color.Black), x1, y1, x2, y2);
                }

                Font font = new System.Drawing.Font("Arial", (float)12, FontStyle.Bold);
                // The text starts at (2, 2) in 12-point bold Arial, in red.
                g.DrawString(CheckCode, font, new SolidBrush(Color.Red), 2, 2);

                //画图片的前景干扰点
                for (int i = 0; i < 150; i++)           //画150个彩点
                {
                    int x = random.Next(_img.Width);
                    int y = random.Next(_img.Height);

                    // Random.Next() returns a non-negative int, which is used as ARGB, so the
                    // alpha byte stays between 0 and 127. SetPixel writes straight into the
                    // bitmap, over the drawn text.
                    _img.SetPixel(x, y, Color.FromArgb(random.Next()));
                }

                //画图片的边框
                g.DrawRectangle(new Pen(Color.Silver), 0, 0, _img.Width - 1, _img.Height - 1);

                //把实例化对象资源为背景
                pictureBox1.Width = _img.Width;
                pictureBox1.Height = _img.Height;
                this.pictureBox1.BackgroundImage = _img;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Calls Users.findUser on every change to the name box while the network check passes, and
        /// shows that record's LgCount over LgYXCount, for example "在线：2/5". While the network is
        /// down, the label keeps its last text.
        /// </summary>
        private void textname_TextChanged(object sender, EventArgs e)
        {
            if(Net.IsNetworkConnected==true)
            {
                userData.Value d = Users.findUser(this.textname.Text);
                label4.Text = "在线：" + d.LgCount + "/" + d.LgYXCount + "";
            }
        }

        #region 代码生成
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        /// 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Denglu));
            this.textpassword = new System.Windows.Forms.TextBox();
            this.textname = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.butCancel = new System.Windows.Forms.Button();
            this.butReg = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // textpassword
            // 
            this.textpassword.Location = new System.Drawing.Point(75, 67);
            this.textpassword.MaxLength = 34;
            this.textpassword.Name = "textpassword";
            this.textpassword.Size = new System.Drawing.Size(362, 21);
            this.textpassword.TabIndex = 13;
            this.textpassword.UseSystemPasswordChar = true;
            // 
            // textname
            // 
            this.textname.Location = new System.Drawing.Point(75, 19);
            this.textname.MaxLength = 51;
            this.textname.Name = "textname";
            this.textname.Size = new System.Drawing.Size(362, 21);
            this.textname.TabIndex = 14;
            this.toolTip1.SetToolTip(this.textname, "填入与注册码匹配的系列号");
            this.textname.TextChanged += new System.EventHandler(this.textname_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "密  码:";
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(359, 144);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(75, 23);
            this.butCancel.TabIndex = 11;
            this.butCancel.Text = "取消";
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butReg
            // 
            this.butReg.Location = new System.Drawing.Point(257, 144);
            this.butReg.Name = "butReg";
            this.butReg.Size = new System.Drawing.Size(75, 23);
            this.butReg.TabIndex = 12;
            this.butReg.Text = "登录";
            this.butReg.UseVisualStyleBackColor = true;
            this.butReg.Click += new System.EventHandler(this.butReg_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "用户名：";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(75, 104);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(255, 21);
            this.textBox3.TabIndex = 16;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(356, 104);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(81, 22);
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "验证码:";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(155, 148);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(96, 16);
            this.checkBox1.TabIndex = 17;
            this.checkBox1.Text = "记录账号密码";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 148);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 18;
            this.label4.Text = "在 线：";
            // 
            // Denglu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 193);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.textpassword);
            this.Controls.Add(this.textname);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.butCancel);
            this.Controls.Add(this.butReg);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Denglu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.Load += new System.EventHandler(this.Denglu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
