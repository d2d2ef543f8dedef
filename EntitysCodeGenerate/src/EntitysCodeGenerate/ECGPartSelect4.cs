/*
 * Lists every table from a supplied table list in a checklist and writes one entity source file
 * per checked table. The constructor copies all generation options into fields and fills the list.
 * The generate button runs GenerateSelectEntityCode on the calling UI thread, which loads the
 * type-mapping XML and builds one LanguageCodeHelper shared by every table. The table-level
 * GenerateSpecifyTableEntityCode fetches column metadata and splits it by schema when needed; the
 * column-level overload assembles the class sections and writes the file. GenerateCodeEndSet then
 * runs once after all tables, and the XML set and type log are nulled again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SelreVik.HelpClass;
using EntitysCodeGenerate.HelpClass;
using System.Threading;
using System.IO;
using System.Diagnostics;
using EntitysCodeGenerate;
using SOLROMEX;

namespace EntitysCodeGenerate
{
    /// <summary>
    /// C#.Net实体代码生成工具
    /// </summary>
    public partial class ECGPartSelect4 : System.Windows.Forms.Form
    {
        #region Variables ---------------------------------Variable

        /// <summary>
        /// 存储数据表信息的数据表类
        /// </summary>
        private DataTable p_dtblAllTable = new DataTable();
        /// <summary>
        /// 保存所选择的数据库名称
        /// </summary>
        private DataBaseType p_dbType;
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        private string p_strDBConnectString = string.Empty;
        /// <summary>
        /// 类型数据对应的XML文档路径
        /// </summary>
        private string p_strXmlDocFilePath = string.Empty;
        /// <summary>
        /// 定义Xml文档集类
        /// </summary>
        private System.Data.DataSet p_dstDBTypeXmlSet = new System.Data.DataSet();
        /// <summary>
        /// 实体类保存目录
        /// </summary>
        private string p_strEntityPath = string.Empty;
        /// <summary>
        /// 命名空间
        /// </summary>
        private string p_strEntityNamespace = "SelreVik.Entity";
        /// <summary>
        /// 实体是否包含对应数据表及列的常量信息
        /// </summary>
        private bool p_blnChkORMap = true;
        /// <summary>
        /// 是否生成Entitys类
        /// </summary>
        private bool p_blnChkEntitys = true;
        /// <summary>
        /// 是否生成TableColumn类
        /// </summary>
        private bool p_blnChkEntityColumn = true;
        /// <summary>
        /// 实体前缀  
        /// </summary>
        private string p_strEntityPrefix = string.Empty;
        /// <summary>
        /// 实体后缀
        /// </summary>
        private string p_strEntityPostfix = string.Empty;
        /// <summary>
        /// 作者名称
        /// </summary>
        private string p_strAuthorName = "王小明";

        /// <summary>
        /// 代码头部注释是否自定义
        /// </summary>
        private bool p_blnCustomCodeHeaderComment = false;
        /// <summary>
        /// 自定义代码头部注释
        /// </summary>
        private string p_strCustomCodeHeaderComment = string.Empty;
        /// <summary>
        /// 实体生成工具版本号
        /// </summary>
        private string p_strECGVersion = "v4.0";
        /// <summary>
        /// 实体代码生成工具中文名称
        /// </summary>
        private string p_strECGChineseName = "VB/C#.Net实体代码生成工具";
        /// <summary>
        /// 生成代码所用的语言类型
        /// </summary>
        private LanguageType p_LanguageType;
        /// <summary>
        /// 语言代码帮助类
        /// </summary>
        private LanguageCodeHelper p_codeHelper;

        /// <summary>
        /// 定义多线程
        /// </summary>
        private System.Threading.Thread p_Thread;
        /// <summary>
        /// 分隔符用于拼接列名和列类型
        /// </summary>
        private char chrEntityColumnSplit = '┋';
        /// <summary>
        /// 数据库类型转换为C#类型的日志
        /// </summary>
        internal static StringBuilder sbLogCSharpTypeFromDbType = new StringBuilder(500);
        #endregion

        #region Constructor ---------------------------------Constructor

        /// <summary>
        /// dtblAllTable must carry table_name and comments columns, and also sql when the database
        /// is SQLite, because the generation methods read those cells from its rows.
        /// </summary>
        public ECGPartSelect4(DataTable dtblAllTable, DataBaseType p_dbType, string strDBConnectString, string strXmlDocFilePath, string strEntityPath, string strEntityNamespace, bool blnChkORMap, bool blnChkEntitys, bool blnChkEntityColumn, string strEntityPrefix, string strEntityPostfix, bool blnCustomCodeHeaderComment, string strAuthorName, string strCustomCodeHeaderComment, string strECGVersion, LanguageType languageType, string strECGChineseName)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // The table is held by reference, and later Select calls look up checked tables in it
            // by table_name.
            p_dtblAllTable = dtblAllTable;
            this.p_dbType = p_dbType;
            p_strDBConnectString = strDBConnectString;
            p_strXmlDocFilePath = strXmlDocFilePath;
            p_strEntityPath = strEntityPath;
            p_strEntityNamespace = strEntityNamespace;
            p_blnChkORMap = blnChkORMap;
            p_blnChkEntitys = blnChkEntitys;
            p_blnChkEntityColumn = blnChkEntityColumn;
            p_strEntityPrefix = strEntityPrefix;
            p_strEntityPostfix = strEntityPostfix;
            p_blnCustomCodeHeaderComment = blnCustomCodeHeaderComment;
            p_strAuthorName = strAuthorName;
            p_strCustomCodeHeaderComment = strCustomCodeHeaderComment;
            p_strECGVersion = strECGVersion;
            p_LanguageType = languageType;
            p_strECGChineseName = strECGChineseName;


            this.Text = p_strECGChineseName;

            // Each item is the raw table_name cell; at generation time it is turned back into text
            // with ToString and the row is found again, so the shown text must equal the stored
            // name.
            chkListAllTable.Items.Clear();
            for (int i = 0; i < p_dtblAllTable.Rows.Count; i++)
            {
                chkListAllTable.Items.Add(p_dtblAllTable.Rows[i]["table_name"]);
            }

            // Status text reads "共 N 张表", where N is the total row count, not the checked count.
            toolLblState.Text = "共 " + p_dtblAllTable.Rows.Count.ToString() + " 张表";

            this.WindowState = FormWindowState.Maximized;
            progressBar1.Visible = false;
            // Lays out the list and progress bar against the current form size right away.
            FrmSizeChange();
        }

        #endregion

        #region Dispose

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created only by the designer when needed, so it can be null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region EventHander ---------------------------------EventHander

        /// <summary>
        /// 生成实体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolBtnGenerateStart_Click(object sender, EventArgs e)
        {
            // ThreadMethod returns only after every checked table is written and its message boxes
            // are closed, so the button stays disabled for that whole span.
            toolBtnGenerateStart.Enabled = false;

            ThreadMethod();  // 多线程实现实体生成功能

            toolBtnGenerateStart.Enabled = true;
        }

        /// <summary>
        /// 反向选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolBtnReverseSelect_Click(object sender, EventArgs e)
        {
            // Inverts each item: Checked becomes Unchecked, while both Unchecked and Indeterminate
            // become Checked.
            for (int i = 0; i < chkListAllTable.Items.Count; i++)
            {
                CheckState checkState = chkListAllTable.GetItemCheckState(i);
                if (checkState == CheckState.Checked)   // 已经选中
                {
                    chkListAllTable.SetItemCheckState(i, CheckState.Unchecked);
                }
                else  // 取消
                {
                    chkListAllTable.SetItemCheckState(i, CheckState.Checked);
                }
            }
        }

        /// <summary>
        /// 终止代码生成
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnGenerateEnd_Click(object sender, EventArgs e)
        {
            this.p_Thread.Abort();
        }

        /// <summary>
        /// 尺寸变化时，执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ECGPartSelect_SizeChanged(object sender, EventArgs e)
        {
            FrmSizeChange();
        }

        #endregion

        #region Public_Method ---------------------------------Public_Method

        /// <summary>
        /// 窗体尺寸变化时调整控件大小及位置
        /// </summary>
        private void FrmSizeChange()
        {
            try
            {
                // Sizes the list and progress bar from the outer form size. For example, a 1000 by
                // 700 form gives a 990 by 600 list, and the bar sits just below it at Top 29 + 600
                // = 629 with the same left edge and width.
                int intWidth = this.Size.Width;
                int intHeight = this.Size.Height;

                chkListAllTable.Width = intWidth - 10;
                chkListAllTable.Height = intHeight - 100;

                progressBar1.Left = chkListAllTable.Left;
                progressBar1.Top = chkListAllTable.Top + chkListAllTable.Height;
                progressBar1.Width = chkListAllTable.Width;
            }
            catch
            {
                // If any layout assignment throws, the form is grown to at least 200 by 200; that
                // resize raises SizeChanged and reruns this layout.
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

        /// <summary>
        /// 多线程实现实体生成功能
        /// </summary>
        private void ThreadMethod()
        {
            // Calls the generator directly on the calling thread.
            GenerateSelectEntityCode();   // 生成实体的逻辑
        }

        #endregion

        #region ------------------Generate_Select_Entitys_Code--------------

        /// <summary>
        /// 生成选择的实体
        /// </summary>
        private void GenerateSelectEntityCode()
        {
            // CheckedItems reflects the current checks; with none checked, only a prompt is shown.
            CheckedListBox.CheckedItemCollection checkedItems = this.chkListAllTable.CheckedItems;
            if (checkedItems.Count > 0)
            {
                try
                {
                    // The bar counts tables: with 5 checked, Maximum is 5 and Value steps to 1
                    // through 5 as each table finishes.
                    progressBar1.Visible = true;
                    progressBar1.Minimum = 0;
                    progressBar1.Maximum = checkedItems.Count;
                    progressBar1.Value = 0;

                    // The type-mapping XML is reread on every run, so edits to the file between
                    // runs take effect.
                    p_dstDBTypeXmlSet = new DataSet();
                    p_dstDBTypeXmlSet.ReadXml(p_strXmlDocFilePath);

                    // A fresh type-conversion log for this run; it is handed to the helper and, by
                    // ref, to each column query.
                    sbLogCSharpTypeFromDbType = new StringBuilder(500);

                    // One helper serves every table in the run and must exist before
                    // GenerateSpecifyTableEntityCode, which reads p_codeHelper.
                    p_codeHelper = new LanguageCodeHelper(p_strECGChineseName, p_strECGVersion, p_strEntityNamespace, chrEntityColumnSplit, sbLogCSharpTypeFromDbType, this.p_LanguageType, p_dbType, p_strDBConnectString, p_blnChkORMap, p_dstDBTypeXmlSet);

                    for (int i = 0; i < checkedItems.Count; i++)
                    {
                        string strTableName = checkedItems[i].ToString();
                        // Single quotes are doubled for the DataTable filter syntax, so O'Brien
                        // becomes table_name='O''Brien'. If no row matches, the table is skipped
                        // but the progress bar still advances.
                        DataRow[] drTable = p_dtblAllTable.Select(" table_name='" + strTableName.Replace("'", "''") + "' ");
                        if (drTable.Length > 0)
                        {
                            DataRow drTableInfo = drTable[0];
                            GenerateSpecifyTableEntityCode(drTableInfo);
                        }

                        progressBar1.Value = i + 1;
                    }

                    // Runs once after all tables, with the process working directory and the
                    // output folder.
                    this.GenerateCodeEndSet(p_codeHelper, this.p_dbType);

                    MessageBox.Show("实体代码生成成功！请仔细阅读 相关配置 目录下“配置说明3.txt”文档！\n谢谢使用，欢迎交流并提出你的宝贵建议！");
                    // Starting a folder path opens it in the shell's file browser.
                    System.Diagnostics.Process.Start(p_strEntityPath);
                }
                catch (Exception ex)
                {
                    // Any exception stops the remaining tables; files already written stay on
                    // disk, and the end step and success message are skipped.
                    MessageBox.Show("错误：" + ex.Message);
                }
                finally
                {
                    // Clears the XML set and log; the next run recreates both before using them.
                    progressBar1.Visible = false;
                    p_dstDBTypeXmlSet = null;
                    sbLogCSharpTypeFromDbType = null;
                }
            }
            else
            {
                MessageBox.Show("请选择所要生成实体的目标表！");
            }
        }

        /// <summary>
        /// 生成指定表的实体
        /// </summary>
        /// <param name="drTableInfo">表信息</param>
        private void GenerateSpecifyTableEntityCode(DataRow drTableInfo)
        {
            // The fallback comment here uses the prefixed and suffixed entity name.
            string strEntityTableName = p_strEntityPrefix + drTableInfo["table_name"].ToString() + p_strEntityPostfix;
            string strTableComments = drTableInfo["comments"].ToString();
            if (string.IsNullOrEmpty(strTableComments))
            {
                strTableComments = strEntityTableName;
            }

            PublicDatabaseAccess objDbAccess = new PublicDatabaseAccess();
            DataTable dtCol = new DataTable();
            // SQLite columns are parsed from the table's stored CREATE statement in the sql cell.
            // Every other type queries the database, which also appends type-conversion notes to
            // the log.
            if (p_dbType == DataBaseType.SQLite)
            {
                dtCol = objDbAccess.GetSQLiteColumnInfoFromCreateTableSQL(drTableInfo["table_name"].ToString(), drTableInfo["sql"].ToString());
            }
            else
            {
                dtCol = objDbAccess.GetAllColAndCommentFromTab(p_strDBConnectString, drTableInfo["table_name"].ToString(), p_dbType, ref sbLogCSharpTypeFromDbType).Tables[0];
            }

            // When column rows carry table_schema with more than one distinct value, each schema
            // gets its own file. For example, rows from dbo and sales produce two files in
            // subfolders dbo and sales. With one schema or no such column, one file goes into the
            // entity folder itself.
            if (dtCol.Columns.Contains("table_schema"))
            {
                List<string> lstSchema = new List<string>();
                for (int i = 0; i < dtCol.Rows.Count; i++)
                {
                    if (!lstSchema.Contains(dtCol.Rows[i]["table_schema"].ToString()))
                    {
                        lstSchema.Add(dtCol.Rows[i]["table_schema"].ToString());
                    }
                }

                if (lstSchema.Count > 1)
                {
                    for (int i = 0; i < lstSchema.Count; i++)
                    {
                        // Clone copies only the structure; ImportRow then copies each matching row
                        // with its values.
                        DataTable dtSchemaCol = dtCol.Clone();
                        DataRow[] drSchemaCols = dtCol.Select("table_schema='" + lstSchema[i].Replace("'", "''") + "'");
                        for (int j = 0; j < drSchemaCols.Length; j++)
                        {
                            dtSchemaCol.ImportRow(drSchemaCols[j]);
                        }
                        dtSchemaCol.AcceptChanges();
                        GenerateSpecifyTableEntityCode(lstSchema[i], drTableInfo["table_name"].ToString(), strTableComments, dtSchemaCol);
                    }
                    return;
                }
            }

            GenerateSpecifyTableEntityCode(null, drTableInfo["table_name"].ToString(), strTableComments, dtCol);
        }

        /// <summary>
        /// 根据列信息生成指定表的实体文件
        /// </summary>
        /// <param name="strTableSchema">表所属架构，为空时直接保存到实体目录</param>
        /// <param name="strTableName">表名</param>
        /// <param name="strTableComments">表注释</param>
        /// <param name="dtCol">列信息</param>
        private void GenerateSpecifyTableEntityCode(string strTableSchema, string strTableName, string strTableComments, DataTable dtCol)
        {
            // The entity name is prefix + table + postfix, for example T + USERS + Info gives
            // TUSERSInfo; it is also the file name before the extension.
            string strEntityTableName = p_strEntityPrefix + strTableName + p_strEntityPostfix;
            if (string.IsNullOrEmpty(strTableComments))
            {
                strTableComments = strEntityTableName;
            }

            // Primary-key columns are those whose constraint_type is "P". They are joined with
            // commas and the trailing comma is trimmed, so ID and CODE give
            // Description("Primary:ID,CODE"), and no key gives Description("Primary:").
            string strPrimaryFields = "";
            foreach (DataRow drCol in dtCol.Rows)
            {
                if (drCol["constraint_type"].ToString() == "P")
                {
                    strPrimaryFields = strPrimaryFields + drCol["column_name"].ToString() + ",";
                }
            }
            string strClassPrimaryFields = "Description(\"Primary:" + strPrimaryFields.Trim(',') + "\")";

            string strHeader = "";
            // The custom header takes the user's header text in place of the author name.
            if (p_blnCustomCodeHeaderComment)
            {
                strHeader = GetCustomHeader(p_codeHelper, strEntityTableName, strTableComments, p_strEntityNamespace, p_strCustomCodeHeaderComment, strClassPrimaryFields);
            }
            else
            {
                strHeader = GetHeader(p_codeHelper, strEntityTableName, strTableComments, p_strAuthorName, p_strEntityNamespace, strClassPrimaryFields);
            }
            // The column-constants header is always built with the author name, whatever the
            // custom-header setting.
            string strTableColumnHeader = GetTableColumnHeader(p_codeHelper, strEntityTableName, strTableComments, p_strAuthorName, p_strEntityNamespace, strClassPrimaryFields);

            string strPrivate = p_codeHelper.GetPrivateFieldRegion();
            string strPublic = p_codeHelper.GetPublicFieldRegion();
            // The column-constants section opens with a table-name constant before the per-column
            // entries.
            string strColumnStatic = p_codeHelper.GetTableColumnStaticColumnInfoRegion();
            strColumnStatic += GetTableNameStaticReadOnly(p_codeHelper, strEntityTableName, strTableComments);

            foreach (DataRow drCol in dtCol.Rows)
            {
                string strColName = drCol["column_name"].ToString();
                string strColComments = drCol["comments"].ToString();
                string strColType = drCol["data_type"].ToString();
                if (string.IsNullOrEmpty(strColComments))
                {
                    strColComments = strColName;
                }
                string strIsPrimary = drCol["constraint_type"].ToString() == "P" ? "true" : "false";
                // Renders as DataObjectField(true) for key columns and DataObjectField(false)
                // otherwise.
                string strAttribute = "DataObjectField(" + strIsPrimary + ")";

                // Numeric types get their scale appended, and the helper receives the suffixed
                // name as the column type: Oracle NUMBER with scale 2 becomes NUMBER_2, and SQL
                // Server numeric (matched case-insensitively) with scale 0 becomes numeric_0. A
                // DBNull scale prints as empty text and keeps the plain name. Non-numeric scale
                // text makes Convert.ToInt32 throw, which ends the run in the outer catch.
                if (p_dbType == DataBaseType.Oracle && strColType == "NUMBER" && drCol["data_scale"] != null && drCol["data_scale"].ToString().Trim() != "" && Convert.ToInt32(drCol["data_scale"].ToString()) >= 0)
                {
                    strColType = strColType + "_" + drCol["data_scale"].ToString();
                }
                if ((p_dbType == DataBaseType.SqlServer || p_dbType == DataBaseType.SqlServer2005_2008) && strColType.ToLower() == "numeric" && drCol["data_scale"] != null && drCol["data_scale"].ToString().Trim() != "" && Convert.ToInt32(drCol["data_scale"].ToString()) >= 0)
                {
                    strColType = strColType + "_" + drCol["data_scale"].ToString();
                }
                // For OleDb, every column with a scale is suffixed, whatever its type name.
                if (p_dbType == DataBaseType.OleDb && drCol["data_scale"] != null && drCol["data_scale"].ToString().Trim() != "" && Convert.ToInt32(drCol["data_scale"].ToString()) >= 0)
                {
                    strColType = strColType + "_" + drCol["data_scale"].ToString();
                }

                // All three sections are built in one pass, so fields, properties and constants
                // follow the row order of dtCol.
                strPrivate += GetPrivate(p_codeHelper, strColName, strColType, p_dbType);
                strPublic += GetPublic(p_codeHelper, strColName, strColComments, strColType, strAttribute, p_dbType);
                strColumnStatic += GetTableColumnStaticReadOnly(p_codeHelper, strEntityTableName, strTableComments, strColName, strColComments, strColType, p_dbType);
            }

            // Closes the three regions opened above, each on its own tab-indented line.
            strPrivate = strPrivate + "\t\t" + p_codeHelper.GetEndRegion() + "\r\n";
            strPublic = strPublic + "\t\t" + p_codeHelper.GetEndRegion() + "\r\n";
            strColumnStatic = strColumnStatic + "\t\t" + p_codeHelper.GetEndRegion() + "\r\n";

            string strORMap = GetEntityORMap(p_codeHelper, strEntityTableName);
            // Two separate class tails: one closes the entity class and one closes the
            // column-constants class.
            string strTail = GetTail(p_codeHelper);
            string strColumnTail = GetTail(p_codeHelper);

            // File order: the entity class (header, fields, properties, mapping, tail), then the
            // optional collection class, then the optional column-constants class, then the
            // namespace close.
            string strCode = strHeader + strPrivate + strPublic + strORMap + strTail;
            string strTableColumn = strTableColumnHeader + strColumnStatic + strColumnTail;
            string strEntitys = GetEntitys(p_codeHelper, strEntityTableName, strTableComments, p_strAuthorName, p_strEntityNamespace);
            if (p_blnChkEntitys)
            {
                strCode += strEntitys;
            }
            if (p_blnChkEntityColumn)
            {
                strCode += strTableColumn;
            }
            strCode += GetTailLast(p_codeHelper);

            if (string.IsNullOrEmpty(strTableSchema))
            {
                OtherClass.WriteEntityFile(p_strEntityPath, strEntityTableName + p_codeHelper.GetEntityFileExtensionName(), strCode);
            }
            else
            {
                // Backslashes are trimmed from both ends before the schema folder is added, so
                // Out\ with schema dbo gives Out\dbo.
                OtherClass.WriteEntityFile(p_strEntityPath.Trim('\\') + "\\" + strTableSchema, strEntityTableName + p_codeHelper.GetEntityFileExtensionName(), strCode);
            }
        }

        /// <summary>
        /// This and the wrappers below pass straight through to the same-named LanguageCodeHelper
        /// method; their p_codeHelper parameter shadows the field, and any p_dbType parameter is
        /// not forwarded.
        /// </summary>
        private string GetHeader(LanguageCodeHelper p_codeHelper, string strEntityTableName, string strTableComment, string p_strAuthorName, string p_strEntityNamespace, string strClassPrimaryFields)
        {
            return p_codeHelper.GetHeader(strEntityTableName, strTableComment, p_strAuthorName, p_strEntityNamespace, strClassPrimaryFields);
        }

        private string GetCustomHeader(LanguageCodeHelper p_codeHelper, string strEntityTableName, string strTableComment, string strEntityNamespace, string strCustomCodeCommentHeader, string strClassPrimaryFields)
        {
            return p_codeHelper.GetCustomHeader(strEntityTableName, strTableComment, strEntityNamespace, strCustomCodeCommentHeader, strClassPrimaryFields);
        }

        private string GetTail(LanguageCodeHelper p_codeHelper)
        {
            // The class tail is indented one tab to sit inside the namespace.
            return "\t" + p_codeHelper.GetTail(VBType.Class);
        }

        private string GetTailLast(LanguageCodeHelper p_codeHelper)
        {
            // The namespace tail starts on a new line after the last class.
            return "\r\n" + p_codeHelper.GetTail(VBType.Namespace);
        }

        private string GetPrivate(LanguageCodeHelper p_codeHelper, string strColName, string strColType, DataBaseType p_dbType)
        {
            return p_codeHelper.GetPrivate(strColName, strColType);
        }

        private string GetPublic(LanguageCodeHelper p_codeHelper, string strColName, string strColComments, string strColType, string strAttribute, DataBaseType p_dbType)
        {
            return p_codeHelper.GetPublic(strColName, strColComments, strColType, strAttribute);
        }

        private string GetEntitys(LanguageCodeHelper p_codeHelper, string strEntityTableName, string strTableComment, string p_strAuthorName, string p_strEntityNamespace)
        {
            return p_codeHelper.GetEntitys(strEntityTableName, strTableComment, p_strAuthorName, p_strEntityNamespace);
        }

        private string GetEntityORMap(LanguageCodeHelper p_codeHelper, string strEntityTableName)
        {
            return p_codeHelper.GetEntityORMap(strEntityTableName);
        }

        private string GetTableColumnHeader(LanguageCodeHelper p_codeHelper, string strEntityTableName, string strTableComment, string p_strAuthorName, string p_strEntityNamespace, string strPrimaryFields)
        {
            return p_codeHelper.GetTableColumnHeader(strEntityTableName, strTableComment, p_strAuthorName, p_strEntityNamespace, strPrimaryFields);
        }

        private string GetTableColumnStaticReadOnly(LanguageCodeHelper p_codeHelper, string strEntityTableName, string strTableComments, string strColumnName, string strColComments, string strColDbType, DataBaseType p_dbType)
        {
            return p_codeHelper.GetTableColumnStaticReadOnly(strEntityTableName, strTableComments, strColumnName, strColComments, strColDbType);
        }

        private string GetTableNameStaticReadOnly(LanguageCodeHelper p_codeHelper, string strEntityTableName, string strTableComments)
        {
            return p_codeHelper.GetTableNameStaticReadOnly(strEntityTableName, strTableComments);
        }

        private void GenerateCodeEndSet(LanguageCodeHelper p_codeHelper, DataBaseType dbType)
        {
            // Directory.GetCurrentDirectory is the process working directory, which need not be
            // the executable's folder.
            p_codeHelper.GenerateCodeEndSet(dbType, Directory.GetCurrentDirectory(), p_strEntityPath);
        }

        #endregion
    }
}
