using System;
using SelreVik.HelpClass;

namespace EntitysCodeGenerate.HelpClass
{
    /// <summary>
    /// 实体ORMap操作代码及源表字段头部(adapted from LanguageCodeHelper4_3)
    /// </summary>
    public partial class LanguageCodeHelper4_6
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
            // The generated class is named with the entity prefix and postfix, as in GetHeader.
            string strEntityName = this.p_strEntityPrefix + strEntityTableName + this.p_strEntityPostfix;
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
            Return ormap.DelInsert(New " + strEntityName + @"())
        End Function
        ''' <summary>
        ''' 先Delete后Insert 插入所有字段,其中若与实体字段初始值相同则置该字段为空
        ''' </summary>
        ''' <returns>先Delete后Insert并返回受影响的行数</returns>
        Public Overrides Function DelInsertEx() As Integer
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.DelInsertEx(New " + strEntityName + @"())
        End Function
        #End Region 

        #Region ""Public Overrides Function Insert() 增加""
        ''' <summary>
        ''' 通过实体映射插入表中一条数据，插入与初始值不同的字段
        ''' </summary>
        ''' <returns>执行插入数据并返回受影响的行数</returns>
        Public Overrides Function Insert() As Integer 
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.Insert(New " + strEntityName + @"()) 
        End Function 
        #End Region 

        #Region ""Public Overrides Function Update() 更新""
        ''' <summary>
        ''' 通过实体映射及主键约束更新表中一条数据，并与比较实体初始值比较，若内容不同则更新之，否则不更新(并与实体默认初始值比较确定更新哪些字段,与默认初始值一样的字段将不更新)
        ''' </summary>
        ''' <returns>执行更新并返回受影响的行数</returns>
        Public Overrides Function Update() As Integer
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.Update(New " + strEntityName + @"()) 
        End Function 
        #End Region 

        #Region ""Public Overrides Function Save 保存 规则：按主键判断有就更新，没有就插入，且不保存与实体初始值相同的字段值""
        ''' <summary>
        ''' 保存 比较实体前后的值，若有与主键记录相同的就更新，没有就插入，且不保存与实体初始值相同的字段值
        ''' </summary>
        ''' <returns>执行更新或插入数据操作并返回受影响的行数</returns>
        Public Overrides Function Save() As Integer 
            Dim ormap As New ORMap(Of BaseEntity)(Me) 
            Return ormap.Save1(New " + strEntityName + @"()) 
        End Function 
        #End Region 

        #Region ""Public " + strEntityName + @" GetEntity 获取实体信息""
        ''' <summary>
        ''' 通过实体映射及主键值获取表中一条数据信息
        ''' </summary>
        ''' <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>
        Public Function GetEntity() As " + strEntityName + @" 
            Dim ormap As New ORMap(Of BaseEntity)(Me, New " + strEntityName + @"()) 
            Return TryCast(ormap.GetEntity(), " + strEntityName + @")
        End Function 
        ''' <summary>
        ''' 通过实体映射及主键值获取表中一条数据信息
        ''' </summary>
        ''' <param name=""dbCore"">数据库访问核心类DbCore实例</param>
        ''' <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>
        Public Function  GetEntity(ByVal dbCore As DbCore) AS " + strEntityName + @" 
            Dim ormap As New ORMap(Of BaseEntity)(Me, New " + strEntityName + @"()) 
            Return TryCast(ormap.GetEntity(dbCore), " + strEntityName + @") 
        End Function
        ''' <summary>
        ''' 通过Hashtable键值实体条件获取表中一条数据信息
        ''' </summary>
        ''' <param name=""hash"">获取实体信息的条件值</param>
        ''' <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>
        Public Function GetEntity(ByVal hash As Hashtable) As " + strEntityName + @"
            Dim ormap As New ORMap(Of BaseEntity)(New " + strEntityName + @"(), New " + strEntityName + @"()) 
            Return TryCast(ormap.GetEntity(hash), " + strEntityName + @") 
        End Function 
        ''' <summary>
        ''' 根据ListDictitionary键值实体条件值获取实体信息,通常包含 10 个或 10 个以下项的集合,建议这时使用
        ''' </summary>
        ''' <param name=""list"">获取实体信息的条件值</param>
        ''' <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>
        Public Function GetEntity(ByVal list As ListDictionary) As " + strEntityName + @"
            Dim ormap As New ORMap(Of BaseEntity)(New " + strEntityName + @"(), New " + strEntityName + @"()) 
            Return TryCast(ormap.GetEntity(list), " + strEntityName + @") 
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
        Public Function SaveByEntityCondition(ByVal entityCondition As " + strEntityName + @") As Integer 
            Dim entity As New " + strEntityName + @"() 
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
        Public Function GetEntityByEntityCondition() As " + strEntityName + @"
            Dim ormap As New ORMap(Of BaseEntity)(Me, New " + strEntityName + @"()) 
            Return TryCast(ormap.GetEntityByAny(), " + strEntityName + @") 
        End Function 
        #End Region 

        #End Region 
        
        #Region ""Public Overloads Function FromXml 相关Xml操作""
        ''' <summary>
        ''' 通过与持久化实体信息相对应Xml格式的文本信息实例化到该实体信息
        ''' </summary>
        ''' <param name=""xmlString"">与持久化实体信息相对应Xml格式的文本信息</param>
        ''' <returns>返回对应的实体信息</returns>
        Public Overloads Function FromXml(ByVal xmlString As String) As " + strEntityName + @"
            Dim ormap As New ORMap(Of BaseEntity)(Me, New " + strEntityName + @"()) 
            Return TryCast(ormap.FromXml(xmlString), " + strEntityName + @") 
        End Function
        ''' <summary>
        ''' 通过与持久化实体信息相对应Xml格式的文本信息实例化到该实体信息
        ''' </summary>
        ''' <param name=""filename"">文件的 URL，该文件包含要加载的 XML 文档。URL 既可以是本地文件，也可以是 HTTP URL（Web 地址）。</param>
        ''' <returns>实例化该实体信息并与持久化实体信息相对应xmlString文本信息一致</returns>
        Public Overloads Function FromXmlFile(ByVal filename As String) As " + strEntityName + @"
            Dim ormap As New ORMap(Of BaseEntity)(Me, New " + strEntityName + @"()) 
            Return TryCast(ormap.FromXmlFile(filename), " + strEntityName + @") 
        End Function
        #End Region

        #Region ""Public Function FromString 通过与持久化实体信息相对应的字符串拼接文本信息实例化到该实体信息""
        ''' <summary>
        ''' 通过与持久化实体信息相对应的字符串拼接文本信息实例化到该实体信息
        ''' </summary>
        ''' <param name=""entityString"">与持久化实体信息相对应的字符串拼接文本信息</param>
        ''' <returns>返回对应的实体信息</returns>
        Public Function FromString(ByVal entityString As String) As " + strEntityName + @"
            Dim ormap As New ORMap(Of BaseEntity)(Me, New " + strEntityName + @"()) 
            Return TryCast(ormap.FromEntityString(entityString), " + strEntityName + @") 
        End Function
        #End Region

        #Region ""Public Function FromJSON 通过与持久化实体信息相对应的JSON格式信息实例化到该实体信息""
        ''' <summary>
        ''' 通过与持久化实体信息相对应的JSON格式信息实例化到该实体信息
        ''' </summary>
        ''' <param name=""jsonString"">JSON格式的实体信息</param>
        ''' <returns>返回实例化后的实体信息并与JSON格式信息保持一致</returns>
        Public Function FromJSON(ByVal jsonString As String) As " + strEntityName + @"
            Dim ormap As New ORMap(Of BaseEntity)(Me, New " + strEntityName + @"()) 
            Return TryCast(ormap.FromJSON(jsonString), " + strEntityName + @") 
        End Function
        ''' <summary>
        ''' 通过与持久化实体信息相对应的JSON格式信息实例化到该实体信息
        ''' </summary>
        ''' <param name=""jsonString"">JSON格式的实体信息</param>
        ''' <param name=""formatting"">Json格式设置选项</param>
        ''' <returns>返回实例化后的实体信息并与JSON格式信息保持一致</returns>
        Public Function FromJson(ByVal jsonString As String, ByVal formatting As System.Database.Provider.JsonFormatting) As " + strEntityName + @"
            Dim ormap As New ORMap(Of BaseEntity)(Me, New " + strEntityName + @"())
            Return TryCast(ormap.FromJson(jsonString, formatting), " + strEntityName + @")
        End Function
        #End Region

        #Region ""public TSTENTITY FromDataRow 通过与实体信息相对应的 DataRow 实例化到实体信息""
        ''' <summary>
        ''' 通过与实体信息相对应的 DataRow 实例化到实体信息
        ''' </summary>
        ''' <param name=""dr"">与实体信息相对应的 DataRow</param>
        ''' <returns>返回实例化后的实体信息并与 DataRow 信息一致</returns>
        Public Function FromDataRow(dr As System.Data.DataRow) As " + strEntityName + @"
	        Dim ormap As New ORMap(Of BaseEntity)(Me, New " + strEntityName + @"())
	        Return TryCast(ormap.FromDataRow(dr), " + strEntityName + @")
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
            return ormap.DelInsert(new " + strEntityName + @"());
        }
        /// <summary>
        /// 先Delete后Insert 插入所有字段,其中若与实体字段初始值相同则置该字段为空
        /// </summary>
        /// <returns>先Delete后Insert并返回受影响的行数</returns>
        public override int DelInsertEx()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.DelInsertEx(new " + strEntityName + @"());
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
            return ormap.Insert(new " + strEntityName + @"());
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
            return ormap.Update(new " + strEntityName + @"());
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
            return ormap.Save1(new " + strEntityName + @"());
        }
        #endregion

        #region public " + strEntityName + @" GetEntity 获取实体信息
        /// <summary>
        /// 通过实体映射及主键值获取表中一条数据信息
        /// </summary>
        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>
        public " + strEntityName + @" GetEntity()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " + strEntityName + @"());
            return ormap.GetEntity() as " + strEntityName + @";
        }
        /// <summary>
        /// 通过实体映射及主键值获取表中一条数据信息
        /// </summary>
        /// <param name=""dbCore"">数据库访问核心类DbCore实例</param>
        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>
        public " + strEntityName + @" GetEntity(DbCore dbCore)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " + strEntityName + @"());
            return ormap.GetEntity(dbCore) as " + strEntityName + @";
        }
        /// <summary>
        /// 通过Hashtable键值实体条件获取表中一条数据信息
        /// </summary>
        /// <param name=""hash"">获取实体信息的条件值</param>
        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>
        public " + strEntityName + @" GetEntity(Hashtable hash)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(new " + strEntityName + @"(), new " + strEntityName + @"());
            return ormap.GetEntity(hash) as " + strEntityName + @";
        }
        /// <summary>
        /// 根据ListDictitionary键值实体条件值获取实体信息,通常包含 10 个或 10 个以下项的集合,建议这时使用
        /// </summary>
        /// <param name=""list"">获取实体信息的条件值</param>
        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>
        public " + strEntityName + @" GetEntity(ListDictionary list)
        {;
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(new " + strEntityName + @"(), new " + strEntityName + @"());
            return ormap.GetEntity(list) as " + strEntityName + @";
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
        public int SaveByEntityCondition(" + strEntityName + @" entityCondition)
        {
            " + strEntityName + @" entity = new " + strEntityName + @"();
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, entity);
            return ormap.SaveByAny(entity, entityCondition);
        }
        #endregion

        #region public " + strEntityName + @" GetEntityByEntityCondition 通过实体值获取一条实体信息
        /// <summary>
        /// 用于没有主键表的辅助方法，有主键表的建议使用GetEntity()
        /// 通过实体信息并与实体初始值的比较，凡与初始值比较不同的值作为实体的获取条件，返回相应的一条实体信息
        /// </summary>
        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条),没有返回为null</returns>
        public " + strEntityName + @" GetEntityByEntityCondition()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " + strEntityName + @"());
            return ormap.GetEntityByAny() as " + strEntityName + @";
        }
        #endregion

        #endregion

        #region public " + strEntityName + @" FromXml 相关Xml操作
        /// <summary>
        /// 通过与持久化实体信息相对应Xml格式的文本信息实例化到该实体信息
        /// </summary>
        /// <param name=""xmlString"">与持久化实体信息相对应Xml格式的文本信息</param>
        /// <returns>返回对应的实体信息</returns>
        public " + strEntityName + @" FromXml(string xmlString)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " + strEntityName + @"());
            return ormap.FromXml(xmlString) as " + strEntityName + @";
        }
        /// <summary>
        /// 通过与持久化实体信息相对应Xml格式的文本信息实例化到该实体信息
        /// </summary>
        /// <param name=""filename"">文件的 URL，该文件包含要加载的 XML 文档。URL 既可以是本地文件，也可以是 HTTP URL（Web 地址）。</param>
        /// <returns>实例化该实体信息并与持久化实体信息相对应xmlString文本信息一致</returns>
        public " + strEntityName + @" FromXmlFile(string filename)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " + strEntityName + @"());
            return ormap.FromXmlFile(filename) as " + strEntityName + @";
        }
        #endregion

        #region public " + strEntityName + @" FromString 通过与持久化实体信息相对应的字符串拼接文本信息实例化到该实体信息
        /// <summary>
        /// 通过与持久化实体信息相对应的字符串拼接文本信息实例化到该实体信息
        /// </summary>
        /// <param name=""entityString"">与持久化实体信息相对应的字符串拼接文本信息</param>
        /// <returns>返回对应的实体信息</returns>
        public " + strEntityName + @" FromString(string entityString)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " + strEntityName + @"());
            return ormap.FromEntityString(entityString) as " + strEntityName + @";
        }
        #endregion

        #region public " + strEntityName + @" FromJSON 通过与持久化实体信息相对应的JSON格式信息实例化到该实体信息
        /// <summary>
        /// 通过与持久化实体信息相对应的JSON格式信息实例化到该实体信息
        /// </summary>
        /// <param name=""jsonString"">JSON格式的实体信息</param>
        /// <returns>返回实例化后的实体信息并与JSON格式信息保持一致</returns>
        public " + strEntityName + @" FromJSON(string jsonString)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " + strEntityName + @"());
            return ormap.FromJSON(jsonString) as " + strEntityName + @";
        }
        /// <summary>
        /// 通过与持久化实体信息相对应的JSON格式信息实例化到该实体信息
        /// </summary>
        /// <param name=""jsonString"">JSON格式的实体信息</param>
        /// <param name=""formatting"">Json格式设置选项</param>
        /// <returns>返回实例化后的实体信息并与JSON格式信息保持一致</returns>
        public " + strEntityName + @" FromJson(string jsonString, System.Database.Provider.JsonFormatting formatting)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " + strEntityName + @"());
            return ormap.FromJson(jsonString, formatting) as " + strEntityName + @";
        }
        #endregion

        #region public " + strEntityName + @" FromDataRow 通过与实体信息相对应的 DataRow 实例化到实体信息
        /// <summary>
        /// 通过与实体信息相对应的 DataRow 实例化到实体信息
        /// </summary>
        /// <param name=""dr"">与实体信息相对应的 DataRow</param>
        /// <returns>返回实例化后的实体信息并与 DataRow 信息一致</returns>
        public " + strEntityName + @" FromDataRow(System.Data.DataRow dr)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " + strEntityName + @"());
            return ormap.FromDataRow(dr) as " + strEntityName + @";
        }
        #endregion
";
                    #endregion
                }
            }
            // The entity's own instance methods (txtImpEntityMethod) close the class body here,
            // with or without the ORMap part.
            strMap += this.GetImpEntityMethod(strEntityTableName, strEntityName);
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
    }
}
