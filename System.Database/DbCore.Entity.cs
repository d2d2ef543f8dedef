/*
 * Turns entity objects into parameterized SQL by reflection and runs it against the table named by
 * TableName. Every public operation first reduces to an array of column names: GetColumns,
 * narrowed by NotNullColumns, TableColumns, Except or ChangedColumns. InsertColumns, UpdateColumns
 * or DeleteWhere then turn that array into a statement, and Command adds one parameter per listed
 * column, read from the entity's field. The Save variants first call Exists with the key columns
 * and choose UPDATE or INSERT from its count; the DelInsert variants always delete first. Each
 * statement, and the schema probe in TableColumns, is executed inside WithOpenConnection.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Text;

namespace System.Database
{
    /// <summary>
    /// 实体对象的增、删、存: an entity maps to the table named after its class (after its static
    /// GetSchema() when it has one); each public property with a private field "_" + lower-case
    /// name is a column; the key columns come from the class's [Description("Primary:A,B")], else
    /// from the properties marked [DataObjectField(true)].
    /// </summary>
    public partial class DbCore
    {
        #region 插入
        /// <summary>
        /// 插入实体对象中值非空的属性对应的列
        /// </summary>
        /// <returns>影响的行数</returns>
        public int Insert(object entity)
        {
            // Boxed value types are never null, so a decimal field holding decimal.MinValue is
            // still inserted; only reference or nullable fields holding null or DBNull are left
            // out. For example, _id=1 and _name=null give INSERT INTO T_USER(ID) VALUES
            // (<token>ID).
            return InsertColumns(entity, NotNullColumns(entity, GetColumns(entity)));
        }

        /// <summary>
        /// 插入实体对象的所有属性对应的列, null 对应数据库 null
        /// </summary>
        /// <returns>影响的行数</returns>
        public int InsertAll(object entity)
        {
            // A null field becomes DBNull in the parameter, so the column is written as NULL
            // rather than left to its table default.
            return InsertColumns(entity, GetColumns(entity));
        }

        /// <summary>
        /// 仅插入数据表中存在的、值非空的属性对应的列
        /// </summary>
        /// <returns>影响的行数</returns>
        public int InsertEx(object entity)
        {
            // The filters run in this order: all mapped columns, then those the table really has
            // (one extra SELECT), then those that are not null.
            return InsertColumns(entity, NotNullColumns(entity, TableColumns(entity, GetColumns(entity))));
        }
        #endregion

        #region 存储
        /// <summary>
        /// 主键对应的数据存在则修改值非空的列, 不存在则插入(Insert)
        /// </summary>
        /// <returns>影响的行数</returns>
        public int Save(object entity)
        {
            // GetKeys throws when the entity declares no key, so Save, SaveAll and SaveEx fail
            // before any query on such a type.
            string[] keys = GetKeys(entity);
            if (Exists(entity, keys))
            {
                // Key columns are removed because they form the WHERE clause. If every other
                // column is null, UpdateColumns returns 0 without running a statement, even though
                // the row exists.
                return UpdateColumns(entity, keys, NotNullColumns(entity, Except(GetColumns(entity), keys)));
            }
            return Insert(entity);
        }

        /// <summary>
        /// 主键对应的数据存在则修改主键以外的所有列, 不存在则插入所有列(InsertAll)
        /// </summary>
        /// <returns>影响的行数</returns>
        public int SaveAll(object entity)
        {
            string[] keys = GetKeys(entity);
            if (Exists(entity, keys))
            {
                // Unlike Save, null fields are included here, so they overwrite the stored values
                // with NULL.
                return UpdateColumns(entity, keys, Except(GetColumns(entity), keys));
            }
            return InsertAll(entity);
        }

        /// <summary>
        /// 主键对应的数据存在则修改数据表中存在的、值非空的列, 不存在则插入(InsertEx)
        /// </summary>
        /// <returns>影响的行数</returns>
        public int SaveEx(object entity)
        {
            string[] keys = GetKeys(entity);
            if (Exists(entity, keys))
            {
                // TableColumns is applied before NotNullColumns, so the schema probe runs even
                // when every field is null.
                return UpdateColumns(entity, keys, NotNullColumns(entity, TableColumns(entity, Except(GetColumns(entity), keys))));
            }
            return InsertEx(entity);
        }

        /// <summary>
        /// 以 entityDefault 为默认值存储 entity: 主键对应的数据存在则修改值与默认值不同的列, 不存在则插入这些列与主键列
        /// </summary>
        /// <returns>影响的行数</returns>
        public int Save(object entityDefault, object entity)
        {
            return SaveChanged(entityDefault, entity, false);
        }

        /// <summary>
        /// 同 Save(entityDefault, entity), 但只写数据表中存在的列
        /// </summary>
        /// <returns>影响的行数</returns>
        public int SaveEx(object entityDefault, object entity)
        {
            return SaveChanged(entityDefault, entity, true);
        }

        private int SaveChanged(object entityDefault, object entity, bool tableColumnsOnly)
        {
            // The changed list is computed once, before the existence check, so the UPDATE and the
            // INSERT branch use the same columns.
            string[] keys = GetKeys(entity);
            string[] changed = ChangedColumns(entityDefault, entity, keys, tableColumnsOnly);
            if (Exists(entity, keys))
            {
                return UpdateColumns(entity, keys, changed);
            }
            // The key columns are put in front because ChangedColumns has excluded them, and a new
            // row needs its key even when the key equals the default.
            return InsertChanged(entity, keys, changed);
        }

        /// <summary>
        /// 删除 entity 主键对应的数据, 再插入主键列与值和 entityDefault 不同的列
        /// </summary>
        private int DelInsertChanged(object entityDefault, object entity, bool tableColumnsOnly)
        {
            string[] keys = GetKeys(entity);
            // The delete's row count is discarded; only the insert's count is returned. When
            // nothing matched the key, the insert still runs.
            DeleteWhere(entity, keys);
            return InsertChanged(entity, keys, ChangedColumns(entityDefault, entity, keys, tableColumnsOnly));
        }

        private int InsertChanged(object entity, string[] keys, string[] changed)
        {
            // No duplicates can arise, because the changed list was built from the columns with
            // the keys already removed.
            List<string> columns = new List<string>(keys);
            columns.AddRange(changed);
            return InsertColumns(entity, columns.ToArray());
        }

        private string[] ChangedColumns(object entityDefault, object entity, string[] keys, bool tableColumnsOnly)
        {
            // Keys are excluded before the comparison, so a key that differs from the default is
            // never written as a SET column.
            string[] changed = ChangedColumns(entityDefault, entity, Except(GetColumns(entity), keys));
            return tableColumnsOnly ? TableColumns(entity, changed) : changed;
        }

        /// <summary>
        /// Values are compared through ToString, so 5 (int) and "5" count as equal. A null in
        /// entity never counts as a change. A null default against a non-null value always does.
        /// Example: default _name="a", entity _name="b" gives NAME; entity _name=null gives
        /// nothing.
        /// </summary>
        private static string[] ChangedColumns(object entityDefault, object entity, string[] columns)
        {
            List<string> result = new List<string>();
            foreach (string column in columns)
            {
                object value = Value(entity, column);
                // Value throws when entityDefault has no field for the column, so both objects
                // need the same fields, in practice the same type.
                object defaultValue = Value(entityDefault, column);
                if (value != null && (defaultValue == null || value.ToString() != defaultValue.ToString()))
                {
                    result.Add(column);
                }
            }
            return result.ToArray();
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除实体对象主键对应的数据
        /// </summary>
        /// <returns>影响的行数</returns>
        public int Delete(object entity)
        {
            return DeleteWhere(entity, GetKeys(entity));
        }
        #endregion

        #region 先删除再插入
        /// <summary>删除主键对应的数据, 再插入值非空的列</summary>
        public int DelInsert(object entity)
        {
            return DelInsert(entity, GetKeys(entity));
        }

        /// <summary>删除 strConditionKey 列值相同的数据, 再插入值非空的列</summary>
        public int DelInsert(object entity, string strConditionKey)
        {
            // Example: "A,,B" gives ["A","B"]. A string that is empty or only commas gives an
            // empty array, and DeleteWhere then deletes nothing before the insert.
            return DelInsert(entity, SplitKeys(strConditionKey));
        }

        /// <summary>删除 arrConditionKey 各列值相同的数据, 再插入值非空的列</summary>
        public int DelInsert(object entity, string[] arrConditionKey)
        {
            DeleteWhere(entity, arrConditionKey);
            return Insert(entity);
        }

        /// <summary>以 entityDefault 为默认值: 删除 entity 主键对应的数据, 再插入主键列与值和默认值不同的列</summary>
        public int DelInsert(object entityDefault, object entity)
        {
            return DelInsertChanged(entityDefault, entity, false);
        }

        /// <summary>删除主键对应的数据, 再仅插入数据表中存在的、值非空的列</summary>
        public int DelInsertEx(object entity)
        {
            return DelInsertEx(entity, GetKeys(entity));
        }

        /// <summary>删除 strConditionKey 列值相同的数据, 再仅插入数据表中存在的、值非空的列</summary>
        public int DelInsertEx(object entity, string strConditionKey)
        {
            return DelInsertEx(entity, SplitKeys(strConditionKey));
        }

        /// <summary>删除 arrConditionKey 各列值相同的数据, 再仅插入数据表中存在的、值非空的列</summary>
        public int DelInsertEx(object entity, string[] arrConditionKey)
        {
            DeleteWhere(entity, arrConditionKey);
            return InsertEx(entity);
        }

        /// <summary>同 DelInsert(entityDefault, entity), 但只插入数据表中存在的列</summary>
        public int DelInsertEx(object entityDefault, object entity)
        {
            return DelInsertChanged(entityDefault, entity, true);
        }

        /// <summary>删除主键对应的数据, 再插入所有列</summary>
        public int DelInsertAll(object entity)
        {
            return DelInsertAll(entity, GetKeys(entity));
        }

        /// <summary>删除 strConditionKey 列值相同的数据, 再插入所有列</summary>
        public int DelInsertAll(object entity, string strConditionKey)
        {
            return DelInsertAll(entity, SplitKeys(strConditionKey));
        }

        /// <summary>删除 arrConditionKey 各列值相同的数据, 再插入所有列</summary>
        public int DelInsertAll(object entity, string[] arrConditionKey)
        {
            DeleteWhere(entity, arrConditionKey);
            return InsertAll(entity);
        }
        #endregion

        #region 实体映射
        /// <summary>
        /// GetSchema is found only when it is public, static and parameterless, and
        /// FlattenHierarchy also finds it on a base class. Its text is prefixed exactly as
        /// returned, so "dbo." + "T_USER" gives "dbo.T_USER", while a null result leaves just the
        /// type name.
        /// </summary>
        private static string TableName(object entity)
        {
            Type type = entity.GetType();
            string schema = null;
            MethodInfo getSchema = type.GetMethod("GetSchema", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy, null, Type.EmptyTypes, null);
            if (getSchema != null)
            {
                object value = getSchema.Invoke(null, null);
                schema = value == null ? null : value.ToString();
            }
            return schema + type.Name;
        }

        private static FieldInfo Field(object entity, string column)
        {
            // The column is trimmed and lower-cased, so the property "UserName" maps to the
            // non-public instance field "_username"; the field name itself must be all lower case.
            return entity.GetType().GetField("_" + column.Trim().ToLower(), BindingFlags.Instance | BindingFlags.NonPublic);
        }

        private static string[] GetColumns(object entity)
        {
            List<string> columns = new List<string>();
            foreach (PropertyInfo property in entity.GetType().GetProperties())
            {
                // Properties without a matching field, such as computed ones, are not columns and
                // never reach the SQL.
                if (Field(entity, property.Name) != null)
                {
                    columns.Add(property.Name);
                }
            }
            return columns.ToArray();
        }

        private static string[] GetKeys(object entity)
        {
            Type type = entity.GetType();
            foreach (object attribute in type.GetCustomAttributes(typeof(DescriptionAttribute), true))
            {
                // Spaces are removed first, so "Primary: ID, NAME" is read as "ID,NAME".
                // Substring(8) skips the eight characters of "Primary:", whose prefix is matched
                // in any case.
                string description = ((DescriptionAttribute)attribute).Description.Replace(" ", "");
                if (description.StartsWith("Primary:", StringComparison.OrdinalIgnoreCase))
                {
                    string[] keys = SplitKeys(description.Substring(8));
                    // A "Primary:" description with no names does not end the search; the
                    // remaining Description attributes and then the DataObjectField properties are
                    // tried.
                    if (keys.Length > 0)
                    {
                        return keys;
                    }
                }
            }
            List<string> dataKeys = new List<string>();
            foreach (PropertyInfo property in type.GetProperties())
            {
                // The attribute is read with inherit=true, and every attribute with PrimaryKey set
                // adds the property name.
                foreach (DataObjectFieldAttribute field in property.GetCustomAttributes(typeof(DataObjectFieldAttribute), true))
                {
                    if (field.PrimaryKey)
                    {
                        dataKeys.Add(property.Name);
                    }
                }
            }
            if (dataKeys.Count == 0)
            {
                throw new Exception("主键字段不存在！请设置主键重新生成实体代码或指定约束字段");
            }
            return dataKeys.ToArray();
        }

        private static string[] SplitKeys(string keys)
        {
            return keys.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Key names from a Description attribute are not checked against the fields, so a
        /// misspelled key surfaces here as this exception when the first statement is built.
        /// </summary>
        private static object Value(object entity, string column)
        {
            FieldInfo field = Field(entity, column);
            if (field == null)
            {
                throw new Exception("实体 " + entity.GetType().Name + " 没有属性 " + column + " 对应的字段");
            }
            return field.GetValue(entity);
        }

        private static string[] NotNullColumns(object entity, string[] columns)
        {
            List<string> result = new List<string>();
            foreach (string column in columns)
            {
                object value = Value(entity, column);
                // A field holding DBNull.Value is treated like null and dropped.
                if (value != null && value != DBNull.Value)
                {
                    result.Add(column);
                }
            }
            return result.ToArray();
        }

        private static string[] Except(string[] columns, string[] excluded)
        {
            List<string> result = new List<string>();
            foreach (string column in columns)
            {
                // Matching trims the excluded name and ignores case, so the key " id" removes the
                // column "ID".
                if (Array.FindIndex(excluded, k => string.Equals(k.Trim(), column, StringComparison.OrdinalIgnoreCase)) < 0)
                {
                    result.Add(column);
                }
            }
            return result.ToArray();
        }

        private string[] TableColumns(object entity, string[] columns)
        {
            List<string> tableColumns = WithOpenConnection(() =>
            {
                List<string> names = new List<string>();
                // WHERE 1=0 returns no rows, only the result's column list. The probe runs again
                // on every call, since nothing caches it.
                using (IDataReader reader = ExecuteReader(GetSqlStringCommandWrapper("SELECT * FROM " + TableName(entity) + " WHERE 1=0")))
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // Names are compared in lower case, so the property "Name" matches the
                        // table column "NAME".
                        names.Add(reader.GetName(i).ToLower());
                    }
                }
                return names;
            });
            List<string> result = new List<string>();
            foreach (string column in columns)
            {
                if (tableColumns.Contains(column.ToLower()))
                {
                    result.Add(column);
                }
            }
            return result.ToArray();
        }

        private void AddParameter(DBCommandWrapper command, object entity, string column)
        {
            // The parameter name repeats the placeholder that Condition, InsertColumns and
            // UpdateColumns put in the SQL, so each value binds to its own placeholder.
            string name = GetCurrentParameterToken + column.Trim();
            object value = Value(entity, column) ?? DBNull.Value;
            MethodInfo getDbType = entity.GetType().GetMethod("GetDBTypeByFullName", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy, null, new Type[] { typeof(string) }, null);
            PropertyInfo property = entity.GetType().GetProperty(column.Trim(), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (getDbType != null && property != null)
            {
                // The entity's static GetDBTypeByFullName receives the property's type name, e.g.
                // "System.Decimal". A result of DbType.Object, or a missing method or property,
                // falls back to the overload that leaves the type to the provider.
                DbType dbType = (DbType)getDbType.Invoke(null, new object[] { property.PropertyType.FullName });
                if (dbType != DbType.Object)
                {
                    command.AddInParameter(name, dbType, value);
                    return;
                }
            }
            command.AddInParameter(name, value);
        }

        private string Condition(string[] columns)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string column in columns)
            {
                // Example, with token ':' and keys [ID, NAME], the condition is ID=:ID AND
                // NAME=:NAME. An empty array gives an empty string, so callers must not pass one.
                sb.Append(sb.Length > 0 ? " AND " : "").Append(column.Trim()).Append("=").Append(GetCurrentParameterToken).Append(column.Trim());
            }
            return sb.ToString();
        }

        private DBCommandWrapper Command(string sql, object entity, string[] columns)
        {
            // Parameters are added in the order of the columns array, which every caller builds in
            // the same order as the placeholders in its SQL.
            DBCommandWrapper command = GetSqlStringCommandWrapper(StandardSqlWithParameters(sql));
            foreach (string column in columns)
            {
                AddParameter(command, entity, column);
            }
            return command;
        }

        private int Run(string sql, object entity, string[] columns)
        {
            DBCommandWrapper command = Command(sql, entity, columns);
            // Only the execution runs inside WithOpenConnection; the command and its parameters
            // are built before.
            return WithOpenConnection(() => ExecuteNonQuery(command));
        }

        private bool Exists(object entity, string[] keys)
        {
            DBCommandWrapper command = Command("SELECT COUNT(*) FROM " + TableName(entity) + " WHERE " + Condition(keys), entity, keys);
            // Convert.ToInt64 accepts whichever integer type the provider returns for COUNT(*).
            return WithOpenConnection(() => Convert.ToInt64(ExecuteScalar(command))) > 0;
        }

        private int InsertColumns(object entity, string[] columns)
        {
            StringBuilder names = new StringBuilder();
            StringBuilder values = new StringBuilder();
            foreach (string column in columns)
            {
                names.Append(names.Length > 0 ? "," : "").Append(column.Trim());
                values.Append(values.Length > 0 ? "," : "").Append(GetCurrentParameterToken).Append(column.Trim());
            }
            // Example: columns [ID, NAME] give INSERT INTO T_USER(ID,NAME) VALUES
            // (<token>ID,<token>NAME), with the parameters added in the same order.
            return Run("INSERT INTO " + TableName(entity) + "(" + names + ") VALUES (" + values + ")", entity, columns);
        }

        private int UpdateColumns(object entity, string[] keys, string[] columns)
        {
            // Returning 0 here avoids building a SET clause with nothing in it.
            if (columns.Length == 0)
            {
                return 0;
            }
            StringBuilder set = new StringBuilder();
            foreach (string column in columns)
            {
                set.Append(set.Length > 0 ? ", " : "").Append(column.Trim()).Append("=").Append(GetCurrentParameterToken).Append(column.Trim());
            }
            List<string> all = new List<string>(columns);
            // Keys are appended after the SET columns, matching the placeholder order: the SET
            // placeholders come first, then the WHERE placeholders.
            all.AddRange(keys);
            return Run("UPDATE " + TableName(entity) + " SET " + set + " WHERE " + Condition(keys), entity, all.ToArray());
        }

        private int DeleteWhere(object entity, string[] columns)
        {
            // With no condition columns nothing is deleted, rather than every row of the table.
            if (columns.Length == 0)
            {
                return 0;
            }
            return Run("DELETE FROM " + TableName(entity) + " WHERE " + Condition(columns), entity, columns);
        }
        #endregion
    }
}
