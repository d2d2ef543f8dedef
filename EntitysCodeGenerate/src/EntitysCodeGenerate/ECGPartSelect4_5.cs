/*
 * Lists every table from a caller-supplied metadata DataTable in a checked list box, lets the user
 * invert, export or import the selection, and writes one entity source file per checked table.
 * Generation runs on the calling UI thread: it loads the type-mapping and default-value XML,
 * builds one LanguageCodeHelper4_5 shared by every table in the run, and looks up each checked
 * name's metadata row. It then fetches that table's column metadata according to the database
 * type, splits the columns by schema when more than one schema appears, and concatenates the
 * helper's code fragments into one string per file. The constructor must run first, because it
 * copies every setting into the fields the generation methods read.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Database;
using SelreVik.HelpClass;
using System.IO;
using System.Threading;
using System.Xml;
using EntitysCodeGenerate.HelpClass;

namespace EntitysCodeGenerate
{
    /// <summary>
    /// 部分表代码生成
    /// </summary>
    public class ECGPartSelect4_5 : Form
    {
        #region 实例字段
        /// <summary>
        /// Shared log buffer handed to LanguageCodeHelper4_5 and passed by ref to
        /// GetAllColAndCommentFromTab. GenerateSelectEntityCode replaces it with a fresh builder at
        /// the start of each run and sets it to null in its finally block, so it is non-null only
        /// while a run is in progress. Being static, it is shared by every instance of this form.
        /// </summary>
        internal static StringBuilder p_s_sbLogCSharpTypeFromDbType = new StringBuilder(500);
        /// <summary>
        /// Read once from ECGConsts and passed to GenerateCodeEndSet as the tool's directory.
        /// </summary>
        private static string p_s_ECG_CurrentDirectory = ECGConsts.m_ECG_CurrentDirectory;
        /// <summary>
        /// One row per table. Every row needs table_name; generation also reads comments, plus sql
        /// for SQLite and table_schema for Custom. The constructor replaces this table with the
        /// caller's table.
        /// </summary>
        private DataTable p_dtblAllTable = new DataTable();
        private DataBaseType p_dbType;
        private string p_strDBConnectString = string.Empty;
        private string p_strXmlDocFilePath = string.Empty;
        private string p_strXmlDefaultValuePath = string.Empty;
        /// <summary>
        /// Reloaded from p_strXmlDocFilePath at the start of each run and handed to the helper;
        /// cleared to null when the run ends.
        /// </summary>
        private DataSet p_dstDBTypeXmlSet = new DataSet();
        private string p_strEntityPath = string.Empty;
        /// <summary>
        /// The constructor overwrites this default namespace with the caller's value.
        /// </summary>
        private string p_strEntityNamespace = "SelreVik.Entity";

        /// <summary>
        /// Forwarded to the helper's constructor only; this class never branches on it.
        /// </summary>
        private bool p_blnChkORMap = true;

        /// <summary>
        /// When true, the Entitys section from GetEntitys is appended after the entity class.
        /// </summary>
        private bool p_blnChkEntitys = true;

        /// <summary>
        /// When true, the separate Table.Column class, with its own header, static column info and
        /// tail, is appended to each file.
        /// </summary>
        private bool p_blnChkEntityColumn = true;

        /// <summary>
        /// 附加静态列属性标记映射描述
        /// </summary>
        private bool p_blnChkEntityStaticAttribute = true;
        /// <summary>
        /// Entity and column prefixes and postfixes are only forwarded to the helper; this class
        /// applies none of them itself.
        /// </summary>
        private string p_strEntityPrefix = string.Empty;
        private string p_strEntityPostfix = string.Empty;

        /// <summary>
        /// 属性前缀字符
        /// </summary>
        private string p_strColumnPrefix = string.Empty;

        /// <summary>
        /// 属性后缀字符
        /// </summary>
        private string p_strColumnPostfix = string.Empty;
        /// <summary>
        /// The Imp strings are forwarded unchanged to the LanguageCodeHelper4_5 constructor and are
        /// not read anywhere else here.
        /// </summary>
        private string p_strImpNamespace = string.Empty;
        private string p_strImpAttributeEntity = string.Empty;
        private string p_strImpAttributeEntityColumn = string.Empty;
        private string p_strImpEntityMethod = string.Empty;
        private string p_strImpEntitysMethod = string.Empty;
        private string p_strImpAttributeEntitys = string.Empty;
        /// <summary>
        /// Overwritten by the constructor; used as the author in GetHeader, GetTableColumnHeader
        /// and GetEntitys.
        /// </summary>
        private string p_strAuthorName = "示例作者";

        /// <summary>
        /// Forwarded to the helper's constructor only.
        /// </summary>
        private bool p_blnPartial;

        /// <summary>
        /// 是否开启数据库Schema标识
        /// </summary>
        private bool p_blnSchema;

        /// <summary>
        /// When true, GetCustomHeader with p_strCustomCodeHeaderComment replaces the standard
        /// GetHeader output.
        /// </summary>
        private bool p_blnCustomCodeHeaderComment;
        private string p_strCustomCodeHeaderComment = string.Empty;
        /// <summary>
        /// Default version and name, both overwritten by the constructor; the name also forms the
        /// window title.
        /// </summary>
        private string p_strECGVersion = "4.4";
        private string p_strECGChineseName = "VB/C#.Net实体代码生成工具";
        private LanguageType p_LanguageType;
        /// <summary>
        /// Encoding that OtherClass.WriteFile uses for every generated file.
        /// </summary>
        private Encoding p_encoding = Encoding.UTF8;
        /// <summary>
        /// Passed to the helper as its entity-column split character; this class does not use it
        /// otherwise.
        /// </summary>
        private char p_chrEntityColumnSplit = '┋';

        /// <summary>
        /// Consulted only when p_dbType is Custom, to get a table's columns and comments.
        /// </summary>
        private ECGHelper p_ECGHelperCustom;

        /// <summary>
        /// Created anew by each run in GenerateSelectEntityCode and shared by every per-table call
        /// and by the final GenerateCodeEndSet. The private wrapper methods each take a parameter
        /// with this same name, which shadows the field.
        /// </summary>
        private LanguageCodeHelper4_5 p_codeHelper;
        /// <summary>
        /// Thread that btnGenerateEnd_Click aborts.
        /// </summary>
        private Thread p_Thread;
        #endregion

        #region 构造函数
        /// <summary>
        /// The parameter p_dbType has the same name as the field, so the body must write
        /// this.p_dbType to reach the field. After copying the settings, the constructor fills the
        /// list with table names in row order, shows the count and lays out the maximized window.
        /// </summary>
        public ECGPartSelect4_5(DataTable dtblAllTable, DataBaseType p_dbType, string strDBConnectString, string strXmlDocFilePath, string strEntityPath, string strEntityNamespace, bool blnChkORMap, bool blnChkEntitys, bool blnChkEntityColumn, bool blnChkEntityStaticAttribute, bool blnPartial,
            string strEntityPrefix, string strEntityPostfix, bool blnCustomCodeHeaderComment, string strAuthorName, string strCustomCodeHeaderComment, string strECGVersion, LanguageType languageType, string strECGChineseName, Encoding encoding, ECGHelper ecgCustom, string strXmlDefaultValuePath, string strColumnPrefix, string strColumnPostfix, string strImpNamespace, string strImpAttributeEntity, string strImpAttributeEntityColumn,
            string strImpEntityMethod, string strImpEntitysMethod, string strImpAttributeEntitys, bool blnSchema)
        {
            // Must run before anything else, because it creates chkListAllTable, toolLblState and
            // progressBar1, which the lines below use.
            InitializeComponent();
            this.p_dtblAllTable = dtblAllTable;
            // Makes the DataTable.Select lookups in GenerateSelectEntityCode match table names by
            // exact case, so "User" and "user" stay distinct tables.
            this.p_dtblAllTable.CaseSensitive = true;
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
            this.Text = this.p_strECGChineseName + "(EntitysCodeGenerate)";
            this.chkListAllTable.Items.Clear();
            for (int iTable = 0; iTable < p_dtblAllTable.Rows.Count; iTable++)
            {
                // Each item is the raw cell object; later code calls ToString on it to recover the
                // table name, including for Select filters and export.
                this.chkListAllTable.Items.Add(p_dtblAllTable.Rows[iTable]["table_name"]);
            }

            // With 37 rows, for example, the status reads "共 37 个(按下首字母可快速定位选择)".
            this.toolLblState.Text = "共 " + p_dtblAllTable.Rows.Count.ToString() + " 个(按下首字母可快速定位选择)";
            this.WindowState = FormWindowState.Maximized;
            progressBar1.Visible = false;
            // Called explicitly so the list and progress bar match the current size before any
            // SizeChanged event arrives.
            FrmSizeChange();

        }
        #endregion

        #region 窗体事件

        /// <summary>
        /// 开始生成代码
        /// </summary>
        private void toolBtnGenerateStart_Click(object sender, EventArgs e)
        {
            // Generation runs synchronously inside ThreadMethod, so the button stays disabled
            // until the whole run, including its message boxes, has returned.
            this.toolBtnGenerateStart.Enabled = false;
            ThreadMethod();
            this.toolBtnGenerateStart.Enabled = true;
        }

        /// <summary>
        /// 执行选项反选操作
        /// </summary>
        private void toolBtnReverseSelect_Click(object sender, EventArgs e)
        {
            //执行选项反选操作
            for (int i = 0; i < this.chkListAllTable.Items.Count; i++)
            {
                // Only Checked becomes Unchecked; Unchecked and Indeterminate both become Checked.
                CheckState checkState = this.chkListAllTable.GetItemCheckState(i);
                if (checkState == CheckState.Checked)
                {
                    this.chkListAllTable.SetItemCheckState(i, CheckState.Unchecked);
                }
                else
                {
                    this.chkListAllTable.SetItemCheckState(i, CheckState.Checked);
                }
            }
        }

        /// <summary>
        /// 结束生成代码
        /// </summary>
        private void btnGenerateEnd_Click(object sender, EventArgs e)
        {
            p_Thread.Abort();
        }

        /// <summary>
        /// 响应窗体Size改变事件
        /// </summary>
        private void ECGPartSelect_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the list box and progress bar filling the resized window.
            FrmSizeChange();
        }

        /// <summary>
        /// 导出当前选择
        /// </summary>
        private void toolBtnExportSelect_Click(object sender, EventArgs e)
        {
            CheckedListBox.CheckedItemCollection selectedItems = this.chkListAllTable.CheckedItems;
            if (selectedItems.Count > 0)
            {
                // Opens only when at least one table is checked; the file is written in
                // saveFileDialog1_FileOk after the user confirms a path.
                this.saveFileDialog1.ShowDialog(this);
            }
            else
            {
                MessageBox.Show("请选择所要生成实体的目标表！");
            }
        }

        /// <summary>
        /// 当点击导出选择保存当前路径文件
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                CheckedListBox.CheckedItemCollection selectedItems = this.chkListAllTable.CheckedItems;
                // The data set is named "select" and holds a table "item" with one table_name
                // column. WriteXml therefore emits
                // <select><item><table_name>…</table_name></item>…</select>, the shape that
                // openFileDialog1_FileOk reads back.
                DataSet dstItem = new DataSet("select");
                DataTable dtbItem = new DataTable("item");
                DataColumn dcTableName = new DataColumn("table_name");
                dtbItem.Columns.Add(dcTableName);
                for (int i = 0; i < selectedItems.Count; i++)
                {
                    DataRow drItem = dtbItem.NewRow();
                    // Stores the name exactly as listed, one row per checked item, in check order.
                    drItem["table_name"] = selectedItems[i].ToString();
                    dtbItem.Rows.Add(drItem);
                }

                dtbItem.AcceptChanges();

                dstItem.Tables.Add(dtbItem);

                dstItem.AcceptChanges();
                // Writes only the data with no inline schema; the importer lets ReadXml infer the
                // structure.
                dstItem.WriteXml(this.saveFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                // Any failure in building or writing the file is reported here, and the dialog
                // still closes.
                MessageBox.Show("导出异常：" + ex.Message);
            }
        }

        /// <summary>
        /// 导入选择
        /// </summary>
        private void toolBtnImportSelect_Click(object sender, EventArgs e)
        {
            // The import itself happens in openFileDialog1_FileOk once a file is chosen.
            this.openFileDialog1.ShowDialog(this);
        }

        /// <summary>
        /// 选择导入选择文件后反选当前所有表
        /// </summary>
        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                string openPath = this.openFileDialog1.FileName;
                DataSet dstItem = new DataSet();
                XmlReaderSettings settings = new XmlReaderSettings();
                // Prohibiting DTDs and clearing the resolver stops the reader from processing
                // document type declarations or fetching external resources while it loads the
                // selection file.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(openPath, settings))
                {
                    dstItem.ReadXml(reader);
                }
                // ReadXml infers the tables from the file. If no table was inferred, this index
                // throws; if the first table lacks table_name, the Select below throws. Both cases
                // are reported by the catch.
                DataTable dtbItem = dstItem.Tables[0];


                // Import replaces the whole selection: every listed table is set to either checked
                // or unchecked, and names in the file that are not in the list are ignored.
                for (int i = 0; i < this.chkListAllTable.Items.Count; i++)
                {
                    // Doubling single quotes escapes them inside the filter literal, so O'Brien
                    // becomes 'O''Brien'. This data set keeps the default CaseSensitive of false,
                    // so an entry "order" in the file also checks a listed "ORDER".
                    if (dtbItem.Select("table_name = '" + this.chkListAllTable.Items[i].ToString().Replace("'", "''") + "' ").Length > 0)
                    {
                        this.chkListAllTable.SetItemCheckState(i, CheckState.Checked);
                    }
                    else
                    {
                        this.chkListAllTable.SetItemCheckState(i, CheckState.Unchecked);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("导入异常：" + ex.Message);
            }
        }

        #endregion

        #region 实例方法
        /// <summary>
        /// 窗体改变大小时调整组件大小
        /// </summary>
        private void FrmSizeChange()
        {
            try
            {
                // The list is sized to the form minus 10 pixels in width and minus 100 in height,
                // and the progress bar sits directly below it at the same left and width. A
                // 898×521 form, for example, gives an 888×421 list with the bar at top 450.
                int intWidth, intHeigth;
                intWidth = this.Size.Width;
                intHeigth = this.Size.Height;
                this.chkListAllTable.Width = intWidth - 10;
                this.chkListAllTable.Height = intHeigth - 100;
                this.progressBar1.Left = this.chkListAllTable.Left;
                this.progressBar1.Top = this.chkListAllTable.Top + this.chkListAllTable.Height;
                this.progressBar1.Width = this.chkListAllTable.Width;
            }
            catch
            {
                // If any sizing step above throws, each form dimension below 200 pixels is raised
                // to 200.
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
        /// 线程方法，调用GenerateSelectEntityCode()
        /// </summary>
        private void ThreadMethod()
        {
            // Calls straight through, so generation runs on whatever thread invoked this, which
            // here is the UI thread from the click handler.
            GenerateSelectEntityCode();
        }

        /// <summary>
        /// 生成选择表实体代码
        /// </summary>
        private void GenerateSelectEntityCode()
        {
            //选定的复选框项
            CheckedListBox.CheckedItemCollection selectedItems = this.chkListAllTable.CheckedItems;
            // With nothing checked, the method only shows a message and writes no files.
            if (selectedItems.Count > 0)
            {
                try
                {
                    #region 进度条绑定
                    this.progressBar1.Visible = true;
                    this.progressBar1.Minimum = 0;
                    // One step per checked table. Value advances even for a name with no metadata
                    // row, so the bar always ends at Maximum after a run with no errors.
                    this.progressBar1.Maximum = selectedItems.Count;
                    this.progressBar1.Value = 0;
                    #endregion

                    #region 读取类型映射配置文件
                    p_dstDBTypeXmlSet = new DataSet();
                    // A missing or malformed mapping file throws into the catch below, so no table
                    // files are written and the bar is hidden again.
                    p_dstDBTypeXmlSet.ReadXml(p_strXmlDocFilePath);
                    #endregion

                    #region 读取默认值配置文件
                    DataSet dstDefaultValue = new DataSet();
                    // Loaded fresh each run and passed to the helper only; unlike
                    // p_dstDBTypeXmlSet it is not kept in a field.
                    dstDefaultValue.ReadXml(p_strXmlDefaultValuePath);
                    #endregion

                    // Must be created before the helper is constructed, because the helper is
                    // given this builder in place of the null left by the previous run's finally
                    // block.
                    p_s_sbLogCSharpTypeFromDbType = new StringBuilder(500);
                    p_codeHelper = new LanguageCodeHelper4_5(p_strECGChineseName, p_strECGVersion, this.p_strEntityNamespace, p_chrEntityColumnSplit, p_s_sbLogCSharpTypeFromDbType, p_LanguageType, p_dbType, p_strDBConnectString, p_blnChkORMap, p_blnPartial, p_dstDBTypeXmlSet, dstDefaultValue, p_strEntityPrefix, p_strEntityPostfix, p_strColumnPrefix, p_strColumnPostfix, p_strImpNamespace, p_strImpAttributeEntity, p_strImpAttributeEntityColumn, p_strImpEntityMethod, p_strImpEntitysMethod, p_strImpAttributeEntitys, p_blnSchema);
                    for (int i = 0; i < selectedItems.Count; i++)
                    {
                        string strTableName = selectedItems[i].ToString();
                        // Matches the name with case, because the constructor set CaseSensitive on
                        // this table; quotes are escaped as in the import. If several rows match,
                        // only the first one generates code.
                        DataRow[] drQuery = p_dtblAllTable.Select(" table_name='" + strTableName.Replace("'", "''") + "' ");
                        if (drQuery.Length > 0)
                        {
                            DataRow drQueryRow = drQuery[0];
                            GenerateSpecifyTableEntityCode(drQueryRow);
                        }
                        this.progressBar1.Value = i + 1;
                    }
                    // Runs once after every table, and only if no table threw; it receives the
                    // database type, the tool directory and the output path.
                    GenerateCodeEndSet(p_codeHelper, p_dbType);
                    MessageBox.Show("实体代码生成成功！请仔细阅读 相关配置 目录下“配置说明4.txt”文档！\n谢谢使用，欢迎交流并提出你的宝贵建议！");
                    // Opens the output folder through the shell once generation has succeeded.
                    System.Diagnostics.Process.Start(p_strEntityPath);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("错误：" + ex.Message);
                }
                finally
                {
                    // Runs on success and failure alike: hides the bar and drops the per-run type
                    // data set and log buffer.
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

        /// <summary>
        /// 生成定制表实体代码
        /// </summary>
        /// <param name="drTableInfo">单张表元数据DataRow</param>
        private void GenerateSpecifyTableEntityCode(DataRow drTableInfo)
        {
            // Fetches one table's column metadata by database type and hands it to the
            // string-building overload, either once or once per schema.
            DataRow drCurrentTab = drTableInfo;
            //表名
            string tableName = drCurrentTab["table_name"].ToString();
            //表备注说明
            string tableComments = drCurrentTab["comments"].ToString();
            // A table without a comment uses its own name as the comment.
            if (string.IsNullOrEmpty(tableComments))
            {
                tableComments = tableName;
            }
            PublicDatabaseAccess publicAccess = new PublicDatabaseAccess();
            DataTable dtTableColInfo = new DataTable();
            if (p_dbType == DataBaseType.SQLite)
            {
                // SQLite columns are parsed from the CREATE TABLE text stored in the row's sql
                // column rather than queried.
                dtTableColInfo = publicAccess.GetSQLiteColumnInfoFromCreateTableSQL(drCurrentTab["table_name"].ToString(), drCurrentTab["sql"].ToString());
            }
            else if (p_dbType == DataBaseType.Custom)
            {
                // Custom sources are asked through p_ECGHelperCustom with the row's schema and
                // name; only the first table of the returned data set is used.
                dtTableColInfo = p_ECGHelperCustom.GetAllColumnAndCommentFromTable(drCurrentTab["table_schema"].ToString(), drCurrentTab["table_name"].ToString()).Tables[0];
            }
            else
            {
                // Every other database type is queried through the connection string; the shared
                // log builder is passed by ref so the lookup can add to it.
                dtTableColInfo = publicAccess.GetAllColAndCommentFromTab(p_strDBConnectString, drCurrentTab["table_name"].ToString(), p_dbType, ref p_s_sbLogCSharpTypeFromDbType).Tables[0];
            }
            // Only metadata that carries a table_schema column can be split by schema; without it,
            // the table is always written as one file in the root folder.
            if (dtTableColInfo.Columns.Contains("table_schema"))
            {

                List<string> listTableSchema = new List<string>();
                for (int j = 0; j < dtTableColInfo.Rows.Count; j++)
                {
                    if (!listTableSchema.Contains(dtTableColInfo.Rows[j]["table_schema"].ToString()))
                    {
                        listTableSchema.Add(dtTableColInfo.Rows[j]["table_schema"].ToString());
                    }
                }
                // With more than one distinct schema, each schema gets its own column table and
                // file in a subfolder named after it. For example, rows for dbo and sales produce
                // <path>\dbo\<table> and <path>\sales\<table>. With a single schema the file goes
                // to the root with a null schema.
                if (listTableSchema.Count > 1)
                {
                    for (int j = 0; j < listTableSchema.Count; j++)
                    {
                        // Clone copies only the structure; ImportRow then copies just the rows of
                        // this schema, with their values, into it.
                        DataTable dt = dtTableColInfo.Clone();
                        DataRow[] dtrow = dtTableColInfo.Select("table_schema='" + listTableSchema[j].Replace("'", "''") + "'");
                        for (int k = 0; k < dtrow.Length; k++)
                        {
                            dt.ImportRow(dtrow[k]);
                        }
                        dt.AcceptChanges();
                        // dt.Rows[0] always exists, because every schema in the list was taken
                        // from at least one row.
                        GenerateSpecifyTableEntityCode(listTableSchema[j], dt.Rows[0]["table_name"].ToString(), tableComments, dt);
                    }
                }
                else
                {
                    GenerateSpecifyTableEntityCode(null, drCurrentTab["table_name"].ToString(), tableComments, dtTableColInfo);
                }
            }
            else
            {
                GenerateSpecifyTableEntityCode(null, drCurrentTab["table_name"].ToString(), tableComments, dtTableColInfo);
            }
        }

        /// <summary>
        /// 生成实体代码
        /// </summary>
        /// <param name="strTableSchema">表所属Schema</param>
        /// <param name="strTableName"> 表名 </param>
        /// <param name="strTableComments">表备注</param>
        /// <param name="dtCol">实体表列元数据信息</param>
        private void GenerateSpecifyTableEntityCode(string strTableSchema, string strTableName, string strTableComments, DataTable dtCol)
        {
            // Builds the complete text of one generated file from the column rows in dtCol, in
            // their row order, and writes it.
            string tableName = strTableName;
            if (string.IsNullOrEmpty(strTableComments))
            {
                strTableComments = tableName;
            }
            //实体类作者
            string author = p_strAuthorName;

            //实体类命名空间
            string nameSpace = p_strEntityNamespace;

            //实体类链表主键
            string primaryFields = string.Empty;
            string constraint_type_Default = string.Empty;
            // Gathers primary-key columns, marked by constraint_type "P", in row order. Keys id
            // and code give "id,code," and, after trimming, Description("Primary:id,code"); a
            // table with no key gives Description("Primary:").
            foreach (DataRow dr in dtCol.Rows)
            {
                constraint_type_Default = dr["constraint_type"].ToString();
                if (constraint_type_Default == "P")
                {
                    primaryFields += dr["column_name"].ToString() + ",";
                }
            }
            primaryFields = "Description(\"Primary:" + primaryFields.Trim(',') + "\")";

            //文件头
            string strHeader = "";
            // The custom header, when enabled, replaces the standard one and takes no author.
            if (p_blnCustomCodeHeaderComment)
            {
                strHeader = GetCustomHeader(p_codeHelper, tableName, strTableComments, p_strEntityNamespace, p_strCustomCodeHeaderComment, primaryFields);
            }
            else
            {
                strHeader = GetHeader(p_codeHelper, tableName, strTableComments, author, p_strEntityNamespace, primaryFields);
            }

            //Table.Column头
            string strTableColumnHeader = GetTableColumnHeader(p_codeHelper, tableName, strTableComments, author, p_strEntityNamespace, primaryFields);

            //定义私有字段字符
            string strPrivateField = p_codeHelper.GetPrivateFieldRegion();

            //定义公共属性字符
            string strPublicField = p_codeHelper.GetPublicFieldRegion();

            //附加静态列属性标记映射描述
            string strTableColumnStatic = p_codeHelper.GetTableColumnStaticColumnInfoRegion();
            // strTableColumnStatic feeds the separate Table.Column class. strTableColumnStatic2 is
            // the same static info built with the "s_" argument, and is embedded in the entity
            // class only when p_blnChkEntityStaticAttribute is true.
            strTableColumnStatic += GetTableNameStaticReadOnly(p_codeHelper, tableName, strTableComments);
            string strTableColumnStatic2 = "\n" + p_codeHelper.GetTableColumnStaticColumnInfoRegion() + p_codeHelper.GetTableNameStaticReadOnly(tableName, strTableComments, "s_");

            string colName = string.Empty;
            string colComments = string.Empty;
            string colType = string.Empty;
            // Each column appends to all four sections in the same order, so fields, properties
            // and static info stay aligned column for column.
            foreach (DataRow dr in dtCol.Rows)
            {
                colName = dr["column_name"].ToString();
                colComments = dr["comments"].ToString();
                colType = dr["data_type"].ToString();
                // An empty column comment falls back to the column name; "(NOT NULL)" is added
                // only when a nullable column exists and reads N in either case.
                if (string.IsNullOrEmpty(colComments))
                {
                    colComments = colName;
                }
                if (dtCol.Columns.Contains("nullable"))
                {
                    if (dr["nullable"] != null && dr["nullable"].ToString().ToUpper() == "N")
                    {
                        colComments += "(NOT NULL)";
                    }
                }
                constraint_type_Default = dr["constraint_type"].ToString();
                // Produces the attribute text DataObjectField(true) for key columns and
                // DataObjectField(false) otherwise.
                string blnPrimaryKey = (constraint_type_Default == "P") ? "true" : "false";
                string strAttribute = "DataObjectField(" + blnPrimaryKey + ")";

                if (p_dbType == DataBaseType.Oracle)
                {
                    // Oracle NUMBER columns with a non-negative scale get it as a suffix: scale 2
                    // gives NUMBER_2 and scale 0 gives NUMBER_0. A DBNull scale prints as "" and
                    // is skipped; non-integer scale text makes Convert.ToInt32 throw and ends the
                    // run in the outer catch.
                    if (colType == "NUMBER" && dr["data_scale"] != null && dr["data_scale"].ToString().Trim() != "" && Convert.ToInt32(dr["data_scale"].ToString()) >= 0)
                    {
                        colType = colType + "_" + dr["data_scale"].ToString();
                    }
                }
                if (p_dbType == DataBaseType.SqlServer || p_dbType == DataBaseType.SqlServer2005_2008)
                {
                    // For SQL Server the name is compared in lower case but keeps its original
                    // case, so NUMERIC with scale 4 becomes NUMERIC_4.
                    if (colType.ToLower() == "numeric" && dr["data_scale"] != null && dr["data_scale"].ToString().Trim() != "" && Convert.ToInt32(dr["data_scale"].ToString()) >= 0)
                    {
                        colType = colType + "_" + dr["data_scale"].ToString();
                    }
                }
                if (p_dbType == DataBaseType.OleDb)
                {
                    // For OleDb any type with a non-negative scale is suffixed, not just numeric
                    // ones.
                    if (dr["data_scale"] != null && dr["data_scale"].ToString().Trim() != "" && Convert.ToInt32(dr["data_scale"].ToString()) >= 0)
                    {
                        colType = colType + "_" + dr["data_scale"].ToString();
                    }
                }
                strPrivateField += GetPrivate(p_codeHelper, colName, colType, p_dbType);
                strPublicField += GetPublic(p_codeHelper, strTableName, colName, colComments, colType, strAttribute, p_dbType);
                strTableColumnStatic += GetTableColumnStaticReadOnly(p_codeHelper, tableName, strTableComments, colName, colComments, colType, p_dbType);
                strTableColumnStatic2 += p_codeHelper.GetTableColumnStaticReadOnly(tableName, strTableComments, colName, colComments, colType, "s_");
            }
            // Each section is closed at an eight-space indent followed by CRLF.
            strPrivateField = strPrivateField + "        " + p_codeHelper.GetEndRegion() + "\r\n";
            strPublicField = strPublicField + "        " + p_codeHelper.GetEndRegion() + "\r\n";
            strTableColumnStatic = strTableColumnStatic + "        " + p_codeHelper.GetEndRegion() + "\r\n";
            strTableColumnStatic2 = strTableColumnStatic2 + "        " + p_codeHelper.GetEndRegion() + "\r\n";
            //(ORMap)
            string strORMap = GetEntityORMap(p_codeHelper, tableName);
            //文件尾
            string strTail = GetTail(p_codeHelper);
            //Table.Column尾
            string strTableColumnTail = GetTail(p_codeHelper);

            string allEntity = string.Empty;
            // Order inside the file: header, private fields, public properties, ORMap, optional
            // static info, entity class tail; then optional Entitys, optional Table.Column class,
            // and finally the namespace tail.
            if (p_blnChkEntityStaticAttribute)
            {
                allEntity = strHeader + strPrivateField + strPublicField + strORMap + strTableColumnStatic2 + strTail;
            }
            else
            {
                allEntity = strHeader + strPrivateField + strPublicField + strORMap + strTail;
            }
            string strEntitys = "", strTableColumn = strTableColumnHeader + strTableColumnStatic + strTableColumnTail;
            //(Entitys)
            strEntitys = GetEntitys(p_codeHelper, tableName, strTableComments, author, nameSpace);
            if (p_blnChkEntitys)
            {
                allEntity += strEntitys;
            }
            if (p_blnChkEntityColumn)
            {
                allEntity += strTableColumn;
            }
            allEntity += GetTailLast(p_codeHelper);


            //写入文件
            if (string.IsNullOrEmpty(strTableSchema))
            {
                // Without a schema, the file is named table name plus the helper's extension and
                // placed directly in the output folder.
                OtherClass.WriteFile(p_strEntityPath, tableName + p_codeHelper.GetEntityFileExtensionName(), allEntity, p_encoding);
            }
            else
            {
                // Backslashes are trimmed from the configured path before "\" and the schema are
                // joined, so "C:\Out\" and dbo give "C:\Out\dbo".
                OtherClass.WriteFile(p_strEntityPath.Trim('\\') + "\\" + strTableSchema, tableName + p_codeHelper.GetEntityFileExtensionName(), allEntity, p_encoding);
            }
        }

        /// <summary>
        /// static,readonly,属性，方法生成 实体类文件头
        /// </summary>
        /// <param name="p_codeHelper">语言辅助</param>
        /// <param name="strEntityTableName">实体类名称</param>
        /// <param name="strTableComment">实体类描述(注释)</param>
        /// <param name="p_strAuthorName">作者</param>
        /// <param name="p_strEntityNamespace">命名空间</param>
        /// <param name="strClassPrimaryFields">实体类主键</param>
        private string GetHeader(LanguageCodeHelper4_5 p_codeHelper, string strEntityTableName, string strTableComment, string p_strAuthorName, string p_strEntityNamespace, string strClassPrimaryFields)
        {
            // Forwards the standard header request to the helper unchanged.
            return p_codeHelper.GetHeader(strEntityTableName, strTableComment, p_strAuthorName, p_strEntityNamespace, strClassPrimaryFields);
        }

        /// <summary>
        /// 覆盖生成代码中 文件头 自定义的注释说明
        /// </summary>
        /// <param name="p_codeHelper">语言助手</param>
        /// <param name="strEntityTableName">实体名，即表名</param>
        /// <param name="strTableComment">表备注</param>
        /// <param name="strEntityNamespace">命名空间</param>
        /// <param name="strCustomCodeCommentHeader">自定义覆盖注释说明 如果如下文件使用请同步到本处即可</param>
        private string GetCustomHeader(LanguageCodeHelper4_5 p_codeHelper, string strEntityTableName, string strTableComment, string strEntityNamespace, string strCustomCodeCommentHeader, string strClassPrimaryFields)
        {
            // Forwards the custom header text and primary-key description to the helper in place
            // of an author.
            return p_codeHelper.GetCustomHeader(strEntityTableName, strTableComment, strEntityNamespace, strCustomCodeCommentHeader, strClassPrimaryFields);
        }

        /// <summary>
        /// static,readonly,属性，方法生成 实体类文件尾
        /// </summary>
        private string GetTail(LanguageCodeHelper4_5 p_codeHelper)
        {
            // Prefixes the helper's class-closing text with a tab.
            return "\t" + p_codeHelper.GetTail(VBType.Class);
        }

        /// <summary>
        /// static,readonly,属性，方法生成 实体类文件尾
        /// </summary>
        private string GetTailLast(LanguageCodeHelper4_5 p_codeHelper)
        {
            // Adds a CRLF before the namespace closing so it starts on its own line after the last
            // class.
            string strEnd = string.Empty, strBR = "\r\n";
            strEnd += strBR + p_codeHelper.GetTail(VBType.Namespace);

            return strEnd;
        }

        /// <summary>
        /// static,readonly,属性，方法生成 实体类私有属性
        /// </summary>
        /// <param name="strColName">字段名</param>
        /// <param name="strColType">字段类型</param>
        private string GetPrivate(LanguageCodeHelper4_5 p_codeHelper, string strColName, string strColType, DataBaseType p_dbType)
        {
            // Passes only the column name and type on; the database type parameter is not
            // forwarded.
            return p_codeHelper.GetPrivate(strColName, strColType);
        }

        /// <summary>
        /// static,readonly,属性，方法生成 实体类公共属性
        /// </summary>
        /// <param name="strTableName">表名</param>
        /// <param name="strColName">字段名</param>
        /// <param name="strColComments">字段备注</param>
        /// <param name="strColType">字段类</param>
        /// <param name="strAttribute">属性特性标记</param>
        private string GetPublic(LanguageCodeHelper4_5 p_codeHelper, string strTableName, string strColName, string strColComments, string strColType, string strAttribute, DataBaseType p_dbType)
        {
            // Passes the table, column, comment, type and DataObjectField attribute text on; the
            // database type is not forwarded.
            return p_codeHelper.GetPublic(strTableName, strColName, strColComments, strColType, strAttribute);
        }

        /// <summary>
        /// static,readonly,属性，方法生成 实体类特性Entitys
        /// </summary>
        /// <param name="strEntityTableName">实体类名称</param>
        /// <param name="strTableComment">实体类描述(注释)</param>
        /// <param name="p_strAuthorName">作者</param>
        /// <param name="p_strEntityNamespace">命名空间</param>
        private string GetEntitys(LanguageCodeHelper4_5 p_codeHelper, string strEntityTableName, string strTableComment, string p_strAuthorName, string p_strEntityNamespace)
        {
            // Forwards the Entitys section request to the helper.
            return p_codeHelper.GetEntitys(strEntityTableName, strTableComment, p_strAuthorName, p_strEntityNamespace);
        }

        /// <summary>
        /// static,readonly,属性，方法生成 实体类ORMap
        /// </summary>
        /// <param name="strEntityTableName">实体类名称</param>
        private string GetEntityORMap(LanguageCodeHelper4_5 p_codeHelper, string strEntityTableName)
        {
            // Forwards the ORMap section request for one table to the helper.
            return p_codeHelper.GetEntityORMap(strEntityTableName);
        }

        /// <summary>
        /// static,readonly,属性，方法生成 实体列类头
        /// </summary>
        /// <param name="strEntityTableName">实体类名称</param>
        /// <param name="strTableComment">实体类描述(注释)</param>
        /// <param name="p_strAuthorName">作者</param>
        /// <param name="p_strEntityNamespace">命名空间</param>
        /// <param name="strPrimaryFields">实体类主键</param>
        private string GetTableColumnHeader(LanguageCodeHelper4_5 p_codeHelper, string strEntityTableName, string strTableComment, string p_strAuthorName, string p_strEntityNamespace, string strPrimaryFields)
        {
            // Forwards the Table.Column class header request, including the primary-key
            // description.
            return p_codeHelper.GetTableColumnHeader(strEntityTableName, strTableComment, p_strAuthorName, p_strEntityNamespace, strPrimaryFields);
        }

        /// <summary>
        /// static,readonly,属性，方法生成 实体类，实体列类（静态参数）
        /// </summary>
        /// <param name="strEntityTableName">实体类名称</param>
        /// <param name="strTableComments">表备注说明</param>
        /// <param name="strColumnName">列名</param>
        /// <param name="strColComments">列注释</param>
        /// <param name="strColDbType">列数据库类型</param>
        /// <param name="p_dbType">数据库类型</param>
        private string GetTableColumnStaticReadOnly(LanguageCodeHelper4_5 p_codeHelper, string strEntityTableName, string strTableComments, string strColumnName, string strColComments, string strColDbType, DataBaseType p_dbType)
        {
            // Uses the helper overload without the "s_" argument; the "s_" variant is called
            // directly in the column loop.
            return p_codeHelper.GetTableColumnStaticReadOnly(strEntityTableName, strTableComments, strColumnName, strColComments, strColDbType);
        }

        /// <summary>
        /// static,readonly,属性，方法生成 实体类，实体表类（静态参数）
        /// </summary>
        /// <param name="strEntityTableName">实体类名称，即当前表名</param>
        /// <param name="strTableComments">表备注说明</param>
        private string GetTableNameStaticReadOnly(LanguageCodeHelper4_5 p_codeHelper, string strEntityTableName, string strTableComments)
        {
            // Uses the helper overload without the "s_" argument, for the Table.Column class.
            return p_codeHelper.GetTableNameStaticReadOnly(strEntityTableName, strTableComments);
        }

        /// <summary>
        /// 生成代码成功之后 调收尾操作
        /// </summary>
        private void GenerateCodeEndSet(LanguageCodeHelper4_5 p_codeHelper, DataBaseType dbType)
        {
            // Hands the database type, the tool directory and the output folder to the helper for
            // its steps after every file is written.
            p_codeHelper.GenerateCodeEndSet(dbType, p_s_ECG_CurrentDirectory, p_strEntityPath);
        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// Builds the controls. The multi-column list uses CheckOnClick so one click toggles an
        /// item, the file dialogs are limited to XML, and the toolbar, dialog and SizeChanged
        /// handlers are wired to the methods above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ECGPartSelect4_5));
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
            // ECGPartSelect4_5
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

        /// <summary>
        /// When disposing, releases the designer container if it exists, then lets the base form
        /// clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckedListBox chkListAllTable;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolBtnGenerateStart;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolLblState;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolBtnReverseSelect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolBtnExportSelect;
        private System.Windows.Forms.ToolStripButton toolBtnImportSelect;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

        #endregion

    }
}
