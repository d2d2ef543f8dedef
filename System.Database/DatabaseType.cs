namespace System.Database
{
    /// <summary>
    /// 数据库类型
    /// </summary>
    public enum DatabaseType
    {
        /// <summary>Oracle (System.Data.OracleClient)</summary>
        Oracle,
        /// <summary>SQL Server</summary>
        SqlServer,
        /// <summary>Access (OleDb)</summary>
        Access,
        /// <summary>MySQL / MariaDB</summary>
        MySql,
        /// <summary>Sybase (through its ODBC driver)</summary>
        Sybase,
        /// <summary>SQLite</summary>
        SQLite,
        /// <summary>IBM DB2</summary>
        DB2,
        /// <summary>OleDb</summary>
        OleDb,
        /// <summary>PostgreSQL</summary>
        PostgreSQL,
        /// <summary>DM (through its ODBC driver)</summary>
        Dm,
        /// <summary>Odbc</summary>
        Odbc
    }
}
