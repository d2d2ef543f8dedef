/*
 * Turns the options entered on this window into entity code generation for a chosen database type
 * and output language. The all-tables path reads two XML files: one mapping database types to code
 * types, and one with default values per data type. It builds a LanguageCodeHelper4_6 from those
 * files and the form settings, writes the code, and opens the output folder. The partial-select
 * path loads the table list, either from a custom ECGHelper created by reflection or from
 * PublicDatabaseAccess, and hands it with the same settings to the ECGPartSelect4_6 dialog. The
 * type-mapping DataSet and the type log exist only during one generation run, and
 * p_blnImportConfigArchive stops the database-type handler from overwriting fields while an
 * archive is imported.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using SelreVik.HelpClass;
using EntitysCodeGenerate.HelpClass;
using System.Data.SqlClient;
using System.Database;

namespace EntitysCodeGenerate
{
    public partial class EntitysCodeGenerate4_6 : Form
    {
        /// <summary>
        /// 实体代码分隔符
        /// </summary>
        private char p_chrEntityColumnSplit = '┋';
        /// <summary>
        /// 数据库类型和编程语言类型的DataSet
        /// </summary>
        private DataSet p_dstDBTypeSet = null;
        /// <summary>
        /// 单表所有实体代码的帮助类
        /// </summary>
        private LanguageCodeHelper4_6 p_codeHelper = null;
        /// <summary>
        /// 作者、备注的默认值
        /// </summary>
        private string p_strAuthor = "张三";
        /// <summary>
        /// EntitysCodeGenerate的当前版本
        /// </summary>
        private string p_strECGVersion = "4.6";
        /// <summary>
        /// EntitysCodeGenerate的中文名
        /// </summary>
        public string p_strECGChineseName = "VB/C#.Net实体代码生成工具";
        /// <summary>
        /// 是否导入配置存档
        /// </summary>
        private bool p_blnImportConfigArchive = false;
        /// <summary>
        /// 自定义程序集文件名（不带.dll扩展名）
        /// </summary>
        private string p_strAssemblyName = string.Empty;
        /// <summary>
        /// 类型命名空间名+类名
        /// </summary>
        private string p_strNamespaceAndClassName = string.Empty;
        private int p_CurrentADIndex = -1;
        private int p_CurrentADStatus = -1;

        public EntitysCodeGenerate4_6()
        {
            // InitializeComponent must run first, because every following line reads or writes
            // controls that it creates.
            InitializeComponent();
            // Setting SelectedIndex raises SelectedIndexChanged, so any handler attached to it
            // runs here, before the author name and file paths below are filled in.
            this.cmbDbType.SelectedIndex = 0;
            // The built-in default author is replaced by the logon name of the current Windows
            // user; txtAnnex shows it and is later passed into generated code as the author or
            // remark text.
            this.p_strAuthor = Environment.UserName;
            this.txtAnnex.Text = this.p_strAuthor;
            // Paths are joined with a literal backslash, so both default XML files and the Entity
            // output folder resolve under the program directory held in p_s_ECG_CurrentDirectory.
            string strCurrentDirectory = p_s_ECG_CurrentDirectory;
            this.txtXmlDocFilePath.Text = strCurrentDirectory + "\\DbTypeToCSharpType.xml";
            this.txtXmlDefaultValuePath.Text = strCurrentDirectory + "\\DataTypeDefaultValue.xml";
            this.txtFilePath.Text = p_s_ECG_CurrentDirectory + "\\Entity";
            this.Text = this.p_strECGChineseName + "(EntitysCodeGenerate)";
            this.EntitysCodeGenerate介绍toolStripMenuItem.ToolTipText = this.p_strECGChineseName + "(EntitysCodeGenerate)【ECG】网页介绍";
            this.问题反馈ToolStripMenuItem.ToolTipText = "信息/问题反馈( feedback@mail.example )";
            this.ECG_AD_Synch();
            try
            {
                // Both collections are built with the column "C_XH" in descending order; if either
                // constructor throws, the exception is discarded, the failed field keeps its null
                // value, and the Bind calls below still run.
                entitysAD = new SelreVik.ECG.Entity.T_ADS("C_XH", System.Database.Extend.OrderDirection.DESC);
                entitysADStatus = new SelreVik.ECG.Entity.T_AD_STATUSS("C_XH", System.Database.Extend.OrderDirection.DESC);
            }
            catch
            {
            }
            this.BindMenuAD();
            this.BindNextAdLinkLabel();
            this.BindNextStatusStripLabel();
            this.BindLinkLabelECGAddress();
            this.BindMenuSoftCooperate();

        }

        #region 生成代码
        /// <summary>
        /// Stay null until the constructor succeeds in building them; a failure there leaves them
        /// null for the rest of the form's life.
        /// </summary>
        private SelreVik.ECG.Entity.T_ADS entitysAD = null;
        private SelreVik.ECG.Entity.T_AD_STATUSS entitysADStatus = null;

        /// <summary>
        /// 生成所有实体代码事件
        /// </summary>
        private void lbtnGenerateCode_Click(object sender, EventArgs e)
        {
            // One generation run: every failure from reading controls, reading XML, or writing
            // files lands in the catch block, and the finally block hides the progress bar and
            // drops the per-run DataSet and log in every case.
            try
            {
                // All text inputs are read once here, so edits made while generation is running
                // have no effect on this run.
                string strFilePath = this.txtFilePath.Text;
                string strDbConnect = this.txtDbConnect.Text;
                string strNamespace = this.txtNamespace.Text;
                string strEntityPrefix = this.txtEntityPrefix.Text;
                string strEntityPostfix = this.txtEntityPostfix.Text;
                string strColumnPrefix = this.txtColumnPrefix.Text;
                string strColumnPostfix = this.txtColumnPostfix.Text;
                string strImpNamespace = this.txtImpNamespace.Text;
                string strImpAttributeEntity = this.txtImpAttributeEntity.Text;
                string strImpAttributeEntityColumn = this.txtImpAttributeEntityColumn.Text;
                string strImpEntityMethod = this.txtImpEntityMethod.Text;
                string strImpEntitysMethod = this.txtImpEntitysMethod.Text;
                string strImpAttributeEntitys = this.txtImpAttributeEntitys.Text;

                // A null SelectedItem would throw here and be reported by the catch block;
                // PreparedDbCustom receives the type before the helper is built, so any
                // preparation it does comes first.
                DataBaseType dbType = this.GetCurrentDbType(this.cmbDbType.SelectedItem.ToString());
                this.PreparedDbCustom(dbType);
                LanguageType languageType = this.GetCodeLanguageType();

                // ReadXml throws on a missing or malformed path, which ends the run with an error
                // message before anything is written.
                p_dstDBTypeSet = new DataSet();
                p_dstDBTypeSet.ReadXml(this.txtXmlDocFilePath.Text);
                DataSet dstXmlDataTypeDefaultValue = new DataSet();
                dstXmlDataTypeDefaultValue.ReadXml(this.txtXmlDefaultValuePath.Text);
                // A fresh 500-character log is created for each run and handed to the helper, so
                // type-mapping notes from a previous run never carry over; finally sets it back to
                // null.
                p_s_sbLogCSharpTypeFromDbType = new StringBuilder(500);
                this.progressBar1.Visible = true;

                // When radAuthor is checked the value is true, and when radCodeComment is checked
                // it is false; if neither is checked, the initial true remains, so author mode is
                // the fallback.
                bool blnAuthor = true;
                if (this.radAuthor.Checked == true)
                {
                    blnAuthor = true;
                }
                else if (this.radCodeComment.Checked == true)
                {
                    blnAuthor = false;
                }

                // Arguments are positional and several adjacent ones are plain strings (entity
                // prefix and postfix, column prefix and postfix, the Imp texts), so swapping two
                // of them still compiles but puts text in the wrong place in generated code.
                p_codeHelper = new LanguageCodeHelper4_6(p_strECGChineseName, p_strECGVersion,
                    strNamespace, p_chrEntityColumnSplit, p_s_sbLogCSharpTypeFromDbType, languageType,
                    dbType, strDbConnect, this.chkORMap.Checked, this.chkPartial.Checked, p_dstDBTypeSet,
                    dstXmlDataTypeDefaultValue, strEntityPrefix, strEntityPostfix, strColumnPrefix, strColumnPostfix,
                    strImpNamespace, strImpAttributeEntity, strImpAttributeEntityColumn,strImpEntityMethod,strImpEntitysMethod,
                    strImpAttributeEntitys, this.chkSchema.Checked);

                // Writes every table's code into strFilePath through the helper built above; the
                // mapping DataSet is released right after, since only this step and the helper
                // need it.
                this.GenerateAllEntitysCode(p_codeHelper, strFilePath, strDbConnect,
                    strNamespace, blnAuthor, this.txtAnnex.Text, strEntityPrefix, strEntityPostfix, dbType);
                p_dstDBTypeSet = null;

                // Runs only after all entity files are written, with the same helper and database
                // type.
                this.GenerateCodeEndSet(p_codeHelper, dbType);

                MessageBox.Show("实体代码生成成功！请仔细阅读 相关配置 目录下“配置说明4.txt”文档！\n谢谢使用，欢迎交流并提出你的宝贵建议！");
                // Starting a folder path opens it in the shell; this runs after the success
                // message, and an exception here is still reported by the catch block.
                System.Diagnostics.Process.Start(strFilePath);
            }
            catch (Exception ex)
            {
                // Shows only the exception message; the stack trace is not displayed.
                MessageBox.Show("错误：" + ex.Message);
                this.progressBar1.Visible = false;
            }
            finally
            {
                // Runs after both success and failure, so the bar is hidden and both per-run
                // fields are null before the next click.
                this.progressBar1.Visible = false;
                p_dstDBTypeSet = null;
                p_s_sbLogCSharpTypeFromDbType = null;
            }
        }

        /// <summary>
        /// 选择部分实体生成代码事件
        /// </summary>
        private void lbtnGenerateCodePartSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // The same database-type resolution and preparation as the full run, so both paths
                // see the same settings.
                DataBaseType dbType = this.GetCurrentDbType(this.cmbDbType.SelectedItem.ToString());
                this.PreparedDbCustom(dbType);
                LanguageType languageType = this.GetCodeLanguageType();
                // The chosen output encoding is read here and passed to the dialog, which does the
                // writing on this path.
                Encoding encoding = this.GetCodeEncoding();

                string strDbConnect = this.txtDbConnect.Text;
                DataTable dt;
                ECGHelper customHelper = null;
                // For the custom type, the process working directory is switched to the program
                // directory, and then the assembly named in p_strAssemblyName is loaded.
                // Assembly.Load throws if the assembly cannot be found.
                if (dbType == DataBaseType.Custom)
                {
                    Directory.SetCurrentDirectory(p_s_ECG_CurrentDirectory);
                    // CreateInstance returns null when the type name is not found, and the as cast
                    // yields null when the object is not an ECGHelper; both cases end in the
                    // exception below.
                    customHelper = System.Reflection.Assembly.Load(p_strAssemblyName).CreateInstance(p_strNamespaceAndClassName) as ECGHelper;
                    if (customHelper == null)
                    {
                        throw new Exception("请正确填写自定义程序集信息！");
                    }
                    // Only the first table of the returned DataSet is used as the list of tables
                    // and their comments.
                    dt = customHelper.GetAllTableAndComment().Tables[0];
                }
                else
                {
                    // Every non-custom type asks PublicDatabaseAccess for the table list using the
                    // connection text as entered.
                    dt = new PublicDatabaseAccess().GetAllTabAndComment(strDbConnect, dbType).Tables[0];
                }

                //选择部分生成实体代码
                ECGPartSelect4_6 fecg = new ECGPartSelect4_6(dt, dbType, strDbConnect, this.txtXmlDocFilePath.Text,
                    this.txtFilePath.Text, this.txtNamespace.Text, this.chkORMap.Checked, this.chkEntitys.Checked,
                    this.chkEntityColumn.Checked, this.chkEntityStaticAttribute.Checked, this.chkPartial.Checked,
                    this.txtEntityPrefix.Text, this.txtEntityPostfix.Text, this.radCodeComment.Checked,
                    this.txtAnnex.Text, this.txtAnnex.Text,
                    this.p_strECGVersion, languageType, this.p_strECGChineseName, encoding, customHelper,
                    this.txtXmlDefaultValuePath.Text, this.txtColumnPrefix.Text, this.txtColumnPostfix.Text,
                    this.txtImpNamespace.Text, this.txtImpAttributeEntity.Text,
                    this.txtImpAttributeEntityColumn.Text, this.txtImpEntityMethod.Text, this.txtImpEntitysMethod.Text, this.txtImpAttributeEntitys.Text,
                    this.chkSchema.Checked);
                // The dialog receives the table list and the current form settings, including
                // customHelper, which is null for non-custom types; txtAnnex is passed twice.
                // ShowDialog with this as the owner blocks until the dialog closes.
                fecg.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show("错误：" + ex.Message);
                this.progressBar1.Visible = false;
            }
        }

        /// <summary>
        /// 生成系统默认设置的数据类型映射文件事件处理
        /// </summary>
        private void btnGenerateXmlDocFile_Click(object sender, EventArgs e)
        {
            try
            {
                // The mapping text depends on the language radio currently checked, so generating
                // it with VB selected writes VB type names under the same file name.
                string strFileContent = GetDbTypeToCodeDataType(this.GetCodeLanguageType());
                OtherClass.WriteFile(p_s_ECG_CurrentDirectory, "DbTypeToCSharpType.xml", strFileContent, Encoding.UTF8);

                string strCodeFilePath = p_s_ECG_CurrentDirectory + "\\DbTypeToCSharpType.xml";
                // The text box is pointed at the file just written, so the next generation reads
                // it instead of any previously chosen file.
                this.txtXmlDocFilePath.Text = strCodeFilePath;
                MessageBox.Show("生成系统默认设置的数据类型映射文件成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("异常错误：" + ex.Message);
            }
        }

        /// <summary>
        /// 查看数据类型映射文件事件处理
        /// </summary>
        private void btnViewXmlDocFile_Click(object sender, EventArgs e)
        {
            // Whitespace-only paths count as empty; a non-empty path is opened with whatever
            // program the shell associates with it.
            if (!string.IsNullOrEmpty(this.txtXmlDocFilePath.Text.Trim()))
            {
                try
                {
                    System.Diagnostics.Process.Start(this.txtXmlDocFilePath.Text.Trim());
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
        /// 生成系统默认的数据类型初始值文件事件处理
        /// </summary>
        private void btnGenerateXmlDefaultValue_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the mapping file, the content does not depend on the selected language.
                string strFileContent = this.GetXmlDataTypeDefaultValue();
                OtherClass.WriteFile(p_s_ECG_CurrentDirectory, "DataTypeDefaultValue.xml", strFileContent, Encoding.UTF8);

                string strCodeFilePath = p_s_ECG_CurrentDirectory + "\\DataTypeDefaultValue.xml";
                this.txtXmlDefaultValuePath.Text = strCodeFilePath;
                MessageBox.Show("生成系统默认的数据类型初始值文件成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("异常错误：" + ex.Message);
            }
        }

        /// <summary>
        /// 查看数据类型初始值文件事件处理
        /// </summary>
        private void btnViewXmlDefaultValue_Click(object sender, EventArgs e)
        {
            // Uses the same trim-and-open logic as the mapping file viewer, applied to the
            // default-value path.
            if (!string.IsNullOrEmpty(this.txtXmlDefaultValuePath.Text.Trim()))
            {
                try
                {
                    System.Diagnostics.Process.Start(this.txtXmlDefaultValuePath.Text.Trim());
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
        #endregion

        #region 小事件

        /// <summary>
        /// 数据库类型 选项改变事件
        /// </summary> 
        private void cmbDbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While an archive is being imported, the handler returns at once, so the imported
            // connection text is not replaced by a sample and no file dialog opens.
            if (this.p_blnImportConfigArchive) { return; }
            // The label is reset on every change, so leaving the custom type restores the
            // connection-string caption.
            this.lblConnectStr.Text = "数据库连接字符串:";
            // Matching is by exact display text; an item whose text matches none of these branches
            // leaves the connection text unchanged.
            if (this.cmbDbType.SelectedItem.ToString() == "Oracle")
            {
                this.txtDbConnect.Text = "User ID=scott;Password=tiger;Data Source=oracle92";
            }
            else if (this.cmbDbType.SelectedItem.ToString() == "SqlServer2000")
            {
                this.txtDbConnect.Text = "Server=(local);User id=sa;Pwd=sa;Database=pubs";
            }
            else if (this.cmbDbType.SelectedItem.ToString() == "SqlServer2005_2008")
            {
                this.txtDbConnect.Text = "Integrated Security=SSPI;Server='host-name\\SQL2005';Database=master";
            }
            else if (this.cmbDbType.SelectedItem.ToString() == "Access")
            {
                // File-based types ask for a file. OK puts the chosen path into the connection
                // text, and cancel puts in a placeholder that must be edited before connecting.
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.AddExtension = true;
                openFileDialog1.CheckPathExists = true;
                openFileDialog1.CheckFileExists = true;
                openFileDialog1.DefaultExt = "mdb";
                openFileDialog1.Filter = "Access文件(*.mdb)|*.mdb|所有文件(*.*)|*.*";
                DialogResult de = openFileDialog1.ShowDialog();
                if (de == DialogResult.OK)
                {
                    string strSelectedFile = openFileDialog1.FileName;
                    // The chosen .mdb path is inserted unquoted into the Jet OLE DB provider
                    // string.
                    this.txtDbConnect.Text = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strSelectedFile + ";User Id=admin;Password=;";
                }
                else
                {
                    this.txtDbConnect.Text = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=mdb_filefullpath;User Id=admin;Password=;";
                }
            }
            else if (this.cmbDbType.SelectedItem.ToString() == "MySQL")
            {
                this.txtDbConnect.Text = "Host=localhost;Database=mysql_db;User Id=root;password=mysql_psw";
            }
            else if (this.cmbDbType.SelectedItem.ToString() == "Sybase")
            {
                this.txtDbConnect.Text = "Data Source='db-host.example';Port=5000;UID='sa';PWD='';Database='mydb';";
            }
            else if (this.cmbDbType.SelectedItem.ToString() == "SQLite")
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.AddExtension = true;
                openFileDialog1.CheckPathExists = true;
                openFileDialog1.CheckFileExists = true;
                openFileDialog1.DefaultExt = "db";
                openFileDialog1.Filter = "SQLite文件(*.db)|*.db|所有文件(*.*)|*.*";
                DialogResult de = openFileDialog1.ShowDialog();
                if (de == DialogResult.OK)
                {
                    string strSelectedFile = openFileDialog1.FileName;
                    // For SQLite, the connection text holds only the data source path of the
                    // chosen file.
                    this.txtDbConnect.Text = "data source=" + strSelectedFile + ";";
                }
                else
                {
                    this.txtDbConnect.Text = "data source=SQLiteTest.db;";
                }
            }
            else if (this.cmbDbType.SelectedItem.ToString() == "DB2")
            {
                this.txtDbConnect.Text = "Server=host-name;Database=TOOLSDB;User ID=db2admin;Password=db2admin;";
            }
            else if (this.cmbDbType.SelectedItem.ToString() == "OleDb")
            {
                this.txtDbConnect.Text = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=;User Id=;Password=;";
            }
            else if (this.cmbDbType.SelectedItem.ToString() == "PostgreSQL")
            {
                this.txtDbConnect.Text = "SERVER=db-host.example;PORT=5433;DATABASE=test;USER ID=postgres;PASSWORD=postgres";
            }
            else if (this.cmbDbType.SelectedItem.ToString() == "DM(达梦)")
            {
                this.txtDbConnect.Text = "SERVER=localhost;USER ID=DMDB_L;PASSWORD=888888;DATABASE=DMDB";
            }
            else if (this.cmbDbType.SelectedItem.ToString() == "PowerDesigner")
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.AddExtension = true;
                openFileDialog1.CheckPathExists = true;
                openFileDialog1.CheckFileExists = true;
                openFileDialog1.DefaultExt = "pdm";
                openFileDialog1.Filter = "PowerDesigner文件(*.pdm)|*.pdm|所有文件(*.*)|*.*";
                DialogResult de = openFileDialog1.ShowDialog();
                if (de == DialogResult.OK)
                {
                    // For PowerDesigner, the connection box holds the .pdm file path itself rather
                    // than a connection string.
                    this.txtDbConnect.Text = openFileDialog1.FileName;
                }
                else
                {
                    this.txtDbConnect.Text = "*.pdm";
                }
            }
            else if (this.cmbDbType.SelectedItem.ToString() == "Custom(自定义)")
            {
                // The custom type reuses the connection box for an assembly name and a full class
                // name, separated by a comma.
                this.lblConnectStr.Text = "自定义程序集信息:";
                this.txtDbConnect.Text = "SelreVik.ECG.Custom.Demo,SelreVik.ECG.Custom.Demo.EntityXmlHelper";
            }
        }

        /// <summary>
        /// 选择保存路径事件
        /// </summary> 
        private void btnSelectPath_Click(object sender, EventArgs e)
        {
            // The path changes only on OK; cancelling keeps the previous output folder.
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txtFilePath.Text = this.folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        ///数据库连接字符串示例
        /// </summary>
        private void btnViewDbConnectDemo_Click(object sender, EventArgs e)
        {
            // The demo form is shown without a modal loop, so it can stay open beside this form.
            DataBaseType dbType = this.GetCurrentDbType(this.cmbDbType.SelectedItem.ToString());
            Help.FrmDbConnectDemo frmDbConnectDemo = new Help.FrmDbConnectDemo(dbType);
            frmDbConnectDemo.Show();
        }

        /// <summary>
        /// 编程语言类型 单击事件
        /// </summary>
        private void radLanguageType_Click(object sender, EventArgs e)
        {
            // Only the two Serializable attribute boxes are overwritten: VB gets angle brackets
            // with a trailing line continuation, and any state other than VB checked gets C#
            // square brackets. The other Imp text boxes keep what the user typed.
            if (this.radLanguageTypeVB.Checked)
            {
                this.txtImpAttributeEntity.Text = "    <Serializable> _ ";
                this.txtImpAttributeEntitys.Text = "    <Serializable> _ ";
            }
            else
            {
                this.txtImpAttributeEntity.Text = "    [Serializable]";
                this.txtImpAttributeEntitys.Text = "    [Serializable]";
            }
        }

        /// <summary>
        /// Each version menu item creates a new window of an older generator form and shows it by
        /// setting Visible, without a modal loop; this form stays open.
        /// </summary>
        private void 版本10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form1 Form1Obj = new Form1();
            Form1Obj.Visible = true;
        }
        private void 版本20ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate EntitysCodeGenerateObj = new EntitysCodeGenerate();
            EntitysCodeGenerateObj.Visible = true;
        }


        private void 版本30ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate3 EntitysCodeGenerate3Obj = new EntitysCodeGenerate3();
            EntitysCodeGenerate3Obj.Visible = true;
        }

        private void 版本31ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate3_1 EntitysCodeGenerate3_1Obj = new EntitysCodeGenerate3_1();
            EntitysCodeGenerate3_1Obj.Visible = true;
        }

        private void 版本32ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate3_2 EntitysCodeGenerate3_2Obj = new EntitysCodeGenerate3_2();
            EntitysCodeGenerate3_2Obj.Visible = true;
        }

        private void 版本35ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate3_5 EntitysCodeGenerate3_5Obj = new EntitysCodeGenerate3_5();
            EntitysCodeGenerate3_5Obj.Visible = true;
        }
        private void 版本40ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate4 EntitysCodeGenerate4Obj = new EntitysCodeGenerate4();
            EntitysCodeGenerate4Obj.Visible = true;
        }
        private void 版本41ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate4_1 EntitysCodeGenerate4_1Obj = new EntitysCodeGenerate4_1();
            EntitysCodeGenerate4_1Obj.Visible = true;
        }
        private void 版本42ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate4_2 EntitysCodeGenerate4_2Obj = new EntitysCodeGenerate4_2();
            EntitysCodeGenerate4_2Obj.Visible = true;
        }
        private void 版本43ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate4_3 EntitysCodeGenerate4_3Obj = new EntitysCodeGenerate4_3();
            EntitysCodeGenerate4_3Obj.Visible = true;
        }
        private void 版本44ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate4_4 EntitysCodeGenerate4_4Obj = new EntitysCodeGenerate4_4();
            EntitysCodeGenerate4_4Obj.Visible = true;
        }
        private void 版本45ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate4_5 EntitysCodeGenerate4_5Obj = new EntitysCodeGenerate4_5();
            EntitysCodeGenerate4_5Obj.Visible = true;
        }

        /// <summary>
        /// Application.Exit closes every open form of the program, including version windows opened
        /// from the menu.
        /// </summary>
        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// 配置信息存档
        /// </summary>
        private void 存档ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only shows the save dialog; nothing here reads the chosen file name or the dialog
            // result.
            this.sfdConfigArchive.ShowDialog(this);
        }

        /// <summary>
        /// 导入配置信息存档
        /// </summary>
        private void 导入存档ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The flag is set while the modal dialog is open, so anything that changes cmbDbType
            // during the import skips the default connection-string handler; it is cleared once
            // ShowDialog returns.
            this.p_blnImportConfigArchive = true;
            this.ofdConfigArchive.ShowDialog(this);
            this.p_blnImportConfigArchive = false;
        }

        #endregion

        #region 窗体控件
        /// <summary>
        /// Controls below are created and laid out by InitializeComponent; the handlers above read
        /// them by field name.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CheckBox chkORMap;
        private Label label7;
        private ProgressBar progressBar1;
        private Button btnGenerateXmlDocFile;
        private Label label6;
        private TextBox txtEntityPostfix;
        private Label label5;
        private TextBox txtEntityPrefix;
        private Label label3;
        private Label lblConnectStr;
        private TextBox txtXmlDocFilePath;
        /// <summary>
        /// Depending on the database type, this holds a connection string, a file path, or an
        /// assembly and class pair.
        /// </summary>
        private TextBox txtDbConnect;
        /// <summary>
        /// Supplies the author or remark text inserted into generated code; it starts as the logon
        /// user name.
        /// </summary>
        private TextBox txtAnnex;
        private RadioButton radCodeComment;
        private RadioButton radAuthor;
        private Label label4;
        private Label label1;
        private TextBox txtNamespace;
        /// <summary>
        /// Output folder for the full run; it is opened in the shell after a successful generation.
        /// </summary>
        private TextBox txtFilePath;
        private Button lbtnGenerateCode;
        private Label label8;
        private ComboBox cmbDbType;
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
        private ToolStripMenuItem EntitysCodeGenerate介绍toolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem 退出ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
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
        private ToolStripMenuItem 版本42ToolStripMenuItem;
        private CheckBox chkPartial;
        private TextBox txtColumnPrefix;
        private Label label2;
        private TextBox txtColumnPostfix;
        private Label label12;
        private ToolStripSeparator toolStripMenuItem1;
        private LinkLabel lnkLblDownloadSky;
        private LinkLabel lnkLblDownloadENet;
        private LinkLabel lnkLblDownloadNewhua;
        private LinkLabel lnkLblDownloadDuote;
        private LinkLabel lnkLblDownloadFeifan;
        private LinkLabel lnkLblDownloadAll;
        private ToolStripMenuItem 配置信息存档ToolStripMenuItem1;
        private ToolStripMenuItem 导出存档ToolStripMenuItem;
        private ToolStripMenuItem 导入存档ToolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem entitysCodeGenerate本地介绍ToolStripMenuItem;
        private ToolStripMenuItem 增值推广ToolStripMenuItem;
        private System.Windows.Forms.Timer timerShowAD;
        private WebBrowser webBrowser1;
        private System.Windows.Forms.Timer timerAD_Synch;
        private LinkLabel lnkLblShowAD1;
        private LinkLabel lnkLblShowAD2;
        private ToolTip tipShowAD1;
        private ToolTip tipShowAD2;
        private ToolTip tipShowAD3;
        private StatusStrip statusStrip1;
        private ToolStripMenuItem 状态栏推广ToolStripMenuItem;
        /// <summary>
        /// The Imp text boxes are passed unchanged to the code helper and to the part-select dialog
        /// for insertion into generated code.
        /// </summary>
        private TextBox txtImpNamespace;
        private TextBox txtImpAttributeEntity;
        private TextBox txtImpAttributeEntityColumn;
        private ToolStripMenuItem 版本43ToolStripMenuItem;
        private TextBox txtImpEntityMethod;
        private TextBox txtImpEntitysMethod;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TextBox textBox1;
        private TabPage tabPage7;
        private TextBox txtImpAttributeEntitys;
        /// <summary>
        /// Its checked state is the last argument given both to the code helper and to the
        /// part-select dialog.
        /// </summary>
        private CheckBox chkSchema;
        private ToolStripMenuItem 版本44ToolStripMenuItem;
        private ToolStripMenuItem 版本45ToolStripMenuItem;
        #endregion
    }
}
