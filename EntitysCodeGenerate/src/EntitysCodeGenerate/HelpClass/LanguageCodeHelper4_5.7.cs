/*
 * Translates database column types into C# type names, full System type names and per-language
 * default values. It also builds the optional text fragments spliced into generated entity source:
 * imported namespaces, custom attributes, custom methods and schema accessors. Type lookups read
 * DataSets held in fields, where each table's column names are the source types and the first row
 * holds the mapped values. Custom templates go through the placeholder helpers, which replace
 * <%TableName%>, <%EntityName%>, <%TableColumnName%> and <%EntityAttributeName%> with the current
 * table or column. Unmapped column types are logged once in shared state and fall back to string.
 */
using System;
using System.Data;

namespace EntitysCodeGenerate.HelpClass
{
    #region C#,VB.NET代码生成辅助类
    /// <summary>
    /// C#,VB.NET代码生成辅助类
    /// </summary>
    public partial class LanguageCodeHelper4_5
    {
        #region 自定义内部属性与方法(以内外区别)

        /// <summary>
        /// 获取实体C#数据类型 (包括命名空间，如:System.Int32)
        /// </summary>
        /// <param name="strDbColumnType">数据库的列数据类型</param>
        /// <returns>实体C#数据类型</returns>
        private string GetCSharpTypeFromDbType(string strDbColumnType)
        {
            //定义变量strResultcsharpType，用于保存返回的C#数据类型
            string strResultcsharpType = string.Empty;
            // Concatenating with "" turns a null argument into an empty string before Trim, so a
            // null column type is looked up as "" instead of throwing; the other lookups here use
            // the same idiom.
            strDbColumnType = (strDbColumnType + "").Trim();
            //数据库数据类型与实体属性数据类型映射表中，寻找数据库列数据类型所对应的实体C#数据类型 
            if (p_dbType == SelreVik.HelpClass.DataBaseType.Oracle)
            {
                //数据库数据类型与实体属性数据类型映射表
                System.Data.DataTable dtbTemp = p_dstDBTypeXmlSet.Tables["ORACLE"];
                // The mapping table is laid out sideways: every column name is a database type,
                // and the single value row under it, Rows[0], holds the entity type. For example,
                // a column named NUMBER whose first-row cell is decimal maps NUMBER to decimal. If
                // the named table is absent from the DataSet or has no rows, the indexing here
                // throws instead of falling back.
                int intColumnsCount = dtbTemp.Columns.Count;
                System.Data.DataRow drowTemp = dtbTemp.Rows[0];
                for (int i = 0; i < intColumnsCount; i++)
                {
                    // The == comparison is ordinal and case-sensitive, so the column type must
                    // match the header exactly; the first matching column wins and the loop stops.
                    if (dtbTemp.Columns[i].ColumnName == strDbColumnType)
                    {
                        // A DBNull or empty cell converts to an empty string, which the check
                        // after the branches treats the same as no mapping.
                        strResultcsharpType = drowTemp[i].ToString();
                        break;
                    }
                }
            }
            else if (p_dbType == SelreVik.HelpClass.DataBaseType.SqlServer || p_dbType == SelreVik.HelpClass.DataBaseType.SqlServer2005_2008)
            {
                //数据库数据类型与实体属性数据类型映射表
                System.Data.DataTable dtbTemp = p_dstDBTypeXmlSet.Tables["SQLSERVER"];
                // Both SQL Server variants share the one SQLSERVER mapping table.
                int intColumnsCount = dtbTemp.Columns.Count;
                System.Data.DataRow drowTemp = dtbTemp.Rows[0];
                for (int i = 0; i < intColumnsCount; i++)
                {
                    if (dtbTemp.Columns[i].ColumnName == strDbColumnType)
                    {
                        strResultcsharpType = drowTemp[i].ToString();
                        break;
                    }
                }
            }
            else if (p_dbType == SelreVik.HelpClass.DataBaseType.Access)
            {
                //数据库数据类型与实体属性数据类型映射表
                System.Data.DataTable dtbTemp = p_dstDBTypeXmlSet.Tables["ACCESS"];
                int intColumnsCount = dtbTemp.Columns.Count;
                System.Data.DataRow drowTemp = dtbTemp.Rows[0];
                for (int i = 0; i < intColumnsCount; i++)
                {
                    if (dtbTemp.Columns[i].ColumnName == strDbColumnType)
                    {
                        strResultcsharpType = drowTemp[i].ToString();
                        break;
                    }
                }
            }
            else if (p_dbType == SelreVik.HelpClass.DataBaseType.MySql)
            {
                //数据库数据类型与实体属性数据类型映射表
                System.Data.DataTable dtbTemp = p_dstDBTypeXmlSet.Tables["MYSQL"];
                int intColumnsCount = dtbTemp.Columns.Count;
                System.Data.DataRow drowTemp = dtbTemp.Rows[0];
                for (int i = 0; i < intColumnsCount; i++)
                {
                    if (dtbTemp.Columns[i].ColumnName == strDbColumnType)
                    {
                        strResultcsharpType = drowTemp[i].ToString();
                        break;
                    }
                }
            }
            else if (p_dbType == SelreVik.HelpClass.DataBaseType.Sybase)
            {
                //数据库数据类型与实体属性数据类型映射表
                System.Data.DataTable dtbTemp = p_dstDBTypeXmlSet.Tables["SYBASE"];
                int intColumnsCount = dtbTemp.Columns.Count;
                System.Data.DataRow drowTemp = dtbTemp.Rows[0];
                for (int i = 0; i < intColumnsCount; i++)
                {
                    if (dtbTemp.Columns[i].ColumnName == strDbColumnType)
                    {
                        strResultcsharpType = drowTemp[i].ToString();
                        break;
                    }
                }
            }
            else if (p_dbType == SelreVik.HelpClass.DataBaseType.SQLite)
            {
                //数据库数据类型与实体属性数据类型映射表
                System.Data.DataTable dtbTemp = p_dstDBTypeXmlSet.Tables["SQLITE"];
                int intColumnsCount = dtbTemp.Columns.Count;
                System.Data.DataRow drowTemp = dtbTemp.Rows[0];
                for (int i = 0; i < intColumnsCount; i++)
                {
                    if (dtbTemp.Columns[i].ColumnName == strDbColumnType)
                    {
                        strResultcsharpType = drowTemp[i].ToString();
                        break;
                    }
                }
            }
            else if (p_dbType == SelreVik.HelpClass.DataBaseType.DB2)
            {
                //数据库数据类型与实体属性数据类型映射表
                System.Data.DataTable dtbTemp = p_dstDBTypeXmlSet.Tables["DB2"];
                int intColumnsCount = dtbTemp.Columns.Count;
                System.Data.DataRow drowTemp = dtbTemp.Rows[0];
                for (int i = 0; i < intColumnsCount; i++)
                {
                    if (dtbTemp.Columns[i].ColumnName == strDbColumnType)
                    {
                        strResultcsharpType = drowTemp[i].ToString();
                        break;
                    }
                }
            }
            else if (p_dbType == SelreVik.HelpClass.DataBaseType.OleDb)
            {
                //数据库数据类型与实体属性数据类型映射表
                System.Data.DataTable dtbTemp = p_dstDBTypeXmlSet.Tables["OLEDB"];
                int intColumnsCount = dtbTemp.Columns.Count;
                System.Data.DataRow drowTemp = dtbTemp.Rows[0];
                // From here on the branches find the type with Columns.Contains and the row's
                // string indexer instead of scanning the columns; the value still comes from the
                // first row.
                if (dtbTemp.Columns.Contains(strDbColumnType))
                {
                    strResultcsharpType = drowTemp[strDbColumnType].ToString();
                }
            }
            else if (p_dbType == SelreVik.HelpClass.DataBaseType.PostgreSQL)
            {
                //数据库数据类型与实体属性数据类型映射表
                System.Data.DataTable dtbTemp = p_dstDBTypeXmlSet.Tables["POSTGRESQL"];
                int intColumnsCount = dtbTemp.Columns.Count;
                System.Data.DataRow drowTemp = dtbTemp.Rows[0];
                if (dtbTemp.Columns.Contains(strDbColumnType))
                {
                    strResultcsharpType = drowTemp[strDbColumnType].ToString();
                }
            }
            else if (p_dbType == SelreVik.HelpClass.DataBaseType.Dm)
            {
                //数据库数据类型与实体属性数据类型映射表
                System.Data.DataTable dtbTemp = p_dstDBTypeXmlSet.Tables["DM"];
                int intColumnsCount = dtbTemp.Columns.Count;
                System.Data.DataRow drowTemp = dtbTemp.Rows[0];
                if (dtbTemp.Columns.Contains(strDbColumnType))
                {
                    strResultcsharpType = drowTemp[strDbColumnType].ToString();
                }
            }
            else if (p_dbType == SelreVik.HelpClass.DataBaseType.PowerDesigner)
            {
                //数据库数据类型与实体属性数据类型映射表
                System.Data.DataTable dtbTemp = p_dstDBTypeXmlSet.Tables["PowerDesigner"];
                int intColumnsCount = dtbTemp.Columns.Count;
                System.Data.DataRow drowTemp = dtbTemp.Rows[0];
                if (dtbTemp.Columns.Contains(strDbColumnType))
                {
                    strResultcsharpType = drowTemp[strDbColumnType].ToString();
                }
            }
            else if (p_dbType == SelreVik.HelpClass.DataBaseType.Custom)
            {
                //数据库数据类型与实体属性数据类型映射表
                System.Data.DataTable dtbTemp = p_dstDBTypeXmlSet.Tables["CUSTOM"];
                int intColumnsCount = dtbTemp.Columns.Count;
                System.Data.DataRow drowTemp = dtbTemp.Rows[0];
                if (dtbTemp.Columns.Contains(strDbColumnType))
                {
                    strResultcsharpType = drowTemp[strDbColumnType].ToString();
                }
            }

            //判断strResultcsharpType是否为空（长度为0）
            if (string.IsNullOrEmpty(strResultcsharpType))
            {
                // The message says the mapping file has no entry for this type and that string is
                // used instead; it is built on every miss but only stored for new types.
                string strLogCSharpTypeFromDbType = "该数据库数据类型映射文件中：\"" + strDbColumnType + "\"类型没有配置对应的映射类型，工具默认为string类型！";
                //判断日志集合中是否已经存在相同数据类型
                if (!p_strCollection.Contains(strDbColumnType))
                {
                    // Remembering the type in the collection means each unmapped type is written
                    // to the log builder once, however many columns use it; later misses still
                    // fall back to string without another entry.
                    p_strCollection.Add(strDbColumnType);
                    p_sbLogCSharpTypeFromDbType.AppendLine(strLogCSharpTypeFromDbType);
                }

                // The fallback is the short name string, not System.String, matching the short
                // names the mapping tables hold.
                strResultcsharpType = "string";
            }
            //返回类型
            return strResultcsharpType;
        }

        /// <summary>
        /// 获取实体C#属性数据类型的备用类
        /// <para>如:当不满足时，没有取到对应的数据库数据类型时,提供备用替代类数据类型所在的命名空间与类名</para>
        /// </summary>
        /// <param name="strTypeSimpleName">类型的简称</param>
        /// <returns>实体C#属性数据类型的备用类</returns>
        private string GetCSharpTypeFullNameBySimpeName(string strTypeSimpleName)
        {
            // A null input becomes "" here; it matches no case and yields "System." from the
            // default branch.
            strTypeSimpleName = (strTypeSimpleName + "").Trim();

            // Matching on the lower-cased name accepts C# keywords and framework names in any
            // casing, e.g. "Int" or "INT32" both give System.Int32, and aliases such as
            // float/single or long/int64 collapse to one full name.
            switch (strTypeSimpleName.ToLower())
            {
                case "byte":
                    return "System.Byte";
                case "byte[]":
                    return "System.Byte[]";
                case "boolean":
                    return "System.Boolean";
                case "bool":
                    return "System.Boolean";
                case "char":
                    return "System.Char";
                case "datetime":
                    return "System.DateTime";
                case "decimal":
                    return "System.Decimal";
                case "double":
                    return "System.Double";
                case "single":
                    return "System.Single";
                case "float":
                    return "System.Single";
                case "guid":
                    return "System.Guid";
                case "short":
                    return "System.Int16";
                case "int16":
                    return "System.Int16";
                case "int32":
                    return "System.Int32";
                case "int":
                    return "System.Int32";
                case "long":
                    return "System.Int64";
                case "int64":
                    return "System.Int64";
                case "ushort":
                    return "System.UInt16";
                case "uint16":
                    return "System.UInt16";
                case "uint32":
                    return "System.UInt32";
                case "uint":
                    return "System.UInt32";
                case "uint64":
                    return "System.UInt64";
                case "ulong":
                    return "System.UInt64";
                case "sbyte":
                    return "System.SByte";
                case "string":
                    return "System.String";
                case "object":
                    return "System.Object";
                case "timespan":
                    return "System.TimeSpan";
                default:
                    // Names not in the list are prefixed with System. in their original casing,
                    // e.g. "TimeZoneInfo" gives "System.TimeZoneInfo".
                    return "System." + strTypeSimpleName;
            }
        }

        /// <summary>  
        /// 获取对应数据类型的默认值
        /// </summary>  
        private string GetDataTypeDefaultValue(string dataType)
        {
            // An empty result means no default is configured: it is returned when the defaults
            // DataSet is null, when neither language table exists, or when no column matches.
            string result = string.Empty;
            dataType = (dataType + "").Trim();
            if (p_dstDataTypeDefault != null)
            {
                // The VB table is used only for VB output that has one; otherwise, including VB
                // output without a VB table, the CSharp table is consulted.
                if (p_languageType == SelreVik.HelpClass.LanguageType.VB && p_dstDataTypeDefault.Tables.Contains("VB"))
                {
                    System.Data.DataTable dtbTemp = p_dstDataTypeDefault.Tables["VB"];
                    int intColumnsCount = dtbTemp.Columns.Count;
                    System.Data.DataRow drowTemp = dtbTemp.Rows[0];
                    for (int i = 0; i < intColumnsCount; i++)
                    {
                        // Unlike the column-type lookup, both sides are lower-cased, so a header
                        // "DateTime" matches a request for "datetime"; the value comes from the
                        // first row as before.
                        if (dtbTemp.Columns[i].ColumnName.ToLower() == dataType.ToLower())
                        {
                            result = drowTemp[i].ToString();
                            break;
                        }
                    }
                }
                else if (p_dstDataTypeDefault.Tables.Contains("CSharp"))
                {
                    //C#
                    System.Data.DataTable dtbTemp = p_dstDataTypeDefault.Tables["CSharp"];
                    int intColumnsCount = dtbTemp.Columns.Count;
                    // An empty defaults table makes Rows[0] throw here.
                    System.Data.DataRow drowTemp = dtbTemp.Rows[0];
                    for (int i = 0; i < intColumnsCount; i++)
                    {
                        if (dtbTemp.Columns[i].ColumnName.ToLower() == dataType.ToLower())
                        {
                            result = drowTemp[i].ToString();
                            break;
                        }
                    }
                }

            }
            return result;
        }

        /// <summary>
        /// 获取命名空间文本
        /// </summary>
        private string GetImpNamespace()
        {
            // The template builders below share a pattern: an unset template gives an empty
            // string, otherwise the text is prefixed with a newline so it starts on its own line
            // when appended after existing generated code.
            if (string.IsNullOrEmpty(p_strImpNamespace))
            {
                return string.Empty;
            }
            return "\n" + p_strImpNamespace;
        }

        /// <summary>
        /// 获取自定义属性头部文本
        /// </summary>
        private string GetImpAttributeEntity(string tableName, string entityName)
        {
            if (string.IsNullOrEmpty(p_strImpAttributeEntity))
            {
                return string.Empty;
            }
            // Only table-level placeholders are replaced here; a <%TableColumnName%> or
            // <%EntityAttributeName%> in this template is left as written.
            return "\n" + ReplaceTableName(p_strImpAttributeEntity, tableName, entityName);
        }

        /// <summary>
        /// 获取自定义集合属性头部文本
        /// </summary>
        private string GetImpAttributeEntitys(string tableName, string entityName)
        {
            if (string.IsNullOrEmpty(p_strImpAttributeEntitys))
            {
                return string.Empty;
            }
            // Same handling as the entity header, applied to the collection class header template.
            return "\n" + ReplaceTableName(p_strImpAttributeEntitys, tableName, entityName);
        }

        /// <summary>
        /// 获取自定义字段属性头
        /// </summary>
        private string GetImpAttributeEntityColumn(string tableName, string entityName, string columnName, string entityAttributeName)
        {
            if (string.IsNullOrEmpty(p_strImpAttributeEntityColumn))
            {
                return string.Empty;
            }
            // All four placeholders are substituted, e.g. a template
            // [Column("<%TableColumnName%>")] for column ORDER_ID becomes [Column("ORDER_ID")] on
            // its own line.
            return "\n" + ReplaceColName(p_strImpAttributeEntityColumn, tableName, entityName, columnName, entityAttributeName);
        }

        /// <summary>
        /// 获取用户自定义的实体方法
        /// </summary>
        private string GetImpEntityMethod(string tableName, string entityName)
        {
            if (!string.IsNullOrEmpty(p_strImpEntityMethod))
            {
                // The entity method block gets a newline on both sides, so generated code that
                // follows starts on a fresh line.
                return "\n" + ReplaceTableName(p_strImpEntityMethod, tableName, entityName) + "\n";
            }
            return String.Empty;
        }


        /// <summary>
        /// 获取自定义集合方法
        /// </summary>
        private string GetImpEntitysMethod(string tableName, string entityName)
        {
            if (!string.IsNullOrEmpty(p_strImpEntitysMethod))
            {
                // Two leading newlines leave a blank line between the preceding collection code
                // and the inserted methods; nothing is appended after.
                return "\n\n" + ReplaceTableName(p_strImpEntitysMethod, tableName, entityName);
            }
            return String.Empty;
        }

        /// <summary>
        /// 替换表名的方法
        /// </summary>
        private string ReplaceTableName(string source, string tableName, string entityName)
        {
            if (source != null)
            {
                // A null source yields empty text. The replacements run in order and each replaces
                // every occurrence, e.g. "<%EntityName%>s" with entity Order becomes "Orders";
                // String.Replace with a null name removes the placeholder.
                return source.Replace("<%TableName%>", tableName).Replace("<%EntityName%>", entityName);
            }
            return string.Empty;
        }

        /// <summary>
        /// 替换列名的方法
        /// </summary>
        private string ReplaceColName(string source, string tableName, string entityName, string columnName, string entityAttributeName)
        {
            if (source != null)
            {
                // Same ordered replacement as for tables, extended with the two column
                // placeholders.
                return source.Replace("<%TableName%>", tableName).Replace("<%EntityName%>", entityName).Replace("<%TableColumnName%>", columnName).Replace("<%EntityAttributeName%>", entityAttributeName);
            }
            return string.Empty;
        }

        /// <summary>
        /// 获取基类模式属性
        /// </summary>
        private string GetBaseEntitySchema()
        {
            // Starts as null, not empty, so with schema output off the caller receives null;
            // string concatenation treats that as empty text.
            string result = null;

            // The generated GetSchema returns null by default; the commented-out "scott." shows
            // the expected form, a schema name ending in a dot so it can sit directly before a
            // table name.
            if (p_blnSchema)
            {
                if (p_languageType == SelreVik.HelpClass.LanguageType.VB)
                {
                    // The VB and C# variants generate the same shared/static method with ''' or
                    // /// doc comments, CRLF line breaks and eight-space indentation so it fits
                    // inside a class body.
                    result = "\r\n        ''' <summary>"
                        + "\r\n        ''' 获取数据库的表模式名(通常可为空,不用设置取默认模式)"
                        + "\r\n        ''' </summary>"
                        + "\r\n        ''' <returns>数据库的表模式名(含点符号(.))</returns>"
                        + "\r\n        Public Shared Function GetSchema() As String"
                        + "\r\n            Return Nothing  'Return \"scott.\""
                        + "\r\n        End Function";
                }
                else
                {
                    result = "\r\n        /// <summary>"
                        + "\r\n        /// 获取数据库的表模式名(通常可为空,不用设置取默认模式)"
                        + "\r\n        /// </summary>"
                        + "\r\n        /// <returns>数据库的表模式名(含点符号(.))</returns>"
                        + "\r\n        public static string GetSchema()"
                        + "\r\n        {"
                        + "\r\n            return null; //return \"scott.\";"
                        + "\r\n        }";
                }
            }

            return result;
        }

        /// <summary>
        /// 获取实体模式属性
        /// </summary>
        private string GetEntitySchema()
        {
            if (p_blnSchema)
            {
                // Returned as the start of a generated expression: the trailing + expects the
                // caller to append the rest, so whatever follows is preceded by
                // BaseEntity.GetSchema().
                return "BaseEntity.GetSchema() +";
            }
            // With schema output off nothing is inserted, so the generated expression carries no
            // schema prefix.
            return "";
        }
        #endregion

        private void Demo()
        {
            if (p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {

            }
        }
    }
    #endregion
}
