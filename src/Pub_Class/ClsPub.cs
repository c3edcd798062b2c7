/*
 * Holds shared helpers. CurUserName holds the user set at startup, and GetConnection opens a
 * PostgreSQL connection from the MELROZA connection string. Security_Log checks Xt_UserRight for
 * the user and module, then writes one Xt_SystemLog row on the same connection whether access is
 * granted or not. It shows a message box only when access is denied and showMessage is true.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Npgsql;

namespace Pub_Class
{
    /// <summary>
    /// 公共类：当前用户、单据状态、权限检查与系统日志
    /// </summary>
    public static class ClsPub
    {
        /// <summary>
        /// 单据状态：各调用处都以它把单据作为新单打开，取同一个值
        /// </summary>
        public enum Enum_BillStatus
        {
            增加 = 1,
            /// <summary>
            /// Every name aliases 增加, so all equal 1 and compare equal, and ToString on such a
            /// value returns just one of the names.
            /// </summary>
            白坯保存 = 增加,
            单据新增 = 增加,
            New = 增加,
            Add = 增加,
            ADD = 增加,
            AddNew = 增加
        }

        /// <summary>
        /// 当前用户(启动时设置)
        /// </summary>
        public static string CurUserName = "";

        /// <summary>
        /// 打开数据库连接(App.config 中的 MELROZA)
        /// </summary>
        public static NpgsqlConnection GetConnection()
        {
            NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["MELROZA"].ConnectionString);
            // Returned already open, so the caller owns it and must dispose it, as the using
            // blocks in MDIMain and Security_Log do.
            conn.Open();
            return conn;
        }

        /// <summary>
        /// 检查用户对模块的权限，并写一条系统日志
        /// </summary>
        /// <param name="gnsy">模块</param>
        /// <param name="type">类型</param>
        /// <param name="showMessage">无权限时是否提示</param>
        /// <param name="userName">用户</param>
        /// <returns>有权限返回 true</returns>
        public static bool Security_Log(string gnsy, int type, bool showMessage, string userName)
        {
            bool allowed;
            using (NpgsqlConnection conn = GetConnection())
            {
                using (NpgsqlCommand cmd = new NpgsqlCommand("select count(*) from Xt_UserRight where UserName = @user and gnsy = @gnsy", conn))
                {
                    cmd.Parameters.AddWithValue("user", userName ?? "");
                    cmd.Parameters.AddWithValue("gnsy", gnsy);
                    // Any count above zero allows access, e.g. 2 from duplicate right rows. A null
                    // user is matched as an empty string here, while the message box below prints
                    // it as empty brackets.
                    allowed = Convert.ToInt64(cmd.ExecuteScalar()) > 0;
                }
                using (NpgsqlCommand cmd = new NpgsqlCommand("insert into Xt_SystemLog (UserName, gnsy, LogType, LogTime, Allowed) values (@user, @gnsy, @type, now(), @allowed)", conn))
                {
                    cmd.Parameters.AddWithValue("user", userName ?? "");
                    cmd.Parameters.AddWithValue("gnsy", gnsy);
                    cmd.Parameters.AddWithValue("type", type);
                    cmd.Parameters.AddWithValue("allowed", allowed);
                    cmd.ExecuteNonQuery();
                }
            }
            if (!allowed && showMessage)
            {
                MessageBox.Show("用户[" + userName + "]没有模块[" + gnsy + "]的权限！", "提示");
            }
            return allowed;
        }
    }
}
