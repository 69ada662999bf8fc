/*
 * Collects a lifting-lug load and design inputs, looks up a standard lug of the chosen type whose
 * rating covers that load, and lists its dimensions in the grid. The lookup result is kept in dat.
 * The calculation-sheet and drawing buttons both go through Zhuce, which reruns the lookup, so
 * their output always matches the current inputs. The shackle pin diameter in ds is recomputed on
 * every load change and is reused by the label and the calculation sheets. Load sets the initial
 * selections and then fills the pin-diameter label once.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace 吊装助理
{
    /// <summary>
    /// 吊耳设计：按载荷查标准吊耳尺寸，输出计算书、图纸及卸扣销轴直径
    /// </summary>
    public class Liftingeye : Form
    {
        /// <summary>
        /// Set only in Liftingeye_Load; together with Users.Isdenglu it decides whether Zhuce lets
        /// output proceed.
        /// </summary>
        bool isReg = false;
        /// <summary>
        /// Its runtime type follows comboBox1's index. It is null before any lookup, after a type
        /// change, and when the load exceeds every table row.
        /// </summary>
        object dat = null;//查得的标准吊耳
        /// <summary>
        /// Shared across calls; selectdiameter overwrites diameter each time, so readers always see
        /// the value for the latest load.
        /// </summary>
        DiyShackle ds = new DiyShackle();
        ComboBox comboBox1, cbdecz, cbrqcz;
        NumericUpDown nump1, numkd, numku, numa, numdt, numh;
        Label label10;
        Button button1, button2, button3, button4;
        DataGridView dataGridView1;
        SaveFileDialog saveFileDialog1;

        public Liftingeye()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Labels and inputs are paired by index in names and inputs, so both arrays must stay the
        /// same length. Row i sits at y = 15 + 30i, which puts the ninth row at y = 255, above
        /// label10 at 290.
        /// </summary>
        private void InitializeComponent()
        {
            comboBox1 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            comboBox1.Items.AddRange(new object[] { "顶部板式吊耳(立式)", "顶部板式吊耳(卧式)", "管壁吊耳", "轴式吊耳", "侧壁板式吊耳" });
            nump1 = new NumericUpDown { DecimalPlaces = 2, Minimum = 0.01m, Maximum = 1000, Value = 10 };
            numkd = new NumericUpDown { DecimalPlaces = 2, Increment = 0.05m, Minimum = 1, Maximum = 2, Value = 1.1m };
            numku = new NumericUpDown { DecimalPlaces = 2, Increment = 0.05m, Minimum = 1, Maximum = 2, Value = 1 };
            numa = new NumericUpDown { Maximum = 80 };
            numdt = new NumericUpDown { Minimum = 4, Maximum = 200, Value = 10 };
            numh = new NumericUpDown { Minimum = 4, Maximum = 30, Value = 8 };
            cbdecz = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            cbrqcz = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            cbdecz.Items.AddRange(new object[] { "Q235", "Q345", "Q355", "Q390", "Q420", "Q460" });
            cbrqcz.Items.AddRange(new object[] { "Q235", "Q345", "Q355", "Q390", "Q420", "Q460" });
            string[] names = { "吊耳类型", "吊耳载荷P(t)", "动载系数Kd", "不均衡系数Ku", "吊索夹角θ(°)", "筒体壁厚δ(mm)", "焊脚高度h(mm)", "吊耳材质", "筒体材质" };
            Control[] inputs = { comboBox1, nump1, numkd, numku, numa, numdt, numh, cbdecz, cbrqcz };
            for (int i = 0; i < inputs.Length; i++)
            {
                Controls.Add(new Label { Text = names[i], Location = new Point(12, 18 + 30 * i), AutoSize = true });
                inputs[i].SetBounds(120, 15 + 30 * i, 150, 21);
                Controls.Add(inputs[i]);
            }
            label10 = new Label { Location = new Point(12, 290), AutoSize = true };
            button1 = new Button { Text = "查询标准吊耳", Bounds = new Rectangle(12, 320, 125, 28) };
            button2 = new Button { Text = "计算书", Bounds = new Rectangle(145, 320, 125, 28) };
            button3 = new Button { Text = "生成图纸", Bounds = new Rectangle(12, 355, 125, 28) };
            button4 = new Button { Text = "另存图纸", Bounds = new Rectangle(145, 355, 125, 28) };
            dataGridView1 = new DataGridView { Bounds = new Rectangle(285, 15, 260, 368), AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, ColumnCount = 2, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            dataGridView1.Columns[0].HeaderText = "尺寸";
            dataGridView1.Columns[1].HeaderText = "数值";
            saveFileDialog1 = new SaveFileDialog();
            Controls.AddRange(new Control[] { label10, button1, button2, button3, button4, dataGridView1 });
            comboBox1.SelectedIndexChanged += comboBox1_SelectedIndexChanged;
            nump1.ValueChanged += nump1_ValueChanged;
            button1.Click += button1_Click;
            button2.Click += button2_Click;
            button3.Click += button3_Click;
            button4.Click += button4_Click;
            Load += Liftingeye_Load;
            ClientSize = new Size(560, 398);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "吊耳设计";
        }

        private void Liftingeye_Load(object sender, EventArgs e)
        {
            try
            {
                RegSoft regSoft = new RegSoft();
                // A failed check only shows the exception; isReg stays false and loading
                // continues.
                isReg = regSoft.loadCheckReg();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            // Setting SelectedIndex raises comboBox1_SelectedIndexChanged, which sets the initial
            // button enabling.
            comboBox1.SelectedIndex = 0;
            cbdecz.SelectedIndex = 0;
            cbrqcz.SelectedIndex = 0;
            // Called by hand because nump1's default value was set before its handler was
            // attached, so label10 would otherwise stay blank.
            nump1_ValueChanged(sender, e);
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 管壁吊耳无计算书，轴式吊耳无板式图纸
            button2.Enabled = comboBox1.SelectedIndex != 2;
            button3.Enabled = comboBox1.SelectedIndex != 3;
            // Drops a result of another lug type so later code never casts dat to the wrong class.
            dat = null;
            dataGridView1.Rows.Clear();
        }

        /// <summary>
        /// 卸扣销轴直径
        /// </summary>
        private void nump1_ValueChanged(object sender, EventArgs e)
        {
            // Passes the load in tonnes.
            ds.selectdiameter((double)nump1.Value);
            label10.Text = "卸扣销轴直径Dr=" + ds.diameter + "mm";
        }

        /// <summary>
        /// 按载荷查标准吊耳尺寸
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            double P = (double)nump1.Value;
            // Stays 0 if no case matches, which then takes the over-capacity path below.
            int k = 0;
            dat = null;
            dataGridView1.Rows.Clear();
            switch (comboBox1.SelectedIndex)
            {
                // Types 0 and 1 share one data class and differ only in which load and size tables
                // are queried.
                case 0:
                case 1:
                    DesignLiftingEyeDBDEData db = new DesignLiftingEyeDBDEData();
                    if (comboBox1.SelectedIndex == 0) db.GetLoadLS(P); else db.GetLoadWS(P);
                    // A LoadKey of 0 means no standard row covers P, so sizes are queried only for
                    // a positive key.
                    k = db.LoadKey;
                    if (k > 0 && comboBox1.SelectedIndex == 0) db.GetSizeLS(k);
                    if (k > 0 && comboBox1.SelectedIndex == 1) db.GetSizeWS(k);
                    dat = db;
                    break;
                case 2:
                    DesignLiftingEyeLWDEData lw = new DesignLiftingEyeLWDEData();
                    lw.GetLoadLW(P);
                    k = lw.LoadKey;
                    if (k > 0) lw.GetSizeLW(k);
                    dat = lw;
                    break;
                case 3:
                    DesignLiftingEyeZSDEData zs = new DesignLiftingEyeZSDEData();
                    zs.GetLoad(P);
                    k = zs.LoadKey;
                    if (k > 0) zs.GetSize(k);
                    dat = zs;
                    break;
                case 4:
                    LiftingEyeCBBSDEData cb = new LiftingEyeCBBSDEData();
                    cb.GetLoadLS(P);
                    k = cb.LoadKey;
                    if (k > 0) cb.GetSizeLS(k);
                    dat = cb;
                    break;
            }
            if (k == 0)
            {
                dat = null;
                MessageBox.Show("载荷超出标准吊耳的额定载荷，建议增加吊点，减少单点受力,或选取其他形式的吊耳");
                return;
            }
            // Reflection lists every public double field that is nonzero, using the field name as
            // the label. Zero fields, such as parts a type lacks, stay hidden.
            foreach (FieldInfo f in dat.GetType().GetFields())
                if (f.FieldType == typeof(double) && (double)f.GetValue(dat) != 0)
                    dataGridView1.Rows.Add(f.Name, f.GetValue(dat));
        }

        /// <summary>
        /// Returns false when unregistered or when the rerun lookup finds no lug.
        /// </summary>
        bool Zhuce()
        {
            if (!Users.Isdenglu && !isReg)
            {
                MessageBox.Show("此功能需注册后使用，请在菜单 / 帮助 / 购买软件。");
                return false;
            }
            button1_Click(null, EventArgs.Empty);
            return dat != null;
        }

        /// <summary>
        /// Word计算书
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (!Zhuce()) return;
            string doc = Application.StartupPath + "\\Doc\\";
            // Converts tonnes to newtons. For example, 10 t gives 10 × 1000 × 9.8 = 98000 N.
            double W = (double)nump1.Value * 1000 * 9.8;
            // Load is read by reflection, so every data class reaching here needs a public field
            // named Load.
            string result = "：吊耳载荷" + nump1.Value.ToString("0.##") + "t，选用额定载荷为" + dat.GetType().GetField("Load").GetValue(dat) + "t的标准" + comboBox1.Text + "。";
            // The final else handles types 0 and 1; type 2 never gets here because button2 is
            // disabled for it.
            if (dat is DesignLiftingEyeZSDEData z)
            {
                LiftingEyeZSDEWordOut zw = new LiftingEyeZSDEWordOut();
                zw.T = z.T;
                zw.D0 = z.D0;
                zw.D1 = z.D1;
                zw.D2 = z.D2;
                zw.L = z.L;
                zw.S = z.S;
                zw.S2 = z.S2;
                zw.S1 = z.S1;
                zw.Wn = W;
                zw.Kd = (double)numkd.Value;
                zw.Ku = (double)numku.Value;
                zw.a = (double)numa.Value;
                zw.δ = (double)numdt.Value;
                zw.h = (double)numh.Value;
                zw.gzcz = cbdecz.Text;
                zw.gbcz = cbrqcz.Text;
                zw.JL = result;
                zw.Writeout(doc + "LiftingEyeZSDE.doc");
            }
            else if (dat is LiftingEyeCBBSDEData c)
            {
                LiftingEyeCBBSDEWordOut cw = new LiftingEyeCBBSDEWordOut();
                cw.S = c.S;
                cw.D = c.D;
                cw.D1 = c.D1;
                cw.S2 = c.S2;
                cw.F = c.F;
                cw.H = c.H;
                // The outer radius is taken as half of H.
                cw.R = c.H / 2;
                cw.L1 = c.L1;
                cw.L2 = c.L2;
                cw.L3 = c.L3;
                cw.r = c.r;
                cw.b = c.S;
                cw.Ltp = c.Lsp;
                cw.Htp = c.Hsp;
                cw.S1 = c.S1;
                cw.W1 = W;
                cw.Kd = (double)numkd.Value;
                cw.Ku = (double)numku.Value;
                cw.a = (double)numa.Value;
                cw.δ = (double)numdt.Value;
                cw.h = (double)numh.Value;
                cw.Dr = ds.diameter;
                cw.DECZ = cbdecz.Text;
                cw.RQCZ = cbrqcz.Text;
                cw.ShacklesType = label10.Text;
                cw.Result = result;
                cw.Writeout(doc + "LiftingEyeCBBSDE.doc");
            }
            else
            {
                DesignLiftingEyeDBDEData d = (DesignLiftingEyeDBDEData)dat;
                LiftingEyeDBDELSWordOut dw = new LiftingEyeDBDELSWordOut();
                dw.S = d.S;
                dw.D = d.D;
                dw.L = d.L;
                dw.R = d.R;
                dw.Ltp = d.Ltp;
                dw.Htp = d.Htp;
                dw.S1 = d.S1;
                // Set when S1 is positive.
                dw.IsDB = d.S1 > 0;
                // True only for the vertical top lug (index 0).
                dw.IsLs = comboBox1.SelectedIndex == 0;
                dw.W1 = W;
                dw.Kd = (double)numkd.Value;
                dw.Ku = (double)numku.Value;
                dw.a = (double)numa.Value;
                dw.δ = (double)numdt.Value;
                dw.h = (double)numh.Value;
                dw.Dr = ds.diameter;
                dw.DECZ = cbdecz.Text;
                dw.RQCZ = cbrqcz.Text;
                dw.ShacklesType = label10.Text;
                dw.Result = result;
                dw.Writeout(doc + "LiftingEyeDBDE.doc");
            }
        }

        /// <summary>
        /// 生成dxf图纸并调出CAD：耳板两侧与竖直成20°切于外圆R，底边在孔心下L处
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (!Zhuce()) return;
            WriteDxfLE w = new WriteDxfLE();
            double R, L;
            // The first branch serves types 0 and 1 and the third serves type 4; type 3 is
            // excluded because button3 is disabled for it.
            if (dat is DesignLiftingEyeDBDEData d)
            {
                w.d = d.D; w.T = d.S; w.t2 = d.S1; R = d.R; L = d.L;
            }
            else if (dat is DesignLiftingEyeLWDEData lw)
            {
                w.d = lw.D; w.T = lw.S; w.t2 = lw.S1; R = lw.R; L = lw.L;
            }
            else
            {
                LiftingEyeCBBSDEData c = (LiftingEyeCBBSDEData)dat;
                w.d = c.D; w.T = c.S; w.t2 = c.S1; R = c.H / 2; L = c.L1;
                w.isJqh = true;
                w.jqh = c.S2;
            }
            // The ring width between the hole edge and the outer radius. For example, R = 60 and d
            // = 50 give a = 35.
            w.a = R - w.d / 2;
            w.H = L;
            // The base half-width is L·tan20° + R/cos20°. For example, L = 100 and R = 50 give
            // 36.4 + 53.2 = 89.6, so B = 179.2.
            w.B = 2 * (L * Math.Tan(20 * Math.PI / 180) + R / Math.Cos(20 * Math.PI / 180));
            w.isDB = w.t2 > 0;
            w.isJB = false;
            w.Load = (double)nump1.Value;
            w.CZ = cbdecz.Text;
            try
            {
                // Errors from writing the file or opening the viewer are shown in a message box,
                // not rethrown.
                w.WriteoutDEdxf();
                ViewCAD f = new ViewCAD();
                f.OpenCadFile(w.dxfpath);
                f.toolStripButton4.Visible = true;
                f.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 保存成dxf文件
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "dxf(*.dxf)|*.dxf|All files(*.*)|*.*";
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
            try
            {
                // Uses a fresh writer with no fields set from this form, and skips both Zhuce and
                // the lookup.
                new WriteDxfLE().SaveDEdxf(saveFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
