using System.Data;
using System.Data.Common;

namespace System.Database
{
    /// <summary>
    /// 数据库命令包装: a command of the DbCore that made it, with its parameters
    /// </summary>
    public class DBCommandWrapper
    {
        private readonly DbCommand _command;

        internal DBCommandWrapper(DbCommand command)
        {
            _command = command;
        }

        /// <summary>
        /// 被包装的命令
        /// </summary>
        public DbCommand Command
        {
            get { return _command; }
        }

        /// <summary>
        /// 添加输入参数
        /// </summary>
        /// <param name="name">参数名</param>
        /// <param name="dbType">参数类型</param>
        /// <param name="value">参数值</param>
        public void AddInParameter(string name, DbType dbType, object value)
        {
            DbParameter parameter = _command.CreateParameter();
            parameter.ParameterName = name;
            parameter.DbType = dbType;
            parameter.Direction = ParameterDirection.Input;
            parameter.Value = value ?? DBNull.Value;
            _command.Parameters.Add(parameter);
        }

        /// <summary>
        /// 添加输入参数, 类型由参数值决定
        /// </summary>
        /// <param name="name">参数名</param>
        /// <param name="value">参数值</param>
        public void AddInParameter(string name, object value)
        {
            DbParameter parameter = _command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Direction = ParameterDirection.Input;
            parameter.Value = value ?? DBNull.Value;
            _command.Parameters.Add(parameter);
        }
    }
}
