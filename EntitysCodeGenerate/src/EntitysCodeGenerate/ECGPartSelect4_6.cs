/*
 * Shows every table from a supplied table-info DataTable as a checked list, and writes one
 * generated entity source file for each checked table, or for each schema group within it. The
 * constructor copies all generation settings into fields and fills the list. The start button runs
 * GenerateSelectEntityCode on the UI thread. That method loads two XML files and builds one
 * LanguageCodeHelper4_6 into p_codeHelper, then finds each checked name's row and hands it to the
 * one-argument GenerateSpecifyTableEntityCode. That overload fetches the columns and passes them
 * to the four-argument overload, which joins helper fragments and writes the file. Export and
 * import save the checked names to XML and restore them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Drawing2D;
using EntitysCodeGenerate.HelpClass;
using System.Management;
using SelreVik.HelpClass;
using System.Database;

namespace EntitysCodeGenerate
{
    /// <summary>
    /// 部分表代码生成器
    /// </summary>
    public class ECGPartSelect4_6 : System.Windows.Forms.Form
    {
        #region 部分表代码生成器自定义初始化方法
        /// <summary>
        /// 部分表代码生成器自定义初始化方法
        /// </summary>
        /// <param name="dtblAllTable">表详细信息</param>
        /// <param name="p_dbType">数据库类型</param>
        /// <param name="strDBConnectString">连接字符串</param>
        /// <param name="strXmlDocFilePath">注释文件所在路径</param>
        /// <param name="strEntityPath">所生成实体的所在文件夹路径</param>
        /// <param name="strEntityNamespace">实体命名空间</param>
        /// <param name="blnChkORMap">有无ORMap类</param>
        /// <param name="blnChkEntitys">有无复数类</param>
        /// <param name="blnChkEntityColumn">有字段类</param>
        /// <param name="blnChkEntityStaticAttribute">静态常量字段</param>
        /// <param name="blnPartial">有无局部类</param>
        /// <param name="strEntityPrefix">实体前缀</param>
        /// <param name="strEntityPostfix">实体后缀</param>
        /// <param name="blnCustomCodeHeaderComment">头文件</param>
        /// <param name="strAuthorName">头文件中Copyright信息</param>
        /// <param name="strCustomCodeHeaderComment">自定义头文件注释</param>
        /// <param name="strECGVersion">类生成器主版本</param>
        /// <param name="languageType">语言类型</param>
        /// <param name="strECGChineseName">类生成器名称</param>
        /// <param name="encoding">字符编码方式</param>
        /// <param name="ecgCustom">自定义类生成助手</param>
        /// <param name="strXmlDefaultValuePath">数据类型默认值文件路径</param>
        /// <param name="strColumnPrefix">字段前缀</param>
        /// <param name="strColumnPostfix">字段后缀</param>
        public ECGPartSelect4_6(DataTable dtblAllTable, DataBaseType p_dbType, string strDBConnectString, string strXmlDocFilePath, string strEntityPath, string strEntityNamespace,
            bool blnChkORMap, bool blnChkEntitys, bool blnChkEntityColumn, bool blnChkEntityStaticAttribute, bool blnPartial, string strEntityPrefix, string strEntityPostfix, bool blnCustomCodeHeaderComment,
            string strAuthorName, string strCustomCodeHeaderComment, string strECGVersion, LanguageType languageType, string strECGChineseName, Encoding encoding
            ,ECGHelper ecgCustom, string strXmlDefaultValuePath, string strColumnPrefix, string strColumnPostfix, string strImpNamespace, string strImpAttributeEntity,
            string strImpAttributeEntityColumn, string strImpEntityMethod, string strImpEntitysMethod, string strImpAttributeEntitys, bool blnSchema)
        {
            // InitializeComponent must run first, because every statement below touches controls
            // that it creates.
            InitializeComponent();

            p_dtblAllTable = dtblAllTable;
            // Select filters on table_name compare case-sensitively from here on, so names that
            // differ only in case, such as "Order" and "ORDER", each find only their own row when
            // generation looks them up.
            p_dtblAllTable.CaseSensitive = true;
            this.p_dbType = p_dbType;
            this.p_strDBConnectString = strDBConnectString;
            this.p_strXmlDocFilePath = strXmlDocFilePath;
            this.p_strEntityPath = strEntityPath;
            this.p_strEntityNamespace = strEntityNamespace;
            this.p_blnChkORMap = blnChkORMap;
            this.p_blnChkEntitys = blnChkEntitys;
            this.p_blnChkEntityColumn = blnChkEntityColumn;
            this.p_blnChkEntityStaticAttribute = blnChkEntityStaticAttribute;
            this.p_blnPartial = blnPartial;
            this.p_strEntityPrefix = strEntityPrefix;
            this.p_strEntityPostfix = strEntityPostfix;
            this.p_blnCustomCodeHeaderComment = blnCustomCodeHeaderComment;
            this.p_strAuthorName = strAuthorName;
            this.p_strCustomCodeHeaderComment = strCustomCodeHeaderComment;
            this.p_strECGVersion = strECGVersion;
            this.p_LanguageType = languageType;
            this.p_strECGChineseName = strECGChineseName;
            this.p_encoding = encoding;
            this.p_ECGHelperCustom = ecgCustom;
            this.p_strXmlDefaultValuePath = strXmlDefaultValuePath;
            this.p_strColumnPrefix = strColumnPrefix;
            this.p_strColumnPostfix = strColumnPostfix;
            this.p_strImpNamespace = strImpNamespace;
            this.p_strImpAttributeEntity = strImpAttributeEntity;
            this.p_strImpAttributeEntityColumn = strImpAttributeEntityColumn;
            this.p_strImpEntityMethod = strImpEntityMethod;
            this.p_strImpEntitysMethod = strImpEntitysMethod;
            this.p_strImpAttributeEntitys = strImpAttributeEntitys;
            this.p_blnSchema = blnSchema;

            // The window title is the supplied generator name followed by a fixed suffix in
            // parentheses.
            this.Text = p_strECGChineseName + "(EntitysCodeGenerate)";

            chkListAllTable.Items.Clear();
            // Each list item is the table_name value of one row, in row order;
            // GenerateSelectEntityCode later turns the checked item text back into a Select filter
            // to find that same row.
            for (int i = 0; i < p_dtblAllTable.Rows.Count; i++)
            {
                chkListAllTable.Items.Add(p_dtblAllTable.Rows[i]["table_name"]);
            }
            // The status label reports the total row count, not the number of checked items.
            toolLblState.Text = "共 " + p_dtblAllTable.Rows.Count.ToString() + " 个(按下首字母可快速定位选择)";

            this.WindowState = FormWindowState.Maximized;

            // The progress bar stays hidden until a generation run starts, and the finally block
            // of that run hides it again.
            this.progressBar1.Visible = false;
            // Called explicitly so the list and progress bar are laid out against the current form
            // size before the form is shown.
            FrmSizeChange();
            
        }
        #endregion

        #region FrmSizeChange() 调整界面内各组件的大小和位置
        /// <summary>
        /// 调整界面内各组件的大小和位置
        /// </summary>
        private void FrmSizeChange()
        {
            // The list fills the form width minus 10 and the height minus 100, and the progress
            // bar sits directly under it at the same width. For a 1024x768 form the list becomes
            // 1014x668; with the designer's top of 29, the bar's top is 29 + 668 = 697.
            try
            {
                int intW, intH;
                intW = this.Size.Width;
                intH = this.Size.Height;

                //主界面

                chkListAllTable.Width = intW - 10;
                chkListAllTable.Height = intH - 100;

                progressBar1.Left = chkListAllTable.Left;
                progressBar1.Top = chkListAllTable.Top + chkListAllTable.Height;
                progressBar1.Width = chkListAllTable.Width;
            }
            catch
            {
                // If any assignment above throws, the form is grown to at least 200 by 200. That
                // resize raises SizeChanged, which calls this method again.
                if (this.Size.Width < 200)
                {
                    this.Width = 200;
                }
                if (this.Size.Height < 200)
                {
                    this.Height = 200;
                }
            }
        }
        #endregion

#region 调用多表类生成器实现部分表类文件生成

        #region 方法
        #region ThreadMethod() 实现生成
        /// <summary>
        /// 实现生成
        /// </summary>
        private void ThreadMethod()
        {
            // Runs generation directly on the calling thread; no thread is started here.
            GenerateSelectEntityCode();
        }
        #endregion

        #region GenerateSelectEntityCode() 生成选择的表的实体类代码
        /// <summary>
        /// 生成选择的表的实体类代码
        /// </summary>
        private void GenerateSelectEntityCode()
        {
            // CheckedItems holds the display text of the checked entries, which are the table
            // names added by the constructor.
            CheckedListBox.CheckedItemCollection objCheckedItem = this.chkListAllTable.CheckedItems;

            if (objCheckedItem.Count > 0)
            {
                try//捕获异常
                {
                    this.progressBar1.Visible = true;
                    this.progressBar1.Minimum = 0;
                    // One progress step per checked table; with 3 tables the value goes 1, 2, 3
                    // after each table, including tables whose row is not found.
                    this.progressBar1.Maximum = objCheckedItem.Count;
                    this.progressBar1.Value = 0;

                    p_dstDBTypeXmlSet = new DataSet();
                    // Both XML files are read again on every run, so a changed path or file
                    // content takes effect without reopening the form; a missing or invalid file
                    // throws into the catch below before any file is written.
                    p_dstDBTypeXmlSet.ReadXml(p_strXmlDocFilePath);//获取表注释的DataSet
                    //获取数据类型默认值文件内容，防止之前路径更改导致的错误
                    DataSet dstDBTypeDefaultValue = new DataSet();
                    dstDBTypeDefaultValue.ReadXml(p_strXmlDefaultValuePath);


                    // A fresh log buffer is created for each run. It is handed to the helper and
                    // passed by ref into the column lookup, which may replace it.
                    p_s_sbLogCSharpTypeFromDbType = new StringBuilder(500);

                    // The helper is built once per run and stored in p_codeHelper; every per-table
                    // method reads that field, so this assignment must come before the loop.
                    p_codeHelper = new LanguageCodeHelper4_6(p_strECGChineseName, p_strECGVersion, this.p_strEntityNamespace, p_chrEntityColumnSplit, p_s_sbLogCSharpTypeFromDbType, this.p_LanguageType, this.p_dbType, this.p_strDBConnectString, this.p_blnChkORMap, this.p_blnPartial
                        , p_dstDBTypeXmlSet, dstDBTypeDefaultValue, this.p_strEntityPrefix, this.p_strEntityPostfix, p_strColumnPrefix, p_strColumnPostfix, p_strImpNamespace, p_strImpAttributeEntity, p_strImpAttributeEntityColumn,
                        p_strImpEntityMethod, p_strImpEntitysMethod, p_strImpAttributeEntitys, p_blnSchema);



                    for (int i = 0; i < objCheckedItem.Count; i++)
                    {//根据选择列表中的值生成相应实体
                        // Single quotes are doubled so a name such as O'Brien becomes the filter
                        // table_name='O''Brien'; only the first matching row is used, and a name
                        // with no row is skipped.
                        string strTableName = objCheckedItem[i].ToString();
                        DataRow[] drTableInfo = p_dtblAllTable.Select(" table_name='" + strTableName.Replace("'", "''") + "' ");
                        if (drTableInfo.Length > 0)
                        {
                            DataRow drTInfo = drTableInfo[0];
                            GenerateSpecifyTableEntityCode(drTInfo);
                        }
                        progressBar1.Value = i + 1;
                    }
                    //最后工作
                    GenerateCodeEndSet(p_codeHelper, p_dbType);
                    MessageBox.Show("实体代码生成成功！请仔细阅读 相关配置 目录下“配置说明4.txt”文档！\n谢谢使用，欢迎交流并提出你的宝贵建议！");
                    // Opens the output folder in the shell once all files are written.
                    System.Diagnostics.Process.Start(p_strEntityPath);
                }
                catch (Exception ex)
                {
                    // Any exception ends the whole run at the failing table; files written for
                    // earlier tables stay on disk.
                    MessageBox.Show("错误：" + ex.Message);
                }
                finally
                {
                    // Hides the bar and clears the per-run XML set and log buffer on success and
                    // on failure alike.
                    this.progressBar1.Visible = false;
                    p_dstDBTypeXmlSet = null;
                    p_s_sbLogCSharpTypeFromDbType = null;
                }
            }
            else
            {
                MessageBox.Show("请选择所要生成实体的目标表！");
            }
        }
        #endregion

        #region 生成指定表实体类代码
        /// <summary>
        /// 生成指定表实体类代码
        /// </summary>
        /// <param name="drTableInfo">表信息</param>
        private void GenerateSpecifyTableEntityCode(DataRow drTableInfo)
        {
            // Splits one table-info row into column data, and into one file per schema when the
            // columns span several schemas.
            string strEntityTableName, strTableComments;
            DataRow drTInfo = drTableInfo;
            strEntityTableName = drTInfo["table_name"].ToString();
            strTableComments = drTInfo["comments"].ToString();
            // An empty table comment is replaced by the table name, so generated class comments
            // are never blank.
            if (string.IsNullOrEmpty(strTableComments))
            {
                strTableComments = strEntityTableName;
            }

            DataTable dtCol;
            PublicDatabaseAccess h = new PublicDatabaseAccess();
            // The column source depends on the database type. SQLite parses the row's "sql"
            // column, which holds the CREATE TABLE text and carries no column comments. Custom
            // asks the supplied ECGHelper and needs a "table_schema" column in the row. All other
            // types query the database through the connection string.
            if (p_dbType == DataBaseType.SQLite)
            {
                dtCol = h.GetSQLiteColumnInfoFromCreateTableSQL(drTInfo["table_name"].ToString(), drTInfo["sql"].ToString());//生成表的SQL语句无注释
            }
            else if (p_dbType == DataBaseType.Custom)
            {
                dtCol = p_ECGHelperCustom.GetAllColumnAndCommentFromTable(drTInfo["table_schema"].ToString(), drTInfo["table_name"].ToString()).Tables[0];
            }
            else
            {
                dtCol = h.GetAllColAndCommentFromTab(p_strDBConnectString, drTInfo["table_name"].ToString(), p_dbType, ref p_s_sbLogCSharpTypeFromDbType).Tables[0]; //与获取表名集合类似
            }

            // Distinct schema values are collected in first-seen order; Contains keeps each one
            // only once.
            if (dtCol.Columns.Contains("table_schema"))
            {//生成列信息集已经把表名加入数据库架构
                List<string> tableSchemaList = new List<string>();
                for (int j = 0; j < dtCol.Rows.Count; j++)
                {
                    if (!tableSchemaList.Contains(dtCol.Rows[j]["table_schema"].ToString()))
                    {
                        tableSchemaList.Add(dtCol.Rows[j]["table_schema"].ToString());
                    }
                }
                // Only a multi-schema result is split. For schemas dbo and sales, two files are
                // written, under <output>\dbo and <output>\sales. A single schema gets a null
                // schema, so its file goes straight into the output folder.
                if (tableSchemaList.Count > 1)
                {//只有一个数据架构的对象应该无需加入指定库中，而应放在系统默认库中
                    DataRow[] drs;
                    DataTable dtTmp;
                    for (int j = 0; j < tableSchemaList.Count; j++)
                    {
                        // Clone copies only the column structure, and ImportRow then copies each
                        // matching row's values into it, leaving dtCol unchanged.
                        dtTmp = dtCol.Clone();
                        drs = dtCol.Select("table_schema='" + tableSchemaList[j].Replace("'", "''") + "'");
                        for (int k = 0; k < drs.Length; k++)
                        {
                            dtTmp.ImportRow(drs[k]);
                        }
                        dtTmp.AcceptChanges();
                        // The class name comes from the first row of the group; every group has at
                        // least one row because its schema value was read from those rows.
                        this.GenerateSpecifyTableEntityCode(tableSchemaList[j], dtTmp.Rows[0]["table_name"].ToString(), strTableComments, dtTmp);
                    }
                }
                else
                {
                    GenerateSpecifyTableEntityCode(null, drTInfo["table_name"].ToString(), strTableComments, dtCol);
                }
            }
            else
            {
                GenerateSpecifyTableEntityCode(null, drTInfo["table_name"].ToString(), strTableComments, dtCol);
            }
        }
        #endregion

        #region 生成指定表实体类代码
        /// <summary>
        /// 生成指定表实体类代码
        /// </summary>
        /// <param name="strTableSchema">对象架构</param>
        /// <param name="strTableName">表名</param>
        /// <param name="strTableComments">表注释</param>
        /// <param name="dtCol">列集合</param>
        private void GenerateSpecifyTableEntityCode(string strTableSchema, string strTableName, string strTableComments, DataTable dtCol)
        {
            string strEntityTableName = strTableName;
            if (string.IsNullOrEmpty(strTableComments))
            {
                strTableComments = strEntityTableName;
            }

            // Primary key columns are those whose constraint_type is exactly "P", joined in row
            // order.
            string strPrimaryFields = "";
            foreach (DataRow drTemp in dtCol.Rows)
            {
                string strConstraintType = drTemp["constraint_type"].ToString();
                if (strConstraintType == "P")
                {
                    strPrimaryFields = strPrimaryFields + drTemp["column_name"].ToString() + ",";
                }
            }
            // Trim removes the trailing comma. Keys ID and Code give
            // Description("Primary:ID,Code"), and a table with no key gives
            // Description("Primary:").
            strPrimaryFields = "Description(\"Primary:" + strPrimaryFields.Trim(',') + "\")";


            string strEntityTableHeader = "";//类头代码
            string strTableColumnHeader = "";//列头代码

            // A custom header uses the user's header text instead of the author name; both paths
            // embed the primary-key description string.
            if (p_blnCustomCodeHeaderComment)
            {
                strEntityTableHeader = GetCustomHeader(p_codeHelper, strEntityTableName, strTableComments, p_strEntityNamespace, p_strCustomCodeHeaderComment, strPrimaryFields);
            }
            else
            {
                strEntityTableHeader = GetHeader(p_codeHelper, strEntityTableName, strTableComments, p_strAuthorName, p_strEntityNamespace, strPrimaryFields);
            }

            // The column-class header is built for every table, even when the column class is not
            // written into the file.
            strTableColumnHeader = GetTableColumnHeader(p_codeHelper, strEntityTableName, strTableComments, p_strAuthorName, p_strEntityNamespace, strPrimaryFields);

            string strEntityTablePrivate = p_codeHelper.GetPrivateFieldRegion();
            string strEntityTablePublic = p_codeHelper.GetPublicFieldRegion();
            string s_Column = p_codeHelper.GetTableColumnStaticColumnInfoRegion();
            s_Column += GetTableNameStaticReadOnly(p_codeHelper, strEntityTableName, strTableComments);

            // This variant passes the "s_" prefix and is placed inside the entity class only when
            // static attributes are enabled.
            string s_TableName = "\n" + p_codeHelper.GetTableColumnStaticColumnInfoRegion() + p_codeHelper.GetTableNameStaticReadOnly(strEntityTableName, strTableComments, "s_");

            foreach (DataRow drTmp in dtCol.Rows)
            {
                string strColName = drTmp["column_name"].ToString();
                string strColComments = drTmp["comments"].ToString();
                string strColType = drTmp["data_type"].ToString();
                // An empty column comment falls back to the column name. Where the optional
                // nullable column reads "N" in any case, "(NOT NULL)" is appended, giving
                // "Name(NOT NULL)"; a DBNull value turns into an empty string and adds nothing.
                if (string.IsNullOrEmpty(strColComments))
                {
                    strColComments = strColName;
                }
                if (dtCol.Columns.Contains("nullable") && drTmp["nullable"] != null && drTmp["nullable"].ToString().ToUpper() == "N")
                {
                    strColComments += "(NOT NULL)";
                }

                string strConstraintType = drTmp["constraint_type"].ToString();
                // Primary-key columns get DataObjectField(true) and every other column gets
                // DataObjectField(false).
                string p_blnPrimary = strConstraintType == "P" ? "true" : "false";
                string strIndexAttribute = "DataObjectField(" + p_blnPrimary + ")";
                //数据精度处理（取类型时无精度时取值为NULL）
                if (p_dbType == DataBaseType.Oracle && strColType == "NUMBER" && drTmp["data_scale"] != null && drTmp["data_scale"].ToString().Trim() != "" && Convert.ToInt32(drTmp["data_scale"].ToString()) >= 0)
                {
                    strColType = strColType + "_" + drTmp["data_scale"].ToString();
                }
                if ((p_dbType == DataBaseType.SqlServer || p_dbType == DataBaseType.SqlServer2005_2008) && strColType.ToLower() == "numeric" && drTmp["data_scale"] != null && drTmp["data_scale"].ToString().Trim() != "" && Convert.ToInt32(drTmp["data_scale"].ToString()) >= 0)
                {
                    strColType = strColType + "_" + drTmp["data_scale"].ToString();
                }
                // For OleDb every column's type is suffixed, not only numeric ones, so the column
                // table must contain data_scale; for Oracle and SQL Server it is read only once
                // the type name matches.
                if (p_dbType == DataBaseType.OleDb && drTmp["data_scale"] != null && drTmp["data_scale"].ToString().Trim() != "" && Convert.ToInt32(drTmp["data_scale"].ToString()) >= 0)
                {
                    strColType = strColType + "_" + drTmp["data_scale"].ToString();
                }

                // Each column adds one piece to each of the four buffers, in column row order, so
                // fields, properties and statics share one member order.
                strEntityTablePrivate += GetPrivate(p_codeHelper, strColName, strColType, p_dbType);
                strEntityTablePublic += GetPublic(p_codeHelper, strTableName, strColName, strColComments, strColType, strIndexAttribute, p_dbType);
                s_Column += GetTableColumnStaticReadOnly(p_codeHelper, strEntityTableName, strTableComments, strColName, strColComments, strColType, p_dbType);

                // Same column static as in s_Column but with the "s_" prefix, for the copy placed
                // inside the entity class.
                s_TableName += p_codeHelper.GetTableColumnStaticReadOnly(strEntityTableName, strTableComments, strColName, strColComments, strColType, "s_");

            }

            // Every buffer is closed the same way, with eight spaces of indent, the helper's
            // end-region text and CRLF.
            strEntityTablePrivate = strEntityTablePrivate + "        " + p_codeHelper.GetEndRegion() + "\r\n";
            strEntityTablePublic = strEntityTablePublic + "        " + p_codeHelper.GetEndRegion() + "\r\n";
            s_Column = s_Column + "        " + p_codeHelper.GetEndRegion() + "\r\n";
            s_TableName = s_TableName + "        " + p_codeHelper.GetEndRegion() + "\r\n";


            // The ORMap fragment is added to the entity class in both branches below; the ORMap
            // option reaches code generation only through the helper's constructor.
            string strEntityTableORMap = GetEntityORMap(p_codeHelper, strEntityTableName);
            // Two separate class tails are fetched, one closing the entity class and one closing
            // the column class.
            string strEntityTableTail = GetTail(p_codeHelper);
            string strTableColumnTail = GetTail(p_codeHelper);
            string strEntityTableContain = string.Empty;


            // With static attributes enabled, the "s_" statics go after the ORMap fragment and
            // before the entity class tail.
            if (p_blnChkEntityStaticAttribute)
            {
                strEntityTableContain = strEntityTableHeader + strEntityTablePrivate + strEntityTablePublic + strEntityTableORMap + s_TableName + strEntityTableTail;

            }
            else
            {
                strEntityTableContain = strEntityTableHeader + strEntityTablePrivate + strEntityTablePublic + strEntityTableORMap + strEntityTableTail;
            }



            //生成复数、列类
            string strEntitys = "";
            string strTableColumn = string.Empty;
            // The column class is always composed from its header, statics and tail, but it is
            // appended only when its option is set.
            strTableColumn = strTableColumnHeader + s_Column + strTableColumnTail;
            strEntitys = GetEntitys(p_codeHelper, strEntityTableName, strTableComments, p_strAuthorName, p_strEntityNamespace);

            // File order is the entity class, then the plural class, then the column class, and
            // the namespace closing always comes last.
            if (p_blnChkEntitys)
            {
                strEntityTableContain = strEntityTableContain + strEntitys;
            }
            if (p_blnChkEntityColumn)
            {
                strEntityTableContain = strEntityTableContain + strTableColumn;
            }

            strEntityTableContain = strEntityTableContain + GetTailLast(p_codeHelper);

            // The file name is the table name plus the helper's extension. With a schema, trailing
            // backslashes are trimmed from the output path before the folder is added, so
            // "D:\Out\" with "dbo" gives "D:\Out\dbo".
            if (string.IsNullOrEmpty(strTableSchema))
            {
                OtherClass.WriteFile(p_strEntityPath, strEntityTableName + p_codeHelper.GetEntityFileExtensionName(), strEntityTableContain, p_encoding);
            }
            else
            {
                OtherClass.WriteFile(p_strEntityPath.Trim('\\') + "\\" + strTableSchema, strEntityTableName + p_codeHelper.GetEntityFileExtensionName(), strEntityTableContain, p_encoding);
            }
        }
        #endregion

        #region 获取实体类的头部信息
        /// <summary>
        /// 获取实体类的头部信息
        /// </summary>
        /// <param name="p_codeHelper">类生成器</param>
        /// <param name="strEntityTableName">实体表名</param>
        /// <param name="strTableComment">表注释</param>
        /// <param name="p_strAuthorName">该类的Copyright作者</param>
        /// <param name="p_strEntityNamespace">类命名空间名</param>
        /// <param name="strClassPrimaryFields">复合主键值</param>
        /// <returns></returns>
        private string GetHeader(LanguageCodeHelper4_6 p_codeHelper, string strEntityTableName, string strTableComment, string p_strAuthorName, string p_strEntityNamespace, string strClassPrimaryFields)
        {
            // Passes the author name and namespace to the helper, together with the primary-key
            // Description text built by the caller.
            return p_codeHelper.GetHeader(strEntityTableName, strTableComment, p_strAuthorName, p_strEntityNamespace, strClassPrimaryFields);
        }
        #endregion

        #region GetCustomHeader(LanguageCodeHelper4_6 p_codeHelper, string strEntityTableName, string strTableComment, string strEntityNamespace, string strCustomCodeCommentHeader, string strClassPrimaryFields)

        /// <summary>
        /// 获取实体类的头部信息
        /// </summary>
        /// <param name="p_codeHelper">类生成器</param>
        /// <param name="strEntityTableName">实体表名</param>
        /// <param name="strTableComment">表注释</param>
        /// <param name="strEntityNamespace">类命名空间名</param>
        /// <param name="strCustomCodeCommentHeader">自定义类生成器头文件</param>
        /// <param name="strClassPrimaryFields">复合主键值</param>
        /// <returns></returns>
        private string GetCustomHeader(LanguageCodeHelper4_6 p_codeHelper, string strEntityTableName, string strTableComment, string strEntityNamespace, string strCustomCodeCommentHeader, string strClassPrimaryFields)
        {
            // Uses the user's header text instead of the author name; otherwise forwards the same
            // values as GetHeader.
            return p_codeHelper.GetCustomHeader(strEntityTableName, strTableComment, strEntityNamespace, strCustomCodeCommentHeader, strClassPrimaryFields);
        }
        #endregion

        #region GetTail(LanguageCodeHelper4_6 p_codeHelper)
        /// <summary>
        /// 获得类尾部信息
        /// </summary>
        /// <param name="p_codeHelper">类生成器</param>
        /// <returns></returns>
        private string GetTail(LanguageCodeHelper4_6 p_codeHelper)
        {
            // Prefixes one tab to the helper's class closing, to indent it inside the namespace.
            return "\t" + p_codeHelper.GetTail(VBType.Class);
        }
        #endregion

        #region 类文件末尾信息
        /// <summary>
        /// 类文件末尾信息
        /// </summary>
        /// <param name="p_codeHelper">类生成器</param>
        /// <returns></returns>
        private string GetTailLast(LanguageCodeHelper4_6 p_codeHelper)
        {
            // Starts with CRLF so the namespace closing begins on a new line after the last class.
            string strTemp = "\r\n" + p_codeHelper.GetTail(VBType.Namespace);

            return strTemp;
        }
        #endregion

        #region 获得私有成员变量
        /// <summary>
        /// 获得私有成员变量
        /// </summary>
        /// <param name="p_codeHelper">类生成器</param>
        /// <param name="strColName">列名</param>
        /// <param name="strColType">列类型</param>
        /// <returns></returns>
        private string GetPrivate(LanguageCodeHelper4_6 p_codeHelper, string strColName, string strColType, DataBaseType p_dbType)
        {
            // Passes only the column name and the possibly scale-suffixed type to the helper.
            return p_codeHelper.GetPrivate(strColName, strColType);
        }
        #endregion

        #region 获得公共属性成员
        /// <summary>
        /// 获取属性
        /// </summary>
        /// <param name="p_codeHelper">类生成器</param>
        /// <param name="strColName">列名</param>
        /// <param name="strColComments">列注释信息</param>
        /// <param name="strColType">列的数据类型</param>
        /// <param name="strAttribute">数据源字段特性</param>
        /// <returns>公共属性块的代码信息</returns>
        private string GetPublic(LanguageCodeHelper4_6 p_codeHelper, string strTableName, string strColName, string strColComments, string strColType, string strAttribute, DataBaseType p_dbType)
        {
            // strAttribute is the DataObjectField text built per column; the table name is passed
            // along with the column data.
            return p_codeHelper.GetPublic(strTableName, strColName, strColComments, strColType, strAttribute);
        }
        #endregion

        #region 获得复数类
        /// <summary>
        /// 获得复数类
        /// </summary>
        /// <param name="p_codeHelper">类生成器</param>
        /// <param name="strEntityTableName">实体表名</param>
        /// <param name="strTableComment">表注释</param>
        /// <param name="p_strAuthorName">该类的Copyright作者</param>
        /// <param name="p_strEntityNamespace">类命名空间名</param>
        /// <returns>复数类代码</returns>
        private string GetEntitys(LanguageCodeHelper4_6 p_codeHelper, string strEntityTableName, string strTableComment, string p_strAuthorName, string p_strEntityNamespace)
        {
            // Builds the plural class from table-level data only; no column data is passed.
            return p_codeHelper.GetEntitys(strEntityTableName, strTableComment, p_strAuthorName, p_strEntityNamespace);
        }
        #endregion

        #region 获得ORMap类
        /// <summary>
        /// 获得ORMap类
        /// </summary>
        /// <param name="p_codeHelper">类生成器</param>
        /// <param name="strEntityTableName">表名 表示实体类</param>
        /// <returns></returns>
        string GetEntityORMap(LanguageCodeHelper4_6 p_codeHelper, string strEntityTableName)
        {
            // Takes only the table name; any column-specific mapping has to come from state inside
            // the helper.
            return p_codeHelper.GetEntityORMap(strEntityTableName);
        }
        #endregion

        #region 获得ORMap的列类的头部信息
        /// <summary>
        /// 获得ORMap的列类的头部信息
        /// </summary>
        /// <param name="p_codeHelper">类生成器</param>
        /// <param name="strEntityTableName">实体表名</param>
        /// <param name="strTableComment">表注释</param>
        /// <param name="p_strAuthorName">该类的Copyright作者</param>
        /// <param name="p_strEntityNamespace">类命名空间名</param>
        /// <param name="strPrimaryFields">类的Description头部信息</param>
        /// <returns></returns>
        private string GetTableColumnHeader(LanguageCodeHelper4_6 p_codeHelper, string strEntityTableName, string strTableComment, string p_strAuthorName, string p_strEntityNamespace, string strPrimaryFields)
        {
            // strPrimaryFields is the same Description text that goes into the entity header.
            return p_codeHelper.GetTableColumnHeader(strEntityTableName, strTableComment, p_strAuthorName, p_strEntityNamespace, strPrimaryFields);
        }
        #endregion

        #region GetTableColumnStaticReadOnly(LanguageCodeHelper4_6 p_codeHelper, string strEntityTableName, string strTableComments, string strColumnName, string strColComments, string strColDbType, DataBaseType p_dbType)
        /// <summary>
        /// 获得列类的静态只读列信息
        /// </summary>
        /// <param name="p_codeHelper">类生成器</param>
        /// <param name="strEntityTableName">表名</param>
        /// <param name="strTableComments">表注释</param>
        /// <param name="strColumnName">列名</param>
        /// <param name="strColComments">列注释</param>
        /// <param name="strColDbType">列数据类型</param>
        /// <param name="p_dbType">数据库类型</param>
        /// <returns></returns>
        string GetTableColumnStaticReadOnly(LanguageCodeHelper4_6 p_codeHelper, string strEntityTableName, string strTableComments, string strColumnName, string strColComments, string strColDbType, DataBaseType p_dbType)
        {
            // Called with no prefix argument, unlike the "s_" call inside the column loop.
            return p_codeHelper.GetTableColumnStaticReadOnly(strEntityTableName, strTableComments, strColumnName, strColComments, strColDbType);
        }

        /// <summary>
        /// Provides the table-name static that opens s_Column, ahead of the per-column statics.
        /// </summary>
        string GetTableNameStaticReadOnly(LanguageCodeHelper4_6 p_codeHelper, string strEntityTableName, string strTableComments)
        {
            return p_codeHelper.GetTableNameStaticReadOnly(strEntityTableName, strTableComments);
        }
        #endregion

        #region GenerateCodeEndSet(LanguageCodeHelper4_6 p_codeHelper, DataBaseType dbType)
        /// <summary>
        /// Final step of a run, called once after the table loop with the program directory and the
        /// output folder.
        /// </summary>
        void GenerateCodeEndSet(LanguageCodeHelper4_6 p_codeHelper, DataBaseType dbType)
        {
            p_codeHelper.GenerateCodeEndSet(dbType, p_s_ECG_CurrentDirectory, this.p_strEntityPath);
        }
        #endregion
        #endregion

        #region 字段
        /// <summary>
        /// 表信息
        /// </summary>
        DataTable p_dtblAllTable = new DataTable();
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        string p_strDBConnectString = string.Empty;
        /// <summary>
        /// 注释文件路径
        /// </summary>
        string p_strXmlDocFilePath = string.Empty;
        /// <summary>
        /// 数据类型默认值文件路径
        /// </summary>
        string p_strXmlDefaultValuePath = string.Empty;
        /// <summary>
        /// 注释文件
        /// </summary>
        DataSet p_dstDBTypeXmlSet = new DataSet();

        /// <summary>
        /// 实体类路径
        /// </summary>
        string p_strEntityPath = string.Empty;
        /// <summary>
        /// 实体类名称空间
        /// </summary>
        string p_strEntityNamespace = "SelreVik.Entity";

        /// <summary>
        /// 是否生成ORMap类
        /// </summary>
        bool p_blnChkORMap = true;
        /// <summary>
        /// 是否生成复数
        /// </summary>
        bool p_blnChkEntitys = true;
        /// <summary>
        /// 是否生成列类
        /// </summary>
        bool p_blnChkEntityColumn = true;
        /// <summary>
        /// 是否生成静态属性
        /// </summary>
        bool p_blnChkEntityStaticAttribute = true;
        /// <summary>
        /// 是否生成局部类
        /// </summary>
        bool p_blnPartial;
        /// <summary>
        /// 是否使用数据库架构
        /// </summary>
        bool p_blnSchema;
        /// <summary>
        /// 语言类型
        /// </summary>
        LanguageType p_LanguageType;


        /// <summary>
        /// 类名前缀
        /// </summary>
        string p_strEntityPrefix = string.Empty;
        /// <summary>
        /// 类名后缀
        /// </summary>
        string p_strEntityPostfix = string.Empty;

        /// <summary>
        /// 类内列属性名前缀 
        /// </summary>
        string p_strColumnPrefix = string.Empty;
        /// <summary>
        /// 类内列属性名后缀
        /// </summary>
        string p_strColumnPostfix = string.Empty;


        /// <summary>
        /// These strings are passed unchanged to the helper's constructor at the start of each run.
        /// </summary>
        string p_strImpNamespace = string.Empty;
        string p_strImpAttributeEntity = string.Empty;
        string p_strImpAttributeEntityColumn = string.Empty;
        string p_strImpEntityMethod = string.Empty;
        string p_strImpEntitysMethod = string.Empty;
        string p_strImpAttributeEntitys = string.Empty;


        /// <summary>
        /// 作者姓名
        /// </summary>
        string p_strAuthorName = "示例作者";

        /// <summary>
        /// 自定义类生成器文件头
        /// </summary>
        string p_strCustomCodeHeaderComment = string.Empty;

        /// <summary>
        /// 此类生成器版本
        /// </summary>
        string p_strECGVersion = "4.4";

        /// <summary>
        /// 类生成器名称
        /// </summary>
        string p_strECGChineseName = "VB/C#.Net实体代码生成工具";

        /// <summary>
        /// 是否自定义类生成器文件头
        /// </summary>
        bool p_blnCustomCodeHeaderComment = false;
        /// <summary>
        /// 字符编码方式
        /// </summary>
        Encoding p_encoding = Encoding.UTF8;

        /// <summary>
        /// 自定义类生成助手
        /// </summary>
        ECGHelper p_ECGHelperCustom;

        /// <summary>
        /// Separator character passed to the helper's constructor; this form does not use it
        /// otherwise.
        /// </summary>
        char p_chrEntityColumnSplit = '┋';

        /// <summary>
        /// 类生成器助手
        /// </summary>
        LanguageCodeHelper4_6 p_codeHelper;

        /// <summary>
        /// Static, so all instances of this form share it. It is replaced at the start of each run
        /// and set to null in that run's finally block.
        /// </summary>
        internal static StringBuilder p_s_sbLogCSharpTypeFromDbType = new StringBuilder(500);
        /// <summary>
        /// Read once from ECGConsts when the type is first used, then passed to the helper in
        /// GenerateCodeEndSet.
        /// </summary>
        private static string p_s_ECG_CurrentDirectory = ECGConsts.m_ECG_CurrentDirectory;

        #endregion

        #region 线程
        /// <summary>
        /// 生成线程
        /// </summary>
        Thread p_Thread = null;
        #endregion

        #endregion

        #region 界面内控件事件
        #region 界面内控件事件

        #region toolBtnGenerateStart_Click() 生成选择表的实体代码
        /// <summary>
        /// 生成选择表的实体代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolBtnGenerateStart_Click(object sender, EventArgs e)
        {
            // Because generation runs synchronously here, the button comes back only after every
            // file is written or an error message is closed.
            this.toolBtnGenerateStart.Enabled = false;
            ThreadMethod();
            this.toolBtnGenerateStart.Enabled = true;
        }
        #endregion

        #region toolBtnReverseSelect_Click() 反向选择
        /// <summary>
        /// 反向选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolBtnReverseSelect_Click(object sender, EventArgs e)
        {
            // Checked items become unchecked, and unchecked or indeterminate items become checked.
            for (int i = 0; i < chkListAllTable.Items.Count; i++)
            {
                CheckState state = chkListAllTable.GetItemCheckState(i);
                if (state == CheckState.Checked)
                {
                    chkListAllTable.SetItemCheckState(i, CheckState.Unchecked);
                }
                else
                {
                    chkListAllTable.SetItemCheckState(i, CheckState.Checked);
                }
            }
        }

        #endregion

        #region btnGenerateEnd_Click() 结束线程(由于时间关系，只能强制断掉)
        /// <summary>
        /// 结束线程(由于时间关系，只能强制断掉)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGenerateEnd_Click(object sender, EventArgs e)
        {
            p_Thread.Abort();
        }
        #endregion

        #region ECGPartSelect_SizeChanged() 实现界面上控件的自适应大小
        /// <summary>
        /// 实现界面上控件的自适应大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ECGPartSelect_SizeChanged(object sender, EventArgs e)
        {
            // Refits the list and progress bar each time the form is resized.
            FrmSizeChange();
        }
        #endregion
        #endregion
        #endregion

        #region 导出选择到..
        #region 导出选择事件
        /// <summary>
        /// 导出选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolBtnExportSelect_Click(object sender, EventArgs e)
        {
            CheckedListBox.CheckedItemCollection objCheckedItem = this.chkListAllTable.CheckedItems;
            if (objCheckedItem.Count > 0)
            {
                // Only opens the dialog; the file is written in saveFileDialog1_FileOk after the
                // user confirms a path.
                this.saveFileDialog1.ShowDialog(this);
            }
            else
            {
                MessageBox.Show("请选择所要生成实体的目标表！");
            }
        }

        /// <summary>
        /// 将选择保存到XML文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {

            try
            {
                CheckedListBox.CheckedItemCollection objCheckedItem = this.chkListAllTable.CheckedItems;

                // Writes a file with root "select" and one "item" element per checked table
                // holding its table_name, the shape that openFileDialog1_FileOk reads back.
                DataSet ds = new DataSet("select");
                DataTable dt = new DataTable("item");
                DataColumn dc = new DataColumn("table_name");
                dt.Columns.Add(dc);
                for (int j = 0; j < objCheckedItem.Count; j++)
                {
                    DataRow dr = dt.NewRow();
                    dr["table_name"] = objCheckedItem[j].ToString();
                    dt.Rows.Add(dr);
                }
                dt.AcceptChanges();
                ds.Tables.Add(dt);
                ds.AcceptChanges();
                // Replaces an existing file at the chosen path; write errors go to the message
                // below.
                ds.WriteXml(saveFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("导出异常：" + ex.Message);
            }
        }
        #endregion

        #endregion

        #region 导入到选择
        #region 导入到选择事件

        /// <summary>
        /// 导入选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolBtnImportSelect_Click(object sender, EventArgs e)
        {
            // Only opens the dialog; the selection is applied in openFileDialog1_FileOk.
            openFileDialog1.ShowDialog(this);
        }

        /// <summary>
        /// 从XML文件读取选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {

            try
            {
                DataSet ds = new DataSet();
                // Uses the first table in the file and filters on its table_name column, so a file
                // without that column raises an error in Select that is shown as an import error.
                ds.ReadXml(openFileDialog1.FileName);
                DataTable dt = ds.Tables[0];
                for (int i = 0; i < chkListAllTable.Items.Count; i++)
                {
                    // Every list item is set, so items not in the file become unchecked; names in
                    // the file but not in the list are ignored, and quotes are doubled as in the
                    // export filter.
                    if (dt.Select("table_name = '" + chkListAllTable.Items[i].ToString().Replace("'", "''") + "' ").Length > 0)
                    {
                        chkListAllTable.SetItemCheckState(i, CheckState.Checked);
                    }
                    else
                    {
                        chkListAllTable.SetItemCheckState(i, CheckState.Unchecked);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("导入异常：" + ex.Message);
            }
        }
        #endregion
        #endregion

        #region Dispose 清除释放类中引用的资源
        /// <summary>
        /// 清除释放类中引用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container when one exists, then lets the base form
            // release its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        #region InitializeComponent() 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ECGPartSelect4_6));
            this.chkListAllTable = new System.Windows.Forms.CheckedListBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolBtnGenerateStart = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnReverseSelect = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolLblState = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnExportSelect = new System.Windows.Forms.ToolStripButton();
            this.toolBtnImportSelect = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkListAllTable
            // 
            this.chkListAllTable.CausesValidation = false;
            this.chkListAllTable.CheckOnClick = true;
            this.chkListAllTable.ColumnWidth = 240;
            this.chkListAllTable.FormattingEnabled = true;
            this.chkListAllTable.HorizontalScrollbar = true;
            this.chkListAllTable.Location = new System.Drawing.Point(1, 29);
            this.chkListAllTable.MultiColumn = true;
            this.chkListAllTable.Name = "chkListAllTable";
            this.chkListAllTable.ScrollAlwaysVisible = true;
            this.chkListAllTable.Size = new System.Drawing.Size(879, 196);
            this.chkListAllTable.TabIndex = 0;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(1, 427);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(876, 23);
            this.progressBar1.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnGenerateStart,
            this.toolStripSeparator1,
            this.toolBtnReverseSelect,
            this.toolStripSeparator2,
            this.toolBtnExportSelect,
            this.toolStripSeparator3,
            this.toolBtnImportSelect});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(898, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolBtnGenerateStart
            // 
            this.toolBtnGenerateStart.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnGenerateStart.Image")));
            this.toolBtnGenerateStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnGenerateStart.Name = "toolBtnGenerateStart";
            this.toolBtnGenerateStart.Size = new System.Drawing.Size(88, 22);
            this.toolBtnGenerateStart.Text = "开始生成";
            this.toolBtnGenerateStart.ToolTipText = "开始生成代码";
            this.toolBtnGenerateStart.Click += new System.EventHandler(this.toolBtnGenerateStart_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBtnReverseSelect
            // 
            this.toolBtnReverseSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnReverseSelect.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnReverseSelect.Image")));
            this.toolBtnReverseSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnReverseSelect.Name = "toolBtnReverseSelect";
            this.toolBtnReverseSelect.Size = new System.Drawing.Size(72, 22);
            this.toolBtnReverseSelect.Text = "反向选择";
            this.toolBtnReverseSelect.Click += new System.EventHandler(this.toolBtnReverseSelect_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolLblState});
            this.statusStrip1.Location = new System.Drawing.Point(0, 460);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(898, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolLblState
            // 
            this.toolLblState.Name = "toolLblState";
            this.toolLblState.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBtnExportSelect
            // 
            this.toolBtnExportSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnExportSelect.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnExportSelect.Image")));
            this.toolBtnExportSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnExportSelect.Name = "toolBtnExportSelect";
            this.toolBtnExportSelect.Size = new System.Drawing.Size(72, 22);
            this.toolBtnExportSelect.Text = "导出选择";
            this.toolBtnExportSelect.Click += new System.EventHandler(this.toolBtnExportSelect_Click);
            // 
            // toolBtnImportSelect
            // 
            this.toolBtnImportSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnImportSelect.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnImportSelect.Image")));
            this.toolBtnImportSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnImportSelect.Name = "toolBtnImportSelect";
            this.toolBtnImportSelect.Size = new System.Drawing.Size(72, 22);
            this.toolBtnImportSelect.Text = "导入选择";
            this.toolBtnImportSelect.Click += new System.EventHandler(this.toolBtnImportSelect_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xml";
            this.saveFileDialog1.Filter = "XML文件(*.xml)|*.xml";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "xml";
            this.openFileDialog1.Filter = "XML文件(*.xml)|*.xml";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // ECGPartSelect4_3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 482);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.chkListAllTable);
            this.Controls.Add(this.progressBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ECGPartSelect4_3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "C#.Net实体代码生成工具";
            this.SizeChanged += new System.EventHandler(this.ECGPartSelect_SizeChanged);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        #region 控件声明
        #region 控件声明
        /// <summary>
        /// 所有的表
        /// </summary>
        private CheckedListBox chkListAllTable;
        /// <summary>
        /// 进度条
        /// </summary>
        private ProgressBar progressBar1;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// 数据库类型
        /// </summary>
        DataBaseType p_dbType;

        /// <summary>
        /// 工具条
        /// </summary>
        private ToolStrip toolStrip1;
        /// <summary>
        /// 开始生成按钮
        /// </summary>
        private ToolStripButton toolBtnGenerateStart;
        /// <summary>
        /// 状态条
        /// </summary>
        private StatusStrip statusStrip1;
        /// <summary>
        /// 状态标签
        /// </summary>
        private ToolStripStatusLabel toolLblState;
        /// <summary>
        /// 分割条
        /// </summary>
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// 反向选择按钮
        /// </summary>
        private ToolStripButton toolBtnReverseSelect;
        /// <summary>
        /// 分割条
        /// </summary>
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// 导出选择按钮
        /// </summary>
        private ToolStripButton toolBtnExportSelect;
        /// <summary>
        /// 导入选择按钮
        /// </summary>
        private ToolStripButton toolBtnImportSelect;
        /// <summary>
        /// 导出选择保存对话框
        /// </summary>
        private SaveFileDialog saveFileDialog1;
        /// <summary>
        /// 导入选择打开对话框
        /// </summary>
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// 分割条
        /// </summary>
        private ToolStripSeparator toolStripSeparator3;
        #endregion
        #endregion
    }
}
