/*
 * Builds the text of generated entity source files, in VB or C# as p_languageType decides, from
 * table and column names, types and comments passed in by callers. The constructor stores every
 * generation option once, and each method reads those fields and returns one fragment of the file.
 * The header leaves the namespace and class open. The region methods, GetPrivate and GetPublic for
 * each column, GetEndRegion and GetTail supply the body and the closers, so the fragments only
 * form valid source when joined in that order. GetEntitys emits a separate typed collection class.
 * Entity and column names get the configured prefixes and postfixes, and when a name changes, the
 * split character joins the original and mapped names inside a DefaultProperty or Description
 * attribute.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Collections.Specialized;
using SelreVik.HelpClass;

namespace EntitysCodeGenerate.HelpClass
{
    /// <summary>
    /// 实体类代码生成工具 语言代码生成帮助类
    /// </summary>
    public partial class LanguageCodeHelper4_6
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        #region 构造函数
        private LanguageType p_languageType;
        private DataBaseType p_dbType;
        /// <summary>
        /// When true, both header methods put the partial modifier ("Partial " for VB, "partial "
        /// for C#) before the class keyword, so the generated class can be extended in another file
        /// of the same namespace.
        /// </summary>
        private bool p_blnPartial;
        private bool p_blnSchema;
        /// <summary>
        /// Fallback namespace: GetHeader and GetCustomHeader use it whenever the caller passes a
        /// null, empty or whitespace-only namespace.
        /// </summary>
        private string p_strEntityNamespace="SelreVik.Entity";
        /// <summary>
        /// This and the version below are written into the attribution line of every generated
        /// header.
        /// </summary>
        private string p_strECGChineseName="VB/C#.Net实体代码生成工具";
        private string p_strECGVersion = "4.4";
        private string p_strDBConnectString=string.Empty;
        private DataSet p_dstDBTypeXmlSet=new DataSet();
        /// <summary>
        /// When true, GetPublic writes the caller's column attribute on each property; when false,
        /// a property gets an attribute only if its column name was renamed.
        /// </summary>
        private bool p_blnChkORMap=true;
        /// <summary>
        /// The entity prefix and postfix wrap the table name to form the class name, for example
        /// "E" + "User" + "Info" gives "EUserInfo". A null value concatenates as empty in C#, so it
        /// behaves like no prefix.
        /// </summary>
        private string p_strEntityPrefix=string.Empty;
        private string p_strEntityPostfix = string.Empty;
        /// <summary>
        /// The column prefix and postfix wrap each column name to form the property name, and the
        /// lowercased result names the backing field.
        /// </summary>
        private string p_strColumnPrefix = string.Empty;
        private string p_strColumnPostfix = string.Empty;
        private string p_strImpNamespace=string.Empty;
        private string p_strImpAttributeEntity=string.Empty;
        private string p_strImpAttributeEntityColumn=string.Empty;
        private string p_strImpEntityMethod=string.Empty;
        private string p_strImpEntitysMethod=string.Empty;
        private string p_strImpAttributeEntitys=string.Empty;
        /// <summary>
        /// Separator placed between the original name and the mapped name in the generated
        /// DefaultProperty and Description attributes, for example "User┋EUserInfo".
        /// </summary>
        private char p_chrEntityColumnSplit = '┋';
        /// <summary>
        /// The constructor replaces this instance with the caller's StringBuilder, so the shared
        /// object the caller holds is the one kept, not this new one.
        /// </summary>
        private StringBuilder p_sbLogCSharpTypeFromDbType = new StringBuilder(100);
        private StringCollection p_strCollection = new StringCollection();
        private DataSet p_dstDataTypeDefault = new DataSet();
        /// <summary>
        /// Copies each argument into its field without checking it. Every field initializer above
        /// is overwritten here except p_strCollection, so the values passed in, not the defaults,
        /// drive all generation.
        /// </summary>
        public LanguageCodeHelper4_6(string strECGChineseName, string strECGVersion, 
            string strEntityNamespace, char chrEntityColumnSplit, StringBuilder sbLogCSharpTypeFromDbType,            
            LanguageType languageType, DataBaseType dbType, 
            string strDBConnectString, bool blnChkORMap, bool blnPartial, DataSet dstDBTypeXmlSet, DataSet dstDataTypeDefault,
            string strEntityPrefix, string strEntityPostfix, string strColumnPrefix, string strColumnPostfix,
            string strImpNamespace, string strImpAttributeEntity, string strImpAttributeEntityColumn, string strImpEntityMethod, string strImpEntitysMethod, string strImpAttributeEntitys,bool blnSchema)
        {
            this.p_strECGChineseName = strECGChineseName;
            this.p_strECGVersion = strECGVersion;
            this.p_strEntityNamespace = strEntityNamespace;
            this.p_chrEntityColumnSplit = chrEntityColumnSplit;
            this.p_sbLogCSharpTypeFromDbType = sbLogCSharpTypeFromDbType;
            this.p_languageType = languageType;
            this.p_dbType = dbType;           
            this.p_strDBConnectString = strDBConnectString;
            this.p_blnChkORMap = blnChkORMap;
            this.p_blnPartial = blnPartial;
            this.p_dstDBTypeXmlSet = dstDBTypeXmlSet;
            this.p_dstDataTypeDefault = dstDataTypeDefault;
            this.p_strEntityPrefix = strEntityPrefix;
            this.p_strEntityPostfix = strEntityPostfix;
            this.p_strColumnPrefix = strColumnPrefix;
            this.p_strColumnPostfix = strColumnPostfix;
            this.p_strImpNamespace = strImpNamespace;
            this.p_strImpAttributeEntity = strImpAttributeEntity;
            this.p_strImpAttributeEntityColumn = strImpAttributeEntityColumn;
            this.p_strImpEntityMethod = strImpEntityMethod;
            this.p_strImpEntitysMethod = strImpEntitysMethod;
            this.p_strImpAttributeEntitys = strImpAttributeEntitys;
            this.p_blnSchema = blnSchema;
        }
        #endregion

        /// <summary>
        /// 获取实体文件头
        /// </summary>
        #region 获取实体文件头
        internal string GetHeader(string strEntityTableName, string strTableComment
            , string strUserName, string strNamespace, string strClassPrimaryFields)
        {
            // Trim makes a namespace made only of spaces count as missing, so the generated code
            // never contains a blank "namespace" line.
            if (strNamespace == null || strNamespace.Trim() == string.Empty)
            {
                strNamespace = this.p_strEntityNamespace;
            }
            string strPartial = string.Empty;
            string strHeader = string.Empty;
            // Example: with prefix "E", postfix "Info" and table "User", the class is named
            // "EUserInfo". With an empty prefix and postfix it stays "User".
            string strEntityName = this.p_strEntityPrefix + strEntityTableName + this.p_strEntityPostfix;
            string strClassPrimaryFieldsAdd = string.Empty;
            // The names differ only when a prefix or postfix is set. In that case the mapping is
            // appended to the caller's class attribute list with a leading comma, so it lands
            // inside the same bracket.
            if (strEntityName!=strEntityTableName)
            {
                // Example: table "User" mapped to "EUserInfo" with split '┋' appends `,
                // DefaultProperty("User┋EUserInfo")`.
                strClassPrimaryFieldsAdd = ", DefaultProperty(\"" + strEntityTableName + "" + this.p_chrEntityColumnSplit + "" + strEntityName + "\")";
                strClassPrimaryFields += strClassPrimaryFieldsAdd;
            }
            // VB output: the attribute list closes with "> _", the line-continuation mark, so the
            // attributes attach to the Class declaration on the next line.
            if (this.p_languageType == LanguageType.VB)
            {
                if (this.p_blnPartial)
                {
                    strPartial = "Partial ";
                }
                // In the top banner, newlines in the table comment become spaces and tabs are
                // dropped, so the module name stays on one comment line. In the XML summaries,
                // each newline is followed by "    ''' " so every continued line remains a doc
                // comment. The date comes from ToShortDateString, so its format follows the
                // current culture.
                strHeader = "'''''''''''''''''''''''''''''''''''''''''''\r\n' 模块名称：实体 " + strTableComment.Replace("\n", " ").Replace("\t", "") +
                    "\r\n' 当前版本：1.0\r\n' 开发人员：" + strUserName +
                    "\r\n' 生成时间：" + System.DateTime.Today.ToShortDateString() +
                    "\r\n' 版本历史：此代码由 " + this.p_strECGChineseName + "(EntitysCodeGenerate " + this.p_strECGVersion +
                    ") 自动生成。\r\n' \r\n'''''''''''''''''''''''''''''''''''''''''''\r\nImports System\r\nImports System.Collections\r\nImports System.Collections.Specialized\r\nImports System.ComponentModel"
                    + this.GetORMapUsing()
                    + this.GetImpNamespace() +
                    "\r\n\r\nNamespace " + strNamespace +
                    "\r\n\t''' <summary>\r\n\t''' 实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") +
                    "\r\n\t''' </summary>\r\n\t<" + strClassPrimaryFields + "> _ " +
                    this.GetImpAttributeEntity(strEntityTableName, strEntityName) +
                    "\r\n\tPublic " + strPartial + "Class " + strEntityName
                    + this.GetBaseEntityUsing() +
                    "\r\n        #Region \"构造函数\"\r\n        ''' <summary>\r\n        ''' 实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") +
                    "\r\n        ''' </summary>\r\n        Public Sub New()\r\n        End Sub"
                    + GetEntityConstructWithKey(strTableComment, strEntityName, strClassPrimaryFields)
                    + this.GetEntityConstructWithPama(strTableComment, strEntityName) +
                    "\r\n        #End Region\r\n\r\n";
                
            }
            else
            {
                // C# output: the header ends inside the open class body, whose "{" is closed later
                // by GetTail.
                if (this.p_blnPartial)
                {
                    strPartial = "partial ";
                }
                strHeader = "/******************************************\r\n* 模块名称：实体 " + strTableComment.Replace("\n", " ").Replace("\t", "") +
                    "\r\n* 当前版本：1.0\r\n* 开发人员：" + strUserName +
                    "\r\n* 生成时间：" + System.DateTime.Today.ToShortDateString() +
                    "\r\n* 版本历史：此代码由 " + this.p_strECGChineseName + "(EntitysCodeGenerate " + this.p_strECGVersion +
                    ") 自动生成。\r\n* \r\n******************************************/\r\nusing System;\r\nusing System.Collections;\r\nusing System.Collections.Specialized;\r\nusing System.ComponentModel;"
                    + this.GetORMapUsing()
                    + this.GetImpNamespace() +
                    "\r\n\r\nnamespace " + strNamespace +
                    "\r\n{\r\n\t/// <summary>\r\n\t/// 实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") +
                    "\r\n\t/// </summary>\r\n\t[" + strClassPrimaryFields + "]" +
                    this.GetImpAttributeEntity(strEntityTableName, strEntityName) +
                    "\r\n\tpublic " + strPartial + "class " + strEntityName
                    + this.GetBaseEntityUsing() +
                    "\r\n\t{\r\n        #region 构造函数\r\n        /// <summary>\r\n        /// 实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") +
                    "\r\n        /// </summary>\r\n        public " + strEntityName + "(){}";
                // Built in separate appends, but in the same order as the VB branch: parameterless
                // constructor, then the key constructor, then the parameter constructor, then the
                // region end.
                strHeader += GetEntityConstructWithKey(strTableComment, strEntityName, strClassPrimaryFields);
                strHeader += this.GetEntityConstructWithPama(strTableComment, strEntityName) + "\r\n        #endregion\r\n\r\n";
            }
            // Neither branch closes the class or namespace; the returned text ends just after the
            // constructor region.
            return strHeader;

        }
        #endregion

        /// <summary>
        /// 获取实体文件头
        /// </summary>
        #region 获取实体文件头
        internal string GetCustomHeader(string strEntityTableName, string strTableComment,string strNamespace, string strCustomCodeCommentHeader
            , string strClassPrimaryFields)
        {
            // Same blank-namespace fallback as GetHeader.
            if (strNamespace == null || strNamespace.Trim() == string.Empty)
            {
                strNamespace = this.p_strEntityNamespace;
            }
            string strPartial = string.Empty;
            string strHeader = "";
            // Names are built exactly as in GetHeader, so both headers declare the same class for
            // a given table and settings.
            string strEntityName = this.p_strEntityPrefix + strEntityTableName + this.p_strEntityPostfix;
            string strClassPrimaryFieldsAdd = string.Empty;
            // The DefaultProperty mapping is appended under the same condition as in GetHeader.
            if (strEntityName != strEntityTableName)
            {
                strClassPrimaryFieldsAdd = ", DefaultProperty(\"" + strEntityTableName + "" + this.p_chrEntityColumnSplit + "" + strEntityName + "\")";
                strClassPrimaryFields += strClassPrimaryFieldsAdd;
            }
            // Unlike GetHeader, no author or generation date is emitted. The caller's template
            // takes the banner's place, followed by a one-line attribution comment.
            if (this.p_languageType == LanguageType.VB)
            {
                if (this.p_blnPartial)
                {
                    strPartial = "Partial ";
                }
                // The caller's header template is used as given, with only the <%EntityComment%>
                // placeholder replaced; continued lines of the comment text get the VB "'''" prefix.
                strHeader = strCustomCodeCommentHeader.Replace("<%EntityComment%>", "实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "")) +
                    "\r\n'此代码由 " + this.p_strECGChineseName + "(EntitysCodeGenerate " + this.p_strECGVersion +
                    ")自动生成。\r\n\r\nImports System\r\nImports System.Collections\r\nImports System.Collections.Specialized\r\nImports System.ComponentModel"
                    + this.GetORMapUsing()
                    + this.GetImpNamespace() +
                    "\r\n\r\nNamespace " + strNamespace +
                    "\r\n\t''' <summary>\r\n\t''' 实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") +
                    "\r\n\t''' </summary>\r\n\t<" + strClassPrimaryFields + "> _ " +
                    this.GetImpAttributeEntity(strEntityTableName, strEntityName) +
                    "\r\n\tPublic " + strPartial + "Class " + strEntityName
                    + this.GetBaseEntityUsing() +
                    "\r\n        #Region \"构造函数\"\r\n        ''' <summary>\r\n        ''' 实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") +
                    "\r\n        ''' </summary>\r\n        Public Sub New()\r\n        End Sub"
                    + GetEntityConstructWithKey(strTableComment, strEntityName, strClassPrimaryFields)
                    + this.GetEntityConstructWithPama(strTableComment, strEntityName) +
                    "\r\n        #End Region\r\n\r\n";
                
            }
            else
            {
                if (this.p_blnPartial)
                {
                    strPartial = "partial ";
                }

                // The C# template gets the same placeholder substitution, with "///"
                // continuations. If the template has no "<%EntityComment%>", Replace leaves it
                // unchanged.
                strHeader = strCustomCodeCommentHeader.Replace("<%EntityComment%>", "实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "")) +
                    "\r\n//此代码由 " + this.p_strECGChineseName + "(EntitysCodeGenerate " + this.p_strECGVersion +
                    ")自动生成。\r\n\r\nusing System;\r\nusing System.Collections;\r\nusing System.Collections.Specialized;\r\nusing System.ComponentModel;"
                    + this.GetORMapUsing()
                    + this.GetImpNamespace() +
                    "\r\n\r\nnamespace " + strNamespace +
                    "\r\n{\r\n\t/// <summary>\r\n\t/// 实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") +
                    "\r\n\t/// </summary>\r\n\t[" + strClassPrimaryFields + "]" +
                    this.GetImpAttributeEntity(strEntityTableName, strEntityName) +
                    "\r\n\tpublic " + strPartial + "class " + strEntityName
                    + this.GetBaseEntityUsing() +
                    "\r\n\t{\r\n        #region 构造函数\r\n        /// <summary>\r\n        /// 实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") +
                    "\r\n        /// </summary>\r\n        public " + strEntityName + "(){}";
                // The rest matches the C# branch of GetHeader, so the class is again left open for
                // GetTail.
                strHeader += GetEntityConstructWithKey(strTableComment, strEntityName, strClassPrimaryFields);
                strHeader += this.GetEntityConstructWithPama(strTableComment, strEntityName) + "\r\n        #endregion\r\n\r\n";
            }
            return strHeader;

        }
        #endregion

        /// <summary>
        /// 获取实体文件尾
        /// </summary>
        #region 获取实体文件尾
        internal string GetTail(VBType vbType)
        {
            // If the VB type is not one of the listed cases, the default branch leaves this empty
            // string.
            string strTail = "";
            
            if (this.p_languageType == LanguageType.VB)
            {
                // VB needs a distinct terminator for each kind of block, so the caller must pass
                // the kind of block being closed.
                switch (vbType)
                {
                    case VBType.Namespace:
                        strTail = "End Namespace";
                        break;
                    case VBType.Class:
                        strTail = "End Class";
                        break;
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
                        // The trailing space is part of the returned text.
                        strTail = "End Property ";
                        break;
                    default:
                        break;
                }
                
            }
            else
            {
                // C# closes every block with a brace, so vbType is ignored. The caller gets "}"
                // once per call and must call once for each open block: class, then namespace.
                strTail = "}";
            }
            return strTail;
        }
        #endregion

        /// <summary>
        /// 获取私有变量区域头
        /// </summary>
        #region 获取私有变量区域头
        internal string GetPrivateFieldRegion()
        {
            // Region openers are indented eight spaces to sit inside the class, and they end with
            // a line break so the field lines follow directly. The VB region name must be quoted.
            string strPrivateFieldRegion = "";
            if (this.p_languageType == LanguageType.VB)
            {            
                strPrivateFieldRegion = "        #Region \"私有变量\" \r\n";
            }
            else
            {
                strPrivateFieldRegion = "        #region 私有变量\r\n";
            }
            return strPrivateFieldRegion;
        }
        #endregion

        /// <summary>
        /// 获取公共属性区域头
        /// </summary>
        #region 获取公共属性区域头
        internal string GetPublicFieldRegion()
        {
            // Starts with a line break so the property region is separated from the preceding
            // field lines.
            string strPublicFieldRegion = "";
            if (this.p_languageType == LanguageType.VB)
            {            
                strPublicFieldRegion = "\r\n        #Region \"公共属性\"\r\n";
            }
            else
            {
                strPublicFieldRegion = "\r\n        #region 公共属性\r\n";
            }
            return strPublicFieldRegion;
        }
        #endregion

        /// <summary>
        /// 获取公共静态只读属性区域头
        /// </summary>
        #region 获取公共静态只读属性区域头
        internal string GetTableColumnStaticColumnInfoRegion()
        {
            // Opens the region named for public static read-only properties, in the same
            // indentation and language style as the other region headers.
            string TableColumnStaticColumnInfoRegion = "";
            if (this.p_languageType == LanguageType.VB)
            {
                TableColumnStaticColumnInfoRegion = "        #Region \"公共静态只读属性\"\r\n";
            }
            else
            {
                TableColumnStaticColumnInfoRegion = "        #region 公共静态只读属性\r\n";
            }
            return TableColumnStaticColumnInfoRegion;
        }
        #endregion

        /// <summary>
        /// 获取公共属性区域尾
        /// </summary>
        #region 获取公共属性区域尾
        internal string GetEndRegion()
        {
            // Returned without indentation or a line break, so the caller controls placement. One
            // closer serves every region opened above.
            string strEndRegion = "";
            if (this.p_languageType == LanguageType.VB)
            {            
                strEndRegion = "#End Region";
            }
            else
            {
                strEndRegion = "#endregion";
            }
            return strEndRegion;
        }
        #endregion

        /// <summary>
        /// 获取实体文件扩展名称
        /// </summary>
        #region 获取实体文件扩展名称
        internal string GetEntityFileExtensionName()
        {
            // Picks the extension that matches the language of the generated text, so a VB entity
            // is saved as .vb and a C# entity as .cs.
            string strEntityFileExtensionName = "";
            if (this.p_languageType == LanguageType.VB)
            {            
                strEntityFileExtensionName = ".vb";
            }
            else
            {
                strEntityFileExtensionName = ".cs";
            }
            return strEntityFileExtensionName;
        }
        #endregion

        /// <summary>
        /// 获取私有变量
        /// </summary>
        #region 获取私有变量
        internal string GetPrivate(string strColName,string strColType)
        {
            string strPrivate = "";

            // The column's database type is mapped to a language type first, because the default
            // value is looked up by that mapped type, not by the database type.
            string csharpType=GetCSharpTypeFromDbType(strColType);
            string strDataTypeDefaultValue = GetDataTypeDefaultValue(csharpType);
            
            // The field name is built from the prefixed column name so that it matches the backing
            // field that GetPublic reads and writes.
            string strColumnName = this.p_strColumnPrefix + strColName + this.p_strColumnPostfix;
            if (strColumnName != strColName)
            {
                // Because the field name is lowercased, two columns whose prefixed names differ
                // only in case would produce the same field name.
                strColName = strColumnName;
            }
            
            if (this.p_languageType == LanguageType.VB)
            {
                // An empty or null default means no initializer is emitted. The field then starts
                // at the language's own default for its type.
                if (string.IsNullOrEmpty(strDataTypeDefaultValue))
                {
                    // Example: column "Name" with column prefix "F" gives "        Private  _fname
                    // AS " followed by the mapped type.
                    strPrivate = "        Private  _" + strColName.ToLower() + " AS " + csharpType + "" + "\r\n";
                }
                else
                {
                    strPrivate = "        Private  _" + strColName.ToLower() + " AS " + csharpType + " = " + strDataTypeDefaultValue + "\r\n";
                }
            }
            else
            {
                if (string.IsNullOrEmpty(strDataTypeDefaultValue))
                {
                    strPrivate = "        private " + csharpType + " _" + strColName.ToLower() + ";\r\n";
                }
                else
                {
                    strPrivate = "        private " + csharpType + " _" + strColName.ToLower() + " = " + strDataTypeDefaultValue + ";\r\n";
                }
            }
            return strPrivate;
        }
        #endregion

        /// <summary>
        /// 获取公共属性
        /// </summary>
        #region 获取公共属性
        internal string GetPublic(string strTableName, string strColName, string strColComments, string strColType, string strAttribute)
        {
            string strPublic = "";
            // Spaces are removed before comparing, so "DataObjectField( true )" is also treated as
            // a key column. Only this exact attribute text adds "主键 " (primary key) to the doc
            // comment.
            if (strAttribute.Replace(" ", "") == "DataObjectField(true)")
            {
                strColComments = "主键 " + strColComments;
            }            
            string strFieldString = "";
            string strAttributeMap = string.Empty;
            // Entity name is computed the same way as in the headers. It is passed, along with the
            // original and mapped column names, to the implementation-attribute hook.
            string strEntityName = this.p_strEntityPrefix + strTableName + this.p_strEntityPostfix;
            string strColumnName = this.p_strColumnPrefix + strColName + this.p_strColumnPostfix;

            string strDescription = string.Empty;
            // The Description attribute is produced only for renamed columns. Example: "Name" with
            // prefix "F" gives `Description("Name┋FName")`.
            if (strColumnName != strColName)
            {
                strDescription = "Description(\"" + strColName + "" + this.p_chrEntityColumnSplit + "" + strColumnName + "\")";
            }

            if (this.p_languageType == LanguageType.VB)
            {
                // With mapping on, the caller's attribute comes first, and the Description is
                // joined into the same bracket when present. With mapping off, only the
                // Description can appear, and otherwise no attribute line is written.
                if (this.p_blnChkORMap)
                {
                    if (string.IsNullOrEmpty(strDescription))
                    {
                        strAttributeMap = "\n        <" + strAttribute + "> _";
                    }
                    else
                    {
                        strAttributeMap = "\n        <" + strAttribute + ", " + strDescription + "> _";
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(strDescription))
                    {
                        strAttributeMap = "\n        <" + strDescription + "> _";
                    }
                }
                // The VB property reads and writes "_" + the lowercased prefixed name, which is
                // the same field that GetPrivate declares. Changing the naming in one method
                // without the other breaks the generated code.
                strFieldString = "        ''' <summary>\r\n" +
                "        ''' " + strColComments.Replace("\n", "\n        ''' ") + "\r\n        ''' </summary>" + strAttributeMap + 
                this.GetImpAttributeEntityColumn(strTableName, strEntityName, strColName, strColumnName) + "\r\n        "
                + "Public Property  " + strColumnName + "() As " + GetCSharpTypeFromDbType(strColType)
                    + "\r\n            Set(ByVal value As " + GetCSharpTypeFromDbType(strColType) + ")"
                    + "\r\n                _" + strColumnName.ToLower() + "=value\r\n"
                    + "            End Set " + "\r\n"
                    + "            Get\r\n                Return  _" + strColumnName.ToLower() + "\r\n"
                    + "            End Get " + "\r\n"
                    + "        End Property \r\n";
            }
            else
            {
                // C# attribute placement follows the same rules as the VB branch, using square
                // brackets and no continuation mark.
                if (this.p_blnChkORMap)
                {
                    if (string.IsNullOrEmpty(strDescription))
                    {
                        strAttributeMap = "\n        [" + strAttribute + "]";
                    }
                    else
                    {
                        strAttributeMap = "\n        [" + strAttribute + ", " + strDescription + "]";
                    }

                }
                else
                {
                    if (!string.IsNullOrEmpty(strDescription))
                    {
                        strAttributeMap = "\n        [" + strDescription + "]";
                    }
                }

                // Doc comment lines are continued with "///". The setter and getter use the same
                // lowercased field name as GetPrivate, and the property type comes from the same
                // mapping used for the field.
                strFieldString = "        /// <summary>\r\n        /// " + strColComments.Replace("\n", "\n        /// ") + 
                "\r\n        /// </summary>" + strAttributeMap +
                this.GetImpAttributeEntityColumn(strTableName, strEntityName, strColName, strColumnName) +
                "\r\n        public "
                + GetCSharpTypeFromDbType(strColType) + " " + strColumnName +
                "\r\n        {\r\n            set{ _" + strColumnName.ToLower() +
                "=value;}\r\n            get{return _" + strColumnName.ToLower() +
                ";}\r\n        }\r\n";
            }
            return strFieldString;
        }
        #endregion

        
        /// <summary>
        /// 获取实体集
        /// </summary>
        #region 获取实体集
        internal string GetEntitys(string strEntityTableName, string strTableComment, string strAuthorName, string strEntityNamespace)
        {
            if (strEntityNamespace == null || strEntityNamespace.Trim() == string.Empty)
            {
                strEntityNamespace = this.p_strEntityNamespace;
            }
            string strEntitys="";
            // The collection class is the entity name plus "S". Example: "EUserInfo" gives
            // "EUserInfoS".
            string strEntityName=this.p_strEntityPrefix + strEntityTableName + this.p_strEntityPostfix;
            if (this.p_languageType == LanguageType.VB)
            {
                // VB collection class: it inherits CollectionBase and offers a typed Add and a
                // default Item property. Item casts the stored object back to the entity with
                // DirectCast, so a non-entity item in the list fails when read.
                strEntitys+="\r\n\r\n    ''' <summary>\r\n"
                +"    ''' "+strTableComment.Replace("\n","\n    ''' ").Replace("\t","")+"实体集\r\n"
                +"    ''' </summary>" + this.GetImpAttributeEntitys(strEntityTableName, strEntityName) +
                "\r\n    Public Class " + strEntityName +
                "S \r\n        Inherits System.Collections.CollectionBase \r\n        #Region \"构造函数\" \r\n        ''' <summary>\r\n        ''' " +
                strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") +
                "实体集\r\n        ''' </summary>\r\n        Public Sub New() \r\n        End Sub " + GetEntitysConstructWithPama(strEntityName, strTableComment) +
                "\r\n        #End Region \r\n\r\n        #Region \"属性方法\"\r\n        ''' <summary>\r\n        ''' " +
                strTableComment.Replace("\n", "\n        ''' ").Replace("\t", "") +
                "集合 增加方法\r\n        ''' </summary>\r\n        Public Sub Add(ByVal entity As " + strEntityName +
                ")\r\n            Me.List.Add(entity)\r\n        End Sub \r\n        ''' <summary>\r\n        ''' " +
                strTableComment.Replace("\n", "\n        ''' ").Replace("\t", "") +
                "集合 索引\r\n        ''' </summary>\r\n        Public Default Property Item(ByVal index As Integer) As " + strEntityName +
                "\r\n            Get \r\n                Return DirectCast(Me.List(index), " + strEntityName +
                ") \r\n            End Get \r\n            Set \r\n                Me.List(index) = value \r\n            End Set \r\n        End Property " +
                this.GetEntitysMethodWithPama(strEntityName, strTableComment) +
                "\r\n        #End Region" + this.GetImpEntitysMethod(strEntityTableName, strEntityName) +
                "\r\n    End Class";
            }
            else
            {
                // C# version of the same class: Add stores into CollectionBase.List, and the
                // indexer casts the stored object back to the entity type. The class is written at
                // namespace indentation, so it belongs after the entity class's closing brace and
                // before the namespace's.
                strEntitys += "\r\n\r\n    /// <summary>\r\n"
                + "    /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "实体集\r\n"
                + "    /// </summary>" + this.GetImpAttributeEntitys(strEntityTableName, strEntityName) +
                "\r\n    public class " + strEntityName +
                "S : CollectionBase\r\n    {\r\n        #region 构造函数\r\n        /// <summary>\r\n        /// " +
                strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") +
                "实体集\r\n        /// </summary>\r\n        public " + strEntityName + "S(){}" + GetEntitysConstructWithPama(strEntityName, strTableComment)
                + "\r\n        #endregion\r\n\r\n        #region 属性方法\r\n        /// <summary>\r\n        /// " +
                strTableComment.Replace("\n", "\n        /// ").Replace("\t", "") +
                "集合 增加方法\r\n        /// </summary>\r\n        public void Add(" + strEntityName +
                " entity)\r\n        {\r\n            this.List.Add(entity);\r\n        }\r\n        /// <summary>\r\n        /// " +
                strTableComment.Replace("\n", "\n        /// ").Replace("\t", "") +
                "集合 索引\r\n        /// </summary>\r\n        public " + strEntityName +
                " this[int index]\r\n        {\r\n            get { return (" + strEntityName +
                ")this.List[index]; }\r\n            set { this.List[index] = value; }\r\n        }" +
                this.GetEntitysMethodWithPama(strEntityName, strTableComment) +
                "\r\n        #endregion" + this.GetImpEntitysMethod(strEntityTableName, strEntityName) +
                "\r\n    }";
            }
            // The text begins with two line breaks, so it can be appended directly after the
            // closing of the entity class.
            return strEntitys;
        }
        #endregion

    }
}
