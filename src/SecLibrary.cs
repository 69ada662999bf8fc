/*
 * Browses the steel section tables and builds custom sections. Selecting a leaf in the tree loads
 * its table into the grid; for the custom types listed in shapes it also creates one numeric input
 * per dimension. The buttons then look up methods by name from the selected shapes row and invoke
 * them by reflection: a CalSecTX method computes properties, a SectionData method saves, and a
 * WriteDxfSec method draws, with the DXF shown in a ViewCAD window or saved elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace 吊装助理
{
    /// <summary>
    /// 截面库：型钢目录和型钢参数表；自定义截面的计算、保存、删除和绘图
    /// </summary>
    public class SecLibrary : Form
    {
        //自定义截面：表名，尺寸（CalSecTX计算和WriteDxfSec绘图的参数顺序），计算方法，保存方法，绘图方法
        private static readonly string[][] shapes =
        {
            new[] { "自定义圆管截面", "d,t", "CalTubeTX", "SaveSecTX", "DrawTube" },
            new[] { "自定义圆钢截面", "d", "CalCiredTX", "SaveCiredSecTX", "DrawCired" },
            new[] { "自定义矩形管截面", "H,B,tw,t", "CalBoxSecTX", "SaveRectTubeSecTX", "DrawRectTube" },
            new[] { "自定义矩型钢截面", "H,B", "CalRectTX", "SaveRectSecTX", "DrawRect" },
            new[] { "自定义工字型截面", "H,B,tw,t,r", "CalIbeamTX", "SaveIbeamSecTX", "DrawIbeam" },
            new[] { "自定义不对称工字型截面", "H,B1,B2,tw,T1,T2,r", "CalIFbeamTX", "SaveIFbeamSecTX", "DrawIFbeam" },
            new[] { "自定义箱型截面", "H,B,tw,t,r,C", "CalBoxSecTX", "SaveBoxSecTX", "DrawBoxSec" },
            new[] { "自定义工字型加板截面", "H,B,tw,t,r,t1,C", "CalIPbeamTX", "SaveIPbeamSecTX", "DrawIPbeam" },
            new[] { "自定义T型截面", "H,B,tw,t,r", "CalTbeamTX", "SaveIbeamSecTX", "DrawTbeam" },
        };

        private TreeView treeView1;
        private DataGridView dataGridView1;
        private FlowLayoutPanel panel1;
        private FlowLayoutPanel panel2;
        private TextBox textBox1;
        private RichTextBox richTextBox1;
        /// <summary>
        /// The shapes row for the selected node, or null for tables that are not custom sections;
        /// the buttons index it directly and are reachable only while panel2 is visible, which
        /// requires it to be non-null.
        /// </summary>
        private string[] shape;
        /// <summary>
        /// One input per dimension, in shapes[1] order; each Name is the dimension name, which
        /// butSave_Click uses as a SectionData field name.
        /// </summary>
        private List<NumericUpDown> nums = new List<NumericUpDown>();
        /// <summary>
        /// Result of the last calculation; butSave_Click recomputes it before reading its fields.
        /// </summary>
        private CalSecTX cal;
        private WriteDxfSec writeDxf = new WriteDxfSec();

        public SecLibrary()
        {
            InitializeComponent();
        }

        private void SecLibrary_Load(object sender, EventArgs e)
        {
            // Fills the tree once and expands every node.
            new SectionData().AddListtoTree(treeView1);
            treeView1.ExpandAll();
        }

        /// <summary>
        /// 选中截面类型：读入参数表，自定义截面显示尺寸输入
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Nodes with children only group others; tables are loaded for leaves.
            if (e.Node.Nodes.Count > 0) return;
            new SectionData().ReadSecParameter(e.Node.Text, dataGridView1);
            // Matching is by exact node text against the first entry of each row, so a label
            // differing by one character shows no inputs.
            shape = Array.Find(shapes, s => s[0] == e.Node.Text);
            panel1.Controls.Clear();
            nums.Clear();
            richTextBox1.Clear();
            panel1.Visible = panel2.Visible = shape != null;
            if (shape == null) return;
            foreach (string n in shape[1].Split(','))
            {
                // Allows 0 to 5000 mm in steps shown to one decimal place.
                NumericUpDown nud = new NumericUpDown { Name = n, Maximum = 5000, DecimalPlaces = 1, Width = 70 };
                panel1.Controls.Add(new Label { Text = n + "(mm)", AutoSize = true, Margin = new Padding(3, 8, 0, 0) });
                panel1.Controls.Add(nud);
                nums.Add(nud);
            }
        }

        //截面特性计算；矩形管按r=0、C=B-2tw的箱型截面计算
        private void butCal_Click(object sender, EventArgs e)
        {
            // Arguments are passed as doubles in shapes[1] order; MethodInfo.Invoke throws unless
            // their count and types match the CalSecTX method.
            List<object> v = nums.ConvertAll(n => (object)(double)n.Value);
            // e.g. H, B, tw, t of 200, 100, 5, 5 gets 0 and 90 appended, giving CalBoxSecTX its
            // six arguments.
            if (shape[0] == "自定义矩形管截面")
            {
                v.Add(0.0);
                v.Add((double)(nums[1].Value - 2 * nums[2].Value));
            }
            cal = new CalSecTX();
            typeof(CalSecTX).GetMethod(shape[2]).Invoke(cal, v.ToArray());
            richTextBox1.Text = cal.TX;
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("请输入型号");
                return;
            }
            // Recalculates first, so cal matches the current inputs even when 计算 was not pressed.
            butCal_Click(sender, e);
            SectionData sd = new SectionData();
            // Each input Name, and each public double field of CalSecTX, must also be a public
            // field of SectionData; otherwise GetField returns null and SetValue throws.
            foreach (NumericUpDown n in nums)
                typeof(SectionData).GetField(n.Name).SetValue(sd, (double)n.Value);
            foreach (FieldInfo f in typeof(CalSecTX).GetFields())
            {
                if (f.FieldType == typeof(double))
                    typeof(SectionData).GetField(f.Name).SetValue(sd, f.GetValue(cal));
            }
            typeof(SectionData).GetMethod(shape[3]).Invoke(sd, new object[] { shape[0], textBox1.Text.Trim() });
            sd.ReadSecParameter(shape[0], dataGridView1);
        }

        private void butDelete_Click(object sender, EventArgs e)
        {
            // Selected rows are removed from the grid first; DeleteDataAcess then gets the grid
            // and the table name.
            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                dataGridView1.Rows.Remove(row);
            new SectionData().DeleteDataAcess(dataGridView1, shape[0]);
        }

        private void butDraw_Click(object sender, EventArgs e)
        {
            // Two zeros are passed ahead of the dimensions as the first two arguments of the
            // WriteDxfSec method.
            List<object> v = new List<object> { 0.0, 0.0 };
            foreach (NumericUpDown n in nums) v.Add((double)n.Value);
            // CalTubeTX取外径，DrawTube取内径
            if (shape[4] == "DrawTube") v[2] = (double)v[2] - 2 * (double)v[3];
            typeof(WriteDxfSec).GetMethod(shape[4]).Invoke(writeDxf, v.ToArray());
            ViewCAD f = new ViewCAD();
            // ViewCAD is shown without MdiParent, so it opens as a separate top-level window.
            f.OpenCadFile(writeDxf.dxfpath);
            f.Show();
        }

        private void butSaveAs_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog { Filter = "dxf(*.dxf)|*.dxf", RestoreDirectory = true };
            // Cancelling the dialog skips the save.
            if (sfd.ShowDialog() == DialogResult.OK)
                writeDxf.SaveDEdxf(sfd.FileName);
        }

        /// <summary>
        /// The Fill grid is added first so that it takes only the space left after the docked
        /// panels, tree and text box; the five buttons are wired by index, so texts and clicks must
        /// stay in the same order.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeView1 = new TreeView { Dock = DockStyle.Left, Width = 220, HideSelection = false };
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
            this.dataGridView1 = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, ColumnCount = 18 };
            this.panel1 = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32, Visible = false };
            this.panel2 = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32, Visible = false };
            this.textBox1 = new TextBox { Width = 150 };
            this.richTextBox1 = new RichTextBox { Dock = DockStyle.Right, Width = 260, ReadOnly = true };
            this.panel2.Controls.Add(new Label { Text = "型号", AutoSize = true, Margin = new Padding(3, 8, 0, 0) });
            this.panel2.Controls.Add(this.textBox1);
            string[] texts = { "计算", "保存", "删除", "绘图", "另存DXF" };
            EventHandler[] clicks = { butCal_Click, butSave_Click, butDelete_Click, butDraw_Click, butSaveAs_Click };
            for (int i = 0; i < 5; i++)
            {
                Button b = new Button { Text = texts[i] };
                b.Click += clicks[i];
                this.panel2.Controls.Add(b);
            }
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.treeView1);
            this.Name = "SecLibrary";
            this.Text = "截面库";
            this.Load += new EventHandler(this.SecLibrary_Load);
        }
    }
}
