/*
 * Batch-generates entity-class source files from database table metadata, one file per table.
 * GenerateAllEntitysCode gets the table list from PublicDatabaseAccess, or, for the Custom
 * database type, from a helper object created out of the assembly and type names that
 * PreparedDbCustom stores in p_strAssemblyName and p_strNamespaceAndClassName. For each table it
 * reads the column rows, gathers the primary keys, and asks the LanguageCodeHelper4_2 for the
 * header, field, property, static-column, ORM-map and closing fragments. It joins them according
 * to the form's check boxes and writes the result with the chosen encoding. The small private
 * methods below only forward to the same helper, and GetXmlDataTypeDefaultValue supplies an
 * embedded XML table of default values per language.
 */
using SelreVik.HelpClass;
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
namespace EntitysCodeGenerate
{
    /// <summary>
    /// 实体类CodeGenerate for the EntityLayerDB of .net Framework 4.
    /// </summary>
    public partial class EntitysCodeGenerate4_2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns a fixed XML document with one element per type name under VB and CSharp; each
        /// element's text is the default-value expression written into generated code. Names that
        /// are not valid XML element names are stored in XmlConvert's encoded form, so byte() and
        /// byte[] appear as byte_x0028__x0029_ and byte_x005B__x005D_. The VB block has no float
        /// entry, while the CSharp block has one.
        /// </summary>
        private string GetXmlDataTypeDefaultValue()
        {
            // A verbatim string, so every quote inside the XML is doubled and the line breaks are
            // kept as written.
            var xmlDefaultValue = @"<?xml version=""1.0"" encoding=""utf-8"" ?>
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
            return xmlDefaultValue;
        }
        /// <summary>
        /// 准备自定义数据库所需参数
        /// </summary>
        private void PreparedDbCustom(DataBaseType dbType)
        {
            // Only the Custom type is handled; for any other database type the assembly fields are
            // left as they were.
            if (dbType == DataBaseType.Custom)
            {
                // Spaces are removed before splitting on the comma, so "Asm, Ns.Helper" becomes
                // "Asm,Ns.Helper" and then ["Asm", "Ns.Helper"]: the assembly name first, then the
                // full type name.
                var strSeparator = txtDbConnect.Text.Replace(" ", "");
                var parameterValue = strSeparator.Split(',');
                // Input with no comma, or with more than one comma, shows the message and returns.
                // The two fields then keep whatever values they already had.
                if (parameterValue.Length != 2)
                {
                    MessageBox.Show("选择Custom(自定义)时请正确填写自定义程序集信息,格式可参见示例.", "温馨提示");
                    return;
                }
                p_strAssemblyName = parameterValue[0];
                p_strNamespaceAndClassName = parameterValue[1];
            }
        }

        /// <summary>
        /// 批量生成实体类代码
        /// </summary>
        /// <param name="p_codeHelper">语言助手接口,用于支持各种语言下实体类自动生成</param>
        /// <param name="strFilePath">文件路径</param>
        /// <param name="strConnect">数据库连接或XML文件路径</param>
        /// <param name="strEntityNamespace">生成的实体类命名空间</param>
        /// <param name="blnDefaultCodeCommentHeader">默认代码头部</param>
        /// <param name="strAuthorName">作者名</param>
        /// <param name="strEntityPrefix">实体类名字前缀，如YM_</param>
        /// <param name="strEntityPostfix">实体类名字后缀，如_YM</param>
        /// <param name="dbType">数据库类型</param>
        private void GenerateAllEntitysCode(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 p_codeHelper, string strFilePath, string strConnect,
            string strEntityNamespace, bool blnDefaultCodeCommentHeader, string strAuthorName, string strEntityPrefix, string strEntityPostfix, SelreVik.HelpClass.DataBaseType dbType)
        {
            try
            {
                string strUserName = strAuthorName;
                string strNamespace = strEntityNamespace;
                // When the default header is not selected, the text passed as the author name is
                // used as the custom header comment instead.
                string strCustomCodeCommentHeader = "";
                if (!blnDefaultCodeCommentHeader)
                {
                    strCustomCodeCommentHeader = strAuthorName;
                }
                string strPath = strFilePath;
                string strCon = strConnect;
                SelreVik.HelpClass.PublicDatabaseAccess da = new SelreVik.HelpClass.PublicDatabaseAccess();
                System.Database.ECGHelper ecgHelper = null;
                DataTable dt;
                if (dbType == DataBaseType.Custom)
                {
                    // The working directory is switched first. Assembly.Load then loads the
                    // assembly by name, and CreateInstance builds the type by its full name. The
                    // result is null when the type is not found or is not an ECGHelper, and the
                    // next line turns that into an exception.
                    System.IO.Directory.SetCurrentDirectory(p_s_ECG_CurrentDirectory);
                    ecgHelper = System.Reflection.Assembly.Load(p_strAssemblyName).CreateInstance(p_strNamespaceAndClassName) as System.Database.ECGHelper;
                    if (ecgHelper == null) { throw new Exception("请正确填写自定义程序集信息！"); }
                    // The first table of the returned DataSet holds one row per database table.
                    // The loop reads table_name, comments and, for some types, table_schema or sql
                    // from it.
                    dt = ecgHelper.GetAllTableAndComment().Tables[0];
                }
                else
                {
                    dt = da.GetAllTabAndComment(strCon, dbType).Tables[0];
                }
                // The progress bar runs from 0 to the table count and moves one step after each
                // file is written, so a list with no tables writes nothing and leaves the bar at
                // 0.
                progressBar1.Minimum = 0;

                progressBar1.Maximum = dt.Rows.Count;
                progressBar1.Value = 0;
                // The encoding is read once and used for every file in this run.
                Encoding encodingCode = GetCodeEncoding();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    //取得每张表的表名
                    string strEntityTableName = strEntityPrefix + dr["table_name"].ToString() + strEntityPostfix;
                    string strTableComment = dr["comments"].ToString();
                    // A table with no comment takes the entity name as its comment.
                    if (string.IsNullOrEmpty(strTableComment))
                    {
                        strTableComment = strEntityTableName;
                    }
                    DataTable dtTableInfo = new DataTable();
                    // This stays empty unless an OleDb or Dm table name is duplicated, and whether
                    // it is empty decides later if the file goes into a schema subfolder.
                    string strTableSchema = string.Empty;//表所属的数据库名或用户名
                    if (dbType == DataBaseType.SQLite)
                    {
                        // SQLite columns are parsed from the table's stored CREATE TABLE text
                        // instead of being queried.
                        dtTableInfo = da.GetSQLiteColumnInfoFromCreateTableSQL(dr["table_name"].ToString(), dr["sql"].ToString());
                    }
                    else if (dbType == DataBaseType.OleDb)
                    {
                        strTableSchema = dr["table_schema"].ToString();
                        // A schema is kept only when the same table name appears in more than one
                        // row of the table list. Single quotes are doubled for the
                        // DataTable.Select literal, so O'Brien becomes 'O''Brien'.
                        if (!string.IsNullOrEmpty(strTableSchema) && dt.Select(" table_name='" + dr["table_name"].ToString().Replace("'", "''") + "'").Length > 1)
                        {
                            dtTableInfo = da.GetOleDbColAndCommentFromTab(dbType, strCon, strTableSchema, dr["table_name"].ToString(), ref p_s_sbLogCSharpTypeFromDbType).Tables[0];
                        }
                        else
                        {
                            // A unique or schema-less name clears the schema, which sends the file
                            // to the base folder.
                            strTableSchema = string.Empty;
                            dtTableInfo = da.GetAllColAndCommentFromTab(strCon, dr["table_name"].ToString(), dbType, ref p_s_sbLogCSharpTypeFromDbType).Tables[0];
                        }
                    }
                    else if (dbType == DataBaseType.Dm)
                    {
                        // For Dm the schema is always passed to the column query, but it is
                        // recorded for the subfolder only when the table name is duplicated.
                        if (dt.Select(" table_name='" + dr["table_name"].ToString().Replace("'", "''") + "'").Length > 1)
                        {
                            strTableSchema = dr["table_schema"].ToString();
                        }
                        dtTableInfo = da.GetAllColAndCommentFromTab(strCon, dr["table_schema"].ToString(), dr["table_name"].ToString(), dbType, ref p_s_sbLogCSharpTypeFromDbType).Tables[0];
                    }
                    else if (dbType == DataBaseType.Custom)
                    {
                        // Custom reads the columns through the helper loaded above, passing the
                        // schema and the table name.
                        dtTableInfo = ecgHelper.GetAllColumnAndCommentFromTable(dr["table_schema"].ToString(), dr["table_name"].ToString()).Tables[0];
                    }
                    else
                    {
                        dtTableInfo = da.GetAllColAndCommentFromTab(strCon, dr["table_name"].ToString(), dbType, ref p_s_sbLogCSharpTypeFromDbType).Tables[0];
                    }
                    //取得类的主键
                    string primaryKeys = "";
                    string isPrimrayKey;
                    foreach (DataRow drTemp in dtTableInfo.Rows)
                    {
                        // Each column row marked with constraint_type "P" adds its name and a
                        // comma. Columns ID and CODE give "ID,CODE,", and the trim below turns
                        // that into Description("Primary:ID,CODE"). A table with no key gives
                        // Description("Primary:").
                        isPrimrayKey = drTemp["constraint_type"].ToString();
                        if (isPrimrayKey == "P")
                        {
                            primaryKeys += drTemp["column_name"].ToString() + ",";
                        }
                    }
                    string strClassPrimaryFields = "Description(\"Primary:";
                    strClassPrimaryFields = strClassPrimaryFields + primaryKeys.Trim(',') + "\")";

                    string codeHeader = "";
                    string codeHeaderTail = "";
                    // The header choice follows the same flag that decided, near the start,
                    // whether the author text is a name or a custom comment.
                    if (blnDefaultCodeCommentHeader)
                    {
                        codeHeader = this.GetHeader(p_codeHelper, strEntityTableName, strTableComment, strUserName, strNamespace, strClassPrimaryFields);
                    }
                    else
                    {
                        codeHeader = this.GetCustomHeader(p_codeHelper, strEntityTableName, strTableComment, strNamespace, strCustomCodeCommentHeader, strClassPrimaryFields);
                    }
                    // This header opens the separate column-info class; it is used only if
                    // chkEntityColumn is checked.
                    codeHeaderTail = GetTableColumnHeader(p_codeHelper, strEntityTableName, strTableComment, strUserName, strNamespace, strClassPrimaryFields);

                    // Each section starts with the region opener from the helper. The column loop
                    // appends one fragment per column to it, and GetEndRegion closes it after the
                    // loop.
                    string codePrivate = p_codeHelper.GetPrivateFieldRegion();

                    string codePublic = p_codeHelper.GetPublicFieldRegion();

                    string codeTableColumnStatic = p_codeHelper.GetTableColumnStaticColumnInfoRegion();
                    codeTableColumnStatic += this.GetTableNameStaticReadOnly(p_codeHelper, strEntityTableName, strTableComment);

                    // A second static-column section built with the "s_" argument. It is always
                    // built but added to the output only when chkEntityStaticAttribute is checked.
                    string codeTableColumnUpdate = "\n" + p_codeHelper.GetTableColumnStaticColumnInfoRegion()
                        + p_codeHelper.GetTableNameStaticReadOnly(strEntityTableName, strTableComment, "s_");
                    foreach (DataRow dr2 in dtTableInfo.Rows)
                    {
                        string strColName = dr2["column_name"].ToString();
                        string strColComments = dr2["comments"].ToString();
                        string strColType = dr2["data_type"].ToString();
                        if (string.IsNullOrEmpty(strColComments))
                        {
                            strColComments = strColName;
                        }
                        // The nullable column is optional in the column table. An "N" in any case
                        // adds a marker to the comment, so "Name" becomes "Name(NOT NULL)".
                        if (dtTableInfo.Columns.Contains("nullable") && dr2["nullable"] != null && dr2["nullable"].ToString().ToUpper() == "N")
                        {
                            strColComments += "(NOT NULL)";
                        }

                        string constraintType = dr2["constraint_type"].ToString();
                        // Each property gets DataObjectField(true) for a primary-key column and
                        // DataObjectField(false) otherwise.
                        string IsPrimary = constraintType == "P" ? "true" : "false";
                        string attribute = "DataObjectField(" + IsPrimary + ")";
                        //oracle:NUMBER(38)没有小数字段的小数位默认为0，NUMBER(38,n)(n!=0)为小数
                        if (dbType == DataBaseType.Oracle && strColType == "NUMBER"
                            && dr2["data_scale"] != null && dr2["data_scale"].ToString().Trim() != "" && Convert.ToInt32(dr2["data_scale"].ToString()) >= 0)
                        {
                            // The scale is appended to the type name passed to the helper: NUMBER
                            // with scale 0 becomes "NUMBER_0" and scale 2 becomes "NUMBER_2". An
                            // empty or negative scale leaves "NUMBER" unchanged, and scale text
                            // that is not an integer makes Convert.ToInt32 throw.
                            strColType = strColType + "_" + dr2["data_scale"].ToString();
                        }

                        // The type name is lower-cased only for the test, so the source spelling
                        // is kept, for example "numeric_2".
                        if ((dbType == DataBaseType.SqlServer || dbType == DataBaseType.SqlServer2005_2008) && strColType.ToLower() == "numeric"
                            && dr2["data_scale"] != null && dr2["data_scale"].ToString().Trim() != "" && Convert.ToInt32(dr2["data_scale"].ToString()) >= 0)
                        {
                            strColType = strColType + "_" + dr2["data_scale"].ToString();
                        }

                        // For OleDb the scale is appended to any column type that reports a
                        // non-negative scale, not just to numeric types.
                        if (dbType == DataBaseType.OleDb
                            && dr2["data_scale"] != null && dr2["data_scale"].ToString().Trim() != "" && Convert.ToInt32(dr2["data_scale"].ToString()) >= 0)
                        {
                            strColType = strColType + "_" + dr2["data_scale"].ToString();
                        }

                        // Each column adds one fragment to all four sections in the same order, so
                        // the fields, properties and static members stay aligned with the column
                        // order.
                        codePrivate += this.GetPrivate(p_codeHelper, strColName, strColType, dbType);
                        codePublic += this.GetPublic(p_codeHelper, strColName, strColComments, strColType, attribute, dbType);
                        codeTableColumnStatic += this.GetTableColumnStaticReadOnly(p_codeHelper, strEntityTableName, strTableComment, strColName, strColComments, strColType, dbType);

                        codeTableColumnUpdate += p_codeHelper.GetTableColumnStaticReadOnly(strEntityTableName, strTableComment, strColName, strColComments, strColType, "s_");
                    }
                    // The eight spaces indent the region closer to class-member level, followed by
                    // CRLF.
                    codePrivate += "        " + p_codeHelper.GetEndRegion() + "\r\n";
                    codePublic += "        " + p_codeHelper.GetEndRegion() + "\r\n";
                    codeTableColumnStatic += "        " + p_codeHelper.GetEndRegion() + "\r\n";
                    codeTableColumnUpdate += "        " + p_codeHelper.GetEndRegion() + "\r\n";

                    string codeEntityOrmap = this.GetEntityORMap(p_codeHelper, strEntityTableName);
                    string codeTail = this.GetTail(p_codeHelper);
                    // Two separate closers are taken: one ends the entity class and one ends the
                    // column-info class.
                    string codeTailTableColumn = this.GetTail(p_codeHelper);

                    string result = string.Empty;
                    // The entity class is always header, private fields, public properties, ORM
                    // map, then the closer. The "s_" static section is inserted before the closer
                    // only when the box is checked.
                    if (chkEntityStaticAttribute.Checked)
                    {
                        result = codeHeader + codePrivate + codePublic + codeEntityOrmap + codeTableColumnUpdate + codeTail;
                    }
                    else
                    {
                        result = codeHeader + codePrivate + codePublic + codeEntityOrmap + codeTail;
                    }

                    //获取Entitys内容
                    string entitys = "";
                    // The column-info class is its own header, the static table and column
                    // members, then its own closer.
                    string codeEntitys = codeHeaderTail + codeTableColumnStatic + codeTailTableColumn;

                    // The Entitys fragment is always built, but it is appended only when
                    // chkEntitys is checked.
                    entitys = GetEntitys(p_codeHelper, strEntityTableName, strTableComment, strUserName, strNamespace);
                    if (chkEntitys.Checked)
                    {
                        result += entitys;
                    }
                    if (chkEntityColumn.Checked)
                    {
                        result += codeEntitys;
                    }
                    // The namespace closer always comes last, after all the optional classes.
                    result += GetTailLast(p_codeHelper);

                    // Without a schema the file goes straight into the output folder. With a
                    // schema, backslashes are trimmed from both ends of the path before the schema
                    // folder is added, so "C:\Out\" and "dbo" give "C:\Out\dbo".
                    if (string.IsNullOrEmpty(strTableSchema))
                    {
                        HelpClass.OtherClass.WriteFile(strPath, strEntityTableName + p_codeHelper.GetEntityFileExtensionName(), result, encodingCode);
                    }
                    else
                    {
                        HelpClass.OtherClass.WriteFile(strPath.Trim('\\') + "\\" + strTableSchema, strEntityTableName + p_codeHelper.GetEntityFileExtensionName(), result, encodingCode);
                    }

                    progressBar1.Value = i + 1;
                }
            }
            catch (Exception objException)
            {
                // Any failure stops the loop. Files already written for earlier tables stay on
                // disk, and the exception reaches the caller.
                throw objException;
            }
        }
        #region 文件头格式
        /// <summary>
        /// 文件头格式(默认)
        /// </summary>
        /// <param name="strEntityTableName">数据库实体表名</param>
        /// <param name="strTableComment">数据库表备注</param>
        /// <param name="strUserName">代码编辑者姓名</param>
        /// <param name="strNamespace">实体类命名空间</param>
        /// <param name="strClassPrimaryFields">主键字段的Description属性串</param>
        /// <returns>代码字符串</returns>
        private string GetHeader(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 codeHelper, string strEntityTableName, string strTableComment, string strUserName, string strNamespace, string strClassPrimaryFields)
        {
            // Forwards to the helper, which builds the header from the table comment, author name,
            // namespace and primary-key attribute.
            return codeHelper.GetHeader(strEntityTableName, strTableComment, strUserName, strNamespace, strClassPrimaryFields);
        }
        /// <summary>
        /// 文件头格式(自定义)
        /// </summary>
        /// <param name="strEntityTableName">本实体类的名称(实体层用到的名字，基本上就是基于数据库里的表名)</param>
        /// <param name="strTableComment">数据库表备注</param>
        /// <param name="strNamespace">实体类命名空间</param>
        /// <param name="strCustomCodeCommentHeader">自定义的代码头部</param>
        /// <param name="strClassPrimaryFields">主键字段的Description属性串</param>
        /// <returns>代码字符串</returns>
        private string GetCustomHeader(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 codeHelper, string strEntityTableName, string strTableComment, string strNamespace, string strCustomCodeCommentHeader, string strClassPrimaryFields)
        {
            // Same as GetHeader, but the custom comment text replaces the author name.
            return codeHelper.GetCustomHeader(strEntityTableName, strTableComment, strNamespace, strCustomCodeCommentHeader, strClassPrimaryFields);
        }
        #endregion
        #region 文件尾格式
        /// <summary>
        /// 文件尾格式
        /// </summary>
        /// <returns>代码字符串</returns>
        private string GetTail(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 codeHelper)
        {
            // A tab is prepended so the class closer lines up inside the namespace.
            return "\t" + codeHelper.GetTail(VBType.Class);
        }
        /// <summary>
        /// 文件结尾格式
        /// </summary>
        /// <returns>代码字符串</returns>
        private string GetTailLast(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 codeHelper)
        {
            // The namespace closer is preceded by CRLF so it starts on its own line after the last
            // class.
            string strTailLast = "\r\n" + codeHelper.GetTail(VBType.Namespace);
            return strTailLast;
        }
        #endregion

        #region 私有变量
        /// <summary>
        /// 批量生成实体类时生成的私有变量部分.#region 私有欄位 #endregion
        /// </summary>
        /// <param name="strColName">列名</param>
        /// <param name="strColType">列的类型</param>
        /// <param name="dbType">数据库类型</param>
        /// <returns>代码字符串</returns>
        private string GetPrivate(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 codeHelper, string strColName, string strColType, DataBaseType dbType)
        {
            // Returns the helper's private field declaration for one column; the column type is
            // passed as built above, including any appended scale.
            return codeHelper.GetPrivate(strColName, strColType);
        }
        #endregion
        #region 公有属性
        /// <summary>
        /// 批量生成实体类时生成的公有部分
        /// #region 公共属性 #endregion
        /// </summary>
        /// <param name="strColName">字段名</param>
        /// <param name="strColComments">字段说明</param>
        /// <param name="strColType">字段类型</param>
        /// <param name="strAttribute">特性(attribute)</param>
        /// <param name="dbType">数据库类型</param>
        /// <returns>代码字符串</returns>
        private string GetPublic(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 codeHelper, string strColName, string strColComments, string strColType, string strAttribute, DataBaseType dbType)
        {
            // Returns the helper's property for one column, including the DataObjectField
            // attribute text built by the caller.
            return codeHelper.GetPublic(strColName, strColComments, strColType, strAttribute);
        }
        #endregion

        #region  Entitys部分
        /// <summary>
        /// 批量生成实体类时生成的Entitys部分
        /// </summary>
        /// <param name="strEntityTableName">本实体类的名称(实体层用到的名字，基本上就是基于数据库里的表名)</param>
        /// <param name="strTableComment">数据库表备注</param>
        /// <param name="strUserName">代码编辑者姓名</param>
        /// <param name="strNamespace">实体类命名空间</param>
        /// <returns>代码字符串</returns>
        private string GetEntitys(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 codeHelper, string strEntityTableName, string strTableComment, string strUserName, string strNamespace)
        {
            // Returns the helper's Entitys fragment for the table, which the caller appends only
            // when chkEntitys is checked.
            return codeHelper.GetEntitys(strEntityTableName, strTableComment, strUserName, strNamespace);
        }
        #endregion

        #region EntityORMap
        /// <summary>
        /// Returns the helper's ORM-map fragment for the entity name; it is placed in the entity
        /// class after the public properties.
        /// </summary>
        private string GetEntityORMap(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 codeHelper, string strEntityTableName)
        {
            return codeHelper.GetEntityORMap(strEntityTableName);
        }
        #endregion

        #region 静态成员变量,数据库列

        /// <summary>
        /// 批量生成实体类时生成的静态成员变量部分
        /// </summary>
        /// <param name="strEntityTableName">本实体类的名称(实体层用到的名字，基本上就是基于数据库里的表名)</param>
        /// <param name="strTableComment">数据库表备注</param>
        /// <param name="strUserName">代码编辑者姓名</param>
        /// <param name="strNamespace">实体类命名空间</param>
        /// <param name="strPrimaryFields">主键名字</param>
        /// <returns>代码字符串</returns>
        private string GetTableColumnHeader(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 codeHelper, string strEntityTableName, string strTableComment, string strUserName, string strNamespace, string strPrimaryFields)
        {
            // Returns the opening of the column-info class; the primary-key attribute string is
            // passed as strPrimaryFields.
            return codeHelper.GetTableColumnHeader(strEntityTableName, strTableComment, strUserName, strNamespace, strPrimaryFields);
        }

        /// <summary>
        /// 批量生成实体类时根据列的个数生成的静态成员变量部分
        /// #region {TableColumn}字段类 #endregion
        /// </summary>
        /// <param name="strEntityTableName">本实体类的名称(实体层用到的名字，基本上就是基于数据库里的表名)</param>
        /// <param name="strTableComments">数据库表备注</param>
        /// <param name="strColumnName">列名</param>
        /// <param name="strColComments">列的说明</param>
        /// <param name="strColDbType">列的类型</param>
        /// <param name="dbType">数据库类型</param>
        /// <returns>代码字符串</returns>
        private string GetTableColumnStaticReadOnly(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 codeHelper, string strEntityTableName, string strTableComments, string strColumnName, string strColComments, string strColDbType, DataBaseType dbType)
        {
            // Returns one column's static member for the column-info class, using the
            // two-argument-shorter helper overload without the "s_" argument.
            return codeHelper.GetTableColumnStaticReadOnly(strEntityTableName, strTableComments, strColumnName, strColComments, strColDbType);
        }

        /// <summary>
        /// 批量生成实体类时根据表名生成的静态成员变量部分
        /// #region TableName #endregion
        /// </summary>
        /// <param name="strEntityTableName">本实体类的名称(实体层用到的名字，基本上就是基于数据库里的表名)</param>
        /// <param name="strTableComments">数据库表备注</param>
        /// <returns>代码字符串</returns>
        private string GetTableNameStaticReadOnly(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 codeHelper, string strEntityTableName, string strTableComments)
        {
            // Returns the table-name static member that starts the column-info section, again
            // without the "s_" argument.
            return codeHelper.GetTableNameStaticReadOnly(strEntityTableName, strTableComments);
        }

        #endregion

        /// <summary>
        /// 批量生成实体类代码时的收尾操作
        /// </summary>
        /// <param name="codeHelper">语言助手接口</param>
        /// <param name="dbType">数据库类型</param>
        private void GenerateCodeEndSet(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 codeHelper, DataBaseType dbType)
        {
            // Passes the database type, the stored working directory and the current output-folder
            // text to the helper's end-of-generation step.
            codeHelper.GenerateCodeEndSet(dbType, p_s_ECG_CurrentDirectory, this.txtFilePath.Text);
        }


        #region Member Variables

        #endregion

        #region Member Functions

        /// <summary>
        /// Standard Windows Forms disposal: the components container is released only on an
        /// explicit dispose, then the base Form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
