using System;
using System.Collections;
using System.Data;
using SelreVik.HelpClass;

//所有语言之辅助实用工具类

namespace EntitysCodeGenerate.HelpClass
{
	#region 语言代码辅助类
	/// <summary>
	/// 语言代码辅助类
	/// </summary>
	public partial class LanguageCodeHelper4_3
	{
		#region 获取实体ORMap操作信息
		/// <summary>
		/// 获取实体ORMap操作信息
		/// </summary>
		/// <param name="strEntityTableName">实体对应的源表返回名称(作用避免实体前后缀是关键字，此时由源表产生实体名会更准确)</param>
		/// <returns>实体ORMap操作信息</returns>
		internal string GetEntityORMap(string strEntityTableName)
		{
			string strMap = "";
			if (p_blnChkORMap)
			{
				if (p_languageType == LanguageType.VB)
				{
					#region VB
					strMap = @"
        #Region ""常用 增、删、改、查 操作(注：.Net下数值型字段初始值默认为0;带?的数值型字段值默认为空.)""

        #Region ""Public Overrides Function DelInsert/DelInsertEx  扩展方法""
        ''' <summary>
        '''  先Delete后Insert 比较实体前后默认的初始值,且不插入与实体初始值相同的字段值
        ''' </summary>
        ''' <returns>先Delete后Insert并返回受影响的行数</returns>
        Public Overrides Function DelInsert() As Integer
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.DelInsert(New " + strEntityTableName + @"())
        End Function
        ''' <summary>
        ''' 先Delete后Insert 插入所有字段,其中若与实体字段初始值相同则置该字段为空
        ''' </summary>
        ''' <returns>先Delete后Insert并返回受影响的行数</returns>
        Public Overrides Function DelInsertEx() As Integer
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.DelInsertEx(New " + strEntityTableName + @"())
        End Function
        #End Region 

        #Region ""Public Overrides Function Insert() 增加""
        ''' <summary>
        ''' 通过实体映射插入表中一条数据，插入与初始值不同的字段
        ''' </summary>
        ''' <returns>执行插入数据并返回受影响的行数</returns>
        Public Overrides Function Insert() As Integer 
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.Insert(New " + strEntityTableName + @"()) 
        End Function 
        #End Region 

        #Region ""Public Overrides Function Update() 更新""
        ''' <summary>
        ''' 通过实体映射及主键约束更新表中一条数据，并与比较实体初始值比较，若内容不同则更新之，否则不更新(并与实体默认初始值比较确定更新哪些字段,与默认初始值一样的字段将不更新)
        ''' </summary>
        ''' <returns>执行更新并返回受影响的行数</returns>
        Public Overrides Function Update() As Integer
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.Update(New " + strEntityTableName + @"()) 
        End Function 
        #End Region 

        #Region ""Public Overrides Function Save 保存 规则：按主键判断有就更新，没有就插入，且不保存与实体初始值相同的字段值""
        ''' <summary>
        ''' 保存 比较实体前后的值，若有与主键记录相同的就更新，没有就插入，且不保存与实体初始值相同的字段值
        ''' </summary>
        ''' <returns>执行更新或插入数据操作并返回受影响的行数</returns>
        Public Overrides Function Save() As Integer 
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.Save1(New " + strEntityTableName + @"()) 
        End Function 
        #End Region 

        #Region ""Public " + strEntityTableName + @" GetEntity 获取实体信息""
        ''' <summary>
        ''' 通过实体映射及主键值获取表中一条数据信息
        ''' </summary>
        ''' <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>
        Public Function GetEntity() As " + strEntityTableName + @" 
            Dim ormap As New ORMap(Of BaseEntity)(Me, New " + strEntityTableName + @"()) 
            Return TryCast(ormap.GetEntity(), " + strEntityTableName + @")
        End Function 
        ''' <summary>
        ''' 通过实体映射及主键值获取表中一条数据信息
        ''' </summary>
        ''' <param name=""dbCore"">数据库访问核心类DbCore实例</param>
        ''' <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>
        Public Function  GetEntity(ByVal dbCore As DbCore) AS " + strEntityTableName + @" 
            Dim ormap As New ORMap(Of BaseEntity)(Me, New " + strEntityTableName + @"()) 
            Return TryCast(ormap.GetEntity(dbCore), " + strEntityTableName + @") 
        End Function
        ''' <summary>
        ''' 通过Hashtable键值实体条件获取表中一条数据信息
        ''' </summary>
        ''' <param name=""hash"">获取实体信息的条件值</param>
        ''' <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>
        Public Function GetEntity(ByVal hash As Hashtable) As " + strEntityTableName + @"
            Dim ormap As New ORMap(Of BaseEntity)(New " + strEntityTableName + @"(), New " + strEntityTableName + @"()) 
            Return TryCast(ormap.GetEntity(hash), " + strEntityTableName + @") 
        End Function 
        ''' <summary>
        ''' 根据ListDictitionary键值实体条件值获取实体信息,通常包含 10 个或 10 个以下项的集合,建议这时使用
        ''' </summary>
        ''' <param name=""list"">获取实体信息的条件值</param>
        ''' <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>
        Public Function GetEntity(ByVal list As ListDictionary) As " + strEntityTableName + @"
            Dim ormap As New ORMap(Of BaseEntity)(New " + strEntityTableName + @"(), New " + strEntityTableName + @"()) 
            Return TryCast(ormap.GetEntity(list), " + strEntityTableName + @") 
        End Function 
        #End Region 

        #Region ""Public int SaveByEntityCondition 保存 规则：按当前实体唯一条件值判断有就更新，没有就插入，且不保存与实体初始值相同的字段值""
        ''' <summary>
        ''' 用于没有主键表的辅助方法，有主键表的建议使用Save()
        ''' 保存 比较实体前后的值，若有与现在实体唯一记录相同的就更新，没有就插入，且不保存与实体初始值相同的字段值
        ''' 前提条件当前实体字段所赋值必须唯一，否则获取记录为多条返回多条更新将会产生不正确的结果，更新多条记录等问题
        ''' </summary>
        ''' <param name=""entityCondition"">更新或插入的实体唯一条件</param>
        ''' <returns>执行更新或插入数据操作并返回受影响的行数</returns>
        Public Function SaveByEntityCondition(ByVal entityCondition As " + strEntityTableName + @") As Integer 
            Dim entity As New " + strEntityTableName + @"() 
            Dim ormap As New ORMap(Of BaseEntity)(Me, entity) 
            Return ormap.SaveByAny(entity, entityCondition) 
        End Function 
        #End Region 

        #Region ""Public Function GetEntityByEntityCondition 通过实体值获取一条实体信息""
        ''' <summary>
        ''' 用于没有主键表的辅助方法，有主键表的建议使用GetEntity()
        ''' 通过实体信息并与实体初始值的比较，凡与初始值比较不同的值作为实体的获取条件，返回相应的一条实体信息
        ''' </summary>
        ''' <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条),没有返回为null</returns>
        Public Function GetEntityByEntityCondition() As " + strEntityTableName + @"
            Dim ormap As New ORMap(Of BaseEntity)(Me, New " + strEntityTableName + @"()) 
            Return TryCast(ormap.GetEntityByAny(), " + strEntityTableName + @") 
        End Function 
        #End Region 

        #End Region 
        
        #Region ""Public Overloads Function FromXml 相关Xml操作""
        ''' <summary>
        ''' 通过与持久化实体信息相对应Xml格式的文本信息实例化到该实体信息
        ''' </summary>
        ''' <param name=""xmlString"">与持久化实体信息相对应Xml格式的文本信息</param>
        ''' <returns>返回对应的实体信息</returns>
        Public Overloads Function FromXml(ByVal xmlString As String) As " + strEntityTableName + @"
            Dim ormap As New ORMap(Of BaseEntity)(Me, New " + strEntityTableName + @"()) 
            Return TryCast(ormap.FromXml(xmlString), " + strEntityTableName + @") 
        End Function
        ''' <summary>
        ''' 通过与持久化实体信息相对应Xml格式的文本信息实例化到该实体信息
        ''' </summary>
        ''' <param name=""filename"">文件的 URL，该文件包含要加载的 XML 文档。URL 既可以是本地文件，也可以是 HTTP URL（Web 地址）。</param>
        ''' <returns>实例化该实体信息并与持久化实体信息相对应xmlString文本信息一致</returns>
        Public Overloads Function FromXmlFile(ByVal filename As String) As " + strEntityTableName + @"
            Dim ormap As New ORMap(Of BaseEntity)(Me, New " + strEntityTableName + @"()) 
            Return TryCast(ormap.FromXmlFile(filename), " + strEntityTableName + @") 
        End Function
        #End Region

        #Region ""Public Function FromString 通过与持久化实体信息相对应的字符串拼接文本信息实例化到该实体信息""
        ''' <summary>
        ''' 通过与持久化实体信息相对应的字符串拼接文本信息实例化到该实体信息
        ''' </summary>
        ''' <param name=""entityString"">与持久化实体信息相对应的字符串拼接文本信息</param>
        ''' <returns>返回对应的实体信息</returns>
        Public Function FromString(ByVal entityString As String) As " + strEntityTableName + @"
            Dim ormap As New ORMap(Of BaseEntity)(Me, New " + strEntityTableName + @"()) 
            Return TryCast(ormap.FromEntityString(entityString), " + strEntityTableName + @") 
        End Function
        #End Region

        #Region ""Public Function FromJSON 通过与持久化实体信息相对应的JSON格式信息实例化到该实体信息""
        ''' <summary>
        ''' 通过与持久化实体信息相对应的JSON格式信息实例化到该实体信息
        ''' </summary>
        ''' <param name=""jsonString"">JSON格式的实体信息</param>
        ''' <returns>返回实例化后的实体信息并与JSON格式信息保持一致</returns>
        Public Function FromJSON(ByVal jsonString As String) As " + strEntityTableName + @"
            Dim ormap As New ORMap(Of BaseEntity)(Me, New " + strEntityTableName + @"()) 
            Return TryCast(ormap.FromJSON(jsonString), " + strEntityTableName + @") 
        End Function
        #End Region

        #Region ""public TSTENTITY FromDataRow 通过与实体信息相对应的 DataRow 实例化到实体信息""
        ''' <summary>
        ''' 通过与实体信息相对应的 DataRow 实例化到实体信息
        ''' </summary>
        ''' <param name=""dr"">与实体信息相对应的 DataRow</param>
        ''' <returns>返回实例化后的实体信息并与 DataRow 信息一致</returns>
        Public Function FromDataRow(dr As DataRow) As " + strEntityTableName + @"
	        Dim ormap As New ORMap(Of BaseEntity)(Me, New " + strEntityTableName + @"())
	        Return TryCast(ormap.FromDataRow(dr), " + strEntityTableName + @")
        End Function
        #End Region
";
					#endregion
				}
				else
				{
					#region  CSHARP
					strMap = @"
        #region 常用 增、删、改、查 操作(注：.Net下数值型字段初始值默认为0;带?的数值型字段值默认为null.)

        #region public override int DelInsert/DelInsertEx 扩展方法
        /// <summary>
        ///  先Delete后Insert 比较实体前后默认的初始值,且不插入与实体初始值相同的字段值
        /// </summary>
        /// <returns>先Delete后Insert并返回受影响的行数</returns>
        public override int DelInsert()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.DelInsert(new " + strEntityTableName + @"());
        }
        /// <summary>
        /// 先Delete后Insert 插入所有字段,其中若与实体字段初始值相同则置该字段为空
        /// </summary>
        /// <returns>先Delete后Insert并返回受影响的行数</returns>
        public override int DelInsertEx()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.DelInsertEx(new " + strEntityTableName + @"());
        }
        #endregion

        #region public override int Insert 增加
        /// <summary>
        /// 通过实体映射插入表中一条数据，插入与初始值不同的字段
        /// </summary>
        /// <returns>执行插入数据并返回受影响的行数</returns>
        public override int Insert()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Insert(new " + strEntityTableName + @"());
        }
        #endregion

        #region public override int Update 更新
        /// <summary>
        /// 通过实体映射及主键约束更新表中一条数据，并与比较实体初始值比较，若内容不同则更新之，否则不更新(并与实体默认初始值比较确定更新哪些字段,与默认初始值一样的字段将不更新)
        /// </summary>
        /// <returns>执行更新并返回受影响的行数</returns>
        public override int Update()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Update(new " + strEntityTableName + @"());
        }
        #endregion

        #region public override int Save 保存 规则：按主键判断有就更新，没有就插入，且不保存与实体初始值相同的字段值
        /// <summary>
        /// 保存 比较实体前后的值，若有与主键记录相同的就更新，没有就插入，且不保存与实体初始值相同的字段值
        /// </summary>
        /// <returns>执行更新或插入数据操作并返回受影响的行数</returns>
        public override int Save()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Save1(new " + strEntityTableName + @"());
        }
        #endregion

        #region public " + strEntityTableName + @" GetEntity 获取实体信息
        /// <summary>
        /// 通过实体映射及主键值获取表中一条数据信息
        /// </summary>
        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>
        public " + strEntityTableName + @" GetEntity()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " + strEntityTableName + @"());
            return ormap.GetEntity() as " + strEntityTableName + @";
        }
        /// <summary>
        /// 通过实体映射及主键值获取表中一条数据信息
        /// </summary>
        /// <param name=""dbCore"">数据库访问核心类DbCore实例</param>
        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>
        public " + strEntityTableName + @" GetEntity(DbCore dbCore)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " + strEntityTableName + @"());
            return ormap.GetEntity(dbCore) as " + strEntityTableName + @";
        }
        /// <summary>
        /// 通过Hashtable键值实体条件获取表中一条数据信息
        /// </summary>
        /// <param name=""hash"">获取实体信息的条件值</param>
        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>
        public " + strEntityTableName + @" GetEntity(Hashtable hash)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(new " + strEntityTableName + @"(), new " + strEntityTableName + @"());
            return ormap.GetEntity(hash) as " + strEntityTableName + @";
        }
        /// <summary>
        /// 根据ListDictitionary键值实体条件值获取实体信息,通常包含 10 个或 10 个以下项的集合,建议这时使用
        /// </summary>
        /// <param name=""list"">获取实体信息的条件值</param>
        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>
        public " + strEntityTableName + @" GetEntity(ListDictionary list)
        {;
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(new " + strEntityTableName + @"(), new " + strEntityTableName + @"());
            return ormap.GetEntity(list) as " + strEntityTableName + @";
        }
        #endregion

        #region public int SaveByEntityCondition 保存 规则：按当前实体唯一条件值判断有就更新，没有就插入，且不保存与实体初始值相同的字段值
        /// <summary>
        /// 用于没有主键表的辅助方法，有主键表的建议使用Save()
        /// 保存 比较实体前后的值，若有与现在实体唯一记录相同的就更新，没有就插入，且不保存与实体初始值相同的字段值
        /// 前提条件当前实体字段所赋值必须唯一，否则获取记录为多条返回多条更新将会产生不正确的结果，更新多条记录等问题
        /// </summary>
        /// <param name=""entityCondition"">更新或插入的实体唯一条件</param>
        /// <returns>执行更新或插入数据操作并返回受影响的行数</returns>
        public int SaveByEntityCondition(" + strEntityTableName + @" entityCondition)
        {
            " + strEntityTableName + @" entity = new " + strEntityTableName + @"();
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, entity);
            return ormap.SaveByAny(entity, entityCondition);
        }
        #endregion

        #region public " + strEntityTableName + @" GetEntityByEntityCondition 通过实体值获取一条实体信息
        /// <summary>
        /// 用于没有主键表的辅助方法，有主键表的建议使用GetEntity()
        /// 通过实体信息并与实体初始值的比较，凡与初始值比较不同的值作为实体的获取条件，返回相应的一条实体信息
        /// </summary>
        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条),没有返回为null</returns>
        public " + strEntityTableName + @" GetEntityByEntityCondition()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " + strEntityTableName + @"());
            return ormap.GetEntityByAny() as " + strEntityTableName + @";
        }
        #endregion

        #endregion

        #region public " + strEntityTableName + @" FromXml 相关Xml操作
        /// <summary>
        /// 通过与持久化实体信息相对应Xml格式的文本信息实例化到该实体信息
        /// </summary>
        /// <param name=""xmlString"">与持久化实体信息相对应Xml格式的文本信息</param>
        /// <returns>返回对应的实体信息</returns>
        public " + strEntityTableName + @" FromXml(string xmlString)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " + strEntityTableName + @"());
            return ormap.FromXml(xmlString) as " + strEntityTableName + @";
        }
        /// <summary>
        /// 通过与持久化实体信息相对应Xml格式的文本信息实例化到该实体信息
        /// </summary>
        /// <param name=""filename"">文件的 URL，该文件包含要加载的 XML 文档。URL 既可以是本地文件，也可以是 HTTP URL（Web 地址）。</param>
        /// <returns>实例化该实体信息并与持久化实体信息相对应xmlString文本信息一致</returns>
        public " + strEntityTableName + @" FromXmlFile(string filename)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " + strEntityTableName + @"());
            return ormap.FromXmlFile(filename) as " + strEntityTableName + @";
        }
        #endregion

        #region public " + strEntityTableName + @" FromString 通过与持久化实体信息相对应的字符串拼接文本信息实例化到该实体信息
        /// <summary>
        /// 通过与持久化实体信息相对应的字符串拼接文本信息实例化到该实体信息
        /// </summary>
        /// <param name=""entityString"">与持久化实体信息相对应的字符串拼接文本信息</param>
        /// <returns>返回对应的实体信息</returns>
        public " + strEntityTableName + @" FromString(string entityString)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " + strEntityTableName + @"());
            return ormap.FromEntityString(entityString) as " + strEntityTableName + @";
        }
        #endregion

        #region public " + strEntityTableName + @" FromJSON 通过与持久化实体信息相对应的JSON格式信息实例化到该实体信息
        /// <summary>
        /// 通过与持久化实体信息相对应的JSON格式信息实例化到该实体信息
        /// </summary>
        /// <param name=""jsonString"">JSON格式的实体信息</param>
        /// <returns>返回实例化后的实体信息并与JSON格式信息保持一致</returns>
        public " + strEntityTableName + @" FromJSON(string jsonString)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " + strEntityTableName + @"());
            return ormap.FromJSON(jsonString) as " + strEntityTableName + @";
        }
        #endregion

        #region public " + strEntityTableName + @" FromDataRow 通过与实体信息相对应的 DataRow 实例化到实体信息
        /// <summary>
        /// 通过与实体信息相对应的 DataRow 实例化到实体信息
        /// </summary>
        /// <param name=""dr"">与实体信息相对应的 DataRow</param>
        /// <returns>返回实例化后的实体信息并与 DataRow 信息一致</returns>
        public " + strEntityTableName + @" FromDataRow(DataRow dr)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " + strEntityTableName + @"());
            return ormap.FromDataRow(dr) as " + strEntityTableName + @";
        }
        #endregion
";
					#endregion
				}
			}
			return strMap;
		}
		#endregion

		#region 源表名获取源表字段头部
		/// <summary>
		/// 源表名获取源表字段头部
		/// </summary>
		/// <param name="strEntityTableName">实体名对应的返回的源表名</param>
		/// <param name="strTableComment">实体对应的数据库源表描述</param>
		/// <param name="p_strAuthorName">实体作者名</param>
		/// <param name="p_strEntityNamespace">实体类所在的命名空间名称</param>
		/// <param name="strPrimaryFields">源表的主键字段名(复合主键逗号分隔)</param>
		/// <returns>返回的源表名字段的头部</returns>
		internal string GetTableColumnHeader(string strEntityTableName, string strTableComment, string p_strAuthorName, string p_strEntityNamespace, string strPrimaryFields)
		{
			if (p_strEntityNamespace == null || p_strEntityNamespace.Trim() == string.Empty)
			{
				p_strEntityNamespace = this.p_strEntityNamespace;
			}
			string strHeader = "";
			string strEntityTableNameNew = p_strEntityPrefix + strEntityTableName + p_strEntityPostfix;
			if (strEntityTableNameNew != strEntityTableName)
			{
				strEntityTableName = strEntityTableNameNew;
			}
			if (p_languageType == LanguageType.VB)
			{
				strHeader = "\r\n\r\n\t''' <summary>\r\n\t''' 实体原表描述信息:" + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + "\r\n\t''' </summary>\r\n\tPublic Class " + strEntityTableName + "Column\r\n";
			}
			else
			{
				strHeader = "\r\n\r\n\t/// <summary>\r\n\t/// 实体原表描述信息:" + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "\r\n\t/// </summary>\r\n\tpublic class " + strEntityTableName + "Column\r\n\t{\r\n";
			}
			return strHeader;
		}
		#endregion

		#region 源表名及字段名获取源表字段
		/// <summary>
		/// 源表名及字段名获取源表字段
		/// </summary>
		/// <param name="strEntityTableName">实体对应的源表名</param>
		/// <param name="strTableComments">实体对应的数据库源表描述</param>
		/// <param name="strColumnName">字段名称</param>
		/// <param name="strColComments">字段描述</param>
		/// <param name="strColDbType">字段DbType</param>
		/// <returns>返回的源表名字段的描述</returns>
		internal string GetTableColumnStaticReadOnly(string strEntityTableName, string strTableComments, string strColumnName, string strColComments, string strColDbType)
		{
			string strColType = GetCSharpTypeFromDbType(strColDbType);//列的类型(如string)
			string strColFullType = GetCSharpTypeFullNameBySimpeName(strColType);//列的全名(如System.String)
			string strSplit = p_chrEntityColumnSplit.ToString();//字段分隔符(如.)
			string strFieldValue = (strEntityTableName + strSplit + strColumnName + strSplit + strColFullType);//源表名.字段名.列的全名
			string strResult = "";
			string strColumnNameNew = p_strColumnPrefix + strColumnName + p_strColumnPostfix;
			if (p_languageType == LanguageType.VB)
			{
				strResult = "        ''' <summary>\r\n        ''' 信息描述: " + strColComments.Replace("\n", "\n        ''' ").Replace("\t", "") + "\r\n        ''' </summary>\r\n        Public Shared ReadOnly " + strColumnNameNew + " As String = \"" + strFieldValue + "\"\r\n";
			}
			else
			{
				strResult = "        /// <summary>\r\n        /// 信息描述: " + strColComments.Replace("\n", "\n        /// ").Replace("\t", "") + "\r\n        /// </summary>\r\n        public static readonly string " + strColumnNameNew + "=\"" + strFieldValue + "\";\r\n";
			}
			return strResult;
		}
		#endregion
	}
	#endregion
}
