/*
 * Reads lifting eye size classes from the LiftingCBBSDE table, picks one by load and then copies
 * its dimensions into public fields. Both methods load the whole table into a 20 by 20 array, one
 * record per row, with SP1 to SP13 filling columns 1 to 13 as size classes. GetLoadLS stores in
 * LoadKey the first class whose rating covers the load. GetSizeLS reads seventeen records of one
 * column into the dimension fields. Errors go to a message box instead of being thrown.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace 吊装助理
{
    class LiftingEyeCBBSDEData
    {
        /// <summary>
        /// 载荷大小
        /// </summary>
        public double Load = 0;
        /// <summary>
        /// 耳轴直径
        /// </summary>
        public double a = 0;
        /// <summary>
        /// 支撑板有效高度
        /// </summary>
        public double S = 0;
        /// <summary>
        /// 补强钢板外径
        /// </summary>
        public double D = 0;
        /// <summary>
        /// 加强板钢板外径
        /// </summary>
        public double D1 = 0;
        /// <summary>
        /// 补强板板厚
        /// </summary>
        public double S2 = 0;
        /// <summary>
        /// 补强板宽度
        /// </summary>
        public double F = 0;
        /// <summary>
        /// 补强板长度
        /// </summary>
        public double G = 0;
        /// <summary>
        /// 斜耳板直板长度
        /// </summary>
        public double H = 0;
        /// <summary>
        /// 支撑板高度
        /// </summary>
        public double Hsp = 0;
        /// <summary>
        /// 斜耳板对直线距离
        /// </summary>
        public double L1 = 0;
        /// <summary>
        /// 补强板圆角半径
        /// </summary>
        public double L3 = 0;
        /// <summary>
        /// 支撑板宽度
        /// </summary>
        public double Lsp = 0;
        /// <summary>
        /// 加强板圆角半径
        /// </summary>
        public double r = 0;
        /// <summary>
        /// 支撑板板厚
        /// </summary>
        public double S1 = 0;
        /// <summary>
        /// 单耳板重量
        /// </summary>
        public double Weight = 0;

        /// <summary>
        /// Neither method here assigns C, L2 or Weight, so they stay 0 unless a caller sets them.
        /// </summary>
        public double C = 0;//单耳大孔中心到小孔中心距离
        public double L2 = 0;//耳板与连接处交点至耳板中心线距离
        /// <summary>
        /// h1 and h2 carry the same label but are filled by GetSizeLS from different records, 15
        /// and 16.
        /// </summary>
        public double h1 = 0;//打磨孔径
        public double h2 = 0;//打磨孔径

        /// <summary>
        /// Class column picked by GetLoadLS. It is not cleared first, so an unmatched load leaves
        /// the earlier value, which is 0 on a new instance.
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
                string MDBSTR = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftingEyeDat.tdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection MDBCON = new OleDbConnection(MDBSTR);
                string MDBSTRSQL = "SELECT * FROM LiftingCBBSDE";
                OleDbCommand MDBCMD = new OleDbCommand(MDBSTRSQL, MDBCON);
                MDBCON.Open();
                OleDbDataReader MDBREADER = MDBCMD.ExecuteReader();
                // The 20 by 20 size leaves room for the seventeen records that GetSizeLS reads; a
                // twenty-first record throws IndexOutOfRangeException.
                double[,] dataall = new double[20, 20];
                int i = 0;
                while (MDBREADER.Read())
                {
                    // ID fills column 0 and SP1 to SP13 fill columns 1 to 13; columns 14 to 19
                    // stay 0.
                    dataall[i, 0] = Convert.ToDouble(MDBREADER["ID"]);
                    dataall[i, 1] = Convert.ToDouble(MDBREADER["SP1"]);
                    dataall[i, 2] = Convert.ToDouble(MDBREADER["SP2"]);
                    dataall[i, 3] = Convert.ToDouble(MDBREADER["SP3"]);
                    dataall[i, 4] = Convert.ToDouble(MDBREADER["SP4"]);
                    dataall[i, 5] = Convert.ToDouble(MDBREADER["SP5"]);
                    dataall[i, 6] = Convert.ToDouble(MDBREADER["SP6"]);
                    dataall[i, 7] = Convert.ToDouble(MDBREADER["SP7"]);
                    dataall[i, 8] = Convert.ToDouble(MDBREADER["SP8"]);
                    dataall[i, 9] = Convert.ToDouble(MDBREADER["SP9"]);
                    dataall[i, 10] = Convert.ToDouble(MDBREADER["SP10"]);
                    dataall[i, 11] = Convert.ToDouble(MDBREADER["SP11"]);
                    dataall[i, 12] = Convert.ToDouble(MDBREADER["SP12"]);
                    dataall[i, 13] = Convert.ToDouble(MDBREADER["SP13"]);
                    i++;
                };
                MDBREADER.Close();
                MDBCMD.Dispose();
                MDBCON.Close();
                MDBCON.Dispose();
                //查询键值
                for (int K = 1; K < 14; K++)
                {
                    // Record 0 holds the ratings, and the first column at or above FL1 wins, so
                    // ratings must rise from SP1 to SP13. At K = 13, K + 1 reads column 14, which
                    // is never filled and holds 0, so a load above the SP13 rating leaves LoadKey
                    // unchanged.
                    if (dataall[0, K] >= FL1)
                    {
                        LoadKey = K;
                        break;
                    }
                    else
                    {
                        // Look-ahead that lands on the column the next pass would choose. Example:
                        // with ratings 2, 4 and 6 and FL1 = 3, at K = 1, 2 < 3 and 4 ≥ 3, so
                        // LoadKey = 2.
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
        /// k selects a class column, normally LoadKey. k = 0 returns record IDs and k from 14 to 19
        /// returns zeros. A k outside 0 to 19 throws before any field changes.
        /// </summary>
        public void GetSizeLS(int k)
        {
            try
            {
                string MDBSTR = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftingEyeDat.tdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection MDBCON = new OleDbConnection(MDBSTR);
                string MDBSTRSQL = "SELECT * FROM LiftingCBBSDE";
                OleDbCommand MDBCMD = new OleDbCommand(MDBSTRSQL, MDBCON);
                MDBCON.Open();
                OleDbDataReader MDBREADER = MDBCMD.ExecuteReader();
                double[,] dataall = new double[20, 20];
                int i = 0;
                while (MDBREADER.Read())
                {
                    dataall[i, 0] = Convert.ToDouble(MDBREADER["ID"]);
                    dataall[i, 1] = Convert.ToDouble(MDBREADER["SP1"]);
                    dataall[i, 2] = Convert.ToDouble(MDBREADER["SP2"]);
                    dataall[i, 3] = Convert.ToDouble(MDBREADER["SP3"]);
                    dataall[i, 4] = Convert.ToDouble(MDBREADER["SP4"]);
                    dataall[i, 5] = Convert.ToDouble(MDBREADER["SP5"]);
                    dataall[i, 6] = Convert.ToDouble(MDBREADER["SP6"]);
                    dataall[i, 7] = Convert.ToDouble(MDBREADER["SP7"]);
                    dataall[i, 8] = Convert.ToDouble(MDBREADER["SP8"]);
                    dataall[i, 9] = Convert.ToDouble(MDBREADER["SP9"]);
                    dataall[i, 10] = Convert.ToDouble(MDBREADER["SP10"]);
                    dataall[i, 11] = Convert.ToDouble(MDBREADER["SP11"]);
                    dataall[i, 12] = Convert.ToDouble(MDBREADER["SP12"]);
                    dataall[i, 13] = Convert.ToDouble(MDBREADER["SP13"]);
                    i++;
                };
                MDBREADER.Close();
                MDBCMD.Dispose();
                MDBCON.Close();
                MDBCON.Dispose();
                // Records 0 to 16 map to the fields in this order, so the table needs at least
                // seventeen records in this order; missing records leave the later fields at 0.
                // Example: with k = 2, a is record 1's SP2 value and h2 is record 16's.
                Load = dataall[0, k];
                a = dataall[1, k];
                S = dataall[2, k];
                D = dataall[3, k];
                D1 = dataall[4, k];
                S2 = dataall[5, k];
                F = dataall[6, k];
                G = dataall[7, k];
                H = dataall[8, k];
                Hsp = dataall[9, k];
                L1 = dataall[10, k];
                L3 = dataall[11, k];
                Lsp = dataall[12, k];
                r = dataall[13, k];
                S1 = dataall[14, k];
                h1 = dataall[15, k];
                h2 = dataall[16, k];

            }
            catch (Exception ek)
            {
                // Shows the exception text with the retry request; the fields keep their previous
                // values when the read fails.
                MessageBox.Show(ek.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }
    }
}
