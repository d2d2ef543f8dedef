/*
 * Builds the source text of generated entity classes as strings, in VB.NET when the configured
 * language is VB and in C# otherwise. The constructor stores the settings: namespace, prefixes and
 * postfixes for entity and column names, a separator character, the ORM and partial flags, and the
 * type tables. Each internal method reads these settings to pick its syntax. A caller builds a
 * file by joining pieces in order: a header (standard or custom) that opens the namespace and
 * class, region markers, one private field and one public property per column, and the collection
 * class from GetEntitys. GetTail supplies the closing statements, because the header leaves the
 * namespace and class open. Entity and column names are decorated the same way in every piece, so
 * fields, properties, constructors and collection types agree.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using SelreVik.HelpClass;
using System.Collections.Specialized;

namespace EntitysCodeGenerate.HelpClass
{
    public partial class LanguageCodeHelper4_3
    {

        #region 变量

        /// <summary>
        /// Every method tests only for LanguageType.VB, so any other value produces C# syntax.
        /// </summary>
        LanguageType p_languageType;
        DataBaseType p_dbType;

        /// <summary>
        /// When true, both header methods insert a Partial/partial modifier so the generated class
        /// can be extended in another file.
        /// </summary>
        bool p_blnPartial;
        /// <summary>
        /// 当前实体命名空间
        /// </summary>
        string p_strEntityNamespace = "SelreVik.Entity";
        /// <summary>
        /// ChineseName
        /// </summary>
        string p_strECGChineseName = "VB/C#.Net实体代码生成工具";
        /// <summary>
        /// ECG版本号
        /// </summary>
        string p_strECGVersion = "v4.3";
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        string p_strDBConnectString = String.Empty;
        /// <summary>
        /// 数据库类型表
        /// </summary>
        DataSet p_dstDBTypeXmlSet = new DataSet();
        /// <summary>
        /// 是否设置ORM特性
        /// </summary>
        bool p_blnChkORMap = true;
        /// <summary>
        /// 日志使用的数据库类型转换为C#类型的变量
        /// </summary>
        StringBuilder p_sbLogCSharpTypeFromDbType = new StringBuilder(100);

        StringCollection p_strCollection = new StringCollection();
        /// <summary>
        /// 数据类型的默认值表
        /// </summary>
        DataSet p_dstDataTypeDefault = new DataSet();


        /// <summary>
        /// 实体前缀
        /// </summary>
        string p_strEntityPrefix = string.Empty;
        /// <summary>
        /// 实体后缀
        /// </summary>
        string p_strEntityPostfix = string.Empty;

        
        /// <summary>
        /// 列前缀
        /// </summary>
        string p_strColumnPrefix = string.Empty;
        /// <summary>
        /// 列后缀
        /// </summary>
        string p_strColumnPostfix = string.Empty;
        /// <summary>
        /// 导入命名空间
        /// </summary>
        string p_strImpNamespace = string.Empty;
        /// <summary>
        /// 实体类特性导入
        /// </summary>
        string p_strImpAttributeEntity = string.Empty;
        /// <summary>
        /// 属性导入特性
        /// </summary>
        string p_strImpAttributeEntityColumn = string.Empty;
        /// <summary>
        /// 实体列分隔符
        /// </summary>
        char p_chrEntityColumnSplit = '┋';

        #endregion

        /// <summary>
        /// Copies each argument into its field without validation. The log StringBuilder and both
        /// DataSets are reference types, so the helper keeps the caller's objects rather than
        /// copies. A null prefix or postfix behaves like an empty one, because C# string
        /// concatenation treats null as "". With both empty, generated names are the raw table and
        /// column names and no Description or DefaultProperty attribute is emitted.
        /// </summary>
        public LanguageCodeHelper4_3(string strECGChineseName, string strECGVersion, string strEntityNamespace, char chrEntityColumnSplit, StringBuilder sbLogCSharpTypeFromDbType, LanguageType languageType, DataBaseType dbType, string strDBConnectString, bool blnChkORMap, bool blnPartial, DataSet dstDBTypeXmlSet, DataSet dstDataTypeDefault, string strEntityPrefix, string strEntityPostfix, string strColumnPrefix, string strColumnPostfix)
        {
            #region 初始化信息
            p_strECGChineseName = strECGChineseName;
            p_strECGVersion = strECGVersion;
            p_strEntityNamespace = strEntityNamespace;
            p_chrEntityColumnSplit = chrEntityColumnSplit;
            // This is the caller's own builder, stored by reference, so the caller and this helper
            // share one buffer.
            p_sbLogCSharpTypeFromDbType = sbLogCSharpTypeFromDbType;
            p_languageType = languageType;
            p_dbType = dbType;
            p_strDBConnectString = strDBConnectString;
            p_blnChkORMap = blnChkORMap;
            p_blnPartial = blnPartial;
            p_dstDBTypeXmlSet = dstDBTypeXmlSet;
            p_dstDataTypeDefault = dstDataTypeDefault;

            // Entity prefix and postfix wrap the table name to form the generated class name in
            // GetHeader, GetCustomHeader and GetEntitys.
            p_strEntityPrefix = strEntityPrefix;
            p_strEntityPostfix = strEntityPostfix;

            // Column prefix and postfix wrap each column name to form field and property names in
            // GetPrivate and GetPublic.
            p_strColumnPrefix = strColumnPrefix;
            p_strColumnPostfix = strColumnPostfix;
            #endregion
        }
        #region 内部方法

        /// <summary>
        /// 获取文件头
        /// </summary>
        /// <param name="strEntityTableName"></param>
        /// <param name="strTableComment"></param>
        /// <param name="strUserName"></param>
        /// <param name="strNamespace"></param>
        /// <param name="strClassPrimaryFields">类特性主键列集合，不需要手工增加“,”</param>
        /// <returns></returns>
        internal string GetHeader(string strEntityTableName, string strTableComment, string strUserName, string strNamespace, string strClassPrimaryFields)
        {

            // The null test runs first so Trim is never called on null; a blank or whitespace-only
            // namespace falls back to the configured entity namespace.
            if (strNamespace == null || strNamespace.Trim() == string.Empty)
            {
                strNamespace = this.p_strEntityNamespace;
            }
            string strAPartial = string.Empty;
            string strHeaderString = string.Empty;
            
            // Example: prefix "T_", table "User", postfix "Entity" gives "T_UserEntity"; with both
            // affixes empty the result equals the table name and the branch below is skipped.
            string strDescriptionEntityName = p_strEntityPrefix + strEntityTableName + p_strEntityPostfix;
            string strDefaultProperty = string.Empty;
            if (strDescriptionEntityName != strEntityTableName)
            {
                // With the default separator this yields ", DefaultProperty("User┋T_UserEntity")",
                // recording both the table name and the class name on the generated class.
                strDefaultProperty = ", DefaultProperty(\"" + strEntityTableName + "" + p_chrEntityColumnSplit + "" + strDescriptionEntityName + "\")";
                // Appended with its own leading comma after the caller's Description("Primary:...")
                // entry, which every caller passes even for a table without keys; the key
                // constructor below receives this extended list too.
                strClassPrimaryFields += strDefaultProperty;
                // From here on the decorated name is used for the class declaration and for both
                // constructor helpers, so they must receive this name and not the raw table name.
                strEntityTableName = strDescriptionEntityName;
            }

            // VB output: the banner uses ' comment lines and the attribute block uses angle
            // brackets with a line continuation.
            if (p_languageType == LanguageType.VB)
            {
                if (this.p_blnPartial == true)
                {
                    strAPartial = "Partial ";
                }
                // Newlines in the table comment become spaces in the banner, but they become
                // continued ''' lines in the summary blocks. The date uses DateTime.Today with the
                // current culture's short format. Text from GetORMapUsing and GetImpNamespace is
                // appended directly after the last Imports line, so it lands on that same line
                // unless it begins with a line break. The Namespace and Class opened here are
                // closed later by GetTail.
                strHeaderString = "'''''''''''''''''''''''''''''''''''''''''''" + "\r\n" +
                    "' 模块名称：实体 " + strTableComment.Replace("\n", " ").Replace("\t", "") + "\r\n" +
                    "' 当前版本：1.0" + "\r\n" +
                    "' 开发人员：" + strUserName + "\r\n" +
                    "' 生成时间：" + DateTime.Today.ToShortDateString() + "\r\n" +
                    "' 版本历史：此代码由 " + p_strECGChineseName+ "(EntitysCodeGenerate " + p_strECGVersion+ ") 自动生成。" + "\r\n" +
                    "' \r\n" +
                    "'''''''''''''''''''''''''''''''''''''''''''" + "\r\n" +
                    "Imports System" + "\r\n" +
                    "Imports System.Data" + "\r\n" +
                    "Imports System.Collections" + "\r\n" +
                    "Imports System.Collections.Specialized" + "\r\n" +
                    "Imports System.ComponentModel" + GetORMapUsing() +
                    GetImpNamespace() +
                     "\r\n" +
                     "\r\n" +
                     "Namespace " + strNamespace + "" + "\r\n" +
                     "\t''' <summary>" + "\r\n" +
                     "\t''' 实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + "\r\n" +
                     "\t''' </summary>" + "\r\n" +
                     "\t<Serializable()," + strClassPrimaryFields + "> _ " + GetImpAttributeEntity() + "\r\n" +
                    "\tPublic " + strAPartial + "Class " + strEntityTableName + GetBaseEntityUsing() + "" + "\r\n" +
                    "        #Region \"构造函数\"" + "\r\n" +
                    "        ''' <summary>" + "\r\n" +
                    "        ''' 实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + "\r\n" +
                    "        ''' </summary>" + "\r\n" +
                    "        Public Sub New()" + "\r\n" +
                    "        End Sub" +
                    GetEntityConstructWithKey(strTableComment, strEntityTableName, strClassPrimaryFields) +
                    GetEntityConstructWithPama(strTableComment, strEntityTableName);
               // Closes the constructor region after the key and parameter constructors, with a
               // blank line so the next region starts separately.
               strHeaderString +=
                    "\r\n        #End Region" + "\r\n\r\n";
            }
            else
            {
                // C# output: same structure, with lowercase keywords and square-bracket
                // attributes.
                if (this.p_blnPartial == true)
                {
                    strAPartial = "partial ";
                }
                // The namespace brace and the class brace are both opened here and left open.
                // GetTail returns "}" for every type in C#, so the caller needs one GetTail call
                // per brace. The Serializable() attribute is followed directly by a comma, so
                // strClassPrimaryFields must not begin with one.
                strHeaderString = "/******************************************" + "\r\n" +
                    "* 模块名称：实体 " + strTableComment.Replace("\n", " ").Replace("\t", "") + "\r\n" +
                    "* 当前版本：1.0" + "\r\n" +
                    "* 开发人员：" + strUserName + "\r\n" +
                    "* 生成时间：" + DateTime.Today.ToShortDateString() + "\r\n" +
                    "* 版本历史：此代码由 " + p_strECGChineseName + "(EntitysCodeGenerate " + p_strECGVersion+") 自动生成。" + "\r\n" +
                    "* \r\n" +
                    "******************************************/" + "\r\n" +
                    "using System;" + "\r\n" +
                    "using System.Data;" + "\r\n" +
                    "using System.Collections;" + "\r\n" +
                    "using System.Collections.Specialized;" + "\r\n" +
                    "using System.ComponentModel;" + GetORMapUsing() +
                     GetImpNamespace() +
                     "\r\n" +
                     "\r\n" +
                     "namespace " + strNamespace + "" + "\r\n" +
                     "{" + "\r\n" +
                     "\t/// <summary>" + "\r\n" +
                     "\t/// 实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "\r\n" +
                     "\t/// </summary>" + "\r\n" +
                     "\t[Serializable()," + strClassPrimaryFields + "]" + GetImpAttributeEntity() + "\r\n" +
                     "\tpublic " + strAPartial + "class " + strEntityTableName + GetBaseEntityUsing() + "" + "\r\n" +
                    "\t{" + "\r\n" +
                    "        #region 构造函数" + "\r\n" +
                    "        /// <summary>" + "\r\n" +
                    "        /// 实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "\r\n" +
                    "        /// </summary>" + "\r\n" +
                    "        public " + strEntityTableName + "(){}" +
                    GetEntityConstructWithKey(strTableComment, strEntityTableName, strClassPrimaryFields) +
                    GetEntityConstructWithPama(strTableComment, strEntityTableName);
                // Ends the constructor region; the returned text stops inside the class body,
                // ready for field regions.
                strHeaderString +=
                    "\r\n        #endregion" + "\r\n\r\n";
            }
            return strHeaderString;

        }

        /// <summary>
        /// Works like GetHeader, but a caller-supplied comment template replaces the fixed banner,
        /// and no author or date is written. The decoration, DefaultProperty, partial and
        /// constructor logic match GetHeader. A template without &lt;%EntityComment%&gt; is emitted
        /// unchanged, and a null template makes Replace throw a NullReferenceException.
        /// </summary>
        internal string GetCustomHeader(string strEntityTableName, string strTableComment, string strNamespace, string strCustomCodeCommentHeader, string strClassPrimaryFields)
        {

            if (strNamespace == null || strNamespace.Trim() == string.Empty)
            {
                strNamespace = this.p_strEntityNamespace;
            }
            string strAPartial = string.Empty;
            string strHeaderString = "";

            // Decorates the name exactly as GetHeader does, so both headers declare the same class
            // name for the same table.
            string strDescriptionEntityName = p_strEntityPrefix + strEntityTableName + p_strEntityPostfix;
            string strDefaultProperty = string.Empty;
            if (strDescriptionEntityName != strEntityTableName)
            {
                strDefaultProperty = ", DefaultProperty(\"" + strEntityTableName + "" + p_chrEntityColumnSplit + "" + strDescriptionEntityName + "\")";
                strClassPrimaryFields += strDefaultProperty;
                strEntityTableName = strDescriptionEntityName;
            }

            if (p_languageType == LanguageType.VB)
            {
                if (this.p_blnPartial == true)
                {
                    strAPartial = "Partial ";
                }
                // The placeholder is filled with "'''" continuation markers in VB output, so
                // a multi-line table comment in the template stays a VB comment.
                strHeaderString = strCustomCodeCommentHeader.Replace("<%EntityComment%>", "实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", ""))
                    + "\r\n'此代码由 " + p_strECGChineseName + "(EntitysCodeGenerate " + p_strECGVersion + ")自动生成。\r\n" +
                    "\r\n" +
                    "Imports System" + "\r\n" +
                    "Imports System.Data" + "\r\n" +
                    "Imports System.Collections" + "\r\n" +
                    "Imports System.Collections.Specialized" + "\r\n" +
                    "Imports System.ComponentModel" + GetORMapUsing() +
                    GetImpNamespace() +
                     "\r\n" +
                     "\r\n" +
                     "Namespace " + strNamespace + "" + "\r\n" +
                     "\t''' <summary>" + "\r\n" +
                     "\t''' 实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + "\r\n" +
                     "\t''' </summary>" + "\r\n" +
                     "\t<Serializable()," + strClassPrimaryFields + "> _ " + GetImpAttributeEntity() + "\r\n" +
                    "\tPublic " + strAPartial + "Class " + strEntityTableName + GetBaseEntityUsing() + "" + "\r\n" +
                    "        #Region \"构造函数\"" + "\r\n" +
                    "        ''' <summary>" + "\r\n" +
                    "        ''' 实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + "\r\n" +
                    "        ''' </summary>" + "\r\n" +
                    "        Public Sub New()" + "\r\n" +
                    "        End Sub" +
                    GetEntityConstructWithKey(strTableComment, strEntityTableName, strClassPrimaryFields) +
                    GetEntityConstructWithPama(strTableComment, strEntityTableName);
                strHeaderString +=
                    "\r\n        #End Region" + "\r\n\r\n";
            }
            else
            {
                if (this.p_blnPartial == true)
                {
                    strAPartial = "partial ";
                }
                // In C# the comment continuation uses ///, and the generated-by note is written as
                // a // line right after the template.
                strHeaderString = strCustomCodeCommentHeader.Replace("<%EntityComment%>", "实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", ""))
                    + "\r\n//此代码由 " + p_strECGChineseName + "(EntitysCodeGenerate " + p_strECGVersion + ")自动生成。\r\n" +
                    "\r\n" +
                    "using System;" + "\r\n" +
                    "using System.Data;" + "\r\n" +
                    "using System.Collections;" + "\r\n" +
                    "using System.Collections.Specialized;" + "\r\n" +
                    "using System.ComponentModel;" + GetORMapUsing() +
                     GetImpNamespace() +
                     "\r\n" +
                     "\r\n" +
                     "namespace " + strNamespace + "" + "\r\n" +
                     "{" + "\r\n" +
                     "\t/// <summary>" + "\r\n" +
                     "\t/// 实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "\r\n" +
                     "\t/// </summary>" + "\r\n" +
                     "\t[Serializable()," + strClassPrimaryFields + "]" + GetImpAttributeEntity() + "\r\n" +
                     "\tpublic " + strAPartial + "class " + strEntityTableName + GetBaseEntityUsing() + "" + "\r\n" +
                    "\t{" + "\r\n" +
                    "        #region 构造函数" + "\r\n" +
                    "        /// <summary>" + "\r\n" +
                    "        /// 实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "\r\n" +
                    "        /// </summary>" + "\r\n" +
                    "        public " + strEntityTableName + "(){}" +
                    GetEntityConstructWithKey(strTableComment, strEntityTableName, strClassPrimaryFields) +
                    GetEntityConstructWithPama(strTableComment, strEntityTableName);
                // Same region close as in GetHeader; the namespace and class are still open when
                // this returns.
                strHeaderString +=
                    "\r\n        #endregion" + "\r\n\r\n";
            }
            return strHeaderString;

        }

        /// <summary>
        /// 获取文件尾
        /// </summary>
        /// <param name="vbType"></param>
        /// <returns></returns>
        internal string GetTail(VBType vbType)
        {
            string strAEnd = "";
            if (p_languageType == LanguageType.VB)
            {

                // In VB the closer depends on vbType; a value not listed here leaves the result as
                // the empty string.
                switch (vbType)
                {
                    case VBType.Namespace:
                        strAEnd = "End Namespace";
                        break;
                    case VBType.Class:
                        strAEnd = "End Class";
                        break;
                    case VBType.Region:
                        strAEnd = "#End Region";
                        break;
                    case VBType.Sub:
                        strAEnd = "End Sub";
                        break;
                    case VBType.Function:
                        strAEnd = "End Function";
                        break;
                    case VBType.Property:
                        // The returned "End Property " keeps its trailing space.
                        strAEnd = "End Property ";
                        break;
                }
            }
            else
            {
                // C# ignores vbType, so even VBType.Region gives "}"; GetEndRegion supplies
                // #endregion instead.
                strAEnd = "}";
            }
            return strAEnd;
        }

        /// <summary>
        /// 获取私有字段定义部分分区块
        /// </summary>
        /// <returns></returns>
        internal string GetPrivateFieldRegion()
        {
            // Indented eight spaces to sit inside the class body, and ends with a line break so
            // the first field starts on its own line.
            string strAPrivateRegion = "";
            if (p_languageType == LanguageType.VB)
            {
                strAPrivateRegion = "        #Region \"私有变量\" " + "\r\n";
            }
            else
            {
                strAPrivateRegion = "        #region 私有变量" + "\r\n";
            }
            return strAPrivateRegion;
        }

        /// <summary>
        /// 获取公有字段定义部分分区块
        /// </summary>
        /// <returns></returns>
        internal string GetPublicFieldRegion()
        {
            string strAPublicRegion = "";
            if (p_languageType == LanguageType.VB)
            {
                // The leading line break separates this region from the preceding field block,
                // whose last line already ends with \r\n.
                strAPublicRegion = "\r\n        #Region \"公共属性\"" + "\r\n";
            }
            else
            {
                strAPublicRegion = "\r\n        #region 公共属性" + "\r\n";
            }
            return strAPublicRegion;
        }

        /// <summary>
        /// 获取实体类的静态列信息分区块
        /// </summary>
        /// <returns></returns>
        internal string GetTableColumnStaticColumnInfoRegion()
        {
            // Like the private region, this has no leading line break, so the caller places it
            // after a completed line.
            string strAStaticGetReadOnlyRegion = "";
            if (p_languageType == LanguageType.VB)
            {
                strAStaticGetReadOnlyRegion = "        #Region \"公共静态只读属性\"\r\n";
            }
            else
            {
                strAStaticGetReadOnlyRegion = "        #region 公共静态只读属性\r\n";
            }
            return strAStaticGetReadOnlyRegion;
        }

        /// <summary>
        /// 获取EndRegion语句
        /// </summary>
        /// <returns></returns>
        internal string GetEndRegion()
        {
            // Returns the bare directive without indentation or line break, unlike the opening
            // region helpers.
            string strAEndRegion = "";
            if (p_languageType == LanguageType.VB)
            {
                strAEndRegion = "#End Region";
            }
            else
            {
                strAEndRegion = "#endregion";
            }
            return strAEndRegion;
        }

        /// <summary>
        /// 获取实体文件扩展名
        /// </summary>
        /// <returns></returns>
        internal string GetEntityFileExtensionName()
        {
            // Extension for the generated entity file, chosen by the same language switch as the
            // code itself.
            string strAFileExtension = "";
            if (p_languageType == LanguageType.VB)
            {
                strAFileExtension = ".vb";
            }
            else
            {
                strAFileExtension = ".cs";
            }
            return strAFileExtension;
        }

        /// <summary>
        /// 获取字段
        /// </summary>
        /// <param name="strColName"></param>
        /// <param name="strColType"></param>
        /// <returns></returns>
        internal string GetPrivate(string strColName, string strColType)
        {
            string strAPrivateContent = "";
            // .net中对应的数据类型
            string strCSharpType = GetCSharpTypeFromDbType(strColType);
            // The default-value lookup is keyed by the mapped .NET type name, not the database
            // type.
            string dataTypeDefaultValue = GetDataTypeDefaultValue(strCSharpType);


            // Example: column prefix "F_", column "Name", empty postfix gives "F_Name", so the
            // field becomes "_f_name".
            string strColNameDescription = p_strColumnPrefix + strColName + p_strColumnPostfix;
            if (strColNameDescription != strColName)
            {
                strColName = strColNameDescription;
            }



            if (p_languageType == LanguageType.VB)
            {
                if (string.IsNullOrEmpty(dataTypeDefaultValue))
                {

                    // Lowercasing means two columns whose decorated names differ only in case
                    // produce the same field name.
                    strAPrivateContent = ("        Private  _" + strColName.ToLower() + " AS " + strCSharpType + "\r\n");
                }
                else
                {
                    strAPrivateContent = ("        Private  _" + strColName.ToLower() + " AS " + strCSharpType + " = " + dataTypeDefaultValue + "\r\n");
                }
            }
            else
            {
                if (string.IsNullOrEmpty(dataTypeDefaultValue))
                {
                    // C# form without initializer; the field takes the language default for its
                    // type.
                    strAPrivateContent = ("        private " + strCSharpType + " _" + strColName.ToLower() + ";\r\n");
                }
                else
                {
                    strAPrivateContent = ("        private " + strCSharpType + " _" + strColName.ToLower() + " = " + dataTypeDefaultValue + ";\r\n");
                }

            }
            return strAPrivateContent;
        }




        /// <summary>
        /// 获取属性
        /// </summary>
        /// <param name="strColName"></param>
        /// <param name="strColComments"></param>
        /// <param name="strColType"></param>
        /// <param name="strAttribute"></param>
        /// <returns></returns>
        internal string GetPublic(string strColName, string strColComments, string strColType, string strAttribute)
        {
            string strAIsPrimary = "";
            // The primary-key label is added only when the attribute, with spaces removed, is
            // exactly DataObjectField(true). For example, "DataObjectField( true )" matches, but
            // "DataObjectField(true, true)" does not.
            if (strAttribute.Replace(" ", "") == "DataObjectField(true)")
            {
                strAIsPrimary = "主键 ";
            }


            string strPublicContent = "";
            string strAttributePublic = string.Empty;
            string strColNameDescription = p_strColumnPrefix + strColName + p_strColumnPostfix;
            string strDescriptionAndorm = string.Empty;
            if (strColNameDescription != strColName)
            {
                // Records the raw and decorated column names, e.g. Description("Name┋F_Name"), so
                // the original column name stays available on the property.
                strDescriptionAndorm = "Description(\"" + strColName + "" + p_chrEntityColumnSplit + "" + strColNameDescription + "\")";
                strColName = strColNameDescription;
            }
            if (p_languageType == LanguageType.VB)
            {
                // With ORM on, strAttribute is always written, combined with Description in one
                // bracket when the name is decorated. With ORM off, only Description is written,
                // and an undecorated column gets no attribute line at all.
                if (p_blnChkORMap)
                {
                    if (string.IsNullOrEmpty(strDescriptionAndorm))
                    {
                        strAttributePublic = "\n        <" + strAttribute + "> _";
                    }
                    else
                    {
                        strAttributePublic = "\n        <" + strAttribute + ", " + strDescriptionAndorm + "> _";
                    }
                    
                }
                else
                {
                    if (!string.IsNullOrEmpty(strDescriptionAndorm))
                    {
                        strAttributePublic = "\n        <" + strDescriptionAndorm + "> _";
                    }
                }
                // Newlines in the column comment become continued ''' lines.
                // GetCSharpTypeFromDbType is called again, so it must return the same type as in
                // GetPrivate for the property and field to match. Set and Get use the same
                // lowercased field name that GetPrivate built.
                strPublicContent = ("        ''' <summary>" + "\r\n" +
                    "        ''' " + strAIsPrimary + strColComments.Replace("\n", "\n        ''' ") + "\r\n" +
                    "        ''' </summary>" + strAttributePublic + GetImpAttributeEntityColumn() + "\r\n" +
                    "        Public Property  " + strColName + "() As " + GetCSharpTypeFromDbType(strColType) + "\r\n" +
                    "            Set(ByVal value As " + GetCSharpTypeFromDbType(strColType) + ")" + "\r\n" +
                    "                _" + strColName.ToLower() + "=value" + "\r\n" +
                    "            End Set " + "\r\n" +
                    "            Get" + "\r\n" +
                    "                Return  _" + strColName.ToLower() + "\r\n" +
                    "            End Get " + "\r\n" + "        End Property " + "\r\n");
            }
            else
            {
                // Same attribute rules as the VB branch, using square brackets and no line
                // continuation.
                if (p_blnChkORMap)
                {
                    if (string.IsNullOrEmpty(strDescriptionAndorm))
                    {
                        strAttributePublic = "\n        [" + strAttribute + "]";
                    }
                    else
                    {
                        strAttributePublic = "\n        [" + strAttribute + ", " + strDescriptionAndorm + "]";
                    }
                  
                }
                else
                {
                    if (!string.IsNullOrEmpty(strDescriptionAndorm))
                    {
                        strAttributePublic = "\n        [" + strDescriptionAndorm + "]";
                    }
                }
                // The accessors are emitted on single lines, each reading or writing the
                // lowercased backing field.
                strPublicContent = ("        /// <summary>" + "\r\n" +
               "        /// " + strAIsPrimary + strColComments.Replace("\n", "\n        /// ") + "\r\n" +
               "        /// </summary>" + strAttributePublic + GetImpAttributeEntityColumn() + "\r\n" +
               "        public " + GetCSharpTypeFromDbType(strColType) + " " + strColName + "\r\n" +
               "        {" + "\r\n" +
               "            set{ _" + strColName.ToLower() + "=value;}" + "\r\n" +
               "            get{return _" + strColName.ToLower() + ";}" + "\r\n" + "        }" + "\r\n");


            }
            return strPublicContent;
        }


        /// <summary>
        /// 获取实体集的定义
        /// </summary>
        /// <param name="strEntityTableName"></param>
        /// <param name="strTableComment"></param>
        /// <param name="strAuthorName"></param>
        /// <param name="strEntityNamespace"></param>
        /// <returns></returns>
        internal string GetEntitys(string strEntityTableName, string strTableComment, string strAuthorName, string strEntityNamespace)
        {
            if (strEntityNamespace == null || strEntityNamespace.Trim() == string.Empty)
            {
                strEntityNamespace = this.p_strEntityNamespace;
            }
            string strAEntitys = "";

            // Uses the same decoration as the headers but adds no DefaultProperty. Example:
            // "T_UserEntity" gives the collection "T_UserEntityS".
            string strDescriptionEntityName = p_strEntityPrefix + strEntityTableName + p_strEntityPostfix;
            if (strDescriptionEntityName != strEntityTableName)
            {
                strEntityTableName = strDescriptionEntityName;
            }
            if (p_languageType == LanguageType.VB)
            {
                // The Item property is marked Default so callers can index the collection
                // directly. DirectCast throws InvalidCastException if the underlying list holds an
                // object of another type, which is possible because CollectionBase.List accepts
                // any object.
                strAEntitys =
                    "\r\n\r\n    ''' <summary>" +
                    "\r\n" +
                    "    ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + "实体集" +
                    "\r\n" +
                    "    ''' </summary>" +
                    "\r\n" +
                    "    <Serializable> _" +
                    "\r\n" +
                    "    Public Class " + strEntityTableName + "S " +
                    "\r\n" +
                    "        Inherits System.Collections.CollectionBase " +
                    "\r\n" +
                    "        #Region \"构造函数\" " +
                    "\r\n" +
                    "        ''' <summary>" +
                    "\r\n" +
                    "        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + "实体集" +
                    "\r\n" +
                    "        ''' </summary>" +
                    "\r\n" +
                    "        Public Sub New() " +
                    "\r\n" +
                    "        End Sub " + this.GetEntitysConstructWithPama(strEntityTableName, strTableComment) +
                    "\r\n" +
                    "        #End Region " +
                    "\r\n" +
                    "\r\n" +
                    "        #Region \"属性方法\"" +
                    "\r\n" +
                    "        ''' <summary>" +
                    "\r\n" +
                    "        ''' " + strTableComment.Replace("\n", "\n        ''' ").Replace("\t", "") + "集合 增加方法" +
                    "\r\n" +
                    "        ''' </summary>" +
                    "\r\n" +
                    "        Public Sub Add(ByVal entity As " + strEntityTableName + ")" +
                    "\r\n" +
                    "            Me.List.Add(entity)" +
                    "\r\n" +
                    "        End Sub " +
                    "\r\n" +
                    "        ''' <summary>" +
                    "\r\n" +
                    "        ''' " + strTableComment.Replace("\n", "\n        ''' ").Replace("\t", "") + "集合 索引" +
                    "\r\n" +
                    "        ''' </summary>" +
                    "\r\n" +
                    "        Public Default Property Item(ByVal index As Integer) As " + strEntityTableName +
                    "\r\n" +
                    "            Get " +
                    "\r\n" +
                    "                Return DirectCast(Me.List(index), " + strEntityTableName + ") " +
                    "\r\n" +
                    "            End Get " +
                    "\r\n" +
                    "            Set " +
                    "\r\n" +
                    "                Me.List(index) = value " +
                    "\r\n" +
                    "            End Set " +
            "\r\n" +
            "        End Property " + this.GetEntitysMethodWithPama(strEntityTableName, strTableComment) +
            "\r\n" +
            "        #End Region" +
                    "\r\n" +
                    "    End Class";
            }
            else
            {
                // The C# indexer uses an explicit cast, which fails the same way on a foreign item
                // type. The text begins with two line breaks to separate it from the entity class
                // above.
                strAEntitys =
                    "\r\n\r\n    /// <summary>" +
                    "\r\n" +
                    "    /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "实体集" +
                    "\r\n" +
                    "    /// </summary>" +
                    "\r\n" +
                    "    [Serializable]" +
                    "\r\n" +
                    "    public class " + strEntityTableName + "S : CollectionBase" +
                    "\r\n" +
                    "    {" +
                    "\r\n" +
                    "        #region 构造函数" +
                    "\r\n" +
                    "        /// <summary>" +
                    "\r\n" +
                    "        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "实体集" +
                    "\r\n" +
                    "        /// </summary>" +
                    "\r\n" +
                    "        public " + strEntityTableName + "S(){}" + this.GetEntitysConstructWithPama(strEntityTableName, strTableComment) +
                    "\r\n" +
                    "        #endregion" +
                    "\r\n" +
                    "\r\n" +
                    "        #region 属性方法" +
                    "\r\n" +
                    "        /// <summary>" +
                    "\r\n" +
                    "        /// " + strTableComment.Replace("\n", "\n        /// ").Replace("\t", "") + "集合 增加方法" +
                    "\r\n" +
                    "        /// </summary>" +
                    "\r\n" +
                    "        public void Add(" + strEntityTableName + " entity)" +
                    "\r\n" +
                    "        {" +
                    "\r\n" +
                    "            this.List.Add(entity);" +
                    "\r\n" +
                    "        }" +
                    "\r\n" +
                    "        /// <summary>" +
                    "\r\n" +
                    "        /// " + strTableComment.Replace("\n", "\n        /// ").Replace("\t", "") + "集合 索引" +
                    "\r\n" +
                    "        /// </summary>" +
                    "\r\n" +
                    "        public " + strEntityTableName + " this[int index]" +
                    "\r\n" +
                    "        {" +
                    "\r\n" +
                    "            get { return (" + strEntityTableName + ")this.List[index]; }" +
                    "\r\n" +
                    "            set { this.List[index] = value; }" +
                    "\r\n" +
                    "        }" +
                    this.GetEntitysMethodWithPama(strEntityTableName, strTableComment) +
                    "\r\n" +
                    "        #endregion" +
                    "\r\n" +
            "    }";
            }
            // The string ends right after the closing End Class or brace, with no trailing line
            // break.
            return strAEntitys;
        }
        #endregion
    }
}
