/*
 * Looks up shackle data in Jet databases in the application's data folder and keeps the results in
 * the public fields of one object. Some methods fill WinForms combo boxes with the loads listed
 * for a chosen series and grade. Others take a required load and do one of two things: interpolate
 * between the neighbouring table rows, or pick the first row whose load reaches it. They then copy
 * sizes, weight and order numbers into the fields. Most lookups end in KaiHole, which turns a size
 * into an even opening width in holeD; GetHoleMB does the same rounding with its own margins.
 * Callers read the fields after a call, so a field that a later call does not write still holds
 * the earlier result.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace 吊装助理
{
    /// <summary>
    /// The class has no constructor logic: its state is the public fields below. Every method
    /// except KaiHole opens, reads and closes its own OleDb connection, so one instance can serve
    /// successive lookups.
    /// </summary>
    class ShacklesData
    {
        /// <summary>
        /// D and S are written by the interpolation in GetHoleDGB and GetHoleMB. Load records the
        /// last requested load, and ELoad the table load that the Get…Load methods actually chose.
        /// </summary>
        public double D = 0, S = 0,                      //国标卸扣的横向和纵向基础参数
            Load = 0,                           //被选择的卸扣的载荷
            ELoad = 0,                          //被满足载荷：等于或大于Load的最接近的载荷
            holeD = 0;                  //开口宽度
        /// <summary>
        /// type is overwritten with the table's type text by readMBshacklechicun and GetMBLoad, and
        /// xz is written only by getDimensionGB. gn and sn come from the shacklesG209, G210, G2130
        /// and G2150 tables.
        /// </summary>
        public string type = "",    //卸扣的类型
        xz = "",                    //销子还是螺栓
        gn = "", sn = "";           //埋板和内置式衬套的订货号
        /// <summary>
        /// There are two sets of dimension fields. readMBshacklechicun and getDimensionGB write the
        /// plain names (a, b, d, e, s, w, r and so on). GetGBLoad, GetMBLoad and GetSHT3515Load
        /// write the suffixed ones (d11, d2, e1, s1, w1, r2). All of them write weight. A call
        /// writes only the fields its model uses, so the rest hold values from earlier calls.
        /// </summary>
        public double a = 0, b = 0, c = 0, d = 0, d1 = 0, e = 0, f = 0, g = 0, h = 0, m = 0, n = 0, w = 0, s = 0, r = 0,
            l = 0, p = 0, cc = 0, aa = 0, k = 0, gg = 0,    //衬套的主要尺寸参数
            d11 = 0, d2 = 0, weight = 0,    //衬套的主要尺寸参数
            e1 = 0, r2 = 0, s1 = 0, w1 = 0;//;SHT3515衬套的主要尺寸参数
        /// <summary>
        /// Interpolates D and S for a shacklesGB shackle of load Load1, picking the column pair by
        /// type and grade QD, then derives holeD from D through KaiHole. Load1 is stored in Load
        /// before the try, so it is recorded even when the lookup fails.
        /// </summary>
        public void GetHoleDGB(double Load1,string type,string QD)
        {
            // ii stays -1 when the first row's load already reaches Load1, or when no row reaches
            // it. In both cases the interpolation blocks are skipped and D and S keep their
            // previous values, but KaiHole still runs on the old D.
            int ii = -1;//开孔照度D或开口宽度的纵坐标
            Load = Load1;
            try
            {
                // The database path is built from the executable's folder, so the data folder has
                // to sit beside the program. The Jet 4.0 provider runs only in a 32-bit process.
                string str = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\assistantData.tdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection Conn = new OleDbConnection(str);
                string str1;//查询语句
                str1 = "SELECT * FROM shacklesGB";
                OleDbCommand mycmd = new OleDbCommand(str1, Conn);
                Conn.Open();
                OleDbDataReader myreadre = mycmd.ExecuteReader();
                // The array holds up to 24 rows; rows not filled stay zero. By use below, column 1
                // is the load, columns 2–4 give D and 5–7 give S for the D-type at M(4), S(6) and
                // T(8), and columns 8–13 do the same for the bow type.
                double[,] myparameter = new double[24, 14];//基础数据数组
                int p = 0;
                // Rows are stored in the order the reader returns them, with no ORDER BY. The
                // bracketing search below gives meaningful neighbours only when Pload rises down
                // the rows.
                while (myreadre.Read())//读数据
                {
                    myparameter[p, 0] = Convert.ToDouble(myreadre["ID"]);
                    myparameter[p, 1] = Convert.ToDouble(myreadre["Pload"]);
                    myparameter[p, 2] = Convert.ToDouble(myreadre["DM4D"]);
                    myparameter[p, 3] = Convert.ToDouble(myreadre["DS6D"]);
                    myparameter[p, 4] = Convert.ToDouble(myreadre["DT8D"]);
                    myparameter[p, 5] = Convert.ToDouble(myreadre["DM4S"]);
                    myparameter[p, 6] = Convert.ToDouble(myreadre["DS6S"]);
                    myparameter[p, 7] = Convert.ToDouble(myreadre["DT8S"]);
                    myparameter[p, 8] = Convert.ToDouble(myreadre["GM4D"]);
                    myparameter[p, 9] = Convert.ToDouble(myreadre["GS6D"]);
                    myparameter[p, 10] = Convert.ToDouble(myreadre["GT8D"]);
                    myparameter[p, 11] = Convert.ToDouble(myreadre["GM4S"]);
                    myparameter[p, 12] = Convert.ToDouble(myreadre["GS6S"]);
                    myparameter[p, 13] = Convert.ToDouble(myreadre["GT8S"]);
                    p++;
                }
                // The reader is closed before the connection. All the table data is now in the
                // array, so the rest of the method works without the database.
                myreadre.Close();
                mycmd.Dispose();
                Conn.Close();
                Conn.Dispose();
                //插值计算卸扣D值
                for (int m = 0; m < 23; m++)
                {
                    // The first row whose load reaches Load1 ends the search, leaving ii on the
                    // row before it, so rows ii and ii+1 bracket Load1. The else branch sets the
                    // same ii one step earlier, and this branch then confirms it. Example: with
                    // loads 5 and 8 on rows 3 and 4, Load1 = 6 gives ii = 3. Load1 = 8 also gives
                    // ii = 3, and the interpolation then returns row 4's value exactly.
                    if (myparameter[m, 1] >= Load1)
                    {
                        ii = m - 1;
                        break;
                    }
                    else if ((myparameter[m, 1] <= Load1) && (myparameter[m + 1, 1] >= Load1))
                    {
                        ii = m;
                    }
                }
                // Interpolation runs only for loads up to 100, and the T(8) grade only up to 63.
                // Outside these limits, D and S are left untouched.
                if (type == "D型卸扣" && (ii != -1) && (Load1 <= 100))
                {
                    if (QD == "M(4)")
                    {
                        // Linear interpolation between rows ii and ii+1. Example: loads 5 and 8
                        // with D values 20 and 26, and Load1 = 6, give D = 20 + 1·6/3 = 22.
                        // KaiHole(22) then sets holeD to 24.
                        D = myparameter[ii, 2] + ((Load1 - myparameter[ii, 1]) * (myparameter[ii + 1, 2] - myparameter[ii, 2])) / (myparameter[ii + 1, 1] - myparameter[ii, 1]);
                        S = myparameter[ii, 5] + ((Load1 - myparameter[ii, 1]) * (myparameter[ii + 1, 5] - myparameter[ii, 5])) / (myparameter[ii + 1, 1] - myparameter[ii, 1]);
                    }//m4
                    if (QD == "S(6)")
                    {
                        D = myparameter[ii, 3] + ((Load1 - myparameter[ii, 1]) * (myparameter[ii + 1, 3] - myparameter[ii, 3])) / (myparameter[ii + 1, 1] - myparameter[ii, 1]);
                        S = myparameter[ii, 6] + ((Load1 - myparameter[ii, 1]) * (myparameter[ii + 1, 6] - myparameter[ii, 6])) / (myparameter[ii + 1, 1] - myparameter[ii, 1]);
                    }//s6
                    if (QD == "T(8)" && (Load1 <= 63))
                    {
                        D = myparameter[ii, 4] + ((Load1 - myparameter[ii, 1]) * (myparameter[ii + 1, 4] - myparameter[ii, 4])) / (myparameter[ii + 1, 1] - myparameter[ii, 1]);
                        S = myparameter[ii, 7] + ((Load1 - myparameter[ii, 1]) * (myparameter[ii + 1, 7] - myparameter[ii, 7])) / (myparameter[ii + 1, 1] - myparameter[ii, 1]);
                    }//t8
                }
                //弓型卸扣
                if (type == "B弓型卸扣" && (ii != -1) && (Load1 <= 100))
                {
                    // Same interpolation as the D-type block, but D comes from columns 8–10 and S
                    // from 11–13.
                    if (QD == "M(4)")
                    {
                        D = myparameter[ii, 8] + ((Load1 - myparameter[ii, 1]) * (myparameter[ii + 1, 8] - myparameter[ii, 8])) / (myparameter[ii + 1, 1] - myparameter[ii, 1]);
                        S = myparameter[ii, 11] + ((Load1 - myparameter[ii, 1]) * (myparameter[ii + 1, 11] - myparameter[ii, 11])) / (myparameter[ii + 1, 1] - myparameter[ii, 1]);
                    }//m4
                    if (QD == "S(6)")
                    {
                        D = myparameter[ii, 9] + ((Load1 - myparameter[ii, 1]) * (myparameter[ii + 1, 9] - myparameter[ii, 9])) / (myparameter[ii + 1, 1] - myparameter[ii, 1]);
                        S = myparameter[ii, 12] + ((Load1 - myparameter[ii, 1]) * (myparameter[ii + 1, 12] - myparameter[ii, 12])) / (myparameter[ii + 1, 1] - myparameter[ii, 1]);
                    }//s6
                    if (QD == "T(8)" && (Load1 <= 63))
                    {
                        D = myparameter[ii, 10] + ((Load1 - myparameter[ii, 1]) * (myparameter[ii + 1, 10] - myparameter[ii, 10])) / (myparameter[ii + 1, 1] - myparameter[ii, 1]);
                        S = myparameter[ii, 13] + ((Load1 - myparameter[ii, 1]) * (myparameter[ii + 1, 13] - myparameter[ii, 13])) / (myparameter[ii + 1, 1] - myparameter[ii, 1]);
                    }//t8
                }
                // D is truncated toward zero before the margin is added, so a D of 22.9 is treated
                // as 22.
                KaiHole((int)D);
            }
            catch (Exception)
            {
                // Any failure lands here, such as a connection error, or a cell that is null or
                // not numeric. Fields written before the failure keep their new values.
                MessageBox.Show("数据存取错误，请修改设计参数后重试！");
            }        
        }
        /// <summary>
        /// Adds a clearance to size D by band: +2 up to 25, +4 up to 50, +6 up to 80, +8 up to 100
        /// and +10 above that, then makes holeD even. Example: D = 27 gives 31, which is odd, so
        /// holeD becomes 32. For a D of zero or less no band matches, and holeD keeps its old value
        /// before the rounding.
        /// </summary>
        private void KaiHole(int D)
        {
            if (D > 0 && D <= 25)
                holeD = D + 2;
            else if (D > 25 && D <= 50)
                holeD = D + 4;
            else if (D > 50 && D <= 80)
                holeD = D + 6;
            else if (D > 80 && D <= 100)
                holeD = D + 8;
            else if (D > 100 && D <= 200)
                holeD = D + 10;
            else if (D > 200)
                holeD = D + 10;
            // The integer part of holeD decides the parity: an odd part is raised by one, and an
            // even part drops any fraction. Because D arrives here as an int, holeD has no
            // fraction on this path.
            if (((int)holeD) % 2 != 0)
                holeD = ((int)holeD) + 1;
            else
                holeD = (int)holeD;
        }
        //蛋形和美式卸扣
        public void GetHoleMB(double Load1, string type)
        {
            // Same bracketing index as in GetHoleDGB: -1 skips the interpolation and leaves D and
            // S unchanged, but the margin step below still runs on the old D.
            int ii = -1;//开孔照度D或开口宽度的纵坐标
            Load = Load1;
            try
            {
                string str = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\assistantData.tdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection Conn = new OleDbConnection(str);
                string str1 = "";//查询语句
                // If type matches none of the four texts, the query stays empty, ExecuteReader
                // throws, and the catch reports the error.
                if (type == "G209(BW)")
                    str1 = "SELECT * FROM shacklesG209";
                if (type == "G210(DW)")
                    str1 = "SELECT * FROM shacklesG210";
                if (type == "G2130(BX)")
                    str1 = "SELECT * FROM shacklesG2130";
                if (type == "G2150(DX)")
                    str1 = "SELECT * FROM shacklesG2150";
                OleDbCommand mycmd = new OleDbCommand(str1, Conn);
                Conn.Open();
                OleDbDataReader myreadre = mycmd.ExecuteReader();
                // Only columns 0, 2, 3 and 4 are filled (ID, load, a, b); column 1 and the columns
                // above 4 stay zero. The search reads rows 0 to 18 of the 25.
                double[,] myparameter = new double[25, 18];//基础数据数组
                int p = 0;
                while (myreadre.Read())//读数据
                {
                    myparameter[p, 0] = Convert.ToDouble(myreadre["ID"]);
                    myparameter[p, 2] = Convert.ToDouble(myreadre["load"]);
                    myparameter[p, 3] = Convert.ToDouble(myreadre["a"]);
                    myparameter[p, 4] = Convert.ToDouble(myreadre["b"]);
                    p++;
                }
                myreadre.Close();
                mycmd.Dispose();
                Conn.Close();
                Conn.Dispose();
                //插值计算卸扣D值
                for (int m = 0; m < 18; m++)
                {
                    // Searches load column 2 the same way as GetHoleDGB, so that rows ii and ii+1
                    // bracket Load1.
                    if (myparameter[m, 2] >= Load1)
                    {
                        ii = m - 1;
                        break;
                    }
                    else if ((myparameter[m, 2] <= Load1) && (myparameter[m + 1, 2] >= Load1))
                    {
                        ii = m;
                    }
                }
                if(ii!=-1 && Load1<=150)
                {
                    // D for these models is interpolated from the b column and S from the a column.
                    D = myparameter[ii, 4] + ((Load1 - myparameter[ii, 2]) * (myparameter[ii + 1, 4] - myparameter[ii, 4])) / (myparameter[ii + 1, 2] - myparameter[ii, 2]);
                    // S uses the same load fraction as D. Example: loads 10 and 20 with a values
                    // 40 and 60, and Load1 = 12, give S = 40 + 2·20/10 = 44.
                    S = myparameter[ii, 3] + ((Load1 - myparameter[ii, 2]) * (myparameter[ii + 1, 3] - myparameter[ii, 3])) / (myparameter[ii + 1, 2] - myparameter[ii, 2]);
                }
                // The margins here are larger than KaiHole's: +5, +8, +10, +15 and +20 over the
                // same bands, and D keeps its fraction. Example: D = 22.4 gives 27.4; the integer
                // part 27 is odd, so holeD = 28. D = 21.6 gives 26.6; the integer part 26 is even,
                // so holeD = 26.
                if (D > 0 && D <= 25)
                    holeD = D + 5;
                else if (D > 25 && D <= 50)
                    holeD = D + 8;
                else if (D > 50 && D <= 80)
                    holeD = D + 10;
                else if (D > 80 && D <= 100)
                    holeD = D + 15;
                else if (D > 100 && D <= 200)
                    holeD = D + 20;
                else if (D > 200)
                    holeD = D + 20;
                if (((int)holeD) % 2 != 0)
                    holeD = ((int)holeD) + 1;
                else
                    holeD = (int)holeD;
            }
            catch (Exception)
            {
                MessageBox.Show("数据存取错误，请修改设计参数后重试！");
            }
        }
        //读取数据库中的国标卸扣的载荷 
        public void readGBshackleload(ComboBox cbdzl)
        {
            // Fills cbdzl with every Pload value of shacklesGB as text, replacing the earlier
            // items, and selects the first one.
            try
            {
                string str = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\assistantData.tdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection Conn = new OleDbConnection(str);
                string str1 = "SELECT * FROM shacklesGB";//查询语句
                OleDbCommand mycmd = new OleDbCommand(str1, Conn);
                Conn.Open();
                OleDbDataReader myreadre = mycmd.ExecuteReader();
                cbdzl.Items.Clear();
                while (myreadre.Read())//读数据
                {
                    cbdzl.Items.Add(myreadre["Pload"].ToString());
                }
                // Setting index 0 on an empty list throws, so an empty table ends in the catch
                // message and leaves cbdzl empty.
                cbdzl.SelectedIndex = 0;
                myreadre.Close();
                mycmd.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
            catch (Exception)
            {
                MessageBox.Show("数据存取错误，请修改设计参数后重试！");
            }
        }
        //根据卸扣的型号，读取设计载荷
        public void readMBshackle(ComboBox cbxh,ComboBox rbedhz)
        {
            // The text of the selected model in cbxh picks one of four tables, and that table's
            // load column is listed in rbedhz. If nothing is selected, SelectedItem is null and
            // the call ends in the catch message.
            try
            {
                string str = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\assistantData.tdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection Conn = new OleDbConnection(str);
                string str1 = "";//查询语句
                if (cbxh.SelectedItem.ToString() == "G209(BW)")
                {
                    str1 = "SELECT * FROM shacklesG209";
                }
                if (cbxh.SelectedItem.ToString() == "G210(DW)")
                {
                    str1 = "SELECT * FROM shacklesG210";
                }
                if (cbxh.SelectedItem.ToString() == "G2130(BX)")
                {
                    str1 = "SELECT * FROM shacklesG2130";
                }
                if (cbxh.SelectedItem.ToString() == "G2150(DX)")
                {
                    str1 = "SELECT * FROM shacklesG2150";
                }
                OleDbCommand mycmd = new OleDbCommand(str1, Conn);
                Conn.Open();
                OleDbDataReader myreadre = mycmd.ExecuteReader();
                rbedhz.Items.Clear();
                while (myreadre.Read())//读数据
                {
                    rbedhz.Items.Add(myreadre["load"].ToString());
                }
                // After Clear the index is -1, so selecting item 0 raises any SelectedIndexChanged
                // handler on rbedhz while this reader is still open.
                rbedhz.SelectedIndex = 0;
                myreadre.Close();
                mycmd.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
            catch (Exception)
            {
                MessageBox.Show("数据存取错误，请修改设计参数后重试！");
            }
        }
        //根据卸扣的型号和载荷，读取尺寸，带入参数中
        public void readMBshacklechicun(ComboBox cbxh, ComboBox rbedhz)
        {
            // Reads the row of the chosen model's table whose load equals the load selected in
            // rbedhz, and copies its sizes and order numbers into the plain-named fields.
            try
            {
                string str = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\assistantData.tdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection Conn = new OleDbConnection(str);
                string str1 = "";//查询语句
                if (cbxh.SelectedItem.ToString() == "G209(BW)")
                {
                    str1 = "SELECT * FROM shacklesG209 WHERE load=?";
                }
                if (cbxh.SelectedItem.ToString() == "G210(DW)")
                {
                    str1 = "SELECT * FROM shacklesG210 WHERE load=?";
                }
                if (cbxh.SelectedItem.ToString() == "G2130(BX)")
                {
                    str1 = "SELECT * FROM shacklesG2130 WHERE load=?";
                }
                if (cbxh.SelectedItem.ToString() == "G2150(DX)")
                {
                    str1 = "SELECT * FROM shacklesG2150 WHERE load=?";
                }
                OleDbCommand mycmd = new OleDbCommand(str1, Conn);
                // OleDb binds parameters by position, so the name "?" is only a label. The
                // selected text is converted to double so that the comparison with load is
                // numeric. Text that does not parse throws FormatException into the catch.
                mycmd.Parameters.AddWithValue("?", Convert.ToDouble(rbedhz.SelectedItem));
                Conn.Open();
                OleDbDataReader myreadre = mycmd.ExecuteReader();
                // Only the first matching row is used. With no match, Read returns false and the
                // first column access throws, which ends in the catch.
                myreadre.Read();
                type = myreadre["type"].ToString();
                a = Convert.ToDouble(myreadre["a"]);
                b = Convert.ToDouble(myreadre["b"]);
                d = Convert.ToDouble(myreadre["d"]);
                f = Convert.ToDouble(myreadre["f"]);
                weight = Convert.ToDouble(myreadre["weight"]);
                gn = myreadre["gn"].ToString();
                sn = myreadre["sn"].ToString();
                // Each model's table has its own extra columns, so only the fields listed for the
                // selected model change. For example, G2150(DX) leaves c, e, h and l as they were.
                if (cbxh.SelectedItem.ToString() == "G209(BW)")
                {
                    c = Convert.ToDouble(myreadre["c"]);
                    e = Convert.ToDouble(myreadre["e"]);
                    g = Convert.ToDouble(myreadre["g"]);
                    h = Convert.ToDouble(myreadre["h"]);
                    l = Convert.ToDouble(myreadre["l"]);
                    m = Convert.ToDouble(myreadre["m"]);
                    p = Convert.ToDouble(myreadre["p"]);
                    cc = Convert.ToDouble(myreadre["cc"]);
                    aa = Convert.ToDouble(myreadre["aa"]);
                }
                if (cbxh.SelectedItem.ToString() == "G210(DW)")
                {
                    c = Convert.ToDouble(myreadre["c"]);
                    e = Convert.ToDouble(myreadre["e"]);
                    g = Convert.ToDouble(myreadre["g"]);
                    k = Convert.ToDouble(myreadre["k"]);
                    l = Convert.ToDouble(myreadre["l"]);
                    m = Convert.ToDouble(myreadre["m"]);
                    gg = Convert.ToDouble(myreadre["gg"]);
                    aa = Convert.ToDouble(myreadre["aa"]);
                }
                if (cbxh.SelectedItem.ToString() == "G2130(BX)")
                {
                    c = Convert.ToDouble(myreadre["c"]);
                    e = Convert.ToDouble(myreadre["e"]);
                    h = Convert.ToDouble(myreadre["h"]);
                    l = Convert.ToDouble(myreadre["l"]);
                    n = Convert.ToDouble(myreadre["n"]);
                    cc = Convert.ToDouble(myreadre["cc"]);
                    aa = Convert.ToDouble(myreadre["aa"]);
                }
                if (cbxh.SelectedItem.ToString() == "G2150(DX)")
                {
                    g = Convert.ToDouble(myreadre["g"]);
                    k = Convert.ToDouble(myreadre["k"]);
                    m = Convert.ToDouble(myreadre["m"]);
                    p = Convert.ToDouble(myreadre["p"]);
                    r = Convert.ToDouble(myreadre["r"]);
                    gg = Convert.ToDouble(myreadre["gg"]);
                    aa = Convert.ToDouble(myreadre["aa"]);
                }
                myreadre.Close();
                mycmd.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
            catch (Exception)
            {
                MessageBox.Show("数据存取错误，请修改设计参数后重试！");
            }
        }
        //国标卸扣载荷
        public void getloadGB(ComboBox cbxkqd,ComboBox cbxkxl,ComboBox cbload)
        {
            // Lists the loads of the chosen series and grade in cbload. The table is shacklesGBD
            // for D型卸扣 or shacklesGBG for B弓型卸扣, and the column is PM4, PS6 or PT8 by the grade
            // text.
            try
            {
                string str = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\assistantData.tdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection Conn = new OleDbConnection(str);
                string str1 = "";//查询语句
                if (cbxkxl.SelectedItem.ToString() == "D型卸扣")
                {
                    str1 = "SELECT * FROM shacklesGBD";
                }
                else if(cbxkxl.SelectedItem.ToString() == "B弓型卸扣")
                    str1 = "SELECT * FROM shacklesGBG";
                OleDbCommand mycmd = new OleDbCommand(str1, Conn);
                Conn.Open();
                OleDbDataReader myreadre = mycmd.ExecuteReader();
                cbload.Items.Clear();
                while (myreadre.Read())//读数据
                {
                    // Zero entries are skipped, so each grade's list holds only the rows that have
                    // a load in that grade's column. The grade test repeats for every row but
                    // takes the same branch each time.
                    if (cbxkqd.SelectedItem.ToString() == "M(4)" && (Convert.ToDouble(myreadre["PM4"]) != 0))
                        cbload.Items.Add(myreadre["PM4"].ToString());
                    else if (cbxkqd.SelectedItem.ToString() == "S(6)" && (Convert.ToDouble(myreadre["PS6"]) != 0))
                        cbload.Items.Add(myreadre["PS6"].ToString());
                    else if (cbxkqd.SelectedItem.ToString() == "T(8)" && (Convert.ToDouble(myreadre["PT8"]) != 0))
                        cbload.Items.Add(myreadre["PT8"].ToString());
                }
                // Errors from this step or earlier, such as an empty list or an unmatched series,
                // go to the catch below, which shows no message.
                cbload.SelectedIndex = 0;
                myreadre.Close();
                mycmd.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
            catch (Exception)
            {
            }
        }
        //SHT3515载荷
        public void getloadSHT3515(ComboBox cbxkqd, ComboBox cbxkxl, ComboBox cbload)
        {
            // Works like getloadGB but reads ShacklesData.tdb. The D and bow tables offer only the
            // S(6) and T(8) grades. The wide-body table has a single Load column and does not use
            // the grade. A series text that matches none of the three leaves cbload unchanged.
            try
            {
                string str = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\ShacklesData.tdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection Conn = new OleDbConnection(str);
                string str1 = "";//查询语句
                if (cbxkxl.SelectedItem.ToString() == "D型-SHT3515")
                {
                    str1 = "SELECT * FROM SHT3515D";
                    OleDbCommand mycmd1 = new OleDbCommand(str1, Conn);
                    Conn.Open();
                    OleDbDataReader myreadre1 = mycmd1.ExecuteReader();
                    cbload.Items.Clear();
                    while (myreadre1.Read())//读数据
                    {
                        if (cbxkqd.SelectedItem.ToString() == "S(6)" && (Convert.ToDouble(myreadre1["LS6"]) != 0))
                            cbload.Items.Add(myreadre1["LS6"].ToString());
                        else if (cbxkqd.SelectedItem.ToString() == "T(8)" && (Convert.ToDouble(myreadre1["LT8"]) != 0))
                            cbload.Items.Add(myreadre1["LT8"].ToString());
                    }
                    cbload.SelectedIndex = 0;
                    myreadre1.Close();
                    mycmd1.Dispose();
                    Conn.Close();
                    Conn.Dispose();
                }
                else if(cbxkxl.SelectedItem.ToString() == "弓型-SHT3515")
                {
                    str1 = "SELECT * FROM SHT3515G";
                    OleDbCommand mycmd2 = new OleDbCommand(str1, Conn);
                    Conn.Open();
                    OleDbDataReader myreadre2 = mycmd2.ExecuteReader();
                    cbload.Items.Clear();
                    while (myreadre2.Read())//读数据
                    {
                        if (cbxkqd.SelectedItem.ToString() == "S(6)" && (Convert.ToDouble(myreadre2["LS6"]) != 0))
                            cbload.Items.Add(myreadre2["LS6"].ToString());
                        else if (cbxkqd.SelectedItem.ToString() == "T(8)" && (Convert.ToDouble(myreadre2["LT8"]) != 0))
                            cbload.Items.Add(myreadre2["LT8"].ToString());
                    }
                    cbload.SelectedIndex = 0;
                    myreadre2.Close();
                    mycmd2.Dispose();
                    Conn.Close();
                    Conn.Dispose();
                }
                else if (cbxkxl.SelectedItem.ToString() == "宽体-SHT3515")
                {
                    str1 = "SELECT * FROM SHT3515K";
                    OleDbCommand mycmd3 = new OleDbCommand(str1, Conn);
                    Conn.Open();
                    OleDbDataReader myreadre3 = mycmd3.ExecuteReader();
                    cbload.Items.Clear();
                    while (myreadre3.Read())//读数据
                    {
                        // Zero loads are skipped here too, and the grade combo box is not read.
                        if ((Convert.ToDouble(myreadre3["Load"]) != 0))
                            cbload.Items.Add(myreadre3["Load"].ToString());
                    }
                    cbload.SelectedIndex = 0;
                    myreadre3.Close();
                    mycmd3.Dispose();
                    Conn.Close();
                    Conn.Dispose();
                }
            }
            catch (Exception)
            {
            }
        }
        //国标卸扣尺寸
        public void getDimensionGB(ComboBox cbxkqd, ComboBox cbxkxl, ComboBox cbload)
        {
            // Fetches the row whose load in the selected grade's column equals the selected load,
            // then writes d1, d, e, s, w, xz and weight. This is the exact-match counterpart of
            // GetGBLoad's search.
            try
            {
                string str = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\assistantData.tdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection Conn = new OleDbConnection(str);
                string str1 = "";//查询语句             
                if (cbxkxl.SelectedItem.ToString() == "D型卸扣" )
                {
                    if (cbxkqd.SelectedItem.ToString() == "M(4)")
                        str1 = "SELECT * FROM shacklesGBD WHERE PM4=?";
                    if (cbxkqd.SelectedItem.ToString() == "S(6)")
                        str1 = "SELECT * FROM shacklesGBD WHERE PS6=?";
                    if (cbxkqd.SelectedItem.ToString() == "T(8)")
                        str1 = "SELECT * FROM shacklesGBD WHERE PT8=?";
                }
                if (cbxkxl.SelectedItem.ToString() == "B弓型卸扣")
                {
                    if (cbxkqd.SelectedItem.ToString() == "M(4)")
                        str1 = "SELECT * FROM shacklesGBG WHERE PM4=?";
                    if (cbxkqd.SelectedItem.ToString() == "S(6)")
                        str1 = "SELECT * FROM shacklesGBG WHERE PS6=?";
                    if (cbxkqd.SelectedItem.ToString() == "T(8)")
                        str1 = "SELECT * FROM shacklesGBG WHERE PT8=?";
                }
                OleDbCommand mycmd = new OleDbCommand(str1, Conn);
                // The combo text is converted to double and compared for equality with the grade
                // column. The list that getloadGB builds from that same column supplies this text.
                mycmd.Parameters.AddWithValue("?", Convert.ToDouble(cbload.SelectedItem));
                Conn.Open();
                OleDbDataReader myreadre = mycmd.ExecuteReader();
                myreadre.Read();
                d1 = Convert.ToDouble(myreadre["d1"]);
                // Column d2 goes into field d, not into d2. Only the Get…Load methods write d2.
                d = Convert.ToDouble(myreadre["d2"]);
                e = Convert.ToDouble(myreadre["e"]);
                s = Convert.ToDouble(myreadre["s"]);
                w = Convert.ToDouble(myreadre["w"]);
                xz = myreadre["xz"].ToString();
                weight = Convert.ToDouble(myreadre["weight"]);
                // The bow table stores 2r, so the value is halved: 2r = 60 gives r = 30. For D型卸扣,
                // r keeps its earlier value.
                if (cbxkxl.SelectedItem.ToString() == "B弓型卸扣")
                    r = Convert.ToDouble(myreadre["2r"]) / 2;
                myreadre.Close();
                mycmd.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
            catch (Exception)
            {
                MessageBox.Show("数据存取错误，请修改设计参数后重试！");
            }
        }
        //根据卸扣的型号和载荷，读取尺寸，带入参数中
        public void GetGBLoad(double Load1, string type, string QD)
        {
            // Picks the smallest listed GB shackle whose load in grade QD reaches Load1. ELoad
            // gets that load, the suffixed fields get its sizes, and holeD is derived from d2. ii
            // starts at 0, so when no search runs, the second row is used.
            int ii = 0;//开孔照度D或开口宽度的纵坐标
            Load = Load1;
            try
            {
                string str = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\assistantData.tdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection Conn = new OleDbConnection(str);
                string str1 = "";//查询语句
                if (type == "D型卸扣")
                    str1 = "SELECT * FROM shacklesGBD";
                if (type == "B弓型卸扣")
                    str1 = "SELECT * FROM shacklesGBG";
                OleDbCommand mycmd = new OleDbCommand(str1, Conn);
                Conn.Open();
                OleDbDataReader myreadre = mycmd.ExecuteReader();
                // Column 9 is never filled. Column 11 is filled only for the bow table, which has
                // a 2r column.
                double[,] myparameter = new double[30, 18];//基础数据数组
                int p = 0;
                while (myreadre.Read())//读数据
                {
                    myparameter[p, 0] = Convert.ToDouble(myreadre["ID"]);
                    myparameter[p, 1] = Convert.ToDouble(myreadre["PM4"]);
                    myparameter[p, 2] = Convert.ToDouble(myreadre["PS6"]);
                    myparameter[p, 3] = Convert.ToDouble(myreadre["PT8"]);
                    myparameter[p, 4] = Convert.ToDouble(myreadre["d1"]);
                    myparameter[p, 5] = Convert.ToDouble(myreadre["d2"]);
                    myparameter[p, 6] = Convert.ToDouble(myreadre["e"]);
                    myparameter[p, 7] = Convert.ToDouble(myreadre["s"]);
                    myparameter[p, 8] = Convert.ToDouble(myreadre["w"]);
                    myparameter[p, 10] = Convert.ToDouble(myreadre["weight"]);
                    if (type == "B弓型卸扣")
                    {
                        myparameter[p, 11] = Convert.ToDouble(myreadre["2r"]);
                    }
                        p++;
                }
                myreadre.Close();
                mycmd.Dispose();
                Conn.Close();
                Conn.Dispose();
                // The same search runs on column 1, 2 or 3 for M(4), S(6) or T(8). Loads above
                // 100, or any other grade text, skip it, which leaves ii at 0 and ELoad at its
                // previous value.
                if(QD=="M(4)" && Load1<=100)
                {
                    for (int m = 0; m < 25; m++)
                    {
                        // Zero entries are passed over because 0 is below any positive Load1.
                        // Example: values 0, 0, 3.2, 5 and Load1 = 4. Rows 0 and 1 meet neither
                        // test, row 2 sets ii = 2 and ELoad = 5, and row 3 confirms and breaks, so
                        // row 3 supplies the sizes.
                        if (myparameter[m, 1] >= Load1)
                        {
                            ii = m-1;
                            ELoad = myparameter[m, 1];
                            break;
                        }
                        else if ((myparameter[m, 1] < Load1) && (myparameter[m + 1, 1] >= Load1))
                        {
                            ii = m;
                            ELoad = myparameter[m + 1, 1];
                        }
                    }
                }
                else if (QD == "S(6)" && Load1 <= 100)
                {
                    for (int m = 0; m < 25; m++)
                    {
                        if (myparameter[m, 2] >= Load1)
                        {
                            ii = m - 1;
                            ELoad = myparameter[m, 2];
                            break;
                        }
                        else if ((myparameter[m, 2] < Load1) && (myparameter[m + 1, 2] >= Load1))
                        {
                            ii = m;
                            ELoad = myparameter[m + 1, 2];
                        }
                    }
                }
                else if (QD == "T(8)" && Load1 <= 100)
                {
                    for (int m = 0; m < 25; m++)
                    {
                        if (myparameter[m, 3] >= Load1)
                        {
                            ii = m - 1;
                            ELoad = myparameter[m, 3];
                            break;
                        }
                        else if ((myparameter[m, 3] < Load1) && (myparameter[m + 1, 3] >= Load1))
                        {
                            ii = m;
                            ELoad = myparameter[m + 1, 3];
                        }
                    }
                }
                // Row ii+1 is the first row whose load reaches Load1; nothing is interpolated. If
                // no row in the searched range reaches it, ii stays 0 and row 1 is used.
                d11 = myparameter[ii+1, 4];
                d2 = myparameter[ii+1, 5];
                e1 = myparameter[ii+1, 6];
                s1 = myparameter[ii + 1, 7];
                w1 = myparameter[ii+1, 8];
                weight = myparameter[ii+1, 10];
                if (type == "B弓型卸扣")
                {
                    r2 = myparameter[ii + 1, 11];
                }
                else
                {
                    // D-type rows have no 2r column, so for them r2 copies w1.
                    r2 = w1;
                }
                // d2 goes through KaiHole's truncation and margins. For example, d2 = 27.5 becomes
                // 27, then 31, then 32.
                KaiHole((int)d2);
            }
            catch (Exception dz)
            {
                // Shows the full exception text first, then the general message.
                MessageBox.Show(dz.ToString());
                MessageBox.Show("数据存取错误，请修改设计参数后重试！");
            }
        }
        //根据蛋型或者美式卸扣的载荷和尺寸
        public void GetMBLoad(double Load1,ComboBox cbxh)
        {
            // Same selection as GetGBLoad, applied to the four shacklesG tables chosen by the text
            // of cbxh. Text values (type, gn, sn) go to a parallel string array at columns 1, 7
            // and 8, so both arrays share the same row indexes.
            int ii = 0;//开孔照度D或开口宽度的纵坐标
            Load = Load1;
            try
            {
                string str = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\assistantData.tdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection Conn = new OleDbConnection(str);
                string str1 = "";//查询语句
                if (cbxh.SelectedItem.ToString() == "G209(BW)")
                {
                    str1 = string.Format("SELECT * FROM shacklesG209");
                }
                if (cbxh.SelectedItem.ToString() == "G210(DW)")
                {
                    str1 = string.Format("SELECT * FROM shacklesG210");
                }
                if (cbxh.SelectedItem.ToString() == "G2130(BX)")
                {
                    str1 = string.Format("SELECT * FROM shacklesG2130");
                }
                if (cbxh.SelectedItem.ToString() == "G2150(DX)")
                {
                    str1 = string.Format("SELECT * FROM shacklesG2150");
                }

                OleDbCommand mycmd = new OleDbCommand(str1, Conn);
                Conn.Open();
                OleDbDataReader myreadre = mycmd.ExecuteReader();
                double[,] myparameter = new double[30, 18];//基础数据数组
                string[,] myparameter1 = new string[30, 18];
                int p = 0;
                while (myreadre.Read())//读数据
                {
                    myparameter[p, 0] = Convert.ToDouble(myreadre["ID"]);
                    myparameter1[p, 1] = Convert.ToString(myreadre["type"]);
                    myparameter[p, 2] = Convert.ToDouble(myreadre["load"]);
                    myparameter[p, 3] = Convert.ToDouble(myreadre["b"]);
                    myparameter[p, 4] = Convert.ToDouble(myreadre["f"]);
                    myparameter[p, 5] = Convert.ToDouble(myreadre["a"]);
                    myparameter[p, 6] = Convert.ToDouble(myreadre["weight"]);
                    myparameter1[p, 7] = Convert.ToString(myreadre["gn"]);
                    myparameter1[p, 8] = Convert.ToString(myreadre["sn"]);
                    // Columns 9–11 take different source columns per model so that the copy below
                    // can stay the same. For G209, G210, G2130 and G2150 in turn, d11 gets p, c, n
                    // or r; r2 gets e, a, e or a; and s1 gets c, g, c or g.
                    if (cbxh.SelectedItem.ToString() == "G209(BW)")
                    {
                        myparameter[p, 9] = Convert.ToDouble(myreadre["p"]);
                        myparameter[p, 10] = Convert.ToDouble(myreadre["e"]);
                        myparameter[p, 11] = Convert.ToDouble(myreadre["c"]);
                    }
                    if (cbxh.SelectedItem.ToString() == "G210(DW)")
                    {
                        myparameter[p, 9] = Convert.ToDouble(myreadre["c"]);
                        myparameter[p, 10] = Convert.ToDouble(myreadre["a"]);
                        myparameter[p, 11] = Convert.ToDouble(myreadre["g"]);
                    }
                    if (cbxh.SelectedItem.ToString() == "G2130(BX)")
                    {
                        myparameter[p, 9] = Convert.ToDouble(myreadre["n"]);
                        myparameter[p, 10] = Convert.ToDouble(myreadre["e"]);
                        myparameter[p, 11] = Convert.ToDouble(myreadre["c"]);
                    }
                    if (cbxh.SelectedItem.ToString() == "G2150(DX)")
                    {
                        myparameter[p, 9] = Convert.ToDouble(myreadre["r"]);
                        myparameter[p, 10] = Convert.ToDouble(myreadre["a"]);
                        myparameter[p, 11] = Convert.ToDouble(myreadre["g"]);
                    }
                        p++;
                }
                myreadre.Close();
                mycmd.Dispose();
                Conn.Close();
                Conn.Dispose();
                // Only loads up to 150 are searched, as in GetHoleMB. Otherwise ii stays 0, ELoad
                // stays 0 and the second row's data is taken.
                if (Load1 <= 150)
                {
                    // Reads up to row 25 of the 30-row arrays. Rows past the table's end are zero
                    // and never meet the test for a positive Load1. A Load1 of zero or less
                    // matches row 0 at once, giving ii = -1.
                    for (int m = 0; m < 25; m++)
                    {
                        if (myparameter[m, 2] >= Load1)
                        {
                            ii = m - 1;
                            ELoad = myparameter[m, 2];
                            break;
                        }
                        else if ((myparameter[m, 2] < Load1) && (myparameter[m + 1, 2] >= Load1))
                        {
                            ii = m;
                            ELoad = myparameter[m + 1, 2];
                        }
                    }
                }
                    // For every model, d2 comes from b, e1 from f and w1 from a, and holeD is then
                    // derived from b.
                    d11 = myparameter[ii + 1, 9];
                    d2 = myparameter[ii + 1, 3];
                    e1 = myparameter[ii + 1, 4];
                    s1 = myparameter[ii + 1, 11];
                    w1 = myparameter[ii + 1, 5];
                    weight = myparameter[ii + 1, 6];
                    r2 = myparameter[ii + 1, 10];
                    // If row ii+1 was never filled, its string entry is null and ToString throws
                    // into the catch.
                    gn = myparameter1[ii + 1, 7].ToString();
                    sn = myparameter1[ii + 1, 8].ToString();
                    type = myparameter1[ii + 1, 1].ToString();
                    KaiHole((int)d2);

            }
            catch (Exception dt)
            {
                MessageBox.Show(dt.ToString());
                MessageBox.Show("数据存取错误，请修改设计参数后重试！");
            }
        }
        //根据SHT3515的载荷和尺寸
        public void GetSHT3515Load(double Load1,ComboBox cbxh,ComboBox cbxkqd)
        {
            // Picks the table by the position of the selected item in cbxh (2, 3 or 4, not its
            // text) and the grade by cbxkqd.Text. It then takes the first row whose load reaches
            // Load1, as GetGBLoad does. Any other position does nothing beyond recording Load.
            int ii = 0;//开孔照度D或开口宽度的纵坐标
            Load = Load1;
            try
            {
                // Reads ShacklesData.tdb, the same file that getloadSHT3515 lists from.
                string str = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + Application.StartupPath + "\\data\\ShacklesData.tdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                OleDbConnection Conn = new OleDbConnection(str);
                string str1 = "";//查询语句
                if (cbxh.SelectedIndex == 2)
                {
                    str1 = string.Format("SELECT * FROM SHT3515D");
                    OleDbCommand mycmd = new OleDbCommand(str1, Conn);
                    Conn.Open();
                    OleDbDataReader myreadre = mycmd.ExecuteReader();
                    double[,] myparameter = new double[35, 9];//基础数据数组
                    int p = 0;
                    while (myreadre.Read())//读数据
                    {
                        myparameter[p, 0] = Convert.ToDouble(myreadre["ID"]);
                        myparameter[p, 1] = Convert.ToDouble(myreadre["LS6"]);
                        myparameter[p, 2] = Convert.ToDouble(myreadre["LT8"]);
                        myparameter[p, 3] = Convert.ToDouble(myreadre["d"]);
                        myparameter[p, 4] = Convert.ToDouble(myreadre["XD"]);
                        myparameter[p, 5] = Convert.ToDouble(myreadre["W"]);
                        myparameter[p, 6] = Convert.ToDouble(myreadre["S"]);
                        myparameter[p, 7] = Convert.ToDouble(myreadre["E"]);
                        myparameter[p, 8] = Convert.ToDouble(myreadre["weight"]);
                        p++;
                    }
                    myreadre.Close();
                    mycmd.Dispose();
                    Conn.Close();
                    Conn.Dispose();
                    // Search limits differ by table and grade: 85 and 110 here, and 1250 and 175
                    // for the bow table. Past the limit, or for another grade, ii stays 0 and row
                    // 1 is used.
                    if (cbxkqd.Text == "S(6)" && Load1 <= 85)
                    {
                        // The loop stops at p, the number of rows read. At m = p-1 it still reads
                        // row p, which was never filled and is zero, so that row cannot meet the
                        // test for a positive Load1.
                        for (int m = 0; m < p; m++)
                        {
                            if (myparameter[m, 1] >= Load1)
                            {
                                ii = m - 1;
                                ELoad = myparameter[m, 1];
                                break;
                            }
                            else if ((myparameter[m, 1] < Load1) && (myparameter[m + 1, 1] >= Load1))
                            {
                                ii = m;
                                ELoad = myparameter[m + 1, 1];
                            }
                        }
                    }
                    else if (cbxkqd.Text == "T(8)" && Load1 <= 110)
                    {
                        for (int m = 0; m < p; m++)
                        {
                            if (myparameter[m, 2] >= Load1)
                            {
                                ii = m - 1;
                                ELoad = myparameter[m, 2];
                                break;
                            }
                            else if ((myparameter[m, 2] < Load1) && (myparameter[m + 1, 2] >= Load1))
                            {
                                ii = m;
                                ELoad = myparameter[m + 1, 2];
                            }
                        }
                    }
                    // This table writes no r2, so r2 keeps its earlier value.
                    d11 = myparameter[ii + 1, 3];
                    d2 = myparameter[ii + 1, 4];
                    w1 = myparameter[ii + 1, 5];
                    s1 = myparameter[ii + 1, 6];
                    e1 = myparameter[ii + 1, 7];
                    weight = myparameter[ii + 1, 8];
                    KaiHole((int)d2);
                }
                else if (cbxh.SelectedIndex == 3)
                {
                    str1 = string.Format("SELECT * FROM SHT3515G");
                    OleDbCommand mycmd = new OleDbCommand(str1, Conn);
                    Conn.Open();
                    OleDbDataReader myreadre = mycmd.ExecuteReader();
                    double[,] myparameter = new double[35, 11];//基础数据数组
                    int p = 0;
                    while (myreadre.Read())//读数据
                    {
                        myparameter[p, 0] = Convert.ToDouble(myreadre["ID"]);
                        myparameter[p, 1] = Convert.ToDouble(myreadre["LS6"]);
                        myparameter[p, 2] = Convert.ToDouble(myreadre["LT8"]);
                        myparameter[p, 3] = Convert.ToDouble(myreadre["d"]);
                        myparameter[p, 4] = Convert.ToDouble(myreadre["XD"]);
                        myparameter[p, 5] = Convert.ToDouble(myreadre["W"]);
                        myparameter[p, 6] = Convert.ToDouble(myreadre["r2"]);
                        myparameter[p, 7] = Convert.ToDouble(myreadre["S"]);
                        myparameter[p, 8] = Convert.ToDouble(myreadre["E"]);
                        myparameter[p, 9] = Convert.ToDouble(myreadre["weight"]);
                        p++;
                    }
                    myreadre.Close();
                    mycmd.Dispose();
                    Conn.Close();
                    Conn.Dispose();
                    if (cbxkqd.Text == "S(6)" && Load1 <= 1250)
                    {
                        for (int m = 0; m < p; m++)
                        {
                            if (myparameter[m, 1] >= Load1)
                            {
                                ii = m - 1;
                                ELoad = myparameter[m, 1];
                                break;
                            }
                            else if ((myparameter[m, 1] < Load1) && (myparameter[m + 1, 1] >= Load1))
                            {
                                ii = m;
                                ELoad = myparameter[m + 1, 1];
                            }
                        }
                    }
                    else if (cbxkqd.Text == "T(8)" && Load1 <= 175)
                    {
                        for (int m = 0; m < p; m++)
                        {
                            if (myparameter[m, 2] >= Load1)
                            {
                                ii = m - 1;
                                ELoad = myparameter[m, 2];
                                break;
                            }
                            else if ((myparameter[m, 2] < Load1) && (myparameter[m + 1, 2] >= Load1))
                            {
                                ii = m;
                                ELoad = myparameter[m + 1, 2];
                            }
                        }
                    }
                    // The bow table adds r2 at column 6, which moves S, E and weight one column to
                    // the right compared with the D table.
                    d11 = myparameter[ii + 1, 3];
                    d2 = myparameter[ii + 1, 4];
                    w1 = myparameter[ii + 1, 5];
                    s1 = myparameter[ii + 1, 7];
                    e1 = myparameter[ii + 1, 8];
                    r2 = myparameter[ii + 1, 6];
                    weight = myparameter[ii + 1, 9];
                    KaiHole((int)d2);
                }
                else if(cbxh.SelectedIndex==4)
                {
                    str1 = string.Format("SELECT * FROM SHT3515K");
                    OleDbCommand mycmd = new OleDbCommand(str1, Conn);
                    Conn.Open();
                    OleDbDataReader myreadre = mycmd.ExecuteReader();
                    double[,] myparameter = new double[35, 8];//基础数据数组
                    int p = 0;
                    while (myreadre.Read())//读数据
                    {
                        myparameter[p, 0] = Convert.ToDouble(myreadre["ID"]);
                        myparameter[p, 1] = Convert.ToDouble(myreadre["Load"]);
                        myparameter[p, 2] = Convert.ToDouble(myreadre["P"]);
                        myparameter[p, 3] = Convert.ToDouble(myreadre["XD"]);
                        myparameter[p, 4] = Convert.ToDouble(myreadre["W"]);
                        myparameter[p, 5] = Convert.ToDouble(myreadre["S"]);
                        myparameter[p, 6] = Convert.ToDouble(myreadre["r2"]);
                        myparameter[p, 7] = Convert.ToDouble(myreadre["weight"]);
                        p++;
                    }
                    myreadre.Close();
                    mycmd.Dispose();
                    Conn.Close();
                    Conn.Dispose();
                    // The wide-body table has no grade and no upper limit. Unlike the other loops,
                    // its second branch also breaks, with the same ii the first branch would set
                    // on the next row.
                    for (int m = 0; m < p; m++)
                    {
                        if (myparameter[m, 1] >= Load1)
                        {
                            ii = m - 1;
                            ELoad = myparameter[m, 1];
                            break;
                        }
                        else if ((myparameter[m, 1] < Load1) && (myparameter[m + 1, 1] >= Load1))
                        {
                            ii = m;
                            ELoad = myparameter[m + 1, 1];
                            break;
                        }
                    }
                    // This table has no d column, so d11 is set to 0, and e1 takes the P column.
                    d11 = 0;
                    d2 = myparameter[ii + 1, 3];
                    w1 = myparameter[ii + 1, 4];
                    s1 = myparameter[ii + 1, 5];
                    e1 = myparameter[ii + 1, 2];
                    r2 = myparameter[ii + 1, 6];
                    weight = myparameter[ii + 1, 7];
                    KaiHole((int)d2);
                }
            }
            catch (Exception er)
            {
                // The exception text and the general message are shown together in one box.
                MessageBox.Show(er.ToString()+"数据存取错误，请修改设计参数后重试！");
            }
        }
    }
}
