/*
 * Builds one entity source file per database table, then keeps the window's promotional links up
 * to date. GenerateAllEntitysCode reads the table list and each table's columns, collects primary
 * keys and per-column type strings, and asks LanguageCodeHelper4_4 for every code fragment before
 * joining them and writing the file. A hidden web browser, polled by a timer, downloads a page
 * whose JSON is saved before the ad lists and menus are rebuilt; other timers rotate the link
 * labels and status-bar labels through those lists. Form fields such as p_strAssemblyName,
 * p_CurrentADIndex and entitysAD carry state between calls, so PreparedDbCustom must run before
 * generation when the Custom database type is chosen.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Database;
using System.Database.Extend;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using EntitysCodeGenerate.HelpClass;
using SelreVik.HelpClass;
using SelreVik.ECG.Entity;
using IBM.Data.DB2;

namespace EntitysCodeGenerate
{
    /// <summary>
    /// 实体类代码生成器,用于生成VB或C#的实体类代码,目前只支持如下数据库类型：
    /// 1.SQL Server
    /// 2.Oracle
    /// 3.MySql
    /// 4.SQLite
    /// 5.OleDb(Access,Excel等通过OLEDB方式连接的数据库)
    /// </summary>
    /// <remarks>
    /// （1）如果连接的MS SQL Server数据库，那么请填写连接字符串，同时在表名或存储过程名中选择要生成实体类的表名，然后点执行按钮；
    /// 点保存按钮，选择要保存代码的文件夹位置即可；如果要生成所有表的实体类，那么请点击全部生成按钮，选择要保存代码的文件夹位置即可；
    /// 此工具主要用来将数据库表名和列名翻译成相应的实体类，同时给每列属性添加了注释描述，省去了以前表名或表列名修改导致实体类也要相应修改的烦恼；
    /// （2）如果连接的Oracle数据库，那么请勾选Oracle数据库的前缀（表示特定名称开头的表名），
    /// 同时在表名或存储过程名中选择要生成实体类的表名，然后点执行按钮；点保存按钮，选择要保存代码的文件夹位置即可；
    /// 如果要生成所有表的实体类，那么请点击全部生成按钮，选择要保存代码的文件夹位置即可；
    /// 此工具主要用来将数据库表名和列名翻译成相应的实体类，同时给每列属性添加了注释描述，省去了以前表名或表列名修改导致实体类也要相应修改的烦恼；
    /// （3）如果连接的MySql数据库，那么请勾选MySql数据库的前缀（表示特定名称开头的表名），
    /// 同时在表名或存储过程名中选择要生成实体类的表名，然后点执行按钮；点保存按钮，选择要保存代码的文件夹位置即可；
    /// 如果要生成所有表的实体类，那么请点击全部生成按钮，选择要保存代码的文件夹位置即可；
    /// 此工具主要用来将数据库表名和列名翻译成相应的实体类，同时给每列属性添加了注释描述，省去了以前表名或表列名修改导致实体类也要相应修改的烦恼；
    /// （4）如果连接的SQLite数据库，那么请勾选SQLite数据库的前缀（表示特定名称开头的表名），
    /// 同时在表名或存储过程名中选择要生成实体类的表名，然后点执行按钮；点保存按钮，选择要保存代码的文件夹位置即可；
    /// 如果要生成所有表的实体类，那么请点击全部生成按钮，选择要保存代码的文件夹位置即可；
    /// 此工具主要用来将数据库表名和列名翻译成相应的实体类，同时给每列属性添加了注释描述，省去了以前表名或表列名修改导致实体类也要相应修改的烦恼；
    /// （5）如果连接的OleDb(Access，Excel等通过OLEDB方式连接的数据库)数据库，那么请勾选OleDb数据库的前缀（表示特定名称开头的表名），
    /// 同时在表名或存储过程名中选择要生成实体类的表名，然后点执行按钮；点保存按钮，选择要保存代码的文件夹位置即可；
    /// 如果要生成所有表的实体类，那么请点击全部生成按钮，选择要保存代码的文件夹位置即可；
    /// 此工具主要用来将数据库表名和列名翻译成相应的实体类，同时给每列属性添加了注释描述，省去了以前表名或表列名修改导致实体类也要相应修改的烦恼；
    /// </remarks>
    public partial class EntitysCodeGenerate4_4 : Form
    {
        /// <summary>
        /// 获取不同数据类型的VB与C#默认值的配置信息
        /// </summary>
        /// <returns>XML格式的字符串</returns>
        private string GetXmlDataTypeDefaultValue()
        {
            // Element names are XML-encoded, with each _xHHHH_ sequence standing for one
            // character, because names such as byte() and byte[] are not valid XML element names.
            // The text is a constant, so every call returns the same document.
            string xmlDoc =
@"<?xml version=""1.0"" encoding=""utf-8"" ?>
<DataTypeDefaultValue>
  <!-- 这里只须VB环境下的数据类型即可,没有配置的为VB默认值 -->
  <!-- 无符号的值类型取最大值，有符号的值类型及日期时间类型取最小值，布尔类型为false，其它为null -->
  <VB>
    <string>Nothing</string>
    <object>Nothing</object>
    <!-- byte() -->
    <byte_x0028__x0029_>Nothing</byte_x0028__x0029_>
    <bool>false</bool>
    <Boolean>false</Boolean>
    <char>char.MinValue</char>
    <byte>byte.MaxValue</byte>
    <sbyte>sbyte.MinValue</sbyte>
    <ushort>ushort.MaxValue</ushort>
    <uint>uint.MaxValue</uint>
    <ulong>ulong.MaxValue</ulong>
    <short>short.MaxValue</short>
    <int>int.MinValue</int>
    <long>long.MinValue</long>
    <UInt16>UInt16.MaxValue</UInt16>
    <UInt32>UInt32.MaxValue</UInt32>
    <UInt64>UInt64.MaxValue</UInt64>
    <Int16>Int16.MinValue</Int16>
    <Int32>Int32.MinValue</Int32>
    <Int64>Int64.MinValue</Int64>
    <decimal>decimal.MinValue</decimal>
    <Single>Single.MinValue</Single>
    <double>double.MinValue</double>
    <DateTime>DateTime.MinValue</DateTime>
    <TimeSpan>TimeSpan.MinValue</TimeSpan>
    <!-- 特殊符号标记，下同 -->
    <!-- “_x0020_” 标志空格 -->
    <!-- “_x0028_” 标志左括号(-->
    <!-- “_x0029_” 标志右括号)-->
    <!-- “_x0022_” 标志双引号""-->
    <!-- “_x005B_” 标志右中括号[-->
    <!-- “_x005D_” 标志右中括号]-->
    <!-- “_x002C_” 标志逗号,-->
    <!-- 其他类型映射添加至此... -->
  </VB>
  <!-- 这里只须C#环境下的数据类型即可,没有配置的为C#默认值 -->
  <!-- 无符号的值类型取最大值，有符号的值类型及日期时间类型取最小值，布尔类型为false，其它为null -->
  <CSharp>
    <string>null</string>
    <object>null</object>
    <!-- byte[] -->
    <byte_x005B__x005D_>null</byte_x005B__x005D_>
    <bool>false</bool>
    <Boolean>false</Boolean>
    <char>char.MinValue</char>
    <byte>byte.MaxValue</byte>
    <sbyte>sbyte.MinValue</sbyte>
    <ushort>ushort.MaxValue</ushort>
    <uint>uint.MaxValue</uint>
    <ulong>ulong.MaxValue</ulong>
    <short>short.MaxValue</short>
    <int>int.MinValue</int>
    <long>long.MinValue</long>
    <UInt16>UInt16.MaxValue</UInt16>
    <UInt32>UInt32.MaxValue</UInt32>
    <UInt64>UInt64.MaxValue</UInt64>
    <Int16>Int16.MinValue</Int16>
    <Int32>Int32.MinValue</Int32>
    <Int64>Int64.MinValue</Int64>
    <decimal>decimal.MinValue</decimal>
    <float>float.MinValue</float>
    <Single>Single.MinValue</Single>
    <double>double.MinValue</double>
    <DateTime>DateTime.MinValue</DateTime>
    <TimeSpan>TimeSpan.MinValue</TimeSpan>
  </CSharp>
</DataTypeDefaultValue>
";
            return xmlDoc;
        }

        /// <summary>
        /// 预先提取自定义组件信息
        /// </summary>
        /// <param name="dbType">数据库类型</param>
        private void PreparedDbCustom(DataBaseType dbType)
        {
            // Only the Custom database type is handled here; for every other type the method does
            // nothing and the two assembly fields keep whatever they held.
            if (dbType == DataBaseType.Custom)
            {
                //预先提取自定义组件信息,避免线程下查找程序集找不到相关类时
                //报出没有找到配置对象类的是是问题
                string strAssemblyInfo = this.txtDbConnect.Text.Replace(" ", "");
                // Spaces are removed before splitting, so "Asm, Ns.Cls" becomes "Asm,Ns.Cls" and
                // splits into exactly two parts: an assembly name and a namespace-qualified class
                // name.
                string[] strAssemblyInfoArray = strAssemblyInfo.Split(',');
                // No comma, or more than one comma, gives a part count other than two; the user is
                // warned and the fields keep their earlier values, so a later Custom run would use
                // stale or empty names.
                if (strAssemblyInfoArray.Length != 2)
                {
                    MessageBox.Show("选择Custom(自定义)时请正确填写自定义程序集信息,格式可参见示例.", "温馨提示");
                    return;
                }
                // These two fields are what GenerateAllEntitysCode later passes to Assembly.Load
                // and CreateInstance.
                p_strAssemblyName = strAssemblyInfoArray[0];
                p_strNamespaceAndClassName = strAssemblyInfoArray[1];
            }
        }

        #region 生成所有实体类及重要函数
        /// <summary>
        /// (生成所有表)生成实体类的所有代码
        /// </summary>
        /// <param name="p_codeHelper">代码生成辅助类</param>
        /// <param name="strFilePath">文件路径</param>
        /// <param name="strConnect">连接字符串</param>
        /// <param name="strEntityNamespace">实体名称空间</param>
        /// <param name="blnDefaultCodeCommentHeader">是否启用默认代码注释头信息</param>
        /// <param name="strAuthorName">用户名,相当于 Windows 域下用户名</param>
        /// <param name="strEntityPrefix">实体类名前缀(如果每个表名都有相同前缀的话才加上)</param>
        /// <param name="strEntityPostfix">实体类名后缀(如果每个表名都有相同后缀的话才加上)</param>
        /// <param name="dbType">数据库类型</param>
        private void GenerateAllEntitysCode(LanguageCodeHelper4_4 p_codeHelper, string strFilePath, string strConnect, string strEntityNamespace, bool blnDefaultCodeCommentHeader, string strAuthorName, string strEntityPrefix, string strEntityPostfix, DataBaseType dbType)
        {
            try
            {
                //注释分为两种（Default  代表了使用传统的方式默认注释，DIY代表了使用自定义的方式注释。）
                string strUserName = strAuthorName;
                string strEntityNameSpace = strEntityNamespace;
                string strCustomCodeCommentHeader = "";
                // When the default header is off, the author text is used as the whole custom
                // comment header rather than as a user name.
                if (!blnDefaultCodeCommentHeader)
                {
                    strCustomCodeCommentHeader = strAuthorName;
                }
                string strPath = strFilePath;
                string strConn = strConnect;
                PublicDatabaseAccess p_DatabaseAccess = new PublicDatabaseAccess();
                ECGHelper p_CustomECGHelper = null;
                DataTable dtAllTableAndComment;
                // The Custom type gets both the table list and the column lists from a helper
                // object created from a user-named assembly; every other type goes through
                // PublicDatabaseAccess with the connection string.
                if (dbType == DataBaseType.Custom)
                {
                    // The working directory is set back to p_s_ECG_CurrentDirectory before the
                    // assembly named by PreparedDbCustom is loaded.
                    Directory.SetCurrentDirectory(p_s_ECG_CurrentDirectory);
                    // The "as" cast gives null when CreateInstance finds no such type or the
                    // object is not an ECGHelper; both cases end in the exception below.
                    p_CustomECGHelper = (Assembly.Load(p_strAssemblyName).CreateInstance(p_strNamespaceAndClassName) as ECGHelper);
                    if (p_CustomECGHelper == null)
                    {
                        throw new Exception("请正确填写自定义程序集信息！");
                    }
                    dtAllTableAndComment = p_CustomECGHelper.GetAllTableAndComment().Tables[0];
                }
                else
                {
                    // Only the first table of the returned DataSet is used. Its rows must carry
                    // table_name and comments, and also sql for SQLite and table_schema for OleDb
                    // and Dm.
                    dtAllTableAndComment = p_DatabaseAccess.GetAllTabAndComment(strConn, dbType).Tables[0];
                }
                // One progress step per table: with 12 tables Maximum is 12 and Value moves from 0
                // to 12. With no tables the loop does not run and no files are written.
                progressBar1.Minimum = 0;
                progressBar1.Maximum = dtAllTableAndComment.Rows.Count;
                progressBar1.Value = 0;
                // The output encoding is read once and reused for every file in this run.
                Encoding p_CodeEncoding = GetCodeEncoding();
                for (int i = 0; i < dtAllTableAndComment.Rows.Count; i++)
                {
                    DataRow dr = dtAllTableAndComment.Rows[i];
                    //生成实体类头注释：版权，版本，创建日期，创建人 等信息
                    string strEntityTableName = dr["table_name"].ToString();
                    string strComment = dr["comments"].ToString();
                    if (string.IsNullOrEmpty(strComment))
                    {
                        strComment = strEntityTableName;//将实体类对应表名的注释改为表名,用户可能会需要,也可以尽量避免出现空白注释
                    }
                    DataTable dtAllColumnsInfo = new DataTable();
                    string str_table_schema = string.Empty;
                    // For SQLite the columns are parsed from the table's CREATE TABLE statement in
                    // the sql column, not read from a catalog query.
                    if (dbType == DataBaseType.SQLite)
                    {
                        dtAllColumnsInfo = p_DatabaseAccess.GetSQLiteColumnInfoFromCreateTableSQL(dr["table_name"].ToString(), dr["sql"].ToString());
                    }
                    else if (dbType == DataBaseType.OleDb)
                    {
                        str_table_schema = dr["table_schema"].ToString();
                        //解决通过的OleDb连接字符串获取不同架构下重名表问题
                        if (!string.IsNullOrEmpty(str_table_schema) && dtAllTableAndComment.Select(" table_name='" + dr["table_name"].ToString().Replace("'", "''") + "'").Length > 1)
                        {
                            dtAllColumnsInfo = p_DatabaseAccess.GetOleDbColAndCommentFromTab(dbType, strConn, str_table_schema, dr["table_name"].ToString(), ref p_s_sbLogCSharpTypeFromDbType).Tables[0];
                        }
                        else
                        {
                            //说明:这里之所以不使用带架构(组织)名称的表名是因为不是所有用户都有通过OLEDB连接的数据库给表创建了架构(组织)名称
                            str_table_schema = string.Empty;
                            dtAllColumnsInfo = p_DatabaseAccess.GetAllColAndCommentFromTab(strConn, dr["table_name"].ToString(), dbType, ref p_s_sbLogCSharpTypeFromDbType).Tables[0];
                        }
                    }
                    else if (dbType == DataBaseType.Dm)
                    {
                        // For Dm the columns are always read with the schema name, but
                        // str_table_schema is set only for duplicate table names, so only those
                        // files go into a schema subfolder.
                        if (dtAllTableAndComment.Select(" table_name='" + dr["table_name"].ToString().Replace("'", "''") + "'").Length > 1)
                        {
                            str_table_schema = dr["table_schema"].ToString();
                        }
                        dtAllColumnsInfo = p_DatabaseAccess.GetAllColAndCommentFromTab(strConn, dr["table_schema"].ToString(), dr["table_name"].ToString(), dbType, ref p_s_sbLogCSharpTypeFromDbType).Tables[0];
                    }
                    else if (dbType == DataBaseType.Custom)
                    {
                        // The custom helper receives schema and table name and must return rows
                        // with the same column names as the other branches (column_name, comments,
                        // data_type, constraint_type).
                        dtAllColumnsInfo = p_CustomECGHelper.GetAllColumnAndCommentFromTable(dr["table_schema"].ToString(), dr["table_name"].ToString()).Tables[0];
                    }
                    else//默认处理SQL Server，MySql。。。 
                    {
                        dtAllColumnsInfo = p_DatabaseAccess.GetAllColAndCommentFromTab(strConn, dr["table_name"].ToString(), dbType, ref p_s_sbLogCSharpTypeFromDbType).Tables[0];
                    }
                    // First pass over the columns gathers the primary-key names for the
                    // class-level Description attribute.
                    string strClassPrimaryFields = "";
                    //根据表获取表列注释与主键
                    foreach (DataRow item in dtAllColumnsInfo.Rows)
                    {
                        string strConstraint_type = item["constraint_type"].ToString();
                        // Only the exact code "P" in constraint_type marks a primary-key column;
                        // any other value, including empty, is not a key.
                        if (strConstraint_type == "P")
                        {
                            strClassPrimaryFields += item["column_name"].ToString() + ",";
                        }
                    }
                    // Columns ID and CODE marked "P" give "ID,CODE,", which is trimmed to
                    // Description("Primary:ID,CODE"); a table without a key gives
                    // Description("Primary:").
                    strClassPrimaryFields = "Description(\"Primary:" + strClassPrimaryFields.Trim(new char[] { ',' }) + "\")";
                    string strHeader = "";
                    string strTableColumnHeader = "";
                    // Both header builders receive the primary-key attribute text; only the author
                    // or custom-header argument differs.
                    if (blnDefaultCodeCommentHeader)
                    {
                        strHeader = GetHeader(p_codeHelper, strEntityTableName, strComment, strUserName, strEntityNameSpace, strClassPrimaryFields);
                    }
                    else
                    {
                        strHeader = GetCustomHeader(p_codeHelper, strEntityTableName, strComment, strEntityNameSpace, strCustomCodeCommentHeader, strClassPrimaryFields);
                    }
                    // The column static class header is always built, but it reaches the file only
                    // when chkEntityColumn is checked.
                    strTableColumnHeader = GetTableColumnHeader(p_codeHelper, strEntityTableName, strComment, strUserName, strEntityNameSpace, strClassPrimaryFields);
                    string strPrivateMember = p_codeHelper.GetPrivateFieldRegion();
                    string strPublicMember = p_codeHelper.GetPublicFieldRegion();
                    // strReadOnly feeds the separate column static class; strNameExtend builds the
                    // same kind of members with an "s_" prefix for placing inside the entity class
                    // itself.
                    string strReadOnly = p_codeHelper.GetTableColumnStaticColumnInfoRegion();
                    strReadOnly += GetTableNameStaticReadOnly(p_codeHelper, strEntityTableName, strComment);
                    string strNameExtend = "\n" + p_codeHelper.GetTableColumnStaticColumnInfoRegion() + p_codeHelper.GetTableNameStaticReadOnly(strEntityTableName, strComment, "s_");
                    foreach (DataRow item in dtAllColumnsInfo.Rows)
                    {
                        string strColumnName = item["column_name"].ToString();
                        string strComment2 = item["comments"].ToString();
                        string strDataType = item["data_type"].ToString();
                        if (string.IsNullOrEmpty(strComment2))
                        {
                            strComment2 = strColumnName;//将实体类属性对应表列名的注释改为表列名,用户可能会需要,也可以尽量避免出现空白注释
                        }
                        // The nullable column is optional in the column table. Only the value "N",
                        // in any letter case, appends "(NOT NULL)" to the property comment.
                        if (dtAllColumnsInfo.Columns.Contains("nullable") && item["nullable"] != null && item["nullable"].ToString().ToUpper() == "N")
                        {
                            strComment2 += "(NOT NULL)";
                        }
                        string strConstraint_type = item["constraint_type"].ToString();
                        // Each property gets DataObjectField(true) for a primary-key column and
                        // DataObjectField(false) otherwise.
                        string strIsPrimaryKey = strConstraint_type == "P" ? "true" : "false";
                        string strAttribute = "DataObjectField(" + strIsPrimaryKey + ")";
                        // Oracle NUMBER columns get their scale appended, so NUMBER with
                        // data_scale 2 becomes "NUMBER_2" and scale 0 becomes "NUMBER_0", letting
                        // the helper choose different types for integers and decimals. A DBNull
                        // scale turns into an empty string and is skipped; a non-empty scale must
                        // parse as an integer.
                        if (dbType == DataBaseType.Oracle && strDataType == "NUMBER" && item["data_scale"] != null && item["data_scale"].ToString().Trim() != "" && Convert.ToInt32(item["data_scale"].ToString()) >= 0)
                        {
                            strDataType += "_" + item["data_scale"].ToString();
                        }
                        // The same scale suffix applies to SQL Server numeric columns, compared
                        // case-insensitively, so numeric with scale 4 becomes "numeric_4".
                        if ((dbType == DataBaseType.SqlServer || dbType == DataBaseType.SqlServer2005_2008) && strDataType.ToLower() == "numeric" && item["data_scale"] != null && item["data_scale"].ToString().Trim() != "" && Convert.ToInt32(item["data_scale"].ToString()) >= 0)
                        {
                            strDataType += "_" + item["data_scale"].ToString();
                        }
                        // For OleDb the suffix is added to every type that has a non-negative
                        // scale, not just to one named type.
                        if (dbType == DataBaseType.OleDb && item["data_scale"] != null && item["data_scale"].ToString().Trim() != "" && Convert.ToInt32(item["data_scale"].ToString()) >= 0)
                        {
                            strDataType += "_" + item["data_scale"].ToString();
                        }
                        // Each column adds one fragment to each of the four builders, so property
                        // order follows the row order of dtAllColumnsInfo.
                        strPrivateMember += GetPrivate(p_codeHelper, strColumnName, strDataType, dbType);
                        strPublicMember += GetPublic(p_codeHelper, strEntityTableName, strColumnName, strComment2, strDataType, strAttribute, dbType);
                        strReadOnly += GetTableColumnStaticReadOnly(p_codeHelper, strEntityTableName, strComment, strColumnName, strComment2, strDataType, dbType);
                        strNameExtend += p_codeHelper.GetTableColumnStaticReadOnly(strEntityTableName, strComment, strColumnName, strComment2, strDataType, "s_");
                    }
                    // Each region gets its closing marker only after all columns are added, so
                    // regions are never closed early.
                    strPrivateMember = strPrivateMember + "        " + p_codeHelper.GetEndRegion() + "\r\n";
                    strPublicMember = strPublicMember + "        " + p_codeHelper.GetEndRegion() + "\r\n";
                    strReadOnly = strReadOnly + "        " + p_codeHelper.GetEndRegion() + "\r\n";
                    strNameExtend = strNameExtend + "        " + p_codeHelper.GetEndRegion() + "\r\n";
                    string strORMap = GetEntityORMap(p_codeHelper, strEntityTableName);
                    string strTail = GetTail(p_codeHelper);//类的结束
                    // Two identical tails: one closes the entity class, the other closes the
                    // column static class in strEntity2.
                    string strTail2 = GetTail(p_codeHelper);//静态类的结束
                    string strEntityTmp = string.Empty;
                    // The entity class is header, private fields, public properties, mapping info,
                    // then the optional "s_" static members, then the closing tail.
                    if (chkEntityStaticAttribute.Checked)
                    {
                        strEntityTmp = strHeader + strPrivateMember + strPublicMember + strORMap + strNameExtend + strTail;
                    }
                    else
                    {
                        strEntityTmp = strHeader + strPrivateMember + strPublicMember + strORMap + strTail;
                    }
                    string strEntity = "";
                    // The column static class is built as a complete unit so it can be appended as
                    // a whole after the entity class.
                    string strEntity2 = strTableColumnHeader + strReadOnly + strTail2;
                    strEntity = GetEntitys(p_codeHelper, strEntityTableName, strComment, strUserName, strEntityNameSpace);
                    // The entity collection class and the column static class are appended only
                    // when their checkboxes are set, and always before the namespace tail.
                    if (chkEntitys.Checked)
                    {
                        strEntityTmp += strEntity;
                    }
                    if (chkEntityColumn.Checked)
                    {
                        strEntityTmp += strEntity2;
                    }
                    // The namespace is closed last, after every class the options add.
                    strEntityTmp += GetTailLast(p_codeHelper);
                    if (string.IsNullOrEmpty(str_table_schema))
                    {
                        OtherClass.WriteFile(strPath, strEntityTableName + p_codeHelper.GetEntityFileExtensionName(), strEntityTmp, p_CodeEncoding);
                    }
                    else
                    {
                        // Backslashes are trimmed from both ends before the schema folder is
                        // added, so "D:\Code\" with schema dbo gives "D:\Code\dbo".
                        OtherClass.WriteFile(strPath.Trim(new char[] { '\\' }) + "\\" + str_table_schema, strEntityTableName + p_codeHelper.GetEntityFileExtensionName(), strEntityTmp, p_CodeEncoding);
                    }
                    // The bar moves after the file is written, so Value equals the number of
                    // finished tables.
                    progressBar1.Value = i + 1;
                }
            }
            catch (Exception ex)
            {
                // A failure ends the loop at the current table; files already written stay on disk
                // and the exception reaches the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 获取代码头注释
        /// </summary>
        /// <returns>代码头注释</returns>
        private string GetHeader(LanguageCodeHelper4_4 codeHelper, string strEntityTableName, string strTableComment, string strUserName, string strNamespace, string strClassPrimaryFields)
        {
            return codeHelper.GetHeader(strEntityTableName, strTableComment, strUserName, strNamespace, strClassPrimaryFields);
        }

        /// <summary>
        /// 获取自定义代码头注释
        /// </summary>
        /// <returns>自定义代码头注释</returns>
        private string GetCustomHeader(LanguageCodeHelper4_4 codeHelper, string strEntityTableName, string strTableComment, string strNamespace, string strCustomCodeCommentHeader, string strClassPrimaryFields)
        {
            return codeHelper.GetCustomHeader(strEntityTableName, strTableComment, strNamespace, strCustomCodeCommentHeader, strClassPrimaryFields);
        }

        /// <summary>
        /// 获取代码结束结非
        /// </summary>
        /// <returns></returns>
        private string GetTail(LanguageCodeHelper4_4 codeHelper)
        {
            // The tab lines the class closing up with the indentation used by the other fragments.
            return "\t" + codeHelper.GetTail(VBType.Class);
        }

        /// <summary>
        /// 获取代码最后的部分
        /// </summary>
        /// <returns></returns>
        private string GetTailLast(LanguageCodeHelper4_4 codeHelper)
        {
            // The leading line break keeps the namespace closing off the last class line.
            string strVBTail = "\r\n" + codeHelper.GetTail(VBType.Namespace);
            return strVBTail;
        }

        /// <summary>
        /// 获取私有成员变量
        /// </summary>
        /// <returns></returns>
        private string GetPrivate(LanguageCodeHelper4_4 codeHelper, string strColName, string strColType, DataBaseType dbType)
        {
            // The database type is accepted here but only column name and type string reach the
            // helper.
            return codeHelper.GetPrivate(strColName, strColType);
        }

        /// <summary>
        /// 获取公共成员变量
        /// </summary>
        /// <returns></returns>
        private string GetPublic(LanguageCodeHelper4_4 codeHelper, string strTableName, string strColName, string strColComments, string strColType, string strAttribute, DataBaseType dbType)
        {
            // Passes the table name along with the column so the helper can build the property
            // text and its attribute.
            return codeHelper.GetPublic(strTableName, strColName, strColComments, strColType, strAttribute);
        }

        /// <summary>
        /// 获取实体类帮助类
        /// </summary>
        /// <returns></returns>
        private string GetEntitys(LanguageCodeHelper4_4 codeHelper, string strEntityTableName,string strTableComment, string strUserName, string strNamespace)
        {
            return codeHelper.GetEntitys(strEntityTableName, strTableComment, strUserName, strNamespace);
        }

        /// <summary>
        /// 获取实体类映射信息
        /// </summary>
        /// <param name="strEntityTableName">表名</param>
        /// <returns></returns>
        private string GetEntityORMap(LanguageCodeHelper4_4 codeHelper, string strEntityTableName)
        {
            // Returns the mapping fragment the helper builds from the table name alone.
            return codeHelper.GetEntityORMap(strEntityTableName);
        }

        /// <summary>
        /// 获取表列静态类
        /// </summary>
        /// <returns></returns>
        private string GetTableColumnHeader(LanguageCodeHelper4_4 codeHelper, string strEntityTableName, string strTableComment, string strUserName, string strNamespace, string strPrimaryFields)
        {
            return codeHelper.GetTableColumnHeader(strEntityTableName, strTableComment, strUserName, strNamespace, strPrimaryFields);
        }

        /// <summary>
        /// 获取表列名静态只读
        /// </summary>
        /// <returns></returns>
        private string GetTableColumnStaticReadOnly(LanguageCodeHelper4_4 codeHelper, string strEntityTableName, string strTableComments, string strColumnName, string strColComments, string strColDbType, DataBaseType dbType)
        {
            // Like GetPrivate, only the listed strings reach the helper; dbType is not forwarded.
            return codeHelper.GetTableColumnStaticReadOnly(strEntityTableName, strTableComments, strColumnName, strColComments, strColDbType);
        }

        /// <summary>
        /// 获取表名静态只读
        /// </summary>
        /// <returns></returns>
        private string GetTableNameStaticReadOnly(LanguageCodeHelper4_4 codeHelper, string strEntityTableName, string strTableComments)
        {
            return codeHelper.GetTableNameStaticReadOnly(strEntityTableName, strTableComments);
        }

        /// <summary>
        /// 生成代码后的处理
        /// 使用OleDb连接数据库时,生成实体类完毕后即可删除用于替换反射命名空间下的TYPE类型的System.Type类的更名,
        /// 恢复其原有类型即可继续正常使用了
        /// 解决OleDb连接数据库架构中存在System.Type类型的
        /// 更名为 System.Type_System reflection
        /// 修改为
        /// System.Type
        /// </summary>
        /// <param name="codeHelper">代码生成辅助类</param>
        /// <param name="dbType">数据库类型</param>
        private void GenerateCodeEndSet(LanguageCodeHelper4_4 codeHelper, DataBaseType dbType)
        {
            // Passes the database type, the program's working directory and the output folder from
            // txtFilePath to the helper.
            codeHelper.GenerateCodeEndSet(dbType, p_s_ECG_CurrentDirectory, txtFilePath.Text);
        }
        #endregion

        #region 跳出窗体时向用户展现相关信息
        /// <summary>
        /// 广告链接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnkLblShowAD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            #region 进入作者博客
            // A non-empty LinkData goes through OpenWebLink, which opens only http and https
            // addresses. A missing or empty LinkData opens a fixed default address directly.
            if (e.Link.LinkData != null)
            {
                string linkData = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(linkData))
                {
                    OpenWebLink(linkData);
                }
                else
                {
                    Process.Start("http://blog.example/archive/works.aspx");
                }
            }
            else
            {
                Process.Start("http://blog.example/archive/works.aspx");
            }
            #endregion
        }

        /// <summary>
        /// Same fallback rules as the first ad label, for the second label.
        /// </summary>
        private void lnkLblShowAD2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            #region 进入作者博客
            if (e.Link.LinkData != null)
            {
                string linkData = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(linkData))
                {
                    OpenWebLink(linkData);
                }
                else
                {
                    Process.Start("http://blog.example/archive/works.aspx");
                }
            }
            else
            {
                Process.Start("http://blog.example/archive/works.aspx");
            }
            #endregion
        }

        /// <summary>
        /// Same fallback rules as the first ad label, for the third label.
        /// </summary>
        private void lnkLblShowAD3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            #region 进入作者博客
            if (e.Link.LinkData != null)
            {
                string linkData = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(linkData))
                {
                    OpenWebLink(linkData);
                }
                else
                {
                    Process.Start("http://blog.example/archive/works.aspx");
                }
            }
            else
            {
                Process.Start("http://blog.example/archive/works.aspx");
            }
            #endregion
        }

        /// <summary>
        /// Each tick advances both rotations: the two ad link labels and the status-bar labels.
        /// </summary>
        private void timerShowAD_Tick(object sender, EventArgs e)
        {
            BindNextAdLinkLabel();
            BindNextStatusStripLabel();
        }

        /// <summary>
        /// 更换广告LinkLabel
        /// </summary>
        private void BindNextAdLinkLabel()
        {
            // With 5 ads and p_CurrentADIndex 0, label 1 shows item 1 and label 2 item 2, and the
            // index becomes 2. The next tick shows 3 and 4, then 0 and 1 (5 % 5 = 0). With a
            // single ad, both labels show item 0.
            if (entitysAD != null && entitysAD.Count > 0)
            {
                int intAddINdex = (p_CurrentADIndex + 1) % entitysAD.Count;
                SelreVik.ECG.Entity.T_AD eAd = entitysAD[intAddINdex];
                this.lnkLblShowAD1.Text = eAd.C_NAME;
                this.lnkLblShowAD1.Links[0].LinkData = eAd.C_URL;
                this.tipShowAD1.SetToolTip(this.lnkLblShowAD1, string.IsNullOrEmpty(eAd.C_DESC) ? eAd.C_NAME : eAd.C_DESC);
                intAddINdex = (p_CurrentADIndex + 2) % entitysAD.Count;
                eAd = entitysAD[intAddINdex];
                this.lnkLblShowAD2.Text = eAd.C_NAME;
                this.lnkLblShowAD2.Links[0].LinkData = eAd.C_URL;
                this.tipShowAD2.SetToolTip(this.lnkLblShowAD2, string.IsNullOrEmpty(eAd.C_DESC) ? eAd.C_NAME : eAd.C_DESC);
                // Only the second label's index is stored, so the rotation moves two items per
                // tick.
                p_CurrentADIndex = intAddINdex;
            }
        }

        /// <summary>
        /// 更换状态栏广告
        /// </summary>
        private void BindNextStatusStripLabel()
        {
            // An empty or null status list leaves the status strip as it is.
            if (entitysADStatus != null && entitysADStatus.Count > 0)
            {
                // The strip is cleared and rebuilt on every tick, so each label and its Click
                // handler are created fresh each time.
                statusStrip1.Items.Clear();
                int intAddINdex = (p_CurrentADStatus + 1) % entitysADStatus.Count;
                SelreVik.ECG.Entity.T_AD_STATUS eAd = entitysADStatus[intAddINdex];
                ToolStripStatusLabel tls = new ToolStripStatusLabel(eAd.C_NAME);
                tls.AutoSize = true;
                tls.AutoToolTip = true;
                tls.Font = new System.Drawing.Font("宋体", 9F);
                // The tooltip shows the description, or the name when there is no description,
                // followed by the address on a second line.
                tls.ToolTipText = string.IsNullOrEmpty(eAd.C_DESC) ? eAd.C_NAME + "\n" + eAd.C_URL : eAd.C_DESC + "\n" + eAd.C_URL;
                tls.IsLink = true;
                tls.Tag = eAd.C_URL;
                tls.Click += new EventHandler(StatusLabel_Click);
                statusStrip1.Items.Add(tls);
                // Every item is shown in rotated order with "|" separators between them. With 3
                // items and p_CurrentADStatus 0 the order is 1, 2, 0; the next tick gives 2, 0, 1.
                for (int i = 1; i < entitysADStatus.Count; i++)
                {
                    intAddINdex = (p_CurrentADStatus + 1 + i) % entitysADStatus.Count;
                    eAd = entitysADStatus[intAddINdex];
                    tls = new ToolStripStatusLabel("|");
                    statusStrip1.Items.Add(tls);
                    tls = new ToolStripStatusLabel(eAd.C_NAME);
                    tls.AutoSize = true;
                    tls.AutoToolTip = true;
                    tls.Font = new System.Drawing.Font("宋体", 9F);
                    tls.ToolTipText = string.IsNullOrEmpty(eAd.C_DESC) ? eAd.C_NAME + "\n" + eAd.C_URL : eAd.C_DESC + "\n" + eAd.C_URL;
                    tls.IsLink = true;
                    tls.Tag = eAd.C_URL;
                    tls.Click += new EventHandler(StatusLabel_Click);
                    statusStrip1.Items.Add(tls);
                }
                // The counter only ever increases; the modulo above keeps every index inside the
                // list.
                p_CurrentADStatus++;
            }
        }

        /// <summary>
        /// 状态栏广告点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StatusLabel_Click(object sender, EventArgs e)
        {
            // The label's Tag holds the address stored when the label was built.
            OpenWebLink(((ToolStripStatusLabel)sender).Tag.ToString());
        }

        /// <summary>
        /// 绑定菜单状态下广告
        /// </summary>
        private void BindMenuAD()
        {
            // Both submenus are cleared first, so repeated calls replace the entries instead of
            // adding duplicates.
            增值推广ToolStripMenuItem.DropDownItems.Clear();
            状态栏推广ToolStripMenuItem.DropDownItems.Clear();
            if (entitysAD != null && entitysAD.Count > 0)
            {
                foreach (SelreVik.ECG.Entity.T_AD item in entitysAD)
                {
                    ToolStripMenuItem tsi = new ToolStripMenuItem();
                    tsi.Text = item.C_NAME;
                    tsi.ToolTipText = (string.IsNullOrEmpty(item.C_DESC) ? item.C_NAME : item.C_DESC) + "\n" + item.C_URL;
                    tsi.Tag = item.C_URL;
                    tsi.Click += new EventHandler(item_Click);
                    增值推广ToolStripMenuItem.DropDownItems.Add(tsi);
                }
            }
            else
            {
                // With no ad data, two fixed default entries are shown so the submenu is never
                // empty.
                ToolStripMenuItem tsi = new ToolStripMenuItem();
                tsi.Text = "作者博客";
                tsi.ToolTipText = "作者博客" + "\n" + "http://blog.example/";
                tsi.Tag = "http://blog.example/";
                tsi.Click += new EventHandler(item_Click);
                增值推广ToolStripMenuItem.DropDownItems.Add(tsi);
                tsi = new ToolStripMenuItem();
                tsi.Text = "所有作品";
                tsi.ToolTipText = "所有作品" + "\n" + "http://blog.example/archive/works.aspx";
                tsi.Tag = "http://blog.example/archive/works.aspx";
                tsi.Click += new EventHandler(item_Click);
                增值推广ToolStripMenuItem.DropDownItems.Add(tsi);
            }
            if (entitysADStatus != null && entitysADStatus.Count > 0)
            {
                foreach (SelreVik.ECG.Entity.T_AD_STATUS item in entitysADStatus)
                {
                    ToolStripMenuItem tsi = new ToolStripMenuItem();
                    tsi.Text = item.C_NAME;
                    tsi.ToolTipText = (string.IsNullOrEmpty(item.C_DESC) ? item.C_NAME : item.C_DESC) + "\n" + item.C_URL;
                    tsi.Tag = item.C_URL;
                    tsi.Click += new EventHandler(item_Click);
                    状态栏推广ToolStripMenuItem.DropDownItems.Add(tsi);
                }
            }
            else
            {
                // The status-bar submenu gets the same two default entries when its list is empty.
                ToolStripMenuItem tsi = new ToolStripMenuItem();
                tsi.Text = "作者博客";
                tsi.ToolTipText = "作者博客" + "\n" + "http://blog.example/";
                tsi.Tag = "http://blog.example/";
                tsi.Click += new EventHandler(item_Click);
                状态栏推广ToolStripMenuItem.DropDownItems.Add(tsi);
                tsi = new ToolStripMenuItem();
                tsi.Text = "所有作品";
                tsi.ToolTipText = "所有作品" + "\n" + "http://blog.example/archive/works.aspx";
                tsi.Tag = "http://blog.example/archive/works.aspx";
                tsi.Click += new EventHandler(item_Click);
                状态栏推广ToolStripMenuItem.DropDownItems.Add(tsi);
            }
        }

        private void item_Click(object sender, EventArgs e)
        {
            // Menu entries keep their address in Tag, and it goes through the same scheme check as
            // the labels.
            OpenWebLink(((ToolStripMenuItem)sender).Tag.ToString());
        }

        /// <summary>
        /// 用默认浏览器打开网页链接(仅限 http/https 地址)
        /// </summary>
        /// <param name="url">网页地址</param>
        private static void OpenWebLink(string url)
        {
            Uri uri;
            // Relative addresses, unparsable text and schemes other than http or https are ignored
            // silently.
            if (Uri.TryCreate(url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                Process.Start(uri.AbsoluteUri);
            }
        }

        /// <summary>
        /// 广告下载与更新同步设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerAD_Synch_Tick(object sender, EventArgs e)
        {
            // The timer polls until the hidden browser has finished loading; before that each tick
            // does nothing.
            if (webBrowser1.ReadyState == WebBrowserReadyState.Complete)
            {
                try
                {
                    string strECG_ADJson = null;
                    string strECG_AD_StatusJson = null;
                    // The page is read with the encoding the loaded document reports.
                    System.IO.StreamReader sr = new StreamReader(webBrowser1.DocumentStream, System.Text.Encoding.GetEncoding(webBrowser1.Document.Encoding));
                    string strHtml = sr.ReadToEnd();
                    strECG_ADJson = SelreVik.HelpClass.ECG_AD.GetECG_ADJson(strHtml);
                    strECG_AD_StatusJson = SelreVik.HelpClass.ECG_AD.GetECG_AD_StatusJson(strHtml);
                    // JSON of 20 characters or fewer is treated as no data, and the page is
                    // reloaded for another try on a later tick.
                    if (!string.IsNullOrEmpty(strECG_ADJson) && strECG_ADJson.Length > 20)
                    {
                        //保存在机器上
                        SelreVik.HelpClass.ECG_AD.SaveJson(strECG_ADJson);
                        // The status JSON is saved only when the main ad JSON was valid and it
                        // passes the same length check itself.
                        if (!string.IsNullOrEmpty(strECG_AD_StatusJson) && strECG_AD_StatusJson.Length > 20)
                        {
                            //状态栏的数据库及组件
                            SelreVik.HelpClass.ECG_AD.SaveECG_AD_StatusJson(strECG_AD_StatusJson);
                        }
                        // The timer stops only after a successful save, so later ticks do not
                        // repeat the download.
                        timerAD_Synch.Enabled = false;

                        // The lists are rebuilt as new collections ordered by C_XH ascending, and
                        // the menus are rebound from them before the address update runs.
                        entitysAD = new T_ADS("C_XH", OrderDirection.ASC);
                        entitysADStatus = new T_AD_STATUSS("C_XH", OrderDirection.ASC);
                        BindMenuAD();
                        ECGAddressAndSoftSynch(strHtml);
                    }
                    else
                    {
                        // Any exception while reading or saving is swallowed by the empty catch
                        // below, and the timer keeps polling.
                        webBrowser1.Refresh();
                    }


                }
                catch { }
            }
        }

        /// <summary>
        /// 广告同步下载设置
        /// </summary>
        private void ECG_AD_Synch()
        {
            try
            {
                // The polling timer is enabled before navigation starts so that timerAD_Synch_Tick
                // can pick up the loaded page.
                timerAD_Synch.Enabled = true;
                webBrowser1.Navigate("http://ads.example/item/ad-sync.html");
            }
            catch (Exception ex)
            {//解决文件夹被删除,导致实体类代码生成器无法更新时隐藏BUG
                // If starting the download fails, the user is told and CreateADDB is called.
                MessageBox.Show("文件信息不完整：" + ex.Message + "\n建议及时修复或重新安装！系统已尝试自动自我修复！");
                SelreVik.HelpClass.ECG_AD.CreateADDB();
            }
        }

        /// <summary>
        /// 绑定网站地址和下载连接
        /// </summary>
        private void BindLinkLabelECGAddress()
        {
            try
            {
                // Entries are assigned to labels by position in C_XH order: index 0 is the main
                // site, 1 to 3 the blogs, 4 to 9 the download links.
                SelreVik.ECG.Entity.T_ADDRESSS m = new T_ADDRESSS("C_XH", OrderDirection.ASC);
                if (m != null && m.Count > 0)
                {
                    //个人主站
                    lnkLableMyWebSite.Text = m[0].C_NAME;
                    lnkLableMyWebSite.Links[0].LinkData = m[0].C_URL;
                    // Each later label is set only when the list is long enough, so a list of 3
                    // entries fills the first three labels and leaves the rest unchanged. Any
                    // exception is swallowed.
                    if (m.Count > 1)
                    {
                        //个人博客-CnBlogs
                        lnkLableBlog1.Text = m[1].C_NAME;
                        lnkLableBlog1.Links[0].LinkData = m[1].C_URL;
                    }
                    if (m.Count > 2)
                    {
                        //个人博客-CSDN
                        lnkLableBlog2.Text = m[2].C_NAME;
                        lnkLableBlog2.Links[0].LinkData = m[2].C_URL;
                    }
                    if (m.Count > 3)
                    {
                        //个人博客-CNHUB
                        lnkLableBlog3.Text = m[3].C_NAME;
                        lnkLableBlog3.Links[0].LinkData = m[3].C_URL;
                    }
                    if (m.Count > 4)
                    {
                        //最新下载连接
                        lnkLblDownloadAll.Text = m[4].C_NAME;
                        lnkLblDownloadAll.Links[0].LinkData = m[4].C_URL;
                    }
                    if (m.Count > 5)
                    {
                        //Sky 空间下载连接
                        lnkLblDownloadSky.Text = m[5].C_NAME;
                        lnkLblDownloadSky.Links[0].LinkData = m[5].C_URL;
                    }
                    if (m.Count > 6)
                    {
                        //E-NET 空间下载连接
                        lnkLblDownloadENet.Text = m[6].C_NAME;
                        lnkLblDownloadENet.Links[0].LinkData = m[6].C_URL;
                    }
                    if (m.Count > 7)
                    {
                        //Newhua 空间下载连接
                        lnkLblDownloadNewhua.Text = m[7].C_NAME;
                        lnkLblDownloadNewhua.Links[0].LinkData = m[7].C_URL;
                    }
                    if (m.Count > 8)
                    {
                        //DuoTe 空间下载连接
                        lnkLblDownloadDuote.Text = m[8].C_NAME;
                        lnkLblDownloadDuote.Links[0].LinkData = m[8].C_URL;
                    }
                    if (m.Count > 9)
                    {
                        //飞凡 空间下载连接
                        lnkLblDownloadFeifan.Text = m[9].C_NAME;
                        lnkLblDownloadFeifan.Links[0].LinkData = m[9].C_URL;
                    }
                }
            }
            catch { }
        }
        #endregion
    }
}
