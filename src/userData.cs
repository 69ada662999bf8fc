/*
 * Reads and writes the DzzlUsers table through SqlClient, with every method opening its own
 * connection from Odc() and disposing it when its using block ends. Writes return true when
 * ExecuteNonQuery reports at least one affected row. Reads fill the nested Value struct and set
 * hasRow to say whether a row matched. The three single-row readers share one query shape but copy
 * different column sets: findUser fills the most fields, while rowUser and userLogin leave
 * EndTime, LgCount, LgYXCount and Nationality at their defaults. table() and table(string) hand
 * back whole result sets through Odt.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace 吊装助理
{

    /// <summary>
    /// 数据源
    /// </summary>
    public class userData:publicData
    {


        /// <summary>
        /// 添加
        /// </summary>
        /// <returns></returns>
        public static bool add(Value v)
        {
            // Each call gets its own connection and command, and both are disposed at the end of
            // their using blocks, so nothing is held between calls.
            using (SqlConnection oconn = Odc())
            {

                //添加数据
                using (SqlCommand ocmd = new SqlCommand())
                {
                    ocmd.Connection = oconn;
                    // The insert lists 24 columns and 24 placeholders. When a column is added, the
                    // column list, the values list and the para array below must all change
                    // together, since a placeholder with no matching parameter makes the command
                    // fail.
                    ocmd.CommandText = "insert into DzzlUsers (userName,passWord,passWord01,FirstName,LastName,Sex,Nationality,Birthday,Works,Major,GraduateDate,EnglishLevel,PhoneNumber,Contact,Relation,RelationPhone,ApplySource,state,createTime,Isyouxiao,EndTime,LgCount,LgYXCount,TotalLg) values (@userName,@passWord,@passWord01,@FirstName,@LastName,@Sex,@Nationality,@Birthday,@Works,@Major,@GraduateDate,@EnglishLevel,@PhoneNumber,@Contact,@Relation,@RelationPhone,@ApplySource,@state,@createTime,@Isyouxiao,@EndTime,@LgCount,@LgYXCount,@TotalLg)";

                    // A SqlParameter whose value is null is treated as not supplied and the insert
                    // fails, so each optional text field is replaced with an empty string first.
                    // userName and passWord get no such default and must be set by the caller.
                    if(v.FirstName == null) v.FirstName = "";
                    if(v.passWord01 == null) v.passWord01 = "";
                    if(v.LastName == null) v.LastName = "";
                    if(v.Nationality == null) v.Nationality = "";
                    if(v.Birthday == null) v.Birthday = "";
                    if(v.Works == null) v.Works = "";
                    if(v.Major == null) v.Major = "";
                    if(v.GraduateDate == null) v.GraduateDate = "";
                    if(v.EnglishLevel == null) v.EnglishLevel = "";
                    if(v.PhoneNumber == null) v.PhoneNumber = "";
                    if(v.Contact == null) v.Contact = "";
                    if(v.Relation == null) v.Relation = "";
                    if(v.RelationPhone == null) v.RelationPhone = "";
                    if(v.ApplySource == null) v.ApplySource = "";
                    // These counters and the flag are overwritten whatever the caller sent: a new
                    // account starts with Isyouxiao false, LgCount 0, LgYXCount 2 and TotalLg 0.
                    // Value is a struct passed by value, so these changes and the empty-string
                    // defaults stay inside this method and the caller's copy is unchanged.
                    v.Isyouxiao = false;
                    v.EndTime = DateTime.Now;
                    v.LgCount = 0;
                    v.LgYXCount = 2;
                    v.TotalLg = 0;

                    // createTime and EndTime are sent as DateTime.Now.ToString(), a text form in
                    // the current culture, so the database columns must accept that format; Sex
                    // goes in as a bool and state as an int.
                    SqlParameter[] para =
                    {
                    new SqlParameter("@userName",v.userName),
                    new SqlParameter("@passWord",v.passWord),
                    new SqlParameter("@passWord01",v.passWord01),
                    new SqlParameter("@FirstName",v.FirstName),
                    new SqlParameter("@LastName",v.LastName),
                    new SqlParameter("@Sex",v.Sex),
                    new SqlParameter("@Nationality",v.Nationality),
                    new SqlParameter("@Birthday",v.Birthday),
                    new SqlParameter("@Works",v.Works),
                    new SqlParameter("@Major",v.Major),
                    new SqlParameter("@GraduateDate",v.GraduateDate),
                    new SqlParameter("@EnglishLevel",v.EnglishLevel),
                    new SqlParameter("@PhoneNumber",v.PhoneNumber),
                    new SqlParameter("@Contact",v.Contact),
                    new SqlParameter("@Relation",v.Relation),
                    new SqlParameter("@RelationPhone",v.RelationPhone),
                    new SqlParameter("@ApplySource",v.ApplySource),
                    new SqlParameter("@state",v.state),
                    new SqlParameter("@createTime",DateTime.Now.ToString()),
                    new SqlParameter("@Isyouxiao",v.Isyouxiao),
                    new SqlParameter("@EndTime",DateTime.Now.ToString()),
                    new SqlParameter("@LgCount",v.LgCount),
                    new SqlParameter("@LgYXCount",v.LgYXCount),
                    new SqlParameter("@TotalLg",v.TotalLg),
                };

                    ocmd.Parameters.AddRange(para);
                    oconn.Open();
                    // ExecuteNonQuery returns the affected row count, so a single-row insert gives
                    // 1 and therefore true. An error raised by the server, such as a constraint
                    // breach, surfaces as a SqlException rather than as false.
                    int count = ocmd.ExecuteNonQuery();
                    if (count > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                }
            }
        }


        /// <summary>
        /// 修改
        /// </summary>
        /// <returns></returns>
        public static bool update(Value v)
        {
            using (SqlConnection oconn = Odc())
            {
                //修改数据
                using (SqlCommand ocmd = new SqlCommand())
                {
                    ocmd.Connection = oconn;
                    // Rewrites the profile and counter columns of the row whose userName matches
                    // v.userName. userName itself, passWord, state and createTime keep their
                    // stored values because the statement does not set them, and updateTime is
                    // stamped with the current time as text.
                    ocmd.CommandText = "update DzzlUsers set FirstName=@FirstName,LastName=@LastName,Sex=@Sex,Nationality=@Nationality,Birthday=@Birthday,Works=@Works,Major=@Major,GraduateDate=@GraduateDate,EnglishLevel=@EnglishLevel,PhoneNumber=@PhoneNumber,Contact=@Contact,Relation=@Relation,RelationPhone=@RelationPhone,ApplySource=@ApplySource,updateTime=@updateTime,EndTime=@EndTime,LgCount=@LgCount,LgYXCount=@LgYXCount,TotalLg=@TotalLg,passWord01=@passWord01 where userName = @userName";

                    // Unlike add, nothing here replaces null fields, so every string in v and
                    // EndTime must be non-null or the parameter counts as not supplied and the
                    // command fails. A Value filled by findUser carries a full set, while one from
                    // rowUser or userLogin has EndTime and Nationality null.
                    ocmd.Parameters.AddRange(new SqlParameter[]
                    {
                    new SqlParameter("@userName",v.userName),
                    new SqlParameter("@FirstName",v.FirstName),
                    new SqlParameter("@LastName",v.LastName),
                    new SqlParameter("@Sex",v.Sex),
                    new SqlParameter("@Nationality",v.Nationality),
                    new SqlParameter("@Birthday",v.Birthday),
                    new SqlParameter("@Works",v.Works),
                    new SqlParameter("@Major",v.Major),
                    new SqlParameter("@GraduateDate",v.GraduateDate),
                    new SqlParameter("@EnglishLevel",v.EnglishLevel),
                    new SqlParameter("@PhoneNumber",v.PhoneNumber),
                    new SqlParameter("@Contact",v.Contact),
                    new SqlParameter("@Relation",v.Relation),
                    new SqlParameter("@RelationPhone",v.RelationPhone),
                    new SqlParameter("@ApplySource",v.ApplySource),
                    new SqlParameter("@updateTime",DateTime.Now.ToString()),                    
                    new SqlParameter("@EndTime",v.EndTime),                    
                    new SqlParameter("@LgCount",v.LgCount),                    
                    new SqlParameter("@LgYXCount",v.LgYXCount),                    
                    new SqlParameter("@TotalLg",v.TotalLg),                    
                    new SqlParameter("@passWord01",v.passWord01),                    
                    });
                    oconn.Open();
                    // No row with that userName means 0 rows affected and a false result, not an
                    // exception.
                    int count = ocmd.ExecuteNonQuery();
                    if (count > 0)
                    {
                        return true;

                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }


        /// <summary>
        /// 删除
        /// </summary>
        /// <returns></returns>
        public static bool delete(string userName)
        {
            using (SqlConnection oconn = Odc())
            {
                //删除数据
                using (SqlCommand ocmd = new SqlCommand())
                {
                    ocmd.Connection = oconn;
                    // Removes every row with that name and returns true when at least one was
                    // deleted.
                    ocmd.CommandText = "delete from DzzlUsers where [userName] = @userName";
                    // The name lacks the @ prefix; SqlClient adds it when binding, so it still
                    // matches @userName in the text.
                    SqlParameter para = new SqlParameter("userName", userName);
                    ocmd.Parameters.Add(para);
                    oconn.Open();
                    int count = ocmd.ExecuteNonQuery();
                    if (count > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <returns></returns>
        public static bool pass(string userName, string passWord)
        {
            using (SqlConnection oconn = Odc())
            {
                //修改数据
                using (SqlCommand ocmd = new SqlCommand())
                {
                    ocmd.Connection = oconn;
                    // Changes only the passWord column; Users.pass compares the old password
                    // before calling this.
                    ocmd.CommandText = "update DzzlUsers set [passWord] = @passWord where [userName] = @userName";

                    ocmd.Parameters.AddRange(new SqlParameter[]
                    {
                        new SqlParameter("passWord",passWord),
                        new SqlParameter("@userName",userName),
                    });
                    oconn.Open();
                    int count = ocmd.ExecuteNonQuery();
                    if (count > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }


        /// <summary>
        /// 绑定表格
        /// </summary>
        /// <returns></returns>
        public static DataTable table()
        {
            // Whole table, newest createTime first; the query text goes to Odt and its DataTable
            // is returned as is.
            string sql = "select * from DzzlUsers order by [createTime] desc";
            return Odt(sql);
        }

        /// <summary>
        /// 绑定表格
        /// </summary>
        /// <param name="search"></param>
        /// <returns></returns>
        public static DataTable table(string search)
        {
            // The search text is embedded in the SQL with each single quote doubled so it stays
            // inside the literal; for example, o'b becomes '%o''b%'. A null search becomes '%%',
            // which matches every non-null userName, and % or _ typed by the user still act as
            // LIKE wildcards.
            string sql = "select * from DzzlUsers where userName like '%" + (search ?? "").Replace("'", "''") + "%' order by [createTime] desc";
            return Odt(sql);
        }



        /// <summary>
        /// 用户返回值
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <returns></returns>
        public static Value findUser(string userName)
        {
            //创建并打开连接
            using (SqlConnection oconn = Odc())
            {

                // findUser and rowUser run the same query, but findUser also copies EndTime,
                // LgCount, LgYXCount and Nationality, so it is the reader that yields a Value
                // complete enough to pass to update.
                using (SqlCommand ocmd = new SqlCommand())
                {
                    ocmd.Connection = oconn;
                    ocmd.CommandText = "select * from DzzlUsers where userName = @userName";
                    ocmd.Parameters.Add(new SqlParameter("userName", userName));
                    oconn.Open();
                    // v starts as the default struct, with null strings, zero counts, false flags
                    // and null dates, which is what a caller gets back when no row matches.
                    Value v = new Value();
                    SqlDataReader oread = ocmd.ExecuteReader();
                    // Only the first matching row is read. Columns are fetched by name, so
                    // renaming a column in DzzlUsers makes these lines throw
                    // IndexOutOfRangeException.
                    if (oread.Read())
                    {
                        v.userName = oread["userName"].ToString();
                        v.passWord = oread["passWord"].ToString();
                        v.passWord01 = oread["passWord01"].ToString();
                        v.FirstName = oread["FirstName"].ToString();
                        v.LastName = oread["LastName"].ToString();
                        // Sex is parsed from the text of the column value: a bit column gives
                        // "True" or "False", while a NULL gives an empty string and bool.Parse
                        // throws FormatException.
                        v.Sex = bool.Parse(oread["Sex"].ToString());
                        v.Birthday = oread["Birthday"].ToString();
                        v.Works = oread["Works"].ToString();
                        v.Major = oread["Major"].ToString();
                        v.GraduateDate = oread["GraduateDate"].ToString();
                        v.EnglishLevel = oread["EnglishLevel"].ToString();
                        v.PhoneNumber = oread["PhoneNumber"].ToString();
                        v.Contact = oread["Contact"].ToString();
                        v.Relation = oread["Relation"].ToString();
                        v.RelationPhone = oread["RelationPhone"].ToString();
                        v.ApplySource = oread["ApplySource"].ToString();
                        // state goes through its string form and Convert.ToInt32 parses it, so a
                        // NULL state throws FormatException; createTime is likewise parsed from
                        // text in the current culture.
                        v.state = Convert.ToInt32(oread["state"].ToString());
                        v.createTime = Convert.ToDateTime(oread["createTime"].ToString());
                        v.hasRow = true;
                        v.EndTime = Convert.ToDateTime(oread["EndTime"].ToString());
                        // The counters are converted straight from the column object, so a DBNull
                        // here throws InvalidCastException.
                        v.LgCount = Convert.ToInt32(oread["LgCount"]);
                        v.LgYXCount = Convert.ToInt32(oread["LgYXCount"]);
                        v.Nationality = oread["Nationality"].ToString();
                        v.TotalLg = Convert.ToInt32(oread["TotalLg"]);
                    }
                    else
                    {
                        // hasRow false is the only signal of a miss; no exception is raised for an
                        // unknown name.
                        v.hasRow = false;
                    }

                    return v;
                }
            }
        }


        /// <summary>
        /// 用户返回值
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <returns></returns>
        public static Value rowUser(string userName)
        {
            //创建并打开连接
            using (SqlConnection oconn = Odc())
            {

                // Same query as findUser, but EndTime, LgCount, LgYXCount and Nationality are not
                // copied and stay at their defaults; Users.pass relies on the passWord this fills.
                using (SqlCommand ocmd = new SqlCommand())
                {
                    ocmd.Connection = oconn;
                    ocmd.CommandText = "select * from DzzlUsers where userName = @userName";
                    ocmd.Parameters.Add(new SqlParameter("userName", userName));
                    oconn.Open();
                    Value v = new Value();
                    SqlDataReader oread = ocmd.ExecuteReader();
                    if (oread.Read())
                    {
                        v.userName = oread["userName"].ToString();
                        v.passWord = oread["passWord"].ToString();
                        v.passWord01 = oread["passWord01"].ToString();
                        v.FirstName = oread["FirstName"].ToString();
                        v.LastName = oread["LastName"].ToString();
                        v.Sex = bool.Parse(oread["Sex"].ToString());
                        v.Birthday = oread["Birthday"].ToString();
                        v.Works = oread["Works"].ToString();
                        v.Major = oread["Major"].ToString();
                        v.GraduateDate = oread["GraduateDate"].ToString();
                        v.EnglishLevel = oread["EnglishLevel"].ToString();
                        v.PhoneNumber = oread["PhoneNumber"].ToString();
                        v.Contact = oread["Contact"].ToString();
                        v.Relation = oread["Relation"].ToString();
                        v.RelationPhone = oread["RelationPhone"].ToString();
                        v.ApplySource = oread["ApplySource"].ToString();
                        v.state = Convert.ToInt32(oread["state"].ToString());
                        v.createTime = Convert.ToDateTime(oread["createTime"].ToString());
                        v.hasRow = true;
                        v.TotalLg = Convert.ToInt32(oread["TotalLg"]);
                    }
                    else
                    {
                        v.hasRow = false;
                    }

                    return v;
                }
            }
        }


        /// <summary>
        /// 用户登录返回值
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <param name="passWord">密码</param>
        /// <returns></returns>
        public static Value userLogin(string userName, string passWord)
        {
            //创建并打开连接
            using (SqlConnection oconn = Odc())
            {

                using (SqlCommand ocmd = new SqlCommand())
                {
                    ocmd.Connection = oconn;
                    // Both name and password must match in the WHERE clause, so a wrong password
                    // and an unknown name look the same to the caller: hasRow false.
                    ocmd.CommandText = "select * from DzzlUsers where userName = @userName and passWord=@passWord";
                    ocmd.Parameters.AddRange( new SqlParameter[] 
                    {
                        new SqlParameter("userName", userName),
                        new SqlParameter("@passWord", passWord)
                    });
                    oconn.Open();
                    Value v = new Value();
                    SqlDataReader oread = ocmd.ExecuteReader();
                    // On a match the same fields as rowUser are copied, leaving EndTime, LgCount,
                    // LgYXCount and Nationality unset.
                    if (oread.Read())
                    {
                        v.userName = oread["userName"].ToString();
                        v.passWord = oread["passWord"].ToString();
                        v.passWord01 = oread["passWord01"].ToString();
                        v.FirstName = oread["FirstName"].ToString();
                        v.LastName = oread["LastName"].ToString();
                        v.Sex = bool.Parse(oread["Sex"].ToString());
                        v.Birthday = oread["Birthday"].ToString();
                        v.Works = oread["Works"].ToString();
                        v.Major = oread["Major"].ToString();
                        v.GraduateDate = oread["GraduateDate"].ToString();
                        v.EnglishLevel = oread["EnglishLevel"].ToString();
                        v.PhoneNumber = oread["PhoneNumber"].ToString();
                        v.Contact = oread["Contact"].ToString();
                        v.Relation = oread["Relation"].ToString();
                        v.RelationPhone = oread["RelationPhone"].ToString();
                        v.ApplySource = oread["ApplySource"].ToString();
                        v.state = Convert.ToInt32(oread["state"].ToString());
                        v.createTime = Convert.ToDateTime(oread["createTime"].ToString());
                        v.hasRow = true;
                        v.TotalLg = Convert.ToInt32(oread["TotalLg"]);
                    }
                    else
                    {
                        v.hasRow = false;
                    }

                    return v;
                }
            }
        }


        /// <summary>
        /// 修改状态
        /// </summary>
        /// <param name="userName">会员编号</param>
        /// <param name="state">状态</param>
        /// <returns>是否修改成功</returns>
        public static bool state(string userName, int state)
        {
            //连接数据库
            using (SqlConnection oconn = Odc())
            {
                //修改数据
                using (SqlCommand ocmd = new SqlCommand("update DzzlUsers set state = @state where userName = @userName", oconn))
                {
                    // Sets only the state column of rows with that name; Users.state turns the
                    // result into "0" or its message.
                    ocmd.Parameters.AddRange(new SqlParameter[]
                    {
                    new SqlParameter("@state",state),
                    new SqlParameter("@userName",userName)
                    });
                    oconn.Open();
                    // True when at least one row changed; an unknown name gives false.
                    if (ocmd.ExecuteNonQuery() > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }


        /// <summary>
        /// 集合存储数据
        /// </summary>
        public struct Value
        {

            /// <summary>
            /// 会员编号
            /// </summary>
            public string userName { get; set; }

            /// <summary>
            /// 会员密码
            /// </summary>
            public string passWord { get; set; }


            /// <summary>
            /// 密码生成的文件路径
            /// </summary>
            public string passWord01 { get; set; }

            /// <summary>
            /// 姓-中文
            /// </summary>
            public string FirstName { get; set; }

            /// <summary>
            /// 名-中文
            /// </summary>
            public string LastName { get; set; }

            /// <summary>
            /// 性别
            /// </summary>
            public bool Sex { get; set; }

            /// <summary>
            /// 国家
            /// </summary>
            public string Nationality { get; set; }

            /// <summary>
            /// 出生年月
            /// </summary>
            public string Birthday { get; set; }

            /// <summary>
            /// 从业年限
            /// </summary>
            public string Works { get; set; }


            /// <summary>
            /// 专业技术
            /// </summary>
            public string Major { get; set; }

        /// <summary>
        /// 毕业日期
        /// </summary>
        public string GraduateDate { get; set; }

        /// <summary>
        /// 英语等级 
        /// </summary>
        public string EnglishLevel { get; set; }

        /// <summary>
        /// 联系电话 
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// 紧急联系人 
        /// </summary>
        public string Contact { get; set; }

        /// <summary>
        /// 关系 
        /// </summary>
        public string Relation { get; set; }

        /// <summary>
        /// 关系电话 
        /// </summary>
        public string RelationPhone { get; set; }

        /// <summary>
        /// 申请来源 
        /// </summary>
        public string ApplySource { get; set; }

        /// <summary>
        /// 是否启用 
        /// </summary>
        public int state { get; set; }

        /// <summary>
        /// 添加时间 
        /// </summary>
        public DateTime? createTime { get; set; }

        /// <summary>
        /// 修改时间 
        /// </summary>
        public DateTime? updateTime { get; set; }

        /// <summary>
        /// 是否有行 
        /// </summary>
        public bool hasRow { get; set; }

        /// <summary>
        /// 是否有效 
        /// </summary>
        public Boolean Isyouxiao { get; set; }

        /// <summary>
        /// 使用结束时间 
        /// </summary>
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// 使用次数 
        /// </summary>
        public int LgCount { get; set; }

        /// <summary>
        /// Set to 2 for every new account in add, and read back only by findUser.
        /// </summary>
        public int LgYXCount { get; set; }

        /// <summary>
        /// Starts at 0 in add; findUser, rowUser and userLogin all read it back.
        /// </summary>
        public int TotalLg { get; set; }
    }
}
}
