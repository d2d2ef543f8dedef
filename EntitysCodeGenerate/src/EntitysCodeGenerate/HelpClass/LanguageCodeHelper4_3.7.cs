/*
 * Turns a database column type into a C# type name, expands short C# type names to their System
 * names, looks up per-language default values and returns optional namespace and attribute text.
 * Every lookup reads state held on the class: p_dbType picks which table of p_dstDBTypeXmlSet is
 * searched, and p_languageType picks the table of p_dstDataTypeDefault. Unmapped database types
 * are recorded once in p_strCollection and p_sbLogCSharpTypeFromDbType, and the caller gets
 * "string" instead. The mapping dataset must be loaded before GetCSharpTypeFromDbType is called.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelreVik.HelpClass;

namespace EntitysCodeGenerate.HelpClass
{
    /// <summary>
    /// 代码编写助手类4.3，支持多种数据库类型对照、转换，多语言、多数据库开发
    /// </summary>
    public partial class LanguageCodeHelper4_3
    {
        #region 语言转换方法帮助
        #region 获取数据库类型映射的C#类型
        /// <summary>
        /// 获取数据库类型映射的C#类型,如果不存在则返回string类型
        /// </summary>
        /// <param name="strDbColumnType">数据库类型</param>
        private string GetCSharpTypeFromDbType(string strDbColumnType)
        {
            // An empty result after the branches means no mapping was found, and the fallback at
            // the end then applies.
            string strTypeResult = string.Empty;
            // Concatenating with "" turns a null argument into an empty string before Trim, so the
            // lookups below never see null.
            strDbColumnType = (strDbColumnType + "").Trim();

            // Each database type has its own table in the mapping dataset. Its column names are
            // database type names, and row 0 holds the mapped C# type under each column. The
            // selected table must exist and have at least one row.
            if (p_dbType == DataBaseType.Oracle)
            {
                DataTable dtab = p_dstDBTypeXmlSet.Tables["ORACLE"];
                int dColumnCount = dtab.Columns.Count;
                // Only the first row is read. Any further rows in the table are ignored.
                DataRow rows = dtab.Rows[0];
                for (int i = 0; i < dColumnCount; i++)
                {
                    // This is an ordinal == comparison, so the database type name must match the
                    // column name exactly, including case.
                    if (dtab.Columns[i].ColumnName == strDbColumnType)
                    {
                        // Only the first matching column counts, because of the break that
                        // follows.
                        strTypeResult = rows[i].ToString();
                        break;
                    }
                }
            }
            else if (p_dbType == DataBaseType.SqlServer || p_dbType == DataBaseType.SqlServer2005_2008)
            {
                DataTable dtab = p_dstDBTypeXmlSet.Tables["SQLSERVER"];
                int dColumnCount = dtab.Columns.Count;
                DataRow rows = dtab.Rows[0];
                for (int i = 0; i < dColumnCount; i++)
                {
                    if (dtab.Columns[i].ColumnName == strDbColumnType)
                    {
                        strTypeResult = rows[i].ToString();
                        break;
                    }
                }
            }
            else if (p_dbType == DataBaseType.Access)
            {
                DataTable dtab = p_dstDBTypeXmlSet.Tables["ACCESS"];
                int dColumnCount = dtab.Columns.Count;
                DataRow rows = dtab.Rows[0];
                for (int i = 0; i < dColumnCount; i++)
                {
                    if (dtab.Columns[i].ColumnName == strDbColumnType)
                    {
                        strTypeResult = rows[i].ToString();
                        break;
                    }
                }
            }
            else if (p_dbType == DataBaseType.MySql)
            {
                DataTable dtab = p_dstDBTypeXmlSet.Tables["MYSQL"];
                int dColumnCount = dtab.Columns.Count;
                DataRow rows = dtab.Rows[0];
                for (int i = 0; i < dColumnCount; i++)
                {
                    if (dtab.Columns[i].ColumnName == strDbColumnType)
                    {
                        strTypeResult = rows[i].ToString();
                        break;
                    }
                }
            }
            else if (p_dbType == DataBaseType.Sybase)
            {
                DataTable dtab = p_dstDBTypeXmlSet.Tables["SYBASE"];
                int dColumnCount = dtab.Columns.Count;
                DataRow rows = dtab.Rows[0];
                for (int i = 0; i < dColumnCount; i++)
                {
                    if (dtab.Columns[i].ColumnName == strDbColumnType)
                    {
                        strTypeResult = rows[i].ToString();
                        break;
                    }
                }
            }
            else if (p_dbType == DataBaseType.SQLite)
            {
                DataTable dtab = p_dstDBTypeXmlSet.Tables["SQLITE"];
                int dColumnCount = dtab.Columns.Count;
                DataRow rows = dtab.Rows[0];
                for (int i = 0; i < dColumnCount; i++)
                {
                    if (dtab.Columns[i].ColumnName == strDbColumnType)
                    {
                        strTypeResult = rows[i].ToString();
                        break;
                    }
                }
            }
            else if (p_dbType == DataBaseType.DB2)
            {
                DataTable dtab = p_dstDBTypeXmlSet.Tables["DB2"];
                int dColumnCount = dtab.Columns.Count;
                DataRow rows = dtab.Rows[0];
                for (int i = 0; i < dColumnCount; i++)
                {
                    if (dtab.Columns[i].ColumnName == strDbColumnType)
                    {
                        strTypeResult = rows[i].ToString();
                        break;
                    }
                }
            }
            else if (p_dbType == DataBaseType.OleDb)
            {
                DataTable dtab = p_dstDBTypeXmlSet.Tables["OLEDB"];
                int dColumnCount = dtab.Columns.Count;
                DataRow rows = dtab.Rows[0];
                // This branch and the four branches after it look the column up by name instead of
                // looping. They yield the same row-0 value when the name matches.
                if (dtab.Columns.Contains(strDbColumnType))
                {
                    strTypeResult = rows[strDbColumnType].ToString();
                }
            }
            else if (p_dbType == DataBaseType.PostgreSQL)
            {
                DataTable dtab = p_dstDBTypeXmlSet.Tables["POSTGRESQL"];
                int dColumnCount = dtab.Columns.Count;
                DataRow rows = dtab.Rows[0];
                if (dtab.Columns.Contains(strDbColumnType))
                {
                    strTypeResult = rows[strDbColumnType].ToString();
                }
            }
            else if (p_dbType == DataBaseType.Dm)
            {
                DataTable dtab = p_dstDBTypeXmlSet.Tables["DM"];
                int dColumnCount = dtab.Columns.Count;
                DataRow rows = dtab.Rows[0];
                if (dtab.Columns.Contains(strDbColumnType))
                {
                    strTypeResult = rows[strDbColumnType].ToString();
                }
            }
            else if (p_dbType == DataBaseType.PowerDesigner)
            {
                DataTable dtab = p_dstDBTypeXmlSet.Tables["PowerDesigner"];
                int dColumnCount = dtab.Columns.Count;
                DataRow rows = dtab.Rows[0];
                if (dtab.Columns.Contains(strDbColumnType))
                {
                    strTypeResult = rows[strDbColumnType].ToString();
                }
            }
            else if (p_dbType == DataBaseType.Custom)
            {
                DataTable dtab = p_dstDBTypeXmlSet.Tables["CUSTOM"];
                int dColumnCount = dtab.Columns.Count;
                DataRow rows = dtab.Rows[0];
                if (dtab.Columns.Contains(strDbColumnType))
                {
                    strTypeResult = rows[strDbColumnType].ToString();
                }
            }

            // This point is reached when p_dbType matched no branch, when no column matched, or
            // when the mapped cell was empty. In each of these cases the value is treated as
            // unmapped.
            if (!string.IsNullOrEmpty(strTypeResult))
            {
                return strTypeResult;
            }
            else
            {
                string strLog = "该数据库数据类型映射文件中：\"" + strDbColumnType + "\"类型没有配置对应的映射类型，工具默认为string类型！";
                // p_strCollection keeps the log free of duplicates. For example, if "xmltype" has
                // no column, the first call appends one line and returns "string", and later calls
                // for "xmltype" return "string" with no new line.
                if (!p_strCollection.Contains(strDbColumnType))
                {
                    p_strCollection.Add(strDbColumnType);
                    p_sbLogCSharpTypeFromDbType.AppendLine(strLog);
                }
                // Unmapped types fall back to the C# name "string".
                // GetCSharpTypeFullNameBySimpeName turns that into "System.String".
                return "string";
            }
        }
        #endregion

        #region 根据C#类型获取C#类型全名
        /// <summary>
        /// 根据C#类型获取C#类型全名
        /// </summary>
        /// <param name="strTypeSimpleName"></param>
        private string GetCSharpTypeFullNameBySimpeName(string strTypeSimpleName)
        {
            // Null becomes empty here, and Trim removes surrounding spaces before the match.
            strTypeSimpleName = (strTypeSimpleName + "").Trim();
            // The match ignores case, so "Int", "INT" and "int" all give "System.Int32". C#
            // keywords and CLR names map to the same target, for example "short" and "int16" both
            // give "System.Int16".
            switch (strTypeSimpleName.ToLower())
            {
                case "byte":
                    return "System.Byte";
                // The array form is matched as a whole string, so "byte[]" gives "System.Byte[]"
                // and not "System.Byte".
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
                // Any name not listed gets "System." prefixed to it. The trimmed input keeps its
                // original casing here, so "Uri" becomes "System.Uri".
                default:
                    return "System." + strTypeSimpleName;
            }
        }
        #endregion

        #region 获取数据类型默认值
        /// <summary>
        /// 获取数据类型默认值
        /// </summary>
        /// <param name="dataType">数据类型</param>
        /// <returns>实体对应类型的默认值</returns>
        private string GetDataTypeDefaultValue(string dataType)
        {
            // This stays empty when no defaults dataset is set, when neither language table
            // exists, or when no column matches. Callers receive "" in those cases.
            string strResult = string.Empty;

            // Null becomes an empty string, the same way as in the other lookups.
            dataType = (dataType + "").Trim();
            if (p_dstDataTypeDefault != null)
            {
                // The VB table is used only when the language is VB and that table exists. In
                // every other case, including VB without a VB table, the CSharp table is tried.
                if (p_languageType == LanguageType.VB && p_dstDataTypeDefault.Tables.Contains("VB"))
                {
                    DataTable dtab = p_dstDataTypeDefault.Tables["VB"];
                    int dColumnCount = dtab.Columns.Count;
                    // Row 0 of the table holds the default value text for each type column.
                    DataRow rows = dtab.Rows[0];
                    for (int i = 0; i < dColumnCount; i++)
                    {
                        // Both sides are lower-cased, so "Int32" matches a column named "int32".
                        // This differs from the case-sensitive loops in GetCSharpTypeFromDbType.
                        if (dtab.Columns[i].ColumnName.ToLower() == dataType.ToLower())
                        {
                            strResult = rows[i].ToString();
                            break;
                        }
                    }
                }
                else if (p_dstDataTypeDefault.Tables.Contains("CSharp"))
                {
                    DataTable dtab = p_dstDataTypeDefault.Tables["CSharp"];
                    int dColumnCount = dtab.Columns.Count;
                    DataRow rows = dtab.Rows[0];
                    for (int i = 0; i < dColumnCount; i++)
                    {
                        if (dtab.Columns[i].ColumnName.ToLower() == dataType.ToLower())
                        {
                            strResult = rows[i].ToString();
                            break;
                        }
                    }
                }
            }

            // The result is the configured default text exactly as stored, or empty.
            return strResult;
        }
        #endregion

        #region 获取导入命名空间文本
        /// <summary>
        /// 获取导入命名空间文本
        /// </summary>
        private string GetImpNamespace()
        {
            // Unset or empty text produces nothing, so no blank line is added to the generated
            // code.
            if (string.IsNullOrEmpty(p_strImpNamespace))
            {
                return string.Empty;
            }
            // The leading newline places the namespace text on its own line after whatever text
            // precedes it.
            return "\n" + p_strImpNamespace;
        }
        #endregion

        #region 获取实体类引入特性文本
        /// <summary>
        /// 获取实体类引入特性文本
        /// </summary>
        private string GetImpAttributeEntity()
        {
            // An empty setting adds no text, and so no extra line, above the entity class.
            if (string.IsNullOrEmpty(p_strImpAttributeEntity))
            {
                return string.Empty;
            }
            // A newline is prefixed so the class attribute text starts on a new line.
            return "\n" + p_strImpAttributeEntity;
        }
        #endregion

        #region 获取属性引入特性文本
        /// <summary>
        /// 获取实体类属性引入特性文本
        /// </summary>
        private string GetImpAttributeEntityColumn()
        {
            // An empty setting adds no text above each generated property.
            if (string.IsNullOrEmpty(p_strImpAttributeEntityColumn))
            {
                return string.Empty;
            }
            // A newline is prefixed so the property attribute text starts on its own line, just as
            // in the other two Imp helpers.
            return "\n" + p_strImpAttributeEntityColumn;
        }
        #endregion
        #endregion
    }
}
