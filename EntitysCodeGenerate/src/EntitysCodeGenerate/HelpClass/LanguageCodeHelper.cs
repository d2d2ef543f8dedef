/*
 * Generates the source text of database entity classes in VB or C#. Most generator methods branch
 * on the stored language and return a string fragment, and only GenerateCodeEndSet writes to disk.
 * The header methods open a namespace and a class and leave both open for the closing text from
 * GetTail. Column types pass through GetCSharpTypeFromDbType, which reads the per-database mapping
 * DataSet and adds each unmapped type to a shared log builder. GenerateCodeEndSet later writes the
 * BaseEntity base class, copies the data-access DLLs and flushes that log. When the ORMap flag is
 * false, the ORMap-dependent pieces are left out.
 */
using System;
using System.Data;
using System.Xml;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using SelreVik.HelpClass;
using System.Database;

namespace EntitysCodeGenerate.HelpClass
{
    /// <summary>
    /// The constructor sets up each instance once, and after that the fields are only read, apart
    /// from the log builder. Language, database type, mapping set and the ORMap flag cannot change
    /// for an instance, so output in another language or for another database needs a new instance.
    /// The log builder passed in is kept by reference, so the caller sees each unmapped-type line
    /// as it is added. That lasts until GenerateCodeEndSet swaps in a fresh builder, after which
    /// the caller's original builder gets no more entries.
    /// </summary>
    public class LanguageCodeHelper
    {
        /// <summary>
        /// PostgreSQL 提供组件 Npgsql.dll 运行时所需的组件, 随 Npgsql.dll 一同复制
        /// </summary>
        public static readonly string[] NpgsqlCompanionFiles = { "Microsoft.Bcl.AsyncInterfaces.dll", "System.Memory.dll",
            "System.Runtime.CompilerServices.Unsafe.dll", "System.Text.Encodings.Web.dll", "System.Text.Json.dll", "System.Threading.Tasks.Extensions.dll" };

        #region LanguageCodeHelper - 构造函数
        /// <summary>
        /// Copies each argument into its field without any check, replacing every field
        /// initializer, so the initial values below never outlive construction. A null argument
        /// fails only later, at the first place that uses it. A null mapping DataSet fails when
        /// GetCSharpTypeFromDbType reads a table from it. A null connection string fails when
        /// GetBaseEntityFile calls Contains on it.
        /// </summary>
        public LanguageCodeHelper(string strECGChineseName, string strECGVersion, string strEntityNamespace,
            char chrEntityColumnSplit, StringBuilder sbLogCSharpTypeFromDbType,
            LanguageType languageType, DataBaseType dbType, string strDBConnectString, bool blnChkORMap, DataSet dstDBTypeXmlSet)
        {
            // Name and version appear only as text, in the generation notice of every header and
            // of the BaseEntity file. They have no effect on the structure of the generated code.
            this.p_strECGChineseName = strECGChineseName;
            this.p_strECGVersion = strECGVersion;

            // Fallback namespace. GetHeader, GetCustomHeader and GetEntitys substitute it when
            // their namespace argument is null or only whitespace. GetBaseEntityFile always places
            // BaseEntity in it, whatever namespace the entity headers were given.
            this.p_strEntityNamespace = strEntityNamespace;
            // Joins the table name, the column name and the .NET type name in each constant built
            // by GetTableColumnStaticReadOnly. The joined text is only unambiguous if this
            // character never occurs inside any of those three parts.
            this.p_chrEntityColumnSplit = chrEntityColumnSplit;

            // If null is passed here, the first unmapped type throws a NullReferenceException in
            // AppendLine, and GenerateCodeEndSet throws when it reads Length.
            this.p_sbLogCSharpTypeFromDbType = sbLogCSharpTypeFromDbType;

            // Every language test in this class checks for VB only, so any other LanguageType
            // value produces C# text.
            this.p_languageType = languageType;
            // Chooses the mapping table read by GetCSharpTypeFromDbType and the DatabaseType
            // literal written by GetBaseEntityFile. GenerateCodeEndSet picks provider DLLs from
            // its own argument instead, so callers need to pass it the same database type.
            this.p_dbType = dbType;
            // Needs one table per database, named as GetCSharpTypeFromDbType asks for them:
            // ORACLE, SQLSERVER, ACCESS, MYSQL, SYBASE, SQLITE, DB2, OLEDB or POSTGRESQL. Each
            // table needs at least one row. Column names are database type names, and the first
            // row holds the matching target type names.
            this.p_dstDBTypeXmlSet = dstDBTypeXmlSet;
            // When false, a set of ORMap-dependent pieces is left out, which yields plain property
            // classes. These are the ORMap usings, the BaseEntity base class, the attribute line
            // on each property, the data-loading constructors and the CRUD region. The
            // collection's query constructors, ToDataTable and Save are dropped too, and
            // GenerateCodeEndSet skips the BaseEntity file and the DLL copies.
            this.p_blnChkORMap = blnChkORMap;
            // Placed verbatim into the generated BaseEntity.GetConnectionString, so generated
            // entities use exactly this text. GetBaseEntityFile also checks it for a backslash to
            // decide whether the C# literal needs the verbatim prefix.
            this.p_strDBConnectString = strDBConnectString;
        }
        #endregion

        #region LanguageCodeHelper - 字段 - Fileds
        private LanguageType p_languageType;//当前编程语言类型
        private DataBaseType p_dbType;//当前数据库类型

        private string p_strEntityNamespace = "SelreVik.Entity";//命名空间
        private string p_strECGChineseName = "VB/C#.Net实体代码生成工具";
        private string p_strECGVersion = "v3.5";
        private string p_strDBConnectString = string.Empty;
        /// <summary>
        /// Replaced by the constructor argument. This empty set holds no tables, so a lookup in it
        /// would return a null table.
        /// </summary>
        private DataSet p_dstDBTypeXmlSet = new DataSet();
        private bool p_blnChkORMap = true;
        private char p_chrEntityColumnSplit = '┋';//实体映射字段间分隔符,默认'┋'

        /// <summary>
        /// 500 is only the initial capacity; the builder grows as lines are added.
        /// GenerateCodeEndSet recreates it with the same capacity after flushing.
        /// </summary>
        private StringBuilder p_sbLogCSharpTypeFromDbType = new StringBuilder(500);//存储没有配置映射类型的其他数据库类型信息
        #endregion

        #region LanguageCodeHelper - GetHeader 返回文件头信息
        /// <summary>
        /// 返回文件头信息
        /// </summary>
        internal string GetHeader(string strEntityTableName, string strTableComment, string strUserName, string strNamespace, string strClassPrimaryFields)
        {
            // Builds the opening of an entity source file. It holds a banner with the table
            // comment, the user name and today's date in the current culture's short format, then
            // the imports, the namespace and the class declaration with its attributes. A
            // constructors region follows. The namespace and class stay open, so fields,
            // properties, regions and the closing text from GetTail must come after. A null or
            // whitespace-only namespace argument falls back to the constructor's namespace.
            if (strNamespace == null || strNamespace.Trim() == string.Empty)
            {
                strNamespace = this.p_strEntityNamespace;
            }

            string strHeader = string.Empty;

            #region HeaderVB
            // The VB form has no braces: the namespace and class are closed later by GetTail with
            // VBType.Class and VBType.Namespace, class first.
            if (this.p_languageType == LanguageType.VB)
            {
                // The table comment appears three times with different newline handling. In the
                // one-line banner each newline becomes a space. In the two summary blocks each
                // newline becomes a newline plus an indented doc-comment marker, so continuation
                // lines stay inside the comment. Tabs are removed everywhere. A null table comment
                // throws on Replace. strClassPrimaryFields goes after Serializable() inside the
                // attribute brackets and is also parsed by GetEntityConstructWithKey, so it must
                // be valid attribute text for VB.
                strHeader = "'''''''''''''''''''''''''''''''''''''''''''" +
                    "\r\n' 模块名称：实体 " + strTableComment.Replace("\n", " ").Replace("\t", "") +
                    "\r\n' 当前版本：1.0" +
                    "\r\n' 开发人员：" + strUserName +
                    "\r\n' 完成时间：" + DateTime.Today.ToShortDateString() +
                    "\r\n' 版本历史：此代码由 " + this.p_strECGChineseName + "(EntitysCodeGenerate " + this.p_strECGVersion + ") 自动生成。" +
                    "\r\n' " +
                    "\r\n'''''''''''''''''''''''''''''''''''''''''''" +
                    "\r\nImports System" +
                    "\r\nImports System.Data" +
                    "\r\nImports System.Collections" +
                    "\r\nImports System.Collections.Specialized" +
                    "\r\nImports System.ComponentModel" +
                    GetORMapUsing() +
                    "\r\n" +
                    "\r\nNamespace " + strNamespace +//命名空间
                    "\r\n\t''' <summary>" +
                    "\r\n\t''' 实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") +
                    "\r\n\t''' </summary>" +
                    "\r\n\t<Serializable()," + strClassPrimaryFields + "> _ " +
                    "\r\n\tPublic Class " + strEntityTableName + GetBaseEntityUsing() +//类定义
                    "\r\n\t\t#Region \"构造函数\"" +
                    "\r\n\t    ''' <summary>" +
                    "\r\n\t    ''' 实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") +
                    "\r\n\t    ''' </summary>" +
                    "\r\n\t\tPublic Sub New()" + "\r\n\t\tEnd Sub" +
                    GetEntityConstructWithKey(strTableComment, strEntityTableName, strClassPrimaryFields) +//构造函数：存在主键 约束情形
                    GetEntityConstructWithPama(strTableComment, strEntityTableName) +//构造函数：存在连接查询情形
                    "\r\n\t\t#End Region" + "\r\n\r\n";
            }
            #endregion

            #region Header C#
            else
            {
                // Same pieces as the VB form, with three differences: a brace opens after the
                // namespace, a brace opens after the class line, and the parameterless constructor
                // is named after the class. Both braces stay open, so two closing braces are
                // needed after the class body, one per GetTail call. For example, table Users
                // gives "public class Users : BaseEntity" with ORMap on, and "public class Users"
                // with ORMap off.
                strHeader = "/******************************************" +
                    "\r\n* 模块名称：实体 " + strTableComment.Replace("\n", " ").Replace("\t", "") +
                    "\r\n* 当前版本：1.0" +
                    "\r\n* 开发人员：" + strUserName +
                    "\r\n* 完成时间：" + DateTime.Today.ToShortDateString() +
                    "\r\n* 版本历史：此代码由 " + this.p_strECGChineseName + "(EntitysCodeGenerate " + this.p_strECGVersion + ") 自动生成。" +
                    "\r\n* " +
                    "\r\n******************************************/" +
                    "\r\nusing System;" +
                    "\r\nusing System.Data;" +
                    "\r\nusing System.Collections;" +
                    "\r\nusing System.Collections.Specialized;" +
                    "\r\nusing System.ComponentModel;" +
                    GetORMapUsing() +
                    "\r\n" +
                    "\r\nnamespace " + strNamespace +//命名空间
                    "\r\n" + "{" +
                    "\r\n\t/// <summary>" +
                    "\r\n\t/// 实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") +
                    "\r\n\t/// </summary>" +
                    "\r\n\t[Serializable()," + strClassPrimaryFields + "]" +
                    "\r\n\tpublic class " + strEntityTableName + GetBaseEntityUsing() +//类定义
                    "\r\n\t{" +
                    "\r\n\t\t#region 构造函数" +
                    "\r\n\t    /// <summary>" +
                    "\r\n\t    /// 实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") +
                    "\r\n\t    /// </summary>" +
                    "\r\n\t\tpublic " + strEntityTableName + "(){}" +
                    GetEntityConstructWithKey(strTableComment, strEntityTableName, strClassPrimaryFields) +//构造函数：存在主键 约束情形
                    GetEntityConstructWithPama(strTableComment, strEntityTableName) +//构造函数：存在连接查询情形
                    "\r\n\t\t#endregion" + "\r\n\r\n";
            }
            #endregion

            return strHeader;
        }
        #endregion

        #region LanguageCodeHelper - GetCustomHeader 返回自定义文件头说明
        /// <summary>
        /// 返回自定义文件头说明
        /// </summary>
        internal string GetCustomHeader(string strEntityTableName, string strTableComment, string strNamespace, string strCustomCodeCommentHeader, string strClassPrimaryFields)
        {
            // Variant of GetHeader for a user-supplied banner. Every occurrence of the placeholder
            // token in strCustomCodeCommentHeader is replaced by the entity comment, and a
            // one-line generation notice follows, with no author or date line. Everything after
            // the notice (imports, namespace, class, constructors) is built exactly as in
            // GetHeader, so the two methods must be changed together to keep their output equal. A
            // null template or table comment throws on Replace.
            if (strNamespace == null || strNamespace.Trim() == string.Empty)
            {
                strNamespace = this.p_strEntityNamespace;
            }
            string strHeader = "";

            #region HeaderVB
            if (this.p_languageType == LanguageType.VB)
            {
                // Each newline of the inserted comment is followed by a doc-comment marker, so its
                // continuation lines only stay comments when the placeholder sits inside a comment
                // in the template. The rest of the template is copied unchanged and must already
                // use VB comment syntax.
                strHeader =
                    strCustomCodeCommentHeader.Replace("<%EntityComment%>", "实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "")) +
                    "\r\n'此代码由 " + this.p_strECGChineseName + "(EntitysCodeGenerate " + this.p_strECGVersion + ")自动生成。" +
                    "\r\n" +
                    "\r\nImports System" +
                    "\r\nImports System.Data" +
                    "\r\nImports System.Collections" +
                    "\r\nImports System.Collections.Specialized" +
                    "\r\nImports System.ComponentModel" +
                    GetORMapUsing() +
                    "\r\n" +
                    "\r\nNamespace " + strNamespace +//命名空间
                    "\r\n\t''' <summary>" +
                    "\r\n\t''' 实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") +
                    "\r\n\t''' </summary>" +
                    "\r\n\t<Serializable()," + strClassPrimaryFields + "> _ " +
                    "\r\n\tPublic Class " + strEntityTableName + GetBaseEntityUsing() +//类定义
                    "\r\n\t\t#Region \"构造函数\"" +
                    "\r\n\t    ''' <summary>" +
                    "\r\n\t    ''' 实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") +
                    "\r\n\t    ''' </summary>" +
                    "\r\n\t\tPublic Sub New()" + "\r\n\t\tEnd Sub" +
                    GetEntityConstructWithKey(strTableComment, strEntityTableName, strClassPrimaryFields) +//构造函数：存在主键 约束情形
                    GetEntityConstructWithPama(strTableComment, strEntityTableName) +//构造函数：存在连接查询情形
                    "\r\n\t\t#End Region" + "\r\n\r\n";
            }
            #endregion

            #region HeaderC#
            else
            {
                // C# form: the notice line uses //, and unlike the VB form the namespace and class
                // each open a brace that must be closed later.
                strHeader =
                 strCustomCodeCommentHeader.Replace("<%EntityComment%>", "实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "")) +
                "\r\n//此代码由 " + this.p_strECGChineseName + "(EntitysCodeGenerate " + this.p_strECGVersion + ")自动生成。" +
                "\r\n" +
                "\r\nusing System;" +
                "\r\nusing System.Data;" +
                "\r\nusing System.Collections;" +
                "\r\nusing System.Collections.Specialized;" +
                "\r\nusing System.ComponentModel;" +
                GetORMapUsing() +
                "\r\n" +
                "\r\nnamespace " + strNamespace +//命名空间
                "\r\n" + "{" +
                "\r\n\t/// <summary>" +
                "\r\n\t/// 实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") +
                "\r\n\t/// </summary>" +
                "\r\n\t[Serializable()," + strClassPrimaryFields + "]" +
                "\r\n\tpublic class " + strEntityTableName + GetBaseEntityUsing() +//类定义
                "\r\n\t{" +
                "\r\n\t\t#region 构造函数" +
                "\r\n\t    /// <summary>" +
                "\r\n\t    /// 实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") +
                "\r\n\t    /// </summary>" +
                "\r\n\t\tpublic " + strEntityTableName + "(){}" +
                GetEntityConstructWithKey(strTableComment, strEntityTableName, strClassPrimaryFields) +//构造函数：存在主键 约束情形
                GetEntityConstructWithPama(strTableComment, strEntityTableName) +//构造函数：存在连接查询情形
                "\r\n\t\t#endregion" + "\r\n\r\n";
            }
            #endregion

            return strHeader;
        }
        #endregion

        #region LanguageCodeHelper - GetTail 尾巴
        /// <summary>
        /// 尾巴
        /// </summary>
        internal string GetTail(VBType vbType)
        {
            // Returns closing text without any line break, so the caller adds the newline. In VB
            // the kind of block selects the keyword, and a VBType with no case here gives an empty
            // string. In C# the argument is ignored and a single brace is returned, so closing a
            // class and its namespace takes two calls whatever kinds are passed.
            string strTail = "";

            #region HeaderVB
            if (this.p_languageType == LanguageType.VB)
            {
                switch (vbType)
                {
                    case VBType.Namespace:
                        strTail = "End Namespace";
                        break;
                    case VBType.Class:
                        strTail = "End Class";
                        break;
                    // The same text GetEndRegion returns for VB, so either call closes a VB
                    // region.
                    case VBType.Region:
                        strTail = "#End Region";
                        break;
                    case VBType.Sub:
                        strTail = "End Sub";
                        break;
                    case VBType.Function:
                        strTail = "End Function";
                        break;
                    case VBType.Property:
                        // The trailing space after the keyword is harmless in VB source.
                        strTail = "End Property ";
                        break;
                    default:
                        break;
                }
            }
            #endregion

            #region Header C#
            else
            {
                // In C# a Region request also returns a brace, which would unbalance the output.
                // C# regions must be closed with GetEndRegion.
                strTail = "}";
            }
            #endregion

            return strTail;
        }
        #endregion

        #region LanguageCodeHelper - GetPrivateFieldRegion 返回私有变量region
        /// <summary>
        /// Opens the private-field region with two leading tabs and a trailing CRLF. In VB the
        /// region title has to be a quoted string, while in C# it is bare text, which is why the
        /// two strings differ beyond the case of the keyword. Each call here needs one matching
        /// GetEndRegion call.
        /// </summary>
        internal string GetPrivateFieldRegion()
        {
            string strtemp = "";
            if (this.p_languageType == LanguageType.VB)
            {
                strtemp = "\t\t#Region \"私有变量\" " + "\r\n";
            }
            else
            {
                strtemp = "\t\t#region 私有变量" + "\r\n";
            }

            return strtemp;
        }
        #endregion

        #region LanguageCodeHelper - GetPublicFieldRegion 返回公共属性region
        /// <summary>
        /// Starts with a CRLF, so text added before it without a line break, such as the bare
        /// directive from GetEndRegion, is ended first. The region line itself is indented with
        /// eight spaces.
        /// </summary>
        internal string GetPublicFieldRegion()
        {
            string strtemp = "";
            if (this.p_languageType == LanguageType.VB)
            {
                strtemp = "\r\n        #Region \"公共属性\"" + "\r\n";
            }
            else
            {
                strtemp = "\r\n        #region 公共属性" + "\r\n";
            }

            return strtemp;
        }
        #endregion

        #region LanguageCodeHelper - GetTableColumnStaticColumnInfoRegion 返回静态只读字段region
        /// <summary>
        /// Starts with eight spaces and no newline, so whatever comes before it must already end
        /// with a line break. Each constant from GetTableColumnStaticReadOnly or
        /// GetTableNameStaticReadOnly ends with a CRLF.
        /// </summary>
        internal string GetTableColumnStaticColumnInfoRegion()
        {
            string strtemp = "";
            if (this.p_languageType == LanguageType.VB)
            {
                strtemp = "        #Region \"公共静态只读属性\"" + "\r\n";
            }
            else
            {
                strtemp = "        #region 公共静态只读属性" + "\r\n";
            }

            return strtemp;
        }
        #endregion

        #region LanguageCodeHelper - GetEndRegion 返回EndRegion
        /// <summary>
        /// Returns only the directive, with no indentation or line break; the caller adds both. In
        /// VB the result equals GetTail(VBType.Region). In C# this is the only correct way to close
        /// a region, because GetTail returns a brace there.
        /// </summary>
        internal string GetEndRegion()
        {
            string strtemp = "";
            if (this.p_languageType == LanguageType.VB)
            {
                strtemp = "#End Region";
            }
            else
            {
                strtemp = "#endregion";
            }

            return strtemp;

        }
        #endregion

        #region LanguageCodeHelper - GetEntityFileExtensionName 返回类文件扩展名
        /// <summary>
        /// The extension follows the stored language. GenerateCodeEndSet uses it to name the
        /// BaseEntity file, so that file gets the extension of the language its content is written
        /// in.
        /// </summary>
        internal string GetEntityFileExtensionName()
        {
            string strtemp = "";
            if (this.p_languageType == LanguageType.VB)
            {
                strtemp = ".vb";
            }
            else
            {
                strtemp = ".cs";
            }
            return strtemp;
        }
        #endregion

        #region LanguageCodeHelper - GetPrivate 返回私有变量
        /// <summary>
        /// '返回私有变量
        /// </summary>
        internal string GetPrivate(string strColName, string strColType)
        {
            // The field name is an underscore plus the column name in lowercase, the same name
            // GetPublic uses for the backing field, so both must get the same column string. For
            // example, column Price whose database type maps to Decimal gives "private Decimal
            // _price;" in C# and "Private  _price AS Decimal" in VB, since both languages receive
            // the same mapped type text. Column names must stay distinct after lowercasing, or two
            // columns would share one field name.
            string strtemp = "";
            if (this.p_languageType == LanguageType.VB)
            {
                // Each call runs the type lookup, so an unmapped type adds one log line here, on
                // top of those added by GetPublic and the column constants.
                strtemp =
                    "\t\tPrivate  _" + strColName.ToLower() + " AS " + GetCSharpTypeFromDbType(strColType) + "\r\n";
            }
            else
            {
                strtemp = "\t\tprivate " + GetCSharpTypeFromDbType(strColType) + " _" + strColName.ToLower() + ";\r\n";
            }
            return strtemp;
        }
        #endregion

        #region LanguageCodeHelper - GetPublic 返回公共变量
        /// <summary>
        /// '返回公共变量
        /// </summary>
        internal string GetPublic(string strColName, string strColComments, string strColType, string strAttribute)
        {
            // Builds a documented property whose setter and getter use the backing field from
            // GetPrivate. The summary gets the key prefix only when strAttribute equals
            // DataObjectField(true) after all spaces are removed. So "DataObjectField( true )"
            // matches, while "DataObjectField(true, true)" and "DataObjectField(false)" do not.
            // The attribute itself is written only with ORMap on, but the key test runs either
            // way, and a null strAttribute throws.
            string strICODataObjectFieldIsKey = "";
            if (strAttribute.Replace(" ", "") == "DataObjectField(true)")
            {
                strICODataObjectFieldIsKey = "主键 ";
            }
            string strtemp = "";
            string strOrmap = string.Empty;
            if (this.p_languageType == LanguageType.VB)
            {
                // The attribute line is added only in ORMap mode, because the attribute text
                // refers to the ORMap-side metadata types brought in by GetORMapUsing.
                if (this.p_blnChkORMap)
                {
                    strOrmap = "\n        <" + strAttribute + "> _";
                }

                // The VB property looks up the mapped type twice, once for the property and once
                // for the setter parameter. An unmapped type therefore adds two log lines here,
                // three with GetPrivate's. Each newline in the column comment becomes a
                // doc-comment continuation line, and a null column comment throws on Replace.
                strtemp =
                "\t\t''' <summary>\r\n\t\t''' " + strICODataObjectFieldIsKey + strColComments.Replace("\n", "\n        ''' ") + "\r\n\t\t''' </summary>" +
                strOrmap +
                "\r\n\t\tPublic Property  " + strColName + "() As " + GetCSharpTypeFromDbType(strColType) + "" +
                "\r\n\t\t\tSet(ByVal value As " + GetCSharpTypeFromDbType(strColType) + ")" +
                "\r\n                " + "_" + strColName.ToLower() + "=value" +
                "\r\n            End Set " +
                "\r\n\t\t\tGet" +
                "\r\n                Return " + " _" + strColName.ToLower() +
                "\r\n            End Get " +
                "\r\n        End Property " +
                "\r\n";
            }
            else
            {
                if (this.p_blnChkORMap)
                {
                    strOrmap = "\n        [" + strAttribute + "]";
                }

                // The C# property looks up the type once and writes the setter before the getter.
                // Both accessors use "_" plus the lowercased column name, computed the same way as
                // in GetPrivate.
                strtemp =
                "\t\t/// <summary>\r\n\t\t/// " + strICODataObjectFieldIsKey + strColComments.Replace("\n", "\n        /// ") + "\r\n\t\t/// </summary>" +
                strOrmap +
                "\r\n\t\tpublic " + GetCSharpTypeFromDbType(strColType) + " " + strColName +
                "\r\n\t\t{" +
                "\r\n\t\t\tset{ " + "_" + strColName.ToLower() + "=value;}" +
                "\r\n\t\t\tget{return " + "_" + strColName.ToLower() + ";}" +
                "\r\n\t\t}" +
                "\r\n";
            }
            return strtemp;
        }
        #endregion

        #region LanguageCodeHelper - GetEntitys 返回实体集
        /// <summary>
        /// Builds a complete collection class named after the entity with an S suffix. It derives
        /// from CollectionBase and is closed at its end, but has no namespace of its own, so it
        /// must be placed inside one. Add and a typed indexer are always emitted. The constructors
        /// that load data and the ToDataTable and Save methods come from two helpers that return
        /// nothing when ORMap is off. For example, table Users gives class UsersS with Add(Users
        /// entity) and an int indexer.
        /// </summary>
        internal string GetEntitys(string strEntityTableName, string strTableComment, string strAuthorName, string strEntityNamespace)
        {
            if (strEntityNamespace == null || strEntityNamespace.Trim() == string.Empty)
            {
                strEntityNamespace = this.p_strEntityNamespace;
            }
            string strtemp = "";
            //头部
            if (this.p_languageType == LanguageType.VB)
            {
                // In VB the base type goes on its own line with Inherits, and the indexer is a
                // Default Property named Item so callers can index with parentheses. The getter
                // uses DirectCast, which throws InvalidCastException if a stored element is not of
                // the entity type.
                strtemp =
                    "\r\n" +
                    "\r\n    ''' <summary>" +
                    "\r\n    ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + "实体集" +
                    "\r\n    ''' </summary>" +
                    "\r\n    <Serializable> _" +
                    "\r\n    Public Class " + strEntityTableName + "S " +
                    "\r\n        Inherits System.Collections.CollectionBase " +
                    "\r\n        #Region \"构造函数\" " +

                    "\r\n        ''' <summary>" +
                    "\r\n        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + "实体集" +
                    "\r\n        ''' </summary>" +
                    "\r\n        Public Sub New() " +
                    "\r\n        End Sub " +

                    GetEntitysConstructWithPama(strEntityTableName, strTableComment) +

                    "\r\n        #End Region " +
                    "\r\n" +
                    "\r\n        #Region \"属性方法\"" +

                    "\r\n        ''' <summary>" +
                    "\r\n        ''' " + strTableComment.Replace("\n", "\n        ''' ").Replace("\t", "") + "集合 增加方法" +
                    "\r\n        ''' </summary>" +
                    "\r\n        Public Sub Add(ByVal entity As " + strEntityTableName + ")" +
                    "\r\n            Me.List.Add(entity)" +
                    "\r\n        End Sub " +

                    "\r\n        ''' <summary>" +
                    "\r\n        ''' " + strTableComment.Replace("\n", "\n        ''' ").Replace("\t", "") + "集合 索引" +
                    "\r\n        ''' </summary>" +
                    "\r\n        Public Default Property Item(ByVal index As Integer) As " + strEntityTableName +
                    "\r\n            Get " +
                    "\r\n                Return DirectCast(Me.List(index), " + strEntityTableName + ") " +
                    "\r\n            End Get " +
                    "\r\n            Set " +
                    "\r\n                Me.List(index) = value " +
                    "\r\n            End Set " +
                    "\r\n        End Property " +

                    GetEntitysMethodWithPama(strEntityTableName, strTableComment) +

                    "\r\n        #End Region" +
                    "\r\n    End Class";
            }
            else
            {
                // The getter's explicit cast throws InvalidCastException for an element of another
                // type. The setter stores the value through CollectionBase's List with no type
                // check.
                strtemp =
                    "\r\n" +
                    "\r\n    /// <summary>" +
                    "\r\n    /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "实体集" +
                    "\r\n    /// </summary>" +
                    "\r\n    [Serializable]" +
                    "\r\n    public class " + strEntityTableName + "S : CollectionBase" +
                    "\r\n    {" +
                    "\r\n        #region 构造函数" +

                    "\r\n        /// <summary>" +
                    "\r\n        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "实体集" +
                    "\r\n        /// </summary>" +
                    "\r\n        public " + strEntityTableName + "S(){}" +

                    GetEntitysConstructWithPama(strEntityTableName, strTableComment) +

                    "\r\n        #endregion" +
                    "\r\n" +
                    "\r\n        #region 属性方法" +

                    "\r\n        /// <summary>" +
                    "\r\n        /// " + strTableComment.Replace("\n", "\n        /// ").Replace("\t", "") + "集合 增加方法" +
                    "\r\n        /// </summary>" +
                    "\r\n        public void Add(" + strEntityTableName + " entity)" +
                    "\r\n        {" +
                    "\r\n            this.List.Add(entity);" +
                    "\r\n        }" +

                    "\r\n        /// <summary>" +
                    "\r\n        /// " + strTableComment.Replace("\n", "\n        /// ").Replace("\t", "") + "集合 索引" +
                    "\r\n        /// </summary>" +
                    "\r\n        public " + strEntityTableName + " this[int index]" +
                    "\r\n        {" +
                    "\r\n            get { return (" + strEntityTableName + ")this.List[index]; }" +
                    "\r\n            set { this.List[index] = value; }" +
                    "\r\n        }" +

                    GetEntitysMethodWithPama(strEntityTableName, strTableComment) +

                    "\r\n        #endregion" +
                    "\r\n    }";
            }
            return strtemp;
        }
        #endregion

        #region LanguageCodeHelper - GetEntityORMap 返回实体对应数据库对象 常用增删改查代码
        /// <summary>
        /// '返回常用增删改查代码
        /// </summary>
        internal string GetEntityORMap(string strEntityTableName)
        {
            // Returns the CRUD region for the entity class body, or an empty string when ORMap is
            // off. Each generated method builds an ORMap<BaseEntity> around the current instance.
            // Where a baseline is needed, it also gets a newly constructed entity, whose default
            // values the generated summaries describe as the initial values to compare against.
            // The GetEntity methods return the result cast with as or TryCast, so a null result,
            // or one of another type, comes back as null.
            string strTemp = "";
            if (this.p_blnChkORMap)
            {
                #region Entity
                if (this.p_languageType == LanguageType.VB)
                {
                    // Insert, Update and Save are marked Overloads because BaseEntity declares
                    // Insert, Update and Save with other parameters. Without the modifier, VB
                    // would hide those base versions by name inside the entity class. GetEntity,
                    // SaveAll and the two condition methods have no base member of the same name
                    // and need no modifier.
                    strTemp =
                    "\r\n        #Region \"常用 增、删、改、查 操作(注：.Net下数值型字段初始值默认为0;带?的数值型字段值默认为null.)\"" +

                    "\r\n\r\n        #Region \"Public Function Insert() 增加\"" +
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' 通过实体映射插入表中一条数据，插入与初始值不同的字段" +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <returns>执行插入数据并返回受影响的行数</returns>" +
                    "\r\n        Public Overloads Function Insert() As Integer " +
                    "\r\n            Dim ormap As New ORMap(Of BaseEntity)(Me) " +
                    "\r\n            Return ormap.Insert(New " + strEntityTableName + "()) " +
                    "\r\n        End Function " +
                    "\r\n        #End Region " +

                    "\r\n" +
                    "\r\n        #Region \"Public Function Update() 更新\"" +
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' 通过实体映射及主键约束更新表中一条数据，并与比较实体初始值比较，若内容不同则更新之，否则不更新(并与实体默认初始值比较确定更新哪些字段,与默认初始值一样的字段将不更新)" +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <returns>执行更新并返回受影响的行数</returns>" +
                    "\r\n        Public Overloads Function Update() As Integer" +
                    "\r\n            Dim ormap As New ORMap(Of BaseEntity)(Me) " +
                    "\r\n            Return ormap.Update(New " + strEntityTableName + "()) " +
                    "\r\n        End Function " +
                    "\r\n        #End Region " +

                    "\r\n" +
                    "\r\n        #Region \"Public " + strEntityTableName + " GetEntity 获取实体信息\"" +
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' 通过实体映射及主键值获取表中一条数据信息" +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>" +
                    "\r\n        Public Function GetEntity() As " + strEntityTableName +
                    " \r\n            Dim ormap As New ORMap(Of BaseEntity)(Me, New " + strEntityTableName + "()) " +
                    "\r\n            Return TryCast(ormap.GetEntity(), " + strEntityTableName + ")" +
                    "\r\n        End Function " +
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' 通过实体映射及主键值获取表中一条数据信息" +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <param name=\"dbCore\">数据库访问核心类DbCore实例</param>" +
                    "\r\n        ''' <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>" +
                    "\r\n        Public Function  GetEntity(ByVal dbCore As System.Database.DbCore) AS " + strEntityTableName +
                    " \r\n            Dim ormap As New ORMap(Of BaseEntity)(Me, New " + strEntityTableName + "()) " +
                    "\r\n            Return TryCast(ormap.GetEntity(dbCore), " + strEntityTableName + ") " +
                    "\r\n        End Function" +
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' 通过Hashtable键值实体条件获取表中一条数据信息" +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <param name=\"hash\">获取实体信息的条件值</param>" +
                    "\r\n        ''' <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>" +
                    "\r\n        Public Function GetEntity(ByVal hash As Hashtable) As " + strEntityTableName +
                    "\r\n            Dim ormap As New ORMap(Of BaseEntity)(New " + strEntityTableName + "(), New " + strEntityTableName + "()) " +
                    "\r\n            Return TryCast(ormap.GetEntity(hash), " + strEntityTableName + ") " +
                    "\r\n        End Function " +
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' 根据ListDictitionary键值实体条件值获取实体信息,通常包含 10 个或 10 个以下项的集合,建议这时使用" +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <param name=\"list\">获取实体信息的条件值</param>" +
                    "\r\n        ''' <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>" +
                    "\r\n        Public Function GetEntity(ByVal list As ListDictionary) As " + strEntityTableName +
                    "\r\n            Dim ormap As New ORMap(Of BaseEntity)(New " + strEntityTableName + "(), New " + strEntityTableName + "()) " +
                    "\r\n            Return TryCast(ormap.GetEntity(list), " + strEntityTableName + ") " +
                    "\r\n        End Function " +
                    "\r\n        #End Region " +

                    "\r\n" +
                    "\r\n        #Region \"Public Function Save 保存 规则：按主键判断有就更新，没有就插入，且不保存与实体初始值相同的字段值\"" +
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' 保存 比较实体前后的值，若有与主键记录相同的就更新，没有就插入，且不保存与实体初始值相同的字段值" +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <returns>执行更新或插入数据操作并返回受影响的行数</returns>" +
                    "\r\n        Public Overloads Function Save() As Integer " +
                    "\r\n            Dim ormap As New ORMap(Of BaseEntity)(Me) " +
                    "\r\n            Return ormap.Save1(New " + strEntityTableName + "()) " +
                    "\r\n        End Function " +
                    "\r\n        #End Region " +

                    "\r\n" +
                    "\r\n        #region \"Public Function SaveAll 保存 规则：按主键判断有就更新，没有就插入，保存全部字段\"" +
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' 保存 比较实体前后的值，若有与主键记录相同的就更新，没有就插入，保存全部字段" +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <returns>执行更新或插入数据操作并返回受影响的行数</returns>" +
                    "\r\n        Public Function SaveAll() As Integer " +
                    "\r\n            Dim ormap As New ORMap(Of BaseEntity)(Me) " +
                    "\r\n            Return ormap.SaveAll() " +
                    "\r\n        End Function " +
                    "\r\n        #End Region " +

                    "\r\n" +
                    "\r\n        #region \"Public int SaveByEntityCondition 保存 规则：按当前实体唯一条件值判断有就更新，没有就插入，且不保存与实体初始值相同的字段值\"" +
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' 用于没有主键表的辅助方法，有主键表的建议使用Save()" +
                    "\r\n        ''' 保存 比较实体前后的值，若有与现在实体唯一记录相同的就更新，没有就插入，且不保存与实体初始值相同的字段值" +
                    "\r\n        ''' 前提条件当前实体字段所赋值必须唯一，否则获取记录为多条返回多条更新将会产生不正确的结果，更新多条记录等问题" +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <param name=\"entityCondition\">更新或插入的实体唯一条件</param>" +
                    "\r\n        ''' <returns>执行更新或插入数据操作并返回受影响的行数</returns>" +
                    "\r\n        Public Function SaveByEntityCondition(ByVal entityCondition As " + strEntityTableName + ") As Integer " +
                    "\r\n            Dim entity As New " + strEntityTableName + "() " +
                    "\r\n            Dim ormap As New ORMap(Of BaseEntity)(Me, entity) " +
                    "\r\n            Return ormap.SaveByAny(entity, entityCondition) " +
                    "\r\n        End Function " +
                    "\r\n        #End Region " +

                    "\r\n" +
                    "\r\n        #Region \"Public Function GetEntityByEntityCondition 通过实体值获取一条实体信息\"" +
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' 用于没有主键表的辅助方法，有主键表的建议使用GetEntity()" +
                    "\r\n        ''' 通过实体信息并与实体初始值的比较，凡与初始值比较不同的值作为实体的获取条件，返回相应的一条实体信息" +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条),没有返回为null</returns>" +
                    "\r\n        Public Function GetEntityByEntityCondition() As " + strEntityTableName +
                    "\r\n            Dim ormap As New ORMap(Of BaseEntity)(Me, New " + strEntityTableName + "()) " +
                    "\r\n            Return TryCast(ormap.GetEntityByAny(), " + strEntityTableName + ") " +
                    "\r\n        End Function " +
                    "\r\n        #End Region " +
                    "\r\n        " +
                    "\r\n        #End Region " +
                    "\r\n";
                }
                #endregion

                #region EntityC#
                else
                {
                    // Same members as the VB region. The Hashtable and ListDictionary overloads of
                    // GetEntity pass two new entities instead of this, so their result depends
                    // only on the given conditions, not on fields set on the calling instance.
                    // GetEntity() and GetEntityByEntityCondition pass this. SaveByEntityCondition
                    // uses one new entity both as ORMap's baseline and as SaveByAny's first
                    // argument, with the caller's entity as the condition.
                    strTemp =
                    "\r\n        #region 常用 增、删、改、查 操作(注：.Net下数值型字段初始值默认为0;带?的数值型字段值默认为null.)" +

                    "\r\n\r\n        #region public int Insert 增加" +
                    "\r\n        /// <summary>" +
                    "\r\n        /// 通过实体映射插入表中一条数据，插入与初始值不同的字段" +
                    "\r\n        /// </summary>" +
                    "\r\n        /// <returns>执行插入数据并返回受影响的行数</returns>" +
                    "\r\n        public int Insert()" +
                    "\r\n        {" +
                    "\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);" +
                    "\r\n            return ormap.Insert(new " + strEntityTableName + "());" +
                    "\r\n        }" +
                    "\r\n        #endregion" +

                    "\r\n" +
                    "\r\n        #region public int Update 更新" +
                    "\r\n        /// <summary>" +
                    "\r\n        /// 通过实体映射及主键约束更新表中一条数据，并与比较实体初始值比较，若内容不同则更新之，否则不更新(并与实体默认初始值比较确定更新哪些字段,与默认初始值一样的字段将不更新)" +
                    "\r\n        /// </summary>" +
                    "\r\n        /// <returns>执行更新并返回受影响的行数</returns>" +
                    "\r\n        public int Update()" +
                    "\r\n        {" +
                    "\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);" +
                    "\r\n            return ormap.Update(new " + strEntityTableName + "());" +
                    "\r\n        }" +
                    "\r\n        #endregion" +

                    "\r\n" +
                    "\r\n        #region public " + strEntityTableName + " GetEntity 获取实体信息" +
                    "\r\n        /// <summary>" +
                    "\r\n        /// 通过实体映射及主键值获取表中一条数据信息" +
                    "\r\n        /// </summary>" +
                    "\r\n        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>" +
                    "\r\n        public " + strEntityTableName + " GetEntity()" +
                    "\r\n        {" +
                    "\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " + strEntityTableName + "());" +
                    "\r\n            return ormap.GetEntity() as " + strEntityTableName + ";" +
                    "\r\n        }" +
                    "\r\n        /// <summary>" +
                    "\r\n        /// 通过实体映射及主键值获取表中一条数据信息" +
                    "\r\n        /// </summary>" +
                    "\r\n        /// <param name=\"dbCore\">数据库访问核心类DbCore实例</param>" +
                    "\r\n        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>" +
                    "\r\n        public " + strEntityTableName + " GetEntity(System.Database.DbCore dbCore)" +
                    "\r\n        {" +
                    "\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " + strEntityTableName + "());" +
                    "\r\n            return ormap.GetEntity(dbCore) as " + strEntityTableName + ";" +
                    "\r\n        }" +
                    "\r\n        /// <summary>" +
                    "\r\n        /// 通过Hashtable键值实体条件获取表中一条数据信息" +
                    "\r\n        /// </summary>" +
                    "\r\n        /// <param name=\"hash\">获取实体信息的条件值</param>" +
                    "\r\n        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>" +
                    "\r\n        public " + strEntityTableName + " GetEntity(Hashtable hash)" +
                    "\r\n        {" +
                    "\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(new " + strEntityTableName + "(), new " + strEntityTableName + "());" +
                    "\r\n            return ormap.GetEntity(hash) as " + strEntityTableName + ";" +
                    "\r\n        }" +
                    "\r\n        /// <summary>" +
                    "\r\n        /// 根据ListDictitionary键值实体条件值获取实体信息,通常包含 10 个或 10 个以下项的集合,建议这时使用" +
                    "\r\n        /// </summary>" +
                    "\r\n        /// <param name=\"list\">获取实体信息的条件值</param>" +
                    "\r\n        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>" +
                    "\r\n        public " + strEntityTableName + " GetEntity(ListDictionary list)" +
                    "\r\n        {;" +
                    "\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(new " + strEntityTableName + "(), new " + strEntityTableName + "());" +
                    "\r\n            return ormap.GetEntity(list) as " + strEntityTableName + ";" +
                    "\r\n        }" +
                    "\r\n        #endregion" +

                    "\r\n" +
                    "\r\n        #region public int Save 保存 规则：按主键判断有就更新，没有就插入，且不保存与实体初始值相同的字段值" +
                    "\r\n        /// <summary>" +
                    "\r\n        /// 保存 比较实体前后的值，若有与主键记录相同的就更新，没有就插入，且不保存与实体初始值相同的字段值" +
                    "\r\n        /// </summary>" +
                    "\r\n        /// <returns>执行更新或插入数据操作并返回受影响的行数</returns>" +
                    "\r\n        public int Save()" +
                    "\r\n        {" +
                    "\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);" +
                    "\r\n            return ormap.Save1(new " + strEntityTableName + "());" +
                    "\r\n        }" +
                    "\r\n        #endregion" +

                    "\r\n" +
                    "\r\n        #region public int SaveAll 保存 规则：按主键判断有就更新，没有就插入，保存全部字段" +
                    "\r\n        /// <summary>" +
                    "\r\n        /// 保存 比较实体前后的值，若有与主键记录相同的就更新，没有就插入，保存全部字段" +
                    "\r\n        /// </summary>" +
                    "\r\n        /// <returns>执行更新或插入数据操作并返回受影响的行数</returns>" +
                    "\r\n        public int SaveAll()" +
                    "\r\n        {" +
                    "\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);" +
                    "\r\n            return ormap.SaveAll();" +
                    "\r\n        }" +
                    "\r\n        #endregion" +

                    "\r\n" +
                    "\r\n        #region public int SaveByEntityCondition 保存 规则：按当前实体唯一条件值判断有就更新，没有就插入，且不保存与实体初始值相同的字段值" +
                    "\r\n        /// <summary>" +
                    "\r\n        /// 用于没有主键表的辅助方法，有主键表的建议使用Save()" +
                    "\r\n        /// 保存 比较实体前后的值，若有与现在实体唯一记录相同的就更新，没有就插入，且不保存与实体初始值相同的字段值" +
                    "\r\n        /// 前提条件当前实体字段所赋值必须唯一，否则获取记录为多条返回多条更新将会产生不正确的结果，更新多条记录等问题" +
                    "\r\n        /// </summary>" +
                    "\r\n        /// <param name=\"entityCondition\">更新或插入的实体唯一条件</param>" +
                    "\r\n        /// <returns>执行更新或插入数据操作并返回受影响的行数</returns>" +
                    "\r\n        public int SaveByEntityCondition(" + strEntityTableName + " entityCondition)" +
                    "\r\n        {" +
                    "\r\n            " + strEntityTableName + " entity = new " + strEntityTableName + "();" +
                    "\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, entity);" +
                    "\r\n            return ormap.SaveByAny(entity, entityCondition);" +
                    "\r\n        }" +
                    "\r\n        #endregion" +

                    "\r\n" +
                    "\r\n        #region public " + strEntityTableName + " GetEntityByEntityCondition 通过实体值获取一条实体信息" +
                    "\r\n        /// <summary>" +
                    "\r\n        /// 用于没有主键表的辅助方法，有主键表的建议使用GetEntity()" +
                    "\r\n        /// 通过实体信息并与实体初始值的比较，凡与初始值比较不同的值作为实体的获取条件，返回相应的一条实体信息" +
                    "\r\n        /// </summary>" +
                    "\r\n        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条),没有返回为null</returns>" +
                    "\r\n        public " + strEntityTableName + " GetEntityByEntityCondition()" +
                    "\r\n        {" +
                    "\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " + strEntityTableName + "());" +
                    "\r\n            return ormap.GetEntityByAny() as " + strEntityTableName + ";" +
                    "\r\n        }" +
                    "\r\n        #endregion" +
                    "\r\n" +
                    "\r\n        #endregion" +
                    "\r\n";
                }
                #endregion
            }
            return strTemp;
        }
        #endregion

        #region LanguageCodeHelper - GetTableColumnHeader 返回Table表列的头部信息
        /// <summary>
        /// '返回类头部
        /// </summary>
        internal string GetTableColumnHeader(string strEntityTableName, string strTableComment, string p_strAuthorName, string p_strEntityNamespace, string strPrimaryFields)
        {
            if (p_strEntityNamespace == null || p_strEntityNamespace.Trim() == string.Empty)
            {
                p_strEntityNamespace = this.p_strEntityNamespace;
            }

            // Opens a second class, named after the entity with a Column suffix, for the static
            // column constants. The C# form opens its brace here, and the VB form needs End Class
            // from GetTail, so the caller must close the class in both languages. For example,
            // table Users gives "public class UsersColumn". The table comment keeps its newlines
            // as doc-comment continuation lines, with tabs removed.
            string strtemp = "";

            #region HeaderVB
            if (this.p_languageType == LanguageType.VB)
            {
                strtemp =
                    "\r\n" +
                    "\r\n\t''' <summary>" +
                    "\r\n\t''' 实体原表描述信息:" + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") +
                    "\r\n\t''' </summary>" +
                    "\r\n\tPublic Class " + strEntityTableName + "Column" +
                    "\r\n";
            }
            #endregion

            #region Header C#
            else
            {
                strtemp =
                    "\r\n" +
                    "\r\n\t/// <summary>" +
                    "\r\n\t/// 实体原表描述信息:" + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") +
                    "\r\n\t/// </summary>" +
                    "\r\n\tpublic class " + strEntityTableName + "Column" +
                    "\r\n\t{" +
                    "\r\n";
            }
            #endregion

            return strtemp;
        }
        #endregion

        #region LanguageCodeHelper - GetTableColumnStaticReadOnly 返回Table表静态只读字段
        /// <summary>
        /// '返回Table表静态只读字段
        /// </summary>
        internal string GetTableColumnStaticReadOnly(string strEntityTableName, string strTableComments, string strColumnName, string strColComments, string strColDbType)
        {
            // Emits one public static read-only string per column. The constant is named after the
            // column, and its value joins the entity name, the column name and the full .NET type
            // name with the configured separator. Example: entity Users, column Age, database type
            // mapped to int. GetCSharpTypeFullNameBySimpeName turns int into System.Int32, and the
            // constant holds Users, Age and System.Int32 joined by the separator. An unmapped type
            // becomes string and then System.String, and adds a log line.
            string strColType = GetCSharpTypeFromDbType(strColDbType);
            string strColFullType = GetCSharpTypeFullNameBySimpeName(strColType);
            string columnSplit = this.p_chrEntityColumnSplit.ToString();
            // The value ends up inside a string literal of the generated code, so none of the
            // three parts may contain a double quote.
            string strColumnValue = strEntityTableName + columnSplit + strColumnName + columnSplit + strColFullType;
            string strColumns = "";
            if (this.p_languageType == LanguageType.VB)
            {
                // The raw column name becomes a member name, so it must be a valid identifier in
                // the target language. It must also differ from TableName, which
                // GetTableNameStaticReadOnly adds in the same shape.
                strColumns =
                    "\t\t''' <summary>" +
                    "\r\n        ''' 信息描述: " + strColComments.Replace("\n", "\n        ''' ").Replace("\t", "") +
                    "\r\n\t\t''' </summary>" +
                    "\r\n\t\tPublic Shared ReadOnly " + strColumnName + " As String = \"" + strColumnValue + "\"" +
                    "\r\n";
            }
            else
            {
                strColumns =
                    "\t\t/// <summary>" +
                    "\r\n        /// 信息描述: " + strColComments.Replace("\n", "\n        /// ").Replace("\t", "") +
                    "\r\n\t\t/// </summary>" +
                    "\r\n\t\tpublic static readonly string " + strColumnName + "=\"" + strColumnValue + "\";" +
                    "\r\n";
            }
            return strColumns;
        }
        #endregion

        #region LanguageCodeHelper - GetTableNameStaticReadOnly 返回Table名字静态只读属性
        /// <summary>
        /// '返回Table名字静态只读属性
        /// </summary>
        internal string GetTableNameStaticReadOnly(string strEntityTableName, string strTableComments)
        {
            // Same shape as the per-column constants, but the value is the entity name exactly as
            // passed, with no separator or type name. The table comment goes into the summary with
            // its newlines kept as comment lines.
            string strTableName = strEntityTableName;
            string strtemp = "";

            if (this.p_languageType == LanguageType.VB)
            {
                strtemp =
                    "\t\t''' <summary>" +
                    "\r\n        ''' 表名 表的原信息描述: " + strTableComments.Replace("\n", "\n    ''' ").Replace("\t", "") +
                    "\r\n\t\t''' </summary>" +
                    "\r\n\t\tPublic Shared ReadOnly TableName As String = \"" + strTableName + "\"" +
                    "\r\n";
            }
            else
            {
                strtemp =
                    "\t\t/// <summary>" +
                    "\r\n        /// 表名 表的原信息描述: " + strTableComments.Replace("\n", "\n    /// ").Replace("\t", "") +
                    "\r\n\t\t/// </summary>" +
                    "\r\n\t\tpublic static readonly string TableName=\"" + strTableName + "\";" +
                    "\r\n";
            }
            return strtemp;
        }
        #endregion

        #region LanguageCodeHelper - GenerateCodeEndSet 生成代码收尾工作 复制必要资料DLL,写入实体基类文件等
        /// <summary>
        /// '生成代码收尾工作 复制必要资料DLL,写入实体基类文件等
        /// </summary>
        internal void GenerateCodeEndSet(SelreVik.HelpClass.DataBaseType dbType, string sourceFileDirectory, string destFileDirectory)
        {
            #region 复制必要资料DLL,写入实体基类文件等
            // Writes the files generated entities need beside them into a fixed subfolder of
            // destFileDirectory, creating it if it is missing. Backslashes are trimmed from both
            // ends of the destination before the subfolder name is added with one backslash, so a
            // path ending in a backslash does not produce a doubled separator. It writes and then
            // clears the log of unmapped types, so it belongs after all fragments have been
            // generated.
            string strEntityAppendFilesDirectory = destFileDirectory.Trim('\\') + @"\相关配置";
            if (!Directory.Exists(strEntityAppendFilesDirectory))
            {
                Directory.CreateDirectory(strEntityAppendFilesDirectory);
            }

            #region 写入BaseEntity实体
            // The base class is written first, in UTF-8, as BaseEntity plus the language's
            // extension. Its content comes from GetBaseEntityFile, which reads the stored
            // connection string, database type and namespace. Because it comes before the DLL
            // copies, a missing source DLL still leaves the base class written.
            if (this.p_blnChkORMap)
            {
                OtherClass.WriteFile(strEntityAppendFilesDirectory, "BaseEntity" + this.GetEntityFileExtensionName(), GetBaseEntityFile(), Encoding.UTF8);
            }
            #endregion

            #region 复制必要数据访问资料DLL
            if (this.p_blnChkORMap)
            {
                // Each copy overwrites an existing file, and sourceFileDirectory must hold every
                // listed file. File.Copy throws FileNotFoundException on the first missing one,
                // and the remaining copies and the log flush are then skipped. The guide text file
                // comes from a subfolder of the source directory.
                File.Copy(sourceFileDirectory + "\\System.Database.dll", strEntityAppendFilesDirectory + "\\System.Database.dll", true);
                File.Copy(sourceFileDirectory + "\\System.Database.xml", strEntityAppendFilesDirectory + "\\System.Database.xml", true);
                File.Copy(sourceFileDirectory + "\\ORMap.dll", strEntityAppendFilesDirectory + "\\ORMap.dll", true);
                File.Copy(sourceFileDirectory + "\\System.Database.ORMap.dll", strEntityAppendFilesDirectory + "\\System.Database.ORMap.dll", true);
                File.Copy(sourceFileDirectory + "\\System.Database.Provider.dll", strEntityAppendFilesDirectory + "\\System.Database.Provider.dll", true);
                File.Copy(sourceFileDirectory + "\\AppendFiles3\\配置说明3.txt", strEntityAppendFilesDirectory + "\\配置说明3.txt", true);

                // Provider DLLs are chosen by the dbType argument, not the stored database type.
                // Only MySql, SQLite, DB2 and PostgreSQL get an extra provider; the other
                // databases get none beyond the common set.
                if (dbType == DataBaseType.MySql)
                {
                    File.Copy(sourceFileDirectory + "\\MySql.Data.dll", strEntityAppendFilesDirectory + "\\MySql.Data.dll", true);
                }
                else if (dbType == DataBaseType.SQLite)
                {
                    File.Copy(sourceFileDirectory + "\\Mono.Data.Sqlite.dll", strEntityAppendFilesDirectory + "\\Mono.Data.Sqlite.dll", true);
                }
                else if (dbType == DataBaseType.DB2)
                {
                    File.Copy(sourceFileDirectory + "\\IBM.Data.DB2.dll", strEntityAppendFilesDirectory + "\\IBM.Data.DB2.dll", true);
                }
                else if (dbType == DataBaseType.PostgreSQL)
                {
                    File.Copy(sourceFileDirectory + "\\Npgsql.dll", strEntityAppendFilesDirectory + "\\Npgsql.dll", true);
                    // Each name in NpgsqlCompanionFiles is copied the same way as Npgsql.dll.
                    // Adding a dependency only means adding its name to that array and placing the
                    // file in the source directory.
                    foreach (string file in NpgsqlCompanionFiles)
                        File.Copy(sourceFileDirectory + "\\" + file, strEntityAppendFilesDirectory + "\\" + file, true);
                }

            }
            #endregion

            #region 存储没有配置映射类型的其他数据库类型信息
            // The log file is written only when at least one unmapped type was recorded. Lines are
            // not deduplicated, so a type used by several columns appears several times.
            if (this.p_sbLogCSharpTypeFromDbType.Length > 0)
            {
                OtherClass.WriteEntityFile(strEntityAppendFilesDirectory, "没有配置的数据类型映射信息.txt", this.p_sbLogCSharpTypeFromDbType.ToString());
                // A fresh builder with the same capacity, so a later GenerateCodeEndSet on this
                // instance reports only the types logged after this call.
                this.p_sbLogCSharpTypeFromDbType = new StringBuilder(500);
            }
            #endregion
            #endregion
        }
        #endregion

        #region 内部虚成员

        #region LanguageCodeHelper - 内部虚成员 - GetEntityConstructWithKey 返回主键情形的构造函数代码
        /// <summary>
        /// Adds a constructor that loads the entity by its primary key, but only when ORMap is on
        /// and strEntityKey names exactly one key. The key is the second colon-separated part, cut
        /// at its first double quote. Example: for attribute text A("key:ID"), the split on colon
        /// gives the part ID"), the quote sits at index 2, and the key is ID.
        /// </summary>
        private string GetEntityConstructWithKey(string strTableComment, string strEntityTableName, string strEntityKey)
        {
            string strTemp = string.Empty;
            if (!this.p_blnChkORMap || string.IsNullOrEmpty(strEntityKey))
            {
                return strTemp;
            }

            string[] arr = strEntityKey.Split(':');
            // Text without a colon has a single part, so no key constructor is produced.
            if (arr.Length < 2)
            {
                return strTemp;
            }
            strEntityKey = arr[1];
            int intIndex = strEntityKey.IndexOf('\"');
            // If the second part has no double quote, IndexOf returns -1 and Substring throws
            // ArgumentOutOfRangeException, so the attribute text must have a quote after the key
            // names.
            strEntityKey = strEntityKey.Substring(0, intIndex);
            if (!string.IsNullOrEmpty(strEntityKey))
            {
                // Spaces and stray commas are trimmed at both ends, so "ID," or " ID" still count
                // as one key. Example: " ID,Code" trims to "ID,Code", splits into two names, and
                // no constructor is produced for the composite key.
                strEntityKey = strEntityKey.Trim().Trim(',');
                if (strEntityKey.Split(',').Length == 1)
                {
                    if (this.p_languageType == LanguageType.VB)
                    {
                    // The generated VB constructor puts the baked-in key name and the argument
                    // into a ListDictionary. It then asks an ORMap built over Me, both as source
                    // and as target, to load the matching entity into this instance.
                    strTemp =
                   "\r\n        ''' <summary>" +
                   "\r\n        ''' 实体 " + strTableComment.Replace("\n", "\n\t    ''' ").Replace("\t", "") +
                   "\r\n        ''' </summary>" +
                   "\r\n        ''' <param name=\"objKeyValue\">主键" + strEntityKey + "对应的值</param>" +
                   "\r\n        Public Sub New(ByVal objKeyValue As Object)" +
                   "\r\n            Dim list = New ListDictionary()" +
                   "\r\n            list.Add(\"" + strEntityKey + "\", objKeyValue)" +
                   "\r\n            Dim ormap = New ORMap(Of BaseEntity)(Me, Me)" +
                   "\r\n            ormap.GetEntity(list)" +
                   "\r\n        End Sub";
                    }
                    else
                    {
                    // The C# parameter is object, so any key type is accepted. The key name is
                    // baked in as a string literal, so renaming the key column means generating
                    // the code again.
                    strTemp =
                   "\r\n        /// <summary>" +
                   "\r\n        /// 实体 " + strTableComment.Replace("\n", "\n\t    /// ").Replace("\t", "") +
                   "\r\n        /// </summary>" +
                   "\r\n        /// <param name=\"objKeyValue\">主键" + strEntityKey + "对应的值</param>" +
                   "\r\n        public " + strEntityTableName + "(object objKeyValue)" +
                   "\r\n        {" +
                   "\r\n            ListDictionary list = new ListDictionary();" +
                   "\r\n            list.Add(\"" + strEntityKey + "\", objKeyValue);" +
                    "\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, this);" +
                   "\r\n            ormap.GetEntity(list);" +
                   "\r\n        }";
                    }
                }
            }

            return strTemp;

        }
        #endregion

        #region LanguageCodeHelper - 内部虚成员 - GetEntityConstructWithPama 返回查询参数的实体构造函数代码
        /// <summary>
        /// 返回查询参数的实体构造函数代码
        /// </summary>
        private string GetEntityConstructWithPama(string strTableComment, string strEntityTableName)
        {
            // Adds three constructors that load the entity from equality conditions. The first
            // takes one column and value, the second the same plus a DbCore, which the generated
            // doc describes as being for transactions, and the third parallel arrays of columns
            // and values. Example: new Users("Name", "abc") puts Name with abc into a
            // ListDictionary and calls GetEntity on an ORMap over this. The array form does
            // nothing when the lengths differ, leaving a default instance without any error.
            string strTemp = string.Empty;
            if (!this.p_blnChkORMap)
            {
                return strTemp;
            }

            if (this.p_languageType == LanguageType.VB)
            {
                // The VB loop runs from 0 to Length - 1 because a VB For range includes its upper
                // bound. A column name repeated in the array makes ListDictionary.Add throw
                // ArgumentException before any query runs.
                strTemp =
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' 实体 " + strTableComment.Replace("\n", "\n\t    ''' ").Replace("\t", "") +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <param name=\"strColumn\">实体字段名</param>" +
                    "\r\n        ''' <param name=\"objColValue\">实体字段名(strColumn)匹配相等的值</param>" +
                    "\r\n        Public Sub New(ByVal strColumn As String , ByVal objColValue As Object)" +
                    "\r\n            Dim list = New ListDictionary()" +
                    "\r\n            list.Add(strColumn, objColValue)" +
                    "\r\n            Dim ormap = New ORMap(Of BaseEntity)(Me, Me)" +
                    "\r\n            ormap.GetEntity(list)" +
                    "\r\n        End Sub" +
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' 实体 " + strTableComment.Replace("\n", "\n\t    ''' ").Replace("\t", "") +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <param name=\"dbCore\">数据库访问核心类DbCore实例(用于DbCore事务)</param>" +
                    "\r\n        ''' <param name=\"strColumn\">实体字段名</param>" +
                    "\r\n        ''' <param name=\"objColValue\">实体字段名(strColumn)匹配相等的值</param>" +
                    "\r\n        Public Sub New(ByVal dbCore As System.Database.DbCore, ByVal strColumn As String , ByVal objColValue As Object)" +
                    "\r\n            Dim list = New ListDictionary()" +
                    "\r\n            list.Add(strColumn, objColValue)" +
                    "\r\n            Dim ormap = New ORMap(Of BaseEntity)(Me, Me)" +
                    "\r\n            ormap.GetEntity(dbCore, list)" +
                    "\r\n        End Sub" +
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' 实体 " + strTableComment.Replace("\n", "\n\t    ''' ").Replace("\t", "") +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <param name=\"arrColumn\">实体字段名数组</param>" +
                    "\r\n        ''' <param name=\"objColValue\">实体字段名数组(arrColumn)匹配相等的值</param>" +
                    "\r\n        Public Sub New (ByVal arrColumn As String() , ByVal objColValue As Object())" +
                    "\r\n            If arrColumn.Length = objColValue.Length Then" +
                    "\r\n                Dim list = New ListDictionary()" +
                    "\r\n                For i As Integer = 0 To arrColumn.Length - 1" +
                    "\r\n                    list.Add(arrColumn(i), objColValue(i))" +
                    "\r\n                Next" +
                    "\r\n                Dim ormap = New ORMap(Of BaseEntity)(Me, Me)" +
                    "\r\n                ormap.GetEntity(list)" +
                    "\r\n            End If" +
                    "\r\n        End Sub";
            }
            else
            {
                // Same three constructors in C#. The array form uses an exclusive loop bound, and
                // a repeated column name there also makes ListDictionary.Add throw
                // ArgumentException.
                strTemp =
                    "\r\n        /// <summary>" +
                    "\r\n        /// 实体 " + strTableComment.Replace("\n", "\n\t    /// ").Replace("\t", "") +
                    "\r\n        /// </summary>" +
                    "\r\n        /// <param name=\"strColumn\">实体字段名</param>" +
                    "\r\n        /// <param name=\"objColValue\">实体字段名(strColumn)匹配相等的值</param>" +
                    "\r\n        public " + strEntityTableName + "(string strColumn, object objColValue)" +
                    "\r\n        {" +
                    "\r\n            ListDictionary list = new ListDictionary();" +
                    "\r\n            list.Add(strColumn, objColValue);" +
                    "\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, this);" +
                    "\r\n            ormap.GetEntity(list);" +
                    "\r\n        }" +
                    "\r\n        /// <summary>" +
                    "\r\n        /// 实体 " + strTableComment.Replace("\n", "\n\t    /// ").Replace("\t", "") +
                    "\r\n        /// </summary>" +
                    "\r\n        /// <param name=\"dbCore\">数据库访问核心类DbCore实例(用于DbCore事务)</param>" +
                    "\r\n        /// <param name=\"strColumn\">实体字段名</param>" +
                    "\r\n        /// <param name=\"objColValue\">实体字段名(strColumn)匹配相等的值</param>" +
                    "\r\n        public " + strEntityTableName + "(System.Database.DbCore dbCore, string strColumn, object objColValue)" +
                    "\r\n        {" +
                    "\r\n            ListDictionary list = new ListDictionary();" +
                    "\r\n            list.Add(strColumn, objColValue);" +
                    "\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, this);" +
                    "\r\n            ormap.GetEntity(dbCore, list);" +
                    "\r\n        }" +
                    "\r\n        /// <summary>" +
                    "\r\n        /// 实体 " + strTableComment.Replace("\n", "\n\t    /// ").Replace("\t", "") +
                    "\r\n        /// </summary>" +
                    "\r\n        /// <param name=\"arrColumn\">实体字段名数组</param>" +
                    "\r\n        /// <param name=\"objColValue\">实体字段名数组(arrColumn)匹配相等的值</param>" +
                    "\r\n        public " + strEntityTableName + "(string[] arrColumn, object[] objColValue)" +
                    "\r\n        {" +
                    "\r\n            if (arrColumn.Length == objColValue.Length)" +
                    "\r\n            {" +
                    "\r\n                ListDictionary list = new ListDictionary();" +
                    "\r\n                for (int i = 0; i < arrColumn.Length; i++)" +
                    "\r\n                {" +
                    "\r\n                    list.Add(arrColumn[i], objColValue[i]);" +
                    "\r\n                }" +
                    "\r\n                ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, this);" +
                    "\r\n                ormap.GetEntity(list);" +
                    "\r\n            }" +
                    "\r\n        }";
            }
            return strTemp;
        }
        #endregion

        #region LanguageCodeHelper - 内部虚成员 - GetEntitysConstructWithPama 返回实体集构造函数带参数的函数代码
        /// <summary>
        /// 返回实体集构造函数带参数的函数代码
        /// </summary>
        private string GetEntitysConstructWithPama(string strEntityTableName, string strTableComment)
        {
            // Adds ten constructors to the collection class. Each one builds an ORMaps<BaseEntity,
            // XS> over a new entity and this collection and asks it to fill the collection. The
            // parallel-array form checks that both lengths match. The forms that take operators
            // check that the number of conditions equals the number of operators. When a check
            // fails, the collection stays empty with no error, for example with two conditions and
            // one operator.
            string strTemp = string.Empty;
            if (!this.p_blnChkORMap)
            {
                return strTemp;
            }

            if (this.p_languageType == LanguageType.VB)
            {
                // With blnRetrieveData true, an empty condition list is passed, which the doc text
                // describes as fetching all rows; false only constructs. The single-condition form
                // with sorting wraps its operator in a one-element array to reach the list-based
                // overload. The sort-only form passes an empty list and an empty operator array,
                // whose counts agree at zero.
                strTemp =
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' " + strTableComment.Replace("\n", "\n\t    ''' ").Replace("\t", "") + "实体集" +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <param name=\"blnRetrieveData\">是否获取所有数据到实体集对象的标示(true获取所有实例信息,false及实例化对象)</param>" +
                    "\r\n        Public Sub New(ByVal blnRetrieveData As Boolean)" +
                    "\r\n            If blnRetrieveData Then" +
                    "\r\n                Dim listColAndValue = New ListDictionary()" +
                    "\r\n                Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + "S)(New " + strEntityTableName + "(), Me)" +
                    "\r\n                ormaps.GetEntitys(listColAndValue)" +
                    "\r\n            End If" +
                    "\r\n        End Sub" +
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + "实体集" +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <param name=\"strColumn\">实体字段名</param>" +
                    "\r\n        ''' <param name=\"objValue\">实体字段名匹配相等的值</param>" +
                    "\r\n        Public Sub New(ByVal strColumn As String,ByVal objValue As Object)" +
                    "\r\n            Dim listColAndValue = New ListDictionary()" +
                    "\r\n            listColAndValue.Add(strColumn, objValue)" +
                    "\r\n            Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + "S)(New " + strEntityTableName + "(),Me)" +
                    "\r\n            ormaps.GetEntitys(listColAndValue)" +
                    "\r\n        End Sub" +
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + "实体集" +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <param name=\"strColumn\">实体字段名</param>" +
                    "\r\n        ''' <param name=\"operate\">比较操作符</param>" +
                    "\r\n        ''' <param name=\"objValue\">实体字段名对应的值</param>" +
                    "\r\n        Public Sub New(ByVal strColumn As String, ByVal operate As Operation,ByVal objValue As Object)" +
                    "\r\n            Dim listColAndValue = New ListDictionary()" +
                    "\r\n            listColAndValue.Add(strColumn, objValue)" +
                    "\r\n            Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + "S)(New " + strEntityTableName + "(),Me)" +
                    "\r\n            ormaps.GetEntitys(listColAndValue, operate)" +
                    "\r\n        End Sub" +
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + "实体集" +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <param name=\"strColumn\">实体字段名</param>" +
                    "\r\n        ''' <param name=\"operate\">比较操作符</param>" +
                    "\r\n        ''' <param name=\"objValue\">实体字段名对应的值</param>" +
                    "\r\n        ''' <param name=\"arrColumn\">排序字段数组</param>" +
                    "\r\n        ''' <param name=\"arrSort\">对应排序方向</param>" +
                    "\r\n        Public Sub New(ByVal strColumn As String, ByVal operate As Operation, ByVal objValue As Object, ByVal arrColumn As String() , ByVal arrSort As SortDirection())" +
                    "\r\n            Dim listColAndValue = New ListDictionary()" +
                    "\r\n            listColAndValue.Add(strColumn, objValue)" +
                    "\r\n            Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + "S)(New " + strEntityTableName + "(), Me)" +
                    "\r\n            ormaps.GetEntitys(listColAndValue, New Operation() { operate }, arrColumn, arrSort)" +
                    "\r\n        End Sub" +
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + "实体集" +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <param name=\"arrColumn\">实体字段名数组</param>" +
                    "\r\n        ''' <param name=\"objColValue\">实体字段名数组匹配相等的值</param>" +
                    "\r\n        Public Sub New(ByVal arrColumn As String(), ByVal objColValue As Object())" +
                    "\r\n            If arrColumn.Length = objColValue.Length Then" +
                    "\r\n                Dim listColAndValue = New ListDictionary()" +
                    "\r\n                For  i As Integer = 0 To arrColumn.Length - 1" +
                    "\r\n                    listColAndValue.Add(arrColumn(i), objColValue(i))" +
                    "\r\n                Next" +
                    "\r\n                Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + "S)(New " + strEntityTableName + "(), Me)" +
                    "\r\n                ormaps.GetEntitys(listColAndValue)" +
                    "\r\n            End If" +
                    "\r\n        End Sub" +
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + "实体集" +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <param name=\"listColAndValue\">实体字段名及对应匹配相等的值</param>" +
                    "\r\n        Public Sub New(ByVal listColAndValue As ListDictionary)" +
                    "\r\n            Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + "S)(New " + strEntityTableName + "(), Me)" +
                    "\r\n            ormaps.GetEntitys(listColAndValue)" +
                    "\r\n        End Sub" +
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + "实体集" +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <param name=\"listColAndValue\">实体字段名及对应匹配的值</param>" +
                    "\r\n        ''' <param name=\"arrOperate\">实体字段名对应比较操作符</param>" +
                    "\r\n        Public Sub New(ByVal listColAndValue As ListDictionary, ByVal arrOperate As Operation())" +
                    "\r\n            If listColAndValue.Count = arrOperate.Length Then" +
                    "\r\n                Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + "S)(New " + strEntityTableName + "(), Me)" +
                    "\r\n                ormaps.GetEntitys(listColAndValue, arrOperate)" +
                    "\r\n            End If" +
                    "\r\n        End Sub" +
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + "实体集" +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <param name=\"listColAndValue\">实体字段名及对应匹配的值</param>" +
                    "\r\n        ''' <param name=\"arrOperate\">实体字段名对应比较操作符</param>" +
                    "\r\n        ''' <param name=\"arrColumn\">排序字段数组</param>" +
                    "\r\n        ''' <param name=\"arrSort\">对应排序方向</param>" +
                    "\r\n        Public Sub New(ByVal listColAndValue As ListDictionary, ByVal arrOperate As Operation(), ByVal arrColumn As String(),ByVal arrSort As SortDirection())" +
                    "\r\n            If listColAndValue.Count = arrOperate.Length Then" +
                    "\r\n                Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + "S)(New " + strEntityTableName + "(), Me)" +
                    "\r\n                ormaps.GetEntitys(listColAndValue, arrOperate, arrColumn, arrSort)" +
                    "\r\n            End If" +
                    "\r\n        End Sub" +
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + "实体集" +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <param name=\"arrColumn\">排序字段数组</param>" +
                    "\r\n        ''' <param name=\"arrSort\">对应排序方向</param>" +
                    "\r\n        Public Sub New(ByVal arrColumn As String(),ByVal arrSort As SortDirection())" +
                    "\r\n            Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + "S)(New " + strEntityTableName + "(), Me)" +
                    "\r\n            ormaps.GetEntitys(New ListDictionary(), New Operation() { }, arrColumn, arrSort)" +
                    "\r\n        End Sub" +
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + "实体集" +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <param name=\"dbCore\">数据库访问核心类DbCore实例(用于DbCore事务)</param>" +
                    "\r\n        ''' <param name=\"listColAndValue\">实体字段名及对应匹配的值</param>" +
                    "\r\n        ''' <param name=\"arrOperate\">实体字段名对应比较操作符</param>" +
                    "\r\n        ''' <param name=\"arrColumn\">排序字段数组</param>" +
                    "\r\n        ''' <param name=\"arrSort\">对应排序方向</param>" +
                    "\r\n        Public Sub New(ByVal dbCore As System.Database.DbCore, ByVal listColAndValue As ListDictionary, ByVal arrOperate As Operation(), ByVal arrColumn As String(),ByVal arrSort As SortDirection())" +
                    "\r\n            If listColAndValue.Count = arrOperate.Length Then" +
                    "\r\n                Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + "S)(New " + strEntityTableName + "(), Me)" +
                    "\r\n                ormaps.GetEntitys(dbCore, listColAndValue, arrOperate, arrColumn, arrSort)" +
                    "\r\n            End If" +
                    "\r\n        End Sub";
            }
            else
            {
                // C# form of the same ten constructors, with identical guards and calls. A column
                // name repeated in the parallel-array form makes ListDictionary.Add throw
                // ArgumentException, and so does adding the same key twice anywhere.
                strTemp =

                "\r\n        /// <summary>" +
                "\r\n        /// " + strTableComment.Replace("\n", "\n\t    /// ").Replace("\t", "") + "实体集" +
                "\r\n        /// </summary>" +
                "\r\n        /// <param name=\"blnRetrieveData\">是否获取所有数据到实体集对象的标示(true获取所有实例信息,false及实例化对象)</param>" +
                "\r\n        public " + strEntityTableName + "S(bool blnRetrieveData)" +
                "\r\n        {" +
                "\r\n            if (blnRetrieveData)" +
                "\r\n            {" +
                "\r\n                ListDictionary listColAndValue = new ListDictionary();" +
                "\r\n                ORMaps<BaseEntity, " + strEntityTableName + "S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + "S>(new " + strEntityTableName + "(), this);" +
                "\r\n                ormaps.GetEntitys(listColAndValue);" +
                "\r\n            }" +
                "\r\n        }" +
                "\r\n        /// <summary>" +
                "\r\n        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "实体集" +
                "\r\n        /// </summary>" +
                "\r\n        /// <param name=\"strColumn\">实体字段名</param>" +
                "\r\n        /// <param name=\"objValue\">实体字段名匹配相等的值</param>" +
                "\r\n        public " + strEntityTableName + "S(string strColumn,object objValue)" +
                "\r\n        {" +
                "\r\n            ListDictionary listColAndValue = new ListDictionary();" +
                "\r\n            listColAndValue.Add(strColumn, objValue);" +
                "\r\n            ORMaps<BaseEntity, " + strEntityTableName + "S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + "S>(new " + strEntityTableName + "(),this);" +
                "\r\n            ormaps.GetEntitys(listColAndValue);" +
                "\r\n        }" +
                "\r\n        /// <summary>" +
                "\r\n        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "实体集" +
                "\r\n        /// </summary>" +
                "\r\n        /// <param name=\"strColumn\">实体字段名</param>" +
                "\r\n        /// <param name=\"operate\">比较操作符</param>" +
                "\r\n        /// <param name=\"objValue\">实体字段名对应的值</param>" +
                "\r\n        public " + strEntityTableName + "S(string strColumn, Operation operate,object objValue)" +
                "\r\n        {" +
                "\r\n            ListDictionary listColAndValue = new ListDictionary();" +
                "\r\n            listColAndValue.Add(strColumn, objValue);" +
                "\r\n            ORMaps<BaseEntity, " + strEntityTableName + "S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + "S>(new " + strEntityTableName + "(),this);" +
                "\r\n            ormaps.GetEntitys(listColAndValue, operate);" +
                "\r\n        }" +
                "\r\n        /// <summary>" +
                "\r\n        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "实体集" +
                "\r\n        /// </summary>" +
                "\r\n        /// <param name=\"strColumn\">实体字段名</param>" +
                "\r\n        /// <param name=\"operate\">比较操作符</param>" +
                "\r\n        /// <param name=\"objValue\">实体字段名对应的值</param>" +
                "\r\n        /// <param name=\"arrColumn\">排序字段数组</param>" +
                "\r\n        /// <param name=\"arrSort\">对应排序方向</param>" +
                "\r\n        public " + strEntityTableName + "S(string strColumn, Operation operate, object objValue, string[] arrColumn, SortDirection[] arrSort)" +
                "\r\n        {" +
                "\r\n            ListDictionary listColAndValue = new ListDictionary();" +
                "\r\n            listColAndValue.Add(strColumn, objValue);" +
                "\r\n            ORMaps<BaseEntity, " + strEntityTableName + "S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + "S>(new " + strEntityTableName + "(), this);" +
                "\r\n            ormaps.GetEntitys(listColAndValue, new Operation[] { operate }, arrColumn, arrSort);" +
                "\r\n        }" +
                "\r\n        /// <summary>" +
                "\r\n        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "实体集" +
                "\r\n        /// </summary>" +
                "\r\n        /// <param name=\"arrColumn\">实体字段名数组</param>" +
                "\r\n        /// <param name=\"objColValue\">实体字段名数组匹配相等的值</param>" +
                "\r\n        public " + strEntityTableName + "S(string[] arrColumn, object[] objColValue)" +
                "\r\n        {" +
                "\r\n            if (arrColumn.Length == objColValue.Length)" +
                "\r\n            {" +
                "\r\n                ListDictionary listColAndValue = new ListDictionary();" +
                "\r\n                for (int i = 0; i < arrColumn.Length; i++)" +
                "\r\n                {" +
                "\r\n                    listColAndValue.Add(arrColumn[i], objColValue[i]);" +
                "\r\n                }" +
                "\r\n                ORMaps<BaseEntity, " + strEntityTableName + "S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + "S>(new " + strEntityTableName + "(), this);" +
                "\r\n                ormaps.GetEntitys(listColAndValue);" +
                "\r\n            }" +
                "\r\n        }" +
                "\r\n        /// <summary>" +
                "\r\n        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "实体集" +
                "\r\n        /// </summary>" +
                "\r\n        /// <param name=\"listColAndValue\">实体字段名及对应匹配相等的值</param>" +
                "\r\n        public " + strEntityTableName + "S(ListDictionary listColAndValue)" +
                "\r\n        {" +
                "\r\n            ORMaps<BaseEntity, " + strEntityTableName + "S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + "S>(new " + strEntityTableName + "(), this);" +
                "\r\n            ormaps.GetEntitys(listColAndValue);" +
                "\r\n        }" +
                "\r\n        /// <summary>" +
                "\r\n        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "实体集" +
                "\r\n        /// </summary>" +
                "\r\n        /// <param name=\"listColAndValue\">实体字段名及对应匹配的值</param>" +
                "\r\n        /// <param name=\"arrOperate\">实体字段名对应比较操作符</param>" +
                "\r\n        public " + strEntityTableName + "S(ListDictionary listColAndValue, Operation[] arrOperate)" +
                "\r\n        {" +
                "\r\n            if (listColAndValue.Count == arrOperate.Length)" +
                "\r\n            {" +
                "\r\n                ORMaps<BaseEntity, " + strEntityTableName + "S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + "S>(new " + strEntityTableName + "(), this);" +
                "\r\n                ormaps.GetEntitys(listColAndValue, arrOperate);" +
                "\r\n            }" +
                "\r\n        }" +
                "\r\n        /// <summary>" +
                "\r\n        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "实体集" +
                "\r\n        /// </summary>" +
                "\r\n        /// <param name=\"listColAndValue\">实体字段名及对应匹配的值</param>" +
                "\r\n        /// <param name=\"arrOperate\">实体字段名对应比较操作符</param>" +
                "\r\n        /// <param name=\"arrColumn\">排序字段数组</param>" +
                "\r\n        /// <param name=\"arrSort\">对应排序方向</param>" +
                "\r\n        public " + strEntityTableName + "S(ListDictionary listColAndValue, Operation[] arrOperate, string[] arrColumn,SortDirection[] arrSort)" +
                "\r\n        {" +
                "\r\n            if (listColAndValue.Count == arrOperate.Length)" +
                "\r\n            {" +
                "\r\n                ORMaps<BaseEntity, " + strEntityTableName + "S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + "S>(new " + strEntityTableName + "(), this);" +
                "\r\n                ormaps.GetEntitys(listColAndValue, arrOperate, arrColumn, arrSort);" +
                "\r\n            }" +
                "\r\n        }" +
                "\r\n        /// <summary>" +
                "\r\n        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "实体集" +
                "\r\n        /// </summary>" +
                "\r\n        /// <param name=\"arrColumn\">排序字段数组</param>" +
                "\r\n        /// <param name=\"arrSort\">对应排序方向</param>" +
                "\r\n        public " + strEntityTableName + "S(string[] arrColumn,SortDirection[] arrSort)" +
                "\r\n        {" +
                "\r\n            ORMaps<BaseEntity, " + strEntityTableName + "S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + "S>(new " + strEntityTableName + "(), this);" +
                "\r\n            ormaps.GetEntitys(new ListDictionary(), new Operation[] { }, arrColumn, arrSort);" +
                "\r\n        }" +
                "\r\n        /// <summary>" +
                "\r\n        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "实体集" +
                "\r\n        /// </summary>" +
                "\r\n        /// <param name=\"dbCore\">数据库访问核心类DbCore实例(用于DbCore事务)</param>" +
                "\r\n        /// <param name=\"listColAndValue\">实体字段名及对应匹配的值</param>" +
                "\r\n        /// <param name=\"arrOperate\">实体字段名对应比较操作符</param>" +
                "\r\n        /// <param name=\"arrColumn\">排序字段数组</param>" +
                "\r\n        /// <param name=\"arrSort\">对应排序方向</param>" +
                "\r\n        public " + strEntityTableName + "S(System.Database.DbCore dbCore, ListDictionary listColAndValue, Operation[] arrOperate, string[] arrColumn,SortDirection[] arrSort)" +
                "\r\n        {" +
                "\r\n            if (listColAndValue.Count == arrOperate.Length)" +
                "\r\n            {" +
                "\r\n                ORMaps<BaseEntity, " + strEntityTableName + "S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + "S>(new " + strEntityTableName + "(), this);" +
                "\r\n                ormaps.GetEntitys(dbCore, listColAndValue, arrOperate, arrColumn, arrSort);" +
                "\r\n            }" +
                "\r\n        }";
            }
            return strTemp;
        }
        #endregion

        #region LanguageCodeHelper - 内部虚成员 - GetEntitysMethodWithPama 返回实体集方法函数代码
        /// <summary>
        /// 返回实体集方法函数代码
        /// </summary>
        private string GetEntitysMethodWithPama(string strEntityTableName, string strTableComment)
        {
            // Adds ToDataTable and Save to the collection. Each builds its own ORMaps over a new
            // entity and the collection itself, so no state is kept between calls. This Save acts
            // on the whole collection, while the entity's Save from GetEntityORMap handles a
            // single entity.
            string strTemp = string.Empty;
            if (!this.p_blnChkORMap)
            {
                return strTemp;
            }

            if (this.p_languageType == LanguageType.VB)
            {
                strTemp =
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' 将" + strTableComment.Replace("\n", "\n        ''' ").Replace("\t", "") + "实体集转化到内存中一个数据表" +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <returns>与实体集数据对等的内存中一个数据表</returns>" +
                    "\r\n        Public Function ToDataTable() As DataTable" +
                    "\r\n            Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + "S)(New " + strEntityTableName + "(), Me)" +
                    "\r\n            Return ormaps.ToDataTable()" +
                    "\r\n        End Function " +
                    "\r\n        ''' <summary>" +
                    "\r\n        ''' 批量保存实体集中的对象信息 比较实体前后的值(并与实体默认初始值比较确定保存哪些字段)，若有与主键记录相同的就更新，没有就插入" +
                    "\r\n        ''' </summary>" +
                    "\r\n        ''' <returns>保存信息影响的行数</returns>" +
                    "\r\n        Public Function Save() As Integer" +
                    "\r\n            Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + "S)(New " + strEntityTableName + "(), Me)" +
                    "\r\n            Return ormaps.Save()" +
                    "\r\n        End Function";
            }
            else
            {
                strTemp =
                    "\r\n        /// <summary>" +
                    "\r\n        /// 将" + strTableComment.Replace("\n", "\n        /// ").Replace("\t", "") + "实体集转化到内存中一个数据表" +
                    "\r\n        /// </summary>" +
                    "\r\n        /// <returns>与实体集数据对等的内存中一个数据表</returns>" +
                    "\r\n        public DataTable ToDataTable()" +
                    "\r\n        {" +
                    "\r\n            ORMaps<BaseEntity, " + strEntityTableName + "S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + "S>(new " + strEntityTableName + "(), this);" +
                    "\r\n            return ormaps.ToDataTable();" +
                    "\r\n        }" +
                    "\r\n        /// <summary>" +
                    "\r\n        /// 批量保存实体集中的对象信息 比较实体前后的值(并与实体默认初始值比较确定保存哪些字段)，若有与主键记录相同的就更新，没有就插入" +
                    "\r\n        /// </summary>" +
                    "\r\n        /// <returns>保存信息影响的行数</returns>" +
                    "\r\n        public int Save()" +
                    "\r\n        {" +
                    "\r\n            ORMaps<BaseEntity, " + strEntityTableName + "S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + "S>(new " + strEntityTableName + "(), this);" +
                    "\r\n            return ormaps.Save();" +
                    "\r\n        }";
            }
            return strTemp;
        }
        #endregion

        #region LanguageCodeHelper - 内部虚成员 - GetORMapUsing 返回ORMap命名空间前缀
        /// <summary>
        /// 返回ORMap命名空间前缀
        /// </summary>
        private string GetORMapUsing()
        {
            // The lines start with a bare LF and end without a break because the headers append
            // them right after their last fixed import and add their own CRLF next. The VB import
            // names System.Database.ORMap and the C# using names ORMap, matching the import lists
            // written into each language's BaseEntity text.
            if (this.p_languageType == LanguageType.VB)
            {
                if (!this.p_blnChkORMap)
                {
                    return "";
                }

                return "\nImports System.Database.ORMap'原Imports ORMap" +
                       "\nImports System.Database.Extend";
            }
            else
            {
                if (!this.p_blnChkORMap)
                {
                    return "";
                }

                return "\nusing ORMap;" +
                       "\nusing System.Database.Extend;";
            }
        }
        #endregion

        #region LanguageCodeHelper - 内部虚成员 - GetBaseEntityUsing 继承BaseEntity语法
        /// <summary>
        /// 继承BaseEntity语法
        /// </summary>
        private string GetBaseEntityUsing()
        {
            // The VB branch returns on every path, so the unlabelled block after it runs only for
            // C#, even without an else. VB needs Inherits on its own line after the class name,
            // hence the line break. C# appends the base type on the same line. Without ORMap both
            // return empty, leaving a class with no base.
            if (this.p_languageType == LanguageType.VB)
            {
                if (!this.p_blnChkORMap)
                {
                    return "";
                }

                return " \n        Inherits BaseEntity";
            }
            {
                if (!this.p_blnChkORMap)
                {
                    return "";
                }

                return " : BaseEntity";
            }
        }
        #endregion

        #region LanguageCodeHelper - 内部虚成员 - GetCSharpTypeFromDbType 返回C#中对应数据库的简写类型
        /// <summary>
        /// '返回类型
        /// </summary>
        private string GetCSharpTypeFromDbType(string strDbColumnType)
        {
            // Maps a database column type name to the type name written into generated code. Null
            // becomes empty, and surrounding spaces are trimmed. The stored database type selects
            // a table in the mapping DataSet, whose column names are database types and whose
            // first row holds target types; later rows are ignored. Example: Oracle with a column
            // named NUMBER whose first-row cell is decimal. " NUMBER " trims, matches, and decimal
            // is returned. A missing table gives a NullReferenceException, and a table with no
            // rows gives an IndexOutOfRangeException.
            string strCSharpType = string.Empty;
            strDbColumnType = strDbColumnType == null ? "" : strDbColumnType.Trim();

            // The switch has no default, so a database type with no case leaves the result empty,
            // and every column then falls back to string and is logged.
            switch (this.p_dbType)
            {
                case DataBaseType.Oracle:
                    DataTable dtORACLE = this.p_dstDBTypeXmlSet.Tables["ORACLE"];
                    int intRowCountORACLE = dtORACLE.Columns.Count;
                    DataRow drORACLE = dtORACLE.Rows[0]; //取第一行
                    // The loop bound is the number of columns. Names are compared with ==, which
                    // is ordinal and case-sensitive, and the loop stops at the first matching
                    // column.
                    for (int i = 0; i < intRowCountORACLE; i++)
                    {
                        if (dtORACLE.Columns[i].ColumnName == strDbColumnType)
                        {
                            strCSharpType = drORACLE[i].ToString();
                            break;
                        }
                    }
                    break;

                // Both SQL Server variants read the same SQLSERVER table.
                case DataBaseType.SqlServer:
                case DataBaseType.SqlServer2005_2008:
                    DataTable dtSQLSERVER = this.p_dstDBTypeXmlSet.Tables["SQLSERVER"];
                    int intRowCountSQLSERVER = dtSQLSERVER.Columns.Count;
                    DataRow drSQLSERVER = dtSQLSERVER.Rows[0]; //取第一行
                    for (int i = 0; i < intRowCountSQLSERVER; i++)
                    {
                        if (dtSQLSERVER.Columns[i].ColumnName == strDbColumnType)
                        {
                            strCSharpType = drSQLSERVER[i].ToString();
                            break;
                        }
                    }
                    break;

                // Access has its own mapping table, even though GetBaseEntityFile writes the OleDb
                // database type for it.
                case DataBaseType.Access:
                    DataTable dtACCESS = this.p_dstDBTypeXmlSet.Tables["ACCESS"];
                    int intRowCountACCESS = dtACCESS.Columns.Count;
                    DataRow drACCESS = dtACCESS.Rows[0]; //取第一行
                    for (int i = 0; i < intRowCountACCESS; i++)
                    {
                        if (dtACCESS.Columns[i].ColumnName == strDbColumnType)
                        {
                            strCSharpType = drACCESS[i].ToString();
                            break;
                        }
                    }
                    break;

                case DataBaseType.MySql:
                    DataTable dtMYSQL = this.p_dstDBTypeXmlSet.Tables["MYSQL"];
                    int intRowCountMYSQL = dtMYSQL.Columns.Count;
                    DataRow drMYSQL = dtMYSQL.Rows[0]; //取第一行
                    for (int i = 0; i < intRowCountMYSQL; i++)
                    {
                        if (dtMYSQL.Columns[i].ColumnName == strDbColumnType)
                        {
                            strCSharpType = drMYSQL[i].ToString();
                            break;
                        }
                    }
                    break;

                case DataBaseType.Sybase:
                    DataTable dtSYBASE = this.p_dstDBTypeXmlSet.Tables["SYBASE"];
                    int intRowCountSYBASE = dtSYBASE.Columns.Count;
                    DataRow drSYBASE = dtSYBASE.Rows[0]; //取第一行
                    for (int i = 0; i < intRowCountSYBASE; i++)
                    {
                        if (dtSYBASE.Columns[i].ColumnName == strDbColumnType)
                        {
                            strCSharpType = drSYBASE[i].ToString();
                            break;
                        }
                    }
                    break;

                case DataBaseType.SQLite:
                    DataTable dtSQLITE = this.p_dstDBTypeXmlSet.Tables["SQLITE"];
                    int intRowCountSQLITE = dtSQLITE.Columns.Count;
                    DataRow drSQLITE = dtSQLITE.Rows[0]; //取第一行
                    for (int i = 0; i < intRowCountSQLITE; i++)
                    {
                        if (dtSQLITE.Columns[i].ColumnName == strDbColumnType)
                        {
                            strCSharpType = drSQLITE[i].ToString();
                            break;
                        }
                    }
                    break;

                case DataBaseType.DB2:
                    DataTable dtDB2 = this.p_dstDBTypeXmlSet.Tables["DB2"];
                    int intRowCountDB2 = dtDB2.Columns.Count;
                    DataRow drDB2 = dtDB2.Rows[0]; //取第一行
                    for (int i = 0; i < intRowCountDB2; i++)
                    {
                        if (dtDB2.Columns[i].ColumnName == strDbColumnType)
                        {
                            strCSharpType = drDB2[i].ToString();
                            break;
                        }
                    }
                    break;

                case DataBaseType.OleDb:
                    DataTable dtOLEDB = this.p_dstDBTypeXmlSet.Tables["OLEDB"];
                    int intColumnCountOLEDB = dtOLEDB.Columns.Count;
                    DataRow drOLEDB = dtOLEDB.Rows[0]; //取第一行
                    // OleDb and PostgreSQL look the name up through the column collection instead
                    // of scanning. Either way a name that is not found leaves the result empty.
                    if (dtOLEDB.Columns.Contains(strDbColumnType))
                    {
                        strCSharpType = drOLEDB[strDbColumnType].ToString();
                    }
                    break;

                case DataBaseType.PostgreSQL:
                    DataTable dtPOSTGRESQL = this.p_dstDBTypeXmlSet.Tables["POSTGRESQL"];
                    int intColumnCountPOSTGRESQL = dtPOSTGRESQL.Columns.Count;
                    DataRow drPOSTGRESQL = dtPOSTGRESQL.Rows[0]; //取第一行
                    if (dtPOSTGRESQL.Columns.Contains(strDbColumnType))
                    {
                        strCSharpType = drPOSTGRESQL[strDbColumnType].ToString();
                    }
                    break;
            }

            // The result is empty either when no column matched or when the matching first-row
            // cell converts to an empty string, as a DBNull cell does. Each fallback adds one line
            // to the log, so an unmapped type is reported once per lookup.
            if (string.IsNullOrEmpty(strCSharpType))
            {
                //默认类型映射
                this.p_sbLogCSharpTypeFromDbType.AppendLine("该数据库数据类型映射文件中：\"" + strDbColumnType + "\"类型没有配置对应的映射类型，工具默认为string类型！");
                return "string";
            }
            else
            {
                return strCSharpType;
            }
        }
        #endregion

        #region LanguageCodeHelper - 内部虚成员 - GetCSharpTypeFullNameBySimpeName 返回C#语言简写类型的完全限定名,包括命名空间
        /// <summary>
        /// 返回C#语言简写类型的完全限定名,包括命名空间
        /// </summary>
        private string GetCSharpTypeFullNameBySimpeName(string strTypeSimpleName)
        {
            // Turns a mapped type name into a framework full name for the column constants. The
            // comparison uses the lowercased name, so "int", "Int32" and "INT32" all give
            // System.Int32, and both "float" and "single" give System.Single. Any other name, for
            // example DateTimeOffset, gets "System." in front in its original spelling. Null
            // becomes empty and yields "System.".
            strTypeSimpleName = strTypeSimpleName == null ? "" : strTypeSimpleName.Trim();

            switch (strTypeSimpleName.ToLower())
            {
                case "byte":
                    return "System.Byte";
                // The array suffix is kept in C# bracket form, which is also the label the C#
                // BaseEntity's GetDBTypeByFullName tests for.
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
                    // The prefix only yields a real type name when the input already names a type
                    // in the System namespace.
                    return "System." + strTypeSimpleName;
            }
        }
        #endregion

        #region LanguageCodeHelper - 内部虚成员 - GetBaseEntityFile 返回实体基类完整代码
        /// <summary>
        /// '返回实体基类完整代码
        /// </summary>
        private string GetBaseEntityFile()
        {
            // Produces the whole BaseEntity base class in the stored language. The connection
            // string, the database type and the constructor's namespace are baked in as literals,
            // and the current date goes into the banner. Every generated entity derives from this
            // class when ORMap is on, and the entities' own CRUD methods and constructors call the
            // ORMap types it imports.
            string strDatabase = "";
            //DataBaseType
            string strConnect = this.p_strDBConnectString;
            string strAt = string.Empty;
            // Used by the C# text only. A connection string containing a backslash gets the @
            // verbatim prefix, so its backslashes stay literal instead of being read as escapes.
            // VB literals have no escapes, so the VB text ignores this prefix. In both languages
            // the text is inserted without escaping, so it must not contain a double quote.
            if (strConnect.Contains(@"\"))
            {
                strAt = "@";
            }

            // Maps the tool's database enum to the DatabaseType name used by the generated code.
            // Both SQL Server variants become SqlServer, and Access shares the OleDb value.
            switch (this.p_dbType)
            {
                case DataBaseType.Oracle:
                    strDatabase = "DatabaseType.Oracle";
                    break;
                case DataBaseType.SqlServer:
                    strDatabase = "DatabaseType.SqlServer";
                    break;
                case DataBaseType.SqlServer2005_2008:
                    strDatabase = "DatabaseType.SqlServer";
                    break;
                case DataBaseType.Access:
                    strDatabase = "DatabaseType.OleDb";
                    break;
                case DataBaseType.MySql:
                    strDatabase = "DatabaseType.MySql";
                    break;
                case DataBaseType.Sybase:
                    strDatabase = "DatabaseType.Sybase";
                    break;
                case DataBaseType.SQLite:
                    strDatabase = "DatabaseType.SQLite";
                    break;
                case DataBaseType.DB2:
                    strDatabase = "DatabaseType.DB2";
                    break;
                case DataBaseType.OleDb:
                    strDatabase = "DatabaseType.OleDb";
                    break;
                case DataBaseType.PostgreSQL:
                    strDatabase = "DatabaseType.PostgreSQL";
                    break;
            }

            string strtemp = "";
            #region strtemp

            if (this.p_languageType == LanguageType.VB)
            {
                // VB base class, built as a verbatim literal in which each doubled quote becomes
                // one quote in the output; concatenated values close and reopen that literal.
                // GetConnectionString and GetDatabaseType are shared functions that return the
                // baked-in values. The other members wrap ORMap calls around Me: insert, update,
                // delete and save by Hashtable or ListDictionary, the maximum-ID helpers,
                // GetDataTable overloads, and GetDBTypeByFullName, which maps full type names
                // case-sensitively to DbType with Object as default. The operator-based
                // GetDataTable returns Nothing when the counts differ.
                strtemp = @"'''''''''''''''''''''''''''''''''''''''''''''''''''''''''''
' 模块名称：实体简单常用数据操作辅助扩展基类
' 当前版本：1.0
' 开发人员：王明
' 开发时间：" + DateTime.Today.ToShortDateString() + @"
' 版本历史：此代码由 " + this.p_strECGChineseName + "(EntitysCodeGenerate " + this.p_strECGVersion + @") 自动生成。
'
''''''''''''''''''''''''''''''''''''''''''''''''''''''''''''
Imports System
Imports System.Collections
Imports System.Collections.Specialized
Imports System.Collections.Generic
Imports System.Text
Imports System.Data
Imports System.Database.ORMap'原Imports ORMap
Imports System.Database
Imports System.Database.Extend

Namespace " + p_strEntityNamespace + @"
    Public Class BaseEntity
        #Region ""实体类数据库连接配置 数据库连接类型及连接字符串中间获取类,可扩展修改从其他地方读取""
        ''' <summary>
        ''' 数据库连接字符串中间获取类,可扩展修改从其他地方读取
        ''' </summary>
        ''' <returns>数据库连接字符串</returns>
        Public Shared Function GetConnectionString() As String 
            Return " + @"""" + strConnect + @"""  '修改后记得重新生成
        End Function 
        ''' <summary>
        ''' 获取数据库连接类型,可扩展修改从其他地方读取
        ''' </summary>
        ''' <returns>数据库连接类型</returns>
        Public Shared Function GetDatabaseType() As DatabaseType 
            Return " + strDatabase + @"  '修改后记得重新生成
        End Function 
        #End Region 

        #Region ""常用 增、删、改、查 操作(注：.Net下数值型字段初始值默认为0;带?的数值型字段值默认为null.)""

        #Region ""Public Function InsertAll() 增加""
        ''' <summary>
        ''' 通过实体映射插入表中一条数据，插入全部字段
        ''' </summary>
        ''' <returns>执行插入数据并返回受影响的行数</returns>
        Public Function InsertAll() As Integer 
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.Insert() 
        End Function 
        ''' <summary>
        ''' 通过HashTable表的键值数据信息映射插入表中一条数据，插入数据为HashTable中的数据
        ''' </summary>
        ''' <param name=""hash"">Hashtable</param>
        ''' <returns>执行插入数据并返回受影响的行数</returns>
        Public Function Insert(ByVal hash As Hashtable) As Integer 
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.Insert(hash) 
        End Function 
        ''' <summary>
        ''' 通过ListDictionary表的键值数据信息映射插入表中一条数据，插入数据为ListDictionary中的数据，通常包含 10 个或 10 个以下项的集合,建议这时使用
        ''' </summary>
        ''' <param name=""list"">ListDictionary</param>
        ''' <returns>执行插入数据并返回受影响的行数</returns>
        Public Function Insert(ByVal list As ListDictionary) As Integer 
            'BaseEntity entity = new BaseEntity(); 
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.Insert(list) 
        End Function 
        #End Region 

        #Region ""Public Function Update 更新""
        ''' <summary>
        ''' 通过实体映射及主键条件更新表中一条数据，更新全部字段
        ''' </summary>
        ''' <returns>执行更新数据并返回受影响的行数</returns>
        Public Function UpdateAll() As Integer 
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.Update() 
        End Function 
        ''' <summary>
        ''' 根据HashTable更新条件更新实体映射表对应的记录
        ''' </summary>
        ''' <param name=""hashCondition"">更新条件</param>
        ''' <param name=""hashFieldValue"">更新字段</param>
        ''' <returns>执行更新并返回受影响的行数</returns>
        Public Function Update(ByVal hashCondition As Hashtable, ByVal hashFieldValue As Hashtable) As Integer 
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.Update(hashCondition, hashFieldValue) 
        End Function 
        ''' <summary>
        ''' 根据ListDictionary更新条件更新实体映射表对应的记录
        ''' </summary>
        ''' <param name=""listCondition"">更新条件</param>
        ''' <param name=""listFieldValue"">更新字段</param>
        ''' <returns>执行更新并返回受影响的行数</returns>
        Public Function Update(ByVal listCondition As ListDictionary, ByVal listFieldValue As ListDictionary) As Integer 
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.Update(listCondition, listFieldValue) 
        End Function 
        #End Region 

        #Region ""Public Function Delete 删除""
        ''' <summary>
        ''' 通过实体映射及主键约束删除主键字段对应的信息值
        ''' </summary>
        ''' <returns></returns>
        Public Function Delete() As Integer 
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.Delete() 
        End Function 
        ''' <summary>
        ''' 根据条件信息值删除指定符合条件的信息值
        ''' </summary>
        ''' <param name=""hash"">删除条件Hashtable</param>
        ''' <returns>执行删除数据并返回受影响的行数</returns>
        Public Function Delete(ByVal hash As Hashtable) As Integer 
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.Delete(hash) 
        End Function 
        ''' <summary>
        ''' 根据条件信息值删除指定符合条件的信息值,通常包含 10 个或 10 个以下项的集合,建议这时使用
        ''' </summary>
        ''' <param name=""list"">删除条件ListDictionary</param>
        ''' <returns>执行删除数据并返回受影响的行数</returns>
        Public Function Delete(ByVal list As ListDictionary) As Integer 
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.Delete(list) 
        End Function 
        #End Region 

        #Region ""Public Function Save 保存 规则：按主键判断有就更新，没有就插入，且不保存与实体初始值相同的字段值""
        ''' <summary>
        ''' 根据HashTable更新条件更新实体映射表对应的记录
        ''' </summary>
        ''' <param name=""hashCondition"">更新条件</param>
        ''' <param name=""hashFieldValue"">更新字段</param>
        ''' <returns>执行更新并返回受影响的行数</returns>
        Public Function Save(ByVal hashCondition As Hashtable, ByVal hashFieldValue As Hashtable) As Integer 
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.Save(hashCondition, hashFieldValue) 
        End Function 
        ''' <summary>
        ''' 根据ListDictionary更新条件更新实体映射表对应的记录
        ''' </summary>
        ''' <param name=""listCondition"">更新条件</param>
        ''' <param name=""listFieldValue"">更新字段</param>
        ''' <returns>执行更新并返回受影响的行数</returns>
        Public Function Save(ByVal listCondition As ListDictionary, ByVal listFieldValue As ListDictionary) As Integer 
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.Save(listCondition, listFieldValue) 
        End Function 
        #End Region 

        #Region ""Public Function GetInt?MaxID 获取实体对应表字段的最大值ID+1""
        ''' <summary>
        ''' 获取实体对应表字段默认第一个主键的最大值ID+1
        ''' </summary>
        ''' <returns>获取实体对应表字段默认第一个主键的最大值ID+1，没有主键或类型不为数值型返回-1</returns>
        Public Function GetInt32MaxID() As Integer 
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.GetInt32MaxID() 
        End Function 
        ''' <summary>
        ''' 获取实体对应表字段默认第一个主键的最大值ID+1
        ''' </summary>
        ''' <returns>获取实体对应表字段默认第一个主键的最大值ID+1，没有主键或类型不为数值型返回-1</returns>
        Public Function GetInt64MaxID() As Long 
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.GetInt64MaxID() 
        End Function 
        ''' <summary>
        ''' 获取实体对应表指定字段的最大值ID+1
        ''' </summary>
        ''' <param name=""strField"">指定字段名</param>
        ''' <returns>获取实体对应表指定字段最大值ID+1，没有对应字段或类型不为数值型返回-1</returns>
        Public Function GetInt32MaxID(ByVal strField As String) As Integer 
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.GetInt32MaxID(strField) 
        End Function 
        ''' <summary>
        ''' 获取实体对应表指定字段的最大值ID+1
        ''' </summary>
        ''' <param name=""strField"">指定字段名</param>
        ''' <returns>获取实体对应表指定字段最大值ID+1，没有对应字段或类型不为数值型返回-1</returns>
        Public Function GetInt64MaxID(ByVal strField As String) As Long 
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.GetInt64MaxID(strField) 
        End Function 
        #End Region 

        #Region ""Public Function GetDataTable 获取实体对应表的信息集，并以数据表的信息形式返回""
        ''' <summary>
        '''  获取实体对应表的所有信息集合，并以数据表的信息形式返回
        ''' </summary>
        ''' <returns>返回数据表的所有信息</returns>
        Public Function GetDataTable() As DataTable 
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.GetDataTable(New Hashtable()) 
        End Function 
        ''' <summary>
        ''' 获取实体对应表的信息集，并以数据表的信息形式返回
        ''' </summary>
        ''' <param name=""hashCondition"">获取数据表信息的条件值(=)</param>
        ''' <returns>返回符合并条件数据表的信息</returns>
        Public Function GetDataTable(ByVal hashCondition As Hashtable) As DataTable 
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.GetDataTable(hashCondition) 
        End Function 
        ''' <summary>
        ''' 获取实体对应表的信息集，并以数据表的信息形式返回
        ''' </summary>
        ''' <param name=""listCondition"">获取数据表信息的条件值(=)</param>
        ''' <returns>返回符合并条件数据表的信息</returns>
        Public Function GetDataTable(ByVal listCondition As ListDictionary) As DataTable 
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.GetDataTable(listCondition) 
        End Function 
        ''' <summary>
        ''' 获取实体对应表指定排序的信息集，并以数据表的信息形式返回
        ''' </summary>
        ''' <param name=""strColumn"">排序字段(默认升序排序)</param>
        ''' <returns>返回符合排序条件数据表的信息</returns>
        Public Function GetDataTable(ByVal strColumn AS String) As DataTable 
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.GetDataTable(strColumn, SortDirection.Asc)
        End Function 
        ''' <summary>
        ''' 获取实体对应表指定排序的信息集，并以数据表的信息形式返回
        ''' </summary>
        ''' <param name=""strColumn"">排序字段</param>
        ''' <param name=""sort"">排序方向</param>
        ''' <returns>返回符合排序条件数据表的信息</returns>
        Public Function GetDataTable(ByVal strColumn AS String, ByVal sort AS SortDirection ) AS DataTable
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.GetDataTable(strColumn, sort)
        End Function 
        ''' <summary>
        ''' 获取实体对应表指定排序的信息集，并以数据表的信息形式返回
        ''' </summary>
        ''' <param name=""strColumn1"">排序字段1</param>
        ''' <param name=""sort1"">排序方向1</param>
        ''' <param name=""strColumn2"">排序字段2</param>
        ''' <param name=""sort2"">排序方向2</param>
        ''' <returns>返回符合排序条件数据表的信息</returns>
        Public Function GetDataTable(ByVal strColumn1 AS String,ByVal sort1 AS SortDirection, ByVal strColumn2 AS String,ByVal sort2 AS SortDirection)
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.GetDataTable(strColumn1, sort1, strColumn2, sort2)
        End Function 
        ''' <summary>
        ''' 获取实体对应表指定排序的信息集，并以数据表的信息形式返回
        ''' </summary>
        ''' <param name=""arrColumn"">排序字段数组</param>
        ''' <param name=""sort"">排序方向</param>
        ''' <returns>返回符合排序条件数据表的信息</returns>
        Public Function GetDataTable(ByVal arrColumn AS String(),ByVal sort AS SortDirection) AS DataTable
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.GetDataTable(arrColumn, sort)
        End Function 
        ''' <summary>
        ''' 获取实体对应表指定排序的信息集，并以数据表的信息形式返回
        ''' </summary>
        ''' <param name=""listColAndValue"">获取数据表信息的条件值</param>
        ''' <param name=""arrOperate"">条件字段名对应比较操作符</param>
        ''' <param name=""arrSortColumn"">排序字段数组</param>
        ''' <param name=""arrSort"">排序字段对应排序方向</param>
        ''' <returns>返回符合排序条件数据表的信息</returns>
        Public Function GetDataTable(ByVal listColAndValue AS ListDictionary,ByVal arrOperate AS Operation(),ByVal arrSortColumn AS String(),ByVal arrSort AS SortDirection()) AS DataTable
            If listColAndValue.Count = arrOperate.Length Then
                Dim ormap As New ORMap(Of BaseEntity)(Me) 
                Return ormap.GetDataTable(listColAndValue, arrOperate, arrSortColumn, arrSort)
            Else
                Return Nothing
            End If
        End Function
        #End Region 

        #End Region 

        #Region ""类型映射，考虑兼容扩展的需要公开类型映射代码，对实体自定义类型数据库操作添加于此""
        ''' <summary>
        '''  获取 System.Type 的完全限定名，包括 System.Type 的命名空间，但不包括程序集
        ''' </summary>
        ''' <param name=""strTypeFullName"">System.Type 的完全限定名(区分大小写)，包括 System.Type 的命名空间，但不包括程序集</param>
        ''' <returns>System.Data.DbType</returns>
        Public Shared Function GetDBTypeByFullName(ByVal strTypeFullName As String) As System.Data.DbType
            Select Case strTypeFullName 
                Case ""System.Byte"":
                    Return System.Data.DbType.Byte
                Case ""System.Byte()"":
                    Return System.Data.DbType.Binary
                Case ""System.Boolean"":
                    Return System.Data.DbType.Boolean
                Case ""System.Char"":
                    Return System.Data.DbType.Byte
                Case ""System.DateTime"":
                    Return System.Data.DbType.DateTime
                Case ""System.Decimal"":
                    Return System.Data.DbType.Decimal
                Case ""System.Double"":
                    Return System.Data.DbType.Double
                Case ""System.Guid"":
                    Return System.Data.DbType.Guid
                Case ""System.Int16"":
                    Return System.Data.DbType.Int16
                Case ""System.Int32"":
                    Return System.Data.DbType.Int32
                Case ""System.Int64"":
                    Return System.Data.DbType.Int64
                Case ""System.UInt16"":
                    Return System.Data.DbType.UInt16
                Case ""System.UInt32"":
                    Return System.Data.DbType.UInt32
                Case ""System.UInt64"":
                    Return System.Data.DbType.UInt64
                Case ""System.SByte"":
                    Return System.Data.DbType.SByte
                Case ""System.String"":
                    Return System.Data.DbType.AnsiString
                Case ""System.Object"":
                    Return System.Data.DbType.Object
                Case ""System.Single"":
                    Return System.Data.DbType.Single
                Case ""System.TimeSpan"":
                    Return System.Data.DbType.Time

                    'System.Data.DbType.AnsiStringFixedLength
                    'System.Data.DbType.Date
                    'System.Data.DbType.String
                    'System.Data.DbType.StringFixedLength
                    'System.Data.DbType.VarNumeric
                    'System.Data.DbType.Xml
                    'System.Data.DbType.Currency
                    '...其他类型添加至此
                Case Else:
                    Return System.Data.DbType.Object
            End Select
        End Function 
        #End Region  
    End Class 
End Namespace";
            }
            else
            {
                // C# base class with the same members as the VB text. Its using list names ORMap
                // rather than System.Database.ORMap, and GetConnectionString's literal gets the
                // optional @ prefix. It is edited under the same verbatim-literal rule: doubled
                // quotes in the template produce single quotes in the output. The operator-based
                // GetDataTable returns null when the number of conditions differs from the number
                // of operators.
                strtemp = @"/**********************************************************
* 模块名称：实体简单常用数据操作辅助扩展基类
* 当前版本：1.0
* 开发人员：王明
* 开发时间：" + DateTime.Today.ToShortDateString() + @"
* 版本历史：此代码由 " + this.p_strECGChineseName + "(EntitysCodeGenerate " + this.p_strECGVersion + @") 自动生成。
*
***********************************************************/
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Text;
using System.Data;
using ORMap;
using System.Database;
using System.Database.Extend;

namespace " + p_strEntityNamespace + @"
{
    public class BaseEntity
    {
        #region 实体类数据库连接配置 数据库连接类型及连接字符串中间获取类,可扩展修改从其他地方读取
        /// <summary>
        /// 数据库连接字符串中间获取类,可扩展修改从其他地方读取
        /// </summary>
        /// <returns>数据库连接字符串</returns>
        public static string GetConnectionString()
        {
            return " + strAt + "\"" + strConnect + @""";//修改后记得重新生成
        }
        /// <summary>
        /// 获取数据库连接类型,可扩展修改从其他地方读取
        /// </summary>
        /// <returns>数据库连接类型</returns>
        public static DatabaseType GetDatabaseType()
        {
            return " + strDatabase + @";//修改后记得重新生成
        }
        #endregion

        #region 常用 增、删、改、查 操作(注：.Net下数值型字段初始值默认为0;带?的数值型字段值默认为null.)

        #region public int Insert 增加
        /// <summary>
        /// 通过实体映射插入表中一条数据，插入全部字段
        /// </summary>
        /// <returns>执行插入数据并返回受影响的行数</returns>
        public int InsertAll()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Insert();
        }
        /// <summary>
        /// 通过HashTable表的键值数据信息映射插入表中一条数据，插入数据为HashTable中的数据
        /// </summary>
        /// <param name=""hash"">Hashtable</param>
        /// <returns>执行插入数据并返回受影响的行数</returns>
        public int Insert(Hashtable hash)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Insert(hash);
        }
        /// <summary>
        /// 通过ListDictionary表的键值数据信息映射插入表中一条数据，插入数据为ListDictionary中的数据，通常包含 10 个或 10 个以下项的集合,建议这时使用
        /// </summary>
        /// <param name=""list"">ListDictionary</param>
        /// <returns>执行插入数据并返回受影响的行数</returns>
        public int Insert(ListDictionary list)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Insert(list);
        }
        #endregion

        #region public int Update 更新
        /// <summary>
        /// 通过实体映射及主键条件更新表中一条数据，更新全部字段
        /// </summary>
        /// <returns>执行更新数据并返回受影响的行数</returns>
        public int UpdateAll()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Update();
        }
        /// <summary>
        /// 根据HashTable更新条件更新实体映射表对应的记录
        /// </summary>
        /// <param name=""hashCondition"">更新条件</param>
        /// <param name=""hashFieldValue"">更新字段</param>
        /// <returns>执行更新并返回受影响的行数</returns>
        public int Update(Hashtable hashCondition, Hashtable hashFieldValue)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Update(hashCondition, hashFieldValue);
        }
        /// <summary>
        /// 根据ListDictionary更新条件更新实体映射表对应的记录
        /// </summary>
        /// <param name=""listColAndValue"">更新条件</param>
        /// <param name=""listFieldValue"">更新字段</param>
        /// <returns>执行更新并返回受影响的行数</returns>
        public int Update(ListDictionary listColAndValue, ListDictionary listFieldValue)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Update(listColAndValue, listFieldValue);
        }
        #endregion

        #region public int Delete 删除
        /// <summary>
        /// 通过实体映射及主键约束删除主键字段对应的信息值
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Delete();
        }
        /// <summary>
        /// 根据条件信息值删除指定符合条件的信息值
        /// </summary>
        /// <param name=""hash"">删除条件Hashtable</param>
        /// <returns>执行删除数据并返回受影响的行数</returns>
        public int Delete(Hashtable hash)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Delete(hash);
        }
        /// <summary>
        /// 根据条件信息值删除指定符合条件的信息值,通常包含 10 个或 10 个以下项的集合,建议这时使用
        /// </summary>
        /// <param name=""list"">删除条件ListDictionary</param>
        /// <returns>执行删除数据并返回受影响的行数</returns>
        public int Delete(ListDictionary list)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Delete(list);
        }
        #endregion

        #region public int Save 保存 规则：按主键判断有就更新，没有就插入，且不保存与实体初始值相同的字段值
        /// <summary>
        /// 根据HashTable更新条件更新实体映射表对应的记录
        /// </summary>
        /// <param name=""hashCondition"">更新条件</param>
        /// <param name=""hashFieldValue"">更新字段</param>
        /// <returns>执行更新并返回受影响的行数</returns>
        public int Save(Hashtable hashCondition, Hashtable hashFieldValue)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Save(hashCondition, hashFieldValue);
        }
        /// <summary>
        /// 根据ListDictionary更新条件更新实体映射表对应的记录
        /// </summary>
        /// <param name=""listColAndValue"">更新条件</param>
        /// <param name=""listFieldValue"">更新字段</param>
        /// <returns>执行更新并返回受影响的行数</returns>
        public int Save(ListDictionary listColAndValue, ListDictionary listFieldValue)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Save(listColAndValue, listFieldValue);
        }
        #endregion

        #region public int GetInt?MaxID 获取实体对应表字段的最大值ID+1
        /// <summary>
        /// 获取实体对应表字段默认第一个主键的最大值ID+1
        /// </summary>
        /// <returns>获取实体对应表字段默认第一个主键的最大值ID+1，没有主键或类型不为数值型返回-1</returns>
        public int GetInt32MaxID()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.GetInt32MaxID();
        }
        /// <summary>
        /// 获取实体对应表字段默认第一个主键的最大值ID+1
        /// </summary>
        /// <returns>获取实体对应表字段默认第一个主键的最大值ID+1，没有主键或类型不为数值型返回-1</returns>
        public long GetInt64MaxID()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.GetInt64MaxID();
        }
        /// <summary>
        /// 获取实体对应表指定字段的最大值ID+1
        /// </summary>
        /// <param name=""strField"">指定字段名</param>
        /// <returns>获取实体对应表指定字段最大值ID+1，没有对应字段或类型不为数值型返回-1</returns>
        public int GetInt32MaxID(string strField)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.GetInt32MaxID(strField);
        }
        /// <summary>
        /// 获取实体对应表指定字段的最大值ID+1
        /// </summary>
        /// <param name=""strField"">指定字段名</param>
        /// <returns>获取实体对应表指定字段最大值ID+1，没有对应字段或类型不为数值型返回-1</returns>
        public long GetInt64MaxID(string strField)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.GetInt64MaxID(strField);
        }
        #endregion

        #region public DataTable GetDataTable 获取实体对应表的信息集，并以数据表的信息形式返回
        /// <summary>
        ///  获取实体对应表的所有信息集合，并以数据表的信息形式返回
        /// </summary>
        /// <returns>返回数据表的所有信息</returns>
        public DataTable GetDataTable()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.GetDataTable(new Hashtable());
        }
        /// <summary>
        /// 获取实体对应表的信息集，并以数据表的信息形式返回
        /// </summary>
        /// <param name=""hashCondition"">获取数据表信息的条件值(=)</param>
        /// <returns>返回符合并条件数据表的信息</returns>
        public DataTable GetDataTable(Hashtable hashCondition)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.GetDataTable(hashCondition);
        }
        /// <summary>
        /// 获取实体对应表的信息集，并以数据表的信息形式返回
        /// </summary>
        /// <param name=""listColAndValue"">获取数据表信息的条件值(=)</param>
        /// <returns>返回符合并条件数据表的信息</returns>
        public DataTable GetDataTable(ListDictionary listColAndValue)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.GetDataTable(listColAndValue);
        }
        /// <summary>
        /// 获取实体对应表指定排序的信息集，并以数据表的信息形式返回
        /// </summary>
        /// <param name=""strColumn"">排序字段(默认升序排序)</param>
        /// <returns>返回符合排序条件数据表的信息</returns>
        public DataTable GetDataTable(string strColumn)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.GetDataTable(strColumn, SortDirection.Asc);
        }
        /// <summary>
        /// 获取实体对应表指定排序的信息集，并以数据表的信息形式返回
        /// </summary>
        /// <param name=""strColumn"">排序字段</param>
        /// <param name=""sort"">排序方向</param>
        /// <returns>返回符合排序条件数据表的信息</returns>
        public DataTable GetDataTable(string strColumn, SortDirection sort)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.GetDataTable(strColumn, sort);
        }
        /// <summary>
        /// 获取实体对应表指定排序的信息集，并以数据表的信息形式返回
        /// </summary>
        /// <param name=""strColumn1"">排序字段1</param>
        /// <param name=""sort1"">排序方向1</param>
        /// <param name=""strColumn2"">排序字段2</param>
        /// <param name=""sort2"">排序方向2</param>
        /// <returns>返回符合排序条件数据表的信息</returns>
        public DataTable GetDataTable(string strColumn1, SortDirection sort1, string strColumn2, SortDirection sort2)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.GetDataTable(strColumn1, sort1, strColumn2, sort2);
        }
        /// <summary>
        /// 获取实体对应表指定排序的信息集，并以数据表的信息形式返回
        /// </summary>
        /// <param name=""arrColumn"">排序字段数组</param>
        /// <param name=""sort"">排序方向</param>
        /// <returns>返回符合排序条件数据表的信息</returns>
        public DataTable GetDataTable(string[] arrColumn, SortDirection sort)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.GetDataTable(arrColumn, sort);
        }
        /// <summary>
        /// 获取实体对应表指定排序的信息集，并以数据表的信息形式返回
        /// </summary>
        /// <param name=""listColAndValue"">获取数据表信息的条件值</param>
        /// <param name=""arrOperate"">条件字段名对应比较操作符</param>
        /// <param name=""arrSortColumn"">排序字段数组</param>
        /// <param name=""arrSort"">排序字段对应排序方向</param>
        /// <returns>返回符合排序条件数据表的信息</returns>
        public DataTable GetDataTable(ListDictionary listColAndValue, Operation[] arrOperate, string[] arrSortColumn, SortDirection[] arrSort)
        {
            if (listColAndValue.Count == arrOperate.Length)
            {
                ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
                return ormap.GetDataTable(listColAndValue, arrOperate, arrSortColumn, arrSort);
            }
            else
            {
                return null;
            }
        }
        #endregion

        #endregion

        #region 类型映射，考虑兼容扩展的需要公开类型映射代码，对实体自定义类型数据库操作添加于此
        /// <summary>
        ///  获取 System.Type 的完全限定名，包括 System.Type 的命名空间，但不包括程序集
        /// </summary>
        /// <param name=""strTypeFullName"">System.Type 的完全限定名(区分大小写)，包括 System.Type 的命名空间，但不包括程序集</param>
        /// <returns>System.Data.DbType</returns>
        public static System.Data.DbType GetDBTypeByFullName(string strTypeFullName)
        {
            switch (strTypeFullName)
            {
                case ""System.Byte"":
                    return System.Data.DbType.Byte;
                case ""System.Byte[]"":
                    return System.Data.DbType.Binary;
                case ""System.Boolean"":
                    return System.Data.DbType.Boolean;
                case ""System.Char"":
                    return System.Data.DbType.Byte;
                case ""System.DateTime"":
                    return System.Data.DbType.DateTime;
                case ""System.Decimal"":
                    return System.Data.DbType.Decimal;
                case ""System.Double"":
                    return System.Data.DbType.Double;
                case ""System.Guid"":
                    return System.Data.DbType.Guid;
                case ""System.Int16"":
                    return System.Data.DbType.Int16;
                case ""System.Int32"":
                    return System.Data.DbType.Int32;
                case ""System.Int64"":
                    return System.Data.DbType.Int64;
                case ""System.UInt16"":
                    return System.Data.DbType.UInt16;
                case ""System.UInt32"":
                    return System.Data.DbType.UInt32;
                case ""System.UInt64"":
                    return System.Data.DbType.UInt64;
                case ""System.SByte"":
                    return System.Data.DbType.SByte;
                case ""System.String"":
                    return System.Data.DbType.AnsiString;
                case ""System.Object"":
                    return System.Data.DbType.Object;
                case ""System.Single"":
                    return System.Data.DbType.Single;
                case ""System.TimeSpan"":
                    return System.Data.DbType.Time;

                //System.Data.DbType.AnsiStringFixedLength;
                //System.Data.DbType.Date;
                //System.Data.DbType.String;
                //System.Data.DbType.StringFixedLength;
                //System.Data.DbType.VarNumeric;
                //System.Data.DbType.Xml;
                //System.Data.DbType.Currency;
                //...其他类型添加至此
                default:
                    return System.Data.DbType.Object;
            }
        }
        #endregion
    }
}";
            }
            #endregion

            return strtemp;
        }
        #endregion

        #endregion
    }
}
