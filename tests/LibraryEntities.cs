// Entity classes in the form the generator writes them (BaseEntity per namespace, one class per
// table), one namespace per database that the library tests run on.
using System;
using System.ComponentModel;
using System.Data;
using System.Database;

namespace Tests.SQLiteEntity
{
    /// <summary>
    /// Each namespace's BaseEntity supplies the connection string, database type and DbType mapping
    /// through static methods, and the table classes below inherit them, so the database a T_USER
    /// uses depends only on the namespace it is declared in.
    /// </summary>
    public abstract class BaseEntity
    {
        /// <summary>
        /// The SQLite file path is read from LibraryTests.SQLiteFile on every call, so a test can
        /// change that path before it uses the entities.
        /// </summary>
        public static string GetConnectionString() { return "Data Source=" + LibraryTests.SQLiteFile; }
        public static DatabaseType GetDatabaseType() { return DatabaseType.SQLite; }
        public static DbType GetDBTypeByFullName(string strTypeFullName) { return Tests.DbTypes.ByFullName(strTypeFullName); }
    }

    /// <summary>
    /// The Description names ID as the primary key, the one property marked DataObjectField(true).
    /// </summary>
    [Serializable]
    [Description("Primary:ID")]
    public class T_USER : BaseEntity
    {
        /// <summary>
        /// ID starts at int.MinValue, not 0, until a value is assigned.
        /// </summary>
        private int _id = int.MinValue;
        private string _name;
        private decimal _amount;
        [DataObjectField(true)] public int ID { get { return _id; } set { _id = value; } }
        [DataObjectField(false)] public string NAME { get { return _name; } set { _name = value; } }
        [DataObjectField(false)] public decimal AMOUNT { get { return _amount; } set { _amount = value; } }
    }

    // A numeric column the generator writes as a nullable ("带?") field.
    [Serializable]
    [Description("Primary:ID")]
    public class T_SCORE : BaseEntity
    {
        private int _id = int.MinValue;
        /// <summary>
        /// The score is nullable, so a row can hold no score at all; with a plain int, a missing
        /// value would read as 0.
        /// </summary>
        private int? _score;
        [DataObjectField(true)] public int ID { get { return _id; } set { _id = value; } }
        [DataObjectField(false)] public int? SCORE { get { return _score; } set { _score = value; } }
    }
}

namespace Tests.MySqlEntity
{
    public abstract class BaseEntity
    {
        /// <summary>
        /// This points at a MySQL server on the local machine on port 3306, so the MySQL tests need
        /// that server and its ecgtest database running.
        /// </summary>
        public static string GetConnectionString() { return "Host=127.0.0.1;Database=ecgtest;User Id=ecg;password=ecg;port=3306"; }
        public static DatabaseType GetDatabaseType() { return DatabaseType.MySql; }
        public static DbType GetDBTypeByFullName(string strTypeFullName) { return Tests.DbTypes.ByFullName(strTypeFullName); }
    }

    [Serializable]
    [Description("Primary:ID")]
    public class T_USER : BaseEntity
    {
        private int _id = int.MinValue;
        private string _name;
        private decimal _amount;
        [DataObjectField(true)] public int ID { get { return _id; } set { _id = value; } }
        [DataObjectField(false)] public string NAME { get { return _name; } set { _name = value; } }
        [DataObjectField(false)] public decimal AMOUNT { get { return _amount; } set { _amount = value; } }
    }
}

namespace Tests.PostgreSQLEntity
{
    public abstract class BaseEntity
    {
        /// <summary>
        /// Likewise for PostgreSQL, on port 5432 of the local machine.
        /// </summary>
        public static string GetConnectionString() { return "SERVER=127.0.0.1;PORT=5432;DATABASE=ecgtest;USER ID=ecg;PASSWORD=ecg"; }
        public static DatabaseType GetDatabaseType() { return DatabaseType.PostgreSQL; }
        public static DbType GetDBTypeByFullName(string strTypeFullName) { return Tests.DbTypes.ByFullName(strTypeFullName); }
    }

    [Serializable]
    [Description("Primary:ID")]
    public class T_USER : BaseEntity
    {
        private int _id = int.MinValue;
        private string _name;
        private decimal _amount;
        [DataObjectField(true)] public int ID { get { return _id; } set { _id = value; } }
        [DataObjectField(false)] public string NAME { get { return _name; } set { _name = value; } }
        [DataObjectField(false)] public decimal AMOUNT { get { return _amount; } set { _amount = value; } }
    }
}

namespace Tests
{
    using System.Data;

    /// <summary>
    /// All three BaseEntity classes pass their type names here, so they map C# types to DbType in
    /// the same way.
    /// </summary>
    public static class DbTypes
    {
        // The generated GetDBTypeByFullName maps C# type names the same way.
        public static DbType ByFullName(string name)
        {
            // Names are matched against Type.FullName, so "System.Int32" maps to DbType.Int32.
            if (name == typeof(int).FullName) return DbType.Int32;
            if (name == typeof(string).FullName) return DbType.String;
            if (name == typeof(decimal).FullName) return DbType.Decimal;
            // Any other name falls through to DbType.Object, including the full name of int?,
            // which is T_SCORE.SCORE's type and is not "System.Int32".
            return DbType.Object;
        }
    }
}
