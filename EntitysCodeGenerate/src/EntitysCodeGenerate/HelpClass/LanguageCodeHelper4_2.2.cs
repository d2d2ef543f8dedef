/*
 * Builds source-code text for generated entity classes in VB or C#, chosen by the instance's
 * p_languageType, with every language other than VB getting C#. GetEntityORMap emits instance
 * wrappers that each create an ORMap<BaseEntity> over the entity and delegate to it.
 * GetTableColumnHeader opens a companion "<table>Column" class. The GetTableNameStaticReadOnly and
 * GetTableColumnStaticReadOnly overloads then emit its static read-only string members, one per
 * call, optionally with a name prefix. Every method returns a string built with string.Concat or
 * "+", and the caller is responsible for putting the pieces together in order.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Collections.Specialized;
using SelreVik.HelpClass;

namespace EntitysCodeGenerate.HelpClass
{
    /// <summary>
    ///  语言代码生成帮助类  
    /// </summary>
    public partial class LanguageCodeHelper4_2
    {
        /// <summary>
        /// 获取ORMap操作实现算法
        /// </summary>
        /// <param name="strEntityTableName"></param>
        /// <returns></returns>
        internal string GetEntityORMap(string strEntityTableName)
        {
            // Stays empty when ORMap output is switched off, so the caller can always append the
            // result without checking the flag.
            string strORMapCode = "";
            // The instance flag p_blnChkORMap is the only gate; when it is false neither language
            // branch runs and "" is returned.
            if (this.p_blnChkORMap)
            {
                // VB is tested explicitly, and the else branch below produces C# for any other
                // LanguageType value.
                if (this.p_languageType == LanguageType.VB)
                {
                    // strEntityTableName is spliced in as a separate array element wherever the
                    // generated VB needs the entity type name, such as in "New Orders()" and
                    // TryCast(..., Orders) for a table named Orders. The fragments are kept in
                    // order: they cover the CRUD region, the GetEntity overloads, the
                    // condition-based helpers and the closing of the CRUD region, followed by a
                    // separate FromXml region.
                    string[] strOrmapCodeVB = {
			"\r\n        #Region \"常用 增、删、改、查 操作(注：.Net下数值型字段初始值默认为0;带?的数值型字段值默认为空.)\"" ,

			"\r\n" ,
			"        #Region \"Public Overloads Function DelInsert/DelInsertEx  扩展方法\"" ,
			"\r\n        ''' <summary>" ,
			"\r\n        '''  先Delete后Insert 比较实体前后默认的初始值,且不插入与实体初始值相同的字段值" ,
			"\r\n        ''' </summary>" ,
			"\r\n        ''' <returns>先Delete后Insert并返回受影响的行数</returns>" ,
			"\r\n        Public Overloads Function DelInsert() As Integer" ,
			"\r\n            Dim ormap As New ORMap(Of BaseEntity)(Me) " ,
			"\r\n            Return ormap.DelInsert(New " ,strEntityTableName ,"())" ,
			"\r\n        End Function" ,
			"\r\n        ''' <summary>" ,
			"\r\n        ''' 先Delete后Insert 插入所有字段,其中若与实体字段初始值相同则置该字段为空" ,
			"\r\n        ''' </summary>" ,
			"\r\n        ''' <returns>先Delete后Insert并返回受影响的行数</returns>" ,
			"\r\n        Public Overloads Function DelInsertEx() As Integer" ,
			"\r\n            Dim ormap As New ORMap(Of BaseEntity)(Me) " ,
			"\r\n            Return ormap.DelInsertEx(New " ,strEntityTableName ,"())" ,
			"\r\n        End Function" ,
			"\r\n        #End Region " ,
			 
			"\r\n" ,
			"        #Region \"Public Overloads Function Insert() 增加\"" ,
			"\r\n        ''' <summary>" ,
			"\r\n        ''' 通过实体映射插入表中一条数据，插入与初始值不同的字段" ,
			"\r\n        ''' </summary>" ,
			"\r\n        ''' <returns>执行插入数据并返回受影响的行数</returns>" ,
			"\r\n        Public Overloads Function Insert() As Integer " ,
			"\r\n            Dim ormap As New ORMap(Of BaseEntity)(Me) " ,
			"\r\n            Return ormap.Insert(New " ,strEntityTableName ,"()) " ,
			"\r\n        End Function " ,
			"\r\n        #End Region " ,
			 
			"\r\n" ,
			"        #Region \"Public Overloads Function Update() 更新\"" ,
			"\r\n        ''' <summary>" ,
			"\r\n        ''' 通过实体映射及主键约束更新表中一条数据，并与比较实体初始值比较，若内容不同则更新之，否则不更新(并与实体默认初始值比较确定更新哪些字段,与默认初始值一样的字段将不更新)" ,
			"\r\n        ''' </summary>" ,
			"\r\n        ''' <returns>执行更新并返回受影响的行数</returns>" ,
			"\r\n        Public Overloads Function Update() As Integer" ,
			"\r\n            Dim ormap As New ORMap(Of BaseEntity)(Me) " ,
			"\r\n            Return ormap.Update(New " ,strEntityTableName ,"()) " ,
			"\r\n        End Function " ,
			"\r\n        #End Region " ,
			 
			"\r\n" ,
			"        #Region \"Public Overloads Function Save 保存 规则：按主键判断有就更新，没有就插入，且不保存与实体初始值相同的字段值\"" ,
			"\r\n        ''' <summary>" ,
			"\r\n        ''' 保存 比较实体前后的值，若有与主键记录相同的就更新，没有就插入，且不保存与实体初始值相同的字段值" ,
			"\r\n        ''' </summary>" ,
			"\r\n        ''' <returns>执行更新或插入数据操作并返回受影响的行数</returns>" ,
			"\r\n        Public Overloads Function Save() As Integer " ,
			"\r\n            Dim ormap As New ORMap(Of BaseEntity)(Me) " ,
			"\r\n            Return ormap.Save1(New " ,strEntityTableName ,"()) " ,
			"\r\n        End Function " ,
			"\r\n        #End Region " ,
			 
			"\r\n" ,
			"        #Region \"Public " ,strEntityTableName ," GetEntity 获取实体信息\"" ,
			"\r\n        ''' <summary>" ,
			"\r\n        ''' 通过实体映射及主键值获取表中一条数据信息" ,
			"\r\n        ''' </summary>" ,
			"\r\n        ''' <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>" ,
			"\r\n        Public Function GetEntity() As " ,strEntityTableName ,
			" \r\n            Dim ormap As New ORMap(Of BaseEntity)(Me, New " ,strEntityTableName ,"()) " ,
			"\r\n            Return TryCast(ormap.GetEntity(), " ,strEntityTableName ,")" ,
			"\r\n        End Function " ,
			"\r\n        ''' <summary>" ,
			"\r\n        ''' 通过实体映射及主键值获取表中一条数据信息" ,
			"\r\n        ''' </summary>" ,
			"\r\n        ''' <param name=\"dbCore\">数据库访问核心类DbCore实例</param>" ,
			"\r\n        ''' <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>" ,
			"\r\n        Public Function  GetEntity(ByVal dbCore As DbCore) AS " ,strEntityTableName ,
			" \r\n            Dim ormap As New ORMap(Of BaseEntity)(Me, New " ,strEntityTableName ,"()) " ,
			"\r\n            Return TryCast(ormap.GetEntity(dbCore), " ,strEntityTableName ,") " ,
			"\r\n        End Function" ,
			"\r\n        ''' <summary>" ,
			"\r\n        ''' 通过Hashtable键值实体条件获取表中一条数据信息" ,
			"\r\n        ''' </summary>" ,
			"\r\n        ''' <param name=\"hash\">获取实体信息的条件值</param>" ,
			"\r\n        ''' <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>" ,
			"\r\n        Public Function GetEntity(ByVal hash As Hashtable) As " ,strEntityTableName ,
			"\r\n            Dim ormap As New ORMap(Of BaseEntity)(New " ,strEntityTableName ,"(), New " ,strEntityTableName ,"()) " ,
			"\r\n            Return TryCast(ormap.GetEntity(hash), " ,strEntityTableName ,") " ,
			"\r\n        End Function " ,
			"\r\n        ''' <summary>" ,
			"\r\n        ''' 根据ListDictitionary键值实体条件值获取实体信息,通常包含 10 个或 10 个以下项的集合,建议这时使用" ,
			"\r\n        ''' </summary>" ,
			"\r\n        ''' <param name=\"list\">获取实体信息的条件值</param>" ,
			"\r\n        ''' <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>" ,
			"\r\n        Public Function GetEntity(ByVal list As ListDictionary) As " ,strEntityTableName ,
			"\r\n            Dim ormap As New ORMap(Of BaseEntity)(New " ,strEntityTableName ,"(), New " ,strEntityTableName ,"()) " ,
			"\r\n            Return TryCast(ormap.GetEntity(list), " ,strEntityTableName ,") " ,
			"\r\n        End Function " ,
			"\r\n        #End Region " ,
			 
			"\r\n" ,
			"        #Region \"Public int SaveByEntityCondition 保存 规则：按当前实体唯一条件值判断有就更新，没有就插入，且不保存与实体初始值相同的字段值\"" ,
			"\r\n        ''' <summary>" ,
			"\r\n        ''' 用于没有主键表的辅助方法，有主键表的建议使用Save()" ,
			"\r\n        ''' 保存 比较实体前后的值，若有与现在实体唯一记录相同的就更新，没有就插入，且不保存与实体初始值相同的字段值" ,
			"\r\n        ''' 前提条件当前实体字段所赋值必须唯一，否则获取记录为多条返回多条更新将会产生不正确的结果，更新多条记录等问题" ,
			"\r\n        ''' </summary>" ,
			"\r\n        ''' <param name=\"entityCondition\">更新或插入的实体唯一条件</param>" ,
			"\r\n        ''' <returns>执行更新或插入数据操作并返回受影响的行数</returns>" ,
			"\r\n        Public Function SaveByEntityCondition(ByVal entityCondition As " ,strEntityTableName ,") As Integer " ,
			"\r\n            Dim entity As New " ,strEntityTableName ,"() " ,
			"\r\n            Dim ormap As New ORMap(Of BaseEntity)(Me, entity) " ,
			"\r\n            Return ormap.SaveByAny(entity, entityCondition) " ,
			"\r\n        End Function " ,
			"\r\n        #End Region " ,
			 
			"\r\n" ,
			"        #Region \"Public Function GetEntityByEntityCondition 通过实体值获取一条实体信息\"" ,
			"\r\n        ''' <summary>" ,
			"\r\n        ''' 用于没有主键表的辅助方法，有主键表的建议使用GetEntity()" ,
			"\r\n        ''' 通过实体信息并与实体初始值的比较，凡与初始值比较不同的值作为实体的获取条件，返回相应的一条实体信息" ,
			"\r\n        ''' </summary>" ,
			"\r\n        ''' <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条),没有返回为null</returns>" ,
			"\r\n        Public Function GetEntityByEntityCondition() As " ,strEntityTableName ,
			"\r\n            Dim ormap As New ORMap(Of BaseEntity)(Me, New " ,strEntityTableName ,"()) " ,
			"\r\n            Return TryCast(ormap.GetEntityByAny(), " ,strEntityTableName ,") " ,
			"\r\n        End Function " ,
			"\r\n        #End Region " ,
			 
		"\r\n" ,
		"\r\n        #End Region " ,
		"\r\n        \r\n" ,
		"        #Region \"Public Function FromXml 相关Xml操作\"" ,
		"\r\n        ''' <summary>" ,
		"\r\n        ''' 通过与持久化实体信息相对应Xml格式的文本信息实例化到该实体信息" ,
		"\r\n        ''' </summary>" ,
		"\r\n        ''' <param name=\"xmlString\">与持久化实体信息相对应Xml格式的文本信息</param>" ,
		"\r\n        ''' <returns>返回对应的实体信息</returns>" ,
		"\r\n        Public Function FromXml(ByVal xmlString As String) As " ,strEntityTableName ,
		"\r\n            Dim ormap As New ORMap(Of BaseEntity)(Me, New " ,strEntityTableName ,"()) " ,
		"\r\n            Return TryCast(ormap.FromXml(xmlString), " ,strEntityTableName ,") " ,
		"\r\n        End Function" ,
		"\r\n        ''' <summary>" ,
		"\r\n        ''' 通过与持久化实体信息相对应Xml格式的文本信息实例化到该实体信息" ,
		"\r\n        ''' </summary>" ,
		"\r\n        ''' <param name=\"filename\">文件的 URL，该文件包含要加载的 XML 文档。URL 既可以是本地文件，也可以是 HTTP URL（Web 地址）。</param>" ,
		"\r\n        ''' <returns>实例化该实体信息并与持久化实体信息相对应xmlString文本信息一致</returns>" ,
		"\r\n        Public Function FromXmlFile(ByVal filename As String) As " ,strEntityTableName ,
		"\r\n            Dim ormap As New ORMap(Of BaseEntity)(Me, New " ,strEntityTableName ,"()) " ,
		"\r\n            Return TryCast(ormap.FromXmlFile(filename), " ,strEntityTableName ,") " ,
		"\r\n        End Function" ,
		"\r\n        #End Region" ,
		"\r\n"
			};
                    // string.Concat joins every fragment in array order with no separator, so each
                    // fragment carries its own leading "\r\n" and indentation.
                    strORMapCode = string.Concat(strOrmapCodeVB);
                }
                else
                {
                    // C# counterpart of the VB array, with the same members in the same order.
                    // Most generated methods pass "this" plus a fresh "new <table>()" to ORMap;
                    // the generated doc comments describe that fresh instance as holding the
                    // initial values to compare fields against. The Hashtable and ListDictionary
                    // GetEntity overloads pass two fresh instances instead of "this", so the
                    // lookup depends only on the dictionary argument. Save delegates to
                    // ormap.Save1, and SaveByEntityCondition passes one fresh instance both to the
                    // constructor and to SaveByAny. For table Orders, Insert becomes "return
                    // ormap.Insert(new Orders());".
                    string[] strORMapCodeCsharp = {
			"\r\n        #region 常用 增、删、改、查 操作(注：.Net下数值型字段初始值默认为0;带?的数值型字段值默认为null.)" ,

			"\r\n" ,
			"        #region public int DelInsert/DelInsertEx 扩展方法" ,
			"\r\n        /// <summary>" ,
			"\r\n        ///  先Delete后Insert 比较实体前后默认的初始值,且不插入与实体初始值相同的字段值" ,
			"\r\n        /// </summary>" ,
			"\r\n        /// <returns>先Delete后Insert并返回受影响的行数</returns>" ,
			"\r\n        public int DelInsert()" ,
			"\r\n        {" ,
			"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);" ,
			"\r\n            return ormap.DelInsert(new " ,strEntityTableName ,"());" ,
			"\r\n        }" ,
			"\r\n        /// <summary>" ,
			"\r\n        /// 先Delete后Insert 插入所有字段,其中若与实体字段初始值相同则置该字段为空" ,
			"\r\n        /// </summary>" ,
			"\r\n        /// <returns>先Delete后Insert并返回受影响的行数</returns>" ,
			"\r\n        public int DelInsertEx()" ,
			"\r\n        {" ,
			"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);" ,
			"\r\n            return ormap.DelInsertEx(new " ,strEntityTableName ,"());" ,
			"\r\n        }" ,
			"\r\n        #endregion" ,
			 
			"\r\n" ,
			"        #region public int Insert 增加" ,
			"\r\n        /// <summary>" ,
			"\r\n        /// 通过实体映射插入表中一条数据，插入与初始值不同的字段" ,
			"\r\n        /// </summary>" ,
			"\r\n        /// <returns>执行插入数据并返回受影响的行数</returns>" ,
			"\r\n        public int Insert()" ,
			"\r\n        {" ,
			"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);" ,
			"\r\n            return ormap.Insert(new " ,strEntityTableName ,"());" ,
			"\r\n        }" ,
			"\r\n        #endregion" ,
			 
			"\r\n" ,
			"        #region public int Update 更新" ,
			"\r\n        /// <summary>" ,
			"\r\n        /// 通过实体映射及主键约束更新表中一条数据，并与比较实体初始值比较，若内容不同则更新之，否则不更新(并与实体默认初始值比较确定更新哪些字段,与默认初始值一样的字段将不更新)" ,
			"\r\n        /// </summary>" ,
			"\r\n        /// <returns>执行更新并返回受影响的行数</returns>" ,
			"\r\n        public int Update()" ,
			"\r\n        {" ,
			"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);" ,
			"\r\n            return ormap.Update(new " ,strEntityTableName ,"());" ,
			"\r\n        }" ,
			"\r\n        #endregion" ,
			 
			"\r\n" ,
			"        #region public int Save 保存 规则：按主键判断有就更新，没有就插入，且不保存与实体初始值相同的字段值" ,
			"\r\n        /// <summary>" ,
			"\r\n        /// 保存 比较实体前后的值，若有与主键记录相同的就更新，没有就插入，且不保存与实体初始值相同的字段值" ,
			"\r\n        /// </summary>" ,
			"\r\n        /// <returns>执行更新或插入数据操作并返回受影响的行数</returns>" ,
			"\r\n        public int Save()" ,
			"\r\n        {" ,
			"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);" ,
			"\r\n            return ormap.Save1(new " ,strEntityTableName ,"());" ,
			"\r\n        }" ,
			"\r\n        #endregion" ,
			 
			"\r\n" ,
			"        #region public " ,strEntityTableName ," GetEntity 获取实体信息" ,
			"\r\n        /// <summary>" ,
			"\r\n        /// 通过实体映射及主键值获取表中一条数据信息" ,
			"\r\n        /// </summary>" ,
			"\r\n        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>" ,
			"\r\n        public " ,strEntityTableName ," GetEntity()" ,
			"\r\n        {" ,
			"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " ,strEntityTableName ,"());" ,
			"\r\n            return ormap.GetEntity() as " ,strEntityTableName ,";" ,
			"\r\n        }" ,
			"\r\n        /// <summary>" ,
			"\r\n        /// 通过实体映射及主键值获取表中一条数据信息" ,
			"\r\n        /// </summary>" ,
			"\r\n        /// <param name=\"dbCore\">数据库访问核心类DbCore实例</param>" ,
			"\r\n        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>" ,
			"\r\n        public " ,strEntityTableName ," GetEntity(DbCore dbCore)" ,
			"\r\n        {" ,
			"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " ,strEntityTableName ,"());" ,
			"\r\n            return ormap.GetEntity(dbCore) as " ,strEntityTableName ,";" ,
			"\r\n        }" ,
			"\r\n        /// <summary>" ,
			"\r\n        /// 通过Hashtable键值实体条件获取表中一条数据信息" ,
			"\r\n        /// </summary>" ,
			"\r\n        /// <param name=\"hash\">获取实体信息的条件值</param>" ,
			"\r\n        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>" ,
			"\r\n        public " ,strEntityTableName ," GetEntity(Hashtable hash)" ,
			"\r\n        {" ,
			"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(new " ,strEntityTableName ,"(), new " ,strEntityTableName ,"());" ,
			"\r\n            return ormap.GetEntity(hash) as " ,strEntityTableName ,";" ,
			"\r\n        }" ,
			"\r\n        /// <summary>" ,
			"\r\n        /// 根据ListDictitionary键值实体条件值获取实体信息,通常包含 10 个或 10 个以下项的集合,建议这时使用" ,
			"\r\n        /// </summary>" ,
			"\r\n        /// <param name=\"list\">获取实体信息的条件值</param>" ,
			"\r\n        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>" ,
			"\r\n        public " ,strEntityTableName ," GetEntity(ListDictionary list)" ,
			"\r\n        {;" ,
			"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(new " ,strEntityTableName ,"(), new " ,strEntityTableName ,"());" ,
			"\r\n            return ormap.GetEntity(list) as " ,strEntityTableName ,";" ,
			"\r\n        }" ,
			"\r\n        #endregion" ,
			 
			"\r\n" ,
			"        #region public int SaveByEntityCondition 保存 规则：按当前实体唯一条件值判断有就更新，没有就插入，且不保存与实体初始值相同的字段值" ,
			"\r\n        /// <summary>" ,
			"\r\n        /// 用于没有主键表的辅助方法，有主键表的建议使用Save()" ,
			"\r\n        /// 保存 比较实体前后的值，若有与现在实体唯一记录相同的就更新，没有就插入，且不保存与实体初始值相同的字段值" ,
			"\r\n        /// 前提条件当前实体字段所赋值必须唯一，否则获取记录为多条返回多条更新将会产生不正确的结果，更新多条记录等问题" ,
			"\r\n        /// </summary>" ,
			"\r\n        /// <param name=\"entityCondition\">更新或插入的实体唯一条件</param>" ,
			"\r\n        /// <returns>执行更新或插入数据操作并返回受影响的行数</returns>" ,
			"\r\n        public int SaveByEntityCondition(" ,strEntityTableName ,
			" entityCondition)" ,
			"\r\n        {" ,
			"\r\n            " ,strEntityTableName ," entity = new " ,strEntityTableName ,"();" ,
			"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, entity);" ,
			"\r\n            return ormap.SaveByAny(entity, entityCondition);" ,
			"\r\n        }" ,
			"\r\n        #endregion" ,
			 
			"\r\n" ,
			"        #region public " ,strEntityTableName ," GetEntityByEntityCondition 通过实体值获取一条实体信息" ,
			"\r\n        /// <summary>" ,
			"\r\n        /// 用于没有主键表的辅助方法，有主键表的建议使用GetEntity()" ,
			"\r\n        /// 通过实体信息并与实体初始值的比较，凡与初始值比较不同的值作为实体的获取条件，返回相应的一条实体信息" ,
			"\r\n        /// </summary>" ,
			"\r\n        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条),没有返回为null</returns>" ,
			"\r\n        public " ,strEntityTableName ," GetEntityByEntityCondition()" ,
			"\r\n        {" ,
			"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " ,strEntityTableName ,"());" ,
			"\r\n            return ormap.GetEntityByAny() as " ,strEntityTableName ,";" ,
			"\r\n        }" ,
			"\r\n        #endregion" ,
			 
		"\r\n" ,
		"\r\n        #endregion" ,
		"\r\n\r\n" ,
		"        #region public " ,strEntityTableName ," FromXml 相关Xml操作" ,
		"\r\n        /// <summary>" ,
		"\r\n        /// 通过与持久化实体信息相对应Xml格式的文本信息实例化到该实体信息" ,
		"\r\n        /// </summary>" ,
		"\r\n        /// <param name=\"xmlString\">与持久化实体信息相对应Xml格式的文本信息</param>" ,
		"\r\n        /// <returns>返回对应的实体信息</returns>" ,
		"\r\n        public " ,strEntityTableName ," FromXml(string xmlString)" ,
		"\r\n        {" ,
		"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " ,strEntityTableName ,"());" ,
		"\r\n            return ormap.FromXml(xmlString) as " ,strEntityTableName ,";" ,
		"\r\n        }" ,
		"\r\n        /// <summary>" ,
		"\r\n        /// 通过与持久化实体信息相对应Xml格式的文本信息实例化到该实体信息" ,
		"\r\n        /// </summary>" ,
		"\r\n        /// <param name=\"filename\">文件的 URL，该文件包含要加载的 XML 文档。URL 既可以是本地文件，也可以是 HTTP URL（Web 地址）。</param>" ,
		"\r\n        /// <returns>实例化该实体信息并与持久化实体信息相对应xmlString文本信息一致</returns>" ,
		"\r\n        public " ,strEntityTableName ," FromXmlFile(string filename)" ,
		"\r\n        {" ,
		"\r\n            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " ,strEntityTableName ,"());" ,
		"\r\n            return ormap.FromXmlFile(filename) as " ,strEntityTableName ,";" ,
		"\r\n        }" ,
		"\r\n        #endregion" ,
		"\r\n"
			};
                    // The array is concatenated as is, so the generated text's line breaks and
                    // indentation come entirely from the fragments above.
                    strORMapCode = string.Concat(strORMapCodeCsharp);
                }
            }
            // Either the generated VB or C# block, or "" when the ORMap flag is off.
            return strORMapCode;

        }


        /// <summary>
        /// 获取表列常量头部
        /// </summary>
		internal string GetTableColumnHeader(string strEntityTableName, string strTableComment, string p_strAuthorName, string p_strEntityNamespace, string strPrimaryFields)
        {
            // A null, empty or whitespace-only namespace argument falls back to the instance's
            // configured namespace; Trim is used so that "  " counts as blank.
            if (p_strEntityNamespace == null || p_strEntityNamespace.Trim() == string.Empty)
            {
                // Only the local parameter is reassigned here; the field this.p_strEntityNamespace
                // is left unchanged.
                p_strEntityNamespace = this.p_strEntityNamespace;
            }

            // strTableComment must not be null, because both branches call Replace on it.
            string TableColumnHeader = "";
            // The two branches differ in comment marker, keyword casing and whether an opening
            // brace is emitted.
            if (this.p_languageType == LanguageType.VB)
            {
                // Each "\n" in the table comment becomes "\n    ''' ", so a multi-line comment
                // stays inside the XML summary, and tabs are removed. For table Orders the class
                // line reads "Public Class OrdersColumn". No "End Class" is written here, so the
                // caller must close the class after adding the members.
                TableColumnHeader = "\r\n\r\n\t''' <summary>\r\n\t''' 实体原表描述信息:"
				+ strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "")
				+ "\r\n\t''' </summary>"
				+ "\r\n\tPublic Class " + strEntityTableName + "Column\r\n";
            }
            else
            {
                // Same comment handling as the VB branch with "///". The header ends with "{\r\n",
                // leaving the C# class body open, so the column and table-name members are
                // expected next and a closing brace must be appended afterwards. For table Orders
                // this gives "public class OrdersColumn".
                TableColumnHeader = "\r\n\r\n\t/// <summary>\r\n\t/// 实体原表描述信息:"
				+ strTableComment.Replace("\n", "\n    /// ").Replace("\t", "")
				+ "\r\n\t/// </summary>"
				+ "\r\n\tpublic class " + strEntityTableName + "Column\r\n\t{\r\n";
            }

            // The returned text starts with two line breaks, which separates it from whatever the
            // caller has already written.
            return TableColumnHeader;
        }


        /// <summary>
        /// 获取表的列定义
        /// </summary>
		internal string GetTableColumnStaticReadOnly(string strEntityTableName, string strTableComments, string strColumnName, string strColComments, string strColDbType)
        {
            // The database type text is first converted to a short type name by
            // GetCSharpTypeFromDbType.
            string fieldTypeString = GetCSharpTypeFromDbType(strColDbType);
            // The short name is then passed to GetCSharpTypeFullNameBySimpeName, and its result is
            // what ends up inside the generated string value.
            string fieldType = GetCSharpTypeFullNameBySimpeName(fieldTypeString);

            // The separator is the single character p_chrEntityColumnSplit, turned into a string
            // so it can be concatenated.
            string ss = this.p_chrEntityColumnSplit.ToString();
            // The generated constant's value packs three parts: table, column and type text,
            // joined by the separator. With separator '$', table Orders, column Id and type text
            // T, dd is "Orders$Id$T". None of the parts is escaped, so a separator character or
            // double quote inside a name ends up in the generated literal unchanged.
            string dd = (strEntityTableName + ss + strColumnName + ss + fieldType);

            // The table-comment argument is not used in this overload; only the column comment
            // goes into the generated summary.
            string TableNameStaticReadonly = "";
            // VB output needs no terminating semicolon, and C# output ends with ";".
            if (this.p_languageType == LanguageType.VB)
            {
                // Column-comment continuation lines get eight spaces before "'''", matching the
                // member's indentation. The member name is the raw column name, such as "Public
                // Shared ReadOnly Id As String = "Orders$Id$T"".
                string[] strTableNameStaticReadonlyVB = {"        ''' <summary>",
				"\r\n        ''' 信息描述: ", strColComments.Replace("\n", "\n        ''' ").Replace("\t", ""), "\r\n        ''' </summary>",
				"\r\n        Public Shared ReadOnly " ,strColumnName ," As String = \"",dd,"\"" ,"\r\n"};

                // Concatenated as is; the fragment ends with "\r\n", so successive calls stack one
                // member per block.
                TableNameStaticReadonly = string.Concat(strTableNameStaticReadonlyVB);
            }
            else
            {
                // C# form of the same member, such as public static readonly string
                // Id="Orders$Id$T"; followed by a line break. strColComments must not be null,
                // because Replace is called on it.
                string[] strTableNameStaticReadonly = {"        /// <summary>",
				"\r\n        /// 信息描述: ", strColComments.Replace("\n", "\n        /// ").Replace("\t", ""), "\r\n        /// </summary>",
				"\r\n        public static readonly string " ,strColumnName ,"=\"",dd,"\";\r\n"};

                // The result is only the member text; the surrounding class header comes from
                // GetTableColumnHeader.
                TableNameStaticReadonly = string.Concat(strTableNameStaticReadonly);

            }
            // Returns one complete documented member ready to append inside the Column class.
            return TableNameStaticReadonly;
        }





        /// <summary>
        /// 获取表的列定义
        /// </summary>
        internal string GetTableColumnStaticReadOnly(string strEntityTableName, string strTableComments, string strColumnName, string strColComments, string strColDbType, string prefix)
        {
            // Type lookup and value packing are the same as in the overload without a prefix; only
            // the member name changes.
            string fieldTypeString = GetCSharpTypeFromDbType(strColDbType);
            string fieldType = GetCSharpTypeFullNameBySimpeName(fieldTypeString);

            // The same separator character is used, so values from both overloads share one
            // format.
            string ss = this.p_chrEntityColumnSplit.ToString();
            // The prefix is not included in dd. With prefix "C_", the member is named C_Id but its
            // value remains "Orders$Id$T".
            string dd = (strEntityTableName + ss + strColumnName + ss + fieldType);

            string TableNameStaticReadonly = "";

            // A null prefix is normalised to empty so that the Trim call below cannot throw.
            if (string.IsNullOrEmpty(prefix))
                prefix = string.Empty;
            // Surrounding whitespace is removed, so a prefix of "  " adds nothing to the name and
            // " C_ " becomes "C_".
            prefix = prefix.Trim();
            // The language branches mirror the overload without a prefix, with the prefix placed
            // directly before the column name.
            if (this.p_languageType == LanguageType.VB)
            {
                // The VB member name is prefix followed by column, such as "Public Shared ReadOnly
                // C_Id As String = ..."; an empty prefix gives the same output as the other
                // overload.
                string[] strTableNameStaticReadonlyVB = {"        ''' <summary>",
				"\r\n        ''' 信息描述: ", strColComments.Replace("\n", "\n        ''' ").Replace("\t", ""), "\r\n        ''' </summary>",
				"\r\n        Public Shared ReadOnly " ,prefix,strColumnName ," As String = \"",dd,"\"" ,"\r\n"};

                TableNameStaticReadonly = string.Concat(strTableNameStaticReadonlyVB);
            }
            else
            {
                // The C# member name is prefix plus column, such as public static readonly string
                // C_Id="Orders$Id$T";.
                string[] strTableNameStaticReadonly = {"        /// <summary>",
				"\r\n        /// 信息描述: ", strColComments.Replace("\n", "\n        /// ").Replace("\t", ""), "\r\n        /// </summary>",
				"\r\n        public static readonly string " ,prefix,strColumnName ,"=\"",dd,"\";\r\n"};

                TableNameStaticReadonly = string.Concat(strTableNameStaticReadonly);

            }
            // Returns one member; calling both overloads for the same column with an empty prefix
            // would emit two members with the same name.
            return TableNameStaticReadonly;
        }


        /// <summary>
        /// 获取表名定义
        /// </summary>
		internal string GetTableNameStaticReadOnly(string strEntityTableName, string strTableComments)
        {

            // For the table-name member, the string value is just the table name, with no
            // separator or type text.
            string strColumnName = strEntityTableName;

            // Holds the emitted member; the member name is always the fixed identifier TableName.
            string TableNameStaticReadonly = "";
            // The branches differ only in VB versus C# syntax and comment markers.
            if (this.p_languageType == LanguageType.VB)
            {
                // Continuation lines of the table comment get four spaces before "'''", while the
                // summary's first line has eight. For table Orders the member is "Public Shared
                // ReadOnly TableName As String = "Orders"".
                string[] strTableNameStaticReadonlyVB = {"        ''' <summary>",
				"\r\n        ''' 表名 表原信息描述: ", strTableComments.Replace("\n", "\n    ''' ").Replace("\t", ""), "\r\n        ''' </summary>",
				"\r\n        Public Shared ReadOnly TableName As String = \"" ,strColumnName ,"\"" ,"\r\n"};

                // Concatenation yields one member ending in "\r\n".
                TableNameStaticReadonly = string.Concat(strTableNameStaticReadonlyVB);
            }
            else
            {
                // C# form, such as public static readonly string TableName="Orders";
                // strTableComments must not be null, because Replace is called on it.
                string[] strTableNameStaticReadonly = {"        /// <summary>",
				"\r\n        /// 表名 表原信息描述: ", strTableComments.Replace("\n", "\n    /// ").Replace("\t", ""), "\r\n        /// </summary>",
				"\r\n        public static readonly string TableName=\"" ,strColumnName ,"\";\r\n"};

                // Produces the same member layout as the column members, so it can sit in the same
                // Column class.
                TableNameStaticReadonly = string.Concat(strTableNameStaticReadonly);

            }
            // Returns the single TableName member text.
            return TableNameStaticReadonly;
        }

        /// <summary>
        /// 获取表名定义
        /// </summary>
        internal string GetTableNameStaticReadOnly(string strEntityTableName, string strTableComments, string prefix)
        {

            // The value is still the bare table name; only the member identifier takes the prefix.
            string strColumnName = strEntityTableName;

            string TableNameStaticReadonly = "";
            // A null prefix is normalised to empty before Trim so that it cannot throw.
            if (string.IsNullOrEmpty(prefix))
                prefix = string.Empty;
            // After trimming, a whitespace-only prefix yields the plain identifier TableName.
            prefix = prefix.Trim();

            // Same VB and C# split as the overload without a prefix.
            if (this.p_languageType == LanguageType.VB)
            {
                // The prefix goes directly before "TableName", so prefix "T_" gives "Public Shared
                // ReadOnly T_TableName As String = "Orders"".
                string[] strTableNameStaticReadonlyVB = {"        ''' <summary>",
				"\r\n        ''' 表名 表原信息描述: ", strTableComments.Replace("\n", "\n    ''' ").Replace("\t", ""), "\r\n        ''' </summary>",
				"\r\n        Public Shared ReadOnly ",prefix,"TableName As String = \"" ,strColumnName ,"\"" ,"\r\n"};

                TableNameStaticReadonly = string.Concat(strTableNameStaticReadonlyVB);
            }
            else
            {
                // C# form with the prefix, such as public static readonly string
                // T_TableName="Orders";.
                string[] strTableNameStaticReadonly = {"        /// <summary>",
				"\r\n        /// 表名 表原信息描述: ", strTableComments.Replace("\n", "\n    /// ").Replace("\t", ""), "\r\n        /// </summary>",
				"\r\n        public static readonly string ",prefix,"TableName=\"" ,strColumnName ,"\";\r\n"};

                TableNameStaticReadonly = string.Concat(strTableNameStaticReadonly);

            }
            // Returns one member; when the prefix is empty the text is identical to the overload
            // without a prefix.
            return TableNameStaticReadonly;
        }

    }
}
