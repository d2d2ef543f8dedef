using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Reflection;
using System.IO;
using System.Xml;
using System.Text;
using System.ComponentModel;
using System.Diagnostics;
using System.Database.Extend;
using SelreVik.ORMapHelp;

namespace System.Database.ORMap
{
    public partial class ORMap<Entity> where Entity : class
    {
        /// <summary>
        /// The entity whose field values are written, whose key values form WHERE conditions, and
        /// whose runtime type supplies the table name and columns. Only the constructors assign it.
        /// </summary>
        private Entity _entity;
        /// <summary>
        /// Second entity. GetEntityFieldByAny compares against it to choose search columns, and
        /// GetEntity, FromXml, FromEntityString, FromJSON and FromDataRow write into it and return
        /// it. Only the two-argument constructor sets it. GetEntity sets it to null when no row
        /// matches; while it is null, the loaders' per-field writes throw inside their try blocks,
        /// are logged, and null is returned.
        /// </summary>
        private Entity _entity1;
        /// <summary>
        /// Full name of the type whose method called the constructor. InitDatabaseParams captures
        /// it, and every DbHelper.GetNewDbCore call in this class passes it on.
        /// </summary>
        private string _namespace;

        /// <summary>
        /// Database kind and connection string reported by the entity type, read once in
        /// InitDatabaseParams. Every DbCore this class creates for itself is built from these two
        /// values together with _namespace.
        /// </summary>
        internal DatabaseType CurrentDatabaseType;
        internal string CurrentConnectionString;

        protected internal virtual DatabaseType GetCurrentDatabaseType()
        {
            // Calls a parameterless method named GetDatabaseType on the entity type by name. The
            // null target means it must be static. The result is unboxed as DatabaseType, so a
            // missing method or a result of another type throws here, while the ORMap is being
            // constructed.
            Type entityType = typeof(Entity);
            object objCurrentConnectionString = entityType.InvokeMember("GetDatabaseType", BindingFlags.InvokeMethod, null, null, null);
            DatabaseType databaseType = (DatabaseType) (objCurrentConnectionString);
            return databaseType;
        }

        protected internal virtual string GetCurrentConnectionString()
        {
            // Same reflection call pattern as GetCurrentDatabaseType, for GetConnectionString. The
            // result is turned into text with ToString, so a null return throws a
            // NullReferenceException.
            Type entityType = typeof(Entity);
            object objCurrentConnectionString = entityType.InvokeMember("GetConnectionString", BindingFlags.InvokeMethod, null, null, null);
            return objCurrentConnectionString.ToString();
        }

        internal string GetCurrentSchema()
        {
            Type entityType = typeof(Entity);
            // Unlike the two lookups above, the schema is optional. If there is no member named
            // GetSchema, or if calling it or calling ToString on its result throws, the catch
            // swallows it and null is returned; GetTableName then uses the bare class name.
            string schema = null;
            try
            {
                if (entityType.GetMember("GetSchema").Length > 0)
                {
                    object objCurrentConnectionString = entityType.InvokeMember("GetSchema", BindingFlags.InvokeMethod, null, null, null);
                    schema = objCurrentConnectionString.ToString();
                }
            }
            catch { }
            return schema;
        }

        internal void InitDatabaseParams()
        {
            // These calls run from the constructors, so an override of the virtual getters runs
            // before the constructor body of any derived class has run.
            CurrentDatabaseType = GetCurrentDatabaseType();
            CurrentConnectionString = GetCurrentConnectionString();
            // Frame 0 is this method and frame 1 is the ORMap constructor that called it, so frame
            // 2 is whatever called that constructor. This method therefore has to be called
            // directly from a constructor, or the recorded type shifts by one frame.
            _namespace = new System.Diagnostics.StackTrace().GetFrame(2).GetMethod().DeclaringType.FullName;
        }

        protected internal virtual System.Data.DbType GetDBTypeByFullName(string strTypeFullName)
        {
            Type entityType = typeof(Entity);
            // Asks the entity type, through a static GetDBTypeByFullName, which DbType matches a
            // C# type full name such as System.Int32. AddInParameter uses the answer to type each
            // parameter. A null type name, which arises when a column matches no property, is
            // passed through unchanged.
            object objCurrentConnectionString = entityType.InvokeMember("GetDBTypeByFullName", BindingFlags.InvokeMethod, null, null, new object[] { strTypeFullName });
            System.Data.DbType databaseType = (System.Data.DbType) (objCurrentConnectionString);
            return databaseType;
        }

        public ORMap(Entity entity)
        {
            _entity = entity;
            // Connection settings are resolved immediately, so constructing an ORMap fails at once
            // if the entity type lacks GetDatabaseType or GetConnectionString.
            InitDatabaseParams();
        }

        public ORMap(Entity entity, Entity entity1)
        {
            _entity = entity;
            // entity1 must have the same runtime type as entity, because private fields found on
            // entity's type are both read from it and written to it by reflection.
            _entity1 = entity1;
            InitDatabaseParams();
        }

        #region 重写查询方式
        /// <summary>
        /// 返回DataTable
        /// </summary>
        /// <param name="hashCondition"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDataTable(Hashtable hashCondition)
        {
            // Only hash keys that, after Common.ParseEntityColumn, exactly match a property name
            // become WHERE conditions; other keys are dropped without error. Example: {Name: "a",
            // Foo: 1}, where Foo is not a property, queries by Name alone. No ORDER BY is added.
            string strTableName = GetTableName();
            string[] arrColumn = GetColumnsName(hashCondition);
            string[] arrKeyFullType = GetColumnsTypeFullName(arrColumn);
            object[] objKeyValue = GetColumnsAllValue(hashCondition, arrColumn);
            return GetDataTable(strTableName, arrColumn, arrKeyFullType, objKeyValue);
        }
        
        /// <summary>
        /// 通过条件查询返回DataTable
        /// </summary>
        /// <param name="listCondition"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDataTable(ListDictionary listCondition)
        {
            // Same steps as the Hashtable form. A ListDictionary enumerates in insertion order, so
            // the WHERE terms and their parameters follow the order in which the caller added the
            // keys.
            string strTableName = GetTableName();
            string[] arrColumn = GetColumnsName(listCondition);
            string[] arrKeyFullType = GetColumnsTypeFullName(arrColumn);
            object[] objKeyValue = GetColumnsAllValue(listCondition, arrColumn);
            return GetDataTable(strTableName, arrColumn, arrKeyFullType, objKeyValue);
        }

        /// <summary>
        /// 单字段排序
        /// </summary>
        /// <param name="column"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDataTable(string column, OrderDirection orderDirection)
        {
            // Uses the DbCore fluent builder instead of the parameterized text path used by the
            // other query overloads, and adds no WHERE clause. Any direction other than Desc sorts
            // ascending. Only the first table of the returned DataSet is used.
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString , _namespace);
            string strTableName = GetTableName();
            if (orderDirection == OrderDirection.Desc)
            {
                return dbCore.SelectAll().From (strTableName).OrderBy().Desc(column).ExecuteDataSet().Tables[0];
            }
            else
            {
                return dbCore.SelectAll().From(strTableName).OrderBy().Asc(column).ExecuteDataSet().Tables[0];
            }
        }

        /// <summary>
        /// 单字段排序
        /// </summary>
        /// <param name="column"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDataTable(string column, SortDirection sortDirection)
        {
            // Converts the SortDirection to an OrderDirection through EnumHelper and defers to the
            // OrderDirection overload, so both overloads run the same query.
            OrderDirection orderDirection = EnumHelper.SortDirectionToOrder(sortDirection);
            return GetDataTable(column, orderDirection);
        }

        /// <summary>
        /// 两字段排序
        /// </summary>
        /// <param name="column1"></param>
        /// <param name="order1"></param>
        /// <param name="column2"></param>
        /// <param name="order2"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDataTable(string column1, OrderDirection order1, string column2, OrderDirection order2)
        {
            // Picks one of four fixed builder chains. The final else covers Asc/Asc and also any
            // pair not matched by the branches above, which then sorts ascending on both columns.
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            string strTableName = GetTableName();
            if (order1 == OrderDirection.Desc && order2 == OrderDirection.Desc)
            {
                return dbCore.SelectAll().From(strTableName).OrderBy().Desc(column1).Desc(column2).ExecuteDataSet().Tables[0];
            }
            else if (order1 == OrderDirection.Desc && order2 == OrderDirection.Asc)
            {
                return dbCore.SelectAll().From(strTableName).OrderBy().Desc(column1).Asc(column2).ExecuteDataSet().Tables[0];
            }
            else if (order1 == OrderDirection.Asc && order2 == OrderDirection.Desc)
            {
                return dbCore.SelectAll().From(strTableName).OrderBy().Asc(column1).Desc(column2).ExecuteDataSet().Tables[0];
            }
            else
            {
                return dbCore.SelectAll().From(strTableName).OrderBy().Asc(column1).Asc(column2).ExecuteDataSet().Tables[0];
            }
        }

        /// <summary>
        /// 两字段排序
        /// </summary>
        /// <param name="column1"></param>
        /// <param name="sort1"></param>
        /// <param name="column2"></param>
        /// <param name="sort2"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDataTable(string column1, SortDirection sort1, string column2, SortDirection sort2)
        {
            // Each sort direction is converted separately, then the OrderDirection overload
            // selects the builder chain.
            OrderDirection order1 = EnumHelper.SortDirectionToOrder(sort1);
            OrderDirection order2 = EnumHelper.SortDirectionToOrder(sort2);
            return GetDataTable(column1, order1, column2, order2);
        }

        /// <summary>
        /// 多字段排序
        /// </summary>
        /// <param name="arrColumn"></param>
        /// <param name="orderDirection"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDataTable(string[] arrColumn, OrderDirection orderDirection)
        {
            // The single direction applies to every column in arrColumn. Mixed directions need the
            // overloads that take an OrderDirection array.
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            string strTableName = GetTableName();
            if (orderDirection == OrderDirection.Desc)
            {
                return dbCore.SelectAll().From(strTableName).OrderBy().Desc(arrColumn).ExecuteDataSet().Tables[0];
            }
            else
            {
                return dbCore.SelectAll().From(strTableName).OrderBy().Asc(arrColumn).ExecuteDataSet().Tables[0];
            }
        }

        /// <summary>
        /// 多字段排序
        /// </summary>
        /// <param name="arrColumn"></param>
        /// <param name="sortDirection"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDataTable(string[] arrColumn, SortDirection sortDirection)
        {
            OrderDirection orderDirection = EnumHelper.SortDirectionToOrder(sortDirection);
            // Conversion only; the OrderDirection overload builds and runs the query.
            return GetDataTable(arrColumn, orderDirection);
        }

        /// <summary>
        /// 通过条件查询返回DataTable，便于调用者进行扩展处理
        ///GetDataTable(listCondition, new Operation[] { Operation.Like, Operation.Eq }, new string[] { "a.Name", "a.Parent_id" }, new OrderDirection[] { OrderDirection.Asc, OrderDirection.Desc });
        /// </summary>
        /// <param name="listCondition"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDataTable(ListDictionary listCondition, Operation[] arrOperate, string[] arrOrderColumn, OrderDirection[] arrOrder)
        {
            // Condition columns come from the dictionary keys, and arrOperate is matched to them
            // by position. It must therefore list one operation per recognised key, in insertion
            // order; a key dropped for not matching a property shifts every later pairing by one.
            string strTableName = GetTableName();
            string[] arrColumn = GetColumnsName(listCondition);
            string[] arrKeyFullType = GetColumnsTypeFullName(arrColumn);
            object[] objKeyValue = GetColumnsAllValue(listCondition, arrColumn);
            return GetDataTable(strTableName, arrColumn, arrKeyFullType, objKeyValue, arrOperate, arrOrderColumn, arrOrder);
        }

        /// <summary>
        /// 通过条件查询返回DataTable，便于调用者进行扩展处理
        ///GetDataTable(listCondition, new Operation[] { Operation.Like, Operation.Eq }, new string[] { "a.Name", "a.Parent_id" }, new OrderDirection[] { OrderDirection.Asc, OrderDirection.Desc });
        /// </summary>
        /// <param name="listCondition"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDataTable(ListDictionary listCondition, Operation[] arrOperate, string[] arrSortColumn, SortDirection[] arrSort)
        {
            // EnumHelper converts the whole SortDirection array at once. arrSortColumn and the
            // converted array are then paired by index when the ORDER BY text is built.
            OrderDirection[] arrOrder = EnumHelper.SortDirectionToOrder(arrSort);
            return GetDataTable(listCondition, arrOperate, arrSortColumn, arrOrder);
        }
        #endregion

        #region 根据自定义列值返回DataTable
        /// <summary>
        /// 根据自定义列值返回DataTable
        /// </summary>
        /// <param name="colName"></param>
        /// <param name="colValue"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDataTable(string colName, object colValue)
        {
            // Shorthand for a single Eq condition with no ordering.
            return GetDataTable(colName, Operation.Eq, colValue);
        }
        
        /// <summary>
        /// 根据自定义列值返回DataTable
        /// </summary>
        /// <param name="colNames"></param>
        /// <param name="colValues"></param>
        /// <returns></returns>
        public DataTable GetDataTable(string[] colNames, object[] colValues)
        {
            // Fills one Eq per column, so colValues must have the same length as colNames; the
            // values are paired with the names by index further down the call chain.
            Operation[] operates = new Operation[colNames.Length];
            for (int i = 0; i < colNames.Length; i++)
            {
                operates[i] = Operation.Eq;
            }
            // An empty order-column array is passed, so the next overload builds an empty
            // direction array and Common.ConstructOrderBySql receives nothing to sort by.
            return GetDataTable(colNames, operates, colValues, new string[] { });
        }


        /// <summary>
        /// 根据自定义列值返回DataTable
        /// </summary>
        /// <param name="colName"></param>
        /// <param name="operate"></param>
        /// <param name="colValue"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDataTable(string colName, Operation operate, object colValue)
        {
            // Empty order arrays mean no sort columns reach the ORDER BY builder.
            return GetDataTable(colName, operate, colValue, new string[] { }, new OrderDirection[] { });
        }

        /// <summary>
        /// 根据自定义列值返回DataTable
        /// </summary>
        /// <param name="colName"></param>
        /// <param name="operate"></param>
        /// <param name="colValue"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDataTable(string colName, Operation operate, object colValue, string orderColumn, OrderDirection orderDirection)
        {
            // Wraps the single sort column and its direction into one-element arrays.
            return GetDataTable(colName, operate, colValue, new string[] { orderColumn }, new OrderDirection[] { orderDirection });
        }

        /// <summary>
        /// 根据自定义列值返回DataTable
        /// </summary>
        /// <param name="colName"></param>
        /// <param name="operate"></param>
        /// <param name="colValue"></param>
        /// <param name="orderColumns"></param>
        /// <param name="orderDirections"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDataTable(string colName, Operation operate, object colValue, string[] orderColumns, OrderDirection[] orderDirections)
        {
            // Wraps the single condition into one-element arrays. All five arrays then pass
            // unchanged to the internal query builder.
            return GetDataTable(new string[] { colName }, new Operation[] { operate }, new object[] { colValue }, orderColumns, orderDirections);
        }

        /// <summary>
        /// 根据自定义列值返回DataTable
        /// </summary>
        /// <param name="colNames"></param>
        /// <param name="operates"></param>
        /// <param name="colValues"></param>
        /// <param name="orderColumns"></param>
        /// <returns></returns>
        public DataTable GetDataTable(string[] colNames, Operation[] operates, object[] colValues, string[] orderColumns)
        {
            // Every order column defaults to ascending. Example: two order columns give {Asc,
            // Asc}.
            OrderDirection[] orderDirections = new OrderDirection[orderColumns.Length];
            for (int i = 0; i < orderColumns.Length; i++)
            {
                orderDirections[i] = OrderDirection.Asc;
            }
            return GetDataTable(colNames, operates, colValues, orderColumns, orderDirections);
        }

        /// <summary>
        /// 根据 where 和 排序 条件 返回DataTable
        /// strTableName表名如：db.booking 或 booking 都可以
        /// </summary>
        /// <param name="colNames">WHERE columns</param>
        /// <param name="operates">Operation array</param>
        /// <param name="colValues">WHERE value</param>
        /// <param name="orderColumns">ORDER BY columns</param>
        /// <param name="orderDirections">OrderDirection array</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataTable(string[] colNames, Operation[] operates, object[] colValues, string[] orderColumns, OrderDirection[] orderDirections)
        {
            // Only the condition columns need type lookups. The order columns become text in ORDER
            // BY, not parameters.
            string strTableName = GetTableName();
            string[] arrKeyFullType = GetColumnsTypeFullName(colNames);
            return GetDataTable(strTableName, colNames, arrKeyFullType, colValues, operates, orderColumns, orderDirections);
        }
        #endregion

        #region 通过 DbCore 根据自定义列值返回DataTable
        /// <summary>
        /// 通过 DbCore 根据自定义列值返回DataTable
        /// </summary>
        /// <param name="dbCore"></param>
        /// <param name="colName"></param>
        /// <param name="operate"></param>
        /// <param name="colValue"></param>
        /// <param name="orderColumn"></param>
        /// <param name="orderDirection"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDataTable(DbCore dbCore, string colName, Operation operate, object colValue, string orderColumn, OrderDirection orderDirection)
        {
            // Runs on the caller's DbCore, calling no Open, Close or Dispose on it, so the query
            // runs inside whatever connection state and transaction the caller has set up.
            string strTableName = GetTableName();
            string[] arrColumn = new string[] { colName };
            string[] arrKeyFullType = GetColumnsTypeFullName(arrColumn);
            return GetDataTable(dbCore, strTableName, arrColumn, arrKeyFullType, new object[] { colValue }, new Operation[] { operate }, new string[] { orderColumn }, new OrderDirection[] { orderDirection });
        }

        /// <summary>
        /// 通过 DbCore 根据自定义列值返回DataTable
        /// </summary>
        /// <param name="dbCore"></param>
        /// <param name="colNames"></param>
        /// <param name="operates"></param>
        /// <param name="colValues"></param>
        /// <param name="orderColumns"></param>
        /// <param name="orderDirections"></param>
        /// <returns></returns>
        public DataTable GetDataTable(DbCore dbCore, string[] colNames, Operation[] operates, object[] colValues, string[] orderColumns, OrderDirection[] orderDirections)
        {
            string strTableName = GetTableName();
            // Type names are looked up ignoring case. A name that matches no property yields a
            // null type name, which GetDBTypeByFullName then receives.
            string[] arrKeyFullType = GetColumnsTypeFullName(colNames);
            return GetDataTable(dbCore, strTableName, colNames, arrKeyFullType, colValues, operates, orderColumns, orderDirections);
        }
        #endregion

        #region 根据实体类及约束条件得到实体对象
        /// <summary>
        /// 根据实体类条件得到实体对象 以及包括非空的任意一个字段(主键字段如果有数据则优先)
        /// </summary>
        /// <returns></returns>
        public Entity GetEntityByAny()
        {
            // The search columns are the properties whose private field in _entity differs from
            // the same field in _entity1, either by null-ness or by ToString text. Example:
            // _entity.Name "a" against _entity1.Name null selects Name, so the row is searched by
            // Name alone.
            string strTableName = GetTableName();
            string[] arrAllColumn = GetColumnsName();
            string[] arrColumn = GetEntityFieldByAny(arrAllColumn);
            string[] arrColumnCSharpType = GetColumnsTypeFullName(arrColumn);
            object[] objColumnValue = GetEntityFieldValue(arrColumn);
            // The matched row is copied into _entity1, the same object used as the baseline above,
            // and that object is returned. arrAllColumn lists every property, so each one is
            // looked up in the result row.
            return GetEntity(strTableName, arrColumn, arrColumnCSharpType, objColumnValue, arrAllColumn);
        }

        /// <summary>
        /// 根据实体类的主键得到实体对象
        /// </summary>
        /// <returns>实体对象</returns>
        public Entity GetEntity()
        {
            // The WHERE uses the key names from the class Description attribute and the key values
            // from _entity's private fields. Only the first row read is copied into _entity1.
            string strTableName = GetTableName();
            string[] arrAllColumn = GetColumnsName();
            string[] arrColumn = GetEntityPrimaryField();
            string[] arrColumnCSharpType = GetColumnsTypeFullName(arrColumn);
            object[] objColumnValue = GetEntityPrimaryFieldValue();
            return GetEntity(strTableName, arrColumn, arrColumnCSharpType, objColumnValue, arrAllColumn);
        }

        /// <summary>
        /// 供调用者自己管理连接的方式创建，连接中如果存在事务也可
        /// 根据实体类的主键得到实体对象
        /// </summary>
        /// <param name="dbCore"></param>
        /// <returns></returns>
        public Entity GetEntity(DbCore dbCore)
        {
            // Same as GetEntity(), but it runs on the caller's DbCore, which is neither opened nor
            // closed here.
            string strTableName = GetTableName();
            string[] arrAllColumn = GetColumnsName();
            string[] arrColumn = GetEntityPrimaryField();
            string[] arrColumnCSharpType = GetColumnsTypeFullName(arrColumn);
            object[] objColumnValue = GetEntityPrimaryFieldValue();
            return GetEntity(dbCore, strTableName, arrColumn, arrColumnCSharpType, objColumnValue, arrAllColumn);
        }

        /// <summary>
        /// 根据实体类的任意字段的值得到实体对象(只返回第一个查询到的符合条件的记录的实体对象)
        /// </summary>
        /// <param name="hash"></param>
        /// <returns></returns>
        public Entity GetEntity(Hashtable hash)
        {
            // Any number of rows may match the hash condition, but only the first row the reader
            // returns is copied. With no ORDER BY, the database decides which row comes first.
            string strTableName = GetTableName();
            string[] arrAllColumn = GetColumnsName();
            string[] arrColumn = GetColumnsName(hash);
            string[] arrColumnCSharpType = GetColumnsTypeFullName(arrColumn);
            object[] objColumnValue = GetColumnsAllValue(hash, arrColumn);
            return GetEntity(strTableName, arrColumn, arrColumnCSharpType, objColumnValue, arrAllColumn);
        }

        /// <summary>
        /// 根据实体类的任意字段的值得到实体对象(只返回第一个查询到的符合条件的记录的实体对象)
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public Entity GetEntity(ListDictionary list)
        {
            // ListDictionary form. Conditions are taken in insertion order, and the same first-row
            // rule applies.
            string strTableName = GetTableName();
            string[] arrAllColumn = GetColumnsName();
            string[] arrColumn = GetColumnsName(list);
            string[] arrColumnCSharpType = GetColumnsTypeFullName(arrColumn);
            object[] objColumnValue = GetColumnsAllValue(list, arrColumn);
            return GetEntity(strTableName, arrColumn, arrColumnCSharpType, objColumnValue, arrAllColumn);
        }

        /// <summary>
        /// 供调用者自己管理连接的方式创建，连接中如果存在事务也可
        /// 根据实体类的任意字段的值得到实体对象(只返回第一个查询到的符合条件的记录的实体对象)
        /// </summary>
        /// <param name="dbCore"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public Entity GetEntity(DbCore dbCore, ListDictionary list)
        {
            // Caller-owned DbCore form of the ListDictionary lookup. The first matching row is
            // copied into _entity1.
            string strTableName = GetTableName();
            string[] arrAllColumn = GetColumnsName();
            string[] arrColumn = GetColumnsName(list);
            string[] arrColumnCSharpType = GetColumnsTypeFullName(arrColumn);
            object[] objColumnValue = GetColumnsAllValue(list, arrColumn);
            return GetEntity(dbCore, strTableName, arrColumn, arrColumnCSharpType, objColumnValue, arrAllColumn);
        }
        #endregion

        #region 插入
        /// <summary>
        /// 供调用者自己管理连接的方式创建，连接中如果存在事务也可
        /// 插入实体对象对应的数据，仅仅对自己属性值非空的属性插入对应的 COLUMN
        /// </summary>
        /// <param name="dbCore">数据库连接对象</param>
        /// <returns>影响的行数</returns>
        public int Insert(DbCore dbCore)
        {
            // Hands the whole insert to DbCore.Insert with _entity. DbCore chooses the columns;
            // the helpers in this class are not involved.
            return dbCore.Insert(_entity);
        }

        /// <summary>
        /// 供调用者自己管理连接的方式创建，连接中如果存在事务也可
        /// ORMAP 自动插入实体对象对应的数据，将自己所有属性映射到对应的 COLUMN，null 对应数据库 null
        /// </summary>
        /// <param name="dbCore">数据库连接对象</param>
        /// <returns>影响的行数</returns>
        public int InsertAll(DbCore dbCore)
        {
            // Hands the insert to DbCore.InsertAll with _entity, on the caller's connection and
            // within any transaction it holds.
            return dbCore.InsertAll(_entity);
        }
        #endregion

        #region 二次插入
        /// <summary>
        /// 供调用者自己管理连接的方式创建，连接中如果存在事务也可
        /// 仅仅插入与数据表中一样的字段
        /// </summary>
        /// <param name="dbCore"></param>
        /// <returns></returns>
        public int InsertEx(DbCore dbCore)
        {
            // Hands the insert to DbCore.InsertEx on the caller's connection, with no Open or
            // Close in this method.
            return dbCore.InsertEx(_entity);
        }

        /// <summary>
        /// 仅仅插入与数据表中一样的字段
        /// </summary>
        /// <returns></returns>
        public int InsertEx()
        {
            // Owns its DbCore: it opens it, runs DbCore.InsertEx with _entity and closes it. On
            // failure it closes first and rethrows. The finally block disposes the DbCore in both
            // cases.
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            int intRet = 0;
            try
            {
                dbCore.Open();
                intRet = dbCore.InsertEx(_entity);
                dbCore.Close();
            }
            catch (Exception e)
            {
                if (dbCore != null)
                {
                    dbCore.Close();
                }
                throw e;
            }
            finally
            {
                if (dbCore != null)
                {
                    dbCore.Dispose();
                }
            }
            return intRet;
        }
        #endregion

        #region 增加
        /// <summary>
        /// 插入属性的值非空的属性对应的数据至数据库，不需要调用者自己创建并管理连接
        /// </summary>
        /// <returns></returns>
        public int Insert()
        {
            // Lists every property as a column, paired by index with its type name and its private
            // field value. GetColumnsName, GetColumnsTypeFullName and GetColumnsAllValue each call
            // GetProperties, so the pairing relies on that call returning the same order each
            // time. Null values are sent as DBNull, so unset fields are inserted as NULL rather
            // than left out.
            string strTableName = GetTableName();
            string[] arrColumn = GetColumnsName();
            string[] arrColumnCSharpType = GetColumnsTypeFullName();
            object[] objColumnValue = GetColumnsAllValue();
            return Insert(strTableName, arrColumn, arrColumnCSharpType, objColumnValue);
        }

        /// <summary>
        /// 插入 hash 对应的 key/value 键值对的数据内容至数据库表，column = hash 的 key
        /// </summary>
        /// <param name="hash">接收 table 对应数据内容</param>
        /// <returns>插入成功的记录数</returns>
        public int Insert(Hashtable hash)
        {
            // Columns are the hash keys that match property names. The types come from the
            // entity's properties and the values from the hash, so a hash value of another type is
            // still sent with the property's DbType.
            string strTableName = GetTableName();
            string[] arrColumn = GetColumnsName(hash);
            string[] arrColumnCSharpType = GetColumnsTypeFullName(arrColumn);
            object[] objColumnValue = GetColumnsAllValue(hash, arrColumn);
            return Insert(strTableName, arrColumn, arrColumnCSharpType, objColumnValue);
        }
        /// <summary>
        /// 插入 list 对应的 key/value 键值对的数据内容至数据库表，column = list 的 key
        /// </summary>
        /// <param name="list">接收 table 对应数据内容</param>
        /// <returns>插入成功的记录数</returns>
        public int Insert(ListDictionary list)
        {
            // ListDictionary form. The INSERT column list and its parameters follow the
            // dictionary's insertion order.
            string strTableName = GetTableName();
            string[] arrColumn = GetColumnsName(list);
            string[] arrColumnCSharpType = GetColumnsTypeFullName(arrColumn);
            object[] objColumnValue = GetColumnsAllValue(list, arrColumn);
            return Insert(strTableName, arrColumn, arrColumnCSharpType, objColumnValue);
        }


        /// <summary>
        /// 插入内部实体对象中与 entity 值不同的属性对应的数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int Insert(Entity entity)
        {
            // Inserts only the columns whose value in _entity differs from entity, using _entity's
            // values. Example: if only Name differs, the INSERT lists only Name. Comparing against
            // a default-constructed entity therefore inserts just the fields that were changed.
            string strTableName = GetTableName();
            ArrayList alColumn = GetDifferentColumns(entity);
            // The ArrayList is copied into a string array because the internal builders take
            // string arrays.
            string[] arrColumn = new string[alColumn.Count];
            for (int i = 0; i < alColumn.Count; i++)
            {
                arrColumn[i] = alColumn[i].ToString();
            }
            string[] arrColumnCSharpType = GetColumnsTypeFullName(arrColumn);
            object[] objColumnValue = GetEntityFieldValue(arrColumn);
            return Insert(strTableName, arrColumn, arrColumnCSharpType, objColumnValue);
        }
        #endregion

        #region 修改
        /// <summary>
        /// 供调用者自己管理连接的方式创建，连接中如果存在事务也可
        /// 以内部 entity 对象的主键作为修改的约束条件，修改与数据表相同，且属性值非默认值的字段
        /// </summary>
        /// <param name="dbCore">数据库连接对象</param>
        /// <returns>影响的行数</returns>
        public int Update(DbCore dbCore)
        {
            // A new instance made with the entity type's parameterless constructor serves as the
            // baseline. Only non-key columns whose value differs from a freshly constructed entity
            // go into SET; fields still at their defaults are left out. If nothing differs, the
            // internal Update returns 0 without running a statement.
            Entity entity = System.Reflection.Assembly.Load(_entity.GetType().Assembly.FullName).CreateInstance(_entity.GetType().FullName) as Entity;
            string strTableName = GetTableName();
            string[] arrPrimaryKey = GetEntityPrimaryField();
            string[] arrKeyFullType = GetColumnsTypeFullName(arrPrimaryKey);
            object[] objKeyValue = GetEntityPrimaryFieldValue();
            ArrayList alColumn = new ArrayList();
            alColumn = GetDifferentColumnsExceptSpecify(arrPrimaryKey, entity);

            string[] arrColumn = new string[alColumn.Count];
            for (int i = 0; i < alColumn.Count; i++)
            {
                arrColumn[i] = alColumn[i].ToString();
            }
            string[] arrColumnCSharpType = GetColumnsTypeFullName(arrColumn);
            object[] objColumnValue = GetEntityFieldValue(arrColumn);
            return Update(dbCore, strTableName, arrPrimaryKey, arrKeyFullType, objKeyValue, arrColumn, arrColumnCSharpType, objColumnValue);
        }

        /// <summary>
        /// 供调用者自己管理连接的方式创建，连接中如果存在事务也可
        /// 以内部 entity 对象的主键作为修改的约束条件，修改内部除了主键对应字段以外的的其它字段
        /// </summary>
        /// <param name="dbCore">数据库连接对象</param>
        /// <returns>影响的行数</returns>
        public int UpdateAll(DbCore dbCore)
        {
            // Every non-key column is set to _entity's current value, with nulls sent as DBNull.
            // The keys appear only in the WHERE clause.
            string strTableName = GetTableName();
            string[] arrPrimaryKey = GetEntityPrimaryField();
            string[] arrKeyFullType = GetColumnsTypeFullName(arrPrimaryKey);
            object[] objKeyValue = GetEntityPrimaryFieldValue();
            string[] arrColumn = new string[] { };
            // GetNotSpecifyColumnsName sizes its result as the property count minus the key count,
            // so every key name must be a distinct property name.
            arrColumn = GetNotSpecifyColumnsName(arrPrimaryKey);
            string[] arrColumnCSharpType = GetColumnsTypeFullName(arrColumn);
            object[] objColumnValue = GetEntityFieldValue(arrColumn);

            return Update(dbCore, strTableName, arrPrimaryKey, arrKeyFullType, objKeyValue, arrColumn, arrColumnCSharpType, objColumnValue);
        }

        /// <summary>
        /// 供调用者自己管理连接的方式创建，连接中如果存在事务也可
        /// 修改与数据表相同，且属性值非默认值的字段
        /// </summary>
        /// <param name="dbCore">数据库连接对象</param>
        /// <returns>影响的行数</returns>
        public int UpdateEx(DbCore dbCore)
        {
            // Here the default instance does not narrow the column list: every non-key column
            // stays in SET. GetEntityFieldValue with the default entity turns each value equal to
            // the default into null, which is sent as DBNull. Example: an int field that is 0 in
            // both objects is written as NULL, while one set to 5 is written as 5.
            object objDefaultEntity = System.Reflection.Assembly.Load(_entity.GetType().Assembly.FullName).CreateInstance(_entity.GetType().FullName); //默认的实体类

            string strTableName = GetTableName();
            string[] arrPrimaryKey = GetEntityPrimaryField();
            string[] arrKeyFullType = GetColumnsTypeFullName(arrPrimaryKey);
            object[] objKeyValue = GetEntityPrimaryFieldValue();
            string[] arrColumn = new string[] { };
            arrColumn = GetNotSpecifyColumnsName(arrPrimaryKey);
            string[] arrColumnCSharpType = GetColumnsTypeFullName(arrColumn);
            object[] objColumnValue = GetEntityFieldValue(arrColumn, objDefaultEntity);
            return Update(dbCore, strTableName, arrPrimaryKey, arrKeyFullType, objKeyValue, arrColumn, arrColumnCSharpType, objColumnValue);
        }

        /// <summary>
        /// 修改与数据表相同，且属性值非默认值的字段
        /// </summary>
        /// <returns>影响的行数</returns>
        public int UpdateEx()
        {
            // Same column and value rules as UpdateEx(DbCore), but the internal Update opens,
            // closes and disposes its own DbCore.
            object objDefaultEntity = System.Reflection.Assembly.Load(_entity.GetType().Assembly.FullName).CreateInstance(_entity.GetType().FullName); //默认的实体类
            
            string strTableName = GetTableName();
            string[] arrPrimaryKey = GetEntityPrimaryField();
            string[] arrKeyFullType = GetColumnsTypeFullName(arrPrimaryKey);
            object[] objKeyValue = GetEntityPrimaryFieldValue();
            string[] arrColumn = new string[] { };
            arrColumn = GetNotSpecifyColumnsName(arrPrimaryKey);
            string[] arrColumnCSharpType = GetColumnsTypeFullName(arrColumn);
            object[] objColumnValue = GetEntityFieldValue(arrColumn, objDefaultEntity);
            return Update(strTableName, arrPrimaryKey, arrKeyFullType, objKeyValue, arrColumn, arrColumnCSharpType, objColumnValue);
        }

        /// <summary>
        /// 以内部 entity 对象的主键作为修改的约束条件，修改内部除了主键对应字段以外的的其它字段
        /// </summary>
        /// <returns>影响的行数</returns>
        public int Update()
        {
            // Own-connection counterpart of UpdateAll: all non-key columns are set to their
            // current values, nulls included, matched by _entity's keys.
            string strTableName = GetTableName();
            string[] arrPrimaryKey = GetEntityPrimaryField();
            string[] arrKeyFullType = GetColumnsTypeFullName(arrPrimaryKey);
            object[] objKeyValue = GetEntityPrimaryFieldValue();
            string[] arrColumn = new string[] { };
            arrColumn = GetNotSpecifyColumnsName(arrPrimaryKey);
            string[] arrColumnCSharpType = GetColumnsTypeFullName(arrColumn);
            object[] objColumnValue = GetEntityFieldValue(arrColumn);
            return Update(strTableName, arrPrimaryKey, arrKeyFullType, objKeyValue, arrColumn, arrColumnCSharpType, objColumnValue);
        }

        /// <summary>
        /// 以主键作为修改的约束条件，修改与原始对象 entity 值不同的列的数据内容
        /// </summary>
        /// <param name="entity">原始对象</param>
        /// <returns>影响的行数</returns>
        public int Update(Entity entity)
        {
            // Sets only the non-key columns whose value in _entity differs from entity, matched by
            // _entity's primary key values. If none differ, the internal Update returns 0 without
            // running a statement.
            string strTableName = GetTableName();
            string[] arrPrimaryKey = GetEntityPrimaryField();
            string[] arrKeyFullType = GetColumnsTypeFullName(arrPrimaryKey);
            object[] objKeyValue = GetEntityPrimaryFieldValue();
            ArrayList alColumn = new ArrayList();
            alColumn = GetDifferentColumnsExceptSpecify(arrPrimaryKey, entity);

            string[] arrColumn = new string[alColumn.Count];
            for (int i = 0; i < alColumn.Count; i++)
            {
                arrColumn[i] = alColumn[i].ToString();
            }
            string[] arrColumnCSharpType = GetColumnsTypeFullName(arrColumn);
            object[] objColumnValue = GetEntityFieldValue(arrColumn);
            return Update(strTableName, arrPrimaryKey, arrKeyFullType, objKeyValue, arrColumn, arrColumnCSharpType, objColumnValue);
        }

        /// <summary>
        /// 以约束条件(m个)修改其它数据(n个)，修改为 Hashtable
        /// 以 hashCondition 内的 key/value 数据作为 where 约束的 column/value 键值对
        /// 且考虑到已适应不同数据类型的值，需要进行构建所有的约束数据，修改 hashFieldValue 中的键值对
        /// </summary>
        /// <param name="hashCondition">约束条件</param>
        /// <param name="hashFieldValue">要修改的 key 字段及相对应的 value 新值</param>
        /// <returns>成功影响的记录数</returns>
        public int Update(Hashtable hashCondition, Hashtable hashFieldValue)
        {
            // hashCondition supplies the WHERE and hashFieldValue the SET. A field that is also a
            // condition key is left out of SET and gets no SET parameter, so this call cannot
            // change a condition column. Example: condition {Id: 1} with fields {Id: 2, Name: "b"}
            // updates only Name where Id is 1.
            string strTableName = GetTableName();
            string[] arrColumn = GetColumnsName(hashCondition);
            string[] arrKeyFullType = GetColumnsTypeFullName(arrColumn);
            object[] objKeyValue = GetColumnsValues(arrColumn, hashCondition);
            //存放修改的值
            string[] arrNewColumn = GetColumnsName(hashFieldValue);
            string[] arrNewColumnCSharpType = GetColumnsTypeFullName(arrNewColumn);
            object[] objNewColumnValue = GetColumnsValues(arrNewColumn, hashFieldValue);
            return Update(strTableName, arrColumn, arrKeyFullType, objKeyValue, arrNewColumn, arrNewColumnCSharpType, objNewColumnValue);
        }

        /// <summary>
        /// 以约束条件(m个)修改其它数据(n个)，修改为 ListDictionary
        /// 以 listCondition 内的 key/value 数据作为 where 约束的 column/value 键值对
        /// 且考虑到已适应不同数据类型的值，需要进行构建所有的约束数据，修改 listFieldValue 中的键值对
        /// </summary>
        /// <param name="listCondition">约束条件</param>
        /// <param name="listFieldValue">要修改的 key 字段及相对应的 value 新值</param>
        /// <returns>成功影响的记录数</returns>
        public int Update(ListDictionary listCondition, ListDictionary listFieldValue)
        {
            // ListDictionary form of the condition/field update. Both lists are read in insertion
            // order, and the same rule leaves condition columns out of SET.
            string strTableName = GetTableName();
            string[] arrColumn = GetColumnsName(listCondition);
            string[] arrKeyFullType = GetColumnsTypeFullName(arrColumn);
            object[] objKeyValue = GetColumnsValues(arrColumn, listCondition);
            //存放修改的值
            string[] arrNewColumn = GetColumnsName(listFieldValue);
            string[] arrNewColumnCSharpType = GetColumnsTypeFullName(arrNewColumn);
            object[] objNewColumnValue = GetColumnsValues(arrNewColumn, listFieldValue);
            return Update(strTableName, arrColumn, arrKeyFullType, objKeyValue, arrNewColumn, arrNewColumnCSharpType, objNewColumnValue);
        }
        #endregion

        #region 删除
        /// <summary>
        /// 以主键作为删除的约束条件，删除相匹配的数据
        /// </summary>
        /// <returns>影响的行数</returns>
        public int Delete()
        {
            // Deletes the rows matching _entity's primary key values, using a DbCore that the
            // internal Delete opens and disposes.
            string strTableName = GetTableName();
            string[] arrColumn = GetEntityPrimaryField();
            string[] arrColumnCSharpType = GetColumnsTypeFullName(arrColumn);
            object[] objColumnValue = GetEntityPrimaryFieldValue();
            return Delete(strTableName, arrColumn, arrColumnCSharpType, objColumnValue);
        }

        /// <summary>
        /// 根据传入的 hash 内键值对的数据，构建支持 sql 语句的约束条件，并删除数据表内相匹配的数据
        /// </summary>
        /// <param name="hash">约束条件</param>
        /// <returns>删除成功的数量</returns>
        public int Delete(Hashtable hash)
        {
            // Hash keys that match properties become the condition. If the built WHERE text is
            // empty, the internal Delete returns 0 instead of running an unconditioned DELETE.
            string strTableName = GetTableName();
            string[] arrColumn = GetColumnsName(hash);
            string[] arrColumnCSharpType = GetColumnsTypeFullName(arrColumn);
            object[] objColumnValue = GetColumnsAllValue(hash, arrColumn);
            return Delete(strTableName, arrColumn, arrColumnCSharpType, objColumnValue);
        }

        /// <summary>
        /// 根据传入的 list 内键值对的数据，构建支持 sql 语句的约束条件，并删除数据表内相匹配的数据
        /// </summary>
        /// <param name="list">约束条件</param>
        /// <returns>删除成功的数量</returns>
        public int Delete(ListDictionary list)
        {
            // ListDictionary form; the condition terms follow insertion order and the same
            // empty-WHERE rule applies.
            string strTableName = GetTableName();
            string[] arrColumn = GetColumnsName(list);
            string[] arrColumnCSharpType = GetColumnsTypeFullName(arrColumn);
            object[] objColumnValue = GetColumnsAllValue(list, arrColumn);
            return Delete(strTableName, arrColumn, arrColumnCSharpType, objColumnValue);
        }
        #endregion

        #region 存储
        /// <summary>
        /// 以任意一个字段作为 key 存储数据，如果存在则修改，不存在则插入 
        /// 如果对应字段的值和 old 完全相同，则修改，否则插入
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="entityCondition"></param>
        /// <param name="entityOld"></param>
        /// <returns></returns>
        public int SaveByAny(Entity entity, Entity entityCondition, Entity entityOld)
        {
            // Chooses between update and insert without querying the database. The search columns
            // are those where entityCondition differs from _entity1. If _entity and entityOld
            // agree on all of them, Update(entity) runs; otherwise Insert(entity) runs. A null
            // entityOld always leads to Insert(entity).
            string[] arrAllColumn = GetColumnsName();
            string[] arrColumn = GetEntityFieldByAny(arrAllColumn, entityCondition);
            object[] entityValue = GetEntityFieldValue(entityCondition, arrColumn);

            bool isSame = true;
            if (entityOld != null)
            {
                object[] entityValue1 = GetEntityFieldValue(arrColumn);
                object[] entityValue2 = GetEntityFieldValue(entityOld, arrColumn);
                for (int i = 0; i < entityValue1.Length; i++)
                {
                    // Two values match when both are null, or when both are non-null and have the
                    // same ToString text; the first mismatch ends the loop. Example: 5 and "5"
                    // match, 5 and null do not.
                    if ((entityValue1[i] != null && entityValue2[i] == null) || (entityValue1[i] == null && entityValue2[i] != null) || (entityValue1[i] != null && entityValue2[i] != null && entityValue1[i].ToString() != entityValue2[i].ToString()))
                    {
                        isSame = false;
                        break;
                    }
                }
            }
            else
            {
                isSame = false;
            }

            int retVal = -1;
            if (isSame)
            {
                // Update(entity) uses _entity's primary key as the WHERE and sets the columns
                // where _entity differs from entity. The search columns chosen above only steer
                // the choice; they do not appear in the statement.
                retVal = Update(entity);
            }
            else
            {
                // Insert(entity) writes only the columns where _entity differs from entity, using
                // _entity's values.
                retVal = Insert(entity);
            }
            return retVal;
        }

        /// <summary>
        /// 以任意一个字段作为 key 存储数据，如果存在则修改，不存在则插入
        /// </summary>
        /// <param name="entity">存储内容</param>
        /// <param name="entityCondition">用于检索的条件对象</param>
        /// <returns></returns>
        public int SaveByAny(Entity entity, Entity entityCondition)
        {
            // Unlike the three-argument form, this one asks the database. IsExist runs SELECT 1
            // with the search columns and entityCondition's values on its own connection.
            // Update(entity) or Insert(entity) then runs on another connection, with no
            // transaction spanning the two.
            string strTableName = GetTableName();
            string[] arrAllColumn = GetColumnsName();
            string[] arrColumn = GetEntityFieldByAny(arrAllColumn, entityCondition);
            object[] entityValue = GetEntityFieldValue(entityCondition, arrColumn);
            string[] arrKeyFullType = GetColumnsTypeFullName(arrColumn);

            bool flag = IsExist(strTableName, arrColumn, arrKeyFullType, entityValue);

            int retVal = -1;

            if (flag)
            {
                retVal = Update(entity);
            }
            else
            {
                retVal = Insert(entity);
            }
            return retVal;
        }

        /// <summary>
        /// 供调用者自己管理连接的方式创建，连接中如果存在事务也可
        /// 以实体对象内部主键字段对应的属性值是否存在测试存储数据，如果存在修改，不存在则插入
        /// </summary>
        /// <param name="dbCore">数据库连接对象</param>
        /// <returns>影响的行数</returns>
        public int Save(DbCore dbCore)
        {
            // Existence is checked on the caller's connection, so rows the caller's transaction
            // has not yet committed are visible.
            bool flag = IsExitByEntityKey(dbCore);

            int retVal = -1;

            if (flag)
            {
                // An existing row gets Update(dbCore), which sets only the non-key columns that
                // differ from a default-constructed entity; a new row goes to DbCore.Insert.
                // Everything runs on the caller's connection.
                retVal = Update(dbCore);
            }
            else
            {
                retVal = dbCore.Insert(_entity);
            }
            return retVal;
        }

        /// <summary>
        /// 供调用者自己管理连接的方式创建，连接中如果存在事务也可
        /// 以实体对象内部主键字段对应的属性值是否存在测试存储数据，如果存在修改，不存在则插入
        /// </summary>
        /// <param name="dbCore">数据库连接对象</param>
        /// <returns>影响的行数</returns>
        public int SaveAll(DbCore dbCore)
        {
            // Same existence check on the caller's connection; only the insert side differs, using
            // DbCore.InsertAll. The update side is Update(dbCore), the same as in Save(dbCore),
            // not UpdateAll.
            bool flag = IsExitByEntityKey(dbCore);

            int retVal = -1;

            if (flag)
            {
                retVal = Update(dbCore);
            }
            else
            {
                retVal = dbCore.InsertAll(_entity);
            }
            return retVal;
        }

        /// <summary>
        /// 供调用者自己管理连接的方式创建，连接中如果存在事务也可
        /// 存储内部属性值非空的属性对应的数据至数据库
        /// </summary>
        /// <param name="dbCore">数据库连接对象</param>
        /// <returns>影响的行数</returns>
        public int SaveEx(DbCore dbCore)
        {
            // Existing rows go to UpdateEx(dbCore), which writes every non-key column and sends
            // fields still at their defaults as NULL; new rows go to DbCore.InsertEx.
            bool flag = IsExitByEntityKey(dbCore);

            int retVal = -1;

            if (flag)
            {
                retVal = UpdateEx(dbCore);
            }
            else
            {
                retVal = dbCore.InsertEx(_entity);
            }
            return retVal;
        }

        /// <summary>
        /// 以实体对象内部主键字段对应的属性值是否存在测试存储数据，如果存在修改，不存在则插入
        /// </summary>
        /// <returns></returns>
        public int SaveEx()
        {
            // The check, the update and the insert each create their own DbCore, so no transaction
            // spans the existence check and the write.
            bool flag = IsExitByEntityKey();

            int retVal = -1;

            if (flag)
            {
                retVal = UpdateEx();
            }
            else
            {
                retVal = InsertEx();
            }
            return retVal;
        }

        /// <summary>
        /// 以实体对象内部主键字段对应的属性值存储数据，如果存在修改，不存在则插入
        /// 如果主键字段的值和 old 完全相同，则修改，否则插入
        /// </summary>
        /// <param name="entityOld"></param>
        /// <returns></returns>
        public int SaveAll(Entity entityOld)
        {
            // No database check is made: the row counts as existing when _entity's primary key
            // values equal entityOld's, under the same null and ToString rule as SaveByAny.
            // Matching keys lead to Update(), which rewrites every non-key column. Any difference,
            // or a null entityOld, leads to Insert() of every column.
            string[] arrColumn = GetEntityPrimaryField();
            object[] entityValue = GetEntityFieldValue(arrColumn);

            bool isSame = true;
            if (entityOld != null)
            {
                object[] entityValue1 = GetEntityFieldValue(arrColumn);
                object[] entityValue2 = GetEntityFieldValue(entityOld, arrColumn);
                for (int i = 0; i < entityValue1.Length; i++)
                {
                    if ((entityValue1[i] != null && entityValue2[i] == null) || (entityValue1[i] == null && entityValue2[i] != null) || (entityValue1[i] != null && entityValue2[i] != null && entityValue1[i].ToString() != entityValue2[i].ToString()))
                    {
                        isSame = false;
                        break;
                    }
                }
            }
            else
            {
                isSame = false;
            }

            int retVal = -1;
            if (isSame)
            {
                retVal = Update();
            }
            else
            {
                retVal = Insert();
            }
            return retVal;
        }

        /// <summary>
        /// 以实体对象内部主键字段对应的属性值存储数据，如果存在修改，不存在则插入
        /// 如果主键字段的值和 old 完全相同，则修改，否则插入
        /// </summary>
        /// <param name="entityOld"></param>
        /// <returns></returns>
        public int Save(Entity entityOld)
        {
           // Same behaviour as SaveAll(entityOld): keys compared in memory, then a full update or
           // a full insert.
           return SaveAll(entityOld);
        }

        /// <summary>
        /// 以实体对象内部主键字段对应的属性值存储数据，如果存在修改，不存在则插入
        /// </summary>
        /// <returns></returns>
        public int SaveAll()
        {
            // Queries for _entity's key on one connection, then runs Update() or Insert() on
            // another. Insert() lists every property, so null fields are inserted as NULL.
            bool flag = IsExitByEntityKey();

            int retVal = -1;

            if (flag)
            {
                retVal = Update();
            }
            else
            {
                retVal = Insert();
            }
            return retVal;
        }
        /// <summary>
        /// 以实体对象内部主键字段对应的属性值存储数据，如果存在修改，不存在则插入
        /// 如果主键字段的值和 old 完全相同，则修改，否则插入
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="entityOld"></param>
        /// <returns></returns>
        public int Save(Entity entity, Entity entityOld)
        {
            // Same key comparison as SaveAll(entityOld), but the writes are Update(entity) and
            // Insert(entity), which touch only the columns where _entity differs from entity.
            string[] arrColumn = GetEntityPrimaryField();
            object[] entityValue = GetEntityFieldValue(arrColumn);

            bool isSame = true;
            if (entityOld != null)
            {
                object[] entityValue1 = GetEntityFieldValue(arrColumn);
                object[] entityValue2 = GetEntityFieldValue(entityOld, arrColumn);
                for (int i = 0; i < entityValue1.Length; i++)
                {
                    if ((entityValue1[i] != null && entityValue2[i] == null) || (entityValue1[i] == null && entityValue2[i] != null) || (entityValue1[i] != null && entityValue2[i] != null && entityValue1[i].ToString() != entityValue2[i].ToString()))
                    {
                        isSame = false;
                        break;
                    }
                }
            }
            else
            {
                isSame = false;
            }

            int retVal = -1;
            if (isSame)
            {
                retVal = Update(entity);
            }
            else
            {
                retVal = Insert(entity);
            }
            return retVal;
        }

        /// <summary>
        /// 以实体对象内部主键字段对应的属性值是否存在测试存储数据，如果存在修改，不存在则插入
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int Save1(Entity entity)
        {
            // Checks in the database whether _entity's key exists, then runs the difference-based
            // Update(entity) or Insert(entity).
            bool flag = IsExitByEntityKey();

            int retVal = -1;

            if (flag)
            {
                retVal = Update(entity);
            }
            else
            {
                retVal = Insert(entity);
            }
            return retVal;
        }

        /// <summary>
        /// 存储 hashFieldValue 对应的数据至数据库中，存储条件为：满足 hashCondition 内
        /// 属性绑定的数据，如果存在修改，否则插入
        /// </summary>
        /// <param name="hashCondition">存储条件，转换成 where 子句，并传入</param>
        /// <param name="hashFieldValue">字段名：值 键值对</param>
        /// <returns>插入或修改成功的记录数</returns>
        public int Save(Hashtable hashCondition, Hashtable hashFieldValue)
        {
            // IsExist always replaces this initial true. A match leads to Update(hashCondition,
            // hashFieldValue). Otherwise only hashFieldValue is inserted, so condition columns
            // missing from it are not written in the new row. Example: condition {Code: "A"} with
            // fields {Name: "x"} inserts a row with only Name set.
            bool flag = true;

            string strTableName = GetTableName();
            string[] arrColumn = GetColumnsName(hashCondition);
            string[] arrKeyFullType = GetColumnsTypeFullName(arrColumn);
            object[] objKeyValue = GetColumnsValues(arrColumn, hashCondition);

            flag = IsExist(strTableName, arrColumn, arrKeyFullType, objKeyValue);

            int retVal = -1;
            if (flag)
            {
                retVal = Update(hashCondition, hashFieldValue);
            }
            else
            {
                retVal = Insert(hashFieldValue);
            }
            return retVal;
        }

        /// <summary>
        /// 存储 listFieldValue 对应的数据至数据库中，存储条件为：满足 listCondition 内
        /// 属性绑定的数据，如果存在修改，否则插入
        /// </summary>
        /// <param name="listCondition">存储条件，转换成 where 子句，并传入</param>
        /// <param name="listFieldValue">字段名：值 键值对</param>
        /// <returns>插入或修改成功的记录数</returns>
        public int Save(ListDictionary listCondition, ListDictionary listFieldValue)
        {
            // ListDictionary form: the existence check uses listCondition, and the insert side
            // writes only listFieldValue.
            bool flag = true;

            string strTableName = GetTableName();
            string[] arrColumn = GetColumnsName(listCondition);
            string[] arrKeyFullType = GetColumnsTypeFullName(arrColumn);
            object[] objKeyValue = GetColumnsValues(arrColumn, listCondition);

            flag = IsExist(strTableName, arrColumn, arrKeyFullType, objKeyValue);

            int retVal = -1;
            if (flag)
            {
                retVal = Update(listCondition, listFieldValue);
            }
            else
            {
                retVal = Insert(listFieldValue);
            }
            return retVal;
        }

        #endregion

        #region 先DELETE在INSERT，CALL DelInsert

        /// <summary>
        /// 把 entity 对象中的数据插入到对应数据库表中，通过与内部实体对象对比，如果 column_date 和内部属性值相同的，（包含了
        /// 内部实体对象的约束字段及对应值）则首先删除，然后重新插入变更后的所有属性对应的值
        /// </summary>
        /// <param name="entity">数据对象</param>
        /// <returns>插入成功的记录数</returns>
        public int DelInsert(Entity entity)
        {
            // Opens a new DbCore, begins a transaction and lets DbCore.DelInsert do the delete and
            // the insert inside it; the commit comes only after the call returns. On an exception
            // the transaction is rolled back if still open, the connection is closed and the
            // exception is rethrown. The finally block disposes the DbCore.
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            int retInt = 0;
            try
            {
                dbCore.Open();
                dbCore.BeginTransaction();
                // entity is passed first and _entity second; DbCore.DelInsert decides how each is
                // used.
                retInt = dbCore.DelInsert(entity, _entity);
                dbCore.CommitTransaction();
                dbCore.Close();
            }
            catch (Exception e)
            {
                if (dbCore != null)
                {
                    if (dbCore.IsTransaction)
                        dbCore.RollbackTransaction();
                    dbCore.Close();
                }
                throw e;
            }
            finally
            {
                if (dbCore != null)
                {
                    dbCore.Dispose();
                }
            }
            return retInt;
        }

        /// <summary>
        /// 把 this 对象中的数据插入到对应数据库表中，通过与 数据库表 中的数据对比，如果有相同的数据，则首先删除
        /// 数据库中的已存在相同的记录，然后重新插入变更后的所有属性对应的值，包括null值
        /// </summary>
        /// <returns>插入成功的记录数</returns>
        public int DelInsert()
        {
            // Same transaction envelope as DelInsert(entity), with only _entity passed to
            // DbCore.DelInsert.
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            int retInt = 0;
            try
            {
                dbCore.Open();
                dbCore.BeginTransaction();
                retInt = dbCore.DelInsert(_entity);
                dbCore.CommitTransaction();
                dbCore.Close();
            }
            catch (Exception e)
            {
                if (dbCore != null)
                {
                    if (dbCore.IsTransaction)
                        dbCore.RollbackTransaction();
                    dbCore.Close();
                }
                throw e;
            }
            finally
            {
                if (dbCore != null)
                {
                    dbCore.Dispose();
                }
            }
            return retInt;
        }

        /// <summary>
        /// 把 this 对象中的数据插入到对应数据库表中，通过与 数据库表 中的数据对比，如果有相同的数据，则首先删除
        /// 数据库中的已存在相同的记录，然后重新插入变更后的所有属性对应的值，包括null值
        /// </summary>
        /// <param name="strConditionKey">约束字段</param>
        /// <returns>插入成功的记录数</returns>
        public int DelInsert(string strConditionKey)
        {
            // The single condition column name is passed to DbCore.DelInsert unchanged, with no
            // name conversion in this method.
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            int retInt = 0;
            try
            {
                dbCore.Open();
                dbCore.BeginTransaction();
                retInt = dbCore.DelInsert(_entity, strConditionKey);
                dbCore.CommitTransaction();
                dbCore.Close();
            }
            catch (Exception e)
            {
                if (dbCore != null)
                {
                    if (dbCore.IsTransaction)
                        dbCore.RollbackTransaction();
                    dbCore.Close();
                }
                throw e;
            }
            finally
            {
                if (dbCore != null)
                {
                    dbCore.Dispose();
                }
            }
            return retInt;
        }

        /// <summary>
        /// 把 this 对象中的数据插入到对应数据库表中，通过与 数据库表 中的数据对比，如果有相同的数据，则首先删除
        /// 数据库中的已存在相同的记录，然后重新插入变更后的所有属性对应的值，包括null值
        /// </summary>
        /// <param name="arrConditionKey">约束字段数组</param>
        /// <returns>插入成功的记录数</returns>
        public int DelInsert(string[] arrConditionKey)
        {
            // The condition column array is passed through unchanged, inside the same open,
            // transaction, commit and dispose sequence.
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            int retInt = 0;
            try
            {
                dbCore.Open();
                dbCore.BeginTransaction();
                retInt = dbCore.DelInsert(_entity, arrConditionKey);
                dbCore.CommitTransaction();
                dbCore.Close();
            }
            catch (Exception e)
            {
                if (dbCore != null)
                {
                    if (dbCore.IsTransaction)
                        dbCore.RollbackTransaction();
                    dbCore.Close();
                }
                throw e;
            }
            finally
            {
                if (dbCore != null)
                {
                    dbCore.Dispose();
                }
            }
            return retInt;
        }

        /// <summary>
        /// 把 entity 对象中的数据插入到对应数据库表中，通过与内部实体对象对比，如果 column_date 和内部属性值相同的，（包含了
        /// 内部实体对象的约束字段及对应值）则首先删除，然后重新插入变更后的所有属性对应的值
        /// </summary>
        /// <param name="entity">数据对象</param>
        /// <returns>插入成功的记录数</returns>
        public int DelInsertEx(Entity entity)
        {
            // DelInsertEx variant of the entity form: same transaction handling, with
            // DbCore.DelInsertEx doing the work.
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            int retInt = 0;
            try
            {
                dbCore.Open();
                dbCore.BeginTransaction();
                retInt = dbCore.DelInsertEx(entity, _entity);
                dbCore.CommitTransaction();
                dbCore.Close();
            }
            catch (Exception e)
            {
                if (dbCore != null)
                {
                    if (dbCore.IsTransaction)
                        dbCore.RollbackTransaction();
                    dbCore.Close();
                }
                throw e;
            }
            finally
            {
                if (dbCore != null)
                {
                    dbCore.Dispose();
                }
            }
            return retInt;
        }

        /// <summary>
        /// 把 this 对象中的数据插入到对应数据库表中，通过与 数据库表 中的数据对比，如果有相同的数据，则首先删除
        /// 数据库中的已存在相同的记录，然后重新插入变更后的所有属性对应的值，包括null值
        /// </summary>
        /// <returns>插入成功的记录数</returns>
        public int DelInsertEx()
        {
            // DelInsertEx with only _entity, wrapped in its own transaction on a new DbCore.
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            int retInt = 0;
            try
            {
                dbCore.Open();
                dbCore.BeginTransaction();
                retInt = dbCore.DelInsertEx(_entity);
                dbCore.CommitTransaction();
                dbCore.Close();
            }
            catch (Exception e)
            {
                if (dbCore != null)
                {
                    if (dbCore.IsTransaction)
                        dbCore.RollbackTransaction();
                    dbCore.Close();
                }
                throw e;
            }
            finally
            {
                if (dbCore != null)
                {
                    dbCore.Dispose();
                }
            }
            return retInt;
        }

        /// <summary>
        /// 把 this 对象中的数据插入到对应数据库表中，通过与 数据库表 中的数据对比，如果有相同的数据，则首先删除
        /// 数据库中的已存在相同的记录，然后重新插入变更后的所有属性对应的值，包括null值
        /// </summary>
        /// <param name="strConditionKey">约束字段</param>
        /// <returns>插入成功的记录数</returns>
        public int DelInsertEx(string strConditionKey)
        {
            // DelInsertEx with one condition column name, passed through unchanged.
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            int retInt = 0;
            try
            {
                dbCore.Open();
                dbCore.BeginTransaction();
                retInt = dbCore.DelInsertEx(_entity, strConditionKey);
                dbCore.CommitTransaction();
                dbCore.Close();
            }
            catch (Exception e)
            {
                if (dbCore != null)
                {
                    if (dbCore.IsTransaction)
                        dbCore.RollbackTransaction();
                    dbCore.Close();
                }
                throw e;
            }
            finally
            {
                if (dbCore != null)
                {
                    dbCore.Dispose();
                }
            }
            return retInt;
        }

        /// <summary>
        /// 把 this 对象中的数据插入到对应数据库表中，通过与 数据库表 中的数据对比，如果有相同的数据，则首先删除
        /// 数据库中的已存在相同的记录，然后重新插入变更后的所有属性对应的值，包括null值
        /// </summary>
        /// <param name="arrConditionKey">约束字段数组</param>
        /// <returns>插入成功的记录数</returns>
        public int DelInsertEx(string[] arrConditionKey)
        {
            // DelInsertEx with a condition column array. A failure anywhere rolls back both the
            // delete and the insert.
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            int retInt = 0;
            try
            {
                dbCore.Open();
                dbCore.BeginTransaction();
                retInt = dbCore.DelInsertEx(_entity, arrConditionKey);
                dbCore.CommitTransaction();
                dbCore.Close();
            }
            catch (Exception e)
            {
                if (dbCore != null)
                {
                    if (dbCore.IsTransaction)
                        dbCore.RollbackTransaction();
                    dbCore.Close();
                }
                throw e;
            }
            finally
            {
                if (dbCore != null)
                {
                    dbCore.Dispose();
                }
            }
            return retInt;
        }

        /// <summary>
        /// 把 this 对象中的数据插入到对应数据库表中，通过与 数据库表 中的数据对比，如果有相同的数据，则首先删除
        /// 数据库中的已存在相同的记录，然后重新插入所有属性对应的值
        /// </summary>
        /// <returns>插入成功的记录数</returns>
        public int DelInsertAll()
        {
            // DelInsertAll variant with only _entity; the commit happens only if
            // DbCore.DelInsertAll returns normally.
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            int retInt = 0;
            try
            {
                dbCore.Open();
                dbCore.BeginTransaction();
                retInt = dbCore.DelInsertAll( _entity);
                dbCore.CommitTransaction();
                dbCore.Close();
            }
            catch (Exception e)
            {
                if (dbCore != null)
                {
                    if (dbCore.IsTransaction)
                        dbCore.RollbackTransaction();
                    dbCore.Close();
                }
                throw e;
            }
            finally
            {
                if (dbCore != null)
                {
                    dbCore.Dispose();
                }
            }
            return retInt;
        }

        /// <summary>
        /// 把 this 对象中的数据插入到对应数据库表中，通过与 数据库表 中的数据对比，如果有相同的数据，则首先删除
        /// 数据库中的已存在相同的记录，然后重新插入变更后的所有属性对应的值，包括null值
        /// </summary>
        /// <param name="strConditionKey">约束字段</param>
        /// <returns>插入成功的记录数</returns>
        public int DelInsertAll(string strConditionKey)
        {
            // DelInsertAll with one condition column name passed to DbCore unchanged.
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            int retInt = 0;
            try
            {
                dbCore.Open();
                dbCore.BeginTransaction();
                retInt = dbCore.DelInsertAll(_entity, strConditionKey);
                dbCore.CommitTransaction();
                dbCore.Close();
            }
            catch (Exception e)
            {
                if (dbCore != null)
                {
                    if (dbCore.IsTransaction)
                        dbCore.RollbackTransaction();
                    dbCore.Close();
                }
                throw e;
            }
            finally
            {
                if (dbCore != null)
                {
                    dbCore.Dispose();
                }
            }
            return retInt;
        }

        /// <summary>
        /// 把 this 对象中的数据插入到对应数据库表中，通过与 数据库表 中的数据对比，如果有相同的数据，则首先删除
        /// 数据库中的已存在相同的记录，然后重新插入变更后的所有属性对应的值，包括null值
        /// </summary>
        /// <param name="arrConditionKey">约束字段数组</param>
        /// <returns>插入成功的记录数</returns>
        public int DelInsertAll(string[] arrConditionKey)
        {
            // DelInsertAll with a condition column array, in the same transaction envelope.
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            int retInt = 0;
            try
            {
                dbCore.Open();
                dbCore.BeginTransaction();
                retInt = dbCore.DelInsertAll(_entity, arrConditionKey);
                dbCore.CommitTransaction();
                dbCore.Close();
            }
            catch (Exception e)
            {
                if (dbCore != null)
                {
                    if (dbCore.IsTransaction)
                        dbCore.RollbackTransaction();
                    dbCore.Close();
                }
                throw e;
            }
            finally
            {
                if (dbCore != null)
                {
                    dbCore.Dispose();
                }
            }
            return retInt;
        }
        #endregion

        #region 得到表的主键的MAXID

        /// <summary>
        /// 得到表的主键的MAXID
        /// 为了不DB相互兼容，对MAX的值加1
        /// </summary>
        /// <returns></returns>
        public int GetInt32MaxID()
        {
            try
            {
                // Uses only the first primary key name, so for a composite key the maximum is
                // taken over its first column; an entity without the key attribute passes an empty
                // name. The internal overload turns its own failures into -1, so this catch only
                // sees errors raised while building the table and key names.
                string strTableName = GetTableName();
                string[] arrPrimaryKey = GetEntityPrimaryField();
                return GetInt32MaxID(strTableName, arrPrimaryKey[0]);
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 得到表的主键的MAXID
        /// 为了不DB相互兼容，对MAX的值加1
        /// </summary>
        /// <returns></returns>
        public long GetInt64MaxID()
        {
            try
            {
                // Long version of the first-key maximum; internal failures likewise come back as
                // -1.
                string strTableName = GetTableName();
                string[] arrPrimaryKey = GetEntityPrimaryField();
                return GetInt64MaxID(strTableName, arrPrimaryKey[0]);
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 得到表的指定字段的MAXID
        /// 为了不DB相互兼容，对MAX的值加1
        /// </summary>
        /// <param name="strField"></param>
        /// <returns></returns>
        public int GetInt32MaxID(string strField)
        {
            try
            {
                string strTableName = GetTableName();
                // The given name is first converted by CommonInternal.GetColFromEntityColumn and
                // then must match a property name ignoring case, or an ArgumentException is
                // thrown. That check runs before the internal overload, so a bad name throws
                // instead of returning -1.
                strField = CommonInternal.GetColFromEntityColumn(strField);
                CheckColumnName(strField);
                return GetInt32MaxID(strTableName,strField);
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 得到表的指定字段的MAXID
        /// 为了不DB相互兼容，对MAX的值加1
        /// </summary>
        /// <param name="strField"></param>
        /// <returns></returns>
        public long GetInt64MaxID(string strField)
        {
            try
            {
                string strTableName = GetTableName();
                // Same conversion and name check as the Int32 version, before the long maximum is
                // fetched.
                strField = CommonInternal.GetColFromEntityColumn(strField);
                CheckColumnName(strField);
                return GetInt64MaxID(strTableName, strField);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 一些统计功能 MAX MIN 等等

        /// <summary>
        /// 取一个字段的MAX
        /// </summary>
        /// <param name="strField"></param>
        /// <returns></returns>
        public Object GetMaxValue(string strField)
        {
            // A null or empty field becomes the constant 1, so the statement is SELECT MAX(1) FROM
            // the table. The name check is skipped only when the converted name is exactly "1";
            // any other name must match a property before it is placed into the SQL text.
            if (string.IsNullOrEmpty(strField))
            {
                strField = "1";
            }
            strField = CommonInternal.GetColFromEntityColumn(strField);
            if (strField != "1")
            {
                CheckColumnName(strField);
            }
            string strTableName = GetTableName();
            // The field and table names are concatenated into the text with no parameters. The
            // value comes back through GetSqlValue, so an empty table yields DBNull.Value rather
            // than null.
            string strSql = "SELECT MAX(" + strField + ") FROM " + strTableName;
            return GetSqlValue(strSql);
        }

        /// <summary>
        /// 取一个字段的MIN
        /// </summary>
        /// <param name="strField"></param>
        /// <returns></returns>
        public Object GetMinValue(string strField)
        {
            // Same constant-1 fallback and name check as GetMaxValue, using MIN.
            if (string.IsNullOrEmpty(strField))
            {
                strField = "1";
            }
            strField = CommonInternal.GetColFromEntityColumn(strField);
            if (strField != "1")
            {
                CheckColumnName(strField);
            }
            string strTableName = GetTableName();
            string strSql = "SELECT MIN(" + strField + ") FROM " + strTableName;
            return GetSqlValue(strSql);
        }

        /// <summary>
        /// 取一个字段的AVG
        /// </summary>
        /// <param name="strField"></param>
        /// <returns></returns>
        public Object GetAvgValue(string strField)
        {
            // Same constant-1 fallback and name check, using AVG; the result type is whatever the
            // database returns for AVG.
            if (string.IsNullOrEmpty(strField))
            {
                strField = "1";
            }
            strField = CommonInternal.GetColFromEntityColumn(strField);
            if (strField != "1")
            {
                CheckColumnName(strField);
            }
            string strTableName = GetTableName();
            string strSql = "SELECT AVG(" + strField + ") FROM " + strTableName;
            return GetSqlValue(strSql);
        }

        /// <summary>
        /// 取一个字段的COUNT
        /// </summary>
        /// <param name="strField"></param>
        /// <returns></returns>
        public Object GetCount(string strField)
        {
            // An empty field becomes *, giving SELECT COUNT(*), which counts rows. A named column
            // counts only its non-null values, as COUNT does in SQL. The check is skipped only for
            // the exact text *.
            if (string.IsNullOrEmpty(strField))
            {
                strField = "*";
            }
            strField = CommonInternal.GetColFromEntityColumn(strField);
            if (strField != "*")
            {
                CheckColumnName(strField);
            }
            string strTableName = GetTableName();
            string strSql = "SELECT COUNT(" + strField + ") FROM " + strTableName;
            return GetSqlValue(strSql);
        }

        /// <summary>
        /// 检查字段是否为实体中的字段
        /// </summary>
        /// <param name="strField"></param>
        private void CheckColumnName(string strField)
        {
            // Compares the trimmed name with every property name using ordinal equality that
            // ignores case, and returns on the first match; a null name matches nothing and
            // throws. Only the comparison uses the trimmed text, and callers still place their own
            // string into the SQL. Example: " id" passes for a property named Id.
            string[] columns = GetColumnsName();
            string name = strField == null ? null : strField.Trim();
            for (int i = 0; i < columns.Length; i++)
            {
                if (string.Equals(columns[i], name, StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }
            }
            throw new ArgumentException("实体中不存在字段：" + strField, "strField");
        }
        #endregion

        #region 执行特定的SQL语句

        /// <summary>
        /// 返回SQL语句对应的对象,一定要用DBNull.Value而不是 null来判断值为空
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public Object GetSqlValue(string sql)
        {
            // Runs the SQL text exactly as given, with no parameters, on a new DbCore. The DbCore
            // is opened and closed around ExecuteScalar and disposed in the finally block.
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            object objValue = null;
            try
            {
                dbCore.Open();
                objValue = dbCore.ExecuteScalar(sql);
                dbCore.Close();
            }
            catch (Exception e)
            {
                if (dbCore != null)
                {
                    dbCore.Close();
                }
                throw e;
            }
            finally
            {
                if (dbCore != null)
                {
                    dbCore.Dispose();
                }
            }
            return objValue;
        }

        /// <summary>
        /// 返回SQL语句对应的对象,一定要用DBNull.Value而不是 null来判断值为空
        /// </summary>
        /// <param name="sql"></param>
        public Object GetSqlValue(DbCore dbCore, string sql)
        {
            try
            {
                // Caller-owned DbCore: no Open, Close or Dispose here; the catch only rethrows.
                return dbCore.ExecuteScalar(sql);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 返回SQL语句对应的DataSet
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public DataSet GetSqlDataSet(string sql)
        {
            // Creates a new DbCore and calls ExecuteDataSet on it; this method itself calls no
            // Open, Close or Dispose.
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            try
            {
                return dbCore.ExecuteDataSet(sql);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 返回SQL语句对应的DataSet
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public DataSet GetSqlDataSet(DbCore dbCore, string sql)
        {
            try
            {
                // Runs on the caller's DbCore and leaves the connection state as the caller set
                // it.
                return dbCore.ExecuteDataSet(sql);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 执行特定SQL语句, 返回为所影响的行数
        /// </summary>
        /// <param name="sql"></param>
        public int GetSqlNonQuery(string sql)
        {
            // The DbCore is opened and closed around ExecuteNonQuery. The initial -1 is replaced
            // by the affected-row count once the call returns.
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            int intRet = -1;
            try
            {
                dbCore.Open();
                intRet = dbCore.ExecuteNonQuery(sql);
                dbCore.Close();
            }
            catch (Exception e)
            {
                if (dbCore != null)
                {
                    dbCore.Close();
                }
                throw e;
            }
            finally
            {
                if (dbCore != null)
                {
                    dbCore.Dispose();
                }
            }
            return intRet;
        }

        /// <summary>
        /// 执行特定SQL语句, 返回为所影响的行数
        /// </summary>
        /// <param name="sql"></param>
        public int GetSqlNonQuery(DbCore dbCore, string sql)
        {
            try
            {
                // Caller-owned connection; the affected-row count comes straight from
                // DbCore.ExecuteNonQuery.
                return dbCore.ExecuteNonQuery(sql);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 内部方法

        /// <summary>
        /// 返回表名
        /// </summary>
        /// <returns></returns>
        private string GetTableName()
        {
            // The schema text, if any, is prefixed with no separator added, so the schema string
            // must carry its own. Without GetSchema, null plus the name gives the bare class name.
            // Example: schema "s." and class Users give s.Users.
            return this.GetCurrentSchema() + _entity.GetType().Name;
        }

        /// <summary>
        /// 返回实体字段及属性类型，
        /// 返回二维数组，
        /// 第一行：实体字段，
        /// 第二行：类型名称（string），
        /// 第三行：类型名称完全名称（System.String）
        /// </summary>
        /// <returns></returns>
        private string[,] GetColumnsInfos()
        {
            // Row 0 holds property names, row 1 short type names and row 2 full type names, and
            // column i describes the same property in all three rows. Example: for an int?
            // property, row 1 holds Nullable`1.
            PropertyInfo[] arrPropertyInfo = _entity.GetType().GetProperties();
            int iLength = arrPropertyInfo.Length;
            string[,] returnArr = new string[3, iLength];
            for (int i = 0; i < iLength; i++)
            {
                returnArr[0, i] = arrPropertyInfo[i].Name;
                returnArr[1, i] = arrPropertyInfo[i].PropertyType.Name;
                returnArr[2, i] = arrPropertyInfo[i].PropertyType.FullName;
            }
            return returnArr;
        }

        /// <summary>
        /// 返回实体字段及属性类型，
        /// 返回ArrayLIst，存放实体类的所有的属性字段，来反射得到对应的属性值
        /// </summary>
        /// <returns></returns>
        private ArrayList GetColumnsNameReturnArrayList()
        {
            // Same names as GetColumnsName, in the same GetProperties order, but in an ArrayList
            // trimmed to its count.
            ArrayList alPropertyColumns = new ArrayList();
            PropertyInfo[] arrPropertyInfo = _entity.GetType().GetProperties();
            int iLength = arrPropertyInfo.Length;
            for (int i = 0; i < iLength; i++)
            {
                alPropertyColumns.Add(arrPropertyInfo[i].Name);
            }
            alPropertyColumns.TrimToSize();
            return alPropertyColumns;
        }

        /// <summary>
        /// 返回实体的所有字段
        /// </summary>
        /// <returns>实体字段数组</returns>
        private string[] GetColumnsName()
        {
            // The public properties, in the order GetProperties returns them, define the column
            // set. Each one needs a private field under the name
            // Common.GetFormatEntityPrivateField derives from it; otherwise the field readers get
            // a null FieldInfo and their GetValue call throws.
            PropertyInfo[] arrPropertyInfo = _entity.GetType().GetProperties();
            int iLength = arrPropertyInfo.Length;
            string[] arrPropertyName = new string[iLength];
            for (int i = 0; i < iLength; i++)
            {
                arrPropertyName[i] = arrPropertyInfo[i].Name;
            }
            return arrPropertyName;
        }

        /// <summary>
        /// 返回 hash 包含的键值对中 key 对应的所有字段
        /// </summary>
        /// <param name="hash">存放<包含实体的内容的 hash 键值对></param>
        /// <returns>hash key 值的数组</returns>
        private string[] GetColumnsName(Hashtable hash)
        {
            int hashCount = hash.Count;
            ArrayList al = new ArrayList();
            // After parsing, each key is compared with the property names using exact,
            // case-sensitive equality. Only matches are kept, in the dictionary's enumeration
            // order. Example: keys Name and name with a property Name keep only Name.
            string[] columns = GetColumnsName();
            // ParseEntityColumn rewrites the caller's hash in place before matching, so the later
            // lookups by column name find the rewritten keys.
            hash = Common.ParseEntityColumn(hash);
            foreach (DictionaryEntry variable in hash)
            {
                for (int i = 0; i < columns.Length; i++)
                {
                    if (columns[i] == variable.Key.ToString())
                    {
                        al.Add(columns[i]);
                        break;
                    }
                }
            }
            // Copies the kept names into a plain array. An empty hash, or one with no matches,
            // gives an empty array.
            al.TrimToSize();
            var columnsWanted = new string[al.Count];
            al.CopyTo(columnsWanted, 0);
            return columnsWanted;
        }

        /// <summary>
        /// 返回 list 包含的键值对中 key 对应的所有字段
        /// </summary>
        /// <param name="list">存放<包含实体的内容的 listDictionary 键值对></param>
        /// <returns>list key 值的数组</returns>
        private string[] GetColumnsName(System.Collections.Specialized.ListDictionary list)
        {
            int listCount = list.Count;
            ArrayList al = new ArrayList();
            string[] columns = GetColumnsName();
            // Callers later look values up in their own list by these names, so the parse must
            // leave the rewritten keys in the caller's list, as it does in the Hashtable overload.
            list = Common.ParseEntityColumn(list);
            foreach (DictionaryEntry variable in list)
            {
                for (int i = 0; i < columns.Length; i++)
                {
                    if (columns[i] == variable.Key.ToString())
                    {
                        al.Add(columns[i]);
                        break;
                    }
                }
            }
            // The result keeps insertion order because ListDictionary enumerates its entries that
            // way.
            al.TrimToSize();
            var columnsWanted = new string[al.Count];
            al.CopyTo(columnsWanted, 0);
            return columnsWanted;
        }

        /// <summary>
        /// 返回与 arrColumn 相应的值
        /// </summary>
        /// <param name="arrColumn">查询条件的列</param>
        /// <param name="hash">传入的 hash</param>
        /// <returns></returns>
        private object[] GetColumnsValues(string[] arrColumn, Hashtable hash)
        {
            // Looks each name up in the hash by exact key. A missing key gives null, which the SQL
            // builders send as DBNull.
            object[] toReturn = new object[arrColumn.Length];
            for (int i = 0; i < arrColumn.Length; i++)
            {
                string key = arrColumn[i];
                toReturn[i] = hash[key];
            }
            return toReturn;
        }

        /// <summary>
        /// 返回与 arrColumn 相应的值
        /// </summary>
        /// <param name="arrColumn">查询条件的列</param>
        /// <param name="list">传入的 list</param>
        /// <returns></returns>
        private object[] GetColumnsValues(string[] arrColumn, ListDictionary list)
        {
            // ListDictionary lookup by exact key; a missing key gives null, later sent as DBNull.
            object[] toReturn = new object[arrColumn.Length];
            for (int i = 0; i < arrColumn.Length; i++)
            {
                string _key = arrColumn[i];
                toReturn[i] = list[_key];
            }
            return toReturn;
        }

        /// <summary>
        /// 内部实体中除 arrColumn 列数组名称之外的所有列的名称数组
        /// </summary>
        /// <param name="arrColumn"></param>
        /// <returns></returns>
        private string[] GetNotSpecifyColumnsName(string[] arrColumn)
        {
            // The result is sized as the property count minus the arrColumn length, so every name
            // in arrColumn must be a distinct property name. Example: properties Id, Name and Age
            // with {Id} give {Name, Age}. With {X} instead, three names need three slots in a
            // two-slot array, and the third write throws IndexOutOfRangeException.
            PropertyInfo[] arrPropertyInfo = _entity.GetType().GetProperties();
            int column_count = arrPropertyInfo.Length - arrColumn.Length;
            string[] arrPropertyName = new string[column_count];
            int j = 0;
            for (int i = 0; i < arrPropertyInfo.Length; i++)
            {
                bool flag = false;
                for (int k = 0; k < arrColumn.Length; k++)
                {
                    if (arrPropertyInfo[i].Name == arrColumn[k])
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                {
                    arrPropertyName[j++] = arrPropertyInfo[i].Name;
                }
            }
            return arrPropertyName;
        }

        /// <summary>
        /// 比较 this 与 entity 除 arrColumn 以外的所有 col 内容是否相同，如果不相同返回该 col
        /// </summary>
        /// <param name="arrColumn">排除的属性</param>
        /// <param name="entity">要比较的对象</param>
        /// <returns></returns>
        private ArrayList GetDifferentColumnsExceptSpecify(string[] arrColumn, Entity entity)
        {
            // Walks the properties, skips those named in arrColumn by exact name, and compares the
            // private field behind each remaining property in _entity and entity. A column is
            // returned when one side is null and the other is not, or when the two ToString texts
            // differ. Example: Age 3 against Age 3 is skipped; Name "a" against null is returned.
            ArrayList al = new ArrayList();
            PropertyInfo[] arrPropertyInfo = _entity.GetType().GetProperties();
            int len1 = arrPropertyInfo.Length;
            int len2 = arrColumn.Length;
            for (int i = 0; i < arrPropertyInfo.Length; i++)
            {
                bool flag = false;
                for (int k = 0; k < arrColumn.Length; k++)
                {
                    if (arrPropertyInfo[i].Name == arrColumn[k])
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                {
                    //比较属性
                    System.Type myType = _entity.GetType();
                    // The FieldInfo comes from _entity's type and is also used to read entity, so
                    // entity must have the same type and must not be null.
                    string realfieldname = Common.GetFormatEntityPrivateField(arrPropertyInfo[i].Name);
                    System.Reflection.FieldInfo myFieldInfo = myType.GetField(realfieldname, (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
                    System.Reflection.FieldInfo myFieldInfo1 = myType.GetField(realfieldname, (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
                    object obj1 = myFieldInfo.GetValue(_entity);
                    object obj2 = myFieldInfo1.GetValue(entity);
                    if ((obj1 != null && obj2 == null) || (obj1 == null && obj2 != null) || (obj1 != null && obj2 != null && obj1.ToString() != obj2.ToString()))
                    {
                        al.Add(arrPropertyInfo[i].Name);
                    }
                }
            }
            return al;
        }

        /// <summary>
        /// 比较 this 与 entity 的所有 col 内容是否相同，如果不相同返回该 col
        /// </summary>
        /// <param name="entity">要比较的对象</param>
        /// <returns></returns>
        private ArrayList GetDifferentColumns(Entity entity)
        {
            // Same comparison as GetDifferentColumnsExceptSpecify with no exclusions, so key
            // columns can appear in the result; a changed key is therefore included in
            // Insert(entity).
            ArrayList al = new ArrayList();
            PropertyInfo[] arrPropertyInfo = _entity.GetType().GetProperties();
            int len1 = arrPropertyInfo.Length;
            for (int i = 0; i < arrPropertyInfo.Length; i++)
            {
                //比较属性
                System.Type myType = _entity.GetType();
                string realfieldname = Common.GetFormatEntityPrivateField(arrPropertyInfo[i].Name);
                System.Reflection.FieldInfo myFieldInfo = myType.GetField(realfieldname, (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
                object obj1 = myFieldInfo.GetValue(_entity);
                object obj2 = myFieldInfo.GetValue(entity);
                if ((obj1 != null && obj2 == null) || (obj1 == null && obj2 != null) || (obj1 != null && obj2 != null && obj1.ToString() != obj2.ToString()))
                {
                    al.Add(arrPropertyInfo[i].Name);
                }
            }
            return al;
        }
        /// <summary>
        ///  返回实体类全部属性字段类型，凡nullable类型包括其中，方法同名
        /// </summary>
        /// <returns></returns>
        private string[] GetColumnsType()
        {
            // Short type names in property order, such as Int32 or Nullable`1.
            PropertyInfo[] arrPropertyInfo = _entity.GetType().GetProperties();
            int iLength = arrPropertyInfo.Length;
            string[] arrPropertyTypeName = new string[iLength];
            for (int i = 0; i < iLength; i++)
            {
                arrPropertyTypeName[i] = arrPropertyInfo[i].PropertyType.Name;
            }
            return arrPropertyTypeName;
        }

        /// <summary>
        ///  返回实体类全部属性字段类型，凡nullable类型包括其中，方法同名
        /// </summary>
        /// <returns></returns>
        private string[] GetColumnsTypeFullName()
        {
            // Full type names in property order. Insert() pairs them by index with GetColumnsName
            // and GetColumnsAllValue.
            PropertyInfo[] arrPropertyInfo = _entity.GetType().GetProperties();
            int iLength = arrPropertyInfo.Length;
            string[] arrPropertyTypeFullName = new string[iLength];
            for (int i = 0; i < iLength; i++)
            {
                arrPropertyTypeFullName[i] = arrPropertyInfo[i].PropertyType.FullName;
            }
            return arrPropertyTypeFullName;
        }

        /// <summary>
        /// 返回实体数组中字段的对应类型
        /// 如果没有对应的属性，则该项为 NULL，调用者检测
        /// </summary>
        /// <param name="arrColumn"></param>
        /// <returns></returns>
        private string[] GetColumnsTypeFullName(string[] arrColumn)
        {
            // For each requested name, the first property whose name matches ignoring case
            // supplies the type; a name with no match leaves null in its slot. Example: {"NAME"}
            // with a property Name gives {"System.String"}.
            PropertyInfo[] arrPropertyInfo = _entity.GetType().GetProperties();
            int iLength = arrColumn.Length;
            string[] arrPropertyTypeFullName = new string[iLength];
            int iLength2 = arrPropertyInfo.Length;
            for (int i = 0; i < iLength; i++)
            {
                for (int j = 0; j < iLength2; j++)
                {
                    if (arrColumn[i].ToLower() == arrPropertyInfo[j].Name.ToLower())
                    {
                        arrPropertyTypeFullName[i] = arrPropertyInfo[j].PropertyType.FullName;
                        break;
                    }
                }
            }
            return arrPropertyTypeFullName;
        }

        /// <summary>
        /// 得到内部实体中 全部的数据项 
        /// </summary>
        /// <returns></returns>
        private object[] GetColumnsAllValue()
        {
            // Reads the private field behind each property, in GetColumnsName order. The name
            // array and arrPropertyInfo come from separate GetProperties calls and must line up by
            // index.
            System.Type myType = _entity.GetType();
            PropertyInfo[] arrPropertyInfo = _entity.GetType().GetProperties();
            int iLength = arrPropertyInfo.Length;
            string[] arrPropertyName = GetColumnsName();
            object[] arrObjectReturn = new object[iLength];
            for (int i = 0; i < iLength; i++)
            {
                string realfieldname = Common.GetFormatEntityPrivateField(arrPropertyName[i]);
                System.Reflection.FieldInfo myFieldInfo = myType.GetField(realfieldname, (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
                arrObjectReturn[i] = myFieldInfo.GetValue(_entity);
            }
            return arrObjectReturn;
        }

        /// <summary>
        /// 得到传入的hash 中对应于 entity对应的value值，如果不对应，返回NULL
        /// </summary>
        /// <param name="hash"></param>
        /// <param name="arrColumn">对于 hash 需要的满足要求的 key 数组</param>
        /// <returns></returns>
        private object[] GetColumnsAllValue(Hashtable hash, string[] arrColumn)
        {
            // Looks the keys up in arrColumn order; a key missing from the hash gives null.
            int iLength = arrColumn.Length;
            object[] toReturn = new object[iLength];
            for (int i = 0; i < iLength; i++)
            {
                toReturn[i] = hash[arrColumn[i]];
            }
            return toReturn;
        }

        /// <summary>
        /// 得到传入的list 中对应于 entity对应的value值，如果不对应，返回NULL
        /// </summary>
        /// <param name="list"></param>
        /// <param name="arrColumn"></param>
        /// <returns></returns>
        private object[] GetColumnsAllValue(ListDictionary list, string[] arrColumn)
        {
            // The cast to string does nothing to a string array element; a missing key gives null.
            int iLength = arrColumn.Length;
            object[] toReturn = new object[iLength];
            for (int i = 0; i < iLength; i++)
            {
                toReturn[i] = list[(string)arrColumn[i]];
            }
            return toReturn;
        }

        /// <summary>
        /// 对于提供的参数数组：得到对应实体中的属性对应数据值
        /// </summary>
        /// <param name="arrColumn"></param>
        /// <returns></returns>
        private object[] GetEntityFieldValue(string[] arrColumn)
        {
            // Values come from _entity's private fields, not from the property getters, so any
            // getter logic is bypassed. Example: {Name} gives the current content of Name's
            // backing field, or null if it was never set.
            System.Type myType = _entity.GetType();
            int iLength = arrColumn.Length;
            object[] arrObject = new object[iLength];
            for (int i = 0; i < iLength; i++)
            {
                string realfieldname = Common.GetFormatEntityPrivateField(arrColumn[i]);
                System.Reflection.FieldInfo myFieldInfo = myType.GetField(realfieldname, (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
                arrObject[i] = myFieldInfo.GetValue(_entity);
            }
            return arrObject;
        }

        /// <summary>
        /// 得到实体中的属性对应数据值，与默认实体相同的值返回 null
        /// </summary>
        /// <param name="arrColumn"></param>
        /// <param name="objDefaultEntity"></param>
        /// <returns></returns>
        private object[] GetEntityFieldValue(string[] arrColumn, object objDefaultEntity)
        {
            // Value-type fields compare by value, strings by content and arrays by reference.
            // objDefaultEntity must have the entity's type, because the FieldInfo comes from
            // _entity's type; the resulting nulls become DBNull in the update path.
            System.Type myType = _entity.GetType();
            int iLength = arrColumn.Length;
            object[] arrObject = new object[iLength];
            for (int i = 0; i < iLength; i++)
            {
                string realfieldname = Common.GetFormatEntityPrivateField(arrColumn[i]);
                System.Reflection.FieldInfo myFieldInfo = myType.GetField(realfieldname, (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
                System.Reflection.FieldInfo myFieldInfo2 = myType.GetField(realfieldname, (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
                object obj1 = myFieldInfo.GetValue(_entity);
                object obj2 = myFieldInfo2.GetValue(objDefaultEntity);
                arrObject[i] = object.Equals(obj1, obj2) ? null : obj1;
            }
            return arrObject;
        }

        /// <summary>
        /// Reads the fields of the given entity, for example entityCondition or entityOld, using
        /// FieldInfo objects taken from _entity's type. entity must therefore have that type, and a
        /// null entity makes GetValue throw.
        /// </summary>
        private object[] GetEntityFieldValue(Entity entity, string[] arrColumn)
        {
            System.Type myType = _entity.GetType();
            int iLength = arrColumn.Length;
            object[] arrObject = new object[iLength];
            for (int i = 0; i < iLength; i++)
            {
                string realfieldname = Common.GetFormatEntityPrivateField(arrColumn[i]);
                System.Reflection.FieldInfo myFieldInfo = myType.GetField(realfieldname, (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
                arrObject[i] = myFieldInfo.GetValue(entity);
            }
            return arrObject;
        }

        /// <summary>
        /// 返回实体中的主键字段数组
        /// </summary>
        /// <returns></returns>
        private string[] GetEntityPrimaryField()
        {
            // Key names come from the class-level DescriptionAttribute text: spaces are removed,
            // the first eight characters are dropped, commas at the ends are trimmed, and the rest
            // is split on commas. Without the attribute, the empty text splits into one empty
            // name, so callers always receive at least one element.
            string returnItem = "";
            System.Attribute[] attributes = System.Attribute.GetCustomAttributes(_entity.GetType());
            int foundTable = -1;
            for (int i = 0; i < attributes.Length; i++)
            {
                // An attribute's TypeId is by default its type, so this text is the full type
                // name. The first DescriptionAttribute found is the one used.
                if (((System.Attribute)attributes[i]).TypeId.ToString() == "System.ComponentModel.DescriptionAttribute")
                {
                    foundTable = i;
                    break;
                }
            }
            if (foundTable != -1)
            {
                // Remove(0, 8) throws if the text without spaces is shorter than eight characters.
                returnItem = ((System.ComponentModel.DescriptionAttribute)attributes[foundTable]).Description.Replace(" ", "").Remove(0, 8).Trim(new char[] { ',' });
            }
            return returnItem.Split(new char[] { ',' });
        }

        /// <summary>
        /// 返回实体中的主键字段的类型数组
        /// </summary>
        /// <returns></returns>
        private string[] GetGetEntityPrimaryFieldTypeFullName()
        {
            // Key names mapped to full type names ignoring case, with null for a name that has no
            // matching property.
            string[] pKeys = GetEntityPrimaryField();
            return GetColumnsTypeFullName(pKeys);
        }

        /// <summary>
        /// 返回实体主键字段的对应值
        /// </summary>
        /// <returns></returns>
        private object[] GetEntityPrimaryFieldValue()
        {
            // Values of _entity's key fields, in the same order as GetEntityPrimaryField, so the
            // internal builders can pair key names, types and values by index.
            System.Type myType = _entity.GetType();
            PropertyInfo[] pis = _entity.GetType().GetProperties();
            string[] pKeys = GetEntityPrimaryField();
            int iLength = pKeys.Length;
            object[] arrObject = new object[iLength];
            for (int i = 0; i < iLength; i++)
            {
                string realfieldname = Common.GetFormatEntityPrivateField(pKeys[i]);
                System.Reflection.FieldInfo myFieldInfo = myType.GetField(realfieldname, (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
                arrObject[i] = myFieldInfo.GetValue(_entity);
            }
            return arrObject;
        }

        /// <summary>
        /// 返回实体字段是否为主键
        /// </summary>
        /// <param name="strEntityProperty">实体字段名称，如：sCompany</param>
        /// <returns></returns>
        private bool IsPrimayKey(string strEntityProperty)
        {
            // Reads the named property's own attributes, finds DataObjectFieldAttribute by the
            // attribute's text and returns its PrimaryKey flag; no attribute means false. This is
            // a separate source of key information from the class Description that the save and
            // update paths use. A name that is not a public property makes GetProperty return null
            // and the next call throw.
            Type type = _entity.GetType();
            object[] attribures = type.GetProperty(strEntityProperty).GetCustomAttributes(false);
            int foundTable = -1;
            for (int i = 0; i < attribures.Length; i++)
            {
                if (attribures[i].ToString() == "System.ComponentModel.DataObjectFieldAttribute")
                {
                    foundTable = i;
                    break;
                }
            }
            bool bPrimayKey = false;
            if (foundTable != -1)
            {
                bPrimayKey = ((System.ComponentModel.DataObjectFieldAttribute)attribures[foundTable]).PrimaryKey;
            }
            return bPrimayKey;
        }

        /// <summary>
        /// 得到内部实体中与 _entity1 值不同的字段，可用于检索的字段
        /// </summary>
        /// <returns></returns>
        private string[] GetEntityFieldByAny(string[] arrAllColumn)
        {
            // Collects the names whose field in _entity differs from the one in _entity1, joins
            // them with commas, then trims and splits. With no differences the result is one empty
            // string, not an empty array. Example: if only Name differs, the result is {"Name"}.
            string returnItem = "";
            System.Type myType = _entity.GetType();
            PropertyInfo[] pis = _entity.GetType().GetProperties();
            int iLength = arrAllColumn.Length;
            for (int i = 0; i < iLength; i++)
            {
                string realfieldname = Common.GetFormatEntityPrivateField(arrAllColumn[i]);
                System.Reflection.FieldInfo myFieldInfo = myType.GetField(realfieldname, (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
                System.Reflection.FieldInfo myFieldInfo1 = myType.GetField(realfieldname, (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
                object obj1 = myFieldInfo.GetValue(_entity);
                object obj2 = myFieldInfo1.GetValue(_entity1);
                if ((obj1 != null && obj2 == null) || (obj1 == null && obj2 != null) || (obj1 != null && obj2 != null && obj1.ToString() != obj2.ToString()))
                {
                    returnItem += arrAllColumn[i] + ",";
                }
            }
            return returnItem.Trim(new char[] { ',' }).Split(new char[] { ',' });
        }

        /// <summary>
        /// 得到 entity 中与 _entity1 值不同的字段，可用于检索的字段
        /// </summary>
        /// <returns></returns>
        private string[] GetEntityFieldByAny(string[] arrAllColumn, Entity entity)
        {
            // Same as the one-argument form, but compares the passed entity with _entity1, so
            // SaveByAny picks the columns where entityCondition differs from the baseline.
            string returnItem = "";
            System.Type myType = _entity.GetType();
            PropertyInfo[] pis = _entity.GetType().GetProperties();
            int iLength = arrAllColumn.Length;
            for (int i = 0; i < iLength; i++)
            {
                string realfieldname = Common.GetFormatEntityPrivateField(arrAllColumn[i]);
                System.Reflection.FieldInfo myFieldInfo = myType.GetField(realfieldname, (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
                System.Reflection.FieldInfo myFieldInfo1 = myType.GetField(realfieldname, (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
                object obj1 = myFieldInfo.GetValue(entity);
                object obj2 = myFieldInfo1.GetValue(_entity1);
                if ((obj1 != null && obj2 == null) || (obj1 == null && obj2 != null) || (obj1 != null && obj2 != null && obj1.ToString() != obj2.ToString()))
                {
                    returnItem += arrAllColumn[i] + ",";
                }
            }
            return returnItem.Trim(new char[] { ',' }).Split(new char[] { ',' });
        }

        #region 凡保存，则首先检测关联是否匹配
        /// <summary>
        /// 检测实体主键对应的记录是否已经存在
        /// </summary>
        /// <returns>true 如果存在；false 如果不存在</returns>
        private bool IsExitByEntityKey()
        {
            // Builds the key condition from _entity's fields and asks IsExist, which uses a new
            // connection of its own.
            string strTableName = GetTableName();
            //根据实体类的主键和当前连接检测数据表，如果匹配则更新，不匹配则插入
            // 如果没有匹配的主键
            string[] arrColumn = GetEntityPrimaryField();
            if (arrColumn.Length < 1)
            {
                throw new Exception("主键字段不存在！请设置主键重新生成实体代码或使用dbCore.Save(entity,\"指定约束字段\")");
            }
            object[] objColumnValue = GetEntityFieldValue(arrColumn);
            string[] arrColumnCSharpType = GetColumnsTypeFullName(arrColumn);
            bool flag = IsExist(strTableName, arrColumn, arrColumnCSharpType, objColumnValue);
            return flag;
        }

        /// <summary>
        /// 检测实体主键对应的记录是否已经存在，使用调用者的连接
        /// </summary>
        private bool IsExitByEntityKey(DbCore dbCore)
        {
            // Reads through GetDataTable instead of IsExist because IsExist always creates its own
            // DbCore. One Eq operation is used per key, and any row returned means the key exists.
            string[] arrColumn = GetEntityPrimaryField();
            object[] objColumnValue = GetEntityFieldValue(arrColumn);
            Operation[] arrOperate = new Operation[arrColumn.Length];
            for (int i = 0; i < arrColumn.Length; i++)
            {
                arrOperate[i] = Operation.Eq;
            }
            return GetDataTable(dbCore, arrColumn, arrOperate, objColumnValue, new string[] { }, new OrderDirection[] { }).Rows.Count > 0;
        }
        #endregion

        /// <summary>
        /// 由子类完成具体的操作,返回符合条件的实体对象
        /// </summary>
        /// <param name="strTableName">要查询的数据表名</param>
        /// <param name="arrColumn">要查询的列的名称</param>
        /// <param name="arrColumnCSharpType">列的类型</param>
        /// <param name="objColumnValue">要查询的列的值</param>
        /// <param name="arrAllColumn">所有列的数组</param>
        /// <returns></returns>
        private Entity GetEntity(string strTableName, string[] arrColumn, string[] arrColumnCSharpType, object[] objColumnValue, string[] arrAllColumn)
        {
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            string strSqlBefore = "SELECT * FROM " + strTableName;
            // Common.ConstructWhereCondition takes arrColumn by ref, so the parameter loop below
            // uses whatever names it leaves in the array.
            string strWhereCondition = Common.ConstructWhereCondition(ref arrColumn, dbCore);
            string strSql = strSqlBefore + (strWhereCondition.Length > 0 ? " WHERE " + strWhereCondition : "");
            // For these four database kinds the text goes through dbCore.StandardSqlWithParameters
            // before the command is created; other kinds use the text exactly as built.
            if (dbCore.GetCurrentDatabaseType() == DatabaseType.OleDb || dbCore.GetCurrentDatabaseType() == DatabaseType.SqlServer || dbCore.GetCurrentDatabaseType() == DatabaseType.Odbc || dbCore.GetCurrentDatabaseType() == DatabaseType.Oracle)
            {
                strSql = dbCore.StandardSqlWithParameters(strSql);
            }
            DBCommandWrapper cmdWrapper = dbCore.GetSqlStringCommandWrapper(strSql);
            for (int i = 0; i < arrColumn.Length; i++)
            {
                // Each parameter name is the DbCore's parameter token followed by the trimmed
                // column name, and it must match the placeholders ConstructWhereCondition wrote.
                // Null values become DBNull.Value.
                string item = dbCore.GetCurrentParameterToken + arrColumn[i].Trim();
                object valueObject = objColumnValue[i] == null ? DBNull.Value : objColumnValue[i];
                string entityType = arrColumnCSharpType[i];
                AddInParameter(dbCore, cmdWrapper, item, valueObject, entityType);
            }
            try
            {
                dbCore.Open();
                using (IDataReader dataReader = dbCore.ExecuteReader(cmdWrapper))
                {
                    // Only the first row is read. Each property's column is fetched from the
                    // reader by name and copied into _entity1's matching private field.
                    if (dataReader.Read())
                    {
                        for (int i = 0; i < arrAllColumn.Length; i++)
                        {
                            System.Type myType = _entity.GetType();
                            System.Reflection.FieldInfo myFieldInfo = myType.GetField(Common.GetFormatEntityPrivateField(arrAllColumn[i]), (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
                            try
                            {
                                // DBNull columns are skipped, so the matching field in _entity1
                                // keeps whatever value it held before.
                                if (dataReader[arrAllColumn[i]] != DBNull.Value)
                                {
                                    // Double fields are parsed from the column's text. Other
                                    // fields go through Convert.ChangeType to the nullable's
                                    // underlying type or to the field's own type; for example, an
                                    // int? field gets a value converted to Int32.
                                    if (myFieldInfo.FieldType.FullName == "System.Double")
                                    {
                                        myFieldInfo.SetValue(_entity1, double.Parse(dataReader[arrAllColumn[i]].ToString()));
                                    }
                                    else
                                    {
                                        myFieldInfo.SetValue(_entity1, Convert.ChangeType(dataReader[arrAllColumn[i]], Nullable.GetUnderlyingType(myFieldInfo.FieldType) ?? System.Type.GetType(myFieldInfo.FieldType.FullName)));
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                try
                                {
                                    // A column missing from the result, or a failed conversion, is
                                    // written to the Application event log and skipped. If logging
                                    // itself fails, that is ignored, so the remaining fields are
                                    // still copied.
                                    EventLog.WriteEntry("Application", e.Message);
                                }
                                catch { };
                            }
                        }
                    }
                    else
                    {
                        // When no row is found, _entity1 becomes null and null is returned; the
                        // object passed to the constructor is no longer referenced by this ORMap.
                        _entity1 = null;
                    }
                }
                dbCore.Close();
            }
            catch (System.Exception e)
            {
                if (dbCore != null)
                {
                    dbCore.Close();
                }
                throw e;
            }
            finally
            {
                if (dbCore != null)
                {
                    dbCore.Dispose();
                }
            }
            // Returns _entity1 itself, so repeated reads on one ORMap overwrite and hand back the
            // same object.
            return this._entity1;
        }

        /// <summary>
        /// 供调用者自己管理连接的方式创建，连接中如果存在事务也可
        /// 由子类完成具体的操作,返回符合条件的实体对象
        /// </summary>
        /// <param name="strTableName">要查询的数据表名</param>
        /// <param name="arrColumn">要查询的列的名称</param>
        /// <param name="arrColumnCSharpType">列的类型</param>
        /// <param name="objColumnValue">要查询的列的值</param>
        /// <param name="arrAllColumn">所有列的数组</param>
        /// <returns></returns>
        private Entity GetEntity(DbCore dbCore, string strTableName, string[] arrColumn, string[] arrColumnCSharpType, object[] objColumnValue, string[] arrAllColumn)
        {
            string strSqlBefore = "SELECT * FROM " + strTableName;
            // Same query composition, parameters and first-row copy rules as the own-connection
            // GetEntity, but the reader runs on the caller's DbCore with no Open, Close or
            // Dispose.
            string strWhereCondition = Common.ConstructWhereCondition(ref arrColumn, dbCore);
            string strSql = strSqlBefore + (strWhereCondition.Length > 0 ? " WHERE " + strWhereCondition : "");
            if (dbCore.GetCurrentDatabaseType() == DatabaseType.OleDb || dbCore.GetCurrentDatabaseType() == DatabaseType.SqlServer || dbCore.GetCurrentDatabaseType() == DatabaseType.Odbc || dbCore.GetCurrentDatabaseType() == DatabaseType.Oracle)
            {
                strSql = dbCore.StandardSqlWithParameters(strSql);
            }
            DBCommandWrapper cmdWrapper = dbCore.GetSqlStringCommandWrapper(strSql);
            for (int i = 0; i < arrColumn.Length; i++)
            {
                string item = dbCore.GetCurrentParameterToken + arrColumn[i].Trim();
                object valueObject = objColumnValue[i] == null ? DBNull.Value : objColumnValue[i];
                string entityType = arrColumnCSharpType[i];
                AddInParameter(dbCore, cmdWrapper, item, valueObject, entityType);
            }
            try
            {
                using (IDataReader dataReader = dbCore.ExecuteReader(cmdWrapper))
                {
                    if (dataReader.Read())
                    {
                        for (int i = 0; i < arrAllColumn.Length; i++)
                        {
                            System.Type myType = _entity.GetType();
                            System.Reflection.FieldInfo myFieldInfo = myType.GetField(Common.GetFormatEntityPrivateField(arrAllColumn[i]), (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
                            try
                            {
                                if (dataReader[arrAllColumn[i]] != DBNull.Value)
                                {
                                    if (myFieldInfo.FieldType.FullName == "System.Double")
                                    {
                                        myFieldInfo.SetValue(_entity1, double.Parse(dataReader[arrAllColumn[i]].ToString()));
                                    }
                                    else
                                    {
                                        myFieldInfo.SetValue(_entity1, Convert.ChangeType(dataReader[arrAllColumn[i]], Nullable.GetUnderlyingType(myFieldInfo.FieldType) ?? System.Type.GetType(myFieldInfo.FieldType.FullName)));
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                try
                                {
                                    EventLog.WriteEntry("Application", e.Message);
                                }
                                catch { };
                            }
                        }
                    }
                    else
                    {
                        _entity1 = null;
                    }
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            return this._entity1;
        }
        #endregion


        #region 数据库增删改 和对应的检测方法

        /// <summary>
        /// 插入一行到对应的数据库表中，属性到表名称及属性名称绑定到表的对应 column 采用默认方式；然后子类可重写该方法
        /// </summary>
        /// <param name="strTableName">表名</param>
        /// <param name="arrColumn">插入的列</param>
        /// <param name="arrColumnCSharpType">列的类型</param>
        /// <param name="objColumnValue">列对应的数据</param>
        /// <returns></returns>
        internal int Insert(string strTableName, string[] arrColumn, string[] arrColumnCSharpType, object[] objColumnValue)
        {
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            string strSqlBefore = "INSERT INTO " + strTableName + "(";
            // The statement has the form INSERT INTO table(columns) VALUES(parameters); Common
            // builds both lists from arrColumn. One parameter per column is then added in the same
            // order and typed through AddInParameter.
            string strSqlColumns = Common.ConstructInsertSqlColumn(arrColumn);
            string strSqlBetween = "VALUES (";
            string strSqlParamValues = Common.ConstructInsertSqlParamValues(arrColumn, dbCore);
            string strSql = strSqlBefore + strSqlColumns + ") " + strSqlBetween + strSqlParamValues + ")";
            if (dbCore.GetCurrentDatabaseType() == DatabaseType.OleDb || dbCore.GetCurrentDatabaseType() == DatabaseType.SqlServer || dbCore.GetCurrentDatabaseType() == DatabaseType.Odbc || dbCore.GetCurrentDatabaseType() == DatabaseType.Oracle)
            {
                strSql = dbCore.StandardSqlWithParameters(strSql);
            }
            DBCommandWrapper cmdWrapper = dbCore.GetSqlStringCommandWrapper(strSql);
            for (int i = 0; i < arrColumn.Length; i++)
            {
                string item = dbCore.GetCurrentParameterToken + arrColumn[i].Trim();
                object valueObject = objColumnValue[i] == null ? DBNull.Value : objColumnValue[i];
                string entityType = arrColumnCSharpType[i];
                AddInParameter(dbCore, cmdWrapper, item, valueObject, entityType);
            }
            int retInt = 0;
            try
            {
                // The DbCore is opened only once the command is fully built. It is closed on both
                // the success and the failure path and disposed in the finally block.
                dbCore.Open();
                retInt = dbCore.ExecuteNonQuery(cmdWrapper);
                dbCore.Close();
            }
            catch (System.Exception e)
            {
                if (dbCore != null)
                {
                    dbCore.Close();
                }
                throw e;
            }
            finally
            {
                if (dbCore != null)
                {
                    dbCore.Dispose();
                }
            }
            return retInt;
        }

        /// <summary>
        /// 内部基本逻辑
        /// 修改数据，根据主键和数据库连接修改数据
        /// </summary>
        /// <param name="strTableName">表名</param>
        /// <param name="arrPrimaryKey">主键</param>
        /// <param name="arrColumn">要保存到数据表中的列</param>
        /// <returns></returns>
        internal int Update(string strTableName, string[] arrPrimaryKey, string[] arrKeyFullType, object[] objKeyValue, string[] arrColumn, string[] arrColumnCSharpType, object[] objColumnValue)
        {
            // Own-connection update. SET comes from arrColumn minus the key names and WHERE from
            // the keys, followed by parameters for the SET columns and then for the keys.
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            string strSqlBefore = "UPDATE " + strTableName + " SET ";
            // Names in arrColumn that are also keys are left out of the SET text.
            string strSqlColumns = ConstructSetColumn(arrColumn, arrPrimaryKey, dbCore);
            //CSharpType 直接传入的内涵中假定了要么用户自己在外部调整默认值及 null 值，要么采用 默认 的 ORMAP 事先预定好的

            string strWhereCondition = Common.ConstructWhereCondition(ref arrPrimaryKey, dbCore);


            string strSql;
            // An empty WHERE returns 0 here, so this method never runs an UPDATE that would touch
            // every row.
            if (strWhereCondition.Length > 0)
            {
                strSql = strSqlBefore + strSqlColumns + " WHERE " + strWhereCondition;
            }
            else
            {
                return 0;
            }
            // An empty SET also returns 0 with no statement run, for example when every column was
            // a key or nothing differed.
            if (string.IsNullOrEmpty(strSqlColumns))
            {
                return 0;
            }

            if (dbCore.GetCurrentDatabaseType() == DatabaseType.OleDb || dbCore.GetCurrentDatabaseType() == DatabaseType.SqlServer || dbCore.GetCurrentDatabaseType() == DatabaseType.Odbc || dbCore.GetCurrentDatabaseType() == DatabaseType.Oracle)
            {
                strSql = dbCore.StandardSqlWithParameters(strSql);
            }

            DBCommandWrapper cmdWrapper = dbCore.GetSqlStringCommandWrapper(strSql);
            for (int i = 0; i < arrColumn.Length; i++)
            {
                //变更的值的字段不等于任何一个主键
                bool flag = false;
                for (int j = 0; j < arrPrimaryKey.Length; j++)
                {
                    // Columns that are also keys get no SET parameter here, as they are left out
                    // of the SET text.
                    if (arrColumn[i] == arrPrimaryKey[j])
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                {
                    string item = dbCore.GetCurrentParameterToken + arrColumn[i].Trim();
                    object valueObject = objColumnValue[i] == null ? DBNull.Value : objColumnValue[i];
                    string entityType = arrColumnCSharpType[i];
                    AddInParameter(dbCore, cmdWrapper, item, valueObject, entityType);
                }
            }
            // The key parameters are added after the SET parameters, matching the order their
            // placeholders appear in the text: SET first, then WHERE.
            for (int i = 0; i < arrPrimaryKey.Length; i++)
            {
                string item = dbCore.GetCurrentParameterToken + arrPrimaryKey[i].Trim();
                object valueObject = objKeyValue[i] == null ? DBNull.Value : objKeyValue[i];
                string entityType = arrKeyFullType[i];
                AddInParameter(dbCore, cmdWrapper, item, valueObject, entityType);
            }
            int retInt = 0;
            try
            {
                // The connection is opened only around ExecuteNonQuery, and the affected-row count
                // is returned.
                dbCore.Open();
                retInt = dbCore.ExecuteNonQuery(cmdWrapper);
                dbCore.Close();
            }
            catch (System.Exception e)
            {
                if (dbCore != null)
                {
                    dbCore.Close();
                }
                throw e;
            }
            finally
            {
                if (dbCore != null)
                {
                    dbCore.Dispose();
                }
            }
            return retInt;
        }

        /// <summary>
        /// 供调用者自己管理连接的方式，支持以 Column=Update且排除主键
        /// 内部基本逻辑修改数据，根据主键和数据库连接修改数据
        /// </summary>
        /// <param name="dbCore">数据库连接</param>
        /// <param name="strTableName">表名</param>
        /// <param name="arrPrimaryKey">主键</param>
        /// <param name="arrColumn">要保存到数据表中的数据的列名数组</param>
        /// <param name="arrColumnCSharpType">传入 column 数组的类型值不能为空</param>
        /// <returns></returns>
        internal int Update(DbCore dbCore, string strTableName, string[] arrPrimaryKey, string[] arrKeyFullType, object[] objKeyValue, string[] arrColumn, string[] arrColumnCSharpType, object[] objColumnValue)
        {
            // Unlike the own-connection Update, the SET text here includes every name in
            // arrColumn, key or not, while the parameter loop below still skips key names. The
            // callers in this class pass arrColumn lists that already exclude the keys.
            string strSqlBefore = "UPDATE " + strTableName + " SET ";
            string strSqlColumns = ConstructSetColumn(arrColumn, dbCore);
            //CSharpType 直接传入的内涵中假定了要么用户自己在外部调整默认值及 null 值，要么采用 默认 的 ORMAP 事先预定好的

            string strWhereCondition = Common.ConstructWhereCondition(ref arrPrimaryKey, dbCore);

            string strSql;
            if (strWhereCondition.Length > 0)
            {
                strSql = strSqlBefore + strSqlColumns + " WHERE " + strWhereCondition;
            }
            else
            {
                return 0;//如果传入非法数据
            }
            //如果传入非法数据
            if (string.IsNullOrEmpty(strSqlColumns))
            {
                return 0;
            }

            if (dbCore.GetCurrentDatabaseType() == DatabaseType.OleDb || dbCore.GetCurrentDatabaseType() == DatabaseType.SqlServer || dbCore.GetCurrentDatabaseType() == DatabaseType.Odbc || dbCore.GetCurrentDatabaseType() == DatabaseType.Oracle)
            {
                strSql = dbCore.StandardSqlWithParameters(strSql);
            }

            DBCommandWrapper cmdWrapper = dbCore.GetSqlStringCommandWrapper(strSql);
            for (int i = 0; i < arrColumn.Length; i++)
            {
                //变更的值的字段不等于任何一个主键
                bool flag = false;
                for (int j = 0; j < arrPrimaryKey.Length; j++)
                {
                    if (arrColumn[i] == arrPrimaryKey[j])
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                {
                    string item = dbCore.GetCurrentParameterToken + arrColumn[i].Trim();
                    object valueObject = objColumnValue[i] == null ? DBNull.Value : objColumnValue[i];
                    string entityType = arrColumnCSharpType[i];
                    AddInParameter(dbCore, cmdWrapper, item, valueObject, entityType);
                }
            }
            for (int i = 0; i < arrPrimaryKey.Length; i++)
            {
                string item = dbCore.GetCurrentParameterToken + arrPrimaryKey[i].Trim();
                object valueObject = objKeyValue[i] == null ? DBNull.Value : objKeyValue[i];
                string entityType = arrKeyFullType[i];
                AddInParameter(dbCore, cmdWrapper, item, valueObject, entityType);
            }
            int retInt = 0;
            try
            {
                // Runs on the caller's DbCore without opening or closing it, and returns the
                // affected-row count.
                retInt = dbCore.ExecuteNonQuery(cmdWrapper);
            }
            catch (System.Exception e)
            {
                throw e;
            }
            return retInt;
        }



        /// <summary>
        /// 删除数据表中的数据
        /// </summary>
        /// <param name="strTableName">表名</param>
        /// <param name="arrColumn">删除的约束条件</param>
        /// <param name="arrColumnCSharpType">约束条件的类型</param>
        /// <param name="objColumnValue">约束条件的值</param>
        /// <returns>影响的行数</returns>
        internal int Delete(string strTableName, string[] arrColumn, string[] arrColumnCSharpType, object[] objColumnValue)
        {
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            // Builds DELETE FROM the table WHERE the condition, with one typed parameter per
            // condition column in arrColumn order.
            string strSqlBefore = "DELETE FROM " + strTableName;
            string strWhereCondition = Common.ConstructWhereCondition(ref arrColumn, dbCore);
            string strSql;
            // An empty WHERE returns 0 before any connection is opened, so no unconditioned DELETE
            // is ever run.
            if (strWhereCondition.Length > 0)
            {
                strSql = strSqlBefore + " WHERE " + strWhereCondition;
            }
            else
            {
                return 0;//如果传入非法数据
            }
            if (dbCore.GetCurrentDatabaseType() == DatabaseType.OleDb || dbCore.GetCurrentDatabaseType() == DatabaseType.SqlServer || dbCore.GetCurrentDatabaseType() == DatabaseType.Odbc || dbCore.GetCurrentDatabaseType() == DatabaseType.Oracle)
            {
                strSql = dbCore.StandardSqlWithParameters(strSql);
            }
            DBCommandWrapper cmdWrapper = dbCore.GetSqlStringCommandWrapper(strSql);
            for (int i = 0; i < arrColumn.Length; i++)
            {
                string item = dbCore.GetCurrentParameterToken + arrColumn[i].Trim();
                object valueObject = objColumnValue[i] == null ? DBNull.Value : objColumnValue[i];
                string entityType = arrColumnCSharpType[i];
                AddInParameter(dbCore, cmdWrapper, item, valueObject, entityType);
            }
            int retInt = 0;
            try
            {
                dbCore.Open();
                retInt = dbCore.ExecuteNonQuery(cmdWrapper);
                dbCore.Close();
            }
            catch (System.Exception e)
            {
                if (dbCore != null)
                {
                    dbCore.Close();
                }
                throw e;
            }
            finally
            {
                if (dbCore != null)
                {
                    dbCore.Dispose();
                }
            }
            return retInt;
        }

        private string ConstructSetColumn(string[] arrColumn, DbCore dbCore)
        {
            // Appends "name=" followed by the parameter token and the trimmed name, then a comma,
            // for each column, and trims the trailing comma and spaces. Example, with a token of
            // @: {Name, Age} gives Name=@Name, Age=@Age. An empty array gives an empty string,
            // which makes the callers return 0.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < arrColumn.Length; i++)
            {
                sb.Append(arrColumn[i] + "=" + dbCore.GetCurrentParameterToken + arrColumn[i].Trim() + ", ");
            }

            string strSql = sb.ToString();
            return strSql.Trim().Trim(new char[] { ',' });
        }

        private string ConstructSetColumn(string[] arrColumn, string[] arrConditionColumn, DbCore dbCore)
        {
            // Same text as the two-argument form, but skips names equal to any condition column by
            // exact comparison. Example, with a token of @: {Id, Name} with condition {Id} gives
            // Name=@Name.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < arrColumn.Length; i++)
            {
                bool flag = false;
                for (int k = 0; k < arrConditionColumn.Length; k++)
                {
                    if (arrColumn[i] == arrConditionColumn[k])
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                {
                    sb.Append(arrColumn[i] + "=" + dbCore.GetCurrentParameterToken + arrColumn[i].Trim() + ", ");
                }
            }
            string strSql = sb.ToString();
            return strSql.Trim().Trim(new char[] { ',' });
        }

        internal void AddInParameter(DbCore dbCore, DBCommandWrapper cmd, string strColumnName, object objValue, string strColumnCSharpType)
        {
            // The entity type decides the DbType. DbType.Object is treated as unknown, and the
            // parameter is then added without an explicit type.
            DbType dbType = GetDBTypeByFullName(strColumnCSharpType);
            if (dbType != DbType.Object)
            {
                cmd.AddInParameter(strColumnName, dbType, objValue);
            }
            else
            {
                cmd.AddInParameter(strColumnName, objValue);
            }
        }

        #endregion

        #region 查询系列函数
        /// <summary>
        /// 得到 这个表的表名的最大值，如果失败返回-1
        /// 为了数据库之间的兼容性，也可以 MAX + 1
        /// </summary>
        /// <param name="strTableName">表名</param>
        /// <param name="strField">字段</param>
        /// <returns></returns>
        internal int GetInt32MaxID(string strTableName, string strField)
        {
            // Any failure, including an open or query error, returns -1. The finally block closes
            // and disposes the DbCore after the return value is computed.
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            try
            {
                dbCore.Open();
                return dbCore.GetIntMaxIdAdd1(strTableName, strField);
            }
            catch
            {
                return -1;
            }
            finally
            {
                if (dbCore != null)
                {
                    dbCore.Close();
                    dbCore.Dispose();
                }
            }
        }

        /// <summary>
        /// 得到 这个表的表名的最大值，如果失败返回-1
        /// 为了数据库之间的兼容性，也可以 MAX + 1
        /// </summary>
        /// <param name="strTableName">表名</param>
        /// <param name="strField">字段</param>
        /// <returns></returns>
        internal long GetInt64MaxID(string strTableName, string strField)
        {
            // Long counterpart: -1 on any failure, with the DbCore closed and disposed in the
            // finally block.
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            try
            {
                dbCore.Open();
                long lngMaxID = dbCore.GetLongMaxIdAdd1(strTableName, strField);
                return lngMaxID;
            }
            catch
            {
                return -1;
            }
            finally
            {
                if (dbCore != null)
                {
                    dbCore.Close();
                    dbCore.Dispose();
                }
            }
        }

        /// <summary>
        /// 查询一行数据，如果存在，则返回 true; 否则返回 false
        /// </summary>
        /// <param name="strTableName">表名</param>
        /// <param name="arrColumnsKey">约束条件</param>
        /// <param name="arrKeyFullType">约束条件的类型</param>
        /// <param name="objKeyValue">约束条件的值</param>
        /// <returns>如果存在则返回 true 否则返回 false</returns>
        internal bool IsExist(string strTableName, string[] arrColumnsKey, string[] arrKeyFullType, object[] objKeyValue)
        {
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            // Runs SELECT 1 FROM the table with the condition. When the built WHERE text is empty
            // the clause is omitted, and the answer is then whether the table has any row at all.
            string strSqlBefore = "SELECT 1" + " " + " FROM " + strTableName + " ";
            string strWhereCondition = Common.ConstructWhereCondition(ref arrColumnsKey, dbCore);
            string strSql = strSqlBefore + (strWhereCondition.Length > 0 ? " WHERE " + strWhereCondition : "");
            if (dbCore.GetCurrentDatabaseType() == DatabaseType.OleDb || dbCore.GetCurrentDatabaseType() == DatabaseType.SqlServer || dbCore.GetCurrentDatabaseType() == DatabaseType.Odbc || dbCore.GetCurrentDatabaseType() == DatabaseType.Oracle)
            {
                strSql = dbCore.StandardSqlWithParameters(strSql);
            }
            DBCommandWrapper cmdWrapper = dbCore.GetSqlStringCommandWrapper(strSql);
            for (int i = 0; i < arrColumnsKey.Length; i++)
            {
                string item = dbCore.GetCurrentParameterToken + arrColumnsKey[i].Trim();
                object valueObject = objKeyValue[i] == null ? DBNull.Value : objKeyValue[i];
                string entityType = arrKeyFullType[i];
                AddInParameter(dbCore, cmdWrapper, item, valueObject, entityType);
            }
            try
            {
                dbCore.Open();
                // The connection is closed before the result is inspected. A null scalar means no
                // row; any other result, DBNull included, counts as a match.
                object objRet = dbCore.ExecuteScalar(cmdWrapper);
                dbCore.Close();
                if (objRet == null)
                {
                    return false;
                }
                return true;
            }
            catch (System.Exception e)
            {
                if (dbCore != null)
                {
                    dbCore.Close();
                }
                throw e;
            }
            finally
            {
                if (dbCore != null)
                {
                    dbCore.Dispose();
                }
            }
        }

        internal System.Data.DataTable GetDataTable(string strTableName, string[] arrColumn, string[] arrColumnCSharpType, object[] objColumnValue)
        {
            // Composes SELECT * with the plain WHERE builder. This method calls ExecuteDataSet
            // without an explicit Open, disposes the DbCore in the finally block, and returns only
            // the first table of the result.
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            string strSqlBefore = "SELECT * FROM " + strTableName;
            string strWhereCondition = Common.ConstructWhereCondition(ref arrColumn, dbCore);
            string strSql = strSqlBefore + (strWhereCondition.Length > 0 ? " WHERE " + strWhereCondition : "");
            if (dbCore.GetCurrentDatabaseType() == DatabaseType.OleDb || dbCore.GetCurrentDatabaseType() == DatabaseType.SqlServer || dbCore.GetCurrentDatabaseType() == DatabaseType.Odbc || dbCore.GetCurrentDatabaseType() == DatabaseType.Oracle)
            {
                strSql = dbCore.StandardSqlWithParameters(strSql);
            }
            DBCommandWrapper cmdWrapper = dbCore.GetSqlStringCommandWrapper(strSql);
            for (int i = 0; i < arrColumn.Length; i++)
            {
                string item = dbCore.GetCurrentParameterToken + arrColumn[i].Trim();
                object valueObject = objColumnValue[i] == null ? DBNull.Value : objColumnValue[i];
                string entityType = arrColumnCSharpType[i];
                AddInParameter(dbCore, cmdWrapper, item, valueObject, entityType);
            }
            DataTable dt = new DataTable();
            try
            {
                dt = dbCore.ExecuteDataSet(cmdWrapper).Tables[0];
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                if (dbCore != null)
                {
                    dbCore.Dispose();
                }
            }
            return dt;
        }


        internal System.Data.DataTable GetDataTable(string strTableName, string[] arrColumn, string[] arrColumnCSharpType, object[] objColumnValue, Operation[] arrOperate, string[] arrOrderColumn, OrderDirection[] arrOrder)
        {
            DbCore dbCore = DbHelper.GetNewDbCore(this.CurrentDatabaseType, this.CurrentConnectionString, _namespace);
            string strSqlBefore = "SELECT * FROM " + strTableName;
            // This WHERE builder also takes the operations and receives the values and type names
            // by ref, so it may rewrite all three arrays. The parameter loop reads them after the
            // call, which keeps names, values and types paired.
            string strWhereCondition = Common.ConstructWhereCondition(ref arrColumn, dbCore, arrOperate, ref objColumnValue, ref arrColumnCSharpType);
            // The ORDER BY text is appended after the WHERE; sort columns are written as text, not
            // as parameters.
            string strOrderBy = Common.ConstructOrderBySql(arrOrderColumn, arrOrder);
            string strSql = strSqlBefore + (strWhereCondition.Length > 0 ? " WHERE " + strWhereCondition : "") + strOrderBy;
            if (dbCore.GetCurrentDatabaseType() == DatabaseType.OleDb || dbCore.GetCurrentDatabaseType() == DatabaseType.SqlServer || dbCore.GetCurrentDatabaseType() == DatabaseType.Odbc || dbCore.GetCurrentDatabaseType() == DatabaseType.Oracle)
            {
                strSql = dbCore.StandardSqlWithParameters(strSql);
            }
            DBCommandWrapper cmdWrapper = dbCore.GetSqlStringCommandWrapper(strSql);
            for (int i = 0; i < arrColumn.Length; i++)
            {
                string item = dbCore.GetCurrentParameterToken + arrColumn[i].Trim();
                object valueObject = objColumnValue[i] == null ? DBNull.Value : objColumnValue[i];
                string entityType = arrColumnCSharpType[i];
                AddInParameter(dbCore, cmdWrapper, item, valueObject, entityType);
            }
            DataTable dt = new DataTable();
            try
            {
                dt = dbCore.ExecuteDataSet(cmdWrapper).Tables[0];
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                if (dbCore != null)
                {
                    dbCore.Dispose();
                }
            }
            return dt;
        }

        internal System.Data.DataTable GetDataTable(DbCore dbCore, string strTableName, string[] arrColumn, string[] arrColumnCSharpType, object[] objColumnValue, Operation[] arrOperate, string[] arrOrderColumn, OrderDirection[] arrOrder)
        {
            // Caller-owned DbCore: same SQL composition as the overload above, but with no Open,
            // Close or Dispose. IsExitByEntityKey(dbCore) and the public DbCore query overloads
            // end up here.
            string strSqlBefore = "SELECT * FROM " + strTableName;
            string strWhereCondition = Common.ConstructWhereCondition(ref arrColumn, dbCore, arrOperate, ref objColumnValue, ref arrColumnCSharpType);
            string strOrderBy = Common.ConstructOrderBySql(arrOrderColumn, arrOrder);
            string strSql = strSqlBefore + (strWhereCondition.Length > 0 ? " WHERE " + strWhereCondition : "") + strOrderBy;
            if (dbCore.GetCurrentDatabaseType() == DatabaseType.OleDb || dbCore.GetCurrentDatabaseType() == DatabaseType.SqlServer || dbCore.GetCurrentDatabaseType() == DatabaseType.Odbc || dbCore.GetCurrentDatabaseType() == DatabaseType.Oracle)
            {
                strSql = dbCore.StandardSqlWithParameters(strSql);
            }
            DBCommandWrapper cmdWrapper = dbCore.GetSqlStringCommandWrapper(strSql);
            for (int i = 0; i < arrColumn.Length; i++)
            {
                string item = dbCore.GetCurrentParameterToken + arrColumn[i].Trim();
                object valueObject = objColumnValue[i] == null ? DBNull.Value : objColumnValue[i];
                string entityType = arrColumnCSharpType[i];
                AddInParameter(dbCore, cmdWrapper, item, valueObject, entityType);
            }
            DataTable dt = new DataTable();
            try
            {
                dt = dbCore.ExecuteDataSet(cmdWrapper).Tables[0];
            }
            catch (System.Exception e)
            {
                throw e;
            }
            return dt;
        }
        #endregion

        #region
        /// <summary>
        /// 转化成的XML,
        /// 结果示例:
        /// &lt;Users&gt;
        ///     &lt;Id&gt;1&lt;/Id&gt;
        ///     &lt;UserName&gt;admin&lt;/UserName>
        ///     &lt;Pass&gt;66&lt;/Pass>
        ///     &lt;UserType&gt;0&lt;/UserType&gt;
        /// &lt;/Users&gt;
        /// </summary>
        /// <returns></returns>
        public string ToXml(Formatting xmlFormatting)
        {
            // Writes one element named after the table, with one child per property in
            // GetColumnsName order. Doubles use the round-trip format R, so FromXml parses back
            // the same value, and null fields become empty elements. No XML declaration is
            // written, so the root stays ChildNodes[0] for FromXml.
            string strTableName = GetTableName();
            string[] arrColumn = GetColumnsName();
            object[] objAll = GetColumnsAllValue();
            StringWriter sw = new StringWriter();
            XmlTextWriter w = new XmlTextWriter(sw);
            w.Formatting = xmlFormatting;
            w.WriteStartElement(strTableName);
            for (int i = 0; i < arrColumn.Length; i++)
            {
                w.WriteStartElement(arrColumn[i]);
                if (objAll[i] != null && objAll[i].GetType().FullName == "System.Double")
                {
                    w.WriteValue(Convert.ToDouble(objAll[i]).ToString("R"));
                }
                else
                {
                    w.WriteValue(objAll[i] == null ? "" : objAll[i]);
                }
                w.WriteEndElement();
            }
            w.WriteEndElement();
            // Closing the writer flushes its output into the StringWriter before the text is
            // taken.
            w.Close();
            return sw.ToString();
        }

        /// <summary>
        /// 转化成的XML包含类型定义，
        /// 结果示例:
        /// &lt;Users&gt;
        ///     &lt;Id DataType="System.Int32"&gt;1&lt;/Id&gt;
        ///     &lt;UserName DataType="System.String"&gt;admin&lt;/UserName&gt;
        ///     &lt;Pass DataType="System.String"&gt;66&lt;/Pass&gt;
        ///     &lt;UserType DataType="System.Int32"&gt;0&lt;/UserType&gt;
        /// &lt;/Users&gt;
        /// </summary>
        /// <returns></returns>
        public string ToXml_(Formatting xmlFormatting)
        {
            // Same layout as ToXml, plus a DataType attribute holding each property's full type
            // name; FromXml reads only element names and text and ignores the attribute.
            string strTableName = GetTableName();
            string[] arrColumn = GetColumnsName();
            string[] arrType = GetColumnsTypeFullName();
            object[] objAll = GetColumnsAllValue();

            StringWriter sw = new StringWriter();
            XmlTextWriter w = new XmlTextWriter(sw);
            w.Formatting = xmlFormatting;
            w.WriteStartElement(strTableName);
            for (int i = 0; i < arrColumn.Length; i++)
            {
                w.WriteStartElement(arrColumn[i]);
                w.WriteAttributeString("DataType", arrType[i]);
                if (objAll[i] != null && objAll[i].GetType().FullName == "System.Double")
                {
                    w.WriteValue(Convert.ToDouble(objAll[i]).ToString("R"));
                }
                else
                {
                    w.WriteValue(objAll[i] == null ? "" : objAll[i]);
                }
                w.WriteEndElement();
            }
            w.WriteEndElement();
            w.Close();
            return sw.ToString();
        }

        /// <summary>
        /// 转化成的XML,
        /// 结果示例:
        /// &lt;Users&gt;
        ///     &lt;Id&gt;1&lt;/Id&gt;
        ///     &lt;UserName&gt;admin&lt;/UserName&gt;
        ///     &lt;Pass&gt;66&lt;/Pass&gt;
        ///     &lt;UserType&gt;0&lt;/UserType&gt;
        /// &lt;/Users&gt;
        /// </summary>
        /// <returns></returns>
        public void ToXml(string filename, Encoding encoding, Formatting xmlFormatting)
        {
            string strTableName = GetTableName();
            string[] arrColumn = GetColumnsName();
            object[] objAll = GetColumnsAllValue();
            // Writes straight to the named file in the given encoding; Close flushes and releases
            // the file.
            XmlTextWriter w = new XmlTextWriter(filename, encoding);
            w.Formatting = xmlFormatting;
            w.WriteStartElement(strTableName);
            for (int i = 0; i < arrColumn.Length; i++)
            {
                w.WriteStartElement(arrColumn[i]);
                if (objAll[i] != null && objAll[i].GetType().FullName == "System.Double")
                {
                    w.WriteValue(Convert.ToDouble(objAll[i]).ToString("R"));
                }
                else
                {
                    w.WriteValue(objAll[i] == null ? "" : objAll[i]);
                }
                w.WriteEndElement();
            }
            w.WriteEndElement();
            w.Close();
        }

        /// <summary>
        /// 转化成的XML包含类型定义，
        /// 结果示例:
        /// &lt;Users&gt;
        ///     &lt;Id DataType="System.Int32"&gt;1&lt;/Id&gt;
        ///     &lt;UserName DataType="System.String"&gt;admin&lt;/UserName&gt;
        ///     &lt;Pass DataType="System.String"&gt;66&lt;/Pass&gt;
        ///     &lt;UserType DataType="System.Int32"&gt;0&lt;/UserType&gt;
        /// &lt;/Users&gt;
        /// </summary>
        /// <returns></returns>
        public void ToXml_(string filename, Encoding encoding, Formatting xmlFormatting)
        {
            string strTableName = GetTableName();
            string[] arrColumn = GetColumnsName();
            string[] arrType = GetColumnsTypeFullName();
            object[] objAll = GetColumnsAllValue();
            // File version of ToXml_, writing the same DataType attributes and round-trip doubles.
            XmlTextWriter w = new XmlTextWriter(filename, encoding);
            w.Formatting = xmlFormatting;
            w.WriteStartElement(strTableName);
            for (int i = 0; i < arrColumn.Length; i++)
            {
                w.WriteStartElement(arrColumn[i]);
                w.WriteAttributeString("DataType", arrType[i]);
                if (objAll[i] != null && objAll[i].GetType().FullName == "System.Double")
                {
                    w.WriteValue(Convert.ToDouble(objAll[i]).ToString("R"));
                }
                else
                {
                    w.WriteValue(objAll[i] == null ? "" : objAll[i]);
                }
                w.WriteEndElement();
            }
            w.WriteEndElement();
            w.Close();
        }

        #region
        /// <summary>
        /// 根据XML字符串转化得到实体，
        /// xml结构格式示例:
        /// &lt;Users&gt;
        ///     &lt;Id DataType="System.Int32"&gt;1&lt;/Id&gt;
        ///     &lt;UserName DataType="System.String"&gt;admin&lt;/UserName&gt;
        ///     &lt;Pass DataType="System.String"&gt;66&lt;/Pass&gt;
        ///     &lt;UserType DataType="System.Int32"&gt;0&lt;/UserType&gt;
        /// &lt;/Users&gt;
        /// </summary>
        /// <returns></returns>
        public Entity FromXml(string xmlString)
        {
            XmlDocument xdoc = new XmlDocument();
            // With XmlResolver set to null, no external resources are loaded while parsing; the
            // parsed document then goes to the shared loader.
            xdoc.XmlResolver = null;
            xdoc.LoadXml(xmlString);
            return FromXml(xdoc);
        }

        /// <summary>
        /// 根据XML文件转化得到实体，
        /// xml结构格式示例:
        /// &lt;Users&gt;
        ///     &lt;Id DataType="System.Int32"&gt;1&lt;/Id&gt;
        ///     &lt;UserName DataType="System.String"&gt;admin&lt;/UserName&gt;
        ///     &lt;Pass DataType="System.String"&gt;66&lt;/Pass&gt;
        ///     &lt;UserType DataType="System.Int32"&gt;0&lt;/UserType&gt;
        /// &lt;/Users&gt;
        /// </summary>
        /// <returns></returns>
        public Entity FromXmlFile(string filename)
        {
            XmlDocument xdoc = new XmlDocument();
            // Same resolver setting as FromXml(string), with the document read from a file.
            xdoc.XmlResolver = null;
            xdoc.Load(filename);
            return FromXml(xdoc);
        }

        private Entity FromXml(XmlDocument xdoc)
        {
            // Treats ChildNodes[0] as the root and each of its children as a field. The element
            // name maps to a private field through Common.GetFormatEntityPrivateField, and the
            // element text is converted to the field's type and written into _entity1. Unknown
            // names are skipped, and conversion errors are logged and skipped.
            System.Type myType = _entity.GetType();
            string arrField = "";
            string arrValue = "";
            for (int i = 0; i < xdoc.ChildNodes[0].ChildNodes.Count; i++)
            {
                arrField = xdoc.ChildNodes[0].ChildNodes[i].Name;
                // InnerText gives the unescaped text, so &amp; becomes &.
                arrValue = xdoc.ChildNodes[0].ChildNodes[i].InnerText;
                try
                {
                    System.Reflection.FieldInfo myFieldInfo = myType.GetField(Common.GetFormatEntityPrivateField(arrField), (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
                    // InnerText is never null, so an empty element still reaches the conversion: a
                    // string field becomes "", while a numeric field fails to convert, is logged,
                    // and keeps its old value.
                    if (myFieldInfo != null && arrValue != null)
                    {
                        // byte[] fields expect Base64 text. Convert.ChangeType on a byte[]
                        // targeting byte[] returns the same array.
                        if (myFieldInfo.FieldType.FullName == "System.Byte[]")
                        {
                            myFieldInfo.SetValue(_entity1, Convert.ChangeType(Convert.FromBase64String(arrValue), System.Type.GetType("System.Byte[]")));
                        }
                        else if (myFieldInfo.FieldType.FullName == "System.Double")
                        {
                            myFieldInfo.SetValue(_entity1, double.Parse(arrValue));
                        }
                        else
                        {
                            // A field that is neither byte[] nor double is converted to the
                            // nullable's underlying type or to the type named by
                            // FieldType.FullName; Type.GetType with that bare name finds core
                            // library types. Example: an int? field given "7" receives 7.
                            myFieldInfo.SetValue(_entity1, Convert.ChangeType(arrValue, Nullable.GetUnderlyingType(myFieldInfo.FieldType) ?? System.Type.GetType(myFieldInfo.FieldType.FullName)));
                        }
                    }
                }
                catch (Exception e)
                {
                    try
                    {
                        EventLog.WriteEntry("Application", e.Message);
                    }
                    catch { };
                }
            }
            // Returns _entity1, the object the two-argument constructor received, now holding the
            // loaded fields.
            return _entity1;
        }
        #endregion

        /// <summary>
        /// 基于当前的实体生成一个自定义的字符串，格式为fieldname:fieldvalue┋fieldname:fieldvalue
        /// </summary>
        /// <returns></returns>
        public string ToEntityString()
        {
            // Writes name:value pairs joined by ┋ in property order: byte arrays as Base64,
            // doubles in round-trip R format, nulls as empty values, and everything else through
            // ToString. The trailing ┋ is trimmed. Example: Id 1 and Name null give Id:1┋Name:
            string strTableName = GetTableName();
            string[] arrColumn = GetColumnsName();
            object[] objAll = GetColumnsAllValue();
            StringBuilder sb = new StringBuilder(arrColumn.Length);
            for (int i = 0; i < arrColumn.Length; i++)
            {
                if (objAll[i] != null && objAll[i].GetType().FullName == "System.Byte[]")
                {
                    sb.Append(arrColumn[i] + ":" + Convert.ToBase64String((byte[])objAll[i]) + "┋");
                }
                else if (objAll[i] != null && objAll[i].GetType().FullName == "System.Double")
                {
                    sb.Append(arrColumn[i] + ":" + Convert.ToDouble(objAll[i]).ToString("R") + "┋");
                }
                else
                {
                    sb.Append(arrColumn[i] + ":" + (objAll[i] == null ? "" : objAll[i]) + "┋");
                }

            }
            return sb.ToString().TrimEnd(new char[] { '┋' });
        }

        /// <summary>
        /// 根据自定义的字符串初始化实体对象，格式为fieldname:fieldvalue┋fieldname:fieldvalue
        /// </summary>
        /// <returns></returns>
        public Entity FromEntityString(string entityString)
        {
            System.Type myType = _entity.GetType();
            // Splits on ┋, dropping empty pieces, then cuts each piece at its first colon, so a
            // value may itself contain colons: Start:10:30 gives the name Start and the value
            // 10:30. Names are trimmed and values are not, and a piece without a colon is skipped.
            string[] entitys = entityString.Split(new char[] { '┋' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < entitys.Length; i++)
            {
                try
                {
                    int p = entitys[i].IndexOf(':');
                    if (p == -1)
                    {
                        continue;
                    }
                    string arrField = entitys[i].Substring(0, p).Trim();
                    string arrValue = entitys[i].Substring(p + 1);
                    System.Reflection.FieldInfo myFieldInfo = myType.GetField(Common.GetFormatEntityPrivateField(arrField), (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
                    // Substring never returns null, so an empty value still reaches the
                    // conversion, just as an empty XML element does.
                    if (myFieldInfo != null && arrValue != null)
                    {
                        if (myFieldInfo.FieldType.FullName == "System.Byte[]")
                        {
                            myFieldInfo.SetValue(_entity1, Convert.ChangeType(Convert.FromBase64String(arrValue), System.Type.GetType("System.Byte[]")));
                        }
                        else if (myFieldInfo.FieldType.FullName == "System.Double")
                        {
                            myFieldInfo.SetValue(_entity1, double.Parse(arrValue));
                        }
                        else
                        {
                            myFieldInfo.SetValue(_entity1, Convert.ChangeType(arrValue, Nullable.GetUnderlyingType(myFieldInfo.FieldType) ?? System.Type.GetType(myFieldInfo.FieldType.FullName)));
                        }
                    }
                }
                catch (Exception e)
                {
                    try
                    {
                        EventLog.WriteEntry("Application", e.Message);
                    }
                    catch { };
                }
            }
            // Returns _entity1 with the parsed fields set; fields absent from the string keep
            // their earlier values.
            return _entity1;
        }

        /// <summary>
        /// 转化成的JSON字符串
        /// 结果示例：
        /// {'Id':'1','UserName':'admin','Pass':'66','UserType':'0'}
        /// </summary>
        /// <returns></returns>
        public string ToJSON()
        {
            // Emits a single-quoted object in property order, with keys passed through
            // Common.ReplaceToJsonKey and values through Common.ReplaceToJsonValue. byte[] values
            // are written as Base64, doubles in R format, and null as ''. The trailing comma is
            // trimmed before the braces are added.
            string strTableName = GetTableName();
            string[] arrColumn = GetColumnsName();
            object[] objAll = GetColumnsAllValue();
            StringBuilder sb = new StringBuilder(arrColumn.Length);
            for (int i = 0; i < arrColumn.Length; i++)
            {
                if (objAll[i] != null && objAll[i].GetType().FullName == "System.Byte[]")
                {
                    sb.Append("'" + Common.ReplaceToJsonKey(arrColumn[i]) + "':'" + Common.ReplaceToJsonValue(Convert.ToBase64String((byte[])objAll[i])) + "',");
                }
                else if (objAll[i] != null && objAll[i].GetType().FullName == "System.Double")
                {
                    sb.Append("'" + Common.ReplaceToJsonKey(arrColumn[i]) + "':'" + Common.ReplaceToJsonValue(Convert.ToDouble(objAll[i]).ToString("R")) + "',");
                }
                else
                {
                    sb.Append("'" + Common.ReplaceToJsonKey(arrColumn[i]) + "':'" + (objAll[i] == null ? "" : Common.ReplaceToJsonValue(objAll[i].ToString())) + "',");
                }
            }
            return "{" + sb.ToString().TrimEnd(new char[] { ',' }) + "}";
        }

        /// <summary>
        /// 根据JSON格式(单条记录)初始化实体对象
        /// 传入的JSON字符串示例：
        /// { "Id" : "1","UserName" : "admin","Pass" : "66","UserType" : "0"}
        /// Ps: 双引号允许替换成单引号
        /// </summary>
        /// <param name="entityJson"></param>
        /// <returns></returns>
        public Entity FromJSON(string entityJson)
        {
            System.Type myType = _entity.GetType();
            // Strips spaces, line breaks, brackets and braces from both ends, turns every double
            // quote into a single quote, and splits on commas; each piece is then cut at its first
            // colon. Example: {"Id" : "1"} becomes 'Id' : '1', giving the key Id and the value 1.
            string entityArray = entityJson.Trim(new char[] { ' ', '\r', '\n', '[', ']', '{', '}' }).Replace("\"", "'");
            string[] entitys = entityArray.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < entitys.Length; i++)
            {
                try
                {
                    int p = entitys[i].IndexOf(':');
                    if (p == -1)
                    {
                        continue;
                    }
                    // After quote trimming, keys pass through Common.ReplaceFromJsonKey and values
                    // through Common.ReplaceFromJsonValue, which reverse the replacements ToJSON
                    // applies.
                    string arrField = Common.ReplaceFromJsonKey(entitys[i].Substring(0, p).Trim(new char[] { ' ', '\'', '\r', '\n' }));
                    string arrValue = Common.ReplaceFromJsonValue(entitys[i].Substring(p + 1).Trim(new char[] { ' ', '\r', '\n' }).Trim(new char[] { '\'' }));
                    System.Reflection.FieldInfo myFieldInfo = myType.GetField(Common.GetFormatEntityPrivateField(arrField), (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
                    if (myFieldInfo != null && arrValue != null)
                    {
                        if (myFieldInfo.FieldType.FullName == "System.Byte[]")
                        {
                            myFieldInfo.SetValue(_entity1, Convert.ChangeType(Convert.FromBase64String(arrValue), System.Type.GetType("System.Byte[]")));
                        }
                        else if (myFieldInfo.FieldType.FullName == "System.Double")
                        {
                            myFieldInfo.SetValue(_entity1, double.Parse(arrValue));
                        }
                        else
                        {
                            myFieldInfo.SetValue(_entity1, Convert.ChangeType(arrValue, Nullable.GetUnderlyingType(myFieldInfo.FieldType) ?? System.Type.GetType(myFieldInfo.FieldType.FullName)));
                        }
                    }
                }
                catch (Exception e)
                {
                    try
                    {
                        EventLog.WriteEntry("Application", e.Message);
                    }
                    catch { };
                }
            }
            // Returns _entity1; fields whose conversion failed keep their previous values.
            return _entity1;
        }

        /// <summary>
        /// 根据DataRow对象赋值当前实体
        /// </summary>
        /// <param name="dr"></param>
        public Entity FromDataRow(DataRow dr)
        {
            // Maps each DataTable column name to a private field and converts the cell; columns
            // with no matching field are skipped. DBNull.Value is not null, so DBNull cells still
            // reach the conversion, and any conversion that throws is logged and leaves the field
            // unchanged.
            System.Type myType = _entity.GetType();
            for (int i = 0; i < dr.Table.Columns.Count; i++)
            {
                try
                {
                    string arrField = dr.Table.Columns[i].ColumnName;
                    object arrValue = dr[i];
                    System.Reflection.FieldInfo myFieldInfo = myType.GetField(Common.GetFormatEntityPrivateField(arrField), (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
                    if (myFieldInfo != null && arrValue != null)
                    {
                        if (myFieldInfo.FieldType.FullName == "System.Byte[]")
                        {
                            // byte[] cells are used as they are, not Base64-decoded as in the text
                            // loaders.
                            myFieldInfo.SetValue(_entity1, Convert.ChangeType(arrValue, System.Type.GetType("System.Byte[]")));
                        }
                        else if (myFieldInfo.FieldType.FullName == "System.Double")
                        {
                            myFieldInfo.SetValue(_entity1, Convert.ToDouble(arrValue));
                        }
                        else
                        {
                            myFieldInfo.SetValue(_entity1, Convert.ChangeType(arrValue, Nullable.GetUnderlyingType(myFieldInfo.FieldType) ?? System.Type.GetType(myFieldInfo.FieldType.FullName)));
                        }
                    }
                }
                catch (Exception e)
                {
                    try
                    {
                        EventLog.WriteEntry("Application", e.Message);
                    }
                    catch { };
                }
            }
            // Returns _entity1, filled from the row wherever the conversions succeeded.
            return _entity1;
        }
        #endregion

    }
}
