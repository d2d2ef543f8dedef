/*
 * These tests drive a database access layer end to end against SQLite, MariaDB (through the MySql
 * type) and PostgreSQL. They cover table setup through DbCore, entity insert/read/update/delete
 * through ORMap, DbCore's own Save, Delete and transaction calls, and condition building. They
 * also check parameter-token rewriting and the XML, JSON and sub-element string helpers. Most
 * SQLite tests first delete one shared temp file and many then call CreateTable, so each starts
 * from a fresh T_USER. The MariaDB and PostgreSQL tests need servers reachable through each entity
 * base class's connection string.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Database;
using System.Database.Extend;
using System.Database.ORMap;
using System.IO;
using Xunit;

namespace Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// The SQLite tests delete this path before they begin, so tables left by an earlier run
        /// don't survive.
        /// </summary>
        public static readonly string SQLiteFile = Path.Combine(Path.GetTempPath(), "ecg_library_test.db");

        /// <summary>
        /// Opens a DbCore of its own and closes it again, so callers get a table and no open
        /// connection. If CREATE throws, Close is not reached.
        /// </summary>
        private static void CreateTable(DatabaseType type, string connection)
        {
            DbCore dbCore = new DbCore(type, connection);
            dbCore.Open();
            // DROP fails when the table is absent, as on a first run. The empty catch swallows
            // every error, so any other drop failure shows up only as the CREATE failing.
            try { dbCore.ExecuteNonQuery("DROP TABLE T_USER"); } catch { }
            dbCore.ExecuteNonQuery("CREATE TABLE T_USER (ID int PRIMARY KEY, NAME varchar(50), AMOUNT decimal(10,2))");
            dbCore.Close();
        }

        // Insert, read, update and delete an entity through ORMap, as the generated entity code does.
        private static void RoundTrip<TBase, TUser>(TUser user, Func<TUser> create) where TBase : class where TUser : class, TBase
        {
            // The constraints only make TUser a class, so ID, NAME and AMOUNT are bound at run
            // time on each provider's T_USER. A type without one of them throws when the line
            // runs.
            dynamic u = user;
            // The apostrophe and comma check that values are quoted or parameterised correctly.
            // 12.5 fits the decimal(10,2) column.
            u.ID = 7; u.NAME = "O'Brien, Pat"; u.AMOUNT = 12.5m;
            // Insert returns the number of affected rows, so exactly 1 is expected.
            Assert.Equal(1, new ORMap<TBase>(user).Insert());

            dynamic read = create();
            ListDictionary key = new ListDictionary();
            key.Add("ID", 7);
            // The same fresh object is passed as both arguments, and the asserts read the loaded
            // columns back from it.
            new ORMap<TBase>(read, read).GetEntity(key);
            Assert.Equal("O'Brien, Pat", (string)read.NAME);
            Assert.Equal(12.5m, (decimal)read.AMOUNT);

            // Update is expected to write NAME as NULL (asserted as DBNull below), unlike Save,
            // which leaves a column alone when its property is null.
            u.NAME = null; u.AMOUNT = 2m;
            Assert.Equal(1, new ORMap<TBase>(user).Update());
            // The entity has no values set, and the asserts expect every row of the table back,
            // ordered by ID.
            DataTable table = new ORMap<TBase>(create()).GetDataTable("ID", OrderDirection.Asc);
            Assert.Equal(DBNull.Value, table.Rows[0]["NAME"]);
            // Convert.ToDecimal accepts whatever numeric type the provider returns for the column.
            Assert.Equal(2m, Convert.ToDecimal(table.Rows[0]["AMOUNT"]));

            Assert.Equal(1, new ORMap<TBase>(user).Delete());
            Assert.Equal(0, new ORMap<TBase>(create()).GetDataTable("ID", OrderDirection.Asc).Rows.Count);
        }

        [Fact]
        public void EntityRoundTripOnSQLite()
        {
            // File.Delete does not throw when the file is absent.
            File.Delete(SQLiteFile);
            CreateTable(DatabaseType.SQLite, SQLiteEntity.BaseEntity.GetConnectionString());
            RoundTrip<SQLiteEntity.BaseEntity, SQLiteEntity.T_USER>(new SQLiteEntity.T_USER(), () => new SQLiteEntity.T_USER());
        }

        [Fact]
        public void EntityRoundTripOnMariaDB()
        {
            CreateTable(DatabaseType.MySql, MySqlEntity.BaseEntity.GetConnectionString());
            RoundTrip<MySqlEntity.BaseEntity, MySqlEntity.T_USER>(new MySqlEntity.T_USER(), () => new MySqlEntity.T_USER());
        }

        [Fact]
        public void EntityRoundTripOnPostgreSQL()
        {
            CreateTable(DatabaseType.PostgreSQL, PostgreSQLEntity.BaseEntity.GetConnectionString());
            RoundTrip<PostgreSQLEntity.BaseEntity, PostgreSQLEntity.T_USER>(new PostgreSQLEntity.T_USER(), () => new PostgreSQLEntity.T_USER());
        }

        // DbCore's own entity methods, as ECG_AD uses them inside a transaction: Save inserts a new key
        // and updates an existing one; a rolled-back transaction leaves nothing; DelInsert replaces.
        [Fact]
        public void DbCoreSaveDeleteAndTransactionsOnSQLite()
        {
            File.Delete(SQLiteFile);
            string conn = SQLiteEntity.BaseEntity.GetConnectionString();
            CreateTable(DatabaseType.SQLite, conn);
            DbCore dbCore = new DbCore(DatabaseType.SQLite, conn);
            dbCore.Open();
            dbCore.BeginTransaction();
            Assert.True(dbCore.IsTransaction);
            dbCore.Insert(new SQLiteEntity.T_USER { ID = 1, NAME = "a" });
            dbCore.RollbackTransaction();
            // COUNT(*) comes back as a different integer type per provider, so it is converted
            // before comparing.
            Assert.Equal(0L, Convert.ToInt64(dbCore.ExecuteScalar("SELECT COUNT(*) FROM T_USER")));

            // ID 1 is absent after the rollback, so this Save inserts. The next Save with ID 1
            // updates: AMOUNT becomes 3 and NAME keeps "a".
            Assert.Equal(1, dbCore.Save(new SQLiteEntity.T_USER { ID = 1, NAME = "a" }));
            Assert.Equal(1, dbCore.Save(new SQLiteEntity.T_USER { ID = 1, AMOUNT = 3m }));
            DataTable row = dbCore.ExecuteDataSet("SELECT NAME, AMOUNT FROM T_USER WHERE ID = 1").Tables[0];
            Assert.Equal("a", row.Rows[0]["NAME"]);     // Save leaves columns whose property is null
            Assert.Equal(3m, Convert.ToDecimal(row.Rows[0]["AMOUNT"]));
            // Unlike Save, the replacing row takes no value from the old one. AMOUNT was not set
            // and is expected to read back as 0.
            Assert.Equal(1, dbCore.DelInsertAll(new SQLiteEntity.T_USER { ID = 1, NAME = "b" }));
            Assert.Equal(0m, Convert.ToDecimal(dbCore.ExecuteDataSet("SELECT AMOUNT FROM T_USER").Tables[0].Rows[0][0]));
            // The largest ID is 1, so the next free one is 1 + 1 = 2.
            Assert.Equal(2, dbCore.GetIntMaxIdAdd1("T_USER", "ID"));
            Assert.Equal(1, dbCore.Delete(new SQLiteEntity.T_USER { ID = 1 }));
            dbCore.Close();
            // ExecuteDataSet opens and closes a connection that nobody opened.
            Assert.Equal(0, dbCore.SelectAll().From("T_USER").OrderBy().Desc("ID").ExecuteDataSet().Tables[0].Rows.Count);
        }

        // The generated DelInsert() hands ORMap a default entity: the row is replaced, not doubled.
        [Fact]
        public void DelInsertWithADefaultEntityReplacesTheRow()
        {
            File.Delete(SQLiteFile);
            CreateTable(DatabaseType.SQLite, SQLiteEntity.BaseEntity.GetConnectionString());
            SQLiteEntity.T_USER user = new SQLiteEntity.T_USER { ID = 3, NAME = "a", AMOUNT = 1m };
            new ORMap<SQLiteEntity.BaseEntity>(user).Insert();
            user.NAME = "b";
            // The default entity passed in leaves the key and values from user in force. The old
            // row goes and one row with "b" remains.
            Assert.Equal(1, new ORMap<SQLiteEntity.BaseEntity>(user).DelInsert(new SQLiteEntity.T_USER()));
            DataTable table = new ORMap<SQLiteEntity.BaseEntity>(new SQLiteEntity.T_USER()).GetDataTable("ID", OrderDirection.Asc);
            Assert.Equal(1, table.Rows.Count);
            Assert.Equal("b", table.Rows[0]["NAME"]);
        }

        // Save on the caller's connection sees the row its own open transaction inserted.
        [Fact]
        public void SaveTwiceInOneTransactionUpdatesTheRow()
        {
            File.Delete(SQLiteFile);
            CreateTable(DatabaseType.SQLite, SQLiteEntity.BaseEntity.GetConnectionString());
            DbCore dbCore = new DbCore(DatabaseType.SQLite, SQLiteEntity.BaseEntity.GetConnectionString());
            dbCore.Open();
            dbCore.BeginTransaction();
            SQLiteEntity.T_USER user = new SQLiteEntity.T_USER { ID = 4, NAME = "a" };
            // Save gets the caller's DbCore, so it runs inside the open transaction. The second
            // Save must see the uncommitted row and update it; inserting ID 4 again would break
            // the primary key.
            Assert.Equal(1, new ORMap<SQLiteEntity.BaseEntity>(user).Save(dbCore));
            user.NAME = "b";
            Assert.Equal(1, new ORMap<SQLiteEntity.BaseEntity>(user).Save(dbCore));
            dbCore.CommitTransaction();
            Assert.Equal("b", dbCore.ExecuteScalar("SELECT NAME FROM T_USER WHERE ID = 4"));
            dbCore.Close();
        }

        [Fact]
        public void GetEntityFillsNullableFields()
        {
            File.Delete(SQLiteFile);
            DbCore dbCore = new DbCore(DatabaseType.SQLite, SQLiteEntity.BaseEntity.GetConnectionString());
            dbCore.Open();
            // T_USER isn't needed here, so only T_SCORE is created in the freshly deleted file.
            dbCore.ExecuteNonQuery("CREATE TABLE T_SCORE (ID int PRIMARY KEY, SCORE int)");
            dbCore.ExecuteNonQuery("INSERT INTO T_SCORE VALUES (1, 5)");
            dbCore.Close();
            SQLiteEntity.T_SCORE score = new SQLiteEntity.T_SCORE { ID = 1 };
            // No key is passed, and the asserts expect the row to be found by the ID already set
            // on the entity.
            new ORMap<SQLiteEntity.BaseEntity>(score, score).GetEntity();
            Assert.Equal(5, score.SCORE);
        }

        // IN and NOT IN take a list or a comma-separated text, each value in the column's type; a condition
        // after IS NULL keeps its own value.
        [Fact]
        public void InAndNotInConditionsMatchTheirListedValues()
        {
            CreateTable(DatabaseType.PostgreSQL, PostgreSQLEntity.BaseEntity.GetConnectionString());
            DbCore dbCore = new DbCore(DatabaseType.PostgreSQL, PostgreSQLEntity.BaseEntity.GetConnectionString());
            dbCore.Open();
            dbCore.ExecuteNonQuery("INSERT INTO T_USER VALUES (1, 'O''Brien', NULL), (2, 'Lee', NULL), (3, 'O''Brien', 5), (4, 'Smith', NULL), (5, 'Smith', NULL)");
            dbCore.Close();
            // The four conditions combine as AND. AMOUNT IS NULL keeps IDs 1, 2, 4, 5; NAME IN
            // (O'Brien, Smith) keeps 1, 4, 5; ID NOT IN "4" keeps 1, 5; ID < 5 keeps 1.
            DataTable table = new ORMap<PostgreSQLEntity.BaseEntity>(new PostgreSQLEntity.T_USER()).GetDataTable(new[] { "AMOUNT", "NAME", "ID", "ID" },
                new[] { Operation.IsNull, Operation.In, Operation.NotIn, Operation.Less }, new object[] { null, new[] { "O'Brien", "Smith" }, "4", 5 }, new string[] { });
            Assert.Equal(1, table.Rows.Count);
            Assert.Equal(1L, Convert.ToInt64(table.Rows[0]["ID"]));
        }

        [Fact]
        public void ParameterTokensAndPositionalRewrite()
        {
            // An empty connection string is enough here because nothing is opened.
            Assert.Equal("@", new DbCore(DatabaseType.SqlServer, "").GetCurrentParameterToken);
            Assert.Equal(":", new DbCore(DatabaseType.PostgreSQL, "").GetCurrentParameterToken);
            Assert.Equal("?", new DbCore(DatabaseType.MySql, "").GetCurrentParameterToken);
            // Odbc turns named @ parameters into positional ?, in order. SqlServer leaves the text
            // as written.
            Assert.Equal("SELECT * FROM T WHERE A=? AND B=?", new DbCore(DatabaseType.Odbc, "").StandardSqlWithParameters("SELECT * FROM T WHERE A=@A AND B=@B"));
            Assert.Equal("SELECT * FROM T WHERE A=@A", new DbCore(DatabaseType.SqlServer, "").StandardSqlWithParameters("SELECT * FROM T WHERE A=@A"));
        }

        [Fact]
        public void SubXmlStringFindsOnlyTheNamedElement()
        {
            string xml = "<T_ADS><T_AD_STATUS>x</T_AD_STATUS><T_AD><C_XH>1</C_XH></T_AD><T_AD><C_XH>2</C_XH></T_AD></T_ADS>";
            string sub;
            // The return value is the position to search on from. T_AD_STATUS shares the T_AD
            // prefix but must not match.
            int next = CommonHelp.GetSubXmlString(xml, "T_AD", 0, out sub);
            Assert.Equal("<T_AD><C_XH>1</C_XH></T_AD>", sub);
            // The same helper is also reachable as an extension method on string.
            next = xml.GetSubXmlString("T_AD", next, out sub);
            Assert.Equal("<T_AD><C_XH>2</C_XH></T_AD>", sub);
            // With no further element it returns -1 and sets sub to an empty string.
            Assert.Equal(-1, CommonHelp.GetSubXmlString(xml, "T_AD", next, out sub));
            Assert.Equal(string.Empty, sub);
        }

        [Fact]
        public void JsonRoundTripKeepsCommasAndQuotes()
        {
            // AMOUNT is left unset; only the comma and apostrophe in NAME are being checked.
            SQLiteEntity.T_USER user = new SQLiteEntity.T_USER { ID = 3, NAME = "O'Brien, Pat" };
            string json = new ORMap<SQLiteEntity.BaseEntity>(user).ToJSON();
            SQLiteEntity.T_USER back = new SQLiteEntity.T_USER();
            new ORMap<SQLiteEntity.BaseEntity>(back, back).FromJSON(json);
            Assert.Equal("O'Brien, Pat", back.NAME);
            Assert.Equal(3, back.ID);
        }

        [Fact]
        public void XmlRoundTripKeepsMarkupCharacters()
        {
            SQLiteEntity.T_USER user = new SQLiteEntity.T_USER { ID = 3, NAME = "Tom & <Jerry>" };
            // The ampersand and angle brackets must be escaped in the XML and restored by FromXml.
            string xml = new ORMap<SQLiteEntity.BaseEntity>(user).ToXml(System.Xml.Formatting.None);
            SQLiteEntity.T_USER back = new SQLiteEntity.T_USER();
            new ORMap<SQLiteEntity.BaseEntity>(back, back).FromXml(xml);
            Assert.Equal("Tom & <Jerry>", back.NAME);
        }
    }
}
