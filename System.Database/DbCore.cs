/*
 * Wraps one ADO.NET connection for the chosen DatabaseType, picking that provider's connection and
 * data adapter and its parameter prefix, and rewriting named parameters to "?" for the OleDb and
 * ODBC families. Commands made by GetSqlStringCommandWrapper are bound to the connection and to
 * the current transaction by Prepare just before they run. The shared _transaction field links
 * BeginTransaction, every execution method and Commit, Rollback and Close, so statements issued
 * between Begin and Commit or Rollback run inside that transaction. ExecuteDataSet opens and
 * closes the connection itself when it finds it closed, while ExecuteNonQuery, ExecuteScalar and
 * ExecuteReader use the connection as it stands, so callers open it first with Open or
 * BeginTransaction. SelectSql builds a SELECT * text from chained calls and runs it through
 * ExecuteDataSet.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace System.Database
{
    /// <summary>
    /// 数据库操作核心: one connection to one database of any supported type, with its transaction
    /// </summary>
    public partial class DbCore : IDisposable
    {
        /// <summary>
        /// Fixed at construction; it decides the connection class, the data adapter, the parameter
        /// prefix and whether StandardSqlWithParameters rewrites anything.
        /// </summary>
        private readonly DatabaseType _databaseType;
        private readonly DbConnection _connection;
        /// <summary>
        /// Null outside a transaction; Prepare attaches whatever it holds to each command, and
        /// Commit, Rollback and Close set it back to null.
        /// </summary>
        private DbTransaction _transaction;

        /// <summary>
        /// 创建数据库操作核心
        /// </summary>
        /// <param name="databaseType">数据库类型</param>
        /// <param name="connectionString">连接字符串</param>
        public DbCore(DatabaseType databaseType, string connectionString)
        {
            _databaseType = databaseType;
            _connection = CreateConnection(databaseType, connectionString);
        }

        /// <summary>
        /// 当前连接
        /// </summary>
        public DbConnection Connection
        {
            get { return _connection; }
        }

        /// <summary>
        /// 是否处于事务中
        /// </summary>
        public bool IsTransaction
        {
            get { return _transaction != null; }
        }

        /// <summary>
        /// 当前数据库的参数前缀, 如 @ : ?
        /// </summary>
        public string GetCurrentParameterToken
        {
            get
            {
                // For example Oracle, PostgreSQL and Dm give ":", MySql gives "?", and SqlServer,
                // SQLite, Access, OleDb, Odbc, Sybase and DB2 fall to the default "@".
                switch (_databaseType)
                {
                    case DatabaseType.Oracle:
                    case DatabaseType.PostgreSQL:
                    case DatabaseType.Dm:
                        return ":";
                    case DatabaseType.MySql:
                        return "?";
                    default:
                        return "@";
                }
            }
        }

        /// <summary>
        /// 当前数据库类型
        /// </summary>
        public DatabaseType GetCurrentDatabaseType()
        {
            return _databaseType;
        }

        private static DbConnection CreateConnection(DatabaseType databaseType, string connectionString)
        {
            // Access and OleDb share the OleDb provider; any type without its own case, such as
            // Sybase, Dm or Odbc, gets an OdbcConnection.
            switch (databaseType)
            {
                case DatabaseType.Oracle:
                    return OracleConnection(connectionString);
                case DatabaseType.SqlServer:
                    return new SqlConnection(connectionString);
                case DatabaseType.Access:
                case DatabaseType.OleDb:
                    return new OleDbConnection(connectionString);
                case DatabaseType.MySql:
                    return MySqlConnection(connectionString);
                case DatabaseType.SQLite:
                    return SQLiteConnection(connectionString);
                case DatabaseType.DB2:
                    return DB2Connection(connectionString);
                case DatabaseType.PostgreSQL:
                    return PostgreSQLConnection(connectionString);
                default:
                    // Sybase, DM and plain ODBC go through the vendor's ODBC driver.
                    return new OdbcConnection(connectionString);
            }
        }

        private DbDataAdapter CreateDataAdapter(DbCommand command)
        {
            DbDataAdapter adapter;
            // The adapter follows the same type-to-provider mapping as CreateConnection, and any
            // type without a case gets an OdbcDataAdapter.
            switch (_databaseType)
            {
                case DatabaseType.Oracle:
                    adapter = OracleDataAdapter();
                    break;
                case DatabaseType.SqlServer:
                    adapter = new SqlDataAdapter();
                    break;
                case DatabaseType.Access:
                case DatabaseType.OleDb:
                    adapter = new OleDbDataAdapter();
                    break;
                case DatabaseType.MySql:
                    adapter = MySqlDataAdapter();
                    break;
                case DatabaseType.SQLite:
                    adapter = SQLiteDataAdapter();
                    break;
                case DatabaseType.PostgreSQL:
                    adapter = PostgreSQLDataAdapter();
                    break;
                default:
                    adapter = new OdbcDataAdapter();
                    break;
            }
            // The command already carries the connection and transaction set by Prepare, so Fill
            // runs inside the current transaction when there is one.
            adapter.SelectCommand = command;
            return adapter;
        }

        // One method per provider outside the framework's core, kept out of line, so that the
        // runtime loads a provider's assembly only when that provider is used: a program needs
        // only the chosen provider's DLL beside it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static DbConnection OracleConnection(string connectionString) { return new System.Data.OracleClient.OracleConnection(connectionString); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static DbDataAdapter OracleDataAdapter() { return new System.Data.OracleClient.OracleDataAdapter(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static DbConnection MySqlConnection(string connectionString) { return new MySql.Data.MySqlClient.MySqlConnection(connectionString); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static DbDataAdapter MySqlDataAdapter() { return new MySql.Data.MySqlClient.MySqlDataAdapter(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static DbConnection SQLiteConnection(string connectionString) { return new Mono.Data.Sqlite.SqliteConnection(connectionString); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static DbDataAdapter SQLiteDataAdapter() { return new Mono.Data.Sqlite.SqliteDataAdapter(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static DbConnection DB2Connection(string connectionString) { return new IBM.Data.DB2.DB2Connection(connectionString); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static DbConnection PostgreSQLConnection(string connectionString) { return new Npgsql.NpgsqlConnection(connectionString); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static DbDataAdapter PostgreSQLDataAdapter() { return new Npgsql.NpgsqlDataAdapter(); }

        #region 连接与事务
        /// <summary>
        /// 打开连接(已打开时不变)
        /// </summary>
        public void Open()
        {
            // Checking the state first makes repeated calls harmless, since ADO.NET connections
            // throw when opened twice.
            if (_connection.State != ConnectionState.Open)
            {
                _connection.Open();
            }
        }

        /// <summary>
        /// 关闭连接; 未提交的事务随之回滚
        /// </summary>
        public void Close()
        {
            // The transaction belongs to this connection, so it is rolled back before closing; a
            // failing rollback is swallowed so the connection still gets closed and the field
            // cleared.
            if (_transaction != null)
            {
                try { _transaction.Rollback(); } catch { }
                _transaction.Dispose();
                _transaction = null;
            }
            if (_connection.State != ConnectionState.Closed)
            {
                _connection.Close();
            }
        }

        /// <summary>
        /// 释放连接
        /// </summary>
        public void Dispose()
        {
            // Close runs first so a pending transaction is rolled back and cleared before the
            // connection is released.
            Close();
            _connection.Dispose();
        }

        /// <summary>
        /// 开始事务(连接未打开时先打开)
        /// </summary>
        public void BeginTransaction()
        {
            // A transaction can only start on an open connection; the connection then stays open
            // until Close, because WithOpenConnection does not close a connection it did not open.
            Open();
            _transaction = _connection.BeginTransaction();
        }

        /// <summary>
        /// 提交事务
        /// </summary>
        public void CommitTransaction()
        {
            if (_transaction != null)
            {
                // Clearing the field after commit makes IsTransaction false and stops Prepare from
                // attaching a finished transaction to later commands.
                _transaction.Commit();
                _transaction.Dispose();
                _transaction = null;
            }
        }

        /// <summary>
        /// 回滚事务
        /// </summary>
        public void RollbackTransaction()
        {
            if (_transaction != null)
            {
                _transaction.Rollback();
                _transaction.Dispose();
                _transaction = null;
            }
        }
        #endregion

        #region 命令
        /// <summary>
        /// 把 SQL 中以当前参数前缀写成的命名参数改写为本数据库的标准写法:
        /// OleDb、Access 与 ODBC 只认位置参数 ?, 其它数据库不变
        /// </summary>
        /// <param name="strSql">SQL 语句</param>
        /// <returns>标准化的 SQL 语句</returns>
        public string StandardSqlWithParameters(string strSql)
        {
            switch (_databaseType)
            {
                case DatabaseType.Access:
                case DatabaseType.OleDb:
                case DatabaseType.Odbc:
                case DatabaseType.Sybase:
                case DatabaseType.Dm:
                    // Example: on Dm with token ":", "WHERE id = :id AND name = :名称" becomes
                    // "WHERE id = ? AND name = ?"; on Access, OleDb, Odbc and Sybase the token is
                    // "@". The pattern takes word characters and the common CJK range as the name.
                    // Positional "?" markers are filled in the order parameters were added, so
                    // AddInParameter calls must follow the order the names appear in the SQL.
                    return Regex.Replace(strSql, Regex.Escape(GetCurrentParameterToken) + @"[\w\u4e00-\u9fa5]+", "?");
                default:
                    return strSql;
            }
        }

        /// <summary>
        /// 取 SQL 语句命令包装
        /// </summary>
        public DBCommandWrapper GetSqlStringCommandWrapper(string strSql)
        {
            // The command is created from this connection but gets its transaction only later, in
            // Prepare, so a wrapper made before BeginTransaction still runs in the transaction.
            return new DBCommandWrapper(CreateCommand(strSql, CommandType.Text));
        }

        private DbCommand CreateCommand(string strSql, CommandType commandType)
        {
            DbCommand command = _connection.CreateCommand();
            command.CommandText = strSql;
            command.CommandType = commandType;
            return command;
        }

        /// <summary>
        /// Connection and transaction are set on every run, so a wrapper reused after Commit runs
        /// outside any transaction again.
        /// </summary>
        private DbCommand Prepare(DBCommandWrapper wrapper)
        {
            DbCommand command = wrapper.Command;
            command.Connection = _connection;
            command.Transaction = _transaction;
            return command;
        }

        /// <summary>
        /// 执行 SQL 并返回数据集; 连接未打开时自行打开并在完成后关闭
        /// </summary>
        public DataSet ExecuteDataSet(string strSql)
        {
            return ExecuteDataSet(GetSqlStringCommandWrapper(strSql));
        }

        /// <summary>
        /// 执行命令并返回数据集; 连接未打开时自行打开并在完成后关闭
        /// </summary>
        public DataSet ExecuteDataSet(DBCommandWrapper commandWrapper)
        {
            DbCommand command = Prepare(commandWrapper);
            // The command is prepared before the connection is opened; opening does not change the
            // transaction that Prepare attached.
            return WithOpenConnection(() =>
            {
                DataSet dataSet = new DataSet();
                using (DbDataAdapter adapter = CreateDataAdapter(command))
                {
                    adapter.Fill(dataSet);
                }
                return dataSet;
            });
        }

        /// <summary>
        /// Runs work on the connection, opening it first and closing it after when nobody had opened it.
        /// </summary>
        private T WithOpenConnection<T>(Func<T> work)
        {
            // Records whether this call opened the connection, so only that case is closed
            // afterwards. Example: after BeginTransaction the state is Open, opened is false and
            // the connection stays open for the next statement.
            bool opened = _connection.State != ConnectionState.Open;
            if (opened)
            {
                _connection.Open();
            }
            try
            {
                return work();
            }
            finally
            {
                // The finally block closes the connection even when work throws, restoring the
                // state the caller had before.
                if (opened)
                {
                    _connection.Close();
                }
            }
        }

        /// <summary>
        /// 执行 SQL 并返回受影响的行数
        /// </summary>
        public int ExecuteNonQuery(string strSql)
        {
            return ExecuteNonQuery(GetSqlStringCommandWrapper(strSql));
        }

        /// <summary>
        /// 执行命令并返回受影响的行数
        /// </summary>
        public int ExecuteNonQuery(DBCommandWrapper commandWrapper)
        {
            // Unlike ExecuteDataSet this does not open the connection, so it must already be open.
            return Prepare(commandWrapper).ExecuteNonQuery();
        }

        /// <summary>
        /// 执行 SQL 并返回第一行第一列的值
        /// </summary>
        public object ExecuteScalar(string strSql)
        {
            return ExecuteScalar(GetSqlStringCommandWrapper(strSql));
        }

        /// <summary>
        /// 执行命令并返回第一行第一列的值
        /// </summary>
        public object ExecuteScalar(DBCommandWrapper commandWrapper)
        {
            return Prepare(commandWrapper).ExecuteScalar();
        }

        /// <summary>
        /// 执行命令并返回数据读取器(连接须已打开)
        /// </summary>
        public IDataReader ExecuteReader(DBCommandWrapper commandWrapper)
        {
            // The reader keeps using the open connection until it is closed, so the connection
            // must stay open while rows are read.
            return Prepare(commandWrapper).ExecuteReader();
        }

        /// <summary>
        /// 执行一个不带参数的存储过程并返回受影响的行数
        /// </summary>
        public int ExecuteStoredProcedure(string strStoredProcedureName)
        {
            // The procedure name becomes the command text with CommandType.StoredProcedure; it
            // joins the current transaction but, like ExecuteNonQuery, does not open the
            // connection.
            DbCommand command = CreateCommand(strStoredProcedureName, CommandType.StoredProcedure);
            command.Transaction = _transaction;
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// 取表中字段的最大值加 1, 表为空时为 1
        /// </summary>
        public int GetIntMaxIdAdd1(string strTableName, string strField)
        {
            return (int)GetLongMaxIdAdd1(strTableName, strField);
        }

        /// <summary>
        /// 取表中字段的最大值加 1, 表为空时为 1
        /// </summary>
        public long GetLongMaxIdAdd1(string strTableName, string strField)
        {
            // MAX over an empty table returns one row holding NULL, which arrives as DBNull and
            // gives 1; a maximum of 41 gives 42. Convert.ToInt64 accepts the numeric types
            // different providers return, such as decimal from Oracle.
            object max = ExecuteScalar("SELECT MAX(" + strField + ") FROM " + strTableName);
            return (max == null || max == DBNull.Value) ? 1 : Convert.ToInt64(max) + 1;
        }

        /// <summary>
        /// 查询表的所有列: SelectAll().From(表).OrderBy().Asc(列).ExecuteDataSet()
        /// </summary>
        public SelectSql SelectAll()
        {
            return new SelectSql(this);
        }
        #endregion
    }

    /// <summary>
    /// SELECT * 查询的构造: From, OrderBy, Asc/Desc, ExecuteDataSet
    /// </summary>
    public class SelectSql
    {
        private readonly DbCore _dbCore;
        private string _table;
        /// <summary>
        /// Order terms are kept in call order, so Asc("a", "b").Desc("c") produces "a ASC, b ASC, c
        /// DESC".
        /// </summary>
        private readonly List<string> _orders = new List<string>();

        internal SelectSql(DbCore dbCore)
        {
            _dbCore = dbCore;
        }

        /// <summary>查询的表</summary>
        public SelectSql From(string table)
        {
            _table = table;
            return this;
        }

        /// <summary>开始排序子句</summary>
        public SelectSql OrderBy()
        {
            // Adds nothing to the query; the ordering comes only from Asc and Desc.
            return this;
        }

        /// <summary>按列升序</summary>
        public SelectSql Asc(params string[] columns)
        {
            foreach (string column in columns)
            {
                _orders.Add(column + " ASC");
            }
            return this;
        }

        /// <summary>按列降序</summary>
        public SelectSql Desc(params string[] columns)
        {
            foreach (string column in columns)
            {
                _orders.Add(column + " DESC");
            }
            return this;
        }

        /// <summary>查询的 SQL 语句</summary>
        public override string ToString()
        {
            // Example: From("T").OrderBy().Asc("Id") gives "SELECT * FROM T ORDER BY Id ASC"; with
            // no Asc or Desc calls the ORDER BY clause is left out.
            return "SELECT * FROM " + _table + (_orders.Count > 0 ? " ORDER BY " + string.Join(", ", _orders.ToArray()) : "");
        }

        /// <summary>执行查询</summary>
        public DataSet ExecuteDataSet()
        {
            // Goes through the string overload, so the connection is opened and closed here when
            // it was not already open.
            return _dbCore.ExecuteDataSet(ToString());
        }
    }
}
