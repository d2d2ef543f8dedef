/*
 * Finishes a code-generation run and builds entity constructor source text for VB or C#.
 * GenerateCodeEndSet writes a BaseEntity file and copies the ORM runtime assemblies, their XML
 * docs and a readme into a "相关配置" subfolder of the output directory. It then flushes any logged
 * unmapped database types to a text file. The two constructor builders return text to be spliced
 * into a generated entity class, or an empty string. The shared fields p_blnChkORMap,
 * p_languageType and p_sbLogCSharpTypeFromDbType decide what is produced; the log buffer is
 * emptied after each flush.
 */
#region 命名空间引用

using System;
using System.Text;
using SelreVik.HelpClass;

#endregion

namespace EntitysCodeGenerate.HelpClass
{
    /// <summary>
    /// 代码帮助类
    /// </summary>
    public partial class LanguageCodeHelper4_2
    {
        #region 生成代码
        /// <summary>
        /// 代码生成结束后设置
        /// </summary>
        /// <param name="dbType">数据库类型</param>
        /// <param name="sourceFileDirectory">源文件所属文件夹</param>
        /// <param name="destFileDirectory">目标文件夹</param>
        internal void GenerateCodeEndSet(DataBaseType dbType, string sourceFileDirectory, string destFileDirectory)
        {
            #region 辅助配置
            // Trim('\\') strips backslashes at both ends before the subfolder is appended, so
            // "C:\out\" becomes "C:\out\相关配置" rather than a path with a doubled separator.
            string strSaveDir = destFileDirectory.Trim('\\') + "\\相关配置";
            // The support files are copied only when the ORM mapping option is set; otherwise only
            // the log step below can write into strSaveDir.
            if (p_blnChkORMap)
            {
                // File.Copy does not create folders, so strSaveDir must exist once this write has
                // run. The file extension comes from GetEntityFileExtensionName, so it matches the
                // language being generated.
                OtherClass.WriteFile(strSaveDir, "BaseEntity" + this.GetEntityFileExtensionName(), this.GetBaseEntityFile(), Encoding.UTF8);
                // Overwrite is true, so a rerun into the same folder replaces earlier copies. A
                // missing source file throws, which stops the remaining copies and the log step.
                System.IO.File.Copy(sourceFileDirectory + @"\System.Database.dll", strSaveDir + @"\System.Database.dll", true);
                System.IO.File.Copy(sourceFileDirectory + @"\System.Database.xml", strSaveDir + @"\System.Database.xml", true);
                System.IO.File.Copy(sourceFileDirectory + @"\System.Database.Provider.dll", strSaveDir + @"\System.Database.Provider.dll", true);
                System.IO.File.Copy(sourceFileDirectory + @"\System.Database.Provider.xml", strSaveDir + @"\System.Database.Provider.xml", true);
                System.IO.File.Copy(sourceFileDirectory + @"\System.Database.ORMap.dll", strSaveDir + @"\System.Database.ORMap.dll", true);
                System.IO.File.Copy(sourceFileDirectory + @"\System.Database.ORMap.xml", strSaveDir + @"\System.Database.ORMap.xml", true);
                // The readme sits in the AppendFiles4 subfolder of the source, but it is copied
                // flat into strSaveDir.
                System.IO.File.Copy(sourceFileDirectory + @"\AppendFiles4\配置说明4.txt", strSaveDir + @"\配置说明4.txt", true);
                // Only the driver for the chosen database is copied; any other database type gets
                // no extra assembly.
                if (dbType == DataBaseType.MySql)
                    System.IO.File.Copy(sourceFileDirectory + @"\MySql.Data.dll", strSaveDir + @"\MySql.Data.dll", true);
                else if (dbType == DataBaseType.SQLite) System.IO.File.Copy(sourceFileDirectory + @"\Mono.Data.Sqlite.dll", strSaveDir + @"\Mono.Data.Sqlite.dll", true);
                else if (dbType == DataBaseType.DB2) System.IO.File.Copy(sourceFileDirectory + @"\IBM.Data.DB2.dll", strSaveDir + @"\IBM.Data.DB2.dll", true);
                else if (dbType == DataBaseType.PostgreSQL)
                {
                    // PostgreSQL needs Npgsql.dll plus the companion files listed on
                    // LanguageCodeHelper.
                    System.IO.File.Copy(sourceFileDirectory + @"\Npgsql.dll", strSaveDir + @"\Npgsql.dll", true);
                    // Each companion name is a path relative to sourceFileDirectory and keeps the
                    // same name in strSaveDir.
                    foreach (string file in LanguageCodeHelper.NpgsqlCompanionFiles)
                        System.IO.File.Copy(sourceFileDirectory + @"\" + file, strSaveDir + @"\" + file, true);
                }
            }
            #endregion

            #region 日志记录
            // This step sits outside the ORM check, so unmapped-type notes are written whenever
            // any were collected, even when the option is off.
            if (this.p_sbLogCSharpTypeFromDbType.Length > 0)
            {
                // The notes go into the same "相关配置" folder as the support files.
                OtherClass.WriteEntityFile(strSaveDir, "没有配置的数据类型映射信息.txt", this.p_sbLogCSharpTypeFromDbType.ToString());
                // Replacing the builder starts the next generation run with an empty log; 500 is
                // only the initial capacity.
                this.p_sbLogCSharpTypeFromDbType = new StringBuilder(500);
            }
            #endregion
        }

        #region 构造函数

        /// <summary>
        /// 获取实体构造函数
        /// </summary>
        /// <param name="strTableComment">描述</param>
        /// <param name="strEntityTableName">如果表或视图名称</param>
        /// <param name="strEntityKey">主键字段</param>
        /// <returns>实体构造函数</returns>
        private string GetEntityConstructWithKey(string strTableComment, string strEntityTableName,
            string strEntityKey)
        {
            // An empty string means no key constructor is emitted, whether the ORM option is off,
            // the key text is missing, or the key is composite.
            string strText = string.Empty;
            if (!this.p_blnChkORMap || string.IsNullOrEmpty(strEntityKey))
            {
                return strText;
            }

            #region 构造函数(主键构造)
            // The key text is parsed as prefix:columns" with the column list ending at the first
            // double quote. For example, `pk:OrderId"` gives arrStr[1] = `OrderId"`, and the key
            // becomes "OrderId". Only the segment between the first and second colon is used.
            string[] arrStr = strEntityKey.Split(':');
            if (arrStr.Length < 2)
            {
                return strText;
            }

            // The second segment must contain a '"'; IndexOf returns -1 otherwise, and
            // Substring(0, -1) throws.
            strEntityKey = arrStr[1];
            int intIndex = strEntityKey.IndexOf('"');
            strEntityKey = strEntityKey.Substring(0, intIndex);
            if (!string.IsNullOrEmpty(strEntityKey))
            {
                // Spaces are trimmed first, then commas at the ends, so " OrderId," is treated as
                // the single key "OrderId".
                strEntityKey = strEntityKey.Trim().Trim(',');
                // A composite key such as "A,B" splits into two parts and produces no constructor,
                // so strText stays empty.
                if (strEntityKey.Split(',').Length == 1)
                {
                    #region 单一主键
                    if (p_languageType == LanguageType.VB)
                    {
                        // Each newline in the table comment is followed by a tab, padding and the
                        // VB ''' marker. The later Replace("\t","") then removes those tabs and
                        // any in the comment, so continuation lines begin with four spaces and
                        // '''.
                        strText = "\r\n        ''' <summary>\r\n        ''' 实体 " + strTableComment.Replace("\n", "\n\t    ''' ").Replace("\t", "")
                      + @"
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
                        // The C# constructor is named after strEntityTableName, so that value must
                        // be the generated class name. The generated body loads the row whose key
                        // column equals keyValue through ORMap.GetEntity.
                        strText = "\r\n        /// <summary>\r\n        /// 实体 " + strTableComment.Replace("\n", "\n\t    /// ").Replace("\t", "")
                      + @"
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
                    #endregion
                }
            }
            #endregion

            // Returns either the single-key constructor text or the empty string from the start.
            return strText;
        }
        /// <summary>
        /// 获取实体构造函数
        /// </summary>
        /// <param name="strTableComment">描述</param>
        /// <param name="strEntityTableName">如果表或视图名称</param>
        /// <returns>实体构造函数</returns>
        private string GetEntityConstructWithPama(string strTableComment, string strEntityTableName)
        {
            string strText = string.Empty;
            // With the ORM option off, no query constructors are generated.
            if (!this.p_blnChkORMap)
            {
                return strText;
            }

            #region 构造函数(查询构造)
            // Both branches emit four overloads: one column and value, parallel name and value
            // arrays, and the same two taking a DbCore instance so the load runs through that
            // DbCore for transactions.
            if (p_languageType == LanguageType.VB)
            {
                // In the generated array overloads, if colNames and colValues differ in length,
                // GetEntity is never called and the entity keeps its default field values. Null
                // arrays would throw at .Length.
                strText = "\r\n        ''' <summary>\r\n        ''' 实体 " + strTableComment.Replace("\n", "\n\t    ''' ").Replace("\t", "")
                          + @"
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
        ''' 实体 " + strTableComment.Replace("\n", "\n\t    ''' ").Replace("\t", "")
                          + @"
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
        ''' 实体 " + strTableComment.Replace("\n", "\n\t    ''' ").Replace("\t", "")
                          + @"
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
        ''' 实体 " + strTableComment.Replace("\n", "\n\t    ''' ").Replace("\t", "")
                          + @"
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
                // This is the same four-overload set in C# syntax. The table comment gets the ///
                // continuation treatment, and each constructor takes the class name from
                // strEntityTableName.
                strText = "\r\n        /// <summary>\r\n        /// 实体 " + strTableComment.Replace("\n", "\n\t    /// ").Replace("\t", "")
                          + @"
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
        /// 实体 " + strTableComment.Replace("\n", "\n\t    /// ").Replace("\t", "")
                          + @"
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
        /// 实体 " + strTableComment.Replace("\n", "\n\t    /// ").Replace("\t", "")
                          + @"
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
        /// 实体 " + strTableComment.Replace("\n", "\n\t    /// ").Replace("\t", "")
                          + @"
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
            #endregion

            // Unlike the key constructor, this text never depends on the primary key, so every
            // table or view gets these overloads when the ORM option is set.
            return strText;
        }
        #endregion
        #endregion
    }
}
