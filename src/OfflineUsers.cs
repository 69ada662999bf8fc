/*
 * Wraps the OfflineUserData store in static calls that turn its bool results into status strings
 * for the caller. "0" means the store reported success, and a Chinese message or an empty string
 * means it did not. Lookups and tables are handed back unchanged.
 */
using 吊装助理;
using System;
using System.Data;

namespace 吊装助理
{
    class OfflineUsers
    {
        /// <summary>
        /// Returns whatever Value OfflineUserData.userLogin produces; no further check happens
        /// here.
        /// </summary>
        public static OfflineUserData.Value userLogin(string userName, string passWord)
        {
            OfflineUserData.Value m_v = OfflineUserData.userLogin(userName, passWord);
            return m_v;
        }

        /// <summary>
        /// Process-wide flag shared by every caller; it starts false and nothing in this class
        /// reads or sets it.
        /// </summary>
        public static bool IsBlackUser { get; set; } = false;

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public static string add(OfflineUserData.Value v)
        {
            // Any false from the store is reported as the 'user name already exists' message,
            // whatever made the add fail.
            if (OfflineUserData.add(v))
            {
                return "0";
            }
            else
            {
                return "用户名已存在";
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="Sn"></param>
        /// <returns></returns>
        public static string delete(string Sn)
        {
            // Failure gives an empty string rather than a message, so callers must test for "0",
            // not for an empty result; update below behaves the same way.
            if (OfflineUserData.delete(Sn))
            {
                return "0";
            }
            return "";
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public static string update(OfflineUserData.Value v)
        {
            if (OfflineUserData.update(v))
            {
                return "0";
            }
            return "";
        }

        /// <summary>
        /// 绑定表
        /// </summary>
        /// <returns></returns>
        public static DataTable table()
        {
            return OfflineUserData.table();
        }


        /// <summary>
        /// 绑定表
        /// </summary>
        /// <returns></returns>
        public static DataTable table(string search)
        {
            return OfflineUserData.table(search);
        }


        /// <summary>
        /// 用Id查找
        /// </summary>
        /// <param name="Sn"></param>
        /// <returns></returns>
        public static OfflineUserData.Value rowUser(string Sn)
        {
            return OfflineUserData.rowUser(Sn);
        }

        public static OfflineUserData.Value findUser(string userName)
        {
            return OfflineUserData.findUser(userName);
        }

        public static string state(string Sn, Boolean state)
        {
            // The flag is passed through as a Boolean here, while Users.state takes an int; a
            // false from the store becomes the 'review failed, insufficient permission' message.
            if (OfflineUserData.state(Sn, state))
            {
                return "0";
            }
            return "审核失败，权限不足！";
        }
    }

}
