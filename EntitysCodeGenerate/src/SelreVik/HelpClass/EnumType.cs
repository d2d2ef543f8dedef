namespace SelreVik.HelpClass
{
    /// <summary>
    /// 程序语言类型
    /// </summary>
    public enum LanguageType
    {
        /// <summary>
        /// C#
        /// </summary>
        CSharp      = 0,

        /// <summary>
        /// VB
        /// </summary>
       VB           = 1
    }
    /// <summary>
    /// VB类型
    /// </summary>
    public enum VBType
    {
        /// <summary>
        /// 命名空间
        /// </summary>
        Namespace   = 0,

        /// <summary>
        /// 类
        /// </summary>
        Class       = 1,

        /// <summary>
        /// Sub
        /// </summary>
        Sub         = 2,

        /// <summary>
        /// 方法
        /// </summary>
        Function    = 3,

        /// <summary>
        /// 属性
        /// </summary>
        Property    = 4,

        /// <summary>
        /// 区域
        /// </summary>
        Region      = 5
    }
    /// <summary>
    /// 数据库类型 
    /// </summary>
    public enum DataBaseType
    {
    /// <summary>
    /// Support Oracle 8i/9i/10g (Manager+ODP.NET)
    /// </summary>
    Oracle = 0,
        
        /// <summary>
        /// Support SQL Server (Manager + SqlClient),支持SQLServer2000及以上 
        /// </summary>
        SqlServer = 1,

        /// <summary>
        /// Support MySql 5 (Need to download MySql's NET Framework Connector) 
        /// </summary>
        MySql = 2,
        
        /// <summary>
        /// Support Microsoft Access(Manager+OLEDB), Need set version ,excel model 
        /// </summary>
        Access = 3,
        /// <summary>
        /// Support Sybase Enterprise Server(Manager+OLEDB),Need set version 
        /// </summary>
        Sybase = 4,

        /// <summary>
        /// Support SQLite(Manager+System.Data.Sqlite),Need set version 
        /// </summary>
        SQLite = 5,
        
        /// <summary>
        /// Support SQLSERVER2005_2008 (Manager + SqlClient) 
        /// </summary>
        SqlServer2005_2008 = 6,

        /// <summary>
        /// DB2的数据库类型 
        /// </summary>
        DB2 = 7,

        /// <summary>
        /// OLEDB数据源类型 
        /// </summary>
        OleDb = 8,

        /// <summary>
        /// PostgreSQL的数据库类型 ,Support PostgreSQL(Manager + Npgsql) 
        /// </summary>
        PostgreSQL = 9,

        /// <summary>
        /// 达梦数据库类型 
        /// </summary>
        Dm = 10,

        /// <summary>
        /// 自定义数据库类型 
        /// </summary>
        Custom = 11,

        /// <summary>
        /// PowerDesigner文件类型 
        /// </summary>
        PowerDesigner = 12
    }  
}
