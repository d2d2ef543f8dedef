/*
 * Lists the tables from a supplied table catalog in a checked list and, when generation starts,
 * writes one entity source file per checked table, or one per schema. The generate button calls
 * GenerateSelectEntityCode synchronously on the UI thread. That method loads the type-mapping XML,
 * resets the shared static type log, and builds one LanguageCodeHelper4_2. Each checked name is
 * then matched back to its catalog row and passed to GenerateSpecifyTableEntityCode, which fetches
 * the columns, splits them by schema, assembles the code text from helper fragments, and writes
 * the file. The helper, the XML set and the static log exist only during a run; the finally block
 * clears the last two.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO;

using SelreVik.HelpClass;

using EntitysCodeGenerate.HelpClass;

namespace EntitysCodeGenerate
{
    public partial class ECGPartSelect4_1 : Form
    {
        /// <summary>
        /// The catalog table must have a "table_name" column, and a "comments" column for
        /// generation; SQLite catalogs also need a "sql" column holding each table's create
        /// statement. All the option values are copied into fields and are only read when
        /// generation runs.
        /// </summary>
        public ECGPartSelect4_1(DataTable dtblAllTable, DataBaseType p_dbType, string strDBConnectString, string strXmlDocFilePath, string strEntityPath, string strEntityNamespace, bool blnChkORMap, bool blnChkEntitys, bool blnChkEntityColumn, bool blnChkEntityStaticAttribute, string strEntityPrefix, string strEntityPostfix, bool blnCustomCodeHeaderComment, string strAuthorName, string strCustomCodeHeaderComment, string strECGVersion, LanguageType languageType, string strECGChineseName, Encoding encoding)
        {
            InitializeComponent();

            p_dtblAllTable = dtblAllTable;
            this.p_dbType = p_dbType;
            this.p_strDBConnectString = strDBConnectString;
            this.p_strXmlDocFilePath = strXmlDocFilePath;
            this.p_strEntityPath = strEntityPath;
            this.p_strEntityNamespace = strEntityNamespace;

            this.p_blnChkORMap = blnChkORMap;
            this.p_blnChkEntitys = blnChkEntitys;
            this.p_blnChkEntityColumn = blnChkEntityColumn;
            this.p_blnChkEntityStaticAttribute = blnChkEntityStaticAttribute;


            this.p_strEntityPrefix = strEntityPrefix;
            this.p_strEntityPostfix = strEntityPostfix;


            this.p_blnCustomCodeHeaderComment = blnCustomCodeHeaderComment;
            this.p_strAuthorName = strAuthorName;
            this.p_strCustomCodeHeaderComment = strCustomCodeHeaderComment;


            this.p_strECGVersion = strECGVersion;
            this.p_LanguageType = languageType;
            this.p_strECGChineseName = strECGChineseName;

            this.p_encoding = encoding;


            this.Text = this.p_strECGChineseName;
            this.chkListAllTable.Items.Clear();

            for (int i = 0; i < p_dtblAllTable.Rows.Count; i++)
            {
                // The list holds the raw cell values, and generation later finds each row again by
                // the item's ToString text. If two catalog rows share a name, only the first one
                // found is used.
                this.chkListAllTable.Items.Add(p_dtblAllTable.Rows[i]["table_name"]);
            }
            // The status label shows the total number of listed tables, whether or not they are
            // checked.
            this.toolLblState.Text = "共 " + p_dtblAllTable.Rows.Count.ToString() + " 张表";
            WindowState = FormWindowState.Maximized;

            progressBar1.Visible = false;

            // Lays out the list and progress bar for the current form size. The designer's fixed
            // sizes are only the starting values.
            FrmSizeChange();
        }


        #region 字段
        private DataTable p_dtblAllTable = new DataTable();

        private DataBaseType p_dbType;

        private string p_strDBConnectString = string.Empty;
        private string p_strXmlDocFilePath = string.Empty;
        /// <summary>
        /// Replaced by a freshly read DataSet at the start of each run and set to null in the
        /// finally block, so between runs it is null.
        /// </summary>
        private DataSet p_dstDBTypeXmlSet = new DataSet();
        private string p_strEntityPath = string.Empty;

        /// <summary>
        /// The initial values here are overwritten by the constructor arguments, so they only
        /// matter if the constructor is changed.
        /// </summary>
        private string p_strEntityNamespace = "SelreVik.Entity";

        private bool p_blnChkORMap = true;
        private bool p_blnChkEntitys = true;
        private bool p_blnChkEntityColumn = true;
        private bool p_blnChkEntityStaticAttribute = true;

        private string p_strEntityPrefix = string.Empty;
        private string p_strEntityPostfix = string.Empty;

        private string p_strAuthorName = "李明";

        private bool p_blnCustomCodeHeaderComment = false;
        private string p_strCustomCodeHeaderComment = string.Empty;


        private string p_strECGVersion = "v4.1";

        private string p_strECGChineseName = "VB/C#.Net实体代码生成工具";

        private LanguageType p_LanguageType;

        private Encoding p_encoding = Encoding.UTF8;

        /// <summary>
        /// Created once per run and shared by every table in that run; it is read through both the
        /// field and the same-named method parameters.
        /// </summary>
        LanguageCodeHelper4_2 p_codeHelper;

        /// <summary>
        /// Static, so every instance of this form shares it. It is recreated at the start of a run,
        /// passed by ref to column loading and handed to the helper, then set to null when the run
        /// ends.
        /// </summary>
        internal static StringBuilder sbLogCSharpTypeFromDbType = new StringBuilder(500);

        /// <summary>
        /// Passed to the helper as the separator used in the generated column-info text.
        /// </summary>
        private char chrEntityColumnSplit = '┋';

        Thread p_Thread;
        #endregion
        #region 按钮控件响应事件
        private void toolBtnGenerateStart_Click(object sender, EventArgs e)
        {
            // The run is synchronous, so the form cannot repaint or respond until it finishes;
            // disabling the button stops a second click from being queued. If the run throws, its
            // catch block handles it, so the button is still re-enabled.
            this.toolBtnGenerateStart.Enabled = false;
            ThreadMethod();
            this.toolBtnGenerateStart.Enabled = true;
        }

        private void toolBtnReverseSelect_Click(object sender, EventArgs e)
        {
            // Anything not Checked, including Indeterminate, becomes Checked. For example, states
            // Checked, Unchecked, Indeterminate become Unchecked, Checked, Checked.
            for (int i = 0; i < this.chkListAllTable.Items.Count; i++)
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

        private void btnGenerateEnd_Click(object sender, EventArgs e)
        {
            p_Thread.Abort();
        }
        #endregion

        #region 窗体响应事件
        private void ECGPartSelect_SizeChanged(object sender, EventArgs e)
        {
            FrmSizeChange();
        }
        #endregion

        #region 函数
        /// <summary>
        /// Sizes the list from the whole window size, borders included, leaving 100 pixels of
        /// height below it. The progress bar is placed directly under the list at the same width.
        /// For a 900x500 window, the list becomes 890x400 and the bar's top is 29+400=429.
        /// </summary>
        void FrmSizeChange()
        {
            try
            {
                int widthOffset, heightOffset;   //宽度的调整偏移值，高度的调整偏移值

                widthOffset = this.Size.Width;
                heightOffset = this.Size.Height;

                this.chkListAllTable.Width = widthOffset - 10;
                this.chkListAllTable.Height = heightOffset - 100;

                this.progressBar1.Left = this.chkListAllTable.Left;
                this.progressBar1.Top = this.chkListAllTable.Top + this.chkListAllTable.Height;
                this.progressBar1.Width = this.chkListAllTable.Width;
            }
            catch
            {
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

        void ThreadMethod()
        {
            GenerateSelectEntityCode();
        }

        void GenerateSelectEntityCode()
        {
            CheckedListBox.CheckedItemCollection cic = this.chkListAllTable.CheckedItems;
            // With nothing checked, only a prompt is shown; no XML is read and the helper is not
            // created.
            if (cic.Count > 0)
            {
                try
                {
                    progressBar1.Visible = true;

                    progressBar1.Minimum = 0;
                    // Maximum equals the checked count, and Value is set to i+1 after each table,
                    // so the bar is full exactly when the last table has been processed.
                    progressBar1.Maximum = cic.Count;
                    progressBar1.Value = 0;

                    p_dstDBTypeXmlSet = new DataSet();
                    // The database type-mapping XML is reread on every run, so edits to that file
                    // take effect without reopening the form.
                    p_dstDBTypeXmlSet.ReadXml(p_strXmlDocFilePath);

                    // The log must exist before the helper is built, because the helper receives
                    // this same StringBuilder.
                    ECGPartSelect4_1.sbLogCSharpTypeFromDbType = new StringBuilder(500);
                    p_codeHelper = new LanguageCodeHelper4_2(p_strECGChineseName, p_strECGVersion, p_strEntityNamespace, chrEntityColumnSplit, ECGPartSelect4_1.sbLogCSharpTypeFromDbType, p_LanguageType, p_dbType, p_strDBConnectString, p_blnChkORMap, p_dstDBTypeXmlSet);

                    for (int i = 0; i < cic.Count; i++)
                    {
                        string strEntityTableName = cic[i].ToString();

                        // Single quotes are doubled to keep the DataTable.Select filter literal
                        // valid. For example, O'Hara becomes table_name='O''Hara'.
                        DataRow[] selectedRows = p_dtblAllTable.Select(" table_name='" + strEntityTableName.Replace("'", "''") + "' ");

                        // A checked name with no matching row produces no file, but the progress
                        // bar still advances for it.
                        if (selectedRows.Length > 0)
                        {
                            DataRow drEntityTableInfo = selectedRows[0];

                            GenerateSpecifyTableEntityCode(drEntityTableInfo);
                        }

                        progressBar1.Value = i + 1;
                    }

                    // Runs once, after every table has been written, with the working directory
                    // and the output path.
                    GenerateCodeEndSet(p_codeHelper, p_dbType);

                    MessageBox.Show("实体代码生成成功！请仔细阅读 相关配置 目录下“配置说明4.txt”文档！" + "\n" + "谢谢使用，欢迎交流并提出你的宝贵建议！");
                    System.Diagnostics.Process.Start(p_strEntityPath); //打开生成成功的文件夹
                }
                catch (Exception ex)
                {
                    MessageBox.Show("错误：" + ex.Message);
                }
                finally
                {
                    // Runs after success or failure, so the static log is null outside a run.
                    progressBar1.Visible = false;
                    p_dstDBTypeXmlSet = null;
                    ECGPartSelect4_1.sbLogCSharpTypeFromDbType = null;
                }
            }
            else
            {
                MessageBox.Show("请选择所要生成实体的目标表！");
            }
        }

        void GenerateSpecifyTableEntityCode(DataRow drTableInfo)
        {
            DataRow dr = drTableInfo;

            // This name is used only for the comment fallback below. The overload called
            // afterwards rebuilds the same name from the table name.
            string strEntityClassName = p_strEntityPrefix + dr["table_name"].ToString() + p_strEntityPostfix;
            string strTableComments = dr["comments"].ToString();
            if (string.IsNullOrEmpty(strTableComments))
            {
                strTableComments = strEntityClassName;
            }
            PublicDatabaseAccess pd = new PublicDatabaseAccess();
            DataTable dtCol = new DataTable();
            // SQLite columns are parsed from the create statement stored in the catalog row,
            // without querying the database. Other types query the database, and type-mapping
            // notes are appended to the shared log by ref.
            if (p_dbType == DataBaseType.SQLite)
            {
                dtCol = pd.GetSQLiteColumnInfoFromCreateTableSQL(dr["table_name"].ToString(), dr["sql"].ToString());
            }
            else
            {
                dtCol = pd.GetAllColAndCommentFromTab(p_strDBConnectString, dr["table_name"].ToString(), p_dbType, ref ECGPartSelect4_1.sbLogCSharpTypeFromDbType).Tables[0];
            }

            //查看有无Schema字段，如果有且该Schema总数大于1，则需要多次处理产生实体
            if (dtCol.Columns.Contains("table_schema"))
            {
                // Distinct schema names are kept in the order they first appear in the column
                // rows.
                List<string> listSchema = new List<string>();
                for (int i = 0; i < dtCol.Rows.Count; i++)
                {
                    if (!listSchema.Contains(dtCol.Rows[i]["table_schema"].ToString()))
                    {
                        listSchema.Add(dtCol.Rows[i]["table_schema"].ToString());
                    }
                }
                // Only when columns span two or more schemas does each schema get its own file in
                // its own subfolder. For example, table orders in schemas dbo and sales produces
                // orders in path\dbo and orders in path\sales.
                if (listSchema.Count > 1)
                {
                    for (int i = 0; i < listSchema.Count; i++)
                    {
                        // Clone copies only the column structure; the rows for this schema are
                        // added one by one with ImportRow.
                        DataTable dtColumn = dtCol.Clone();

                        DataRow[] drColumns = dtCol.Select("table_schema='" + listSchema[i].Replace("'", "''") + "'");
                        for (int j = 0; j < drColumns.Length; j++)
                        {
                            dtColumn.ImportRow(drColumns[j]);
                        }
                        dtColumn.AcceptChanges();

                        GenerateSpecifyTableEntityCode(listSchema[i], dr["table_name"].ToString(), strTableComments, dtColumn);
                    }
                    return;
                }
                else
                {
                    // A single schema is passed as null, so the file goes straight into the output
                    // folder with no schema subfolder.
                    GenerateSpecifyTableEntityCode(null, dr["table_name"].ToString(), strTableComments, dtCol);
                    return;
                }
            }
            else
            {
                GenerateSpecifyTableEntityCode(null, dr["table_name"].ToString(), strTableComments, dtCol);
            }
        }
        void GenerateSpecifyTableEntityCode(string strTableSchema, string strTableName, string strTableComments, DataTable dtCol)
        {
            string strEntityClassName = p_strEntityPrefix + strTableName + p_strEntityPostfix;
            if (string.IsNullOrEmpty(strTableComments))
            {
                strTableComments = strEntityClassName;
            }

            // Primary-key columns are joined with a trailing comma, and the comma is trimmed
            // afterwards. Columns id and code give Description("Primary:id,code"); a table with no
            // key gives Description("Primary:").
            string strClassPrimaryFields = string.Empty;
            foreach (DataRow selectDr in dtCol.Rows)
            {
                string constraint_type = selectDr["constraint_type"].ToString();
                if (constraint_type == "P")
                {
                    strClassPrimaryFields = strClassPrimaryFields + selectDr["column_name"].ToString() + ",";
                }
            }
            strClassPrimaryFields = "Description(\"Primary:" + strClassPrimaryFields.Trim(',') + "\")";

            string strEntityHeaderComment = string.Empty;
            // The custom header template takes no author name; the standard header does.
            if (this.p_blnCustomCodeHeaderComment)
            {
                strEntityHeaderComment = GetCustomHeader(p_codeHelper, strEntityClassName, strTableComments, p_strEntityNamespace, p_strCustomCodeHeaderComment, strClassPrimaryFields);
            }
            else
            {
                strEntityHeaderComment = GetHeader(p_codeHelper, strEntityClassName, strTableComments, p_strAuthorName, p_strEntityNamespace, strClassPrimaryFields);
            }

            // This header starts the separate column-info class that is appended later when the
            // column option is on.
            string strHeaderComment = GetTableColumnHeader(p_codeHelper, strEntityClassName, strTableComments, p_strAuthorName, p_strEntityNamespace, strClassPrimaryFields);
            string strPrivate = p_codeHelper.GetPrivateFieldRegion();
            string strPublic = p_codeHelper.GetPublicFieldRegion();

            // Two static sections are built in parallel. This one goes into the column-info class;
            // the one below uses the "s_" prefix and is embedded in the entity class only when the
            // static-attribute option is set.
            string strStaticReadOnly = p_codeHelper.GetTableColumnStaticColumnInfoRegion();
            strStaticReadOnly += GetTableNameStaticReadOnly(p_codeHelper, strEntityClassName, strTableComments); //增加当前字段的格式化Schema.Table信息

            string strStaticReadOnly_new = "\n";
            strStaticReadOnly_new += p_codeHelper.GetTableColumnStaticColumnInfoRegion();
            strStaticReadOnly_new += p_codeHelper.GetTableNameStaticReadOnly(strEntityClassName, strTableComments, "s_");

            foreach (DataRow selectDr in dtCol.Rows)
            {
                string strColName = selectDr["column_name"].ToString();
                string strColComments = selectDr["comments"].ToString();
                string strColDbType = selectDr["data_type"].ToString();    //数据库列数据类型

                // This fallback is applied before any NOT NULL suffix, so a nullable-flagged
                // column without a comment gets a comment such as id(NOT NULL).
                if (string.IsNullOrEmpty(strColComments)) strColComments = strColName; //如果当前列描述为空则列名设为列描述

                //修饰处理
                if (dtCol.Columns.Contains("nullable") && selectDr["nullable"] != null && selectDr["nullable"].ToString().ToUpper() == "N")
                {
                    //非空时NOT NULL
                    strColComments += "(NOT NULL)";
                }

                string constraint_type = selectDr["constraint_type"].ToString(); //列的类型，主键(P)、外键(F)
                // Only "P" marks a key column; every other value, including "F" or empty, gives
                // DataObjectField(false).
                string booleanIsPrimaryKey = constraint_type == "P" ? "true" : "false";

                string strAttribute = "DataObjectField(" + booleanIsPrimaryKey + ")";//自定义属性用来输出当前列是否为主键

                ////注：Oracle中Number类型默认不可填小数点，所以添加了该限制，strColType=NUMBER_0时为数据长度为0的Number类型字段；strColType=NUMBER时可设置小数

                //特别处理NUMBER类型
                if (p_dbType == DataBaseType.Oracle && strColDbType == "NUMBER")
                {
                    // An empty or negative scale leaves the type as plain NUMBER. A scale that is
                    // not an integer makes Convert.ToInt32 throw, which ends the whole run through
                    // the outer catch.
                    if (selectDr["data_scale"] != null && (selectDr["data_scale"].ToString()).Trim() != string.Empty && Convert.ToInt32(selectDr["data_scale"].ToString()) >= 0)
                    {
                        strColDbType = strColDbType + "_" + selectDr["data_scale"].ToString();
                    }
                }

                //特别处理NUMERIC类型
                if ((p_dbType == DataBaseType.SqlServer || p_dbType == DataBaseType.SqlServer2005_2008) && strColDbType.ToLower() == "numeric")
                {
                    // The suffix is added to the type name in its original case. For example,
                    // numeric with scale 2 becomes numeric_2, while numeric with no scale stays
                    // numeric.
                    if (selectDr["data_scale"] != null && (selectDr["data_scale"].ToString()).Trim() != string.Empty && Convert.ToInt32(selectDr["data_scale"].ToString()) >= 0)
                    {
                        strColDbType = strColDbType + "_" + selectDr["data_scale"].ToString();
                    }
                }

                //特别处理带小数位的类型
                if (p_dbType == DataBaseType.OleDb)
                {
                    // For OleDb, any column type with a non-negative scale gets the suffix, not
                    // only numeric ones. For example, a type with scale 0 becomes TYPE_0.
                    if (selectDr["data_scale"] != null && (selectDr["data_scale"].ToString()).Trim() != string.Empty && Convert.ToInt32(selectDr["data_scale"].ToString()) >= 0)
                    {
                        strColDbType = strColDbType + "_" + selectDr["data_scale"].ToString();
                    }
                }

                // Each column adds its fragment to all four sections in the same order, so the
                // field, property and static entries line up.
                strPrivate += GetPrivate(p_codeHelper, strColName, strColDbType, p_dbType);
                strPublic += GetPublic(p_codeHelper, strColName, strColComments, strColDbType, strAttribute, p_dbType);
                strStaticReadOnly += GetTableColumnStaticReadOnly(p_codeHelper, strEntityClassName, strTableComments, strColName, strColComments, strColDbType, p_dbType);
                strStaticReadOnly_new += p_codeHelper.GetTableColumnStaticReadOnly(strEntityClassName, strTableComments, strColName, strColComments, strColDbType, "s_");
            }

            // Each section was opened by its helper region call, so each needs exactly one closing
            // region line.
            strPrivate += ("        " + p_codeHelper.GetEndRegion() + "\r\n");
            strPublic += ("        " + p_codeHelper.GetEndRegion() + "\r\n");
            strStaticReadOnly += ("        " + p_codeHelper.GetEndRegion() + "\r\n");
            strStaticReadOnly_new += ("        " + p_codeHelper.GetEndRegion() + "\r\n");

            string strEntityORMap = GetEntityORMap(p_codeHelper, strEntityClassName);
            string strTail = GetTail(p_codeHelper);
            // Two separate class tails are needed: one ends the entity class and the other ends
            // the column-info class.
            string strTailColumn = GetTail(p_codeHelper);
            string strCode = string.Empty;
            // Structure: header, private fields, public properties, OR map, optional static
            // section, then the end of the class.
            if (p_blnChkEntityStaticAttribute)
            {
                strCode = strEntityHeaderComment + strPrivate + strPublic + strEntityORMap + strStaticReadOnly_new + strTail;
            }
            else
            {
                strCode = strEntityHeaderComment + strPrivate + strPublic + strEntityORMap + strTail;
            }

            string strEntitys = string.Empty;
            string strTableColumn = strHeaderComment + strStaticReadOnly + strTailColumn;

            strEntitys = GetEntitys(p_codeHelper, strEntityClassName, strTableComments, p_strAuthorName, p_strEntityNamespace);
            // The optional entity collection and column-info classes follow the entity class, all
            // inside the same namespace.
            if (p_blnChkEntitys) { strCode = strCode + strEntitys; }
            if (p_blnChkEntityColumn) { strCode = strCode + strTableColumn; }

            // The namespace is closed only once, after every optional class has been appended.
            strCode = strCode + GetTailLast(p_codeHelper);
            // The file name is the prefixed class name plus the extension the helper reports for
            // the chosen language.
            if (string.IsNullOrEmpty(strTableSchema))
            {
                //生成文件
                OtherClass.WriteFile(p_strEntityPath, strEntityClassName + p_codeHelper.GetEntityFileExtensionName(), strCode, p_encoding);
            }
            else
            {
                //生成文件
                OtherClass.WriteFile(p_strEntityPath.Trim('\\') + "\\" + strTableSchema, strEntityClassName + p_codeHelper.GetEntityFileExtensionName(), strCode, p_encoding);
            }
        }

        string GetHeader(LanguageCodeHelper4_2 p_codeHelper, string strEntityTableName, string strTableComment, string p_strAuthorName, string p_strEntityNamespace, string strClassPrimaryFields)
        {
            return p_codeHelper.GetHeader(strEntityTableName, strTableComment, p_strAuthorName, p_strEntityNamespace, strClassPrimaryFields);
        }

        string GetCustomHeader(LanguageCodeHelper4_2 p_codeHelper, string strEntityTableName, string strTableComment, string strEntityNamespace, string strCustomCodeCommentHeader, string strClassPrimaryFields)
        {
            return p_codeHelper.GetCustomHeader(strEntityTableName, strTableComment, strEntityNamespace, strCustomCodeCommentHeader, strClassPrimaryFields);
        }

        string GetTail(LanguageCodeHelper4_2 p_codeHelper)
        {
            // A tab is added before the class tail so that it sits at class indent inside the
            // namespace.
            return ("\t" + p_codeHelper.GetTail(VBType.Class));
        }

        string GetTailLast(LanguageCodeHelper4_2 p_codeHelper)
        {
            // A line break is added before the namespace tail so it starts on a new line after the
            // preceding class code.
            string strCode = "\r\n" + p_codeHelper.GetTail(VBType.Namespace);
            return strCode;
        }

        string GetPrivate(LanguageCodeHelper4_2 p_codeHelper, string strColName, string strColType, DataBaseType p_dbType)
        {
            return p_codeHelper.GetPrivate(strColName, strColType);
        }
        string GetPublic(LanguageCodeHelper4_2 p_codeHelper, string strColName, string strColComments, string strColType, string strAttribute, DataBaseType p_dbType)
        {
            return p_codeHelper.GetPublic(strColName, strColComments, strColType, strAttribute);
        }

        string GetEntitys(LanguageCodeHelper4_2 p_codeHelper, string strEntityTableName, string strTableComment, string p_strAuthorName, string p_strEntityNamespace)
        {
            return p_codeHelper.GetEntitys(strEntityTableName, strTableComment, p_strAuthorName, p_strEntityNamespace);
        }

        string GetEntityORMap(LanguageCodeHelper4_2 p_codeHelper, string strEntityTableName)
        {
            return p_codeHelper.GetEntityORMap(strEntityTableName);
        }

        string GetTableColumnHeader(LanguageCodeHelper4_2 p_codeHelper, string strEntityTableName, string strTableComment, string p_strAuthorName, string p_strEntityNamespace, string strPrimaryFields)
        {
            return p_codeHelper.GetTableColumnHeader(strEntityTableName, strTableComment, p_strAuthorName, p_strEntityNamespace, strPrimaryFields);
        }

        //获取当前字段的静态只读信息
        string GetTableColumnStaticReadOnly(LanguageCodeHelper4_2 p_codeHelper, string strEntityTableName, string strTableComments, string strColumnName, string strColComments, string strColDbType, DataBaseType p_dbType)
        {
            return p_codeHelper.GetTableColumnStaticReadOnly(strEntityTableName, strTableComments, strColumnName, strColComments, strColDbType);
        }

        //获取当前格式Schema.Table信息静态属性
        string GetTableNameStaticReadOnly(LanguageCodeHelper4_2 p_codeHelper, string strEntityTableName, string strTableComments)
        {
            return p_codeHelper.GetTableNameStaticReadOnly(strEntityTableName, strTableComments);
        }

        void GenerateCodeEndSet(LanguageCodeHelper4_2 p_codeHelper, DataBaseType dbType)
        {
            // Receives the process's current working directory, not the folder of the executable,
            // so the result depends on where the tool was started.
            p_codeHelper.GenerateCodeEndSet(dbType, Directory.GetCurrentDirectory(), p_strEntityPath);
        }

        #endregion
    }
}
