/*
 * Shows a window in which the user picks database tables from a checked list and generates one
 * entity source file per picked table (or per table and schema). The constructor stores the
 * connection and generation settings, and fills the list from the "table_name" column of the table
 * list it receives. The generate button runs the whole job on the UI thread. Each run loads the
 * type-mapping and default-value XML files and builds one LanguageCodeHelper4_4 that every
 * per-table step shares. For each picked name it reads the column metadata, builds the code text
 * region by region through that helper and writes the file. The picked names can also be saved to
 * an XML file and loaded back, which replaces the current check marks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using SelreVik.HelpClass;
using System.Database;
using System.Database.ORMap;
using EntitysCodeGenerate.HelpClass;

namespace EntitysCodeGenerate
{
    /// <summary>
    /// Holds every generation setting as a private field set once by the constructor; the per-table
    /// methods read these fields rather than taking them as arguments.
    /// </summary>
    public class ECGPartSelect4_4 : Form
    {
        #region 界面设计
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on the explicit Dispose path, then lets the
            // base Form release its own handles.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ECGPartSelect4_4));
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
            // ECGPartSelect4_4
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

        /// <summary>
        /// Each item is a "table_name" value from p_dtblAllTable; its ToString text is the key used
        /// later for lookup, export and import, and its check state is the selection that
        /// generation reads.
        /// </summary>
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

        #region 变量
        /// <summary>
        /// 生成变量
        /// </summary>
        private DataTable p_dtblAllTable = new DataTable();
        //数据库类型
        private SelreVik.HelpClass.DataBaseType p_dbType;
        //数据库连接字符串
        private string p_strDBConnectString = string.Empty;

        //收集关于数据库的所有数据
        internal static StringBuilder p_s_sbLogCSharpTypeFromDbType = new StringBuilder(500);
        /// <summary>
        /// Path of the XML file read into p_dstDBTypeXmlSet at the start of every generation run;
        /// if it cannot be read, the run stops before any file is written.
        /// </summary>
        private string p_strXmlDocFilePath = string.Empty;
        /// <summary>
        /// Path of the default-value XML, read into a local DataSet on each run and handed to the
        /// code helper.
        /// </summary>
        private string p_strXmlDefaultValuePath = string.Empty;
        /// <summary>
        /// Rebuilt at the start of each run and set to null in its finally block, so it holds data
        /// only while a run is in progress.
        /// </summary>
        private DataSet p_dstDBTypeXmlSet = new DataSet();

        /// <summary>
        /// Output folder: files go here, or into a subfolder named after the schema; after a
        /// successful run the folder is also opened through the shell.
        /// </summary>
        private string p_strEntityPath = string.Empty;
        private string p_strEntityNamespace = "SelreVik.Entity";
        /// <summary>
        /// Passed unchanged to the code helper when it is constructed.
        /// </summary>
        private bool p_blnChkORMap = true;
        /// <summary>
        /// When true, the entity collection class text is appended to each generated file.
        /// </summary>
        private bool p_blnChkEntitys = true;
        /// <summary>
        /// When true, the separate column-information class is appended to each generated file.
        /// </summary>
        private bool p_blnChkEntityColumn = true;
        /// <summary>
        /// When true, the "s_"-prefixed static column region is embedded in the entity class
        /// itself.
        /// </summary>
        private bool p_blnChkEntityStaticAttribute = true;

        /// <summary>
        /// This and the prefix/postfix fields below are only forwarded to the LanguageCodeHelper4_4
        /// constructor.
        /// </summary>
        private bool p_blnPartial = false;
        private bool p_blnSchema = true;
        private string p_strEntityPrefix = string.Empty;
        private string p_strEntityPostfix = string.Empty;
        private string p_strColumnPrefix = string.Empty;
        private string p_strColumnPostfix = string.Empty;

        /// <summary>
        /// These "Imp" strings are also only forwarded, unchanged, to the helper.
        /// </summary>
        private string p_strImpNamespace = string.Empty;
        private string p_strImpAttributeEntity = string.Empty;
        private string p_strImpAttributeEntityColumn = string.Empty;
        private string p_strImpEntityMethod = string.Empty;
        private string p_strImpEntitysMethod = string.Empty;
        private string p_strImpAttributeEntitys = string.Empty;

        /// <summary>
        /// Chooses between GetCustomHeader, which uses p_strCustomCodeHeaderComment, and GetHeader,
        /// which uses p_strAuthorName.
        /// </summary>
        private bool p_blnCustomCodeHeaderComment;
        /// <summary>
        /// The initializer is always overwritten by the constructor argument.
        /// </summary>
        private string p_strAuthorName = "王明";
        private string p_strCustomCodeHeaderComment = string.Empty;
        private string p_strECGVersion = "4.4";
        private SelreVik.HelpClass.LanguageType p_LanguageType;
        private string p_strECGChineseName = "VB/C#.Net实体代码生成工具";
        /// <summary>
        /// Encoding handed to OtherClass.WriteFile for every generated file.
        /// </summary>
        private System.Text.Encoding p_encoding = System.Text.Encoding.UTF8;
        /// <summary>
        /// Only dereferenced when p_dbType is Custom, where it supplies the column metadata for
        /// each table.
        /// </summary>
        ECGHelper p_ECGHelperCustom = null;

        /// <summary>
        /// Created anew at the start of each run; the per-table methods use it, so they must only
        /// run after GenerateSelectEntityCode has set it.
        /// </summary>
        private LanguageCodeHelper4_4 p_codeHelper;

        //分列符
        private char p_chrEntityColumnSplit = '┋';

        //当前线程
        private Thread p_Thread;
        #endregion

        #region 构造函数
        /// <summary>
        /// 原生构造函数，用于生成时的构造
        /// </summary>
        public ECGPartSelect4_4(DataTable dtblAllTable, SelreVik.HelpClass.DataBaseType p_dbType, string strDBConnectString, string strXmlDocFilePath,
            string strEntityPath, string strEntityNamespace, bool blnChkORMap, bool blnChkEntitys, bool blnChkEntityColumn, bool blnChkEntityStaticAttribute,
            bool blnPartial, string strEntityPrefix, string strEntityPostfix, bool blnCustomCodeHeaderComment, string strAuthorName, string strCustomCodeHeaderComment,
            string strECGVersion, SelreVik.HelpClass.LanguageType languageType, string strECGChineseName, System.Text.Encoding encoding, ECGHelper ecgCustom, string strXmlDefaultValuePath,
            string strColumnPrefix, string strColumnPostfix, string strImpNamespace, string strImpAttributeEntity, string strImpAttributeEntityColumn, string strImpEntityMethod,
            string strImpEntitysMethod, string strImpAttributeEntitys, bool blnSchema)
        {
            // Must run first because the rest of the constructor fills chkListAllTable and
            // toolLblState, which InitializeComponent creates.
            InitializeComponent();
            // Keeps a reference to the caller's DataTable, so the CaseSensitive change below also
            // affects the caller's object.
            this.p_dtblAllTable = dtblAllTable;
            // Makes the later Select filters on table_name match case exactly, so two tables whose
            // names differ only by case remain separate.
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

            this.Text = p_strECGChineseName + "(EntitysCodeGenerate)";
            this.chkListAllTable.Items.Clear();
            // Adds one item per row in row order; duplicate names would appear twice, and lookups
            // would always return the first matching row.
            for (int i = 0; i < this.p_dtblAllTable.Rows.Count; i++)
            {
                this.chkListAllTable.Items.Add(this.p_dtblAllTable.Rows[i]["table_name"]);
            }
            // Status text shows the total table count and a hint that typing a first letter moves
            // to a matching item.
            this.toolLblState.Text = "共 " + this.p_dtblAllTable.Rows.Count.ToString() + " 个(按下首字母可快速定位选择)";
            // The window opens maximized; FrmSizeChange is also called directly so the layout is
            // correct even before any resize event fires.
            this.WindowState = FormWindowState.Maximized;
            // The progress bar stays hidden until a run starts.
            progressBar1.Visible = false;
            FrmSizeChange();
        }
        #endregion

        #region 事件
        /// <summary>
        /// 生成选中的表的代码
        /// </summary>
        private void toolBtnGenerateStart_Click(object sender, EventArgs e)
        {
            // ThreadMethod runs synchronously on the UI thread, so the button comes back only
            // after every table is written and the result message box is closed.
            this.toolBtnGenerateStart.Enabled = false;
            ThreadMethod();
            this.toolBtnGenerateStart.Enabled = true;
        }
        /// <summary>
        /// 反向选择
        /// </summary>
        private void toolBtnReverseSelect_Click(object sender, EventArgs e)
        {
            // Inverts each item: only Checked becomes Unchecked, so Indeterminate items also end
            // up Checked.
            for (int i = 0; i < this.chkListAllTable.Items.Count; i++)
            {
                CheckState state1 = this.chkListAllTable.GetItemCheckState(i);
                if (state1 == CheckState.Checked)
                {
                    this.chkListAllTable.SetItemCheckState(i, CheckState.Unchecked);
                }
                else
                {
                    this.chkListAllTable.SetItemCheckState(i, CheckState.Checked);
                }
            }
        }

        private void btnGenerateEnd_Click(object sender, System.EventArgs e)//暂未用
        {
            this.p_Thread.Abort();
        }
        /// <summary>
        /// 改变界面大小
        /// </summary>
        private void ECGPartSelect_SizeChanged(object sender, System.EventArgs e)
        {
            FrmSizeChange();
        }
        /// <summary>
        /// “导出选择”
        /// </summary>
        private void toolBtnExportSelect_Click(object sender, System.EventArgs e)
        {
            // With nothing checked the save dialog is never shown; the actual export happens in
            // saveFileDialog1_FileOk after the user confirms a file name.
            CheckedListBox.CheckedItemCollection itemList = chkListAllTable.CheckedItems;
            if (itemList.Count > 0)
            {
                saveFileDialog1.ShowDialog(this);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("请选择所要生成实体的目标表！");
                return;
            }
        }
        /// <summary>
        /// 导出选择工作已选中的表
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                CheckedListBox.CheckedItemCollection itemList = chkListAllTable.CheckedItems;
                // Writes a DataSet named "select" holding a table "item" with one column,
                // table_name; with tables A and B checked, the XML holds two item elements whose
                // table_name values are A and B.
                DataSet DataSet1 = new DataSet();
                DataSet1.DataSetName = "select";
                DataTable DataTable1 = new DataTable();
                DataTable1.TableName = "item";
                DataColumn DataColumn = new DataColumn("table_name");
                DataTable1.Columns.Add(DataColumn);
                for (int i = 0; i < itemList.Count; i++)
                {
                    DataRow DataRow = DataTable1.NewRow();
                    DataRow["table_name"] = itemList[i].ToString();
                    DataTable1.Rows.Add(DataRow);
                }
                DataTable1.AcceptChanges();
                DataSet1.Tables.Add(DataTable1);
                DataSet1.AcceptChanges();
                // WriteXml writes the file at the chosen path, replacing any existing file there.
                DataSet1.WriteXml(saveFileDialog1.FileName);
            }
            catch (Exception err)
            {
                // Any failure is reported in a message box; e.Cancel is left unset, so the dialog
                // still closes.
                System.Windows.Forms.MessageBox.Show("导出异常：" + err.Message);
            }
        }
        /// <summary>
        /// “导入选择”
        /// </summary>
        private void toolBtnImportSelect_Click(object sender, System.EventArgs e)
        {
            openFileDialog1.ShowDialog(this);
        }
        /// <summary>
        /// 从导入文件中读取选中的表
        /// </summary>
        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                DataSet DataSet1 = new DataSet();
                XmlReaderSettings settings = new XmlReaderSettings();
                // Ignores DTDs and sets no resolver, so reading the file does not load external
                // definitions or entities.
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(openFileDialog1.FileName, settings))
                {
                    DataSet1.ReadXml(reader);
                }
                // Uses the first table in the file; a file that contains no table causes an
                // exception, which the catch below reports.
                DataTable DataTable1 = DataSet1.Tables[0];
                for (int i = 0; i < chkListAllTable.Items.Count; i++)
                {
                    // Single quotes are doubled for the filter syntax. Each list item is checked
                    // if its name appears in the file and unchecked otherwise, so an import
                    // replaces the whole selection; names in the file that are not in the list are
                    // ignored.
                    if (DataTable1.Select("table_name = '" + chkListAllTable.Items[i].ToString().Replace("'", "''") + "' ").Length > 0)
                    {
                        chkListAllTable.SetItemCheckState(i, CheckState.Checked);
                    }
                    else
                    {
                        chkListAllTable.SetItemCheckState(i, CheckState.Unchecked);
                    }
                }
            }
            catch (Exception err)
            {
                // A file without a table_name column makes Select throw, and the error is reported
                // here.
                System.Windows.Forms.MessageBox.Show("导入异常：" + err.Message);
            }
        }
        #endregion

        #region private method
        /// <summary>
        /// 界面设计
        /// </summary>
        private void FrmSizeChange()
        {
            try
            {
                // Sizes the list from the form's outer size and puts the progress bar directly
                // below it at the same width.
                int intFormWidth, intFormHeight;
                //the new width of the form
                intFormWidth = this.Size.Width;

                //the new height of the form
                intFormHeight = this.Size.Height;

                // Example: a 900×500 form gives an 890×400 list; with the list top at 29, the bar
                // top becomes 429.
                chkListAllTable.Width = intFormWidth - 10;
                chkListAllTable.Height = intFormHeight - 100;

                progressBar1.Left = chkListAllTable.Left;
                progressBar1.Top = chkListAllTable.Top + chkListAllTable.Height;
                progressBar1.Width = chkListAllTable.Width;
            }
            catch
            {
                // If any size assignment throws, the form is enlarged to at least 200 pixels in
                // each dimension that is smaller.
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
        /// 生成线程方法
        /// </summary>
        private void ThreadMethod()
        {
            // Calls the generator directly; no thread is created, so the run blocks the UI thread.
            GenerateSelectEntityCode();
        }
        /// <summary>
        /// 选择性生成代码,即只生成选中的表的代码
        /// </summary> 
        private void GenerateSelectEntityCode()
        {
            // The checked items are read once here; with none checked, a message is shown and
            // nothing is generated.
            CheckedListBox.CheckedItemCollection itemList = chkListAllTable.CheckedItems;
            if (itemList.Count > 0)
            {
                try
                {
                    progressBar1.Visible = true;
                    progressBar1.Minimum = 0;
                    // The maximum equals the checked count, and the value advances once per name,
                    // including names with no matching row.
                    progressBar1.Maximum = itemList.Count;
                    progressBar1.Value = 0;
                    // Both XML files are read again on each run, so changes made to them between
                    // runs are picked up.
                    p_dstDBTypeXmlSet = new DataSet();
                    p_dstDBTypeXmlSet.ReadXml(p_strXmlDocFilePath);

                    DataSet dstColumnDefaultValue = new DataSet();
                    dstColumnDefaultValue.ReadXml(this.p_strXmlDefaultValuePath);

                    //收集关于数据库的所有数据（表结构）
                    p_s_sbLogCSharpTypeFromDbType = new StringBuilder(500);
                    // One helper is built per run from all stored settings and is shared by every
                    // table in the loop and by GenerateCodeEndSet.
                    this.p_codeHelper = new LanguageCodeHelper4_4(p_strECGChineseName, p_strECGVersion, p_strEntityNamespace,
                        p_chrEntityColumnSplit, p_s_sbLogCSharpTypeFromDbType, p_LanguageType,
                        p_dbType, p_strDBConnectString, p_blnChkORMap, p_blnPartial, p_dstDBTypeXmlSet, dstColumnDefaultValue,
                        this.p_strEntityPrefix, this.p_strEntityPostfix, this.p_strColumnPrefix, this.p_strColumnPostfix,
                        this.p_strImpNamespace, this.p_strImpAttributeEntity, this.p_strImpAttributeEntityColumn,
                        this.p_strImpEntityMethod, this.p_strImpEntitysMethod, this.p_strImpAttributeEntitys, p_blnSchema);
                    for (int idx = 0; idx < itemList.Count; idx++)
                    {
                        string name = itemList[idx].ToString();
                        // Exact, case-sensitive match with quotes doubled; for example, the name
                        // O'Hare becomes the filter table_name='O''Hare'. Names that match no row
                        // are skipped silently.
                        DataRow[] rows = p_dtblAllTable.Select(" table_name='" + name.Replace("'", "''") + "' ");
                        if (rows.Length > 0)
                        {
                            DataRow drTableInfo = rows[0];
                            GenerateSpecifyTableEntityCode(drTableInfo);
                        }
                        progressBar1.Value = idx + 1;
                    }


                    // Post-processing runs once, after every table has been written, and receives
                    // the output folder and the program directory.
                    GenerateCodeEndSet(this.p_codeHelper, p_dbType);
                    System.Windows.Forms.MessageBox.Show("实体代码生成成功！请仔细阅读 相关配置 目录下“配置说明4.txt”文档！\n谢谢使用，欢迎交流并提出你的宝贵建议！");
                    // Opens the output folder through the shell only after a run with no errors.
                    System.Diagnostics.Process.Start(p_strEntityPath);
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show("错误：" + e.Message);
                }
                finally
                {
                    // Runs on success or failure: hides the bar and clears the shared XML set and
                    // static builder, which the next run creates again.
                    progressBar1.Visible = false;
                    p_dstDBTypeXmlSet = null;
                    p_s_sbLogCSharpTypeFromDbType = null;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("请选择所要生成实体的目标表！");
            }
        }
        /// <summary>
        /// 生成指定表的实体
        /// </summary>
        /// <param name="drTableInfo">表信息</param>
        private void GenerateSpecifyTableEntityCode(DataRow drTableInfo)
        {
            // Resolves the column metadata for one table row and decides whether one file or one
            // file per schema is written.
            DataRow drTableInfo1 = drTableInfo;
            string strEntityTableName = drTableInfo1["table_name"].ToString();
            string strTableComments = drTableInfo1["comments"].ToString();
            // An empty table comment falls back to the table name.
            if (string.IsNullOrEmpty(strTableComments))
            {
                strTableComments = strEntityTableName;
            }

            PublicDatabaseAccess run = new PublicDatabaseAccess();
            DataTable dt = new DataTable();
            // The column source depends on database type: SQLite parses the stored "sql" create
            // statement; Custom asks the custom helper by schema and name; every other type
            // queries through the connection string and can add to the shared log builder by ref.
            if (p_dbType == SelreVik.HelpClass.DataBaseType.SQLite)
            {
                dt = run.GetSQLiteColumnInfoFromCreateTableSQL(drTableInfo1["table_name"].ToString(), drTableInfo1["sql"].ToString());
            }
            else if (p_dbType == SelreVik.HelpClass.DataBaseType.Custom)
            {
                dt = p_ECGHelperCustom.GetAllColumnAndCommentFromTable(drTableInfo1["table_schema"].ToString(), drTableInfo1["table_name"].ToString()).Tables[0];
            }
            else
            {
                dt = run.GetAllColAndCommentFromTab(p_strDBConnectString, drTableInfo1["table_name"].ToString(), p_dbType, ref p_s_sbLogCSharpTypeFromDbType).Tables[0];
            }
            // Collects the distinct table_schema values from the column rows, in first-seen order.
            if (dt.Columns.Contains("table_schema"))
            {
                List<string> list = new List<string>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (!list.Contains(dt.Rows[i]["table_schema"].ToString()))
                    {
                        list.Add(dt.Rows[i]["table_schema"].ToString());
                    }
                }
                // If columns come from more than one schema, each schema's rows are copied into
                // its own table and generated separately; for example, rows from dbo and sales
                // give two files, placed under the dbo and sales subfolders.
                if (list.Count > 1)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Clone copies only the structure; ImportRow then copies each matching row
                        // with its values.
                        DataTable clone = dt.Clone();
                        DataRow[] rows = dt.Select("table_schema='" + list[i].Replace("'", "''") + "'");
                        for (int j = 0; j < rows.Length; j++)
                        {
                            clone.ImportRow(rows[j]);
                        }
                        clone.AcceptChanges();
                        // Each schema in the list came from at least one row, so clone.Rows[0]
                        // always exists; that row also supplies the table name.
                        GenerateSpecifyTableEntityCode(list[i],clone.Rows[0]["table_name"].ToString(),strTableComments,clone);
                    }
                }
                else
                {
                    // A single schema, or no schema column at all, passes a null schema, so the
                    // file goes directly into the output folder.
                    GenerateSpecifyTableEntityCode(null, drTableInfo1["table_name"].ToString(), strTableComments, dt);
                }
            }
            else
            {
                GenerateSpecifyTableEntityCode(null, drTableInfo1["table_name"].ToString(), strTableComments, dt);
            }
        }
        /// <summary>
        /// 生成指定表的实体
        /// </summary>
        /// <param name="strTableSchema">架构名</param>
        /// <param name="strTableName">表名</param>
        /// <param name="strTableComments">备注名</param>
        /// <param name="dtCol"></param>
        private void GenerateSpecifyTableEntityCode(string strTableSchema,string strTableName, string strTableComments, DataTable dtCol)
        {
            // Builds the whole file as text: a header, the private and public regions, the ORMap
            // region and an optional static region for the entity class, then the optional
            // collection and column classes, then the namespace close. It writes the result with
            // OtherClass.WriteFile.
            string strEntityTableName = strTableName;

            if (string.IsNullOrEmpty(strTableComments))
            {
                strTableComments = strEntityTableName;
            }

            // Joins every column whose constraint_type is "P"; for example, id and code give
            // Description("Primary:id,code"), and a table with no key gives
            // Description("Primary:").
            string strClassPrimaryFields = "";
            string strConstraintType;
            foreach (DataRow row in dtCol.Rows)
            {
                strConstraintType = row["constraint_type"].ToString();
                if (strConstraintType == "P")
                {
                    strClassPrimaryFields += row["column_name"].ToString() + ",";
                }
            }
            strClassPrimaryFields = "Description(\"Primary:" + strClassPrimaryFields.Trim(',') + "\")";

            ///////////////////////////////////////////////////////
            #region entity

            string strColName, strColComments, strColType, strAttribute;
            bool blnPrimary;
            string strHeader = "";
            // The header choice depends only on p_blnCustomCodeHeaderComment; the column class
            // header below is always built.
            if (this.p_blnCustomCodeHeaderComment)
            {
                strHeader = GetCustomHeader(this.p_codeHelper,
                    strEntityTableName, strTableComments, p_strEntityNamespace,
                    p_strCustomCodeHeaderComment, strClassPrimaryFields);
            }
            else
            {
                strHeader = GetHeader(this.p_codeHelper,
                    strEntityTableName, strTableComments, p_strAuthorName,
                     p_strEntityNamespace, strClassPrimaryFields);
            }

            string strClassTableColumnHeader = GetTableColumnHeader(this.p_codeHelper, strEntityTableName, strTableComments,
                this.p_strAuthorName, p_strEntityNamespace, strClassPrimaryFields);

            string strAttributeRegion = this.p_codeHelper.GetPrivateFieldRegion();

            string strPublicRegion = this.p_codeHelper.GetPublicFieldRegion();

            // The separate column class starts its static region with the unprefixed table-name
            // member.
            string strClassTableColumnStaticColumnInfoRegion = this.p_codeHelper.GetTableColumnStaticColumnInfoRegion();
            strClassTableColumnStaticColumnInfoRegion += GetTableNameStaticReadOnly(this.p_codeHelper, strEntityTableName, strTableComments);

            // The copy that is embedded in the entity uses the "s_" prefix on the same table-name
            // and column members.
            string s_strSolutionStaticColumnInfoRegion = "\n" + this.p_codeHelper.GetTableColumnStaticColumnInfoRegion()
                + this.p_codeHelper.GetTableNameStaticReadOnly(strEntityTableName, strTableComments, "s_");

            // Each column row adds to all four regions at once, so every region lists columns in
            // the same order as dtCol.
            foreach (DataRow dr in dtCol.Rows)
            {
                strColName = dr["column_name"].ToString(); //字段名称 

                strColComments = dr["comments"].ToString(); //字段说明

                strColType = dr["data_type"].ToString();
                if (string.IsNullOrEmpty(strColComments))
                {
                    strColComments = strColName;
                }
                //可空性注释
                if (dtCol.Columns.Contains("nullable") && dr["nullable"] != null && dr["nullable"].ToString().ToUpper() == "N")
                {
                    strColComments += "(NOT NULL)";
                }
                //主键
                strConstraintType = dr["constraint_type"].ToString();
                // Produces DataObjectField(true) for primary-key columns and
                // DataObjectField(false) for all others.
                blnPrimary = strConstraintType == "P" ? true : false;
                strAttribute = "DataObjectField(" + blnPrimary.ToString().ToLower() + ")";

                ///潜在二次修改点：类型标记
                if ((p_dbType == DataBaseType.Oracle)&&
                    (strColType == "NUMBER")
                    && dr["data_scale"] != null && dr["data_scale"].ToString().Trim() != "" && Convert.ToInt32(dr["data_scale"].ToString()) >= 0)
                {
                    strColType = strColType + "_" + dr["data_scale"].ToString();
                }
                // The same scale suffix applies to SQL Server "numeric" in any letter case, for
                // example numeric_0.
                if ((p_dbType == DataBaseType.SqlServer || p_dbType == DataBaseType.SqlServer2005_2008)
                    && (strColType.ToLower() == "numeric")
                    && dr["data_scale"] != null && dr["data_scale"].ToString().Trim() != "" && Convert.ToInt32(dr["data_scale"].ToString()) >= 0)
                {
                    strColType = strColType + "_" + dr["data_scale"].ToString();
                }
                // For OleDb, the scale suffix is added to every type that has a non-negative
                // scale, not only to numeric types.
                if ((p_dbType == DataBaseType.OleDb)
                    && dr["data_scale"] != null && dr["data_scale"].ToString().Trim() != "" && Convert.ToInt32(dr["data_scale"].ToString()) >= 0)
                {
                    strColType = strColType + "_" + dr["data_scale"].ToString();
                }
                #region
                strAttributeRegion += GetPrivate(this.p_codeHelper, strColName, strColType, p_dbType);

                strPublicRegion += GetPublic(this.p_codeHelper, strTableName, strColName, strColComments,
                    strColType, strAttribute, p_dbType);

                strClassTableColumnStaticColumnInfoRegion += GetTableColumnStaticReadOnly(this.p_codeHelper, strEntityTableName, strTableComments,
                    strColName, strColComments, strColType, p_dbType);

                s_strSolutionStaticColumnInfoRegion += this.p_codeHelper.GetTableColumnStaticReadOnly(strEntityTableName, strTableComments,
                    strColName, strColComments, strColType, "s_");
                #endregion
            }

            // Each region is closed by the helper's end-region line, indented eight spaces and
            // ending in CRLF.
            strAttributeRegion += "        " + this.p_codeHelper.GetEndRegion() + "\r\n";

            strPublicRegion = strPublicRegion + "        " + this.p_codeHelper.GetEndRegion() + "\r\n";

            strClassTableColumnStaticColumnInfoRegion = strClassTableColumnStaticColumnInfoRegion + "        " + this.p_codeHelper.GetEndRegion() + "\r\n";

            s_strSolutionStaticColumnInfoRegion = s_strSolutionStaticColumnInfoRegion + "        " + this.p_codeHelper.GetEndRegion() + "\r\n";

            string strORMap = GetEntityORMap(this.p_codeHelper, strEntityTableName);

            // The entity class and the column class each get their own class tail.
            string strTail = GetTail(this.p_codeHelper);

            string strClassTableColumnTail = GetTail(this.p_codeHelper);

            string strResult = string.Empty;

            #region
            // The entity class is assembled in this order: header, private fields, public members,
            // ORMap, and then, if enabled, the "s_" static region, followed by the tail.
            if (this.p_blnChkEntityStaticAttribute)
            {
                strResult = strHeader + strAttributeRegion + strPublicRegion
                    + strORMap
                    + s_strSolutionStaticColumnInfoRegion + strTail;
            }
            else
            {
                strResult = strHeader + strAttributeRegion + strPublicRegion
                    + strORMap + strTail;
            }
            #endregion
            #endregion

            ///////////////////////////////////////////////////////
            #region classTableColumn

            #region From ERP.Interface

            string strTableColumnClass = strClassTableColumnHeader + strClassTableColumnStaticColumnInfoRegion + strClassTableColumnTail;
            // The collection class text is always built, but it is appended only when
            // p_blnChkEntitys is set.
            string strEntitys = GetEntitys(p_codeHelper, strEntityTableName, strTableComments, p_strAuthorName,
                 p_strEntityNamespace);
            #endregion

            //结果
            if (this.p_blnChkEntitys)
            {
                // The appended classes follow the entity class in one file, all before the
                // namespace tail.
                strResult += strEntitys;
            }
            if (this.p_blnChkEntityColumn)
            {
                strResult += strTableColumnClass;
            }
            // The namespace close is added last, so every class written for this table shares one
            // namespace block.
            strResult += GetTailLast(this.p_codeHelper);
            #endregion

            // The file name is the table name plus the helper's extension. With a schema,
            // backslashes are trimmed from both ends of the output path before the schema is
            // appended; for example, C:\out\ with dbo gives C:\out\dbo.
            if (string.IsNullOrEmpty(strTableSchema))
            {
                OtherClass.WriteFile(this.p_strEntityPath, strEntityTableName + p_codeHelper.GetEntityFileExtensionName(), strResult, this.p_encoding);
            }
            else
            {
                OtherClass.WriteFile(this.p_strEntityPath.Trim(@"\".ToCharArray()) + "\\" + strTableSchema, strEntityTableName + p_codeHelper.GetEntityFileExtensionName(), strResult, this.p_encoding);
            }
        }


        /// <summary>
        /// 获取类开头信息
        /// </summary>
        private string GetHeader(LanguageCodeHelper4_4 p_codeHelper,
           string strEntityTableName, string strTableComment, string p_strAuthorName,
            string p_strEntityNamespace, string strClassPrimaryFields)
        {
            // Passes straight through to the helper.
            return p_codeHelper.GetHeader(strEntityTableName, strTableComment, p_strAuthorName,
                p_strEntityNamespace, strClassPrimaryFields);
        }
        /// <summary>
        /// 获取自定义类开头信息
        /// </summary>
        private string GetCustomHeader(LanguageCodeHelper4_4 p_codeHelper, string strEntityTableName, string strTableComment, string strEntityNamespace, string strCustomCodeCommentHeader, string strClassPrimaryFields)
        {
            return p_codeHelper.GetCustomHeader(strEntityTableName, strTableComment, strEntityNamespace, strCustomCodeCommentHeader, strClassPrimaryFields);
        }
        /// <summary>
        /// 获取类尾部信息
        /// </summary>
        private string GetTail(LanguageCodeHelper4_4 p_codeHelper)
        {
            // Puts a tab in front of the helper's class-closing text.
            return "\t" + p_codeHelper.GetTail(VBType.Class);
        }

        /// <summary>
        /// 加入最后一个花括号
        /// </summary>
        /// <returns></returns>
        private string GetTailLast(LanguageCodeHelper4_4 p_codeHelper)
        {
            // Puts a CRLF in front of the namespace-closing text, which
            // GenerateSpecifyTableEntityCode appends last to each file.
            string strResult = "\r\n" + p_codeHelper.GetTail(VBType.Namespace);
            return strResult;
        }

        #region Entity.cs文件

        /// <summary>
        /// 获取私有标记域
        /// </summary>
        private string GetPrivate(LanguageCodeHelper4_4 p_codeHelper, string strColName, string strColType, DataBaseType p_dbType)
        {
            return p_codeHelper.GetPrivate(strColName, strColType);
        }

        /// <summary>
        /// 获取公共域
        /// </summary>
        /// <param name="strTableName"></param>
        /// <param name="strColName"></param>
        /// <param name="strColComments"></param>
        /// <param name="strColType"></param>
        /// <param name="strAttribute"></param>
        /// <returns></returns>
        private string GetPublic(LanguageCodeHelper4_4 p_codeHelper,
            string strTableName, string strColName, string strColComments,
            string strColType, string strAttribute, DataBaseType p_dbType)
        {
            // Forwards the column data unchanged; the helper converts it into the public member
            // text.
            return p_codeHelper.GetPublic(strTableName, strColName, strColComments,
            strColType, strAttribute);
        }

        /// <summary>
        /// 获取此表的实体集合类
        /// </summary>
        private string GetEntitys(LanguageCodeHelper4_4 p_codeHelper, string strEntityTableName, string strTableComment,
            string p_strAuthorName, string p_strEntityNamespace)
        {
            // Returns the collection class text for the table from the helper.
            return p_codeHelper.GetEntitys(strEntityTableName, strTableComment, p_strAuthorName,
                 p_strEntityNamespace);
        }

        /// <summary>
        /// 获取实体与视图映射region
        /// </summary>
        private string GetEntityORMap(LanguageCodeHelper4_4 p_codeHelper, string strEntityTableName)
        {
            return p_codeHelper.GetEntityORMap(strEntityTableName);
        }
        #endregion

        #region Entity.cs文件

        /// <summary>
        /// 获取类TableColumn开头信息
        /// </summary>
        private string GetTableColumnHeader(LanguageCodeHelper4_4 p_codeHelper,
            string strEntityTableName, string strTableComment,
            string p_strAuthorName, string p_strEntityNamespace, string strPrimaryFields)
        {
            // Returns the opening of the separate column-information class, which shares the
            // primary-key description with the entity header.
            return p_codeHelper.GetTableColumnHeader(strEntityTableName, strTableComment,
                p_strAuthorName, p_strEntityNamespace, strPrimaryFields);
        }

        /// <summary>
        /// 获取数据库所有列信息
        /// </summary>
        private string GetTableColumnStaticReadOnly(LanguageCodeHelper4_4 p_codeHelper, string strEntityTableName, string strTableComments, string strColumnName,
            string strColComments, string strColDbType, DataBaseType p_dbType)
        {
            // Returns the unprefixed static member for one column of the column class.
            return p_codeHelper.GetTableColumnStaticReadOnly(strEntityTableName, strTableComments, strColumnName,
            strColComments, strColDbType);
        }
        /// <summary>
        /// 获取表静态信息
        /// </summary>
        private string GetTableNameStaticReadOnly(LanguageCodeHelper4_4 p_codeHelper, string strEntityTableName, string strTableComments)
        {
            return p_codeHelper.GetTableNameStaticReadOnly(strEntityTableName, strTableComments);
        }
        #endregion

        #region 私有:GenerateCodeEndSet
        /// <summary>
        /// 代码生成完成的后续处理
        /// </summary>
        /// <param name="p_codeHelper">类代码产生集</param>
        /// <param name="dbType">数据库类型</param>
        private void GenerateCodeEndSet(LanguageCodeHelper4_4 p_codeHelper, DataBaseType dbType)
        {
            // Hands the database type, the program directory and the output folder to the helper
            // once per successful run.
            p_codeHelper.GenerateCodeEndSet(dbType, p_s_ECG_CurrentDirectory, p_strEntityPath);
        }

        /// <summary>
        /// 程序当前目录
        /// </summary>
        private static string p_s_ECG_CurrentDirectory = ECGConsts.m_ECG_CurrentDirectory;
        #endregion
        #endregion
    }
}
