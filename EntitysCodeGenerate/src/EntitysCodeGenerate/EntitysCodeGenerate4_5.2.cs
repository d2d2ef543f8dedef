/*
 * Main window of the entity code generator: it reads the database type, connection text, two XML
 * file paths, output folder, naming prefixes and postfixes, and code fragments from its controls,
 * and passes them to the generation routines. The full-generation button builds one
 * LanguageCodeHelper4_5 from those settings and passes it to GenerateAllEntitysCode and then
 * GenerateCodeEndSet. The partial button loads the table list and opens ECGPartSelect4_5 with the
 * same settings. All settings can be saved to a one-row XML DataSet and loaded back. While the
 * import dialog is open, the p_blnImportConfigArchive flag stops the database-type change handler
 * from overwriting the imported connection text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Database;
using System.Database.Extend;
using SelreVik.HelpClass;
using EntitysCodeGenerate.HelpClass;
using SelreVik.ECG.Entity;
namespace EntitysCodeGenerate
{
    /// <summary>
    /// VB/C#.Net实体代码生成工具 v4.5（EntitysCodeGenerate v4.5，简称为：ECG、ECG.NET、ECG.VB.NET）
    /// </summary>
    public partial class EntitysCodeGenerate4_5 : Form
    {

        //global parameter
        private char p_chrEntityColumnSplit = '┋';//TableName + EntityColumnSplit + ColumnName + EntityColumnSplit + ExtendedProperty
        /// <summary>
        /// Author text. The constructor replaces it with the current Windows user name. On import,
        /// it is used when the archive has neither the author radio nor the comment radio saved as
        /// true.
        /// </summary>
        private string p_strAuthor = "李明";
        /// <summary>
        /// Version string passed on to LanguageCodeHelper4_5 and to ECGPartSelect4_5.
        /// </summary>
        private string p_strECGVersion = "4.5";
        /// <summary>
        /// Tool title. It is used in the window caption, in a menu tooltip, and as an argument to
        /// both the full and the partial generation paths.
        /// </summary>
        public string p_strECGChineseName = "VB/C#.Net实体代码生成工具";
        /// <summary>
        /// Empty in this file. The Custom branch of partial generation passes it to Assembly.Load,
        /// so it must hold a loadable assembly name by then.
        /// </summary>
        private string p_strAssemblyName = string.Empty;
        /// <summary>
        /// Full type name created from the loaded assembly in the Custom branch. The created object
        /// must be an ECGHelper, or partial generation stops with an error.
        /// </summary>
        private string p_strNamespaceAndClassName = string.Empty;

        private int p_CurrentADIndex = -1;//用于分组记录数据记录窗口，显示当前记录
        private int p_CurrentADStatus = -1;//用于分组记录数据记录窗口，显示当前记录

        /// <summary>
        /// The setup order matters. Designer controls come first, then the database-type index, the
        /// author, the paths under the program directory and the captions. After that come the
        /// record synchronisation, the two record collections and the menu and link bindings.
        /// </summary>
        public EntitysCodeGenerate4_5()
        {
            this.InitializeComponent();
            // Changing the index raises cmbDbType_SelectedIndexChanged. Unless
            // p_blnImportConfigArchive is set, that handler fills txtDbConnect with the preset
            // connection text for the first combo item.
            this.cmbDbType.SelectedIndex = 0;
            //获取当前系统用户名
            p_strAuthor = System.Environment.UserName;
            // The author box starts with the login name. Export saves this box as txtAnnex, and
            // import restores it.
            this.txtAnnex.Text = p_strAuthor;

            // Each path is the program directory joined to a file or folder name with a backslash.
            // For example, a directory C:\Tools gives C:\Tools\DbTypeToCSharpType.xml.
            string S_p_s_ECG_CurrentDirectory = p_s_ECG_CurrentDirectory;
            this.txtXmlDocFilePath.Text = S_p_s_ECG_CurrentDirectory + @"\DbTypeToCSharpType.xml";
            this.txtXmlDefaultValuePath.Text = S_p_s_ECG_CurrentDirectory + @"\DataTypeDefaultValue.xml";
            this.txtFilePath.Text = p_s_ECG_CurrentDirectory + @"\Entity";

            this.Text = p_strECGChineseName + "(EntitysCodeGenerate)";
            this.EntitysCodeGenerate介绍toolStripMenuItem.ToolTipText = p_strECGChineseName + "(EntitysCodeGenerate)【ECG】网页介绍";
            this.问题反馈ToolStripMenuItem.ToolTipText = @"信息/问题反馈( ecg-feedback@mail.example )";

            // ECG_AD_Synch runs before the two collections below are built from their tables.
            ECG_AD_Synch();
            try
            {
                // Both collections are ordered by C_XH ascending. Any exception while loading them
                // is caught and dropped, so the form still opens and the Bind calls below run
                // anyway.
                entitysAD = new T_ADS("C_XH", OrderDirection.ASC);
                entitysADStatus = new T_AD_STATUSS("C_XH", OrderDirection.ASC);
            }
            catch
            {
            }
            this.BindMenuAD();
            this.BindNextAdLinkLabel();

            this.BindNextStatusStripLabel();

            this.BindLinkLabelECGAddress();//绑定官方链接信息
            this.BindMenuSoftCooperate();
        }

        /// <summary>
        /// 生成代码按钮（全部）
        /// </summary>
        private void lbtnGenerateCode_Click(object sender, EventArgs e)
        {
            // Full generation. Every option is read from the form, both XML files are loaded, and
            // one LanguageCodeHelper4_5 is built and used for all entities. The output folder is
            // opened once generation has finished.
            try
            {
                //params:(fromUserControl)
                string partFilePath = this.txtFilePath.Text;//文件路径
                string connectionString = this.txtDbConnect.Text;//数据库连接字符串
                string nameSpace = this.txtNamespace.Text;//命名空间
                string entityPrefix = this.txtEntityPrefix.Text;
                string entityPostfix = this.txtEntityPostfix.Text;
                string columnPrefix = this.txtColumnPrefix.Text;
                string columnPostfix = this.txtColumnPostfix.Text;

                string impNamespace = this.txtImpNamespace.Text;
                string impAttributeEntity = this.txtImpAttributeEntity.Text;
                string impAttributeEntityColumn = this.txtImpAttributeEntityColumn.Text;
                string impEntityMethod = this.txtImpEntityMethod.Text;
                string impEntitysMethod = this.txtImpEntitysMethod.Text;
                string impAttributeEntitys = this.txtImpAttributeEntitys.Text;

                // The combo text is mapped to a DataBaseType. An empty selection throws here and
                // ends up in the catch below.
                DataBaseType dataBaseType = this.GetCurrentDbType(this.cmbDbType.SelectedItem.ToString());
                // This must run before the helper is created, because the helper receives the same
                // dataBaseType and connection text.
                PreparedDbCustom(dataBaseType);//使用自定义数据库时，装载数据库访问程序集

                LanguageType languageType = this.GetCodeLanguageType();
                // Shared field. It is filled here, handed to the helper, and set back to null
                // after generation and again in finally, so it never outlives one click.
                p_dstDBTypeSet = new DataSet();
                // ReadXml throws if the path in txtXmlDocFilePath is missing or not valid XML. The
                // error message is shown, and no generation happens.
                p_dstDBTypeSet.ReadXml(this.txtXmlDocFilePath.Text);
                DataSet dsDataTypeDefaultValue = new DataSet();
                dsDataTypeDefaultValue.ReadXml(this.txtXmlDefaultValuePath.Text);
                // A new shared log buffer with a starting capacity of 500 characters. The helper
                // receives it, and finally sets it back to null.
                p_s_sbLogCSharpTypeFromDbType = new StringBuilder(500);

                this.progressBar1.Visible = true;//显示进度条
                //设置主要描述文本
                bool blnIsAuthor = true;
                if (radAuthor.Checked)
                {
                    blnIsAuthor = true;
                }
                else if (radCodeComment.Checked)
                {
                    blnIsAuthor = false;
                }
                // The arguments are positional and must follow the order of the
                // LanguageCodeHelper4_5 constructor. chkSchema, chkORMap and chkPartial are passed
                // as booleans read at click time.
                p_codeHelper = new LanguageCodeHelper4_5(p_strECGChineseName, p_strECGVersion, nameSpace, p_chrEntityColumnSplit, p_s_sbLogCSharpTypeFromDbType, languageType, dataBaseType, connectionString, chkORMap.Checked, chkPartial.Checked, p_dstDBTypeSet, dsDataTypeDefaultValue, entityPrefix, entityPostfix, columnPrefix, columnPostfix, impNamespace, impAttributeEntity, impAttributeEntityColumn, impEntityMethod, impEntitysMethod, impAttributeEntitys, this.chkSchema.Checked);

                //开始代码生成(DataSet转成EntityFile文件)
                this.GenerateAllEntitysCode(p_codeHelper, partFilePath, connectionString, nameSpace, blnIsAuthor, this.txtAnnex.Text, entityPrefix, entityPostfix, dataBaseType);
                // The type-mapping set is released as soon as the entity files are written.
                // GenerateCodeEndSet then works only with the helper and the database type.
                p_dstDBTypeSet = null;
                //代码生成后的后续设定
                this.GenerateCodeEndSet(p_codeHelper, dataBaseType);
                // Reached only if reading, generation and the end settings all finished without an
                // exception.
                MessageBox.Show(@"实体代码生成成功！请仔细阅读 相关配置 目录下“配置说明4.txt”文档！" + "\n" + @"谢谢使用，欢迎交流并提出你的宝贵建议！");
                // Opens the output folder through the shell. If this throws, the catch still
                // reports an error even though the files were already written.
                System.Diagnostics.Process.Start(partFilePath);
            }
            catch (Exception varException)
            {
                // Any failure from the combo, the XML reads, the helper or generation is shown as
                // a message box, and the click ends there.
                MessageBox.Show(@"错误：" + varException.Message);
                this.progressBar1.Visible = false;
            }
            finally
            {
                // Runs on success and on failure alike. It hides the progress bar and clears both
                // shared fields.
                this.progressBar1.Visible = false;
                p_dstDBTypeSet = null;
                p_s_sbLogCSharpTypeFromDbType = null;
            }
        }

        /// <summary>
        /// 生成代码按钮（部分）
        /// </summary>
        private void lbtnGenerateCodePartSelect_Click(object sender, EventArgs e)
        {
            // Partial generation. It reads the list of tables and their comments, then opens a
            // modal selection form that receives every current setting. The selection form does
            // the rest of the work.
            try
            {
                DataBaseType dataBaseType = this.GetCurrentDbType(this.cmbDbType.SelectedItem.ToString());
                PreparedDbCustom(dataBaseType);//使用自定义数据库时，装载数据库访问程序集

                LanguageType languageType = this.GetCodeLanguageType();
                System.Text.Encoding code = this.GetCodeEncoding();
                string connString = this.txtDbConnect.Text;

                DataTable dt;
                ECGHelper ecgHelper = null;
                // For Custom, the table list comes from a user-supplied ECGHelper type. For every
                // other type it comes from PublicDatabaseAccess, using the connection text.
                if (dataBaseType == DataBaseType.Custom)
                {
                    // Changes the process-wide current directory to the program directory before
                    // the assembly is loaded.
                    System.IO.Directory.SetCurrentDirectory(p_s_ECG_CurrentDirectory); ;
                    // If p_strAssemblyName is empty or cannot be resolved, Assembly.Load throws
                    // and the catch shows the message.
                    Assembly assembly = Assembly.Load(this.p_strAssemblyName);
                    // CreateInstance returns null when the type is not found. The as cast gives
                    // null when the type is not an ECGHelper. Both cases lead to the exception
                    // below.
                    ecgHelper = assembly.CreateInstance(p_strNamespaceAndClassName) as ECGHelper;
                    if (ecgHelper == null)
                    {
                        throw new Exception("请正确填写自定义程序集信息！");
                    }
                    // Only the first table of the returned DataSet is used as the table list.
                    dt = ecgHelper.GetAllTableAndComment().Tables[0];
                }
                else
                {
                    // Only the first table of the returned DataSet is used here as well.
                    dt = new PublicDatabaseAccess().GetAllTabAndComment(connString, dataBaseType).Tables[0];
                }

                // ecgHelper is null for every non-Custom type. The other values are read from the
                // controls at this moment, so later edits on the main form do not reach the open
                // dialog.
                ECGPartSelect4_5 frm = new ECGPartSelect4_5(dt, dataBaseType, connString,
                    this.txtXmlDocFilePath.Text, this.txtFilePath.Text, this.txtNamespace.Text,
                    this.chkORMap.Checked, this.chkEntitys.Checked, this.chkEntityColumn.Checked,
                    this.chkEntityStaticAttribute.Checked, this.chkPartial.Checked, this.txtEntityPrefix.Text,
                    this.txtEntityPostfix.Text, this.radCodeComment.Checked, this.txtAnnex.Text,
                    this.txtAnnex.Text, p_strECGVersion, languageType, p_strECGChineseName,
                    code, ecgHelper, this.txtXmlDefaultValuePath.Text,
                    txtColumnPrefix.Text, txtColumnPostfix.Text, txtImpNamespace.Text, txtImpAttributeEntity.Text,
                    txtImpAttributeEntityColumn.Text, txtImpEntityMethod.Text, txtImpEntitysMethod.Text, txtImpAttributeEntitys.Text, this.chkSchema.Checked);
                // Modal, so the main form is blocked until the selection form closes.
                frm.ShowDialog(this);
            }
            catch (Exception varException)
            {
                MessageBox.Show(@"错误：" + varException.Message);
                this.progressBar1.Visible = false;
            }
        }


        /// <summary>
        /// 生成默认数据类型映射文件DbTypeToCSharpType.xml按钮
        /// </summary>
        private void btnGenerateXmlDocFile_Click(object sender, EventArgs e)
        {
            // Writes the built-in type mapping for the selected language into the program
            // directory as UTF-8, then points txtXmlDocFilePath at the written file.
            try
            {
                LanguageType code = this.GetCodeLanguageType();
                // The content depends on the language radio, so the C# and VB choices produce
                // different mapping text.
                string s_DbTypeToCodeDataType = this.GetDbTypeToCodeDataType(code);

                // The file name is fixed. A later run writes to the same file in the same folder.
                global::EntitysCodeGenerate.HelpClass.OtherClass.WriteFile(p_s_ECG_CurrentDirectory, @"DbTypeToCSharpType.xml", s_DbTypeToCodeDataType, Encoding.UTF8);
                //存档路径
                string s = p_s_ECG_CurrentDirectory + @"\DbTypeToCSharpType.xml";
                //最终结果――使用记录相关信息
                this.txtXmlDocFilePath.Text = s;
                //最终结果――生成完毕提示框
                MessageBox.Show("生成系统默认设置的数据类型映射文件成功");
            }
            catch (Exception varException)
            {
                MessageBox.Show(@"异常错误：" + varException.Message);
            }
        }

        /// <summary>
        /// 查看数据类型映射文件按钮
        /// </summary>
        private void btnViewXmlDocFile_Click(object sender, EventArgs e)
        {
            // A path made only of whitespace counts as empty. Otherwise the trimmed path is opened
            // with the program the shell associates with it.
            if (!string.IsNullOrEmpty(this.txtXmlDocFilePath.Text.Trim()))
            {
                try
                {
                    // Process.Start throws for a missing file, and the catch turns that into a
                    // message.
                    System.Diagnostics.Process.Start(this.txtXmlDocFilePath.Text.Trim());
                }
                catch (Exception ex)
                {
                    MessageBox.Show("查看发生错误" + ex.Message, @"ECG温馨提示");
                }
            }
            else
            {
                MessageBox.Show("数据类型映射文件路径不能为空！", @"ECG温馨提示");
            }
        }

        /// <summary>
        /// 生成默认的数据类型初始值文件DataTypeDefaultValue.xml按钮
        /// </summary>
        private void btnGenerateXmlDefaultValue_Click(object sender, EventArgs e)
        {
            // Works like the mapping-file button but writes the default-value XML. It does not
            // depend on the language radio.
            try
            {
                string s_DataTypeDefaultValue = this.GetXmlDataTypeDefaultValue();

                // Written under a fixed name in the program directory with UTF-8 encoding. A later
                // run writes to the same file.
                global::EntitysCodeGenerate.HelpClass.OtherClass.WriteFile(p_s_ECG_CurrentDirectory, @"DataTypeDefaultValue.xml", s_DataTypeDefaultValue, Encoding.UTF8);
                //存档路径
                string s = p_s_ECG_CurrentDirectory + @"\DataTypeDefaultValue.xml";
                //最终结果――使用记录相关信息
                this.txtXmlDefaultValuePath.Text = s;
                //最终结果――生成完毕提示框
                MessageBox.Show("生成系统默认的数据类型初始值文件成功");
            }
            catch (Exception varException)
            {
                MessageBox.Show(@"异常错误：" + varException.Message);
            }
        }

        /// <summary>
        /// 查看类型映射初始值文件按钮
        /// </summary>
        private void btnViewXmlDefaultValue_Click(object sender, EventArgs e)
        {
            // Same rule as for the mapping file: a blank or whitespace-only path shows a warning
            // and nothing is opened.
            if (!string.IsNullOrEmpty(this.txtXmlDefaultValuePath.Text.Trim()))
            {
                try
                {
                    // The trimmed path is opened with the program the shell associates with it.
                    System.Diagnostics.Process.Start(this.txtXmlDefaultValuePath.Text.Trim());
                }
                catch (Exception ex)
                {
                    MessageBox.Show("查看发生错误" + ex.Message, @"ECG温馨提示");
                }
            }
            else
            {
                MessageBox.Show("类型映射初始值文件路径不能为空！", @"ECG温馨提示");
            }
        }

        /// <summary>
        /// 数据库类型下拉选框改变时连带改变其他设置
        /// </summary>
        private void cmbDbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An import sets the combo from the archive. Returning here keeps the imported
            // connection text from being replaced by a preset string or a file dialog.
            if (this.p_blnImportConfigArchive)
            {
                return;
            }
            // The label is reset on every change. Only the Custom branch sets it to the assembly
            // wording.
            this.lblConnectStr.Text = "数据库连接字符串:";
            // Each branch compares the combo item text exactly. An item that matches no branch
            // leaves txtDbConnect unchanged.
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
                this.txtDbConnect.Text = @"Integrated Security=SSPI;Server='host-name\SQL2005';Database=master";
            }
            else if (this.cmbDbType.SelectedItem.ToString() == "Access")
            {
                // Choosing Access opens a file picker right away. The chosen file's full path is
                // put into the Data Source of the Jet OLE DB connection text.
                OpenFileDialog ofileDialog = new OpenFileDialog();
                ofileDialog.AddExtension = true;
                ofileDialog.CheckPathExists = true;
                ofileDialog.CheckFileExists = true;
                ofileDialog.DefaultExt = "mdb";
                ofileDialog.Filter = "Access文件(*.mdb)|*.mdb|所有文件(*.*)|*.*";
                DialogResult dResult = ofileDialog.ShowDialog();
                // Only an OK result uses the picked file. Cancel writes the fixed text in the else
                // branch.
                if (dResult == DialogResult.OK)
                {
                    string s = ofileDialog.FileName;
                    //在txtDbConnect中写入字符串：Provider=Microsoft.Jet.OLEDB.4.0;Data Source=mdb_filefullpath;User Id=admin;Password=;
                    this.txtDbConnect.Text = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + s + @";User Id=admin;Password=;";
                }
                else
                {
                    this.txtDbConnect.Text = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=mdb_filefullpath;User Id=admin;Password=;";
                }
            }
            else if (this.cmbDbType.SelectedItem.ToString() == "MySQL")
            {
                this.txtDbConnect.Text = @"Host=localhost;Database=mysql_db;User Id=root;password=mysql_psw";
            }
            else if (this.cmbDbType.SelectedItem.ToString() == "Sybase")
            {
                this.txtDbConnect.Text = @"Data Source='host-name';Port=5000;UID='sa';PWD='';Database='mydb';";
            }
            else if (this.cmbDbType.SelectedItem.ToString() == "SQLite")
            {
                // SQLite also opens a picker. The connection text is only "data source=" followed
                // by the chosen path.
                OpenFileDialog ofileDialog = new OpenFileDialog();
                ofileDialog.AddExtension = true;
                ofileDialog.CheckPathExists = true;
                ofileDialog.CheckFileExists = true;
                ofileDialog.DefaultExt = "db";
                ofileDialog.Filter = "SQLite文件(*.db)|*.db|所有文件(*.*)|*.*";
                DialogResult dResult = ofileDialog.ShowDialog();
                if (dResult == DialogResult.OK)
                {
                    string s = ofileDialog.FileName;
                    this.txtDbConnect.Text = @"data source=" + s + @";";
                }
                else
                {
                    // On cancel, the data source is a relative file name.
                    this.txtDbConnect.Text = @"data source=SQLiteTest.db;";
                }
            }
            else if (this.cmbDbType.SelectedItem.ToString() == "DB2")
            {
                this.txtDbConnect.Text = @"Server=host-name;Database=TOOLSDB;User ID=db2admin;Password=db2admin;";
            }
            else if (this.cmbDbType.SelectedItem.ToString() == "OleDb")
            {
                this.txtDbConnect.Text = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=;User Id=;Password=;";
            }
            else if (this.cmbDbType.SelectedItem.ToString() == "PostgreSQL")
            {
                this.txtDbConnect.Text = @"SERVER=host-name;PORT=5433;DATABASE=test;USER ID=postgres;PASSWORD=postgres";
            }
            else if (this.cmbDbType.SelectedItem.ToString() == "DM(达梦)")
            {
                this.txtDbConnect.Text = @"SERVER=localhost;USER ID=DMDB_L;PASSWORD=888888;DATABASE=DMDB";
            }
            else if (this.cmbDbType.SelectedItem.ToString() == "PowerDesigner")
            {
                // For PowerDesigner, txtDbConnect holds only the path of the chosen .pdm file, not
                // a connection string.
                OpenFileDialog ofileDialog = new OpenFileDialog();
                ofileDialog.AddExtension = true;
                ofileDialog.CheckPathExists = true;
                ofileDialog.CheckFileExists = true;
                ofileDialog.DefaultExt = "pdm";
                ofileDialog.Filter = "PowerDesigner文件(*.pdm)|*.pdm|所有文件(*.*)|*.*";
                DialogResult dResult = ofileDialog.ShowDialog();
                //在txtDbConnect中写入字符串：PowerDesignerTest.pdm
                if (dResult == DialogResult.OK)
                {
                    this.txtDbConnect.Text = ofileDialog.FileName;
                }
                else
                {
                    this.txtDbConnect.Text = @"*.pdm";
                }
            }
            else if (this.cmbDbType.SelectedItem.ToString() == "Custom(自定义)")
            {
                // For Custom, the text box holds an assembly name and a full type name separated
                // by a comma, so the label changes to match.
                this.lblConnectStr.Text = @"自定义程序集信息:";
                this.txtDbConnect.Text = @"SelreVik.ECG.Custom.Demo,SelreVik.ECG.Custom.Demo.EntityXmlHelper";
            }
        }

        /// <summary>
        /// 选择文件存放路径按钮
        /// </summary>
        private void btnSelectPath_Click(object sender, EventArgs e)
        {
            // The output path changes only when the folder dialog returns OK.
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txtFilePath.Text = this.folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// 查看数据库连接方法示例按钮
        /// </summary>
        private void btnViewDbConnectDemo_Click(object sender, EventArgs e)
        {
            // The demo form gets the DataBaseType mapped from the current combo text and is shown
            // modeless.
            DataBaseType cDataBaseType = this.GetCurrentDbType(this.cmbDbType.SelectedItem.ToString());
            Help.FrmDbConnectDemo fm = new Help.FrmDbConnectDemo(cDataBaseType);
            fm.Show();
        }

        /// <summary>
        /// 由生成语言类型单选按钮触发
        /// </summary>
        private void radLanguageType_Click(object sender, EventArgs e)
        {
            // Both attribute boxes are overwritten on every click, so earlier hand edits are
            // replaced. The VB text ends with the " _" line continuation.
            if (this.radLanguageTypeVB.Checked)
            {
                this.txtImpAttributeEntity.Text = @"    <Serializable> _ ";
                this.txtImpAttributeEntitys.Text = @"    <Serializable> _ ";
            }
            else
            {
                this.txtImpAttributeEntity.Text = @"    [Serializable]";
                this.txtImpAttributeEntitys.Text = @"    [Serializable]";
            }
        }

        /// <summary>
        /// Each of these menu handlers creates a new, separate instance of the named form and shows
        /// it modeless. This window stays open.
        /// </summary>
        private void 版本10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form1 fm = new Form1();
            fm.Visible = true;
        }

        private void 版本20ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern: a new instance, made visible without blocking this form.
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
            // Same pattern: a new instance, made visible without blocking this form.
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

        private void 版本43ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EntitysCodeGenerate4_3 fm = new EntitysCodeGenerate4_3();
            fm.Visible = true;
        }

        private void 版本44ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern: a new instance, made visible without blocking this form.
            EntitysCodeGenerate4_4 fm = new EntitysCodeGenerate4_4();
            fm.Visible = true;
        }


        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes every open form of the application, not just this one.
            Application.Exit();
        }

        private void 存档ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only shows the save dialog. The archive is written in sfdConfigArchive_FileOk, which
            // runs only when the user confirms a file.
            this.sfdConfigArchive.ShowDialog(this);
        }

        private void 导入存档ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // FileOk fires while ShowDialog is still running, so the flag is true for the whole
            // import. It is lowered only after the dialog closes.
            p_blnImportConfigArchive = true;
            this.ofdConfigArchive.ShowDialog(this);
            p_blnImportConfigArchive = false;
        }

        /// <summary>
        /// sfdConfigArchive的FileOk事件
        /// </summary>
        private void sfdConfigArchive_FileOk(object sender, CancelEventArgs e)
        {
            // Builds a DataSet named EntitysCodeGenerate with one ConfigInfo table and one row.
            // Each column is named after the control it stores, which is how import finds the
            // values again.
            DataSet ds = new DataSet("EntitysCodeGenerate");
            DataTable dt = new DataTable("ConfigInfo");
            DataColumn dc1 = new DataColumn("cmbDbType");
            DataColumn dc2 = new DataColumn("txtDbConnect");
            DataColumn dc3 = new DataColumn("txtXmlDocFilePath");
            DataColumn dc4 = new DataColumn("txtXmlDefaultValuePath");
            DataColumn dc5 = new DataColumn("txtFilePath");
            DataColumn dc6 = new DataColumn("txtNamespace");
            DataColumn dc7 = new DataColumn("chkORMap");
            DataColumn dc8 = new DataColumn("chkEntityStaticAttribute");
            DataColumn dc9 = new DataColumn("chkEntitys");
            DataColumn dc10 = new DataColumn("chkEntityColumn");
            DataColumn dc11 = new DataColumn("chkPartial");
            DataColumn dc12 = new DataColumn("txtEntityPrefix");
            DataColumn dc13 = new DataColumn("txtEntityPostfix");
            DataColumn dc14 = new DataColumn("txtColumnPrefix");
            DataColumn dc15 = new DataColumn("txtColumnPostfix");
            DataColumn dc16 = new DataColumn("radLanguageTypeCSharp");
            DataColumn dc17 = new DataColumn("radLanguageTypeVB");
            DataColumn dc18 = new DataColumn("cmbEncoding");
            DataColumn dc19 = new DataColumn("radAuthor");
            DataColumn dc20 = new DataColumn("radCodeComment");
            DataColumn dc21 = new DataColumn("txtAnnex");
            DataColumn dc22 = new DataColumn("txtImpNamespace");
            DataColumn dc23 = new DataColumn("txtImpAttributeEntity");
            DataColumn dc24 = new DataColumn("txtImpAttributeEntityColumn");
            DataColumn dc25 = new DataColumn("txtImpEntityMethod");
            DataColumn dc26 = new DataColumn("txtImpEntitysMethod");
            DataColumn dc27 = new DataColumn("txtImpAttributeEntitys");
            dt.Columns.Add(dc1);
            dt.Columns.Add(dc2);
            dt.Columns.Add(dc3);
            dt.Columns.Add(dc4);
            dt.Columns.Add(dc5);
            dt.Columns.Add(dc6);
            dt.Columns.Add(dc7);
            dt.Columns.Add(dc8);
            dt.Columns.Add(dc9);
            dt.Columns.Add(dc10);
            dt.Columns.Add(dc11);
            dt.Columns.Add(dc12);
            dt.Columns.Add(dc13);
            dt.Columns.Add(dc14);
            dt.Columns.Add(dc15);
            dt.Columns.Add(dc16);
            dt.Columns.Add(dc17);
            dt.Columns.Add(dc18);
            dt.Columns.Add(dc19);
            dt.Columns.Add(dc20);
            dt.Columns.Add(dc21);
            dt.Columns.Add(dc22);
            dt.Columns.Add(dc23);
            dt.Columns.Add(dc24);
            dt.Columns.Add(dc25);
            dt.Columns.Add(dc26);
            dt.Columns.Add(dc27);
            // The table schema is fixed before the row is added, with all values stored as
            // strings.
            dt.AcceptChanges();
            DataRow dr = dt.NewRow();
            // Combo selections are stored as their item text. Check boxes and radios are stored
            // through bool.ToString, which gives True or False, and import compares them in lower
            // case.
            dr["cmbDbType"] = this.cmbDbType.SelectedItem.ToString();
            dr["txtDbConnect"] = this.txtDbConnect.Text;
            dr["txtXmlDocFilePath"] = this.txtXmlDocFilePath.Text;
            dr["txtXmlDefaultValuePath"] = this.txtXmlDefaultValuePath.Text;
            dr["txtFilePath"] = this.txtFilePath.Text;
            dr["txtNamespace"] = this.txtNamespace.Text;
            dr["chkORMap"] = this.chkORMap.Checked.ToString();
            dr["chkEntityStaticAttribute"] = this.chkEntityStaticAttribute.Checked.ToString();
            dr["chkEntitys"] = this.chkEntitys.Checked.ToString();
            dr["chkEntityColumn"] = this.chkEntityColumn.Checked.ToString();
            dr["chkPartial"] = this.chkPartial.Checked.ToString();
            dr["txtEntityPrefix"] = this.txtEntityPrefix.Text;
            dr["txtEntityPostfix"] = this.txtEntityPostfix.Text;
            dr["txtColumnPrefix"] = this.txtColumnPrefix.Text;
            dr["txtColumnPostfix"] = this.txtColumnPostfix.Text;
            dr["radLanguageTypeCSharp"] = this.radLanguageTypeCSharp.Checked.ToString();
            dr["radLanguageTypeVB"] = this.radLanguageTypeVB.Checked.ToString();
            // The encoding is stored as its item text, and import writes it back to
            // cmbEncoding.Text.
            dr["cmbEncoding"] = this.cmbEncoding.SelectedItem.ToString();
            dr["radAuthor"] = this.radAuthor.Checked.ToString();
            dr["radCodeComment"] = this.radCodeComment.Checked.ToString();
            dr["txtAnnex"] = this.txtAnnex.Text;
            dr["txtImpNamespace"] = this.txtImpNamespace.Text;
            dr["txtImpAttributeEntity"] = this.txtImpAttributeEntity.Text;
            dr["txtImpAttributeEntityColumn"] = this.txtImpAttributeEntityColumn.Text;
            dr["txtImpEntityMethod"] = this.txtImpEntityMethod.Text;
            dr["txtImpEntitysMethod"] = this.txtImpEntitysMethod.Text;
            dr["txtImpAttributeEntitys"] = this.txtImpAttributeEntitys.Text;
            dt.Rows.Add(dr);
            dt.AcceptChanges();
            ds.Tables.Add(dt);
            ds.AcceptChanges();
            try
            {
                // WriteXml writes the whole DataSet to the chosen path. A write error is reported
                // and the dialog still closes.
                ds.WriteXml(sfdConfigArchive.FileName);
            }
            catch(Exception varException)
            {
                MessageBox.Show(@"导出异常：" + varException.Message);
            }
        }

        /// <summary>
        /// ofdConfigArchive的FileOk事件
        /// </summary>
        private void ofdConfigArchive_FileOk(object sender, CancelEventArgs e)
        {
            // Restores the form from the first row of the first table in the archive. Columns that
            // may be absent are checked first. Any other missing column throws, and the catch
            // reports it, keeping the values already applied.
            try
            {
                DataSet ds = new DataSet();
                ds.ReadXml(ofdConfigArchive.FileName);
                DataTable dt = ds.Tables[0];
                DataRow dr = dt.Rows[0];

                // Items.Contains compares the stored text against the combo items. An unknown
                // database type falls back to index 0.
                if (cmbDbType.Items.Contains(dr["cmbDbType"]))
                {
                    // This assignment raises the change handler. The import flag makes it return
                    // early, so the label is set here by hand.
                    this.cmbDbType.SelectedItem = dr["cmbDbType"].ToString();
                    if (this.cmbDbType.SelectedItem.ToString() == "Custom(自定义)")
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
                    this.cmbDbType.SelectedIndex = 0;
                    this.lblConnectStr.Text = "数据库连接字符串:";
                }
                this.txtDbConnect.Text = dr["txtDbConnect"].ToString();
                this.txtXmlDocFilePath.Text = dr["txtXmlDocFilePath"].ToString();
                this.txtXmlDefaultValuePath.Text = dr["txtXmlDefaultValuePath"].ToString();
                this.txtFilePath.Text = dr["txtFilePath"].ToString();
                this.txtNamespace.Text = dr["txtNamespace"].ToString();
                // Any value other than "false", including an empty one, counts as checked. The
                // OR-mapping mode then disables the four prefix and postfix boxes and clears them,
                // so saved prefixes are ignored.
                if (dr["chkORMap"].ToString().ToLower() == "false")
                {
                    this.chkORMap.Checked = false;
                    this.txtEntityPrefix.Enabled = true;
                    this.txtEntityPostfix.Enabled = true;
                    this.txtColumnPrefix.Enabled = true;
                    this.txtColumnPostfix.Enabled = true;
                    this.txtEntityPrefix.Text = dr["txtEntityPrefix"].ToString();
                    this.txtEntityPostfix.Text = dr["txtEntityPostfix"].ToString();
                    // The column prefix and postfix are optional in the archive. If they are
                    // absent, the boxes keep their current text.
                    if (ds.Tables[0].Columns.Contains("txtColumnPrefix"))
                    {
                        this.txtColumnPrefix.Text = dr["txtColumnPrefix"].ToString();
                    }
                    if (ds.Tables[0].Columns.Contains("txtColumnPostfix"))
                    {
                        this.txtColumnPostfix.Text = dr["txtColumnPostfix"].ToString();
                    }
                }
                else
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

                // Same rule: only the text "false" unchecks, and anything else checks.
                if (dr["chkEntityStaticAttribute"].ToString().ToLower() == "false")
                {
                    this.chkEntityStaticAttribute.Checked = false;
                }
                else
                {
                    this.chkEntityStaticAttribute.Checked = true;
                }
                if (dr["chkEntitys"].ToString().ToLower() == "false")
                {
                    this.chkEntitys.Checked = false;
                }
                else
                {
                    this.chkEntitys.Checked = true;
                }
                if (dr["chkEntityColumn"].ToString().ToLower() == "false")
                {
                    this.chkEntityColumn.Checked = false;
                }
                else
                {
                    this.chkEntityColumn.Checked = true;
                }
                // The opposite default applies: chkPartial is checked only when the column exists
                // and holds "true". A missing column leaves it unchecked.
                if (ds.Tables[0].Columns.Contains("chkPartial") && dr["chkPartial"].ToString().ToLower() == "true")
                {
                    this.chkPartial.Checked = true;
                }
                else
                {
                    this.chkPartial.Checked = false;
                }
                // C# wins if both radios were saved as true. C# is also chosen when neither was.
                if (dr["radLanguageTypeCSharp"].ToString().ToLower() == "true")
                {
                    this.radLanguageTypeCSharp.Checked = true;
                }
                else if (dr["radLanguageTypeVB"].ToString().ToLower() == "true")
                {
                    this.radLanguageTypeVB.Checked = true;
                }
                else
                {
                    this.radLanguageTypeCSharp.Checked = true;
                }
                this.cmbEncoding.Text = dr["cmbEncoding"].ToString();
                // The author mode uses a single-line box 21 pixels high. The comment mode uses a
                // multiline box 60 pixels high with a vertical scroll bar. The saved annex text is
                // restored in both modes.
                if (dr["radAuthor"].ToString().ToLower() == "true")
                {
                    this.radAuthor.Checked = true;
                    this.txtAnnex.Multiline = false;
                    this.txtAnnex.Height = 21;
                    this.txtAnnex.Text = dr["txtAnnex"].ToString();
                }
                else if (dr["radCodeComment"].ToString().ToLower() == "true")
                {
                    this.radCodeComment.Checked = true;
                    this.txtAnnex.Multiline = true;
                    this.txtAnnex.Height = 60;
                    this.txtAnnex.ScrollBars = ScrollBars.Vertical;
                    this.txtAnnex.Text = dr["txtAnnex"].ToString();
                }
                else
                {
                    // When neither radio was saved as true, author mode is chosen and the box gets
                    // p_strAuthor instead of the saved text.
                    this.radAuthor.Checked = true;
                    this.txtAnnex.Multiline = false;
                    this.txtAnnex.Height = 21;
                    this.txtAnnex.Text = p_strAuthor;
                }

                // Each of these code-fragment fields is overwritten only when its column exists in
                // the archive. If it is absent, the box keeps its current text.
                if (dt.Columns.Contains("txtImpNamespace") && dr["txtImpNamespace"] != null && dr["txtImpNamespace"].ToString() != null)
                {
                    this.txtImpNamespace.Text = dr["txtImpNamespace"].ToString();
                }
                if (dt.Columns.Contains("txtImpAttributeEntity") && dr["txtImpAttributeEntity"] != null && dr["txtImpAttributeEntity"].ToString() != null)
                {
                    this.txtImpAttributeEntity.Text = dr["txtImpAttributeEntity"].ToString();
                }
                if (dt.Columns.Contains("txtImpAttributeEntityColumn") && dr["txtImpAttributeEntityColumn"] != null && dr["txtImpAttributeEntityColumn"].ToString() != null)
                {
                    this.txtImpAttributeEntityColumn.Text = dr["txtImpAttributeEntityColumn"].ToString();
                }
                if (dt.Columns.Contains("txtImpEntityMethod") && dr["txtImpEntityMethod"] != null && dr["txtImpEntityMethod"].ToString() != null)
                {
                    this.txtImpEntityMethod.Text = dr["txtImpEntityMethod"].ToString();
                }
                if (dt.Columns.Contains("txtImpEntitysMethod") && dr["txtImpEntitysMethod"] != null && dr["txtImpEntitysMethod"].ToString() != null)
                {
                    this.txtImpEntitysMethod.Text = dr["txtImpEntitysMethod"].ToString();
                }
                if (dt.Columns.Contains("txtImpAttributeEntitys") && dr["txtImpAttributeEntitys"] != null && dr["txtImpAttributeEntitys"].ToString() != null)
                {
                    this.txtImpAttributeEntitys.Text = dr["txtImpAttributeEntitys"].ToString();
                }
            }
            catch (Exception varException)
            {
                MessageBox.Show(@"导入异常：" + varException.Message);
            }
        }

        private void 示例代码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the sample-code folder under the program directory through the shell. A
                // missing folder is reported in a message box.
                string s = p_s_ECG_CurrentDirectory + @"\示例代码";
                System.Diagnostics.Process.Start(s);
            }
            catch (Exception varException)
            {
                MessageBox.Show(@"打开发生异常：" + varException.Message);
            }
        }

        private void 代码配置说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the configuration text file under the program directory with its
                // associated program.
                string s = p_s_ECG_CurrentDirectory + @"\AppendFiles4\配置说明4.txt";
                System.Diagnostics.Process.Start(s);
            }
            catch (Exception varException)
            {
                MessageBox.Show(@"打开文件异常：" + varException.Message);
            }
        }

        private void systemDatabasechmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the help file under the program directory with its associated viewer.
                string s = p_s_ECG_CurrentDirectory + @"\AppendFiles2.0\System.Database.chm";
                System.Diagnostics.Process.Start(s);
            }
            catch (Exception varException)
            {
                MessageBox.Show(@"打开文件异常：" + varException.Message);
            }
        }
    }
}
