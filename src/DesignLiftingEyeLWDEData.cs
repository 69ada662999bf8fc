/*
 * Picks a lifting eye size class from the LiftingLWDE table by load and fetches its dimensions.
 * Both methods read the whole table into a 15 by 15 array, one record per row, with APA1 to APA5
 * and APB6 to APB10 filling columns 1 to 10 as the size classes. GetLoadLW leaves the chosen
 * column in LoadKey, and GetSizeLW copies the first eight records of one column into the dimension
 * fields. Errors appear in a message box and are not thrown.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace 吊装助理
{
    class DesignLiftingEyeLWDEData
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
        /// 补强钢板外径
        /// </summary>
        public double D1 = 0;
        /// <summary>
        /// 耳板重量
        /// </summary>
        public double Weight = 0;

        /// <summary>
        /// Chosen size class column. It is not cleared before a search, so a load that no column
        /// can carry leaves the earlier value, which is 0 on a new instance.
        /// </summary>
        public int LoadKey = 0;
        /// <summary>
        /// 查找匹配载荷键值
        /// </summary>
        /// <param name="FL1"></param>
        public void GetLoadLW(double FL1)
        {
            try
            {
                string MDBSTR = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftingEyeDat.tdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection MDBCON = new OleDbConnection(MDBSTR);
                // Without ORDER BY, row positions follow the provider's record order; record 0
                // must hold the load ratings and records 1 to 7 the dimensions that GetSizeLW
                // reads.
                string MDBSTRSQL = "SELECT * FROM LiftingLWDE";
                OleDbCommand MDBCMD = new OleDbCommand(MDBSTRSQL, MDBCON);
                MDBCON.Open();
                OleDbDataReader MDBREADER = MDBCMD.ExecuteReader();
                // Ten class columns plus ID fit within 15 columns. More than 15 records throws
                // IndexOutOfRangeException inside the try, and the run ends in the message box.
                double[,] dataall = new double[15, 15];
                int i = 0;
                while (MDBREADER.Read())
                {
                    dataall[i, 0] = Convert.ToDouble(MDBREADER["ID"]);
                    dataall[i, 1] = Convert.ToDouble(MDBREADER["APA1"]);
                    dataall[i, 2] = Convert.ToDouble(MDBREADER["APA2"]);
                    dataall[i, 3] = Convert.ToDouble(MDBREADER["APA3"]);
                    dataall[i, 4] = Convert.ToDouble(MDBREADER["APA4"]);
                    dataall[i, 5] = Convert.ToDouble(MDBREADER["APA5"]);
                    dataall[i, 6] = Convert.ToDouble(MDBREADER["APB6"]);
                    dataall[i, 7] = Convert.ToDouble(MDBREADER["APB7"]);
                    dataall[i, 8] = Convert.ToDouble(MDBREADER["APB8"]);
                    dataall[i, 9] = Convert.ToDouble(MDBREADER["APB9"]);
                    dataall[i, 10] = Convert.ToDouble(MDBREADER["APB10"]);
                    i++;
                };
                MDBREADER.Close();
                MDBCMD.Dispose();
                MDBCON.Close();
                MDBCON.Dispose();
                //查询键值
                for (int K = 1; K < 11; K++)
                {
                    // The first column whose rating meets FL1 wins, so ratings must rise along row
                    // 0. Column 0 holds the record's ID and is not searched. Example: with
                    // ratings 40, 60, 80 in columns 1 to 3 and FL1 = 50, LoadKey becomes 2.
                    if (dataall[0, K] >= FL1)
                    {
                        LoadKey = K;
                        break;
                    }
                    else
                    {
                        // K runs to 10, so K + 1 reads column 11, which this table never fills. It
                        // holds 0, so a load above the APB10 rating matches nothing and LoadKey is
                        // left as it was.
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
                // Failures from opening, reading or converting all land here and are shown with
                // the full exception text; the caller gets no signal beyond the message box.
                MessageBox.Show(ek.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }


        /// <summary>
        /// Takes a class column, normally the LoadKey from GetLoadLW. k = 0 returns record IDs and
        /// k from 11 to 14 returns zeros. Any k outside 0 to 14 throws before a field changes.
        /// </summary>
        public void GetSizeLW(int k)
        {
            try
            {
                string MDBSTR = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\LiftingEyeDat.tdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection MDBCON = new OleDbConnection(MDBSTR);
                string MDBSTRSQL = "SELECT * FROM LiftingLWDE";
                OleDbCommand MDBCMD = new OleDbCommand(MDBSTRSQL, MDBCON);
                MDBCON.Open();
                OleDbDataReader MDBREADER = MDBCMD.ExecuteReader();
                double[,] dataall = new double[15, 15];
                int i = 0;
                while (MDBREADER.Read())
                {
                    dataall[i, 0] = Convert.ToDouble(MDBREADER["ID"]);
                    dataall[i, 1] = Convert.ToDouble(MDBREADER["APA1"]);
                    dataall[i, 2] = Convert.ToDouble(MDBREADER["APA2"]);
                    dataall[i, 3] = Convert.ToDouble(MDBREADER["APA3"]);
                    dataall[i, 4] = Convert.ToDouble(MDBREADER["APA4"]);
                    dataall[i, 5] = Convert.ToDouble(MDBREADER["APA5"]);
                    dataall[i, 6] = Convert.ToDouble(MDBREADER["APB6"]);
                    dataall[i, 7] = Convert.ToDouble(MDBREADER["APB7"]);
                    dataall[i, 8] = Convert.ToDouble(MDBREADER["APB8"]);
                    dataall[i, 9] = Convert.ToDouble(MDBREADER["APB9"]);
                    dataall[i, 10] = Convert.ToDouble(MDBREADER["APB10"]);
                    i++;
                };
                MDBREADER.Close();
                MDBCMD.Dispose();
                MDBCON.Close();
                MDBCON.Dispose();
                // The record order here differs from the DBDE tables: S1 is record 2, D1 is record
                // 4, R is record 5 and L is record 6. Example: with k = 4, D1 is record 4's APA4
                // value.
                Load = dataall[0, k];
                S = dataall[1, k];
                S1 = dataall[2, k];
                D = dataall[3, k];
                D1 = dataall[4, k];
                R = dataall[5, k];
                L = dataall[6, k];
                Weight = dataall[7, k];
                // These three fields have no record in this table and are reset to 0, so values
                // from an earlier lookup do not linger. DN, δ and h are never assigned in this
                // class.
                Ltp = 0;
                Htp = 0;
                S2 = 0;
            }
            catch (Exception ek)
            {
                MessageBox.Show(ek.ToString() + "数据存取错误，请修改设计参数后重试！");
            }
        }
    }
}
