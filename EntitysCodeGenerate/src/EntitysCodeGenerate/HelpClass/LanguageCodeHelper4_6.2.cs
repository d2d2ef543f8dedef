/*
 * Builds source text, in VB or C# depending on p_languageType, for generated entity classes:
 * static read-only fields that name a table and its columns, constructors that load an entity
 * through ORMap, and a final step that writes shared support files. The field builders map a
 * column's database type to a full CLR type name and join table, column and type with
 * p_chrEntityColumnSplit. That joined value, quoted, follows GetEntitySchema() in each field's
 * initializer. The constructor builders return an empty string when p_blnChkORMap is off.
 * GenerateCodeEndSet copies runtime assemblies into a configuration subfolder, writes out whatever
 * p_sbLogCSharpTypeFromDbType holds, and then replaces that builder with an empty one.
 */
using System;
using System.Text;
using SelreVik.HelpClass;

namespace EntitysCodeGenerate.HelpClass
{
    public partial class LanguageCodeHelper4_6
    {
        #region 实体类中常用评论和只读字段的构造
        /// <summary>
        /// 得到表中指定列的只读信息 no prefix 创建型型表信息静态
        /// </summary>
        /// <param name="strEntityTableName">实体表名(如果有设置英文或中文表名时实体表名为设置后的名字)</param>
        /// <param name="strTableComments">表注释信息</param>
        /// <param name="strColumnName">列名</param>
        /// <param name="strColComments">表列注释信息</param>
        /// <param name="strColDbType">表列数据类型</param>
        /// <returns>拼接好的字符串</returns>
        internal string GetTableColumnStaticReadOnly(string strEntityTableName, string strTableComments, string strColumnName, string strColComments, string strColDbType)
        {
            // The column's database type is first mapped to a short C# type name, then to its full
            // name, which becomes the last segment of the field's value.
            string strCSharpType = GetCSharpTypeFromDbType(strColDbType);
            string strCSharpTypeFull = GetCSharpTypeFullNameBySimpeName(strCSharpType);
            string split = this.p_chrEntityColumnSplit.ToString();
            // Example: if the split character were '.', table Users, column Id and full type name
            // System.Int32 would give Users.Id.System.Int32.
            string colVal = strEntityTableName + split + strColumnName + split + strCSharpTypeFull;
            string result = "";
            // The generated field name wraps the raw column name in the configured prefix and
            // postfix, so the field name can differ from the column name stored in the value.
            string columnName2 = p_strColumnPrefix + strColumnName + p_strColumnPostfix;
            if (p_languageType == LanguageType.VB)
            {
                // Each newline in the column comment gets a new ''' marker after it, so multi-line
                // comments stay inside the generated summary, and tabs are dropped. The
                // initializer is GetEntitySchema() followed by a space and the quoted value.
                result = "        ''' <summary>\r\n        ''' 信息描述: " + strColComments.Replace("\n", "\n        ''' ").Replace("\t", "")
                    + "\r\n        ''' </summary>\r\n        Public Shared ReadOnly " + columnName2 + " As String = " + GetEntitySchema() + " \"" + colVal + "\"\r\n";
            }
            else
            {
                // Same text as the VB branch, but with /// markers, C# field syntax and a closing
                // semicolon.
                result = "        /// <summary>\r\n        /// 信息描述: " + strColComments.Replace("\n", "\n        /// ").Replace("\t", "")
                    + "\r\n        /// </summary>\r\n        public static readonly string " + columnName2 + " = " + GetEntitySchema() + " \"" + colVal + "\";\r\n";
            }
            return result;
        }

        /// <summary>
        /// 得到表中指定列的只读信息 with prefix 创建型型表信息静态
        /// </summary>
        /// <param name="strEntityTableName">实体表名(如果有设置英文或中文表名时实体表名为设置后的名字)</param>
        /// <param name="strTableComments">表注释信息</param>
        /// <param name="strColumnName">列名</param>
        /// <param name="strColComments">表列注释信息</param>
        /// <param name="strColDbType">表列数据类型</param>
        /// <param name="prefix">列的名称前缀</param>
        /// <returns>拼接好的字符串</returns>
        internal string GetTableColumnStaticReadOnly(string strEntityTableName, string strTableComments, string strColumnName, string strColComments, string strColDbType, string prefix)
        {
            // This overload builds the same value as the one without a prefix; only the generated
            // field name differs.
            string strCSharpType = GetCSharpTypeFromDbType(strColDbType);
            string strCSharpTypeFull = GetCSharpTypeFullNameBySimpeName(strCSharpType);
            string split = this.p_chrEntityColumnSplit.ToString();
            string colVal = strEntityTableName + split + strColumnName + split + strCSharpTypeFull;
            string result = "";
            string columnName2 = p_strColumnPrefix + strColumnName + p_strColumnPostfix;
            // A null or empty prefix falls back to s_. A whitespace-only prefix passes this test
            // and is then trimmed to nothing, which leaves the name without the extra prefix.
            if (string.IsNullOrEmpty(prefix))
            {
                prefix = "s_";
            }
            // The extra prefix goes in front of p_strColumnPrefix. With prefix " s_ ", an empty
            // column prefix and postfix, and column Id, the field is named s_Id.
            columnName2 = prefix.Trim() + columnName2;
            if (p_languageType == LanguageType.VB)
            {
                result = "        ''' <summary>\r\n        ''' 信息描述: " + strColComments.Replace("\n", "\n        ''' ").Replace("\t", "")
                    + "\r\n        ''' </summary>\r\n        Public Shared ReadOnly " + columnName2 + " As String = " + GetEntitySchema() + " \"" + colVal + "\"\r\n";
            }
            else
            {
                result = "        /// <summary>\r\n        /// 信息描述: " + strColComments.Replace("\n", "\n        /// ").Replace("\t", "")
                    + "\r\n        /// </summary>\r\n        public static readonly string " + columnName2 + " = " + GetEntitySchema() + " \"" + colVal + "\";\r\n";
            }
            return result;
        }

        /// <summary>
        /// 得到表名只读信息 no prefix 创建型型表信息静态
        /// </summary>
        /// <param name="strEntityTableName">实体表名(如果有设置英文或中文表名时实体表名为设置后的名字)</param>
        /// <param name="strTableComments">表注释信息</param>
        /// <returns>拼接好的字符串</returns>
        internal string GetTableNameStaticReadOnly(string strEntityTableName, string strTableComments)
        {
            string strTableName1 = strEntityTableName;
            string GetTableName = "";
            if (p_languageType == LanguageType.VB)
            {
                // Continuation lines of the table comment get a ''' marker indented by four
                // spaces. The field is named TableName and holds the schema expression plus the
                // quoted entity table name.
                GetTableName = "        ''' <summary>\r\n        ''' 表名 表原信息描述: " + strTableComments.Replace("\n", "\n    ''' ").Replace("\t", "")
                    + "\r\n        ''' </summary>\r\n        Public Shared ReadOnly TableName As String = " + GetEntitySchema() + " \"" + strTableName1 + "\"\r\n";
            }
            else
            {
                // Mirrors the VB branch with /// markers and a trailing semicolon.
                GetTableName = "        /// <summary>\r\n        /// 表名 表原信息描述: " + strTableComments.Replace("\n", "\n    /// ").Replace("\t", "")
                    + "\r\n        /// </summary>\r\n        public static readonly string TableName = " + GetEntitySchema() + " \"" + strTableName1 + "\";\r\n";
            }
            return GetTableName;
        }

        /// <summary>
        /// 得到表名只读信息 with prefix 创建型型表信息静态
        /// </summary>
        /// <param name="strEntityTableName">实体表名(如果有设置英文或中文表名时实体表名为设置后的名字)</param>
        /// <param name="strTableComments">表注释信息</param>
        /// <param name="prefix">列的名称前缀</param>
        /// <returns>拼接好的字符串</returns>
        internal string GetTableNameStaticReadOnly(string strEntityTableName, string strTableComments, string prefix)
        {
            string strTableName1 = strEntityTableName;
            string GetTableName = "";
            // Unlike the column overload, a missing prefix becomes empty rather than s_, so the
            // field is named plain TableName. This guard also keeps Trim from running on null.
            if (string.IsNullOrEmpty(prefix))
            {
                prefix = string.Empty;
            }
            prefix = prefix.Trim();
            if (p_languageType == LanguageType.VB)
            {
                // The prefix is joined directly to TableName, so prefix T_ yields a field named
                // T_TableName.
                GetTableName = "        ''' <summary>\r\n        ''' 表名 表原信息描述: " + strTableComments.Replace("\n", "\n    ''' ").Replace("\t", "")
                    + "\r\n        ''' </summary>\r\n        Public Shared ReadOnly " + prefix + "TableName As String = " + GetEntitySchema() + " \"" + strTableName1 + "\"\r\n";
            }
            else
            {
                GetTableName = "        /// <summary>\r\n        /// 表名 表原信息描述: " + strTableComments.Replace("\n", "\n    /// ").Replace("\t", "")
                    + "\r\n        /// </summary>\r\n        public static readonly string " + prefix + "TableName = " + GetEntitySchema() + " \"" + strTableName1 + "\";\r\n";
            }
            return GetTableName;
        }
        #endregion

        #region 代码生成结束时的操作
        /// <summary>
        /// 最后的设置方法：根据需要选项方式生成其它需要的相关文件
        /// </summary>
        /// <param name="dbType">数据库类型</param>
        /// <param name="sourceFileDirectory">存放相关文件的目录</param>
        /// <param name="destFileDirectory">生成实体的目录</param>
        internal void GenerateCodeEndSet(DataBaseType dbType, string sourceFileDirectory, string destFileDirectory)
        {
            // Trim('\\') strips backslashes from both ends before the subfolder is appended, so
            // D:\Out\ becomes D:\Out\相关配置. The base entity file and the type-mapping log both go
            // into this folder.
            string strPathBaseEntity = destFileDirectory.Trim('\\') + "\\相关配置";//基类位置，现在放到\\相关配置中，做为配置用：ORMap
            // Support files are produced only when the ORMap option is on. The log step further
            // down runs whether or not it is.
            if (p_blnChkORMap)
            {
                // BaseEntity is written in UTF-8, with the file extension for the current
                // language.
                OtherClass.WriteFile(strPathBaseEntity, "BaseEntity" + GetEntityFileExtensionName(), GetBaseEntityFile(), Encoding.UTF8);//生成通用父类
                //复制基本帮助DLL文件                
                System.IO.File.Copy(sourceFileDirectory + "\\System.Database.dll", strPathBaseEntity + "\\System.Database.dll", true);
                // Every copy passes overwrite true, so a rerun replaces earlier files. If any
                // source file is absent, File.Copy throws, and the remaining copies and the log
                // write do not happen.
                System.IO.File.Copy(sourceFileDirectory + "\\System.Database.xml", strPathBaseEntity + "\\System.Database.xml", true);
                System.IO.File.Copy(sourceFileDirectory + "\\System.Database.Provider.dll", strPathBaseEntity + "\\System.Database.Provider.dll", true);
                System.IO.File.Copy(sourceFileDirectory + "\\System.Database.Provider.xml", strPathBaseEntity + "\\System.Database.Provider.xml", true);
                System.IO.File.Copy(sourceFileDirectory + "\\System.Database.ORMap.dll", strPathBaseEntity + "\\System.Database.ORMap.dll", true);
                System.IO.File.Copy(sourceFileDirectory + "\\System.Database.ORMap.xml", strPathBaseEntity + "\\System.Database.ORMap.xml", true);
                // The notes file comes from the AppendFiles4 subfolder of the source directory
                // rather than from its root.
                System.IO.File.Copy(sourceFileDirectory + "\\AppendFiles4\\配置说明4.txt", strPathBaseEntity + "\\配置说明4.txt", true);

                //复制相关数据库访问类型提供组件 MySql SQLite DB2 PostgreSQL (Sybase、DM 经 ODBC，无需复制)
                if (dbType == DataBaseType.MySql)
                {
                    System.IO.File.Copy(sourceFileDirectory + "\\MySql.Data.dll", strPathBaseEntity + "\\MySql.Data.dll", true);
                }
                else if (dbType == DataBaseType.SQLite)
                {
                    System.IO.File.Copy(sourceFileDirectory + "\\Mono.Data.Sqlite.dll", strPathBaseEntity + "\\Mono.Data.Sqlite.dll", true);
                }
                else if (dbType == DataBaseType.DB2)
                {
                    System.IO.File.Copy(sourceFileDirectory + "\\IBM.Data.DB2.dll", strPathBaseEntity + "\\IBM.Data.DB2.dll", true);
                }
                else if (dbType == DataBaseType.PostgreSQL)
                {
                    System.IO.File.Copy(sourceFileDirectory + "\\Npgsql.dll", strPathBaseEntity + "\\Npgsql.dll", true);
                    // Besides Npgsql.dll, each name listed in
                    // LanguageCodeHelper.NpgsqlCompanionFiles is copied from the source root into
                    // the same folder.
                    foreach (string file in LanguageCodeHelper.NpgsqlCompanionFiles)
                        System.IO.File.Copy(sourceFileDirectory + "\\" + file, strPathBaseEntity + "\\" + file, true);
                }
            }
            // An empty log writes no file. Otherwise its text is saved, and the builder is
            // replaced with a new one of capacity 500, so later runs do not repeat earlier
            // entries.
            if (p_sbLogCSharpTypeFromDbType.Length > 0)
            {
                OtherClass.WriteEntityFile(strPathBaseEntity, "没有配置的数据类型映射信息.txt", p_sbLogCSharpTypeFromDbType.ToString());//生成日志信息
                p_sbLogCSharpTypeFromDbType = new StringBuilder(500);
            }
        }
        #endregion

        #region GetEntityConstruct 实体类构造方法生成
        /// <summary>
        /// 实体类构造方法生成: Construct With Key SelectKey：根据LoadOne参数
        /// </summary>
        /// <param name="strTableComment">表名注释</param>
        /// <param name="strEntityTableName">实体类名</param>
        /// <param name="strEntityKey">生成后的实体类的主键属性名称</param>
        private string GetEntityConstructWithKey(string strTableComment, string strEntityTableName, string strEntityKey)
        {
            string result = string.Empty;
            // No constructor is emitted when ORMap is off or no key description is given.
            if (!p_blnChkORMap || string.IsNullOrEmpty(strEntityKey))
            {
                return result;
            }
            string key = strEntityKey;
            // The key description must contain a colon, and the text after the first colon, up to
            // any second colon, must contain a double quote. Everything before that quote is the
            // key list. Example: Keys:Id, " gives part[1] = Id, " which is cut to "Id, ", then
            // trimmed of spaces and commas down to Id.
            string[] part = key.Split(new char[] { ':' });
            if (part.Length < 2)
            {
                return result;
            }
            strEntityKey = part[1];
            int pos = strEntityKey.IndexOf('"');
            strEntityKey = strEntityKey.Substring(0, pos);
            if (!string.IsNullOrEmpty(strEntityKey))
            {
                strEntityKey = strEntityKey.Trim().Trim(new char[] { ',' });
                // Only a single-column key gets this constructor. A list such as Id,Code splits
                // into two names, and the method returns an empty string.
                if (strEntityKey.Split(new char[] { ',' }).Length == 1)
                {
                    if (p_languageType == LanguageType.VB)
                    {
                        // The generated constructor puts the key name and the passed value into a
                        // one-entry ListDictionary. It then hands that list to GetEntity on an
                        // ORMap<BaseEntity> constructed with the instance itself as both
                        // arguments.
                        result = @"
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
                        // The C# constructor is named after strEntityTableName, so that name must
                        // match the generated class name. VB uses Sub New and needs no name.
                        result = @"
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
            return result;
        }

        /// <summary>
        /// 动态参数方法生成: Construct With Pama
        /// </summary>
        /// <param name="strTableComment">表名注释</param>
        /// <param name="strEntityTableName">实体类名</param>
        private string GetEntityConstructWithPama(string strTableComment, string strEntityTableName)
        {
            string result = string.Empty;
            // All four generated constructors depend on ORMap and DbCore, so nothing is emitted
            // when the ORMap option is off.
            if (!p_blnChkORMap)
            {
                return result;
            }
            if (p_languageType == LanguageType.VB)
            {
                // Four overloads are generated: a single column and value, parallel arrays of
                // names and values, and the same two again taking a DbCore that is passed on to
                // GetEntity. The table comment is repeated in each summary.
                result = @"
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
                // The array overloads load only when both arrays have the same length; otherwise
                // the constructor returns with nothing loaded. In the generated code, a name
                // repeated in colNames makes ListDictionary.Add throw ArgumentException.
                result = @"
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
            return result;
        }
        #endregion
    }
}
