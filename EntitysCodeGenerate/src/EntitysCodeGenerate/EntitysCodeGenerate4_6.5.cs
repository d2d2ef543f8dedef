/*
 * Generates one entity source file for each row of a database's table list, and drives the form's
 * rotating link displays. GenerateAllEntitysCode gets the table list from PublicDatabaseAccess or,
 * for Custom, from an ECGHelper built from p_strAssemblyName and p_strNamespaceAndClassName, which
 * PreparedDbCustom fills. For each table it reads the columns, builds code regions through thin
 * wrappers over LanguageCodeHelper4_6, joins them as the check boxes choose, and writes the file.
 * timerShowAD rotates entitysAD and entitysADStatus through labels and the status strip.
 * ECG_AD_Synch starts timerAD_Synch, which polls webBrowser1, stores the parsed page data through
 * ECG_AD and rebinds the menus.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Diagnostics;
using System.Database;
using System.Database.Extend;
using System.Reflection;
using System.Drawing;
using SelreVik.HelpClass;
using SelreVik.ECG.Entity;
using EntitysCodeGenerate.HelpClass;

namespace EntitysCodeGenerate
{
    public partial class EntitysCodeGenerate4_6 : Form
    {
        /// <summary>
        /// 得到各编程语言数据类型默认值配置
        /// </summary>
        /// <returns></returns>
        private string GetXmlDataTypeDefaultValue()
        {
            // The verbatim literal doubles every quote, so each "" becomes one quote in the XML.
            // Nothing is read from disk, so a default can only change by editing this text. VB
            // lists Single but no float entry, while CSharp has both.
            string content = @"<?xml version=""1.0"" encoding=""utf-8"" ?>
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
            return content;
        }
            
        /// <summary>
        /// 准备自定义数据库信息
        /// </summary>
        /// <param name="dbType"></param>
        private void PreparedDbCustom(DataBaseType dbType)
        {
            // Only Custom takes the connection text box as assembly information; for every other
            // type both fields keep whatever they held before.
            if (dbType == DataBaseType.Custom)
            {
                // Spaces are removed before splitting, so "Asm, Ns.Helper" becomes "Asm,Ns.Helper"
                // and splits into exactly two parts.
                string asstr = txtDbConnect.Text.Replace(" ","");
                string[] assNames = asstr.Split(',');
                // No comma, or more than one, gives a length other than 2. The message is shown
                // and p_strAssemblyName and p_strNamespaceAndClassName keep their earlier values.
                if (assNames.Length != 2)
                {
                    MessageBox.Show("选择Custom(自定义)时请正确填写自定义程序集信息,格式可参见示例.", "温馨提示");
                    return;
                }
                // The first part goes to Assembly.Load and the second to CreateInstance in
                // GenerateAllEntitysCode, so the second must be the full type name including its
                // namespace.
                p_strAssemblyName = assNames[0];
                p_strNamespaceAndClassName = assNames[1];
            }
        }
        /// <summary>
        /// 生成所有实体类代码
        /// </summary>
        /// <param name="p_codeHelper">语言一般代码生成帮助类</param>
        /// <param name="strFilePath">生成的路径</param>
        /// <param name="strConnect">数据库连接方式</param>
        /// <param name="strEntityNamespace">实体所在命名空间</param>
        /// <param name="blnDefaultCodeCommentHeader">是否带作者信息注释头</param>
        /// <param name="strAuthorName">自定义作者信息</param>
        /// <param name="strEntityPrefix">实体类文件命名前缀</param>
        /// <param name="strEntityPostfix">实体类文件命名后缀</param>
        /// <param name="dbType">数据库类型</param>
        private void GenerateAllEntitysCode(LanguageCodeHelper4_6 p_codeHelper, string strFilePath, string strConnect, string strEntityNamespace, bool blnDefaultCodeCommentHeader, string strAuthorName, string strEntityPrefix, string strEntityPostfix, DataBaseType dbType)
        {
            // All tables are handled inside one try, and the catch rethrows. A failure on any
            // table therefore stops the rest, while files already written for earlier tables
            // remain.
            try
            {
                string UserName = strAuthorName;    //注释上方作者信息
                string strNamespace = strEntityNamespace;    //自定义命名空间
                string strCustomCodeCommentHeader = "";
                // With the default header off, the author text becomes the whole custom header.
                // UserName still carries the same text into the column-info header and the Entitys
                // class.
                if (!blnDefaultCodeCommentHeader)    //如果要自定义作者头信息
                {
                    strCustomCodeCommentHeader = strAuthorName;
                }

                string path = strFilePath;
                string connectstring = strConnect;
                PublicDatabaseAccess sqlManage = new PublicDatabaseAccess();

                // ecgCustom stays null unless the type is Custom, and only the Custom branches
                // below read it.
                ECGHelper ecgCustom = null;
                DataTable dt;
                if (dbType == DataBaseType.Custom)
                {
                    // The process current directory is moved to p_s_ECG_CurrentDirectory before
                    // the assembly is loaded by name, and it is not moved back afterwards.
                    Directory.SetCurrentDirectory(p_s_ECG_CurrentDirectory);
                    // The as cast yields null both when CreateInstance finds no such type and when
                    // the object is not an ECGHelper, so both cases end in the exception below.
                    ecgCustom = Assembly.Load(p_strAssemblyName).CreateInstance(p_strNamespaceAndClassName) as ECGHelper;
                    if (ecgCustom == null)
                    {
                        throw new Exception("请正确填写自定义程序集信息！");
                    }
                    // Only the first DataTable of the result is used. Its rows must carry
                    // table_name and comments, plus table_schema, which the Custom column query
                    // reads.
                    dt = ecgCustom.GetAllTableAndComment().Tables[0];
                }
                else
                {
                    // Rows must carry table_name and comments; SQLite rows also need sql, and
                    // OleDb and Dm rows need table_schema, because the branches below read those
                    // columns.
                    dt = sqlManage.GetAllTabAndComment(connectstring, dbType).Tables[0];
                }

                // The bar counts tables: Maximum is the row count, and Value becomes k + 1 after
                // each file is written, so with 5 tables it ends at 5. With no tables the loop
                // never runs and the bar stays at 0.
                progressBar1.Minimum = 0;
                progressBar1.Maximum = dt.Rows.Count;
                progressBar1.Value = 0;

                // The encoding is read once and used for every file in this run.
                Encoding encodingCode = GetCodeEncoding();

                for (int k = 0; k < dt.Rows.Count; k++)
                {
                    DataRow dr = dt.Rows[k];
                    string strEntityTableName = dr["table_name"].ToString();
                    string strTableComments = dr["comments"].ToString();
                    
                    // A table with no comment uses its own name as the comment, so headers never
                    // get empty text.
                    if (String.IsNullOrEmpty(strTableComments))
                        strTableComments = strEntityTableName;
                    
                    // One branch below replaces this empty table. The loops that follow read
                    // column_name, comments, data_type and constraint_type from it, so every
                    // column source must supply those columns.
                    DataTable dtColumnsAndComments = new DataTable();
                    string strTablespaceNameForTable = string.Empty;
                    if (dbType == DataBaseType.SQLite)
                    {
                        // SQLite columns come from parsing the table's CREATE statement in the sql
                        // column, not from a query on the connection string.
                        dtColumnsAndComments = sqlManage.GetSQLiteColumnInfoFromCreateTableSQL(dr["table_name"].ToString(), dr["sql"].ToString()); //遍历该表结构，得到表字段及字段注释
                    }
                    else if (dbType == DataBaseType.OleDb)
                    {
                        strTablespaceNameForTable = dr["table_schema"].ToString();

                        // The filter counts how many rows share this table name across schemas.
                        // The schema-aware query and a schema subfolder are used only when the
                        // name appears more than once and the schema is not empty. For example,
                        // ORDERS in schemas A and B gives two matches, so the two files go to the
                        // A and B subfolders; a name that appears only once goes to the root
                        // folder.
                        DataRow[] drs = dt.Select(" table_name='" + dr["table_name"].ToString() + "'");

                        if (!string.IsNullOrEmpty(strTablespaceNameForTable) && drs.Length > 1)
                        {
                            dtColumnsAndComments = sqlManage.GetOleDbColAndCommentFromTab(dbType, connectstring, strTablespaceNameForTable,
                                dr["table_name"].ToString(), ref p_s_sbLogCSharpTypeFromDbType).Tables[0];//遍历该表结构，得到表字段及字段注释
                        }
                        else //用户模式的
                        {
                            strTablespaceNameForTable = "";//为空就是无模式，表示为C#默认模式
                            dtColumnsAndComments = sqlManage.GetAllColAndCommentFromTab(connectstring, dr["table_name"].ToString(), dbType, ref p_s_sbLogCSharpTypeFromDbType).Tables[0];
                        }
                    }
                    else if (dbType == DataBaseType.Dm)
                    {
                        // For Dm the schema is always passed to the column query, but it is kept
                        // as a folder name only when the table name repeats. A unique name
                        // therefore writes its file to the root folder.
                        DataRow[] drs = dt.Select(" table_name='" + dr["table_name"].ToString() + "'");
                        if (drs.Length > 1)
                        {
                            strTablespaceNameForTable = dr["table_schema"].ToString();
                        }
                        dtColumnsAndComments = sqlManage.GetAllColAndCommentFromTab(connectstring, dr["table_schema"].ToString(), 
                                                                                    dr["table_name"].ToString(), dbType, ref p_s_sbLogCSharpTypeFromDbType).Tables[0];
                    }
                    else if (dbType == DataBaseType.Custom)
                    {
                        // A Custom column list comes from the same ECGHelper instance that
                        // produced the table list, keyed by schema and table name.
                        dtColumnsAndComments = ecgCustom.GetAllColumnAndCommentFromTable(dr["table_schema"].ToString(),
                                        dr["table_name"].ToString()).Tables[0];
                    }
                    else
                    {
                        // All remaining types query columns by table name only, with no schema and
                        // no subfolder.
                        dtColumnsAndComments = sqlManage.GetAllColAndCommentFromTab(connectstring, 
                                                    dr["table_name"].ToString(), dbType, ref p_s_sbLogCSharpTypeFromDbType).Tables[0];
                    }

                    // Key columns are those whose constraint_type is "P". With keys ID and CODE,
                    // the loop builds "ID,CODE,", the trim drops the end comma, and the result is
                    // Description("Primary:ID,CODE"). With no keys it is Description("Primary:").
                    // A column listed twice appears twice.
                    string primary = "";
                    foreach (DataRow drtemp in dtColumnsAndComments.Rows)
                    {
                        string strConstraintType = drtemp["constraint_type"].ToString();
                        if (strConstraintType == "P")
                        {
                            primary += drtemp["column_name"].ToString() + ",";
                        }
                    }
                    primary = "Description(\"Primary:" + primary.Trim(',') + "\")";

                    string strUserPreview = "";               //用户预览信息
                    string strUserPreviewColumnInfo = "";     //用户预览表字段信息

                    // The entity header comes from one of two helpers depending on the flag, but
                    // both receive the same primary-key description.
                    if (blnDefaultCodeCommentHeader)
                    {
                        strUserPreview = GetHeader(p_codeHelper, strEntityTableName, strTableComments, UserName, strNamespace, primary);
                    }
                    else  //用户预览与保存
                    {
                        strUserPreview = GetCustomHeader(p_codeHelper, strEntityTableName, strTableComments, strNamespace, strCustomCodeCommentHeader, primary);
                    }
                    // The column-info header always uses UserName, whichever header style the
                    // entity uses.
                    strUserPreviewColumnInfo = GetTableColumnHeader(p_codeHelper, strEntityTableName, strTableComments, UserName, strNamespace, primary);

                    // Each region string starts with the helper's opening text, gains one piece
                    // per column in the loop, and is closed with GetEndRegion after the loop.
                    string private_row = p_codeHelper.GetPrivateFieldRegion();    //内存赋值最新代码申明域
                    string public_row = p_codeHelper.GetPublicFieldRegion();     //属性最新代码申明域
                    string tablecolumn_row = p_codeHelper.GetTableColumnStaticColumnInfoRegion();  //表字段实体类的集合最新代码申明域
                    tablecolumn_row += GetTableNameStaticReadOnly(p_codeHelper, strEntityTableName, strTableComments);

                    // This second copy of the static column members uses the helper overloads that
                    // take "s_". It is built for every table, but it reaches the file only when
                    // chkEntityStaticAttribute is checked.
                    StringBuilder sbV3SpecialProperty =new StringBuilder ("\n");
                    sbV3SpecialProperty.Append (p_codeHelper.GetTableColumnStaticColumnInfoRegion());
                    sbV3SpecialProperty.Append (p_codeHelper.GetTableNameStaticReadOnly(strEntityTableName, strTableComments, "s_"));

                    foreach (DataRow drtemp in dtColumnsAndComments.Rows)
                    {
                        string strColumnsName = drtemp["column_name"].ToString();
                        string strColComments = drtemp["comments"].ToString();
                        string strDataType = drtemp["data_type"].ToString();
                        if (String.IsNullOrEmpty(strColComments))
                            strColComments = strColumnsName;
                        // The check runs only when the column source has a nullable column. "n" or
                        // "N" both match, so an unnamed column NAME becomes "NAME(NOT NULL)".
                        if (dtColumnsAndComments.Columns.Contains("nullable")
                            && drtemp["nullable"] != null && drtemp["nullable"].ToString().ToUpper() == "N")
                            strColComments += "(NOT NULL)";
                        
                        string strConstraintType = drtemp["constraint_type"].ToString();
                        
                        // Key columns get DataObjectField(true) and all others get
                        // DataObjectField(false).
                        string stractflag = strConstraintType == "P" ? "true" : "false";
                        string strAttribute = "DataObjectField(" + stractflag + ")";

                        // An Oracle NUMBER with a non-negative scale gets the scale appended, so
                        // scale 2 gives NUMBER_2 and scale 0 gives NUMBER_0. The helper then
                        // receives the suffixed name as the column type. An empty or negative
                        // scale leaves NUMBER unchanged, and non-numeric scale text makes
                        // Convert.ToInt32 throw, which ends the whole run.
                        if (dbType == DataBaseType.Oracle 
                            && strDataType == "NUMBER" 
                            && drtemp["data_scale"] != null && drtemp["data_scale"].ToString().Trim() != "" 
                            && Convert.ToInt32(drtemp["data_scale"].ToString()) >= 0
                            )
                        {
                            //解决Oracle在数据库表序列类型为Number时报错，而且Number可以为小数的问题
                            strDataType += "_" + drtemp["data_scale"].ToString();
                        }

                        // The match ignores case, but the suffix is added to the original text, so
                        // NUMERIC with scale 4 becomes NUMERIC_4. Both SqlServer enum values take
                        // this path.
                        if ((dbType == DataBaseType.SqlServer || dbType == DataBaseType.SqlServer2005_2008)
                            && strDataType.ToLower() == "numeric"
                            && drtemp["data_scale"] != null && drtemp["data_scale"].ToString().Trim() != ""
                            && Convert.ToInt32(drtemp["data_scale"].ToString()) >= 0
                            )
                        {
                            //解决SqlServer在数据库表序列类型为numeric时报错，而且numeric可以为小数的问题
                            strDataType += "_" + drtemp["data_scale"].ToString();
                        }

                        // For OleDb there is no type test. Any column with a non-negative scale
                        // gets the suffix, so a type reported as int with scale 0 becomes int_0.
                        if (dbType == DataBaseType.OleDb
                            && drtemp["data_scale"] != null && drtemp["data_scale"].ToString().Trim() != ""
                            && Convert.ToInt32(drtemp["data_scale"].ToString()) >= 0
                            )
                        {
                            //解决OleDb在数据库表序列类型为numeric时报错，而且numeric可以为小数的问题
                            strDataType += "_" + drtemp["data_scale"].ToString();
                        }

                        // The dbType argument is accepted by these wrappers but not passed on to
                        // the helper.
                        private_row += GetPrivate(p_codeHelper, strColumnsName, strDataType, dbType);    //预览内存赋值页最新代码申明域
                        public_row += GetPublic(p_codeHelper, strEntityTableName, strColumnsName, strColComments, strDataType, strAttribute, dbType);    //预览属性最新代码申明域
                        tablecolumn_row += GetTableColumnStaticReadOnly(p_codeHelper, strEntityTableName, strTableComments, strColumnsName, strColComments, strDataType, dbType);

                        sbV3SpecialProperty.Append (p_codeHelper.GetTableColumnStaticReadOnly(strEntityTableName, strTableComments, strColumnsName, strColComments, strDataType,"s_"));
                    }
                    // Each region is closed with an eight-space indent and CRLF, the same way for
                    // all four blocks.
                    private_row += "        " + p_codeHelper.GetEndRegion() + "\r\n";
                    public_row += "        " + p_codeHelper.GetEndRegion() + "\r\n";
                    tablecolumn_row += "        " + p_codeHelper.GetEndRegion() + "\r\n";
                    sbV3SpecialProperty.Append("        " + p_codeHelper.GetEndRegion() + "\r\n");

                    string entityormap = GetEntityORMap(p_codeHelper, strEntityTableName);
                    // Both tails come from the same call and hold identical text. strNamespaceTail
                    // closes the entity class and strClassTail closes the static column class.
                    string strNamespaceTail = GetTail(p_codeHelper);   //命名空间后的内容
                    string strClassTail = GetTail(p_codeHelper);    //类后的内容

                    //生成表字段静态类
                    string strUserPreviewAllCodeColumn = "";
                    // The static column class consists of its own header, the table-name and
                    // column regions, and a class tail.
                    string strUserPreviewAllCodeTablecolumn = strUserPreviewColumnInfo + tablecolumn_row + strClassTail;
                    //生成实体类型
                    string strUserPreviewAllCodeEntity = "";
                    // The entity is assembled in this order: header, private fields, public
                    // properties, the GetEntityORMap text, the optional "s_" block, then the class
                    // tail.
                    if (chkEntityStaticAttribute.Checked)
                    {
                        strUserPreviewAllCodeEntity = strUserPreview + private_row + public_row + entityormap + sbV3SpecialProperty.ToString() + strNamespaceTail;
                    }
                    else
                    {
                        strUserPreviewAllCodeEntity = strUserPreview + private_row + public_row + entityormap + strNamespaceTail;
                    }

                    // The Entitys class text is built for every table, even when chkEntitys is
                    // unchecked and it is then discarded.
                    strUserPreviewAllCodeColumn = GetEntitys(p_codeHelper, strEntityTableName, strTableComments, UserName, strNamespace);

                    //是否生成ENTITYS类
                    if (chkEntitys.Checked)
                    {
                        strUserPreviewAllCodeEntity += strUserPreviewAllCodeColumn;
                    }

                    //是否生成表属性静态类
                    if (chkEntityColumn.Checked)
                    {
                        strUserPreviewAllCodeEntity += strUserPreviewAllCodeTablecolumn;
                    }


                    // Whatever optional classes were appended, the namespace tail is added last,
                    // with a leading CRLF from GetTailLast.
                    strUserPreviewAllCodeEntity += GetTailLast(p_codeHelper);


                    // The file name is the table name plus the helper's extension. With a schema,
                    // Trim strips backslashes at both ends of the path before the schema folder is
                    // joined, so "D:\Out\" with schema A gives "D:\Out\A".
                    if (String.IsNullOrEmpty(strTablespaceNameForTable))
                    {
                        OtherClass.WriteFile(path, strEntityTableName + p_codeHelper.GetEntityFileExtensionName(), strUserPreviewAllCodeEntity, encodingCode);
                    }
                    else
                    {
                        OtherClass.WriteFile(path.Trim('\\') + "\\" + strTablespaceNameForTable, strEntityTableName + p_codeHelper.GetEntityFileExtensionName(), strUserPreviewAllCodeEntity, encodingCode);
                    }
                 
                    progressBar1.Value = k + 1;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取信息头代码
        /// </summary>
        /// <param name="strEntityTableName">实体类所对应的表名</param>
        /// <param name="strTableComment">表注释</param>
        /// <param name="strUserName">作者</param>
        /// <param name="strNamespace">命名空间</param>
        /// <param name="strClassPrimaryFields">实体类主键属性</param>
        /// <returns></returns>
        private string GetHeader(LanguageCodeHelper4_6 codeHelper, string strEntityTableName, string strTableComment, string strUserName, string strNamespace, string strClassPrimaryFields)
        {
            return codeHelper.GetHeader(strEntityTableName, strTableComment, strUserName, strNamespace, strClassPrimaryFields);
        }
        /// <summary>
        /// 得到实体类自定义信息头
        /// </summary>
        /// <param name="strEntityTableName">实体类所对应的表名</param>
        /// <param name="strTableComment">表注释</param>
        /// <param name="strNamespace">命名空间</param>
        /// <param name="strCustomCodeCommentHeader">用户自定义信息</param>
        /// <param name="strClassPrimaryFields">实体类主键属性</param>
        /// <returns></returns>
        private string GetCustomHeader(LanguageCodeHelper4_6 codeHelper, string strEntityTableName, string strTableComment, string strNamespace, string strCustomCodeCommentHeader, string strClassPrimaryFields)
        {
            return codeHelper.GetCustomHeader(strEntityTableName, strTableComment, strNamespace, strCustomCodeCommentHeader, strClassPrimaryFields);
        }
        /// <summary>
        /// 得到尾部代码
        /// </summary>
        /// <returns></returns>
        private string GetTail(LanguageCodeHelper4_6 codeHelper)
        {
            // The class-level tail is prefixed with one tab. GenerateAllEntitysCode uses this one
            // string for both the entity and the static column class.
            return "\t" + codeHelper.GetTail(VBType.Class);
        }
        /// <summary>
        /// 得到命名空间最后两对大括号尾部代码
        /// </summary>
        /// <returns></returns>
        private string GetTailLast(LanguageCodeHelper4_6 codeHelper)
        {
            // The namespace tail is prefixed with CRLF so it starts on a new line after the last
            // class.
            string Tail = "\r\n" + codeHelper.GetTail(VBType.Namespace);
            return Tail;
        }
        /// <summary>
        /// 得到预览内存赋值代码
        /// </summary>
        /// <param name="strColName"></param>
        /// <param name="strColType"></param>
        /// <returns></returns>
        private string GetPrivate(LanguageCodeHelper4_6 codeHelper, string strColName, string strColType, DataBaseType dbType)
        {
            // dbType is ignored here; the mapping of the column type depends only on the helper
            // and the possibly suffixed type text.
            return codeHelper.GetPrivate(strColName, strColType);
        }
        /// <summary>
        /// 得到预览实体属性代码
        /// </summary>
        /// <param name="strColName"></param>
        /// <param name="strColType"></param>
        /// <param name="strColComments"></param>
        /// <returns></returns>
        private string GetPublic(LanguageCodeHelper4_6 codeHelper, string strTableName, string strColName, string strColComments, string strColType, string strAttribute, DataBaseType dbType)
        {
            // strAttribute, such as DataObjectField(true), is passed through unchanged for the
            // helper to place on the property.
            return codeHelper.GetPublic(strTableName, strColName, strColComments, strColType, strAttribute);
        }

        /// <summary>
        /// ENTITYS类
        /// </summary>
        /// <param name="strEntityTableName">表名</param>
        /// <param name="strTableComment">表注释</param>
        /// <param name="strUserName"></param>
        /// <param name="strNamespace"></param>
        /// <returns></returns>
        private string GetEntitys(LanguageCodeHelper4_6 codeHelper, string strEntityTableName, string strTableComment, string strUserName, string strNamespace)
        {
            return codeHelper.GetEntitys(strEntityTableName, strTableComment, strUserName, strNamespace);
        }

        /// <summary>
        /// 得到操作作数据库代码
        /// </summary>
        /// <param name="strEntityTableName"></param>
        /// <returns></returns>
        private string GetEntityORMap(LanguageCodeHelper4_6 codeHelper, string strEntityTableName)
        {
            return codeHelper.GetEntityORMap(strEntityTableName);
        }

        /// <summary>
        /// 静态信息头代码
        /// </summary>
        /// <param name="codeHelper"></param>
        /// <param name="strEntityTableName">实体类所对应的表名</param>
        /// <param name="strTableComment">表注释</param>
        /// <param name="strUserName">作者</param>
        /// <param name="strNamespace">命名空间</param>
        /// <param name="strPrimaryFields">主键信息</param>
        /// <returns></returns>
        private string GetTableColumnHeader(LanguageCodeHelper4_6 codeHelper, string strEntityTableName, string strTableComment, string strUserName, string strNamespace, string strPrimaryFields)
        {
            return codeHelper.GetTableColumnHeader(strEntityTableName, strTableComment, strUserName, strNamespace, strPrimaryFields);
        }

        /// <summary>
        /// 得到静态表字段代码
        /// </summary>
        /// <param name="strTableName"></param>
        /// <param name="strColumnName"></param>
        /// <param name="strColComments"></param>
        /// <param name="strColDbType"></param>
        /// <returns></returns>
        private string GetTableColumnStaticReadOnly(LanguageCodeHelper4_6 codeHelper, string strEntityTableName, string strTableComments, string strColumnName, string strColComments, string strColDbType, DataBaseType dbType)
        {
            // As with GetPrivate, dbType is not forwarded. The version without a prefix is the one
            // used for the static column class, and the "s_" overload is called on the helper
            // directly.
            return codeHelper.GetTableColumnStaticReadOnly(strEntityTableName, strTableComments, strColumnName, strColComments, strColDbType);
        }

        /// <summary>
        /// 得到表名称静态属性代码
        /// </summary>
        /// <param name="strTableName"></param>
        /// <returns></returns>
        private string GetTableNameStaticReadOnly(LanguageCodeHelper4_6 codeHelper, string strEntityTableName, string strTableComments)
        {
            return codeHelper.GetTableNameStaticReadOnly(strEntityTableName, strTableComments);
        }
        
        /// <summary>
        /// 生成代码完成后的附加处理
        /// </summary>
        /// <param name="dbType"></param>
        private void GenerateCodeEndSet(LanguageCodeHelper4_6 codeHelper, DataBaseType dbType)
        {
            // The output folder passed on is read from txtFilePath at call time, not taken from
            // any path given to GenerateAllEntitysCode.
            codeHelper.GenerateCodeEndSet(dbType, p_s_ECG_CurrentDirectory, txtFilePath.Text);
        }

        /// <summary>
        /// A URL is started only if it parses as an absolute http or https URI. Relative text, file
        /// or mailto values and unparsable strings are ignored without any message.
        /// </summary>
        private static void OpenWebLink(string url)
        {
            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                Process.Start(uri.AbsoluteUri);
            }
        }

        /// <summary>
        /// Missing or empty LinkData falls back to a fixed page, which is started directly without
        /// going through OpenWebLink.
        /// </summary>
        private void lnkLblShowAD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link.LinkData != null)
            {
                string strLinkData = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(strLinkData))
                {
                    OpenWebLink(strLinkData);
                }
                else
                {
                    Process.Start("http://blog.example/works");
                }
            }
            else
            {
                Process.Start("http://blog.example/works");
            }
        }

        /// <summary>
        /// Same fallback as the first label, but it reads the LinkData of lnkLblShowAD2.
        /// </summary>
        private void lnkLblShowAD2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link.LinkData != null)
            {
                string strLinkData = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(strLinkData))
                {
                    OpenWebLink(strLinkData);
                }
                else
                {
                    Process.Start("http://blog.example/works");
                }
            }
            else
            {
                Process.Start("http://blog.example/works");
            }
        }

        /// <summary>
        /// Each tick advances the two link labels and the status strip independently, using their
        /// own index fields.
        /// </summary>
        private void timerShowAD_Tick(object sender, EventArgs e)
        {
            BindNextAdLinkLabel();
            BindNextStatusStripLabel();
        }

        /// <summary>
        /// Each tick shows the two entries after p_CurrentADIndex and then stores the second one's
        /// index, so the view moves by two. With 5 entries and index 0, the labels show 1 and 2 and
        /// the index becomes 2; the next tick shows 3 and 4, then (4+1)%5=0 and 1. With 2 entries
        /// and index 0, the labels show 1 and 0 and the index returns to 0, so the labels never
        /// change. Links[0] requires each label to already have a link.
        /// </summary>
        private void BindNextAdLinkLabel()
        {
            if (entitysAD != null && entitysAD.Count > 0)
            {
                int i = (p_CurrentADIndex + 1) % entitysAD.Count;
                T_AD ad = entitysAD[i];
                lnkLblShowAD1.Text = ad.C_NAME;
                lnkLblShowAD1.Links[0].LinkData = ad.C_URL;
                tipShowAD1.SetToolTip(lnkLblShowAD1, string.IsNullOrEmpty(ad.C_DESC) ? ad.C_NAME : ad.C_DESC);

                i = (p_CurrentADIndex + 2) % entitysAD.Count;
                ad = entitysAD[i];
                lnkLblShowAD2.Text = ad.C_NAME;
                lnkLblShowAD2.Links[0].LinkData = ad.C_URL;
                tipShowAD2.SetToolTip(lnkLblShowAD2, string.IsNullOrEmpty(ad.C_DESC) ? ad.C_NAME : ad.C_DESC);

                p_CurrentADIndex = i;
            }
        }

        /// <summary>
        /// The strip is cleared and rebuilt each tick, listing every entry once starting after
        /// p_CurrentADStatus, with "|" labels between entries. With 3 entries and p_CurrentADStatus
        /// 0, the order is 1, 2, 0, and the next tick gives 2, 0, 1.
        /// </summary>
        private void BindNextStatusStripLabel()
        {
            if (entitysADStatus != null && entitysADStatus.Count > 0)
            {
                statusStrip1.Items.Clear();
                int i = (p_CurrentADStatus + 1) % entitysADStatus.Count;
                T_AD_STATUS ad_status = entitysADStatus[i];
                ToolStripStatusLabel label = new ToolStripStatusLabel(ad_status.C_NAME);
                label.AutoSize = true;
                label.AutoToolTip = true;
                label.Font = new Font("宋体", 9);
                // The tooltip shows the description, or the name when the description is empty,
                // followed by the URL on a new line.
                label.ToolTipText = string.IsNullOrEmpty(ad_status.C_DESC) ? ad_status.C_NAME + "\n" + ad_status.C_URL : ad_status.C_DESC + "\n" + ad_status.C_URL;
                label.IsLink = true;
                label.Tag = ad_status.C_URL;
                label.Click += new EventHandler(StatusLabel_Click);
                statusStrip1.Items.Add(label);

                for (int j = 1; j < entitysADStatus.Count; j++)
                {
                    i = (p_CurrentADStatus + 1 + j) % entitysADStatus.Count;
                    ad_status = entitysADStatus[i];

                    label = new ToolStripStatusLabel("|");
                    statusStrip1.Items.Add(label);

                    label = new ToolStripStatusLabel(ad_status.C_NAME);
                    label.AutoSize = true;
                    label.AutoToolTip = true;
                    label.Font = new Font("宋体", 9);
                    label.ToolTipText = string.IsNullOrEmpty(ad_status.C_DESC) ? ad_status.C_NAME + "\n" + ad_status.C_URL : ad_status.C_DESC + "\n" + ad_status.C_URL;
                    label.IsLink = true;
                    label.Tag = ad_status.C_URL;
                    label.Click += new EventHandler(StatusLabel_Click);
                    statusStrip1.Items.Add(label);
                }
                // The counter grows by one per tick without wrapping; the modulo above keeps every
                // index inside the list.
                p_CurrentADStatus++;
            }
        }

        private void StatusLabel_Click(object sender, EventArgs e)
        {
            // Tag holds the entry's URL, so a click opens it only if OpenWebLink accepts it as
            // http or https.
            OpenWebLink(((ToolStripStatusLabel)sender).Tag.ToString());
        }

        /// <summary>
        /// 绑定推广菜单
        /// </summary>
        private void BindMenuAD()
        {
            // Both menus are cleared first, so calling this again, for example after a sync, does
            // not duplicate entries.
            增值推广ToolStripMenuItem.DropDownItems.Clear();
            状态栏推广ToolStripMenuItem.DropDownItems.Clear();

            // All entries are listed in the collection's order. A null or empty collection gets
            // two fixed fallback items instead.
            if (entitysAD != null && entitysAD.Count > 0)
            {
                foreach (T_AD ad in entitysAD)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem();
                    item.Text = ad.C_NAME;
                    item.ToolTipText = (string.IsNullOrEmpty(ad.C_DESC) ? ad.C_NAME : ad.C_DESC) + "\n" + ad.C_URL;
                    item.Tag = ad.C_URL;
                    item.Click += new EventHandler(item_Click);
                    增值推广ToolStripMenuItem.DropDownItems.Add(item);
                }
            }
            else
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Text = "作者博客";
                item.ToolTipText = "作者博客\nhttp://blog.example/";
                item.Tag = "http://blog.example/";
                item.Click += new EventHandler(item_Click);
                增值推广ToolStripMenuItem.DropDownItems.Add(item);

                item = new ToolStripMenuItem();
                item.Text = "所有作品";
                item.ToolTipText = "所有作品\nhttp://blog.example/works";
                item.Tag = "http://blog.example/works";
                item.Click += new EventHandler(item_Click);
                增值推广ToolStripMenuItem.DropDownItems.Add(item);
            }

            // The status menu follows the same rule: all entries in order, or the same two
            // fallback items when there are none.
            if (entitysADStatus != null && entitysADStatus.Count > 0)
            {
                foreach (T_AD_STATUS ad_status in entitysADStatus)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem();
                    item.Text = ad_status.C_NAME;
                    item.ToolTipText = (string.IsNullOrEmpty(ad_status.C_DESC) ? ad_status.C_NAME : ad_status.C_DESC) + "\n" + ad_status.C_URL;
                    item.Tag = ad_status.C_URL;
                    item.Click += new EventHandler(item_Click);
                    状态栏推广ToolStripMenuItem.DropDownItems.Add(item);
                }
            }
            else
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Text = "作者博客";
                item.ToolTipText = "作者博客\nhttp://blog.example/";
                item.Tag = "http://blog.example/";
                item.Click += new EventHandler(item_Click);
                状态栏推广ToolStripMenuItem.DropDownItems.Add(item);

                item = new ToolStripMenuItem();
                item.Text = "所有作品";
                item.ToolTipText = "所有作品\nhttp://blog.example/works";
                item.Tag = "http://blog.example/works";
                item.Click += new EventHandler(item_Click);
                状态栏推广ToolStripMenuItem.DropDownItems.Add(item);
            }
        }

        private void item_Click(object sender, EventArgs e)
        {
            // Menu clicks go through OpenWebLink, so a Tag that is not an http or https URL does
            // nothing.
            OpenWebLink(((ToolStripMenuItem)sender).Tag.ToString());
        }

        /// <summary>
        /// This does nothing until the browser reports Complete, so the timer keeps polling while
        /// the page loads. The page text is decoded with the document's own encoding before ECG_AD
        /// extracts the two JSON parts from it.
        /// </summary>
        private void timerAD_Synch_Tick(object sender, EventArgs e)
        {
            if (webBrowser1.ReadyState == WebBrowserReadyState.Complete)
            {
                try
                {
                    string entityADJson = null;
                    string entityADStatusJson = null;

                    StreamReader sr = new StreamReader(webBrowser1.DocumentStream, System.Text.Encoding.GetEncoding(webBrowser1.Document.Encoding));
                    string content = sr.ReadToEnd();

                    entityADJson = ECG_AD.GetECG_ADJson(content);
                    entityADStatusJson = ECG_AD.GetECG_AD_StatusJson(content);

                    // Text of 20 characters or fewer counts as no data. The status part is saved
                    // only when the main part is valid, and only if it also exceeds 20 characters.
                    if (!string.IsNullOrEmpty(entityADJson) && entityADJson.Length > 20)
                    {
                        ECG_AD.SaveJson(entityADJson);
                        if (!string.IsNullOrEmpty(entityADStatusJson) && entityADStatusJson.Length > 20)
                        {
                            ECG_AD.SaveECG_AD_StatusJson(entityADStatusJson);
                        }
                        // The timer is stopped before rebinding, so a successful sync runs only
                        // once. Both collections are replaced by new instances ordered by C_XH
                        // ascending, and then the menus are rebuilt.
                        timerAD_Synch.Enabled = false;
                        entitysAD = new T_ADS("C_XH", OrderDirection.Asc);
                        entitysADStatus = new T_AD_STATUSS("C_XH", OrderDirection.Asc);
                        BindMenuAD();
                        ECGAddressAndSoftSynch(content);
                    }
                    else
                    {
                        // When no usable data was found, the page is reloaded and the next
                        // Complete tick tries again.
                        webBrowser1.Refresh();
                    }
                }
                catch
                { 
                }
            }
        }

        /// <summary>
        /// 广告同步
        /// </summary>
        private void ECG_AD_Synch()
        {
            try
            {
                // As in 4.3: without the local store this read fails, and the catch recreates it.
                new T_SYNCH(1);
                // The timer is enabled before Navigate so polling covers the whole load. If the
                // T_SYNCH read throws, neither the timer nor the navigation starts.
                timerAD_Synch.Enabled = true;
                webBrowser1.Navigate("http://hi.example/blog/item/ad.html");
            }
            catch (Exception ex)
            {
                MessageBox.Show("文件信息不完整：" + ex.Message + "\n建议及时修复或重新安装！系统已尝试自动自我修复！");
                // Runs after the message is shown; this run then goes ahead without the sync.
                ECG_AD.CreateADDB();
            }
        }

        private void BindLinkLabelECGAddress()
        {
            try
            {
                // Entries in C_XH order are mapped by position onto ten link labels: entry 0 to
                // lnkLableMyWebSite, up to entry 9 to lnkLblDownloadFeifan. With 3 entries only
                // the first three labels change, the rest keep their designer values, and entries
                // past the tenth are ignored.
                T_ADDRESSS ECGAddressAndSoft = new T_ADDRESSS("C_XH", OrderDirection.Asc);
                if (ECGAddressAndSoft != null && ECGAddressAndSoft.Count > 0)
                {
                    lnkLableMyWebSite.Text = ECGAddressAndSoft[0].C_NAME;
                    lnkLableMyWebSite.Links[0].LinkData = ECGAddressAndSoft[0].C_URL;
                    if (ECGAddressAndSoft.Count > 1)
                    {
                        lnkLableBlog1.Text = ECGAddressAndSoft[1].C_NAME;
                        lnkLableBlog1.Links[0].LinkData = ECGAddressAndSoft[1].C_URL;
                    }
                    if (ECGAddressAndSoft.Count > 2)
                    {
                        lnkLableBlog2.Text = ECGAddressAndSoft[2].C_NAME;
                        lnkLableBlog2.Links[0].LinkData = ECGAddressAndSoft[2].C_URL;
                    }
                    if (ECGAddressAndSoft.Count > 3)
                    {
                        lnkLableBlog3.Text = ECGAddressAndSoft[3].C_NAME;
                        lnkLableBlog3.Links[0].LinkData = ECGAddressAndSoft[3].C_URL;
                    }
                    if (ECGAddressAndSoft.Count > 4)
                    {
                        lnkLblDownloadAll.Text = ECGAddressAndSoft[4].C_NAME;
                        lnkLblDownloadAll.Links[0].LinkData = ECGAddressAndSoft[4].C_URL;
                    }
                    if (ECGAddressAndSoft.Count > 5)
                    {
                        lnkLblDownloadSky.Text = ECGAddressAndSoft[5].C_NAME;
                        lnkLblDownloadSky.Links[0].LinkData = ECGAddressAndSoft[5].C_URL;
                    }
                    if (ECGAddressAndSoft.Count > 6)
                    {
                        lnkLblDownloadENet.Text = ECGAddressAndSoft[6].C_NAME;
                        lnkLblDownloadENet.Links[0].LinkData = ECGAddressAndSoft[6].C_URL;
                    }
                    if (ECGAddressAndSoft.Count > 7)
                    {
                        lnkLblDownloadNewhua.Text = ECGAddressAndSoft[7].C_NAME;
                        lnkLblDownloadNewhua.Links[0].LinkData = ECGAddressAndSoft[7].C_URL;
                    }
                    if (ECGAddressAndSoft.Count > 8)
                    {
                        lnkLblDownloadDuote.Text = ECGAddressAndSoft[8].C_NAME;
                        lnkLblDownloadDuote.Links[0].LinkData = ECGAddressAndSoft[8].C_URL;
                    }
                    if (ECGAddressAndSoft.Count > 9)
                    {
                        lnkLblDownloadFeifan.Text = ECGAddressAndSoft[9].C_NAME;
                        lnkLblDownloadFeifan.Links[0].LinkData = ECGAddressAndSoft[9].C_URL;
                    }
                }
            }
            catch
            {

            }
        }

        private void EntitysCodeGenerate4_6_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timers stop with the form, so no tick reaches its disposed controls.
            timerShowAD.Enabled = false;
            timerAD_Synch.Enabled = false;
        }

        #region 静态变量
        /// <summary>
        /// This static buffer is shared by every instance of the form and is passed by ref to each
        /// column query in GenerateAllEntitysCode. Nothing in this file clears it, and 500 is only
        /// its starting capacity.
        /// </summary>
        internal static StringBuilder p_s_sbLogCSharpTypeFromDbType = new StringBuilder(500);

        /// <summary>
        /// Set once from ECGConsts when the class is first used. It is the directory set before
        /// Assembly.Load and the one passed to GenerateCodeEndSet.
        /// </summary>
        private static string p_s_ECG_CurrentDirectory = ECGConsts.m_ECG_CurrentDirectory;
        #endregion
    }
}
