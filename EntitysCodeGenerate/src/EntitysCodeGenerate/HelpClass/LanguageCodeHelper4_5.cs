/*
 * Builds the source text of generated VB.NET or C# entity files from database table and column
 * metadata, picking the syntax from the language type given to the constructor. The constructor
 * stores each argument in a p_ field, and the builders below read those fields without assigning
 * them. A header call writes the banner, imports, namespace, class declaration and constructor
 * region. Per-column calls produce private backing fields and public properties that share one
 * lower-cased field name. Region and tail helpers supply the matching markers and closing lines,
 * and GetEntitys emits a typed collection class for the same entity name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Specialized;
namespace EntitysCodeGenerate.HelpClass
{
    /// <summary>
    /// LanguageCodeHelper
    /// </summary>
    public partial class LanguageCodeHelper4_5
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="strEntityNamespace">实体名称空间</param>
        /// <param name="strECGChineseName">实体代码生成器中文名称</param>
        /// <param name="strECGVersion">实体代码生成工具版本</param>
        /// <param name="chrEntityColumnSplit">实体定制机符分隔符</param>
        /// <param name="sbLogCSharpTypeFromDbType">日志StringBuilder</param>
        /// <param name="languageType">语言类型</param>
        /// <param name="dbType">数据库类型</param>
        /// <param name="strDBConnectString">数据库链接字符串</param>
        /// <param name="blnPartial"> 实体类是否为部分类</param>
        /// <param name="dstDBTypeXmlSet">数据库字段类型与.Net字段类型匹配Xml结构DataStet</param>
        /// <param name="dstDataTypeDefault">.Net(C#)数据类型字段默认值DataSet</param>
        /// <param name="strEntityPrefix">实体名称前缀</param>
        /// <param name="strEntityPostfix">实体名称后缀</param>
        /// <param name="strColumnPrefix">字段名称前缀(对应实体公共属性)</param>
        /// <param name="strColumnPostfix">字段名称后缀(对应实体公共属性)</param>
        /// <param name="strImpNamespace">实体中代码命名空间using(需要程序员自己手工添加)</param>
        /// <param name="strImpAttributeEntity">个性化实体类属性</param>
        /// <param name="strImpAttributeEntityColumn">个性化实体类字段属性</param>
        /// <param name="strImpAttributeEntitys">个性化实体集类属性</param>
        /// <param name="strImpEntityMethod">实体中代码(需要程序员自己手工添加)</param>
        /// <param name="strImpEntitysMethod">实体集中方法(需要程序员自己手工添加)</param>
        /// <param name="blnChkORMap">是否与O/RMap框架一起使用</param> 
        /// <param name="blnSchema">数据库链接是否包含Schema为true为包含，反之不包含</param> 
        public LanguageCodeHelper4_5(string strECGChineseName, string strECGVersion, string strEntityNamespace
            , char chrEntityColumnSplit, StringBuilder sbLogCSharpTypeFromDbType, SelreVik.HelpClass.LanguageType languageType
            , SelreVik.HelpClass.DataBaseType dbType, string strDBConnectString, bool blnChkORMap, bool blnPartial, DataSet dstDBTypeXmlSet, DataSet dstDataTypeDefault
            , string strEntityPrefix, string strEntityPostfix, string strColumnPrefix, string strColumnPostfix
            , string strImpNamespace
            , string strImpAttributeEntity
            , string strImpAttributeEntityColumn
            , string strImpEntityMethod
            , string strImpEntitysMethod
            , string strImpAttributeEntitys
            , bool blnSchema)
        {
            // Each argument is copied as given and replaces the field initializer below, with no
            // validation. A null prefix or postfix still works later, because C# string
            // concatenation treats null as empty.
            this.p_strECGChineseName = strECGChineseName;
            this.p_strECGVersion = strECGVersion;
            this.p_strEntityNamespace = strEntityNamespace;
            // The split character joins a database name to its generated name inside the
            // DefaultProperty and Description attributes, so the two names can be told apart again
            // from the attribute text.
            this.p_chrEntityColumnSplit = chrEntityColumnSplit;
            // The log builder is only stored here. The builders in this class pass it on to
            // nothing directly.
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
        /// <summary>
        /// Selects every VB-or-C# branch below: any value other than VB produces C# output.
        /// </summary>
        SelreVik.HelpClass.LanguageType p_languageType;
        SelreVik.HelpClass.DataBaseType p_dbType;
        string p_strEntityNamespace = "SelreVik.Entity";
        string p_strECGChineseName = "VB/C#.Net实体代码生成工具";
        string p_strECGVersion = "4.4";
        string p_strDBConnectString = string.Empty;
        /// <summary>
        /// When true, GetPublic always emits the caller's column attribute. When false, it emits
        /// only the optional Description attribute.
        /// </summary>
        bool p_blnChkORMap = true;
        /// <summary>
        /// When true, the generated class declaration gets the Partial or partial modifier.
        /// </summary>
        bool p_blnPartial = false;
        bool p_blnSchema = false;
        DataSet p_dstDBTypeXmlSet = new DataSet();
        string p_strEntityPrefix = string.Empty;
        string p_strEntityPostfix = string.Empty;
        string p_strColumnPrefix = string.Empty;
        string p_strColumnPostfix = string.Empty;
        string p_strImpNamespace = string.Empty;
        string p_strImpAttributeEntity = string.Empty;
        string p_strImpAttributeEntityColumn = string.Empty;
        string p_strImpEntityMethod = string.Empty;
        string p_strImpEntitysMethod = string.Empty;
        string p_strImpAttributeEntitys = string.Empty;
        /// <summary>
        /// Default separator for the name pairs written into DefaultProperty and Description
        /// attributes. The constructor always replaces it with its own argument.
        /// </summary>
        char p_chrEntityColumnSplit = '┋';
        StringBuilder p_sbLogCSharpTypeFromDbType = new StringBuilder(100);
        StringCollection p_strCollection = new StringCollection();
        /// <summary>
        /// Consulted through GetDataTypeDefaultValue when a private field's initializer is chosen.
        /// </summary>
        DataSet p_dstDataTypeDefault = new DataSet();
        /// <summary>
        /// 获取实体代码头部分
        /// </summary>
        /// <param name="p_strEntityTableName">数据库表名</param>
        /// <param name="p_strTableComment">数据库表描述</param>
        /// <param name="p_strNamespace">实体名称空间(命名空间)</param>
        /// <param name="p_strUserName">开发人员</param>
        /// <param name="p_strClassPrimaryFields">实体定制的列</param>
        /// <returns>VB.Net或C#</returns>
        internal string GetHeader(string p_strEntityTableName, string p_strTableComment, string p_strUserName, string p_strNamespace, string p_strClassPrimaryFields)
        {
            // A null, empty or whitespace-only namespace falls back to the configured entity
            // namespace, so the generated file always has a namespace name.
            if (p_strNamespace == null || p_strNamespace.Trim() == string.Empty)
            {
                p_strNamespace = this.p_strEntityNamespace;
            }
            string strPartial = string.Empty;
            string strHeader = string.Empty;
            // The class name wraps the table name in the configured affixes. For example, table
            // Order with prefix E and an empty postfix gives EOrder.
            string strEntityName = p_strEntityPrefix + p_strEntityTableName + p_strEntityPostfix;
            string strDefaultProperty = string.Empty;
            // The DefaultProperty attribute is added only when the affixes changed the name. For
            // Order becoming EOrder, the class attributes gain DefaultProperty("Order" + split
            // char + "EOrder"). Because the extended attribute list is also passed to
            // GetEntityConstructWithKey, that method sees the same text.
            if (strEntityName != p_strEntityTableName)
            {
                strDefaultProperty = ", DefaultProperty(\"" + p_strEntityTableName + this.p_chrEntityColumnSplit + strEntityName + "\")";
                p_strClassPrimaryFields += (strDefaultProperty);
            }
            // VB output uses ''' doc comments, a line-continued attribute block ending in " _",
            // Namespace/Class keywords and a Sub New constructor.
            if (this.p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                if (this.p_blnPartial)
                {
                    strPartial = "Partial ";
                }
                // In the banner, newlines in the table comment become spaces and tabs are dropped.
                // In the XML summaries, each newline instead starts a new ''' line. The date is
                // DateTime.Today in the current culture's short format. p_strTableComment must not
                // be null, since Replace is called on it.
                strHeader = "'''''''''''''''''''''''''''''''''''''''''''\r\n' 模块名称：实体 " + p_strTableComment.Replace("\n", " ").Replace("\t", "")
                    + "\r\n' 当前版本：1.0\r\n' 开发人员：" + p_strUserName
                    + "\r\n' 生成时间：" + DateTime.Today.ToShortDateString()
                    + "\r\n' 版本历史：此代码由 " + this.p_strECGChineseName + "(EntitysCodeGenerate " + this.p_strECGVersion
                    + ") 自动生成。\r\n' \r\n'''''''''''''''''''''''''''''''''''''''''''\r\nImports System\r\nImports System.Collections\r\nImports System.Collections.Specialized\r\nImports System.ComponentModel"
                    + GetORMapUsing() + GetImpNamespace()
                    + "\r\n\r\nNamespace " + p_strNamespace
                    + "\r\n\t''' <summary>\r\n\t''' 实体 " + p_strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "")
                    + "\r\n\t''' </summary>\r\n\t<" + p_strClassPrimaryFields + "> _ " + GetImpAttributeEntity(p_strEntityTableName, strEntityName)
                    + "\r\n\tPublic " + strPartial + "Class " + strEntityName + GetBaseEntityUsing()
                    + "\r\n        #Region \"构造函数\"\r\n        ''' <summary>\r\n        ''' 实体 " + p_strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "")
                    + "\r\n        ''' </summary>\r\n        Public Sub New()\r\n        End Sub" + GetEntityConstructWithKey(p_strTableComment, strEntityName, p_strClassPrimaryFields) + GetEntityConstructWithPama(p_strTableComment, strEntityName)
                    + "\r\n        #End Region\r\n\r\n";
            }
            else
            {
                if (this.p_blnPartial)
                {
                    strPartial = "partial ";
                }
                // The text stops after the constructor region, so the namespace and class braces
                // opened here are still open. The generated file needs the fields, properties and
                // two closing tails from GetTail appended after it.
                strHeader = "/******************************************\r\n* 模块名称：实体 " + p_strTableComment.Replace("\n", " ").Replace("\t", "")
                    + "\r\n* 当前版本：1.0\r\n* 开发人员：" + p_strUserName
                    + "\r\n* 生成时间：" + DateTime.Today.ToShortDateString()
                    + "\r\n* 版本历史：此代码由 " + this.p_strECGChineseName + "(EntitysCodeGenerate " + this.p_strECGVersion
                    + ") 自动生成。\r\n* \r\n******************************************/\r\nusing System;\r\nusing System.Collections;\r\nusing System.Collections.Specialized;\r\nusing System.ComponentModel;"
                    + GetORMapUsing() + GetImpNamespace()
                    + "\r\n\r\nnamespace " + p_strNamespace
                    + "\r\n{\r\n\t/// <summary>\r\n\t/// 实体 " + p_strTableComment.Replace("\n", "\n    /// ").Replace("\t", "")
                    + "\r\n\t/// </summary>\r\n\t[" + p_strClassPrimaryFields + "]" + GetImpAttributeEntity(p_strEntityTableName, strEntityName)
                    + "\r\n\tpublic " + strPartial + "class " + strEntityName + GetBaseEntityUsing()
                    + "\r\n\t{\r\n        #region 构造函数\r\n        /// <summary>\r\n        /// 实体 " + p_strTableComment.Replace("\n", "\n    /// ").Replace("\t", "")
                    + "\r\n        /// </summary>\r\n        public " + strEntityName + "(){}" + GetEntityConstructWithKey(p_strTableComment, strEntityName, p_strClassPrimaryFields) + GetEntityConstructWithPama(p_strTableComment, strEntityName)
                    + "\r\n        #endregion\r\n\r\n";
            }
            // Holds one complete file opening in the chosen language: imports from GetORMapUsing
            // and GetImpNamespace, class attributes, the base-type text from GetBaseEntityUsing,
            // and the extra constructors.
            return strHeader;
        }
        /// <summary>
        /// 获取实体代码头部分(自定义实体属性)
        /// </summary>
        /// <param name="p_strEntityTableName">数据库表名</param>
        /// <param name="p_strTableComment">数据库表描述</param>
        /// <param name="p_strNamespace">实体名称空间(命名空间)</param>
        /// <param name="p_strCustomCodeCommentHeader">自定义实体信息属性</param>
        /// <param name="p_strClassPrimaryFields">定制的列</param>
        /// <returns>VB.Net或C#</returns>
        internal string GetCustomHeader(string p_strEntityTableName, string p_strTableComment, string p_strNamespace, string p_strCustomCodeCommentHeader, string p_strClassPrimaryFields)
        {
            // Same namespace fallback as GetHeader: blank or null means the configured entity
            // namespace.
            if (p_strNamespace == null || p_strNamespace.Trim() == string.Empty)
            {
                p_strNamespace = this.p_strEntityNamespace;
            }
            string strPartial = string.Empty;
            string strHeader = "";
            // Same entity-name and DefaultProperty rule as GetHeader, so both header styles give
            // identical class names and attributes for the same table.
            string strEntityName = p_strEntityPrefix + p_strEntityTableName + p_strEntityPostfix;
            string strDefaultProperty = string.Empty;
            // With no prefix or postfix, the two names are equal and the attribute list is used
            // unchanged.
            if (strEntityName != p_strEntityTableName)
            {
                strDefaultProperty = ", DefaultProperty(\"" + p_strEntityTableName + this.p_chrEntityColumnSplit + strEntityName + "\")";
                p_strClassPrimaryFields += (strDefaultProperty);
            }
            // Unlike GetHeader, the banner comes from the caller's template instead of a fixed
            // block, followed by a generator note line. Everything after the imports matches
            // GetHeader.
            if (this.p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                if (this.p_blnPartial)
                {
                    strPartial = "Partial ";
                }
                // The custom header template must contain the <%EntityComment%> placeholder for
                // the table comment to appear in it. In the VB branch, continuation lines of that
                // comment get VB-style "'''" markers, like the rest of the VB output.
                strHeader = p_strCustomCodeCommentHeader.Replace("<%EntityComment%>", "实体 " + p_strTableComment.Replace("\n", "\n    ''' ").Replace("\t", ""))
                    + "\r\n'此代码由 " + this.p_strECGChineseName + "(EntitysCodeGenerate " + this.p_strECGVersion
                    + ")自动生成。\r\n\r\nImports System\r\nImports System.Collections\r\nImports System.Collections.Specialized\r\nImports System.ComponentModel"
                    + GetORMapUsing() + GetImpNamespace()
                    + "\r\n\r\nNamespace " + p_strNamespace
                    + "\r\n\t''' <summary>\r\n\t''' 实体 " + p_strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "")
                    + "\r\n\t''' </summary>\r\n\t<" + p_strClassPrimaryFields + "> _ " + GetImpAttributeEntity(p_strEntityTableName, strEntityName)
                    + "\r\n\tPublic " + strPartial + "Class " + strEntityName + GetBaseEntityUsing()
                    + "\r\n        #Region \"构造函数\"\r\n        ''' <summary>\r\n        ''' 实体 " + p_strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "")
                    + "\r\n        ''' </summary>\r\n        Public Sub New()\r\n        End Sub" + GetEntityConstructWithKey(p_strTableComment, strEntityName, p_strClassPrimaryFields) + GetEntityConstructWithPama(p_strTableComment, strEntityName)
                    + "\r\n        #End Region\r\n\r\n";
            }
            else
            {
                // Only the modifier spelling differs from the VB branch.
                if (this.p_blnPartial)
                {
                    strPartial = "partial ";
                }
                // In C# output, the placeholder's multi-line comment continues with /// markers,
                // and the generator note is a // line. p_strCustomCodeCommentHeader and
                // p_strTableComment must both be non-null for the Replace calls.
                strHeader = p_strCustomCodeCommentHeader.Replace("<%EntityComment%>", "实体 " + p_strTableComment.Replace("\n", "\n    /// ").Replace("\t", ""))
                    + "\r\n//此代码由 " + this.p_strECGChineseName + "(EntitysCodeGenerate " + this.p_strECGVersion
                    + ")自动生成。\r\n\r\nusing System;\r\nusing System.Collections;\r\nusing System.Collections.Specialized;\r\nusing System.ComponentModel;"
                    + GetORMapUsing() + GetImpNamespace()
                    + "\r\n\r\nnamespace " + p_strNamespace
                    + "\r\n{\r\n\t/// <summary>\r\n\t/// 实体 " + p_strTableComment.Replace("\n", "\n    /// ").Replace("\t", "")
                    + "\r\n\t/// </summary>\r\n\t[" + p_strClassPrimaryFields + "]" + GetImpAttributeEntity(p_strEntityTableName, strEntityName)
                    + "\r\n\tpublic " + strPartial + "class " + strEntityName + GetBaseEntityUsing()
                    + "\r\n\t{\r\n        #region 构造函数\r\n        /// <summary>\r\n        /// 实体 " + p_strTableComment.Replace("\n", "\n    /// ").Replace("\t", "")
                    + "\r\n        /// </summary>\r\n        public " + strEntityName + "(){}" + GetEntityConstructWithKey(p_strTableComment, strEntityName, p_strClassPrimaryFields) + GetEntityConstructWithPama(p_strTableComment, strEntityName)
                    + "\r\n        #endregion\r\n\r\n";
            }
            // Returns the same open-ended structure as GetHeader, with the namespace and class
            // still open.
            return strHeader;
        }
        /// <summary>
        /// 获取实体代码尾部分
        /// </summary>
        /// <param name="vbType">VB语句类型类型</param>
        /// <returns>VB.Net或C#</returns>
        internal string GetTail(SelreVik.HelpClass.VBType vbType)
        {
            // Starts empty, so a VB call with a VBType not listed in the switch returns an empty
            // string.
            string strTail = "";
            // VB needs a distinct closing keyword for each construct kind, so the caller must say
            // which construct is being closed.
            if (this.p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                // Maps each construct to its VB terminator. For example, VBType.Class gives "End
                // Class" and VBType.Region gives "#End Region".
                switch (vbType)
                {
                    case SelreVik.HelpClass.VBType.Namespace:
                        strTail = "End Namespace";
                        break;
                    case SelreVik.HelpClass.VBType.Class:
                        strTail = "End Class";
                        break;
                    case SelreVik.HelpClass.VBType.Region:
                        strTail = "#End Region";
                        break;
                    case SelreVik.HelpClass.VBType.Sub:
                        strTail = "End Sub";
                        break;
                    case SelreVik.HelpClass.VBType.Function:
                        strTail = "End Function";
                        break;
                    case SelreVik.HelpClass.VBType.Property:
                        strTail = "End Property ";
                        break;
                }
            }
            else
            {
                // C# closes every construct with a brace, so vbType is ignored here. Closing a
                // class and then its namespace takes two calls.
                strTail = "}";
            }
            return strTail;
        }
        /// <summary>
        /// 获取实体代码#Region部分
        /// </summary>
        /// <returns>VB.Net或C#</returns>
        internal string GetPrivateFieldRegion()
        {
            // The region name is the same in both languages. Only the directive spelling and
            // quoting change.
            string strRegion = "";
            if (this.p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {

                // VB requires the region name in double quotes after #Region, while C# takes free
                // text after #region.
                strRegion = "        #Region \"私有变量\" \r\n";
            }
            else
            {
                // The eight-space indent places the directive at class-member level inside the
                // generated class.
                strRegion = "        #region 私有变量\r\n";
            }
            return strRegion;
        }
        /// <summary>
        /// 获取实体代码#Region部分
        /// </summary>
        /// <returns>VB.Net或C#</returns>
        internal string GetPublicFieldRegion()
        {
            string strRegion = "";
            if (this.p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                // The leading line break separates the public region from the private-field lines
                // that come before it.
                strRegion = "\r\n        #Region \"公共属性\"\r\n";
            }
            else
            {
                // Same text as the VB branch, but written with the C# #region directive.
                strRegion = "\r\n        #region 公共属性\r\n";
            }
            return strRegion;
        }
        /// <summary>
        /// 获取实体代码#Region部分
        /// </summary>
        /// <returns>VB.Net或C#</returns>
        internal string GetTableColumnStaticColumnInfoRegion()
        {
            string strRegion = "";
            if (this.p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                // This region is opened without a leading line break, unlike the public-property
                // region.
                strRegion = "        #Region \"公共静态只读属性\"\r\n";
            }
            else
            {
                strRegion = "        #region 公共静态只读属性\r\n";
            }
            return strRegion;
        }
        /// <summary>
        /// 获取实体代码#End Region部分
        /// </summary>
        /// <returns>VB.Net或C#</returns>
        internal string GetEndRegion()
        {
            // The result has no indentation and no line ending, so the caller supplies both around
            // it.
            string strRegion = "";
            if (this.p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                strRegion = "#End Region";
            }
            else
            {
                strRegion = "#endregion";
            }
            return strRegion;
        }
        /// <summary>
        /// 实体文件扩展名
        /// </summary>
        /// <returns>VB.Net(.vb)或C#(.cs))</returns>
        internal string GetEntityFileExtensionName()
        {
            // The local name is reused from the region helpers but holds the file extension,
            // including its leading dot.
            string strRegion = "";
            if (this.p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                strRegion = ".vb";
            }
            else
            {
                strRegion = ".cs";
            }
            return strRegion;
        }
        /// <summary>
        /// 获取私有字段
        /// </summary>
        /// <param name="p_strColName">数据库的列名</param>
        /// <param name="p_strColType">数据库的列类型</param>
        /// <returns>VB.Net或C#</returns>
        internal string GetPrivate(string p_strColName, string p_strColType)
        {
            // The .NET type name comes from GetCSharpTypeFromDbType, and that name is the key for
            // GetDataTypeDefaultValue. An empty default means the field is declared without an
            // initializer.
            string strPrivate = "", strTypeCS = GetCSharpTypeFromDbType(p_strColType)
                , strValueCs = GetDataTypeDefaultValue(strTypeCS);
            // The column name gets the same affixes GetPublic uses for its property name, so both
            // methods derive one shared identifier.
            string strFieldName = p_strColumnPrefix + p_strColName + p_strColumnPostfix;
            // After this step, p_strColName holds the affixed name, which is the base of the
            // backing-field name.
            if (strFieldName != p_strColName)
            {
                p_strColName = strFieldName;
            }
            if (this.p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                // The VB field is "_" plus the lower-cased affixed name. For example, column Name
                // with prefix F gives _fname. GetPublic's getter and setter use the same
                // lower-cased name, so changing the casing here breaks the link to the property.
                if (string.IsNullOrEmpty(strValueCs))
                {
                    // Without a default value, VB leaves the field at its type's default.
                    strPrivate = "        Private  _" + p_strColName.ToLower() + " AS " + strTypeCS + "\r\n";
                }
                else
                {
                    strPrivate = "        Private  _" + p_strColName.ToLower() + " AS " + strTypeCS + " = " + strValueCs + "\r\n";
                }
            }
            else
            {
                // Same naming rule in C# syntax: type first, then _ plus the lower-cased name,
                // with an initializer only when a default value exists.
                if (string.IsNullOrEmpty(strValueCs))
                {
                    strPrivate = "        private " + strTypeCS + " _" + p_strColName.ToLower() + ";\r\n";
                }
                else
                {
                    strPrivate = "        private " + strTypeCS + " _" + p_strColName.ToLower() + " = " + strValueCs + ";\r\n";
                }
            }
            // Returns one indented field declaration ending in CRLF, ready to append inside the
            // private-field region.
            return strPrivate;
        }
        /// <summary>
        /// 获取公共属性
        /// </summary>
        /// <param name="p_strTableName">数据库的表名</param>
        /// <param name="p_strColName">数据库的列名</param>
        /// <param name="p_strColComments">数据库的列说明</param>
        /// <param name="p_strColType">数据库的列类型</param>
        /// <param name="p_strAttribute">ORMap主键列属性</param>
        /// <returns>VB.Net或C#</returns>
        internal string GetPublic(string p_strTableName, string p_strColName, string p_strColComments, string p_strColType, string p_strAttribute)
        {
            // The attribute text must not be null, because Replace is called on it.
            string strTips = "";
            // Spaces are removed before comparing, so "DataObjectField( true )" also counts. A
            // match puts the primary-key label at the start of the property's summary. This label
            // depends on the attribute text even when the ORMap flag is off.
            if (p_strAttribute.Replace(" ", "") == "DataObjectField(true)")
            {
                strTips = "主键 ";
            }
            string strPrivate = "", strAttributePublic = string.Empty;
            // Built only to pass to GetImpAttributeEntityColumn, using the same affix rule as the
            // header builders.
            string strEntityName = p_strEntityPrefix + p_strTableName + p_strEntityPostfix;
            string strFieldName = p_strColumnPrefix + p_strColName + p_strColumnPostfix;
            string strDescription = string.Empty;
            // The Description attribute exists only when affixes rename the column. For example,
            // column Name with prefix F gives Description("Name" + split char + "FName").
            if (strFieldName != p_strColName)
            {
                strDescription = "Description(\"" + p_strColName + this.p_chrEntityColumnSplit + strFieldName + "\")";
            }
            if (this.p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                // With the ORMap flag on, the caller's attribute is always written, and the
                // Description attribute joins it in the same attribute list when present.
                if (this.p_blnChkORMap)
                {
                    if (string.IsNullOrEmpty(strDescription))
                    {
                        strAttributePublic = "\n        <" + p_strAttribute + "> _";
                    }
                    else
                    {
                        strAttributePublic = "\n        <" + p_strAttribute + ", " + strDescription + "> _";
                    }
                }
                else
                {
                    // With the ORMap flag off, only the Description attribute can appear. If the
                    // name was not renamed, there is no attribute line at all.
                    if (!string.IsNullOrEmpty(strDescription))
                    {
                        strAttributePublic = "\n        <" + strDescription + "> _";
                    }
                }
                // The VB property name is the affixed name, and its Set and Get use "_" plus the
                // lower-cased name from GetPrivate. Newlines in the column comment become new '''
                // lines. The column comment must not be null.
                strPrivate = "        ''' <summary>\r\n        ''' " + strTips + p_strColComments.Replace("\n", "\n        ''' ")
                    + "\r\n        ''' </summary>" + strAttributePublic + GetImpAttributeEntityColumn(p_strTableName, strEntityName, p_strColName, strFieldName)
                    + "\r\n        Public Property  " + strFieldName + "() As " + GetCSharpTypeFromDbType(p_strColType)
                    + "\r\n            Set(ByVal value As " + GetCSharpTypeFromDbType(p_strColType)
                    + ")\r\n                _" + strFieldName.ToLower()
                    + "=value\r\n            End Set \r\n            Get\r\n                Return  _" + strFieldName.ToLower()
                    + "\r\n            End Get \r\n        End Property \r\n";
            }
            else
            {
                // Same attribute choice as the VB branch, written in square brackets instead of
                // angle brackets with a line continuation.
                if (this.p_blnChkORMap)
                {
                    if (string.IsNullOrEmpty(strDescription))
                    {
                        strAttributePublic = "\n        [" + p_strAttribute + "]";
                    }
                    else
                    {
                        strAttributePublic = "\n        [" + p_strAttribute + ", " + strDescription + "]";
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(strDescription))
                    {
                        strAttributePublic = "\n        [" + strDescription + "]";
                    }
                }
                // The C# property has the same shape as the VB one, and its type comes from the
                // same column-type lookup as the backing field.
                strPrivate = "        /// <summary>\r\n        /// " + strTips + p_strColComments.Replace("\n", "\n        /// ")
                    + "\r\n        /// </summary>" + strAttributePublic + GetImpAttributeEntityColumn(p_strTableName, strEntityName, p_strColName, strFieldName)
                    + "\r\n        public " + GetCSharpTypeFromDbType(p_strColType) + " " + strFieldName
                    + "\r\n        {\r\n            set{ _" + strFieldName.ToLower()
                    + "=value;}\r\n            get{return _" + strFieldName.ToLower()
                    + ";}\r\n        }\r\n";
            }
            // Returns one documented property block ending in CRLF, ready for the public-property
            // region.
            return strPrivate;
        }
        /// <summary>
        /// 获取实体集代码
        /// </summary>
        /// <param name="p_strEntityTableName">数据库表名</param>
        /// <param name="p_strTableComment">数据库表描述</param>
        /// <param name="p_strAuthorName">开发人员</param>
        /// <param name="p_strEntityNamespace">实体名称空间(命名空间)</param>
        /// <returns>VB.Net或C#</returns>
        internal string GetEntitys(string p_strEntityTableName, string p_strTableComment, string p_strAuthorName, string p_strEntityNamespace)
        {
            // Same namespace fallback as the headers. The resolved value is not written into the
            // output text below.
            if (p_strEntityNamespace == null || p_strEntityNamespace.Trim() == string.Empty)
            {
                p_strEntityNamespace = this.p_strEntityNamespace;
            }
            string strEntitys = "";
            // The collection class is the entity name plus a capital S. For example, EOrder gives
            // EOrderS.
            string strEntityName = p_strEntityPrefix + p_strEntityTableName + p_strEntityPostfix;
            if (this.p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                // The VB collection inherits CollectionBase. Add stores an entity in List, and the
                // default Item property reads an element back through DirectCast. Newlines in the
                // table comment become ''' lines, and tabs are dropped.
                strEntitys = "\r\n\r\n    ''' <summary>\r\n    ''' " + p_strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "")
                    + "实体集\r\n    ''' </summary>" + GetImpAttributeEntitys(p_strEntityTableName, strEntityName)
                    + "\r\n    Public Class " + strEntityName
                    + "S \r\n        Inherits System.Collections.CollectionBase \r\n        #Region \"构造函数\" \r\n        ''' <summary>\r\n        ''' " + p_strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "")
                    + "实体集\r\n        ''' </summary>\r\n        Public Sub New() \r\n        End Sub " + GetEntitysConstructWithPama(strEntityName, p_strTableComment)
                    + "\r\n        #End Region \r\n\r\n        #Region \"属性方法\"\r\n        ''' <summary>\r\n        ''' " + p_strTableComment.Replace("\n", "\n        ''' ").Replace("\t", "")
                    + "集合 增加方法\r\n        ''' </summary>\r\n        Public Sub Add(ByVal entity As " + strEntityName
                    + ")\r\n            Me.List.Add(entity)\r\n        End Sub \r\n        ''' <summary>\r\n        ''' " + p_strTableComment.Replace("\n", "\n        ''' ").Replace("\t", "")
                    + "集合 索引\r\n        ''' </summary>\r\n        Public Default Property Item(ByVal index As Integer) As " + strEntityName
                    + "\r\n            Get \r\n                Return DirectCast(Me.List(index), " + strEntityName
                    + ") \r\n            End Get \r\n            Set \r\n                Me.List(index) = value \r\n            End Set \r\n        End Property " + GetEntitysMethodWithPama(strEntityName, p_strTableComment)
                    + "\r\n        #End Region" + GetImpEntitysMethod(p_strEntityTableName, strEntityName)
                    + "\r\n    End Class";

            }
            else
            {
                // The C# collection derives from CollectionBase and has an Add method plus an int
                // indexer that casts List[index] back to the entity type. The text starts with two
                // line breaks, and its four-space indent matches a class placed directly inside a
                // namespace.
                strEntitys = "\r\n\r\n    /// <summary>\r\n    /// " + p_strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "实体集\r\n    /// </summary>" + GetImpAttributeEntitys(p_strEntityTableName, strEntityName)
                    + "\r\n    public class " + strEntityName + "S : CollectionBase"
                    + "\r\n    {\r\n        #region 构造函数\r\n        /// <summary>\r\n        /// " + p_strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "实体集\r\n        /// </summary>\r\n        public " + strEntityName + "S(){}" + GetEntitysConstructWithPama(strEntityName, p_strTableComment)
                    + "\r\n        #endregion\r\n\r\n        #region 属性方法\r\n        /// <summary>\r\n        /// " + p_strTableComment.Replace("\n", "\n        /// ").Replace("\t", "")
                    + "集合 增加方法\r\n        /// </summary>\r\n        public void Add(" + strEntityName
                    + " entity)\r\n        {\r\n            this.List.Add(entity);\r\n        }\r\n        /// <summary>\r\n        /// " + p_strTableComment.Replace("\n", "\n        /// ").Replace("\t", "")
                    + "集合 索引\r\n        /// </summary>\r\n        public " + strEntityName
                    + " this[int index]\r\n        {\r\n            get { return (" + strEntityName + ")this.List[index]; }\r\n            set { this.List[index] = value; }\r\n        }" + GetEntitysMethodWithPama(strEntityName, p_strTableComment)
                    + "\r\n        #endregion" + GetImpEntitysMethod(p_strEntityTableName, strEntityName)
                    + "\r\n    }";
            }
            // Returns a closed class that ends with the output of GetImpEntitysMethod, followed by
            // End Class or a closing brace.
            return strEntitys;
        }
    }
}
