/*
 * Front layer over userData for the account screens. Each write call turns userData's bool into
 * "0" on success, or a message or an empty string on failure, and reads are returned unchanged.
 * Only the password change does more than forward: it reads the stored row first and compares
 * passwords before writing.
 */
using 吊装助理;
using System;
using System.Data;

namespace 吊装助理
{
    class Users
    {
        //用户密码修改
        public static string pass(userData.Value v, string newPass)
        {
            // Looks the account up by the name carried in v; v.passWord holds the old password the
            // user typed, and newPass holds the replacement.
            userData.Value m_v = userData.rowUser(v.userName);
            string pass = m_v.passWord;
            // String.Equals is an exact, case-sensitive comparison, so 'Abc' against 'abc' falls
            // through to the error message; a match whose update changes no row also ends at that
            // same message.
            if (pass.Equals(v.passWord))
            {
                if (userData.pass(v.userName, newPass))
                {
                    return "0";
                }
            }
            return "原始密码不正确，请重新输入！";
        }

        public static userData.Value userLogin(string userName, string passWord)
        {
            userData.Value m_v = userData.userLogin(userName, passWord);
            return m_v;
        }

        /// <summary>
        /// Process-wide flag, false at start; this class never changes it.
        /// </summary>
        public static bool Isdenglu { get; set; } = false;

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public static string add(userData.Value v)
        {
            // Every false from userData.add is reported as 'user name already exists'.
            if (userData.add(v))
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
        /// <param name="userName"></param>
        /// <returns></returns>
        public static string delete(string userName)
        {
            // Returns "0" only when a row with that name was removed, otherwise an empty string.
            if (userData.delete(userName))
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
        public static string update(userData.Value v)
        {
            if (userData.update(v))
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
            return userData.table();
        }


        /// <summary>
        /// 绑定表
        /// </summary>
        /// <returns></returns>
        public static DataTable table(string search)
        {
            return userData.table(search);
        }


        /// <summary>
        /// 用Id查找
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static userData.Value rowUser(string userName)
        {
            return userData.rowUser(userName);
        }

        public static userData.Value findUser(string userName)
        {
            return userData.findUser(userName);
        }

        
        /// <summary>
        /// state is an int here and in userData.state; the result is "0" when a row changed, else
        /// the 'review failed, insufficient permission' message.
        /// </summary>
        public static string state(string userName, int state)
        {
            if (userData.state(userName, state))
            {
                return "0";
            }
            return "审核失败，权限不足！";
        }
    }

}
