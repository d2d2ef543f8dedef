/*
 * Builds the text of VB.NET or C# entity source files from table and column metadata, returning
 * each piece as a string for the caller to join. The constructor fixes the target language, the
 * fallback namespace, the tool name and version, the ORMap switch and the type data it is given,
 * and loads default values per type from an XML file. Each generator method branches on
 * p_languageType: the VB value produces VB syntax and any other value produces C#. The header
 * leaves the namespace and class open, so region, field and property fragments go after it, and
 * GetTail calls close the class and namespace. Field and property code must be made from the same
 * column name so their lower-cased backing field names match.
 */
using System.Data;
using System.Text;

namespace EntitysCodeGenerate.HelpClass
{
    public partial class LanguageCodeHelper4_2
    {
        #region 私有字段
        /// <summary>
        /// Chooses the output syntax for every generator method: the VB value gives VB code, and
        /// any other value gives C# code.
        /// </summary>
        private SelreVik.HelpClass.LanguageType p_languageType;
        /// <summary>
        /// Database kind passed to the constructor and stored with the other settings.
        /// </summary>
        private SelreVik.HelpClass.DataBaseType p_dbType;

        /// <summary>
        /// 命名空间
        /// </summary>
        private string p_strEntityNamespace = "SelreVik.Entity";

        /// <summary>
        /// 实体代码生成工具 中文名
        /// </summary>
        private string p_strECGChineseName = "VB/C#.Net实体代码生成工具";

        /// <summary>
        /// 实体代码生成工具 版本号
        /// </summary>
        private string p_strECGVersion = "v4.1";

        /// <summary>
        /// 数据连接字符串
        /// </summary>
        private string p_strDBConnectString = string.Empty;

        /// <summary>
        /// 数据库字段对应的类型的 列表
        /// </summary>
        private DataSet p_dstDBTypeXmlSet = new DataSet();

        /// <summary>
        /// 是否支持ORMap
        /// </summary>
        private bool p_blnChkORMap = true;

        /// <summary>
        /// 实体列分隔
        /// </summary>
        private char p_chrEntityColumnSplit = '┋';

        /// <summary>
        /// The constructor replaces this with the caller's StringBuilder reference, so this object
        /// and the caller share the same builder and the 500-capacity instance made here is
        /// dropped.
        /// </summary>
        private StringBuilder p_sbLogCSharpTypeFromDbType = new StringBuilder(500);

        /// <summary>
        /// 数据表中定义的类型的默认值列表
        /// </summary>
        private DataSet p_dstDataTypeDefault = new DataSet();
        #endregion

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="strECGChineseName"></param>
        /// <param name="strECGVersion"></param>
        /// <param name="strEntityNamespace"></param>
        /// <param name="chrEntityColumnSplit"></param>
        /// <param name="sbLogCSharpTypeFromDbType"></param>
        /// <param name="languageType"></param>
        /// <param name="dbType"></param>
        /// <param name="strDBConnectString"></param>
        /// <param name="blnChkORMap"></param>
        /// <param name="dstDBTypeXmlSet"></param>
        public LanguageCodeHelper4_2(string strECGChineseName, string strECGVersion, string strEntityNamespace, char chrEntityColumnSplit,
            StringBuilder sbLogCSharpTypeFromDbType, SelreVik.HelpClass.LanguageType languageType, SelreVik.HelpClass.DataBaseType dbType,
            string strDBConnectString, bool blnChkORMap, DataSet dstDBTypeXmlSet)
        {
            // Copies every setting into fields; the generator methods read only these fields, so
            // the settings stay fixed for the object's lifetime.
            this.p_strECGChineseName = strECGChineseName;
            this.p_strECGVersion = strECGVersion;
            this.p_strEntityNamespace = strEntityNamespace;
            this.p_chrEntityColumnSplit = chrEntityColumnSplit;
            this.p_sbLogCSharpTypeFromDbType = sbLogCSharpTypeFromDbType;
            this.p_languageType = languageType;
            this.p_dbType = dbType;
            this.p_dstDBTypeXmlSet = dstDBTypeXmlSet;
            this.p_blnChkORMap = blnChkORMap;
            this.p_strDBConnectString = strDBConnectString;

            // 获取数据类型默认值
            try
            {
                // The relative path resolves against the process's current working directory, so
                // the file is found only when the program runs from the folder that holds it.
                p_dstDataTypeDefault.ReadXml("DataTypeDefaultValue.xml");
            }
            catch
            {
                // Any read or parse failure is swallowed here and the field becomes null, so
                // construction still succeeds when the defaults file is missing or malformed.
                p_dstDataTypeDefault = null;
            }
        }

        /// <summary>
        /// 创建实体文件头部
        /// </summary>
        /// <param name="strEntityTableName">实体名称</param>
        /// <param name="strTableComment">实体中文名称</param>
        /// <param name="strUserName">开发人名称</param>
        /// <param name="strNamespace">命名空间</param>
        /// <param name="strClassPrimaryFields">当前实体主键字段</param>
        /// <returns>返回生成的代码</returns>
        internal string GetHeader(string strEntityTableName, string strTableComment, string strUserName, string strNamespace, string strClassPrimaryFields)
        {
            // A null, empty or whitespace-only namespace falls back to p_strEntityNamespace, so
            // the generated namespace line is never blank.
            if (strNamespace == null || strNamespace.Trim() == string.Empty)
            {
                strNamespace = this.p_strEntityNamespace;
            }
            string strTempHeader = string.Empty;
            if (this.p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                // VB header: a banner of "'" comment lines, the Imports list, the Namespace, then
                // the class declaration with its constructors region closed. The module-name line
                // turns newlines in the table comment into spaces so it stays on one line, while
                // doc-comment copies add the "'''" prefix after each newline; for example "订单\n明细"
                // becomes "订单 明细" in the banner. strClassPrimaryFields is placed verbatim after
                // "Serializable()," inside the attribute brackets, and " _ " continues that
                // attribute onto the class line.
                strTempHeader = "'''''''''''''''''''''''''''''''''''''''''''"
        + "\r\n' 模块名称：实体 " + strTableComment.Replace("\n", " ").Replace("\t", "")
        + "\r\n' 当前版本：1.0"
        + "\r\n' 开发人员：" + strUserName
        + "\r\n' 完成时间：" + System.DateTime.Today.ToShortDateString()
        + "\r\n' 版本历史：此代码由 " + this.p_strECGChineseName
        + "(EntitysCodeGenerate " + this.p_strECGVersion + ") 自动生成。\r\n' \r\n'''''''''''''''''''''''''''''''''''''''''''"
        + "\r\nImports System\r\nImports System.Data\r\nImports System.Collections\r\nImports System.Collections.Specialized\r\nImports System.ComponentModel" + GetORMapUsing()
        + "\r\n\r\nNamespace " + strNamespace + "\r\n\t''' <summary>\r\n\t''' 实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "")
        + "\r\n\t''' </summary>\r\n\t<Serializable()," + strClassPrimaryFields + "> _ \r\n\tPublic Class " + strEntityTableName + GetBaseEntityUsing()
        + "\r\n        #Region \"构造函数\"\r\n        ''' <summary>\r\n        ''' 实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "")
        + "\r\n        ''' </summary>\r\n        Public Sub New()\r\n        End Sub" + GetEntityConstructWithKey(strTableComment, strEntityTableName, strClassPrimaryFields) + GetEntityConstructWithPama(strTableComment, strEntityTableName)
        + "\r\n        #End Region\r\n\r\n";
            }
            else
            {
                // C# version of the same header; the namespace "{" and the class "{" are opened
                // here and left open for later fragments and GetTail. Tabs are removed from the
                // table comment, and each newline becomes "\n    /// " so continuation lines stay
                // XML doc comments. The completion date uses DateTime.Today.ToShortDateString, so
                // its format follows the current culture.
                strTempHeader = "/******************************************"
                        + "\r\n* 模块名称：实体 " + strTableComment.Replace("\n", " ").Replace("\t", "")
                        + "\r\n* 当前版本：1.0"
                        + "\r\n* 开发人员：" + strUserName
                        + "\r\n* 完成时间：" + System.DateTime.Today.ToShortDateString()
                        + "\r\n* 版本历史：此代码由 " + this.p_strECGChineseName
                        + "(EntitysCodeGenerate " + this.p_strECGVersion + ") 自动生成。\r\n* \r\n******************************************/"
                        + "\r\nusing System;\r\nusing System.Data;\r\nusing System.Collections;\r\nusing System.Collections.Specialized;\r\nusing System.ComponentModel;" + GetORMapUsing()
                        + "\r\n\r\nnamespace " + strNamespace + "\r\n{\r\n\t/// <summary>\r\n\t/// 实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "")
                        + "\r\n\t/// </summary>\r\n\t[Serializable()," + strClassPrimaryFields + "]\r\n\tpublic class " + strEntityTableName + GetBaseEntityUsing()
                        + "\r\n\t{\r\n        #region 构造函数\r\n        /// <summary>\r\n        /// 实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "")
                        + "\r\n        /// </summary>\r\n        public " + strEntityTableName + "(){}"
                        + GetEntityConstructWithKey(strTableComment, strEntityTableName, strClassPrimaryFields) + GetEntityConstructWithPama(strTableComment, strEntityTableName)
                        + "\r\n        #endregion\r\n\r\n";
            }
            return strTempHeader;
        }

        /// <summary>
        /// 创建自定义实体文件头部
        /// </summary>
        /// <param name="strEntityTableName">实体名称</param>
        /// <param name="strTableComment">实体中文名称</param>
        /// <param name="strNamespace">命名空间</param>
        /// <param name="strCustomCodeCommentHeader">自定义代码注释</param>
        /// <param name="strClassPrimaryFields">当前实体主键字段</param>
        /// <returns>返回生成的代码</returns>
        internal string GetCustomHeader(string strEntityTableName, string strTableComment, string strNamespace, string strCustomCodeCommentHeader, string strClassPrimaryFields)
        {
            // Applies the same namespace fallback as GetHeader.
            if (strNamespace == null || strNamespace.Trim() == string.Empty)
            {
                strNamespace = this.p_strEntityNamespace;
            }
            string strTempHeader = "";
            if (this.p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                // In the VB branch the placeholder comment lines are continued with the VB "'''"
                // prefix, so a multi-line entity comment in the custom header stays a comment.
                strTempHeader = strCustomCodeCommentHeader.Replace("<%EntityComment%>", "实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "")) + "\r\n'此代码由 " + this.p_strECGChineseName
                        + "(EntitysCodeGenerate " + this.p_strECGVersion + ")自动生成。\r\n\r\nImports System\r\nImports System.Data\r\nImports System.Collections\r\nImports System.Collections.Specialized\r\nImports System.ComponentModel" + GetORMapUsing()
                        + "\r\n\r\nNamespace " + strNamespace + "\r\n\t''' <summary>\r\n\t''' 实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + "\r\n\t''' </summary>\r\n\t<Serializable()," + strClassPrimaryFields + "> _ \r\n\tPublic Class " + strEntityTableName + GetBaseEntityUsing()
                        + "\r\n        #Region \"构造函数\"\r\n        ''' <summary>\r\n        ''' 实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "")
                        + "\r\n        ''' </summary>\r\n        Public Sub New()\r\n        End Sub" + GetEntityConstructWithKey(strTableComment, strEntityTableName, strClassPrimaryFields) + GetEntityConstructWithPama(strTableComment, strEntityTableName) + "\r\n        #End Region\r\n\r\n";
            }
            else
            {
                // The caller's template replaces the standard banner: every "<%EntityComment%>" in
                // it becomes "实体 " plus the table comment with "/// "-prefixed continuation lines,
                // and a "//" line naming the tool follows. Everything after that matches the C#
                // branch of GetHeader, so callers can use the two headers interchangeably.
                strTempHeader = strCustomCodeCommentHeader.Replace("<%EntityComment%>", "实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "")) + "\r\n//此代码由 " + this.p_strECGChineseName
                        + "(EntitysCodeGenerate " + this.p_strECGVersion + ")自动生成。\r\n\r\nusing System;\r\nusing System.Data;\r\nusing System.Collections;\r\nusing System.Collections.Specialized;\r\nusing System.ComponentModel;" + GetORMapUsing()
                        + "\r\n\r\nnamespace " + strNamespace + "\r\n{\r\n\t/// <summary>\r\n\t/// 实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "\r\n\t/// </summary>\r\n\t[Serializable()," + strClassPrimaryFields + "]\r\n\tpublic class " + strEntityTableName + GetBaseEntityUsing()
                        + "\r\n\t{\r\n        #region 构造函数\r\n        /// <summary>\r\n        /// 实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "")
                        + "\r\n        /// </summary>\r\n        public " + strEntityTableName + "(){}" + GetEntityConstructWithKey(strTableComment, strEntityTableName, strClassPrimaryFields) + GetEntityConstructWithPama(strTableComment, strEntityTableName) + "\r\n        #endregion\r\n\r\n";
            }
            return strTempHeader;
        }

        /// <summary>
        /// 创建实体文件尾部
        /// </summary>
        /// <param name="vbType">VB类型</param>
        /// <returns>返回生成的代码</returns>
        internal string GetTail(SelreVik.HelpClass.VBType vbType)
        {
            // Stays empty when a VB call passes a vbType that no case covers.
            string strTempTail = "";
            if (this.p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                // Maps each block kind to its VB closing keyword; a caller closes nested blocks by
                // calling this once per level, innermost first.
                switch (vbType)
                {
                    case SelreVik.HelpClass.VBType.Namespace:
                        strTempTail = "End Namespace";
                        break;
                    case SelreVik.HelpClass.VBType.Class:
                        strTempTail = "End Class";
                        break;
                    case SelreVik.HelpClass.VBType.Region:
                        strTempTail = "#End Region";
                        break;
                    case SelreVik.HelpClass.VBType.Sub:
                        strTempTail = "End Sub";
                        break;
                    case SelreVik.HelpClass.VBType.Function:
                        strTempTail = "End Function";
                        break;
                    case SelreVik.HelpClass.VBType.Property:
                        strTempTail = "End Property ";
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // C# closes every block kind with a single brace, so vbType is ignored here, and
                // the number of calls alone decides how many blocks are closed.
                strTempTail = "}";
            }
            return strTempTail;
        }
        /// <summary>
        /// 创建私有变量的区域头部
        /// </summary>
        /// <returns>返回生成的代码</returns>
        internal string GetPrivateFieldRegion()
        {
            string strTemp = "";
            if (this.p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                // Indented eight spaces to sit inside the class body; the closing line comes from
                // GetEndRegion.
                strTemp = "        #Region \"私有变量\" \r\n";
            }
            else
            {
                strTemp = "        #region 私有变量\r\n";
            }
            return strTemp;
        }
        /// <summary>
        /// 创建公共属性的区域头部
        /// </summary>
        /// <returns>返回生成的代码</returns>
        internal string GetPublicFieldRegion()
        {
            string strTemp = "";
            if (this.p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                // The leading line break leaves a blank line between the private-field block and
                // the property block.
                strTemp = "\r\n        #Region \"公共属性\"\r\n";
            }
            else
            {
                strTemp = "\r\n        #region 公共属性\r\n";
            }
            return strTemp;
        }
        /// <summary>
        /// Opens the region for the generated public static read-only members, with the same
        /// eight-space indent as the other region headers.
        /// </summary>
        internal string GetTableColumnStaticColumnInfoRegion()
        {
            string strTemp = "";
            if (this.p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                strTemp = "        #Region \"公共静态只读属性\"\r\n";
            }
            else
            {
                strTemp = "        #region 公共静态只读属性\r\n";
            }
            return strTemp;
        }
        /// <summary>
        /// 创建区域尾部
        /// </summary>
        /// <returns>返回生成的代码</returns> 
        internal string GetEndRegion()
        {
            // Has no indentation and no line break, so the caller must supply the surrounding
            // whitespace.
            string strTemp = "";
            if (this.p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                strTemp = "#End Region";
            }
            else
            {
                strTemp = "#endregion";
            }
            return strTemp;
        }
        /// <summary>
        /// 根据语法类型，生成实体文件扩展名
        /// </summary>
        /// <returns>返回生成的代码</returns> 
        internal string GetEntityFileExtensionName()
        {
            // Gives the extension for the written entity file, matched to the syntax the generator
            // methods produce.
            string strTemp = "";
            if (this.p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                strTemp = ".vb";
            }
            else
            {
                strTemp = ".cs";
            }
            return strTemp;
        }

        /// <summary>
        /// 创建私有属性
        /// </summary>
        /// <param name="strColName">字段名</param>
        /// <param name="strColType">字段类型</param>
        /// <returns>返回生成的代码</returns> 
        internal string GetPrivate(string strColName, string strColType)
        {
            string strTemp = "";
            // The mapped type name is used for both languages, and the default-value lookup below
            // is keyed on it rather than on the raw database type.
            string strType = GetCSharpTypeFromDbType(strColType);
            // A null or empty result means no initializer is written for that type.
            string strDV = GetDataTypeDefaultValue(strType);
            if (this.p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                // Column "OrderId" with no default gives "        Private  _orderid AS <type>";
                // with a default it gets " = <value>" appended to the same line.
                if (string.IsNullOrEmpty(strDV))
                {
                    strTemp = "        Private  _" + strColName.ToLower() + " AS " + strType + "\r\n";
                }
                else
                {
                    strTemp = "        Private  _" + strColName.ToLower() + " AS " + strType + " = " + strDV + "\r\n";
                }
            }
            else
            {
                if (string.IsNullOrEmpty(strDV))
                {
                    // The backing field name is "_" plus the lower-cased column name, which
                    // GetPublic reproduces exactly, so both must get the same strColName.
                    strTemp = "        private " + strType + " _" + strColName.ToLower() + ";\r\n";
                }
                else
                {
                    strTemp = "        private " + strType + " _" + strColName.ToLower() + " = " + strDV + ";\r\n";
                }
            }
            return strTemp;
        }
        /// <summary>
        /// 创建公共属性
        /// </summary>
        /// <param name="strColName">字段名</param>
        /// <param name="strColComments">字段备注</param>
        /// <param name="strColType">字段类型</param>
        /// <returns>返回生成的代码</returns> 
        internal string GetPublic(string strColName, string strColComments, string strColType, string strAttribute)
        {
            // strAttribute must be non-null: Replace is called on it before any branch, so null
            // throws NullReferenceException.
            string tmpIsPrimaryKey = "";
            // Spaces are stripped before comparing, so "DataObjectField( true )" also counts as a
            // key and adds "主键 " to the summary, while "DataObjectField(true, true)" or any other
            // text does not.
            if (strAttribute.Replace(" ", "") == "DataObjectField(true)")
            {
                tmpIsPrimaryKey = "主键 ";
            }

            string strTemp = "";
            if (this.p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                string tmpUsing = string.Empty;
                // The attribute line is written only when ORMap support is on; without it the
                // property gets no attribute at all.
                if (p_blnChkORMap)
                {
                    tmpUsing = "\n        <" + strAttribute + "> _";
                }
                // Continuation lines of a multi-line column comment get the VB "'''" prefix.
                strTemp = "        ''' <summary>\r\n        ''' " + tmpIsPrimaryKey + strColComments.Replace("\n", "\n        ''' ") + "\r\n        ''' </summary>" + tmpUsing
                        + "\r\n        Public Property  " + strColName + "() As " + GetCSharpTypeFromDbType(strColType)
                        + "\r\n            Set(ByVal value As " + GetCSharpTypeFromDbType(strColType) + ")\r\n                _" + strColName.ToLower()
                        + "=value\r\n            End Set \r\n            Get\r\n                Return  _" + strColName.ToLower()
                        + "\r\n            End Get \r\n        End Property \r\n";
            }
            else
            {
                // Same ORMap switch for the C# branch; the attribute goes in square brackets on
                // its own line above the property.
                string tmpUsing = string.Empty;
                if (p_blnChkORMap)
                {
                    tmpUsing = "\n        [" + strAttribute + "]";
                }
                // Newlines in the column comment become "\n        /// " so a multi-line comment
                // stays inside the summary. The setter and getter use "_" plus the lower-cased
                // name, so column "OrderId" reads and writes "_orderid", the field GetPrivate
                // declares.
                strTemp = "        /// <summary>\r\n        /// " + tmpIsPrimaryKey + strColComments.Replace("\n", "\n        /// ") + "\r\n        /// </summary>" + tmpUsing
                        + "\r\n        public " + GetCSharpTypeFromDbType(strColType) + " " + strColName + "\r\n        {\r\n            set{ _" + strColName.ToLower() + "=value;}\r\n            get{return _" + strColName.ToLower() + ";}\r\n        }\r\n";
            }
            return strTemp;
        }

        /// <summary>
        /// 创建实体集合代码段
        /// </summary>
        /// <param name="strEntityTableName">实体名称</param>
        /// <param name="strTableComment">实体备注</param>
        /// <param name="strAuthorName">开发人姓名</param>
        /// <returns>返回生成的代码</returns> 
        internal string GetEntitys(string strEntityTableName, string strTableComment, string strAuthorName, string strEntityNamespace)
        {
            if (strEntityNamespace == null || strEntityNamespace.Trim() == string.Empty)
            {
                strEntityNamespace = this.p_strEntityNamespace;
            }
            string strCEntitys = "";
            if (this.p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                // VB collection class named the entity name plus "S" (for example "Order" gives
                // "OrderS"), inheriting CollectionBase. Add stores into the inner List, and the
                // default Item property casts with DirectCast, so reading an element of another
                // type throws InvalidCastException. The text starts with two line breaks because
                // it is appended after the entity class inside the same namespace.
                strCEntitys = "\r\n\r\n    ''' <summary>\r\n    ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + "实体集\r\n    ''' </summary>\r\n    <Serializable> _\r\n    " + "Public Class " + strEntityTableName + "S " + "\r\n        Inherits System.Collections.CollectionBase " +
                              "\r\n        #Region \"构造函数\" " +
                              "\r\n        ''' <summary>\r\n        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + "实体集\r\n        ''' </summary>" +
                              "\r\n        Public Sub New() " + "\r\n        End Sub " +
                    GetEntitysConstructWithPama(strEntityTableName, strTableComment) +
                              "\r\n        #End Region \r\n\r\n        #Region \"属性方法\"\r\n        ''' <summary>\r\n        ''' " +
                              strTableComment.Replace("\n", "\n        ''' ").Replace("\t", "") + "集合 增加方法\r\n        ''' </summary>" +
                              "\r\n        Public Sub Add(ByVal entity As " + strEntityTableName + ")" +

                    "\r\n            Me.List.Add(entity)\r\n        End Sub \r\n        ''' <summary>\r\n        ''' " +
                              strTableComment.Replace("\n", "\n        ''' ").Replace("\t", "") + "集合 索引\r\n        ''' </summary>" +
                              "\r\n        Public Default Property Item(ByVal index As Integer) As " + strEntityTableName + "\r\n            " +
                              "Get " +
                              "\r\n                Return DirectCast(Me.List(index), " + strEntityTableName + ") \r\n            " +
                              "End Get " +
                              "\r\n            Set " +
                              "\r\n                Me.List(index) = value " +
                              "\r\n            End Set \r\n        " +
                              "End Property " +
                              GetEntitysMethodWithPama(strEntityTableName, strTableComment) +
                              "\r\n        #End Region\r\n    End Class";
            }
            else
            {
                // C# collection class, also named the entity name plus "S" and derived from
                // CollectionBase; it assumes the header's "using System.Collections;" is in scope.
                // The indexer casts this.List[index] to the entity type, so a wrong element type
                // fails with InvalidCastException and a bad index throws the exception
                // CollectionBase raises. The class is closed here, but the namespace is left for
                // the caller's GetTail.
                strCEntitys = "\r\n\r\n    /// <summary>\r\n    /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "实体集\r\n    /// </summary>\r\n    [Serializable]\r\n    " + "public class " + strEntityTableName + "S : CollectionBase\r\n    " +
                              "{\r\n        #region 构造函数\r\n        " +
                              "/// <summary>\r\n        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "实体集\r\n        " +
                              "/// </summary>\r\n        " +
                              "public " + strEntityTableName + "S(){}" +
                    GetEntitysConstructWithPama(strEntityTableName, strTableComment) +
                              "\r\n        #endregion\r\n\r\n        #region 属性方法\r\n        /// <summary>\r\n        /// " +
                              strTableComment.Replace("\n", "\n        /// ").Replace("\t", "") + "集合 增加方法\r\n        /// </summary>\r\n        " +
                              "public void Add(" + strEntityTableName + " entity)\r\n        " +
                              "{\r\n            this.List.Add(entity);\r\n        }\r\n        " +
                              "/// <summary>\r\n        /// " + strTableComment.Replace("\n", "\n        /// ").Replace("\t", "") + "集合 索引\r\n        " +
                              "/// </summary>\r\n        " +
                              "public " + strEntityTableName + " this[int index]" +
                              "\r\n        " +
                              "{\r\n            get { return (" + strEntityTableName + ")this.List[index]; }\r\n            " +
                              "set { this.List[index] = value; }\r\n        }" +
                              GetEntitysMethodWithPama(strEntityTableName, strTableComment) +
                              "\r\n        #endregion\r\n    }";
            }
            return strCEntitys;
        }
    }
}
