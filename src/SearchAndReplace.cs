/*
 * A find-and-replace dialog that searches the cells of a DataGridView passed in through
 * FindControl when ControlType is "DataGridView". The caller sets those two public fields before
 * the form loads, and the Load handler records the grid's current cell in selR and selC as the
 * place to start. Both action buttons check that the active tab's search box is not empty, then
 * call FindDataGridView with "Next" or "All". Whether a match is also replaced depends only on
 * which tab is selected, judged by its caption. Matching compares cell text and search text after
 * applying the width and case options, and ReplaceMatched maps each match in that converted text
 * back onto the cell's real value.
 */
using System;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace 吊装助理 
{
    /// <summary>
    /// 查找替换窗体。
    /// </summary>
    public class SearchAndReplace : System.Windows.Forms.Form 
    {
        /// <summary>
        /// Object to search. It is cast to DataGridView when ControlType is "DataGridView", and the
        /// clear-selection handler casts it without checking ControlType.
        /// </summary>
        public object FindControl;
        /// <summary>
        /// Chooses the search routine. Only "DataGridView" is handled; any other value makes
        /// loading and both find buttons do nothing.
        /// </summary>
        public string ControlType;
        /// <summary>
        /// Swatch whose BackColor is the colour given to matched cells. It starts red in the layout
        /// and is changed through a colour dialog.
        /// </summary>
        private System.Windows.Forms.Button BColor;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// When checked, each matched cell gets its ForeColor set to BColor's BackColor.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox4; 
        /// <summary>
        /// Checked: a cell matches if the search text appears anywhere in it. Unchecked: the cell
        /// text must start with the search text.
        /// </summary>
        private System.Windows.Forms.CheckBox chkTpf;
        /// <summary>
        /// Unchecked: both cell text and search text are lower-cased before comparing.
        /// </summary>
        private System.Windows.Forms.CheckBox ckbUpporLow;
        /// <summary>
        /// Unchecked: both texts are folded from full-width to half-width by ToDBC before
        /// comparing.
        /// </summary>
        private System.Windows.Forms.CheckBox ckbsbcordbc;
        public System.Windows.Forms.TabPage tabFind;
        private System.Windows.Forms.TextBox txtFindText;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TabPage tabReplace;
        private System.Windows.Forms.TextBox txtFindReplaceText;
        private System.Windows.Forms.TextBox txtFindTextB;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Button btnFindAll;
        private Button button3;
        /// <summary>
        /// Row and column where the next "Next" search resumes. They are set at load from the
        /// current cell, moved past each match, wrapped to 0,0 after the last row and reset by
        /// "All".
        /// </summary>
        private int selR, selC;
        private Button btnfindNext; 
        public TabControl tabControl1 ;
        private Button button1; 
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public SearchAndReplace()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the dialog is shown. An empty grid closes the dialog at once with a notice;
        /// otherwise searching starts at the grid's current cell.
        /// </summary>
        private void Form1_Search_Load(object sender, System.EventArgs e)
        {
            switch (ControlType)
            {
                case "DataGridView":
                {
                    DataGridView dgv = (DataGridView) FindControl;
                    if (dgv.Rows.Count == 0)
                    {
                        MessageBox.Show("没有可查找的项，查找将终止!", "系统提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        Close();
                    }
                    else
                    {
                        selR = dgv.CurrentCell.RowIndex;
                        selC = dgv.CurrentCell.ColumnIndex;
                    }

                    break;
                }
            } 
        }
         
        private void button3_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 查找DataGridView
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="lx"></param>
        private void FindDataGridView(DataGridView dgv, string lx)
        {
            int ri = 0;
            int ci = 0;
            string strGsz = null;
            string strFind = null;
            // The search text comes from whichever tab is selected, judged by its caption, so the
            // find tab and the replace tab keep separate inputs.
            if (tabControl1.SelectedTab.Text == "查找")
            {
                strFind = txtFindText.Text;
            }
            else
            {
                strFind = txtFindTextB.Text;
            }

            if (lx == "Next")
            {
                #region 查找下一个
                // "Next" resumes at selR/selC and stops at the first match. Rows hidden in the
                // grid are skipped.
                for (ri = selR; ri < dgv.Rows.Count; ri++)
                {
                    if (dgv.Rows[ri].Visible)
                    {
                        for (ci = selC; ci < dgv.ColumnCount; ci++)
                        {
                            selR = ri;
                            // The position moves on before the cell is tested, so after a match
                            // the next click starts one column later. For example, a match at row
                            // 3, column 2 leaves selR 3 and selC 3.
                            selC = ci + 1; //记录点
                            // Each visited cell loses its earlier colour mark, so old highlights
                            // are cleared as the scan passes over them.
                            dgv.Rows[ri].Cells[ci].Style.ForeColor = Color.Black;

                            if (dgv.Rows[ri].Cells[ci].Value != null)
                            {
                                strGsz = dgv.Rows[ri].Cells[ci].Value.ToString();
                                if (!ckbsbcordbc.Checked)
                                {
                             strGsz = ToDBC(strGsz );
                             strFind = ToDBC(strFind);
                                }
                                if (!ckbUpporLow.Checked)
                                {
                                    strGsz = strGsz.ToLower();
                                    strFind = strFind.ToLower();
                                }
                                if (chkTpf.Checked)
                                {
                                    if (strGsz.IndexOf(strFind) > -1)
                                    {
                                        if (tabControl1.SelectedTab.Text == "替换")
                                        {
                                            // Replace swaps every occurrence within the cell,
                                            // taking the cell's original text as its source.
                                            dgv.Rows[ri].Cells[ci].Value = ReplaceMatched(dgv.Rows[ri].Cells[ci].Value.ToString(), strGsz, strFind, txtFindReplaceText.Text);
                                        }
                                        dgv.Rows[ri].Cells[ci].Selected = true;
                                        if (checkBox4.Checked)
                                            dgv.Rows[ri].Cells[ci].Style.ForeColor = BColor.BackColor;
                                        // Scrolls so the match is the first displayed cell.
                                        // Returning here leaves selR/selC pointing just past it.
                                        dgv.FirstDisplayedCell = dgv.Rows[ri].Cells[ci];
                                        return;
                                    }
                                }
                                else
                                {
                                    if (strGsz.IndexOf(strFind) == 0)
                                    {
                                        if (tabControl1.SelectedTab.Text == "替换")
                                        {
                                            // In start-of-text mode the match only has to be at
                                            // index 0, yet ReplaceMatched still swaps every
                                            // occurrence in the cell. For example, "abab" with
                                            // "ab" replaced by "x" becomes "xx".
                                            dgv.Rows[ri].Cells[ci].Value = ReplaceMatched(dgv.Rows[ri].Cells[ci].Value.ToString(), strGsz, strFind, txtFindReplaceText.Text);
                                        }
                                        dgv.Rows[ri].Cells[ci].Selected = true;
                                        if (checkBox4.Checked)
                                            dgv.Rows[ri].Cells[ci].Style.ForeColor = BColor.BackColor;
                                        dgv.FirstDisplayedCell = dgv.Rows[ri].Cells[ci];
                                        return;
                                    }
                                }
                            }
                        }

                        // selC equals ColumnCount only when the inner loop reached the row's end
                        // without a match, so the next row restarts at column 0.
                        if (selC == dgv.ColumnCount)
                        {
                            //如果一行已查完，则转到下一行
                            selR = ri + 1;
                            selC = 0;
                        }
                    }

                    // After the last row the position wraps to the top, so the following click
                    // searches again from the first row. A click that finds nothing in the rest of
                    // the grid therefore selects nothing.
                    if (ri == dgv.Rows.Count - 1)
                    {
                        //已经查完
                        selR = 0;
                        selC = 0;
                    }
                }

                #endregion
            }
            else
            {
                #region 查找全部
                // "All" ignores the saved position, scans the whole grid from row 0, column 0, and
                // does not stop at a match.
                selR = 0;
                selC = 0;
                for (ri = selR; ri < dgv.Rows.Count; ri++)
                {
                    if (dgv.Rows[ri].Visible)
                    {
                        for (ci = selC; ci < dgv.ColumnCount; ci++)
                        {
                            dgv.Rows[ri].Cells[ci].Style.ForeColor = Color.Black;

                            // Unlike "Next", this pass also skips DBNull values as well as null.
                            if (dgv.Rows[ri].Cells[ci].Value != null && dgv.Rows[ri].Cells[ci].Value != DBNull.Value)
                            {
                                strGsz = dgv.Rows[ri].Cells[ci].Value.ToString();
                                if (!ckbsbcordbc.Checked)
                                {
                                    strGsz = ToDBC(strGsz);
                                    strFind = ToDBC(strFind);
                                }
                                if (!ckbUpporLow.Checked)
                                {
                                    strGsz = strGsz.ToLower();
                                    strFind = strFind.ToLower();
                                }

                                if (chkTpf.Checked)
                                {
                                    if (strGsz.IndexOf(strFind) > -1)
                                    {
                                        if (tabControl1.SelectedTab.Text == "替换")
                                        {
                                            dgv.Rows[ri].Cells[ci].Value =
                                                ReplaceMatched(dgv.Rows[ri].Cells[ci].Value.ToString(), strGsz, strFind, txtFindReplaceText
                                                    .Text);
                                        }

                                        // Every match is selected and scrolled to in turn, so the
                                        // view ends on the last one. Cells selected earlier stay
                                        // selected.
                                        dgv.Rows[ri].Cells[ci].Selected = true;
                                        if (checkBox4.Checked)
                                            dgv.Rows[ri].Cells[ci].Style.ForeColor = BColor.BackColor;
                                        dgv.FirstDisplayedCell = dgv.Rows[ri].Cells[ci];
                                    }
                                }
                                else
                                {
                                    if (strGsz.IndexOf(strFind) == 0) //开头匹配
                                    {
                                        if (tabControl1.SelectedTab.Text == "替换")
                                        {
                                            dgv.Rows[ri].Cells[ci].Value =
                                                ReplaceMatched(dgv.Rows[ri].Cells[ci].Value.ToString(), strGsz, strFind,
                                                    txtFindReplaceText.Text);
                                        }

                                        dgv.Rows[ri].Cells[ci].Selected = true;
                                        if (checkBox4.Checked)
                                            dgv.Rows[ri].Cells[ci].Style.ForeColor = BColor.BackColor;
                                        dgv.FirstDisplayedCell = dgv.Rows[ri].Cells[ci];
                                    }
                                }
                            }
                        }
                    }
                }

                #endregion
            }
        }

        /// <summary>
        /// Folds full-width characters to half-width one char for one char, so the string's length
        /// and character positions do not change. ReplaceMatched depends on this.
        /// </summary>
        public static string ToDBC(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // U+3000, the ideographic space, becomes an ordinary space.
                if (c[i] == 12288)
                {
                    c[i] = (char) 32;
                    continue;
                    //这一句必须用continue而不能break，因为有时两个全角符号（例如两个空格）构成一个看上去像方框的字符 
                }

                // The full-width forms U+FF01 to U+FF5E map onto ASCII 33 to 126 by subtracting
                // 65248. For example, 'Ａ' (65313) becomes 'A' (65).
                if (c[i] > 65280 && c[i] < 65375)
                    c[i] = (char) (c[i] - 65248);
            }

            return new string(c);
        }

        /// <summary>
        /// Finds each non-overlapping occurrence of find in converted and copies original around
        /// those spots, so text outside a match keeps its original width and case. Indexes from
        /// converted are used on original, so the two must line up. Trace: original "ＡbＡ",
        /// converted "aba", find "a", replacement "x" gives matches at 0 and 2, producing "" + "x"
        /// + "b" + "x" + "" = "xbx".
        /// </summary>
        private static string ReplaceMatched(string original, string converted, string find, string replacement)
        {
            var sb = new System.Text.StringBuilder();
            int start = 0;
            int idx;
            // Ordinal comparison is used because the caller has already applied the case and width
            // options to both strings.
            while ((idx = converted.IndexOf(find, start, StringComparison.Ordinal)) > -1)
            {
                sb.Append(original, start, idx - start).Append(replacement);
                start = idx + find.Length;
            }
            // Appends the text after the last match, or the whole original if nothing matched.
            sb.Append(original, start, original.Length - start);
            return sb.ToString();
        }

    
        /// <summary>
        /// Checks the active tab's search box, then runs one step of find or replace. Any exception
        /// is shown in a message box instead of leaving the handler.
        /// </summary>
        private void btnfindNext_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (tabControl1.SelectedTab.Text == "查找")
                {
                    if (string.IsNullOrEmpty(txtFindText.Text))
                    {
                        MessageBox.Show("请先输入要查找的内容，再进行查找!", "系统提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(txtFindTextB.Text))
                    {
                        MessageBox.Show("请先输入要查找的内容，再进行替换!", "系统提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        return;
                    }
                }

                switch (ControlType)
                {
                    case "DataGridView":
                        FindDataGridView((DataGridView) FindControl, "Next");
                        break;
                } 
             
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.ToString());
            }
        }

        /// <summary>
        /// Makes the same empty-input checks as btnfindNext_Click, then finds or replaces across
        /// the whole grid.
        /// </summary>
        private void btnFindAll_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (tabControl1.SelectedTab.Text == "查找")
                {
                    if (string.IsNullOrEmpty(txtFindText.Text))
                    {
                        MessageBox.Show("请先输入要查找的内容，再进行查找!", "系统提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(txtFindTextB.Text))
                    {
                        MessageBox.Show("请先输入要查找的内容，再进行替换!", "系统提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        return;
                    }
                }

  

                switch (ControlType)
                {
                    case "DataGridView":
                        FindDataGridView((DataGridView) FindControl, "All");
                        break; 
                }
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.ToString());
            }
        }

        /// <summary>
        /// Click handler for the BColor swatch. A chosen colour becomes the mark for later matches;
        /// cancelling keeps the old colour. Focus then returns to the active tab's search box.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            var color = new ColorDialog();
            if (color.ShowDialog() == DialogResult.OK)
            {
                BColor.BackColor = color.Color;
            }

            if (tabControl1.SelectedTab.Text == "查找")
            {
                txtFindText.Focus();
            }
            else
            {
                txtFindTextB.Focus();
            }
        }

        /// <summary>
        /// Relabels the two action buttons for the selected tab. What actually runs is decided by
        /// FindDataGridView from the tab caption.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (tabControl1.SelectedTab == tabFind)
            {
                btnfindNext.Text = "查找下一处(&N)";
                btnFindAll.Text = "查找全部(&A)";
                txtFindText.Focus();
            }
            else
            {
                btnfindNext.Text = "替换下一处(&N)";
                btnFindAll.Text = "替换全部(&A)";
                txtFindTextB.Focus();
            }
        }
        //清除选择
        private void button1_Click_1(object sender, EventArgs e)
        {
            // Clear-selection handler: resets every cell's colour and selection, hidden rows
            // included. It does not change selR or selC.
            DataGridView dgv = (DataGridView) FindControl;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                for (int x = 0; x < dgv.ColumnCount; x++)
                {
                    dgv.Rows[i].Cells[x].Style.ForeColor = Color.Black;
                    dgv.Rows[i].Cells[x].Selected = false;
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components; they are released only on explicit
            // disposal, not from a finaliser.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(SearchAndReplace));
            this.BColor = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.chkTpf = new System.Windows.Forms.CheckBox();
            this.ckbUpporLow = new System.Windows.Forms.CheckBox();
            this.ckbsbcordbc = new System.Windows.Forms.CheckBox();
            this.tabFind = new System.Windows.Forms.TabPage();
            this.txtFindText = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabReplace = new System.Windows.Forms.TabPage();
            this.txtFindReplaceText = new System.Windows.Forms.TextBox();
            this.txtFindTextB = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnFindAll = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.btnfindNext = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.tabFind.SuspendLayout();
            this.tabReplace.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BColor
            // 
            this.BColor.BackColor = System.Drawing.Color.Red;
            this.BColor.Location = new System.Drawing.Point(326, 23);
            this.BColor.Margin = new System.Windows.Forms.Padding(2);
            this.BColor.Name = "BColor";
            this.BColor.Size = new System.Drawing.Size(31, 27);
            this.BColor.TabIndex = 1;
            this.BColor.UseVisualStyleBackColor = false;
            this.BColor.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BColor);
            this.groupBox1.Controls.Add(this.checkBox4);
            this.groupBox1.Controls.Add(this.chkTpf);
            this.groupBox1.Controls.Add(this.ckbUpporLow);
            this.groupBox1.Controls.Add(this.ckbsbcordbc);
            this.groupBox1.Location = new System.Drawing.Point(18, 122);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(392, 60);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查找选项";
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Checked = true;
            this.checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox4.Location = new System.Drawing.Point(254, 30);
            this.checkBox4.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(72, 16);
            this.checkBox4.TabIndex = 0;
            this.checkBox4.Text = "标记颜色";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // chkTpf
            // 
            this.chkTpf.AutoSize = true;
            this.chkTpf.Checked = true;
            this.chkTpf.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTpf.Location = new System.Drawing.Point(170, 30);
            this.chkTpf.Margin = new System.Windows.Forms.Padding(2);
            this.chkTpf.Name = "chkTpf";
            this.chkTpf.Size = new System.Drawing.Size(84, 16);
            this.chkTpf.TabIndex = 0;
            this.chkTpf.Text = "使用通配符";
            this.chkTpf.UseVisualStyleBackColor = true;
            // 
            // ckbUpporLow
            // 
            this.ckbUpporLow.AutoSize = true;
            this.ckbUpporLow.Location = new System.Drawing.Point(87, 30);
            this.ckbUpporLow.Margin = new System.Windows.Forms.Padding(2);
            this.ckbUpporLow.Name = "ckbUpporLow";
            this.ckbUpporLow.Size = new System.Drawing.Size(84, 16);
            this.ckbUpporLow.TabIndex = 0;
            this.ckbUpporLow.Text = "区分大小写";
            this.ckbUpporLow.UseVisualStyleBackColor = true;
            // 
            // ckbsbcordbc
            // 
            this.ckbsbcordbc.AutoSize = true;
            this.ckbsbcordbc.Location = new System.Drawing.Point(4, 30);
            this.ckbsbcordbc.Margin = new System.Windows.Forms.Padding(2);
            this.ckbsbcordbc.Name = "ckbsbcordbc";
            this.ckbsbcordbc.Size = new System.Drawing.Size(84, 16);
            this.ckbsbcordbc.TabIndex = 0;
            this.ckbsbcordbc.Text = "区分全半角";
            this.ckbsbcordbc.UseVisualStyleBackColor = true;
            // 
            // tabFind
            // 
            this.tabFind.Controls.Add(this.txtFindText);
            this.tabFind.Controls.Add(this.label1);
            this.tabFind.Location = new System.Drawing.Point(4, 22);
            this.tabFind.Margin = new System.Windows.Forms.Padding(2);
            this.tabFind.Name = "tabFind";
            this.tabFind.Padding = new System.Windows.Forms.Padding(2);
            this.tabFind.Size = new System.Drawing.Size(359, 81);
            this.tabFind.TabIndex = 0;
            this.tabFind.Text = "查找";
            this.tabFind.UseVisualStyleBackColor = true;
            // 
            // txtFindText
            // 
            this.txtFindText.Location = new System.Drawing.Point(96, 24);
            this.txtFindText.Margin = new System.Windows.Forms.Padding(2);
            this.txtFindText.Name = "txtFindText";
            this.txtFindText.Size = new System.Drawing.Size(245, 21);
            this.txtFindText.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 26);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "查找内容（F)";
            // 
            // tabReplace
            // 
            this.tabReplace.Controls.Add(this.txtFindReplaceText);
            this.tabReplace.Controls.Add(this.txtFindTextB);
            this.tabReplace.Controls.Add(this.label3);
            this.tabReplace.Controls.Add(this.label2);
            this.tabReplace.Location = new System.Drawing.Point(4, 22);
            this.tabReplace.Margin = new System.Windows.Forms.Padding(2);
            this.tabReplace.Name = "tabReplace";
            this.tabReplace.Padding = new System.Windows.Forms.Padding(2);
            this.tabReplace.Size = new System.Drawing.Size(388, 82);
            this.tabReplace.TabIndex = 1;
            this.tabReplace.Text = "替换";
            this.tabReplace.UseVisualStyleBackColor = true;
            // 
            // txtFindReplaceText
            // 
            this.txtFindReplaceText.Location = new System.Drawing.Point(96, 50);
            this.txtFindReplaceText.Margin = new System.Windows.Forms.Padding(2);
            this.txtFindReplaceText.Name = "txtFindReplaceText";
            this.txtFindReplaceText.Size = new System.Drawing.Size(288, 21);
            this.txtFindReplaceText.TabIndex = 3;
            // 
            // txtFindTextB
            // 
            this.txtFindTextB.Location = new System.Drawing.Point(96, 12);
            this.txtFindTextB.Margin = new System.Windows.Forms.Padding(2);
            this.txtFindTextB.Name = "txtFindTextB";
            this.txtFindTextB.Size = new System.Drawing.Size(288, 21);
            this.txtFindTextB.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 52);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "替换内容（F)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 14);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "查找内容（F)";
            // 
            // btnFindAll
            // 
            this.btnFindAll.Location = new System.Drawing.Point(124, 186);
            this.btnFindAll.Margin = new System.Windows.Forms.Padding(2);
            this.btnFindAll.Name = "btnFindAll";
            this.btnFindAll.Size = new System.Drawing.Size(93, 26);
            this.btnFindAll.TabIndex = 12;
            this.btnFindAll.Text = "查找全部（A)";
            this.btnFindAll.UseVisualStyleBackColor = true;
            this.btnFindAll.Click += new System.EventHandler(this.btnFindAll_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(332, 186);
            this.button3.Margin = new System.Windows.Forms.Padding(2);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(76, 26);
            this.button3.TabIndex = 10;
            this.button3.Text = "取消";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnfindNext
            // 
            this.btnfindNext.Location = new System.Drawing.Point(18, 186);
            this.btnfindNext.Margin = new System.Windows.Forms.Padding(2);
            this.btnfindNext.Name = "btnfindNext";
            this.btnfindNext.Size = new System.Drawing.Size(98, 26);
            this.btnfindNext.TabIndex = 11;
            this.btnfindNext.Text = "查找下一处（N)";
            this.btnfindNext.UseVisualStyleBackColor = true;
            this.btnfindNext.Click += new System.EventHandler(this.btnfindNext_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabFind);
            this.tabControl1.Controls.Add(this.tabReplace);
            this.tabControl1.Location = new System.Drawing.Point(18, 10);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(396, 108);
            this.tabControl1.TabIndex = 8;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(233, 186);
            this.button1.Margin = new System.Windows.Forms.Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(93, 26);
            this.button1.TabIndex = 12;
            this.button1.Text = "清除选择（C)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // SearchAndReplace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 246);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnFindAll);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.btnfindNext);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "SearchAndReplace";
            this.Text = "查找替换";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form1_Search_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabFind.ResumeLayout(false);
            this.tabFind.PerformLayout();
            this.tabReplace.ResumeLayout(false);
            this.tabReplace.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
