/*
 * Builds source-text fragments for generated entity classes in either VB or C#, chosen by
 * p_languageType. The fragments are documented static readonly string fields naming a table or a
 * column, and ORMap-backed constructors that load an entity by key or by column/value pairs. Each
 * fragment comes back as a string for the caller to splice into an entity file, and the
 * constructor builders return an empty string when p_blnChkORMap is off. GenerateCodeEndSet runs
 * once the entity files exist: it writes BaseEntity and copies runtime and driver assemblies into
 * a config folder, then flushes and resets the log of unmapped database types.
 */
using System;
using System.Text;
using System.IO;

using SelreVik.HelpClass;

namespace EntitysCodeGenerate.HelpClass
{
    /// <summary>
    /// 生成不同语言实体时使用的工具类
    /// 支持语言：C#、VB.Net
    /// 支持数据库类型：MS SQL Server、Oracle、MS Access、MySQL、Sybase、SQLite、Postgre SQL、IBM DB2
    /// </summary>
    public partial class LanguageCodeHelper4_4
    {
        /// <summary>
		/// 获取表列静态只读字符串
		/// </summary>
		/// <param name="strEntityTableName">实体名(表名对驼峰法命名方式后的结果)</param>
		/// <param name="strTableComments">表注释</param>
		/// <param name="strColumnName">列名</param>
		/// <param name="strColComments">列注释</param>
		/// <param name="strColDbType">列数据类型</param>
		/// <param name="prefix">静态只读字符串前缀</param>
		/// <returns>表列静态只读字符串</returns>
		internal string GetTableColumnStaticReadOnly(string strEntityTableName, string strTableComments, string strColumnName, string strColComments, string strColDbType, string prefix)
        {
            //获取对应的C#数据类型
            string strCSharpType = GetCSharpTypeFromDbType(strColDbType);
            //获取对应的C#完整类型名
            string strCSharpFullType = GetCSharpTypeFullNameBySimpeName(strCSharpType);

            //用自定义的分隔符连接表名、字段名
            string chrEntityColumnSplit = this.p_chrEntityColumnSplit.ToString();
            // The literal value joins entity name, column name and full type name with the same
            // separator, e.g. separator '|', "Users", "Name" and a full type of "System.String"
            // give "Users|Name|System.String".
            string strEntityAndColumn = strEntityTableName + chrEntityColumnSplit + strColumnName + chrEntityColumnSplit + strCSharpFullType;

            string strReturn = "";

            //获取静态只读字段的名字
            string strEntityColumn = this.p_strColumnPrefix + strColumnName + this.p_strColumnPostfix;
            // Only a null or empty prefix falls back to "s_"; a whitespace-only prefix is kept
            // here and then trimmed to nothing, so the field gets no prefix at all.
            if (string.IsNullOrEmpty(prefix))
            {
                prefix = "s_";
            }
            // With prefix left null, empty p_strColumnPrefix and p_strColumnPostfix, and column
            // "Name", the field name becomes "s_Name".
            strEntityColumn = prefix.Trim() + strEntityColumn;

            // Both branches emit the same field; the VB text uses ''' comments, Public Shared
            // ReadOnly and no trailing semicolon, while the C# text ends the statement with ";".
            if (p_languageType == LanguageType.VB)
            {
                // Each newline in the column comment is followed by the comment marker so
                // multi-line comments stay inside the summary, and tabs are dropped; a null
                // strColColumns-comment argument makes Replace throw NullReferenceException.
                strReturn = @"        ''' <summary>
        ''' 信息描述: " + strColComments.Replace("\n", "\n        ''' ").Replace("\t", "") + @"
        ''' </summary>
        Public Shared ReadOnly " + strEntityColumn + @" As String = " + GetEntitySchema() + " \"" + strEntityAndColumn + "\"\r\n";
            }
            else
            {
                // The emitted line is the field declaration, then whatever GetEntitySchema
                // returns, a space and the quoted strEntityAndColumn, closed with ";" and CRLF.
                strReturn = @"        /// <summary>
        /// 信息描述: " + strColComments.Replace("\n", "\n        /// ").Replace("\t", "") + @"
        /// </summary>
        public static readonly string " + strEntityColumn + @" = " + GetEntitySchema() + " \"" + strEntityAndColumn + "\";\r\n";
            }
            return strReturn;
        }
        /// <summary>
        /// 获取表名静态只读字符串
        /// </summary>
        /// <param name="strEntityTableName">实体名(表名对驼峰法命名方式后的结果)</param>
        /// <param name="strTableComments">表注释</param>
        /// <returns>表名静态只读字符串</returns>
        internal string GetTableNameStaticReadOnly(string strEntityTableName, string strTableComments)
        {
            string strReturn = "";

            // Unlike the column version, the field name is fixed as TableName and the literal is
            // the entity name alone, without separator or type.
            string table_name = strEntityTableName;
            if (p_languageType == LanguageType.VB)
            {
                // Continuation lines of the table comment get four spaces of indent before the
                // marker, fewer than the eight used for the first summary line.
                strReturn = @"        ''' <summary>
        ''' 表名 表原信息描述: " + strTableComments.Replace("\n", "\n    ''' ").Replace("\t", "") + @"
        ''' </summary>
        Public Shared ReadOnly TableName As String = " + GetEntitySchema() + " \"" + table_name + "\"\r\n";
            }
            else
            {
                strReturn = @"        /// <summary>
        /// 表名 表原信息描述: " + strTableComments.Replace("\n", "\n    /// ").Replace("\t", "") + @"
        /// </summary>
        public static readonly string TableName = " + GetEntitySchema() + " \"" + table_name + "\";\r\n";
            }
            return strReturn;
        }
        /// <summary>
        /// 获取表名静态只读字符串
        /// </summary>
        /// <param name="strEntityTableName">实体名(表名对驼峰法命名方式后的结果)</param>
        /// <param name="strTableComments">表注释</param>
        /// <returns>表名静态只读字符串</returns>
        internal string GetTableNameStaticReadOnly(string strEntityTableName, string strTableComments, string prefix)
        {
            string strReturn = "";
            string table_name = strEntityTableName;
            // Null or empty becomes empty so the Trim below cannot throw; there is no default
            // prefix here, so an empty prefix yields a field named plain TableName.
            if (string.IsNullOrEmpty(prefix))
            {
                prefix = string.Empty;
            }
            // Trimming means " T_ " produces a field named "T_TableName", and a whitespace-only
            // prefix collapses to "TableName".
            prefix = prefix.Trim();

            if (p_languageType == LanguageType.VB)
            {
                strReturn = @"        ''' <summary>
        ''' 表名 表原信息描述: " + strTableComments.Replace("\n", "\n    ''' ").Replace("\t", "") + @"
        ''' </summary>
        Public Shared ReadOnly " + prefix + @"TableName As String = " + GetEntitySchema() + " \"" + table_name + "\"\r\n";
            }
            else
            {
                strReturn = @"        /// <summary>
        /// 表名 表原信息描述: " + strTableComments.Replace("\n", "\n    /// ").Replace("\t", "") + @"
        /// </summary>
        public static readonly string " + prefix + @"TableName = " + GetEntitySchema() + " \"" + table_name + "\";\r\n";
            }
            return strReturn;
        }
        #region 生成实体代码中成员代码块


        /// <summary>
        /// 生成实体文件完成后相关扫尾工作
        /// </summary>
        /// <param name="dbType">数据库类型</param>
        /// <param name="sourceFileDirectory">生成器运行目录</param>
        /// <param name="destFileDirectory">生成实体文件的文件夹</param>
        internal void GenerateCodeEndSet(DataBaseType dbType, string sourceFileDirectory, string destFileDirectory)
        {
            // Trim removes backslashes from both ends before the subfolder is appended, so
            // "D:\Out\" becomes "D:\Out\相关配置" rather than having a doubled separator.
            string configPath = destFileDirectory.Trim(new char[] { '\\' }) + "\\相关配置";
            #region // 如果使用ORMap，生成BaseEntity文件和复制ORMap框架的运行文件
            // BaseEntity and the ORMap runtime files are only needed by the ORMap constructors, so
            // they are copied only when that option is on.
            if (p_blnChkORMap)
            {
                OtherClass.WriteFile(configPath, "BaseEntity" + this.GetEntityFileExtensionName(), this.GetBaseEntityFile(), System.Text.Encoding.UTF8);
                // Every copy passes overwrite true so regenerating into the same folder replaces
                // earlier copies; File.Copy throws if a source file is missing from the generator
                // directory or if configPath does not exist.
                File.Copy(sourceFileDirectory + "\\System.Database.dll", configPath + "\\System.Database.dll", true);
                File.Copy(sourceFileDirectory + "\\System.Database.xml", configPath + "\\System.Database.xml", true);
                File.Copy(sourceFileDirectory + "\\System.Database.Provider.dll", configPath + "\\System.Database.Provider.dll", true);
                File.Copy(sourceFileDirectory + "\\System.Database.Provider.xml", configPath + "\\System.Database.Provider.xml", true);
                File.Copy(sourceFileDirectory + "\\System.Database.ORMap.dll", configPath + "\\System.Database.ORMap.dll", true);
                File.Copy(sourceFileDirectory + "\\System.Database.ORMap.xml", configPath + "\\System.Database.ORMap.xml", true);
                // The configuration readme is taken from the AppendFiles4 subfolder of the
                // generator directory, not from its root.
                File.Copy(sourceFileDirectory + "\\AppendFiles4\\配置说明4.txt", configPath + "\\配置说明4.txt", true);
                // Only these four database types get an extra provider assembly; every other
                // DataBaseType gets the shared ORMap files alone.
                if (dbType == DataBaseType.MySql)
                {
                    File.Copy(sourceFileDirectory + "\\MySql.Data.dll", configPath + "\\MySql.Data.dll", true);
                }
                else if (dbType == DataBaseType.SQLite)
                {
                    File.Copy(sourceFileDirectory + "\\Mono.Data.Sqlite.dll", configPath + "\\Mono.Data.Sqlite.dll", true);
                }
                else if (dbType == DataBaseType.DB2)
                {
                    File.Copy(sourceFileDirectory + "\\IBM.Data.DB2.dll", configPath + "\\IBM.Data.DB2.dll", true);
                }
                else if (dbType == DataBaseType.PostgreSQL)
                {
                    File.Copy(sourceFileDirectory + "\\Npgsql.dll", configPath + "\\Npgsql.dll", true);
                    // Npgsql needs its companion assemblies as well, so every name in
                    // LanguageCodeHelper.NpgsqlCompanionFiles is copied from the generator root
                    // under the same file name.
                    foreach (string file in LanguageCodeHelper.NpgsqlCompanionFiles)
                        File.Copy(sourceFileDirectory + "\\" + file, configPath + "\\" + file, true);
                }
            }
            #endregion

            #region // 记录没有配置的数据类型映射信息字符串
            // This flush sits outside the ORMap branch, so unmapped types are reported whether or
            // not ORMap is used; an empty log writes no file.
            if (p_sbLogCSharpTypeFromDbType.Length > 0)
            {
                OtherClass.WriteEntityFile(configPath, "没有配置的数据类型映射信息.txt", p_sbLogCSharpTypeFromDbType.ToString());
                // Replacing the builder after writing keeps entries from this run out of the
                // report produced by the next generation run on the same instance.
                p_sbLogCSharpTypeFromDbType = new StringBuilder(500);
            }
            #endregion
        }
        #endregion
        #region // 实体构造函数
        /// <summary>
        /// 生成用于填充实体的构造函数(传入主键值版本)
        /// </summary>
        /// <param name="strTableComment">表注释</param>
        /// <param name="strEntityTableName">实体名(表名对驼峰法命名方式后的结果)</param>
        /// <param name="strEntityKey">实体主键配置信息。如果表不配置主键，此值为空(""或者null)，多个值用英文逗号分隔</param>
        /// <returns></returns>
        private string GetEntityConstructWithKey(string strTableComment, string strEntityTableName, string strEntityKey)
        {
            string strReturn = string.Empty;
            // The key constructor calls ORMap, so without that option no code is emitted.
            if (!p_blnChkORMap)
            {
                return strReturn;
            }

            if (string.IsNullOrEmpty(strEntityKey))
            {
                return strReturn;
            }

            // The key text is split on ':' and only the second piece is used; for x:UserId," the
            // pieces are "x" and UserId," and anything after a further colon is ignored.
            string[] arrSplitKey = strEntityKey.Split(new char[] { ':' });
            // Key text with no colon has no second piece, so no constructor is generated.
            if (arrSplitKey.Length < 2)
            {
                return strReturn;
            }
            strEntityKey = arrSplitKey[1];
            // The second piece must contain a double quote; the key is cut just before the first
            // one, so UserId," becomes "UserId,", and without a quote IndexOf returns -1 and
            // Substring throws ArgumentOutOfRangeException.
            int quoteIndex = strEntityKey.IndexOf('\"');
            strEntityKey = strEntityKey.Substring(0, quoteIndex);

            if (!string.IsNullOrEmpty(strEntityKey))
            {
                // Trimming spaces then end commas turns "UserId," into "UserId"; a composite key
                // such as "A,B" splits into two parts and falls through to return an empty string.
                strEntityKey = strEntityKey.Trim().Trim(new char[] { ',' });
                //只配置了一个主键
                if (strEntityKey.Split(new char[] { ',' }).Length == 1)
                {
                    if (p_languageType == LanguageType.VB)
                    {
                        // The VB constructor is named Sub New, so strEntityTableName is unused in
                        // this branch; only the C# text needs the entity name as constructor name.
                        strReturn = @"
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
                        // In the verbatim literals "" emits one quote, so name=""keyValue""
                        // becomes name="keyValue" and list.Add(""" + key + @""", keyValue) emits
                        // list.Add("UserId", keyValue).
                        strReturn = @"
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
            // Returns an empty string for every case that did not reach a single-key branch.
            return strReturn;
        }

        /// <summary>
        /// 生成用于填充实体的构造函数(传参)
        /// </summary>
        /// <param name="strTableComment">表注释</param>
        /// <param name="strEntityTableName">实体名(表名对驼峰法命名方式后的结果)</param>
        /// <returns></returns>
        private string GetEntityConstructWithPama(string strTableComment, string strEntityTableName)
        {
            string strReturn = string.Empty;
            // These constructors also depend on ORMap, so nothing is emitted without that option.
            if (!p_blnChkORMap)
            {
                return strReturn;
            }

            // Four constructors are emitted in one block: single column/value, parallel name and
            // value arrays, and the same two overloads taking a DbCore instance that is passed on
            // to GetEntity.
            if (p_languageType == LanguageType.VB)
            {
                strReturn = @"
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
                // In the array overloads, mismatched colNames and colValues lengths skip the
                // lookup silently, leaving the entity unfilled with no exception; null arrays
                // throw on Length.
                strReturn = @"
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
            // The caller receives either an empty string or the full multi-constructor block in
            // the chosen language.
            return strReturn;
        }
        #endregion
    }
}
