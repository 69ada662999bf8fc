using System.Data.SqlClient;


namespace 吊装助理
{
    /// <summary>
    /// 数据源
    /// </summary>
    public class webSite
    {




        /// <summary>
        /// 绑定表格
        /// </summary>
        /// <returns></returns>
        public static webSiteData.Value table()
        {
            // Returns the settings row read by webSiteData.table.
            return webSiteData.table();
        }




        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="v">网站信息</param>
        /// <returns></returns>
        public static string update(webSiteData.Value v, string userName)
        {

            // The data call's result is not checked: "0" comes back even when no row changed,
            // while exceptions still propagate.
            webSiteData.update(v);

            return "0";
        }


        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="fy">分页显示</param>
        /// <returns></returns>
        public static string page(string fy, string userName)
        {
            webSiteData.page(fy);
            return "0";
        }
    }
}
