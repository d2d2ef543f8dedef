/*
 * Supplies a helper that builds a database core from a database type and a connection string.
 */
using System.Windows.Forms;

namespace SelreVik.ECGHelp
{
    /// <summary>
    /// 数据库相关辅助方法
    /// </summary>
    class DbHelper
    {
        /// <summary>
        /// 获取一个全新的数据库操作核心
        /// </summary>
        /// <param name="CurrentDatabaseType">数据库类型</param>
        /// <param name="CurrentConnectionString">数据库连接字符串</param>
        /// <returns></returns>
        internal static System.Database.DbCore GetNewDbCore(System.Database.DatabaseType CurrentDatabaseType, string CurrentConnectionString)
        {
            // A new DbCore is created on every call; nothing is cached or reused between calls.
            return new System.Database.DbCore(CurrentDatabaseType,CurrentConnectionString);
        }

    }

}
