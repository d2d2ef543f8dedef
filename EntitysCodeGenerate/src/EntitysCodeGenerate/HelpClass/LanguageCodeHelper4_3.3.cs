/*
 * Builds source text for generated entity classes, as C# or VB depending on p_languageType, and
 * finishes a generation run. The string methods return snippets: static readonly fields naming a
 * column or the table, and ORMap-based constructors that load an entity by key or by column
 * values; constructors are produced only when p_blnChkORMap is set. GenerateCodeEndSet writes a
 * BaseEntity file and copies provider libraries into a settings folder under the destination. It
 * then flushes p_sbLogCSharpTypeFromDbType, which it writes out and replaces with an empty
 * builder.
 */
#region
using System;
using System.Text;
using SelreVik.HelpClass;

#endregion

namespace EntitysCodeGenerate.HelpClass
{
    /// <summary>
    ///     代码相关的帮助类
    /// </summary>
    public partial class LanguageCodeHelper4_3
    {
        #region 获取表字段的静态只读字段，即Entity实体相关方法的静态属性---非Depart代码信息

        /// <summary>
        /// Returns one field declaration whose string value joins table name, column name and full
        /// CLR type name with p_chrEntityColumnSplit, e.g. table "Users", column "Name", split ':'
        /// and type full name "System.String" give "Users:Name:System.String".
        /// </summary>
        internal string GetTableColumnStaticReadOnly(string strEntityTableName, string strTableComments, string strColumnName,
            string strColComments, string strColDbType, string prefix)
        {
            // The database type is first mapped to a simple C# type name, and that name is then
            // expanded to the full type name used in the field's value.
            string CType = GetCSharpTypeFromDbType(strColDbType);
            string CTypeFULL = GetCSharpTypeFullNameBySimpeName(CType);

            // The split character is turned into a string so it can sit between the three joined
            // parts.
            string strTemp = p_chrEntityColumnSplit.ToString();
            string strs = strEntityTableName + strTemp + strColumnName + strTemp + CTypeFULL;
            string sbstr = "";
            // Field name is prefix + p_strColumnPrefix + column + p_strColumnPostfix; with empty
            // column prefix and postfix and no prefix argument, column "Name" becomes "s_Name".
            string wordValue = p_strColumnPrefix + strColumnName + p_strColumnPostfix;
            // Only null or "" fall back to "s_"; a whitespace-only prefix passes this check and is
            // then trimmed to nothing, so the field gets no prefix at all.
            if (String.IsNullOrEmpty(prefix))
            {
                prefix = "s_";
            }
            wordValue = prefix.Trim() + wordValue;
            // Any language other than VB gets the C# form.
            if (p_languageType == LanguageType.VB)
            {
                // Newlines in the column comment are continued with the VB doc marker so a
                // multi-line comment stays inside the summary, and tabs are dropped;
                // strColComments must not be null, since Replace is called on it.
                sbstr = @"        ''' <summary>
        ''' 信息描述: " + strColComments.Replace("\n", "\n        ''' ").Replace("\t", "") + @"
        ''' </summary>
        Public Shared ReadOnly " + wordValue + " As String = \"" + strs + @"""
";
            }
            else
            {
                // The doubled quote in the closing verbatim text ends the generated string literal
                // before the semicolon.
                sbstr = @"        /// <summary>
        /// 信息描述: " + strColComments.Replace("\n", "\n        /// ").Replace("\t", "") + @"
        /// </summary>
        public static readonly string " + wordValue + "=\"" + strs + @""";
";
            }
            return sbstr;
        }

        #endregion

        #region 获取表名的静态只读字段，即Entity实体相关方法的静态属性---非Depart代码信息

        /// <summary>
        /// Emits a field named exactly TableName holding the entity table name; continuation lines
        /// of the table comment are indented by four spaces.
        /// </summary>
        internal string GetTableNameStaticReadOnly(string strEntityTableName, string strTableComments)
        {
            string strs = strEntityTableName;
            string sbstr = "";
            if (p_languageType == LanguageType.VB)
            {
                sbstr = @"        ''' <summary>
        ''' 表名 表原信息描述: " + strTableComments.Replace("\n", "\n    ''' ").Replace("\t", "") + @"
        ''' </summary>
        Public Shared ReadOnly TableName As String = """ + strs + @"""
";
            }
            else
            {
                sbstr = @"        /// <summary>
        /// 表名 表原信息描述: " + strTableComments.Replace("\n", "\n    /// ").Replace("\t", "") + @"
        /// </summary>
        public static readonly string TableName=""" + strs + @""";
";
            }
            return sbstr;
        }

        /// <summary>
        /// Same as the two-argument overload but puts a trimmed prefix before "TableName"; unlike
        /// the column method, a null or empty prefix stays empty, so "s_" gives "s_TableName" and
        /// null gives "TableName".
        /// </summary>
        internal string GetTableNameStaticReadOnly(string strEntityTableName, string strTableComments, string prefix)
        {
            string strs = strEntityTableName;
            string sbstr = "";
            if (String.IsNullOrEmpty(prefix))
            {
                prefix = string.Empty;
            }
            prefix = prefix.Trim();
            if (p_languageType == LanguageType.VB)
            {
                sbstr = @"        ''' <summary>
        ''' 表名 表原信息描述: " + strTableComments.Replace("\n", "\n    ''' ").Replace("\t", "") + @"
        ''' </summary>
        Public Shared ReadOnly " + prefix + "TableName As String = \"" + strs + @"""
";
            }
            else
            {
                sbstr = @"        /// <summary>
        /// 表名 表原信息描述: " + strTableComments.Replace("\n", "\n    /// ").Replace("\t", "") + @"
        /// </summary>
        public static readonly string " + prefix + "TableName=\"" + strs + @""";
";
            }
            return sbstr;
        }
        #endregion

        #region 使用RM框架代码方式时，类构造-2014-4-2为序号232
        #region BOTH

        /// <summary>
        /// Runs at the end of generation; besides the copies it also writes the unmapped-type log,
        /// so it belongs after all column types have been resolved.
        /// </summary>
        internal void GenerateCodeEndSet(DataBaseType dbType, string sourceFileDirectory, string destFileDirectory)
        {
            // Leading and trailing backslashes are trimmed before the folder name is appended,
            // e.g. "D:\out\" becomes "D:\out\相关配置".
            string strPath = (destFileDirectory.Trim('\\') + "\\" + "相关配置");

            // Library files are copied only for ORMap output; each copy overwrites an existing
            // target, so running again replaces earlier files, and a missing source file makes
            // File.Copy throw.
            if (p_blnChkORMap)
            {
                // The BaseEntity file goes out first with UTF-8 encoding; File.Copy needs strPath
                // to exist, so the copies below rely on that folder being present by then.
                OtherClass.WriteFile(strPath, "BaseEntity" + this.GetEntityFileExtensionName(), GetBaseEntityFile(),
                    System.Text.ASCIIEncoding.UTF8);
                System.IO.File.Copy(sourceFileDirectory + "\\System.Database.dll",
                    strPath + "\\System.Database.dll", true);
                System.IO.File.Copy(sourceFileDirectory + "\\System.Database.xml",
                    strPath + "\\System.Database.xml", true);
                System.IO.File.Copy(sourceFileDirectory + "\\System.Database.Provider.dll",
                    strPath + "\\System.Database.Provider.dll", true);
                System.IO.File.Copy(sourceFileDirectory + "\\System.Database.Provider.xml",
                    strPath + "\\System.Database.Provider.xml", true);
                System.IO.File.Copy(sourceFileDirectory + "\\System.Database.ORMap.dll",
                    strPath + "\\System.Database.ORMap.dll", true);
                System.IO.File.Copy(sourceFileDirectory + "\\System.Database.ORMap.xml",
                    strPath + "\\System.Database.ORMap.xml", true);
                System.IO.File.Copy(sourceFileDirectory + "\\AppendFiles4\\配置说明4.txt", strPath + "\\配置说明4.txt", true);

                // Only these four database types get an extra driver copied; every other type gets
                // just the common files.
                if (dbType == DataBaseType.MySql)
                {
                    System.IO.File.Copy(sourceFileDirectory + "\\MySql.Data.dll",
                        strPath + "\\MySql.Data.dll", true);
                }
                else if (dbType == DataBaseType.SQLite)
                {
                    System.IO.File.Copy(sourceFileDirectory + "\\Mono.Data.Sqlite.dll",
                        strPath + "\\Mono.Data.Sqlite.dll", true);
                }
                else if (dbType == DataBaseType.DB2)
                {
                    System.IO.File.Copy(sourceFileDirectory + "\\IBM.Data.DB2.dll",
                        strPath + "\\IBM.Data.DB2.dll", true);
                }
                else if (dbType == DataBaseType.PostgreSQL)
                {
                    System.IO.File.Copy(sourceFileDirectory + "\\Npgsql.dll",
                        strPath + "\\Npgsql.dll", true);
                    // Each companion name is copied from the source directory to the same name in
                    // the settings folder.
                    foreach (string file in LanguageCodeHelper.NpgsqlCompanionFiles)
                        System.IO.File.Copy(sourceFileDirectory + "\\" + file, strPath + "\\" + file, true);
                }
            }

            // This sits outside the ORMap branch, so unmapped types are reported whichever output
            // mode is used.
            if (p_sbLogCSharpTypeFromDbType.Length > 0)
            {
                OtherClass.WriteEntityFile(strPath, "没有配置的数据类型映射信息.txt", p_sbLogCSharpTypeFromDbType.ToString());
                // A fresh builder replaces the logged one so a later run does not repeat these
                // entries.
                p_sbLogCSharpTypeFromDbType = new StringBuilder(500);
            }

        }

        #endregion

        #region 非BOTH

        /// <summary>
        /// Returns a keyed constructor only when ORMap output is on and the key text yields exactly
        /// one key name; otherwise it returns an empty string.
        /// </summary>
        private string GetEntityConstructWithKey(string strTableComment, string strEntityTableName, string strEntityKey)
        {
            string strs = string.Empty;
            if (!p_blnChkORMap || string.IsNullOrEmpty(strEntityKey))
            {
                return strs;
            }
            // Only the part after the first colon is used; text with no colon gives an empty
            // result.
            string[] spstrs = strEntityKey.Split(':');
            if (spstrs.Length < 2)
            {
                return strs;
            }
            strEntityKey = spstrs[1];
            // The key names run up to the first double quote, e.g. x:Id" gives "Id"; a quote at
            // the very start gives an empty name, and text with no quote makes IndexOf return -1,
            // so Substring throws.
            int npos = strEntityKey.IndexOf('\"');
            strEntityKey = strEntityKey.Substring(0, npos);
            if (!string.IsNullOrEmpty(strEntityKey))
            {
                // Whitespace and then stray commas are trimmed, so "Id," still counts as one key,
                // while "A,B" splits into two and produces no constructor.
                strEntityKey = strEntityKey.Trim().Trim(',');
                if (strEntityKey.Split(',').Length == 1)
                {
                    // The generated constructor puts the key name and value in a ListDictionary
                    // and has ORMap fill this instance through GetEntity.
                    if (p_languageType == LanguageType.VB)
                    {
                        strs = @"
        ''' <summary>
        ''' 实体 " + strTableComment.Replace("\n", "\n\t    ''' ").Replace("\t", "") + @"
        ''' </summary>
        ''' <param name=""keyValue"">主键" + strEntityKey + @"对应的值</param>
        Public Sub New(ByVal keyValue As Object)
            Dim list = New ListDictionary()
            list.Add(""" + strEntityKey + @""", keyValue)
            Dim ormap = New ORMap(Of BaseEntity)(Me, Me)
            ormap.GetEntity(list)
        End Sub";
                    }
                    else
                    {
                        strs = @"
        /// <summary>
        /// 实体 " + strTableComment.Replace("\n", "\n\t    /// ").Replace("\t", "") + @"
        /// </summary>
        /// <param name=""keyValue"">主键" + strEntityKey + @"对应的值</param>
        public " + strEntityTableName + @"(object keyValue)
        {
            ListDictionary list = new ListDictionary();
            list.Add(""" + strEntityKey + @""", keyValue);
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, this);
            ormap.GetEntity(list);
        }";
                    }
                }
            }
            // Empty for composite keys or empty names, so callers can append the result
            // unconditionally.
            return strs;
        }

        /// <summary>
        /// Produces four constructors: one column, parallel column and value arrays, and both again
        /// with a DbCore that is handed to GetEntity; it returns an empty string when ORMap output
        /// is off.
        /// </summary>
        private string GetEntityConstructWithPama(string strTableComment, string strEntityTableName)
        {
            string strs = string.Empty;
            if (!p_blnChkORMap)
            {
                return strs;
            }
            // In the array forms the generated code loads nothing when the two arrays differ in
            // length, leaving the entity unpopulated.
            if (p_languageType == LanguageType.VB)
            {
                strs = @"
        ''' <summary>
        ''' 实体 " + strTableComment.Replace("\n", "\n\t    ''' ").Replace("\t", "") + @"
        ''' </summary>
        ''' <param name=""colName"">实体字段名</param>
        ''' <param name=""colValue"">实体字段名(colName)匹配相等的值</param>
        Public Sub New(ByVal colName As String , ByVal colValue As Object)
            Dim list = New ListDictionary()
            list.Add(colName, colValue)
            Dim ormap = New ORMap(Of BaseEntity)(Me, Me)
            ormap.GetEntity(list)
        End Sub
        ''' <summary>
        ''' 实体 " + strTableComment.Replace("\n", "\n\t    ''' ").Replace("\t", "") + @"
        ''' </summary>
        ''' <param name=""colNames"">实体字段名数组</param>
        ''' <param name=""colValues"">实体字段名数组(colNames)匹配相等的值</param>
        Public Sub New (ByVal colNames As String() , ByVal colValues As Object())
            If colNames.Length = colValues.Length Then
                Dim list = New ListDictionary()
                For i As Integer = 0 To colNames.Length - 1
                    list.Add(colNames(i), colValues(i))
                Next
                Dim ormap = New ORMap(Of BaseEntity)(Me, Me)
                ormap.GetEntity(list)
            End If
        End Sub
        ''' <summary>
        ''' 实体 " + strTableComment.Replace("\n", "\n\t    ''' ").Replace("\t", "") + @"
        ''' </summary>
        ''' <param name=""dbCore"">数据库访问核心类DbCore实例(用于DbCore事务)</param>
        ''' <param name=""colName"">实体字段名</param>
        ''' <param name=""colValue"">实体字段名(colName)匹配相等的值</param>
        Public Sub New(ByVal dbCore As DbCore, ByVal colName As String , ByVal colValue As Object)
            Dim list = New ListDictionary()
            list.Add(colName, colValue)
            Dim ormap = New ORMap(Of BaseEntity)(Me, Me)
            ormap.GetEntity(dbCore, list)
        End Sub
        ''' <summary>
        ''' 实体 " + strTableComment.Replace("\n", "\n\t    ''' ").Replace("\t", "") + @"
        ''' </summary>
        ''' <param name=""dbCore"">数据库访问核心类DbCore实例(用于DbCore事务)</param>
        ''' <param name=""colNames"">实体字段名数组</param>
        ''' <param name=""colValues"">实体字段名数组(colNames)匹配相等的值</param>
        Public Sub New (ByVal dbCore As DbCore, ByVal colNames As String() , ByVal colValues As Object())
            If colNames.Length = colValues.Length Then
                Dim list = New ListDictionary()
                For i As Integer = 0 To colNames.Length - 1
                    list.Add(colNames(i), colValues(i))
                Next
                Dim ormap = New ORMap(Of BaseEntity)(Me, Me)
                ormap.GetEntity(dbCore, list)
            End If
        End Sub";
            }
            else
            {
                // C# form of the same four constructors, each named after strEntityTableName so it
                // matches the generated class.
                strs = @"
        /// <summary>
        /// 实体 " + strTableComment.Replace("\n", "\n\t    /// ").Replace("\t", "") + @"
        /// </summary>
        /// <param name=""colName"">实体字段名</param>
        /// <param name=""colValue"">实体字段名(colName)匹配相等的值</param>
        public " + strEntityTableName + @"(string colName, object colValue)
        {
            ListDictionary list = new ListDictionary();
            list.Add(colName, colValue);
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, this);
            ormap.GetEntity(list);
        }
        /// <summary>
        /// 实体 " + strTableComment.Replace("\n", "\n\t    /// ").Replace("\t", "") + @"
        /// </summary>
        /// <param name=""colNames"">实体字段名数组</param>
        /// <param name=""colValues"">实体字段名数组(colNames)匹配相等的值</param>
        public " + strEntityTableName + @"(string[] colNames, object[] colValues)
        {
            if (colNames.Length == colValues.Length)
            {
                ListDictionary list = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    list.Add(colNames[i], colValues[i]);
                }
                ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, this);
                ormap.GetEntity(list);
            }
        }
        /// <summary>
        /// 实体 " + strTableComment.Replace("\n", "\n\t    /// ").Replace("\t", "") + @"
        /// </summary>
        /// <param name=""dbCore"">数据库访问核心类DbCore实例(用于DbCore事务)</param>
        /// <param name=""colName"">实体字段名</param>
        /// <param name=""colValue"">实体字段名(colName)匹配相等的值</param>
        public " + strEntityTableName + @"(DbCore dbCore, string colName, object colValue)
        {
            ListDictionary list = new ListDictionary();
            list.Add(colName, colValue);
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, this);
            ormap.GetEntity(dbCore, list);
        }
        /// <summary>
        /// 实体 " + strTableComment.Replace("\n", "\n\t    /// ").Replace("\t", "") + @"
        /// </summary>
        /// <param name=""dbCore"">数据库访问核心类DbCore实例(用于DbCore事务)</param>
        /// <param name=""colNames"">实体字段名数组</param>
        /// <param name=""colValues"">实体字段名数组(colNames)匹配相等的值</param>
        public " + strEntityTableName + @"(DbCore dbCore, string[] colNames, object[] colValues)
        {
            if (colNames.Length == colValues.Length)
            {
                ListDictionary list = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    list.Add(colNames[i], colValues[i]);
                }
                ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, this);
                ormap.GetEntity(dbCore, list);
            }
        }";
            }
            // Both language branches return the full block of constructors as one string.
            return strs;
        }
        #endregion

        #endregion
    }
}
