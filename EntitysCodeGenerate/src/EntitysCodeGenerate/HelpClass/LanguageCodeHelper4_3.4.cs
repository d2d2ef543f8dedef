/*
 * Produces the source text for the constructors of a generated entity-collection class, whose name
 * is the entity table name with "S" appended, in either VB or C#. The text is built only when
 * p_blnChkORMap is set; otherwise the method returns an empty string. In the generated text, each
 * constructor creates an ORMaps over a fresh entity instance and the collection itself, then calls
 * GetEntitys with whatever filter, operator, sort or DbCore arguments that overload takes. The
 * table comment is spliced into every XML doc summary, so a multi-line comment still renders as a
 * valid doc block.
 */
using System;
using SelreVik.HelpClass;

namespace EntitysCodeGenerate.HelpClass
{
    public partial class LanguageCodeHelper4_3
    {
        /// <summary>
        /// 获取实体集构造函数
        /// </summary>
        /// <param name="strEntityTableName">实体表名</param>
        /// <param name="strTableComment">实体对应的数据库表注释</param>
        /// <returns></returns>
        private string GetEntitysConstructWithPama(string strEntityTableName, string strTableComment)
        {
            // Starts as empty so that an early exit hands back a string the caller can concatenate
            // with no null check. With the ORMap option off, the generated collection class gets
            // no data-loading constructors from this method.
            string strResult = string.Empty;
            // p_blnChkORMap gates the whole block. Every constructor emitted below calls ORMaps
            // and GetEntitys, so it only makes sense when the ORMap option is chosen; when it is
            // false, none of that text is produced.
            if (p_blnChkORMap == false)
            {
                // Returns string.Empty, not null.
                return strResult;
            }
            // Only LanguageType.VB selects the VB template; any other value falls through to the
            // C# template. Both templates emit the same set of overloads with the same guards. In
            // each summary the table comment is first rewritten with Replace("\n", newline plus
            // indent plus doc prefix), and then every tab is stripped. So "A\nB" becomes "A\n\t
            // /// B" and then "A\n    /// B", which keeps each comment line inside the doc block.
            // Some summaries insert "\t" before the indent and some don't; the tab removal makes
            // both come out the same. The tab removal also deletes any tabs inside the table
            // comment itself. In the generated code, overloads that take parallel arrays, or a
            // ListDictionary with an operator array, check that the lengths match. On a mismatch
            // they skip the query, and the collection is left as constructed, with nothing loaded.
            // The generated text names ListDictionary, ORMaps, BaseEntity, Operation,
            // OrderDirection and DbCore, so those must resolve where the output is compiled.
            if (p_languageType == LanguageType.VB)
            {
                //实体实例化
                strResult = @"
        ''' <summary>
        ''' " + strTableComment.Replace("\n", "\n\t    ''' ").Replace("\t", "") + @"实体集
        ''' </summary>
        ''' <param name=""blnRetrieveData"">是否获取所有数据到实体集对象的标示(true获取所有实例信息,false仅实例化对象)</param>
        Public Sub New(ByVal blnRetrieveData As Boolean)
            If blnRetrieveData Then
                Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + @"S)(New " + strEntityTableName + @"(), Me)
                ormaps.GetEntitys(New ListDictionary())
            End If
        End Sub
        ''' <summary>
        ''' " + strTableComment.Replace("\n", "\n\t    ''' ").Replace("\t", "") + @"实体集
        ''' </summary>
        ''' <param name=""blnRetrieveData"">是否获取所有数据到实体集对象的标示(true获取所有实例信息,false及实例化对象)</param>
        ''' <param name=""orderColumns"">排序字段数组</param>
        ''' <param name=""orderDirections"">对应排序方向</param>
        Public Sub New(ByVal blnRetrieveData As Boolean, ByVal orderColumns As String() , ByVal orderDirections As OrderDirection())
            If blnRetrieveData Then
                Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + @"S)(New " + strEntityTableName + @"(), Me)
                ormaps.GetEntitys(New ListDictionary(), New Operation() {}, orderColumns, orderDirections)
            End If
        End Sub
        ''' <summary>
        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + @"实体集
        ''' </summary>
        ''' <param name=""colName"">实体字段名</param>
        ''' <param name=""colValue"">实体字段名匹配相等的值</param>
        Public Sub New(ByVal colName As String,ByVal colValue As Object)
            Dim listColAndValue = New ListDictionary()
            listColAndValue.Add(colName, colValue)
            Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + @"S)(New " + strEntityTableName + @"(),Me)
            ormaps.GetEntitys(listColAndValue)
        End Sub
        ''' <summary>
        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + @"实体集
        ''' </summary>
        ''' <param name=""colName"">实体字段名</param>
        ''' <param name=""operate"">比较操作符</param>
        ''' <param name=""colValue"">实体字段名对应的值</param>
        Public Sub New(ByVal colName As String, ByVal operate As Operation,ByVal colValue As Object)
            Dim listColAndValue = New ListDictionary()
            listColAndValue.Add(colName, colValue)
            Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + @"S)(New " + strEntityTableName + @"(),Me)
            ormaps.GetEntitys(listColAndValue, operate)
        End Sub
        ''' <summary>
        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + @"实体集
        ''' </summary>
        ''' <param name=""colName"">实体字段名</param>
        ''' <param name=""operate"">比较操作符</param>
        ''' <param name=""colValue"">实体字段名对应的值</param>
        ''' <param name=""orderColumn"">排序字段</param>
        ''' <param name=""orderDirection"">对应排序方向</param>
        Public Sub New(ByVal colName As String, ByVal operate As Operation, ByVal colValue As Object, ByVal orderColumn As String , ByVal orderDirection As OrderDirection)
            Dim listColAndValue = New ListDictionary()
            listColAndValue.Add(colName, colValue)
            Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + @"S)(New " + strEntityTableName + @"(), Me)
            ormaps.GetEntitys(listColAndValue, New Operation() { operate }, New String() { orderColumn }, New OrderDirection() { orderDirection })
        End Sub
        ''' <summary>
        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + @"实体集
        ''' </summary>
        ''' <param name=""colName"">实体字段名</param>
        ''' <param name=""operate"">比较操作符</param>
        ''' <param name=""colValue"">实体字段名对应的值</param>
        ''' <param name=""orderColumns"">排序字段数组</param>
        ''' <param name=""orderDirections"">对应排序方向</param>
        Public Sub New(ByVal colName As String, ByVal operate As Operation, ByVal colValue As Object, ByVal orderColumns As String() , ByVal orderDirections As OrderDirection())
            Dim listColAndValue = New ListDictionary()
            listColAndValue.Add(colName, colValue)
            Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + @"S)(New " + strEntityTableName + @"(), Me)
            ormaps.GetEntitys(listColAndValue, New Operation() { operate }, orderColumns, orderDirections)
        End Sub
        ''' <summary>
        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + @"实体集
        ''' </summary>
        ''' <param name=""colNames"">实体字段名数组</param>
        ''' <param name=""colValues"">实体字段名数组匹配相等的值</param>
        Public Sub New(ByVal colNames As String(), ByVal colValues As Object())
            If colNames.Length = colValues.Length Then
                Dim listColAndValue = New ListDictionary()
                For  i As Integer = 0 To colNames.Length - 1
                    listColAndValue.Add(colNames(i), colValues(i))
                Next
                Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + @"S)(New " + strEntityTableName + @"(), Me)
                ormaps.GetEntitys(listColAndValue)
            End If
        End Sub
        ''' <summary>
        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + @"实体集
        ''' </summary>
        ''' <param name=""colNames"">实体字段名数组</param>
        ''' <param name=""operates"">比较操作符数组</param>
        ''' <param name=""colValues"">实体字段名数组对应的值</param>
        ''' <param name=""orderColumns"">排序字段数组</param>
        Public Sub New(ByVal colNames As String(), ByVal operates As Operation(), ByVal colValues As Object(), ByVal orderColumns As String())
            If colNames.Length = colValues.Length And colNames.Length = colValues.Length Then
                Dim listColAndValue = New ListDictionary()
                For i As Integer = 0 To colNames.Length - 1
                    listColAndValue.Add(colNames(i), colValues(i))
                Next
                Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + @"S)(New " + strEntityTableName + @"(), Me)
                ormaps.GetEntitys(listColAndValue, operates, orderColumns)
            End If
        End Sub
        ''' <summary>
        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + @"实体集
        ''' </summary>
        ''' <param name=""colNames"">实体字段名数组</param>
        ''' <param name=""operates"">比较操作符数组</param>
        ''' <param name=""colValues"">实体字段名数组对应的值</param>
        ''' <param name=""orderColumns"">排序字段数组</param>
        ''' <param name=""orderDirections"">对应排序方向</param>
        Public Sub New(ByVal colNames As String(), ByVal operates As Operation(), ByVal colValues As Object(), ByVal orderColumns As String(), ByVal orderDirections As OrderDirection())
            If colNames.Length = colValues.Length And colNames.Length = colValues.Length Then
                Dim listColAndValue = New ListDictionary()
                For i As Integer = 0 To colNames.Length - 1
                    listColAndValue.Add(colNames(i), colValues(i))
                Next
                Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + @"S)(New " + strEntityTableName + @"(), Me)
                ormaps.GetEntitys(listColAndValue, operates, orderColumns, orderDirections)
            End If
        End Sub
        ''' <summary>
        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + @"实体集
        ''' </summary>
        ''' <param name=""listColAndValue"">实体字段名及对应匹配相等的值</param>
        Public Sub New(ByVal listColAndValue As ListDictionary)
            Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + @"S)(New " + strEntityTableName + @"(), Me)
            ormaps.GetEntitys(listColAndValue)
        End Sub
        ''' <summary>
        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + @"实体集
        ''' </summary>
        ''' <param name=""listColAndValue"">实体字段名及对应匹配的值</param>
        ''' <param name=""operates"">实体字段名对应比较操作符</param>
        Public Sub New(ByVal listColAndValue As ListDictionary, ByVal operates As Operation())
            If listColAndValue.Count = operates.Length Then
                Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + @"S)(New " + strEntityTableName + @"(), Me)
                ormaps.GetEntitys(listColAndValue, operates)
            End If
        End Sub
        ''' <summary>
        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + @"实体集
        ''' </summary>
        ''' <param name=""listColAndValue"">实体字段名及对应匹配的值</param>
        ''' <param name=""operates"">实体字段名对应比较操作符</param>
        ''' <param name=""orderColumns"">排序字段数组</param>
        ''' <param name=""orderDirections"">对应排序方向</param>
        Public Sub New(ByVal listColAndValue As ListDictionary, ByVal operates As Operation(), ByVal orderColumns As String(),ByVal orderDirections As OrderDirection())
            If listColAndValue.Count = operates.Length Then
                Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + @"S)(New " + strEntityTableName + @"(), Me)
                ormaps.GetEntitys(listColAndValue, operates, orderColumns, orderDirections)
            End If
        End Sub
        ''' <summary>
        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + @"实体集
        ''' </summary>
        ''' <param name=""orderColumn"">排序字段</param>
        ''' <param name=""orderDirection"">排序方向</param>
        Public Sub New(ByVal orderColumn As String,ByVal orderDirection As OrderDirection)
            Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + @"S)(New " + strEntityTableName + @"(), Me)
            ormaps.GetEntitys(New ListDictionary(), New Operation() { }, New String() { orderColumn }, New OrderDirection() { orderDirection })
        End Sub
        ''' <summary>
        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + @"实体集
        ''' </summary>
        ''' <param name=""orderColumns"">排序字段数组</param>
        ''' <param name=""orderDirections"">对应排序方向</param>
        Public Sub New(ByVal orderColumns As String(),ByVal orderDirections As OrderDirection())
            Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + @"S)(New " + strEntityTableName + @"(), Me)
            ormaps.GetEntitys(New ListDictionary(), New Operation() { }, orderColumns, orderDirections)
        End Sub
        ''' <summary>
        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + @"实体集
        ''' </summary>
        ''' <param name=""dbCore"">数据库访问核心类DbCore实例(用于DbCore事务)</param>
        ''' <param name=""listColAndValue"">实体字段名及对应匹配的值</param>
        ''' <param name=""operates"">实体字段名对应比较操作符</param>
        ''' <param name=""orderColumns"">排序字段数组</param>
        ''' <param name=""orderDirections"">对应排序方向</param>
        Public Sub New(ByVal dbCore As DbCore, ByVal listColAndValue As ListDictionary, ByVal operates As Operation(), ByVal orderColumns As String(),ByVal orderDirections As OrderDirection())
            If listColAndValue.Count = operates.Length Then
                Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + @"S)(New " + strEntityTableName + @"(), Me)
                ormaps.GetEntitys(dbCore, listColAndValue, operates, orderColumns, orderDirections)
            End If
        End Sub
        ''' <summary>
        ''' " + strTableComment.Replace("\n", "\n    ''' ").Replace("\t", "") + @"实体集
        ''' </summary>
        ''' <param name=""dbCore"">数据库访问核心类DbCore实例(用于DbCore事务)</param>
        ''' <param name=""colNames"">实体字段名数组</param>
        ''' <param name=""operates"">实体字段名对应比较操作符</param>
        ''' <param name=""colValues"">实体字段名数组对应的值</param>
        ''' <param name=""orderColumns"">排序字段数组</param>
        ''' <param name=""orderDirections"">对应排序方向</param>
        Public Sub New(ByVal dbCore As DbCore, ByVal colNames As String(), ByVal operates As Operation(), ByVal colValues As Object(), ByVal orderColumns As String(), ByVal orderDirections As OrderDirection())
            If colNames.Length = operates.Length And colNames.Length = colValues.Length Then
                Dim listColAndValue = New ListDictionary()
                For i As Integer = 0 To colNames.Length - 1
                    listColAndValue.Add(colNames(i), colValues(i))
                Next
                Dim ormaps = New ORMaps(Of BaseEntity, " + strEntityTableName + @"S)(New " + strEntityTableName + @"(), Me)
                ormaps.GetEntitys(dbCore, listColAndValue, operates, orderColumns, orderDirections)
            End If
        End Sub";
            }
            else
            {
                //实体实例化
                strResult = @"
        /// <summary>
        /// " + strTableComment.Replace("\n", "\n\t    /// ").Replace("\t", "") + @"实体集
        /// </summary>
        /// <param name=""blnRetrieveData"">是否获取所有数据到实体集对象的标示(true获取所有实例信息,false仅实例化对象)</param>
        public " + strEntityTableName + @"S(bool blnRetrieveData)
        {
            if (blnRetrieveData)
            {
                ORMaps<BaseEntity, " + strEntityTableName + @"S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + @"S>(new " + strEntityTableName + @"(), this);
                ormaps.GetEntitys(new ListDictionary());
            }
        }
        /// <summary>
        /// " + strTableComment.Replace("\n", "\n\t    /// ").Replace("\t", "") + @"实体集
        /// </summary>
        /// <param name=""blnRetrieveData"">是否获取所有数据到实体集对象的标示(true获取所有实例信息,false及实例化对象)</param>
        /// <param name=""orderColumns"">排序字段数组</param>
        /// <param name=""orderDirections"">对应排序方向</param>
        public " + strEntityTableName + @"S(bool blnRetrieveData, string[] orderColumns, OrderDirection[] orderDirections)
        {
            if (blnRetrieveData)
            {
                ORMaps<BaseEntity, " + strEntityTableName + @"S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + @"S>(new " + strEntityTableName + @"(), this);
                ormaps.GetEntitys(new ListDictionary(), new Operation[] { }, orderColumns, orderDirections);
            }
        }
        /// <summary>
        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + @"实体集
        /// </summary>
        /// <param name=""colName"">实体字段名</param>
        /// <param name=""colValue"">实体字段名匹配相等的值</param>
        public " + strEntityTableName + @"S(string colName,object colValue)
        {
            ListDictionary listColAndValue = new ListDictionary();
            listColAndValue.Add(colName, colValue);
            ORMaps<BaseEntity, " + strEntityTableName + @"S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + @"S>(new " + strEntityTableName + @"(),this);
            ormaps.GetEntitys(listColAndValue);
        }
        /// <summary>
        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + @"实体集
        /// </summary>
        /// <param name=""colName"">实体字段名</param>
        /// <param name=""operate"">比较操作符</param>
        /// <param name=""colValue"">实体字段名对应的值</param>
        public " + strEntityTableName + @"S(string colName, Operation operate,object colValue)
        {
            ListDictionary listColAndValue = new ListDictionary();
            listColAndValue.Add(colName, colValue);
            ORMaps<BaseEntity, " + strEntityTableName + @"S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + @"S>(new " + strEntityTableName + @"(),this);
            ormaps.GetEntitys(listColAndValue, operate);
        }
        /// <summary>
        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + @"实体集
        /// </summary>
        /// <param name=""colName"">实体字段名</param>
        /// <param name=""operate"">比较操作符</param>
        /// <param name=""colValue"">实体字段名对应的值</param>
        /// <param name=""orderColumn"">排序字段</param>
        /// <param name=""orderDirection"">对应排序方向</param>
        public " + strEntityTableName + @"S(string colName, Operation operate, object colValue, string orderColumn, OrderDirection orderDirection)
        {
            ListDictionary listColAndValue = new ListDictionary();
            listColAndValue.Add(colName, colValue);
            ORMaps<BaseEntity, " + strEntityTableName + @"S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + @"S>(new " + strEntityTableName + @"(), this);
            ormaps.GetEntitys(listColAndValue, new Operation[] { operate }, new string[] { orderColumn }, new OrderDirection[] { orderDirection });
        }
        /// <summary>
        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + @"实体集
        /// </summary>
        /// <param name=""colName"">实体字段名</param>
        /// <param name=""operate"">比较操作符</param>
        /// <param name=""colValue"">实体字段名对应的值</param>
        /// <param name=""orderColumns"">排序字段数组</param>
        /// <param name=""orderDirections"">对应排序方向</param>
        public " + strEntityTableName + @"S(string colName, Operation operate, object colValue, string[] orderColumns, OrderDirection[] orderDirections)
        {
            ListDictionary listColAndValue = new ListDictionary();
            listColAndValue.Add(colName, colValue);
            ORMaps<BaseEntity, " + strEntityTableName + @"S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + @"S>(new " + strEntityTableName + @"(), this);
            ormaps.GetEntitys(listColAndValue, new Operation[] { operate }, orderColumns, orderDirections);
        }
        /// <summary>
        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + @"实体集
        /// </summary>
        /// <param name=""colNames"">实体字段名数组</param>
        /// <param name=""colValues"">实体字段名数组匹配相等的值</param>
        public " + strEntityTableName + @"S(string[] colNames, object[] colValues)
        {
            if (colNames.Length == colValues.Length)
            {
                ListDictionary listColAndValue = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    listColAndValue.Add(colNames[i], colValues[i]);
                }
                ORMaps<BaseEntity, " + strEntityTableName + @"S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + @"S>(new " + strEntityTableName + @"(), this);
                ormaps.GetEntitys(listColAndValue);
            }
        }
        /// <summary>
        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + @"实体集
        /// </summary>
        /// <param name=""colNames"">实体字段名数组</param>
        /// <param name=""operates"">比较操作符数组</param>
        /// <param name=""colValues"">实体字段名数组对应的值</param>
        /// <param name=""orderColumns"">排序字段数组</param>
        public " + strEntityTableName + @"S(string[] colNames, Operation[] operates, object[] colValues, string[] orderColumns)
        {
            if (colNames.Length == operates.Length && colNames.Length == colValues.Length)
            {
                ListDictionary listColAndValue = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    listColAndValue.Add(colNames[i], colValues[i]);
                }
                ORMaps<BaseEntity, " + strEntityTableName + @"S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + @"S>(new " + strEntityTableName + @"(), this);
                ormaps.GetEntitys(listColAndValue, operates, orderColumns);
            }
        }
        /// <summary>
        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + @"实体集
        /// </summary>
        /// <param name=""colNames"">实体字段名数组</param>
        /// <param name=""operates"">比较操作符数组</param>
        /// <param name=""colValues"">实体字段名数组对应的值</param>
        /// <param name=""orderColumns"">排序字段数组</param>
        /// <param name=""orderDirections"">对应排序方向</param>
        public " + strEntityTableName + @"S(string[] colNames, Operation[] operates, object[] colValues, string[] orderColumns, OrderDirection[] orderDirections)
        {
            if (colNames.Length == operates.Length && colNames.Length == colValues.Length)
            {
                ListDictionary listColAndValue = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    listColAndValue.Add(colNames[i], colValues[i]);
                }
                ORMaps<BaseEntity, " + strEntityTableName + @"S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + @"S>(new " + strEntityTableName + @"(), this);
                ormaps.GetEntitys(listColAndValue, operates, orderColumns, orderDirections);
            }
        }
        /// <summary>
        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + @"实体集
        /// </summary>
        /// <param name=""listColAndValue"">实体字段名及对应匹配相等的值</param>
        public " + strEntityTableName + @"S(ListDictionary listColAndValue)
        {
            ORMaps<BaseEntity, " + strEntityTableName + @"S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + @"S>(new " + strEntityTableName + @"(), this);
            ormaps.GetEntitys(listColAndValue);
        }
        /// <summary>
        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + @"实体集
        /// </summary>
        /// <param name=""listColAndValue"">实体字段名及对应匹配的值</param>
        /// <param name=""operates"">实体字段名对应比较操作符</param>
        public " + strEntityTableName + @"S(ListDictionary listColAndValue, Operation[] operates)
        {
            if (listColAndValue.Count == operates.Length)
            {
                ORMaps<BaseEntity, " + strEntityTableName + @"S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + @"S>(new " + strEntityTableName + @"(), this);
                ormaps.GetEntitys(listColAndValue, operates);
            }
        }
        /// <summary>
        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + @"实体集
        /// </summary>
        /// <param name=""listColAndValue"">实体字段名及对应匹配的值</param>
        /// <param name=""operates"">实体字段名对应比较操作符</param>
        /// <param name=""orderColumns"">排序字段数组</param>
        /// <param name=""orderDirections"">对应排序方向</param>
        public " + strEntityTableName + @"S(ListDictionary listColAndValue, Operation[] operates, string[] orderColumns,OrderDirection[] orderDirections)
        {
            if (listColAndValue.Count == operates.Length)
            {
                ORMaps<BaseEntity, " + strEntityTableName + @"S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + @"S>(new " + strEntityTableName + @"(), this);
                ormaps.GetEntitys(listColAndValue, operates, orderColumns, orderDirections);
            }
        }
        /// <summary>
        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + @"实体集
        /// </summary>
        /// <param name=""orderColumn"">排序字段</param>
        /// <param name=""orderDirection"">排序方向</param>
        public " + strEntityTableName + @"S(string orderColumn,OrderDirection orderDirection)
        {
            ORMaps<BaseEntity, " + strEntityTableName + @"S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + @"S>(new " + strEntityTableName + @"(), this);
            ormaps.GetEntitys(new ListDictionary(), new Operation[] { }, new string[] { orderColumn }, new OrderDirection[] { orderDirection });
        }
        /// <summary>
        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + @"实体集
        /// </summary>
        /// <param name=""orderColumns"">排序字段数组</param>
        /// <param name=""orderDirections"">对应排序方向</param>
        public " + strEntityTableName + @"S(string[] orderColumns,OrderDirection[] orderDirections)
        {
            ORMaps<BaseEntity, " + strEntityTableName + @"S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + @"S>(new " + strEntityTableName + @"(), this);
            ormaps.GetEntitys(new ListDictionary(), new Operation[] { }, orderColumns, orderDirections);
        }
        /// <summary>
        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + @"实体集
        /// </summary>
        /// <param name=""dbCore"">数据库访问核心类DbCore实例(用于DbCore事务)</param>
        /// <param name=""listColAndValue"">实体字段名及对应匹配的值</param>
        /// <param name=""operates"">实体字段名对应比较操作符</param>
        /// <param name=""orderColumns"">排序字段数组</param>
        /// <param name=""orderDirections"">对应排序方向</param>
        public " + strEntityTableName + @"S(DbCore dbCore, ListDictionary listColAndValue, Operation[] operates, string[] orderColumns,OrderDirection[] orderDirections)
        {
            if (listColAndValue.Count == operates.Length)
            {
                ORMaps<BaseEntity, " + strEntityTableName + @"S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + @"S>(new " + strEntityTableName + @"(), this);
                ormaps.GetEntitys(dbCore, listColAndValue, operates, orderColumns, orderDirections);
            }
        }
        /// <summary>
        /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + @"实体集
        /// </summary>
        /// <param name=""dbCore"">数据库访问核心类DbCore实例(用于DbCore事务)</param>
        /// <param name=""colNames"">实体字段名数组</param>
        /// <param name=""operates"">实体字段名对应比较操作符</param>
        /// <param name=""colValues"">实体字段名数组对应的值</param>
        /// <param name=""orderColumns"">排序字段数组</param>
        /// <param name=""orderDirections"">对应排序方向</param>
        public " + strEntityTableName + @"S(DbCore dbCore, string[] colNames, Operation[] operates, object[] colValues, string[] orderColumns,OrderDirection[] orderDirections)
        {
            if (colNames.Length == operates.Length && colNames.Length == colValues.Length)
            {
                ListDictionary listColAndValue = new ListDictionary();
                for (int i = 0; i < colNames.Length; i++)
                {
                    listColAndValue.Add(colNames[i], colValues[i]);
                }
                ORMaps<BaseEntity, " + strEntityTableName + @"S> ormaps = new ORMaps<BaseEntity, " + strEntityTableName + @"S>(new " + strEntityTableName + @"(), this);
                ormaps.GetEntitys(dbCore, listColAndValue, operates, orderColumns, orderDirections);
            }
        }";
            }
            // Either template starts with a line break, because the verbatim string opens right
            // after the @" delimiter. That lets the result be appended directly after preceding
            // class text. The same text is returned for every call with the same table name,
            // comment and settings, since the method reads the two fields and its arguments and
            // changes no state.
            return strResult;
        }
    }
}
