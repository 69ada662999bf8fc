/*
 * Reads crane data from a Jet database file in the application's data folder and turns it into
 * combo-box choices and a chosen lifting configuration. The listing methods fill WinForms controls
 * in stages: lift-type names first, filtered by type, manufacturer and a registry-derived value.
 * Then the distinct configuration values of one lift type's chart table, narrowed step by step by
 * ReadBiL, ReadFB and ReadQT. CheckLiftData loads a chart, interpolates every configuration column
 * at the requested R, computes angles, heights and clearances, and writes the chosen column into
 * the public fields; before scanning it calls SelectDGForload to pick a hook. All results travel
 * through instance fields rather than return values, and the database methods catch every
 * exception and show it in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using Microsoft.Win32;
using System.Windows.Forms;

namespace 吊装助理
{
    /// <summary>
    /// Holds both the loaded specification of one lift type and the outcome of the last
    /// CheckLiftData call. Instances are stateful, so calls on the same object see each other's
    /// results: the _0 configuration fields written by a search are the very values a later Isys
    /// check compares against.
    /// </summary>
    class LiftparameterData
    {
        public string Ttype = "";
        /// <summary>
        /// Set to the fitting name by FindLiftType (emptied first, so it stays empty when nothing
        /// fits) and to the checked lift type by CheckLiftData whenever a column is selected.
        /// </summary>
        public string Lifttype = "";
        /// <summary>
        /// Maxlift through RotateWR, except Q, are written together by Readparameter from the lift
        /// type's Liftparameter row. FindLiftType reads several of the same columns but keeps them
        /// in a local buffer and leaves these fields alone.
        /// </summary>
        public double Maxlift = 0;
        public double MaxM = 0;
        public double BiL = 0;
        public double MaxL = 0;
        public double BiW = 0;
        public double MinR = 0;
        public double MaxR = 0;
        public double E = 0;
        public double L0 = 0;
        public double CarL = 0;
        public double CarW = 0;
        public double CarH = 0;
        public double CarZW = 0;
        public double CarZL = 0;
        public double CarWeight = 0;
        public double Xheight = 0;
        /// <summary>
        /// Written only by CheckLiftData: reset to 0 first, then set to the interpolated chart
        /// value divided by n for the chosen column, or for the last matching one in check mode.
        /// </summary>
        public double Q = 0;
        public double RotateWR = 0;

        /// <summary>
        /// Configuration of the selected chart column. A search (Isys false) writes them from rows
        /// 0–4 and 6–9 of the winning column. An Isys check reads them back as the configuration a
        /// column must match, with ZBL_0 compared after rounding to one decimal and CQR_0 not
        /// compared at all.
        /// </summary>
        public double ZBL_0 = 0;
        public double ZBAngel_0 = 0;
        public double FB_0 = 0;
        public double FBAngle_0 = 0;
        public double PZ_0 = 0;
        public double CQPZ_0 = 0;
        public double CQR_0 = 0;
        public double GK_0 = 0;
        public double BTGK_0 = 0;
        /// <summary>
        /// Straight-line length of the column under evaluation: ZBlength alone when FBlength is 0,
        /// otherwise the law-of-cosines length of the two segments computed in CheckLiftData.
        /// </summary>
        public double BiL_0 = 0;

        /// <summary>
        /// a1–a5 (degrees), R0, H, H1, H2 and HZ describe the column currently being evaluated and
        /// are overwritten column by column; each *_0 copy keeps the values of the column that was
        /// selected.
        /// </summary>
        public double a1 = 0;
        public double a1_0 = 0;
        public double a2 = 0;
        public double a2_0 = 0;
        public double a3 = 0;
        public double a3_0 = 0;
        public double a4 = 0;
        public double a4_0 = 0;
        public double a5 = 0;
        public double a5_0 = 0;
        public double R0 = 0;
        public double H = 0;
        public double H_0 = 0;
        public double H1 = 0;
        public double H2 = 0;
        public double HZ = 0;
        public double HZ_0 = 0;

        /// <summary>
        /// When true, CheckLiftData accepts any column whose BiL_0 reaches Lmin. When false, it
        /// accepts only columns with FBlength 0 whose ZBlength reaches Lmin.
        /// </summary>
        public bool IsFb = true;

        /// <summary>
        /// Scratch copies of rows 0 and 2 of the column under evaluation, shared between the
        /// geometry code and the IsFb false filter.
        /// </summary>
        private double ZBlength = 0;
        private double FBlength = 0;

        /// <summary>
        /// Length of the selected column. In height mode it is also the running maximum the next
        /// column has to exceed, which is why CheckLiftData sets it to 0 before scanning.
        /// </summary>
        public double XLBiL = 0;

        /// <summary>
        /// Clearance values of the column under evaluation. Each one equals x·sin a − y·cos a for a
        /// shifted point (HX, HY) or (ZX, ZY): the signed perpendicular distance from a line rising
        /// at angle a, positive when the point lies below that line.
        /// </summary>
        public double g1 = 0;
        public double g2 = 0;
        public double g3 = 0;
        public double g4 = 0;

        /// <summary>
        /// 绝对网络吊钩高度判断
        /// </summary>
        public double g1_0 = 0;
        /// <summary>
        /// Copies of g2, g3 and g4 for the selected column, written in the same step as g1_0.
        /// </summary>
        public double g2_0 = 0;
        public double g3_0 = 0;
        public double g4_0 = 0;

        /// <summary>
        /// Hook picked by SelectDGForload for the current search. CheckLiftData clears these at its
        /// start, so a search that finds no suitable hook adds no hook weight.
        /// </summary>
        private string DGType = "";
        private double DGWeight = 0;
        private double DGLoad = 0;

        /// <summary>
        /// Public copies of the chosen hook. SelectDGForload writes them straight away, and a
        /// winning column copies them again from the private fields; ReadDGWeight sets DGLoad_0 as
        /// well.
        /// </summary>
        public string DGType_0 = "";
        public double DGWeight_0 = 0;
        public double DGLoad_0 = 0;

        /// <summary>
        /// 考虑架设时软管及小塔按1（绝对吊钩高度0）
        /// </summary>
        public bool IsYSJS = false;
        /// <summary>
        /// Threshold compared with g1 and g3 (and g2, g4 when IsZA) during a search with IsYSJS
        /// set; any column falling below it is skipped.
        /// </summary>
        public double Jxsjz=0;//架设绝对吊钩高度值

        /// <summary>
        /// Table names cannot be passed as OLE DB parameters, so the name is bracket-quoted
        /// instead. Every ']' is removed so the name cannot close the brackets early, and null
        /// becomes an empty name. Example: "ab]c" gives "[abc]".
        /// </summary>
        private static string TableName(string name)
        {
            return "[" + (name ?? "").Replace("]", "") + "]";
        }

        /// <summary>
        /// Fills lifttype with the Lifttype value of every Liftparameter row of the chosen type,
        /// then selects the first entry if there is one. The '?' markers are bound by position in
        /// the order values are added to args, so each args list must follow its placeholders from
        /// left to right.
        /// </summary>
        public void Readlifttype(ComboBox Changshang, ComboBox type, ComboBox lifttype)
        {
            try
            {
                // Every method opens its own connection to the same file below the startup folder
                // and closes it again before working on the rows.
                String connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftparameterData.tdb;Jet OLEDB:Database Password=<DB_PASSWORD>";
                OleDbConnection mycon = new OleDbConnection(connectionString);
                String mysql = "SELECT * FROM Liftparameter";
                List<object> args = new List<object>();

                // When Users.Isdenglu is false, rows are limited to those whose Shouquan equals
                // the value from ReadRegesterMac or the literal Base; when it is true, no Shouquan
                // filter applies.
                if (Users.Isdenglu == false)
                {
                    // The two catch-all manufacturer entries drop the Changshang filter and sort
                    // by Maxlift ascending, so the auto-selected first entry has the smallest
                    // Maxlift. A named manufacturer gets no ORDER BY, which leaves the row order
                    // to the provider.
                    if (Changshang.Text == "不区分厂商" || Changshang.Text == "其他")
                    {
                        mysql = "SELECT * FROM Liftparameter WHERE Type=? AND ( Shouquan=? OR Shouquan=?  ) ORDER BY Maxlift ASC ";
                        // Three values for three markers: Type first, then the two Shouquan
                        // alternatives.
                        args.AddRange(new object[] { type.Text, ReadRegesterMac() ?? "", "Base" });
                    }
                    else
                    {
                        mysql = "SELECT * FROM Liftparameter WHERE Type=? AND Changshang=? AND ( Shouquan=? OR Shouquan=? ) ";
                        // Four values in marker order: Type, Changshang, then the two Shouquan
                        // alternatives.
                        args.AddRange(new object[] { type.Text, Changshang.Text, ReadRegesterMac() ?? "", "Base" });
                    }
                }
                else
                {
                    if (Changshang.Text == "不区分厂商" || Changshang.Text == "其他")
                    {
                        mysql = "SELECT * FROM Liftparameter WHERE Type=?  ORDER BY Maxlift ASC ";
                        args.Add(type.Text);
                    }
                    else
                    {
                        mysql = "SELECT * FROM Liftparameter WHERE Type=? AND Changshang=?  ";
                        args.AddRange(new object[] { type.Text, Changshang.Text });
                    }
                }
                OleDbCommand mycmd = new OleDbCommand(mysql, mycon);
                // OleDb ignores parameter names for '?' markers and binds strictly by position, so
                // giving every parameter the same name "?" is enough.
                foreach (object arg in args)
                    mycmd.Parameters.AddWithValue("?", arg);
                // Open and ExecuteReader run before the list is cleared, so a failing query leaves
                // the previous items in the combo box.
                mycon.Open();
                OleDbDataReader dr = mycmd.ExecuteReader();

                lifttype.Items.Clear();
                while (dr.Read())
                {
                    // Names are added in reader order with no de-duplication; two rows with the
                    // same Lifttype show up twice.
                    lifttype.Items.Add(dr["Lifttype"].ToString());
                }
                dr.Close();
                mycmd.Dispose();
                mycon.Close();
                mycon.Dispose();
                // SelectedIndex is set only on a non-empty list, since index 0 is out of range for
                // an empty combo box.
                if (lifttype.Items.Count != 0)
                {
                    lifttype.SelectedIndex = 0;
                }
            }
            catch (Exception e)
            {
                // Any failure ends here, such as a missing file, a wrong column name or a bad
                // conversion. The full exception text is shown with a generic retry message, and
                // the method returns normally.
                MessageBox.Show(e.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }
        /// <summary>
        /// Same listing as Readlifttype, but across every type and with no Shouquan filter. It
        /// returns every lift type of the chosen manufacturer, or of all manufacturers sorted by
        /// Maxlift for the two catch-all entries.
        /// </summary>
        public void ReadlifttypetoBmap(ComboBox Changshang, ComboBox lifttype)
        {
            try
            {
                String connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftparameterData.tdb;Jet OLEDB:Database Password=<DB_PASSWORD>";
                OleDbConnection mycon = new OleDbConnection(connectionString);
                String mysql = "SELECT * FROM Liftparameter";
                List<object> args = new List<object>();
                if (Changshang.Text == "不区分厂商" || Changshang.Text == "其他")
                    mysql = String.Format("SELECT * FROM Liftparameter  ORDER BY Maxlift ASC ");
                else
                {
                    // One value for one marker; the catch-all branch above has no markers, so args
                    // stays empty there.
                    mysql = "SELECT * FROM Liftparameter WHERE Changshang=? ";
                    args.Add(Changshang.Text);
                }

                OleDbCommand mycmd = new OleDbCommand(mysql, mycon);
                foreach (object arg in args)
                    mycmd.Parameters.AddWithValue("?", arg);
                mycon.Open();
                OleDbDataReader dr = mycmd.ExecuteReader();

                lifttype.Items.Clear();
                while (dr.Read())
                {
                    lifttype.Items.Add(dr["Lifttype"].ToString());
                }
                dr.Close();
                mycmd.Dispose();
                mycon.Close();
                mycon.Dispose();
                if (lifttype.Items.Count != 0)
                {
                    lifttype.SelectedIndex = 0;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }
        /// <summary>
        /// Loads the specification row of one lift type into the public fields. If several rows
        /// share the name, the last one read wins. If none matches, the fields keep whatever they
        /// held before, so a miss cannot be told from a hit by the fields alone.
        /// </summary>
        public void Readparameter(string lifttype)
        {
            try
            {
                String connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftparameterData.tdb;Jet OLEDB:Database Password=<DB_PASSWORD>";
                OleDbConnection mycon = new OleDbConnection(connectionString);
                String mysql = "SELECT * FROM Liftparameter";

                mysql = "SELECT * FROM Liftparameter WHERE Lifttype=?";
                OleDbCommand mycmd = new OleDbCommand(mysql, mycon);
                mycmd.Parameters.AddWithValue("?", lifttype ?? "");
                mycon.Open();
                OleDbDataReader dr = mycmd.ExecuteReader();

                while (dr.Read())
                {
                    Maxlift = Convert.ToDouble(dr["Maxlift"]);
                    MaxM = Convert.ToDouble(dr["MaxM"]);
                    BiL = Convert.ToDouble(dr["BiL"]);
                    MaxL = Convert.ToDouble(dr["MaxL"]);
                    BiW = Convert.ToDouble(dr["BiW"]);
                    MinR = Convert.ToDouble(dr["MinR"]);
                    MaxR = Convert.ToDouble(dr["MaxR"]);
                    E = Convert.ToDouble(dr["E"]);
                    L0 = Convert.ToDouble(dr["L0"]);
                    CarL = Convert.ToDouble(dr["CarL"]);
                    CarW = Convert.ToDouble(dr["CarW"]);
                    CarH = Convert.ToDouble(dr["CarH"]);
                    CarZW = Convert.ToDouble(dr["CarZW"]);
                    CarZL = Convert.ToDouble(dr["CarZL"]);
                    CarWeight = Convert.ToDouble(dr["CarWeight"]);
                    Xheight = Convert.ToDouble(dr["Xheight"]);
                    RotateWR = Convert.ToDouble(dr["RotateWR"]);
                }
                dr.Close();
                mycmd.Dispose();
                mycon.Close();
                mycon.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }
        /// <summary>
        /// Picks the first row of the given type whose Liftparameter limits cover the request,
        /// stores its name in Lifttype, and shows a message when none does. Rows are tested in
        /// reader order (there is no ORDER BY), so when several rows fit, the provider's order
        /// decides.
        /// </summary>
        public void FindLiftType(string type, double G, double M, double L, double R)
        {
            try
            {
                String connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftparameterData.tdb;Jet OLEDB:Database Password=<DB_PASSWORD>";
                OleDbConnection mycon = new OleDbConnection(connectionString);
                String mysql = "SELECT * FROM Liftparameter";

                mysql = "SELECT * FROM Liftparameter WHERE Type=?";
                OleDbCommand mycmd = new OleDbCommand(mysql, mycon);
                mycmd.Parameters.AddWithValue("?", type ?? "");
                mycon.Open();
                OleDbDataReader dr = mycmd.ExecuteReader();

                // Rows are copied into a fixed 100×20 buffer, of which only columns 0–7 are used.
                // A 101st row raises IndexOutOfRangeException, which the catch reports.
                object[,] array1 = new object[100, 20];
                int p = 0;
                while (dr.Read())
                {
                    array1[p, 0] = dr["Lifttype"];
                    array1[p, 1] = Convert.ToDouble(dr["Maxlift"]);
                    array1[p, 2] = Convert.ToDouble(dr["MaxM"]);
                    array1[p, 3] = Convert.ToDouble(dr["BiL"]);
                    array1[p, 4] = Convert.ToDouble(dr["MaxL"]);
                    array1[p, 5] = Convert.ToDouble(dr["BiW"]);
                    array1[p, 6] = Convert.ToDouble(dr["MinR"]);
                    array1[p, 7] = Convert.ToDouble(dr["MaxR"]);

                    p += 1;
                }
                dr.Close();
                mycmd.Dispose();
                mycon.Close();
                mycon.Dispose();

                // Lifttype is cleared before the scan so that a value from an earlier call cannot
                // survive a failed search.
                Lifttype = "";
                for (int i = 0; i < p; i++)
                {
                    // Table values are scaled before comparing: G against Maxlift as stored, M
                    // against MaxM/10·0.7, L against MaxL/1000, and R within MinR/1000 to
                    // MaxR/1000. Example: MaxM 1000, MaxL 40000, MinR 3000 and MaxR 20000 accept M
                    // ≤ 70, L ≤ 40 and 3 ≤ R ≤ 20.
                    if (G <= Convert.ToDouble(array1[i, 1]) && M <= Convert.ToDouble(array1[i, 2]) / 10 * 0.7
                        && L <= Convert.ToDouble(array1[i, 4]) / 1000 && R >= Convert.ToDouble(array1[i, 6]) / 1000 && R <= Convert.ToDouble(array1[i, 7]) / 1000)
                    {
                        Lifttype = Convert.ToString(array1[i, 0]);
                        break;
                    }
                }
                // Lifttype is cleared before the scan, so the message shows whenever no row
                // matched.
                if (Lifttype == "")
                {
                    MessageBox.Show("数据库里的吊车无法满足要求，请选用其他型号的吊车");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }
        /// <summary>
        /// Reads the chart table of lifttype, finds the chart rows that bracket R and interpolates
        /// every configuration column at R. It then either verifies the configuration already held
        /// in ZBL_0…BTGK_0 (Isys true) or searches for the best column (Isys false). Results go to
        /// Q, Lifttype, BiL, XLBiL, the _0 configuration fields, the geometry and clearance copies
        /// and the hook fields; nothing is returned.
        /// </summary>
        public void CheckLiftData(string lifttype, double G, double Gg, double Lmin, double R, double e, Boolean Isys, double L0_0, double E_0,
            string DCType, Boolean Isheight, double HX, double HY, double ZX, double ZY, Boolean IsZA, double BiW_0, Boolean Iszuiyou)
        {
            try
            {
                String connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftparameterData.tdb;Jet OLEDB:Database Password=<DB_PASSWORD>";
                OleDbConnection mycon = new OleDbConnection(connectionString);
                // Each lift type has its own chart table named after it, so the name is put into
                // the SQL through TableName rather than as a parameter.
                String mysql = "SELECT * FROM " + TableName(lifttype) + " ORDER BY ID ASC";


                OleDbCommand mycmd = new OleDbCommand(mysql, mycon);
                mycon.Open();
                OleDbDataReader dr = mycmd.ExecuteReader();

                // Layout of array1 in every chart reader: column 0 is ID, column 1 is R, and
                // column k ≥ 2 holds field L(k−1). Rows 0–9 describe each column: 0 ZBlength, 1
                // ZBAngle, 2 FBlength, 3 FBAngle, 4 PZ, 6 CQR, 7 CQPZ, 8 GK, 9 ZTState; row 5 is
                // not read. Rows from 10 on are chart rows in ID order.
                int p = 0;
                int fieldCount = 30;
                fieldCount = dr.FieldCount;
                // For the two lift types named here, the column count is widened past what this
                // reader returns, and the extra columns come from a companion table with the _1
                // suffix. Every other type keeps the reader's own FieldCount.
                if (lifttype == "L600T_SCC7200TM")
                {
                    fieldCount = 402;
                }
                else if (lifttype == "L260T_SCC2600A")
                {
                    fieldCount = 309;
                }

                object[,] array1 = new object[200, fieldCount + 2];
                while (dr.Read())
                {
                    array1[p, 0] = dr["ID"];
                    array1[p, 1] = dr["R"];
                    // Fields are read by the names L1, L2, …, so a table with FieldCount columns
                    // supplies L1 … L(FieldCount−2). Example: 30 columns fill array columns 2–29
                    // from L1–L28.
                    for (int i = 2; i < dr.FieldCount; i++)
                    {
                        array1[p, i] = dr["L" + (i - 1).ToString("0")];
                    }
                    p += 1;
                }
                dr.Close();
                mycmd.Dispose();
                mycon.Close();
                mycon.Dispose();
                // The companion table is also read in ID order, and its row p lands on row p of
                // the main table. Both tables therefore have to list the same rows in the same
                // order. Fields L254 onward fill array columns 255 up to fieldCount−1.
                if (lifttype == "L600T_SCC7200TM")
                {
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftparameterData.tdb;Jet OLEDB:Database Password=<DB_PASSWORD>";
                    mycon = new OleDbConnection(connectionString);
                    mysql = "SELECT * FROM L600T_SCC7200TM_1 ORDER BY ID ASC";
                    mycmd = new OleDbCommand(mysql, mycon);
                    mycon.Open();
                    dr = mycmd.ExecuteReader();

                    p = 0;
                    while (dr.Read())
                    {
                        for (int i = 255; i < fieldCount; i++)
                        {
                            // Example: with fieldCount 402, i runs from 255 to 401 and reads L254
                            // to L400.
                            array1[p, i] = dr["L" + (i - 1).ToString("0")];
                        }
                        p += 1;
                    }
                    dr.Close();
                    mycmd.Dispose();
                    mycon.Close();
                    mycon.Dispose();
                }
                else if (lifttype == "L260T_SCC2600A")
                {
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftparameterData.tdb;Jet OLEDB:Database Password=<DB_PASSWORD>";
                    mycon = new OleDbConnection(connectionString);
                    mysql = "SELECT * FROM L260T_SCC2600A_1 ORDER BY ID ASC";
                    mycmd = new OleDbCommand(mysql, mycon);
                    mycon.Open();
                    dr = mycmd.ExecuteReader();

                    p = 0;
                    while (dr.Read())
                    {
                        for (int i = 255; i < fieldCount; i++)
                        {
                            array1[p, i] = dr["L" + (i - 1).ToString("0")];
                        }
                        p += 1;
                    }
                    dr.Close();
                    mycmd.Dispose();
                    mycon.Close();
                    mycon.Dispose();
                }

                int l = 0;
                int m = 0;
                int n = 1;
                // z450 keeps the best capacity seen among matching columns in check mode. z, sl
                // and sl450 keep the current best of a search: its capacity, PZ and BiL_0. The
                // 100000 start values let the first accepted column win under the least-PZ rule.
                double z450 = 0;
                double sl450 = 100000;

                double z = 0;
                double sl = 100000;
                double curPZ = 0;
                // Outputs are reset before the scan. When no chart rows bracket R or no column
                // qualifies, they read 0 or empty instead of the previous call's values.
                // ZBL_0…BTGK_0 are not reset, because the Isys branch compares against them.
                Q = 0;
                a5_0 = a4_0 = a3_0 = a2_0 = a1_0 = 0;
                g1_0 = g2_0 = g3_0 = g4_0 = 0;
                HZ_0 = H_0 = 0;
                DGType_0 = "";
                DGWeight_0 = 0;
                DGLoad_0 = 0;
                double FinalG = 0;
                // Moves R, HX and ZX by L0_0, and HY and ZY by −E_0, into the coordinates the
                // geometry below uses. L0_0 is subtracted for the one crane kind named here and
                // added for every other. Example: R 12 and L0_0 1.5 give R0 10.5 for that kind and
                // 13.5 otherwise.
                if (DCType == "桁架臂履带起重机")
                {
                    R0 = R - L0_0;
                    HX = HX - L0_0;
                    ZX = ZX - L0_0;
                    HY = HY - E_0;
                    ZY = ZY - E_0;
                }
                else
                {
                    R0 = R + L0_0;
                    HX = HX + L0_0;
                    ZX = ZX + L0_0;
                    HY = HY - E_0;
                    ZY = ZY - E_0;
                }
                //HX 顶尖距主吊点水平距离
                //HY 顶尖距主吊点垂直距离

                XLBiL = 0;
                // The private hook fields are cleared here. On the Isys path, or when
                // SelectDGForload finds nothing, DGWeight then adds nothing to FinalG and a
                // winning column copies empty hook values.
                DGWeight = 0;
                DGType = "";
                DGLoad = 0;

                // Chart values of lift types in this list are divided by n = 1000 before being
                // compared and before being stored in Q. All other types use n = 1.
                List<string> DGCB = new List<string> { "q12T_STC120T", "q16T_STC160E", "q20T_STC200T5", "q25T_STC250C5",
                "q35T_STC350C5", "q40T_STC400T5", "q50T_STC500E", "q55T_STC550T5", "q90T_STC900T",
                "q50T_ZTC500H562_1", "q55T_ZTC550H562_1"};

                if (DGCB.Contains(lifttype))
                    n = 1000;
                else
                    n = 1;
                // Check mode uses the load G as given. Search mode lets SelectDGForload pick the
                // first hook whose first-row value covers G − Gg, and that hook's weight then
                // replaces Gg. Example: G 30, Gg 0.5 and hook weight 0.35 give FinalG 29.85.
                if (Isys)
                {
                    FinalG = G;
                }
                else
                {
                    //找出对应副钩-先计算出需要额外的载荷，通过此在副钩库里找。

                    SelectDGForload(lifttype, G - Gg);
                    FinalG = G - Gg + DGWeight;
                }

                // Chart rows start at index 10, since rows 0–9 hold configuration. The first i
                // with R(i) < R ≤ R(i+1) sets l = i+1, and the loop ends after that bracket. If R
                // does not exceed R of row 10, or lies past the last row, nothing is evaluated and
                // the reset outputs remain.
                for (int i = 10; i < p; i++)
                {
                    if (R > Convert.ToDouble(array1[i, 1]) && R <= Convert.ToDouble(array1[i + 1, 1]))
                    {
                        l = i + 1;
                        // Every configuration column from 2 through fieldCount is visited. For
                        // each one, LZF is interpolated and the geometry recomputed before the
                        // acceptance tests below.
                        for (int j = 2; j <= fieldCount; j++)
                        {
                            // LZF stays 0 when either bracketing value or either R is DBNull. That
                            // 0 makes the capacity comparisons below fail unless FinalG is 0 or
                            // less.
                            double LZF = 0;
                            if (array1[l, j] != DBNull.Value && array1[l - 1, j] != DBNull.Value && array1[l - 1, 1] != DBNull.Value && array1[l, 1] != DBNull.Value)
                            {
                                // Linear interpolation between chart rows l−1 and l, where R(l−1)
                                // < R ≤ R(l). Example: values 50 at R 10 and 40 at R 12 give, at R
                                // 11, 40 + (50 − 40)·(12 − 11)/(12 − 10) = 45.
                                LZF = Convert.ToDouble(array1[l, j]) + (Convert.ToDouble(array1[l - 1, j]) - Convert.ToDouble(array1[l, j]))
                                      * (Convert.ToDouble(array1[l, 1]) - R) / (Convert.ToDouble(array1[l, 1]) - Convert.ToDouble(array1[l - 1, 1]));

                                ZBlength = Convert.ToDouble(array1[0, j]);
                                double ZBAngle = Convert.ToDouble(array1[1, j]);
                                FBlength = Convert.ToDouble(array1[2, j]);
                                double FBAngle = Convert.ToDouble(array1[3, j]);
                                double PZ = Convert.ToDouble(array1[4, j]);
                                // curPZ keeps this column's PZ for the least-PZ ranking further
                                // down.
                                curPZ = PZ;
                                double CQPZ = Convert.ToDouble(array1[7, j]);
                                double CQR = Convert.ToDouble(array1[6, j]);
                                double GK = Convert.ToDouble(array1[8, j]);
                                double ZTState = Convert.ToDouble(array1[9, j]);

                                // No second segment (FBlength 0): the main length is the whole
                                // length, a1 = acos(R0/ZBlength), and both pairs of clearances
                                // share one line, so g3 = g1 and g4 = g2. Example: R0 10 and
                                // ZBlength 20 give a1 = 60° and H1 = 20·sin 60° + E_0 ≈ 17.32 +
                                // E_0.
                                if (FBlength == 0)
                                {
                                    BiL_0 = ZBlength;
                                    a1 = Math.Acos(R0 / ZBlength) / 0.017453292519943295;//弧度转换角度=(180/π)*弧度,角度转换弧度=(π/180)*角度
                                    a4 = a1;
                                    // Math.PI / (180 / a) equals a·π/180, the degree-to-radian
                                    // step used throughout. If a1 is 0, 180/a1 is infinity, and
                                    // the expression still yields sin 0 = 0.
                                    H1 = ZBlength * Math.Sin(Math.PI / (180 / a1)) + E_0;
                                    H = H1;
                                    // BiW_0·sin(90° − a1) is BiW_0·cos a1, added on top of H.
                                    HZ = H + BiW_0 * Math.Sin(Math.PI / (180 / (90 - a1)));

                                    // (x·tan a − y)·cos a simplifies to x·sin a − y·cos a. This is
                                    // the signed distance of the shifted point (HX, HY) from the
                                    // line through the origin rising at a1, positive when the
                                    // point is below that line.
                                    g3 = (HX * Math.Tan(Math.PI / (180 / a1)) - HY) * Math.Cos(Math.PI / (180 / a1));
                                    g1 = g3;
                                    g4 = (ZX * Math.Tan(Math.PI / (180 / a1)) - ZY) * Math.Cos(Math.PI / (180 / a1));
                                    g2 = g4;

                                }
                                else
                                {
                                    // With a second segment, a ZBAngle below 10 is treated as not
                                    // given: FBAngle is fixed and the main angle is solved. From
                                    // 10 on, the main angle is fixed and the second segment's
                                    // angle is solved.
                                    if (ZBAngle < 10)
                                    {
                                        a2 = FBAngle;
                                        // Law of cosines: BiL_0 is the straight distance from the
                                        // start of a ZBlength segment to the end of an FBlength
                                        // segment bent by a2 degrees. Example: ZBlength 30,
                                        // FBlength 10 and a2 30° give √((30 + 8.66)² + 5²) ≈
                                        // 38.98.
                                        BiL_0 = Math.Sqrt((ZBlength + FBlength * Math.Cos(Math.PI / (180 / a2)))
                                                          * (ZBlength + FBlength * Math.Cos(Math.PI / (180 / a2)))
                                                          + FBlength * Math.Sin(Math.PI / (180 / a2)) * (FBlength * Math.Sin(Math.PI / (180 / a2))));
                                        // a3 is the angle between the main segment and that
                                        // straight line, about 7.37° in the example. a4 is the
                                        // line's elevation found from R0, so the main angle is a1
                                        // = a4 + a3 and the second segment's angle is a5 = a1 −
                                        // a2.
                                        a3 = Math.Asin(FBlength * Math.Sin(Math.PI / (180 / a2)) / (BiL_0)) / 0.017453292519943295;
                                        // Math.Acos returns NaN when R0/BiL_0 lies outside [−1,
                                        // 1], and the NaN then carries into a1, a5, H, HZ and the
                                        // clearances.
                                        a4 = Math.Acos(R0 / BiL_0) / 0.017453292519943295;
                                        a1 = a4 + a3;
                                        a5 = a1 - a2;

                                        H1 = ZBlength * Math.Sin(Math.PI / (180 / a1));
                                        // a1 − a2 equals a5, so H adds the vertical rise of both
                                        // segments to E_0.
                                        H2 = FBlength * Math.Sin(Math.PI / (180 / (a1 - a2)));
                                        H = H1 + H2 + E_0;

                                        // BiW_0·sin(90° − a5) is BiW_0·cos a5, using the second
                                        // segment's angle rather than a1.
                                        HZ = H + BiW_0 * Math.Sin(Math.PI / (180 / (90 - a5)));

                                        g1 = (HX * Math.Tan(Math.PI / (180 / a1)) - HY) * Math.Cos(Math.PI / (180 / a1));
                                        // g3 is the signed distance of (HX, HY) from the line
                                        // rising at a5 through (R0, H1 + H2). The term (H1 +
                                        // H2)·tan(90° − a5) − R0 + HX is the horizontal offset of
                                        // HX from the point where that line reaches height 0.
                                        g3 = (((H1 + H2) * Math.Tan(Math.PI / (180 / (90 - a5))) - R0 + HX) * Math.Tan(Math.PI / (180 / a5)) - HY) * Math.Cos(Math.PI / (180 / a5));
                                        // g2 and g4 are recomputed only when IsZA is true; the
                                        // IsYSJS filter likewise reads them only in that case.
                                        if (IsZA)
                                        {
                                            g2 = (ZX * Math.Tan(Math.PI / (180 / a1)) - ZY) * Math.Cos(Math.PI / (180 / a1));
                                            g4 = (((H1 + H2) * Math.Tan(Math.PI / (180 / (90 - a5))) - R0 + ZX) * Math.Tan(Math.PI / (180 / a5)) - ZY) * Math.Cos(Math.PI / (180 / a5));
                                        }
                                    }
                                    else
                                    {
                                        // The main angle comes from the table, and a5 follows from
                                        // requiring ZBlength·cos a1 + FBlength·cos a5 = R0.
                                        // Example: ZBlength 30, a1 70°, FBlength 10 and R0 20 give
                                        // cos a5 ≈ 0.974, so a5 ≈ 13.1° and a2 ≈ 56.9°.
                                        a1 = ZBAngle;
                                        a5 = Math.Acos((R0 - ZBlength * Math.Cos(Math.PI / (180 / a1))) / FBlength) / 0.017453292519943295;
                                        a2 = a1 - a5;
                                        BiL_0 = Math.Sqrt((ZBlength + FBlength * Math.Cos(Math.PI / (180 / a2)))
                                                         * (ZBlength + FBlength * Math.Cos(Math.PI / (180 / a2)))
                                                         + FBlength * Math.Sin(Math.PI / (180 / a2)) * (FBlength * Math.Sin(Math.PI / (180 / a2))));

                                        // a3 and a4 are derived here only for the _0 copies;
                                        // unlike the branch above, a1 does not depend on them.
                                        a3 = Math.Asin(FBlength * Math.Sin(Math.PI / (180 / a2)) / BiL_0) / 0.017453292519943295;
                                        a4 = Math.Acos(R0 / BiL_0) / 0.017453292519943295;

                                        H1 = ZBlength * Math.Sin(Math.PI / (180 / a1));
                                        H2 = FBlength * Math.Sin(Math.PI / (180 / (a1 - a2)));
                                        H = H1 + H2 + E_0;
                                        HZ = H + BiW_0 * Math.Sin(Math.PI / (180 / (90 - a5)));

                                        g1 = (HX * Math.Tan(Math.PI / (180 / a1)) - HY) * Math.Cos(Math.PI / (180 / a1));
                                        g3 = (((H1 + H2) * Math.Tan(Math.PI / (180 / (90 - a5))) - R0 + HX) * Math.Tan(Math.PI / (180 / a5)) - HY) * Math.Cos(Math.PI / (180 / a5));
                                        if (IsZA)
                                        {
                                            g2 = (ZX * Math.Tan(Math.PI / (180 / a1)) - ZY) * Math.Cos(Math.PI / (180 / a1));
                                            g4 = (((H1 + H2) * Math.Tan(Math.PI / (180 / (90 - a5))) - R0 + ZX) * Math.Tan(Math.PI / (180 / a5)) - ZY) * Math.Cos(Math.PI / (180 / a5));

                                        }
                                    }
                                }
                            }//获取LZF

                            // Check mode. A column qualifies only if rows 0–4 and 7–9 equal the
                            // stored configuration and its capacity LZF·e/n covers FinalG. Row 0
                            // is compared as one-decimal text, so 30.04 matches 30.0. The first
                            // such column is taken and the column loop stops.
                            if (Isys)
                            {
                                if (LZF * e / n >= FinalG && ZBL_0.ToString("0.0") == Convert.ToDouble(array1[0, j]).ToString("0.0") && ZBAngel_0 == Convert.ToDouble(array1[1, j]) && FB_0 == Convert.ToDouble(array1[2, j]) &&
                                   FBAngle_0 == Convert.ToDouble(array1[3, j]) && PZ_0 == Convert.ToDouble(array1[4, j]) && CQPZ_0 == Convert.ToDouble(array1[7, j]) && GK_0 == Convert.ToDouble(array1[8, j]) && BTGK_0 == Convert.ToDouble(array1[9, j]))
                                {
                                    m = j;
                                    BiL = Convert.ToDouble(array1[0, j]);
                                    Q = LZF / n;

                                    Lifttype = lifttype;
                                    XLBiL = BiL_0;
                                    a1_0 = a1;
                                    a2_0 = a2;
                                    a3_0 = a3;
                                    a4_0 = a4;
                                    a5_0 = a5;
                                    g1_0 = g1;
                                    g2_0 = g2;
                                    g3_0 = g3;
                                    g4_0 = g4;
                                    H_0 = H;
                                    HZ_0 = HZ;
                                    break;
                                }
                                else if (ZBL_0.ToString("0.0") == Convert.ToDouble(array1[0, j]).ToString("0.0") && ZBAngel_0 == Convert.ToDouble(array1[1, j]) && FB_0 == Convert.ToDouble(array1[2, j]) &&
                                        FBAngle_0 == Convert.ToDouble(array1[3, j]) && PZ_0 == Convert.ToDouble(array1[4, j]) && CQPZ_0 == Convert.ToDouble(array1[7, j]) && GK_0 == Convert.ToDouble(array1[8, j]) && BTGK_0 == Convert.ToDouble(array1[9, j]))
                                {
                                    Q = LZF / n;
                                    if (Q > z450)
                                    {
                                        XLBiL = BiL_0;
                                        z450 = Q;
                                        a1_0 = a1;
                                        a2_0 = a2;
                                        a3_0 = a3;
                                        a4_0 = a4;
                                        a5_0 = a5;
                                        g1_0 = g1;
                                        g2_0 = g2;
                                        g3_0 = g3;
                                        g4_0 = g4;
                                        H_0 = H;
                                        HZ_0 = HZ;
                                    }
                                    Q = z450;
                                }


                            }
                            else
                            {
                                // Search mode. With IsYSJS set, a column is dropped when any
                                // checked clearance is below Jxsjz: g1 and g3 always, and g2 and
                                // g4 as well when IsZA is true.
                                if (IsYSJS)
                                {
                                    if (IsZA == false)
                                    {
                                        if (g1 < Jxsjz || g3 < Jxsjz)
                                        {
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        if (g1 < Jxsjz || g2 < Jxsjz || g3 < Jxsjz||g4<Jxsjz)
                                        {
                                            continue;
                                        }
                                    }
                                }

                                // IsFb true accepts any column whose capacity covers FinalG and
                                // whose BiL_0 is at least Lmin. The else branch also requires
                                // FBlength 0 and tests ZBlength instead.
                                if (IsFb)
                                {

                                    // Example with n 1000 and e 0.8: LZF 45000 gives 45·0.8 = 36,
                                    // which is enough for FinalG 29.85.
                                    if (LZF * e / n >= FinalG && BiL_0 >= Lmin)
                                    {
                                        // Q is overwritten by every accepted column; after the
                                        // column loop it becomes z whenever z is nonzero.
                                        Q = LZF / n;
                                        // Three ranking rules. Isheight keeps the column with the
                                        // greatest BiL_0, with strict >, so ties keep the earlier
                                        // column. Otherwise, Iszuiyou false keeps the greatest Q,
                                        // and Iszuiyou true keeps a column only if both its PZ and
                                        // its BiL_0 are below the current best's.
                                        if (Isheight)
                                        {
                                            if (BiL_0 > XLBiL)
                                            {
                                                // Winning column: its configuration rows go to the
                                                // _0 fields, the geometry to the *_0 copies and the
                                                // hook to the public hook fields, the same copy that
                                                // the other two rules make.
                                                XLBiL = BiL_0;
                                                z = Q;
                                                m = j;
                                                BiL = Convert.ToDouble(array1[0, j]);

                                                Lifttype = lifttype;
                                                ZBL_0 = Convert.ToDouble(array1[0, j]);
                                                ZBAngel_0 = Convert.ToDouble(array1[1, j]);
                                                FB_0 = Convert.ToDouble(array1[2, j]);
                                                FBAngle_0 = Convert.ToDouble(array1[3, j]);
                                                PZ_0 = Convert.ToDouble(array1[4, j]);
                                                CQPZ_0 = Convert.ToDouble(array1[7, j]);
                                                CQR_0 = Convert.ToDouble(array1[6, j]);
                                                GK_0 = Convert.ToDouble(array1[8, j]);
                                                BTGK_0 = Convert.ToDouble(array1[9, j]);

                                                a1_0 = a1;
                                                a2_0 = a2;
                                                a3_0 = a3;
                                                a4_0 = a4;
                                                a5_0 = a5;
                                                g1_0 = g1;
                                                g2_0 = g2;
                                                g3_0 = g3;
                                                g4_0 = g4;
                                                H_0 = H;
                                                HZ_0 = HZ;

                                                DGType_0 = DGType;
                                                DGWeight_0 = DGWeight;
                                                DGLoad_0 = DGLoad;
                                            }
                                        }
                                        else
                                        {


                                            if (Iszuiyou == false)
                                            {
                                                // Strict > means the leftmost column with the
                                                // greatest capacity wins. Since z starts at 0, the
                                                // first accepted column with a positive Q always
                                                // replaces it.
                                                if (Q > z)
                                                {
                                                    z = Q;
                                                    m = j;
                                                    BiL = Convert.ToDouble(array1[0, j]);
                                                    XLBiL = BiL_0;
                                                    Lifttype = lifttype;
                                                    ZBL_0 = Convert.ToDouble(array1[0, j]);
                                                    ZBAngel_0 = Convert.ToDouble(array1[1, j]);
                                                    FB_0 = Convert.ToDouble(array1[2, j]);
                                                    FBAngle_0 = Convert.ToDouble(array1[3, j]);
                                                    PZ_0 = Convert.ToDouble(array1[4, j]);
                                                    CQPZ_0 = Convert.ToDouble(array1[7, j]);
                                                    CQR_0 = Convert.ToDouble(array1[6, j]);
                                                    GK_0 = Convert.ToDouble(array1[8, j]);
                                                    BTGK_0 = Convert.ToDouble(array1[9, j]);

                                                    a1_0 = a1;
                                                    a2_0 = a2;
                                                    a3_0 = a3;
                                                    a4_0 = a4;
                                                    a5_0 = a5;
                                                    g1_0 = g1;
                                                    g2_0 = g2;
                                                    g3_0 = g3;
                                                    g4_0 = g4;
                                                    H_0 = H;
                                                    HZ_0 = HZ;

                                                    DGType_0 = DGType;
                                                    DGWeight_0 = DGWeight;
                                                    DGLoad_0 = DGLoad;
                                                }
                                            }
                                            else
                                            {
                                                // Both values have to drop together. After a best
                                                // with PZ 50 and BiL_0 40, a column with PZ 40 but
                                                // BiL_0 45 is rejected.
                                                if (curPZ < sl && BiL_0 < sl450)
                                                {
                                                    sl = curPZ;
                                                    sl450 = BiL_0;
                                                    z = Q;
                                                    m = j;
                                                    BiL = Convert.ToDouble(array1[0, j]);
                                                    XLBiL = BiL_0;
                                                    Lifttype = lifttype;
                                                    ZBL_0 = Convert.ToDouble(array1[0, j]);
                                                    ZBAngel_0 = Convert.ToDouble(array1[1, j]);
                                                    FB_0 = Convert.ToDouble(array1[2, j]);
                                                    FBAngle_0 = Convert.ToDouble(array1[3, j]);
                                                    PZ_0 = Convert.ToDouble(array1[4, j]);
                                                    CQPZ_0 = Convert.ToDouble(array1[7, j]);
                                                    CQR_0 = Convert.ToDouble(array1[6, j]);
                                                    GK_0 = Convert.ToDouble(array1[8, j]);
                                                    BTGK_0 = Convert.ToDouble(array1[9, j]);

                                                    a1_0 = a1;
                                                    a2_0 = a2;
                                                    a3_0 = a3;
                                                    a4_0 = a4;
                                                    a5_0 = a5;
                                                    g1_0 = g1;
                                                    g2_0 = g2;
                                                    g3_0 = g3;
                                                    g4_0 = g4;
                                                    H_0 = H;
                                                    HZ_0 = HZ;

                                                    DGType_0 = DGType;
                                                    DGWeight_0 = DGWeight;
                                                    DGLoad_0 = DGLoad;
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Main-segment-only search: FBlength must be 0, and ZBlength
                                    // rather than BiL_0 is held against Lmin. The ranking rules
                                    // are the same as in the IsFb branch.
                                    if (LZF * e / n >= FinalG && ZBlength >= Lmin && FBlength == 0)
                                    {
                                        Q = LZF / n;
                                        if (Isheight)
                                        {
                                            // Height rule as in the IsFb branch; with FBlength 0,
                                            // BiL_0 equals ZBlength here.
                                            if (BiL_0 > XLBiL)
                                            {
                                                XLBiL = BiL_0;
                                                z = Q;
                                                m = j;
                                                BiL = Convert.ToDouble(array1[0, j]);
                                                Lifttype = lifttype;
                                                ZBL_0 = Convert.ToDouble(array1[0, j]);
                                                ZBAngel_0 = Convert.ToDouble(array1[1, j]);
                                                FB_0 = Convert.ToDouble(array1[2, j]);
                                                FBAngle_0 = Convert.ToDouble(array1[3, j]);
                                                PZ_0 = Convert.ToDouble(array1[4, j]);
                                                CQPZ_0 = Convert.ToDouble(array1[7, j]);
                                                CQR_0 = Convert.ToDouble(array1[6, j]);
                                                GK_0 = Convert.ToDouble(array1[8, j]);
                                                BTGK_0 = Convert.ToDouble(array1[9, j]);

                                                a1_0 = a1;
                                                a2_0 = a2;
                                                a3_0 = a3;
                                                a4_0 = a4;
                                                a5_0 = a5;
                                                g1_0 = g1;
                                                g2_0 = g2;
                                                g3_0 = g3;
                                                g4_0 = g4;
                                                H_0 = H;
                                                HZ_0 = HZ;

                                                DGType_0 = DGType;
                                                DGWeight_0 = DGWeight;
                                                DGLoad_0 = DGLoad;
                                            }
                                        }
                                        else
                                        {
                                            if (Iszuiyou == false)
                                            {


                                                // Largest-capacity rule, limited to
                                                // main-segment-only columns.
                                                if (Q > z)
                                                {
                                                    z = Q;
                                                    m = j;
                                                    BiL = Convert.ToDouble(array1[0, j]);
                                                    XLBiL = BiL_0;
                                                    Lifttype = lifttype;
                                                    ZBL_0 = Convert.ToDouble(array1[0, j]);
                                                    ZBAngel_0 = Convert.ToDouble(array1[1, j]);
                                                    FB_0 = Convert.ToDouble(array1[2, j]);
                                                    FBAngle_0 = Convert.ToDouble(array1[3, j]);
                                                    PZ_0 = Convert.ToDouble(array1[4, j]);
                                                    CQPZ_0 = Convert.ToDouble(array1[7, j]);
                                                    CQR_0 = Convert.ToDouble(array1[6, j]);
                                                    GK_0 = Convert.ToDouble(array1[8, j]);
                                                    BTGK_0 = Convert.ToDouble(array1[9, j]);

                                                    a1_0 = a1;
                                                    a2_0 = a2;
                                                    a3_0 = a3;
                                                    a4_0 = a4;
                                                    a5_0 = a5;
                                                    g1_0 = g1;
                                                    g2_0 = g2;
                                                    g3_0 = g3;
                                                    g4_0 = g4;
                                                    H_0 = H;
                                                    HZ_0 = HZ;

                                                    DGType_0 = DGType;
                                                    DGWeight_0 = DGWeight;
                                                    DGLoad_0 = DGLoad;
                                                }
                                            }
                                            else
                                            {
                                                // Least-PZ-and-shorter rule, limited to
                                                // main-segment-only columns.
                                                if (curPZ < sl && BiL_0 < sl450)
                                                {
                                                    sl = curPZ;
                                                    sl450 = BiL_0;
                                                    z = Q;
                                                    m = j;
                                                    BiL = Convert.ToDouble(array1[0, j]);
                                                    XLBiL = BiL_0;
                                                    Lifttype = lifttype;
                                                    ZBL_0 = Convert.ToDouble(array1[0, j]);
                                                    ZBAngel_0 = Convert.ToDouble(array1[1, j]);
                                                    FB_0 = Convert.ToDouble(array1[2, j]);
                                                    FBAngle_0 = Convert.ToDouble(array1[3, j]);
                                                    PZ_0 = Convert.ToDouble(array1[4, j]);
                                                    CQPZ_0 = Convert.ToDouble(array1[7, j]);
                                                    CQR_0 = Convert.ToDouble(array1[6, j]);
                                                    GK_0 = Convert.ToDouble(array1[8, j]);
                                                    BTGK_0 = Convert.ToDouble(array1[9, j]);

                                                    a1_0 = a1;
                                                    a2_0 = a2;
                                                    a3_0 = a3;
                                                    a4_0 = a4;
                                                    a5_0 = a5;
                                                    g1_0 = g1;
                                                    g2_0 = g2;
                                                    g3_0 = g3;
                                                    g4_0 = g4;
                                                    H_0 = H;
                                                    HZ_0 = HZ;

                                                    DGType_0 = DGType;
                                                    DGWeight_0 = DGWeight;
                                                    DGLoad_0 = DGLoad;
                                                }
                                            }
                                        }
                                    }
                                }



                            }


                        }
                        // Search mode puts the best candidate's capacity back into Q. In check
                        // mode z stays 0, so Q keeps the value set in that branch.
                        if (z != 0)
                            Q = z;

                        // Only the first bracketing pair of chart rows is ever processed.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }

        /// <summary>
        /// Fills eight combo boxes with the distinct, sorted values of configuration rows 0, 1, 2,
        /// 3, 4, 7, 8 and 9, taken over every column whose row 0 is nonzero. The GK and state lists
        /// are then turned into labels. Zero values are left out of BHA and AuCW only.
        /// </summary>
        public void ReadBiL(string lifttype, ComboBox CB1, ComboBox BHA, ComboBox Fb, ComboBox FbAangle, ComboBox AuCW, ComboBox CQPZ, ComboBox GK, ComboBox ZTState)
        {
            try
            {
                String connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftparameterData.tdb;Jet OLEDB:Database Password=<DB_PASSWORD>";
                OleDbConnection mycon = new OleDbConnection(connectionString);
                String mysql = "SELECT * FROM " + TableName(lifttype) + " ORDER BY ID ASC";


                OleDbCommand mycmd = new OleDbCommand(mysql, mycon);
                mycon.Open();
                OleDbDataReader dr = mycmd.ExecuteReader();

                int p = 0;
                int fieldCount = 30;
                fieldCount = dr.FieldCount;

                // Same table loading as CheckLiftData, including the widened column count and the
                // _1 companion table for the two named types.
                if (lifttype == "L600T_SCC7200TM")
                {
                    fieldCount = 402;
                }
                else if (lifttype == "L260T_SCC2600A")
                {
                    fieldCount = 309;
                }
                object[,] array1 = new object[200, fieldCount + 2];
                while (dr.Read())
                {
                    array1[p, 0] = dr["ID"];
                    array1[p, 1] = dr["R"];
                    for (int i = 2; i < dr.FieldCount; i++)
                    {
                        array1[p, i] = dr["L" + (i - 1).ToString("0")];
                    }
                    p += 1;
                }
                dr.Close();
                mycmd.Dispose();
                mycon.Close();
                mycon.Dispose();

                if (lifttype == "L600T_SCC7200TM")
                {
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftparameterData.tdb;Jet OLEDB:Database Password=<DB_PASSWORD>";
                    mycon = new OleDbConnection(connectionString);
                    mysql = "SELECT * FROM L600T_SCC7200TM_1 ORDER BY ID ASC";
                    mycmd = new OleDbCommand(mysql, mycon);
                    mycon.Open();
                    dr = mycmd.ExecuteReader();

                    p = 0;
                    while (dr.Read())
                    {
                        for (int i = 255; i < fieldCount; i++)
                        {
                            array1[p, i] = dr["L" + (i - 1).ToString("0")];
                        }
                        p += 1;
                    }
                    dr.Close();
                    mycmd.Dispose();
                    mycon.Close();
                    mycon.Dispose();
                }
                else if (lifttype == "L260T_SCC2600A")
                {
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftparameterData.tdb;Jet OLEDB:Database Password=<DB_PASSWORD>";
                    mycon = new OleDbConnection(connectionString);
                    mysql = "SELECT * FROM L260T_SCC2600A_1 ORDER BY ID ASC";
                    mycmd = new OleDbCommand(mysql, mycon);
                    mycon.Open();
                    dr = mycmd.ExecuteReader();

                    p = 0;
                    while (dr.Read())
                    {
                        for (int i = 255; i < fieldCount; i++)
                        {
                            array1[p, i] = dr["L" + (i - 1).ToString("0")];
                        }
                        p += 1;
                    }
                    dr.Close();
                    mycmd.Dispose();
                    mycon.Close();
                    mycon.Dispose();
                }

                // The lists are emptied before refilling, so no entry is selected afterwards; this
                // method sets no SelectedIndex.
                CB1.Items.Clear();
                BHA.Items.Clear();
                Fb.Items.Clear();
                FbAangle.Items.Clear();
                AuCW.Items.Clear();
                CQPZ.Items.Clear();
                GK.Items.Clear();
                ZTState.Items.Clear();

                for (int i = 2; i <= fieldCount; i++)
                {
                    if (Convert.ToDouble(array1[0, i]) != 0)
                    {
                        double ZB = Convert.ToDouble(array1[0, i]);
                        double ZBA = Convert.ToDouble(array1[1, i]);
                        double FB = Convert.ToDouble(array1[2, i]);
                        double FBAngle = Convert.ToDouble(array1[3, i]);
                        double CW = Convert.ToDouble(array1[4, i]);
                        double CQ = Convert.ToDouble(array1[7, i]);
                        double GKNum = Convert.ToDouble(array1[8, i]);
                        double ZT = Convert.ToDouble(array1[9, i]);

                        CB1.Items.Add(ZB.ToString("0.0"));

                        if (ZBA != 0)
                            BHA.Items.Add(ZBA.ToString("0.0"));

                        Fb.Items.Add(FB.ToString("0.0"));
                        FbAangle.Items.Add(FBAngle.ToString("0.0"));

                        if (CW != 0)
                            AuCW.Items.Add(CW.ToString("0.0"));
                        CQPZ.Items.Add(CQ.ToString("0.0"));
                        GK.Items.Add(GKNum.ToString("0.0"));
                        ZTState.Items.Add(ZT.ToString("0.0"));
                    }
                }
                // RemoveRepeatItem parses every entry as a number, so it has to run before
                // ConvertNumtoGK and ConvertNumtoZTGK replace the numbers with text labels.
                RemoveRepeatItem(CB1);
                RemoveRepeatItem(BHA);
                RemoveRepeatItem(Fb);
                RemoveRepeatItem(FbAangle);
                RemoveRepeatItem(AuCW);
                RemoveRepeatItem(CQPZ);
                RemoveRepeatItem(GK);
                RemoveRepeatItem(ZTState);

                ConvertNumtoGK(GK);
                ConvertNumtoZTGK(ZTState);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }
        /// <summary>
        /// Second narrowing step. Keeps only columns whose row 0 matches CB1, compared as
        /// one-decimal text, refills the other seven lists from them and picks default selections.
        /// CB1 itself is neither cleared nor changed.
        /// </summary>
        public void ReadFB(string lifttype, ComboBox CB1, ComboBox BHA, ComboBox Fb, ComboBox FbAangle, ComboBox AuCW, ComboBox CQPZ, ComboBox GK, ComboBox ZTState)
        {
            try
            {
                String connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftparameterData.tdb;Jet OLEDB:Database Password=<DB_PASSWORD>";
                OleDbConnection mycon = new OleDbConnection(connectionString);
                String mysql = "SELECT * FROM " + TableName(lifttype) + " ORDER BY ID ASC";


                OleDbCommand mycmd = new OleDbCommand(mysql, mycon);
                mycon.Open();
                OleDbDataReader dr = mycmd.ExecuteReader();

                int p = 0;
                int fieldCount = 30;
                fieldCount = dr.FieldCount;
                if (lifttype == "L600T_SCC7200TM")
                {
                    fieldCount = 402;
                }
                else if (lifttype == "L260T_SCC2600A")
                {
                    fieldCount = 309;
                }
                object[,] array1 = new object[200, fieldCount + 2];
                while (dr.Read())
                {
                    array1[p, 0] = dr["ID"];
                    array1[p, 1] = dr["R"];
                    for (int i = 2; i < dr.FieldCount; i++)
                    {
                        array1[p, i] = dr["L" + (i - 1).ToString("0")];
                    }
                    p += 1;
                }
                dr.Close();
                mycmd.Dispose();
                mycon.Close();
                mycon.Dispose();
                if (lifttype == "L600T_SCC7200TM")
                {
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftparameterData.tdb;Jet OLEDB:Database Password=<DB_PASSWORD>";
                    mycon = new OleDbConnection(connectionString);
                    mysql = "SELECT * FROM L600T_SCC7200TM_1 ORDER BY ID ASC";
                    mycmd = new OleDbCommand(mysql, mycon);
                    mycon.Open();
                    dr = mycmd.ExecuteReader();

                    p = 0;
                    while (dr.Read())
                    {
                        for (int i = 255; i < fieldCount; i++)
                        {
                            array1[p, i] = dr["L" + (i - 1).ToString("0")];
                        }
                        p += 1;
                    }
                    dr.Close();
                    mycmd.Dispose();
                    mycon.Close();
                    mycon.Dispose();
                }
                else if (lifttype == "L260T_SCC2600A")
                {
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftparameterData.tdb;Jet OLEDB:Database Password=<DB_PASSWORD>";
                    mycon = new OleDbConnection(connectionString);
                    mysql = "SELECT * FROM L260T_SCC2600A_1 ORDER BY ID ASC";
                    mycmd = new OleDbCommand(mysql, mycon);
                    mycon.Open();
                    dr = mycmd.ExecuteReader();

                    p = 0;
                    while (dr.Read())
                    {
                        for (int i = 255; i < fieldCount; i++)
                        {
                            array1[p, i] = dr["L" + (i - 1).ToString("0")];
                        }
                        p += 1;
                    }
                    dr.Close();
                    mycmd.Dispose();
                    mycon.Close();
                    mycon.Dispose();
                }


                BHA.Items.Clear();
                Fb.Items.Clear();
                FbAangle.Items.Clear();
                AuCW.Items.Clear();
                CQPZ.Items.Clear();
                GK.Items.Clear();
                ZTState.Items.Clear();

                for (int i = 2; i <= fieldCount; i++)
                {
                    if (Convert.ToDouble(array1[0, i]) != 0 && CB1.Text != "" && Convert.ToDouble(CB1.Text).ToString("0.0") == Convert.ToDouble(array1[0, i]).ToString("0.0"))
                    {
                        double ZBA = Convert.ToDouble(array1[1, i]);
                        double FB = Convert.ToDouble(array1[2, i]);
                        double FBAngle = Convert.ToDouble(array1[3, i]);
                        double CW = Convert.ToDouble(array1[4, i]);
                        double CQ = Convert.ToDouble(array1[7, i]);
                        double GKNum = Convert.ToDouble(array1[8, i]);
                        double ZT = Convert.ToDouble(array1[9, i]);
                        if (ZBA != 0)
                            BHA.Items.Add(ZBA.ToString("0.0"));

                        Fb.Items.Add(FB.ToString("0.0"));
                        FbAangle.Items.Add(FBAngle.ToString("0.0"));

                        if (CW != 0)
                            AuCW.Items.Add(CW.ToString("0.0"));
                        CQPZ.Items.Add(CQ.ToString("0.0"));
                        GK.Items.Add(GKNum.ToString("0.0"));
                        ZTState.Items.Add(ZT.ToString("0.0"));
                    }
                }
                RemoveRepeatItem(BHA);
                RemoveRepeatItem(Fb);
                RemoveRepeatItem(FbAangle);
                RemoveRepeatItem(AuCW);
                RemoveRepeatItem(CQPZ);
                RemoveRepeatItem(GK);
                RemoveRepeatItem(ZTState);

                ConvertNumtoGK(GK);
                ConvertNumtoZTGK(ZTState);
               // When every list has entries and Fb holds at least two, the second Fb value is
               // selected. Because RemoveRepeatItem sorts ascending, this passes over the smallest
               // value. Otherwise the first entry of each list is chosen.
               if (BHA.Items.Count != 0 && Fb.Items.Count > 1 && FbAangle.Items.Count != 0 && AuCW.Items.Count != 0 && CQPZ.Items.Count != 0 && GK.Items.Count != 0 && ZTState.Items.Count != 0)
                {
                    Fb.SelectedIndex = 1;
                    BHA.SelectedIndex = 0;
                    FbAangle.SelectedIndex = AuCW.SelectedIndex = CQPZ.SelectedIndex = GK.SelectedIndex = ZTState.SelectedIndex = 0;
                }
                else
                {
                    if (Fb.Items.Count != 0)
                        Fb.SelectedIndex = 0; //原来不加这个条件会出错

                    CQPZ.SelectedIndex = GK.SelectedIndex = ZTState.SelectedIndex = 0;
                    if (AuCW.Items.Count != 0)
                        AuCW.SelectedIndex = 0;
                    FbAangle.SelectedIndex = 0;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }
        /// <summary>
        /// Third narrowing step. Runs only when both CB1 and Fb hold text and Fb is not 0. It
        /// refills the angle, counterweight, CQPZ, GK and state lists from columns whose row 0 and
        /// FBlength both match, compared as one-decimal text, and whose FBlength is nonzero;
        /// otherwise every list is left as it was.
        /// </summary>
        public void ReadQT(string lifttype, ComboBox CB1, ComboBox BHA, ComboBox Fb, ComboBox FbAangle, ComboBox AuCW, ComboBox CQPZ, ComboBox GK, ComboBox ZTState)
        {
            try
            {
                String connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftparameterData.tdb;Jet OLEDB:Database Password=<DB_PASSWORD>";
                OleDbConnection mycon = new OleDbConnection(connectionString);
                String mysql = "SELECT * FROM " + TableName(lifttype) + " ORDER BY ID ASC";


                OleDbCommand mycmd = new OleDbCommand(mysql, mycon);
                mycon.Open();
                OleDbDataReader dr = mycmd.ExecuteReader();

                int p = 0;
                int fieldCount = 30;
                fieldCount = dr.FieldCount;
                if (lifttype == "L600T_SCC7200TM")
                {
                    fieldCount = 402;
                }
                else if (lifttype == "L260T_SCC2600A")
                {
                    fieldCount = 309;
                }
                object[,] array1 = new object[200, fieldCount + 2];
                while (dr.Read())
                {
                    array1[p, 0] = dr["ID"];
                    array1[p, 1] = dr["R"];
                    for (int i = 2; i < dr.FieldCount; i++)
                    {
                        array1[p, i] = dr["L" + (i - 1).ToString("0")];
                    }
                    p += 1;
                }
                dr.Close();
                mycmd.Dispose();
                mycon.Close();
                mycon.Dispose();
                if (lifttype == "L600T_SCC7200TM")
                {
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftparameterData.tdb;Jet OLEDB:Database Password=<DB_PASSWORD>";
                    mycon = new OleDbConnection(connectionString);
                    mysql = "SELECT * FROM L600T_SCC7200TM_1 ORDER BY ID ASC";
                    mycmd = new OleDbCommand(mysql, mycon);
                    mycon.Open();
                    dr = mycmd.ExecuteReader();

                    p = 0;
                    while (dr.Read())
                    {
                        for (int i = 255; i < fieldCount; i++)
                        {
                            array1[p, i] = dr["L" + (i - 1).ToString("0")];
                        }
                        p += 1;
                    }
                    dr.Close();
                    mycmd.Dispose();
                    mycon.Close();
                    mycon.Dispose();
                }
                else if (lifttype == "L260T_SCC2600A")
                {
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftparameterData.tdb;Jet OLEDB:Database Password=<DB_PASSWORD>";
                    mycon = new OleDbConnection(connectionString);
                    mysql = "SELECT * FROM L260T_SCC2600A_1 ORDER BY ID ASC";
                    mycmd = new OleDbCommand(mysql, mycon);
                    mycon.Open();
                    dr = mycmd.ExecuteReader();

                    p = 0;
                    while (dr.Read())
                    {
                        for (int i = 255; i < fieldCount; i++)
                        {
                            array1[p, i] = dr["L" + (i - 1).ToString("0")];
                        }
                        p += 1;
                    }
                    dr.Close();
                    mycmd.Dispose();
                    mycon.Close();
                    mycon.Dispose();
                }
                if (Fb.Text != "" && CB1.Text != "" && Convert.ToDouble(Fb.Text) != 0)
                {

                    FbAangle.Items.Clear();
                    AuCW.Items.Clear();
                    CQPZ.Items.Clear();
                    GK.Items.Clear();
                    ZTState.Items.Clear();

                    for (int i = 2; i <= fieldCount; i++)
                    {
                        // Three conditions, all compared on one-decimal text: a nonzero row 0
                        // equal to CB1, and a nonzero FBlength equal to Fb.
                        if (Convert.ToDouble(array1[0, i]) != 0 && Fb.Text != "" && CB1.Text != "" && Convert.ToDouble(array1[2, i]) != 0 && Convert.ToDouble(CB1.Text).ToString("0.0") == Convert.ToDouble(array1[0, i]).ToString("0.0") && Convert.ToDouble(Fb.Text).ToString("0.0") == Convert.ToDouble(array1[2, i]).ToString("0.0"))
                        {
                            double FBAngle = Convert.ToDouble(array1[3, i]);
                            double CW = Convert.ToDouble(array1[4, i]);
                            double CQ = Convert.ToDouble(array1[7, i]);
                            double GKNum = Convert.ToDouble(array1[8, i]);
                            double ZT = Convert.ToDouble(array1[9, i]);

                            FbAangle.Items.Add(FBAngle.ToString("0.0"));
                            if (CW != 0)
                                AuCW.Items.Add(CW.ToString("0.0"));
                            CQPZ.Items.Add(CQ.ToString("0.0"));
                            GK.Items.Add(GKNum.ToString("0.0"));
                            ZTState.Items.Add(ZT.ToString("0.0"));
                        }

                    }
                    RemoveRepeatItem(FbAangle);
                    RemoveRepeatItem(AuCW);
                    RemoveRepeatItem(CQPZ);
                    RemoveRepeatItem(GK);
                    RemoveRepeatItem(ZTState);
                     ConvertNumtoGK(GK);
                ConvertNumtoZTGK(ZTState);
                    // Fb.Items is not refilled here, so its count still reflects the previous
                    // ReadFB call.
                    if (Fb.Items.Count > 1 && FbAangle.Items.Count != 0 && AuCW.Items.Count != 0 && CQPZ.Items.Count != 0 && GK.Items.Count != 0 && ZTState.Items.Count != 0)
                    {
                        FbAangle.SelectedIndex = AuCW.SelectedIndex = CQPZ.SelectedIndex = GK.SelectedIndex = ZTState.SelectedIndex = 0;
                    }
                    else
                    {
                        CQPZ.SelectedIndex = GK.SelectedIndex = ZTState.SelectedIndex = 0;
                        if (AuCW.Items.Count != 0)
                            AuCW.SelectedIndex = 0;
                        FbAangle.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }
        private void RemoveRepeatItem(ComboBox cbb)
        {
            List<double> delist = new List<double>();
            foreach (string str in cbb.Items)
            {
                if (!delist.Contains(Convert.ToDouble(str)))
                {
                    delist.Add(Convert.ToDouble(str));
                }
            }
            delist.Sort();
            cbb.Items.Clear();
            foreach (double str in delist)
            {
                cbb.Items.Add(str.ToString("0.0"));
            }
        }
        /// <summary>
        /// Replaces numeric GK entries with LiftGK names. The enum cast truncates the number to an
        /// integer, and Enum.ToString gives the member name for defined values and the number
        /// itself otherwise. Example: "10.0" becomes "H" and "15.0" becomes "15". Duplicates are
        /// checked on the input text, not on the name produced.
        /// </summary>
        private void ConvertNumtoGK(ComboBox cbb)
        {
            List<string> delist = new List<string>();
            foreach (string str in cbb.Items)
            {
                if (!delist.Contains(str))
                {
                    double x=Convert.ToDouble(str);
                    LiftGK i = (LiftGK)x;
                    delist.Add(i.ToString());
                }
            }
            cbb.Items.Clear();
            foreach (string str in delist)
            {
                cbb.Items.Add(str);
            }
        }
        /// <summary>
        /// Same pattern through ZTGK: each numeric state code becomes its label. Two different
        /// codes that both fall to the default label each add their own copy of it.
        /// </summary>
        private void ConvertNumtoZTGK(ComboBox cbb)
        {
            List<string> delist = new List<string>();
            foreach (string str in cbb.Items)
            {
                if (!delist.Contains(str))
                {
                    double x=Convert.ToDouble(str);
                    delist.Add(ZTGK(x));
                }
            }
            cbb.Items.Clear();
            foreach (string str in delist)
            {
                cbb.Items.Add(str);
            }
        }
        /// <summary>
        /// Maps a state code to its display label by exact comparison. 0.5, 1.0 and 1.5 have their
        /// own labels, and every other value, 0 included, gets the default label. All three are
        /// exact in binary, so text such as "1.0" parsed back still matches.
        /// </summary>
        internal static string ZTGK(double XX)
        {
            if (XX == 0.5)
                return "半伸";
            else if (XX == 1.0)
                return "主臂超起";
            else if (XX == 1.5)
                return "副臂超起";
            else
                return "正常";
        }
        /// <summary>
        /// Lists the names of the LiftHock columns that hold a nonzero value in the row for
        /// lifttype. Header names go into array row 0 and data rows start at row 1, so a name and
        /// its values share one column index.
        /// </summary>
        public void ReadDG(string lifttype, ComboBox DG)
        {
            try
            {
                String connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftparameterData.tdb;Jet OLEDB:Database Password=<DB_PASSWORD>";
                OleDbConnection mycon = new OleDbConnection(connectionString);
                String mysql = "SELECT * FROM LiftHock ORDER BY ID ASC";


                OleDbCommand mycmd = new OleDbCommand(mysql, mycon);
                mycon.Open();
                OleDbDataReader dr = mycmd.ExecuteReader();

                // p starts at 1 because row 0 of array1 holds the column names; the lookup below
                // compares array1[0, 1], the name of column 1, against lifttype as well.
                int p = 1;
                int fieldCount = 30;
                fieldCount = dr.FieldCount;

                object[,] array1 = new object[200, fieldCount + 2];

                for (int j = 0; j < fieldCount; j++)
                {
                    if (dr.GetName(j) != null)
                    {
                        array1[0, j] = dr.GetName(j).ToString();
                    }
                }

                while (dr.Read())
                {
                    array1[p, 0] = dr["ID"];
                    array1[p, 1] = dr["Lifttype"];

                    for (int i = 2; i < dr.FieldCount; i++)
                    {
                        array1[p, i] = dr[i].ToString();
                    }
                    p += 1;
                }
                dr.Close();
                mycmd.Dispose();
                mycon.Close();
                mycon.Dispose();

                DG.Items.Clear();
                for (int i = 0; i < p; i++)
                {
                    if (Convert.ToString(array1[i, 1]) == lifttype)
                    {
                        for (int j = 2; j <= fieldCount; j++)
                        {
                            // Only the first row matching lifttype is used. The inclusive upper
                            // bound reaches the spare column, which stays null and is passed over
                            // by the null check.
                            if (array1[i, j] != null && Convert.ToDouble(array1[i, j]) != 0)
                            {
                                string X11 = Convert.ToString(array1[0, j]);
                                DG.Items.Add(X11);
                            }
                        }
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }
        /// <summary>
        /// For the hook named in DG.Text, sets numdDGZL to the lift type's LiftHock value divided
        /// by 1000 and DGLoad_0 to the same column's value in the first data row. DGLoad_0 is
        /// cleared first, so it stays 0 when no column matches. A value outside the control's
        /// Minimum–Maximum raises ArgumentOutOfRangeException, which the catch reports.
        /// </summary>
        public void ReadDGWeight(string lifttype, ComboBox DG, NumericUpDown numdDGZL)
        {
            try
            {
                String connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftparameterData.tdb;Jet OLEDB:Database Password=<DB_PASSWORD>";
                OleDbConnection mycon = new OleDbConnection(connectionString);
                String mysql = "SELECT * FROM LiftHock ORDER BY ID ASC";


                OleDbCommand mycmd = new OleDbCommand(mysql, mycon);
                mycon.Open();
                OleDbDataReader dr = mycmd.ExecuteReader();

                int p = 1;
                int fieldCount = 30;
                DGLoad_0 = 0;
                fieldCount = dr.FieldCount;

                object[,] array1 = new object[200, fieldCount + 2];

                for (int j = 0; j < fieldCount; j++)
                {
                    if (dr.GetName(j) != null)
                    {
                        array1[0, j] = dr.GetName(j).ToString();
                    }
                }

                while (dr.Read())
                {
                    array1[p, 0] = dr["ID"];
                    array1[p, 1] = dr["Lifttype"];

                    for (int i = 2; i < dr.FieldCount; i++)
                    {
                        array1[p, i] = dr[i].ToString();
                    }
                    p += 1;
                }
                dr.Close();
                mycmd.Dispose();
                mycon.Close();
                mycon.Dispose();

                for (int i = 0; i < p; i++)
                {
                    if (Convert.ToString(array1[i, 1]) == lifttype)
                    {
                        for (int j = 2; j <= fieldCount; j++)
                        {
                            if (array1[i, j] != null && Convert.ToDouble(array1[i, j]) != 0 && Convert.ToString(array1[0, j]) == DG.Text)
                            {
                                double X11 = Convert.ToDouble(array1[i, j]) / 1000;
                                numdDGZL.Value = Convert.ToDecimal(X11);

                                // array1[1, j] is the first data row of LiftHock; SelectDGForload
                                // reads the same row as each hook's rating.
                                double X12 = Convert.ToDouble(array1[1, j]);
                                DGLoad_0 = X12;
                            }
                        }
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }

        /// <summary>
        /// Scans the lift type's LiftHock row for the first nonzero column, in table order, whose
        /// first-data-row value is at least Load. It stores that value, the lift type's value
        /// divided by 1000 and the column name in both the private and the public hook fields.
        /// Example: first-row values 10, 25 and 50 with Load 20 pick the 25 column; a lift-type
        /// value of 350 then gives weight 0.35.
        /// </summary>
        public void SelectDGForload(string lifttype, double Load)
        {
            try
            {
                String connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftparameterData.tdb;Jet OLEDB:Database Password=<DB_PASSWORD>";
                OleDbConnection mycon = new OleDbConnection(connectionString);
                String mysql = "SELECT * FROM LiftHock ORDER BY ID ASC";


                OleDbCommand mycmd = new OleDbCommand(mysql, mycon);
                mycon.Open();
                OleDbDataReader dr = mycmd.ExecuteReader();

                int p = 1;
                int fieldCount = 30;
                fieldCount = dr.FieldCount;

                object[,] array1 = new object[200, fieldCount + 2];

                for (int j = 0; j < fieldCount; j++)
                {
                    if (dr.GetName(j) != null)
                    {
                        array1[0, j] = dr.GetName(j).ToString();
                    }
                }

                while (dr.Read())
                {
                    array1[p, 0] = dr["ID"];
                    array1[p, 1] = dr["Lifttype"];

                    for (int i = 2; i < dr.FieldCount; i++)
                    {
                        array1[p, i] = dr[i].ToString();
                    }
                    p += 1;
                }
                dr.Close();
                mycmd.Dispose();
                mycon.Close();
                mycon.Dispose();

                for (int i = 0; i < p; i++)
                {
                    if (Convert.ToString(array1[i, 1]) == lifttype)
                    {
                        for (int j = 2; j <= fieldCount; j++)
                        {
                            if (array1[i, j] != null && Convert.ToDouble(array1[i, j]) != 0)
                            {
                                double X1 = Convert.ToDouble(array1[1, j]);
                                double X2 = Convert.ToDouble(array1[i, j]) / 1000;
                                // The first column in table order that passes wins, not the column
                                // with the smallest passing value. When none passes, the hook
                                // fields keep their earlier values, which CheckLiftData clears
                                // beforehand.
                                if (X1 >= Load)
                                {
                                    DGLoad_0 = DGLoad = X1;
                                    DGWeight_0 = DGWeight = X2;
                                    DGType_0 = DGType = Convert.ToString(array1[0, j]);
                                    break;
                                }
                            }


                        }
                        // Stops after the first row for lifttype, whether or not a hook was found
                        // in it.
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }
        /// <summary>
        /// Reduced form of ReadBiL: it fills only the row 0, row 1, FBlength and FBAngle lists from
        /// the same columns and produces no labels.
        /// </summary>
        public void ReadBiLHT(string lifttype, ComboBox CB1, ComboBox BHA, ComboBox Fb, ComboBox FbAangle)
        {
            try
            {
                String connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftparameterData.tdb;Jet OLEDB:Database Password=<DB_PASSWORD>";
                OleDbConnection mycon = new OleDbConnection(connectionString);
                String mysql = "SELECT * FROM " + TableName(lifttype) + " ORDER BY ID ASC";


                OleDbCommand mycmd = new OleDbCommand(mysql, mycon);
                mycon.Open();
                OleDbDataReader dr = mycmd.ExecuteReader();

                int p = 0;
                int fieldCount = 30;
                fieldCount = dr.FieldCount;
                if (lifttype == "L600T_SCC7200TM")
                {
                    fieldCount = 402;
                }
                else if (lifttype == "L260T_SCC2600A")
                {
                    fieldCount = 309;
                }
                object[,] array1 = new object[200, fieldCount + 2];
                while (dr.Read())
                {
                    array1[p, 0] = dr["ID"];
                    array1[p, 1] = dr["R"];
                    for (int i = 2; i < dr.FieldCount; i++)
                    {
                        array1[p, i] = dr["L" + (i - 1).ToString("0")];
                    }
                    p += 1;
                }
                dr.Close();
                mycmd.Dispose();
                mycon.Close();
                mycon.Dispose();
                if (lifttype == "L600T_SCC7200TM")
                {
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftparameterData.tdb;Jet OLEDB:Database Password=<DB_PASSWORD>";
                    mycon = new OleDbConnection(connectionString);
                    mysql = "SELECT * FROM L600T_SCC7200TM_1 ORDER BY ID ASC";
                    mycmd = new OleDbCommand(mysql, mycon);
                    mycon.Open();
                    dr = mycmd.ExecuteReader();

                    p = 0;
                    while (dr.Read())
                    {
                        for (int i = 255; i < fieldCount; i++)
                        {
                            array1[p, i] = dr["L" + (i - 1).ToString("0")];
                        }
                        p += 1;
                    }
                    dr.Close();
                    mycmd.Dispose();
                    mycon.Close();
                    mycon.Dispose();
                }
                else if (lifttype == "L260T_SCC2600A")
                {
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftparameterData.tdb;Jet OLEDB:Database Password=<DB_PASSWORD>";
                    mycon = new OleDbConnection(connectionString);
                    mysql = "SELECT * FROM L260T_SCC2600A_1 ORDER BY ID ASC";
                    mycmd = new OleDbCommand(mysql, mycon);
                    mycon.Open();
                    dr = mycmd.ExecuteReader();

                    p = 0;
                    while (dr.Read())
                    {
                        for (int i = 255; i < fieldCount; i++)
                        {
                            array1[p, i] = dr["L" + (i - 1).ToString("0")];
                        }
                        p += 1;
                    }
                    dr.Close();
                    mycmd.Dispose();
                    mycon.Close();
                    mycon.Dispose();
                }

                CB1.Items.Clear();
                BHA.Items.Clear();
                Fb.Items.Clear();
                FbAangle.Items.Clear();

                for (int i = 2; i <= fieldCount; i++)
                {
                    if (Convert.ToDouble(array1[0, i]) != 0)
                    {
                        double ZB = Convert.ToDouble(array1[0, i]);
                        double ZBA = Convert.ToDouble(array1[1, i]);
                        double FB = Convert.ToDouble(array1[2, i]);
                        double FBAngle = Convert.ToDouble(array1[3, i]);
                        double AuCW = Convert.ToDouble(array1[4, i]);
                        double CQ = Convert.ToDouble(array1[7, i]);
                        double GK = Convert.ToDouble(array1[8, i]);
                        double ZTState = Convert.ToDouble(array1[9, i]);

                        CB1.Items.Add(ZB.ToString("0.0"));

                        if (ZBA != 0)
                            BHA.Items.Add(ZBA.ToString("0.0"));

                        Fb.Items.Add(FB.ToString("0.0"));
                        FbAangle.Items.Add(FBAngle.ToString("0.0"));
                    }
                }
                // De-duplication and sorting as in ReadBiL; no entry is selected afterwards.
                RemoveRepeatItem(CB1);
                RemoveRepeatItem(BHA);
                RemoveRepeatItem(Fb);
                RemoveRepeatItem(FbAangle);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }
        /// <summary>
        /// Reads the value named Mac from a subkey of HKEY_CURRENT_USER and returns it after
        /// passing it through EncryandDecryption.Decrypt. An absent subkey gives an empty string.
        /// </summary>
        private String ReadRegesterMac()
        {
            String mac = "";
            // The subkey is opened writable even though it is only read here, and the handle is
            // closed right after the value is fetched.
            RegistryKey fsoftwarename = Registry.CurrentUser.OpenSubKey("Software\\LiftAssiantReg", true);
            if (fsoftwarename == null)
                return "";

            mac = fsoftwarename.GetValue("Mac").ToString();
            fsoftwarename.Close();

            EncryandDecryption Encry = new EncryandDecryption();
            mac = Encry.Decrypt(mac);
            return mac;
        }
    }
    /// <summary>
    /// Codes held in chart row 8, turned into these names by ConvertNumtoGK for display. From H on
    /// the values step by 10, and any stored code not listed here is shown as its number.
    /// </summary>
    internal enum LiftGK
    {
        无方向要求 = 0,
        正前 = 1,
        正后方 = 2,
        H = 10,
        FJ = 20,
        LJ = 30,
        DJ = 40,
        HDB = 50,
        HJ = 60,
        HJDB = 70,
        HJFJ = 80,
        LJDB = 90,
        HJFJDB = 100,
        ZH = 110,
        ZHDB = 120,
        ZLJ = 130,
        ZLJDB = 140,
        ZHE = 150,
        ZHEDB = 160,
        FJH = 170,
        FJHDB = 180,
        CH = 190,
        CHDB = 200,
        CHJ = 210,
        CHJFJ = 220,
        CHJDB = 230,
        CHJFJDB = 240
    }
}
