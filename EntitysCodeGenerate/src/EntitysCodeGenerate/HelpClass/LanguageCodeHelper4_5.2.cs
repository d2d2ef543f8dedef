/*
 * Builds pieces of generated entity source code as text, in C# or VB depending on p_languageType.
 * The pieces are static readonly string fields that name a table or a column, and entity
 * constructors that load a row through ORMap. Each builder returns one string that starts with
 * indented doc comments, ready to be joined with other pieces. Database comments that span several
 * lines are kept inside those doc comments by putting a comment marker after every newline and
 * removing tabs. GenerateCodeEndSet copies the ORMap support files into a 相关配置 folder, then writes
 * out and clears the shared type-mapping log p_sbLogCSharpTypeFromDbType.
 */
using System;
using System.Text;
using SelreVik.HelpClass;
using System.IO;

namespace EntitysCodeGenerate.HelpClass
{
    public partial class LanguageCodeHelper4_5
    {
        //将静态类信息转成C#或VB文本格式
        internal string GetTableColumnStaticReadOnly(string strEntityTableName, string strTableComments, string strColumnName, string strColComments
                                                    , string strColDbType, string prefix)
        {
            // The database type is first mapped to a simple C# type name and then to a full type
            // name. The full name is what goes into the emitted literal, so the generated code
            // carries the column's runtime type.
            string strColCSharpType = GetCSharpTypeFromDbType(strColDbType);
            string strColCSharpTypeFullName = GetCSharpTypeFullNameBySimpeName(strColCSharpType);
            string strForEntityColumnSplit = p_chrEntityColumnSplit.ToString();
            // The literal joins table name, column name and full type name with
            // p_chrEntityColumnSplit between them. For table T, column C and full type name F it
            // is T, separator, C, separator, F.
            string strColumnInfo = strEntityTableName + strForEntityColumnSplit + strColumnName
                                 + strForEntityColumnSplit + strColCSharpTypeFullName;
            string strStaticReadOnly = "";
            // The field name is built from the outside in: the global column prefix and postfix
            // wrap the column name, and then the call's own prefix goes in front.
            string strFinalColumnName = p_strColumnPrefix + strColumnName + p_strColumnPostfix;
            // A null or empty prefix falls back to "s_". With an empty global prefix and postfix,
            // column Name becomes the field s_Name.
            if (string.IsNullOrEmpty(prefix)) prefix = "s_";
            // A prefix made only of whitespace passes the empty check but trims to nothing, so in
            // that case the field gets no call prefix at all.
            strFinalColumnName = prefix.Trim() + strFinalColumnName;
            if (p_languageType == LanguageType.VB)
            {
                // strColComments must not be null, because Replace is called on it. Each newline
                // in it is followed by the VB ''' marker at the same indentation, so later lines
                // stay inside the summary.
                strStaticReadOnly = @"        ''' <summary>
        ''' 信息描述: " + strColComments.Replace("\n", "\n        ''' ").Replace("\t", "") + @"
        ''' </summary>
        Public Shared ReadOnly " + strFinalColumnName + " As String = " + GetEntitySchema() + @" """ + strColumnInfo + @"""
";
            }
            else
            {
                // This is the C# form of the same field: a public static readonly string whose
                // initializer is the GetEntitySchema text followed by the quoted column info.
                strStaticReadOnly = @"        /// <summary>
        /// 信息描述: " + strColComments.Replace("\n", "\n        /// ").Replace("\t", "") + @"
        /// </summary>
        public static readonly string " + strFinalColumnName + " = " + GetEntitySchema() + @" """ + strColumnInfo + @""";
";
            }
            // Both forms end with a line break, so the caller can append several fields one after
            // another and each stays on its own line.
            return strStaticReadOnly;
        }

        /// <summary>
        /// Emits a field with the fixed name TableName whose value is the GetEntitySchema text
        /// followed by the quoted table name. strTableComments must not be null, because Replace is
        /// called on it.
        /// </summary>
        internal string GetTableNameStaticReadOnly(string strEntityTableName, string strTableComments)
        {
            string strTableName = strEntityTableName;
            string strStaticReadOnly = "";
            if (p_languageType == LanguageType.VB)
            {
                strStaticReadOnly = @"        ''' <summary>
        ''' 表名 表原信息描述: " + strTableComments.Replace("\n", "\n    ''' ").Replace("\t", "") + @"
        ''' </summary>
        Public Shared ReadOnly TableName As String = " + GetEntitySchema() + @" """ + strTableName + @"""
";
            }
            else
            {
                strStaticReadOnly = @"        /// <summary>
        /// 表名 表原信息描述: " + strTableComments.Replace("\n", "\n    /// ").Replace("\t", "") + @"
        /// </summary>
        public static readonly string TableName = " + GetEntitySchema() + @" """ + strTableName + @""";
";
            }
            return strStaticReadOnly;
        }

        /// <summary>
        /// Same as the two-argument overload, but a prefix is put in front of TableName. Unlike the
        /// column builder, a null or empty prefix means no prefix instead of a default.
        /// </summary>
        internal string GetTableNameStaticReadOnly(string strEntityTableName, string strTableComments, string prefix)
        {
            string strTableName = strEntityTableName;
            string strStaticReadOnly = "";
            if (string.IsNullOrEmpty(prefix)) prefix = string.Empty;
            prefix = prefix.Trim();
            // For example, a prefix of " t_" is trimmed and gives the field t_TableName.
            if (p_languageType == LanguageType.VB)
            {
                strStaticReadOnly = @"        ''' <summary>
        ''' 表名 表原信息描述: " + strTableComments.Replace("\n", "\n    ''' ").Replace("\t", "") + @"
        ''' </summary>
        Public Shared ReadOnly " + prefix + "TableName As String = " + GetEntitySchema() + @" """ + strTableName + @"""
";
            }
            else
            {
                strStaticReadOnly = @"        /// <summary>
        /// 表名 表原信息描述: " + strTableComments.Replace("\n", "\n    /// ").Replace("\t", "") + @"
        /// </summary>
        public static readonly string " + prefix + "TableName = " + GetEntitySchema() + @" """ + strTableName + @""";
";
            }
            return strStaticReadOnly;
        }

        internal void GenerateCodeEndSet(DataBaseType dbType, string sourceFileDirectory, string destFileDirectory)
        {
            // Trim removes backslashes from both ends of the destination path before the subfolder
            // is added. For example, C:\out\ becomes C:\out\相关配置.
            string relateDllPath = destFileDirectory.Trim('\\') + "\\相关配置";
            if (this.p_blnChkORMap)
            {
                // The base entity file is named BaseEntity plus the extension of the current
                // language, and it is written as UTF-8 into the configuration folder.
                OtherClass.WriteFile(relateDllPath, "BaseEntity" + this.GetEntityFileExtensionName(), this.GetBaseEntityFile() , Encoding.UTF8);

                // Each copy overwrites any existing file of the same name, so the step can be
                // repeated into the same destination. Every listed source file must exist in
                // sourceFileDirectory.
                File.Copy(sourceFileDirectory + "\\System.Database.dll", relateDllPath + "\\System.Database.dll", true);
                File.Copy(sourceFileDirectory + "\\System.Database.xml", relateDllPath + "\\System.Database.xml", true);
                File.Copy(sourceFileDirectory + "\\System.Database.Provider.dll", relateDllPath + "\\System.Database.Provider.dll", true);
                File.Copy(sourceFileDirectory + "\\System.Database.Provider.xml", relateDllPath + "\\System.Database.Provider.xml", true);

                File.Copy(sourceFileDirectory + "\\System.Database.ORMap.dll", relateDllPath + "\\System.Database.ORMap.dll", true);
                File.Copy(sourceFileDirectory + "\\System.Database.ORMap.xml", relateDllPath + "\\System.Database.ORMap.xml", true);
                File.Copy(sourceFileDirectory + "\\AppendFiles4\\配置说明4.txt", relateDllPath + "\\配置说明4.txt", true);
                // Only the provider library that matches the chosen database type is added. Other
                // database types get just the shared ORMap files.
                if (dbType == DataBaseType.MySql)
                {
                    File.Copy(sourceFileDirectory + "\\MySql.Data.dll", relateDllPath + "\\MySql.Data.dll", true);
                }
                else if (dbType == DataBaseType.SQLite)
                {
                    File.Copy(sourceFileDirectory + "\\Mono.Data.Sqlite.dll", relateDllPath + "\\Mono.Data.Sqlite.dll", true);
                }
                else if (dbType == DataBaseType.DB2)
                {
                    File.Copy(sourceFileDirectory + "\\IBM.Data.DB2.dll", relateDllPath + "\\IBM.Data.DB2.dll", true);
                }
                else if (dbType == DataBaseType.PostgreSQL)
                {
                    File.Copy(sourceFileDirectory + "\\Npgsql.dll", relateDllPath + "\\Npgsql.dll", true);
                    // PostgreSQL also needs the extra files listed in
                    // LanguageCodeHelper.NpgsqlCompanionFiles. Each is copied under the same name
                    // from the source folder.
                    foreach (string file in LanguageCodeHelper.NpgsqlCompanionFiles)
                        File.Copy(sourceFileDirectory + "\\" + file, relateDllPath + "\\" + file, true);
                }
            }
            // The log is written even when ORMap output is off, because relateDllPath is computed
            // either way.
            if (p_sbLogCSharpTypeFromDbType.Length > 0)
            {
                OtherClass.WriteEntityFile(relateDllPath, "没有配置的数据类型映射信息.txt", p_sbLogCSharpTypeFromDbType.ToString());
                // The log is replaced with a new empty builder after it is saved, so the next
                // generation run does not write the same entries again.
                p_sbLogCSharpTypeFromDbType = new StringBuilder(500);
            }
        }

        /// <summary>
        /// Emits a constructor that loads the entity by its primary key. It is emitted only when
        /// ORMap output is on and the key text names exactly one column; in every other case an
        /// empty string is returned.
        /// </summary>
        private string GetEntityConstructWithKey(string strTableComment, string strEntityTableName, string strEntityKey)
        {
            string code = string.Empty;
            if (!this.p_blnChkORMap || string.IsNullOrEmpty(strEntityKey)) return code;
            // The key name is taken from the text after the first colon and before the next double
            // quote. For a:Id"b this gives Id.
            string[] keyParts = strEntityKey.Split(new char[] { ':'});
            if (keyParts.Length < 2) return code;
            strEntityKey = keyParts[1];
            // The part after the colon must contain a double quote, because the index found here
            // is used as the Substring length.
            int index = strEntityKey.IndexOf('"');
            strEntityKey = strEntityKey.Substring(0, index);
            if (!string.IsNullOrEmpty(strEntityKey))
            {
                // Commas at either end are trimmed, so Id, still counts as one column. Id,Code is
                // a composite key and produces no constructor.
                strEntityKey = strEntityKey.Trim().Trim(new char[] { ','});
                if (strEntityKey.Split(new char[] { ','}).Length == 1)
                {
                    if (p_languageType == LanguageType.VB)
                    {
                        // In VB the constructor is Sub New. It puts the key column and the given
                        // value into a ListDictionary and asks ORMap to fill the instance from it.
                        code = @"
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
                        // In C# the constructor is named after strEntityTableName and does the
                        // same as the VB form: one key-value pair in a ListDictionary, then
                        // ORMap.GetEntity.
                        code = @"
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
            return code;
        }

        /// <summary>
        /// Emits four lookup constructors when ORMap output is on: by one column and value, by
        /// arrays of columns and values, and the same two again taking a DbCore so the load runs
        /// through that DbCore instance.
        /// </summary>
        private string GetEntityConstructWithPama(string strTableComment, string strEntityTableName)
        {
            string code = string.Empty;
            if (!this.p_blnChkORMap) return code;
            if (p_languageType == LanguageType.VB)
            {
                code = @"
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
                // In the generated array constructors, mismatched array lengths skip the load
                // entirely, so the new entity stays unfilled and no error is raised.
                code = @"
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
            // When ORMap output is off, the result is an empty string, so the caller can always
            // append it without checking.
            return code;
        }

    }
}
