using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Text;
using System.Windows.Forms;
using SelreVik.HelpClass;

namespace EntitysCodeGenerate.HelpClass
{
    public partial class LanguageCodeHelper4_4
    {
        #region 局部变量
        private string p_strECGChineseName        = "VB/C#.Net实体代码生成工具";
        private string p_strECGVersion            = "4.4";
        private LanguageType p_languageType;
        private DataBaseType p_dbType;
        private string p_strEntityNamespace       = "SelreVik.Entity";
        private string p_strDBConnectString = string.Empty;
        private bool p_blnChkORMap                = true;
        private DataSet p_dstDBTypeXmlSet         = new DataSet();

        private string p_strEntityPrefix          = string.Empty;
        private string p_strEntityPostfix         = string.Empty;
        private string p_strColumnPrefix          = string.Empty;
        private string p_strColumnPostfix         = string.Empty;

        private string p_strImpNamespace          = string.Empty;
        private string p_strImpAttributeEntity    = string.Empty;
        private string p_strImpAttributeEntityColumn = string.Empty;
        private string p_strImpEntityMethod       = string.Empty;
        private string p_strImpEntitysMethod      = string.Empty;
        private string p_strImpAttributeEntitys   = string.Empty;

        private char p_chrEntityColumnSplit        = '┋';

        private StringBuilder p_sbLogCSharpTypeFromDbType = new StringBuilder(100);

        private StringCollection p_strCollection = new StringCollection();
        private bool p_blnPartial = false;

        private DataSet p_dstDataTypeDefault = new DataSet();
        private bool p_blnSchema = false;
        #endregion


        // 初始化数据集
        #region public LanguageCodeHelper4_4(...
        /// <summary>
        /// 初始化公共信息
        /// </summary>
        /// <param name="strECGChineseName">工具的中文名称</param>
        /// <param name="strECGVersion">工具的版本号</param>
        /// <param name="strEntityNamespace">实体类的所属默认命名空间</param>
        /// <param name="chrEntityColumnSplit">针对表的备注中出现优先字符，默认指定的分隔符</param>
        /// <param name="sbLogCSharpTypeFromDbType">记录在代码生成中自动处理数据字段类型的记录</param>
        /// <param name="languageType">当前语言类型（VB,CSharp,ASP.Net,JavaScript,Jsp）</param>
        /// <param name="dbType">当前使用的数据库类型</param>
        /// <param name="strDBConnectString">当前数据库连接字符串</param>
        /// <param name="blnChkORMap">是否处理实体字段映射</param>
        /// <param name="blnPartial">实体类是否使用局部类</param>
        /// <param name="dstDBTypeXmlSet">数据库类型的XML说明文件的数据集</param>
        /// <param name="dstDataTypeDefault">数据类型的默认值</param>
        /// <param name="strEntityPrefix">实体类名前缀</param>
        /// <param name="strEntityPostfix">实体类名后缀</param>
        /// <param name="strColumnPrefix">数据库字段实体属性前缀</param>
        /// <param name="strColumnPostfix">数据库字段实体属性后缀</param>
        /// <param name="strImpNamespace">实体类添加导入的自定义命名空间</param>
        /// <param name="strImpAttributeEntity">实体类添加额外的Attribute属性</param>
        /// <param name="strImpAttributeEntityColumn">实体属性添加额外的Attribute属性</param>
        /// <param name="strImpEntityMethod">实体类添加额外的方法</param>
        /// <param name="strImpEntitysMethod">实体集添加额外的方法</param>
        /// <param name="strImpAttributeEntitys">实体集添加额外的Attribute属性</param>
        /// <param name="blnSchema">sqlserver数据库是否带架构名</param>
        public LanguageCodeHelper4_4(string strECGChineseName, string strECGVersion, string strEntityNamespace, char chrEntityColumnSplit, StringBuilder sbLogCSharpTypeFromDbType, LanguageType languageType, DataBaseType dbType, string strDBConnectString, bool blnChkORMap, bool blnPartial, DataSet dstDBTypeXmlSet, DataSet dstDataTypeDefault, string strEntityPrefix, string strEntityPostfix, string strColumnPrefix, string strColumnPostfix, string strImpNamespace, string strImpAttributeEntity, string strImpAttributeEntityColumn, string strImpEntityMethod, string strImpEntitysMethod, string strImpAttributeEntitys, bool blnSchema)
        {
            p_strECGChineseName = strECGChineseName;
            p_strECGVersion = strECGVersion;
            p_strEntityNamespace = strEntityNamespace;
            p_chrEntityColumnSplit = chrEntityColumnSplit;
            p_sbLogCSharpTypeFromDbType = sbLogCSharpTypeFromDbType;
            p_languageType = languageType;
            p_dbType = dbType;
            p_strDBConnectString = strDBConnectString;
            p_blnChkORMap = blnChkORMap;

            p_blnPartial = blnPartial;
            p_dstDBTypeXmlSet = dstDBTypeXmlSet;
            p_dstDataTypeDefault = dstDataTypeDefault;

            p_strEntityPrefix = strEntityPrefix;
            p_strEntityPostfix = strEntityPostfix;
            p_strColumnPrefix = strColumnPrefix;
            p_strColumnPostfix = strColumnPostfix;
            p_strImpNamespace = strImpNamespace;
            p_strImpAttributeEntity = strImpAttributeEntity;
            p_strImpAttributeEntityColumn = strImpAttributeEntityColumn;
            p_strImpEntityMethod = strImpEntityMethod;
            p_strImpEntitysMethod = strImpEntitysMethod;
            p_strImpAttributeEntitys = strImpAttributeEntitys;
            p_blnSchema = blnSchema;
        }
        #endregion


        /// <summary>
        /// 获取文件头
        /// </summary>
        /// <param name="strEntityTableName">表名</param>
        /// <param name="strTableComment">. 实体注释</param>
        /// <param name="strUserName">开发人员</param>
        /// <param name="strNamespace">命名空间</param>
        /// <param name="strClassPrimaryFields">实体的主键</param>
        /// <returns></returns>
        #region internal string GetHeader(...
        internal string GetHeader(string strEntityTableName, string strTableComment, string strUserName,string strNamespace,string strClassPrimaryFields)
        {
            if (strNamespace == null || strNamespace.Trim() == string.Empty)
            {
                strNamespace = p_strEntityNamespace;
            }
            string strPartial = string.Empty;
            string strFileHeaderDefinition = string.Empty;

            string strEntityName = p_strEntityPrefix + strEntityTableName + p_strEntityPostfix;

            #region 实体类描述
            string strDefaultProperty = string.Empty;
            if (strEntityName != strEntityTableName)
            {
                strDefaultProperty = ", DefaultProperty(\"" + strEntityTableName + "" + p_chrEntityColumnSplit + "" + strEntityName + "\")";
                strClassPrimaryFields += strDefaultProperty;
            }
            #endregion

            // VB
            #region VB
            if (p_languageType == LanguageType.VB)
            {
                if (p_blnPartial) { strPartial = "Partial "; }
                strFileHeaderDefinition = @"'''''''''''''''''''''''''''''''''''''''''''
' 模块名称：实体 " + strTableComment.Replace("\n", " ").Replace("\t", "") + @"
' 当前版本：1.0
' 开发人员：" + strUserName + @"
' 生成时间：" + DateTime.Today.ToShortDateString() + @"
' 版本历史：此代码由 " + p_strECGChineseName + "(EntitysCodeGenerate " + p_strECGVersion + @") 自动生成。
' 
'''''''''''''''''''''''''''''''''''''''''''
Imports System
Imports System.Collections
Imports System.Collections.Specialized
Imports System.ComponentModel" + GetORMapUsing() + GetImpNamespace() + @"

Namespace " + strNamespace + @"
	''' <summary>
	''' 实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + @"
	''' </summary>
	<" + strClassPrimaryFields + @"> _ " +
	GetImpAttributeEntity(strEntityTableName, strEntityName) + @"
	Public " + strPartial + "Class " + strEntityName + GetBaseEntityUsing() + @"
        #Region ""构造函数""
        ''' <summary>
        ''' 实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + @"
        ''' </summary>
        Public Sub New()
        End Sub" +
        GetEntityConstructWithKey(strTableComment, strEntityName, strClassPrimaryFields) +
        GetEntityConstructWithPama(strTableComment, strEntityName) + @"
        #End Region

";
            }
            #endregion
                // C#
            #region C#
            else
            {
                if (p_blnPartial) { strPartial = "partial "; }
                strFileHeaderDefinition = @"/******************************************
* 模块名称：实体 " + strTableComment.Replace("\n", " ").Replace("\t", "") + @"
* 当前版本：1.0
* 开发人员：" + strUserName + @"
* 生成时间：" + DateTime.Today.ToShortDateString() + @"
* 版本历史：此代码由 " + p_strECGChineseName + "(EntitysCodeGenerate " + p_strECGVersion + @") 自动生成。
* 
******************************************/
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;" + GetORMapUsing() + GetImpNamespace() + @"

namespace " + strNamespace + @"
{
	/// <summary>
	/// 实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + @"
	/// </summary>
	[" + strClassPrimaryFields + @"]" +
 GetImpAttributeEntity(strEntityTableName, strEntityName) + @"
	public " + strPartial + "class " + strEntityName + GetBaseEntityUsing() + @"
	{
        #region 构造函数
        /// <summary>
        /// 实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + @"
        /// </summary>
        public " + strEntityName + @"(){}" +
        GetEntityConstructWithKey(strTableComment, strEntityName, strClassPrimaryFields) +
        GetEntityConstructWithPama(strTableComment, strEntityName) + @"
        #endregion

";
            }
            #endregion

            return strFileHeaderDefinition;
        }
        #endregion

        /// <summary>
        /// 导入自定义的实体代码头
        /// </summary>
        /// <param name="strEntityTableName"></param>
        /// <param name="strTableComment"></param>
        /// <param name="strNamespace"></param>
        /// <param name="strCustomCodeCommentHeader"></param>
        /// <param name="strClassPrimaryFields"></param>
        /// <returns></returns>
        #region internal string GetCustomHeader(...
        internal string GetCustomHeader(string strEntityTableName, string strTableComment, string strNamespace, string strCustomCodeCommentHeader, string strClassPrimaryFields)
        {
            if (strNamespace == null || strNamespace.Trim() == string.Empty)
            {
                strNamespace = p_strEntityNamespace;
            }
            string strPartial = string.Empty;
            string strFileHeaderDefinition = "";
            string strEntityName = p_strEntityPrefix + strEntityTableName + p_strEntityPostfix;

            #region 实体类描述
            string strDefaultProperty = string.Empty;
            if (strEntityName != strEntityTableName)
            {
                strDefaultProperty = ", DefaultProperty(\"" + strEntityTableName + "" + p_chrEntityColumnSplit + "" + strEntityName + "\")";
                strClassPrimaryFields += strDefaultProperty;
            }
            #endregion

            // VB
            #region VB
            if (p_languageType == LanguageType.VB)
            {
                if (p_blnPartial) { strPartial = "Partial "; }
                strFileHeaderDefinition = strCustomCodeCommentHeader.Replace("<%EntityComment%>", "实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "")) + @"
'此代码由 " + p_strECGChineseName + "(EntitysCodeGenerate " + p_strECGVersion + @")自动生成。

Imports System
Imports System.Collections
Imports System.Collections.Specialized
Imports System.ComponentModel" + GetORMapUsing() + GetImpNamespace() + @"

Namespace " + strNamespace + @"
	''' <summary>
	''' 实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + @"
	''' </summary>
	<" + strClassPrimaryFields + @"> _ " +
GetImpAttributeEntity(strEntityTableName, strEntityName) + @"
	Public " + strPartial + "Class " + strEntityName + GetBaseEntityUsing() + @"
        #Region ""构造函数""
        ''' <summary>
        ''' 实体 " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + @"
        ''' </summary>
        Public Sub New()
        End Sub" +
        GetEntityConstructWithKey(strTableComment, strEntityName, strClassPrimaryFields) +
        GetEntityConstructWithPama(strTableComment, strEntityName) + @"
        #End Region

";
            }
            #endregion
            // C#
            #region C#
            else
            {
                if (p_blnPartial) { strPartial = "partial "; }
                strFileHeaderDefinition = strCustomCodeCommentHeader.Replace("<%EntityComment%>", "实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "")) + @"
//此代码由 " + p_strECGChineseName + "(EntitysCodeGenerate " + p_strECGVersion + @")自动生成。

using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;" + GetORMapUsing() + GetImpNamespace() + @"

namespace " + strNamespace + @"
{
	/// <summary>
	/// 实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + @"
	/// </summary>
	[" + strClassPrimaryFields + @"]" +
 GetImpAttributeEntity(strEntityTableName, strEntityName) + @"
	public " + strPartial + "class " + strEntityName + GetBaseEntityUsing() + @"
	{
        #region 构造函数
        /// <summary>
        /// 实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + @"
        /// </summary>
        public " + strEntityName + @"(){}" +
        GetEntityConstructWithKey(strTableComment, strEntityName, strClassPrimaryFields) +
        GetEntityConstructWithPama(strTableComment, strEntityName) + @"
        #endregion

";
            }
            #endregion
            return strFileHeaderDefinition;
        }
        #endregion

        #region internal string GetTail(VBType vbType)
        /// <summary>
        /// 获取代码尾
        /// </summary>
        internal string GetTail(VBType vbType)
        {
            string strCodeTail = "";
            #region VB
            if (p_languageType == LanguageType.VB)
            {
                switch (vbType)
                {
                    case VBType.Namespace:
                        strCodeTail = "End Namespace";
                        break;
                    case VBType.Class:
                        strCodeTail = "End Class";
                        break;
                    case VBType.Region:
                        strCodeTail = "#End Region";
                        break;
                    case VBType.Sub:
                        strCodeTail = "End Sub";
                        break;
                    case VBType.Function:
                        strCodeTail = "End Function";
                        break;
                    case VBType.Property:
                        strCodeTail = "End Property ";
                        break;
                }
            }
            #endregion
            #region C#
            else
            {
                strCodeTail = "}";
            }
            #endregion
            return strCodeTail;
        }
        #endregion

        /// <summary>
        /// 获取实体类中私有变量定义的 "#Region "私有变量"
        /// </summary>
        /// <returns>返回 "#Region "私有变量" 文本代码</returns>
        internal string GetPrivateFieldRegion()
        {
            string strColumn = "";
            #region VB
            if (p_languageType == LanguageType.VB)
            {
                strColumn = "        #Region \"" + "私有变量" + "\" " + "\r\n";
            }
            #endregion


            #region C#
            else
            {
                strColumn = "        #region " + "私有变量" + "\r\n";
            }
            #endregion
            return strColumn;
        }

        /// <summary>
        /// 获取实体属性的 "#Region "公共属性""
        /// </summary>
        /// <returns>返回 "#Region "公共属性"" 文本代码</returns>
        internal string GetPublicFieldRegion()
        {
            string strColumn = "";
            #region VB
            if (p_languageType == LanguageType.VB)
            {
                strColumn = "\r\n        #Region \"" + "公共属性" + "\"\r\n";
            }
            #endregion


            #region C#
            else
            {
                strColumn = "\r\n        #region " + "公共属性" + "\r\n";
            }
            #endregion
            return strColumn;
        }

        #region internal string GetTableColumnStaticColumnInfoRegion()
        /// <summary>
        /// 获取实体属性的 #Region "公共静态只读属性"
        /// </summary>
        /// <returns>返回 "公共静态只读属性" 文本代码</returns>
        internal string GetTableColumnStaticColumnInfoRegion()
        {
            string strColumn = "";
            #region VB
            if (p_languageType == LanguageType.VB)
            {
                strColumn = "        #Region \"" + "公共静态只读属性" + "\"\r\n";
            }
            #endregion


            #region C#
            else
            {
                strColumn = "        #region " + "公共静态只读属性" + "\r\n";
            }
            #endregion
            return strColumn;
        }
        #endregion

        #region internal string GetEndRegion()
        /// <summary>
        /// 获取代码结束
        /// </summary>
        internal string GetEndRegion()
        {
            string strColumn = "";
            #region VB
            if (p_languageType == LanguageType.VB)
            {
                strColumn = "#End Region";
            }
            #endregion


            #region C#
            else
            {
                strColumn = "#endregion";
            }
            #endregion
            return strColumn;
        }
        #endregion

        #region internal string GetEntityFileExtensionName()
        /// <summary>
        /// 获取生成的代码文件的扩展名
        /// </summary>
        internal string GetEntityFileExtensionName()
        {
            string retValue = "";
            #region 获取文件扩展名
            if (p_languageType == LanguageType.VB)
            {
                retValue = ".vb";
            }
            else
            {
                retValue = ".cs";
            }
            #endregion
            return retValue;
        }
        #endregion

        #region 获取私有变量
        internal string GetPrivate(string strColName, string strColType)
        {
            string strColumn = "";
            // 将数据库类型转为.Net类型
            string strColTypeNet = GetCSharpTypeFromDbType(strColType);
            #region 获取实体属性默认初始值
            // 获取实体属性默认初始值
            string strDataTypeDefaultValue = GetDataTypeDefaultValue(strColTypeNet);

            #endregion

            string strColNameShow = p_strColumnPrefix + strColName + p_strColumnPostfix;
            if (strColNameShow != strColName)
            {
                strColName = strColNameShow;
            }

            #region VB
            if (p_languageType == LanguageType.VB)
            {
                if (string.IsNullOrEmpty(strDataTypeDefaultValue))
                {
                    strColumn = "        Private " + " _" + strColName.ToLower() + " AS " + strColTypeNet + "\r\n";
                }
                else
                {
                    strColumn = "        Private " + " _" + strColName.ToLower() + " AS " + strColTypeNet + " = " + strDataTypeDefaultValue + "\r\n";
                }
            }
            #endregion


            #region C#
            else
            {
                if (string.IsNullOrEmpty(strDataTypeDefaultValue))
                {
                    strColumn = "        private " + strColTypeNet + " _" + strColName.ToLower() + ";\r\n";
                }
                else
                {
                    strColumn = "        private " + strColTypeNet + " _" + strColName.ToLower() + " = " + strDataTypeDefaultValue + ";\r\n";
                }
            }
            #endregion
            return strColumn;
        }
        #endregion

        #region 获取实体类中属性
        internal string GetPublic(string strTableName, string strColName, string strColComments, string strColType, string strAttribute)
        {
            string strColumn = "";
            if (strAttribute.Replace(" ", "") == "DataObjectField(true)")
            {
                strColComments = "主键 " + strColComments;
            }
            string strColumnNameShow = string.Empty;
            string strAttributeTag = string.Empty;
            string strEntityName = p_strEntityPrefix + strTableName + p_strEntityPostfix;
            string strColNameShow = p_strColumnPrefix + strColName + p_strColumnPostfix;
            string strColumnDescription = string.Empty;
            if (strColNameShow != strColName)
            {
                strColumnDescription = "Description(\"" + strColName + p_chrEntityColumnSplit + strColNameShow + "\")";
            }

            
            #region VB
            if (p_languageType == LanguageType.VB)
            {
                if (p_blnChkORMap)
                {
                    if (string.IsNullOrEmpty(strColumnDescription))
                    {
                        strAttributeTag ="\n        <" + strAttribute + "> _";
                    }
                    else
                    {
                        strAttributeTag = "\n        <" + strAttribute + ", " + strColumnDescription + "> _";
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(strColumnDescription))
                    {
                        strAttributeTag = "\n        <" + strColumnDescription + "> _";
                    }
                }
                strColumn = "        ''' <summary>\r\n        ''' " + strColumnNameShow + strColComments.Replace("\n", "\n        ''' ") + "\r\n        ''' </summary>" + strAttributeTag + GetImpAttributeEntityColumn(strTableName, strEntityName, strColName, strColNameShow) + @"
        Public Property  " + strColNameShow + @"() As " + GetCSharpTypeFromDbType(strColType) + @"
            Set(ByVal value As " + GetCSharpTypeFromDbType(strColType) + @")
                _" + strColNameShow.ToLower() + @"=value
            End Set 
            Get
                Return  _" + strColNameShow.ToLower() + @"
            End Get 
        End Property 
";
            }
            #endregion
                #region C#
            else
            {
                if (p_blnChkORMap)
                {
                    if (string.IsNullOrEmpty(strColumnDescription))
                    {
                        strAttributeTag = "\n        [" + strAttribute + "]";
                    }
                    else
                    {
                        strAttributeTag = "\n        [" + strAttribute + ", " + strColumnDescription + "]";
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(strColumnDescription))
                    {
                        strAttributeTag = "\n        [" + strColumnDescription + "]";
                    }
                }

                strColumn = @"        /// <summary>
        /// " + strColumnNameShow + strColComments.Replace("\n", "\n        /// ") + @"
        /// </summary>" + strAttributeTag + GetImpAttributeEntityColumn(strTableName, strEntityName, strColName, strColNameShow) + @"
        public " + GetCSharpTypeFromDbType(strColType) + " " + strColNameShow + @"
        {
            set{ _" + strColNameShow.ToLower() + @"=value;}
            get{return _" + strColNameShow.ToLower() + @";}
        }
";
            }
            #endregion
            return strColumn;
        }
        #endregion

        #region 获取实体集
        
        /// <summary>
        /// 获取实体集类
        /// </summary>
        /// <param name="strEntityTableName"></param>
        /// <param name="strAuthorName"></param>
        /// <returns></returns>
        internal string GetEntitys(string strEntityTableName, string strTableComment, string strAuthorName, string strEntityNamespace)
        {
            if (strEntityNamespace == null || strEntityNamespace.Trim() == string.Empty)
            {
                strEntityNamespace = p_strEntityNamespace;
            }
            string strFileHeaderDefinition = "";
            string strEntityName = p_strEntityPrefix + strEntityTableName + p_strEntityPostfix;

            #region VB
            if (p_languageType == LanguageType.VB)
            {
                strFileHeaderDefinition = @"

    ''' <summary>
    ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + @"实体集
    ''' </summary>" + GetImpAttributeEntitys(strEntityTableName, strEntityName) + @"
    Public Class " + strEntityName + @"S 
        Inherits System.Collections.CollectionBase 
        #Region ""构造函数"" 
        ''' <summary>
        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + @"实体集
        ''' </summary>
        Public Sub New() 
        End Sub " +
             GetEntitysConstructWithPama(strEntityName, strTableComment) + @"
        #End Region 

        #Region ""属性方法""
        ''' <summary>
        ''' " + strTableComment.Replace("\n", "\n        ''' ").Replace("\t", "") + @"集合 增加方法
        ''' </summary>
        Public Sub Add(ByVal entity As " + strEntityName + @")
            Me.List.Add(entity)
        End Sub 
        ''' <summary>
        ''' " + strTableComment.Replace("\n", "\n        ''' ").Replace("\t", "") + @"集合 索引
        ''' </summary>
        Public Default Property Item(ByVal index As Integer) As " + strEntityName + @"
            Get 
                Return DirectCast(Me.List(index), " + strEntityName + @") 
            End Get 
            Set 
                Me.List(index) = value 
            End Set 
        End Property " +
        GetEntitysMethodWithPama(strEntityName, strTableComment) + @"
        #End Region" + 
 GetImpEntitysMethod(strEntityTableName, strEntityName) + @"
    End Class";
            }
            #endregion

            #region C#
            else
            {
                strFileHeaderDefinition = @"

    /// <summary>
    /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + @"实体集
    /// </summary>" +
GetImpAttributeEntitys(strEntityTableName, strEntityName) + @"
    public class " + strEntityName + @"S : CollectionBase
    {
        #region 构造函数
        /// <summary>
        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + @"实体集
        /// </summary>
        public " + strEntityName + @"S(){}" +
            GetEntitysConstructWithPama(strEntityName, strTableComment) + @"
        #endregion

        #region 属性方法
        /// <summary>
        /// " + strTableComment.Replace("\n", "\n        /// ").Replace("\t", "") + @"集合 增加方法
        /// </summary>
        public void Add(" + strEntityName + @" entity)
        {
            this.List.Add(entity);
        }
        /// <summary>
        /// " + strTableComment.Replace("\n", "\n        /// ").Replace("\t", "") + @"集合 索引
        /// </summary>
        public " + strEntityName + @" this[int index]
        {
            get { return (" + strEntityName + @")this.List[index]; }
            set { this.List[index] = value; }
        }" +
        GetEntitysMethodWithPama(strEntityName, strTableComment) + @"
        #endregion" +
GetImpEntitysMethod(strEntityTableName, strEntityName) + @"
    }";
            }
            #endregion
            return strFileHeaderDefinition;
        }
        #endregion
    }
}
