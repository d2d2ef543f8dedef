/*
 * Main form of an entity code generator. It collects the database type, connection text,
 * mapping-file paths, namespace, naming and header options from its controls and passes them to
 * code-generation helpers. The full-generation button loads the type-mapping XML into
 * p_dstDBTypeSet, builds a LanguageCodeHelper4_2 into p_codeHelper and generates code for every
 * table, clearing the shared DataSet and log builder in finally. The partial button instead reads
 * the table list and hands it, with every option, to a selection dialog. Other handlers write or
 * open the default XML files, fill sample connection text when the database type changes, save and
 * restore all settings as a one-row DataSet XML archive, and open older-version forms, help files
 * and web pages.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using SelreVik.HelpClass;
using System.Text;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Database;
using System.Diagnostics;
using EntitysCodeGenerate.HelpClass;

namespace EntitysCodeGenerate
{
    public partial class EntitysCodeGenerate4_2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Type-mapping DataSet that exists only during a full-generation run. It is loaded from
        /// the mapping XML, handed to the code helper, then set to null after generation and again
        /// in finally.
        /// </summary>
        private DataSet p_dstDBTypeSet;
        /// <summary>
        /// Built anew on each full-generation click. The same instance is passed first to
        /// GenerateAllEntitysCode and then to GenerateCodeEndSet.
        /// </summary>
        private LanguageCodeHelper4_2 p_codeHelper;

        private IContainer components;
        private CheckBox chkORMap;
        private System.Windows.Forms.Label label7;
        private ProgressBar progressBar1;
        private Button btnGenerateXmlDocFile;
        private System.Windows.Forms.Label label6;
        private TextBox txtEntityPostfix;
        private System.Windows.Forms.Label label5;
        private TextBox txtEntityPrefix;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblConnectStr;
        private TextBox txtXmlDocFilePath;
        private TextBox txtDbConnect;
        private TextBox txtAnnex;
        private RadioButton radCodeComment;
        private RadioButton radAuthor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private TextBox txtNamespace;
        private TextBox txtFilePath;
        private Button lbtnGenerateCode;
        private System.Windows.Forms.Label label8;
        private ComboBox cmbDbType;
        /// <summary>
        /// Separator character handed to the code helper as its entity column split character.
        /// </summary>
        private char p_chrEntityColumnSplit = '┋';
        /// <summary>
        /// Default author text. The constructor overwrites it with the Windows user name, and it is
        /// reused when an imported archive selects neither author mode nor comment mode.
        /// </summary>
        private string p_strAuthor = "张明";

        /// <summary>
        /// Version string passed to the code helper, the selection dialog and the About form.
        /// </summary>
        private string p_strECGVersion = "4.2";
        /// <summary>
        /// Display name used in the window title and menu tooltips, and passed to the code helper,
        /// the selection dialog and the About form.
        /// </summary>
        public string p_strECGChineseName = "VB/C#.Net实体代码生成工具";
        /// <summary>
        /// Assembly name that Assembly.Load uses in the custom-database branch of the
        /// partial-selection handler. It starts empty.
        /// </summary>
        private string p_strAssemblyName = string.Empty;
        /// <summary>
        /// Full type name created from that assembly. The created object must be usable as an
        /// ECGHelper, or the as-cast yields null and the handler throws.
        /// </summary>
        private string p_strNamespaceAndClassName = string.Empty;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 帮助ToolStripMenuItem;
        private ToolStripMenuItem 关于ToolStripMenuItem;
        private ToolStripMenuItem 历史版本ToolStripMenuItem;
        private ToolStripMenuItem 版本10ToolStripMenuItem;
        private ToolStripMenuItem 版本20ToolStripMenuItem;
        private ToolStripMenuItem 代码配置说明ToolStripMenuItem;
        private ToolStripMenuItem systemDatabasechmToolStripMenuItem;
        private LinkLabel lnkLableMyWebSite;
        private LinkLabel lnkLableBlog3;
        private LinkLabel lnkLableBlog2;
        private LinkLabel lnkLableBlog1;
        private ToolStripMenuItem 版本30ToolStripMenuItem;
        private CheckBox chkEntitys;
        private CheckBox chkEntityColumn;
        private Button btnSelectPath;
        private FolderBrowserDialog folderBrowserDialog1;
        private ToolStripMenuItem 版本31ToolStripMenuItem;
        private ToolStripMenuItem 软件相关ToolStripMenuItem;
        private ToolStripMenuItem 解方程软件ToolStripMenuItem;
        private ToolStripMenuItem 线性方程组的数值解法ToolStripMenuItem;
        private ToolStripMenuItem 非线性方程的数值解法ToolStripMenuItem;
        private ToolStripMenuItem 插值法与最小二乘法曲线拟合ToolStripMenuItem;
        private ToolStripMenuItem 矩阵的特征值及特征向量的计算ToolStripMenuItem;
        private ToolStripMenuItem 数值微积分ToolStripMenuItem;
        private ToolStripMenuItem 常微分方程的数值解法ToolStripMenuItem;
        private ToolStripMenuItem entitysCodeGenerateToolStripMenuItem;
        private ToolStripMenuItem EntitysCodeGenerate介绍toolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem 所有软件ToolStripMenuItem;
        private ToolStripMenuItem 版本32ToolStripMenuItem;
        private ToolStripMenuItem 示例代码ToolStripMenuItem;
        private ToolStripMenuItem 问题反馈ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private Button btnViewXmlDocFile;
        private Button lbtnGenerateCodePartSelect;
        private Button btnViewDbConnectDemo;
        private Label label9;
        private Panel panel1;
        private RadioButton radLanguageTypeVB;
        private RadioButton radLanguageTypeCSharp;
        private PictureBox pictureBox1;
        private ToolStripMenuItem 版本35ToolStripMenuItem;
        private ToolStripMenuItem 版本40ToolStripMenuItem;
        private CheckBox chkEntityStaticAttribute;
        private Label label10;
        private ComboBox cmbEncoding;
        private ToolStripMenuItem 使用帮助ToolStripMenuItem;
        private ToolStripMenuItem 注册ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem 版本41ToolStripMenuItem;
        private TextBox txtXmlDefaultValuePath;
        private Label label11;
        private Button btnGenerateXmlDefaultValue;
        private Button btnViewXmlDefaultValue;
        private ToolStripMenuItem 配置信息存档ToolStripMenuItem;
        private ToolStripMenuItem 存档ToolStripMenuItem;
        private ToolStripMenuItem 导入存档ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private SaveFileDialog sfdConfigArchive;
        private OpenFileDialog ofdConfigArchive;

        /// <summary>
        /// Initializes the controls, then fills defaults: the first database type, the user name as
        /// author, and the two XML paths and output folder, all rooted in p_s_ECG_CurrentDirectory.
        /// </summary>
        public EntitysCodeGenerate4_2()
        {
            InitializeComponent();
            // Needs at least one item in the combo, otherwise this assignment throws. Once set,
            // later SelectedItem.ToString() calls have a non-null item to read.
            cmbDbType.SelectedIndex = 0;
            p_strAuthor = Environment.UserName;
            txtAnnex.Text = p_strAuthor;
            // Paths are joined by plain concatenation with a backslash. For example, a directory
            // C:\Tools gives C:\Tools\DbTypeToCSharpType.xml and C:\Tools\Entity.
            string currentDirectory = p_s_ECG_CurrentDirectory;
            txtXmlDocFilePath.Text = currentDirectory + "\\DbTypeToCSharpType.xml";
            txtXmlDefaultValuePath.Text = currentDirectory + "\\DataTypeDefaultValue.xml";
            txtFilePath.Text = p_s_ECG_CurrentDirectory + "\\Entity";

            // The name also goes into the menu tooltips set below, so the title and tooltips stay
            // consistent with p_strECGChineseName.
            this.Text = p_strECGChineseName + "(EntitysCodeGenerate)";
            //--v4.2
            entitysCodeGenerateToolStripMenuItem.ToolTipText = p_strECGChineseName + "(EntitysCodeGenerate)下载";
            EntitysCodeGenerate介绍toolStripMenuItem.ToolTipText = p_strECGChineseName + "(EntitysCodeGenerate)【ECG】网页介绍";
            问题反馈ToolStripMenuItem.ToolTipText = "问题反馈( support@ecg.example )";
        }

        /// <summary>
        /// Returns reader settings that prohibit DTD processing and clear the resolver. A file
        /// containing a DTD then raises an XmlException, and no external resource is fetched. Both
        /// XML loads in this form use these settings.
        /// </summary>
        private static XmlReaderSettings CreateSafeXmlReaderSettings()
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            return settings;
        }

        /// <summary>
        /// Generates entity code for every table in one run. It reads the form options, loads the
        /// mapping file, creates the code helper, runs generation and the end step, then opens the
        /// output folder. Any exception is shown in a message box, and finally always hides the
        /// progress bar and clears the shared fields.
        /// </summary>
        private void lbtnGenerateCode_Click(object sender, System.EventArgs e)
        {
            try
            {
                string entityDocPath = txtFilePath.Text;
                string connectStr = txtDbConnect.Text;
                string namespaceStr = txtNamespace.Text;
                string entityPrefix = txtEntityPrefix.Text;
                string entityPostfix = txtEntityPostfix.Text;
                // A missing combo selection would make SelectedItem.ToString() throw here. That
                // exception is caught below and shown as an error message.
                DataBaseType currentDbType = GetCurrentDbType(cmbDbType.SelectedItem.ToString());
                // Called with the resolved database type before the language type is read and
                // before any file or database access in this handler.
                PreparedDbCustom(currentDbType);
                LanguageType currentType = GetCodeLanguageType();

                // 加载数据类型映射XML文件到DataSet
                p_dstDBTypeSet = new DataSet();
                using (XmlReader xmlReader = XmlReader.Create(txtXmlDocFilePath.Text, CreateSafeXmlReaderSettings()))
                {
                    p_dstDBTypeSet.ReadXml(xmlReader);
                }

                // 记录数据类型映射日志
                p_s_sbLogCSharpTypeFromDbType = new StringBuilder(500);
                progressBar1.Visible = true;
                // Defaults to true, so when neither radio button is checked the annex text is
                // treated as the author name rather than as a header comment.
                bool isAuthor = true;
                if (this.radAuthor.Checked)
                {
                    isAuthor = true;
                }
                else if (this.radCodeComment.Checked)
                {
                    isAuthor = false;
                }

                //准备好代码助手类
                p_codeHelper = new LanguageCodeHelper4_2(p_strECGChineseName, p_strECGVersion, namespaceStr, p_chrEntityColumnSplit, p_s_sbLogCSharpTypeFromDbType, currentType, currentDbType, connectStr, chkORMap.Checked, p_dstDBTypeSet);
                // Receives the annex text together with isAuthor, which tells the generator
                // whether that text is an author name or a comment.
                GenerateAllEntitysCode(p_codeHelper, entityDocPath, connectStr, namespaceStr, isAuthor, txtAnnex.Text, entityPrefix, entityPostfix, currentDbType);                
                // The field is cleared as soon as generation returns. The finally block clears it
                // again on the error path.
                p_dstDBTypeSet = null;

                // Reached only when GenerateAllEntitysCode returned without throwing. It uses the
                // same helper instance and database type.
                GenerateCodeEndSet(p_codeHelper, currentDbType);

                MessageBox.Show("实体代码生成成功！请仔细阅读 相关配置 目录下“配置说明4.txt”文档！\n谢谢使用，欢迎交流并提出你的宝贵建议！");
                // Opens the output folder with the shell's default handler after the success
                // message has been dismissed.
                Process.Start(entityDocPath);

            }
            catch (Exception ex)
            {
                MessageBox.Show("错误：" + ex.Message);
                progressBar1.Visible = false;
            }
            finally
            {
                progressBar1.Visible = false;
                p_dstDBTypeSet = null;
                p_s_sbLogCSharpTypeFromDbType = null;
            }
        }

        /// <summary>
        /// Loads the table list and hands it, along with every option on the form, to the selection
        /// dialog, which does the generation. isCustomCodeHeaderComment is true when the code-comment
        /// radio is checked.
        /// </summary>
        private void lbtnGenerateCodePartSelect_Click(object sender, EventArgs e)
        {
            try
            {
                DataBaseType currentDbType = GetCurrentDbType(cmbDbType.SelectedItem.ToString());
                PreparedDbCustom(currentDbType);
                LanguageType currentType = GetCodeLanguageType();
                // The encoding is read from the combo here and passed to the selection dialog
                // along with the other options.
                Encoding encoding = GetCodeEncoding();

                string connectStr = txtDbConnect.Text;
                string xmlDocPath = txtXmlDocFilePath.Text;
                string entityDocPath = txtFilePath.Text;
                string namespaceStr = txtNamespace.Text;
                bool isORMap = chkORMap.Checked;
                bool isEntitys = chkEntitys.Checked;
                bool isEntityColumn = chkEntityColumn.Checked;
                string entityPrefix = txtEntityPrefix.Text;
                string entityPostfix = txtEntityPostfix.Text;
                bool isCustomCodeHeaderComment = this.radCodeComment.Checked;
                string author = txtAnnex.Text;
                // Author and comment both come from the one annex box; which of them is used is
                // decided by isCustomCodeHeaderComment.
                string comment = txtAnnex.Text;

                DataTable tableSource;
                ECGHelper currentCustomEcgHelper = null;
                // For the custom type, the table list comes from a user-supplied helper object
                // rather than from a database connection.
                if (currentDbType == DataBaseType.Custom)
                {//--v4.2-自定义程序集配置
                    // Resets the process-wide working directory to the program directory before
                    // the custom assembly is loaded and used. Every later relative path in the
                    // process is affected.
                    Directory.SetCurrentDirectory(p_s_ECG_CurrentDirectory);//--设置当前目录
                    Assembly clsAssembly = Assembly.Load(p_strAssemblyName);
                    // Assembly.CreateInstance returns null when no type of that name exists, and
                    // the as-cast returns null when the type is not an ECGHelper. Both cases reach
                    // the exception on the next line.
                    currentCustomEcgHelper = clsAssembly.CreateInstance(p_strNamespaceAndClassName) as ECGHelper;
                    if (currentCustomEcgHelper == null) { throw new Exception("请正确填写自定义程序集信息！"); }
                    // Only the first table of the returned DataSet becomes the source for the
                    // selection list. The same is true for the database branch below.
                    tableSource = currentCustomEcgHelper.GetAllTableAndComment().Tables[0];
                }
                else
                {
                    tableSource = new PublicDatabaseAccess().GetAllTabAndComment(connectStr, currentDbType).Tables[0];
                }
                bool isEntityStaticAttribute = chkEntityStaticAttribute.Checked;

                // All options are captured as values at this moment, so edits made on the main
                // form while the dialog is open do not reach it. ShowDialog blocks until the
                // dialog closes.
                ECGPartSelect4_2 selectFrm = new ECGPartSelect4_2(tableSource, currentDbType, connectStr, xmlDocPath, entityDocPath, namespaceStr, isORMap, isEntitys, isEntityColumn, isEntityStaticAttribute, entityPrefix, entityPostfix, isCustomCodeHeaderComment, author, comment, p_strECGVersion, currentType, p_strECGChineseName, encoding, currentCustomEcgHelper); ;
                selectFrm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show("错误：" + ex.Message);
                progressBar1.Visible = false;
            }
        }

        /// <summary>
        /// Writes the built-in type map for the language returned by GetCodeLanguageType into the
        /// program directory as UTF-8, always under the name DbTypeToCSharpType.xml. It then points
        /// the mapping path box at the written file.
        /// </summary>
        private void btnGenerateXmlDocFile_Click(object sender, EventArgs e)
        {
            try
            {
                //--生成数据类型映射XML文件 begin-------
                string xmlDocContents = GetDbTypeToCodeDataType(GetCodeLanguageType());
                OtherClass.WriteFile(p_s_ECG_CurrentDirectory, "DbTypeToCSharpType.xml", xmlDocContents, Encoding.UTF8);
                // Built the same way as the constructor's default path, so after this step the box
                // matches the file just written.
                string docPath = p_s_ECG_CurrentDirectory + "\\DbTypeToCSharpType.xml";
                txtXmlDocFilePath.Text = docPath;
                MessageBox.Show("生成系统默认设置的数据类型映射文件成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("异常错误：" + ex.Message);
            }
        }

        /// <summary>
        /// Trims the path and rejects empty text before starting. The file is then opened with its
        /// shell association, and start failures such as a missing file are shown in a message box
        /// rather than thrown.
        /// </summary>
        private void btnViewXmlDocFile_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtXmlDocFilePath.Text.Trim()))
            {
                try
                {
                    System.Diagnostics.Process.Start(txtXmlDocFilePath.Text.Trim());
                }
                catch (Exception ex)
                {
                    MessageBox.Show("查看发生错误" + ex.Message, "ECG温馨提示");
                }
            }
            else
            {
                MessageBox.Show("数据类型映射文件路径不能为空！", "ECG温馨提示");
            }
        }

        /// <summary>
        /// Same flow as the type-map button, but it writes the data-type default-value XML and
        /// updates the default-value path box.
        /// </summary>
        private void btnGenerateXmlDefaultValue_Click(object sender, EventArgs e)
        {
            try
            {
                //--生成数据类型初始值XML文件 begin-------
                string xmlContents = GetXmlDataTypeDefaultValue();
                OtherClass.WriteFile(p_s_ECG_CurrentDirectory, "DataTypeDefaultValue.xml", xmlContents, Encoding.UTF8);
                string docPath = p_s_ECG_CurrentDirectory + "\\DataTypeDefaultValue.xml";
                txtXmlDefaultValuePath.Text = docPath;
                MessageBox.Show("生成系统默认的数据类型初始值文件成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("异常错误：" + ex.Message);
            }
        }

        /// <summary>
        /// Same checks as the mapping-file viewer, applied to the default-value path.
        /// </summary>
        private void btnViewXmlDefaultValue_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtXmlDefaultValuePath.Text.Trim()))
            {
                try
                {
                    System.Diagnostics.Process.Start(txtXmlDefaultValuePath.Text.Trim());
                }
                catch (Exception ex)
                {
                    MessageBox.Show("查看发生错误" + ex.Message, "ECG温馨提示");
                }
            }
            else
            {
                MessageBox.Show("类型映射初始值文件路径不能为空！", "ECG温馨提示");
            }
        }

        /// <summary>
        /// Replaces the connection box with a sample string for the chosen database type. Any text
        /// the user typed is overwritten on every change, and a type with no branch here keeps the
        /// current text.
        /// </summary>
        private void cmbDbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The label is reset first, so switching away from Custom restores the
            // connection-string label.
            lblConnectStr.Text = "数据库连接字符串:";
            if (cmbDbType.SelectedItem.ToString() == "Oracle")
            {
                txtDbConnect.Text = "User ID=scott;Password=tiger;Data Source=oracle92";
            }
            else if (cmbDbType.SelectedItem.ToString() == "SqlServer2000")
            {//--v4--
                txtDbConnect.Text = "Server=(local);User id=sa;Pwd=sa;Database=pubs";
            }
            else if (cmbDbType.SelectedItem.ToString() == "SqlServer2005_2008")
            {//--v4--
                txtDbConnect.Text = "Integrated Security=SSPI;Server='host-name\\SQL2005';Database=master";
            }
            else if (cmbDbType.SelectedItem.ToString() == "Access")
            {//--v4--
                txtDbConnect.Text = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=mdb_filefullpath;User Id=admin;Password=;";
            }
            else if (cmbDbType.SelectedItem.ToString() == "MySQL")
            {//--v4.2--
                txtDbConnect.Text = "Host=localhost;Database=mysql_db;User Id=root;password=mysql_psw";
            }
            else if (cmbDbType.SelectedItem.ToString() == "Sybase")
            {//--v4.2--
                txtDbConnect.Text = "Data Source='db-host';Port=5000;UID='sa';PWD='';Database='mydb';";
            }
            else if (cmbDbType.SelectedItem.ToString() == "SQLite")
            {//--v4.2--
                txtDbConnect.Text = "data source=SQLiteTest.db;";
            }
            else if (cmbDbType.SelectedItem.ToString() == "DB2")
            {//--v4.2--
                txtDbConnect.Text = "Server=host-name;Database=TOOLSDB;User ID=db2admin;Password=db2admin;";
            }
            else if (cmbDbType.SelectedItem.ToString() == "OleDb")
            {//--v4.2--
                txtDbConnect.Text = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=;User Id=;Password=;";
            }
            else if (cmbDbType.SelectedItem.ToString() == "PostgreSQL")
            {//--v4.2--
                txtDbConnect.Text = "SERVER=db-host;PORT=5433;DATABASE=test;USER ID=postgres;PASSWORD=postgres";
            }
            else if (cmbDbType.SelectedItem.ToString() == "DM(达梦)")
            {//--v4.2--
                txtDbConnect.Text = "SERVER=localhost;USER ID=DMDB_L;PASSWORD=888888;DATABASE=DMDB";
            }
            else if (cmbDbType.SelectedItem.ToString() == "Custom(自定义)")
            {//--v4.2--自定义程序集配置
                lblConnectStr.Text = "自定义程序集信息:";
                txtDbConnect.Text = "SelreVik.ECG.Custom.Demo,SelreVik.ECG.Custom.Demo.EntityXmlHelper";
            }
        }

        /// <summary>
        /// Only an OK result updates the output path; cancelling leaves the current path unchanged.
        /// </summary>
        private void btnSelectPath_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtFilePath.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Opens a non-modal window showing connection examples for the currently selected database
        /// type.
        /// </summary>
        private void btnViewDbConnectDemo_Click(object sender, EventArgs e)
        {
            DataBaseType currentDbType = GetCurrentDbType(cmbDbType.SelectedItem.ToString());
            global::EntitysCodeGenerate.Help.FrmDbConnectDemo frm = new global::EntitysCodeGenerate.Help.FrmDbConnectDemo(currentDbType);
            frm.Show();
        }

        /// <summary>
        /// Each version menu item below creates a new, non-modal instance of that version's form,
        /// so repeated clicks open more windows.
        /// </summary>
        private void 版本10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form1 frm = new Form1();
            frm.Visible = true;
        }

        private void 版本20ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate frm = new EntitysCodeGenerate();
            frm.Visible = true;
        }

        private void 版本30ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate3 frm = new EntitysCodeGenerate3();
            frm.Visible = true;
        }

        private void 版本31ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate3_1 frm = new EntitysCodeGenerate3_1();
            frm.Visible = true;
        }

        private void 版本32ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate3_2 frm = new EntitysCodeGenerate3_2();
            frm.Visible = true;
        }

        private void 版本35ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate3_5 frm = new EntitysCodeGenerate3_5();
            frm.Visible = true;
        }

        private void 版本40ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate4 frm = new EntitysCodeGenerate4();
            frm.Visible = true;
        }

        private void 版本41ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate4_1 frm = new EntitysCodeGenerate4_1();
            frm.Visible = true;
        }

        /// <summary>
        /// Only shows the save dialog. The archive itself is written in sfdConfigArchive_FileOk,
        /// which runs only when the user confirms a file name.
        /// </summary>
        private void 存档ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            sfdConfigArchive.ShowDialog(this);
        }

        /// <summary>
        /// Only shows the open dialog. Importing happens in ofdConfigArchive_FileOk after the user
        /// confirms a file.
        /// </summary>
        private void 导入存档ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ofdConfigArchive.ShowDialog(this);
        }

        /// <summary>
        /// Builds a DataSet named EntitysCodeGenerate holding one ConfigInfo table with a single
        /// row, then writes it as XML. Column names equal the control names and are the keys that
        /// ofdConfigArchive_FileOk reads back, so renaming a column on either side breaks import.
        /// </summary>
        private void sfdConfigArchive_FileOk(object sender, CancelEventArgs e)
        {
            DataSet dst = new DataSet("EntitysCodeGenerate");

            DataTable tbl = new DataTable("ConfigInfo");
            // Columns created without a type default to string, so every setting, including check
            // states, is stored as text.
            DataColumn cCmbDbType = new DataColumn("cmbDbType");
            DataColumn cTxtDbConnect = new DataColumn("txtDbConnect");
            DataColumn cTxtXmlDocFilePath = new DataColumn("txtXmlDocFilePath");
            DataColumn cTxtXmlDefaultValuePath = new DataColumn("txtXmlDefaultValuePath");
            DataColumn cTxtFilePath = new DataColumn("txtFilePath");
            DataColumn cTxtNamespace = new DataColumn("txtNamespace");
            DataColumn cChkORMap = new DataColumn("chkORMap");
            DataColumn cChkEntityStaticAttribute = new DataColumn("chkEntityStaticAttribute");
            DataColumn cChkEntitys = new DataColumn("chkEntitys");
            DataColumn cChkEntityColumn = new DataColumn("chkEntityColumn");
            DataColumn cTxtEntityPrefix = new DataColumn("txtEntityPrefix");
            DataColumn cTxtEntityPostfix = new DataColumn("txtEntityPostfix");
            DataColumn cRadLanguageTypeCSharp = new DataColumn("radLanguageTypeCSharp");
            DataColumn cRadLanguageTypeVB = new DataColumn("radLanguageTypeVB");
            DataColumn cCmbEncoding = new DataColumn("cmbEncoding");
            DataColumn cRadAuthor = new DataColumn("radAuthor");
            DataColumn cRadCodeComment = new DataColumn("radCodeComment");
            DataColumn cTxtAnnex = new DataColumn("txtAnnex");

            tbl.Columns.Add(cCmbDbType);
            tbl.Columns.Add(cTxtDbConnect);
            tbl.Columns.Add(cTxtXmlDocFilePath);
            tbl.Columns.Add(cTxtXmlDefaultValuePath);
            tbl.Columns.Add(cTxtFilePath);
            tbl.Columns.Add(cTxtNamespace);
            tbl.Columns.Add(cChkORMap);
            tbl.Columns.Add(cChkEntityStaticAttribute);
            tbl.Columns.Add(cChkEntitys);
            tbl.Columns.Add(cChkEntityColumn);
            tbl.Columns.Add(cTxtEntityPrefix);
            tbl.Columns.Add(cTxtEntityPostfix);
            tbl.Columns.Add(cRadLanguageTypeCSharp);
            tbl.Columns.Add(cRadLanguageTypeVB);
            tbl.Columns.Add(cCmbEncoding);
            tbl.Columns.Add(cRadAuthor);
            tbl.Columns.Add(cRadCodeComment);
            tbl.Columns.Add(cTxtAnnex);
            tbl.AcceptChanges();

            DataRow row = tbl.NewRow();
            row["cmbDbType"] = cmbDbType.SelectedItem.ToString();
            row["txtDbConnect"] = txtDbConnect.Text;
            row["txtXmlDocFilePath"] = txtXmlDocFilePath.Text;
            row["txtXmlDefaultValuePath"] = txtXmlDefaultValuePath.Text;
            row["txtFilePath"] = txtFilePath.Text;
            row["txtNamespace"] = txtNamespace.Text;
            // bool.ToString() stores "True" or "False". The import side lower-cases these before
            // comparing.
            row["chkORMap"] = chkORMap.Checked.ToString();
            row["chkEntityStaticAttribute"] = chkEntityStaticAttribute.Checked.ToString();
            row["chkEntitys"] = chkEntitys.Checked.ToString();
            row["chkEntityColumn"] = chkEntityColumn.Checked.ToString();
            row["txtEntityPrefix"] = txtEntityPrefix.Text;
            row["txtEntityPostfix"] = txtEntityPostfix.Text;
            row["radLanguageTypeCSharp"] = radLanguageTypeCSharp.Checked.ToString();
            row["radLanguageTypeVB"] = radLanguageTypeVB.Checked.ToString();
            // Both combo boxes need a selected item here. A null SelectedItem throws at this
            // point, outside the try that guards WriteXml.
            row["cmbEncoding"] = cmbEncoding.SelectedItem.ToString();
            row["radAuthor"] = radAuthor.Checked.ToString();
            row["radCodeComment"] = radCodeComment.Checked.ToString();
            row["txtAnnex"] = txtAnnex.Text;
            tbl.Rows.Add(row);
            tbl.AcceptChanges();

            
            dst.Tables.Add(tbl);
            dst.AcceptChanges();

            try
            {
                // Writes the DataSet name as the root element, with one ConfigInfo element
                // containing one child element per column. No schema is written.
                dst.WriteXml(sfdConfigArchive.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("导出异常：" + ex.Message);
            }
        }

        /// <summary>
        /// Restores every setting from an archive written by the save handler, falling back to
        /// defaults for an unknown database type or when neither radio button in a group is marked
        /// true. Errors from a missing table, row or column are shown as an import message.
        /// </summary>
        private void ofdConfigArchive_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                DataSet dst = new DataSet();
                // Uses the same restrictive reader settings as the mapping-file load. ReadXml
                // infers the schema, so every value comes back as a string.
                using (XmlReader xmlReader = XmlReader.Create(ofdConfigArchive.FileName, CreateSafeXmlReaderSettings()))
                {
                    dst.ReadXml(xmlReader);
                }
                // Only the first row of the first inferred table is read. An archive with no rows
                // throws here and is reported through the catch.
                DataRow row = dst.Tables[0].Rows[0];//--v4.2--注意导入的DataSet.xml的第一个节点为当前DataSet的名字
                // An unknown database name falls back to the first item. The connection text is
                // assigned only after the combo is set, so the archived text is what remains in
                // the box.
                if (cmbDbType.Items.Contains(row["cmbDbType"]))
                {
                    cmbDbType.SelectedItem = row["cmbDbType"].ToString();
                    if (cmbDbType.SelectedItem.ToString() == "Custom(自定义)")
                    {//--v4.2--自定义程序集配置
                        lblConnectStr.Text = "自定义程序集信息:";
                    }
                    else
                    {
                        lblConnectStr.Text = "数据库连接字符串:";
                    }
                }
                else
                {
                    cmbDbType.SelectedIndex = 0;
                    lblConnectStr.Text = "数据库连接字符串:";
                }
                txtDbConnect.Text = row["txtDbConnect"].ToString();
                txtXmlDocFilePath.Text = row["txtXmlDocFilePath"].ToString();
                txtXmlDefaultValuePath.Text = row["txtXmlDefaultValuePath"].ToString();
                txtFilePath.Text = row["txtFilePath"].ToString();
                txtNamespace.Text = row["txtNamespace"].ToString();
                // Only the text "false", in any letter case, clears a check box; any other value
                // checks it. With ORMap checked, the prefix and postfix boxes are disabled and
                // emptied, and the archived prefix and postfix are ignored.
                if (row["chkORMap"].ToString().ToLower() == "false")
                {
                    chkORMap.Checked = false;
                    txtEntityPrefix.Enabled = true;
                    txtEntityPostfix.Enabled = true;

                    txtEntityPrefix.Text = row["txtEntityPrefix"].ToString();
                    txtEntityPostfix.Text = row["txtEntityPostfix"].ToString();
                }
                else
                {
                    chkORMap.Checked = true;
                    txtEntityPrefix.Enabled = false;
                    txtEntityPostfix.Enabled = false;

                    txtEntityPrefix.Text = "";
                    txtEntityPostfix.Text = "";
                }
                if (row["chkEntityStaticAttribute"].ToString().ToLower() == "false")
                {
                    chkEntityStaticAttribute.Checked = false;
                }
                else
                {
                    chkEntityStaticAttribute.Checked = true;
                }
                if (row["chkEntitys"].ToString().ToLower() == "false")
                {
                    chkEntitys.Checked = false;
                }
                else
                {
                    chkEntitys.Checked = true;
                }
                if (row["chkEntityColumn"].ToString().ToLower() == "false")
                {
                    chkEntityColumn.Checked = false;
                }
                else
                {
                    chkEntityColumn.Checked = true;
                }
                // C# wins when both language flags are "true", and C# is also the fallback when
                // neither is.
                if (row["radLanguageTypeCSharp"].ToString().ToLower() == "true")
                {
                    radLanguageTypeCSharp.Checked = true;
                }
                else if (row["radLanguageTypeVB"].ToString().ToLower() == "true")
                {
                    radLanguageTypeVB.Checked = true;
                }
                else
                {
                    radLanguageTypeCSharp.Checked = true;
                }
                // The encoding is restored through Text rather than SelectedItem.
                cmbEncoding.Text = row["cmbEncoding"].ToString();
                // Author mode makes the annex box single-line at height 21. Comment mode makes it
                // multi-line at height 60 with a vertical scroll bar. If neither flag is "true",
                // author mode is used and the archived annex text is replaced by p_strAuthor.
                if (row["radAuthor"].ToString().ToLower() == "true")
                {
                    radAuthor.Checked = true;
                    txtAnnex.Multiline = false;
                    txtAnnex.Height = 21;
                    txtAnnex.Text = row["txtAnnex"].ToString();

                }
                else if (row["radCodeComment"].ToString().ToLower() == "true")
                {
                    radCodeComment.Checked = true;
                    txtAnnex.Multiline = true;
                    txtAnnex.Height = 60;
                    txtAnnex.ScrollBars = ScrollBars.Vertical;
                    txtAnnex.Text = row["txtAnnex"].ToString();
                }
                else
                {
                    radAuthor.Checked = true;
                    txtAnnex.Multiline = false;
                    txtAnnex.Height = 21;
                    txtAnnex.Text = p_strAuthor;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("导入异常：" + ex.Message);
            }
        }


        #region --ECGCodeSoft--

        /// <summary>
        /// Opens the sample-code folder under the program directory with the shell; any failure is
        /// shown as a message.
        /// </summary>
        private void 示例代码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string strUnInstallPath = p_s_ECG_CurrentDirectory +"\\示例代码";
                System.Diagnostics.Process.Start(strUnInstallPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开发生异常：" + ex.Message);
            }
        }

        /// <summary>
        /// Help files are located relative to p_s_ECG_CurrentDirectory, so they open only when they
        /// sit in those subfolders of the program directory.
        /// </summary>
        private void 代码配置说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string fileName = p_s_ECG_CurrentDirectory + "\\AppendFiles4\\配置说明4.txt";//--v4
                System.Diagnostics.Process.Start(fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开文件异常：" + ex.Message);
            }
        }

        private void systemDatabasechmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string fileName = p_s_ECG_CurrentDirectory + "\\AppendFiles2.0\\System.Database.chm";//--v2.0.1--
                System.Diagnostics.Process.Start(fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开文件异常：" + ex.Message);
            }
        }

        private void 使用帮助ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string fileName = p_s_ECG_CurrentDirectory + "\\ECG.pdf";

                System.Diagnostics.Process.Start(fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开文件异常：" + ex.Message);
            }
        }

        #endregion

        #region --join--

        /// <summary>
        /// Opens the default mail client with a prefilled subject line. No exception handling is
        /// placed around this call.
        /// </summary>
        private void 问题反馈ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("mailto:support@ecg.example?subject=EntitysCodeGenerate反馈信息：");
        }

        #endregion

        #region --help--

        /// <summary>
        /// Shows the registration form as a non-modal window.
        /// </summary>
        private void 注册ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::EntitysCodeGenerate.Help.FrmECG frm = new global::EntitysCodeGenerate.Help.FrmECG();
            frm.Show();
        }

        /// <summary>
        /// The About form receives the display name and version before it is shown.
        /// </summary>
        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::EntitysCodeGenerate.Help.FrmAbout frm = new global::EntitysCodeGenerate.Help.FrmAbout();
            frm.ChangeCurrentShowInfo(p_strECGChineseName, p_strECGVersion);
            frm.Show();
        }

        /// <summary>
        /// Opens a web page in the default browser through the shell.
        /// </summary>
        private void entitysCodeGenerateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.ecg-blog.example/archive/2011/06/01/2065977.html");
        }

        private void EntitysCodeGenerate介绍toolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.ecg-blog.example/article/details/9747373");
        }

        #endregion

        #region --blog--

        /// <summary>
        /// These items open web pages through the shell; the last three all open the same page.
        /// </summary>
        private void 所有软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.ecg-blog.example/archive/2009/08/31/4504485.aspx");
        }

        private void 解方程软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.ecg-blog.example/p/3203905.html");
        }

        private void 线性方程组的数值解法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.ecg-blog.example/p/3203905.html");
        }

        private void 非线性方程的数值解法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.ecg-blog.example/p/3203905.html");
        }


        #endregion

    }
}
