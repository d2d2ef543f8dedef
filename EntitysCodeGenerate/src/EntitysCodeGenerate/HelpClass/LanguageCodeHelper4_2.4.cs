/*
 * Generates the source text of the collection-level members for an entity collection class, as
 * either VB or C# code. The one method here fills one of two verbatim-string templates with
 * string.Format. The table name becomes the collection type and its element type, and the table
 * comment goes into the first doc summary. The emitted members fall into two groups: batch
 * persistence calls, each forwarded to a freshly built ORMaps object, and XML round-tripping that
 * wraps or splits per-entity XML. The choice between the templates, and whether any text is
 * produced at all, depends on two fields of this partial class that callers set beforehand.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Xml; /*导入名字空间*/
using System.Security;	
using System.Security.Cryptography;
using System.IO;
using System.Text;
using System.Data.Common;
using SelreVik.HelpClass;

namespace EntitysCodeGenerate.HelpClass
{
    public partial class LanguageCodeHelper4_2
    {
        #region Entity

        /// <summary>
        /// Returns the ready-to-paste member block for the collection class named
        /// strEntityTableName plus "S", for example "Users" gives a class "UsersS" whose elements
        /// are "Users". strTableComment fills placeholder {0} and strEntityTableName fills {1}, in
        /// both templates. strTableComment must not be null, because Replace is called on it before
        /// formatting, and a null value throws NullReferenceException. The result carries no class
        /// header or closing brace, so the caller must place it inside the generated collection
        /// class body. That body needs DataTable, Formatting, Encoding, File, ORMaps, BaseEntity
        /// and CommonHelp to resolve there.
        /// </summary>
        private string GetEntitysMethodWithPama(string strEntityTableName, string strTableComment)
        {
            // Starts empty so that an early exit hands the caller an empty string and never null,
            // which lets it be concatenated straight into the class text.
            string codeContent = string.Empty;
            // When p_blnChkORMap is false, no collection members are generated at all. The caller
            // then gets string.Empty and the collection class is emitted without ToDataTable,
            // Save, Delete or XML helpers.
            if (!p_blnChkORMap) return codeContent;

            // Only LanguageType.VB picks the VB template; every other value of p_languageType
            // falls through to the C# template. The two templates declare the same members with
            // the same doc texts and differ only in syntax. A member added to one should be added
            // to the other to keep VB and C# output in step.
            if (p_languageType == LanguageType.VB)
            {
                // VB template; it needs no brace escaping because VB text contains no literal
                // braces, and doubled quotes emit single quotes. Each Sub or Function builds a new
                // ORMaps(Of BaseEntity, {1}S) from a new entity instance and Me, so no mapper
                // state is kept between calls. ToXml with no argument forwards Formatting.None.
                // The string overloads wrap each entity's ToXml or ToXml_ output in
                // <{1}S>...</{1}S>, one entity per line. FromXml appends to Me without clearing it
                // first. Its loop stops either when GetSubXmlString returns -1 or when it yields
                // an empty substring.
                codeContent = string.Format(@"
        ''' <summary>
        ''' 将{0}实体集转化到内存中一个数据表
        ''' </summary>
        ''' <returns>与实体集数据对等的内存中一个数据表</returns>
        Public Function ToDataTable() As DataTable
            Dim ormaps = New ORMaps(Of BaseEntity, {1}S)(New {1}(), Me)
            Return ormaps.ToDataTable()
        End Function 
        ''' <summary>
        ''' 批量保存实体集中的对象信息 比较实体前后的值(并与实体默认初始值比较确定保存哪些字段)，若有与主键记录相同的就更新，没有就插入
        ''' </summary>
        ''' <returns>受影响的行数</returns>
        Public Function Save() As Integer
            Dim ormaps = New ORMaps(Of BaseEntity, {1}S)(New {1}(), Me)
            Return ormaps.Save()
        End Function
        ''' <summary>
        ''' 批量保存实体集中的对象信息 比较实体前后的值，若有与主键字段记录相同的就更新，没有就插入，保存全部字段
        ''' </summary>
        ''' <returns>受影响的行数</returns>
        Public Function SaveAll() As Integer
            Dim ormaps = New ORMaps(Of BaseEntity, {1}S)(New {1}(), Me)
            Return ormaps.SaveAll()
        End Function
        ''' <summary>
        ''' 批量保存实体集中的对象信息 比较实体前后的值，若有与主键字段记录相同的就更新，没有就插入，保存全部字段
        ''' 其中若与实体属性字段初始值相同则置该字段为空
        ''' </summary>
        ''' <returns>受影响的行数</returns>
        Public Function SaveEx() As Integer
            Dim ormaps = New ORMaps(Of BaseEntity, {1}S)(New {1}(), Me)
            Return ormaps.SaveEx()
        End Function
        ''' <summary>
        ''' 通过实体集中的对象信息映射及主键约束批量删除实体集对应表中的多条数据
        ''' </summary>
        ''' <returns>执行删除并返回受影响的行数</returns>
        Public Function Delete() As Integer
            Dim ormaps = New ORMaps(Of BaseEntity, {1}S)(New {1}(), Me)
            Return ormaps.Delete()
        End Function
        ''' <summary>
        ''' 批量保存实体集中的对象信息,先Delete后Insert 比较实体前后默认的初始值,且不插入与实体初始值相同的字段值
        ''' </summary>
        ''' <returns>先Delete后Insert并返回受影响的行数</returns>
        Public Function DelInsert() As Integer
            Dim ormaps = New ORMaps(Of BaseEntity, {1}S)(New {1}(), Me)
            return ormaps.DelInsert()
        End Function
        ''' <summary>
        ''' 批量保存实体集中的对象信息,先Delete后Insert 比较实体前后默认的初始值,且不插入与实体初始值相同的字段值
        ''' </summary>
        ''' <param name=""strConditionKey""></param>
        ''' <returns>先Delete后Insert并返回受影响的行数</returns>
        Public Function DelInsert(ByVal strConditionKey As String) As Integer
            Dim ormaps = New ORMaps(Of BaseEntity, {1}S)(New {1}(), Me)
            return ormaps.DelInsert(strConditionKey)
        End Function
        ''' <summary>
        ''' 批量保存实体集中的对象信息,先Delete后Insert 比较实体前后默认的初始值,且不插入与实体初始值相同的字段值
        ''' </summary>
        ''' <param name=""arrConditionKey"">指定作为Delete依据字段,一个或多个,可以使用对应的EntityColumn属性</param>
        ''' <returns>先Delete后Insert并返回受影响的行数</returns>
        Public Function DelInsert(ByVal arrConditionKey AS String()) As Integer
            Dim ormaps = New ORMaps(Of BaseEntity, {1}S)(New {1}(), Me)
            return ormaps.DelInsert(arrConditionKey)
        End Function
        ''' <summary>
        ''' 批量保存实体集中的对象信息,先Delete后Insert 插入所有字段,其中若与实体字段初始值相同则置该字段为空
        ''' </summary>
        ''' <returns>先Delete后Insert并返回受影响的行数</returns>
        Public Function DelInsertEx() As Integer
            Dim ormaps = New ORMaps(Of BaseEntity, {1}S)(New {1}(), Me)
            return ormaps.DelInsertEx()
        End Function
        ''' <summary>
        ''' 批量保存实体集中的对象信息,先Delete后Insert 插入所有字段,其中若与实体字段初始值相同则置该字段为空
        ''' </summary>
        ''' <param name=""strConditionKey""></param>
        ''' <returns>先Delete后Insert并返回受影响的行数</returns>
        Public Function DelInsertEx(ByVal strConditionKey As String) As Integer
            Dim ormaps = New ORMaps(Of BaseEntity, {1}S)(New {1}(), Me)
            return ormaps.DelInsertEx(strConditionKey)
        End Function
        ''' <summary>
        ''' 批量保存实体集中的对象信息,先Delete后Insert 插入所有字段,其中若与实体字段初始值相同则置该字段为空
        ''' </summary>
        ''' <param name=""arrConditionKey"">指定作为Delete依据字段,一个或多个,可以使用对应的EntityColumn属性</param>
        ''' <returns>先Delete后Insert并返回受影响的行数</returns>
        Public Function DelInsertEx(ByVal arrConditionKey AS String()) As Integer
            Dim ormaps = New ORMaps(Of BaseEntity, {1}S)(New {1}(), Me)
            return ormaps.DelInsertEx(arrConditionKey)
        End Function
        ''' <summary>
        ''' 批量保存实体集中的对象信息,先Delete后Insert 插入所有字段
        ''' </summary>
        ''' <returns>先Delete后Insert并返回受影响的行数</returns>
        Public Function DelInsertAll() As Integer
            Dim ormaps = New ORMaps(Of BaseEntity, {1}S)(New {1}(), Me)
            return ormaps.DelInsertAll()
        End Function
        ''' <summary>
        ''' 批量保存实体集中的对象信息,先Delete后Insert 插入所有字段
        ''' </summary>
        ''' <param name=""strConditionKey""></param>
        ''' <returns>先Delete后Insert并返回受影响的行数</returns>
        Public Function DelInsertAll(ByVal strConditionKey As String) As Integer
            Dim ormaps = New ORMaps(Of BaseEntity, {1}S)(New {1}(), Me)
            return ormaps.DelInsertAll(strConditionKey)
        End Function
        ''' <summary>
        ''' 批量保存实体集中的对象信息,先Delete后Insert 插入所有字段
        ''' </summary>
        ''' <param name=""arrConditionKey"">指定作为Delete依据字段,一个或多个,可以使用对应的EntityColumn属性</param>
        ''' <returns>先Delete后Insert并返回受影响的行数</returns>
        Public Function DelInsertAll(ByVal arrConditionKey AS String()) As Integer
            Dim ormaps = New ORMaps(Of BaseEntity, {1}S)(New {1}(), Me)
            return ormaps.DelInsertAll(arrConditionKey)
        End Function
        ''' <summary>
        ''' 将持久化实体集信息输出成Xml格式文本信息(不含DataType属性)
        ''' </summary>
        ''' <returns>与持久化实体集信息相对应Xml的文本信息</returns>
        Public Function ToXml() As String
            Return Me.ToXml(Formatting.None)
        End Function
        ''' <summary>
        ''' 将持久化实体集信息输出成Xml格式文本信息(不含DataType属性)
        ''' </summary>
        ''' <param name=""xmlFormatting"">指定 System.Xml.XmlTextWriter 的格式设置选项</param>
        ''' <returns>与持久化实体集信息相对应Xml指定格式化后的文本信息(不含DataType属性)</returns>
        Public Function ToXml(ByVal xmlFormatting As Formatting) As String
            Dim sb As New StringBuilder()
            Dim strName As String = ""{1}S""
            sb.AppendLine(""<"" + strName + "">"")
            For Each e As {1} In Me
                sb.AppendLine(e.ToXml(xmlFormatting))
            Next
            sb.AppendLine(""</"" + strName + "">"")
            Return sb.ToString()
        End Function
        ''' <summary>
        ''' 将持久化实体集信息输出成Xml格式信息并写入到文件(不含DataType属性)
        ''' </summary>
        ''' <param name=""filename"">要写入的文件名。如果目标文件已存在，则覆盖该文件。</param>
        ''' <param name=""encoding"">一个 System.Text.Encoding 对象，表示应用于字符串的编码。</param>
        ''' <param name=""xmlFormatting"">指定 System.Xml.XmlTextWriter 的格式设置选项</param>
        Public Sub ToXml(ByVal filename As String, ByVal encoding As Encoding, ByVal xmlFormatting As Formatting)
            Dim xmlString As String = Me.ToXml(xmlFormatting)
            File.WriteAllText(filename, xmlString, encoding)
        End Sub
        ''' <summary>
        ''' 将持久化实体集信息输出成Xml格式文本信息(含DataType属性)
        ''' </summary>
        ''' <param name=""xmlFormatting"">指定 System.Xml.XmlTextWriter 的格式设置选项</param>
        ''' <returns>与持久化实体集信息相对应Xml指定格式化后的文本信息</returns>
        Public Function ToXml_(ByVal xmlFormatting As Formatting) As String
            Dim sb As New StringBuilder()
            Dim strName As String = ""{1}S""
            sb.AppendLine(""<"" + strName + "">"")
            For Each e As {1} In Me
                sb.AppendLine(e.ToXml_(xmlFormatting))
            Next
            sb.AppendLine(""</"" + strName + "">"")
            Return sb.ToString()
        End Function
        ''' <summary>
        ''' 将持久化实体集信息输出成Xml格式信息并写入到文件(含DataType属性)
        ''' </summary>
        ''' <param name=""filename"">要写入的文件名。如果目标文件已存在，则覆盖该文件。</param>
        ''' <param name=""encoding"">一个 System.Text.Encoding 对象，表示应用于字符串的编码。</param>
        ''' <param name=""xmlFormatting"">指定 System.Xml.XmlTextWriter 的格式设置选项</param>
        Public Sub ToXml_(ByVal filename As String, ByVal encoding As Encoding, ByVal xmlFormatting As Formatting)
            Dim xmlString As String = Me.ToXml_(xmlFormatting)
            File.WriteAllText(filename, xmlString, encoding)
        End Sub
        ''' <summary>
        ''' 通过与持久化实体集信息相对应Xml格式的文本信息实例化到该实体集
        ''' </summary>
        ''' <param name=""xmlString""></param>
        ''' <returns>实例化该实体集信息并与持久化实体信息相对应xmlString文本信息一致</returns>
        Public Function FromXml(ByVal xmlString As String) As {1}S
            Dim index As Int32 = 0
            Dim strSubXml As String = String.Empty
            While index <> -1
                index = CommonHelp.GetSubXmlString(xmlString, ""{1}"", index, strSubXml)
                If strSubXml <> String.Empty Then
                    Dim entity As New {1}()
                    entity = entity.FromXml(strSubXml)
                    Me.Add(entity)
                Else
                    Exit While
                End If
            End While
            Return Me
        End Function
        ''' <summary>
        ''' 通过与持久化实体集信息相对应Xml格式的文本信息实例化到该实体集
        ''' </summary>
        ''' <param name=""filename"">要打开以进行读取的文件</param>
        ''' <returns>实例化该实体集信息并与持久化实体信息相对应xmlString文本信息一致</returns>
        Public Function FromXmlFile(ByVal filename As String) As {1}S
            Dim xmlString As String = File.ReadAllText(filename)
            Return Me.FromXml(xmlString)
        End Function
        ''' <summary>
        ''' 通过与持久化实体集信息相对应Xml格式的文本信息实例化到该实体集
        ''' </summary>
        ''' <param name=""filename"">要打开以进行读取的文件</param>
        ''' <param name=""encoding"">应用到文件内容的编码。</param>
        ''' <returns>实例化该实体集信息并与持久化实体信息相对应xmlString文本信息一致</returns>
        Public Function FromXmlFile(ByVal filename As String, ByVal encoding As Encoding) As {1}S
            Dim xmlString As String = File.ReadAllText(filename, encoding)
            Return Me.FromXml(xmlString)
        End Function",
                strTableComment.Replace("\n", "\n        ''' ").Replace("\t", ""),
                strEntityTableName);
            }
            else
            {
                // C# template; every literal brace is doubled as {{ or }} because string.Format
                // would otherwise read it as a placeholder and throw FormatException. A single
                // brace added to this text must be escaped the same way. Like the VB template, it
                // starts with a line break and eight spaces of indentation so the members line up
                // at class-member depth. Each method creates its own ORMaps<BaseEntity, {1}S> from
                // a new {1}() and this. The file-writing ToXml and ToXml_ overloads write whole
                // files with File.WriteAllText. FromXmlFile reads a whole file, with or without an
                // explicit encoding, and hands the text to FromXml, which adds the parsed entities
                // to the current collection and returns this.
                codeContent = string.Format(@"
        /// <summary>
        /// 将{0}实体集转化到内存中一个数据表
        /// </summary>
        /// <returns>与实体集数据对等的内存中一个数据表</returns>
        public DataTable ToDataTable()
        {{
            ORMaps<BaseEntity, {1}S> ormaps = new ORMaps<BaseEntity, {1}S>(new {1}(), this);
            return ormaps.ToDataTable();
        }}
        /// <summary>
        /// 批量保存实体集中的对象信息 比较实体前后的值(并与实体默认初始值比较确定保存哪些字段)，若有与主键记录相同的就更新，没有就插入
        /// </summary>
        /// <returns>受影响的行数</returns>
        public int Save()
        {{
            ORMaps<BaseEntity, {1}S> ormaps = new ORMaps<BaseEntity, {1}S>(new {1}(), this);
            return ormaps.Save();
        }}
        /// <summary>
        /// 批量保存实体集中的对象信息 比较实体前后的值，若有与主键字段记录相同的就更新，没有就插入，保存全部字段
        /// </summary>
        /// <returns>受影响的行数</returns>
        public int SaveAll()
        {{
            ORMaps<BaseEntity, {1}S> ormaps = new ORMaps<BaseEntity, {1}S>(new {1}(), this);
            return ormaps.SaveAll();
        }}
        /// <summary>
        /// 批量保存实体集中的对象信息 比较实体前后的值，若有与主键字段记录相同的就更新，没有就插入，保存全部字段
        /// 其中若与实体属性字段初始值相同则置该字段为空
        /// </summary>
        /// <returns>受影响的行数</returns>
        public int SaveEx()
        {{
            ORMaps<BaseEntity, {1}S> ormaps = new ORMaps<BaseEntity, {1}S>(new {1}(), this);
            return ormaps.SaveEx();
        }}
        /// <summary>
        /// 通过实体集中的对象信息映射及主键约束批量删除实体集对应表中的多条数据
        /// </summary>
        /// <returns>执行删除并返回受影响的行数</returns>
        public int Delete()
        {{
            ORMaps<BaseEntity, {1}S> ormaps = new ORMaps<BaseEntity, {1}S>(new {1}(), this);
            return ormaps.Delete();
        }}
        /// <summary>
        /// 批量保存实体集中的对象信息,先Delete后Insert 比较实体前后默认的初始值,且不插入与实体初始值相同的字段值
        /// </summary>
        /// <returns>先Delete后Insert并返回受影响的行数</returns>
        public int DelInsert()
        {{
            ORMaps<BaseEntity, {1}S> ormaps = new ORMaps<BaseEntity, {1}S>(new {1}(), this);
            return ormaps.DelInsert();
        }}
        /// <summary>
        /// 批量保存实体集中的对象信息,先Delete后Insert 比较实体前后默认的初始值,且不插入与实体初始值相同的字段值
        /// </summary>
        /// <param name=""strConditionKey""></param>
        /// <returns>先Delete后Insert并返回受影响的行数</returns>
        public int DelInsert(string strConditionKey)
        {{
            ORMaps<BaseEntity, {1}S> ormaps = new ORMaps<BaseEntity, {1}S>(new {1}(), this);
            return ormaps.DelInsert(strConditionKey);
        }}
        /// <summary>
        /// 批量保存实体集中的对象信息,先Delete后Insert 比较实体前后默认的初始值,且不插入与实体初始值相同的字段值
        /// </summary>
        /// <param name=""arrConditionKey"">指定作为Delete依据字段,一个或多个,可以使用对应的EntityColumn属性</param>
        /// <returns>先Delete后Insert并返回受影响的行数</returns>
        public int DelInsert(string[] arrConditionKey)
        {{
            ORMaps<BaseEntity, {1}S> ormaps = new ORMaps<BaseEntity, {1}S>(new {1}(), this);
            return ormaps.DelInsert(arrConditionKey);
        }}
        /// <summary>
        /// 批量保存实体集中的对象信息,先Delete后Insert 插入所有字段,其中若与实体字段初始值相同则置该字段为空
        /// </summary>
        /// <returns>先Delete后Insert并返回受影响的行数</returns>
        public int DelInsertEx()
        {{
            ORMaps<BaseEntity, {1}S> ormaps = new ORMaps<BaseEntity, {1}S>(new {1}(), this);
            return ormaps.DelInsertEx();
        }}
        /// <summary>
        /// 批量保存实体集中的对象信息,先Delete后Insert 插入所有字段,其中若与实体字段初始值相同则置该字段为空
        /// </summary>
        /// <param name=""strConditionKey""></param>
        /// <returns>先Delete后Insert并返回受影响的行数</returns>
        public int DelInsertEx(string strConditionKey)
        {{
            ORMaps<BaseEntity, {1}S> ormaps = new ORMaps<BaseEntity, {1}S>(new {1}(), this);
            return ormaps.DelInsertEx(strConditionKey);
        }}
        /// <summary>
        /// 批量保存实体集中的对象信息,先Delete后Insert 插入所有字段,其中若与实体字段初始值相同则置该字段为空
        /// </summary>
        /// <param name=""arrConditionKey"">指定作为Delete依据字段,一个或多个,可以使用对应的EntityColumn属性</param>
        /// <returns>先Delete后Insert并返回受影响的行数</returns>
        public int DelInsertEx(string[] arrConditionKey)
        {{
            ORMaps<BaseEntity, {1}S> ormaps = new ORMaps<BaseEntity, {1}S>(new {1}(), this);
            return ormaps.DelInsertEx(arrConditionKey);
        }}
        /// <summary>
        /// 批量保存实体集中的对象信息,先Delete后Insert 插入所有字段
        /// </summary>
        /// <returns>先Delete后Insert并返回受影响的行数</returns>
        public int DelInsertAll()
        {{
            ORMaps<BaseEntity, {1}S> ormaps = new ORMaps<BaseEntity, {1}S>(new {1}(), this);
            return ormaps.DelInsertAll();
        }}
        /// <summary>
        /// 批量保存实体集中的对象信息,先Delete后Insert 插入所有字段
        /// </summary>
        /// <param name=""strConditionKey""></param>
        /// <returns>先Delete后Insert并返回受影响的行数</returns>
        public int DelInsertAll(string strConditionKey)
        {{
            ORMaps<BaseEntity, {1}S> ormaps = new ORMaps<BaseEntity, {1}S>(new {1}(), this);
            return ormaps.DelInsertAll(strConditionKey);
        }}
        /// <summary>
        /// 批量保存实体集中的对象信息,先Delete后Insert 插入所有字段
        /// </summary>
        /// <param name=""arrConditionKey"">指定作为Delete依据字段,一个或多个,可以使用对应的EntityColumn属性</param>
        /// <returns>先Delete后Insert并返回受影响的行数</returns>
        public int DelInsertAll(string[] arrConditionKey)
        {{
            ORMaps<BaseEntity, {1}S> ormaps = new ORMaps<BaseEntity, {1}S>(new {1}(), this);
            return ormaps.DelInsertAll(arrConditionKey);
        }}
        /// <summary>
        /// 将持久化实体集信息输出成Xml格式文本信息(不含DataType属性)
        /// </summary>
        /// <returns>与持久化实体集信息相对应Xml的文本信息</returns>
        public string ToXml()
        {{
            return this.ToXml(Formatting.None);
        }}
        /// <summary>
        /// 将持久化实体集信息输出成Xml格式文本信息(不含DataType属性)
        /// </summary>
        /// <param name=""xmlFormatting"">指定 System.Xml.XmlTextWriter 的格式设置选项</param>
        /// <returns>与持久化实体集信息相对应Xml指定格式化后的文本信息(不含DataType属性)</returns>
        public string ToXml(Formatting xmlFormatting)
        {{
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string strName = ""{1}S"";
            sb.AppendLine(""<"" + strName + "">"");
            foreach ({1} e in this)
            {{
                sb.AppendLine(e.ToXml(xmlFormatting));
            }}
            sb.AppendLine(""</"" + strName + "">"");
            return sb.ToString();
        }}
        /// <summary>
        /// 将持久化实体集信息输出成Xml格式信息并写入到文件(不含DataType属性)
        /// </summary>
        /// <param name=""filename"">要写入的文件名。如果目标文件已存在，则覆盖该文件。</param>
        /// <param name=""encoding"">一个 System.Text.Encoding 对象，表示应用于字符串的编码。</param>
        /// <param name=""xmlFormatting"">指定 System.Xml.XmlTextWriter 的格式设置选项</param>
        public void ToXml(string filename, Encoding encoding, Formatting xmlFormatting)
        {{
            string xmlString = this.ToXml(xmlFormatting);
            File.WriteAllText(filename, xmlString, encoding);
        }}
        /// <summary>
        /// 将持久化实体集信息输出成Xml格式文本信息(含DataType属性)
        /// </summary>
        /// <param name=""xmlFormatting"">指定 System.Xml.XmlTextWriter 的格式设置选项</param>
        /// <returns>与持久化实体集信息相对应Xml指定格式化后的文本信息</returns>
        public string ToXml_(Formatting xmlFormatting)
        {{
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string strName = ""{1}S"";
            sb.AppendLine(""<"" + strName + "">"");
            foreach ({1} e in this)
            {{
                sb.AppendLine(e.ToXml_(xmlFormatting));
            }}
            sb.AppendLine(""</"" + strName + "">"");
            return sb.ToString();
        }}
        /// <summary>
        /// 将持久化实体集信息输出成Xml格式信息并写入到文件(含DataType属性)
        /// </summary>
        /// <param name=""filename"">要写入的文件名。如果目标文件已存在，则覆盖该文件。</param>
        /// <param name=""encoding"">一个 System.Text.Encoding 对象，表示应用于字符串的编码。</param>
        /// <param name=""xmlFormatting"">指定 System.Xml.XmlTextWriter 的格式设置选项</param>
        public void ToXml_(string filename, Encoding encoding, Formatting xmlFormatting)
        {{
            string xmlString = this.ToXml_(xmlFormatting);
            File.WriteAllText(filename, xmlString, encoding);
        }}
        /// <summary>
        /// 通过与持久化实体集信息相对应Xml格式的文本信息实例化到该实体集
        /// </summary>
        /// <param name=""xmlString""></param>
        /// <returns>实例化该实体集信息并与持久化实体信息相对应xmlString文本信息一致</returns>
        public {1}S FromXml(string xmlString)
        {{
            int index = 0;
            string strSubXml = string.Empty;
            while (index != -1) 
            {{
                index = CommonHelp.GetSubXmlString(xmlString, ""{1}"", index, out strSubXml);
                if (strSubXml != string.Empty)
                {{
                    {1} entity = new {1}();
                    entity = entity.FromXml(strSubXml);
                    this.Add(entity);
                }}
                else
                {{
                    break;
                }}
            }}
            return this;
        }}
        /// <summary>
        /// 通过与持久化实体集信息相对应Xml格式的文本信息实例化到该实体集
        /// </summary>
        /// <param name=""filename"">要打开以进行读取的文件</param>
        /// <returns>实例化该实体集信息并与持久化实体信息相对应xmlString文本信息一致</returns>
        public {1}S FromXmlFile(string filename)
        {{
            string xmlString = File.ReadAllText(filename);
            return this.FromXml(xmlString);
        }}
        /// <summary>
        /// 通过与持久化实体集信息相对应Xml格式的文本信息实例化到该实体集
        /// </summary>
        /// <param name=""filename"">要打开以进行读取的文件</param>
        /// <param name=""encoding"">应用到文件内容的编码。</param>
        /// <returns>实例化该实体集信息并与持久化实体信息相对应xmlString文本信息一致</returns>
        public {1}S FromXmlFile(string filename, Encoding encoding)
        {{
            string xmlString = File.ReadAllText(filename, encoding);
            return this.FromXml(xmlString);
        }}",
                strTableComment.Replace("\n", "\n        /// ").Replace("\t", ""),
                strEntityTableName);
            }

            // Holds either string.Empty, when ORM mapping is off, or the formatted VB or C# member
            // block. The returned text has no trailing newline after the last closing End Function
            // or brace, so the caller supplies any separator before the class end.
            return codeContent;
        }
        #endregion
    }
}
