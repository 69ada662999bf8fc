/*
 * Hosts the feature windows as an MDI container: most menu handlers construct a new form and hand
 * it to OpenChild, which parents it to this window and shows it maximized, while the 登录 and 注册
 * items open Denglu and Zhuce as modal dialogs instead. changestate is the one member here that
 * writes the three status-bar labels, and it is public so code outside this form can fill them. No
 * opened form is kept in a field, so choosing the same item twice gives two independent child
 * windows.
 */
using System;
using System.Windows.Forms;

namespace 吊装助理
{
    /// <summary>
    /// 主窗体：MDI 容器，菜单打开各功能窗体
    /// </summary>
    public partial class Mainform : Form
    {
        public Mainform()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 登录后显示用户名、有效期和状态
        /// </summary>
        public void changestate(string name, DateTime endtime, string condition)
        {
            toolStripStatusLabel1.Text = "用户：" + name;
            // The yyyy-M-d format drops leading zeros, so month 3 and day 5 print as -3-5 rather
            // than -03-05.
            toolStripStatusLabel2.Text = "有效期至" + endtime.ToString("yyyy-M-d");
            toolStripStatusLabel3.Text = condition;
        }

        /// <summary>
        /// 以最大化的 MDI 子窗体打开
        /// </summary>
        private void OpenChild(Form f)
        {
            // MdiParent must be set before Show; otherwise the form opens as a separate top-level
            // window instead of inside this window's client area.
            f.MdiParent = this;
            f.WindowState = FormWindowState.Maximized;
            f.Show();
        }

        private void 登录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Denglu d = new Denglu();
            // ShowDialog with this as owner blocks until the dialog closes and keeps it above the
            // main form; the Denglu instance is not kept afterwards.
            d.ShowDialog(this);
        }

        private void 工机具清单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Like the handlers below, this builds a fresh form on every click instead of reusing
            // an open one.
            OpenChild(new LiftListForm());
        }

        private void CAD查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenChild(new ViewCAD());
        }

        private void 钢丝绳ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenChild(new Rope());
        }

        private void 单位换算ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenChild(new UnitConvert());
        }

        private void 吊装任务管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenChild(new BLiftManage());
        }

        private void 截面库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenChild(new SecLibrary());
        }

        private void 起重机选型ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenChild(new Liftingparameter());
        }

        private void 吊耳设计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenChild(new Liftingeye());
        }

        private void 组件梁ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenChild(new ZJBeam());
        }

        private void 平衡梁ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenChild(new PHBeam());
        }

        private void 注册ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Zhuce().ShowDialog(this);
        }

        private void 流程图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenChild(new FlowDraw());
        }
    }
}
