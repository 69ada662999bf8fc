namespace 吊装助理
{
    partial class Mainform
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.登录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.流程图ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.工机具清单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CAD查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.钢丝绳ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.单位换算ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.吊装任务管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.截面库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.起重机选型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.吊耳设计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.组件梁ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.平衡梁ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.注册ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabScriptControl1 = new 吊装助理.TabScriptControl();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.登录ToolStripMenuItem,
            this.流程图ToolStripMenuItem,
            this.工机具清单ToolStripMenuItem,
            this.CAD查看ToolStripMenuItem,
            this.钢丝绳ToolStripMenuItem,
            this.单位换算ToolStripMenuItem,
            this.吊装任务管理ToolStripMenuItem,
            this.截面库ToolStripMenuItem,
            this.起重机选型ToolStripMenuItem,
            this.吊耳设计ToolStripMenuItem,
            this.组件梁ToolStripMenuItem,
            this.平衡梁ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1024, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // 登录ToolStripMenuItem
            // 
            this.登录ToolStripMenuItem.Name = "登录ToolStripMenuItem";
            this.登录ToolStripMenuItem.Text = "登录";
            this.登录ToolStripMenuItem.Click += new System.EventHandler(this.登录ToolStripMenuItem_Click);
            // 
            // 流程图ToolStripMenuItem
            // 
            this.流程图ToolStripMenuItem.Name = "流程图ToolStripMenuItem";
            this.流程图ToolStripMenuItem.Text = "流程图";
            this.流程图ToolStripMenuItem.Click += new System.EventHandler(this.流程图ToolStripMenuItem_Click);
            // 
            // 工机具清单ToolStripMenuItem
            // 
            this.工机具清单ToolStripMenuItem.Name = "工机具清单ToolStripMenuItem";
            this.工机具清单ToolStripMenuItem.Text = "工机具清单";
            this.工机具清单ToolStripMenuItem.Click += new System.EventHandler(this.工机具清单ToolStripMenuItem_Click);
            // 
            // CAD查看ToolStripMenuItem
            // 
            this.CAD查看ToolStripMenuItem.Name = "CAD查看ToolStripMenuItem";
            this.CAD查看ToolStripMenuItem.Text = "CAD查看";
            this.CAD查看ToolStripMenuItem.Click += new System.EventHandler(this.CAD查看ToolStripMenuItem_Click);
            // 
            // 钢丝绳ToolStripMenuItem
            // 
            this.钢丝绳ToolStripMenuItem.Name = "钢丝绳ToolStripMenuItem";
            this.钢丝绳ToolStripMenuItem.Text = "钢丝绳选型";
            this.钢丝绳ToolStripMenuItem.Click += new System.EventHandler(this.钢丝绳ToolStripMenuItem_Click);
            // 
            // 单位换算ToolStripMenuItem
            // 
            this.单位换算ToolStripMenuItem.Name = "单位换算ToolStripMenuItem";
            this.单位换算ToolStripMenuItem.Text = "单位换算";
            this.单位换算ToolStripMenuItem.Click += new System.EventHandler(this.单位换算ToolStripMenuItem_Click);
            // 
            // 吊装任务管理ToolStripMenuItem
            // 
            this.吊装任务管理ToolStripMenuItem.Name = "吊装任务管理ToolStripMenuItem";
            this.吊装任务管理ToolStripMenuItem.Text = "吊装任务管理";
            this.吊装任务管理ToolStripMenuItem.Click += new System.EventHandler(this.吊装任务管理ToolStripMenuItem_Click);
            // 
            // 截面库ToolStripMenuItem
            // 
            this.截面库ToolStripMenuItem.Name = "截面库ToolStripMenuItem";
            this.截面库ToolStripMenuItem.Text = "截面库";
            this.截面库ToolStripMenuItem.Click += new System.EventHandler(this.截面库ToolStripMenuItem_Click);
            // 
            // 起重机选型ToolStripMenuItem
            // 
            this.起重机选型ToolStripMenuItem.Name = "起重机选型ToolStripMenuItem";
            this.起重机选型ToolStripMenuItem.Text = "起重机选型";
            this.起重机选型ToolStripMenuItem.Click += new System.EventHandler(this.起重机选型ToolStripMenuItem_Click);
            // 
            // 吊耳设计ToolStripMenuItem
            // 
            this.吊耳设计ToolStripMenuItem.Name = "吊耳设计ToolStripMenuItem";
            this.吊耳设计ToolStripMenuItem.Text = "吊耳设计";
            this.吊耳设计ToolStripMenuItem.Click += new System.EventHandler(this.吊耳设计ToolStripMenuItem_Click);
            // 
            // 组件梁ToolStripMenuItem
            // 
            this.组件梁ToolStripMenuItem.Name = "组件梁ToolStripMenuItem";
            this.组件梁ToolStripMenuItem.Text = "组件梁";
            this.组件梁ToolStripMenuItem.Click += new System.EventHandler(this.组件梁ToolStripMenuItem_Click);
            // 
            // 平衡梁ToolStripMenuItem
            // 
            this.平衡梁ToolStripMenuItem.Name = "平衡梁ToolStripMenuItem";
            this.平衡梁ToolStripMenuItem.Text = "平衡梁";
            this.平衡梁ToolStripMenuItem.Click += new System.EventHandler(this.平衡梁ToolStripMenuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.注册ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Text = "帮助";
            // 
            // 注册ToolStripMenuItem
            // 
            this.注册ToolStripMenuItem.Name = "注册ToolStripMenuItem";
            this.注册ToolStripMenuItem.Text = "购买软件/注册";
            this.注册ToolStripMenuItem.Click += new System.EventHandler(this.注册ToolStripMenuItem_Click);
            // 
            // tabScriptControl1
            // 
            this.tabScriptControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabScriptControl1.Location = new System.Drawing.Point(0, 25);
            this.tabScriptControl1.Name = "tabScriptControl1";
            this.tabScriptControl1.Size = new System.Drawing.Size(1024, 26);
            this.tabScriptControl1.TabIndex = 1;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            this.statusStrip1.Location = new System.Drawing.Point(0, 746);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1024, 22);
            this.statusStrip1.TabIndex = 2;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Text = "未登录";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            // 
            // Mainform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.tabScriptControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Mainform";
            this.Text = "吊装助理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 登录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 流程图ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 工机具清单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CAD查看ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 钢丝绳ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 单位换算ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 吊装任务管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 截面库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 起重机选型ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 吊耳设计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 组件梁ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 平衡梁ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 注册ToolStripMenuItem;
        private TabScriptControl tabScriptControl1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
    }
}
