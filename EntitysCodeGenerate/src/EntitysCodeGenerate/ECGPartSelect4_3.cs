/*
 * Shows every table from a caller-supplied table-info DataTable in a checked list. The user can
 * check, invert, export and import a selection of tables as XML, and then generate one entity
 * source file for each checked table. The constructor copies all generation options into fields
 * and fills the list. Pressing start runs GenerateSelectEntityCode on the UI thread: it loads the
 * type-mapping and default-value XML, builds one LanguageCodeHelper4_3 shared by all tables in the
 * run, and calls GenerateSpecifyTableEntityCode for each table. That method reads the column
 * schema for the database type, splits columns by schema when they span several, and the
 * four-argument overload assembles the code text and writes it through OtherClass.WriteFile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Diagnostics;
using System.Database;
using EntitysCodeGenerate.HelpClass;
using SelreVik.HelpClass;

namespace EntitysCodeGenerate
{

    /// <summary>
    /// 列选择窗体——选择数据库表并生成实体代码
    /// </summary>
    public class ECGPartSelect4_3 : Form
    {
        //公共变量
        DataTable p_dtblAllTable = new DataTable();                 //数据库中所有表的信息
        /// <summary>
        /// Chooses how column schema is read in GenerateSpecifyTableEntityCode and which
        /// scale-suffix rules apply to column types.
        /// </summary>
        DataBaseType p_dbType;                                      //数据库类型
        /// <summary>
        /// Connection string passed to the column-schema query and to the code helper.
        /// </summary>
        string p_strDBConnectString = string.Empty;
        /// <summary>
        /// Path of the database-type mapping XML, reloaded into p_dstDBTypeXmlSet at the start of
        /// every generation run.
        /// </summary>
        string p_strXmlDocFilePath = string.Empty;
        /// <summary>
        /// Path of the default-value XML, read into a local DataSet on each run and handed to the
        /// helper.
        /// </summary>
        string p_strXmlDefaultValuePath = string.Empty;
        /// <summary>
        /// Holds data only during a run: it is refilled before the helper is built and set to null
        /// in the finally block.
        /// </summary>
        DataSet p_dstDBTypeXmlSet = new DataSet();
        /// <summary>
        /// Output directory for generated files; schema subfolders are appended under it, and it is
        /// opened with Process.Start after a successful run.
        /// </summary>
        string p_strEntityPath = string.Empty;
        string p_strEntityNamespace = "SelreVik.Entity";
        /// <summary>
        /// Passed straight to the helper when it is constructed.
        /// </summary>
        bool p_blnChkORMap = true;
        /// <summary>
        /// When true, the block returned by GetEntitys is appended after the main class.
        /// </summary>
        bool p_blnChkEntitys = true;
        /// <summary>
        /// When true, the column-info class (its header, static column fields and a closing tail)
        /// is appended to the file.
        /// </summary>
        bool p_blnChkEntityColumn = true;
        /// <summary>
        /// When true, the region of "s_"-prefixed static column members is included inside the main
        /// class.
        /// </summary>
        bool p_blnChkEntityStaticAttribute = true;
        /// <summary>
        /// Passed to the helper; it does not change the assembly order in this class.
        /// </summary>
        bool p_blnPartial = true;
        /// <summary>
        /// The entity and column prefix and postfix values are used only by the helper and are not
        /// applied here.
        /// </summary>
        string p_strEntityPrefix = string.Empty;
        string p_strEntityPostfix = string.Empty;
        string p_strColumnPrefix = string.Empty;
        string p_strColumnPostfix = string.Empty;
        /// <summary>
        /// When true, GetCustomHeader builds the file header from p_strCustomCodeHeaderComment;
        /// otherwise GetHeader builds it from the author name.
        /// </summary>
        bool p_blnCustomCodeHeaderComment = false;                  //启用自定义代码头部注释，自定义代码头部注释信息
        /// <summary>
        /// Author name passed to GetHeader, GetTableColumnHeader and GetEntitys.
        /// </summary>
        string p_strAuthorName = "王明";
        string p_strCustomCodeHeaderComment = string.Empty;
        /// <summary>
        /// Version text passed to the helper.
        /// </summary>
        string p_strECGVersion = "v4.3";
        string p_strECGChineseName = "VB/C#.Net实体代码生成工具";
        LanguageType p_LanguageType;
        /// <summary>
        /// Encoding used for every file written by OtherClass.WriteFile.
        /// </summary>
        Encoding p_encoding = Encoding.UTF8;
        /// <summary>
        /// Used only when p_dbType is DataBaseType.Custom, so it must be non-null for that type.
        /// </summary>
        ECGHelper p_ECGHelperCustom = null;
        /// <summary>
        /// Created once per run in GenerateSelectEntityCode and used by every per-table call in
        /// that run.
        /// </summary>
        private LanguageCodeHelper4_3 p_codeHelper = null;
        /// <summary>
        /// Static, so it is shared by all instances of this form. It is replaced with a new builder
        /// at the start of each run and set to null in finally.
        /// </summary>
        internal static System.Text.StringBuilder p_s_sbLogCSharpTypeFromDbType = new System.Text.StringBuilder(500);//记录表列的类型
        /// <summary>
        /// Separator character handed to the helper constructor.
        /// </summary>
        char p_chrEntityColumnSplit = '┋';

        /// <summary>
        /// 当前处理进度条的线程
        /// </summary>
        System.Threading.Thread p_Thread = null;

        //窗体设计控件
        private static string p_s_ECG_CurrentDirectory = ECGConsts.m_ECG_CurrentDirectory;
        /// <summary>
        /// Each item is the table_name value of a row. Its ToString text is the key used to find
        /// that row again during generation.
        /// </summary>
        private CheckedListBox chkListAllTable;
        private ProgressBar progressBar1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolBtnGenerateStart;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolLblState;
        private System.ComponentModel.IContainer components;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolBtnReverseSelect;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolBtnExportSelect;
        private ToolStripButton toolBtnImportSelect;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private ToolStripSeparator toolStripSeparator3;

        /// <summary>
        /// 构造列选择窗体
        /// </summary>
        /// <param name="dtblAllTable">数据库中所有表的信息</param>
        /// <param name="strDBConnectString"></param>
        /// <param name="strXmlDocFilePath"></param>
        /// <param name="strEntityPath"></param>
        /// <param name="strEntityNamespace"></param>
        /// <param name="blnChkORMap"></param>
        /// <param name="blnChkEntitys"></param>
        /// <param name="blnChkEntityColumn"></param>
        /// <param name="blnChkEntityStaticAttribute"></param>
        /// <param name="blnPartial"></param>
        public ECGPartSelect4_3(
            DataTable dtblAllTable
            , DataBaseType p_dbType
            , string strDBConnectString
            , string strXmlDocFilePath
            , string strEntityPath, string strEntityNamespace
            , bool blnChkORMap, bool blnChkEntitys
            , bool blnChkEntityColumn, bool blnChkEntityStaticAttribute
            , bool blnPartial
            , string strEntityPrefix, string strEntityPostfix
            , bool blnCustomCodeHeaderComment, string strAuthorName
            , string strCustomCodeHeaderComment
            , string strECGVersion
            , LanguageType languageType, string strECGChineseName
            , Encoding encoding, ECGHelper ecgCustom, string strXmlDefaultValuePath
            , string strColumnPrefix, string strColumnPostfix)
        {
            // Must run first, because the controls it creates are filled and sized below.
            this.InitializeComponent();

            this.p_dtblAllTable = dtblAllTable;
            // Makes the table_name filter in GenerateSelectEntityCode case-sensitive, so tables
            // whose names differ only in case are not confused.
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
            
            //设置显示的信息
            this.Text = p_strECGChineseName + "(EntitysCodeGenerate)";

            //提取所有表到 chkListAllTable 中
            chkListAllTable.Items.Clear();
            // Adds one list item per table row, in row order; the DataTable must contain a
            // table_name column.
            for (int i = 0; i < p_dtblAllTable.Rows.Count; i++)
            {
                chkListAllTable.Items.Add(
                    p_dtblAllTable.Rows[i]["table_name"]
                    );
            }
            // The status text reports the total table count, for example "共 12 张表" for twelve
            // rows.
            toolLblState.Text = "共 " + p_dtblAllTable.Rows.Count.ToString() + " 张表(按下首字母可快速定位选择)";

            // The form opens maximized and the progress bar stays hidden until a run starts.
            this.WindowState = FormWindowState.Maximized;
            this.progressBar1.Visible = false;

            // Applies the size-dependent layout once for the initial size.
            this.FrmSizeChange();
        }

        /// <summary>
        /// 生成列选择代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolBtnGenerateStart_Click(object sender, EventArgs e)
        {
            // Generation runs synchronously on this thread, so the button is disabled for the
            // whole run. It is enabled again even after a failure, because
            // GenerateSelectEntityCode catches its own exceptions.
            this.toolBtnGenerateStart.Enabled = false;
            this.ThreadMethod();
            this.toolBtnGenerateStart.Enabled = true;
        }

        /// <summary>
        /// 反向选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolBtnReverseSelect_Click(object sender, EventArgs e)
        {
            // Inverts every item: Checked becomes Unchecked, while both Unchecked and
            // Indeterminate become Checked.
            for (int i = 0; i < chkListAllTable.Items.Count; i++)
            {
                CheckState check = this.chkListAllTable.GetItemCheckState(i);
                if (check == CheckState.Checked)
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
        /// 生成代码结束
        /// 已不用此函数，但要保留
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGenerateEnd_Click(object sender, EventArgs e)
        {
            this.p_Thread.Abort();
        }

        private void ECGPartSelect_SizeChanged(object sender, System.EventArgs e)
        {
            // Recomputes the list and progress bar bounds after every resize.
            FrmSizeChange();
        }

        /// <summary>
        /// 导出当前选择的列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolBtnExportSelect_Click(object sender, EventArgs e)
        {
            CheckedListBox.CheckedItemCollection checkedColl = this.chkListAllTable.CheckedItems;
            // The dialog opens only when at least one table is checked; the file itself is written
            // in saveFileDialog1_FileOk.
            if (checkedColl.Count > 0)
            {
                this.saveFileDialog1.ShowDialog(this);
            }
            else
            {
                MessageBox.Show("请选择所要生成实体的目标表！");
            }
        }

        /// <summary>
        /// 用户选择好当前实体字段列表后要存放的位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                //导出选择的记录
                CheckedListBox.CheckedItemCollection checkedColl = this.chkListAllTable.CheckedItems;
                // The names "select", "item" and "table_name" set the XML shape, for example
                // <select><item><table_name>ORDERS</table_name></item></select>.
                // openFileDialog1_FileOk reads the same shape back.
                DataSet dset = new DataSet("select");
                DataTable dtbl = new DataTable("item");
                DataColumn dcol = new DataColumn("table_name");
                dtbl.Columns.Add(dcol);
                // Writes one row per checked table, in the order the items appear in the list.
                for (int i = 0; i < checkedColl.Count; i++)
                {
                    DataRow r = dtbl.NewRow();
                    r["table_name"] = checkedColl[i].ToString();
                    dtbl.Rows.Add(r);
                }
                dtbl.AcceptChanges();
                dset.Tables.Add(dtbl);
                dset.AcceptChanges();
                // Any failure, such as a write error, is caught below and shown as a message box,
                // so nothing is partly applied to the form.
                dset.WriteXml(this.saveFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("导出异常：" + ex.Message);
            }
        }

        /// <summary>
        /// 导入配置的选择列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolBtnImportSelect_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.ShowDialog(this);
        }

        /// <summary>
        /// 用户选择好导入文件的路径后 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                DataSet dset = new DataSet();
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTDs are ignored and no resolver is set, so external entities in the imported
                // file are not fetched.
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(this.openFileDialog1.FileName, settings))
                {
                    dset.ReadXml(reader);
                }
                // Takes the first table in the file; a file with no tables throws here and is
                // reported by the catch.
                DataTable dtbl = dset.Tables[0];
                // Sets every list item, so tables missing from the file become unchecked: an
                // import replaces the current selection instead of adding to it.
                for (int i = 0; i < chkListAllTable.Items.Count; i++)
                {
                    // Single quotes are doubled for the filter literal, so ORDER'S becomes
                    // 'ORDER''S'. This DataSet keeps the default case-insensitive comparison, so
                    // ORDERS in the file also checks an item named orders.
                    DataRow[] drArrTable = dtbl.Select("table_name = '" + chkListAllTable.Items[i].ToString().Replace("'", "''") + "' ");
                    if (drArrTable.Length > 0)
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

        /// <summary>
        /// The list fills the form width minus 10 and the height minus 100, and the progress bar
        /// sits directly under it at the same width. For example, a 1000x700 form gives a 990x600
        /// list and a bar whose top is 29+600=629.
        /// </summary>
        private void FrmSizeChange()
        {
            try
            {
                int intWidth = this.Size.Width;
                int intHeight = this.Size.Height;
                this.chkListAllTable.Width = intWidth - 10;
                this.chkListAllTable.Height = intHeight - 100;
                this.progressBar1.Left = this.chkListAllTable.Left;
                this.progressBar1.Top = this.chkListAllTable.Top + this.chkListAllTable.Height;
                this.progressBar1.Width = this.chkListAllTable.Width;
            }
            catch
            {
                // If any assignment throws, the form is enlarged to at least 200 pixels in each
                // dimension.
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

        private void ThreadMethod()
        {
            // Called directly, so generation blocks the UI thread until all tables are done.
            this.GenerateSelectEntityCode();
        }

        /// <summary>
        /// 生成当前选中的列
        /// </summary>
        private void GenerateSelectEntityCode()
        {
            CheckedListBox.CheckedItemCollection checkedColl = this.chkListAllTable.CheckedItems;
            // With nothing checked, a message box is shown and no files or XML are touched.
            if (checkedColl.Count > 0)
            {
                try
                {
                    progressBar1.Visible = true;
                    progressBar1.Minimum = 0;
                    // The bar goes from 0 to the number of checked tables. With 3 tables the value
                    // moves through 1, 2 and 3, reaching the maximum after the last table.
                    progressBar1.Maximum = checkedColl.Count;
                    progressBar1.Value = 0;
                    // Both XML files are read fresh on each run, so edits between runs take
                    // effect. A missing file throws into the catch before any entity file is
                    // written.
                    this.p_dstDBTypeXmlSet = new DataSet();
                    this.p_dstDBTypeXmlSet.ReadXml(this.p_strXmlDocFilePath);
                    DataSet dstDefaultValue = new DataSet();
                    dstDefaultValue.ReadXml(this.p_strXmlDefaultValuePath);
                    // A new log builder for this run. The same instance goes to the helper and, by
                    // ref, to the schema query for ordinary database types.
                    p_s_sbLogCSharpTypeFromDbType = new StringBuilder(500);
                    p_codeHelper = new LanguageCodeHelper4_3(
                            p_strECGChineseName, p_strECGVersion, p_strEntityNamespace, p_chrEntityColumnSplit, p_s_sbLogCSharpTypeFromDbType
                            , p_LanguageType, p_dbType, p_strDBConnectString, p_blnChkORMap
                            , p_blnPartial, p_dstDBTypeXmlSet, dstDefaultValue
                            , p_strEntityPrefix, p_strEntityPostfix, p_strColumnPrefix, p_strColumnPostfix
                        );

                    for (int i = 0; i < checkedColl.Count; i++)
                    {
                        string strCurrentEntityTableName = checkedColl[i].ToString();
                        // Looks the table up by name, case-sensitively. Only the first matching
                        // row is used. When no row matches, the table is skipped but the progress
                        // bar still advances.
                        DataRow[] drAttayTableInfo = p_dtblAllTable.Select(" table_name='" + strCurrentEntityTableName.Replace("'", "''") + "' ");
                        if (drAttayTableInfo.Length > 0)
                        {
                            DataRow drTableInfo = drAttayTableInfo[0];
                            this.GenerateSpecifyTableEntityCode(drTableInfo);
                        }
                        progressBar1.Value = i + 1;
                    }
                    // Runs once after all tables, passing the database type, the application
                    // directory and the output path to the helper.
                    GenerateCodeEndSet(p_codeHelper, p_dbType);
                    MessageBox.Show("实体代码生成成功！请仔细阅读 相关配置 目录下“配置说明4.txt”文档！\n谢谢使用，欢迎交流并提出你的宝贵建议！");
                    // Opens the output directory through the shell, but only after a run that
                    // raised no exception.
                    System.Diagnostics.Process.Start(this.p_strEntityPath);
                }
                catch (Exception ex)
                {
                    // Any exception stops the loop, and files already written for earlier tables
                    // stay on disk.
                    MessageBox.Show("错误：" + ex.Message);
                }
                finally
                {
                    // Hides the bar and releases the run-only data whether the run succeeded or
                    // failed.
                    this.progressBar1.Visible = false;
                    this.p_dstDBTypeXmlSet = null;
                    p_s_sbLogCSharpTypeFromDbType = null;
                }
            }
            else
            {
                MessageBox.Show("请选择所要生成实体的目标表！");
            }
        }

        /// <summary>
        /// 生成指定的表的代码
        /// </summary>
        /// <param name="drTableInfo">表信息</param>
        private void GenerateSpecifyTableEntityCode(DataRow drTableInfo)
        {
            DataRow dr = drTableInfo;

            string strRetEntityTableName = dr["table_name"].ToString();
            // The table row must have a comments column. An empty comment falls back to the table
            // name.
            string strTableComment = dr["comments"].ToString();
            if (string.IsNullOrEmpty(strTableComment))
            {
                strTableComment = strRetEntityTableName;
            }

            PublicDatabaseAccess pda = new PublicDatabaseAccess();
            DataTable dtblColumnSchema = new DataTable();
            // SQLite columns are parsed from the table's sql text, Custom uses the supplied helper
            // with table_schema and table_name, and every other type queries the database through
            // the connection string.
            if (p_dbType == DataBaseType.SQLite)//SQLite
            {
                //通过创建表的 SQL 提取表中列的结构与注释
                dtblColumnSchema = pda.GetSQLiteColumnInfoFromCreateTableSQL(dr["table_name"].ToString(), dr["sql"].ToString());
            }
            else if (p_dbType == DataBaseType.Custom)
            {
                //自定义
                dtblColumnSchema = this.p_ECGHelperCustom.GetAllColumnAndCommentFromTable(dr["table_schema"].ToString(), dr["table_name"].ToString()).Tables[0];
            }
            else
            {
                dtblColumnSchema = pda.GetAllColAndCommentFromTab(this.p_strDBConnectString, dr["table_name"].ToString()
                , this.p_dbType, ref p_s_sbLogCSharpTypeFromDbType).Tables[0];
            }
            // Column schemas that carry table_schema are grouped by distinct schema, collected in
            // first-seen order.
            if (dtblColumnSchema.Columns.Contains("table_schema"))
            {
                List<string> lstTableSchema = new List<string>();
                for (int i = 0; i < dtblColumnSchema.Rows.Count; i++)
                {
                    if (!lstTableSchema.Contains(dtblColumnSchema.Rows[i]["table_schema"].ToString()))
                    {
                        lstTableSchema.Add(dtblColumnSchema.Rows[i]["table_schema"].ToString());
                    }
                }
                // When columns span several schemas, one file is written per schema in a subfolder
                // named after it. For example, columns in schemas dbo and sales for table T give
                // dbo\T and sales\T under the output path.
                if (lstTableSchema.Count > 1)
                {
                    for (int i = 0; i < lstTableSchema.Count; i++)
                    {
                        // Clone copies only the structure; ImportRow then adds that schema's rows,
                        // and the file name comes from the first of those rows.
                        DataTable dtblSpecifyTableSchema = dtblColumnSchema.Clone();
                        DataRow[] drArrSchema = dtblColumnSchema.Select("table_schema='" + lstTableSchema[i].Replace("'", "''") + "'");
                        for (int j = 0; j < drArrSchema.Length; j++)
                        {
                            dtblSpecifyTableSchema.ImportRow(drArrSchema[j]);
                        }
                        dtblSpecifyTableSchema.AcceptChanges();
                        this.GenerateSpecifyTableEntityCode(lstTableSchema[i], dtblSpecifyTableSchema.Rows[0]["table_name"].ToString(), strTableComment, dtblSpecifyTableSchema);
                    }
                }
                else
                {
                    // A single schema passes null, so the file goes directly into the output
                    // directory.
                    this.GenerateSpecifyTableEntityCode(null, dr["table_name"].ToString(), strTableComment, dtblColumnSchema);
                }
            }
            else
            {
                this.GenerateSpecifyTableEntityCode(null, dr["table_name"].ToString(), strTableComment, dtblColumnSchema);
            }
        }

        /// <summary>
        /// Builds the full code text for one table from its column rows and writes it to disk.
        /// Every row must have constraint_type, column_name, comments and data_type. The order in
        /// which the region strings are concatenated fixes the layout of the file.
        /// </summary>
        private void GenerateSpecifyTableEntityCode(string strTableSchema, string strTableName, string strTableComments, DataTable dtCol)
        {
            string strRetEntityTableName = strTableName;
            string strTableComment = strTableComments;
            if (string.IsNullOrEmpty(strTableComment))
            {
                strTableComment = strRetEntityTableName;
            }

            // Collects every column whose constraint_type is "P". For example, ID(P), CODE(P) and
            // NAME give "ID,CODE," and then Description("Primary:ID,CODE"). With no key columns
            // the result is Description("Primary:").
            string strPrimaryKeys = "";
            string constraintType = "";
            foreach (DataRow drCol in dtCol.Rows)
            {
                constraintType = drCol["constraint_type"].ToString();
                if (constraintType == "P")
                {
                    strPrimaryKeys += drCol["column_name"].ToString() + ",";
                }
            }
            strPrimaryKeys = "Description(\"Primary:" + strPrimaryKeys.Trim(',') + "\")";

            string strReturn = "";
            string strHeader = "";
            // Builds the header of the main class. The column-info header below is always built
            // but appended only when p_blnChkEntityColumn is set.
            if (this.p_blnCustomCodeHeaderComment)
            {
                strReturn = GetCustomHeader(p_codeHelper, strRetEntityTableName, strTableComment, p_strEntityNamespace
                    , this.p_strCustomCodeHeaderComment, strPrimaryKeys);
            }
            else
            {
                strReturn = GetHeader(p_codeHelper, strRetEntityTableName, strTableComment, p_strAuthorName, p_strEntityNamespace, strPrimaryKeys);
            }
            strHeader = GetTableColumnHeader(p_codeHelper, strRetEntityTableName, strTableComment, p_strAuthorName, p_strEntityNamespace, strPrimaryKeys);


            // Opens the four regions that the column loop fills. The static-attribute region
            // starts with a newline and uses the "s_" variants of the helper calls.
            string strPrivate = p_codeHelper.GetPrivateFieldRegion();
            string strPublic = p_codeHelper.GetPublicFieldRegion();
            string strTableColumnStaticFields = p_codeHelper.GetTableColumnStaticColumnInfoRegion();
            strTableColumnStaticFields += GetTableNameStaticReadOnly(p_codeHelper, strRetEntityTableName, strTableComment);
            string strStaticAttribute = "\n" + p_codeHelper.GetTableColumnStaticColumnInfoRegion()
                + p_codeHelper.GetTableNameStaticReadOnly(strRetEntityTableName, strTableComment, "s_");


            string strColumnNameCommentDbType = "";
            string strColumnType = "";
            string strColumnComment = "";
            string strIsPK = "";
            string strAttribute = "";
            foreach (DataRow drCol in dtCol.Rows)
            {
                strColumnNameCommentDbType = drCol["column_name"].ToString();
                strColumnComment = drCol["comments"].ToString();
                strColumnType = drCol["data_type"].ToString();
                // An empty column comment falls back to the column name. A nullable value of "N"
                // or "n" then appends "(NOT NULL)", giving for example NAME(NOT NULL).
                if (string.IsNullOrEmpty(strColumnComment))
                {
                    strColumnComment = strColumnNameCommentDbType;
                }
                if (dtCol.Columns.Contains("nullable"))
                {
                    if (drCol["nullable"] != null && drCol["nullable"].ToString().ToUpper() == "N")
                    {
                        strColumnComment += "(NOT NULL)";
                    }
                }

                constraintType = drCol["constraint_type"].ToString();
                // Only "P" marks a key, so the attribute is DataObjectField(true) for key columns
                // and DataObjectField(false) for all others.
                if (constraintType == "P")
                {
                    strIsPK = "true";
                }
                else
                {
                    strIsPK = "false";
                }
                strAttribute = "DataObjectField(" + strIsPK + ")";
                // An Oracle NUMBER with a non-negative scale becomes scale-qualified, so scale 2
                // gives NUMBER_2 and scale 0 gives NUMBER_0. A blank scale leaves the type
                // unchanged, and non-numeric scale text throws into the run's catch.
                if (this.p_dbType == DataBaseType.Oracle && strColumnType == "NUMBER"
                    && drCol["data_scale"] != null && (drCol["data_scale"].ToString().Trim() != "") 
                    && (Convert.ToInt32(drCol["data_scale"].ToString()) >= 0))
                {
                    //精细化类型处理（Oracle中，很多人不喜欢使用 int 而喜欢用 number,然而就是这个从原生的含糊的decimal(38,0)更是让.net无DataSet.AcceptChanges无法处理）
                    strColumnType += "_" + drCol["data_scale"].ToString();
                }
                // SQL Server numeric is matched without regard to case, but the suffix is added to
                // the original text, so NUMERIC with scale 4 becomes NUMERIC_4.
                if ((this.p_dbType == DataBaseType.SqlServer || this.p_dbType == DataBaseType.SqlServer2005_2008) && strColumnType.ToLower() == "numeric"
                    && drCol["data_scale"] != null && (drCol["data_scale"].ToString().Trim() != "") 
                    && (Convert.ToInt32(drCol["data_scale"].ToString()) >= 0))
                {
                    strColumnType += "_" + drCol["data_scale"].ToString();
                }
                // For OleDb, every column with a non-negative scale gets the suffix, whatever its
                // type.
                if (this.p_dbType == DataBaseType.OleDb  
                    && drCol["data_scale"] != null && (drCol["data_scale"].ToString().Trim() != "")
                    && (Convert.ToInt32(drCol["data_scale"].ToString()) >= 0))
                {
                    strColumnType += "_" + drCol["data_scale"].ToString();
                }
                // Each column adds one entry to each of the four regions, in column order.
                strPrivate += GetPrivate(p_codeHelper, strColumnNameCommentDbType, strColumnType, p_dbType);
                strPublic += GetPublic(p_codeHelper, strColumnNameCommentDbType, strColumnComment, strColumnType, strAttribute, p_dbType);
                strTableColumnStaticFields += GetTableColumnStaticReadOnly(p_codeHelper, strRetEntityTableName, strTableComment, strColumnNameCommentDbType, strColumnComment, strColumnType, p_dbType);
                strStaticAttribute += p_codeHelper.GetTableColumnStaticReadOnly(strRetEntityTableName, strTableComment, strColumnNameCommentDbType, strColumnComment, strColumnType, "s_");
            }
            // Closes all four regions with eight-space indentation, after every column has been
            // added.
            strPrivate += "        " + p_codeHelper.GetEndRegion() + "\r\n";
            strPublic += "        " + p_codeHelper.GetEndRegion() + "\r\n";
            strTableColumnStaticFields += "        " + p_codeHelper.GetEndRegion() + "\r\n";
            strStaticAttribute += "        " + p_codeHelper.GetEndRegion() + "\r\n";

            string strORMap = GetEntityORMap(p_codeHelper, strRetEntityTableName);
            // Both strings close a class: the first closes the main entity class and the second
            // closes the column-info class.
            string strTail = GetTail(p_codeHelper);
            string strTailLast = GetTail(p_codeHelper);


            string strTotalCode = string.Empty;
            // The main class is the header, fields, properties and OR map, plus the "s_" static
            // region when enabled, and then its closing tail.
            if (this.p_blnChkEntityStaticAttribute)
            {
                strTotalCode = strReturn + strPrivate + strPublic + strORMap + strStaticAttribute + strTail;
            }
            else
            {
                strTotalCode = strReturn + strPrivate + strPublic + strORMap + strTail;
            }

            string strTotalCodeString = "";
            string strTotalCodeColumn = strHeader + strTableColumnStaticFields + strTailLast;


            //生成实体
            strTotalCodeString = GetEntitys(p_codeHelper, strRetEntityTableName, strTableComment, p_strAuthorName, p_strEntityNamespace);
            //集成最终的实体代码
            if (this.p_blnChkEntitys)
            {
                strTotalCode += strTotalCodeString;
            }
            if (this.p_blnChkEntityColumn)
            {
                strTotalCode += strTotalCodeColumn;
            }
            // The namespace closing always goes last, after every optional block.
            strTotalCode += GetTailLast(p_codeHelper);

            // The file name is the table name plus the helper's extension. With a schema,
            // backslashes are trimmed from the path before the schema folder is added, so
            // "D:\Out\" with dbo becomes "D:\Out\dbo".
            if (string.IsNullOrEmpty(strTableSchema))
            {
                OtherClass.WriteFile(p_strEntityPath, strRetEntityTableName + p_codeHelper.GetEntityFileExtensionName(), strTotalCode, this.p_encoding);
            }
            else
            {
                OtherClass.WriteFile(p_strEntityPath.Trim('\\') + "\\" + strTableSchema, strRetEntityTableName + p_codeHelper.GetEntityFileExtensionName(), strTotalCode, this.p_encoding);
            }
        }

        /// <summary>
        /// 获取头部
        /// </summary>
        /// <param name="p_codeHelper"></param>
        /// <param name="strEntityTableName"></param>
        /// <param name="strTableComment"></param>
        /// <param name="p_strAuthorName"></param>
        /// <param name="p_strEntityNamespace"></param>
        /// <param name="strClassPrimaryFields"></param>
        /// <returns></returns>
        private string GetHeader(LanguageCodeHelper4_3 p_codeHelper, string strEntityTableName, string strTableComment
                        , string p_strAuthorName, string p_strEntityNamespace, string strClassPrimaryFields)
        {
            // Forwards to the helper's standard header, which includes the author name and the
            // primary-key description.
            return p_codeHelper.GetHeader(strEntityTableName, strTableComment, p_strAuthorName
                            , p_strEntityNamespace, strClassPrimaryFields);
        }

        /// <summary>
        /// 获取自定义头部
        /// </summary>
        /// <param name="p_codeHelper"></param>
        /// <param name="strEntityTableName"></param>
        /// <param name="strTableComment"></param>
        /// <param name="strEntityNamespace"></param>
        /// <param name="strCustomCodeCommentHeader"></param>
        /// <param name="strClassPrimaryFields"></param>
        /// <returns></returns>
        private string GetCustomHeader(LanguageCodeHelper4_3 p_codeHelper
                                    , string strEntityTableName, string strTableComment, string strEntityNamespace
                                        , string strCustomCodeCommentHeader, string strClassPrimaryFields)
        {
            // Forwards to the helper, which uses the user-supplied header comment instead of the
            // author name.
            return p_codeHelper.GetCustomHeader(strEntityTableName, strTableComment
                                                , strEntityNamespace, strCustomCodeCommentHeader, strClassPrimaryFields);
        }

        /// <summary>
        /// 获取尾部
        /// </summary>
        /// <param name="p_codeHelper"></param>
        /// <returns></returns>
        private string GetTail(LanguageCodeHelper4_3 p_codeHelper)
        {
            // A tab followed by the helper's class-closing text.
            return "\t" + p_codeHelper.GetTail(SelreVik.HelpClass.VBType.Class);
        }

        /// <summary>
        /// 获取最后的尾部
        /// </summary>
        /// <param name="p_codeHelper"></param>
        /// <returns></returns>
        private string GetTailLast(LanguageCodeHelper4_3 p_codeHelper)
        {
            // A line break followed by the helper's namespace-closing text; it ends every
            // generated file.
            string strTailLast = "\r\n" + p_codeHelper.GetTail(SelreVik.HelpClass.VBType.Namespace);
            return strTailLast;
        }

        /// <summary>
        /// 获取成员
        /// </summary>
        /// <param name="p_codeHelper"></param>
        /// <param name="strColName"></param>
        /// <param name="strColType"></param>
        /// <param name="p_dbType">数据库类型</param>
        /// <returns></returns>
        private string GetPrivate(LanguageCodeHelper4_3 p_codeHelper, string strColName, string strColType, DataBaseType p_dbType)
        {
            // Forwards the column name and scale-qualified type to the helper to produce one
            // private field.
            return p_codeHelper.GetPrivate(strColName, strColType);
        }

        /// <summary>
        /// 获取属性
        /// </summary>
        /// <param name="p_codeHelper"></param>
        /// <param name="strColName"></param>
        /// <param name="strColType"></param>
        /// <param name="p_dbType">数据库类型</param>
        /// <returns></returns>
        private string GetPublic(LanguageCodeHelper4_3 p_codeHelper, string strColName, string strColComments, string strColType, string strAttribute, DataBaseType p_dbType)
        {
            // Forwards the column name, comment, type and DataObjectField attribute to the helper
            // to produce one public property.
            return p_codeHelper.GetPublic(strColName, strColComments, strColType, strAttribute);
        }

        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="p_codeHelper"></param>
        /// <param name="strEntityTableName"></param>
        /// <param name="strTableComment"></param>
        /// <param name="p_strAuthorName"></param>
        /// <param name="p_strEntityNamespace"></param>
        /// <returns></returns>
        private string GetEntitys(LanguageCodeHelper4_3 p_codeHelper, string strEntityTableName, string strTableComment, string p_strAuthorName
                                , string p_strEntityNamespace)
        {
            // Returns the extra block that is appended only when p_blnChkEntitys is set.
            return p_codeHelper.GetEntitys(strEntityTableName, strTableComment, p_strAuthorName, p_strEntityNamespace);
        }

        private string GetEntityORMap(LanguageCodeHelper4_3 p_codeHelper, string strEntityTableName)
        {
            // Returns the OR-map text placed after the properties in the main class.
            return p_codeHelper.GetEntityORMap(strEntityTableName);
        }

        private string GetTableColumnHeader(LanguageCodeHelper4_3 p_codeHelper, string strEntityTableName, string strTableComment, string p_strAuthorName, string p_strEntityNamespace, string strPrimaryFields)
        {
            // Returns the opening text of the column-info class, which uses the same primary-key
            // description as the main header.
            return p_codeHelper.GetTableColumnHeader(strEntityTableName, strTableComment, p_strAuthorName, p_strEntityNamespace, strPrimaryFields);
        }

        private string GetTableColumnStaticReadOnly(LanguageCodeHelper4_3 p_codeHelper, string strEntityTableName, string strTableComments
                                            , string strColumnName, string strColComments, string strColDbType, DataBaseType p_dbType)
        {
            // Returns one static read-only column entry for the column-info region, built without
            // a name prefix.
            return p_codeHelper.GetTableColumnStaticReadOnly(strEntityTableName, strTableComments, strColumnName, strColComments, strColDbType);
        }

        private string GetTableNameStaticReadOnly(LanguageCodeHelper4_3 p_codeHelper, string strEntityTableName, string strTableComments)
        {
            // Returns the static table-name entry that opens the column-info region, built without
            // the "s_" prefix.
            return p_codeHelper.GetTableNameStaticReadOnly(strEntityTableName, strTableComments);
        }

        private void GenerateCodeEndSet(LanguageCodeHelper4_3 p_codeHelper, DataBaseType dbType)
        {
            // Passes the static application directory and the output path so the helper can finish
            // the run after all files are written.
            p_codeHelper.GenerateCodeEndSet(dbType, p_s_ECG_CurrentDirectory, this.p_strEntityPath);
        }

        /// <summary>
        /// Disposes the designer components container when disposing is true, and then the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires their handlers: the four toolbar Click events, both
        /// dialogs' FileOk events and the form's SizeChanged. The list toggles on a single click
        /// (CheckOnClick) and lays items out in 240-pixel columns, and both dialogs are limited to
        /// .xml files.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ECGPartSelect4_3));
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

    }
}
