/*
 * Reads steel section tables and crane lifting charts from OLE DB database files in the data
 * folder next to the executable, and passes the results to WinForms combo boxes or public fields.
 * ReadSec and ReadBiL fill a combo box for the user to choose from. FindstrProfileName leaves its
 * pick in strProfileName and t, and CheckLiftData leaves its pick in LiftRow and LiftCol, so the
 * caller reads those fields after the call returns. Each method opens its own connection, reads
 * every row into memory, closes the connection and only then works on the data. Errors are shown
 * in a message box and never passed back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

namespace 吊装助理
{
    class PHBeamData
    {

        //窄翼缘H型钢
        #region HType

        public string strProfileName = "";//H型钢型号
        /// <summary>
        /// Of the section fields, this class itself writes only strProfileName and t, and both are
        /// set by FindstrProfileName.
        /// </summary>
        public string d = "";
        public double t = 0;//数据库中的理论单位重量
        public double A = 0;

        public double G = 0;
        public double Ix = 0;
        public double W = 0;
        public double i = 0;

        public double H = 0;
        public double B = 0;
        public double tw = 0;
        public double Wx = 0;

        public double ix = 0;
        public double Iy = 0;
        public double Wy = 0;
        public double iy = 0;

        //表名加方括号
        private static string TableName(string name)
        {
            // Strips any closing bracket so the name can't end the bracketed identifier early;
            // "a]b" becomes "[ab]" and null becomes "[]".
            return "[" + (name ?? "").Replace("]", "") + "]";
        }

        //从数据库中读取截面数据，载入type id框中
        public void ReadSec(ComboBox type, ComboBox StrProfi1)
        {
            try
            {

                //打开屋架设计数据库，并取得相应参数
                string connectstr = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + @"\data\Sec.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
                // The connection string above uses Application.StartupPath, so the database is
                // found relative to the executable and not to the current working directory.
                OleDbConnection conn = new OleDbConnection(connectstr);
                // The table is named by whatever text the type combo shows. Ordering by Index
                // fixes the list order, and FindstrProfileName searches in that same order.
                string querystr = "SELECT * FROM " + TableName(type.Text) + " ORDER BY Index ASC";
                OleDbCommand cmd = new OleDbCommand(querystr, conn);
                conn.Open();
                OleDbDataReader reader = cmd.ExecuteReader();

                //读取k(100，610,11)至k(100，610+n)，类型名称，理论重量
                StrProfi1.Items.Clear();
                while (reader.Read())
                {
                    StrProfi1.Items.Add(reader["strProfileName"].ToString());
                }
                reader.Close();//关闭reader
                cmd.Dispose();//释放cmd
                conn.Close();//关闭数据库
                conn.Dispose();//释放conn
                // Setting SelectedIndex to 0 on an empty list would throw, so the first entry is
                // selected only when at least one row was read.
                if (StrProfi1.Items.Count != 0)
                {
                    StrProfi1.SelectedIndex = 0;
                }
            }
            catch (Exception error)
            {
                // The exception is not rethrown. The caller carries on, and StrProfi1 may already
                // be cleared or only partly filled.
                MessageBox.Show(error.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }


        /// <summary>
        /// 查找型钢名称
        /// </summary>
        /// <param name="type">型钢类型</param>
        /// <param name="A1">截面面积A1(mm2)</param>
        public void FindstrProfileName(string type, double A1)
        {
            //'找到合适的型钢
            try
            {
                //打开屋架设计数据库，并取得相应参数
                string connectstr = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + @"\data\Sec.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
                OleDbConnection conn = new OleDbConnection(connectstr);
                string querystr = string.Format("SELECT * FROM {0} ORDER BY Index ASC", TableName(type));
                OleDbCommand cmd = new OleDbCommand(querystr, conn);
                conn.Open();
                OleDbDataReader reader = cmd.ExecuteReader();

                //读取k(100，610,11)至k(100，610+n)，类型名称，理论重量
                object[,] Sec = new object[1000, 20];
                // Sec has room for 1000 rows; only column 0 (name), column 1 (area A) and column 2
                // (weight t) are used.
                int n = 0;
                while (reader.Read())
                {
                    Sec[n, 0] = reader["strProfileName"];
                    Sec[n, 1] = Convert.ToDouble(reader["A"]);
                    Sec[n, 2] = Convert.ToDouble(reader["t"]);
                    n++;
                }
                reader.Close();//'关闭reader
                cmd.Dispose();//'释放cmd
                conn.Close();//'关闭数据库
                conn.Dispose();//'释放conn
                // Both results are reset before the search, so a failed search leaves an empty
                // name and zero weight instead of the previous pick.
                strProfileName = "";
                t = 0;
                for (int i = 0; i < n; i++)
                {
                    // The first row in Index order whose area reaches A1 wins, whether or not a
                    // later row is closer. With areas 1200, 1500 and 1800 and A1 = 1400, the 1500
                    // row is picked.
                    if (Convert.ToDouble(Sec[i, 1]) >= A1)
                    {
                        strProfileName = Convert.ToString(Sec[i, 0]);
                        t = Convert.ToDouble(Sec[i, 2]);
                        break;
                    }
                }
                // An empty name here means no row reached A1.
                if (strProfileName == "")
                {
                    MessageBox.Show("数据库里的型材无法满足要求，请选用其他截面型材");
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }


        //打开屋架设计数据库，并取得相应参数
        public void Readparameter(string lifttype)
        {
            try
            {
                string connectstr = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + @"\data\LiftparameterData.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
                OleDbConnection conn = new OleDbConnection(connectstr);
                string querystr = "SELECT * FROM Liftparameter";
                // OLE DB binds ? placeholders by position, so the name given to AddWithValue below
                // is not matched against the query text.
                querystr = "SELECT * FROM Liftparameter WHERE Lifttype=?";
                OleDbCommand cmd = new OleDbCommand(querystr, conn);
                // A null lifttype is sent as an empty string, so the parameter always carries a
                // value.
                cmd.Parameters.AddWithValue("@Lifttype", lifttype ?? "");
                conn.Open();
                OleDbDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                }
                reader.Close();//'关闭reader
                cmd.Dispose();//'释放cmd
                conn.Close();//'关闭数据库
                conn.Dispose();//'释放conn
            }
            catch (Exception error)
            {
                MessageBox.Show(error.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }


        // CheckLiftData leaves here the upper row of the radius pair that brackets R and the first
        // chart column that carries G there; 0 where none is found.
        public int LiftRow = 0, LiftCol = 0;

        //检查该臂型和配重参数在规定的风压的吊装性能

        public void CheckLiftData(string lifttype, double G, double Lmin, double R, double e)
        {
            try
            {
                string connectstr = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + @"\data\LiftparameterData.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
                OleDbConnection conn = new OleDbConnection(connectstr);
                // Each crane type has its own chart table, named by lifttype.
                string querystr = "SELECT * FROM " + TableName(lifttype);
                OleDbCommand cmd = new OleDbCommand(querystr, conn);
                conn.Open();
                OleDbDataReader reader = cmd.ExecuteReader();

                //读取k(100，610,11)至k(100，610+n)，类型名称，理论重量
                object[,] LD = new object[100, 100];
                int n1 = 0;
                while (reader.Read())
                {
                    // LD keeps one chart row per record: column 0 is ID, column 1 is the radius R,
                    // and the later columns hold the L fields.
                    LD[n1, 0] = reader["ID"];
                    LD[n1, 1] = reader["R"];
                    int N2 = 2;
                    // Reads every L column after ID and R, as LiftparameterData does, whatever N1
                    // the crane type later uses.
                    while (!(N2 > 99) && N2 < reader.FieldCount)
                    {
                        // Column N2 of LD holds field L(N2-1). N2 = 2 reads L1, and N2 = 10 reads
                        // L9.
                        LD[n1, N2] = reader["L" + (N2 - 1).ToString("0")];
                        N2 = N2 + 1;
                    }
                    n1++;
                }
                reader.Close();//'关闭reader
                cmd.Dispose();//'释放cmd
                conn.Close();//'关闭数据库
                conn.Dispose();//'释放conn

                int i = 0;
                int j = 0;
                int LQ = 1;
                // N1 is the highest LD column searched for this crane type; any type not listed
                // uses 30. ReadBiL repeats this table, and the two must agree, or the lengths it
                // lists and the columns searched here will differ.
                int N1 = 30;
                if (lifttype == "L400T_SCC4000A")
                {
                    N1 = 40;
                }
                else if (lifttype == "L600T_SCC7200TM")
                {
                    N1 = 39;
                }
                else if (lifttype == "L800T_SCC8000A")
                {
                    N1 = 69;
                }
                else if (lifttype == "L900T_SCC13800TM")
                {
                    N1 = 95;
                }
                else if (lifttype == "L1000T_SCC15000TM")
                {
                    N1 = 50;
                }
                else if (lifttype == "L1600T_SCC19000TM")
                {
                    N1 = 86;
                }
                else if (lifttype == "L1600T_SCC19800TM")
                {
                    N1 = 67;
                }
                else if (lifttype == "L2000T_SCC20000A")
                {
                    N1 = 71;
                }
                else
                {
                    N1 = 30;
                }

                // For these types, chart values are divided by 1000 before they are compared with
                // G; for every other type LQ is 1 and leaves them unchanged.
                if (lifttype == "q12T_STC120T" || lifttype == "q16T_STC160E" || lifttype == "q20T_STC200T5" || lifttype == "q25T_STC250C5" || lifttype == "q35T_STC350C5" || lifttype == "q40T_STC400T5" || lifttype == "q50T_STC500E" || lifttype == "q55T_STC550T5" || lifttype == "q90T_STC900T")
                {
                    LQ = 1000;
                }
                else
                {
                    LQ = 1;
                }

                // Looks for the row pair whose radii bracket R, with the lower radius excluded and
                // the upper one included, so rows must rise in R. With radii 10, 12 and 14, R = 12
                // gives a = 0 and i = 1. R = 10 brackets nothing, and i stays 0.
                for (int a = 0; a < n1; a++)
                {
                    if (R > Convert.ToDouble(LD[a, 1]) && R <= Convert.ToDouble(LD[a + 1, 1]))
                    {
                        i = a + 1;
                        for (int b = 2; b <= N1; b++)
                        {
                            double cmp = 0;
                            // If either bracketing cell or radius is DBNull, cmp stays 0, and that
                            // column passes only when G is 0 or less.
                            if (LD[i, b] != DBNull.Value && LD[i - 1, b] != DBNull.Value && LD[i - 1, 1] != DBNull.Value && LD[i, 1] != DBNull.Value)
                            {
                                // Interpolates linearly between the two radius rows. Rows at
                                // radius 10 and 12 with values 50 and 40, at R = 11, give 40 + (50
                                // - 40) * (12 - 11) / (12 - 10) = 45.
                                cmp = Convert.ToDouble(LD[i, b]) + (Convert.ToDouble(LD[i - 1, b]) - Convert.ToDouble(LD[i, b])) * (Convert.ToDouble(LD[i, 1]) - R) / (Convert.ToDouble(LD[i, 1]) - Convert.ToDouble(LD[i - 1, 1]));
                            }
                            // The parameter G hides the field G, so the argument is used here. The
                            // scaled capacity must reach G, and row 0's value in the same column
                            // must reach Lmin. For example, cmp 45000 with e 0.8 and LQ 1000 gives
                            // 36, which passes for G up to 36.
                            if ((cmp * e / LQ >= G) && (Convert.ToDouble(LD[0, b]) >= Lmin))
                            {
                                j = b;
                                break;
                            }
                        }
                        // Only the first bracketing pair is examined. If no column passes, LiftRow
                        // gets that row and LiftCol stays 0.
                        break;
                    }
                }
                // These are set only when no exception occurs; after an error, LiftRow and LiftCol
                // keep the values from the previous call.
                LiftRow = i;
                LiftCol = j;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }


        //打开屋架设计数据库，将起重力矩载入起重力矩框中
        public void ReadBiL(string lifttype, ComboBox CB1)
        {
            try
            {
                string connectstr = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + @"\data\LiftparameterData.tdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
                OleDbConnection conn = new OleDbConnection(connectstr);
                string querystr = "SELECT * FROM " + TableName(lifttype);
                OleDbCommand cmd = new OleDbCommand(querystr, conn);
                conn.Open();
                OleDbDataReader reader = cmd.ExecuteReader();

                //读取k(100，610,11)至k(100，610+n)，类型名称，理论重量
                object[,] LD = new object[100, 100];
                int n1 = 0;
                // Same per-type column bounds as in CheckLiftData.
                int N1 = 30;
                if (lifttype == "L400T_SCC4000A")
                {
                    N1 = 40;
                }
                else if (lifttype == "L600T_SCC7200TM")
                {
                    N1 = 39;
                }
                else if (lifttype == "L800T_SCC8000A")
                {
                    N1 = 69;
                }
                else if (lifttype == "L900T_SCC13800TM")
                {
                    N1 = 95;
                }
                else if (lifttype == "L1000T_SCC15000TM")
                {
                    N1 = 50;
                }
                else if (lifttype == "L1600T_SCC19000TM")
                {
                    N1 = 86;
                }
                else if (lifttype == "L1600T_SCC19800TM")
                {
                    N1 = 67;
                }
                else if (lifttype == "L2000T_SCC20000A")
                {
                    N1 = 71;
                }
                else
                {
                    N1 = 30;
                }
                while (reader.Read())
                {
                    LD[n1, 0] = reader["ID"];
                    LD[n1, 1] = reader["R"];
                    int N2 = 2;
                    // Unlike CheckLiftData, this loop is bounded only by N1, so every field from
                    // L1 to L(N1-1) must exist in the table; a missing one throws and ends in the
                    // catch.
                    while (!(N2 > N1))
                    {
                        LD[n1, N2] = reader["L" + (N2 - 1).ToString("0")];
                        N2 = N2 + 1;
                    }
                    n1++;
                }
                reader.Close();//'关闭reader
                cmd.Dispose();//'释放cmd
                conn.Close();//'关闭数据库
                conn.Dispose();//'释放conn

                CB1.Items.Clear();
                for (int a = 2; a <= N1; a++)
                {
                    // Row 0's nonzero values in columns 2 to N1 become the choices, in column
                    // order. Row 0 values 20, 20, 0 and 30 list "20", "20", "30" before duplicates
                    // are removed.
                    if (Convert.ToDouble(LD[0, a]) != 0)
                    {
                        CB1.Items.Add(Convert.ToString(LD[0, a]));
                    }
                }
                // Leaves "20" and "30" in the example above.
                RemoveRepeatItem(CB1);

            }
            catch (Exception error)
            {
                MessageBox.Show(error.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }
        //去除重复项
        private void RemoveRepeatItem(ComboBox cbb)
        {
            // Keeps the first copy of each item in its original order. Every item must be a
            // string, which ReadBiL ensures, or the foreach cast throws.
            List<string> items = new List<string>();
            foreach (string item in cbb.Items)
            {
                if (!items.Contains(item))
                {
                    items.Add(item);
                }
            }
            cbb.Items.Clear();
            foreach (string item in items)
            {
                cbb.Items.Add(item);
            }
        }
        #endregion HType
    }
}
