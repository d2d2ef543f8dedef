/*
 * Windows Forms front end for the entity code generator. It gathers database or custom-assembly
 * settings, the paths of the type-mapping and default-value XML files, naming prefixes and
 * postfixes, the target language and author or comment text. It then either generates code for
 * every table in one pass (through LanguageCodeHelper4_3 and GenerateAllEntitysCode) or lists the
 * tables and passes every setting to ECGPartSelect4_3 for a selective run. During a full run,
 * p_dstDBTypeSet and p_s_sbLogCSharpTypeFromDbType hold state and are cleared in its finally
 * block. p_blnImportConfigArchive mutes the database-type change handler while a saved settings
 * archive is being restored. Settings round-trip through an XML archive made of a single-row
 * ConfigInfo table, and menu items open other generator forms, local documents and web pages.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Xml;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms;
using System.Database.Extend;
using SelreVik.HelpClass;
using SelreVik.ECG.Entity;

namespace EntitysCodeGenerate
{
    /// <summary>
    /// 实体类代码生成器
    /// 【ECG】EntitysCodeGenerate
    /// </summary>
    public partial class EntitysCodeGenerate4_3 : Form
    {
        #region ClassFiled

        /// <summary>
        /// 实体类名称的左右分隔符
        ///  Entitys distinguish symbol on left and right
        /// </summary>
        private char p_chrEntityColumnSplit = '┋';

        /// <summary>
        /// 作者
        /// </summary>
        private string p_strAuthor = "李明";

        /// <summary>
        /// ECG 版本
        /// </summary>
        private string p_strECGVersion = "4.3";

        /// <summary>
        /// ECG 中文名称
        /// </summary>
        public string p_strECGChineseName = "VB/C#.Net实体代码生成工具";

        /// <summary>
        /// 自定义程序集名称
        /// </summary>
        private string p_strAssemblyName = String.Empty;

        /// <summary>
        /// 自定义类名称
        /// </summary>
        private string p_strNamespaceAndClassName = String.Empty;

        /// <summary>
        /// 当前 ad
        /// </summary>
        private int p_CurrentADIndex = -1;

        /// <summary>
        /// 当前 ad status
        /// </summary>
        private int p_CurrentADStatus = -1;


        #endregion ClassFiled

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the EntitysCodeGenerate4_3 class.
        /// </summary>
        public EntitysCodeGenerate4_3()
        {
            // The designer controls must exist before any of the assignments below touch them.
            InitializeComponent();
            // Moving the selection from none to the first item raises
            // cmbDbType_SelectedIndexChanged, which fills txtDbConnect with the sample value for
            // that database type unless an archive import is in progress.
            cmbDbType.SelectedIndex = 0;

            // The author defaults to the logged-on Windows user and is shown in the annotation
            // box, which starts in author mode.
            p_strAuthor = Environment.UserName;
            txtAnnex.Text = p_strAuthor;
            // Both XML files and the output folder are resolved against the program directory; for
            // a directory of C:\ECG the mapping file becomes C:\ECG\DbTypeToCSharpType.xml and the
            // output folder C:\ECG\Entity.
            string strCD = p_s_ECG_CurrentDirectory;

            txtXmlDocFilePath.Text = strCD + "\\DbTypeToCSharpType.xml";
            txtXmlDefaultValuePath.Text = strCD + "\\DataTypeDefaultValue.xml";
            txtFilePath.Text = p_s_ECG_CurrentDirectory + "\\Entity";

            this.Text = p_strECGChineseName + "(EntitysCodeGenerate)";
            EntitysCodeGenerate介绍toolStripMenuItem.ToolTipText = p_strECGChineseName + "(EntitysCodeGenerate)【ECG】网页介绍";
            问题反馈ToolStripMenuItem.ToolTipText = "信息/问题反馈( feedback@mail.example )";
            // Runs before the entity collections below are built.
            ECG_AD_Synch();

            // Both collections are loaded sorted ascending on C_XH; any failure is swallowed so
            // the form still opens, leaving entitysAD and entitysADStatus as they were.
            try
            {
                entitysAD = new T_ADS("C_XH", OrderDirection.ASC);
                entitysADStatus = new T_AD_STATUSS("C_XH", OrderDirection.ASC);
            }
            catch
            {
            }
            // These bind calls run whether or not the collections above were loaded.
            BindMenuAD();
            BindNextAdLinkLabel();
            BindNextStatusStripLabel();
            BindLinkLabelECGAddress();
            BindMenuSoftCooperate();
        }

        #endregion Constructor

        #region Method

        #region 事件

        /// <summary>
        /// Full generation: reads the form, loads both XML mapping files, builds one
        /// LanguageCodeHelper4_3 and writes code for every entity into the output folder, then
        /// opens that folder.
        /// </summary>
        private void lbtnGenerateCode_Click(object sender, EventArgs e)
        {
            try
            {
                // All inputs are captured once, so edits made while generation runs do not affect
                // this run.
                string strFilePath = this.txtFilePath.Text;
                string strDbConnectOrAssemblyInfo = this.txtDbConnect.Text;
                string strNamespace = this.txtNamespace.Text;
                string strEntityPrefix = this.txtEntityPrefix.Text;
                string strEntityPostfix = this.txtEntityPostfix.Text;
                string strColumnPrefix = this.txtColumnPrefix.Text;
                string strColumnPostfix = this.txtColumnPostfix.Text;

                // The combo text is turned into a DataBaseType, and PreparedDbCustom runs with it
                // before the helper is built.
                DataBaseType dbt = GetCurrentDbType(cmbDbType.SelectedItem.ToString());
                PreparedDbCustom(dbt);

                LanguageType lat = this.GetCodeLanguageType();

                // DTD processing is prohibited and no resolver is set, so the mapping files cannot
                // pull in external entities; a missing or malformed file throws here and is
                // reported by the catch below.
                XmlReaderSettings xrsSafe = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                // A fresh DataSet is built on every run; the helper receives it, and the reference
                // is dropped right after generation and again in finally.
                p_dstDBTypeSet = new DataSet();
                using (XmlReader xrDBType = XmlReader.Create(txtXmlDocFilePath.Text, xrsSafe))
                {
                    p_dstDBTypeSet.ReadXml(xrDBType);
                }
                DataSet dstDefaultValue = new DataSet();
                using (XmlReader xrDefaultValue = XmlReader.Create(txtXmlDefaultValuePath.Text, xrsSafe))
                {
                    dstDefaultValue.ReadXml(xrDefaultValue);
                }

                // The type-conversion log starts with a capacity of 500 characters and is shared
                // with the helper, which can append to it during generation.
                p_s_sbLogCSharpTypeFromDbType = new StringBuilder(500);
                progressBar1.Visible = true;

                // True means txtAnnex is treated as an author name, false means it is a code
                // comment; if neither radio button is checked, the value stays true.
                bool blnIsAuthor = true;
                if (radAuthor.Checked)
                {
                    blnIsAuthor = true;
                }
                else if (radCodeComment.Checked)
                {
                    blnIsAuthor = false;
                }

                // Arguments are positional and must follow the helper constructor's order exactly:
                // name, version, namespace, separator, log, language, database type, connection or
                // assembly text, ORMap flag, partial flag, both DataSets, then the four naming
                // affixes.
                p_codeHelper = new HelpClass.LanguageCodeHelper4_3(
                    p_strECGChineseName, p_strECGVersion,
                    strNamespace, p_chrEntityColumnSplit,
                    p_s_sbLogCSharpTypeFromDbType,
                    lat, dbt, strDbConnectOrAssemblyInfo, chkORMap.Checked, chkPartial.Checked, p_dstDBTypeSet, dstDefaultValue,
                    strEntityPrefix, strEntityPostfix, strColumnPrefix, strColumnPostfix);

                // Writes the generated files under strFilePath; the database type decides how
                // tables and columns are read.
                this.GenerateAllEntitysCode(p_codeHelper, strFilePath, strDbConnectOrAssemblyInfo, strNamespace, blnIsAuthor, this.txtAnnex.Text, strEntityPrefix, strEntityPostfix, dbt);

                p_dstDBTypeSet = null;

                // Runs after all entities have been written, with the same helper and database
                // type.
                GenerateCodeEndSet(p_codeHelper, dbt);

                MessageBox.Show("实体代码生成成功！请仔细阅读 相关配置 目录下“配置说明4.txt”文档！" + "\n谢谢使用，欢迎交流并提出你的宝贵建议！");
                // The output folder is opened through the shell; if this throws, the catch shows
                // the error after the success message has already appeared.
                Process.Start(strFilePath);
            }
            catch (Exception ecgExp)
            {
                // Any failure while reading, generating or writing ends up here with only the
                // exception message shown.
                MessageBox.Show("错误：" + ecgExp.Message);
                progressBar1.Visible = false;
            }
            finally
            {
                // Runs on both success and failure, so the progress bar never stays visible and
                // the shared DataSet and log are released.
                progressBar1.Visible = false;
                p_dstDBTypeSet = null;
                p_s_sbLogCSharpTypeFromDbType = null;
            }
        }

        /// <summary>
        /// Selective generation: fetches the list of tables with their comments and opens
        /// ECGPartSelect4_3 modally, giving it every current setting so that dialog can generate
        /// code for the chosen tables.
        /// </summary>
        private void lbtnGenerateCodePartSelect_Click(object sender, EventArgs e)
        {
            try
            {
                //判断数据库类型
                DataBaseType dbt = GetCurrentDbType(cmbDbType.SelectedItem.ToString());
                // Must run before the Custom branch, which relies on p_strAssemblyName and
                // p_strNamespaceAndClassName.
                PreparedDbCustom(dbt);

                LanguageType lat = this.GetCodeLanguageType();

                // Encoding is only needed here; the full-run path does not read it in this
                // handler.
                Encoding encoding = this.GetCodeEncoding();

                string strDbConnectOrAssemblyInfo = this.txtDbConnect.Text;

                DataTable dtbAllTableAndComment;
                // Remains null for built-in database types and is passed to the dialog in either
                // case.
                System.Database.ECGHelper eh = null;
                if (dbt == DataBaseType.Custom)
                {
                    // The working directory is reset to the program directory before the custom
                    // assembly is loaded.
                    System.IO.Directory.SetCurrentDirectory(p_s_ECG_CurrentDirectory);
                    // Assembly.Load throws if the assembly cannot be found; CreateInstance returns
                    // null for an unknown type, and the as cast returns null for a type that is
                    // not an ECGHelper, so both null cases end at the check below.
                    eh = Assembly.Load(p_strAssemblyName).CreateInstance(p_strNamespaceAndClassName) as System.Database.ECGHelper;
                    if (eh == null)
                    {
                        throw new Exception("请正确填写自定义程序集信息！");
                    }
                    // The custom helper supplies the table list as the first table of its DataSet.
                    dtbAllTableAndComment = eh.GetAllTableAndComment().Tables[0];
                }
                else
                {
                    // For built-in types the table list comes from querying the database with the
                    // connection string in txtDbConnect.
                    dtbAllTableAndComment = new SelreVik.HelpClass.PublicDatabaseAccess().GetAllTabAndComment(strDbConnectOrAssemblyInfo, dbt).Tables[0];
                }

                // Settings are passed as values captured now; txtAnnex.Text is passed twice, once
                // with the comment/author flag and once as extra text.
                ECGPartSelect4_3 fmECGPartSelect = new ECGPartSelect4_3(
                    dtbAllTableAndComment, dbt, strDbConnectOrAssemblyInfo, txtXmlDocFilePath.Text, txtFilePath.Text, txtNamespace.Text, chkORMap.Checked, chkEntitys.Checked, chkEntityColumn.Checked, chkEntityStaticAttribute.Checked, chkPartial.Checked, txtEntityPrefix.Text, txtEntityPostfix.Text,
                    radCodeComment.Checked, txtAnnex.Text, //设置批注
                    txtAnnex.Text, p_strECGVersion, lat, this.p_strECGChineseName, encoding, eh, this.txtXmlDefaultValuePath.Text //附加其它
                    , txtColumnPrefix.Text, txtColumnPostfix.Text//列前缀，列后缀
                    );
                // Modal with this form as owner, so this form waits until selective generation is
                // closed.
                fmECGPartSelect.ShowDialog(this);

            }
            catch (Exception ecgExp)
            {
                MessageBox.Show("错误：" + ecgExp.Message);
                // Hides the progress bar even though this path never shows it.
                progressBar1.Visible = false;
            }
        }

        /// <summary>
        /// Writes the built-in database-to-code type mapping for the currently selected language to
        /// DbTypeToCSharpType.xml in the program directory, then points the mapping path box at
        /// that file.
        /// </summary>
        private void btnGenerateXmlDocFile_Click(object sender, EventArgs e)
        {
            try
            {
                // The file name is the same for both languages, so generating for one language
                // replaces what was generated for the other.
                string strXmlDocFile = GetDbTypeToCodeDataType(this.GetCodeLanguageType());
                HelpClass.OtherClass.WriteFile(p_s_ECG_CurrentDirectory, @"DbTypeToCSharpType.xml", strXmlDocFile, Encoding.UTF8);
                string strXmlDocFilePath = p_s_ECG_CurrentDirectory + "\\DbTypeToCSharpType.xml";
                txtXmlDocFilePath.Text = strXmlDocFilePath;
                MessageBox.Show("生成系统默认设置的数据类型映射文件成功");
            }
            catch (Exception ecgExp)
            {
                MessageBox.Show("异常错误：" + ecgExp.Message);
            }
        }

        /// <summary>
        /// Opens the mapping file with the shell's associated program; blank or whitespace-only
        /// paths are rejected before any launch is tried.
        /// </summary>
        private void btnViewXmlDocFile_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtXmlDocFilePath.Text.Trim()))
            {
                try
                {
                    // The trimmed path is used, so stray spaces around the text box value do not
                    // stop the file from opening.
                    System.Diagnostics.Process.Start(txtXmlDocFilePath.Text.Trim());
                }
                catch (Exception ecgExp)
                {
                    MessageBox.Show("查看发生错误" + ecgExp.Message, "ECG温馨提示");
                }
            }
            else
            {
                MessageBox.Show("数据类型映射文件路径不能为空！", "ECG温馨提示");
            }
        }

        /// <summary>
        /// Writes the built-in default-value table to DataTypeDefaultValue.xml in the program
        /// directory, UTF-8 encoded, and makes it the current default-value file.
        /// </summary>
        private void btnGenerateXmlDefaultValue_Click(object sender, EventArgs e)
        {
            try
            {
                string strDataTypeDefaultValue = GetXmlDataTypeDefaultValue();
                HelpClass.OtherClass.WriteFile(p_s_ECG_CurrentDirectory, "DataTypeDefaultValue.xml", strDataTypeDefaultValue, Encoding.UTF8);
                string strXmlDocFilePath = p_s_ECG_CurrentDirectory + "\\DataTypeDefaultValue.xml";
                txtXmlDefaultValuePath.Text = strXmlDocFilePath;
                MessageBox.Show("生成系统默认的数据类型初始值文件成功");
            }
            catch (Exception ecgExp)
            {
                MessageBox.Show("异常错误：" + ecgExp.Message);
            }
        }

        /// <summary>
        /// Same open-with-shell behavior as the mapping viewer, applied to the default-value file.
        /// </summary>
        private void btnViewXmlDefaultValue_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtXmlDefaultValuePath.Text.Trim()))
            {
                try
                {
                    System.Diagnostics.Process.Start(txtXmlDefaultValuePath.Text.Trim());
                }
                catch (Exception ecgExp)
                {
                    MessageBox.Show("查看发生错误" + ecgExp.Message, "ECG温馨提示");
                }
            }
            else
            {
                MessageBox.Show("类型映射初始值文件路径不能为空！", "ECG温馨提示");
            }
        }

        /// <summary>
        /// Puts a sample connection string into txtDbConnect that matches the selected database
        /// type; file-based types ask for a file first.
        /// </summary>
        private void cmbDbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // During archive import the imported connection text must survive the combo change, so
            // the handler does nothing.
            if (p_blnImportConfigArchive)
            {
                return;
            }
            // The label is reset first because only the Custom branch changes it; any other
            // selection, including text matching no branch, leaves the standard label.
            lblConnectStr.Text = "数据库连接字符串:";
            // Each branch compares the exact display text of the selected item; text that matches
            // no branch leaves txtDbConnect unchanged.
            if (cmbDbType.SelectedItem.ToString() == "Oracle")
            {
                txtDbConnect.Text = "User ID=scott;" + "Password=tiger;Data Source=oracle92";
            }
            else if (cmbDbType.SelectedItem.ToString() == "SqlServer2000")
            {
                txtDbConnect.Text = "Server=(local);User id=sa;Pwd=sa;Database=pubs";
            }
            else if (cmbDbType.SelectedItem.ToString() == "SqlServer2005_2008")
            {
                txtDbConnect.Text = "Integrated Security=SSPI;" + "Server='host-name\\SQL2005';" + "Database=master";
            }
            else if (cmbDbType.SelectedItem.ToString() == "Access")
            {
                // For Access a chosen .mdb file is embedded as the Jet Data Source; cancelling
                // leaves a template string with no real file path.
                OpenFileDialog ofdOpenMdb = new OpenFileDialog();
                ofdOpenMdb.AddExtension = true;
                ofdOpenMdb.CheckPathExists = true;
                ofdOpenMdb.CheckFileExists = true;
                ofdOpenMdb.DefaultExt = "mdb";
                ofdOpenMdb.Filter = "Access文件(*.mdb)|*.mdb|所有文件(*.*)|*.*";
                DialogResult drOpenAccesMdbResult = ofdOpenMdb.ShowDialog();
                if (drOpenAccesMdbResult == DialogResult.OK)
                {
                    string strAccesMdbFilePath = ofdOpenMdb.FileName;
                    txtDbConnect.Text = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
                        strAccesMdbFilePath + ";User Id=admin;Password=;";
                }
                else
                {
                    txtDbConnect.Text = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=mdb_filefullpath;" + "User Id=admin;Password=;";
                }
            }
            else if (cmbDbType.SelectedItem.ToString() == "MySQL")
            {
                txtDbConnect.Text = "Host=localhost;Database=mysql_db;User Id=root;password=mysql_psw";
            }
            else if (cmbDbType.SelectedItem.ToString() == "Sybase")
            {
                txtDbConnect.Text = "Data Source='dbserver.example';Port=5000;UID='sa';PWD='';Database='mydb';";
            }
            else if (cmbDbType.SelectedItem.ToString() == "SQLite")
            {
                // SQLite works the same way: a chosen .db file becomes the data source, while
                // cancelling falls back to a relative file name.
                OpenFileDialog ofdOpenDb = new OpenFileDialog();
                ofdOpenDb.AddExtension = true;
                ofdOpenDb.CheckPathExists = true;
                ofdOpenDb.CheckFileExists = true;
                ofdOpenDb.DefaultExt = "db";
                ofdOpenDb.Filter = "SQLite文件(*.db)|*.db|所有文件(*.*)|*.*";
                DialogResult drOpenAccesMdbResult = ofdOpenDb.ShowDialog();
                if (drOpenAccesMdbResult == DialogResult.OK)
                {
                    string strDbFilePath = ofdOpenDb.FileName;
                    txtDbConnect.Text = "data source=" + strDbFilePath + ";";
                }
                else
                {
                    txtDbConnect.Text = "data source=SQLiteTest.db;";
                }
            }
            else if (cmbDbType.SelectedItem.ToString() == "DB2")
            {
                txtDbConnect.Text = "Server=host-name;" + "Database=TOOLSDB;User ID=db2admin;Password=db2admin;";
            }
            else if (cmbDbType.SelectedItem.ToString() == "OleDb")
            {
                txtDbConnect.Text = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=;User Id=;Password=;";
            }
            else if (cmbDbType.SelectedItem.ToString() == "PostgreSQL")
            {
                txtDbConnect.Text = "SERVER=dbserver.example;PORT=5433;DATABASE=test;USER ID=postgres;PASSWORD=postgres";

            }
            else if (cmbDbType.SelectedItem.ToString() == "DM(达梦)")
            {
                txtDbConnect.Text = "SERVER=localhost;USER ID=DMDB_L;PASSWORD=888888;DATABASE=DMDB";

            }
            else if (cmbDbType.SelectedItem.ToString() == "PowerDesigner")
            {
                // For PowerDesigner the box holds the .pdm file path itself rather than a
                // connection string; cancelling leaves only the file pattern.
                OpenFileDialog ofdOpenPdmFile = new OpenFileDialog();
                ofdOpenPdmFile.AddExtension = true;
                ofdOpenPdmFile.CheckPathExists = true;
                ofdOpenPdmFile.CheckFileExists = true;
                ofdOpenPdmFile.DefaultExt = "pdm";
                ofdOpenPdmFile.Filter = "PowerDesigner文件(*.pdm)|*.pdm|所有文件(*.*)|*.*";
                DialogResult drOpenAccesMdbResult = ofdOpenPdmFile.ShowDialog();
                if (drOpenAccesMdbResult == DialogResult.OK)
                {
                    txtDbConnect.Text = ofdOpenPdmFile.FileName;
                }
                else
                {
                    txtDbConnect.Text = "*.pdm";
                }
            }
            else if (cmbDbType.SelectedItem.ToString() == "Custom(自定义)")
            {
                // For Custom the box holds assembly information instead of a connection string;
                // the sample is an assembly name and a type name separated by a comma.
                lblConnectStr.Text = "自定义程序集信息:";
                txtDbConnect.Text = "SelreVik.ECG.Custom.Demo,SelreVik.ECG.Custom.Demo.EntityXmlHelper";
            }
        }

        /// <summary>
        /// The output folder only changes when the folder browser returns OK.
        /// </summary>
        private void btnSelectPath_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtFilePath.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Opens a non-modal help window with connection examples for the database type currently
        /// selected.
        /// </summary>
        private void btnViewDbConnectDemo_Click(object sender, EventArgs e)
        {
            DataBaseType dbt = GetCurrentDbType(cmbDbType.SelectedItem.ToString());
            Help.FrmDbConnectDemo fmdcDemo = new Help.FrmDbConnectDemo(dbt);
            fmdcDemo.Show();
        }

        /// <summary>
        /// Each of these menu handlers opens another generator form non-modally, next to this one,
        /// without closing it.
        /// </summary>
        private void 版本10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form1 fm = new Form1();
            fm.Visible = true;
        }

        private void 版本20ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate fm = new EntitysCodeGenerate();
            fm.Visible = true;
        }

        private void 版本30ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate3 fm = new EntitysCodeGenerate3();
            fm.Visible = true;
        }

        private void 版本31ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate3_1 fm = new EntitysCodeGenerate3_1();
            fm.Visible = true;
        }

        private void 版本32ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate3_2 fm = new EntitysCodeGenerate3_2();
            fm.Visible = true;
        }
        private void 版本35ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate3_5 fm = new EntitysCodeGenerate3_5();
            fm.Visible = true;
        }

        private void 版本40ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate4 fm = new EntitysCodeGenerate4();
            fm.Visible = true;
        }
        private void 版本41ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate4_1 fm = new EntitysCodeGenerate4_1();
            fm.Visible = true;
        }
        private void 版本42ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate4_2 fm = new EntitysCodeGenerate4_2();
            fm.Visible = true;
        }

        /// <summary>
        /// Only shows the save dialog; the archive is written by sfdConfigArchive_FileOk once a
        /// file name is confirmed.
        /// </summary>
        private void 存档ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            sfdConfigArchive.ShowDialog(this);
        }
        private void 导入存档ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // FileOk runs while the dialog is still open, so the flag is raised around ShowDialog
            // and lowered afterwards, whether the user picked a file or cancelled.
            p_blnImportConfigArchive = true;
            ofdConfigArchive.ShowDialog(this);
            p_blnImportConfigArchive = false;
        }

        /// <summary>
        /// Saves the form state as XML: a DataSet named EntitysCodeGenerate holding one ConfigInfo
        /// table whose column names match the control names.
        /// </summary>
        private void sfdConfigArchive_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataSet dstConfigArchive = new DataSet("EntitysCodeGenerate");
            // All columns are untyped string columns, so check boxes and radio buttons are stored
            // as the text "True" or "False".
            DataTable dtbConfigInfo = new DataTable("ConfigInfo");
            //Database
            DataColumn dclDsb1 = new DataColumn("cmbDbType");
            DataColumn dclDsb2 = new DataColumn("txtDbConnect");
            DataColumn dclDsb3 = new DataColumn("txtXmlDocFilePath");
            DataColumn dclDsb4 = new DataColumn("txtXmlDefaultValuePath");

            DataColumn dclDsb5 = new DataColumn("txtFilePath");
            DataColumn dclDsb6 = new DataColumn("txtNamespace");
            //ORMap
            DataColumn dclDsb10 = new DataColumn("chkORMap");
            DataColumn dclDsb11 = new DataColumn("chkEntityStaticAttribute");
            DataColumn dclDsb12 = new DataColumn("chkEntitys");
            DataColumn dclDsb13 = new DataColumn("chkEntityColumn");
            DataColumn dclDsb14 = new DataColumn("chkPartial");
            DataColumn dclDsb15 = new DataColumn("txtEntityPrefix");
            DataColumn dclDsb16 = new DataColumn("txtEntityPostfix");
            DataColumn dclDsb17 = new DataColumn("txtColumnPrefix");
            DataColumn dclDsb18 = new DataColumn("txtColumnPostfix");
            //CodeLanguage
            DataColumn dclDsb25 = new DataColumn("radLanguageTypeCSharp");
            DataColumn dclDsb26 = new DataColumn("radLanguageTypeVB");



            //Other
            DataColumn dclDsb31 = new DataColumn("cmbEncoding");
            DataColumn dclDsb32 = new DataColumn("radAuthor");
            DataColumn dclDsb33 = new DataColumn("radCodeComment");
            DataColumn dclDsb34 = new DataColumn("txtAnnex");
            dtbConfigInfo.Columns.Add(dclDsb1);
            dtbConfigInfo.Columns.Add(dclDsb2);
            dtbConfigInfo.Columns.Add(dclDsb3);
            dtbConfigInfo.Columns.Add(dclDsb4);
            dtbConfigInfo.Columns.Add(dclDsb5);

            dtbConfigInfo.Columns.Add(dclDsb6);
            dtbConfigInfo.Columns.Add(dclDsb10);
            dtbConfigInfo.Columns.Add(dclDsb11);

            dtbConfigInfo.Columns.Add(dclDsb12);
            dtbConfigInfo.Columns.Add(dclDsb13);
            dtbConfigInfo.Columns.Add(dclDsb14);

            dtbConfigInfo.Columns.Add(dclDsb15);
            dtbConfigInfo.Columns.Add(dclDsb16);

            dtbConfigInfo.Columns.Add(dclDsb17);
            dtbConfigInfo.Columns.Add(dclDsb18);

            dtbConfigInfo.Columns.Add(dclDsb25);
            dtbConfigInfo.Columns.Add(dclDsb26);

            dtbConfigInfo.Columns.Add(dclDsb31);
            dtbConfigInfo.Columns.Add(dclDsb32);
            dtbConfigInfo.Columns.Add(dclDsb33);
            dtbConfigInfo.Columns.Add(dclDsb34);
            dtbConfigInfo.AcceptChanges();
            DataRow drConfigInfo = dtbConfigInfo.NewRow();

            // Whatever text the combo shows is stored, and the import matches it back against the
            // combo's items.
            drConfigInfo["cmbDbType"] = cmbDbType.SelectedItem.ToString();
            drConfigInfo["txtDbConnect"] = txtDbConnect.Text;
            drConfigInfo["txtXmlDocFilePath"] = txtXmlDocFilePath.Text;
            drConfigInfo["txtXmlDefaultValuePath"] = txtXmlDefaultValuePath.Text;
            drConfigInfo["txtFilePath"] = txtFilePath.Text;
            drConfigInfo["txtNamespace"] = txtNamespace.Text;
            drConfigInfo["chkORMap"] = chkORMap.Checked.ToString();
            drConfigInfo["chkEntityStaticAttribute"] = chkEntityStaticAttribute.Checked.ToString();
            drConfigInfo["chkEntitys"] = chkEntitys.Checked.ToString();
            drConfigInfo["chkEntityColumn"] = chkEntityColumn.Checked.ToString();
            drConfigInfo["chkPartial"] = chkPartial.Checked.ToString();
            drConfigInfo["txtEntityPrefix"] = txtEntityPrefix.Text;
            drConfigInfo["txtEntityPostfix"] = txtEntityPostfix.Text;
            drConfigInfo["txtColumnPrefix"] = txtColumnPrefix.Text;
            drConfigInfo["txtColumnPostfix"] = txtColumnPostfix.Text;
            drConfigInfo["radLanguageTypeCSharp"] = radLanguageTypeCSharp.Checked.ToString();
            drConfigInfo["radLanguageTypeVB"] = radLanguageTypeVB.Checked.ToString();
            drConfigInfo["cmbEncoding"] = cmbEncoding.SelectedItem.ToString();
            drConfigInfo["radAuthor"] = radAuthor.Checked.ToString();
            drConfigInfo["radCodeComment"] = radCodeComment.Checked.ToString();
            drConfigInfo["txtAnnex"] = txtAnnex.Text;
            // The archive always holds exactly one row, which is what the import reads back.
            dtbConfigInfo.Rows.Add(drConfigInfo);
            dtbConfigInfo.AcceptChanges();
            dstConfigArchive.Tables.Add(dtbConfigInfo);
            dstConfigArchive.AcceptChanges();

            try
            {
                // Only the write is guarded; a failure shows a message and leaves no archive
                // written.
                dstConfigArchive.WriteXml(sfdConfigArchive.FileName);
            }
            catch (Exception ecgExp)
            {
                MessageBox.Show("导出异常：" + ecgExp.Message);
            }

        }

        /// <summary>
        /// Restores form state from an archive made by sfdConfigArchive_FileOk, reading only the
        /// first row of the first table and handling older archives that lack some columns.
        /// </summary>
        private void ofdConfigArchive_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                DataSet dstConfigInfo = new DataSet();
                // Same hardened reader settings as the generation path: no DTD and no external
                // resolution.
                XmlReaderSettings xrsSafe = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (XmlReader xrConfigInfo = XmlReader.Create(ofdConfigArchive.FileName, xrsSafe))
                {
                    dstConfigInfo.ReadXml(xrConfigInfo);
                }
                // An archive with no tables or no rows throws here and is reported by the catch,
                // so no control changes.
                DataRow drConfigInfo = dstConfigInfo.Tables[0].Rows[0];
                // Changing the selection raises cmbDbType_SelectedIndexChanged, which returns at
                // once because of the import flag, so the label has to be set here by hand.
                if (cmbDbType.Items.Contains(drConfigInfo["cmbDbType"]))
                {
                    cmbDbType.SelectedItem = drConfigInfo["cmbDbType"].ToString();
                    if (cmbDbType.SelectedItem.ToString() == "Custom(自定义)")
                    {
                        lblConnectStr.Text = "自定义程序集信息:";
                    }
                    else
                    {
                        lblConnectStr.Text = "数据库连接字符串:";
                    }
                }
                else
                {
                    // An unknown database type falls back to the first item with the standard
                    // label.
                    cmbDbType.SelectedIndex = 0;
                    lblConnectStr.Text = "数据库连接字符串:";
                }
                // These five columns are read without checking that they exist; a missing one
                // throws here, and the controls already changed keep their new values.
                txtDbConnect.Text = drConfigInfo["txtDbConnect"].ToString();
                txtXmlDocFilePath.Text = drConfigInfo["txtXmlDocFilePath"].ToString();
                txtXmlDefaultValuePath.Text = drConfigInfo["txtXmlDefaultValuePath"].ToString();
                txtFilePath.Text = drConfigInfo["txtFilePath"].ToString();
                txtNamespace.Text = drConfigInfo["txtNamespace"].ToString();
                // Only the text "false" (any case) counts as unchecked, so "True", an empty value
                // or any other text all turn ORMap on.
                if (drConfigInfo["chkORMap"].ToString().ToLower() == "false")
                {
                    this.chkORMap.Checked = false;
                    this.txtEntityPrefix.Enabled = true;
                    this.txtEntityPostfix.Enabled = true;
                    //NamingScheme
                    this.txtColumnPrefix.Enabled = true;
                    this.txtColumnPostfix.Enabled = true;
                    this.txtEntityPrefix.Text = drConfigInfo["txtEntityPrefix"].ToString();
                    this.txtEntityPostfix.Text = drConfigInfo["txtEntityPostfix"].ToString();
                    // Column affixes are read only if the archive contains those columns, so
                    // archives without them keep the current column affixes.
                    if (dstConfigInfo.Tables[0].Columns.Contains("txtColumnPrefix"))
                    {
                        this.txtColumnPrefix.Text = drConfigInfo["txtColumnPrefix"].ToString();
                    }
                    if (dstConfigInfo.Tables[0].Columns.Contains("txtColumnPostfix"))
                    {
                        this.txtColumnPostfix.Text = drConfigInfo["txtColumnPostfix"].ToString();
                    }
                }
                else
                {
                    // With ORMap on, all four naming affix boxes are disabled and cleared,
                    // whatever the archive holds for them.
                    this.chkORMap.Checked = true;
                    this.txtEntityPrefix.Enabled = false;
                    this.txtEntityPostfix.Enabled = false;
                    //NamingScheme
                    this.txtColumnPrefix.Enabled = false;
                    this.txtColumnPostfix.Enabled = false;
                    this.txtEntityPrefix.Text = "";
                    this.txtEntityPostfix.Text = "";
                    this.txtColumnPrefix.Text = "";
                    this.txtColumnPostfix.Text = "";
                }
                // Same rule as chkORMap: anything other than "false" checks the box.
                if (drConfigInfo["chkEntityStaticAttribute"].ToString().ToLower() == "false")
                {
                    this.chkEntityStaticAttribute.Checked = false;
                }
                else
                {
                    this.chkEntityStaticAttribute.Checked = true;
                }
                if (drConfigInfo["chkEntitys"].ToString().ToLower() == "false")
                {
                    this.chkEntitys.Checked = false;
                }
                else
                {
                    this.chkEntitys.Checked = true;
                }
                if (drConfigInfo["chkEntityColumn"].ToString().ToLower() == "false")
                {
                    this.chkEntityColumn.Checked = false;
                }
                else
                {
                    this.chkEntityColumn.Checked = true;
                }
                // chkPartial reverses the default: it is checked only when the column exists and
                // holds "true", so older archives come in unchecked.
                if (dstConfigInfo.Tables[0].Columns.Contains("chkPartial")
                    && drConfigInfo["chkPartial"].ToString().ToLower() == "true")
                {
                    this.chkPartial.Checked = true;
                }
                else
                {
                    this.chkPartial.Checked = false;
                }
                // C# wins if both language flags say true, and C# is also chosen when neither
                // does.
                if (drConfigInfo["radLanguageTypeCSharp"].ToString().ToLower() == "true")
                {
                    this.radLanguageTypeCSharp.Checked = true;
                }
                else if (drConfigInfo["radLanguageTypeVB"].ToString().ToLower() == "true")
                {
                    this.radLanguageTypeVB.Checked = true;
                }
                else
                {
                    this.radLanguageTypeCSharp.Checked = true;
                }
                cmbEncoding.Text = drConfigInfo["cmbEncoding"].ToString();

                // Author mode uses a single-line box 21 pixels high; comment mode a 60-pixel
                // multiline box with a vertical scroll bar.
                if (drConfigInfo["radAuthor"].ToString().ToLower() == "true")
                {
                    this.radAuthor.Checked = true;
                    this.txtAnnex.Multiline = false;
                    this.txtAnnex.Height = 21;
                    this.txtAnnex.Text = drConfigInfo["txtAnnex"].ToString();
                }
                else if (drConfigInfo["radCodeComment"].ToString().ToLower() == "true")
                {
                    radCodeComment.Checked = true;
                    this.txtAnnex.Multiline = true;
                    this.txtAnnex.Height = 60;
                    this.txtAnnex.ScrollBars = ScrollBars.Vertical;
                    this.txtAnnex.Text = drConfigInfo["txtAnnex"].ToString();
                }
                else
                {
                    // With neither flag set, author mode is restored with the current user name
                    // instead of the saved annotation text.
                    this.radAuthor.Checked = true;
                    this.txtAnnex.Multiline = false;
                    this.txtAnnex.Height = 21;
                    this.txtAnnex.Text = p_strAuthor;
                }


            }
            catch (Exception ecgExp)
            {
                MessageBox.Show("导入异常：" + ecgExp.Message);
            }
        }

        /// <summary>
        /// Opens the example-code folder under the program directory through the shell; a missing
        /// folder is reported instead of thrown.
        /// </summary>
        private void 示例代码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string strPdfFileName = p_s_ECG_CurrentDirectory + "\\示例代码";
                Process.Start(strPdfFileName);
            }
            catch (Exception ecgExp)
            {
                MessageBox.Show("打开发生异常：" + ecgExp.Message);
            }
        }
        /// <summary>
        /// Each document item opens a fixed file path relative to the program directory with its
        /// associated program and shows any failure in a message box.
        /// </summary>
        private void 代码配置说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string strPdfFileName = p_s_ECG_CurrentDirectory + "\\AppendFiles4\\配置说明4.txt";
                Process.Start(strPdfFileName);
            }
            catch (Exception ecgExp)
            {
                MessageBox.Show("打开文件异常：" + ecgExp.Message);
            }
        }
        private void systemDatabasechmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string strPdfFileName = p_s_ECG_CurrentDirectory + "\\AppendFiles2.0\\System.Database.chm";
                Process.Start(strPdfFileName);
            }
            catch (Exception ecgExp)
            {
                MessageBox.Show("打开文件异常：" + ecgExp.Message);
            }
        }
        private void 使用帮助ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string strPdfFileName = p_s_ECG_CurrentDirectory + "\\ECG.pdf";
                Process.Start(strPdfFileName);
            }
            catch (Exception ecgExp)
            {
                MessageBox.Show("打开文件异常：" + ecgExp.Message);
            }
        }

        /// <summary>
        /// Launching a mailto address opens the default mail client with the subject already filled
        /// in.
        /// </summary>
        private void 问题反馈ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("mailto:feedback@mail.example?subject=EntitysCodeGenerate反馈信息：");
        }
        private void 注册ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.FrmECG fmEcg = new Help.FrmECG();
            fmEcg.Show();
        }
        /// <summary>
        /// The name and version are passed in before the window is shown, so the About form shows
        /// the values from this form.
        /// </summary>
        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.FrmAbout fmAbout = new Help.FrmAbout();
            fmAbout.ChangeCurrentShowInfo(p_strECGChineseName, p_strECGVersion);
            fmAbout.Show();
        }

        /// <summary>
        /// The item's Tag can supply the address; it is used only if it is not null and its text is
        /// longer than 10 characters, so a Tag such as "abc" (3 characters) falls back to the fixed
        /// address.
        /// </summary>
        private void EntitysCodeGenerate介绍toolStripMenuItem_Click(object sender, EventArgs e)
        {
            object oURL = ((ToolStripMenuItem)sender).Tag;
            if ((oURL != null) && (oURL.ToString().Length > 10))
            {
                OpenWebUrl(oURL.ToString());
            }
            else
            {
                System.Diagnostics.Process.Start("http://blog.example/ecg/intro.html");
            }
        }
        private void entitysCodeGenerate本地介绍ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string strPdfFileName = p_s_ECG_CurrentDirectory + "\\ECG.pdf";
                Process.Start(strPdfFileName);
            }
            catch (Exception ecgExp)
            {
                MessageBox.Show("打开文件异常：" + ecgExp.Message);
            }
        }
        /// <summary>
        /// Same Tag rule as the introduction item: a Tag longer than 10 characters goes through
        /// OpenWebUrl, otherwise the built-in address opens through the shell.
        /// </summary>
        private void 所有软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            object oURL = ((ToolStripMenuItem)sender).Tag;
            if ((oURL != null) && (oURL.ToString().Length > 10))
            {
                OpenWebUrl(oURL.ToString());
            }
            else
            {
                System.Diagnostics.Process.Start("http://blog.example/ecg/software.html");
            }
        }
        /// <summary>
        /// This item and the four below share one fallback address and differ only in their Tag
        /// values.
        /// </summary>
        private void 插值法与最小二乘法曲线拟合ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            object oURL = ((ToolStripMenuItem)sender).Tag;
            if ((oURL != null) && (oURL.ToString().Length > 10))
            {
                OpenWebUrl(oURL.ToString());
            }
            else
            {
                System.Diagnostics.Process.Start("http://blog.example/ecg/numerics.html");
            }
        }
        private void 矩阵的特征值及特征向量的计算ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            object oURL = ((ToolStripMenuItem)sender).Tag;
            if ((oURL != null) && (oURL.ToString().Length > 10))
            {
                OpenWebUrl(oURL.ToString());
            }
            else
            {
                System.Diagnostics.Process.Start("http://blog.example/ecg/numerics.html");
            }
        }
        /// <summary>
        /// Same Tag check; only a non-null Tag longer than 10 characters takes precedence over the
        /// fallback.
        /// </summary>
        private void 线性方程组的数值解法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            object oURL = ((ToolStripMenuItem)sender).Tag;
            if ((oURL != null) && (oURL.ToString().Length > 10))
            {
                OpenWebUrl(oURL.ToString());
            }
            else
            {
                System.Diagnostics.Process.Start("http://blog.example/ecg/numerics.html");
            }
        }
        private void 非线性方程的数值解法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            object oURL = ((ToolStripMenuItem)sender).Tag;
            if ((oURL != null) && (oURL.ToString().Length > 10))
            {
                OpenWebUrl(oURL.ToString());
            }
            else
            {
                System.Diagnostics.Process.Start("http://blog.example/ecg/numerics.html");
            }
        }
        /// <summary>
        /// Same pattern again: the Tag address through OpenWebUrl if long enough, otherwise the
        /// shared fallback through Process.Start.
        /// </summary>
        private void 解方程软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            object oURL = ((ToolStripMenuItem)sender).Tag;
            if ((oURL != null) && (oURL.ToString().Length > 10))
            {
                OpenWebUrl(oURL.ToString());
            }
            else
            {
                System.Diagnostics.Process.Start("http://blog.example/ecg/numerics.html");
            }
        }
        #endregion 事件

        #endregion Method
    }
}
