/*
 * Turns database column metadata and configured templates into text for generated entity classes,
 * as one part of LanguageCodeHelper4_6 that reads the class's shared fields. Column types are
 * looked up in a per-database DataSet table chosen by p_dbType, expanded to System-qualified
 * names, and given defaults from a per-language table chosen by p_languageType. A type with no
 * mapping falls back to string and is logged once into p_sbLogCSharpTypeFromDbType, with
 * p_strCollection remembering which types have already been reported. Template fields such as
 * p_strImpAttributeEntity are filled by replacing <%...%> placeholders, and p_blnSchema decides
 * whether schema-related code is emitted.
 */
using System;
using System.Text;
using System.Data;
using System.Collections.Specialized;

using SelreVik.HelpClass;

namespace EntitysCodeGenerate.HelpClass
{
    /// <summary>
    /// 生成实体类的文件内容主辅助类（多种编程语言的扩展辅助类（替换生成代码中的一些预置文本信息字符串，可以生成更符合编程语言形式的实体类代码））
    /// </summary>
    public partial class LanguageCodeHelper4_6
    {
        #region 关键方法

        /// <summary>
        /// 根据数据表的数据类型获取对应的.net数据类型名称字符串
        /// </summary>
        /// <param name="strDbColumnType">指定的数据表的字段类型字符串</param>
        /// <returns>数据表的字段对应.net的数据类型名称字符串</returns>
        private string GetCSharpTypeFromDbType(string strDbColumnType)
        {
            // Stays empty unless a mapping cell with text is found; if it is still empty at the
            // end, control goes to the string fallback below.
            string strCSharpType = string.Empty;

            // Appending "" turns a null argument into an empty string before trimming, so " NUMBER
            // " becomes "NUMBER" and null becomes "" without throwing.
            strDbColumnType = (strDbColumnType + "").Trim();

            // Each case reads a table whose column names are database type names and whose single
            // row holds the matching .NET type name. A p_dbType not listed here leaves the result
            // empty, so it falls through to string.
            switch (p_dbType)
            {
                case DataBaseType.Oracle:
                    // The ORACLE table must exist and have at least one row, because Rows[0] is
                    // read unconditionally; only that first row is consulted.
                    DataTable dtORACLE = p_dstDBTypeXmlSet.Tables["ORACLE"];
                    int nColsORACLE = dtORACLE.Columns.Count;
                    DataRow drORACLE = dtORACLE.Rows[0];
                    // Linear scan with ==, so a column name must match the trimmed type exactly,
                    // including case, and the first matching column wins.
                    for (int i = 0; i < nColsORACLE; i++)
                    {
                        if (dtORACLE.Columns[i].ColumnName == strDbColumnType)
                        {
                            strCSharpType = drORACLE[i].ToString();
                            break;
                        }
                    }
                    break;
                case DataBaseType.SqlServer:
                // Both SQL Server variants share the single SQLSERVER mapping table.
                case DataBaseType.SqlServer2005_2008:
                    DataTable dtSQLSERVER = p_dstDBTypeXmlSet.Tables["SQLSERVER"];
                    int nColsSQLSERVER = dtSQLSERVER.Columns.Count;
                    DataRow drSQLSERVER = dtSQLSERVER.Rows[0];
                    for (int i = 0; i < nColsSQLSERVER; i++)
                    {
                        if (dtSQLSERVER.Columns[i].ColumnName == strDbColumnType)
                        {
                            strCSharpType = drSQLSERVER[i].ToString();
                            break;
                        }
                    }
                    break;
                case DataBaseType.Access:
                    DataTable dtACCESS = p_dstDBTypeXmlSet.Tables["ACCESS"];
                    int nColsACCESS = dtACCESS.Columns.Count;
                    DataRow drACCESS = dtACCESS.Rows[0];
                    for (int i = 0; i < nColsACCESS; i++)
                    {
                        if (dtACCESS.Columns[i].ColumnName == strDbColumnType)
                        {
                            strCSharpType = drACCESS[i].ToString();
                            break;
                        }
                    }
                    break;
                case DataBaseType.MySql:
                    DataTable dtMYSQL = p_dstDBTypeXmlSet.Tables["MYSQL"];
                    int nColsMYSQL = dtMYSQL.Columns.Count;
                    DataRow drMYSQL = dtMYSQL.Rows[0];
                    for (int i = 0; i < nColsMYSQL; i++)
                    {
                        if (dtMYSQL.Columns[i].ColumnName == strDbColumnType)
                        {
                            strCSharpType = drMYSQL[i].ToString();
                            break;
                        }
                    }
                    break;
                case DataBaseType.Sybase:
                    DataTable dtSYBASE = p_dstDBTypeXmlSet.Tables["SYBASE"];
                    int nColsSYBASE = dtSYBASE.Columns.Count;
                    DataRow drSYBASE = dtSYBASE.Rows[0];
                    for (int i = 0; i < nColsSYBASE; i++)
                    {
                        if (dtSYBASE.Columns[i].ColumnName == strDbColumnType)
                        {
                            strCSharpType = drSYBASE[i].ToString();
                            break;
                        }
                    }
                    break;
                case DataBaseType.SQLite:
                    DataTable dtSQLITE = p_dstDBTypeXmlSet.Tables["SQLITE"];
                    int nColsSQLITE = dtSQLITE.Columns.Count;
                    DataRow drSQLITE = dtSQLITE.Rows[0];
                    for (int i = 0; i < nColsSQLITE; i++)
                    {
                        if (dtSQLITE.Columns[i].ColumnName == strDbColumnType)
                        {
                            strCSharpType = drSQLITE[i].ToString();
                            break;
                        }
                    }
                    break;
                case DataBaseType.DB2:
                    DataTable dtDB2 = p_dstDBTypeXmlSet.Tables["DB2"];
                    int nColsDB2 = dtDB2.Columns.Count;
                    DataRow drDB2 = dtDB2.Rows[0];
                    for (int i = 0; i < nColsDB2; i++)
                    {
                        if (dtDB2.Columns[i].ColumnName == strDbColumnType)
                        {
                            strCSharpType = drDB2[i].ToString();
                            break;
                        }
                    }
                    break;
                case DataBaseType.OleDb:
                    DataTable dtOLEDB = p_dstDBTypeXmlSet.Tables["OLEDB"];
                    int nColsOLEDB = dtOLEDB.Columns.Count;
                    DataRow drOLEDB = dtOLEDB.Rows[0];//只有一行数据
                    // Unlike the scans above, this case and the cases below look the column up by
                    // name through DataColumnCollection instead of comparing each name with ==.
                    if (dtOLEDB.Columns.Contains(strDbColumnType))
                    {
                        strCSharpType = drOLEDB[strDbColumnType].ToString();
                    }
                    break;
                case DataBaseType.PostgreSQL:
                    DataTable dtPOSTGRESQL = p_dstDBTypeXmlSet.Tables["POSTGRESQL"];
                    int nColsPOSTGRESQL = dtPOSTGRESQL.Columns.Count;
                    DataRow drPOSTGRESQL = dtPOSTGRESQL.Rows[0];
                    if (dtPOSTGRESQL.Columns.Contains(strDbColumnType))
                    {
                        strCSharpType = drPOSTGRESQL[strDbColumnType].ToString();
                    }
                    break;
                case DataBaseType.Dm:
                    DataTable dtDM = p_dstDBTypeXmlSet.Tables["DM"];
                    int nColsDM = dtDM.Columns.Count;
                    DataRow drDM = dtDM.Rows[0];
                    if (dtDM.Columns.Contains(strDbColumnType))
                    {
                        strCSharpType = drDM[strDbColumnType].ToString();
                    }
                    break;
                case DataBaseType.PowerDesigner:
                    DataTable dtPowerDesigner = p_dstDBTypeXmlSet.Tables["PowerDesigner"];
                    int nColsPowerDesigner = dtPowerDesigner.Columns.Count;
                    DataRow drPowerDesigner = dtPowerDesigner.Rows[0];
                    if (dtPowerDesigner.Columns.Contains(strDbColumnType))
                    {
                        strCSharpType = drPowerDesigner[strDbColumnType].ToString();
                    }
                    break;
                case DataBaseType.Custom:
                    DataTable dtCUSTOM = p_dstDBTypeXmlSet.Tables["CUSTOM"];
                    int nColsCUSTOM = dtCUSTOM.Columns.Count;
                    DataRow drCUSTOM = dtCUSTOM.Rows[0];
                    if (dtCUSTOM.Columns.Contains(strDbColumnType))
                    {
                        strCSharpType = drCUSTOM[strDbColumnType].ToString();
                    }
                    break;
            }

            // A mapping cell that exists but is blank is treated the same as no mapping.
            if(!String.IsNullOrEmpty(strCSharpType))
                return strCSharpType;


            // The message says the type has no entry in the database type mapping file and that
            // the tool uses string.
            string strMessager = "该数据库数据类型映射文件中：\"" + strDbColumnType + "\"类型没有配置对应的映射类型，工具默认为string类型！";
            // p_strCollection makes each unmapped type logged once, so two columns of type "XML"
            // add a single log line.
            if (!p_strCollection.Contains(strDbColumnType))
            {
                p_strCollection.Add(strDbColumnType);
                p_sbLogCSharpTypeFromDbType.AppendLine(strMessager);
            }
            // The fallback is the C# keyword "string"; passing it through
            // GetCSharpTypeFullNameBySimpeName gives "System.String".
            return "string";
        }
        /// <summary>
        /// 根据.net数据类型的简化名，获取对应的.net数据类型名称字符串
        /// </summary>
        /// <param name="strTypeSimpleName">指定的数据表的字段类型字符串</param>
        /// <returns>.net数据类型</returns>
        private string GetCSharpTypeFullNameBySimpeName(string strTypeSimpleName)
        {
            // The same null-to-empty step as in GetCSharpTypeFromDbType, so a null name reaches
            // the switch without throwing.
            strTypeSimpleName = (strTypeSimpleName + "").Trim();

            // Matching is case-insensitive on the trimmed name, so "INT", "int" and "Int32" all
            // give "System.Int32".
            switch (strTypeSimpleName.ToLower())
            {
                case "byte":
                    return "System.Byte";
                case "byte[]":
                    return "System.Byte[]";
                case "boolean":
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
                case "float":
                    return "System.Single";
                case "guid":
                    return "System.Guid";
                case "short":
                case "int16":
                    return "System.Int16";
                case "int32":
                case "int":
                    return "System.Int32";
                case "long":
                case "int64":
                    return "System.Int64";
                case "ushort":
                case "uint16":
                    return "System.UInt16";
                case "uint32":
                case "uint":
                    return "System.UInt32";
                case "uint64":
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
                    // An unknown name keeps its original casing and only gains the prefix, so
                    // "DBNull" becomes "System.DBNull"; nothing checks that such a type exists.
                    return "System." + strTypeSimpleName;
            }
        }
        /// <summary>
        ///  生成变量定义初始化处(如果定义了默认值就使用默认值，否则使用变量类型对应的系统默认值)
        /// </summary>
        private string GetDataTypeDefaultValue(string dataType)
        {
            // Returned unchanged when no table or column matches, so the caller then receives an
            // empty string rather than a language default.
            string defaultValue = string.Empty;
            dataType = (dataType + "").Trim();
            // Without the defaults DataSet the method returns an empty string.
            if (p_dstDataTypeDefault != null)
            {
                // VB output uses the VB table only if that table exists; otherwise control moves
                // to the else-if, so VB output without a VB table reads the CSharp table.
                if (p_languageType == LanguageType.VB && p_dstDataTypeDefault.Tables.Contains("VB"))
                {
                    DataTable dataTable = p_dstDataTypeDefault.Tables["VB"];
                    int cols = dataTable.Columns.Count;
                    // Default values are read from the first row only, so the table needs at least
                    // one row whenever it is present.
                    DataRow dataRow = dataTable.Rows[0];
                    for (int i = 0; i < cols; i++)
                    {
                        // Both sides are lower-cased, so a type string "DateTime" matches a column
                        // named "datetime".
                        if (dataTable.Columns[i].ColumnName.ToLower() == dataType.ToLower())
                        {
                            defaultValue = dataRow[i].ToString();
                            break;
                        }
                    }
                }
                else if (p_dstDataTypeDefault.Tables.Contains("CSharp"))
                {
                    DataTable dataTable = p_dstDataTypeDefault.Tables["CSharp"];
                    int cols = dataTable.Columns.Count;
                    DataRow dataRow = dataTable.Rows[0];
                    for (int i = 0; i < cols; i++)
                    {
                        if (dataTable.Columns[i].ColumnName.ToLower() == dataType.ToLower())
                        {
                            defaultValue = dataRow[i].ToString();
                            break;
                        }
                    }
                }
            }
            return defaultValue;
        }
        #endregion

        #region 其它

        /// <summary>
        /// 生成实体类的命名空间
        /// </summary>
        private string GetImpNamespace()
        {
            // With no namespace template nothing is added; otherwise a leading newline separates
            // this text from whatever precedes it.
            if (string.IsNullOrEmpty(p_strImpNamespace))
            {
                return string.Empty;
            }
            return "\n" + p_strImpNamespace;
        }

        /// <summary>
        /// 生成实体类的名称注解
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="entityName">对应实体类名</param>
        private string GetImpAttributeEntity(string tableName, string entityName)
        {
            if (string.IsNullOrEmpty(p_strImpAttributeEntity))
            {
                return string.Empty;
            }
            // Fills <%TableName%> and <%EntityName%>: for example, "[Table(\"<%TableName%>\")]"
            // with table STAFF gives "[Table(\"STAFF\")]".
            return "\n"+ReplaceTableName(p_strImpAttributeEntity, tableName, entityName);
        }
        /// <summary>
        /// 生成实体类集合的名称注解
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="entityName">对应实体类名</param>
        private string GetImpAttributeEntitys(string tableName, string entityName)
        {
            if (string.IsNullOrEmpty(p_strImpAttributeEntitys))
            {
                return string.Empty;
            }
            // Same shape as GetImpAttributeEntity, but driven by the template for the collection
            // class.
            return "\n" + ReplaceTableName(p_strImpAttributeEntitys, tableName, entityName);
        }
        /// <summary>
        /// 生成实体类的属性注解
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="entityName">对应实体类名</param>
        /// <param name="columnName">数据表列名</param>
        /// <param name="entityAttributeName">实体类属性名</param>
        private string GetImpAttributeEntityColumn(string tableName, string entityName, string columnName, string entityAttributeName)
        {
            if (string.IsNullOrEmpty(p_strImpAttributeEntityColumn))
            {
                return string.Empty;
            }
            // Uses the four-placeholder replacement, so column-level templates can refer to both
            // the table's column name and the generated property name.
            return "\n" + ReplaceColName(p_strImpAttributeEntityColumn, tableName, entityName, columnName, entityAttributeName);
        }
        /// <summary>
        /// 生成实体类的实例方法
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="entityName">对应实体类名</param>
        private string GetImpEntityMethod(string tableName, string entityName)
        {
            if (!string.IsNullOrEmpty(p_strImpEntityMethod))
            {
                // Unlike the attribute helpers, this also adds a trailing newline after the
                // expanded method text.
                return "\n" + ReplaceTableName(p_strImpEntityMethod, tableName, entityName) + "\n";
            }
            return string.Empty;
        }
        /// <summary>
        /// 生成实体类集合的全局方法
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="entityName">对应实体类名</param>
        private string GetImpEntitysMethod(string tableName, string entityName)
        {
            if (!string.IsNullOrEmpty(p_strImpEntitysMethod))
            {
                // Two leading newlines leave a blank line before the collection method.
                return "\n\n" + ReplaceTableName(p_strImpEntitysMethod, tableName, entityName);
            }
            return string.Empty;
        }

        /// <summary>
        /// Replacements run in sequence, first every &lt;%TableName%&gt; and then every
        /// &lt;%EntityName%&gt;; a null template yields "" instead of throwing.
        /// </summary>
        private string ReplaceTableName(string source, string tableName, string entityName)
        {
            if (source != null)
            {
                return source
                    .Replace("<%TableName%>", tableName)
                    .Replace("<%EntityName%>", entityName);
            }
            return string.Empty;
        }
        /// <summary>
        /// Extends ReplaceTableName with &lt;%TableColumnName%&gt; and
        /// &lt;%EntityAttributeName%&gt;, so column STAFF_NAME and property StaffName fill those
        /// two markers.
        /// </summary>
        private string ReplaceColName(string source, string tableName, string entityName, string columnName, string entityAttributeName)
        {
            if (source != null)
            {
                return source
                    .Replace("<%TableName%>", tableName)
                    .Replace("<%EntityName%>", entityName)
                    .Replace("<%TableColumnName%>", columnName)
                    .Replace("<%EntityAttributeName%>", entityAttributeName);
            }
            return string.Empty;
        }
        /// <summary>
        /// 生成实体类的表模式名
        /// </summary>
        private string GetBaseEntitySchema()
        {
            // Stays null when p_blnSchema is false, so in that case the result is null rather than
            // an empty string.
            string strSchema = null;
            if (p_blnSchema)
            {
                // The VB and C# snippets declare the same static GetSchema member, which returns
                // Nothing or null; the "scott." example stays commented out inside the generated
                // body.
                if (p_languageType == LanguageType.VB)
                {
                    strSchema = "\r\n        ''' <summary>\r\n        ''' 获取数据库的表模式名(通常可为空,不用设置取默认模式)\r\n        ''' </summary>\r\n        ''' <returns>数据库的表模式名(含点符号(.))</returns>\r\n        Public Shared Function GetSchema() As String\r\n            Return Nothing  'Return \"scott.\"\r\n        End Function";
                }
                else
                {
                    strSchema = "\r\n        /// <summary>\r\n        /// 获取数据库的表模式名(通常可为空,不用设置取默认模式)\r\n        /// </summary>\r\n        /// <returns>数据库的表模式名(含点符号(.))</returns>\r\n        public static string GetSchema()\r\n        {\r\n            return null; //return \"scott.\";\r\n        }";
                }
            }
            return strSchema;
        }
        /// <summary>
        /// 生成获取表的全称方法（为了让实体类映射表时，可定制成类似scott.StaffInfo一样的表的全程形式）
        /// </summary>
        private string GetEntitySchema()
        {
            // The fragment ends in "+", so the schema is prefixed to whatever expression follows
            // it. p_blnSchema also controls GetBaseEntitySchema, which emits GetSchema, so this
            // call is produced only when that method is generated.
            if (p_blnSchema) return "BaseEntity.GetSchema() +";
            return "";
        }

        /// <summary>
        /// 用来演示的代码
        /// </summary>
        private void Demo()
        {
            if (p_languageType == LanguageType.VB)
            {
            }
        } 
        #endregion
    }
}
