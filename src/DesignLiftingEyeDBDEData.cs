/*
 * Looks up standard lifting eye dimensions in the LiftingEyeDat.tdb Jet database under the
 * program's data folder, with one table for the LS variant and one for the WS variant. Every
 * method reads its whole table into a 15 by 15 array in which each record becomes a row and each
 * TP or HP column becomes a size class. The load methods scan the first record for the first class
 * able to carry the requested load and store that column number in LoadKey. The size methods then
 * copy one column, record by record, into the public dimension fields. Read errors are shown in a
 * message box rather than thrown.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace 吊装助理
{
    /// <summary>
    /// Holds the outcome of one lookup in public fields that start at 0; no method here assigns DN,
    /// δ, h or S2, so they stay 0 unless a caller sets them.
    /// </summary>
    class DesignLiftingEyeDBDEData
    {
        /// <summary>
        /// 载荷大小
        /// </summary>
        public double Load = 0;
        /// <summary>
        /// 耳轴直径
        /// </summary>
        public double DN = 0;
        /// <summary>
        /// 壁厚
        /// </summary>
        public double δ = 0;
        /// <summary>
        /// 加强板厚度
        /// </summary>
        public double h = 0;
        /// <summary>
        /// 支撑板厚度
        /// </summary>
        public double S = 0;
        /// <summary>
        /// 加强圆直径
        /// </summary>
        public double D = 0;
        /// <summary>
        /// 支撑板长度
        /// </summary>
        public double L = 0;
        /// <summary>
        /// 支撑板高度
        /// </summary>
        public double R = 0;
        /// <summary>
        /// 支撑板长度偏心
        /// </summary>
        public double Ltp = 0;
        /// <summary>
        /// 支撑板高度偏心
        /// </summary>
        public double Htp = 0;
        /// <summary>
        /// 支撑板板厚
        /// </summary>
        public double S1 = 0;
        /// <summary>
        /// 补强板厚度
        /// </summary>
        public double S2 = 0;
        /// <summary>
        /// 耳板重量
        /// </summary>
        public double Weight = 0;

        /// <summary>
        /// Size class column chosen by GetLoadLS or GetLoadWS. It is not cleared before a search,
        /// so when no column qualifies it keeps its earlier value, which is 0 on a new instance.
        /// </summary>
        public int LoadKey = 0;
        /// <summary>
        /// 查找匹配载荷键值
        /// </summary>
        /// <param name="FL1"></param>
        public void GetLoadLS(double FL1)
        {
            try
            {
                // The path is built from Application.StartupPath, so the data folder must sit
                // beside the executable. The Jet 4.0 provider is 32-bit only, so the process must
                // run as 32-bit to open it.
                string MDBSTR = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftingEyeDat.tdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection MDBCON = new OleDbConnection(MDBSTR);
                // No ORDER BY is given, so array rows follow the order in which the provider
                // returns records, and the search below relies on the record holding the load
                // ratings arriving first.
                string MDBSTRSQL = "SELECT * FROM LiftingDBDELS";
                OleDbCommand MDBCMD = new OleDbCommand(MDBSTRSQL, MDBCON);
                MDBCON.Open();
                OleDbDataReader MDBREADER = MDBCMD.ExecuteReader();
                // Room for 15 records of 15 columns; cells the table does not fill stay 0. A
                // sixteenth record throws IndexOutOfRangeException, which the catch turns into a
                // message.
                double[,] dataall = new double[15, 15];
                int i = 0;
                while (MDBREADER.Read())
                {
                    dataall[i, 0] = Convert.ToDouble(MDBREADER["ID"]);
                    dataall[i, 1] = Convert.ToDouble(MDBREADER["TP1"]);
                    dataall[i, 2] = Convert.ToDouble(MDBREADER["TP2"]);
                    dataall[i, 3] = Convert.ToDouble(MDBREADER["TP3"]);
                    dataall[i, 4] = Convert.ToDouble(MDBREADER["TP4"]);
                    dataall[i, 5] = Convert.ToDouble(MDBREADER["TP5"]);
                    dataall[i, 6] = Convert.ToDouble(MDBREADER["TP6"]);
                    dataall[i, 7] = Convert.ToDouble(MDBREADER["TP7"]);
                    i++;
                };
                MDBREADER.Close();
                MDBCMD.Dispose();
                MDBCON.Close();
                MDBCON.Dispose();
                //查询键值
                for (int K = 1; K < 10; K++)
                {
                    // Row 0 holds one load rating per class, and the first column whose rating is
                    // at least FL1 wins, so ratings must rise from column 1 onward for the
                    // smallest adequate class to be chosen. Columns 8 to 10 are never filled from
                    // this table, hold 0, and cannot match a positive load.
                    if (dataall[0, K] >= FL1)
                    {
                        LoadKey = K;
                        break;
                    }
                    else
                    {
                        // Looks one column ahead and picks the same column that the next pass
                        // would reach through the first test, one pass sooner. Example: with
                        // ratings 5, 10 and 20 in columns 1 to 3 and FL1 = 12, K = 1 finds no
                        // match; at K = 2, 10 < 12 and 20 ≥ 12, so LoadKey becomes 3.
                        if (dataall[0, K] < FL1 && dataall[0, K + 1] >= FL1)
                        {
                            LoadKey = K + 1;
                            break;
                        }
                    }
                }
            }
            catch (Exception ek)
            {
                // The message carries the full exception text plus a request to change the design
                // parameters and retry. Nothing is rethrown, so a caller cannot tell from the call
                // alone whether LoadKey changed.
                MessageBox.Show(ek.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }

        /// <summary>
        /// Same search as GetLoadLS, but over the WS table, whose size classes are the six HP
        /// columns.
        /// </summary>
        public void GetLoadWS(double FL1)
        {
            try
            {
                string MDBSTR = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftingEyeDat.tdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection MDBCON = new OleDbConnection(MDBSTR);
                string MDBSTRSQL = "SELECT * FROM LiftingDBDEWS";
                OleDbCommand MDBCMD = new OleDbCommand(MDBSTRSQL, MDBCON);
                MDBCON.Open();
                OleDbDataReader MDBREADER = MDBCMD.ExecuteReader();
                double[,] dataall = new double[15, 15];
                int i = 0;
                while (MDBREADER.Read())
                {
                    dataall[i, 0] = Convert.ToDouble(MDBREADER["ID"]);
                    dataall[i, 1] = Convert.ToDouble(MDBREADER["HP1"]);
                    dataall[i, 2] = Convert.ToDouble(MDBREADER["HP2"]);
                    dataall[i, 3] = Convert.ToDouble(MDBREADER["HP3"]);
                    dataall[i, 4] = Convert.ToDouble(MDBREADER["HP4"]);
                    dataall[i, 5] = Convert.ToDouble(MDBREADER["HP5"]);
                    dataall[i, 6] = Convert.ToDouble(MDBREADER["HP6"]);
                    i++;
                };
                MDBREADER.Close();
                MDBCMD.Dispose();
                MDBCON.Close();
                MDBCON.Dispose();
                //查询键值
                for (int K = 1; K < 10; K++)
                {
                    // Through K + 1 the scan reaches column 10, but only columns 1 to 6 are filled
                    // here, so a load above every HP rating leaves LoadKey at its previous value.
                    if (dataall[0, K] >= FL1)
                    {
                        LoadKey = K;
                        break;
                    }
                    else
                    {
                        if (dataall[0, K] < FL1 && dataall[0, K + 1] >= FL1)
                        {
                            LoadKey = K + 1;
                            break;
                        }
                    }
                }
            }
            catch (Exception ek)
            {
                MessageBox.Show(ek.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }

        /// <summary>
        /// k picks one size class column, normally the LoadKey from GetLoadLS on this same table. k
        /// = 0 returns the record IDs and k from 8 to 14 returns zeros. A k outside 0 to 14 throws
        /// before any field is assigned, so the fields keep their values.
        /// </summary>
        public void GetSizeLS(int k)
        {
            try
            {
                string MDBSTR = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftingEyeDat.tdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection MDBCON = new OleDbConnection(MDBSTR);
                string MDBSTRSQL = "SELECT * FROM LiftingDBDELS";
                OleDbCommand MDBCMD = new OleDbCommand(MDBSTRSQL, MDBCON);
                MDBCON.Open();
                OleDbDataReader MDBREADER = MDBCMD.ExecuteReader();
                double[,] dataall = new double[15, 15];
                int i = 0;
                while (MDBREADER.Read())
                {
                    dataall[i, 0] = Convert.ToDouble(MDBREADER["ID"]);
                    dataall[i, 1] = Convert.ToDouble(MDBREADER["TP1"]);
                    dataall[i, 2] = Convert.ToDouble(MDBREADER["TP2"]);
                    dataall[i, 3] = Convert.ToDouble(MDBREADER["TP3"]);
                    dataall[i, 4] = Convert.ToDouble(MDBREADER["TP4"]);
                    dataall[i, 5] = Convert.ToDouble(MDBREADER["TP5"]);
                    dataall[i, 6] = Convert.ToDouble(MDBREADER["TP6"]);
                    dataall[i, 7] = Convert.ToDouble(MDBREADER["TP7"]);
                    i++;
                };
                MDBREADER.Close();
                MDBCMD.Dispose();
                MDBCON.Close();
                MDBCON.Dispose();
                // Records 0 to 8 map to the fields in this fixed order, so the table's record
                // order decides which dimension each field gets. Load comes back as the class
                // rating from record 0. Example: with k = 3, S is record 1's TP3 value and Weight
                // is record 8's TP3 value.
                Load = dataall[0, k];
                S = dataall[1, k];
                D = dataall[2, k];
                L = dataall[3, k];
                R = dataall[4, k];
                Ltp = dataall[5, k];
                Htp = dataall[6, k];
                S1 = dataall[7, k];
                Weight = dataall[8, k];

            }
            catch (Exception ek)
            {
                MessageBox.Show(ek.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }

        /// <summary>
        /// Same record-to-field mapping as GetSizeLS, over the WS table; a k from 7 to 14 reads an
        /// unfilled column and returns zeros.
        /// </summary>
        public void GetSizeWS(int k)
        {
            try
            {
                string MDBSTR = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftingEyeDat.tdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection MDBCON = new OleDbConnection(MDBSTR);
                string MDBSTRSQL = "SELECT * FROM LiftingDBDEWS";
                OleDbCommand MDBCMD = new OleDbCommand(MDBSTRSQL, MDBCON);
                MDBCON.Open();
                OleDbDataReader MDBREADER = MDBCMD.ExecuteReader();
                double[,] dataall = new double[15, 15];
                int i = 0;
                while (MDBREADER.Read())
                {
                    dataall[i, 0] = Convert.ToDouble(MDBREADER["ID"]);
                    dataall[i, 1] = Convert.ToDouble(MDBREADER["HP1"]);
                    dataall[i, 2] = Convert.ToDouble(MDBREADER["HP2"]);
                    dataall[i, 3] = Convert.ToDouble(MDBREADER["HP3"]);
                    dataall[i, 4] = Convert.ToDouble(MDBREADER["HP4"]);
                    dataall[i, 5] = Convert.ToDouble(MDBREADER["HP5"]);
                    dataall[i, 6] = Convert.ToDouble(MDBREADER["HP6"]);
                    i++;
                };
                MDBREADER.Close();
                MDBCMD.Dispose();
                MDBCON.Close();
                MDBCON.Dispose();
                Load = dataall[0, k];
                S = dataall[1, k];
                D = dataall[2, k];
                L = dataall[3, k];
                R = dataall[4, k];
                Ltp = dataall[5, k];
                Htp = dataall[6, k];
                S1 = dataall[7, k];
                Weight = dataall[8, k];

            }
            catch (Exception ek)
            {
                MessageBox.Show(ek.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }
    }
}
