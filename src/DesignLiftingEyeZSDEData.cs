/*
 * Looks up the dimensions of a lifting eye size class stored in the LiftingZSDE table. Both
 * methods read the whole table into a 15 by 15 array, one record per row, with AX1 to AX12 filling
 * columns 1 to 12 as size classes. GetLoad finds the first class whose rating in record 0 covers
 * the load and stores it in LoadKey. GetSize then copies the first eleven records of one column
 * into every dimension field. Failures are shown in a message box rather than thrown.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace 吊装助理
{
    class DesignLiftingEyeZSDEData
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
        public double T = 0;
        /// <summary>
        /// 耳孔外径
        /// </summary>
        public double D0 = 0;
        /// <summary>
        /// 补强钢板外径
        /// </summary>
        public double D1 = 0;
        /// <summary>
        /// 支撑板外径
        /// </summary>
        public double D2 = 0;
        /// <summary>
        /// 支撑板长度伸出
        /// </summary>
        public double L = 0;
        /// <summary>
        /// 耳板宽度
        /// </summary>
        public double S = 0;
        /// <summary>
        /// 锻耳板厚度
        /// </summary>
        public double S2 = 0;
        /// <summary>
        /// 补强板厚度
        /// </summary>
        public double S1 = 0;
        /// <summary>
        /// 耳板重量
        /// </summary>
        public double Weight = 0;
        /// <summary>
        /// 查找对应尺寸
        /// </summary>
        /// <param name="k"></param>
        public void GetSize(int k)
        {
            // Every step, from opening the connection to assigning the fields, runs inside this
            // try. A failure at any point ends in the message box, and the fields keep their
            // earlier values.
            try
            {
                string MDBSTR = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftingEyeDat.tdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection MDBCON = new OleDbConnection(MDBSTR);
                string MDBSTRSQL = "SELECT * FROM LiftingZSDE";
                OleDbCommand MDBCMD = new OleDbCommand(MDBSTRSQL, MDBCON);
                MDBCON.Open();
                OleDbDataReader MDBREADER = MDBCMD.ExecuteReader();
                // Holds up to 15 records; cells beyond the table stay 0, and a sixteenth record
                // throws IndexOutOfRangeException.
                double[,] dataall = new double[15, 15];
                int i = 0;
                while (MDBREADER.Read())
                {
                    dataall[i, 0] = Convert.ToDouble(MDBREADER["ID"]);
                    dataall[i, 1] = Convert.ToDouble(MDBREADER["AX1"]);
                    dataall[i, 2] = Convert.ToDouble(MDBREADER["AX2"]);
                    dataall[i, 3] = Convert.ToDouble(MDBREADER["AX3"]);
                    dataall[i, 4] = Convert.ToDouble(MDBREADER["AX4"]);
                    dataall[i, 5] = Convert.ToDouble(MDBREADER["AX5"]);
                    dataall[i, 6] = Convert.ToDouble(MDBREADER["AX6"]);
                    dataall[i, 7] = Convert.ToDouble(MDBREADER["AX7"]);
                    dataall[i, 8] = Convert.ToDouble(MDBREADER["AX8"]);
                    dataall[i, 9] = Convert.ToDouble(MDBREADER["AX9"]);
                    dataall[i, 10] = Convert.ToDouble(MDBREADER["AX10"]);
                    dataall[i, 11] = Convert.ToDouble(MDBREADER["AX11"]);
                    dataall[i, 12] = Convert.ToDouble(MDBREADER["AX12"]);
                    i++;
                };
                MDBREADER.Close();
                MDBCMD.Dispose();
                MDBCON.Close();
                MDBCON.Dispose();
                // Records 0 to 10 map to the fields in this order, so the table needs at least
                // eleven records in this order, or the later fields read 0. Example: with k = 5,
                // DN is record 1's AX5 value and Weight is record 10's. k = 0 returns IDs, and k =
                // 13 or 14 returns zeros.
                Load = dataall[0, k];
                DN = dataall[1, k];
                T = dataall[2, k];
                D0 = dataall[3, k];
                D1 = dataall[4, k];
                D2 = dataall[5, k];
                L = dataall[6, k];
                S = dataall[7, k];
                S2 = dataall[8, k];
                S1 = dataall[9, k];
                Weight = dataall[10, k];
            }
            catch (Exception ek)
            {
                MessageBox.Show(ek.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }

        /// <summary>
        /// Class column chosen by GetLoad for use with GetSize. It is not cleared before a search,
        /// so an unmatched load leaves its earlier value, which is 0 on a new instance.
        /// </summary>
        public int LoadKey = 0;
        /// <summary>
        /// 查找匹配载荷键值
        /// </summary>
        /// <param name="FL1"></param>
        public void GetLoad(double FL1)
        {
            // Each call opens a new connection and rereads the table; nothing is kept between
            // GetLoad and GetSize.
            try
            {
                string MDBSTR = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftingEyeDat.tdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection MDBCON = new OleDbConnection(MDBSTR);
                string MDBSTRSQL = "SELECT * FROM LiftingZSDE";
                OleDbCommand MDBCMD = new OleDbCommand(MDBSTRSQL, MDBCON);
                MDBCON.Open();
                OleDbDataReader MDBREADER = MDBCMD.ExecuteReader();
                double[,] dataall = new double[15, 15];
                int i = 0;
                while (MDBREADER.Read())
                {
                    dataall[i, 0] = Convert.ToDouble(MDBREADER["ID"]);
                    dataall[i, 1] = Convert.ToDouble(MDBREADER["AX1"]);
                    dataall[i, 2] = Convert.ToDouble(MDBREADER["AX2"]);
                    dataall[i, 3] = Convert.ToDouble(MDBREADER["AX3"]);
                    dataall[i, 4] = Convert.ToDouble(MDBREADER["AX4"]);
                    dataall[i, 5] = Convert.ToDouble(MDBREADER["AX5"]);
                    dataall[i, 6] = Convert.ToDouble(MDBREADER["AX6"]);
                    dataall[i, 7] = Convert.ToDouble(MDBREADER["AX7"]);
                    dataall[i, 8] = Convert.ToDouble(MDBREADER["AX8"]);
                    dataall[i, 9] = Convert.ToDouble(MDBREADER["AX9"]);
                    dataall[i, 10] = Convert.ToDouble(MDBREADER["AX10"]);
                    dataall[i, 11] = Convert.ToDouble(MDBREADER["AX11"]);
                    dataall[i, 12] = Convert.ToDouble(MDBREADER["AX12"]);
                    i++;
                };
                MDBREADER.Close();
                MDBCMD.Dispose();
                MDBCON.Close();
                MDBCON.Dispose();
                //查询键值
                for (int K = 1; K < 14; K++)
                {
                    // The first column whose record 0 rating is at least FL1 wins, so ratings must
                    // rise from AX1 to AX12. K runs to 13 and K + 1 to 14, beyond the twelve
                    // filled columns; those hold 0 and match no positive load.
                    if (dataall[0, K] >= FL1)
                    {
                        LoadKey = K;
                        break;
                    }
                    else
                    {
                        // Look-ahead that settles on the column the next pass would choose anyway.
                        // Example: with ratings 8, 16 and 32 in columns 1 to 3 and FL1 = 20, K = 1
                        // fails both tests. At K = 2, 16 < 20 and 32 ≥ 20, so LoadKey = 3.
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
                // Same report as in GetSize; LoadKey keeps its prior value when the read fails.
                MessageBox.Show(ek.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }
    }
}
