/*
 * Wraps one Oracle connection from System.Data.OracleClient and runs SQL text or stored procedures
 * on it in two ways. The first way uses a single command owned by the instance. The second way
 * uses commands the caller passes in, usually built by GetSqlStringCommand or
 * GetStoredProcCommand. Transaction state is the tx field plus blnTransactionCreated: the
 * shared-command methods attach tx while the flag is set, and the command factories bind tx into
 * each new command. The parameter helpers build OracleParameter objects, and CreateParameter turns
 * DbType.Guid values into 16-byte RAW. A typical call order is construct, Open, optional
 * BeginTransaction, executes, Commit or Rollback, then Close or Dispose.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Collections;
using System.ComponentModel;

namespace SOLROMEX
{
    /// <summary>
    /// The Category and Description attributes come from System.ComponentModel and only label the
    /// class and its members for designers and property grids. They take no part in how any method
    /// runs.
    /// </summary>
    [Category("Oracle数据库资源底层访问类")]
    [Description("SOLROMEX2008")]
    public class DbCore
    {
        #region 变量定义
        /// <summary>
        /// The connection built by this initializer has no connection string, and the constructor
        /// replaces it before any method can use it.
        /// </summary>
        private OracleConnection conn = new OracleConnection();
        /// <summary>
        /// The shared command is created once in the constructor and is bound to the connection
        /// built there. Its text, type and transaction are reassigned by each shared-command
        /// method. Its parameter collection builds up through the AddInParameter, AddOutParameter
        /// and AddParameter overloads that take no command.
        /// </summary>
        private OracleCommand comm;
        /// <summary>
        /// Holds the transaction from the last BeginTransaction. It stays null until
        /// BeginTransaction is first called, so calling CommitTransaction or RollbackTransaction
        /// before that throws NullReferenceException. Commit, Rollback and Close do not clear it.
        /// </summary>
        private OracleTransaction tx;
        /// <summary>
        /// BeginTransaction sets this flag. CommitTransaction, RollbackTransaction, Close and the
        /// finalizer clear it. Every shared-command method, GetSqlStringCommand(string) and
        /// GetStoredProcCommand read it to decide whether to attach tx. Because it is internal,
        /// other code in the same assembly can read or change it.
        /// </summary>
        internal bool blnTransactionCreated = false;//是否事务开始创建
        /// <summary>
        /// Records the name of every parameter that CreateParameter built with DbType.Guid.
        /// A name that is created again simply keeps its single entry.
        /// </summary>
        private Hashtable guidParameters = new Hashtable();//guid参数表
        #endregion 变量定义
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="strOracleDBConn"></param>
        public DbCore(string strOracleDBConn)
        {
            // The connection string is stored as given and the connection stays closed. Open must
            // be called before any method that executes directly on a command.
            conn = new OracleConnection(strOracleDBConn);

            // This single command is shared by every method that takes no OracleCommand argument.
            // CommandText, CommandType, Transaction and Parameters keep their values from one call
            // to the next, so every Execute method sets CommandText and CommandType itself.
            // Parameters added by AddInParameter or AddOutParameter stay on comm until they are
            // removed; a parameter array passed to a method is removed from comm after the call.
            comm = conn.CreateCommand();
            // A new instance starts with no transaction, so no command gets tx until
            // BeginTransaction runs.
            blnTransactionCreated = false;
        }

        #endregion 构造函数

        #region 数据库连接打开与关闭

        [Category("方法")]
        [Description("打开数据库连接")]
        public void Open()
        {
            // Opens the connection for ExecuteScalar, ExecuteReader, ExecuteNonQuery and
            // BeginTransaction, which throw on a closed connection. ExecuteDataSet goes through
            // OracleDataAdapter.Fill, which opens a closed connection itself and closes it again
            // afterwards.
            conn.Open();
        }

        [Category("方法")]
        [Description("关闭数据库连接 释放资源")]
        public void Close()
        {
            // Closing does not dispose the connection, so Open can be called again later on the
            // same instance with the same comm.
            conn.Close();
            // The flag is cleared so that later shared-command calls stop assigning tx. The tx
            // field and comm.Transaction keep the last transaction object.
            blnTransactionCreated = false;
        }

        #endregion 数据库连接打开与关闭

        #region 事务部分

        #region BeginTransaction开始事务

        [Category("方法")]
        [Description("开始事务")]
        public void BeginTransaction()
        {
            // The connection must already be open. The new transaction replaces whatever tx held,
            // and from now on each shared-command call assigns it to comm before running.
            tx = conn.BeginTransaction();
            blnTransactionCreated = true;
        }

        [Category("方法")]
        [Description("开始事务,il事务隔离级别枚举 il")]
        public void BeginTransaction(IsolationLevel il)
        {
            // Does the same as the overload above, but passes the requested isolation level
            // straight to the provider, which decides which levels it accepts.
            tx = conn.BeginTransaction(il);
            blnTransactionCreated = true;
        }

        #endregion BeginTransaction开始事务

        #region CommitTransaction提交事务

        [Category("方法")]
        [Description("提交事务")]
        public void CommitTransaction()
        {
            // After the commit, shared-command calls stop attaching tx. Commands built earlier by
            // GetSqlStringCommand or GetStoredProcCommand while the flag was set still hold this
            // transaction object.
            tx.Commit();
            blnTransactionCreated = false;
        }

        #endregion CommitTransaction提交事务

        #region RollbackTransaction回滚事务

        [Category("方法")]
        [Description("回滚事务")]
        public void RollbackTransaction()
        {
            // Undoes the work done under tx and clears the flag. The same rules as for
            // CommitTransaction apply to commands built earlier that still hold tx.
            tx.Rollback();
            blnTransactionCreated = false;
        }

        #endregion RollbackTransaction回滚事务

        #endregion 事务部分

        #region Oracle特有方法
        /// <summary>
        /// 获得序列下一个值
        /// </summary>
        /// <returns></returns>
        [Category("方法")]
        [Description("获得序列下一个值")]
        public long GetSeqNextId(string strSeqName)
        {
            // The sequence name is placed directly into the SQL text. For example, SEQ_ORDER gives
            // "SELECT SEQ_ORDER.NEXTVAL FROM dual". Each call moves the sequence forward by its
            // increment, even if the transaction that uses the value is rolled back.
            string strSql = "SELECT " + strSeqName + ".NEXTVAL FROM dual";
            try
            {
                // This runs on the shared command as Text, so it uses any parameters
                // left there by an earlier call.
                return Convert.ToInt64(this.ExecuteScalar(strSql));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获得序列当前值
        /// </summary>
        /// <returns></returns>
        [Category("方法")]
        [Description("获得序列当前值")]
        public long GetSeqCurrentId(string strSeqName)
        {
            // In Oracle, CURRVAL only has a value after NEXTVAL has been read for that sequence in
            // the same session. Otherwise the database raises an error, which reaches the caller
            // through the catch below.
            string strSql = "SELECT " + strSeqName + ".CURRVAL FROM dual";
            try
            {
                // Oracle returns the number as a decimal, and Convert.ToInt64 narrows it. A value
                // with a fraction is rounded to the nearest whole number rather than cut off.
                return Convert.ToInt64(this.ExecuteScalar(strSql));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取数据库表TableName列FieldName最大值+1，返回int类型
        /// </summary>
        /// <returns>Int</returns>
        [Category("方法")]
        [Description("获取数据库表TableName列FieldName最大值+1，返回int类型")]
        public int GetIntMaxID(string TableName, string FieldName)
        {
            // NVL covers an empty table. MAX yields NULL, NULL+1 stays NULL, and NVL turns it into
            // 1. If the largest value is 41, the result is 42. The table and column names go
            // directly into the SQL text.
            string strsql = "SELECT nvl(MAX(" + FieldName + ")+1, 1) FROM " + TableName;
            // The value goes through a string before int.Parse. A maximum above 2147483646 gives a
            // string int.Parse cannot hold and throws OverflowException. A column holding
            // fractions, such as 3.5 giving "4.5", throws FormatException.
            return int.Parse(this.ExecuteScalar(strsql).ToString());
        }
        /// <summary>
        /// 获取数据库表TableName列FieldName最大值+1，返回long类型
        /// </summary>
        /// <returns> Long</returns>
        [Category("方法")]
        [Description("获取数据库表TableName列FieldName最大值+1，返回long类型")]
        public long GetLongMaxID(string TableName, string FieldName)
        {
            // Uses the same SQL as GetIntMaxID but parses into a long, so it reaches values past
            // the int range before an overflow occurs.
            string strsql = "SELECT nvl(MAX(" + FieldName + ")+1, 1) FROM " + TableName;
            return long.Parse(this.ExecuteScalar(strsql).ToString());
        }
        /// <summary>
        /// 获取数据库表TableName列FieldName最大值+1，返回long类型
        /// </summary>
        /// <returns>Long</returns>
        [Category("方法")]
        [Description("获取数据库表TableName列FieldName最大值+1，返回long类型")]
        public long GetMaxID(string TableName, string FieldName)
        {
            // Builds and parses the same text as GetLongMaxID, so both return identical results
            // for the same table and column.
            string strsql = "SELECT nvl(MAX(" + FieldName + ")+1, 1) FROM " + TableName;
            return long.Parse(this.ExecuteScalar(strsql).ToString());
        }
        /// <summary>
        /// 判断记录是否存在，返回true存在，false不存在
        /// </summary>
        /// <param name="strSql"></param>
        /// <param name="cmdParms"></param>
        /// <returns></returns>
        [Category("方法")]
        [Description("判断记录是否存在，返回true存在，false不存在")]
        public bool Exists(string strSql, params OracleParameter[] cmdParms)
        {
            // The parameters are added to the shared command and removed again after this call.
            object obj = this.ExecuteScalar(strSql, cmdParms);
            // ExecuteScalar returns null only when the query yields no rows. A row whose first
            // column is NULL comes back as DBNull, which is not null, so this method still reports
            // the row as existing.
            if (obj == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion Oracle特有方法

        #region 在单个共享对象中执行同一Sql语句或加参数的存储过程，sqlserver的语法一致使用代码的一致性尽量避免逻辑影响

        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法，执行不带参数的返回单个结果值(第一行第一列的值)
        /// </summary>
        /// <param name="strSqlSelect">这里默认采用Sql文本执行命令</param>
        /// <returns>object</returns>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法，执行不带参数的返回单个结果值(第一行第一列的值)")]
        public object ExecuteScalar(string strSqlSelect)
        {
            // CommandType is always set to Text here, whatever an earlier call left on comm.
            comm.CommandText = strSqlSelect;
            comm.CommandType = CommandType.Text;
            // The transaction is assigned only while the flag is set. Once the flag is cleared,
            // comm.Transaction is left as it was and is not set back to null here.
            if (blnTransactionCreated)
            {
                comm.Transaction = tx;
            }
            // This returns the first column of the first row as the provider's own .NET type, such
            // as decimal for NUMBER. It returns null when there are no rows.
            return comm.ExecuteScalar();
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法，根据命令类型和命令文本，执行一个命令并返回第一行第一列的值。)
        /// </summary>
        /// <param name="strSql">命令文本</param>
        /// <param name="commandType">命令类型</param>
        /// <returns>object</returns>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法，根据命令类型和命令文本，执行一个命令并返回第一行第一列的值。)")]
        public object ExecuteScalar(string strSql, CommandType commandType)
        {
            try
            {
                if (null == commandType)
                {
                    commandType = CommandType.Text;
                }
                if (blnTransactionCreated)
                {
                    comm.Transaction = tx;
                }
                // With CommandType.StoredProcedure, strSql is read as a procedure name, for
                // example "PKG_ORDER.CLOSE_ALL", rather than as a statement.
                comm.CommandText = strSql;
                comm.CommandType = commandType;
                return comm.ExecuteScalar();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法，根据命令类型和带参数的命令文本，执行一个命令并返回第一行第一列的值。)
        /// </summary>
        /// <param name="strSql">命令文本</param>
        /// <param name="parameterValues">参数数组</param>
        /// <returns>object</returns>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法，根据命令类型和带参数的命令文本，执行一个命令并返回第一行第一列的值。)")]
        public object ExecuteScalar(string strSql, params OracleParameter[] parameterValues)
        {
            // The text and type are assigned before the parameters are appended, and all of them
            // must be on comm before ExecuteScalar runs.
            comm.CommandText = strSql;
            comm.CommandType = CommandType.Text;
            if (blnTransactionCreated)
            {
                comm.Transaction = tx;
            }
            // A null array adds nothing. The passed parameters are appended to whatever
            // comm.Parameters already holds, and removed again once the statement has run.
            AddCommandParameters(comm, parameterValues);
            try
            {
                return comm.ExecuteScalar();
            }
            finally
            {
                // Running this in finally takes the caller's parameters back off comm even when
                // ExecuteScalar throws. Without it, they would bind to the next statement run on
                // comm.
                RemoveCommandParameters(comm, parameterValues);
            }
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法，根据命令类型和带参数的命令文本，执行一个命令并返回第一行第一列的值。)
        /// </summary>
        /// <param name="strSql">命令文本</param>
        /// <param name="commandType">命令类型</param>
        /// <param name="parameterValues">参数数组</param>
        /// <returns>object</returns>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法，根据命令类型和带参数的命令文本，执行一个命令并返回第一行第一列的值。)")]
        public object ExecuteScalar(string strSql, CommandType commandType, params OracleParameter[] parameterValues)
        {
            if (null == commandType)
            {
                commandType = CommandType.Text;
            }
            if (blnTransactionCreated)
            {
                comm.Transaction = tx;
            }
            // Here the command type is the caller's, so the same path can run a stored procedure
            // with parameters.
            comm.CommandText = strSql;
            comm.CommandType = commandType;
            AddCommandParameters(comm, parameterValues);
            try
            {
                return comm.ExecuteScalar();
            }
            finally
            {
                RemoveCommandParameters(comm, parameterValues);
            }
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法，执行不带参数语句返回只读向前的数据结果集，性能比较快)
        /// </summary>
        /// <param name="strSqlSelect">这里默认采用Sql文本执行命令</param>
        /// <returns>OracleDataReader</returns>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法，执行不带参数语句返回只读向前的数据结果集，性能比较快)")]
        public OracleDataReader ExecuteReader(string strSqlSelect)
        {
            try
            {
                // The transaction is assigned before the command runs, so the reader works inside
                // tx when one is active.
                if (blnTransactionCreated)
                {
                    comm.Transaction = tx;
                }
                comm.CommandText = strSqlSelect;
                comm.CommandType = CommandType.Text;
                // The returned reader belongs to the caller, who must close it. While it is open,
                // it keeps using the connection that comm shares with every other method.
                return comm.ExecuteReader();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法，根据命令类型和命令文本，执行一个命令并返回只读向前的数据结果集，性能比较快)
        /// </summary>
        /// <param name="strSql">命令文本</param>
        /// <param name="commandType">命令类型</param>
        /// <returns>OracleDataReader</returns>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法，根据命令类型和命令文本，执行一个命令并返回只读向前的数据结果集，性能比较快)")]
        public OracleDataReader ExecuteReader(string strSql, CommandType commandType)
        {
            try
            {
                if (null == commandType)
                {
                    commandType = CommandType.Text;
                }
                if (blnTransactionCreated)
                {
                    comm.Transaction = tx;
                }
                // This is the same as the text overload, except that a stored procedure name may
                // be given together with CommandType.StoredProcedure.
                comm.CommandText = strSql;
                comm.CommandType = commandType;
                return comm.ExecuteReader();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法，根据命令类型和带参数的命令文本，执行一个命令并返回只读向前的数据结果集，性能比较快)
        /// </summary>
        /// <param name="strSql">命令文本</param>
        /// <param name="parameterValues">参数数组</param>
        /// <returns>OracleDataReader</returns>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法，根据命令类型和带参数的命令文本，执行一个命令并返回只读向前的数据结果集，性能比较快)")]
        public OracleDataReader ExecuteReader(string strSql, params OracleParameter[] parameterValues)
        {
            comm.CommandText = strSql;
            comm.CommandType = CommandType.Text;
            if (blnTransactionCreated)
            {
                comm.Transaction = tx;
            }
            // The parameters are removed from comm again before the reader is returned.
            AddCommandParameters(comm, parameterValues);
            try
            {
                // Output parameter values are read back when execution finishes, but a reader's
                // output values may only be filled once it is closed. At that point the parameters
                // are already off comm, though the caller still holds the objects.
                return comm.ExecuteReader();
            }
            finally
            {
                RemoveCommandParameters(comm, parameterValues);
            }
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法，根据命令类型和带参数的命令文本，执行一个命令并返回只读向前的数据结果集，性能比较快)
        /// </summary>
        /// <param name="strSql">命令文本</param>
        /// <param name="commandType">命令类型</param>
        /// <param name="parameterValues">参数数组</param>
        /// <returns>OracleDataReader</returns>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法，根据命令类型和带参数的命令文本，执行一个命令并返回只读向前的数据结果集，性能比较快)")]
        public OracleDataReader ExecuteReader(string strSql, CommandType commandType, params OracleParameter[] parameterValues)
        {
            if (null == commandType)
            {
                commandType = CommandType.Text;
            }
            if (blnTransactionCreated)
            {
                comm.Transaction = tx;
            }
            comm.CommandText = strSql;
            comm.CommandType = commandType;
            AddCommandParameters(comm, parameterValues);
            try
            {
                // Like the overload above, this gives the caller's objects back before the reader
                // is used.
                return comm.ExecuteReader();
            }
            finally
            {
                RemoveCommandParameters(comm, parameterValues);
            }
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法,根据命令文本和命令文本执行一个查询，并返回一个DataSet结果集。
        /// </summary>
        /// <param name="strSql">命令文本</param>
        /// <returns>DataSet</returns>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法,根据命令文本和命令文本执行一个查询，并返回一个DataSet结果集。")]
        public DataSet ExecuteDataSet(string strSql)
        {
            try
            {
                if (blnTransactionCreated)
                {
                    comm.Transaction = tx;
                }
                comm.CommandText = strSql;
                // CommandType is forced to Text here, so it is not inherited from the previous call.
                comm.CommandType = CommandType.Text;
                // The adapter uses comm as its SelectCommand, so it runs the text, parameters and
                // transaction just set on it.
                OracleDataAdapter adapter = new OracleDataAdapter(comm);
                DataSet ds = new DataSet();
                // Fill opens a closed connection and closes it again afterwards. Result sets
                // become tables named "Table", "Table1" and so on, so a single SELECT fills
                // ds.Tables[0].
                adapter.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法,根据命令文本和带参数的命令文本，执行一个命令并返回一个DataSet结果集。
        /// </summary>
        /// <param name="strSql">命令文本</param>
        /// <param name="parameterValues">参数数组</param>
        /// <returns>DataSet</returns>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法,根据命令文本和带参数的命令文本，执行一个命令并返回一个DataSet结果集。")]
        public DataSet ExecuteDataSet(string strSql, params OracleParameter[] parameterValues)
        {
            try
            {
                if (blnTransactionCreated)
                {
                    comm.Transaction = tx;
                }
                comm.CommandText = strSql;
                comm.CommandType = CommandType.Text;
                // The parameters are appended to comm and removed again after the call.
                AddCommandParameters(comm, parameterValues);
                // The adapter is created after the parameters are added, so Fill binds them. The
                // finally block below removes them even if Fill throws.
                OracleDataAdapter adapter = new OracleDataAdapter(comm);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                RemoveCommandParameters(comm, parameterValues);
            }
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法,根据命令类型和命令文本执行一个查询，并返回一个DataSet结果集。
        /// </summary>
        /// <param name="strSql">命令文本</param>
        /// <param name="commandType">命令类型</param>
        /// <returns>DataSet</returns>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法,根据命令类型和命令文本执行一个查询，并返回一个DataSet结果集。")]
        public DataSet ExecuteDataSet(string strSql, CommandType commandType)
        {
            try
            {
                if (null == commandType)
                {
                    commandType = CommandType.Text;
                }
                if (blnTransactionCreated)
                {
                    comm.Transaction = tx;
                }
                comm.CommandText = strSql;
                comm.CommandType = commandType;
                // With CommandType.StoredProcedure, a procedure that hands back a cursor through
                // an output parameter also fills a table here.
                OracleDataAdapter adapter = new OracleDataAdapter(comm);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法,根据命令类型和带参数的命令文本，执行一个命令并返回一个DataSet结果集。
        /// </summary>
        /// <param name="strSql">命令文本</param>
        /// <param name="commandType">命令类型</param>
        /// <param name="parameterValues">参数数组</param>
        /// <returns>DataSet</returns>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法,根据命令类型和带参数的命令文本，执行一个命令并返回一个DataSet结果集。")]
        public DataSet ExecuteDataSet(string strSql, CommandType commandType, params OracleParameter[] parameterValues)
        {
            try
            {
                if (null == commandType)
                {
                    commandType = CommandType.Text;
                }
                if (blnTransactionCreated)
                {
                    comm.Transaction = tx;
                }
                comm.CommandText = strSql;
                comm.CommandType = commandType;
                // The parameters go on before the adapter is built and come off in the finally
                // block below.
                AddCommandParameters(comm, parameterValues);
                OracleDataAdapter adapter = new OracleDataAdapter(comm);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                RemoveCommandParameters(comm, parameterValues);
            }
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法,执行不带参数返回受影响的行数，默认SQL文本命令
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns>int</returns>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法,执行不带参数返回受影响的行数，默认SQL文本命令")]
        public int ExecuteNonQuery(string strSql)
        {
            try
            {
                if (blnTransactionCreated)
                {
                    comm.Transaction = tx;
                }
                comm.CommandText = strSql;
                comm.CommandType = CommandType.Text;
                // This returns the provider's row count. For an UPDATE that matches 3 rows, the
                // result is 3.
                return comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法,执行带参数返回受影响行数的语句,默认SQL文本命令
        /// </summary>
        /// <param name="strSql"></param>
        /// <param name="parameterValues"></param>
        /// <returns>int</returns>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法,执行带参数返回受影响行数的语句,默认SQL文本命令")]
        public int ExecuteNonQuery(string strSql, params OracleParameter[] parameterValues)
        {
            try
            {
                if (blnTransactionCreated)
                {
                    comm.Transaction = tx;
                }
                comm.CommandText = strSql;
                comm.CommandType = CommandType.Text;
                // The parameters are appended to comm and removed again after the call.
                AddCommandParameters(comm, parameterValues);
                // Parameters added by the AddInParameter overloads and still on comm are sent
                // together with these.
                return comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                RemoveCommandParameters(comm, parameterValues);
            }
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法,执行不带参数命令文本及命令类型并返回受影响行数的语句
        /// </summary>
        /// <param name="strSql"></param>
        /// <param name="cmdType"></param>
        /// <returns>int</returns>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法,执行不带参数命令文本及命令类型并返回受影响行数的语句")]
        public int ExecuteNonQuery(string strSql, CommandType cmdType)
        {
            try
            {
                if (null == cmdType)
                {
                    cmdType = CommandType.Text;
                }
                if (blnTransactionCreated)
                {
                    comm.Transaction = tx;
                }
                comm.CommandText = strSql;
                // Only the command type differs from the text overload. Whatever parameters are
                // already on comm are bound.
                comm.CommandType = cmdType;
                return comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法,执行带参数及命令类型的命令文本并返回结果集的语句
        /// </summary>
        /// <param name="strSql"></param>
        /// <param name="cmdType"></param>
        /// <param name="parameterValues"></param>
        /// <returns>int</returns>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法,执行带参数及命令类型的命令文本并返回结果集的语句")]
        public int ExecuteNonQuery(string strSql, CommandType cmdType, params OracleParameter[] parameterValues)
        {
            try
            {
                if (null == cmdType)
                {
                    cmdType = CommandType.Text;
                }
                if (blnTransactionCreated)
                {
                    comm.Transaction = tx;
                }
                comm.CommandText = strSql;
                comm.CommandType = cmdType;
                AddCommandParameters(comm, parameterValues);
                // The caller's array is appended after anything already on comm, and the finally
                // block below takes it off again.
                return comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                RemoveCommandParameters(comm, parameterValues);
            }
        }

        #region 存储过程和参数添加的方法默认的地方是DataBase.DAAB一致，当前的实现是基本的功能实现

        #region 存储过程方法

        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法,根据存储过程名称执行对应的存储过程
        /// </summary>
        /// <param name="storedProcedureName"></param>
        /// <returns>int</returns>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法,根据存储过程名称执行对应的存储过程")]
        public int ExecuteStoredProcedureNonQuery(string storedProcedureName)
        {
            try
            {
                if (blnTransactionCreated)
                {
                    comm.Transaction = tx;
                }
                // The procedure name is sent on its own, so any inputs it needs must already be on
                // comm through the AddInParameter or AddParameter overloads.
                comm.CommandText = storedProcedureName;
                comm.CommandType = CommandType.StoredProcedure;
                return comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法,根据存储过程名称和参数值执行对应的存储过程
        /// </summary>
        /// <param name="storedProcedureName"></param>
        /// <param name="parameterValues"></param>
        /// <returns>int</returns>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法,根据存储过程名称和参数值执行对应的存储过程")]
        public int ExecuteStoredProcedureNonQuery(string storedProcedureName, params OracleParameter[] parameterValues)
        {
            try
            {
                if (blnTransactionCreated)
                {
                    comm.Transaction = tx;
                }
                comm.CommandText = storedProcedureName;
                comm.CommandType = CommandType.StoredProcedure;
                AddCommandParameters(comm, parameterValues);
                // The count this returns comes from the provider, and for a procedure call it need
                // not match any row count inside the procedure.
                return comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                RemoveCommandParameters(comm, parameterValues);
            }
        }
        #endregion 存储过程方法

        #endregion 存储过程和参数添加的方法默认的地方是DataBase.DAAB一致，当前的实现是基本的功能实现

        #region AddParameter默认为命令增加不同类型的参数

        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法,为命令增加一个输入类型的参数
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="objValue"></param>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法,为命令增加一个输入类型的参数")]
        public void AddInParameter(string strName, object objValue)
        {
            // The parameter goes straight onto the shared comm and stays for every later
            // shared-command call. No type is set, so the provider infers one from the value's
            // .NET type.
            OracleParameter myParameter = new OracleParameter();
            // Only the name is trimmed, so " :id " becomes ":id". CreateParameter keeps names as
            // given.
            myParameter.ParameterName = strName.Trim();
            myParameter.Value = objValue;
            myParameter.Direction = ParameterDirection.Input;
            comm.Parameters.Add(myParameter);
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法,为命令增加一个输入类型的参数
        /// </summary>
        /// <param name="strName">名称</param>
        /// <param name="objDbType">类型,包含泛型DbType和具体的OracleType）</param>
        /// <param name="objValue">值</param>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法,为命令增加一个输入类型的参数")]
        public void AddInParameter(string strName, DbType objDbType, object objValue)
        {
            OracleParameter myParameter = new OracleParameter();
            myParameter.ParameterName = strName.Trim();
            // Setting DbType also sets the matching OracleType, so the provider sends the value as
            // that type instead of guessing from the value.
            myParameter.DbType = objDbType;
            myParameter.Value = objValue;
            myParameter.Direction = ParameterDirection.Input;
            comm.Parameters.Add(myParameter);
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法,为命令增加一个输入类型的参数
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="objOracleType"></param>
        /// <param name="objValue"></param>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法,为命令增加一个输入类型的参数")]
        public void AddInParameter(string strName, OracleType objOracleType, object objValue)
        {
            OracleParameter myParameter = new OracleParameter();
            myParameter.ParameterName = strName.Trim();
            // This overload takes the Oracle-specific type, for example OracleType.Clob, which has
            // no exact DbType match.
            myParameter.OracleType = objOracleType;
            myParameter.Value = objValue;
            myParameter.Direction = ParameterDirection.Input;
            comm.Parameters.Add(myParameter);
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法,为命令增加一个输入类型的参数
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="objDbType"></param>
        /// <param name="intSize"></param>
        /// <param name="objValue"></param>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法,为命令增加一个输入类型的参数")]
        public void AddInParameter(string strName, DbType objDbType, int intSize, object objValue)
        {
            OracleParameter myParameter = new OracleParameter();
            myParameter.ParameterName = strName.Trim();
            myParameter.Value = objValue;
            myParameter.DbType = objDbType;
            // Size limits how much of a string or binary value is sent. Here it is set after
            // DbType, so it is not overwritten.
            myParameter.Size = intSize;
            myParameter.Direction = ParameterDirection.Input;
            comm.Parameters.Add(myParameter);
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法,为命令增加一个输入类型的参数
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="objOracleType"></param>
        /// <param name="intSize"></param>
        /// <param name="objValue"></param>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法,为命令增加一个输入类型的参数")]
        public void AddInParameter(string strName, OracleType objOracleType, int intSize, object objValue)
        {
            OracleParameter myParameter = new OracleParameter();
            myParameter.ParameterName = strName.Trim();
            myParameter.Value = objValue;
            myParameter.OracleType = objOracleType;
            myParameter.Size = intSize;
            myParameter.Direction = ParameterDirection.Input;
            comm.Parameters.Add(myParameter);
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法,为命令增加一个输出类型的参数
        /// </summary>
        /// <param name="strName"></param>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法,为命令增加一个输出类型的参数")]
        public void AddOutParameter(string strName)
        {
            // No type or size is set. Output values come back in the parameter's Value after
            // execution, but comm is private and the object is not returned, so this class gives
            // no way to read it.
            OracleParameter myParameter = new OracleParameter();
            myParameter.ParameterName = strName.Trim();
            myParameter.Direction = ParameterDirection.Output;
            comm.Parameters.Add(myParameter);
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法,为命令增加一个输出类型的参数
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="objOracleType"></param>
        /// <param name="intSize"></param>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法,为命令增加一个输出类型的参数")]
        public void AddOutParameter(string strName, OracleType objOracleType, int intSize)
        {
            // For an output string, Size must be large enough for the value the procedure writes.
            // For example, 50 for a VARCHAR2(50) result.
            OracleParameter myParameter = new OracleParameter();
            myParameter.ParameterName = strName.Trim();
            myParameter.OracleType = objOracleType;
            myParameter.Size = intSize;
            myParameter.Direction = ParameterDirection.Output;
            comm.Parameters.Add(myParameter);
        }

        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法,为命令增加一个默认的参数
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="objOracleType"></param>
        /// <param name="intSize"></param>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法,为命令增加一个默认的参数")]
        public void AddParameter(string strName, OracleType objOracleType, int intSize)
        {
            // No direction is assigned, so the parameter keeps OracleParameter's default of Input,
            // and no value is set.
            OracleParameter myParameter = new OracleParameter();
            myParameter.ParameterName = strName.Trim();
            myParameter.OracleType = objOracleType;
            myParameter.Size = intSize;
            comm.Parameters.Add(myParameter);
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法,为命令增加一个参数方向的参数
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="objOracleType"></param>
        /// <param name="intSize"></param>
        /// <param name="direction"></param>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法,为命令增加一个参数方向的参数")]
        public void AddParameter(string strName, OracleType objOracleType, int intSize, ParameterDirection direction)
        {
            OracleParameter myParameter = new OracleParameter();
            myParameter.ParameterName = strName.Trim();
            myParameter.OracleType = objOracleType;
            myParameter.Size = intSize;
            if (null == direction)
            {
                direction = ParameterDirection.Input;
            }
            // The caller's direction is applied as passed. Output and InputOutput parameters are
            // filled after execution.
            myParameter.Direction = direction;
            comm.Parameters.Add(myParameter);
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法,为命令增加一个参数
        /// </summary>
        /// <param name="name"></param>
        /// <param name="dbType"></param>
        /// <param name="size"></param>
        /// <param name="direction"></param>
        /// <param name="nullable"></param>
        /// <param name="precision"></param>
        /// <param name="scale"></param>
        /// <param name="sourceColumn"></param>
        /// <param name="sourceVersion"></param>
        /// <param name="value"></param>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法,为命令增加一个参数")]
        public void AddParameter(string name, DbType dbType, int size, ParameterDirection direction,
            bool nullable, byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
        {
            // The parameter is built by CreateParameter against comm, so a DbType.Guid value is
            // converted to RAW and its name recorded in guidParameters.
            comm.Parameters.Add(CreateParameter(comm, name, dbType, size, direction, nullable,
                precision, scale, sourceColumn, sourceVersion, value));
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法,为命令增加一个参数
        /// </summary>
        /// <param name="name"></param>
        /// <param name="oracleType"></param>
        /// <param name="size"></param>
        /// <param name="direction"></param>
        /// <param name="nullable"></param>
        /// <param name="precision"></param>
        /// <param name="scale"></param>
        /// <param name="sourceColumn"></param>
        /// <param name="sourceVersion"></param>
        /// <param name="value"></param>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法,为命令增加一个参数")]
        public void AddParameter(string name, OracleType oracleType, int size, ParameterDirection direction,
            bool nullable, byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
        {
            // The parameter is created with DbType.AnsiString as a placeholder that never hits the
            // Guid branch. Then OracleType is set, and that replaces the placeholder type. A Guid
            // value passed through this overload is therefore not converted to bytes.
            OracleParameter oracleParameter = (OracleParameter)CreateParameter(comm, name, DbType.AnsiString, size,
                direction, nullable, precision, scale, sourceColumn, sourceVersion, value);
            // This line must come after CreateParameter, because that method sets DbType, and the
            // type set last decides the type sent.
            oracleParameter.OracleType = oracleType;
            comm.Parameters.Add(oracleParameter);
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法,为命令增加一个参数
        /// </summary>
        /// <param name="name"></param>
        /// <param name="oracleType"></param>
        /// <param name="size"></param>
        /// <param name="direction"></param>
        /// <param name="value"></param>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法,为命令增加一个参数")]
        public void AddParameter(string name, OracleType oracleType, int size, ParameterDirection direction, object value)
        {
            // This forwards to the command-taking overload with comm, using nullable true,
            // precision and scale 0, no source column and DataRowVersion.Default.
            AddParameter(comm, name, oracleType, size, direction, true, 0, 0, String.Empty, DataRowVersion.Default, value);
        }
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法,为命令增加一个参数
        /// </summary>
        /// <param name="name"></param>
        /// <param name="dbType"></param>
        /// <param name="direction"></param>
        /// <param name="sourceColumn"></param>
        /// <param name="sourceVersion"></param>
        /// <param name="value"></param>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法,为命令增加一个参数")]
        public void AddParameter(string name, DbType dbType, ParameterDirection direction, string sourceColumn, DataRowVersion sourceVersion, object value)
        {
            // The size is fixed at 0 and nullable at false. The source column and version matter
            // only when an adapter maps DataRow values into the parameter.
            comm.Parameters.Add(CreateParameter(comm, name, dbType, 0, direction,
                false, 0, 0, sourceColumn, sourceVersion, value));
        }
        //Oracle游标引用方法
        /// <summary>
        /// 不使用Commond新实例直接用DbCore执行的方法,为命令增加一个输出的游标类型的参数
        /// </summary>
        /// <param name="CursorName"></param>
        [Category("方法")]
        [Description("不使用Commond新实例直接用DbCore执行的方法,为命令增加一个输出的游标类型的参数")]
        public void AddCursorOutParameter(string CursorName)
        {
            // Adds an output REF CURSOR with value DBNull and size 0, so a stored procedure run on
            // comm can return rows through it.
            AddParameter(comm, CursorName, OracleType.Cursor, 0, ParameterDirection.Output, true, 0, 0,
                String.Empty, DataRowVersion.Default, Convert.DBNull);
        }
        #endregion AddParameter默认为命令增加不同类型的参数
        #region 建立数据库连接命令
        #region GexSqlStringCommand 建立关于数据库连接命令

        /// <summary>
        /// 建立关于数据库连接命令
        /// </summary>
        /// <returns></returns>
        [Category("方法")]
        [Description("建立关于数据库连接命令")]
        public OracleCommand GetSqlStringCommand()
        {
            // The command is new and independent of comm. No text, type or transaction is set on
            // it, so the caller fills those in.
            return conn.CreateCommand();
        }
        [Category("方法")]
        [Description("建立关于Sql语句的数据库连接命令")]
        public OracleCommand GetSqlStringCommand(string strSql)
        {
            // tx is bound at creation, so the command keeps it even after a later Commit or
            // Rollback clears the flag. A command created before BeginTransaction has no
            // transaction.
            if (blnTransactionCreated)
            {
                return new OracleCommand(strSql, conn, tx);
            }
            else
            {
                return new OracleCommand(strSql, conn);
            }
        }
        #endregion SqlStringCommand 建立关于数据库连接命令
        #region GetStoredProcCommand 建立关于存储过程的数据库连接命令
        /// <summary>
        /// 建立关于存储过程的数据库连接命令
        /// </summary>
        /// <param name="strStoredProcName"></param>
        /// <returns></returns>
        [Category("方法")]
        [Description("建立关于存储过程的数据库连接命令")]
        public OracleCommand GetStoredProcCommand(string strStoredProcName)
        {
            if (blnTransactionCreated)
            {
                OracleCommand cmd = new OracleCommand(strStoredProcName, conn, tx);
                // The type is set here, so the command-taking execute overloads without a
                // CommandType argument run it as a procedure call.
                cmd.CommandType = CommandType.StoredProcedure;
                return cmd;
            }
            else
            {
                OracleCommand cmd = new OracleCommand(strStoredProcName, conn);
                cmd.CommandType = CommandType.StoredProcedure;
                return cmd;
            }
        }
        #endregion GetStoredProcCommand 建立关于存储过程的数据库连接命令

        #endregion #region 建立数据库连接命令

        #endregion 在单个共享对象中执行同一Sql语句或加参数的存储过程，sqlserver的语法一致使用代码的一致性尽量避免逻辑影响

        #region 多个专有对象中执行Sql语句或加参数的存储过程，并实现类库级别的事务处理

        #region ExecuteScalar返回第一行第一列的值

        /// <summary>
        /// 执行不带指定的命令，并返回结果的第一行第一列的值。 
        /// </summary>
        /// <param name="command">执行命令</param>
        /// <returns>object</returns>
        [Category("方法")]
        [Description("执行不带指定的命令，并返回结果的第一行第一列的值。")]
        public object ExecuteScalar(OracleCommand command)
        {
            // The command-taking overloads do not touch comm, the flag or tx. The command runs
            // with whatever connection, transaction and parameters the caller gave it.
            try
            {
                return command.ExecuteScalar();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据命令类型和带参数的命令文本，执行一个命令并返回第一行第一列的值。 
        /// </summary>
        /// <param name="command">执行命令</param>
        /// <param name="parameterValues">参数数组</param>
        /// <returns>object</returns>
        [Category("方法")]
        [Description("根据命令类型和带参数的命令文本，执行一个命令并返回第一行第一列的值。")]
        public object ExecuteScalar(OracleCommand command, params OracleParameter[] parameterValues)
        {
            try
            {
                // Unlike the shared-command overloads, these parameters stay on the caller's
                // command after the call. Passing the same array again for the same command adds
                // the objects a second time.
                AddCommandParameters(command, parameterValues);
                return command.ExecuteScalar();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据命令类型和带参数的命令文本，执行一个命令并返回第一行第一列的值。
        /// </summary>
        /// <param name="command">执行命令</param>
        /// <param name="commandType">命令类型</param>
        /// <returns>object</returns>
        [Category("方法")]
        [Description("根据命令类型和带参数的命令文本，执行一个命令并返回第一行第一列的值。")]
        public object ExecuteScalar(OracleCommand command, CommandType commandType)
        {
            try
            {
                if (null == commandType)
                {
                    commandType = CommandType.Text;
                }
                // The caller's command type is changed in place and stays that way after the call.
                command.CommandType = commandType;
                return command.ExecuteScalar();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据命令类型和带参数的命令文本，执行一个命令并返回第一行第一列的值。
        /// </summary>
        /// <param name="command">执行命令</param>
        /// <param name="commandType">命令类型</param>
        /// <param name="parameterValues">参数数组</param>
        /// <returns>object</returns>
        [Category("方法")]
        [Description("根据命令类型和带参数的命令文本，执行一个命令并返回第一行第一列的值。")]
        public object ExecuteScalar(OracleCommand command, CommandType commandType, params OracleParameter[] parameterValues)
        {
            try
            {
                if (null == commandType)
                {
                    commandType = CommandType.Text;
                }
                command.CommandType = commandType;
                AddCommandParameters(command, parameterValues);
                return command.ExecuteScalar();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion ExecuteScalar返回第一行第一列的值

        #region ExecuteReader向前只读取数据的data reader 返回OracleDataReader

        /// <summary>
        /// 执行返回只读向前的数据结果集，性能比较快
        /// </summary>
        /// <param name="command"></param>
        /// <returns>OracleDataReader</returns>
        [Category("方法")]
        [Description(" 执行返回只读向前的数据结果集，性能比较快")]
        public OracleDataReader ExecuteReader(OracleCommand command)
        {
            try
            {
                // The reader belongs to the caller and must be closed before the connection is
                // closed.
                return command.ExecuteReader();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 执行返回只读向前的数据结果集，性能比较快
        /// </summary>
        /// <param name="command"></param>
        /// <param name="parameterValues"></param>
        /// <returns>OracleDataReader</returns>
        [Category("方法")]
        [Description(" 执行返回只读向前的数据结果集，性能比较快")]
        public OracleDataReader ExecuteReader(OracleCommand command, params OracleParameter[] parameterValues)
        {
            try
            {
                AddCommandParameters(command, parameterValues);
                // The parameters are added before ExecuteReader and are not removed, so output
                // values can be read from them once the reader is closed.
                return command.ExecuteReader();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 执行返回只读向前的数据结果集，性能比较快
        /// </summary>
        /// <param name="command"></param>
        /// <param name="commandType"></param>
        /// <returns>OracleDataReader</returns>
        [Category("方法")]
        [Description(" 执行返回只读向前的数据结果集，性能比较快")]
        public OracleDataReader ExecuteReader(OracleCommand command, CommandType commandType)
        {
            try
            {
                if (null == commandType)
                {
                    commandType = CommandType.Text;
                }
                command.CommandType = commandType;
                return command.ExecuteReader();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 执行返回只读向前的数据结果集，性能比较快
        /// </summary>
        /// <param name="command"></param>
        /// <param name="commandType"></param>
        /// <param name="parameterValues"></param>
        /// <returns>OracleDataReader</returns>
        [Category("方法")]
        [Description(" 执行返回只读向前的数据结果集，性能比较快")]
        public OracleDataReader ExecuteReader(OracleCommand command, CommandType commandType, params OracleParameter[] parameterValues)
        {
            if (null == commandType)
            {
                commandType = CommandType.Text;
            }
            command.CommandType = commandType;
            AddCommandParameters(command, parameterValues);
            // Unlike its neighbours, this overload has no catch, but exceptions reach the caller
            // in the same way.
            return command.ExecuteReader();
        }
        #endregion ExecuteReader向前只读取数据的data reader

        #region ExecuteDataSet返回DataSet结果集

        /// <summary>
        /// 执行一个命令，并返回其DataSet结果集。
        /// </summary>
        /// <param name="command"></param>
        /// <returns>DataSet</returns>
        [Category("方法")]
        [Description("执行一个命令，并返回其DataSet结果集。")]
        public DataSet ExecuteDataSet(OracleCommand command)
        {
            try
            {
                // The adapter uses the caller's command as its SelectCommand. Fill opens the
                // connection if it is closed and closes it again afterwards.
                OracleDataAdapter adapter = new OracleDataAdapter(command);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 执行一个带参数的命令，并返回其DataSet结果集。
        /// </summary>
        /// <param name="command"></param>
        /// <param name="parameterValues"></param>
        /// <returns>DataSet</returns>
        [Category("方法")]
        [Description("执行一个带参数的命令，并返回其DataSet结果集。")]
        public DataSet ExecuteDataSet(OracleCommand command, params OracleParameter[] parameterValues)
        {
            try
            {
                // The parameters are added before the adapter is built and remain on the command
                // afterwards.
                AddCommandParameters(command, parameterValues);
                OracleDataAdapter adapter = new OracleDataAdapter(command);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 执行一个可带类型的命令，并返回其DataSet结果集。
        /// </summary>
        /// <param name="command"></param>
        /// <param name="commandType"></param>
        /// <returns>DataSet</returns>
        [Category("方法")]
        [Description("执行一个可带类型的命令，并返回其DataSet结果集。")]
        public DataSet ExecuteDataSet(OracleCommand command, CommandType commandType)
        {
            try
            {
                if (null == commandType)
                {
                    commandType = CommandType.Text;
                }
                command.CommandType = commandType;
                OracleDataAdapter adapter = new OracleDataAdapter(command);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据命令类型和带参数的命令文本，并返回其DataSet结果集。
        /// </summary>
        /// <param name="command"></param>
        /// <param name="commandType"></param>
        /// <param name="parameterValues"></param>
        /// <returns>DataSet</returns>
        [Category("方法")]
        [Description("根据命令类型和带参数的命令文本，并返回其DataSet结果集。")]
        public DataSet ExecuteDataSet(OracleCommand command, CommandType commandType, params OracleParameter[] parameterValues)
        {
            try
            {
                if (null == commandType)
                {
                    commandType = CommandType.Text;
                }
                command.CommandType = commandType;
                AddCommandParameters(command, parameterValues);
                OracleDataAdapter adapter = new OracleDataAdapter(command);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion ExecuteDataSet返回DataSet结果集

        #region ExecuteNonQuery返回受影响的行数
        /// <summary>
        /// 执行不带参数并返回受影响的行数的命令
        /// </summary>
        /// <param name="command"></param>
        /// <returns>int</returns>
        [Category("方法")]
        [Description("执行不带参数并返回受影响的行数的命令")]
        public int ExecuteNonQuery(OracleCommand command)
        {
            try
            {
                // The command runs with its own transaction setting. The flag on this instance is
                // not read.
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 执行带参数的命令并返回受影响的行数
        /// </summary>
        /// <param name="command"></param>
        /// <param name="parameterValues"></param>
        /// <returns>int</returns>
        [Category("方法")]
        [Description("执行带参数的命令并返回受影响的行数")]
        public int ExecuteNonQuery(OracleCommand command, params OracleParameter[] parameterValues)
        {
            try
            {
                // These parameters are appended to whatever the command already holds and are left
                // there after the call.
                AddCommandParameters(command, parameterValues);
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 执行带参数的命令并返回受影响的行数
        /// </summary>
        /// <param name="command"></param>
        /// <param name="commandType"></param>
        /// <returns>int</returns>
        [Category("方法")]
        [Description("执行带参数的命令并返回受影响的行数")]
        public int ExecuteNonQuery(OracleCommand command, CommandType commandType)
        {
            try
            {
                if (null == commandType)
                {
                    commandType = CommandType.Text;
                }
                command.CommandType = commandType;
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 执行带参数的命令并返回受影响的行数
        /// </summary>
        /// <param name="command"></param>
        /// <param name="commandType"></param>
        /// <param name="parameterValues"></param>
        /// <returns>int</returns>
        [Category("方法")]
        [Description("执行带参数的命令并返回受影响的行数")]
        public int ExecuteNonQuery(OracleCommand command, CommandType commandType, params OracleParameter[] parameterValues)
        {
            try
            {
                if (null == commandType)
                {
                    commandType = CommandType.Text;
                }
                command.CommandType = commandType;
                AddCommandParameters(command, parameterValues);
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion ExecuteNonQuery返回受影响的行数

        #region AddParameter为command增加参数

        /// <summary>
        /// 为命令增加一个输入类型的参数
        /// </summary>
        /// <param name="command"></param>
        /// <param name="strName"></param>
        /// <param name="objValue"></param>
        [Category("方法")]
        [Description("为命令增加一个输入类型的参数")]
        public void AddInParameter(OracleCommand command, string strName, object objValue)
        {
            // This mirrors the shared AddInParameter overloads but targets the given command. Its
            // parameters live only as long as that command is reused.
            OracleParameter myParameter = new OracleParameter();
            myParameter.ParameterName = strName.Trim();
            myParameter.Value = objValue;
            myParameter.Direction = ParameterDirection.Input;
            command.Parameters.Add(myParameter);
        }
        /// <summary>
        /// 为命令增加一个输入类型的参数
        /// </summary>
        /// <param name="command"></param>
        /// <param name="strName"></param>
        /// <param name="objDbType">泛型DbType</param>
        /// <param name="objValue"></param>
        [Category("方法")]
        [Description("为命令增加一个输入类型的参数")]
        public void AddInParameter(OracleCommand command, string strName, DbType objDbType, object objValue)
        {
            OracleParameter myParameter = new OracleParameter();
            myParameter.ParameterName = strName.Trim();
            myParameter.DbType = objDbType;
            myParameter.Value = objValue;
            myParameter.Direction = ParameterDirection.Input;
            command.Parameters.Add(myParameter);
        }
        /// <summary>
        /// 为命令增加一个输入类型的参数
        /// </summary>
        /// <param name="command"></param>
        /// <param name="strName"></param>
        /// <param name="objOracleType"></param>
        /// <param name="objValue"></param>
        [Category("方法")]
        [Description("为命令增加一个输入类型的参数")]
        public void AddInParameter(OracleCommand command, string strName, OracleType objOracleType, object objValue)
        {
            OracleParameter myParameter = new OracleParameter();
            myParameter.ParameterName = strName.Trim();
            myParameter.OracleType = objOracleType;
            myParameter.Value = objValue;
            myParameter.Direction = ParameterDirection.Input;
            command.Parameters.Add(myParameter);
        }
        /// <summary>
        /// 为命令增加一个输入类型的参数
        /// </summary>
        /// <param name="command"></param>
        /// <param name="strName"></param>
        /// <param name="objDbType">泛型DbType</param>
        /// <param name="intSize"></param>
        /// <param name="objValue"></param>
        [Category("方法")]
        [Description("为命令增加一个输入类型的参数")]
        public void AddInParameter(OracleCommand command, string strName, DbType objDbType
            , int intSize, object objValue)
        {
            OracleParameter myParameter = new OracleParameter();
            myParameter.ParameterName = strName.Trim();
            // Size is set after DbType, so the chosen type does not reset it.
            myParameter.Value = objValue;
            myParameter.DbType = objDbType;
            myParameter.Size = intSize;
            myParameter.Direction = ParameterDirection.Input;
            command.Parameters.Add(myParameter);
        }
        /// <summary>
        /// 为命令增加一个输入类型的参数
        /// </summary>
        /// <param name="command"></param>
        /// <param name="strName"></param>
        /// <param name="objOracleType"></param>
        /// <param name="intSize"></param>
        /// <param name="objValue"></param>
        [Category("方法")]
        [Description("为命令增加一个输入类型的参数")]
        public void AddInParameter(OracleCommand command, string strName, OracleType objOracleType
            , int intSize, object objValue)
        {
            OracleParameter myParameter = new OracleParameter();
            myParameter.ParameterName = strName.Trim();
            myParameter.Value = objValue;
            myParameter.OracleType = objOracleType;
            myParameter.Size = intSize;
            myParameter.Direction = ParameterDirection.Input;
            command.Parameters.Add(myParameter);
        }
        /// <summary>
        /// 为命令增加一个输出类型的参数
        /// </summary>
        /// <param name="command"></param>
        /// <param name="strName"></param>
        [Category("方法")]
        [Description("为命令增加一个输出类型的参数")]
        public void AddOutParameter(OracleCommand command, string strName)
        {
            // No type or size is set. Because the caller owns the command, the output value can be
            // read from command.Parameters after execution.
            OracleParameter myParameter = new OracleParameter();
            myParameter.ParameterName = strName.Trim();
            myParameter.Direction = ParameterDirection.Output;
            command.Parameters.Add(myParameter);
        }
        /// <summary>
        /// 为命令增加一个输出类型的参数
        /// </summary>
        /// <param name="command"></param>
        /// <param name="strName"></param>
        /// <param name="objOracleType"></param>
        /// <param name="intSize"></param>
        [Category("方法")]
        [Description("为命令增加一个输出类型的参数")]
        public void AddOutParameter(OracleCommand command, string strName, OracleType objOracleType, int intSize)
        {
            OracleParameter myParameter = new OracleParameter();
            myParameter.ParameterName = strName.Trim();
            myParameter.OracleType = objOracleType;
            myParameter.Size = intSize;
            myParameter.Direction = ParameterDirection.Output;
            command.Parameters.Add(myParameter);
        }
        /// <summary>
        /// 为命令增加一个输出的游标类型的参数
        /// </summary>
        /// <param name="command"></param>
        /// <param name="CursorName"></param>
        [Category("方法")]
        [Description("为命令增加一个输出的游标类型的参数")]
        public void AddCursorOutParameter(OracleCommand command, string CursorName)
        {
            // Builds the same output cursor as the shared AddCursorOutParameter, but on the
            // caller's command.
            AddParameter(command, CursorName, OracleType.Cursor, 0, ParameterDirection.Output, true, 0, 0,
                String.Empty, DataRowVersion.Default, Convert.DBNull);
        }
        /// <summary>
        /// 为命令增加一个输入输出类型的参数
        /// </summary>
        /// <param name="command"></param>
        /// <param name="strName"></param>
        /// <param name="objOracleType"></param>
        /// <param name="intSize"></param>
        [Category("方法")]
        [Description("为命令增加一个输入输出类型的参数")]
        public void AddParameter(OracleCommand command, string strName, OracleType objOracleType, int intSize)
        {
            // The direction is left at OracleParameter's default of Input, and the value at null.
            OracleParameter myParameter = new OracleParameter();
            myParameter.ParameterName = strName.Trim();
            myParameter.OracleType = objOracleType;
            myParameter.Size = intSize;
            command.Parameters.Add(myParameter);
        }
        /// <summary>
        /// 为命令增加一个输入输出类型的参数
        /// </summary>
        /// <param name="command"></param>
        /// <param name="strName"></param>
        /// <param name="objOracleType"></param>
        /// <param name="intSize"></param>
        /// <param name="direction"></param>
        [Category("方法")]
        [Description("为命令增加一个输入输出类型的参数")]
        public void AddParameter(OracleCommand command, string strName, OracleType objOracleType, int intSize, ParameterDirection direction)
        {
            OracleParameter myParameter = new OracleParameter();
            myParameter.ParameterName = strName.Trim();
            myParameter.OracleType = objOracleType;
            myParameter.Size = intSize;
            if (null == direction)
            {
                direction = ParameterDirection.Input;
            }
            myParameter.Direction = direction;
            command.Parameters.Add(myParameter);
        }
        /// <summary>
        /// 为命令增加一个参数
        /// </summary>
        /// <param name="command"></param>
        /// <param name="name"></param>
        /// <param name="dbType"></param>
        /// <param name="size"></param>
        /// <param name="direction"></param>
        /// <param name="nullable"></param>
        /// <param name="precision"></param>
        /// <param name="scale"></param>
        /// <param name="sourceColumn"></param>
        /// <param name="sourceVersion"></param>
        /// <param name="value"></param>
        [Category("方法")]
        [Description("为命令增加一个参数")]
        public void AddParameter(OracleCommand command, string name, DbType dbType, int size, ParameterDirection direction,
            bool nullable, byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
        {
            // Both the shared AddParameter(DbType) overload and this one build their parameters
            // through CreateParameter.
            command.Parameters.Add(CreateParameter(command, name, dbType, size, direction, nullable,
                precision, scale, sourceColumn, sourceVersion, value));
        }
        /// <summary>
        /// 为命令增加一个参数
        /// </summary>
        /// <param name="command"></param>
        /// <param name="name"></param>
        /// <param name="oracleType"></param>
        /// <param name="size"></param>
        /// <param name="direction"></param>
        /// <param name="nullable"></param>
        /// <param name="precision"></param>
        /// <param name="scale"></param>
        /// <param name="sourceColumn"></param>
        /// <param name="sourceVersion"></param>
        /// <param name="value"></param>
        [Category("方法")]
        [Description("为命令增加一个参数")]
        public void AddParameter(OracleCommand command, string name, OracleType oracleType, int size, ParameterDirection direction,
            bool nullable, byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
        {
            // The AnsiString placeholder keeps the Guid branch out of the way before OracleType
            // replaces it.
            OracleParameter oracleParameter = (OracleParameter)CreateParameter(command, name, DbType.AnsiString, size,
                direction, nullable, precision, scale, sourceColumn, sourceVersion, value);
            oracleParameter.OracleType = oracleType;
            command.Parameters.Add(oracleParameter);
        }

        /// <summary>
        /// 为命令增加一个参数
        /// </summary>
        /// <param name="command"></param>
        /// <param name="name"></param>
        /// <param name="oracleType"></param>
        /// <param name="size"></param>
        /// <param name="direction"></param>
        /// <param name="value"></param>
        [Category("方法")]
        [Description("为命令增加一个参数")]
        public void AddParameter(OracleCommand command, string name, OracleType oracleType, int size, ParameterDirection direction, object value)
        {
            AddParameter(command, name, oracleType, size, direction, true, 0, 0,
                String.Empty, DataRowVersion.Default, value);
        }
        /// <summary>
        /// 为命令增加一个参数
        /// </summary>
        /// <param name="command"></param>
        /// <param name="name"></param>
        /// <param name="dbType"></param>
        /// <param name="direction"></param>
        /// <param name="sourceColumn"></param>
        /// <param name="sourceVersion"></param>
        /// <param name="value"></param>
        [Category("方法")]
        [Description("为命令增加一个参数")]
        public void AddParameter(OracleCommand command, string name, DbType dbType, ParameterDirection direction,
            string sourceColumn, DataRowVersion sourceVersion, object value)
        {
            // The size is 0 and nullable is false. A DbType.Guid here is recorded in
            // guidParameters.
            command.Parameters.Add(CreateParameter(command, name, dbType,
                0, direction, false, 0, 0, sourceColumn, sourceVersion, value));
        }
        /// <summary>
        /// CreateParameter创造参数
        /// </summary>
        /// <param name="command"></param>
        /// <param name="name"></param>
        /// <param name="dbType"></param>
        /// <param name="size"></param>
        /// <param name="direction"></param>
        /// <param name="nullable"></param>
        /// <param name="precision"></param>
        /// <param name="scale"></param>
        /// <param name="sourceColumn"></param>
        /// <param name="sourceVersion"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private OracleParameter CreateParameter(OracleCommand command, string name, DbType dbType,
            int size, ParameterDirection direction, bool nullable, byte precision, byte scale,
            string sourceColumn, DataRowVersion sourceVersion, object value)
        {
            // The parameter is created from the target command but is not added to it. The callers
            // add it.
            OracleParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.DbType = dbType;
            parameter.Size = size;
            // Null becomes DBNull.Value so that the provider sends SQL NULL. The Guid branch below
            // overwrites Value once more.
            parameter.Value = (value ?? DBNull.Value);
            switch (dbType)
            {
                case DbType.Guid:
                    // The same parameter name may be recorded more than once; it keeps one entry.
                    guidParameters[parameter.ParameterName] = "System.Guid";
                    // A Guid is stored as RAW(16). OracleType replaces the type implied by the
                    // DbType set above, and Size is fixed at 16 whatever size was passed.
                    parameter.OracleType = OracleType.Raw;
                    parameter.Size = 16;
                    if (value is DBNull || value == null)
                    {
                        parameter.Value = Convert.DBNull;
                    }
                    else
                    {
                        // Guid.ToByteArray always gives 16 bytes, which matches the size set
                        // above. A value that is not a Guid, such as a string, throws
                        // InvalidCastException here.
                        parameter.Value = ((Guid)value).ToByteArray();
                    }
                    break;
            }
            // These are set last and do not depend on the type. precision and scale are not
            // applied to the parameter.
            parameter.Direction = direction;
            parameter.IsNullable = nullable;
            parameter.SourceColumn = sourceColumn;
            parameter.SourceVersion = sourceVersion;
            return parameter;
        }
        /// <summary>
        /// 向交互数据库访问的命令中加入参数
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="cmdParms"></param>
        private void AddCommandParameters(OracleCommand cmd, OracleParameter[] cmdParms)
        {
            // A null array adds nothing. An empty array also adds nothing, because the loop does
            // not run.
            if (cmdParms != null)
            {
                foreach (OracleParameter parameter in cmdParms)
                {
                    // The objects themselves are added in array order, so after execution the
                    // caller's own references hold any output values.
                    cmd.Parameters.Add(parameter);
                }

            }
        }
        /// <summary>
        /// 从命令中移除先前加入的参数
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="cmdParms"></param>
        private void RemoveCommandParameters(OracleCommand cmd, OracleParameter[] cmdParms)
        {
            // A null array removes nothing. Parameters that were never added are skipped.
            if (cmdParms != null)
            {
                foreach (OracleParameter parameter in cmdParms)
                {
                    // Removal looks up each object, not its name, so a different parameter with
                    // the same name already on cmd stays.
                    if (cmd.Parameters.Contains(parameter))
                    {
                        cmd.Parameters.Remove(parameter);
                    }
                }
            }
        }
        #endregion AddParameter为command增加参数

        #endregion 多个专有对象中执行Sql语句或加参数的存储过程，并实现类库级别的事务处理

        #region 资源管理方法

        /// <summary>
        /// Oracle底层资源释放
        /// </summary>
        private void ReleaseDbResource()
        {
            // Only the flag is reset. The connection, comm and tx are left as they are.
            blnTransactionCreated = false;
        }
        /// <summary>
        /// 资源释放
        /// </summary>
        [Category("方法")]
        [Description("资源释放")]
        public void Dispose()
        {
            // Only the connection is disposed. comm, tx and the flag keep their state, and the
            // instance should not be reused afterwards.
            conn.Dispose();
        }
        /// <summary>
        /// 析构函数
        /// </summary>
        [Category("析构函数")]
        [Description("析构函数")]
        ~DbCore()
        {
            // Runs when the garbage collector finalizes the instance. It closes the connection and
            // clears the flag, the same as Close.
            conn.Close();
            blnTransactionCreated = false;
        }
        #endregion 资源管理方法
    }
}
