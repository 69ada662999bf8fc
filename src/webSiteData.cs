/*
 * Keeps the site settings in the [website] table. table() reads one row into the nested Value
 * struct, update() writes the text fields back, and page() changes only the pager column. Each
 * method opens its own connection from Odc() and disposes it when done. Neither write has a WHERE
 * clause, so each one sets its columns on every row in [website]; with a single row in the table,
 * that row is the one read and written. pager is read by table() but written only by page(), so
 * update() leaves it as it was.
 */
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;

namespace 吊装助理
{
    /// <summary>
    /// 数据源
    /// </summary>
    public class webSiteData : publicData
    {



        /// <summary>
        /// 绑定表格
        /// </summary>
        /// <returns></returns>
        public static Value table()
        {
            using (SqlConnection oconn = Odc())
            {
                //查询数据
                using (SqlCommand ocmd = new SqlCommand())
                {

                    // This is top 1 with no ORDER BY, so if [website] ever holds several rows,
                    // which one comes back is up to the server.
                    ocmd.CommandText = "select top 1 [title],[description],[keywords],[copyright],[pager],[mail],[tel],[address],[code],[WebLink],[NoteContent],[DownLink],[NewRev] from [website]";
                    ocmd.Connection = oconn;
                    oconn.Open();
                    // An empty table leaves every field null; unlike userData.Value there is no
                    // hasRow flag, so the null strings are the only sign that nothing was read.
                    Value v = new Value();
                    SqlDataReader oread = ocmd.ExecuteReader();
                    if (oread.Read())
                    {
                        v.title = oread["title"].ToString();
                        v.description = oread["description"].ToString();
                        v.keywords = oread["keywords"].ToString();
                        v.copyright = oread["copyright"].ToString();
                        v.pager = oread["pager"].ToString();
                        v.mail = oread["mail"].ToString();
                        v.tel = oread["tel"].ToString();
                        v.address = oread["address"].ToString();
                        v.code = oread["code"].ToString();
                        v.WebLink = oread["WebLink"].ToString();
                        v.NoteContent = oread["NoteContent"].ToString();
                        v.DownLink = oread["DownLink"].ToString();
                        v.NewRev = oread["NewRev"].ToString();
                    }
                    return v;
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
                    // The statement omits pager and has no WHERE clause, so it overwrites these
                    // twelve columns on every row and leaves pager unchanged.
                    ocmd.CommandText = "update [website] set [title]=@title,[description]=@description,[keywords]=@keywords,[copyright]=@copyright" +
                            ",[mail]=@mail,[tel]=@tel,[address]=@address,[code]=@code,[WebLink]=@WebLink,[NoteContent]=@NoteContent" +
                            ",[DownLink]=@DownLink,[NewRev]=@NewRev";
                    ocmd.Connection = oconn;

                    // No null defaults here: a null string in v counts as a parameter not supplied
                    // and the update fails. A Value from table() on a non-empty table has every
                    // field set, since ToString on a NULL column gives an empty string.
                    ocmd.Parameters.AddRange(new SqlParameter[]
                    {
                    new SqlParameter( "@title",v.title),
                    new SqlParameter( "@description",v.description),
                    new SqlParameter( "@keywords",v.keywords),
                    new SqlParameter( "@copyright", v.copyright),
                    new SqlParameter( "@mail", v.mail),
                    new SqlParameter( "@tel",v.tel),
                    new SqlParameter( "@address",v.address),
                    new SqlParameter( "@code",v.code),
                    new SqlParameter( "@WebLink",v.WebLink),
                    new SqlParameter( "@NoteContent",v.NoteContent),
                    new SqlParameter( "@DownLink", v.DownLink),
                    new SqlParameter( "@NewRev", v.NewRev),
                    });
                    oconn.Open();
                    int count = ocmd.ExecuteNonQuery();
                    // count is the number of rows in [website] that were set, so an empty table
                    // gives 0 and false.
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
        /// 修改分页
        /// </summary>
        /// <returns></returns>
        public static bool page(string fy)
        {
            using (SqlConnection oconn = Odc())
            {
                //修改数据
                using (SqlCommand ocmd = new SqlCommand())
                {
                    // Sets pager on every row, with no WHERE; fy is stored exactly as given.
                    ocmd.CommandText = "update [website] set [pager]=@pager";
                    ocmd.Connection = oconn;

                    // A null fy counts as a parameter not supplied and the update fails.
                    ocmd.Parameters.Add(new SqlParameter("@pager", fy));
                    oconn.Open();
                    int count = ocmd.ExecuteNonQuery();
                    // False only when [website] has no rows to update; a server error is thrown
                    // rather than returned.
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
        /// 集合存储数据
        /// </summary>
        public struct Value
        {
            /// <summary>
            /// SEO标题
            /// </summary>
            public string title { get; set; }

            /// <summary>
            /// SEO描述
            /// </summary>
            public string description { get; set; }

            /// <summary>
            /// SEO关键字
            /// </summary>
            public string keywords { get; set; }

            /// <summary>
            /// 版权信息
            /// </summary>
            public string copyright { get; set; }

            /// <summary>
            /// 分页显示
            /// </summary>
            public string pager { get; set; }
            /// <summary>
            /// 邮箱
            /// </summary>
            public string mail { get; set; }
            /// <summary>
            /// 电话
            /// </summary>
            public string tel { get; set; }
            /// <summary>
            /// 地址
            /// </summary>
            public string address { get; set; }
            /// <summary>
            /// 邮编
            /// </summary>
            public string code { get; set; }

            /// <summary>
            /// 扩展链接
            /// </summary>
            public string WebLink { get; set; }

            /// <summary>
            /// 公告说明
            /// </summary>
            public string NoteContent { get; set; }

            /// <summary>
            /// 下载链接
            /// </summary>
            public string DownLink { get; set; }

            /// <summary>
            /// 系统版本
            /// </summary>
            public string NewRev { get; set; }
        }


    }
}
