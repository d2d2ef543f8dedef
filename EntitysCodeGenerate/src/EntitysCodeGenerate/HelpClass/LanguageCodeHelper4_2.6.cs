/*
 * Maps database column type names to .NET type names and per-language default values for the code
 * generator, using lookup DataSets held in the class's shared fields. GetCSharpTypeFromDbType
 * chooses a table in p_dstDBTypeXmlSet according to p_dbType; each table stores one row whose
 * column names are database type names and whose cells hold the mapped type. When a type has no
 * mapping, a note is appended to p_sbLogCSharpTypeFromDbType and "string" is returned.
 * GetCSharpTypeFullNameBySimpeName turns a short type name into a System-qualified name.
 * GetDataTypeDefaultValue reads p_dstDataTypeDefault the same way, choosing the VB or CSharp table
 * by p_languageType.
 */
using EntitysCodeGenerate;
using EntitysCodeGenerate.HelpClass;
using SelreVik.HelpClass;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace EntitysCodeGenerate.HelpClass
{
	public partial class LanguageCodeHelper4_2
	{
        #region 工具方法
        /// <summary>
        /// Resolves a database column type to a type name by finding the column whose name equals
        /// the type and reading that cell from row 0. The selected table must exist and have at
        /// least one row, because Rows[0] is read before any match is tried. The first seven
        /// branches loop with ==, which is an exact, case-sensitive match. The last four branches
        /// look the name up through the column collection instead.
        /// </summary>
        private String GetCSharpTypeFromDbType(String strDbColumnType)
        {
            String strType = String.Empty;
            // Formatting through "{0}" turns a null argument into an empty string, so Trim cannot
            // fail on null. An input of " NUMBER " becomes "NUMBER" before the lookup.
            strDbColumnType = String.Format("{0}", strDbColumnType).Trim();
            // If p_dbType matches none of these branches, strType stays empty and the method falls
            // through to the "string" default below.
            if (this.p_dbType == DataBaseType.Oracle)
            {
                DataTable dt = p_dstDBTypeXmlSet.Tables["ORACLE"];
                int intCount = dt.Columns.Count;
                DataRow dataRow = dt.Rows[0];
                for (int i = 0; i < intCount; i++)
                {
                    if (dt.Columns[i].ColumnName == strDbColumnType)
                    {
                        strType = dataRow[i].ToString();
                        break;
                    }
                }
            }
            else if (this.p_dbType == DataBaseType.SqlServer || this.p_dbType == DataBaseType.SqlServer2005_2008)
            {
                // Both SQL Server variants share the SQLSERVER table.
                DataTable dt = p_dstDBTypeXmlSet.Tables["SQLSERVER"];
                int intCount = dt.Columns.Count;
                DataRow dataRow = dt.Rows[0];
                for (int i = 0; i < intCount; i++)
                {
                    if (dt.Columns[i].ColumnName == strDbColumnType)
                    {
                        strType = dataRow[i].ToString();
                        break;
                    }
                }
            }
            else if (this.p_dbType == DataBaseType.Access)
            {
                DataTable dt = p_dstDBTypeXmlSet.Tables["ACCESS"];
                int intCount = dt.Columns.Count;
                DataRow dataRow = dt.Rows[0];
                for (int i = 0; i < intCount; i++)
                {
                    if (dt.Columns[i].ColumnName == strDbColumnType)
                    {
                        strType = dataRow[i].ToString();
                        break;
                    }
                }
            }
            else if (this.p_dbType == DataBaseType.MySql)
            {
                DataTable dt = p_dstDBTypeXmlSet.Tables["MYSQL"];
                int intCount = dt.Columns.Count;
                DataRow dataRow = dt.Rows[0];
                for (int i = 0; i < intCount; i++)
                {
                    if (dt.Columns[i].ColumnName == strDbColumnType)
                    {
                        strType = dataRow[i].ToString();
                        break;
                    }
                }            
            }
            else if (this.p_dbType == DataBaseType.Sybase)
            {
                DataTable dt = p_dstDBTypeXmlSet.Tables["SYBASE"];
                int intCount = dt.Columns.Count;
                DataRow dataRow = dt.Rows[0];
                for (int i = 0; i < intCount; i++)
                {
                    if (dt.Columns[i].ColumnName == strDbColumnType)
                    {
                        strType = dataRow[i].ToString();
                        break;
                    }
                }
            }
            else if (this.p_dbType == DataBaseType.SQLite)
            {
                DataTable dt = p_dstDBTypeXmlSet.Tables["SQLITE"];
                int intCount = dt.Columns.Count;
                DataRow dataRow = dt.Rows[0];
                for (int i = 0; i < intCount; i++)
                {
                    if (dt.Columns[i].ColumnName == strDbColumnType)
                    {
                        strType = dataRow[i].ToString();
                        break;
                    }
                }
            }
            else if (this.p_dbType == DataBaseType.DB2)
            {
                DataTable dt = p_dstDBTypeXmlSet.Tables["DB2"];
                int intCount = dt.Columns.Count;
                DataRow dataRow = dt.Rows[0];
                for (int i = 0; i < intCount; i++)
                {
                    if (dt.Columns[i].ColumnName == strDbColumnType)
                    {
                        strType = dataRow[i].ToString();
                        break;
                    }
                }
            }
            else if (this.p_dbType == DataBaseType.OleDb)
            {
                DataTable dt = p_dstDBTypeXmlSet.Tables["OLEDB"];
                int intCount = dt.Columns.Count;
                DataRow dataRow = dt.Rows[0];
                // The Contains check comes before the lookup because DataRow's string indexer
                // throws ArgumentException for an unknown column name. This keeps unknown types on
                // the logged "string" fallback path.
                if (dt.Columns.Contains(strDbColumnType))
                {
                    strType = dataRow[strDbColumnType].ToString();
                }
            }
            else if (this.p_dbType == DataBaseType.PostgreSQL)
            {
                DataTable dt = p_dstDBTypeXmlSet.Tables["POSTGRESQL"];
                int intCount = dt.Columns.Count;
                DataRow dataRow = dt.Rows[0];
                if (dt.Columns.Contains(strDbColumnType))
                {
                    strType = dataRow[strDbColumnType].ToString();
                }
            }
            else if (this.p_dbType == DataBaseType.Dm)
            {
                DataTable dt = p_dstDBTypeXmlSet.Tables["DM"];
                int intCount = dt.Columns.Count;
                DataRow dataRow = dt.Rows[0];
                if (dt.Columns.Contains(strDbColumnType))
                {
                    strType = dataRow[strDbColumnType].ToString();
                }
            }
            else if (this.p_dbType == DataBaseType.Custom)
            {
                DataTable dt = p_dstDBTypeXmlSet.Tables["CUSTOM"];
                int intCount = dt.Columns.Count;
                DataRow dataRow = dt.Rows[0];
                if (dt.Columns.Contains(strDbColumnType))
                {
                    strType = dataRow[strDbColumnType].ToString();
                }
            }
            // An empty mapping cell is treated the same as a missing column. For example, if the
            // ORACLE table has a column named "CLOB" with an empty cell, the message is logged and
            // "string" is returned. The log line names the unmatched type, so one run can report
            // every unmapped type.
            if (string.IsNullOrEmpty(strType))
            {
                this.p_sbLogCSharpTypeFromDbType.AppendLine("该数据库数据类型映射文件中：\"" + strDbColumnType + "\"类型没有配置对应的映射类型，工具默认为string类型！");
                return "string";
            }
            return strType;
        }
        /// <summary>
        /// Matches the trimmed name case-insensitively and accepts both C# keywords and CLR names:
        /// "int", "INT32" and " Int32 " all give "System.Int32". Names that are not listed are not
        /// validated.
        /// </summary>
        private String GetCSharpTypeFullNameBySimpeName(String strTypeSimpleName)
        {
            strTypeSimpleName = String.Format("{0}", strTypeSimpleName).Trim();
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
                    // The fallback keeps the caller's original casing and only adds the prefix, so
                    // "SqlXml" becomes "System.SqlXml". An empty or null input gives "System.",
                    // and "int[]" gives "System.int[]", because only "byte[]" is handled as an
                    // array.
                    return "System." + strTypeSimpleName;
            }
        }
        /// <summary>
        /// 获取字段类型对应的默认值
        /// </summary>
        String GetDataTypeDefaultValue(String dataType)
        {
            // The method returns this empty string when no default set is loaded, when no matching
            // table exists, or when the type is not a column.
            String strDefaultValue = String.Empty;
            dataType = String.Format("{0}", dataType).Trim();
            if (this.p_dstDataTypeDefault != null)
            {
                // The VB table is used only when the language is VB and the table is present. Any
                // other case, including VB without a VB table, falls through to the CSharp table
                // if one exists.
                if (this.p_languageType == LanguageType.VB&&this.p_dstDataTypeDefault.Tables.Contains("VB"))
                {
                    DataTable dt = p_dstDataTypeDefault.Tables["VB"];
                    int intCount = dt.Columns.Count;
                    DataRow dataRow = dt.Rows[0];
                    for (int i = 0; i < intCount; i++)
                    {
                        // Both sides are lower-cased, so this match ignores case, unlike the exact
                        // comparisons in GetCSharpTypeFromDbType. For example, a dataType of
                        // "DateTime" matches a column named "datetime".
                        if (dt.Columns[i].ColumnName.ToLower() == dataType.ToLower())
                        {
                            strDefaultValue = dataRow[i].ToString();
                            break;
                        }
                    }
                }
                else if (this.p_dstDataTypeDefault.Tables.Contains("CSharp"))
                {
                    DataTable dt = p_dstDataTypeDefault.Tables["CSharp"];
                    int intCount = dt.Columns.Count;
                    DataRow dataRow = dt.Rows[0];
                    for (int i = 0; i < intCount; i++)
                    {
                        // Uses the same case-insensitive, first-match rule as the VB branch. Only
                        // row 0 is read, so any further rows in the table have no effect.
                        if (dt.Columns[i].ColumnName.ToLower() == dataType.ToLower())
                        {
                            strDefaultValue = dataRow[i].ToString();
                            break;
                        }
                    }
                }
            }
            return strDefaultValue;
        }
        #endregion
        void Demo()
        {
            if(p_languageType==LanguageType.VB)
            {
                
            }
        }
	}
}
