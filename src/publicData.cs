/*
 * Wraps SQL Server access for the program. publicData supplies a new unopened connection per call,
 * a DataTable query helper and an uppercase MD5 hex function. OfflineUserData inherits these to
 * insert, update, delete, list and look up rows of the OfflineUsers table keyed by Sn. Each method
 * builds its own connection, so no state is shared between calls; the command methods open it
 * inside using blocks, which close it on return or on an exception. Single-row lookups copy the
 * first matching row into the Value struct, and write methods report success as at least one
 * affected row.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Security.Cryptography;
using System.Text;

namespace 吊装助理
{
    /// <summary>
    /// 基础类，封装了为连接字符串，SQL数据库的 添加 、修改、删除、查询操作
    /// </summary>
    public class publicData
    {
        /// <summary>
        /// Returns a new, closed connection on each call, and the caller must open and dispose it.
        /// Odt and table(search) instead hand it to SqlDataAdapter.Fill, which opens and closes it.
        /// </summary>
        protected static SqlConnection Odc()
        {
            string conn = "server=db.example;database=dzzldata;uid=YOUR_DB_USER;pwd=YOUR_DB_PASSWORD";
            SqlConnection con = new SqlConnection(conn);
            return con;
        }
        /// <summary>
        /// 轻便O(∩_∩)O~~
        /// </summary>
        /// <param name="sql">查询SQL语句</param>
        /// <returns>数据集</returns>
        public static DataTable Odt(string sql)
        {
            // Runs the given SQL text unchanged, with no parameters, and returns every row. Fill
            // opens the closed connection and closes it again when done.
            DataTable dt = new DataTable();
            SqlDataAdapter sda = new SqlDataAdapter(sql, Odc());
            sda.Fill(dt);
            return dt;
        }
        /// <summary>
        /// MD5加密算法
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string CalculateMD5(string input)
        {
            // step 1, calculate MD5 hash from input
            byte[] inputBytes = Encoding.UTF8.GetBytes(input);
            // Hashes the UTF-8 bytes of the input; a null input throws from GetBytes before
            // hashing.
            MD5 md5 = System.Security.Cryptography.MD5.Create();
            byte[] hash = md5.ComputeHash(inputBytes);

            // step 2, convert byte array to hex string
            StringBuilder sb = new StringBuilder();
            // Each of the 16 hash bytes becomes two lowercase hex digits, for example 0x0F gives
            // "0f". The result is 32 characters, uppercased on return.
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("x2"));
            }
            return sb.ToString().ToUpper();
        }
    }

    /// <summary>
    /// 离线版用户通行
    /// </summary>
    public class OfflineUserData : publicData
    {
        /// <summary>
        /// 用户结构
        /// </summary>
        public struct Value
        {
            /// <summary>
            /// 序列号
            /// </summary>
            public string Sn { get; set; }
            /// <summary>
            /// 注册码
            /// </summary>
            public string RegKey { get; set; }
            /// <summary>
            /// 机器码
            /// </summary>
            public string CpuNo { get; set; }
            /// <summary>
            /// 状态
            /// </summary>
            public bool State { get; set; }
            /// <summary>
            /// 判断结构是否有效
            /// </summary>
            public bool hasRow { get; set; }
            /// <summary>
            /// 用户名
            /// </summary>
            public string UserName { get; set; }
            /// <summary>
            /// 创建时间
            /// </summary>
            public DateTime? createTime { get; set; }
        }
        /// <summary>
        /// User:添加一个新用户数据
        /// </summary>
        /// <param name="v">用户结构</param>
        /// <returns>成功？</returns>
        public static bool add(Value v)
        {
            using (SqlConnection connection = Odc())
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandText = "insert into OfflineUsers (Sn,RegKey,CpuNo,State,UserName,createTime) values (@Sn,@RegKey,@CpuNo,@State,@UserName,@createTime)";
                    // SqlClient does not send a parameter whose value is null, so null strings are
                    // replaced with empty ones. Value is a struct passed by copy, so these changes
                    // and the timestamp below never reach the caller's variable.
                    if (v.Sn == null) v.Sn = "";
                    if (v.RegKey == null) v.RegKey = "";
                    if (v.CpuNo == null) v.CpuNo = "";
                    if (v.UserName == null) v.UserName = "";
                    // Any createTime the caller set is ignored; the row always gets the local time
                    // of insertion.
                    v.createTime = DateTime.Now;
                    
                    SqlParameter[] oup =
                    {
                        new SqlParameter("@Sn",v.Sn),
                        new SqlParameter("@RegKey",v.RegKey),
                        new SqlParameter("@CpuNo",v.CpuNo),
                        new SqlParameter("@State",v.State),
                        new SqlParameter("@UserName",v.UserName),
                        new SqlParameter("@createTime",v.createTime)
                    };

                    command.Parameters.AddRange(oup);
                    connection.Open();
                    int result = command.ExecuteNonQuery();
                    // A single successful insert affects one row and returns true. Database errors
                    // throw SqlException instead of returning false.
                    if (result > 0)
                    {
                        return true;
                    }
                    return false;
                }
            }
        }

        //默认值处理函数
        private static void Morenzhi(Value v)
        {
        }
        /// <summary>
        /// 更新指定记录
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public static bool update(Value v)
        {
            using (SqlConnection connection = Odc())
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    // Rewrites every column except Sn and createTime for the row whose Sn matches,
                    // and returns false when no row has that Sn.
                    command.CommandText = "update OfflineUsers set RegKey=@RegKey,CpuNo=@CpuNo,State=@State,UserName=@UserName where Sn=@Sn";
                   
                    SqlParameter[] oup =
                    {
                        new SqlParameter("@Sn",v.Sn),
                        new SqlParameter("@RegKey",v.RegKey),
                        new SqlParameter("@CpuNo",v.CpuNo),
                        new SqlParameter("@State",v.State),
                        new SqlParameter("@UserName",v.UserName)                 
                    };
                    command.Parameters.AddRange(oup);
                    connection.Open();
                    int result = command.ExecuteNonQuery();
                    if (result > 0)
                    {
                        return true;
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// 删除指定记录
        /// </summary>
        /// <param name="Sn">序列号</param>
        /// <returns></returns>
        public static bool delete(string Sn)
        {
            using (SqlConnection connection = Odc())
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    // Removes rows whose Sn equals the argument; returns false when none matched.
                    command.CommandText = "delete from OfflineUsers where [Sn] = @Sn";
                    SqlParameter parameter = new SqlParameter("Sn", Sn);
                    command.Parameters.Add(parameter);
                    connection.Open();
                    int result = command.ExecuteNonQuery();
                    if (result > 0)
                    {
                        return true;
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// 账户管理，修改指定记录属性
        /// </summary>
        /// <param name="Sn"></param>
        /// <param name="State"></param>
        /// <returns></returns>
        public static bool pass(string Sn,bool State)
        {
            using (SqlConnection connection = Odc())
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    // Changes only State for the matching Sn, the same update that state runs
                    // below.
                    command.CommandText = "update OfflineUsers set [State] = @State where [Sn] = @Sn";
                    command.Parameters.AddRange(new SqlParameter[] { 
                        new SqlParameter("State", State),
                        new SqlParameter("@Sn", Sn)
                    });
                    connection.Open();
                    int result = command.ExecuteNonQuery();
                    if (result > 0)
                    {
                        return true;
                    }
                    return false;
                }
            }
        }
        
        /// <summary>
        /// 获取表内容
        /// </summary>
        /// <returns>DataTable</returns>
        public static DataTable table() 
        {
            // Returns all columns of all rows through Odt.
            string sql = "select * from OfflineUsers ";
            return Odt(sql);
        }
        /// <summary>
        /// 获取关键字筛选后的表内容
        /// </summary>
        /// <param name="search">关键字</param>
        /// <returns>DataTable</returns>
        public static DataTable table(string search)
        {
            string sql = "select * from OfflineUsers where Sn like @search ";
            DataTable dt = new DataTable();
            SqlDataAdapter sda = new SqlDataAdapter(sql, Odc());
            // The search text is wrapped in % on both sides, so "12" matches Sn values such as
            // "A123". Any % or _ inside the search text also acts as a LIKE wildcard.
            sda.SelectCommand.Parameters.Add(new SqlParameter("@search", "%" + search + "%"));
            sda.Fill(dt);
            return dt;
        }

        public static Value findUser(string Sn)
        {
            using (SqlConnection connection = Odc())
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    // Copies the first row matching Sn into a new Value. With no match, every
                    // string and createTime stay null.
                    command.CommandText = "select * from OfflineUsers where Sn = @Sn";
                    command.Parameters.Add(new SqlParameter("SN", Sn));
                    connection.Open();
                    
                    Value value = new Value();
                    SqlDataReader reader = command.ExecuteReader();
                    if (reader.Read())
                    {
                        value.Sn = reader["Sn"].ToString();
                        value.RegKey = reader["RegKey"].ToString();
                        value.CpuNo = reader["CpuNo"].ToString();
                        // A bit column converts to the text "True" or "False", which bool.Parse
                        // accepts. A NULL State yields an empty string and throws FormatException.
                        value.State = bool.Parse(reader["State"].ToString());
                        value.UserName = reader["UserName"].ToString(); ;
                        // Converting through text throws FormatException when createTime is NULL,
                        // because an empty string is not a date.
                        value.createTime = Convert.ToDateTime(reader["createTime"].ToString());
                    }
                    else
                    {
                        value.hasRow = false;
                    }
                    return value;
                }
            }
        }

        public static Value rowUser(string Sn)
        {
            using (SqlConnection connection = Odc())
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    // Sets hasRow true when a row is found and false otherwise, so callers can
                    // tell a match from no match by that flag alone.
                    command.CommandText = "select * from OfflineUsers where Sn = @Sn";
                    command.Parameters.Add(new SqlParameter("Sn", Sn));
                    connection.Open();
                    
                    Value value = new Value();
                    SqlDataReader reader = command.ExecuteReader();
                    if (reader.Read())
                    {
                        value.Sn = reader["Sn"].ToString();
                        value.RegKey = reader["RegKey"].ToString();
                        value.CpuNo = reader["CpuNo"].ToString();
                        value.State = bool.Parse(reader["State"].ToString());
                        value.hasRow = true;
                        value.UserName = reader["UserName"].ToString(); ;
                        value.createTime = Convert.ToDateTime(reader["createTime"].ToString());
                    }
                    else
                    {
                        value.hasRow = false;
                    }
                    return value;
                }
            }
        }
        public static Value userLogin(string Sn,string State)
        {
            using (SqlConnection connection = Odc())
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    // Matches on Sn and State together, with State sent as the given string and
                    // compared by the server. A row with the right Sn but a different State gives
                    // hasRow false.
                    command.CommandText = "select * from OfflineUsers where Sn = @Sn and State=@State";
                    command.Parameters.AddRange(new SqlParameter[]{
                        new SqlParameter("Sn", Sn),
                        new SqlParameter("@State", State),
                    });
                    connection.Open();
                    
                    Value value = new Value();
                    SqlDataReader reader = command.ExecuteReader();
                    if (reader.Read())
                    {
                        value.Sn = reader["Sn"].ToString();
                        value.RegKey = reader["RegKey"].ToString();
                        value.CpuNo = reader["CpuNo"].ToString();
                        value.State = bool.Parse(reader["State"].ToString());
                        value.hasRow = true;
                        value.UserName = reader["UserName"].ToString(); ;
                        value.createTime = Convert.ToDateTime(reader["createTime"].ToString());
                    }
                    else
                    {
                        value.hasRow = false;
                    }
                    return value;
                }
            }
        }
        public static bool state(string Sn, bool state)
        {
            using (SqlConnection con = Odc())
            {
                // Sets State for the matching Sn; returns true when a row changed and false when
                // none matched.
                using (SqlCommand command = new SqlCommand("update OfflineUsers set State = @State where Sn = @Sn", con))
                {
                    command.Parameters.AddRange(new SqlParameter[] { 
                        new SqlParameter("@state", state),
                        new SqlParameter("@Sn", Sn)
                    });
                    con.Open();
                    if (command.ExecuteNonQuery() > 0)
                    {
                        return true;
                    }
                    {
                        return false;
                    }
                }
            }
        }

    }
}
