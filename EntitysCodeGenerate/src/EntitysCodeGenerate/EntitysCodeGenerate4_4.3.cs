/*
 * Drives the main window of an entity-code generator: the user picks a database kind, a connection
 * string (or a file or custom assembly), two XML mapping files and naming options, then generates
 * entity source files for every table or for a chosen subset. A full run reads both XML files into
 * DataSets, builds a LanguageCodeHelper4_4 from all the settings, passes it to
 * GenerateAllEntitysCode and then to GenerateCodeEndSet. The type-mapping DataSet and the static
 * type log exist only for one run and are cleared in a finally block. Settings can be saved to and
 * restored from a one-row XML archive. During a restore, p_blnImportConfigArchive stops the
 * database-type handler from overwriting the restored connection string.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Database;
using System.Database.Extend;
using SelreVik.ECG.Entity;
using SelreVik.HelpClass;

namespace EntitysCodeGenerate
{
    public partial class EntitysCodeGenerate4_4 : Form
    {
        #region 构造 析构
        /// <summary>
        /// Fills the form's defaults from the program folder and the Windows user, then loads and
        /// binds the menu, link and status-strip content.
        /// </summary>
        public EntitysCodeGenerate4_4()
        {
            InitializeComponent();
            // Setting SelectedIndex raises SelectedIndexChanged, so if
            // cmbDbType_SelectedIndexChanged is attached it puts the sample connection string for
            // the first entry into txtDbConnect.
            this.cmbDbType.SelectedIndex = 0;
            // Replaces the field's initial value with the logged-on Windows user name; the import
            // code falls back to this value when an archive marks neither comment option.
            this.p_strAuthor = System.Environment.UserName;
            this.txtAnnex.Text = this.p_strAuthor;
            string strCurrentDirectory = EntitysCodeGenerate4_4.p_s_ECG_CurrentDirectory;
            // Both mapping-file paths default to fixed file names in the program folder; the
            // generate buttons further down write files with these same names to the same place.
            this.txtXmlDocFilePath.Text = strCurrentDirectory + "\\DbTypeToCSharpType.xml";
            this.txtXmlDefaultValuePath.Text = strCurrentDirectory + "\\DataTypeDefaultValue.xml";
            // Generated code goes to an "Entity" subfolder of the program folder unless the user
            // picks another folder with btnSelectPath.
            this.txtFilePath.Text = EntitysCodeGenerate4_4.p_s_ECG_CurrentDirectory + "\\Entity";
            this.Text = (this.p_strECGChineseName + "(EntitysCodeGenerate)");
            this.EntitysCodeGenerate介绍toolStripMenuItem.ToolTipText = (this.p_strECGChineseName + "(EntitysCodeGenerate)【ECG】网页介绍");
            this.问题反馈ToolStripMenuItem.ToolTipText = "信息/问题反馈( feedback@mail.example )";
            // Runs before the entity collections are loaded below.
            this.ECG_AD_Synch();
            // Any failure while loading the two collections is swallowed so the form still opens;
            // the binding calls after the block run either way.
            try
            {
                // Both collections are requested sorted by C_XH in ascending order.
                this.entitysAD = new SelreVik.ECG.Entity.T_ADS("C_XH", OrderDirection.Asc);
                this.entitysADStatus = new SelreVik.ECG.Entity.T_AD_STATUSS("C_XH", OrderDirection.Asc);
            }
            catch
            {
            }
            // These bind calls come after the try block, so they run even when loading the
            // collections failed and the fields were never assigned here.
            this.BindMenuAD();
            this.BindNextAdLinkLabel();
            this.BindNextStatusStripLabel();
            this.BindLinkLabelECGAddress();
            this.BindMenuSoftCooperate();
        }
        #endregion

        #region 全局变量 / 属性

        //表名列分隔符
        private char p_chrEntityColumnSplit = '┋';
        /// <summary>
        /// Default author text; the constructor overwrites it with the Windows user name before the
        /// form is shown.
        /// </summary>
        private string p_strAuthor = "李明";
        //ECG版本号
        private string p_strECGVersion = "4.4";
        /// <summary>
        /// Public because its value goes into the window title, the menu tooltip and both
        /// code-generation paths.
        /// </summary>
        public string p_strECGChineseName = "VB/C#.Net实体代码生成工具";
        /// <summary>
        /// 自定义程序集名称
        /// </summary>
        private string p_strAssemblyName = string.Empty;
        /// <summary>
        /// 自定义程序集的名称+命名空间+类名等
        /// </summary>
        private string p_strNamespaceAndClassName = string.Empty;
        /// <summary>
        /// Both start at -1, an index below any valid list position.
        /// </summary>
        private int p_CurrentADIndex = -1;
        private int p_CurrentADStatus = -1;
        #endregion

        #region 按钮等事件
        //点击 生成代码 按钮
        private void lbtnGenerateCode_Click(object sender, EventArgs e)
        {
            // Any exception in the whole run, such as an unreadable XML file, a bad connection or
            // a null combo selection, ends in the single message box below.
            try
            {
                //文件输出路径（目录）
                string strOutFileDirPath = this.txtFilePath.Text;
                //获取 数据库连接字符串
                string strDbConnect = this.txtDbConnect.Text;
                //命名空间
                string strNamespace = this.txtNamespace.Text;
                // Name affixes for entity classes and columns; they go both to the helper and, for
                // the entity pair, to GenerateAllEntitysCode.
                string strEntityPrefix = this.txtEntityPrefix.Text;
                string strEntityPostfix = this.txtEntityPostfix.Text;
                string strColumnPrefix = this.txtColumnPrefix.Text;
                string strColumnPostfix = this.txtColumnPostfix.Text;
                //实体类引用命名空间
                string strImpNamespace = this.txtImpNamespace.Text;
                //Entity类序列化属性
                string strImpAttributeEntity = this.txtImpAttributeEntity.Text;
                //EntityColumn类序列化属性
                string strImpAttributeEntityColumn = this.txtImpAttributeEntityColumn.Text;
                //Entity类方法
                string strImpEntityMethod = this.txtImpEntityMethod.Text;
                //Entitys类方法
                string strImpEntitysMethod = this.txtImpEntitysMethod.Text;
                //Entitys类序列化属性
                string strImpAttributeEntitys = this.txtImpAttributeEntitys.Text;
                // The database kind comes from the combo box's display text, so the entries in
                // cmbDbType must match what GetCurrentDbType expects.
                DataBaseType p_enumDataBaseType = this.GetCurrentDbType(this.cmbDbType.SelectedItem.ToString());
                // Runs before the helper is built, with the same database type that is passed to
                // the helper.
                this.PreparedDbCustom(p_enumDataBaseType);
                //代码语言类型
                LanguageType p_enumLanguageType = this.GetCodeLanguageType();
                // Held in a field, not a local, for the length of the run; it is nulled both after
                // generation and in finally.
                this.p_dstDBTypeSet = new DataSet();
                this.p_dstDBTypeSet.ReadXml(this.txtXmlDocFilePath.Text);
                // ReadXml throws if the path is empty or the file is missing, which lands in the
                // catch and shows the error.
                DataSet p_dstDBDefaultValue = new DataSet();
                p_dstDBDefaultValue.ReadXml(this.txtXmlDefaultValuePath.Text);
                //代码语言类型与数据库类型的Log输出
                EntitysCodeGenerate4_4.p_s_sbLogCSharpTypeFromDbType = new StringBuilder(500);
                //进度条显示为可见性
                this.progressBar1.Visible = true;
                //用户注释信息
                bool isAuthor = true;
                // isAuthor stays true unless the code-comment radio is checked and the author
                // radio is not; with neither checked it also stays true, so txtAnnex is then
                // treated as an author name.
                if (this.radAuthor.Checked)
                {
                    isAuthor = true;
                }
                else
                {
                    if (this.radCodeComment.Checked)
                    {
                        isAuthor = false;
                    }
                }
                //生成实体代码工具 助手
                this.p_codeHelper = new HelpClass.LanguageCodeHelper4_4(p_strECGChineseName, p_strECGVersion, strNamespace, p_chrEntityColumnSplit, p_s_sbLogCSharpTypeFromDbType, p_enumLanguageType, p_enumDataBaseType, strDbConnect, this.chkORMap.Checked, this.chkPartial.Checked, this.p_dstDBTypeSet, p_dstDBDefaultValue, strEntityPrefix, strEntityPostfix, strColumnPrefix, strColumnPostfix, strImpNamespace, strImpAttributeEntity, strImpAttributeEntityColumn, strImpEntityMethod, strImpEntitysMethod, strImpAttributeEntitys, this.chkSchema.Checked);
                // txtAnnex.Text is passed as either an author name or comment text, depending on
                // isAuthor.
                this.GenerateAllEntitysCode(this.p_codeHelper, strOutFileDirPath, strDbConnect, strNamespace, isAuthor, this.txtAnnex.Text, strEntityPrefix, strEntityPostfix, p_enumDataBaseType);
                // Cleared before the end step, so GenerateCodeEndSet cannot rely on the
                // type-mapping DataSet field.
                this.p_dstDBTypeSet = null;
                // Runs only after every entity file has been generated; an exception in either
                // call skips the success message and the folder opening.
                this.GenerateCodeEndSet(this.p_codeHelper, p_enumDataBaseType);
                MessageBox.Show("实体代码生成成功！请仔细阅读 相关配置 目录下“配置说明4.txt”文档！\n谢谢使用，欢迎交流并提出你的宝贵建议！");
                // Opens the output directory in the shell; this is still inside the try, so a bad
                // path shows as an error after the files were written.
                System.Diagnostics.Process.Start(strOutFileDirPath);

            }
            catch (Exception ex)
            {
                // The bar is hidden here and again in finally, so it is hidden on both success and
                // failure.
                MessageBox.Show("错误：" + ex.Message);
                this.progressBar1.Visible = false;
            }
            finally
            {
                this.progressBar1.Visible = false;
                this.p_dstDBTypeSet = null;
                // The static type log lives for one click only; code that reads it after this
                // method returns finds null.
                EntitysCodeGenerate4_4.p_s_sbLogCSharpTypeFromDbType = null;
            }

        }


        //点击 生成(部分表选择) 按钮
        private void lbtnGenerateCodePartSelect_Click(object sender, EventArgs e)
        {
            // Loads the table list for the chosen source and opens the selection dialog, passing
            // on every setting so the dialog can generate code itself.
            try
            {
                //获取当前所选数据库类型
                DataBaseType dbType = this.GetCurrentDbType(this.cmbDbType.SelectedItem.ToString());
                // Runs before the custom branch below reads p_strAssemblyName and
                // p_strNamespaceAndClassName.
                this.PreparedDbCustom(dbType);
                //代码语言类型
                LanguageType p_enumLanguageType = this.GetCodeLanguageType();
                //代码编码字符集
                Encoding p_EnumEncoding = this.GetCodeEncoding();
                //获取 数据库连接字符串
                string strDbConnect = this.txtDbConnect.Text;
                //获得所有的数据表name和comment
                DataTable dtAllTabAndComment;
                //自定义用
                ECGHelper p_IECG = null;
                // A custom source supplies its table list through an ECGHelper from a user-named
                // assembly and not through a database connection.
                if (dbType == DataBaseType.Custom)
                {
                    // The working directory is reset to the program folder before the custom
                    // assembly is loaded.
                    Directory.SetCurrentDirectory(p_s_ECG_CurrentDirectory);
                    //加载自定义程序集
                    p_IECG = (Assembly.Load(p_strAssemblyName).CreateInstance(p_strNamespaceAndClassName)) as ECGHelper;
                    if (p_IECG == null)
                    {
                        // Becomes the text of the message box in the catch below.
                        throw new Exception("请正确填写自定义程序集信息！");
                    }
                    // Only the first table of the returned DataSet is used; it must hold the table
                    // names and comments.
                    dtAllTabAndComment = p_IECG.GetAllTableAndComment().Tables[0];
                }
                else
                {
                    // The same call, with the connection string and type, serves every non-custom
                    // database kind.
                    dtAllTabAndComment = new PublicDatabaseAccess().GetAllTabAndComment(strDbConnect, dbType).Tables[0];
                }
                // The author-or-comment choice is passed here as radCodeComment.Checked, with
                // txtAnnex.Text passed twice, and the custom helper (null unless Custom) is handed
                // over for the dialog to use.
                ECGPartSelect4_4 partSelect = new ECGPartSelect4_4(dtAllTabAndComment, dbType, strDbConnect, this.txtXmlDocFilePath.Text, this.txtFilePath.Text, this.txtNamespace.Text, this.chkORMap.Checked, this.chkEntitys.Checked, this.chkEntityColumn.Checked, this.chkEntityStaticAttribute.Checked, this.chkPartial.Checked, this.txtEntityPrefix.Text, this.txtEntityPostfix.Text, this.radCodeComment.Checked, this.txtAnnex.Text, this.txtAnnex.Text, p_strECGVersion, p_enumLanguageType, p_strECGChineseName, p_EnumEncoding, p_IECG, this.txtXmlDefaultValuePath.Text, this.txtColumnPrefix.Text, this.txtColumnPostfix.Text, this.txtImpNamespace.Text, this.txtImpAttributeEntity.Text, this.txtImpAttributeEntityColumn.Text, this.txtImpEntityMethod.Text, this.txtImpEntitysMethod.Text, this.txtImpAttributeEntitys.Text, this.chkSchema.Checked);
                // Modal, so this handler returns only after the selection dialog closes.
                partSelect.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show("错误：" + ex.Message);
                this.progressBar1.Visible = false;
            }
        }

        //点击 生成 按钮
        private void btnGenerateXmlDocFile_Click(object sender, EventArgs e)
        {
            // Writes the built-in type mapping for the currently selected language (C# or VB) and
            // points the path box at it.
            try
            {
                // The file content depends on which language radio is checked, so regenerating
                // after switching language gives a different mapping.
                string typeStr = GetDbTypeToCodeDataType(GetCodeLanguageType());
                // Overwrites any existing DbTypeToCSharpType.xml in the program folder, including
                // edits the user made to it.
                HelpClass.OtherClass.WriteFile(EntitysCodeGenerate4_4.p_s_ECG_CurrentDirectory, "DbTypeToCSharpType.xml", typeStr, System.Text.Encoding.UTF8);
                string strFileFullPath = EntitysCodeGenerate4_4.p_s_ECG_CurrentDirectory + "\\DbTypeToCSharpType.xml";
                // Only the text box changes; the mapping file is read again from this path on the
                // next generate click.
                this.txtXmlDocFilePath.Text = strFileFullPath;
                MessageBox.Show("生成系统默认设置的数据类型映射文件成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("异常错误：" + ex.Message);
            }
        }

        //点击 查看 按钮
        private void btnViewXmlDocFile_Click(object sender, EventArgs e)
        {
            // A path that is empty after trimming is rejected before the shell is asked to open
            // it.
            if (!string.IsNullOrEmpty(this.txtXmlDocFilePath.Text.Trim()))
            {
                try
                {
                    // Opens the file with whatever program the shell has associated with .xml
                    // files.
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

        //点击 生成 按钮
        private void btnGenerateXmlDefaultValue_Click(object sender, EventArgs e)
        {
            // Same pattern as the type-mapping button, but for the file of default values per data
            // type.
            try
            {
                string initStr = GetXmlDataTypeDefaultValue();
                // Overwrites DataTypeDefaultValue.xml in the program folder.
                HelpClass.OtherClass.WriteFile(EntitysCodeGenerate4_4.p_s_ECG_CurrentDirectory, "DataTypeDefaultValue.xml", initStr, System.Text.Encoding.UTF8);
                string strFileFullPath = EntitysCodeGenerate4_4.p_s_ECG_CurrentDirectory + "\\DataTypeDefaultValue.xml";
                // Points the path box at the freshly written file so the next generate run reads
                // it.
                this.txtXmlDefaultValuePath.Text = strFileFullPath;
                MessageBox.Show("生成系统默认的数据类型初始值文件成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("异常错误：" + ex.Message);
            }
        }

        //点击 查看 按钮
        private void btnViewXmlDefaultValue_Click(object sender, EventArgs e)
        {
            // The trimmed path must be non-empty before the shell is asked to open the file.
            if (!string.IsNullOrEmpty(this.txtXmlDefaultValuePath.Text.Trim()))
            {
                try
                {
                    // The shell opens the file with its associated program; a missing file ends in
                    // the message below.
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

        //选择不同数据库,得到数据库连接字符串实例
        private void cmbDbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While an archive is being imported this handler does nothing, so the connection
            // string restored from the archive is kept.
            if (this.p_blnImportConfigArchive)
            {
                // The connection text box keeps whatever the import code puts in it.
                return;
            }
            // Reset first so that only the Custom branch below changes the label; switching away
            // from Custom restores the normal wording.
            this.lblConnectStr.Text ="数据库连接字符串:";
            // Each branch matches the exact display text of a combo entry; an entry with no branch
            // leaves the previous connection text in place.
            if (this.cmbDbType.SelectedItem.ToString() == "Oracle")
            {
                this.txtDbConnect.Text = "User ID=scott;Password=tiger;Data Source=oracle92";
            }
            else
            {
                if (this.cmbDbType.SelectedItem.ToString() == "SqlServer2000")
                {
                    this.txtDbConnect.Text = "Server=(local);User id=sa;Pwd=sa;Database=pubs";
                }
                else
                {
                    if (this.cmbDbType.SelectedItem.ToString() == "SqlServer2005_2008")
                    {
                        // Uses Windows authentication, so this sample has no user name or password
                        // part.
                        this.txtDbConnect.Text = "Integrated Security=SSPI;Server='host-name\\SQL2005';Database=master";
                    }
                    else
                    {
                        if (this.cmbDbType.SelectedItem.ToString() == "Access")
                        {
                            // File-based Access needs a file path, so the user is asked for one
                            // immediately; the connection string is built around the chosen file.
                            OpenFileDialog openFileDialog = new OpenFileDialog();
                            openFileDialog.AddExtension = true;
                            openFileDialog.CheckPathExists = true;
                            openFileDialog.CheckFileExists = true;
                            openFileDialog.DefaultExt = "mdb";
                            openFileDialog.Filter = "Access文件(*.mdb)|*.mdb|所有文件(*.*)|*.*";
                            DialogResult dialogResult = openFileDialog.ShowDialog();
                            if (dialogResult == DialogResult.OK)
                            {
                                string fileName = openFileDialog.FileName;
                                // Password is left empty in the sample string; the user edits the
                                // text box if the file needs one.
                                this.txtDbConnect.Text = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";User Id=admin;Password=;";
                            }
                            else
                            {
                                // On cancel a placeholder path is shown for the user to replace by
                                // hand.
                                this.txtDbConnect.Text = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=mdb_filefullpath;User Id=admin;Password=;";
                            }
                        }
                        else
                        {
                            if (this.cmbDbType.SelectedItem.ToString() == "MySQL")
                            {
                                this.txtDbConnect.Text = "Host=localhost;Database=mysql_db;User Id=root;password=mysql_psw";
                            }
                            else
                            {
                                if (this.cmbDbType.SelectedItem.ToString() == "Sybase")
                                {
                                    this.txtDbConnect.Text = "Data Source='dbserver.example';Port=5000;UID='sa';PWD='';Database='mydb';";
                                }
                                else
                                {
                                    if (this.cmbDbType.SelectedItem.ToString() == "SQLite")
                                    {
                                        // SQLite is also file based, so a dialog picks the
                                        // database file and only a data source entry is written.
                                        OpenFileDialog openFileDialog = new OpenFileDialog();
                                        openFileDialog.AddExtension = true;
                                        openFileDialog.CheckPathExists = true;
                                        openFileDialog.CheckFileExists = true;
                                        openFileDialog.DefaultExt = "db";
                                        openFileDialog.Filter = "SQLite文件(*.db)|*.db|所有文件(*.*)|*.*";
                                        DialogResult dialogResult = openFileDialog.ShowDialog();
                                        if (dialogResult == DialogResult.OK)
                                        {
                                            string fileName = openFileDialog.FileName;
                                            this.txtDbConnect.Text = "data source=" + fileName + ";";
                                        }
                                        else
                                        {
                                            // On cancel a relative file name is used, resolved
                                            // against the working directory at connect time.
                                            this.txtDbConnect.Text = "data source=SQLiteTest.db;";
                                        }
                                    }
                                    else
                                    {
                                        if (this.cmbDbType.SelectedItem.ToString() == "DB2")
                                        {
                                            this.txtDbConnect.Text = "Server=host-name;Database=TOOLSDB;User ID=db2admin;Password=db2admin;";
                                        }
                                        else
                                        {
                                            if (this.cmbDbType.SelectedItem.ToString() == "OleDb")
                                            {
                                                // A generic OLE DB template with the data source,
                                                // user and password left blank for the user to fill
                                                // in.
                                                this.txtDbConnect.Text = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=;User Id=;Password=;";
                                            }
                                            else
                                            {
                                                if (this.cmbDbType.SelectedItem.ToString() == "PostgreSQL")
                                                {
                                                    this.txtDbConnect.Text = "SERVER=dbserver.example;PORT=5433;DATABASE=test;USER ID=postgres;PASSWORD=postgres";
                                                }
                                                else
                                                {
                                                    if (this.cmbDbType.SelectedItem.ToString() == "DM(达梦)")
                                                    {
                                                        this.txtDbConnect.Text = "SERVER=localhost;USER ID=DMDB_L;PASSWORD=888888;DATABASE=DMDB";
                                                    }
                                                    else
                                                    {
                                                        if (this.cmbDbType.SelectedItem.ToString() == "PowerDesigner")
                                                        {
                                                            // For PowerDesigner the text box holds the model
                                                            // file path itself rather than a connection string.
                                                            OpenFileDialog openFileDialog = new OpenFileDialog();
                                                            openFileDialog.AddExtension = true;
                                                            openFileDialog.CheckPathExists = true;
                                                            openFileDialog.CheckFileExists = true;
                                                            openFileDialog.DefaultExt = "pdm";
                                                            openFileDialog.Filter = "PowerDesigner文件(*.pdm)|*.pdm|所有文件(*.*)|*.*";
                                                            DialogResult dialogResult = openFileDialog.ShowDialog();
                                                            if (dialogResult == DialogResult.OK)
                                                            {
                                                                this.txtDbConnect.Text = openFileDialog.FileName;
                                                            }
                                                            else
                                                            {
                                                                // On cancel a wildcard placeholder is shown, which
                                                                // is not a real file path.
                                                                this.txtDbConnect.Text = "*.pdm";
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (this.cmbDbType.SelectedItem.ToString() == "Custom(自定义)")
                                                            {
                                                                // For Custom the same text box holds assembly
                                                                // information, so the label text changes to match.
                                                                this.lblConnectStr.Text = "自定义程序集信息:";
                                                                // Sample in the form: assembly name, comma, full
                                                                // class name.
                                                                this.txtDbConnect.Text = "SelreVik.ECG.Custom.Demo,SelreVik.ECG.Custom.Demo.EntityXmlHelper";
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        //点击 浏览 确定Entity类代码存放目录按钮
        private void btnSelectPath_Click(object sender, EventArgs e)
        {
            // Only an OK result changes the output path; cancelling keeps the current one.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txtFilePath.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Opens a non-modal window with connection-string examples for the database kind currently
        /// selected.
        /// </summary>
        private void btnViewDbConnectDemo_Click(object sender, EventArgs e)
        {
            //获取当前所选数据库类型
            SelreVik.HelpClass.DataBaseType dbType = this.GetCurrentDbType(this.cmbDbType.SelectedItem.ToString());
            Help.FrmDbConnectDemo frm = new Help.FrmDbConnectDemo(dbType);
            frm.Show();
        }

        //选中代码语言类型
        private void radLanguageType_Click(object sender, EventArgs e)
        {
            // Swaps the serialization attribute templates between VB syntax (angle brackets with
            // the line-continuation underscore) and C# syntax (square brackets).
            if (this.radLanguageTypeVB.Checked)
            {
                // Only the Entity and Entitys attribute boxes are reset; the EntityColumn
                // attribute box and any other user edits keep their text.
                this.txtImpAttributeEntity.Text = "    <Serializable> _ ";
                this.txtImpAttributeEntitys.Text = "    <Serializable> _ ";
            }
            else
            {
                this.txtImpAttributeEntity.Text = "    [Serializable]";
                this.txtImpAttributeEntitys.Text = "    [Serializable]";
            }
        }
        #endregion


        /// <summary>
        /// Each of these menu items opens an earlier version's generator window non-modally next to
        /// this one.
        /// </summary>
        private void 版本10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form1 form = new Form1();
            form.Visible = true;
        }

        private void 版本20ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate form = new EntitysCodeGenerate();
            form.Visible = true;
        }

        private void 版本30ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate3 form = new EntitysCodeGenerate3();
            form.Visible = true;
        }

        private void 版本31ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate3_1 form = new EntitysCodeGenerate3_1();
            form.Visible = true;
        }

        private void 版本32ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate3_2 form = new EntitysCodeGenerate3_2();
            form.Visible = true;
        }

        private void 版本35ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate3_5 form = new EntitysCodeGenerate3_5();
            form.Visible = true;
        }

        private void 版本40ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate4 form = new EntitysCodeGenerate4();
            form.Visible = true;
        }

        private void 版本41ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate4_1 form = new EntitysCodeGenerate4_1();
            form.Visible = true;
        }

        private void 版本42ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate4_2 form = new EntitysCodeGenerate4_2();
            form.Visible = true;
        }

        private void 版本43ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate4_3 form = new EntitysCodeGenerate4_3();
            form.Visible = true;
        }

        //配置 存档,存盘
        private void 存档ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only shows the save dialog; the archive is written in sfdConfigArchive_FileOk when
            // the user confirms a file name.
            this.sfdConfigArchive.ShowDialog(this);
        }

        //配置,导入存档
        private void 导入存档ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //配置,导入存档,否则会触发 “数据库类型” 的事件 SelectedIndexChanged
            this.p_blnImportConfigArchive = true;
            // The flag is true for the whole modal dialog, which includes ofdConfigArchive_FileOk
            // setting cmbDbType.SelectedItem.
            this.ofdConfigArchive.ShowDialog(this);
            // Reset after the dialog closes, whether the user confirmed or cancelled, so later
            // manual combo changes fill sample strings again.
            this.p_blnImportConfigArchive = false;
        }

        //实现配置 保存 的文件操作
        private void sfdConfigArchive_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The DataSet name becomes the XML root element and the table name the element for
            // each row, so an archive holds one ConfigInfo element.
            DataSet dstConfig = new System.Data.DataSet("EntitysCodeGenerate");
            DataTable dtbConfigInfo = new System.Data.DataTable("ConfigInfo");
            // Column names match the control names, and ofdConfigArchive_FileOk reads them back by
            // the same strings; renaming one side breaks the restore for that setting.
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("cmbDbType"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("txtDbConnect"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("txtXmlDocFilePath"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("txtXmlDefaultValuePath"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("txtFilePath"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("txtNamespace"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("chkORMap"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("chkEntityStaticAttribute"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("chkEntitys"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("chkEntityColumn"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("chkPartial"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("txtEntityPrefix"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("txtEntityPostfix"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("txtColumnPrefix"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("txtColumnPostfix"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("radLanguageTypeCSharp"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("radLanguageTypeVB"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("cmbEncoding"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("radAuthor"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("radCodeComment"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("txtAnnex"));

            // These six template columns can be missing from older archives, so the import checks
            // each with Columns.Contains before reading it.
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("txtImpNamespace"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("txtImpAttributeEntity"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("txtImpAttributeEntityColumn"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("txtImpEntityMethod"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("txtImpEntitysMethod"));
            dtbConfigInfo.Columns.Add(new System.Data.DataColumn("txtImpAttributeEntitys"));

            // Committing here is not required for WriteXml; it only marks the schema setup as the
            // table's accepted state before the row is added.
            dtbConfigInfo.AcceptChanges();

            DataRow drBody = dtbConfigInfo.NewRow();
            // The combo's display text is stored, and the import selects the entry by the same
            // text.
            drBody["cmbDbType"] = this.cmbDbType.SelectedItem.ToString();
            drBody["txtDbConnect"] = this.txtDbConnect.Text;
            drBody["txtXmlDocFilePath"] = this.txtXmlDocFilePath.Text;
            drBody["txtXmlDefaultValuePath"] = this.txtXmlDefaultValuePath.Text;
            drBody["txtFilePath"] = this.txtFilePath.Text;
            drBody["txtNamespace"] = this.txtNamespace.Text;

            // Check states are stored as the strings "True" or "False"; the import lowercases them
            // before comparing.
            drBody["chkORMap"] = this.chkORMap.Checked.ToString();
            drBody["chkEntityStaticAttribute"] = this.chkEntityStaticAttribute.Checked.ToString();
            drBody["chkEntitys"] = this.chkEntitys.Checked.ToString();
            drBody["chkEntityColumn"] = this.chkEntityColumn.Checked.ToString();
            drBody["chkPartial"] = this.chkPartial.Checked.ToString();
            drBody["txtEntityPrefix"] = this.txtEntityPrefix.Text;
            drBody["txtEntityPostfix"] = this.txtEntityPostfix.Text;
            drBody["txtColumnPrefix"] = this.txtColumnPrefix.Text;
            drBody["txtColumnPostfix"] = this.txtColumnPostfix.Text;
            drBody["radLanguageTypeCSharp"] = this.radLanguageTypeCSharp.Checked.ToString();
            drBody["radLanguageTypeVB"] = this.radLanguageTypeVB.Checked.ToString();
            // The encoding is stored as the selected item's text and restored by assigning
            // cmbEncoding.Text.
            drBody["cmbEncoding"] = this.cmbEncoding.SelectedItem.ToString();
            drBody["radAuthor"] = this.radAuthor.Checked.ToString();
            drBody["radCodeComment"] = this.radCodeComment.Checked.ToString();
            // Holds either the author name or the comment text, whichever the radio choice below
            // says.
            drBody["txtAnnex"] = this.txtAnnex.Text;

            drBody["txtImpNamespace"] = this.txtImpNamespace.Text;
            drBody["txtImpAttributeEntity"] = this.txtImpAttributeEntity.Text;
            drBody["txtImpAttributeEntityColumn"] = this.txtImpAttributeEntityColumn.Text;
            drBody["txtImpEntityMethod"] = this.txtImpEntityMethod.Text;
            drBody["txtImpEntitysMethod"] = this.txtImpEntitysMethod.Text;
            drBody["txtImpAttributeEntitys"] = this.txtImpAttributeEntitys.Text;

            // The table always holds exactly one row, which the import reads as Rows[0].
            dtbConfigInfo.Rows.Add(drBody);
            dtbConfigInfo.AcceptChanges();
            dstConfig.Tables.Add(dtbConfigInfo);
            dstConfig.AcceptChanges();
            try
            {
                // WriteXml overwrites the chosen file; the save dialog has already asked about
                // replacing an existing file if it is set to.
                dstConfig.WriteXml(this.sfdConfigArchive.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("导出异常：" + ex.Message);
            }
        }

        //实现配置,导入存档 的文件操作
        private void ofdConfigArchive_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                // ReadXml infers the schema from the file, so every column comes back as a string.
                DataSet dstConfig = new DataSet();
                dstConfig.ReadXml(this.ofdConfigArchive.FileName);
                // The first table and its first row are used; an empty archive throws here and the
                // error message is shown.
                DataTable dtbConfigData = dstConfig.Tables[0];
                #region ECG3.5版本后修改
                DataRow drBody = dtbConfigData.Rows[0];
                // The stored text is compared with the combo entries; an unknown value falls back
                // to the first entry with the normal label.
                if (this.cmbDbType.Items.Contains(drBody["cmbDbType"]))
                {
                    // This raises SelectedIndexChanged, but the import flag makes the handler
                    // return without touching txtDbConnect.
                    this.cmbDbType.SelectedItem = drBody["cmbDbType"].ToString();
                    if (this.cmbDbType.SelectedItem.ToString() == "Custom(自定义)")
                    {
                        this.lblConnectStr.Text = "自定义程序集信息:";
                    }
                    else
                    {
                        this.lblConnectStr.Text = "数据库连接字符串:";
                    }
                }
                else
                {
                    this.cmbDbType.SelectedIndex = 0;
                    this.lblConnectStr.Text = "数据库连接字符串:";
                }
                // Restored after the database type, so the value from the archive is what stays in
                // the box.
                this.txtDbConnect.Text = drBody["txtDbConnect"].ToString();
                this.txtXmlDocFilePath.Text = drBody["txtXmlDocFilePath"].ToString();
                this.txtXmlDefaultValuePath.Text = drBody["txtXmlDefaultValuePath"].ToString();
                this.txtFilePath.Text = drBody["txtFilePath"].ToString();
                this.txtNamespace.Text = drBody["txtNamespace"].ToString();
            #endregion


                // Any value other than "false", including "true", takes the else branch, which
                // turns ORM mapping on and clears and disables all four name-affix boxes.
                if (drBody["chkORMap"].ToString().ToLower() == "false")
                {
                    this.chkORMap.Checked = false;
                    this.txtEntityPrefix.Enabled = true;
                    this.txtEntityPostfix.Enabled = true;
                    this.txtColumnPrefix.Enabled = true;
                    this.txtColumnPostfix.Enabled = true;
                    this.txtEntityPrefix.Text = drBody["txtEntityPrefix"].ToString();
                    this.txtEntityPostfix.Text = drBody["txtEntityPostfix"].ToString();


                    // Column-affix settings are read only if the archive has the columns;
                    // otherwise the boxes keep their current text while being enabled.
                    if (dstConfig.Tables[0].Columns.Contains("txtColumnPrefix"))
                    {
                        this.txtColumnPrefix.Text = drBody["txtColumnPrefix"].ToString();
                    }
                    if (dstConfig.Tables[0].Columns.Contains("txtColumnPostfix"))
                    {
                        this.txtColumnPostfix.Text = drBody["txtColumnPostfix"].ToString();
                    }
                }
                else//默认设置
                {
                    this.chkORMap.Checked = true;
                    this.txtEntityPrefix.Enabled = false;
                    this.txtEntityPostfix.Enabled = false;
                    this.txtColumnPrefix.Enabled = false;
                    this.txtColumnPostfix.Enabled = false;
                    this.txtEntityPrefix.Text = "";
                    this.txtEntityPostfix.Text = "";
                    this.txtColumnPrefix.Text = "";
                    this.txtColumnPostfix.Text = "";
                }
                // The next three settings all treat anything other than "false" as checked.
                if (drBody["chkEntityStaticAttribute"].ToString().ToLower() == "false")
                {
                    this.chkEntityStaticAttribute.Checked = false;
                }
                else//默认设置
                {
                    this.chkEntityStaticAttribute.Checked = true;
                }
                if (drBody["chkEntitys"].ToString().ToLower() == "false")
                {
                    this.chkEntitys.Checked = false;
                }
                else//默认设置
                {
                    this.chkEntitys.Checked = true;
                }
                if (drBody["chkEntityColumn"].ToString().ToLower() == "false")
                {
                    this.chkEntityColumn.Checked = false;
                }
                else//默认设置
                {
                    this.chkEntityColumn.Checked = true;
                }
                //chkPartial
                if (((dstConfig.Tables[0].Columns.Contains("chkPartial")) && drBody["chkPartial"].ToString().ToLower() == "true"))
                {
                    this.chkPartial.Checked = true;
                }
                else
                {//这样就不会导致仅在导入有此节点存档时才去掉分部类
                    this.chkPartial.Checked = false;
                }
                // C# wins when its flag is "true"; VB is chosen only when C# is not true and VB
                // is; with neither true C# is selected.
                if (drBody["radLanguageTypeCSharp"].ToString().ToLower() == "true")
                {
                    this.radLanguageTypeCSharp.Checked = true;
                }
                else//默认设置
                {
                    if (drBody["radLanguageTypeVB"].ToString().ToLower() == "true")
                    {
                        this.radLanguageTypeVB.Checked = true;
                    }
                    else//默认设置
                    {
                        this.radLanguageTypeCSharp.Checked = true;
                    }
                }
                // Assigned as free text, so a value that matches no list entry is still shown in
                // the box.
                this.cmbEncoding.Text = drBody["cmbEncoding"].ToString();
                if (drBody["radAuthor"].ToString().ToLower() == "true")
                {
                    this.radAuthor.Checked = true;
                    this.txtAnnex.Multiline = false;
                    this.txtAnnex.Height = 21;
                    this.txtAnnex.Text = drBody["txtAnnex"].ToString();
                }
                else
                {
                    if (drBody["radCodeComment"].ToString().ToLower() == "true")
                    {
                        this.radCodeComment.Checked = true;
                        this.txtAnnex.Multiline = true;
                        this.txtAnnex.Height = 60;
                        this.txtAnnex.ScrollBars = ScrollBars.Vertical;
                        this.txtAnnex.Text = drBody["txtAnnex"].ToString();
                    }
                    else//默认设置
                    {
                        // With neither flag "true" the box returns to author mode and shows the
                        // current user name instead of the archived text.
                        this.radAuthor.Checked = true;
                        this.txtAnnex.Multiline = false;
                        this.txtAnnex.Height = 21;
                        this.txtAnnex.Text = this.p_strAuthor;
                    }
                }
                //txtImpNamespace,txtImpAttributeEntity,txtImpAttributeEntityColumn,txtImpEntityMethod,txtImpEntitysMethod,txtImpAttributeEntitys
                if (dtbConfigData.Columns.Contains("txtImpNamespace"))
                {
                    // A DataRow value that is DBNull gives an empty string from ToString, so an
                    // empty element in the archive clears the box.
                    if (drBody["txtImpNamespace"] != null && drBody["txtImpNamespace"].ToString() != null)
                    {
                        this.txtImpNamespace.Text = drBody["txtImpNamespace"].ToString();
                    }
                }
                if (dtbConfigData.Columns.Contains("txtImpAttributeEntity"))
                {
                    if (drBody["txtImpAttributeEntity"] != null && drBody["txtImpAttributeEntity"].ToString() != null)
                    {
                        this.txtImpAttributeEntity.Text = drBody["txtImpAttributeEntity"].ToString();
                    }
                }
                if (dtbConfigData.Columns.Contains("txtImpAttributeEntityColumn"))
                {
                    if (drBody["txtImpAttributeEntityColumn"] != null && drBody["txtImpAttributeEntityColumn"].ToString() != null)
                    {
                        this.txtImpAttributeEntityColumn.Text = drBody["txtImpAttributeEntityColumn"].ToString();
                    }
                }

                if (dtbConfigData.Columns.Contains("txtImpEntityMethod"))
                {
                    if (drBody["txtImpEntityMethod"] != null && drBody["txtImpEntityMethod"].ToString() != null)
                    {
                        this.txtImpEntityMethod.Text = drBody["txtImpEntityMethod"].ToString();
                    }
                }
                if (dtbConfigData.Columns.Contains("txtImpEntitysMethod"))
                {
                    if (drBody["txtImpEntitysMethod"] != null && drBody["txtImpEntitysMethod"].ToString() != null)
                    {
                        this.txtImpEntitysMethod.Text = drBody["txtImpEntitysMethod"].ToString();
                    }
                }
                if (dtbConfigData.Columns.Contains("txtImpAttributeEntitys"))
                {
                    if (drBody["txtImpAttributeEntitys"] != null && drBody["txtImpAttributeEntitys"].ToString() != null)
                    {
                        this.txtImpAttributeEntitys.Text = drBody["txtImpAttributeEntitys"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("导入异常：" + ex.Message);
            }
        }

        private void 示例代码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the sample-code folder under the program folder in the shell; a missing
                // folder ends in the message below.
                string path = EntitysCodeGenerate4_4.p_s_ECG_CurrentDirectory + "\\示例代码";
                System.Diagnostics.Process.Start(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开发生异常：" + ex.Message);
            }
        }

        private void 代码配置说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the configuration notes text file that the success message after
                // generation tells the user to read.
                string path = EntitysCodeGenerate4_4.p_s_ECG_CurrentDirectory + "\\AppendFiles4\\配置说明4.txt";
                System.Diagnostics.Process.Start(path);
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
                // Opens the compiled help file for the data-access library from its folder under
                // the program folder.
                string path = EntitysCodeGenerate4_4.p_s_ECG_CurrentDirectory + "\\AppendFiles2.0\\System.Database.chm";
                System.Diagnostics.Process.Start(path);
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
                // Opens the PDF manual in the program folder with the shell's associated viewer.
                string path = EntitysCodeGenerate4_4.p_s_ECG_CurrentDirectory + @"\ECG.pdf";
                System.Diagnostics.Process.Start(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开文件异常：" + ex.Message);
            }
        }

        private void 问题反馈ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A mailto link opens a new message in the default mail program; unlike the other menu
            // handlers this call has no try block.
            System.Diagnostics.Process.Start("mailto:feedback@mail.example?subject=EntitysCodeGenerate反馈信息：");
        }
    }
}
