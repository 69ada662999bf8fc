/*
 * Shows one tab per MDI child of the parent form and keeps tabs and children in step. When the
 * control is placed on a form, that form becomes an MDI container and child activation is watched.
 * A child's first activation creates its tab, stores the form-to-tab pair and hooks the child's
 * closing event. Selecting a tab activates its child, double-clicking closes it, and a closing
 * child loses its tab. The control is hidden while no tabs exist.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace 吊装助理
{
    /// <summary>
    /// MDI子窗体标签页控件
    /// </summary>
    public class TabScriptControl : System.Windows.Forms.UserControl
    {
        private TabControl tabMdiControl;            //创建TabControl类用于关联窗体
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Keys are MDI child forms and values are their TabPage; the same hashtable serves both
        /// lookups, forward by key and backward by scanning.
        /// </summary>
        private Hashtable htTabPages = new Hashtable(); //hashtable类用于对象的映射
        public TabScriptControl()
        {
            this.InitializeComponent();
            this.ParentChanged += new EventHandler(TabScriptControl_ParentChanged);
            // Stays hidden until the first child is activated and a tab exists.
            this.Visible = false;
        }
        private void TabScriptControl_ParentChanged(object sender, EventArgs e)
        {
            this.ParentForm.IsMdiContainer = true;
            this.ParentForm.MdiChildActivate += new EventHandler(ParentForm_MdiChildActivate);

        }
        private void ParentForm_MdiChildActivate(object sender, EventArgs e)
        {
            if (this.ParentForm.ActiveMdiChild == null)                //没有活动子窗体
                return;

            // The Hashtable indexer returns null for a missing key, so null here means this child
            // has no tab yet.
            if (this.htTabPages[this.ParentForm.ActiveMdiChild] == null)
            {
                TabPage tPage = new TabPage();                         //关联tab控件标签页
                tPage.Parent = this.tabMdiControl;
                tPage.Text = this.ParentForm.ActiveMdiChild.Text;      //绑定标签页控件和活动子页面
                tPage.Show();
                this.htTabPages.Add(this.ParentForm.ActiveMdiChild, tPage);
                this.ParentForm.ActiveMdiChild.FormClosing += new FormClosingEventHandler(ActiveMdiChild_FormClosing);
                if (!this.Visible)
                {
                    this.Visible = true;
                }
            }
            // Runs for both new and already known children, so switching between children also
            // moves the selected tab.
            this.tabMdiControl.SelectedTab = this.htTabPages[this.ParentForm.ActiveMdiChild] as TabPage;
        }
        private void ActiveMdiChild_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If an earlier closing handler cancelled the close, the form stays open and keeps its
            // tab.
            if (e.Cancel)
                return;
            TabPage tPage = this.htTabPages[sender as Form] as TabPage;
            tPage.Dispose();
            this.htTabPages.Remove(sender as Form);
            // Disposing a page removes it from the tab control, so no children means the last tab
            // is gone.
            if (!this.tabMdiControl.HasChildren)
            {
                this.Visible = false;
            }
        }
        private void tabMdiControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            TabPage tPage;
            // No tab-to-form map exists, so each open child is checked until the one owning the
            // selected tab is found.
            foreach (Form f in this.ParentForm.MdiChildren)
            {
                if (this.htTabPages[f] != null)
                {
                    tPage = this.htTabPages[f] as TabPage;

                    if (tPage.Equals(this.tabMdiControl.SelectedTab))
                    {
                        f.Select();
                        break;
                    }
                }
            }
        }
        private void tabMdiControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TabPage tPage;
            foreach (Form f in this.ParentForm.MdiChildren)
            {
                if (this.htTabPages[f] != null)
                {
                    tPage = this.htTabPages[f] as TabPage;

                    if (tPage.Equals(this.tabMdiControl.SelectedTab))
                    {
                        // Closing raises FormClosing, which removes the tab and its entry.
                        f.Close();
                        break;
                    }
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabMdiControl = new System.Windows.Forms.TabControl();
            this.SuspendLayout();
            // 
            // tabMdiControl
            // 
            this.tabMdiControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabMdiControl.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabMdiControl.Location = new System.Drawing.Point(0, 0);
            this.tabMdiControl.Margin = new System.Windows.Forms.Padding(5);
            this.tabMdiControl.Name = "tabMdiControl";
            this.tabMdiControl.SelectedIndex = 0;
            this.tabMdiControl.Size = new System.Drawing.Size(1140, 523);
            this.tabMdiControl.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabMdiControl.TabIndex = 95;
            this.tabMdiControl.SelectedIndexChanged += new System.EventHandler(this.tabMdiControl_SelectedIndexChanged);
            this.tabMdiControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tabMdiControl_MouseDoubleClick);
            // 
            // TabScriptControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMdiControl);
            this.Font = new System.Drawing.Font("宋体", 12F);
            this.ForeColor = System.Drawing.SystemColors.Highlight;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "TabScriptControl";
            this.Size = new System.Drawing.Size(1140, 84);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
