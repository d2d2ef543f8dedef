/*
 * Shows a maximized window listing the tables passed in, lets the user tick some, and writes one
 * entity source file for each ticked table, or one per owner when a table name appears under
 * several schemas. A generate click runs GenerateSelectEntityCode. It loads the type-mapping XML
 * and builds one LanguageCodeHelper4_2 that every per-table step shares. It then looks up each
 * ticked name in the table list, fetches that table's column metadata according to the database
 * type, and joins the header, field, property, OR-map and static column-name sections into text
 * written with the chosen encoding. The helper, the loaded XML and the static type log are set up
 * before the table loop and released in finally, and GenerateCodeEndSet runs once after the last
 * table. The ticked names can also be exported to, and imported from, a small XML file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using SelreVik.HelpClass;

namespace EntitysCodeGenerate
{
    /// <summary>
    /// The form only holds generation settings and the table list. Each piece of code text comes
    /// from the LanguageCodeHelper4_2 built at the start of a run.
    /// </summary>
    public class ECGPartSelect4_2 : Form
    {
        /// <param name="encoding">编码方式</param>
        /// <param name="ecgCustom">自定义的ECGHelper4_2程序集功能。</param>
        public ECGPartSelect4_2(DataTable dtblAllTable, DataBaseType p_dbType, string strDBConnectString,
            string strXmlDocFilePath, string strEntityPath, string strEntityNamespace, bool blnChkORMap,
            bool blnChkEntitys, bool blnChkEntityColumn, bool blnChkEntityStaticAttribute, string strEntityPrefix,
            string strEntityPostfix, bool blnCustomCodeHeaderComment, string strAuthorName, 
            string strCustomCodeHeaderComment, string strECGVersion, LanguageType languageType, string strECGChineseName, System.Text.Encoding encoding,
            System.Database.ECGHelper ecgCustom)
        {
            // Controls must exist before the fields below fill the list and the status label.
            InitializeComponent();
            // The caller's DataTable is kept by reference, so the CaseSensitive change on the next
            // line also applies to the caller's table.
            p_dtblAllTable = dtblAllTable;
            // Makes the later table_name lookups with Select case-sensitive, so tables "Users" and
            // "users" stay separate matches.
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
            this.p_strEntityPrefix = strEntityPrefix;
            this.p_strEntityPostfix = strEntityPostfix;
            this.p_blnCustomCodeHeaderComment = blnCustomCodeHeaderComment;
            this.p_strAuthorName = strAuthorName;
            this.p_strCustomCodeHeaderComment = strCustomCodeHeaderComment;
            this.p_strECGVersion = strECGVersion;
            this.p_LanguageType = languageType;
            this.p_strECGChineseName = strECGChineseName;
            this.p_encoding = encoding;

            // This object is used only when p_dbType is Custom, where it supplies the column
            // metadata instead of PublicDatabaseAccess.
            this.p_ECGHelperCustom = ecgCustom;

            this.Text = p_strECGChineseName + "(EntitysCodeGenerate)";
            // Items are added in row order and hold the raw table_name value. Entity prefix and
            // postfix are added only at generation time.
            chkListAllTable.Items.Clear();
            for (int i = 0; i < p_dtblAllTable.Rows.Count; i++)
            {
                chkListAllTable.Items.Add(p_dtblAllTable.Rows[i]["table_name"]);
            }
            // With 37 rows the label reads "共 37 张表…". The first-letter jump it mentions is the
            // list box's built-in keyboard search.
            toolLblState.Text = "共 " + p_dtblAllTable.Rows.Count.ToString() + " 张表(按下首字母可快速定位选择)";

            // Maximizing raises SizeChanged, and the explicit FrmSizeChange call after it sizes
            // the controls in either case.
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.progressBar1.Visible = false;
            FrmSizeChange();
        }

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard designer disposal. Components in the container are freed only on an explicit
        /// dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The list is multi-column with 240-pixel columns and ticks on a single
        /// click. Export and import run in the dialogs' FileOk handlers, so cancelling a dialog
        /// changes nothing.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ECGPartSelect4_2));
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
            // ECGPartSelect4_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 482);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.chkListAllTable);
            this.Controls.Add(this.progressBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ECGPartSelect4_2";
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

        #region "字段声明"
        /// <summary>
        /// 单线程，用于执行数据库链接的操作。
        /// </summary>
        private System.Threading.Thread p_Thread;
        /// <summary>
        /// 全库共有表及其备注
        /// </summary>
        private System.Data.DataTable p_dtblAllTable = new System.Data.DataTable();
        /// <summary>
        /// 数据库类型
        /// </summary>
        private SelreVik.HelpClass.DataBaseType p_dbType;
        /// <summary>
        /// 数据库链接字符串
        /// </summary>
        private string p_strDBConnectString = string.Empty;
        /// <summary>
        /// 所保存的XML文件路径
        /// </summary>
        private string p_strXmlDocFilePath = string.Empty;
        /// <summary>
        /// XML文档
        /// </summary>
        private System.Data.DataSet p_dstDBTypeXmlSet = new System.Data.DataSet();
        /// <summary>
        /// 所保存的实体文件路径
        /// </summary>
        private string p_strEntityPath = string.Empty;
        /// <summary>
        /// 生成的实体空间名称
        /// </summary>
        private string p_strEntityNamespace = "SelreVik.Entity";
        /// <summary>
        /// 是否同时生成ORMap实体
        /// </summary>
        private bool p_blnChkORMap = true;
        /// <summary>
        /// 生成实体:勾选是表示生成，反选是表示不生成。
        /// </summary>
        private bool p_blnChkEntitys = true;
        /// <summary>
        /// 生成实体表名和各字段静态类:勾选是表示生成，反选是表示不生成。
        /// </summary>
        private bool p_blnChkEntityColumn = true;
        /// <summary>
        /// 生成实体类属性:勾选是表示生成，反选是表示不生成。
        /// </summary>
        private bool p_blnChkEntityStaticAttribute = true;

        /// <summary>
        /// 实体类的前缀
        /// </summary>
        private string p_strEntityPrefix = string.Empty;
        /// <summary>
        /// 实体类的后缀
        /// </summary>
        private string p_strEntityPostfix = string.Empty;

        /// <summary>
        /// 作者名字
        /// </summary>
        private string p_strAuthorName = "李明";

        /// <summary>
        /// 自定义的类名注释。
        /// </summary>
        private string p_strCustomCodeHeaderComment = string.Empty;


        /// <summary>
        /// 当前代码生成器版本
        /// </summary>
        private string p_strECGVersion = "v4.1";

        /// <summary>
        /// 中文名称
        /// </summary>
        private string p_strECGChineseName = "VB/C#.Net实体代码生成工具";

        /// <summary>
        /// 编码方式。默认为Encoding.UTF8
        /// </summary>
        private System.Text.Encoding p_encoding = System.Text.Encoding.UTF8;

        /// <summary>
        /// 字符串分隔符，在实体中使用。
        /// </summary>
        private char p_chrEntityColumnSplit = '┋';

        /// <summary>
        /// 是否自定义代码注释标题Header
        /// </summary>
        private bool p_blnCustomCodeHeaderComment = false;

        /// <summary>
        /// 生成代码的语言类型
        /// </summary>
        private SelreVik.HelpClass.LanguageType p_LanguageType;

        /// <summary>
        /// 自定义程序集。主要是扩展代码生成功能，装入自定义的EntityCodeGenerate类，使其执行代码生成的其他额外工作。
        /// </summary>
        private System.Database.ECGHelper p_ECGHelperCustom;

        /// <summary>
        /// 代码助手类，用于抽象绝大部分静态代码，实现按指定格式生成指定内容。
        /// </summary>
        global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 p_codeHelper;

        #endregion


        #region 内部函数

        /// <summary>
        /// Generation runs synchronously on the UI thread. Disabling the button keeps a second run
        /// from starting until ThreadMethod returns, and the button is re-enabled afterwards.
        /// </summary>
        private void toolBtnGenerateStart_Click(object sender, EventArgs e)
        {
            toolBtnGenerateStart.Enabled = false;
            ThreadMethod();
            toolBtnGenerateStart.Enabled = true;
        }

        /// <summary>
        /// Flips each item on its own. Any state other than Checked, including Indeterminate,
        /// becomes Checked.
        /// </summary>
        private void toolBtnReverseSelect_Click(object sender, EventArgs e)
        {
            // Uses indices rather than CheckedItems because the check states change inside the
            // loop.
            for (int i = 0; i < chkListAllTable.Items.Count; i++)
            {
                System.Windows.Forms.CheckState cs = chkListAllTable.GetItemCheckState(i);
                if (cs == System.Windows.Forms.CheckState.Checked)
                {
                    chkListAllTable.SetItemCheckState(i, System.Windows.Forms.CheckState.Unchecked);

                }
                else{
                    chkListAllTable.SetItemCheckState(i, System.Windows.Forms.CheckState.Checked);
                }
            }
        }

        /// <summary>
        /// Stops whatever thread is held in p_Thread.
        /// </summary>
        private void btnGenerateEnd_Click(object sender, EventArgs e)
        {
            p_Thread.Abort();
        }

        /// <summary>
        /// Runs on every resize, including the one caused by maximizing in the constructor.
        /// </summary>
        private void ECGPartSelect_SizeChanged(object sender, EventArgs e)
        {
            FrmSizeChange();
        }

        /// <summary>
        /// Opens the save dialog only when at least one table is ticked. The file itself is written
        /// in saveFileDialog1_FileOk once the user confirms a name.
        /// </summary>
        private void toolBtnExportSelect_Click(object sender, EventArgs e)
        {
            CheckedListBox.CheckedItemCollection cic = chkListAllTable.CheckedItems;
            if (cic.Count > 0)
            {
                saveFileDialog1.ShowDialog(this);
            }
            else
            {
                MessageBox.Show("请选择所要生成实体的目标表！");
            }
        }

        /// <summary>
        /// Writes the ticked names as a DataSet named "select" with one table "item" and one column
        /// "table_name". The import handler reads that layout back through Tables[0].
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                CheckedListBox.CheckedItemCollection cic = chkListAllTable.CheckedItems;

                System.Data.DataSet dsSelectItem = new System.Data.DataSet("select");
                System.Data.DataTable dt = new System.Data.DataTable("item");
                System.Data.DataColumn dc = new System.Data.DataColumn("table_name");
                dt.Columns.Add(dc);
                // Names are stored in CheckedItems order, which follows the list order. Two ticked
                // tables give two item rows.
                for (int i = 0; i < cic.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["table_name"] = cic[i].ToString();
                    dt.Rows.Add(dr);
                }
                dt.AcceptChanges();

                dsSelectItem.Tables.Add(dt);
                dsSelectItem.AcceptChanges();

                // WriteXml uses the DataSet and table names as element names, giving a select root
                // with one item element per name. Any I/O error is caught below and shown as a
                // message.
                dsSelectItem.WriteXml(saveFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("导出异常：" + ex.Message);
            }
        }
        
        /// <summary>
        /// The file is read in openFileDialog1_FileOk, which runs only after the user confirms a
        /// file.
        /// </summary>
        private void toolBtnImportSelect_Click(object sender, EventArgs e)
        {
            openFileDialog1.ShowDialog(this);
        }

        /// <summary>
        /// Replaces the whole selection: each list item is ticked if the file contains its name and
        /// unticked otherwise. Names in the file that are not in the list are ignored.
        /// </summary>
        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                System.Data.DataSet dsSelectItem = new System.Data.DataSet();
                // ReadXml infers the schema from the file. For the export layout, the item table
                // becomes Tables[0] with a table_name column.
                dsSelectItem.ReadXml(openFileDialog1.FileName);
                // A file without tables throws here, and a first table without a table_name column
                // throws at Select below. Both cases end in the import error message.
                DataTable dt = dsSelectItem.Tables[0]; ;
                for (int i = 0; i < chkListAllTable.Items.Count; i++)
                {
                    // Single quotes are doubled for the filter expression, so a table named it's
                    // is matched as 'it''s'. This freshly created DataSet keeps the default
                    // case-insensitive comparison, unlike the main table list.
                    DataRow[] drs = dt.Select("table_name = '" + chkListAllTable.Items[i].ToString().Replace("'", "''") + "' ");
                    if (drs.Length > 0)
                    {
                        chkListAllTable.SetItemCheckState(i, System.Windows.Forms.CheckState.Checked);
                    }
                    else
                    {
                        chkListAllTable.SetItemCheckState(i, System.Windows.Forms.CheckState.Unchecked);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("导入异常：" + ex.Message);
            }
        }
        #endregion

        #region 私有函数

        /// <summary>
        /// The list takes the form's outer width minus 10 and outer height minus 100, and the
        /// progress bar sits right under it at the same width. For a 900x520 form, the list is
        /// 890x420 and the bar's top is 29+420=449.
        /// </summary>
        private void FrmSizeChange()
        {
            try
            {
                int intTempWidth, intTempHeight;
                intTempWidth = this.Size.Width;
                intTempHeight = this.Size.Height;
                chkListAllTable.Width = intTempWidth - 10;
                chkListAllTable.Height = intTempHeight - 100;
                progressBar1.Left = chkListAllTable.Left;
                progressBar1.Top = chkListAllTable.Top + chkListAllTable.Height;
                progressBar1.Width = chkListAllTable.Width;
            }
            catch
            {
                // If any size assignment throws, the form is widened or heightened to at least 200
                // pixels. The resulting SizeChanged then runs this method again.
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
        /// 执行选择的实体代码生成
        /// </summary>
        private void ThreadMethod()
        {
            // Calls the generator directly on the calling thread, so the progress bar and message
            // boxes run on the UI thread.
            GenerateSelectEntityCode();
        }

        /// <summary>
        /// 生成选择的实体代码
        /// </summary>
        private void GenerateSelectEntityCode()
        {
            //获取选定的表名
            CheckedListBox.CheckedItemCollection cic = chkListAllTable.CheckedItems;
            // With nothing ticked, no settings are loaded and only the warning is shown.
            if (cic.Count > 0)
            {
                try
                {
                    progressBar1.Visible = true;
                    // One step per ticked name. With five names, Maximum is 5 and the bar reaches
                    // 5 after the last one.
                    progressBar1.Minimum = 0; progressBar1.Maximum = cic.Count;
                    progressBar1.Value = 0;
                    p_dstDBTypeXmlSet = new DataSet();
                    // Loaded fresh on each run, so edits to the type-mapping XML between runs take
                    // effect. A missing or invalid file throws, and the catch below reports it
                    // before any file is written.
                    p_dstDBTypeXmlSet.ReadXml(p_strXmlDocFilePath);
                    // This static builder is handed to the helper and, for non-SQLite and
                    // non-Custom databases, to the column query by ref. It collects type-mapping
                    // log text during the run and is dropped in finally.
                    p_s_sbLogCSharpTypeFromDbType = new System.Text.StringBuilder(500);
                    // One helper serves every table in the run and is also used by
                    // GenerateCodeEndSet afterwards. It carries the namespace, the column split
                    // character, the language, the database type, the connection string and the
                    // OR-map flag.
                    p_codeHelper = new global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2(p_strECGChineseName, p_strECGVersion, p_strEntityNamespace, p_chrEntityColumnSplit, p_s_sbLogCSharpTypeFromDbType,
                        p_LanguageType,p_dbType,p_strDBConnectString,p_blnChkORMap,p_dstDBTypeXmlSet);

                    for (int intTabIndex = 0; intTabIndex < cic.Count; intTabIndex++)
                    {
                        string strTabName = cic[intTabIndex].ToString();
                        // The lookup is case-sensitive because of the constructor setting, and the
                        // quotes are doubled as in the import handler. When no row matches, the
                        // table is skipped, but the progress bar still advances.
                        System.Data.DataRow[] drs = p_dtblAllTable.Select(" table_name='" + strTabName.Replace("'", "''") + "' ");
                        if (drs.Length > 0)
                        {
                            System.Data.DataRow dr = drs[0];
                            GenerateSpecifyTableEntityCode(dr);
                        }
                        progressBar1.Value = intTabIndex + 1;
                    }

                    // Runs once after all tables, with the same helper, the database type, the
                    // application directory and the output path.
                    GenerateCodeEndSet(p_codeHelper, p_dbType);

                    MessageBox.Show("实体代码生成成功！请仔细阅读 相关配置 目录下“配置说明4.txt”文档！\n谢谢使用，欢迎交流并提出你的宝贵建议！");
                    // Starting a folder path opens it in the shell so the user can see the
                    // generated files. It runs only when every table and the end step succeeded.
                    System.Diagnostics.Process.Start(p_strEntityPath);
                }
                catch (Exception se)
                {
                    MessageBox.Show("错误：" + se.Message);
                }
                finally
                {
                    // Runs on success and failure alike, hiding the bar and releasing the per-run
                    // XML and log so the next run starts from scratch.
                    progressBar1.Visible = false;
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
        /// 根据指定表生成指定的实体代码
        /// </summary>
        /// <param name="drTableInfo">指定的表信息</param>
        private void GenerateSpecifyTableEntityCode(System.Data.DataRow drTableInfo)
        {
            System.Data.DataRow drSelectedTable = drTableInfo;
            // Prefix and postfix wrap the raw name. With prefix "T" and postfix "Entity", table
            // orders becomes TordersEntity.
            string strEntityTableName = p_strEntityPrefix + drSelectedTable["table_name"].ToString() + p_strEntityPostfix;

            //数据表备注
            string strTableComment = drSelectedTable["comments"].ToString();
            // An empty table comment falls back to the entity class name, so the generated
            // comments are never blank.
            if (string.IsNullOrEmpty(strTableComment))
            {
                strTableComment = strEntityTableName;
            }
            SelreVik.HelpClass.PublicDatabaseAccess pda = new SelreVik.HelpClass.PublicDatabaseAccess();
            System.Data.DataTable tableColumnsInfo = new DataTable();
            // Each source needs its own columns in the table-list row: SQLite parses the stored
            // CREATE statement from "sql", Custom asks the custom helper with table_schema and
            // table_name, and the others query the database with the connection string.
            if(p_dbType == DataBaseType.SQLite)
            {
                tableColumnsInfo = pda.GetSQLiteColumnInfoFromCreateTableSQL(drSelectedTable["table_name"].ToString(), drSelectedTable["sql"].ToString());
            }
            else if (p_dbType == SelreVik.HelpClass.DataBaseType.Custom)
            {
                tableColumnsInfo =
                    p_ECGHelperCustom.GetAllColumnAndCommentFromTable(drSelectedTable["table_schema"].ToString(),drSelectedTable["table_name"].ToString()).Tables[0];
                
            }
            else
            {
                tableColumnsInfo = pda.GetAllColAndCommentFromTab(p_strDBConnectString, drSelectedTable["table_name"].ToString(), p_dbType,ref p_s_sbLogCSharpTypeFromDbType).Tables[0];
            }

            // Column info that has a table_schema column may hold the same table name under
            // several owners. Distinct owners are collected in first-seen order.
            if (tableColumnsInfo.Columns.Contains("table_schema"))
            {
                List<string> lstStr = new List<string>();
                for (int i = 0; i < tableColumnsInfo.Rows.Count; i++)
                {
                    if (!lstStr.Contains(tableColumnsInfo.Rows[i]["table_schema"].ToString()))
                    {
                        lstStr.Add(tableColumnsInfo.Rows[i]["table_schema"].ToString());
                    }
                }
                // Each owner gets its own cloned table holding only its rows. Because every owner
                // in lstStr comes from at least one row, Rows[0] always exists and gives that
                // owner's table name. With owners A and B, two files are written, into the A and B
                // subfolders.
                if (lstStr.Count > 1)
                {
                    for (int i = 0; i < lstStr.Count; i++)
                    {
                        DataTable dtTemp = tableColumnsInfo.Clone();
                        DataRow[] drs = tableColumnsInfo.Select("table_schema='" + lstStr[i].Replace("'", "''") + "'");
                        for (int j = 0; j < drs.Length; j++)
                        {
                            dtTemp.ImportRow(drs[j]);
                        }
                        dtTemp.AcceptChanges();
                        GenerateSpecifyTableEntityCode(lstStr[i], dtTemp.Rows[0]["table_name"].ToString(), strTableComment, dtTemp);
                    }
                }//不同的所有者下存在相同的表名
                else
                {
                    // A single owner, or no owner at all, is written straight into the output
                    // folder because the schema argument is null.
                    GenerateSpecifyTableEntityCode(null, drSelectedTable["table_name"].ToString(), strTableComment, tableColumnsInfo);
                }
            }
            else
            {
                GenerateSpecifyTableEntityCode(null, drSelectedTable["table_name"].ToString(), strTableComment, tableColumnsInfo);
            }
        }

        /// <summary>
        /// 生成指定表的代码
        /// </summary>
        /// <param name="strTableSchema">表的所有者（如果有）</param>
        /// <param name="strTableName">选定表名</param>
        /// <param name="strTableComments">表备注</param>
        /// <param name="dtCol">表结构</param>
        private void GenerateSpecifyTableEntityCode(string strTableSchema,string strTableName,string strTableComments,DataTable dtCol)
        {
            //实体类名称
            string strEntityTableName = p_strEntityPrefix + strTableName + p_strEntityPostfix;

            //数据表备注
            string strTableComment = strTableComments;
            if (string.IsNullOrEmpty(strTableComment))
            {
                strTableComment = strEntityTableName;
            }

            // 获取表的主键列表
            string strTableRow;
            // Collects primary-key column names. Keys id and code give
            // Description("Primary:id,code"), and no key gives Description("Primary:").
            string strClassPrimaryFields = "";
            foreach (DataRow columnsRow in dtCol.Rows)
            {
                strTableRow = columnsRow["constraint_type"].ToString();
                if (strTableRow == "P")
                {
                    strClassPrimaryFields += columnsRow["column_name"].ToString() + ",";
                }
            }
            // Trim(',') removes the trailing separator left by the loop.
            strClassPrimaryFields = "Description(\"Primary:" + strClassPrimaryFields.Trim(',') + "\")";

            //生成数据表相应列（属性）代码

            //实体注释Header部分头注释代码
            string strCustomHeader = "";
            string strHeader = "";
            // Only one of the two headers is built. The same flag picks that header again when the
            // file text is assembled.
            if (p_blnCustomCodeHeaderComment)
            {
                strCustomHeader = GetCustomHeader(p_codeHelper, strEntityTableName, strTableComment, p_strEntityNamespace, p_strCustomCodeHeaderComment, strClassPrimaryFields);
            }
            else
            {
                strHeader = GetHeader(p_codeHelper, strEntityTableName, strTableComment, p_strAuthorName, p_strEntityNamespace, strClassPrimaryFields);
            }

            // Header for the separate column-name class. It is used only when p_blnChkEntityColumn
            // is set.
            string strEntitysHeader = GetTableColumnHeader(p_codeHelper, strEntityTableName, strTableComment, p_strAuthorName, p_strEntityNamespace, strClassPrimaryFields);

            //声明属性、方法部分
            string strPrivate = p_codeHelper.GetPrivateFieldRegion();
            string strPublic = p_codeHelper.GetPublicFieldRegion();
            string strTableColumnStatic = p_codeHelper.GetTableColumnStaticColumnInfoRegion();

            // The static class for the separate column section starts with its region and a
            // table-name constant. Each column adds an entry to it in the loop.
            strTableColumnStatic += GetTableNameStaticReadOnly(p_codeHelper, strEntityTableName, strTableComment);

            //所有列的静态类
            string strTableColumnStaticAll = "\n" + p_codeHelper.GetTableColumnStaticColumnInfoRegion() + 
                p_codeHelper.GetTableNameStaticReadOnly(strEntityTableName, strTableComment,"s_");

            // Each column adds one private field, one public property and one static entry to each
            // of the two column-info sections, all in row order.
            foreach (DataRow columnsRow in dtCol.Rows)
            {
                string tableColumn = columnsRow["column_name"].ToString();
                string tableColumnComment = columnsRow["comments"].ToString();
                string tableColumnType = columnsRow["data_type"].ToString();
                if (string.IsNullOrEmpty(tableColumnComment))
                {
                    tableColumnComment = tableColumn;
                }
                // DBNull is not null, but its ToString is empty, so only an explicit "N" (any
                // case) marks the comment. Comment name becomes name(NOT NULL).
                if (dtCol.Columns.Contains("nullable") && columnsRow["nullable"] != null && columnsRow["nullable"].ToString().ToUpper() == "N")
                {
                    tableColumnComment += "(NOT NULL)";
                }

                string strColumnConstraintType = columnsRow["constraint_type"].ToString();
                // Primary-key columns get DataObjectField(true) and all others
                // DataObjectField(false).
                string strIsPrimaryKey = strColumnConstraintType == "P" ? "true" : "false";
                string strAttribute = "DataObjectField(" + strIsPrimaryKey + ")";

                // The data_scale value is read only when the earlier conditions hold. An Oracle
                // NUMBER with scale 2 becomes NUMBER_2, and scale 0 becomes NUMBER_0. An empty or
                // negative scale leaves the type unchanged.
                if (DataBaseType.Oracle == p_dbType && tableColumnType == "NUMBER" && columnsRow["data_scale"] != null && columnsRow["data_scale"].ToString().Trim() != "" && Convert.ToInt32(columnsRow["data_scale"].ToString()) >= 0)
                {
                    tableColumnType = tableColumnType + "_" + columnsRow["data_scale"].ToString();
                }
                // The comparison ignores case, but the original spelling is kept. NUMERIC with
                // scale 4 becomes NUMERIC_4, for both SqlServer types.
                if ((DataBaseType.SqlServer == p_dbType || DataBaseType.SqlServer2005_2008 == p_dbType) && tableColumnType.ToLower() == "numeric" && columnsRow["data_scale"] != null && columnsRow["data_scale"].ToString().Trim() != "" && Convert.ToInt32(columnsRow["data_scale"].ToString()) >= 0)
                {
                    tableColumnType = tableColumnType + "_" + columnsRow["data_scale"].ToString();
                }
                // For OleDb, every column type with a non-negative scale gets the suffix. This
                // branch requires the data_scale column to exist.
                if (DataBaseType.OleDb == p_dbType && columnsRow["data_scale"] != null && columnsRow["data_scale"].ToString().Trim() != "" && Convert.ToInt32(columnsRow["data_scale"].ToString()) >= 0)
                {
                    tableColumnType = tableColumnType + "_" + columnsRow["data_scale"].ToString();
                }
                

                //生成属性描述信息（包括Private、Public、EndRegion）							
                strPrivate += GetPrivate(p_codeHelper, tableColumn, tableColumnType, p_dbType);
                strPublic += GetPublic(p_codeHelper, tableColumn, tableColumnComment, tableColumnType, strAttribute, p_dbType);

                strTableColumnStatic += GetTableColumnStaticReadOnly(p_codeHelper, strEntityTableName, strTableComment, tableColumn,tableColumnComment,tableColumnType, p_dbType);
                strTableColumnStaticAll += p_codeHelper.GetTableColumnStaticReadOnly(strEntityTableName, strTableComment, tableColumn, tableColumnComment, tableColumnType,"s_");
            }
            // Each accumulated region is closed once, after all columns, so the region markers
            // stay balanced.
            strPrivate += "        " + p_codeHelper.GetEndRegion() + "\r\n";
            strPublic += "        " + p_codeHelper.GetEndRegion() + "\r\n";
            strTableColumnStatic += "        " + p_codeHelper.GetEndRegion() + "\r\n";
            strTableColumnStaticAll += "        " + p_codeHelper.GetEndRegion() + "\r\n";

            string strORMap = GetEntityORMap(p_codeHelper, strEntityTableName);

            // Two separate class-closing strings: one ends the entity class and the other ends the
            // column-name class in strBody.
            string strTail = GetTail(p_codeHelper);
            string strTailEntitys = GetTail(p_codeHelper);

            string strEntitysText = string.Empty;
            // File order: header, private fields, properties, OR-map, the optional "s_" static
            // section, then the class close. The entity collection and the column-name class
            // follow if their flags are set, and the namespace close always comes last.
            if (p_blnChkEntityStaticAttribute)
            {
                strEntitysText = (p_blnCustomCodeHeaderComment ? strCustomHeader : strHeader) + strPrivate + strPublic + strORMap + strTableColumnStaticAll + strTail;
            }
            else
            {
                strEntitysText = (p_blnCustomCodeHeaderComment ? strCustomHeader : strHeader) + strPrivate + strPublic + strORMap + strTail;
            }
            string strEntitysTableColumn = "";
            string strBody = strEntitysHeader + strTableColumnStatic + strTailEntitys;

            // The collection code is always built but is added to the file only when
            // p_blnChkEntitys is set.
            strEntitysTableColumn = GetEntitys(p_codeHelper, strEntityTableName, strTableComment, p_strAuthorName, p_strEntityNamespace);
            if (p_blnChkEntitys)
            {
                strEntitysText += strEntitysTableColumn;
            }
            if (p_blnChkEntityColumn)
            {
                strEntitysText += strBody;
            }
            strEntitysText += GetTailLast(p_codeHelper);

            // Null or empty schema writes into the output folder directly. Otherwise backslashes
            // are trimmed from both ends of the path before the schema folder is added, so C:\out\
            // with owner dbo gives C:\out\dbo.
            if (string.IsNullOrEmpty(strTableSchema))
            {
                // The file name is the entity class name plus the extension the helper reports for
                // the chosen language.
                global::EntitysCodeGenerate.HelpClass.OtherClass.WriteFile(p_strEntityPath, strEntityTableName + p_codeHelper.GetEntityFileExtensionName(), strEntitysText, p_encoding);
            }
            else
            {
                global::EntitysCodeGenerate.HelpClass.OtherClass.WriteFile(p_strEntityPath.Trim('\\') + "\\" + strTableSchema, strEntityTableName + p_codeHelper.GetEntityFileExtensionName(), strEntitysText, p_encoding);
            }
        }

        /// <summary>
        /// Standard header with the author name and the primary-key Description text.
        /// </summary>
        private string GetHeader(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 p_codeHelper, string strEntityTableName, string strTableComment, string p_strAuthorName, string p_strEntityNamespace, string strClassPrimaryFields)
        {
            return p_codeHelper.GetHeader(strEntityTableName, strTableComment, p_strAuthorName, p_strEntityNamespace, strClassPrimaryFields);
        }
        
        /// <summary>
        /// Header built from the user's custom comment text instead of the author name.
        /// </summary>
        private string GetCustomHeader(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 p_codeHelper, string strEntityTableName, string strTableComment, string strEntityNamespace, string strCustomCodeCommentHeader, string strClassPrimaryFields)
        {
            return p_codeHelper.GetCustomHeader(strEntityTableName, strTableComment, strEntityNamespace, strCustomCodeCommentHeader,strClassPrimaryFields);
        }
        
        /// <summary>
        /// Closes one class, with a leading tab for indentation.
        /// </summary>
        private string GetTail(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 p_codeHelper)
        {
            return "\t" + p_codeHelper.GetTail(SelreVik.HelpClass.VBType.Class);
        }
        
        /// <summary>
        /// Closes the namespace, preceded by a line break. It is appended once, at the very end of
        /// the file text.
        /// </summary>
        private string GetTailLast(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 p_codeHelper)
        {
            string strTail = "\r\n" + p_codeHelper.GetTail(SelreVik.HelpClass.VBType.Namespace);
            return strTail;
        }
        
        /// <summary>
        /// Private backing field for one column, based on its name and its possibly suffixed type.
        /// </summary>
        private string GetPrivate(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 p_codeHelper, string strColName, string strColType, SelreVik.HelpClass.DataBaseType p_dbType)
        {
            return p_codeHelper.GetPrivate(strColName, strColType);
        }
        
        /// <summary>
        /// Public property carrying the column comment and the DataObjectField attribute.
        /// </summary>
        private string GetPublic(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 p_codeHelper, string strColName, string strColComments, string strColType, string strAttribute, SelreVik.HelpClass.DataBaseType p_dbType)
        {
            return p_codeHelper.GetPublic(strColName, strColComments, strColType, strAttribute);
        }
        
        /// <summary>
        /// Collection code for the entity, named after the entity class.
        /// </summary>
        private string GetEntitys(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 p_codeHelper, string strEntityTableName, string strTableComment, string p_strAuthorName, string p_strEntityNamespace)
        {
            return p_codeHelper.GetEntitys(strEntityTableName, strTableComment, p_strAuthorName, p_strEntityNamespace);
        }

        /// <summary>
        /// OR-map section, included in the file text whether or not p_blnChkORMap is set. That flag
        /// is passed only to the helper's constructor.
        /// </summary>
        private string GetEntityORMap(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 p_codeHelper, string strEntityTableName)
        {
            return p_codeHelper.GetEntityORMap(strEntityTableName);

        }

        /// <summary>
        /// Opening of the separate column-name class, with the same inputs as the standard header.
        /// </summary>
        private string GetTableColumnHeader(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 p_codeHelper, string strEntityTableName, string strTableComment, string p_strAuthorName, string p_strEntityNamespace, string strPrimaryFields)
        {
            return p_codeHelper.GetTableColumnHeader(strEntityTableName, strTableComment, p_strAuthorName, p_strEntityNamespace, strPrimaryFields);
        }

        /// <summary>
        /// One static column entry for the separate column-name class, without the "s_" prefix used
        /// in the embedded section.
        /// </summary>
        private string GetTableColumnStaticReadOnly(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 p_codeHelper, string strEntityTableName, string strTableComments, string strColumnName, string strColComments, string strColDbType, SelreVik.HelpClass.DataBaseType p_dbType)
        {
            return p_codeHelper.GetTableColumnStaticReadOnly(strEntityTableName, strTableComments, strColumnName, strColComments, strColDbType);
        }

        /// <summary>
        /// Table-name constant that opens the separate column-name class.
        /// </summary>
        private string GetTableNameStaticReadOnly(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 p_codeHelper, string strEntityTableName, string strTableComments)
        {
            return p_codeHelper.GetTableNameStaticReadOnly(strEntityTableName, strTableComments);
        }
        
        /// <summary>
        /// Set once when the class is initialized and passed to the end-of-run step.
        /// </summary>
        private static string p_s_ECG_CurrentDirectory = ECGConsts.m_ECG_CurrentDirectory;
        /// <summary>
        /// Static, so all instances of this form share it. GenerateSelectEntityCode replaces it at
        /// the start of a run and sets it to null in finally.
        /// </summary>
        internal static System.Text.StringBuilder p_s_sbLogCSharpTypeFromDbType = new System.Text.StringBuilder(500);
        /// <summary>
        /// Called once per successful run, after the last table file is written.
        /// </summary>
        private void GenerateCodeEndSet(global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 p_codeHelper, SelreVik.HelpClass.DataBaseType dbType)
        {
            p_codeHelper.GenerateCodeEndSet(dbType, p_s_ECG_CurrentDirectory, p_strEntityPath);
        }
       
        #endregion

    }
}
