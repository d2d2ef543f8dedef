/*
 * Reads the list of tables and views, and then per-column metadata, from many kinds of source:
 * database catalogs, OLE DB schema rowsets, a SQLite CREATE TABLE statement or an XML model file.
 * It reshapes each into DataTables with shared column names such as table_name, table_type,
 * comments, column_name, data_type, nullable, data_length, data_precision, data_scale, column_id
 * and constraint_type. GetAllTabAndComment and the GetAllColAndCommentFromTab overloads branch on
 * DataBaseType. Catalog-backed kinds run one of the private SQL string fields through a DbCore
 * from ECGHelp.DbHelper, while the Access and OleDb kinds build rows from GetOleDbSchemaTable. The
 * shorter overloads hand a fresh StringBuilder to the ref overloads, which log columns whose OLE
 * DB type code cannot be resolved. Primary key columns are marked by writing P into
 * constraint_type, either inside the query or in a second pass over the rows.
 */
using System;
using System.Data;
using OleDb = System.Data.OleDb;
using System.Text;
using System.Database;

namespace SelreVik.HelpClass
{
    /// <summary>
    /// 公共数据库访问类
    /// </summary>
    public class PublicDatabaseAccess
    {
        #region SQL语句

        /// <summary>
        /// 取Oracle数据库的表格和注释Sql语句格式
        /// </summary>
        private string SQL_OracleTableAndComment = @"SELECT t.table_name, t.table_type, t.comments FROM user_tab_comments t WHERE t.table_type IN('TABLE','VIEW') ORDER BY t.table_type ASC, t.table_name ASC";
        /// <summary>
        /// 取表相应列注释,根据表名查询备注信息Sql语句格式
        /// </summary>
        private string SQL_OracleColAndCommentFromTab = @"SELECT t1.table_name, t1.column_name, t1.comments, t2.data_type, t2.nullable, t2.data_length, t2.data_precision, t2.data_scale,
                                       t2.column_id, t5.constraint_type
                                FROM   user_col_comments t1, user_tab_columns t2,
                                       (SELECT t3.table_name, t4.column_name, t3.constraint_type
                                         FROM   user_constraints t3, user_cons_columns t4
                                         WHERE  t3.table_name = t4.table_name AND t3.constraint_name = t4.constraint_name AND t3.constraint_type = 'P') t5
                                WHERE  t1.table_name = t2.table_name AND t1.column_name = t2.column_name AND t1.table_name = t5.table_name(+) AND
                                       t1.column_name = t5.column_name(+) AND t1.table_name = :table_name
                                ORDER BY t2.column_id ";

        /// <summary>
        /// 取SqlServer数据库的表格和注释Sql语句格式
        /// </summary>
        private string SQL_SqlServerTableAndComment = @"SELECT o.NAME AS table_name, o.TYPE AS table_type, VALUE comments, o.id
                                FROM   sysobjects o
                                LEFT   JOIN sysproperties p ON o.id = p.id AND p.TYPE = 3
                                WHERE  o.TYPE IN ( 'U' ,'V') AND o.NAME != 'dtproperties' 
                                ORDER BY table_name";
        /// <summary>
        /// 取表相应列注释,根据表名查询备注信息Sql语句格式
        /// </summary>
        private string SQL_SqlServerColAndCommentFromTab = @"SELECT d.NAME table_name , 		--表名
                                       a.NAME column_name , 		--字段名
                                       isnull(g. VALUE, '') AS comments,--字段说明
                                       b.NAME data_type ,		--字段类型
                                       (CASE WHEN a.isnullable = 1 THEN 'Y' --√
	                                     ELSE 'N'
	                                 END) nullable,			--是否允许空
                                       a.length  data_length,	--占用字节数
                                       columnproperty(a.id, a.NAME, 'PRECISION') AS data_precision,	--数值型的刻度，即精度
                                       isnull(columnproperty(a.id, a.NAME, 'Scale'), 0) AS data_scale , --小数位数
                                       (CASE WHEN (SELECT COUNT(*)
                                                 FROM   sysobjects
                                                 WHERE  (NAME IN
                                                        (SELECT NAME
                                                          FROM   sysindexes
                                                          WHERE  (id = a.id) AND
                                                                 (indid IN
                                                                 (SELECT indid
                                                                   FROM   sysindexkeys
                                                                   WHERE  (id = a.id) AND (colid IN (SELECT colid FROM syscolumns WHERE (id = a.id) AND (NAME = a.NAME))))))) AND
                                                        (xtype = 'PK')) > 0 THEN 'P' --√
                                           ELSE ''
                                       END) constraint_type,		--主键,映射为Oracle一样的标示，在Oracle下constraint_type=P为主键
                                       (CASE WHEN columnproperty(a.id, a.NAME, 'IsIdentity') = 1 THEN '√'
	                                     ELSE ''
	                                END) 标识,
                                       isnull(e.text, '') 默认值, a.colorder 字段序号
                                FROM   syscolumns a
                                LEFT   JOIN systypes b ON a.xtype = b.xusertype
                                INNER  JOIN sysobjects d ON a.id = d.id AND d.xtype IN ( 'U' ,'V') --AND d.NAME <> 'dtproperties'
                                LEFT   JOIN syscomments e ON a.cdefault = e.id
                                LEFT   JOIN sysproperties g ON a.id = g.id AND a.colid = g.smallid
                                WHERE d.name= @table_name
                                ORDER BY a.colorder";

        /// <summary>
        /// 取SqlServer2005/2008数据库的表格和注释Sql语句格式
        /// </summary>
        private string SQL_SqlServer2005TableAndComment = @"SELECT o.NAME AS table_name, o.TYPE AS table_type, p.VALUE comments, o.id
                            FROM   sys.sysobjects o
                            LEFT   JOIN sys.extended_properties  p ON o.id = p.major_id AND p.minor_id = 0 
                            WHERE  o.TYPE IN ( 'U','V') 
                            ORDER BY table_type ASC,table_name ASC";
        /// <summary>
        /// 取表相应列注释,根据表名查询备注信息Sql语句格式
        /// </summary>
        private string SQL_SqlServer2005ColAndCommentFromTab = @"SELECT d.NAME table_name , 		--表名
                                       a.NAME column_name , 		--字段名
                                       isnull(g. VALUE, '') AS comments,--字段说明
                                       b.NAME data_type ,		--字段类型
                                       (CASE WHEN a.isnullable = 1 THEN 'Y' --√
	                                     ELSE 'N'
	                                 END) nullable,			--是否允许空
                                       a.length  data_length,	--占用字节数
                                       columnproperty(a.id, a.NAME, 'PRECISION') AS data_precision,	--数值型的刻度，即精度
                                       isnull(columnproperty(a.id, a.NAME, 'Scale'), 0) AS data_scale , --小数位数
                                       (CASE WHEN (SELECT COUNT(*)
                                                 FROM   sys.sysobjects
                                                 WHERE  (NAME IN
                                                        (SELECT NAME
                                                          FROM   sys.sysindexes
                                                          WHERE  (id = a.id) AND
                                                                 (indid IN
                                                                 (SELECT indid
                                                                   FROM   sys.sysindexkeys
                                                                   WHERE  (id = a.id) AND (colid IN (SELECT colid FROM sys.syscolumns WHERE (id = a.id) AND (NAME = a.NAME))))))) AND
                                                        (xtype = 'PK')) > 0 THEN 'P' --√
                                           ELSE ''
                                       END) constraint_type,		--主键,映射为Oracle一样的标示，在Oracle下constraint_type=P为主键
                                       (CASE WHEN columnproperty(a.id, a.NAME, 'IsIdentity') = 1 THEN '√'
	                                     ELSE ''
	                                END) 标识,
                                       isnull(e.text, '') 默认值, a.colorder 字段序号
                                FROM   syscolumns a
                                LEFT   JOIN sys.systypes b ON a.xtype = b.xusertype
                                INNER  JOIN sys.sysobjects d ON a.id = d.id AND d.xtype IN ( 'U' ,'V')  
                                LEFT   JOIN sys.syscomments e ON a.cdefault = e.id
                                LEFT   JOIN sys.extended_properties g ON a.id = g.major_id AND a.colid = g.minor_id 
                                WHERE d.name= @table_name
                                ORDER BY a.colorder";

        /// <summary>
        /// 取MySql数据库的表格和注释Sql语句格式
        /// </summary>
        private string SQL_MySqlTableAndComment = @"SELECT table_name, table_type,table_comment AS comments,table_schema  
                                FROM information_schema.tables 
                                WHERE table_schema = ?table_schema and table_type IN ('BASE TABLE','VIEW')";
        /// <summary>
        /// 取表相应列注释,根据表名查询备注信息Sql语句格式
        /// </summary>
        private string SQL_MySqlColAndCommentFromTab = @"SELECT table_name,column_name,column_comment comments,data_type,
                                LEFT(is_nullable,1) nullable,character_maximum_length data_length,
                                numeric_precision data_precision, IFNULL(numeric_scale,0) as data_scale,column_type,
                                LEFT(column_key,1) constraint_type 
                                FROM information_schema.columns WHERE table_schema=?table_schema AND table_name=?table_name";

        /// <summary>
        /// 取Sybase数据库的表格和注释Sql语句格式
        /// </summary>
        private string SQL_SybaseTableAndComment = @"SELECT t.name AS table_name, t.type AS table_type, tt.text AS comments
                                FROM   sysobjects t  LEFT   JOIN syscomments tt ON t.id = tt.id
                                WHERE  t.type IN ('U','V') ";
        /// <summary>
        /// 获取指定Sybase数据库的表列信息,注意:只能在Sybase Personal Edition的Brokers数据库的所有者下调用才能正确返回所有表的列
        /// </summary>
        private string SQL_SybaseColAndCommentFromTab = @"SELECT  t.name as table_name,tt.name as column_name,c.text as comments,
                            typ.name as data_type ,typ.allownulls as nullable,tt.length as data_length,
                            tt.prec as data_precision,tt.scale as data_scale, 
                             '' as constraint_type 
                            FROM sysobjects t ,  syscolumns tt  LEFT JOIN syscomments c ON tt.id=c.id ,systypes typ
                            WHERE t.type IN ('U','V') AND t.name=@tablename AND t.id= tt.id AND typ.usertype=tt.usertype";
        /// <summary>
        /// 取数据库指定表的详细信息,注意:只能在Sybase Personal Edition的Brokers数据库的所有者下调用才能正确返回所有表的详细信息
        /// </summary>
        private string SQL_SybaseTableInfo1 = @"sp_help @tablename";
        /// <summary>
        /// 获得Sybase拥有的表信息集,注意:只能在Sybase Personal Edition的Brokers数据库的所有者下调用才能正确返回所有表的列
        /// </summary>
        private string SQL_SybaseTableInfo2 = @"SELECT idx.* 
                            FROM  sysobjects t LEFT JOIN  sysindexes idx ON t.id=idx.id
                            WHERE t.type IN ('U','V') AND t.name=@tablename AND indid=1";
        /// <summary>
        /// 取SQLite数据库所有的表信息的SQL语句格式
        /// </summary>
        private string SQL_SQLiteTableInfo = @"SELECT type,name,tbl_name,rootpage,sql FROM sqlite_master 
                            WHERE type='table' ORDER BY name";

        /// <summary>
        /// 获取IBM DB2数据库相应用户表格和注释Sql语句格式
        /// </summary>
        private string SQL_IBMDB2TableAndComment = @"SELECT t.NAME AS table_name,t.TYPE AS table_type,
                            t.REMARKS AS comments,t.CREATOR 
                            FROM SYSIBM.SYSTABLES t  WHERE t.TYPE IN('T','V') and t.CREATOR = @CREATOR";
        /// <summary>
        /// 获取IBM DB2数据库表相应列注释,根据表名查询备注信息Sql语句格式
        /// </summary>
        private string SQL_IBMDB2ColAndCommentFromTab = @"SELECT t.TBNAME AS table_name, t.NAME AS column_name, 
                                t.REMARKS AS comments, t.TYPENAME AS data_type, 
			                    t.NULLS AS nullable, t.LONGLENGTH AS data_length, t.LENGTH AS data_precision, 
			                    t.SCALE AS data_scale,t.COLNO AS column_id, 
			                    CASE WHEN t.KEYSEQ > 0 THEN 'P' ELSE '' END AS constraint_type 
                            FROM SYSIBM.SYSCOLUMNS t WHERE t.TBNAME = @TBNAME 
                            ORDER BY t.COLNO";
        /// <summary>
        /// 获取PostgreSQL数据库的表格和注释Sql语句格式
        /// </summary>
        private string SQL_PostgreSQLTableAndComment = @"SELECT a.relname as table_name,obj_description(a.relid) as comments,'TABLE' as table_type  FROM pg_statio_user_tables a ";
        /// <summary>
        /// 取PostgreSQL数据库表相应列注释,根据表名查询备注信息Sql语句格式
        /// </summary>
        private string SQL_PostgreSQLColAndCommentFromTab = @"SELECT a.relname AS table_name,b.attname AS column_name,
	                            col_description(b.attrelid,b.attnum) AS comments,b.atttypid AS col_type,  
	                            pg_catalog.format_type(b.atttypid, b.atttypmod) AS data_type, 
	                            format_type(b.atttypid,b.atttypmod) AS type,
	                            CASE WHEN b.attnotnull=true THEN 'N'::varchar(1) ELSE 'Y'::varchar(1) END AS nullable, 
	                            '' AS constraint_type,b.attlen AS data_length,'' AS data_precision,'' AS data_scale,
	                            b.atttypid AS column_id,b.attnum,b.attrelid,a.relid  
                            FROM pg_statio_user_tables AS a,pg_attribute AS b
                            WHERE a.relid=b.attrelid AND b.attnum>0 AND b.atttypid>0 AND a.relname = :table_name 
                            ORDER BY b.attnum ";

        /// <summary>
        /// Dm数据库的表格和注释Sql语句格式
        /// </summary>
        private string SQL_DmTableAndComment = @"SELECT t1.NAME AS table_name,t1.TYPE AS table_type,t1.NAME AS comments,t1.ID,t1.SCHID,t2.NAME AS table_schema 
                                FROM SYSDBA.SYSTABLES t1,SYSDBA.SYSSCHEMAS t2 
                                WHERE t1.SCHID=t2.SCHID AND t1.TYPE != 'S'
                            UNION ALL
                            SELECT t1.NAME AS table_name,t1.TYPE AS table_type,t1.NAME AS comments,t1.ID,t1.SCHID,t2.NAME AS table_schema 
                                FROM SYSDBA.SYSVIEWS t1,SYSDBA.SYSSCHEMAS t2 
                                WHERE t1.SCHID=t2.SCHID AND t1.TYPE != 'S' ";
        /// <summary>
        /// 取Dm表相应列注释,根据表名查询备注信息Sql语句格式
        /// </summary>
        private string SQL_DmColAndCommentFromTab = @"SELECT * FROM (
                            SELECT T2.NAME AS table_name,T1.NAME AS column_name,T1.NAME AS comments,
                                T1.TYPE AS data_type,T1.NULLABLE AS nullable,
                                T1.LENGTH AS data_length,T1.LENGTH AS data_precision,
                                T1.SCALE AS data_scale,T1.COLID AS column_id,
                                CASE 
                                    WHEN T3.COLID IS NULL THEN ''
                                    ELSE 'P'
                                END AS constraint_type,T2.ID,
                                (SELECT A1.NAME FROM SYSDBA.SYSSCHEMAS A1 WHERE A1.SCHID=T2.SCHID) AS table_schema,T1.COLID   
                            FROM SYSDBA.SYSCOLUMNS T1,SYSDBA.SYSTABLES T2, 
                                (SELECT C.COLID,A.TABLEID FROM SYSDBA.SYSCONSTRAINTS A,SYSDBA.SYSINDEXES B,SYSDBA.SYSINDEXKEYS C
                                WHERE A.TYPE='P' AND B.NAME=A.NAME AND C.ID=B.ID) T3
                            WHERE T1.ID=T2.ID AND T2.NAME=:table_name AND T3.TABLEID(+)=T2.ID AND T1.COLID=T3.COLID(+) 
                            UNION
                            SELECT T2.NAME AS table_name,T1.NAME AS column_name,T1.NAME AS comments,
                                T1.TYPE AS data_type,T1.NULLABLE AS nullable,
                                T1.LENGTH AS data_length,T1.LENGTH AS data_precision,
                                T1.SCALE AS data_scale,T1.COLID AS column_id,
                                CASE 
                                    WHEN T3.COLID IS NULL THEN ''
                                    ELSE 'P'
                                END AS constraint_type,T2.ID,
                                (SELECT A1.NAME FROM SYSDBA.SYSSCHEMAS A1 WHERE A1.SCHID=T2.SCHID) AS table_schema,T1.COLID   
                            FROM SYSDBA.SYSCOLUMNS T1,SYSDBA.SYSVIEWS T2, 
                                (SELECT C.COLID,A.TABLEID FROM SYSDBA.SYSCONSTRAINTS A,SYSDBA.SYSINDEXES B,SYSDBA.SYSINDEXKEYS C
                                WHERE A.TYPE='P' AND B.NAME=A.NAME AND C.ID=B.ID) T3
                            WHERE T1.ID=T2.ID AND T2.NAME=:table_name AND T3.TABLEID(+)=T2.ID AND T1.COLID=T3.COLID(+) 
                           )  ORDER BY ID,COLID";
        /// <summary>
        /// 取Dm表相应列注释,根据架构名和表名查询备注信息Sql语句格式
        /// </summary>
        private string SQL_DmColAndCommentFromSchemaTab = @"SELECT * FROM (
                                SELECT T2.NAME AS table_name,T1.NAME AS column_name,T1.NAME AS comments,
                                    T1.TYPE AS data_type,T1.NULLABLE AS nullable,
                                    T1.LENGTH AS data_length,T1.LENGTH AS data_precision,
                                    T1.SCALE AS data_scale,T1.COLID AS column_id,
                                    CASE 
                                        WHEN T3.COLID IS NULL THEN ''
                                        ELSE 'P'
                                    END AS constraint_type,T2.ID,
                                    (SELECT A1.NAME FROM SYSDBA.SYSSCHEMAS A1 WHERE A1.SCHID=T2.SCHID) AS table_schema,T1.COLID  
                                FROM SYSDBA.SYSCOLUMNS T1,SYSDBA.SYSTABLES T2, 
                                    (SELECT C.COLID,A.TABLEID FROM SYSDBA.SYSCONSTRAINTS A,SYSDBA.SYSINDEXES B,SYSDBA.SYSINDEXKEYS C
                                    WHERE A.TYPE='P' AND B.NAME=A.NAME AND C.ID=B.ID) T3
                                WHERE T1.ID=T2.ID AND T3.TABLEID(+)=T2.ID AND T1.COLID=T3.COLID(+) 
                            UNION
                                SELECT T2.NAME AS table_name,T1.NAME AS column_name,T1.NAME AS comments,
                                    T1.TYPE AS data_type,T1.NULLABLE AS nullable,
                                    T1.LENGTH AS data_length,T1.LENGTH AS data_precision,
                                    T1.SCALE AS data_scale,T1.COLID AS column_id,
                                    CASE 
                                        WHEN T3.COLID IS NULL THEN ''
                                        ELSE 'P'
                                    END AS constraint_type,T2.ID,
                                    (SELECT A1.NAME FROM SYSDBA.SYSSCHEMAS A1 WHERE A1.SCHID=T2.SCHID) AS table_schema,T1.COLID  
                                FROM SYSDBA.SYSCOLUMNS T1,SYSDBA.SYSVIEWS T2, 
                                    (SELECT C.COLID,A.TABLEID FROM SYSDBA.SYSCONSTRAINTS A,SYSDBA.SYSINDEXES B,SYSDBA.SYSINDEXKEYS C
                                    WHERE A.TYPE='P' AND B.NAME=A.NAME AND C.ID=B.ID) T3
                                WHERE T1.ID=T2.ID AND T3.TABLEID(+)=T2.ID AND T1.COLID=T3.COLID(+) 
                            ) 
                            WHERE table_schema=:table_schema AND table_name=:table_name ORDER BY ID,COLID";
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public PublicDatabaseAccess(){}

        #region 取表和注释、相应列注释和属性

        #region 根据数据库连接字符串带连接字符串和数据库类型获取数据集

        /// <summary>
        /// 根据数据库连接字符串带连接字符串和数据库类型获取数据集(公共方法)
        /// </summary>
        /// <param name="strDBConnect">连接字符串</param>
        /// <param name="dbType">数据库类型:Oracle,SqlServer,Access,MySQL,Sybase,SQLite等</param>
        /// <returns>按表类型和表名排序的表和注释数据集</returns>
        public DataSet GetAllTabAndComment(string strDBConnect, DataBaseType dbType)
        {
            // dbc stays null in the Access, OleDb and PowerDesigner branches, which work without a
            // DbCore, so the catch block's null test closes a core only when the failing branch
            // created one. ds starts empty. A dbType that matches no branch leaves it without
            // tables, so ds.Tables[0] in the sort step throws and the catch passes that exception
            // on to the caller.
            DbCore dbc = null;
            string strSQL = "";
            DataSet ds = new DataSet();

            try
            {
                // Each SQL-backed branch has the same shape: get a DbCore for the kind, build a
                // command from one of the SQL fields, and fill ds from it. The Oracle, SqlServer,
                // SqlServer2005_2008 and DB2 branches bracket this with explicit Open and Close
                // calls, while the others leave connection handling to DbCore. The shared sort at
                // the end reorders the rows whatever ORDER BY the query used.
                if (dbType == DataBaseType.Oracle)
                {
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.Oracle, strDBConnect);
                    dbc.Open();
                    strSQL = SQL_OracleTableAndComment;
                    DBCommandWrapper dbCmd = dbc.GetSqlStringCommandWrapper(strSQL);
                    ds = dbc.ExecuteDataSet(dbCmd);
                    dbc.Close();
                }
                else if (dbType == DataBaseType.SqlServer)
                {
                    // SqlServer reads sysobjects with a LEFT JOIN to sysproperties, so a table or
                    // view with no description still appears, with a null comment. table_type
                    // holds the object type code, U for a user table or V for a view, so the final
                    // sort puts tables ahead of views. The query also returns an id column, which
                    // passes through to the result.
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.SqlServer, strDBConnect);
                    dbc.Open();
                    strSQL = SQL_SqlServerTableAndComment;
                    DBCommandWrapper dbCmd = dbc.GetSqlStringCommandWrapper(strSQL);
                    ds = dbc.ExecuteDataSet(dbCmd);
                    dbc.Close();
                }
                else if (dbType == DataBaseType.SqlServer2005_2008)
                {
                    // SqlServer2005_2008 builds its core with DatabaseType.SqlServer, as the
                    // branch above does, and differs only in its SQL. Descriptions come from
                    // sys.extended_properties rows with minor_id 0, the row that belongs to the
                    // object itself rather than to one of its columns.
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.SqlServer, strDBConnect);
                    dbc.Open();
                    strSQL = SQL_SqlServer2005TableAndComment;
                    DBCommandWrapper dbCmd = dbc.GetSqlStringCommandWrapper(strSQL);
                    ds = dbc.ExecuteDataSet(dbCmd);
                    dbc.Close();
                }
                else if (dbType == DataBaseType.Access)
                {
                    // Access skips DbCore and asks the OLE DB provider for its Tables schema
                    // rowset. The restriction array fills only the fourth slot, TABLE_TYPE, with
                    // TABLE, so views and system tables are left out of this list. The using block
                    // disposes the connection even if GetOleDbSchemaTable throws. The explicit
                    // Close only releases the connection earlier, before the rows are copied.
                    using (OleDb.OleDbConnection conn = new OleDb.OleDbConnection(strDBConnect))
                    {
                        conn.Open();
                        DataTable dt = conn.GetOleDbSchemaTable(OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                        conn.Close();
                        //===

                        DataTable dtResult = new DataTable();
                        // These three column names are the ones the SQL branches return, so the
                        // shared sort expression and callers read one shape whatever the source.
                        // The upper-case OLE DB schema columns are copied across by name below.
                        dtResult.Columns.Add("table_name");
                        dtResult.Columns.Add("table_type");
                        dtResult.Columns.Add("comments");
                        dtResult.AcceptChanges();
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataRow dr = dt.Rows[i];
                            DataRow drNew = dtResult.NewRow();
                            drNew["table_name"] = dr["TABLE_NAME"];
                            drNew["table_type"] = dr["TABLE_TYPE"];
                            // DESCRIPTION is copied as it is. When the provider has no description
                            // it is DBNull and comments stays DBNull too, unlike the SQLite and
                            // model-file branches, which fall back to the table name.
                            drNew["comments"] = dr["DESCRIPTION"];
                            dtResult.Rows.Add(drNew);
                        }
                        // AcceptChanges leaves every added row in the Unchanged state, so code
                        // that looks at row state or calls GetChanges sees loaded data rather than
                        // pending inserts.
                        dtResult.AcceptChanges();
                        ds.Tables.Add(dtResult);
                        ds.AcceptChanges();
                    }
                }
                else if (dbType == DataBaseType.MySql)
                {
                    // MySql passes dbc.Connection.Database as ?table_schema, so the list holds
                    // only the tables and views of the connection's current database. table_type
                    // comes back as BASE TABLE or VIEW, which the final sort keeps in that order.
                    // The SQL has no ORDER BY, so the shared sort alone sets the row order.
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.MySql, strDBConnect);
                    DBCommandWrapper prams = dbc.GetSqlStringCommandWrapper(SQL_MySqlTableAndComment);
                    prams.AddInParameter("?table_schema", DbType.AnsiString, dbc.Connection.Database);
                    ds = dbc.ExecuteDataSet(prams);
                }
                else if (dbType == DataBaseType.Sybase)
                {
                    // Sybase lists sysobjects rows of type U or V, with any text syscomments holds
                    // for them. The query has no ORDER BY, so the row order here depends entirely
                    // on the shared sort at the end.
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.Sybase, strDBConnect);
                    DBCommandWrapper prams = dbc.GetSqlStringCommandWrapper(SQL_SybaseTableAndComment);
                    ds = dbc.ExecuteDataSet(prams);
                }
                else if (dbType == DataBaseType.SQLite)
                {
                    // SQLite reads the sqlite_master rows of type table and reshapes them into the
                    // common columns. type and name are renamed rather than copied, and a comments
                    // column is added. The tbl_name, rootpage and sql columns stay in the result.
                    // sql holds the table's CREATE statement, the text that
                    // GetSQLiteColumnInfoFromCreateTableSQL parses into column rows.
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.SQLite, strDBConnect);
                    DBCommandWrapper prams = dbc.GetSqlStringCommandWrapper(SQL_SQLiteTableInfo);
                    ds = dbc.ExecuteDataSet(prams);
                    // comments is added first. The renames must come before the loop and the final
                    // sort, because both address table_name and table_type by their new names.
                    ds.Tables[0].Columns.Add("comments");
                    ds.Tables[0].Columns["type"].ColumnName = "table_type";
                    ds.Tables[0].Columns["name"].ColumnName = "table_name";
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // The query returns no description, so each row's comment is its own name:
                        // a table named Orders gets both table_name and comments equal to Orders.
                        ds.Tables[0].Rows[i]["comments"] = ds.Tables[0].Rows[i]["table_name"];
                    }
                    // AcceptChanges clears the Modified state that the loop left on every row.
                    ds.AcceptChanges();
                }
                else if (dbType == DataBaseType.DB2)
                {
                    // DB2 limits SYSIBM.SYSTABLES to the creator that matches the connection's
                    // user in upper case, so a UserId of db2admin is matched as DB2ADMIN. The
                    // connection is cast to DB2Connection with as, so this branch needs a core
                    // whose Connection is of that type. The T and V codes in the query select
                    // tables and views.
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.DB2, strDBConnect);
                    dbc.Open();
                    strSQL = SQL_IBMDB2TableAndComment;
                    DBCommandWrapper dbCmd = dbc.GetSqlStringCommandWrapper(strSQL);
                    dbCmd.AddInParameter("@CREATOR", DbType.String, (dbc.Connection as IBM.Data.DB2.DB2Connection).UserId.ToUpper());
                    ds = dbc.ExecuteDataSet(dbCmd);
                    dbc.Close();
                }
                else if (dbType == DataBaseType.OleDb)
                {
                    // OleDb repeats the Access schema read but also keeps TABLE_SCHEMA in a
                    // table_schema column. A caller can pass that value back as strTableSchema to
                    // GetOleDbColAndCommentFromTab to tell apart tables that share a name across
                    // schemas.
                    using (OleDb.OleDbConnection conn = new OleDb.OleDbConnection(strDBConnect))
                    {
                        conn.Open();
                        DataTable dt = conn.GetOleDbSchemaTable(OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                        conn.Close();
                        //===

                        DataTable dtResult = new DataTable();
                        dtResult.Columns.Add("table_schema");
                        dtResult.Columns.Add("table_name");                       
                        dtResult.Columns.Add("table_type");
                        dtResult.Columns.Add("comments");
                        dtResult.AcceptChanges();
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataRow dr = dt.Rows[i];
                            DataRow drNew = dtResult.NewRow();
                            drNew["table_schema"] = dr["TABLE_SCHEMA"];
                            drNew["table_name"] = dr["TABLE_NAME"];
                            drNew["table_type"] = dr["TABLE_TYPE"];
                            drNew["comments"] = dr["DESCRIPTION"];
                            dtResult.Rows.Add(drNew);
                        }
                        dtResult.AcceptChanges();
                        ds.Tables.Add(dtResult);
                        ds.AcceptChanges();
                    }
                }
                else if (dbType == DataBaseType.PostgreSQL)
                {
                    // PostgreSQL passes the SQL text straight to ExecuteDataSet, with no command
                    // wrapper and no parameters. Its source is pg_statio_user_tables, so only user
                    // tables appear. table_type is fixed to the literal TABLE and comments comes
                    // from obj_description, null where none was set.
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.PostgreSQL, strDBConnect);
                    ds = dbc.ExecuteDataSet(SQL_PostgreSQLTableAndComment);
                }
                else if (dbType == DataBaseType.Dm)
                {
                    // The DataBaseType.Dm branch unions the SYSDBA.SYSTABLES and SYSDBA.SYSVIEWS
                    // rows whose TYPE is not S, each joined to its schema row. The query selects
                    // the object's name as comments and also returns ID, SCHID and table_schema.
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.Dm, strDBConnect);
                    ds = dbc.ExecuteDataSet(SQL_DmTableAndComment);
                }
                else if (dbType == DataBaseType.PowerDesigner)
                {
                    // PowerDesigner treats strDBConnect as the path of an XML model file, not a
                    // connection string. Setting XmlResolver to null before Load keeps the parser
                    // from fetching any external DTD or entity the file refers to.
                    System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(strDBConnect);
                    // The XPath walks from the document's Model element down to every o:Table. The
                    // a, c and o prefixes must be registered on nsMgr before SelectNodes runs. The
                    // URIs they map to, attribute, collection and object, must equal the namespace
                    // URIs declared in the file, or no node matches and the result table stays
                    // empty.
                    string xPath = @"Model/o:RootObject/c:Children/o:Model/c:Tables/o:Table";

                    System.Xml.XmlNamespaceManager nsMgr = new System.Xml.XmlNamespaceManager(xmlDoc.NameTable);
                    nsMgr.AddNamespace("a", "attribute"); 
                    nsMgr.AddNamespace("c", "collection");
                    nsMgr.AddNamespace("o", "object"); 
                    System.Xml.XmlNodeList xmlTabNodeList = xmlDoc.SelectNodes(xPath, nsMgr);

                    DataTable dt = new DataTable();
                    dt.Columns.Add("table_schema");
                    dt.Columns.Add("table_name");
                    dt.Columns.Add("table_type");
                    dt.Columns.Add("comments");
                    dt.AcceptChanges();
                    // Each o:Table node becomes one row. Model tables carry no view entries here,
                    // so every row is listed as a table.
                    foreach (System.Xml.XmlNode nd in xmlTabNodeList)
                    {
                        // a:Code is read without a null test, so each o:Table must carry one.
                        // a:Comment is optional and is handled below.
                        System.Xml.XmlNode xmlTabNode_Name = nd.SelectSingleNode("a:Code", nsMgr);
                        System.Xml.XmlNode xmlTabNode_Comment = nd.SelectSingleNode("a:Comment", nsMgr);

                        DataRow drNew = dt.NewRow();
                        // The model gives no schema on this path, so table_schema is the empty
                        // string and table_type is the literal Table on every row.
                        drNew["table_schema"] = "";
                        drNew["table_name"] = xmlTabNode_Name.InnerText;
                        drNew["table_type"] = "Table";
                        if (xmlTabNode_Comment != null)
                        {
                            drNew["comments"] = xmlTabNode_Comment.InnerText; 
                        }
                        else
                        {
                            // Without a comment the table name is reused, so comments is never
                            // DBNull in this branch.
                            drNew["comments"] = drNew["table_name"];
                        }
                        dt.Rows.Add(drNew);
                    }
                    ds.Tables.Add(dt);
                    ds.AcceptChanges();
                }
                //===结束

                //排序
                ds.Tables[0].DefaultView.Sort = "table_type ASC,table_name ASC";
                // The sort above applies to the first table of whichever branch ran, and every
                // branch supplies the table_type and table_name columns it needs. ToTable copies
                // the rows in view order into a new DataTable that no DataSet owns yet, so it can
                // be added to a fresh one. Example: rows (VIEW, A), (TABLE, B), (TABLE, A) come
                // out as (TABLE, A), (TABLE, B), (VIEW, A). Any further tables in ds are not
                // returned.
                DataTable dtSort = ds.Tables[0].DefaultView.ToTable();
                DataSet dsResult = new DataSet();
                dsResult.Tables.Add(dtSort);
                return dsResult;
            }
            catch (Exception ex)
            {
                // The catch closes the core that the failing branch created before the exception
                // goes back to the caller. The Access and OleDb branches release their connections
                // through their using blocks instead, and the PowerDesigner branch holds no
                // connection.
                if (dbc != null)
                {
                    dbc.Close();
                }
                throw ex;
            }
        }
        #endregion

        #region 根据数据库连接字符串带连接字符串、数据库表名和数据库类型获取数据表的相关列信息

        /// <summary>
        /// 获取表、视图的相关列CLR数据类型数据集(公共方法)
        /// </summary>
        /// <param name="strDBConnect">连接字符串</param>
        /// <param name="strTableName">表名</param>
        /// <param name="dbType">数据库类型</param>
        /// <returns></returns>
        public DataSet GetAllColAndCommentFromTab(string strDBConnect, string strTableName, DataBaseType dbType)
        {
            // This overload supplies a StringBuilder that is then dropped, so type-mapping
            // messages from the OleDb branch are lost. Callers that want them use the ref
            // overload.
            StringBuilder logSbBuilder = new StringBuilder();
            return GetAllColAndCommentFromTab(strDBConnect, strTableName, dbType, ref logSbBuilder);
        }

        /// <summary>
        /// 获取表、视图的相关列CLR数据类型数据集(公共方法)
        /// </summary>
        /// <param name="strDBConnect">连接字符串</param>
        /// <param name="strTableName">表名</param>
        /// <param name="dbType">数据库类型</param>
        /// <param name="sbLogCSharpTypeFromDbType">类型转换日志</param>
        /// <returns></returns>
        public DataSet GetAllColAndCommentFromTab(string strDBConnect, string strTableName, DataBaseType dbType, ref StringBuilder sbLogCSharpTypeFromDbType)
        {
            // Unlike GetAllTabAndComment, this method returns ds without a shared sort, so the row
            // order is whatever the branch produced. A dbType with no branch here, SQLite among
            // them, returns an empty DataSet with no tables.
            DbCore dbc = null;
            string strSQL = "";
            DataSet ds = new DataSet();

            try
            {
                if (dbType == DataBaseType.Oracle)
                {
                    // The parameter name is built from GetCurrentParameterToken plus table_name,
                    // so it lines up with the :table_name placeholder in
                    // SQL_OracleColAndCommentFromTab. The query's outer joins keep columns outside
                    // the primary key: their constraint_type is null, while key columns get P.
                    // Rows follow column_id, and the table name is compared exactly as given.
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.Oracle, strDBConnect);
                    strSQL = SQL_OracleColAndCommentFromTab;
                    DBCommandWrapper dbCmd = dbc.GetSqlStringCommandWrapper(strSQL);
                    dbCmd.AddInParameter(dbc.GetCurrentParameterToken + "table_name", DbType.AnsiString, strTableName);
                    ds = dbc.ExecuteDataSet(dbCmd);
                }
                else if (dbType == DataBaseType.SqlServer)
                {
                    // SqlServer resolves keys inside the query: constraint_type is P when the
                    // column belongs to an index whose name is a sysobjects row of xtype PK, and
                    // empty otherwise. The query also returns an identity mark, the default-value
                    // text and the column order, which pass through unchanged. nullable is mapped
                    // to Y or N to match the other sources.
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.SqlServer, strDBConnect);
                    dbc.Open();
                    strSQL = SQL_SqlServerColAndCommentFromTab;
                    DBCommandWrapper dbCmd = dbc.GetSqlStringCommandWrapper(strSQL);
                    dbCmd.AddInParameter(dbc.GetCurrentParameterToken + "table_name", DbType.AnsiString, strTableName);
                    ds = dbc.ExecuteDataSet(dbCmd);
                    dbc.Close();
                }
                else if (dbType == DataBaseType.SqlServer2005_2008)
                {
                    // SqlServer2005_2008 runs the same column query against the sys compatibility
                    // views. It reads descriptions from sys.extended_properties, matching minor_id
                    // to the column's colid so that each column gets its own description.
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.SqlServer, strDBConnect);
                    dbc.Open();
                    strSQL = SQL_SqlServer2005ColAndCommentFromTab;
                    DBCommandWrapper dbCmd = dbc.GetSqlStringCommandWrapper(strSQL);
                    dbCmd.AddInParameter(dbc.GetCurrentParameterToken + "table_name", DbType.AnsiString, strTableName);
                    ds = dbc.ExecuteDataSet(dbCmd);
                    dbc.Close();
                }
                else if (dbType == DataBaseType.Access)
                {
                    // Access reads the Columns, Key_Column_Usage and Provider_Types schema rowsets
                    // for the whole database, with every restriction null. It closes the
                    // connection before filtering them in memory with DataTable.Select.
                    // Provider_Types is what turns each column's numeric OLE DB type code into a
                    // provider type name.
                    using (OleDb.OleDbConnection conn = new OleDb.OleDbConnection(strDBConnect))
                    {
                        conn.Open();
                        DataTable dtCols = conn.GetOleDbSchemaTable(OleDb.OleDbSchemaGuid.Columns, new object[] { null, null, null, null });
                        DataTable dtKeys = conn.GetOleDbSchemaTable(OleDb.OleDbSchemaGuid.Key_Column_Usage, new object[] { null, null, null, null });
                        DataTable dtTypes = conn.GetOleDbSchemaTable(OleDb.OleDbSchemaGuid.Provider_Types, new object[] { null });
                        conn.Close();

                        //===查询
                        DataRow[] drTabCols = dtCols.Select(" TABLE_NAME = '" + strTableName + "'");
                        // Both filters match on TABLE_NAME alone. The schema-aware filter is in
                        // GetOleDbColAndCommentFromTab.
                        DataRow[] drTablPKs = dtKeys.Select(" TABLE_NAME = '" + strTableName + "'");


                        //===构造返回Table
                        DataTable dtResult = new DataTable();
                        dtResult.Columns.Add("table_name");
                        dtResult.Columns.Add("column_name");
                        dtResult.Columns.Add("comments");
                        dtResult.Columns.Add("data_type");
                        dtResult.Columns.Add("nullable");
                        dtResult.Columns.Add("data_length");
                        dtResult.Columns.Add("data_precision");
                        dtResult.Columns.Add("data_scale");
                        dtResult.Columns.Add("column_id");
                        dtResult.Columns.Add("constraint_type");
                        dtResult.AcceptChanges();
                        // Each matching schema row becomes one result row. No sort by ordinal is
                        // applied, so rows keep the order in which Select returned them.
                        foreach (DataRow drTabCol in drTabCols)
                        {
                            DataRow drNew = dtResult.NewRow();
                            drNew["table_name"] = drTabCol["TABLE_NAME"];
                            drNew["column_name"] = drTabCol["COLUMN_NAME"];
                            drNew["comments"] = drTabCol["DESCRIPTION"];
                            drNew["data_type"] = drTabCol["DATA_TYPE"];
                            //===
                            string strTpId = drTabCol["DATA_TYPE"].ToString();
                            // Provider_Types may list several type names under one numeric code.
                            // Sorting by COLUMN_SIZE ascending puts the smallest first and the
                            // largest last, and the column's declared length below decides between
                            // those two.
                            DataRow[] drTypes = dtTypes.Select(" DATA_TYPE = '" + strTpId + "'", " COLUMN_SIZE asc");
                            if (drTypes.Length > 1)
                            {
                                string strSmaller = drTypes[0]["TYPE_NAME"].ToString();
                                string strBigger = drTypes[drTypes.Length - 1]["TYPE_NAME"].ToString();
                                // CHARACTER_MAXIMUM_LENGTH is compared as text: 0 picks the
                                // largest type and any other value picks the smallest. DBNull is
                                // not null, so it passes the first test, and its ToString is
                                // empty, so columns without a length take the smallest name.
                                // Example: names X of size 255 and Y of size 65535 share a code;
                                // length 0 gives Y, length 50 gives X.
                                if (drTabCol["CHARACTER_MAXIMUM_LENGTH"] != null && drTabCol["CHARACTER_MAXIMUM_LENGTH"].ToString().Trim() == "0")
                                {
                                    drNew["data_type"] = strBigger;
                                }
                                else
                                {
                                    drNew["data_type"] = strSmaller;
                                }
                            }
                            else
                            {
                                // This branch expects at least one Provider_Types row for the
                                // code. The OleDb branch below also handles the case of none.
                                drNew["data_type"] = drTypes[0]["TYPE_NAME"].ToString();
                            }

                            // IS_NULLABLE is a boolean in the schema rowset, so ToString yields
                            // True or False. Upper-casing it and comparing with TRUE turns it into
                            // the Y/N form that the SQL sources return.
                            drNew["nullable"] = drTabCol["IS_NULLABLE"].ToString().ToUpper() == "TRUE" ? "Y" : "N";
                            drNew["data_length"] = drTabCol["CHARACTER_MAXIMUM_LENGTH"];
                            drNew["data_precision"] = drTabCol["NUMERIC_PRECISION"];
                            drNew["data_scale"] = drTabCol["NUMERIC_SCALE"];
                            // column_id takes COLUMN_GUID rather than a position, so these rows
                            // carry no column ordinal. constraint_type starts as the empty string
                            // and only the key loop below sets it to P.
                            drNew["column_id"] = drTabCol["COLUMN_GUID"];
                            drNew["constraint_type"] = "";
                            //===
                            foreach (DataRow drTablPK in drTablPKs)
                            {
                                // Key_Column_Usage lists the columns of every key. A column is
                                // marked only when its name matches and the key's CONSTRAINT_NAME
                                // is exactly PrimaryKey, so a foreign key on the same column does
                                // not mark it. break stops at the first match.
                                if (drTablPK["COLUMN_NAME"].ToString() == drTabCol["COLUMN_NAME"].ToString() && drTablPK["CONSTRAINT_NAME"].ToString() == "PrimaryKey")
                                {
                                    drNew["constraint_type"] = "P";
                                    break;
                                }
                            }
                            dtResult.Rows.Add(drNew);
                        }
                        dtResult.AcceptChanges();
                        ds.Tables.Add(dtResult);
                        ds.AcceptChanges();
                    }
                }
                else if (dbType == DataBaseType.MySql)
                {
                    // MySql filters information_schema.columns by the connection's current
                    // database and the table name. LEFT(column_key,1) keeps the first letter of
                    // the key kind, so PRI becomes P while UNI and MUL become U and M.
                    // LEFT(is_nullable,1) turns YES and NO into Y and N. There is no ORDER BY, so
                    // the server decides the row order.
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.MySql, strDBConnect);
                    DBCommandWrapper dbCmd = dbc.GetSqlStringCommandWrapper(SQL_MySqlColAndCommentFromTab);
                    dbCmd.AddInParameter("?table_schema", DbType.AnsiString, dbc.Connection.Database);
                    dbCmd.AddInParameter("?table_name", DbType.AnsiString, strTableName);
                    ds = dbc.ExecuteDataSet(dbCmd);
                }
                else if (dbType == DataBaseType.Sybase)
                {
                    // Sybase's column query sets constraint_type to the empty string, so the
                    // primary key is marked afterwards from index data. The steps below find one
                    // index name, read its key list from sp_help output and write P into the
                    // matching rows of ds.
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.Sybase, strDBConnect);
                    DBCommandWrapper dbCmd = dbc.GetSqlStringCommandWrapper(SQL_SybaseColAndCommentFromTab);
                    dbCmd.AddInParameter("@tablename", DbType.AnsiString, strTableName);
                    ds = dbc.ExecuteDataSet(dbCmd);
                    //取主键
                    //取表格详细信息:调用sp_help 

                    //===第一步:取表的指定索引定义信息
                    dbCmd = dbc.GetSqlStringCommandWrapper(SQL_SybaseTableInfo1);
                    dbCmd.AddInParameter("@tablename", DbType.AnsiString, strTableName);
                    // sp_help returns several result sets, which arrive as separate tables of
                    // dsTableHelp. Only Tables[3] is read below, for its index_name and index_keys
                    // columns.
                    DataSet dsTableHelp = dbc.ExecuteDataSet(dbCmd);
                    //===第二步:取表拥有的索引
                    dbCmd = dbc.GetSqlStringCommandWrapper(SQL_SybaseTableInfo2);
                    dbCmd.AddInParameter("@tablename", DbType.AnsiString, strTableName);
                    // SQL_SybaseTableInfo2 keeps the sysindexes row with indid 1, the clustered
                    // index in this catalog, so the columns marked as primary key are that index's
                    // keys.
                    DataSet dsTableInfo = dbc.ExecuteDataSet(dbCmd);
                    //构造主键语句
                    string strIndexs = string.Empty;
                    DataRow[] drTableInfosOneRow = new DataRow[0];
                    string strPKs = string.Empty;
                    string[] strArrPKs = new string[0];
                    // If there is no indid 1 row, or no matching sp_help row, strArrPKs stays
                    // empty and no column is marked.
                    if (dsTableInfo.Tables.Count > 0 && dsTableInfo.Tables[0].Rows.Count > 0)
                    {
                        // The first row's name is the index name to look up in Tables[3], where
                        // index_keys is a comma-separated column list. Example: index_keys "id,
                        // code" splits into "id" and " code". The Trim in the loop below makes
                        // both match the column_name values id and code.
                        strIndexs = dsTableInfo.Tables[0].Rows[0]["name"].ToString();
                        //===
                        drTableInfosOneRow = dsTableHelp.Tables[3].Select("index_name='" + strIndexs + "'");
                        if (drTableInfosOneRow.Length > 0)
                        {
                            strPKs = drTableInfosOneRow[0]["index_keys"].ToString();
                            strArrPKs = strPKs.Split(',');
                        }
                    }
                    //设置主键信息
                    DataTable dtCopy = ds.Tables[0];
                    // Each key name is matched against column_name with DataTable.Select, and
                    // every row found gets P. A name with no matching column changes nothing.
                    for (int i = 0; i < strArrPKs.Length; i++)
                    {
                        DataRow[] drCols = dtCopy.Select("column_name='" + strArrPKs[i].Trim() + "'");
                        foreach (DataRow drCol in drCols)
                        {
                            drCol["constraint_type"] = "P";
                        }
                    }
                    // AcceptChanges after the edits leaves the marked rows Unchanged like the
                    // rest.
                    dtCopy.AcceptChanges();
                    ds.AcceptChanges();
                }
                else if (dbType == DataBaseType.DB2)
                {
                    // DB2 reads SYSIBM.SYSCOLUMNS for the table name exactly as given, with no
                    // creator filter and no upper-casing, unlike the table listing. A KEYSEQ above
                    // 0 marks a column P, and rows follow COLNO.
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.DB2, strDBConnect);
                    dbc.Open();
                    strSQL = SQL_IBMDB2ColAndCommentFromTab;
                    DBCommandWrapper dbCmd = dbc.GetSqlStringCommandWrapper(strSQL);
                    dbCmd.AddInParameter(dbc.GetCurrentParameterToken + "TBNAME", DbType.AnsiString, strTableName);
                    ds = dbc.ExecuteDataSet(dbCmd);
                    dbc.Close();
                }
                else if (dbType == DataBaseType.OleDb)
                {
                    // OleDb reads Columns first, then tries three ways to get key columns, moving
                    // on only when the previous one throws: Key_Column_Usage, then Primary_Keys,
                    // then an empty table.
                    using (OleDb.OleDbConnection conn = new OleDb.OleDbConnection(strDBConnect))
                    {
                        conn.Open();
                        //===
                        DataTable dtCols = conn.GetOleDbSchemaTable(OleDb.OleDbSchemaGuid.Columns, new object[] { null, null, null, null });
                        DataTable dtKeys = new DataTable();
                        try
                        {
                            dtKeys = conn.GetOleDbSchemaTable(OleDb.OleDbSchemaGuid.Key_Column_Usage, new object[] { null, null, null, null });
                        }
                        catch
                        {
                            try
                            {
                                //Primary_Keys功能不全，没有CONSTRAINT_NAME字段，所以手动加此字段
                                dtKeys = conn.GetOleDbSchemaTable(OleDb.OleDbSchemaGuid.Primary_Keys, new object[] { null, null, null});
                                // Primary_Keys rows carry no CONSTRAINT_NAME, so one is added with
                                // the default value PrimaryKey. Rows already in the table take
                                // that default, which lets the name test in the key loop accept
                                // every row from this rowset.
                                DataColumn dc = new DataColumn("CONSTRAINT_NAME");
                                dc.DefaultValue = "PrimaryKey";
                                dtKeys.Columns.Add(dc);
                            }
                            catch
                            {
                                // The last fallback is an empty table holding only TABLE_NAME and
                                // COLUMN_NAME, enough for the Select filter below to parse. It has
                                // no rows, so no column is marked as a key.
                                dtKeys.Columns.Add("TABLE_NAME");
                                dtKeys.Columns.Add("COLUMN_NAME");
                                dtKeys.AcceptChanges();
                            }
                        }
                        DataTable dtTypes = conn.GetOleDbSchemaTable(OleDb.OleDbSchemaGuid.Provider_Types, new object[] { null });
                        conn.Close();

                        //===查询
                        DataRow[] drTabCols = dtCols.Select(" TABLE_NAME = '" + strTableName + "'");
                        DataRow[] drTablPKs = dtKeys.Select(" TABLE_NAME = '" + strTableName + "'");


                        //===构造返回Table
                        DataTable dtResult = new DataTable();
                        // The result adds table_schema ahead of the columns the Access branch
                        // builds, copied from TABLE_SCHEMA of each schema row.
                        dtResult.Columns.Add("table_schema");
                        dtResult.Columns.Add("table_name");
                        dtResult.Columns.Add("column_name");
                        dtResult.Columns.Add("comments");
                        dtResult.Columns.Add("data_type");
                        dtResult.Columns.Add("nullable");
                        dtResult.Columns.Add("data_length");
                        dtResult.Columns.Add("data_precision");
                        dtResult.Columns.Add("data_scale");
                        dtResult.Columns.Add("column_id");
                        dtResult.Columns.Add("constraint_type");
                        dtResult.AcceptChanges();
                        for (int i = 0; i < drTabCols.Length; i++)
                        {
                            DataRow drTabCol = drTabCols[i];
                            DataRow drNew = dtResult.NewRow();
                            drNew["table_schema"] = drTabCol["TABLE_SCHEMA"];
                            drNew["table_name"] = drTabCol["TABLE_NAME"];
                            drNew["column_name"] = drTabCol["COLUMN_NAME"];
                            drNew["comments"] = drTabCol["DESCRIPTION"];
                            drNew["data_type"] = drTabCol["DATA_TYPE"];
                            //===
                            string strTpId = drTabCol["DATA_TYPE"].ToString();
                            // Type resolution works as in the Access branch, with a third case for
                            // a code that Provider_Types does not list at all.
                            DataRow[] drTypes = dtTypes.Select(" DATA_TYPE = '" + strTpId + "'", " COLUMN_SIZE asc");
                            if (drTypes.Length > 1)
                            {
                                string strSmaller = drTypes[0]["TYPE_NAME"].ToString();
                                string strBigger = drTypes[drTypes.Length - 1]["TYPE_NAME"].ToString();
                                if (drTabCol["CHARACTER_MAXIMUM_LENGTH"] != null && drTabCol["CHARACTER_MAXIMUM_LENGTH"].ToString().Trim() == "0")
                                {
                                    drNew["data_type"] = strBigger;
                                }
                                else
                                {
                                    drNew["data_type"] = strSmaller;
                                }
                            }
                            else if (drTypes.Length == 1)
                            {
                                drNew["data_type"] = drTypes[0]["TYPE_NAME"].ToString();
                            }
                            else
                            {
                                // When no provider type matches, data_type keeps the numeric code
                                // as text. A message naming the table, the column and the code is
                                // appended to the caller's log, asking for a special entry in the
                                // OLEDB section of the type-mapping file.
                                drNew["data_type"] = strTpId;
                                string strMsg = "OleDb连接：表 " + strTableName + " 的列 " + drNew["column_name"] + " 类型 "
                                    + strTpId + " 比较特殊,请在数据类型映射文件里OLEDB节特殊配置！\n\r";
                                sbLogCSharpTypeFromDbType.AppendLine(strMsg);
                            }

                            // The nullable mapping, the size columns and the key loop follow the
                            // same rules as in the Access branch.
                            drNew["nullable"] = drTabCol["IS_NULLABLE"].ToString().ToUpper() == "TRUE" ? "Y" : "N";
                            drNew["data_length"] = drTabCol["CHARACTER_MAXIMUM_LENGTH"];
                            drNew["data_precision"] = drTabCol["NUMERIC_PRECISION"];
                            drNew["data_scale"] = drTabCol["NUMERIC_SCALE"];
                            drNew["column_id"] = drTabCol["COLUMN_GUID"];
                            drNew["constraint_type"] = "";
                            //===
                            foreach (DataRow drTablPK in drTablPKs)
                            {
                                if (drTablPK["COLUMN_NAME"].ToString() == drTabCol["COLUMN_NAME"].ToString() && drTablPK["CONSTRAINT_NAME"].ToString() == "PrimaryKey")
                                {
                                    drNew["constraint_type"] = "P";
                                    break;
                                }
                            }
                            dtResult.Rows.Add(drNew);
                        }
                        dtResult.AcceptChanges();
                        ds.Tables.Add(dtResult);
                        ds.AcceptChanges();
                    }
                }
                else if (dbType == DataBaseType.PostgreSQL)
                {
                    // PostgreSQL opens the core explicitly because two commands run on it before
                    // Close: the column query and then the constraint lookup. The parameter is
                    // named table_name with no token prefix and binds the :table_name placeholder.
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.PostgreSQL, strDBConnect);
                    dbc.Open();
                    //取列相关属性
                    strSQL = SQL_PostgreSQLColAndCommentFromTab;
                    DBCommandWrapper prams = dbc.GetSqlStringCommandWrapper(strSQL);
                    prams.AddInParameter("table_name", DbType.AnsiString, strTableName);
                    ds = dbc.ExecuteDataSet(prams);
                    //取主键
                    object oConrelid = ds.Tables[0].Rows[0]["relid"];
                    // relid is the table's oid and is the same on every row, so the first row
                    // supplies it; this requires the column query to find at least one row.
                    // ExecuteScalar returns the conkey array of the first pg_constraint row found
                    // for that table.
                    strSQL = "SELECT conkey FROM pg_constraint WHERE conrelid = :conrelid";
                    prams = dbc.GetSqlStringCommandWrapper(strSQL);
                    // The oid comes back as UInt32, which Npgsql does not send as a parameter; as bigint it compares with conrelid.
                    prams.AddInParameter("conrelid", Convert.ToInt64(oConrelid));
                    // ExecuteScalar yields null when pg_constraint has no row for the table, and
                    // the null test below then skips the marking.
                    object oConkeys = dbc.ExecuteScalar(prams);
                    dbc.Close();

                    //设置当前表的主键行信息
                    if (oConkeys !=null)
                    {
                        // conkey is a smallint array, read here as short[], and each entry is an
                        // attnum. Example: conkey {1,3} marks the rows whose attnum is 1 or 3 with
                        // P, and every other row keeps the empty constraint_type from the query.
                        short[] arrConkeys=(short[]) oConkeys;
                        DataTable dtCopy=ds.Tables[0];
                        for (int j = 0; j < arrConkeys.Length; j++)
                        {
                            for (int i = 0; i < dtCopy.Rows.Count; i++)
                            {
                                if (dtCopy.Rows[i]["attnum"].ToString()==arrConkeys[j].ToString())
                                {
                                    dtCopy.Rows[i]["constraint_type"] = "P";
                                }
                            }                            
                        }
                        ds.AcceptChanges();
                    }
                }
                else if (dbType == DataBaseType.Dm)
                {
                    // The DataBaseType.Dm query names :table_name on both sides of its UNION, once
                    // over tables and once over views, and a single parameter is added for it.
                    // Rows are ordered by object ID and then COLID.
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.Dm, strDBConnect);

                    strSQL = SQL_DmColAndCommentFromTab;
                    DBCommandWrapper dbCmd = dbc.GetSqlStringCommandWrapper(strSQL);
                    dbCmd.AddInParameter(dbc.GetCurrentParameterToken + "table_name", DbType.AnsiString, strTableName);
                    ds = dbc.ExecuteDataSet(dbCmd);
                }
                else if (dbType == DataBaseType.PowerDesigner)
                {
                    // DataBaseType.PowerDesigner hands off to GetPowerDesigner with an empty
                    // schema and passes the log reference through.
                    ds = GetPowerDesigner(strDBConnect, "", strTableName, ref sbLogCSharpTypeFromDbType); 
                }
                return ds;
            }
            catch (Exception ex)
            {
                if (dbc != null)
                {
                    dbc.Close();
                }
                throw ex;
            }
        }

        /// <summary>
        /// 获取表、视图的相关列CLR数据类型数据集(公共方法)
        /// </summary>
        /// <param name="strDBConnect">连接字符串</param>
        /// <param name="strSchemaName">架构名称</param>
        /// <param name="strTableName">表名</param>
        /// <param name="dbType">数据库类型</param>
        /// <param name="sbLogCSharpTypeFromDbType">类型转换日志</param>
        /// <returns></returns>
        public DataSet GetAllColAndCommentFromTab(string strDBConnect, string strSchemaName, string strTableName, DataBaseType dbType, ref StringBuilder sbLogCSharpTypeFromDbType)
        {
            // This overload adds strSchemaName, but only the DataBaseType.Dm branch filters on it
            // and the PowerDesigner branch passes it on. Every other branch runs exactly as in the
            // overload without it, using strTableName alone.
            DbCore dbc = null;
            string strSQL = "";
            DataSet ds = new DataSet();

            try
            {
                // Oracle ignores strSchemaName: user_col_comments and user_tab_columns cover only
                // the connected user's own objects.
                if (dbType == DataBaseType.Oracle)
                {
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.Oracle, strDBConnect);
                    strSQL = SQL_OracleColAndCommentFromTab;
                    DBCommandWrapper dbCmd = dbc.GetSqlStringCommandWrapper(strSQL);
                    dbCmd.AddInParameter(dbc.GetCurrentParameterToken + "table_name", DbType.AnsiString, strTableName);
                    ds = dbc.ExecuteDataSet(dbCmd);
                }
                else if (dbType == DataBaseType.SqlServer)
                {
                    // SqlServer ignores the schema as well, and sysobjects is matched by name
                    // alone.
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.SqlServer, strDBConnect);
                    dbc.Open();
                    strSQL = SQL_SqlServerColAndCommentFromTab;
                    DBCommandWrapper dbCmd = dbc.GetSqlStringCommandWrapper(strSQL);
                    dbCmd.AddInParameter(dbc.GetCurrentParameterToken + "table_name", DbType.AnsiString, strTableName);
                    ds = dbc.ExecuteDataSet(dbCmd);
                    dbc.Close();
                }
                else if (dbType == DataBaseType.SqlServer2005_2008)
                {
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.SqlServer, strDBConnect);
                    dbc.Open();
                    strSQL = SQL_SqlServer2005ColAndCommentFromTab;
                    DBCommandWrapper dbCmd = dbc.GetSqlStringCommandWrapper(strSQL);
                    dbCmd.AddInParameter(dbc.GetCurrentParameterToken + "table_name", DbType.AnsiString, strTableName);
                    ds = dbc.ExecuteDataSet(dbCmd);
                    dbc.Close();
                }
                else if (dbType == DataBaseType.Access)
                {
                    // The Access branch filters by TABLE_NAME only, and the schema argument plays
                    // no part.
                    using (OleDb.OleDbConnection conn = new OleDb.OleDbConnection(strDBConnect))
                    {
                        conn.Open();
                        DataTable dtCols = conn.GetOleDbSchemaTable(OleDb.OleDbSchemaGuid.Columns, new object[] { null, null, null, null });
                        DataTable dtKeys = conn.GetOleDbSchemaTable(OleDb.OleDbSchemaGuid.Key_Column_Usage, new object[] { null, null, null, null });
                        DataTable dtTypes = conn.GetOleDbSchemaTable(OleDb.OleDbSchemaGuid.Provider_Types, new object[] { null });
                        conn.Close();

                        //===查询
                        DataRow[] drTabCols = dtCols.Select(" TABLE_NAME = '" + strTableName + "'");
                        DataRow[] drTablPKs = dtKeys.Select(" TABLE_NAME = '" + strTableName + "'");


                        //===构造返回Table
                        DataTable dtResult = new DataTable();
                        dtResult.Columns.Add("table_name");
                        dtResult.Columns.Add("column_name");
                        dtResult.Columns.Add("comments");
                        dtResult.Columns.Add("data_type");
                        dtResult.Columns.Add("nullable");
                        dtResult.Columns.Add("data_length");
                        dtResult.Columns.Add("data_precision");
                        dtResult.Columns.Add("data_scale");
                        dtResult.Columns.Add("column_id");
                        dtResult.Columns.Add("constraint_type");
                        dtResult.AcceptChanges();
                        foreach (DataRow drTabCol in drTabCols)
                        {
                            DataRow drNew = dtResult.NewRow();
                            drNew["table_name"] = drTabCol["TABLE_NAME"];
                            drNew["column_name"] = drTabCol["COLUMN_NAME"];
                            drNew["comments"] = drTabCol["DESCRIPTION"];
                            drNew["data_type"] = drTabCol["DATA_TYPE"];
                            //===
                            string strTpId = drTabCol["DATA_TYPE"].ToString();
                            DataRow[] drTypes = dtTypes.Select(" DATA_TYPE = '" + strTpId + "'", " COLUMN_SIZE asc");
                            if (drTypes.Length > 1)
                            {
                                string strSmaller = drTypes[0]["TYPE_NAME"].ToString();
                                string strBigger = drTypes[drTypes.Length - 1]["TYPE_NAME"].ToString();
                                // The Trim lets a padded 0 still count as zero length and select
                                // the largest type name.
                                if (drTabCol["CHARACTER_MAXIMUM_LENGTH"] != null && drTabCol["CHARACTER_MAXIMUM_LENGTH"].ToString().Trim() == "0")
                                {
                                    drNew["data_type"] = strBigger;
                                }
                                else
                                {
                                    drNew["data_type"] = strSmaller;
                                }
                            }
                            else
                            {
                                drNew["data_type"] = drTypes[0]["TYPE_NAME"].ToString();
                            }

                            drNew["nullable"] = drTabCol["IS_NULLABLE"].ToString().ToUpper() == "TRUE" ? "Y" : "N";
                            drNew["data_length"] = drTabCol["CHARACTER_MAXIMUM_LENGTH"];
                            drNew["data_precision"] = drTabCol["NUMERIC_PRECISION"];
                            drNew["data_scale"] = drTabCol["NUMERIC_SCALE"];
                            drNew["column_id"] = drTabCol["COLUMN_GUID"];
                            drNew["constraint_type"] = "";
                            //===
                            foreach (DataRow drTablPK in drTablPKs)
                            {
                                if (drTablPK["COLUMN_NAME"].ToString() == drTabCol["COLUMN_NAME"].ToString() && drTablPK["CONSTRAINT_NAME"].ToString() == "PrimaryKey")
                                {
                                    drNew["constraint_type"] = "P";
                                    break;
                                }
                            }
                            dtResult.Rows.Add(drNew);
                        }
                        dtResult.AcceptChanges();
                        ds.Tables.Add(dtResult);
                        ds.AcceptChanges();
                    }
                }
                else if (dbType == DataBaseType.MySql)
                {
                    // MySql takes its schema from the connection's current database, not from
                    // strSchemaName.
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.MySql, strDBConnect);
                    DBCommandWrapper dbCmd = dbc.GetSqlStringCommandWrapper(SQL_MySqlColAndCommentFromTab);
                    dbCmd.AddInParameter("?table_schema", DbType.AnsiString, dbc.Connection.Database);
                    dbCmd.AddInParameter("?table_name", DbType.AnsiString, strTableName);
                    ds = dbc.ExecuteDataSet(dbCmd);
                }
                else if (dbType == DataBaseType.Sybase)
                {
                    // The Sybase branch recovers the key the same way as the overload above, and
                    // strSchemaName takes no part in it.
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.Sybase, strDBConnect);
                    DBCommandWrapper dbCmd = dbc.GetSqlStringCommandWrapper(SQL_SybaseColAndCommentFromTab);
                    dbCmd.AddInParameter("@tablename", DbType.AnsiString, strTableName);
                    ds = dbc.ExecuteDataSet(dbCmd);
                    //取主键
                    //取表格详细信息:调用sp_help 

                    //===第一步:取表的指定索引定义信息
                    dbCmd = dbc.GetSqlStringCommandWrapper(SQL_SybaseTableInfo1);
                    dbCmd.AddInParameter("@tablename", DbType.AnsiString, strTableName);
                    DataSet dsTableHelp = dbc.ExecuteDataSet(dbCmd);
                    //===第二步:取表拥有的索引
                    dbCmd = dbc.GetSqlStringCommandWrapper(SQL_SybaseTableInfo2);
                    dbCmd.AddInParameter("@tablename", DbType.AnsiString, strTableName);
                    DataSet dsTableInfo = dbc.ExecuteDataSet(dbCmd);
                    //构造主键语句
                    string strIndexs = string.Empty;
                    DataRow[] drTableInfosOneRow = new DataRow[0];
                    string strPKs = string.Empty;
                    string[] strArrPKs = new string[0];
                    if (dsTableInfo.Tables.Count > 0 && dsTableInfo.Tables[0].Rows.Count > 0)
                    {
                        strIndexs = dsTableInfo.Tables[0].Rows[0]["name"].ToString();
                        //===
                        drTableInfosOneRow = dsTableHelp.Tables[3].Select("index_name='" + strIndexs + "'");
                        if (drTableInfosOneRow.Length > 0)
                        {
                            strPKs = drTableInfosOneRow[0]["index_keys"].ToString();
                            strArrPKs = strPKs.Split(',');
                        }
                    }
                    //设置主键信息
                    DataTable dtCopy = ds.Tables[0];
                    for (int i = 0; i < strArrPKs.Length; i++)
                    {
                        DataRow[] drCols = dtCopy.Select("column_name='" + strArrPKs[i].Trim() + "'");
                        foreach (DataRow drCol in drCols)
                        {
                            drCol["constraint_type"] = "P";
                        }
                    }
                    dtCopy.AcceptChanges();
                    ds.AcceptChanges();
                }
                else if (dbType == DataBaseType.DB2)
                {
                    // strSchemaName is not applied to the DB2 query, which matches on TBNAME
                    // alone.
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.DB2, strDBConnect);
                    dbc.Open();
                    strSQL = SQL_IBMDB2ColAndCommentFromTab;
                    DBCommandWrapper dbCmd = dbc.GetSqlStringCommandWrapper(strSQL);
                    dbCmd.AddInParameter(dbc.GetCurrentParameterToken + "TBNAME", DbType.AnsiString, strTableName);
                    ds = dbc.ExecuteDataSet(dbCmd);
                    dbc.Close();
                }
                else if (dbType == DataBaseType.OleDb)
                {
                    // This OleDb branch filters by name only, while GetOleDbColAndCommentFromTab
                    // can also filter by schema.
                    using (OleDb.OleDbConnection conn = new OleDb.OleDbConnection(strDBConnect))
                    {
                        conn.Open();
                        //===
                        DataTable dtCols = conn.GetOleDbSchemaTable(OleDb.OleDbSchemaGuid.Columns, new object[] { null, null, null, null });
                        DataTable dtKeys = new DataTable();
                        try
                        {
                            dtKeys = conn.GetOleDbSchemaTable(OleDb.OleDbSchemaGuid.Key_Column_Usage, new object[] { null, null, null, null });
                        }
                        catch
                        {
                            try
                            {
                                //Primary_Keys功能不全，没有CONSTRAINT_NAME字段，所以手动加此字段
                                dtKeys = conn.GetOleDbSchemaTable(OleDb.OleDbSchemaGuid.Primary_Keys, new object[] { null, null, null});
                                DataColumn dc = new DataColumn("CONSTRAINT_NAME");
                                dc.DefaultValue = "PrimaryKey";
                                dtKeys.Columns.Add(dc);
                            }
                            catch
                            {
                                dtKeys.Columns.Add("TABLE_NAME");
                                dtKeys.Columns.Add("COLUMN_NAME");
                                dtKeys.AcceptChanges();
                            }
                        }
                        DataTable dtTypes = conn.GetOleDbSchemaTable(OleDb.OleDbSchemaGuid.Provider_Types, new object[] { null });
                        conn.Close();

                        //===查询
                        DataRow[] drTabCols = dtCols.Select(" TABLE_NAME = '" + strTableName + "'");
                        DataRow[] drTablPKs = dtKeys.Select(" TABLE_NAME = '" + strTableName + "'");


                        //===构造返回Table
                        DataTable dtResult = new DataTable();
                        dtResult.Columns.Add("table_schema");
                        dtResult.Columns.Add("table_name");
                        dtResult.Columns.Add("column_name");
                        dtResult.Columns.Add("comments");
                        dtResult.Columns.Add("data_type");
                        dtResult.Columns.Add("nullable");
                        dtResult.Columns.Add("data_length");
                        dtResult.Columns.Add("data_precision");
                        dtResult.Columns.Add("data_scale");
                        dtResult.Columns.Add("column_id");
                        dtResult.Columns.Add("constraint_type");
                        dtResult.AcceptChanges();
                        for (int i = 0; i < drTabCols.Length; i++)
                        {
                            DataRow drTabCol = drTabCols[i];
                            DataRow drNew = dtResult.NewRow();
                            drNew["table_schema"] = drTabCol["TABLE_SCHEMA"];
                            drNew["table_name"] = drTabCol["TABLE_NAME"];
                            drNew["column_name"] = drTabCol["COLUMN_NAME"];
                            drNew["comments"] = drTabCol["DESCRIPTION"];
                            drNew["data_type"] = drTabCol["DATA_TYPE"];
                            //===
                            string strTpId = drTabCol["DATA_TYPE"].ToString();
                            DataRow[] drTypes = dtTypes.Select(" DATA_TYPE = '" + strTpId + "'", " COLUMN_SIZE asc");
                            if (drTypes.Length > 1)
                            {
                                string strSmaller = drTypes[0]["TYPE_NAME"].ToString();
                                string strBigger = drTypes[drTypes.Length - 1]["TYPE_NAME"].ToString();
                                if (drTabCol["CHARACTER_MAXIMUM_LENGTH"] != null && drTabCol["CHARACTER_MAXIMUM_LENGTH"].ToString().Trim() == "0")
                                {
                                    drNew["data_type"] = strBigger;
                                }
                                else
                                {
                                    drNew["data_type"] = strSmaller;
                                }
                            }
                            else if (drTypes.Length == 1)
                            {
                                drNew["data_type"] = drTypes[0]["TYPE_NAME"].ToString();
                            }
                            else
                            {
                                drNew["data_type"] = strTpId;
                                string strMsg = "OleDb连接：表 " + strTableName + " 的列 " + drNew["column_name"] + " 类型 "
                                    + strTpId + " 比较特殊,请在数据类型映射文件里OLEDB节特殊配置！\n\r";
                                sbLogCSharpTypeFromDbType.AppendLine(strMsg);
                            }

                            drNew["nullable"] = drTabCol["IS_NULLABLE"].ToString().ToUpper() == "TRUE" ? "Y" : "N";
                            drNew["data_length"] = drTabCol["CHARACTER_MAXIMUM_LENGTH"];
                            drNew["data_precision"] = drTabCol["NUMERIC_PRECISION"];
                            drNew["data_scale"] = drTabCol["NUMERIC_SCALE"];
                            drNew["column_id"] = drTabCol["COLUMN_GUID"];
                            drNew["constraint_type"] = "";
                            //===
                            foreach (DataRow drTablPK in drTablPKs)
                            {
                                if (drTablPK["COLUMN_NAME"].ToString() == drTabCol["COLUMN_NAME"].ToString() && drTablPK["CONSTRAINT_NAME"].ToString() == "PrimaryKey")
                                {
                                    drNew["constraint_type"] = "P";
                                    break;
                                }
                            }
                            dtResult.Rows.Add(drNew);
                        }
                        dtResult.AcceptChanges();
                        ds.Tables.Add(dtResult);
                        ds.AcceptChanges();
                    }
                }
                else if (dbType == DataBaseType.PostgreSQL)
                {
                    // PostgreSQL ignores the schema, and pg_statio_user_tables is matched by
                    // relname alone.
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.PostgreSQL, strDBConnect);
                    dbc.Open();
                    //取列相关属性
                    strSQL = SQL_PostgreSQLColAndCommentFromTab;
                    DBCommandWrapper prams = dbc.GetSqlStringCommandWrapper(strSQL);
                    prams.AddInParameter("table_name", DbType.AnsiString, strTableName);
                    ds = dbc.ExecuteDataSet(prams);
                    //取主键
                    object oConrelid = ds.Tables[0].Rows[0]["relid"];
                    strSQL = "SELECT conkey FROM pg_constraint WHERE conrelid = :conrelid";
                    prams = dbc.GetSqlStringCommandWrapper(strSQL);
                    // The oid comes back as UInt32, which Npgsql does not send as a parameter; as bigint it compares with conrelid.
                    prams.AddInParameter("conrelid", Convert.ToInt64(oConrelid));
                    object oConkeys = dbc.ExecuteScalar(prams);
                    dbc.Close();

                    //设置当前表的主键行信息
                    if (oConkeys !=null)
                    {
                        short[] arrConkeys=(short[]) oConkeys;
                        DataTable dtCopy=ds.Tables[0];
                        for (int j = 0; j < arrConkeys.Length; j++)
                        {
                            for (int i = 0; i < dtCopy.Rows.Count; i++)
                            {
                                if (dtCopy.Rows[i]["attnum"].ToString()==arrConkeys[j].ToString())
                                {
                                    dtCopy.Rows[i]["constraint_type"] = "P";
                                }
                            }                            
                        }
                        ds.AcceptChanges();
                    }
                }
                else if (dbType == DataBaseType.Dm)
                {
                    dbc = ECGHelp.DbHelper.GetNewDbCore(DatabaseType.Dm, strDBConnect);

                    // SQL_DmColAndCommentFromSchemaTab builds the union over all tables and views
                    // first and then filters the outer result by table_schema and table_name. A
                    // table name repeated in several schemas therefore yields only the requested
                    // schema's columns.
                    strSQL = SQL_DmColAndCommentFromSchemaTab;
                    DBCommandWrapper dbCmd = dbc.GetSqlStringCommandWrapper(strSQL);
                    // Both parameters carry the current parameter token, matching the
                    // :table_schema and :table_name placeholders. strSchemaName must be the schema
                    // name as the catalog stores it.
                    dbCmd.AddInParameter(dbc.GetCurrentParameterToken + "table_schema", DbType.AnsiString, strSchemaName);
                    dbCmd.AddInParameter(dbc.GetCurrentParameterToken + "table_name", DbType.AnsiString, strTableName);
                    ds = dbc.ExecuteDataSet(dbCmd);
                }
                else if (dbType == DataBaseType.PowerDesigner)
                {
                    // PowerDesigner receives strSchemaName here, although GetPowerDesigner matches
                    // tables by code only.
                    ds = GetPowerDesigner(strDBConnect, strSchemaName, strTableName, ref sbLogCSharpTypeFromDbType);
                }
                return ds;
            }
            catch (Exception ex)
            {
                if (dbc != null)
                {
                    dbc.Close();
                }
                throw ex;
            }
        }

        /// <summary>
        /// 获取SQLite表列信息
        /// </summary>
        /// <param name="strTableName">表名</param>
        /// <param name="strCreateTableSQL">表创建语句</param>
        /// <returns></returns>
        public DataTable GetSQLiteColumnInfoFromCreateTableSQL(string strTableName, string strCreateTableSQL)
        {
            //===构造返回Table
            DataTable dtResult = new DataTable();
            // The column set matches the Access branch, without table_schema. Only table_name,
            // column_name, data_type, comments and constraint_type are filled below, so nullable,
            // the size columns and column_id stay DBNull.
            dtResult.Columns.Add("table_name");
            dtResult.Columns.Add("column_name");
            dtResult.Columns.Add("comments");
            dtResult.Columns.Add("data_type");
            dtResult.Columns.Add("nullable");
            dtResult.Columns.Add("data_length");
            dtResult.Columns.Add("data_precision");
            dtResult.Columns.Add("data_scale");
            dtResult.Columns.Add("column_id");
            dtResult.Columns.Add("constraint_type");
            dtResult.AcceptChanges();
            //===


            string strSql = strCreateTableSQL.Replace("\r\n", "").Replace("  ", " ");
            // The line above removes CRLF pairs and halves runs of double spaces in one pass, so
            // four spaces become two and a lone newline stays. Primary key names are taken from
            // this normalized text before the key clause is cut out below.
            System.Collections.ArrayList PKs = GetSQLitePrimaryKeysFromCreateTableSQL(strSql);
            //消除主键定义语句,否则分割时会影响
            int nPPID = TableKeyClauseIndex(strSql);
            // Worked example: for "CREATE TABLE t (id INTEGER, name TEXT, PRIMARY KEY(id))", nPPID
            // points at PRIMARY. The last comma before it and the first ")" after it bound ",
            // PRIMARY KEY(id)", which is removed, leaving "CREATE TABLE t (id INTEGER, name
            // TEXT)". Without this step the clause would split into a column named PRIMARY.
            if (nPPID > 0)
            {
                int nLastComma = strSql.LastIndexOf(",", nPPID);
                int nIndexPPID = strSql.IndexOf(")", nPPID);
                // The length counts from the comma through the closing parenthesis inclusive.
                // Replace then drops every occurrence of that text, not only the one at nPPID.
                int nPPLen = nIndexPPID - nLastComma + 1;
                if (nPPLen > 0)
                {
                    string str_Line = strSql.Substring(nLastComma, nPPLen);
                    strSql = strSql.Replace(str_Line, "");
                }
            }
            //消除所有带"(",")"号的类型
            int nSLitPos = strSql.IndexOf("(");
            // strCommonSql is the text between the first "(" and the last ")", the column list
            // itself. In the example it is "id INTEGER, name TEXT".
            string strCommonSql = strSql.Substring(nSLitPos + 1, strSql.LastIndexOf(")") - nSLitPos - 1);
            nSLitPos = strCommonSql.IndexOf("(");
            int nELitPos = 0;
            // Each parenthesized part such as VARCHAR(50) or DECIMAL(10,2) is cut out, so a comma
            // inside a size does not split one column into two. Example: "name VARCHAR(50), price
            // DECIMAL(10,2)" becomes "name VARCHAR, price DECIMAL". The test uses > 0, so a "(" at
            // index 0 ends the loop.
            while (nSLitPos > 0)
            {
                nELitPos = strCommonSql.IndexOf(")", nSLitPos);
                string str_Line = strCommonSql.Substring(nSLitPos, nELitPos - nSLitPos + 1);
                strCommonSql = strCommonSql.Replace(str_Line, "");
                nSLitPos = strCommonSql.IndexOf("(");
            }


            // Each piece after the split is one column definition. Its first word is the name,
            // with square brackets stripped, and its second word is the type, in lower case as the
            // type map writes SQLite's case-insensitive type names. A piece with no space gets an
            // empty type. The piece is trimmed first, so the space after a comma does not give an
            // empty name.
            string[] strArr = strCommonSql.Split(',');
            foreach (string strColInfo in strArr)
            {
                string[] strArrColInfo = strColInfo.Trim().Split(' ');
                string strColName = strArrColInfo[0].Trim().TrimStart('[').TrimEnd(']');
                string strColType = string.Empty;
                if (strArrColInfo.Length > 1)
                {
                    strColType = strArrColInfo[1].ToLower();
                }
                //===
                DataRow drNew = dtResult.NewRow();
                drNew["table_name"] = strTableName;
                drNew["column_name"] = strColName;
                drNew["data_type"] = strColType;
                // comments repeats the column name, since the CREATE text carries no description.
                drNew["comments"] = strColName;
                //Primary Key位于行内的情况例如:[ID] INTEGER NOT NULL PRIMARY KEY, 或 ID integer PRIMARY KEY
                // Otherwise the name must stand in the table-level key clause.
                if (PKs.Contains(strColName) || strColInfo.ToUpper().Contains("PRIMARY KEY"))
                {
                    // PKs.Contains uses string equality, so a key listed as Id does not match a
                    // column named ID. The inline test upper-cases the definition, so any letter
                    // case of primary key counts there.
                    drNew["constraint_type"] = "P";
                }
                //===
                dtResult.Rows.Add(drNew);
            }
            // AcceptChanges leaves the built rows Unchanged before the table is returned on its
            // own, outside any DataSet.
            dtResult.AcceptChanges();
            return dtResult;
        }

        /// <summary>
        /// 获取OleDb表列信息
        /// </summary>
        /// <param name="dbType">数据库类型</param>
        /// <param name="strDBConnect">数据库连接字符串</param>
        /// <param name="strTableSchema">表架构（一般专用于Db2等数据库）</param>
        /// <param name="strTableName">表名</param>
        /// <returns></returns>
        public DataSet GetOleDbColAndCommentFromTab(DataBaseType dbType, string strDBConnect, string strTableSchema, string strTableName)
        {
            // This overload supplies a StringBuilder that is then dropped, so messages about
            // unresolved type codes are lost.
            StringBuilder logSbBuilder = new StringBuilder();
            return GetOleDbColAndCommentFromTab(dbType, strDBConnect, strTableSchema, strTableName, ref logSbBuilder);
        }

        /// <summary>
        /// 获取OleDb表列信息
        /// </summary>
        /// <param name="dbType">数据库类型</param>
        /// <param name="strDBConnect">数据库连接字符串</param>
        /// <param name="strTableSchema">表架构（一般专用于Db2等数据库）</param>
        /// <param name="strTableName">表名</param>
        /// <param name="sbLogCSharpTypeFromDbType">类型转换日志</param>
        /// <returns></returns>
        public DataSet GetOleDbColAndCommentFromTab(DataBaseType dbType, string strDBConnect, string strTableSchema, string strTableName, ref StringBuilder sbLogCSharpTypeFromDbType)
        {
            // Only DataBaseType.OleDb is handled, and any other value returns an empty DataSet
            // with no tables. There is no catch, so exceptions go straight to the caller after the
            // using block disposes the connection.
            DataSet ds = new DataSet();

            if (dbType == DataBaseType.OleDb)
            {
                using (OleDb.OleDbConnection conn = new OleDb.OleDbConnection(strDBConnect))
                {
                    conn.Open();
                    //===
                    DataTable dtCols = conn.GetOleDbSchemaTable(OleDb.OleDbSchemaGuid.Columns, new object[] { null, null, null, null });
                    DataTable dtKeys = new DataTable();
                    try
                    {
                        dtKeys = conn.GetOleDbSchemaTable(OleDb.OleDbSchemaGuid.Key_Column_Usage, new object[] {null, null, null, null });
                    }
                    catch
                    {
                        try
                        {
                            //Primary_Keys功能不全，没有CONSTRAINT_NAME字段，所以手动加此字段
                            dtKeys = conn.GetOleDbSchemaTable(OleDb.OleDbSchemaGuid.Primary_Keys, new object[] { null, null, null});
                            DataColumn dc = new DataColumn("CONSTRAINT_NAME");
                            dc.DefaultValue = "PrimaryKey";
                            dtKeys.Columns.Add(dc);
                        }
                        catch
                        {
                            dtKeys.Columns.Add("TABLE_NAME");
                            dtKeys.Columns.Add("COLUMN_NAME");
                            dtKeys.AcceptChanges();
                        }
                    }
                    DataTable dtTypes = conn.GetOleDbSchemaTable(OleDb.OleDbSchemaGuid.Provider_Types, new object[] { null });
                    conn.Close();

                    //===查询
                    DataRow[] drTabCols = null;
                    DataRow[] drTablPKs = null;
                    // An empty or null strTableSchema filters by TABLE_NAME alone, as the OleDb
                    // branch of GetAllColAndCommentFromTab does. Otherwise both filters also
                    // require TABLE_SCHEMA, so tables that share a name across schemas stay apart.
                    // Example: schema SALES and table ORDERS give the filter TABLE_SCHEMA='SALES'
                    // AND TABLE_NAME = 'ORDERS'.
                    if (string.IsNullOrEmpty(strTableSchema))
                    {
                        drTabCols = dtCols.Select(" TABLE_NAME = '" + strTableName + "'");
                        drTablPKs = dtKeys.Select(" TABLE_NAME = '" + strTableName + "'");
                    }
                    else
                    {
                        drTabCols = dtCols.Select(" TABLE_SCHEMA='" + strTableSchema + "' AND TABLE_NAME = '" + strTableName + "'");
                        drTablPKs = dtKeys.Select(" TABLE_SCHEMA='" + strTableSchema + "' AND TABLE_NAME = '" + strTableName + "'");
                    }


                    //===构造返回Table
                    DataTable dtResult = new DataTable();
                    dtResult.Columns.Add("table_schema");
                    dtResult.Columns.Add("table_name");
                    dtResult.Columns.Add("column_name");
                    dtResult.Columns.Add("comments");
                    dtResult.Columns.Add("data_type");
                    dtResult.Columns.Add("nullable");
                    dtResult.Columns.Add("data_length");
                    dtResult.Columns.Add("data_precision");
                    dtResult.Columns.Add("data_scale");
                    dtResult.Columns.Add("column_id");
                    dtResult.Columns.Add("constraint_type");
                    dtResult.AcceptChanges();
                    // Each column row is filled in the order Select returned it, with the type
                    // resolution, nullable mapping and key test of the other OleDb paths.
                    for (int i = 0; i < drTabCols.Length; i++)
                    {
                        DataRow drTabCol = drTabCols[i];
                        DataRow drNew = dtResult.NewRow();
                        drNew["table_schema"] = drTabCol["TABLE_SCHEMA"];
                        drNew["table_name"] = drTabCol["TABLE_NAME"];
                        drNew["column_name"] = drTabCol["COLUMN_NAME"];
                        drNew["comments"] = drTabCol["DESCRIPTION"];
                        drNew["data_type"] = drTabCol["DATA_TYPE"];
                        //===
                        string strTpId = drTabCol["DATA_TYPE"].ToString();
                        DataRow[] drTypes = dtTypes.Select(" DATA_TYPE = '" + strTpId + "'", " COLUMN_SIZE asc");
                        if (drTypes.Length > 1)
                        {
                            string strSmaller = drTypes[0]["TYPE_NAME"].ToString();
                            string strBigger = drTypes[drTypes.Length - 1]["TYPE_NAME"].ToString();
                            if (drTabCol["CHARACTER_MAXIMUM_LENGTH"] != null && drTabCol["CHARACTER_MAXIMUM_LENGTH"].ToString().Trim() == "0")
                            {
                                drNew["data_type"] = strBigger;
                            }
                            else
                            {
                                drNew["data_type"] = strSmaller;
                            }
                        }
                        else if (drTypes.Length == 1)
                        {
                            drNew["data_type"] = drTypes[0]["TYPE_NAME"].ToString();
                        }
                        else
                        {
                            // An unresolved code is kept as text in data_type and reported through
                            // the log; this message carries no trailing line-break pair, unlike
                            // the ones in GetAllColAndCommentFromTab.
                            drNew["data_type"] = strTpId;
                            string strMsg = "OleDb连接：表 " + strTableName + " 的列 " + drNew["column_name"] + " 类型 "
                                + strTpId + " 比较特殊,请在数据类型映射文件里OLEDB节特殊配置！";
                            sbLogCSharpTypeFromDbType.AppendLine(strMsg);
                        }

                        drNew["nullable"] = drTabCol["IS_NULLABLE"].ToString().ToUpper() == "TRUE" ? "Y" : "N";
                        drNew["data_length"] = drTabCol["CHARACTER_MAXIMUM_LENGTH"];
                        drNew["data_precision"] = drTabCol["NUMERIC_PRECISION"];
                        drNew["data_scale"] = drTabCol["NUMERIC_SCALE"];
                        drNew["column_id"] = drTabCol["COLUMN_GUID"];
                        drNew["constraint_type"] = "";
                        //===
                        foreach (DataRow drTablPK in drTablPKs)
                        {
                            // A key row must match on the column name and carry CONSTRAINT_NAME
                            // PrimaryKey. Rows from the Primary_Keys fallback meet the second test
                            // through the added column's default value.
                            if (drTablPK["COLUMN_NAME"].ToString() == drTabCol["COLUMN_NAME"].ToString() && drTablPK["CONSTRAINT_NAME"].ToString() == "PrimaryKey")
                            {
                                drNew["constraint_type"] = "P";
                                break;
                            }
                        }
                        dtResult.Rows.Add(drNew);
                    }
                    dtResult.AcceptChanges();
                    ds.Tables.Add(dtResult);
                    ds.AcceptChanges();
                }
            }
            return ds;
        }
        #endregion

        /// <summary>
        /// 从数据库创建语句中查找数据库表主键
        /// </summary>
        /// <param name="strCreateTableSQL">数据库创建语句</param>
        /// <returns>返回主键列表</returns>
        private System.Collections.ArrayList GetSQLitePrimaryKeysFromCreateTableSQL(string strCreateTableSQL)
        {
            System.Collections.ArrayList PrimaryKeys = new System.Collections.ArrayList();
            int nSLitPos = 0;
            int nELitPos = 0;
            int nCLitCount = 0;
            //Primary Key定义语句示例: Primary Key([ID]) FROM IconData
            int nPPID = TableKeyClauseIndex(strCreateTableSQL);
            // Only a table-level clause is read here, and columns marked inline are found by the
            // caller's text test. nPPID is -1 when there is no clause, and the list then comes
            // back empty.
            if (nPPID > 0)
            {
                // The regex match ends in "(", so the first "(" at or after nPPID opens the key
                // list and the next ")" closes it. Example: "PRIMARY KEY([ID], Code)" gives "[ID],
                // Code", which yields the names ID and Code once trimmed and stripped of brackets.
                nSLitPos = strCreateTableSQL.IndexOf("(", nPPID);
                nELitPos = strCreateTableSQL.IndexOf(")", nPPID);
                // An empty list such as "PRIMARY KEY()" gives a count of 0, and nothing is added.
                nCLitCount = nELitPos - nSLitPos - 1;
                if (nCLitCount > 0)
                {
                    string strPKs = strCreateTableSQL.Substring(nSLitPos + 1, nCLitCount);
                    string[] strPKList = strPKs.Split(',');
                    for (int i = 0; i < strPKList.Length; i++)
                    {
                        PrimaryKeys.Add(strPKList[i].Trim().TrimStart('[').TrimEnd(']'));
                    }
                }
            }
            return PrimaryKeys;
        }

        /// <summary>
        /// 表级主键定义语句 Primary Key(...) 的位置(大小写均可), 没有为 -1
        /// </summary>
        private static int TableKeyClauseIndex(string strCreateTableSQL)
        {
            // The pattern needs PRIMARY, whitespace, KEY, optional whitespace and then "(", in any
            // letter case. An inline "id INTEGER PRIMARY KEY," has no "(" after KEY and does not
            // match, so only the table-level clause is found. The index of the first match is
            // returned.
            System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(strCreateTableSQL,
                @"PRIMARY\s+KEY\s*\(", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return match.Success ? match.Index : -1;
        }
        #endregion
        
        /// <summary>
        /// 获取PowerDesigner表列信息
        /// </summary>
        /// <param name="strDBConnect">PowerDesigner模型文件路径</param>
        /// <param name="strSchemaName">架构名称</param>
        /// <param name="strTableName">表名</param>
        /// <param name="sbLogCSharpTypeFromDbType">类型转换日志</param>
        /// <returns></returns>
        private DataSet GetPowerDesigner(string strDBConnect, string strSchemaName, string strTableName, ref StringBuilder sbLogCSharpTypeFromDbType)
        {
            // Loads the model file the same way as the PowerDesigner branch of
            // GetAllTabAndComment, then fills one result table with the columns of the o:Table
            // whose a:Code equals strTableName. strSchemaName is not consulted. If no table
            // matches, the DataSet still holds the empty result table.
            DataSet ds = new DataSet();

            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(strDBConnect);
            string xPath = @"Model/o:RootObject/c:Children/o:Model/c:Tables/o:Table";

            System.Xml.XmlNamespaceManager nsMgr = new System.Xml.XmlNamespaceManager(xmlDoc.NameTable);
            nsMgr.AddNamespace("a", "attribute");
            nsMgr.AddNamespace("c", "collection");
            nsMgr.AddNamespace("o", "object");
            System.Xml.XmlNodeList xmlTabNodeList = xmlDoc.SelectNodes(xPath, nsMgr);

            //===构造返回Table
            DataTable dtResult = new DataTable();
            dtResult.Columns.Add("table_schema");
            dtResult.Columns.Add("table_name");
            dtResult.Columns.Add("column_name");
            dtResult.Columns.Add("comments");
            dtResult.Columns.Add("data_type");
            dtResult.Columns.Add("nullable");
            dtResult.Columns.Add("data_length");
            dtResult.Columns.Add("data_precision");
            dtResult.Columns.Add("data_scale");
            dtResult.Columns.Add("column_id");
            dtResult.Columns.Add("constraint_type");
            dtResult.AcceptChanges();
            foreach (System.Xml.XmlNode nd in xmlTabNodeList)
            {
                System.Xml.XmlNode xmlTabNode_Name = nd.SelectSingleNode("a:Code", nsMgr);

                // The code comparison is exact and case-sensitive, and a:Code is read without a
                // null test, so each o:Table must have one.
                if (xmlTabNode_Name.InnerText == strTableName)
                {
                    System.Xml.XmlNodeList xmlTabColNodeList = nd.SelectNodes("c:Columns/o:Column", nsMgr);
                    foreach (System.Xml.XmlNode ndCol in xmlTabColNodeList)
                    {
                        // ObjectID and Code are read without null tests and must be present.
                        // Comment, DataType, Length, Mandatory and Precision may be absent, and
                        // each absent one leaves its field DBNull or takes the fallback below.
                        // Name is selected but never written to the row.
                        System.Xml.XmlNode xml_ObjectID = ndCol.SelectSingleNode("a:ObjectID", nsMgr);
                        System.Xml.XmlNode xml_Name = ndCol.SelectSingleNode("a:Name", nsMgr);
                        System.Xml.XmlNode xml_Code = ndCol.SelectSingleNode("a:Code", nsMgr);
                        System.Xml.XmlNode xml_Comment = ndCol.SelectSingleNode("a:Comment", nsMgr);
                        System.Xml.XmlNode xml_DataType = ndCol.SelectSingleNode("a:DataType", nsMgr);
                        System.Xml.XmlNode xml_Length = ndCol.SelectSingleNode("a:Length", nsMgr);
                        System.Xml.XmlNode xml_Mandatory = ndCol.SelectSingleNode("a:Mandatory", nsMgr);
                        System.Xml.XmlNode xml_Precision = ndCol.SelectSingleNode("a:Precision", nsMgr);

                        DataRow drNew = dtResult.NewRow();
                        drNew["table_schema"] = "";
                        drNew["table_name"] = strTableName;
                        drNew["column_name"] = xml_Code.InnerText;
                        if (xml_Comment !=null)
                        {
                            drNew["comments"] = xml_Comment.InnerText; 
                        }
                        else
                        {
                            // Without a comment the column code is reused, so comments is never
                            // DBNull here.
                            drNew["comments"] = xml_Code.InnerText;
                        }
                        if (xml_DataType != null)
                        {
                            drNew["data_type"] = xml_DataType.InnerText; 
                        }
                        // A Mandatory value of 1 means a value is required, so nullable is N. Any
                        // other text, or no Mandatory node, gives Y.
                        drNew["nullable"] = xml_Mandatory != null && xml_Mandatory.InnerText == "1" ? "N" : "Y";
                        if (xml_Length !=null)
                        {
                            drNew["data_length"] = xml_Length.InnerText;
                        }
                        // When Precision is absent, data_precision and data_scale both stay
                        // DBNull.
                        if (xml_Precision !=null)
                        {
                            drNew["data_precision"] = xml_Precision.InnerText;
                            drNew["data_scale"] = xml_Precision.InnerText;
                        }
                        // column_id carries the ObjectID text, not a position, and rows follow the
                        // order of the o:Column nodes in the file.
                        drNew["column_id"] = xml_ObjectID.InnerText;
                        drNew["constraint_type"] = "";

                        //===检索主键
                        string strObjId = ndCol.Attributes["Id"].Value;

                        // The table's c:PrimaryKey/o:Key holds a Ref to one key in c:Keys, and
                        // that key's c:Key.Columns lists Refs to column Ids. A column is marked P
                        // when its own Id attribute is among them. Without a PrimaryKey node no
                        // column of the table is marked.
                        System.Xml.XmlNode xmlTabNode_KeyPK = nd.SelectSingleNode("c:PrimaryKey/o:Key", nsMgr);
                        System.Xml.XmlNodeList xmlTabNodeLst_Keys = nd.SelectNodes("c:Keys/o:Key", nsMgr);

                        if (xmlTabNode_KeyPK !=null && xmlTabNodeLst_Keys !=null)
                        {
                            foreach (System.Xml.XmlNode nd1 in xmlTabNodeLst_Keys)
                            {
                                // This lookup runs again for every column. Example: a PrimaryKey
                                // Ref of k2, Keys holding k1 and k2, and k2 listing the column Ref
                                // c3, so only the column whose Id is c3 gets P.
                                if (nd1.Attributes["Id"].Value == xmlTabNode_KeyPK.Attributes["Ref"].Value)
                                {
                                    System.Xml.XmlNodeList xmlTabNodeLst_KeysCols = nd1.SelectNodes("c:Key.Columns/o:Column", nsMgr);
                                    foreach (System.Xml.XmlNode nd2 in xmlTabNodeLst_KeysCols)
                                    {
                                        if (nd2.Attributes["Ref"].Value == strObjId)
                                        {
                                            drNew["constraint_type"] = "P";
                                        }
                                    }
                                }
                            }
                        }
                        
                        //===
                        dtResult.Rows.Add(drNew);
                    }
                }
            }
            // AcceptChanges leaves all added rows Unchanged before the table is wrapped in the
            // returned DataSet.
            dtResult.AcceptChanges();
            ds.Tables.Add(dtResult);
            ds.AcceptChanges();
            return ds;
        }    
    }
}
