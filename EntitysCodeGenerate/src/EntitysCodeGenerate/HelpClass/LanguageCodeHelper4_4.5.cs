/*
 * Maps database column types to C# type names and default values through per-database lookup
 * tables, and builds optional text fragments that the generator joins into emitted entity code.
 * Each lookup table is a single-row DataTable: every column is named after a source type, and row
 * 0 holds the mapped value. Fragment methods read template strings from shared fields, substitute
 * placeholders for table, entity, column and property names, and add leading newlines so the
 * pieces can be concatenated directly. A database type with no mapping is recorded once in a
 * shared log and falls back to string.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Text;
using SelreVik.HelpClass;


namespace EntitysCodeGenerate.HelpClass
{
    #region----2014.08.28 新版代码生成工具------

    /// <summary>
    /// C#&Vb.NET代码生成的帮助类
    /// 说明：根据.NET中的命名规范，类的命名为：采用“帕斯卡”命名方法，即所有字母都大写，如BackColor。
    /// 变量的命名为：采用“骆驼（驼峰式）”命名方法，除第一个字母外，所有字母都大写，如backColor。
    /// dotnet中Camel和Pascal命名法中虽然第一个字母是不同的大小写,但是首字母不能不同
    /// </summary>
    public partial class LanguageCodeHelper4_4
    {
        #region---变量----

        #endregion

        #region===自定义函数=====

        /// <summary>
        /// Resolves a database column type name to the C# type name configured for the current
        /// p_dbType. It selects that database's table in p_dstDBTypeXmlSet, finds the column named
        /// after the type, and returns row 0's value in that column. For example, if the SQLSERVER
        /// table has a column "int" whose first-row value is "int", then "int " (trimmed to "int")
        /// returns "int". The method expects the selected table to exist and to have at least one
        /// row.
        /// </summary>
        private string GetCSharpTypeFromDbType(string strDbColumnType)
        {
            // Stays empty when no branch finds a match, including when p_dbType is none of the
            // listed values. That empty value leads to the string fallback at the end.
            string strDataTypeReturn = string.Empty;
            // A null input becomes an empty string, so every branch compares against a non-null,
            // trimmed name.
            strDbColumnType = (strDbColumnType ?? "").Trim();

            //----获取类型(这只是一套完整的按照默认方式给出的方法,可根据业务需求设置自己的映射配置)

            if (p_dbType == DataBaseType.Oracle)
            {
                DataTable dtbCol = p_dstDBTypeXmlSet.Tables["ORACLE"];
                int iColCount = dtbCol.Columns.Count;
                DataRow drw = dtbCol.Rows[0];
                for (int i = 0; i < iColCount; i++)
                {
                    // This is an ordinal, case-sensitive comparison, so the column names in the
                    // mapping table must match the stored type name exactly. The first matching
                    // column wins.
                    if (dtbCol.Columns[i].ColumnName == strDbColumnType)
                    {
                        strDataTypeReturn = drw[i].ToString();
                        break;
                    }
                }
            }
            else if (p_dbType == DataBaseType.SqlServer || p_dbType == DataBaseType.SqlServer2005_2008)
            {
                DataTable dtbCol = p_dstDBTypeXmlSet.Tables["SQLSERVER"];
                int iColCount = dtbCol.Columns.Count;
                DataRow drw = dtbCol.Rows[0];
                for (int i = 0; i < iColCount; i++)
                {
                    if (dtbCol.Columns[i].ColumnName == strDbColumnType)
                    {
                        strDataTypeReturn = drw[i].ToString();
                        break;
                    }
                }
            }
            else if (p_dbType == DataBaseType.Access)
            {
                DataTable dtbCol = p_dstDBTypeXmlSet.Tables["ACCESS"];
                int iColCount = dtbCol.Columns.Count;
                DataRow drw = dtbCol.Rows[0];
                for (int i = 0; i < iColCount; i++)
                {
                    if (dtbCol.Columns[i].ColumnName == strDbColumnType)
                    {
                        strDataTypeReturn = drw[i].ToString();
                        break;
                    }
                }
            }
            else if (p_dbType == DataBaseType.MySql)
            {
                DataTable dtbCol = p_dstDBTypeXmlSet.Tables["MYSQL"];
                int iColCount = dtbCol.Columns.Count;
                DataRow drw = dtbCol.Rows[0];
                for (int i = 0; i < iColCount; i++)
                {
                    if (dtbCol.Columns[i].ColumnName == strDbColumnType)
                    {
                        strDataTypeReturn = drw[i].ToString();
                        break;
                    }
                }
            }
            else if (p_dbType == DataBaseType.Sybase)
            {
                DataTable dtbCol = p_dstDBTypeXmlSet.Tables["SYBASE"];
                int iColCount = dtbCol.Columns.Count;
                DataRow drw = dtbCol.Rows[0];
                for (int i = 0; i < iColCount; i++)
                {
                    if (dtbCol.Columns[i].ColumnName == strDbColumnType)
                    {
                        strDataTypeReturn = drw[i].ToString();
                        break;
                    }
                }
            }
            else if (p_dbType == DataBaseType.SQLite)
            {
                DataTable dtbCol = p_dstDBTypeXmlSet.Tables["SQLITE"];
                int iColCount = dtbCol.Columns.Count;
                DataRow drw = dtbCol.Rows[0];
                for (int i = 0; i < iColCount; i++)
                {
                    if (dtbCol.Columns[i].ColumnName == strDbColumnType)
                    {
                        strDataTypeReturn = drw[i].ToString();
                        break;
                    }
                }
            }
            else if (p_dbType == DataBaseType.DB2)
            {
                DataTable dtbCol = p_dstDBTypeXmlSet.Tables["DB2"];
                int iColCount = dtbCol.Columns.Count;
                DataRow drw = dtbCol.Rows[0];
                for (int i = 0; i < iColCount; i++)
                {
                    if (dtbCol.Columns[i].ColumnName == strDbColumnType)
                    {
                        strDataTypeReturn = drw[i].ToString();
                        break;
                    }
                }
            }
            else if (p_dbType == DataBaseType.OleDb)
            {
                DataTable dtbCol = p_dstDBTypeXmlSet.Tables["OLEDB"];
                int iColCount = dtbCol.Columns.Count;
                DataRow drw = dtbCol.Rows[0];
                // From here on the branches look the column up through DataColumnCollection rather
                // than scanning with ==, so matching follows that collection's name rules.
                // iColCount is not used in these branches.
                if (dtbCol.Columns.Contains(strDbColumnType))
                {
                    strDataTypeReturn = drw[strDbColumnType].ToString();
                }
            }
            else if (p_dbType == DataBaseType.PostgreSQL)
            {
                DataTable dtbCol = p_dstDBTypeXmlSet.Tables["POSTGRESQL"];
                int iColCount = dtbCol.Columns.Count;
                DataRow drw = dtbCol.Rows[0];
                if (dtbCol.Columns.Contains(strDbColumnType))
                {
                    strDataTypeReturn = drw[strDbColumnType].ToString();
                }
            }
            else if (p_dbType == DataBaseType.Dm)
            {
                DataTable dtbCol = p_dstDBTypeXmlSet.Tables["DM"];
                int iColCount = dtbCol.Columns.Count;
                DataRow drw = dtbCol.Rows[0];
                if (dtbCol.Columns.Contains(strDbColumnType))
                {
                    strDataTypeReturn = drw[strDbColumnType].ToString();
                }
            }
            else if (p_dbType == DataBaseType.PowerDesigner)
            {
                DataTable dtbCol = p_dstDBTypeXmlSet.Tables["PowerDesigner"];
                int iColCount = dtbCol.Columns.Count;
                DataRow drw = dtbCol.Rows[0];
                if (dtbCol.Columns.Contains(strDbColumnType))
                {
                    strDataTypeReturn = drw[strDbColumnType].ToString();
                }
            }
            else if (p_dbType == DataBaseType.Custom)
            {
                DataTable dtbCol = p_dstDBTypeXmlSet.Tables["CUSTOM"];
                int iColCount = dtbCol.Columns.Count;
                DataRow drw = dtbCol.Rows[0];
                if (dtbCol.Columns.Contains(strDbColumnType))
                {
                    strDataTypeReturn = drw[strDbColumnType].ToString();
                }
            }

            // A matched column whose row-0 value is empty counts as no mapping and also falls
            // back.
            if (!string.IsNullOrEmpty(strDataTypeReturn))
            {
                return strDataTypeReturn;
            }
            else
            {
                // The message text is fixed in Chinese, like the rest of the tool's output. It
                // names the unmapped type and says the tool will use string.
                string message = "该数据库数据类型映射文件中：\"" + strDbColumnType + "\"类型没有配置对应的映射类型，工具默认为string类型！";

                // p_strCollection records the types already reported, so each unmapped type adds
                // exactly one log line no matter how many columns use it. Lookups after the first
                // still return "string" but log nothing.
                if (!p_strCollection.Contains(strDbColumnType))
                {
                    p_strCollection.Add(strDbColumnType);
                    p_sbLogCSharpTypeFromDbType.AppendLine(message);
                }

                return "string";
            }
        }

        /// <summary>
        /// Turns a C# keyword or short type name into its System-qualified name. Matching ignores
        /// case because of ToLower, so "Int", "int" and "INT32" all give "System.Int32".
        /// </summary>
        private string GetCSharpTypeFullNameBySimpeName(string strTypeSimpleName)
        {
            // A null input becomes empty and falls to the default case, which yields "System.".
            strTypeSimpleName = (strTypeSimpleName ?? "").Trim();

            switch (strTypeSimpleName.ToLower())
            {
                case "byte": return "System.Byte";
                case "byte[]": return "System.Byte[]";
                case "boolean": return "System.Boolean";
                case "bool": return "System.Boolean";
                case "char": return "System.Char";
                case "datetime": return "System.DateTime";
                case "decimal": return "System.Decimal";
                case "double": return "System.Double";
                case "single": return "System.Single";
                case "float": return "System.Single";
                case "guid": return "System.Guid";
                case "short": return "System.Int16";
                case "int16": return "System.Int16";
                case "int32": return "System.Int32";
                case "int": return "System.Int32";
                case "long": return "System.Int64";
                case "int64": return "System.Int64";
                case "ushort": return "System.UInt16";
                case "uint16": return "System.UInt16";
                case "uint32": return "System.UInt32";
                case "uint": return "System.UInt32";
                case "uint64": return "System.UInt64";
                case "ulong": return "System.UInt64";
                case "sbyte": return "System.SByte";
                case "string": return "System.String";
                case "object": return "System.Object";
                case "timespan": return "System.TimeSpan";
                // Any name not listed is assumed to be a System type and is prefixed as given,
                // keeping its trimmed casing. For example, "DateTimeOffset" becomes
                // "System.DateTimeOffset".
                default: return "System." + strTypeSimpleName;
            }
        }

        /// <summary>
        /// 获取数据类型默认值,如果该数据类型没有默认值,则返回""
        /// </summary>
        /// <param name="dataType">数据类型名</param>
        /// <returns></returns>
        private string GetDataTypeDefaultValue(string dataType)
        {
            // The result stays empty when there is no defaults dataset, no suitable table, or no
            // matching column.
            string strReturn = string.Empty;
            dataType = (dataType ?? "").Trim();

            if (p_dstDataTypeDefault != null)
            {
                // The VB table is used only when the language is VB and that table exists. In
                // every other case, including VB with no VB table, the CSharp table is tried.
                if (p_languageType == LanguageType.VB && p_dstDataTypeDefault.Tables.Contains("VB"))
                {
                    DataTable dtbCol = p_dstDataTypeDefault.Tables["VB"];
                    int iColCount = dtbCol.Columns.Count;
                    DataRow drw = dtbCol.Rows[0];
                    for (int i = 0; i < iColCount; i++)
                    {
                        // Unlike the database-type lookup, this comparison ignores case on both
                        // sides, so "Int32" matches a column named "int32".
                        if (dtbCol.Columns[i].ColumnName.ToLower() == dataType.ToLower())
                        {
                            strReturn = drw[i].ToString();
                            break;
                        }
                    }
                }
                else if (p_dstDataTypeDefault.Tables.Contains("CSharp"))
                {
                    DataTable dtbCol = p_dstDataTypeDefault.Tables["CSharp"];
                    int iColCount = dtbCol.Columns.Count;
                    DataRow drw = dtbCol.Rows[0];
                    for (int i = 0; i < iColCount; i++)
                    {
                        if (dtbCol.Columns[i].ColumnName.ToLower() == dataType.ToLower())
                        {
                            strReturn = drw[i].ToString();
                            break;
                        }
                    }
                }
            }

            return strReturn;
        }

        /// <summary>
        /// 获取Using(Imports)相关代码
        /// </summary>
        /// <returns></returns>
        private string GetImpNamespace()
        {
            // An empty configured namespace block adds nothing, so no stray blank line is emitted.
            if (string.IsNullOrEmpty(p_strImpNamespace))
            {
                return string.Empty;
            }
            // The leading newline puts the configured block on its own line after whatever the
            // caller has already written.
            return "\n" + p_strImpNamespace;
        }

        /// <summary>
        /// 获取类(实体)主体上部需要加的特性集信息
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="entityName"></param>
        /// <returns></returns>
        private string GetImpAttributeEntity(string tableName, string entityName)
        {
            // Returns the configured class-level attribute block with table and entity
            // placeholders filled in, or nothing when none is configured.
            if (string.IsNullOrEmpty(p_strImpAttributeEntity))
            {
                return string.Empty;
            }
            return "\n" + ReplaceTableName(p_strImpAttributeEntity, tableName, entityName);
        }

        /// <summary>
        /// 获取实体集合上部可能需要的特性
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="entityName"></param>
        /// <returns></returns>
        private string GetImpAttributeEntitys(string tableName, string entityName)
        {
            // Same pattern as the entity attribute block, applied to the template for the
            // collection class.
            if (string.IsNullOrEmpty(p_strImpAttributeEntitys))
            {
                return string.Empty;
            }
            return "\n" + ReplaceTableName(p_strImpAttributeEntitys, tableName, entityName);
        }

        /// <summary>
        /// 获取属性头部需要加的特性集信息
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="entityName"></param>
        /// <param name="columnName"></param>
        /// <param name="entityAttributeName"></param>
        /// <returns></returns>
        private string GetImpAttributeEntityColumn(string tableName, string entityName, string columnName, string entityAttributeName)
        {
            // Per-property attribute template. Its column and property placeholders are filled for
            // each column, so each generated property can carry its own attribute values.
            if (string.IsNullOrEmpty(p_strImpAttributeEntityColumn))
            {
                return string.Empty;
            }
            return "\n" + ReplaceColName(p_strImpAttributeEntityColumn, tableName, entityName, columnName, entityAttributeName);
        }

        /// <summary>
        /// 获取实体类主体中间需要可能要写的方法
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="entityName"></param>
        /// <returns></returns>
        private string GetImpEntityMethod(string tableName, string entityName)
        {
            // The extra-method template is filled with the table and entity names. It is wrapped
            // in newlines on both sides, while an empty template contributes nothing.
            if (!string.IsNullOrEmpty(p_strImpEntityMethod))
            {
                return "\n" + ReplaceTableName(p_strImpEntityMethod, tableName, entityName) + "\n"; ;  //尾部\n保证下方方法不重合
            }
            return string.Empty;
        }

        /// <summary>
        /// 获取实体集合类主体中间需要可能要写的方法
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="entityName"></param>
        /// <returns></returns>
        private string GetImpEntitysMethod(string tableName, string entityName)
        {
            if (!string.IsNullOrEmpty(p_strImpEntitysMethod))
            {
                // The two leading newlines leave a blank line between the existing collection
                // members and the inserted methods.
                return "\n\n" + ReplaceTableName(p_strImpEntitysMethod, tableName, entityName);
            }
            return string.Empty;
        }

        /// <summary>
        /// 将字符串中的 &lt;%TableName%&gt; &lt;%EntityName%&gt; 替换
        /// </summary>
        /// <param name="source"></param>
        /// <param name="tableName"></param>
        /// <param name="entityName"></param>
        /// <returns></returns>
        private string ReplaceTableName(string source, string tableName, string entityName)
        {
            // A null template yields an empty string instead of throwing, which keeps the callers'
            // string concatenation simple.
            if (source == null)
            {
                return string.Empty;
            }
            else
            {
                // String.Replace substitutes every occurrence, and a null replacement value
                // removes the placeholder. For example, "[Table(\"<%TableName%>\")]" with
                // tableName "USERS" becomes "[Table(\"USERS\")]".
                return source.Replace("<%TableName%>", tableName).Replace("<%EntityName%>", entityName);
            }
        }

        /// <summary>
        /// 将字符串中的 &lt;%TableName%&gt; &lt;%EntityName%&gt; &lt;%TableColumnName%&gt; &lt;%EntityAttributeName%&gt;替换
        /// </summary>
        /// <param name="source"></param>
        /// <param name="tableName"></param>
        /// <param name="entityName"></param>
        /// <param name="columnName"></param>
        /// <param name="entityAttributeName"></param>
        /// <returns></returns>
        private string ReplaceColName(string source, string tableName, string entityName, string columnName, string entityAttributeName)
        {
            if (source == null)
            {
                return string.Empty;
            }
            else
            {
                // Replacements run in this order, so text inserted by an earlier replacement is
                // scanned again by the later ones.
                return source.Replace("<%TableName%>", tableName)
                             .Replace("<%EntityName%>", entityName)
                             .Replace("<%TableColumnName%>", columnName)
                             .Replace("<%EntityAttributeName%>", entityAttributeName);
            }
        }

        /// <summary>
        /// 获取BaseEntity的获取模式名代码(若无需获得表模式名，则返回空)
        /// </summary>
        /// <returns></returns>
        private string GetBaseEntitySchema()
        {
            // Stays null, not empty, when schema support is off, and callers that append the
            // result then add nothing.
            string strReturn = null;
            if (p_blnSchema)
            {
                if (p_languageType == LanguageType.VB)
                {
                    // VB variant of the generated GetSchema method. It returns Nothing, and a
                    // sample schema return sits in a comment in the emitted code.
                    strReturn = "\r\n        ''' <summary>\r\n        ''' 获取数据库的表模式名(通常可为空,不用设置取默认模式)\r\n        ''' </summary>\r\n        ''' <returns>数据库的表模式名(含点符号(.))</returns>\r\n        Public Shared Function GetSchema() As String\r\n            Return Nothing  'Return \"scott.\"\r\n        End Function";
                }
                else
                {
                    // C# variant of the same method. The emitted code returns null, so generated
                    // SQL uses the default schema unless the method is edited.
                    strReturn = "\r\n        /// <summary>\r\n        /// 获取数据库的表模式名(通常可为空,不用设置取默认模式)\r\n        /// </summary>\r\n        /// <returns>数据库的表模式名(含点符号(.))</returns>\r\n        public static string GetSchema()\r\n        {\r\n            return null; //return \"scott.\";\r\n        }";
                }
            }

            return strReturn;
        }

        /// <summary>
        /// 获取实体sql语句用到的表模式
        /// </summary>
        /// <returns></returns>
        private string GetEntitySchema()
        {
            // The returned text is an expression prefix that generated code places before the
            // table name, so the generated SQL string begins with whatever GetSchema returns. It
            // is controlled by the same p_blnSchema flag as GetBaseEntitySchema, so the emitted
            // call exists only when that method is generated.
            if (p_blnSchema)
            {
                return "BaseEntity.GetSchema() +";
            }

            return "";
        }

        private void Demo()
        {
            if (p_languageType == LanguageType.VB)
            {
            }
        }

        #endregion

    }

    #endregion
}
