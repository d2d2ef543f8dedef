/*
 * Drives the main code-generation form: it reads the settings typed into the controls and turns
 * every table of the chosen database into one generated source file. A full run loads the
 * type-mapping XML into a DataSet and builds a LanguageCodeHelper4_2 from it and the options.
 * GenerateAllEntitysCode then asks PublicDatabaseAccess for the tables and columns of each table,
 * and concatenates the helper's code fragments in a fixed order. The part-select button instead
 * hands the same settings to ECGPartSelect4_1. The rest writes a default mapping file, fills
 * sample connection strings, and opens documents, links or earlier forms from the menus.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Text;
using EntitysCodeGenerate.HelpClass;
using EntitysCodeGenerate.Help;
using SelreVik.HelpClass;

namespace EntitysCodeGenerate
{
    /// <summary>
    /// 生成代码的类
    /// </summary>
    public partial class EntitysCodeGenerate4_1 : System.Windows.Forms.Form
    {
        #region 变量定义

        /// <summary>
        /// Static, so it is shared by every instance of this form; a full run replaces it with a
        /// fresh 500-capacity builder before generating and sets it back to null in the finally
        /// block. In between, the column queries append to it by ref and the helper receives the
        /// same builder.
        /// </summary>
        internal static System.Text.StringBuilder sbLogCSharpTypeFromDbType = new System.Text.StringBuilder(500);
        /// <summary>
        /// Holds the type-mapping XML only while a full generation runs; it is created just before
        /// the helper is built and cleared again after generation, so outside a run it is null.
        /// </summary>
        private System.Data.DataSet p_dstDBTypeSet = null;
        /// <summary>
        /// Built anew by each full run from the current options; unlike the DataSet, it is not
        /// cleared afterwards, so it keeps the last run's helper until the next click replaces it.
        /// </summary>
        private global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2 p_codeHelper = null;
        /// <summary>
        /// Separator character handed to the helper's constructor; this form does nothing else with
        /// it.
        /// </summary>
        private char chrEntityColumnSplit = '┋';
        /// <summary>
        /// The literal is only an initial value: the constructor overwrites it with the login name,
        /// and radAuthor_CheckedChanged copies it back into txtAnnex whenever the author option is
        /// clicked.
        /// </summary>
        private string p_strAuthor = "张明";
        /// <summary>
        /// Version text passed to the helper, to the part-select dialog and to the about window, so
        /// it appears wherever those use it.
        /// </summary>
        private string p_strECGVersion = "v4.1";
        /// <summary>
        /// Public display name used for the window title, two menu tooltips, the helper and the
        /// part-select dialog.
        /// </summary>
        public string p_strECGChineseName = "VB/C#.Net实体代码生成工具";

        #endregion

        #region 构造函数

        /// <summary>
        /// 生成代码的类 构造函数
        /// </summary>
        public EntitysCodeGenerate4_1()
        {
            // Must run first, because every control referenced below is created inside
            // InitializeComponent; touching one before it would throw a NullReferenceException.
            InitializeComponent();
            // Setting the index fires cmbDbType_SelectedIndexChanged, which replaces the
            // designer's connection text with the sample for the first entry, Oracle.
            cmbDbType.SelectedIndex = 0;
            // Takes the login name of the current user, which overrides the field's literal
            // initial value.
            p_strAuthor = Environment.UserName;
            // Shows the author in the annex box, matching radAuthor being checked by default in
            // the designer.
            this.txtAnnex.Text = p_strAuthor;
            // GetCurrentDirectory is the process working directory, not necessarily the
            // executable's folder, so a different launch directory changes every default path
            // built here.
            string strAppDirectory = System.IO.Directory.GetCurrentDirectory();
            // Same file name that btnGenerateXmlDocFile_Click writes, so after generating the
            // default mapping this path points at it.
            string strXmlDocFile = strAppDirectory + "\\DbTypeToCSharpType.xml";
            // Replaces the hard-coded designer path with one under the working directory.
            this.txtXmlDocFilePath.Text = strXmlDocFile;
            // Default output folder, a TestEntity subfolder of the working directory; the user can
            // change it with btnSelectPath.
            txtFilePath.Text = System.IO.Directory.GetCurrentDirectory() + "\\TestEntity";
            // The title is rebuilt from p_strECGChineseName so the name shown stays in step with
            // the field rather than the designer text.
            Text = p_strECGChineseName + "(EntitysCodeGenerate)";
            // Tooltip follows the same display name as the title.
            entitysCodeGenerateToolStripMenuItem.ToolTipText = p_strECGChineseName + "(EntitysCodeGenerate)";
            // Same name with an introduction suffix for the second menu entry.
            EntitysCodeGenerate介绍toolStripMenuItem.ToolTipText = p_strECGChineseName + "(EntitysCodeGenerate)【ECG】介绍";
        }

        #endregion

        #region 点击事件

        #region 生成代码

        /// <summary>
        /// 点击生成代码按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbtnGenerateCode_Click(object sender, System.EventArgs e)
        {
            // Everything from reading the mapping file to opening the output folder is inside this
            // try, so any failure, including those from GenerateAllEntitysCode, ends in one
            // message box.
            try
            {
                // Also opened in Explorer at the end through Process.Start, so it must be a folder
                // path.
                string strFilePath = txtFilePath.Text;//代码输出目录
                string strConnect = txtDbConnect.Text;//数据库连接字符串
                string strEntityNamespace = txtNamespace.Text;//代码命名空间
                string strEntityPrefix = txtEntityPrefix.Text;//实体名前缀
                string strEntityPostfix = txtEntityPostfix.Text;//实体名后缀
                // SelectedItem cannot be null here because the combo is a DropDownList and the
                // constructor selected index 0; the text is turned into the enum by
                // GetCurrentDbType.
                DataBaseType dbType = this.GetCurrentDbType(cmbDbType.SelectedItem.ToString());
                // C# unless the VB radio button is checked.
                LanguageType eLanguageType = this.GetCodeLanguageType();//代码生成编程语言类型

                // A fresh DataSet on each run means edits made to the mapping file between runs
                // are picked up.
                p_dstDBTypeSet = new System.Data.DataSet();
                System.Xml.XmlReaderSettings xmlSettings = new System.Xml.XmlReaderSettings();
                // A mapping file that contains a DTD makes the reader throw an XmlException, which
                // reaches the catch below and is shown as an error.
                xmlSettings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                // With no resolver, the reader does not fetch external entities or schemas named
                // in the file.
                xmlSettings.XmlResolver = null;
                // A missing or unreadable path throws here, before the progress bar is shown or
                // any file is written.
                using (System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(txtXmlDocFilePath.Text, xmlSettings))
                {
                    // ReadXml infers the schema: each database element such as ORACLE becomes a
                    // table with one row, and its children become columns whose encoded names,
                    // like LONG_x0020_RAW, are decoded to LONG RAW.
                    p_dstDBTypeSet.ReadXml(xmlReader);//读取xml
                }

                // Starting a new builder keeps messages from a previous run out of this one; the
                // same instance is handed to the helper and to the column queries.
                sbLogCSharpTypeFromDbType = new System.Text.StringBuilder(500);
                // Hidden again in the finally block, on success or failure.
                progressBar1.Visible = true;

                // Starts as true so that default headers are used even if neither radio button
                // were checked.
                bool blnDefaultCodeCommentHeader = true;//使用默认代码头注释
                // The two radio buttons are the only inputs; radAuthor selects the default header,
                // which takes txtAnnex as the author name.
                if (this.radAuthor.Checked == true)
                {
                    blnDefaultCodeCommentHeader = true;
                }
                else if (this.radCodeComment.Checked == true)
                {
                    // Custom header: txtAnnex is then used as the whole header text instead of an
                    // author name.
                    blnDefaultCodeCommentHeader = false;
                }

                // The helper receives the loaded mapping DataSet, the shared log builder, the
                // language, the database type, the connection and the ORMap flag; the later
                // fragment calls take no mapping, so it must be loaded before this line.
                this.p_codeHelper = new global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_2(p_strECGChineseName,p_strECGVersion, strEntityNamespace, this.chrEntityColumnSplit, sbLogCSharpTypeFromDbType, eLanguageType, dbType, strConnect, this.chkORMap.Checked, p_dstDBTypeSet);
                //代码生成
                this.GenerateAllEntitysCode(this.p_codeHelper, strFilePath, strConnect, strEntityNamespace, blnDefaultCodeCommentHeader, txtAnnex.Text, strEntityPrefix, strEntityPostfix, dbType);
                // Clears the form's reference once all files are written; the helper was given the
                // DataSet at construction and may still hold it.
                this.p_dstDBTypeSet = null;

                // Runs only after every table file was written, and receives the working directory
                // and the output path.
                GenerateCodeEndSet(this.p_codeHelper, dbType);
                // Reached only when generation and the post-generation step both returned without
                // throwing.
                System.Windows.Forms.MessageBox.Show("实体代码生成成功！请仔细阅读 相关配置 目录下“配置说明4.txt”文档！\n谢谢使用，欢迎交流并提出你的宝贵建议！");
                // Opens the output directory through Process.Start; if it fails, the catch shows
                // the error after the success message has already been shown.
                System.Diagnostics.Process.Start(strFilePath);

            }
            catch (System.Exception ex)
            {
                // Shows only the exception message, not its type or stack, so errors from the data
                // layer and from file writing look alike.
                System.Windows.Forms.MessageBox.Show("错误：" + ex.Message);
                progressBar1.Visible = false;
            }
            finally
            {
                // Runs after the catch too, so the bar is hidden however the run ends.
                progressBar1.Visible = false;
                this.p_dstDBTypeSet = null;
                // Leaves the static builder null until the next full run creates a new one.
                sbLogCSharpTypeFromDbType = null;
            }

        }
        /// <summary>
        /// 点击生成部分代码的按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbtnGenerateCodePartSelect_Click(object sender, System.EventArgs e)
        {
            // Covers the table query and the dialog, so a bad connection string ends in a message
            // box instead of opening the dialog.
            try
            {
                // Same mapping from combo text to enum as the full run uses.
                DataBaseType dbType = this.GetCurrentDbType(cmbDbType.SelectedItem.ToString());
                LanguageType eLanguageType = this.GetCodeLanguageType();//代码生成编程语言类型
                // Read here because the dialog writes the files itself and needs the encoding
                // passed in; GetCodeEncoding falls back to UTF-8 on any failure.
                System.Text.Encoding encoding = GetCodeEncoding();//代码生成文件编码

                string strConnect = txtDbConnect.Text;//数据库连接字符串
                // Only the path is passed; unlike the full run, this handler does not load the XML
                // itself.
                string strXmlDocFile = txtXmlDocFilePath.Text;//数据类型映射文件

                string strFilePath = txtFilePath.Text;//代码输出目录
                string strEntityNamespace = txtNamespace.Text;//代码命名空间
                bool blnORMap = chkORMap.Checked;//生成简单常用数据库操作
                bool blnEntitys = chkEntitys.Checked;//生成实体集(Entitys)
                bool blnEntityColumn = chkEntityColumn.Checked;//生成实体列包含(EntityColumn) 
                string strEntityPrefix = txtEntityPrefix.Text;//实体名前缀
                string strEntityPostfix = txtEntityPostfix.Text;//实体名后缀
                // Passes the state of the custom-header radio button under the name
                // blnDefaultCodeCommentHeader.
                bool blnDefaultCodeCommentHeader = radCodeComment.Checked;//自定义代码头注释
                // The same txtAnnex text goes in twice, as custom header and as author; which one
                // applies depends on the radio state passed above.
                string strCustomCodeCommentHeader = txtAnnex.Text;//自定义代码头注释或者作者  
                // Identical to the previous value; both come from the one annex box.
                string strAuthorName = txtAnnex.Text;//作者






                // A new access object per click; nothing about it is kept on the form.
                SelreVik.HelpClass.PublicDatabaseAccess publicDbAccess = new PublicDatabaseAccess();
                //得到所有的表名及注释（Access数据库的表结构从系统表中获得）
                //得到 当前数据库所有表的集合
                System.Data.DataTable dtAllTableNames = publicDbAccess.GetAllTabAndComment(strConnect, dbType).Tables[0];
                // Read later than the other checkboxes but passed in the same constructor call.
                bool blnEntityStaticAttribute = chkEntityStaticAttribute.Checked;//生成实体静态属性(EntityStaticAttribute)
                // The table list is queried before the dialog opens, so it shows the tables that
                // existed at this moment, along with every option gathered above.
                ECGPartSelect4_1 frmPartSelect = new ECGPartSelect4_1(dtAllTableNames, dbType, strConnect, strXmlDocFile, strFilePath, strEntityNamespace, blnORMap, blnEntitys, blnEntityColumn, blnEntityStaticAttribute, strEntityPrefix, strEntityPostfix, blnDefaultCodeCommentHeader, strAuthorName, strCustomCodeCommentHeader, p_strECGVersion, eLanguageType, this.p_strECGChineseName, encoding);
                // Modal with this form as owner, so the main form is blocked until the dialog
                // closes.
                frmPartSelect.ShowDialog(this);

            }
            catch (System.Exception ex)
            {
                // Also hides the progress bar, which this handler itself never shows.
                System.Windows.Forms.MessageBox.Show("错误：" + ex.Message);
                progressBar1.Visible = false;
            }
        }
        #endregion

        #region 生成数据类型映射文件

        /// <summary>
        /// 生成xml数据类型映射文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGenerateXmlDocFile_Click(object sender, EventArgs e)
        {
            // Any failure in building or writing the file is reported as a message; nothing else
            // changes then.
            try
            {
                // The XML differs by the selected language, so the VB or C# radio state decides
                // which text is written.
                string strXmlDocText = this.GetDbTypeToCodeDataType(this.GetCodeLanguageType());
                // Always written to the working directory under the same name that the constructor
                // uses as its default mapping path, encoded as UTF-8.
                global::EntitysCodeGenerate.HelpClass.OtherClass.WriteFile(System.IO.Directory.GetCurrentDirectory(), "DbTypeToCSharpType.xml", strXmlDocText, System.Text.Encoding.UTF8);//写入默认的数据类型映射文件
                string strAppDirectory = System.IO.Directory.GetCurrentDirectory();
                string strXmlDocFile = strAppDirectory + "\\DbTypeToCSharpType.xml";
                // Points the mapping box at the file just written, so the next full run reads it.
                this.txtXmlDocFilePath.Text = strXmlDocFile;
                System.Windows.Forms.MessageBox.Show("生成系统默认设置的数据类型映射文件成功");
            }
            catch (Exception ex)
            {
                // The mapping box keeps its earlier value when writing fails.
                System.Windows.Forms.MessageBox.Show("异常错误：" + ex.Message);
            }
        }

        /// <summary>
        /// 点击查看数据类型映射文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnViewXmlDocFile_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only path is rejected before reaching Process.Start.
            if (!string.IsNullOrEmpty(this.txtXmlDocFilePath.Text.Trim()))
            {
                try
                {
                    // The trimmed path is handed to Process.Start, which opens the file with
                    // whatever the system associates with its extension.
                    System.Diagnostics.Process.Start(this.txtXmlDocFilePath.Text.Trim());
                }
                catch (Exception ex)
                {
                    // Catches failures to open the file, for example when it does not exist.
                    MessageBox.Show("查看发生错误" + ex.Message, "ECG温馨提示");
                }
            }
            else
            {
                // Reached only when the box is empty after trimming.
                MessageBox.Show("数据类型映射文件路径不能为空！", "ECG温馨提示");
            }
        }
        #endregion

        #region 数据源改变时触发 并生成对应数据库的测试连接字符串

        /// <summary>
        /// Also runs once from the constructor when SelectedIndex is set, and each time the user
        /// picks another database; any connection string typed before then is overwritten.
        /// </summary>
        private void cmbDbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Compares against the exact item texts added in the designer; an item with any other
            // text would leave the box unchanged.
            if (cmbDbType.SelectedItem.ToString() == "Oracle")
            {
                // Same sample string as the designer default, so the first call from the
                // constructor changes nothing visible.
                this.txtDbConnect.Text = "User ID=scott;Password=tiger;Data Source=oracle92";
            }
            else if (cmbDbType.SelectedItem.ToString() == "SqlServer2000")
            {
                // The combo text SqlServer2000 corresponds to DataBaseType.SqlServer in
                // GetCurrentDbType.
                this.txtDbConnect.Text = "Server=(local);User id=sa;Pwd=sa;Database=pubs";
            }
            else if (cmbDbType.SelectedItem.ToString() == "SqlServer2005_2008")
            {
                // Uses integrated security, so this sample carries no user name or password.
                this.txtDbConnect.Text = "Integrated Security=SSPI;Server='host-name\\SQL2005';Database=master";
            }
            else if (cmbDbType.SelectedItem.ToString() == "Access")
            {
                // The data source is a placeholder for the path of the database file.
                this.txtDbConnect.Text = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=mdb_filefullpath;User Id=admin;Password=;";
            }
            else if (cmbDbType.SelectedItem.ToString() == "MySQL")
            {
                this.txtDbConnect.Text = "Host=localhost;Database=mysql_db;User Id=root;password=mysql_psw";
            }
            else if (cmbDbType.SelectedItem.ToString() == "Sybase")
            {
                this.txtDbConnect.Text = "Data Source='host-name';Port=5000;UID='sa';PWD='';Database='mydb';";
            }
            else if (cmbDbType.SelectedItem.ToString() == "SQLite")
            {
                // A relative file name, resolved against the working directory by the provider.
                this.txtDbConnect.Text = "data source=SQLiteTest.db;";
            }
            else if (cmbDbType.SelectedItem.ToString() == "DB2")
            {
                this.txtDbConnect.Text = "Server=host-name;Database=TOOLSDB;User ID=db2admin;Password=db2admin;";
            }
            else if (cmbDbType.SelectedItem.ToString() == "OleDb")
            {
                // Leaves the data source and credentials empty for the user to fill in.
                this.txtDbConnect.Text = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=;User Id=;Password=;";
            }
            else if (cmbDbType.SelectedItem.ToString() == "PostgreSQL")
            {
                // Sample for the last entry of the combo list.
                this.txtDbConnect.Text = "SERVER=host-name;PORT=5433;DATABASE=test;USER ID=postgres;PASSWORD=postgres";
            }
        }
        #endregion

        /// <summary>
        /// 更改生成代码的保存目录,弹出文件夹浏览对话框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectPath_Click(object sender, EventArgs e)
        {
            //弹出文件夹浏览对话框
            DialogResult result = this.folderBrowserDialog1.ShowDialog();
            // Cancelling the dialog leaves the current output path unchanged.
            if (result == DialogResult.OK)
            {
                // The chosen folder is written to the box, which both generate buttons read when
                // clicked.
                this.txtFilePath.Text = this.folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// 查看数据库连接字符串示例
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnViewDbConnectDemo_Click(object sender, EventArgs e)
        {
            // The sample window depends on the selected database type, converted the same way as
            // in the generate handlers.
            DataBaseType dbType = this.GetCurrentDbType(cmbDbType.SelectedItem.ToString());
            // A new window per click, shown modally below.
            Help.FrmDbConnectDemo frmDbConnectDemo = new Help.FrmDbConnectDemo(dbType);
            frmDbConnectDemo.ShowDialog(this);
        }
        #endregion

        #region 菜单操作

        #region 历史版本

        /// <summary>
        /// Each version entry creates a new window of an earlier form class and shows it without an
        /// owner, so it stays open independently of this form.
        /// </summary>
        private void 版本10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new instance per click; clicking again opens another window.
            Form1 frm = new Form1();
            frm.Visible = true;
        }

        private void 版本20ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern as the other version entries, for the next form class.
            EntitysCodeGenerate frm = new EntitysCodeGenerate();
            frm.Visible = true;
        }

        private void 版本30ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each of these windows is shown modeless and is not tracked by this form.
            EntitysCodeGenerate3 frm = new EntitysCodeGenerate3();
            frm.Visible = true;
        }

        private void 版本31ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern, for the next form class.
            EntitysCodeGenerate3_1 frm = new EntitysCodeGenerate3_1();
            frm.Visible = true;
        }

        private void 版本32ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern, for the next form class.
            EntitysCodeGenerate3_2 frm = new EntitysCodeGenerate3_2();
            frm.Visible = true;
        }
        private void 版本35ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern, for the next form class.
            EntitysCodeGenerate3_5 frm = new EntitysCodeGenerate3_5();
            frm.Visible = true;
        }

        private void 版本40ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The entry just before the current form's own version.
            EntitysCodeGenerate4 frm = new EntitysCodeGenerate4();
            frm.Visible = true;
        }
        #endregion

        #region 帮助

        /// <summary>
        /// 打开示例代码文件夹
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 示例代码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The folder is looked up under the working directory; if it is missing,
                // Process.Start throws and the message below is shown.
                string strFilePath = System.IO.Directory.GetCurrentDirectory() + "\\示例代码";
                System.Diagnostics.Process.Start(strFilePath);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("打开发生异常：" + ex.Message);
            }
        }

        /// <summary>
        /// 打开代码配置文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 操作说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same file the success message of a full run refers the user to, looked up in the
                // AppendFiles4 folder under the working directory.
                string strFilePath = System.IO.Directory.GetCurrentDirectory() + "\\AppendFiles4\\" + "配置说明4.txt";
                System.Diagnostics.Process.Start(strFilePath);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("打开文件异常：" + ex.Message);
            }
        }

        /// <summary>
        /// 打开帮助文档System.Database.chm
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void systemDatabasechmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A different subfolder from the one used for the configuration notes.
                string strFilePath = System.IO.Directory.GetCurrentDirectory() + "\\AppendFiles2.0\\System.Database.chm";
                System.Diagnostics.Process.Start(strFilePath);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("打开文件异常：" + ex.Message);
            }
        }

        /// <summary>
        /// 使用帮助
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 使用帮助ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same action as the introduction entry under the software menu.
            this.OpenECGHelpManual();
        }

        /// <summary>
        /// 点击问题反馈
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 问题反馈ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a mail-to link with a preset subject; no try surrounds it, so a failure here
            // is not caught by this handler.
            System.Diagnostics.Process.Start("mailto:feedback@mail.example?subject=EntitysCodeGenerate反馈信息：");
        }

        #endregion

        #region 关于
        /// <summary>
        /// 弹出序列号注册窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 注册ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown modeless, so this form stays usable; the menu item itself is hidden in the
            // designer.
            Help.FrmECG frmECG = new Help.FrmECG();
            frmECG.Show();
        }

        /// <summary>
        /// 弹出关于窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new about window per click.
            Help.FrmAbout frmAbout = new Help.FrmAbout();
            // Passes the display name and version fields so the about window shows the same values
            // as this form.
            frmAbout.ChangeCurrentShowInfo(p_strECGChineseName, p_strECGVersion);
            frmAbout.Show();
        }

        #endregion

        #region 软件推荐

        /// <summary>
        /// 点击EntitysCodeGenerateToolStripMenuItem
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void entitysCodeGenerateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a fixed web page through Process.Start; there is no try, so a failure is not
            // caught here.
            System.Diagnostics.Process.Start("http://blog-one.example/archive/2011/06/01/2065977.html");
        }

        /// <summary>
        /// 点击EntitysCodeGenerate介绍toolStripMenuItem
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EntitysCodeGenerate介绍toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shares the help-manual action with the usage-help entry.
            OpenECGHelpManual();
        }

        /// <summary>
        /// 点击友情推荐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 友情推荐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a fixed web page, with no error handling.
            System.Diagnostics.Process.Start("http://blog-two.example/archive/2009/08/31/4504485.aspx");
        }

        /// <summary>
        /// 打开解方程软件的文章
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 解方程软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The equation-solver entry and the six entries below all open the same page.
            System.Diagnostics.Process.Start("http://blog-one.example/p/3203905.html");
        }

        /// <summary>
        /// Same page as the entry above.
        /// </summary>
        private void 线性方程组的数值解法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://blog-one.example/p/3203905.html");
        }

        private void 非线性方程的数值解法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://blog-one.example/p/3203905.html");
        }

        private void 插值法与最小二乘法曲线拟合ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://blog-one.example/p/3203905.html");
        }

        private void 矩阵的特征值及特征向量的计算ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://blog-one.example/p/3203905.html");
        }

        private void 数值微积分ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://blog-one.example/p/3203905.html");
        }

        private void 常微分方程的数值解法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://blog-one.example/p/3203905.html");
        }

        #endregion
        #endregion

        #region 普通事件

        /// <summary>
        /// Wired to the Click event in the designer, despite the name; it acts only when the radio
        /// ends up checked.
        /// </summary>
        private void radAuthor_CheckedChanged(object sender, EventArgs e)
        {
            if (radAuthor.Checked == true)
            {
                // Returning to author mode makes the box a single line again.
                txtAnnex.Multiline = false;
                txtAnnex.Height = 21;
                // Restores the login name from the constructor, discarding any header text typed
                // while custom mode was on.
                txtAnnex.Text = p_strAuthor;
            }
        }

        /// <summary>
        /// Also wired to Click, not CheckedChanged.
        /// </summary>
        private void radCodeComment_CheckedChanged(object sender, EventArgs e)
        {
            if (radCodeComment.Checked == true)
            {
                // Multiline with a taller box and a vertical scroll bar so the header template
                // fits.
                txtAnnex.Multiline = true;
                txtAnnex.Height = 60;
                txtAnnex.ScrollBars = ScrollBars.Vertical;
                // Replaces whatever was in the box with a template that includes an
                // <%EntityComment%> marker; the full run passes this text on as the custom header.
                txtAnnex.Text = @"/******************************************
* 
* 模块名称：<%EntityComment%> 这里标示实体的注释
* 当前版本：1.0
* 开发人员：张明
* 完成时间：
* 版本历史：
* 
******************************************/";
            }
        }

        /// <summary>
        /// Runs on Click, after WinForms has already toggled Checked, so the test below sees the
        /// new state.
        /// </summary>
        private void chkORMap_Click(object sender, EventArgs e)
        {
            // With the ORMap option on, names take no prefix or suffix: both boxes are emptied and
            // locked.
            if (chkORMap.Checked == true)
            {
                txtEntityPrefix.Text = "";
                txtEntityPostfix.Text = "";
                txtEntityPrefix.Enabled = false;
                txtEntityPostfix.Enabled = false;
            }
            else
            {
                // Both branches empty the boxes; only this one enables them. With prefix T and
                // suffix Info, table USERS becomes TUSERSInfo in GenerateAllEntitysCode.
                txtEntityPrefix.Text = "";
                txtEntityPostfix.Text = "";
                txtEntityPrefix.Enabled = true;
                txtEntityPostfix.Enabled = true;
            }
        }

        /// <summary>
        /// Each link label opens a fixed address through Process.Start, with no error handling.
        /// </summary>
        private void lnkLableBlog1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://blog-two.example");
        }

        private void lnkLableBlog2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://blog-one.example/");
        }

        private void lnkLableBlog3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The second argument is passed to Process.Start as the argument string.
            System.Diagnostics.Process.Start("http://blog-three.example/uid_21280.html", "_blank");
        }

        private void lnkLableMyWebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://blog-four.example", "_blank");
        }

        #endregion

        #region 统一调用方法

        /// <summary>
        /// 根据当前选中的数据库类型返回该枚举类型
        /// </summary>
        /// <param name="strDbType">数据库类型</param>
        /// <returns></returns>
        private DataBaseType GetCurrentDbType(string strDbType)
        {
            // Oracle is also the result for any text that matches none of the branches.
            DataBaseType dbType = DataBaseType.Oracle;
            if (strDbType == "Oracle")
            {
                dbType = DataBaseType.Oracle;
            }
            else if (strDbType == "SqlServer2000")
            {
                dbType = DataBaseType.SqlServer;
            }
            else if (strDbType == "SqlServer2005_2008")
            {
                dbType = DataBaseType.SqlServer2005_2008;
            }
            else if (strDbType == "Access")
            {
                dbType = DataBaseType.Access;
            }
            else if (strDbType == "MySQL")
            {
                dbType = DataBaseType.MySql;
            }
            else if (strDbType == "Sybase")
            {
                dbType = DataBaseType.Sybase;
            }
            else if (strDbType == "SQLite")
            {
                dbType = DataBaseType.SQLite;
            }
            else if (strDbType == "DB2")
            {
                dbType = DataBaseType.DB2;
            }
            else if (strDbType == "OleDb")
            {
                dbType = DataBaseType.OleDb;
            }
            else if (strDbType == "PostgreSQL")
            {
                dbType = DataBaseType.PostgreSQL;
            }
            // With the DropDownList combo, only the ten designer items can arrive here, and each
            // one matches a branch.
            return dbType;
        }

        /// <summary>
        /// 获得代码生成的编程语言类型
        /// </summary>
        /// <returns></returns>
        private LanguageType GetCodeLanguageType()
        {
            // C# is the fallback when neither radio button is checked.
            LanguageType eLanguageType = LanguageType.CSharp;
            if (this.radLanguageTypeCSharp.Checked == true)
            {
                eLanguageType = LanguageType.CSharp;
            }
            else if (this.radLanguageTypeVB.Checked == true)
            {
                eLanguageType = LanguageType.VB;
            }
            // Used both for the fragments the helper produces and for choosing the default mapping
            // XML.
            return eLanguageType;
        }

        /// <summary>
        /// 获得代码生成文件的编码
        /// </summary>
        /// <returns></returns>
        private System.Text.Encoding GetCodeEncoding()
        {
            // The try turns any failure into the UTF-8 fallback, including a null SelectedItem
            // when nothing is selected in the list.
            try
            {
                // The encoding combo allows typed text, but only SelectedItem is read, never Text.
                if ("UTF-7" == this.cmbEncoding.SelectedItem.ToString())
                {
                    return System.Text.Encoding.UTF7;
                }
                else if ("UTF-8" == this.cmbEncoding.SelectedItem.ToString())
                {
                    return System.Text.Encoding.UTF8;
                }
                else if ("UTF-32" == this.cmbEncoding.SelectedItem.ToString())
                {
                    return System.Text.Encoding.UTF32;
                }
                else if ("Unicode" == this.cmbEncoding.SelectedItem.ToString())
                {
                    return System.Text.Encoding.Unicode;
                }
                else if ("ASCII" == this.cmbEncoding.SelectedItem.ToString())
                {
                    return System.Text.Encoding.ASCII;
                }
                else if ("Default" == this.cmbEncoding.SelectedItem.ToString())
                {
                    // The system's default code page encoding.
                    return System.Text.Encoding.Default;
                }
                else
                {
                    // Reached for GB2312 and any other item; GetEncoding throws for an unknown
                    // name, which sends control to the catch.
                    return System.Text.Encoding.GetEncoding(this.cmbEncoding.SelectedItem.ToString());
                }
            }
            catch
            {
                // Every failure above ends here, so callers always get a usable encoding.
                return System.Text.Encoding.UTF8;
            }
        }

        /// <summary>
        /// 打开ECG帮助手册
        /// </summary>
        private void OpenECGHelpManual()
        {
            //EntitysCodeGenerate介绍
            try
            {
                // The manual is looked up as a PDF in the working directory.
                string strFilePath = System.IO.Directory.GetCurrentDirectory() + "\\ECG.pdf";
                System.Diagnostics.Process.Start(strFilePath);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("打开文件异常：" + ex.Message);
            }
            // Runs after the try even when opening the PDF succeeded, so both the file and a web
            // page are opened; this call has no error handling.
            System.Diagnostics.Process.Start("http://blog-two.example/article/details/9747373");
        }
        #endregion

        #region 生成代码根据新的方法

        /// <summary>
        /// 取得数据类型映射
        /// </summary>
        /// <param name="languageType"></param>
        /// <returns></returns>
        private String GetDbTypeToCodeDataType(LanguageType languageType)
        {
            // Empty only until one of the two branches assigns the full XML.
            string strXmlDocText = String.Empty;
            if (languageType == LanguageType.VB)
            {
                // VB variant: byte arrays are written byte() and single-precision types Single;
                // the C# branch uses byte[] and float, and the rest is the same. Empty elements
                // give no mapping, and suffixes such as NUMBER_2 match the scale suffix that
                // GenerateAllEntitysCode appends.
                strXmlDocText = @"<?xml version=""1.0"" encoding=""utf-8"" ?>
<DbTypeToCSharpType>
  <!-- 这里只需写Oracle数据库列的基类型即可，代码生成以基类型为准,没提供的默认string类型 -->
  <ORACLE>
    <!-- 代表字段为数值型，没有小数数位的数值类型，等价于 NUMBER_0 -->
    <NUMBER>Int32</NUMBER>
    <!-- 代表字段为数值型，小数数位为 0 的数值类型，依次类推 -->
    <NUMBER_0>Int32</NUMBER_0>
    <!-- 代表字段为数值型，小数数位为 1 的数值类型，依次类推 -->
    <NUMBER_1>decimal</NUMBER_1>
    <!-- 代表字段为数值型，小数数位为 2 的数值类型，依次类推 -->
    <NUMBER_2>decimal</NUMBER_2>
    <!-- 代表字段为数值型，小数数位为 3 的数值类型，依次类推 -->
    <NUMBER_3>decimal</NUMBER_3>
    <!-- 代表字段为数值型，小数数位为 4 的数值类型，依次类推 -->
    <NUMBER_4>decimal</NUMBER_4>
    <!-- 代表字段为数值型，小数数位为 5 的数值类型，依次类推 -->
    <NUMBER_5>decimal</NUMBER_5>
    <!-- 代表字段为数值型，小数数位为 6 的数值类型，依次类推 -->
    <NUMBER_6>decimal</NUMBER_6>
    <!-- 代表字段为数值型，小数数位为 7 的数值类型，依次类推 -->
    <NUMBER_7>decimal</NUMBER_7>
    <!-- 代表字段为数值型，小数数位为 8 的数值类型，依次类推 -->
    <NUMBER_8>decimal</NUMBER_8>
    <!-- 代表字段为数值型，小数数位为 9 的数值类型，依次类推 -->
    <NUMBER_9>decimal</NUMBER_9>
    <!-- 代表字段为数值型，小数数位为 10 的数值类型，依次类推... -->
    <NUMBER_10>decimal</NUMBER_10>
    <!-- 代表字段为数值型，小数数位为 11 的数值类型，依次类推... -->
    <NUMBER_11>decimal</NUMBER_11>
    <!-- 代表字段为数值型，小数数位为 12 的数值类型，依次类推... -->
    <NUMBER_12>decimal</NUMBER_12>
    <!-- 代表字段为数值型，小数数位为 13 的数值类型，依次类推... -->
    <NUMBER_13>decimal</NUMBER_13>
    <!-- 代表字段为数值型，小数数位为 14 的数值类型，依次类推... -->
    <NUMBER_14>decimal</NUMBER_14>
    <!-- 代表字段为数值型，小数数位为 15 的数值类型，依次类推... -->
    <NUMBER_15>decimal</NUMBER_15>
    <VARCHAR>string</VARCHAR>
    <VARCHAR2>string</VARCHAR2>
    <NVARCHAR>string</NVARCHAR>
    <NVARCHAR2>string</NVARCHAR2>
    <CHAR>string</CHAR>
    <NCHAR>string</NCHAR>
    <DATE>DateTime</DATE>
    <TIMESTAMP>DateTime</TIMESTAMP>
    <FLOAT>double</FLOAT>
    <BOOLEAN>Boolean</BOOLEAN>
    <!-- C#对应byte[],VB对应byte(),下同 -->
    <BLOB>byte()</BLOB>
    <!-- C#对应byte[],VB对应byte(),下同 -->
    <CLOB>byte()</CLOB>
    <!-- C#对应byte[],VB对应byte(),下同 -->
    <LONG>byte()</LONG>
    <!-- C#对应byte[],VB对应byte(),下同 -->
    <NCLOB>byte()</NCLOB>
    <!-- C#对应byte[],VB对应byte(),下同 -->
    <RAW>byte()</RAW>
    <!-- C#对应byte[],VB对应byte(),下同 -->
    <LONG_x0020_RAW>byte()</LONG_x0020_RAW>
    <!-- LONG_x0020_RAW=LONG RAW -->
    <INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>TimeSpan</INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>
    <INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>TimeSpan</INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>
    <!-- LONG_x0020_RAW=LONG RAW -->
    <!-- “_x0020_” 标志空格 -->
    <!-- “_x0028_” 标志左括号(-->
    <!-- “_x0029_” 标志右括号)-->
    <!-- “_x0022_” 标志双引号""-->
    <!-- “_x005B_” 标志右中括号[-->
    <!-- “_x005D_” 标志右中括号]-->
    <!-- “_x002C_” 标志逗号,-->
    <!-- 其他类型映射添加至此... -->
  </ORACLE>
  <!-- 这里只需写SQLSERVER数据库列的基类型即可，代码生成以基类型为准 -->
  <SQLSERVER>
    <!--定长二进制数据-->
    <binary>byte()</binary>
    <!--变长二进制数据-->
    <varbinary>byte()</varbinary>
    <!--变长二进制数据2^31 - 1-->
    <image>byte()</image>
    <!--定长字符串类型-->
    <char>string</char>
    <!--变长字符串类型-->
    <varchar>string</varchar>
    <!--文本类型数据-->
    <text>string</text>
    <!--定长字符型-->
    <nchar>string</nchar>
    <!--变长字符型-->
    <nvarchar>string</nvarchar>
    <!--文本类型数据-->
    <ntext>string</ntext>
    <!--日期时间类型，精确到0.001s-->
    <datetime>DateTime</datetime>
    <!--日期时间类型，精确到分-->
    <smalldatetime>DateTime</smalldatetime>
    <!--整数型数据,-2^63-2^63-1-->
    <bigint>long</bigint>
    <!--整数型数据,-2^31-2^31-1-->
    <int>Int32</int>
    <!--整数型数据,-2^15-2^15-1-->
    <smallint>short</smallint>
    <!--整数型数据,0-255-->
    <tinyint>byte</tinyint>
    <!--精确小数型数据-10^38-10^38-1-->
    <decimal>decimal</decimal>
    <!-- 代表字段为整数型，没有小数数位的数值类型，等价于 numeric_0 -->
    <numeric>Int32</numeric>
    <!-- 精确小数数据类型，小数数位为 0 的数值类型，依次类推 -->
    <numeric_0>Int32</numeric_0>
    <!-- 代表字段为数值型，小数数位为 1 的数值类型，依次类推 -->
    <numeric_1>decimal</numeric_1>
    <!-- 代表字段为数值型，小数数位为 2 的数值类型，依次类推 -->
    <numeric_2>decimal</numeric_2>
    <!-- 代表字段为数值型，小数数位为 3 的数值类型，依次类推 -->
    <numeric_3>decimal</numeric_3>
    <!-- 代表字段为数值型，小数数位为 4 的数值类型，依次类推 -->
    <numeric_4>decimal</numeric_4>
    <!-- 代表字段为数值型，小数数位为 5 的数值类型，依次类推 -->
    <numeric_5>decimal</numeric_5>
    <!-- 代表字段为数值型，小数数位为 6 的数值类型，依次类推 -->
    <numeric_6>decimal</numeric_6>
    <!-- 代表字段为数值型，小数数位为 7 的数值类型，依次类推 -->
    <numeric_7>decimal</numeric_7>
    <!-- 代表字段为数值型，小数数位为 8 的数值类型，依次类推 -->
    <numeric_8>decimal</numeric_8>
    <!-- 代表字段为数值型，小数数位为 9 的数值类型，依次类推 -->
    <numeric_9>decimal</numeric_9>
    <!-- 代表字段为数值型，小数数位为 10 的数值类型，依次类推... -->
    <numeric_10>decimal</numeric_10>
    <numeric_11>decimal</numeric_11>
    <!-- 代表字段为数值型，小数数位为 12 的数值类型，依次类推... -->
    <numeric_12>decimal</numeric_12>
    <!-- 代表字段为数值型，小数数位为 13 的数值类型，依次类推... -->
    <numeric_13>decimal</numeric_13>
    <!-- 代表字段为数值型，小数数位为 14 的数值类型，依次类推... -->
    <numeric_14>decimal</numeric_14>
    <!-- 代表字段为数值型，小数数位为 15 的数值类型，依次类推... -->
    <numeric_15>decimal</numeric_15>
    <!--近似数值型数据，-1.79E+308-1.79E+308-->
    <float>double</float>
    <!--近似数值型数据，-3.40E+38-3.40E+38-->
    <real>Single</real>
    <!--货币型数据，-922 337 203 685 477.580 8-922 337 203 685 477.580 7-->
    <money>decimal</money>
    <!--货币型数据，-214 748.364 8-214 748.364 7-->
    <smallmoney>decimal</smallmoney>
    <!--位类型数据，0、1、或NULL-->
    <bit>byte</bit>
    <!-- 其他类型映射添加至此... -->
  </SQLSERVER>
  <!-- 这里填写ACCESS数据库列内部提供的基本数据类型 -->
  <ACCESS>
    <!-- 数字整型 -->
    <Short>Int32</Short>
    <!-- 数字长整型/自动编号-->
    <Long>long</Long>
    <!-- 数字单精度型 -->
    <Single>Single</Single>
    <!-- 数字双精度型 -->
    <Double>double</Double>
    <!-- 数字货币 -->
    <Currency>decimal</Currency>
    <!-- 日期/时间 -->
    <DateTime>DateTime</DateTime>
    <!-- 是/否 -->
    <Bit>Boolean</Bit>
    <!-- 数字字节 -->
    <Byte>decimal</Byte>
    <!-- 数字同步复制 ID -->
    <GUID>Guid</GUID>
    <!-- BigBinary ? 暂未使用 -->
    <BigBinary>byte()</BigBinary>
    <!-- OLE 对象 -->
    <LongBinary>byte()</LongBinary>
    <!-- 二进制[1,510]  -->
    <VarBinary>byte()</VarBinary>
    <!-- 备注、超链接 -->
    <LongText>string</LongText>
    <!-- 文本、查阅向导等[1,255] -->
    <VarChar>string</VarChar>
    <!-- 数字小数 -->
    <Decimal>decimal</Decimal>
  </ACCESS>
  <!-- 这里只需写MySQL数据库列的基类型即可，代码生成以基类型为准 -->
  <MYSQL>
    <!-- 较大整数 有符号值：-9223372036854775808 到9223373036854775807 无符号值：0到18446744073709551615 -->
    <bigint>long</bigint>
    <!-- 从5.0.3版开始，bit变成了一个可以存储多达64位二进制数值的新数据类型 -->
    <bit>byte()</bit>
    <!-- 小BLOB -->
    <blob>byte()</blob>
    <!-- 定长字符串 -->
    <char>string</char>
    <!-- “YYYY-MM-DD”格式表示的日期值 -->
    <date>DateTime</date>
    <!-- “YYYY-MM-DD hh:mm:ss”格式 -->
    <datetime>DateTime</datetime>
    <!-- 一个串的浮点数 DECIMAL (M, D)可变；其值的范围依赖于M 和D -->
    <decimal>decimal</decimal>
    <!-- 双精度浮点数 最小非零值：±2.2250738585072014E - 308 -->
    <double>double</double>
    <!-- 枚举；列可赋予某个枚举成员 -->
    <enum>string</enum>
    <!-- 单精度浮点数 最小非零值：±1.175494351E - 38 -->
    <float>Single</float>
    <!-- 标准整数 有符号值：-2147683648 到2147683647 无符号值：0到4294967295 -->
    <int>Int32</int>
    <!-- 大BLOB -->
    <longblob>byte()</longblob>
    <!-- 大文本串 -->
    <longtext>string</longtext>
    <!-- 中等的BLOB -->
    <mediumblob>byte()</mediumblob>
    <!-- 中等大小整数 有符号值：-8388608 到8388607 无符号值：0到16777215 -->
    <mediumint>Int32</mediumint>
    <!-- 中等文本串 -->
    <mediumtext>string</mediumtext>
    <!-- 集合；列可赋予多个集合成员 -->
    <set>string</set>
    <!-- 较小整数 有符号值：-32768 到32767 无符号值：0到65535 -->
    <smallint>short</smallint>
    <!-- 小文本串 -->
    <text>string</text>
    <!-- “hh:mm:ss”格式表示的时间值 -->
    <time>TimeSpan</time>
    <!-- “YYYYMMDDhhmmss”格式表示的时间戳值 -->
    <timestamp>DateTime</timestamp>
    <!-- 非常小的BLOB（二进制大对象） -->
    <tinyblob>byte()</tinyblob>
    <!-- 非常小的整数 有符号值：-128 到127 无符号值：0到255 -->
    <tinyint>byte</tinyint>
    <!-- 非常小的文本串 -->
    <tinytext>string</tinytext>
    <!-- 可变长字符串 -->
    <varchar>string</varchar>
    <!-- “YYYY”格式的年份值 -->
    <year>Int32</year>
    <!-- 其他类型映射添加至此... -->
  </MYSQL>
  <!-- 这里填写Sybase数据库列的类型，代码生成以这里配置类型为准 -->
  <SYBASE>
    <varchar>string</varchar>
    <!-- 可变长度的长度的二进制字符串。每行长度可变，最大长度为255字节。数据长度缺省为1-->
    <varbinary>string</varbinary>
    <univarchar>string</univarchar>
    <unichar>string</unichar>
    <!-- 保存整型数据，范围为0到255。最大长度为1字节。-->
    <tinyint>byte</tinyint>
    <!-- 用于改变管理的二进制值。字节数为16-->
    <timestamp>byte()</timestamp>
    <time>TimeSpan</time>
    <!-- 保存大于255字节的栏或大于2KB页长度的文本数据。最大长度为2G。-->
    <text>string</text>
    <!-- 保存货币值数据类型，范围为-214748.3647到+214748.3647 最大长度为4字节。-->
    <smallmoney>decimal</smallmoney>
    <!-- 保存整型数据，范围为-32767到+32767 -->
    <smallint>short</smallint>
    <!-- 保存定长的日期时间数据，范围为1990年1月1日到公元2079年6月6日，精度为分钟间隔。每行固定为4字节长度。-->
    <smalldatetime>DateTime</smalldatetime>
    <!-- 保存浮点数据类型，范围为-1.18E-38到+1.18E-38。最大长度为4字节。-->
    <real>Single</real>
    <nvarchar>string</nvarchar>
    <!-- 保存精确数值数据类型，范围为-10E-38到+10E-38 最大长度为2~17字节。-->
    <numeric>decimal</numeric>
    <nchar>string</nchar>
    <!-- 保存货币值数据类型，范围为-922337203685477.5808到+922337203685477.5808 最大长度为8字节。-->
    <money>decimal</money>
    <!-- 保存整型数据，范围为-2147483647到+2147483647。-->
    <int>Int32</int>
    <!-- 保存大于255字节的栏或大于2KB页长度的二进制数据。最大长度为2G。-->
    <image>byte()</image>
    <!-- 保存浮点数据类型，范围为-2.23E-308到+2.23E-308。-->
    <float>Single</float>
    <!-- 保存精确数值数据类型，范围为-10E-38到+10E-38 最大长度为2~17字节。-->
    <decimal>decimal</decimal>
    <!-- 保存定长的日期时间数据，范围为1753年1月1日到公元9999年12月21日，精度为3微秒间隔。每行固定为8字节长度。-->
    <datetime>DateTime</datetime>
    <date>DateTime</date>
    <char>string</char>
    <bit>byte</bit>
    <!-- 固定长度的二进制字符串。每行定长（不足部分补为空格）；最大长度为255字节，缺省值为每行1字节。-->
    <binary>string</binary>
    <timen>TimeSpan</timen>
    <sysname>string</sysname>
    <numericn>decimal</numericn>
    <moneyn>decimal</moneyn>
    <intn>Int32</intn>
    <floatn>Single</floatn>
    <decimaln>decimal</decimaln>
    <datetimn>DateTime</datetimn>
    <daten>DateTime</daten>
    <extended_x0020_type>string</extended_x0020_type>
    <!-- “_x0020_” 标志空格 | extended type -->
    <!-- “_x0028_” 标志左括号-->
    <!-- “_x0029_” 标志右括号-->
    <!-- 其他类型映射添加至此... -->
  </SYBASE>
  <!-- 这里填写SQLite数据库列的类型，代码生成以这里配置类型为准 提示：一般数据库采用的固定的静态数据类型，而SQLite采用的是动态数据类型，会根据存入值自动判断；但仍建议使用指定数据类型。 -->
  <SQLITE>
    <integer>Int32</integer>
    <bigint>long</bigint>
    <binary>byte()</binary>
    <bit>byte</bit>
    <blob>byte()</blob>
    <char>string</char>
    <datetime>DateTime</datetime>
    <decimal>decimal</decimal>
    <float>double</float>
    <image>byte()</image>
    <int>Int32</int>
    <money>decimal</money>
    <nchar>string</nchar>
    <ntext>string</ntext>
    <null>string</null>
    <numeric>decimal</numeric>
    <nvarchar>string</nvarchar>
    <real>Single</real>
    <smalldatetime>DateTime</smalldatetime>
    <smallint>short</smallint>
    <smallmoney>decimal</smallmoney>
    <text>string</text>
    <timestamp>DateTime</timestamp>
    <tinyint>byte</tinyint>
    <varchar>string</varchar>
    <!-- “_x0020_” 标志空格 -->
    <!-- “_x0028_” 标志左括号 -->
    <!-- “_x0029_” 标志右括号 -->
    <!-- 其他类型映射添加至此... -->
  </SQLITE>
  <!-- 这里填写IBM DB2数据库列内部提供的基本数据类型,没提供的默认string类型 -->
  <DB2>
    <BIGINT>long</BIGINT>
    <BLOB>byte()</BLOB>
    <BOOLEAN>Boolean</BOOLEAN>
    <CHARACTER>string</CHARACTER>
    <CLOB>byte()</CLOB>
    <DATE>DateTime</DATE>
    <DBCLOB>byte()</DBCLOB>
    <DECIMAL>decimal</DECIMAL>
    <DOUBLE>double</DOUBLE>
    <GRAPHIC>string</GRAPHIC>
    <INTEGER>Int32</INTEGER>
    <LONG_x0020_VARCHAR>string</LONG_x0020_VARCHAR>
    <LONG_x0020_VARGRAPHIC>string</LONG_x0020_VARGRAPHIC>
    <REAL>Single</REAL>
    <SMALLINT>short</SMALLINT>
    <TIME>TimeSpan</TIME>
    <TIMESTAMP>DateTime</TIMESTAMP>
    <VARBINARY>byte()</VARBINARY>
    <VARCHAR>string</VARCHAR>
    <VARGRAPHIC>string</VARGRAPHIC>
    <XML>string</XML>
    <!-- 其它类型 -->
    <BINARY>byte()</BINARY>
    <DECFLOAT>decimal</DECFLOAT>
    <!-- 未对应默认string类型 -->
    <DB2SECURITYLABEL></DB2SECURITYLABEL>
    <REFERENCE></REFERENCE>
    <!-- “_x0020_” 标志空格 -->
    <!-- “_x0028_” 标志左括号-->
    <!-- “_x0029_” 标志右括号-->
    <!-- 其他类型映射添加至此... -->
  </DB2>
  <!-- OleDb 提供的数据类型 -->
  <OLEDB>
    <!-- 数字整型 -->
    <Short>Int32</Short>
    <!-- 数字长整型/自动编号-->
    <Long>long</Long>
    <!-- 数字单精度型 -->
    <Single>Single</Single>
    <!-- 数字双精度型 -->
    <Double>double</Double>
    <!-- 数字货币 -->
    <Currency>decimal</Currency>
    <!-- 日期/时间 -->
    <DateTime>DateTime</DateTime>
    <!-- 是/否 -->
    <Bit>Boolean</Bit>
    <!-- 数字字节 -->
    <Byte>decimal</Byte>
    <!-- 数字同步复制 ID -->
    <GUID>Guid</GUID>
    <!-- BigBinary ? 暂未使用 -->
    <BigBinary>byte()</BigBinary>
    <!-- OLE 对象 -->
    <LongBinary>byte()</LongBinary>
    <!-- 二进制[1,510]  -->
    <VarBinary>byte()</VarBinary>
    <!-- 备注、超链接 -->
    <LongText>string</LongText>
    <!-- 文本、查阅向导等[1,255] -->
    <VarChar>string</VarChar>
    <!-- 数字小数 -->
    <Decimal_0>decimal</Decimal_0>
    <Decimal_1>decimal</Decimal_1>
    <Decimal_2>decimal</Decimal_2>
    <Decimal_3>decimal</Decimal_3>
    <Decimal_4>decimal</Decimal_4>
    <Decimal_5>decimal</Decimal_5>
    <Decimal_6>decimal</Decimal_6>
    <Decimal_7>decimal</Decimal_7>
    <Decimal_8>decimal</Decimal_8>
    <Decimal_9>decimal</Decimal_9>
    <Decimal_10>decimal</Decimal_10>
    <NUMBER>Int32</NUMBER>
    <!-- 代表字段为数值型，小数数位为 0 的数值类型，依次类推 -->
    <NUMBER_0>Int32</NUMBER_0>
    <!-- 代表字段为数值型，小数数位为 1 的数值类型，依次类推 -->
    <NUMBER_1>decimal</NUMBER_1>
    <!-- 代表字段为数值型，小数数位为 2 的数值类型，依次类推 -->
    <NUMBER_2>decimal</NUMBER_2>
    <!-- 代表字段为数值型，小数数位为 3 的数值类型，依次类推 -->
    <NUMBER_3>decimal</NUMBER_3>
    <!-- 代表字段为数值型，小数数位为 4 的数值类型，依次类推 -->
    <NUMBER_4>decimal</NUMBER_4>
    <!-- 代表字段为数值型，小数数位为 5 的数值类型，依次类推 -->
    <NUMBER_5>decimal</NUMBER_5>
    <!-- 代表字段为数值型，小数数位为 6 的数值类型，依次类推 -->
    <NUMBER_6>decimal</NUMBER_6>
    <!-- 代表字段为数值型，小数数位为 7 的数值类型，依次类推 -->
    <NUMBER_7>decimal</NUMBER_7>
    <!-- 代表字段为数值型，小数数位为 8 的数值类型，依次类推 -->
    <NUMBER_8>decimal</NUMBER_8>
    <!-- 代表字段为数值型，小数数位为 9 的数值类型，依次类推 -->
    <NUMBER_9>decimal</NUMBER_9>
    <!-- 代表字段为数值型，小数数位为 10 的数值类型，依次类推... -->
    <NUMBER_10>decimal</NUMBER_10>
    <!-- 代表字段为数值型，小数数位为 11 的数值类型，依次类推... -->
    <NUMBER_11>decimal</NUMBER_11>
    <!-- 代表字段为数值型，小数数位为 12 的数值类型，依次类推... -->
    <NUMBER_12>decimal</NUMBER_12>
    <!-- 代表字段为数值型，小数数位为 13 的数值类型，依次类推... -->
    <NUMBER_13>decimal</NUMBER_13>
    <!-- 代表字段为数值型，小数数位为 14 的数值类型，依次类推... -->
    <NUMBER_14>decimal</NUMBER_14>
    <!-- 代表字段为数值型，小数数位为 15 的数值类型，依次类推... -->
    <NUMBER_15>decimal</NUMBER_15>
    <!-- 代表字段为整数型，没有小数数位的数值类型，等价于 numeric_0 -->
    <numeric>Int32</numeric>
    <!-- 精确小数数据类型，小数数位为 0 的数值类型，依次类推 -->
    <numeric_0>Int32</numeric_0>
    <!-- 代表字段为数值型，小数数位为 1 的数值类型，依次类推 -->
    <numeric_1>decimal</numeric_1>
    <!-- 代表字段为数值型，小数数位为 2 的数值类型，依次类推 -->
    <numeric_2>decimal</numeric_2>
    <!-- 代表字段为数值型，小数数位为 3 的数值类型，依次类推 -->
    <numeric_3>decimal</numeric_3>
    <!-- 代表字段为数值型，小数数位为 4 的数值类型，依次类推 -->
    <numeric_4>decimal</numeric_4>
    <!-- 代表字段为数值型，小数数位为 5 的数值类型，依次类推 -->
    <numeric_5>decimal</numeric_5>
    <!-- 代表字段为数值型，小数数位为 6 的数值类型，依次类推 -->
    <numeric_6>decimal</numeric_6>
    <!-- 代表字段为数值型，小数数位为 7 的数值类型，依次类推 -->
    <numeric_7>decimal</numeric_7>
    <!-- 代表字段为数值型，小数数位为 8 的数值类型，依次类推 -->
    <numeric_8>decimal</numeric_8>
    <!-- 代表字段为数值型，小数数位为 9 的数值类型，依次类推 -->
    <numeric_9>decimal</numeric_9>
    <!-- 代表字段为数值型，小数数位为 10 的数值类型，依次类推... -->
    <numeric_10>decimal</numeric_10>
    <!-- 代表字段为数值型，小数数位为 11 的数值类型，依次类推... -->
    <numeric_11>decimal</numeric_11>
    <!-- 代表字段为数值型，小数数位为 12 的数值类型，依次类推... -->
    <numeric_12>decimal</numeric_12>
    <!-- 代表字段为数值型，小数数位为 13 的数值类型，依次类推... -->
    <numeric_13>decimal</numeric_13>
    <!-- 代表字段为数值型，小数数位为 14 的数值类型，依次类推... -->
    <numeric_14>decimal</numeric_14>
    <!-- 代表字段为数值型，小数数位为 15 的数值类型，依次类推... -->
    <numeric_15>decimal</numeric_15>
    <VARCHAR2>string</VARCHAR2>
    <NVARCHAR2>string</NVARCHAR2>
    <BOOLEAN>Boolean</BOOLEAN>
    <CLOB>byte()</CLOB>
    <LONG>byte()</LONG>
    <NCLOB>byte()</NCLOB>
    <RAW>byte()</RAW>
    <LONG_x0020_RAW>byte()</LONG_x0020_RAW>
    <INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>TimeSpan</INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>
    <INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>TimeSpan</INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>
    <image>byte()</image>
    <text>string</text>
    <ntext>string</ntext>
    <datetime>DateTime</datetime>
    <smalldatetime>DateTime</smalldatetime>
    <int>Int32</int>
    <tinyint>byte</tinyint>
    <money>decimal</money>
    <smallmoney>decimal</smallmoney>
    <bit>byte</bit>
    <enum>string</enum>
    <longblob>byte()</longblob>
    <longtext>string</longtext>
    <mediumblob>byte()</mediumblob>
    <mediumint>Int32</mediumint>
    <mediumtext>string</mediumtext>
    <set>string</set>
    <tinyblob>byte()</tinyblob>
    <tinytext>string</tinytext>
    <year>Int32</year>
    <univarchar>string</univarchar>
    <unichar>string</unichar>
    <null>string</null>
    <CHARACTER>string</CHARACTER>
    <DBCLOB>byte()</DBCLOB>
    <GRAPHIC>string</GRAPHIC>
    <LONG_x0020_VARCHAR>string</LONG_x0020_VARCHAR>
    <LONG_x0020_VARGRAPHIC>string</LONG_x0020_VARGRAPHIC>
    <VARGRAPHIC>string</VARGRAPHIC>
    <XML>string</XML>
    <DECFLOAT>decimal</DECFLOAT>
    <BINARY>byte()</BINARY>
    <VARBINARY>byte()</VARBINARY>
    <NVARCHAR>string</NVARCHAR>
    <nvarchar>string</nvarchar>
    <TIMESTAMP>DateTime</TIMESTAMP>
    <DATE>DateTime</DATE>
    <date>DateTime</date>
    <TIME>TimeSpan</TIME>
    <time>TimeSpan</time>
    <VARCHAR>string</VARCHAR>
    <varchar>string</varchar>
    <CHAR>string</CHAR>
    <char>string</char>
    <NCHAR>string</NCHAR>
    <nchar>string</nchar>
    <FLOAT>double</FLOAT>
    <float>double</float>
    <BIGINT>long</BIGINT>
    <bigint>long</bigint>
    <SMALLINT>short</SMALLINT>
    <smallint>short</smallint>
    <DECIMAL>decimal</DECIMAL>
    <decimal>decimal</decimal>
    <REAL>Single</REAL>
    <real>Single</real>
    <BLOB>byte()</BLOB>
    <blob>byte()</blob>
    <DOUBLE>double</DOUBLE>
    <double>double</double>
    <INTEGER>Int32</INTEGER>
    <integer>Int32</integer>
    <!-- 
    <binary>string</binary>
    <binary>byte()</binary>
    <varbinary>string</varbinary>
    <varbinary>byte()</varbinary>
    <timestamp>DateTime</timestamp>
    <timestamp>byte()</timestamp>
    -->
    <!-- OleDb 对应的 .NET Framework 数据提供程序支持的基本数据类型的 其他数据类型映射添加至此 -->
    <!-- 没有配置的数据类型映射请参见：代码生成输出目录->相关配置文件夹下->没有配置的数据类型映射信息.txt -->
    <Provider_Types></Provider_Types>
  </OLEDB>
  <!-- 这里填写PostgreSQL数据库列内部提供的基本数据类型,没提供的默认string类型 -->
  <POSTGRESQL>
    <!-- ""char"" -->
    <_x0022_char_x0022_>string</_x0022_char_x0022_>
    <abstime></abstime>
    <aclitem></aclitem>
    <bigint>long</bigint>
    <!-- bit varying -->
    <bit_x0020_varying></bit_x0020_varying>
    <boolean>Boolean</boolean>
    <bytea></bytea>
    <!-- character varying -->
    <character_x0020_varying></character_x0020_varying>
    <cid></cid>
    <cidr></cidr>
    <circle></circle>
    <date>DateTime</date>
    <!-- double precision -->
    <double_x0020_precision></double_x0020_precision>
    <gtsvector></gtsvector>
    <inet></inet>
    <integer>Int32</integer>
    <interval></interval>
    <macaddr></macaddr>
    <money>decimal</money>
    <oid></oid>
    <path>string</path>
    <polygon></polygon>
    <real>decimal</real>
    <refcursor></refcursor>
    <regclass></regclass>
    <regconfig></regconfig>
    <regdictionary></regdictionary>
    <regoper></regoper>
    <regoperator></regoperator>
    <regproc></regproc>
    <regprocedure></regprocedure>
    <regtype></regtype>
    <reltime></reltime>
    <smallint>short</smallint>
    <smgr></smgr>
    <text>string</text>
    <tid></tid>
    <!-- time with time zone -->
    <time_x0020_with_x0020_time_x0020_zone></time_x0020_with_x0020_time_x0020_zone>
    <!-- time without time zone -->
    <time_x0020_without_x0020_time_x0020_zone></time_x0020_without_x0020_time_x0020_zone>
    <!-- timestamp with time zone -->
    <timestamp_x0020_with_x0020_time_x0020_zone></timestamp_x0020_with_x0020_time_x0020_zone>
    <!-- timestamp without time zone -->
    <timestamp_x0020_without_x0020_time_x0020_zone></timestamp_x0020_without_x0020_time_x0020_zone>
    <tinterval></tinterval>
    <tsquery></tsquery>
    <tsvector></tsvector>
    <txid_snapshot></txid_snapshot>
    <uuid></uuid>
    <xid></xid>
    <xml>string</xml>
    <!-- ""char""[] -->
    <_x0022_char_x0022__x005B__x005D_></_x0022_char_x0022__x005B__x005D_>
    <!-- abstime[] -->
    <abstime_x005B__x005D_></abstime_x005B__x005D_>
    <!-- aclitem[] -->
    <aclitem_x005B__x005D_></aclitem_x005B__x005D_>
    <!-- bigint[] -->
    <bigint_x005B__x005D_></bigint_x005B__x005D_>
    <!-- bit(1)[] -->
    <bit_x0028_1_x0029__x005B__x005D_></bit_x0028_1_x0029__x005B__x005D_>
    <!-- bit varying[] -->
    <bit_x0020_varying_x005B__x005D_></bit_x0020_varying_x005B__x005D_>
    <!-- boolean[] -->
    <boolean_x005B__x005D_></boolean_x005B__x005D_>
    <!-- bytea[] -->
    <bytea_x005B__x005D_></bytea_x005B__x005D_>
    <!-- character(1)[] -->
    <character_x0028_1_x0029__x005B__x005D_></character_x0028_1_x0029__x005B__x005D_>
    <!-- character varying[] -->
    <character_x0020_varying_x005B__x005D_></character_x0020_varying_x005B__x005D_>
    <!-- cid[] -->
    <cid_x005B__x005D_></cid_x005B__x005D_>
    <!-- cidr[] -->
    <cidr_x005B__x005D_></cidr_x005B__x005D_>
    <!-- circle[] -->
    <circle_x005B__x005D_></circle_x005B__x005D_>
    <!-- date[] -->
    <date_x005B__x005D_></date_x005B__x005D_>
    <!-- double precision[] -->
    <double_x0020_precision_x005B__x005D_></double_x0020_precision_x005B__x005D_>
    <!-- gtsvector[] -->
    <gtsvector_x005B__x005D_></gtsvector_x005B__x005D_>
    <!-- inet[] -->
    <inet_x005B__x005D_></inet_x005B__x005D_>
    <!-- integer[] -->
    <integer_x005B__x005D_></integer_x005B__x005D_>
    <!-- interval[] -->
    <interval_x005B__x005D_></interval_x005B__x005D_>
    <!-- macaddr[] -->
    <macaddr_x005B__x005D_></macaddr_x005B__x005D_>
    <!-- money[] -->
    <money_x005B__x005D_></money_x005B__x005D_>
    <!-- numeric[] -->
    <numeric_x005B__x005D_></numeric_x005B__x005D_>
    <!-- oid[] -->
    <oid_x005B__x005D_></oid_x005B__x005D_>
    <!-- path[] -->
    <path_x005B__x005D_></path_x005B__x005D_>
    <!-- polygon[] -->
    <polygon_x005B__x005D_></polygon_x005B__x005D_>
    <!-- real[] -->
    <real_x005B__x005D_></real_x005B__x005D_>
    <!-- refcursor[] -->
    <refcursor_x005B__x005D_></refcursor_x005B__x005D_>
    <!-- regclass[] -->
    <regclass_x005B__x005D_></regclass_x005B__x005D_>
    <!-- regconfig[] -->
    <regconfig_x005B__x005D_></regconfig_x005B__x005D_>
    <!-- regdictionary[] -->
    <regdictionary_x005B__x005D_></regdictionary_x005B__x005D_>
    <!-- regoper[] -->
    <regoper_x005B__x005D_></regoper_x005B__x005D_>
    <!-- regoperator[] -->
    <regoperator_x005B__x005D_></regoperator_x005B__x005D_>
    <!-- regproc[] -->
    <regproc_x005B__x005D_></regproc_x005B__x005D_>
    <!-- regprocedure[] -->
    <regprocedure_x005B__x005D_></regprocedure_x005B__x005D_>
    <!-- regtype[] -->
    <regtype_x005B__x005D_></regtype_x005B__x005D_>
    <!-- reltime[] -->
    <reltime_x005B__x005D_></reltime_x005B__x005D_>
    <!-- smallint[] -->
    <smallint_x005B__x005D_></smallint_x005B__x005D_>
    <!-- text[] -->
    <text_x005B__x005D_></text_x005B__x005D_>
    <!-- tid[] -->
    <tid_x005B__x005D_></tid_x005B__x005D_>
    <!-- time with time zone[] -->
    <time_x0020_with_x0020_time_x0020_zone_x005B__x005D_></time_x0020_with_x0020_time_x0020_zone_x005B__x005D_>
    <!-- time without time zone[] -->
    <time_x0020_without_x0020_time_x0020_zone_x005B__x005D_></time_x0020_without_x0020_time_x0020_zone_x005B__x005D_>
    <!-- timestamp with time zone[] -->
    <timestamp_x0020_with_x0020_time_x0020_zone_x005B__x005D_></timestamp_x0020_with_x0020_time_x0020_zone_x005B__x005D_>
    <!-- timestamp without time zone[] -->
    <timestamp_x0020_without_x0020_time_x0020_zone_x005B__x005D_></timestamp_x0020_without_x0020_time_x0020_zone_x005B__x005D_>
    <!-- tinterval[] -->
    <tinterval_x005B__x005D_></tinterval_x005B__x005D_>
    <!-- tsquery[] -->
    <tsquery_x005B__x005D_></tsquery_x005B__x005D_>
    <!-- tsvector[] -->
    <tsvector_x005B__x005D_></tsvector_x005B__x005D_>
    <!-- txid_snapshot[] -->
    <txid_snapshot_x005B__x005D_></txid_snapshot_x005B__x005D_>
    <!-- uuid[] -->
    <uuid_x005B__x005D_></uuid_x005B__x005D_>
    <!-- xid[] -->
    <xid_x005B__x005D_></xid_x005B__x005D_>
    <!-- xml[] -->
    <xml_x005B__x005D_></xml_x005B__x005D_>
    <!-- numeric -->
    <numeric>Int32</numeric>
    <!-- numeric(10,1) -->
    <numeric_x0028_10_x002C_1_x0029_>decimal</numeric_x0028_10_x002C_1_x0029_>
    <!-- numeric(10,2) -->
    <numeric_x0028_10_x002C_2_x0029_>decimal</numeric_x0028_10_x002C_2_x0029_>
    <!-- bit(1) -->
    <bit_x0028_1_x0029_></bit_x0028_1_x0029_>
    <!-- character(1) -->
    <character_x0028_1_x0029_>string</character_x0028_1_x0029_>
    <!-- character(2) -->
    <character_x0028_2_x0029_>string</character_x0028_2_x0029_>
    <!-- 其他类型映射添加至此... -->
    <!-- “_x0020_” 标志空格 -->
    <!-- “_x0028_” 标志左括号(-->
    <!-- “_x0029_” 标志右括号)-->
    <!-- “_x0022_” 标志双引号""-->
    <!-- “_x005B_” 标志右中括号[-->
    <!-- “_x005D_” 标志右中括号]-->
    <!-- “_x002C_” 标志逗号,-->
  </POSTGRESQL>
</DbTypeToCSharpType>
";

            }
            else
            {
                // C# variant of the same mapping document, with byte[] for binary columns and
                // float where the VB text has Single; each database has its own element, matching
                // the tables that ReadXml creates.
                strXmlDocText = @"<?xml version=""1.0"" encoding=""utf-8"" ?>
<DbTypeToCSharpType>
  <!-- 这里只需写Oracle数据库列的基类型即可，代码生成以基类型为准,没提供的默认string类型 -->
  <ORACLE>
    <!-- 代表字段为数值型，没有小数数位的数值类型，等价于 NUMBER_0 -->
    <NUMBER>Int32</NUMBER>
    <!-- 代表字段为数值型，小数数位为 0 的数值类型，依次类推 -->
    <NUMBER_0>Int32</NUMBER_0>
    <!-- 代表字段为数值型，小数数位为 1 的数值类型，依次类推 -->
    <NUMBER_1>decimal</NUMBER_1>
    <!-- 代表字段为数值型，小数数位为 2 的数值类型，依次类推 -->
    <NUMBER_2>decimal</NUMBER_2>
    <!-- 代表字段为数值型，小数数位为 3 的数值类型，依次类推 -->
    <NUMBER_3>decimal</NUMBER_3>
    <!-- 代表字段为数值型，小数数位为 4 的数值类型，依次类推 -->
    <NUMBER_4>decimal</NUMBER_4>
    <!-- 代表字段为数值型，小数数位为 5 的数值类型，依次类推 -->
    <NUMBER_5>decimal</NUMBER_5>
    <!-- 代表字段为数值型，小数数位为 6 的数值类型，依次类推 -->
    <NUMBER_6>decimal</NUMBER_6>
    <!-- 代表字段为数值型，小数数位为 7 的数值类型，依次类推 -->
    <NUMBER_7>decimal</NUMBER_7>
    <!-- 代表字段为数值型，小数数位为 8 的数值类型，依次类推 -->
    <NUMBER_8>decimal</NUMBER_8>
    <!-- 代表字段为数值型，小数数位为 9 的数值类型，依次类推 -->
    <NUMBER_9>decimal</NUMBER_9>
    <!-- 代表字段为数值型，小数数位为 10 的数值类型，依次类推... -->
    <NUMBER_10>decimal</NUMBER_10>
    <!-- 代表字段为数值型，小数数位为 11 的数值类型，依次类推... -->
    <NUMBER_11>decimal</NUMBER_11>
    <!-- 代表字段为数值型，小数数位为 12 的数值类型，依次类推... -->
    <NUMBER_12>decimal</NUMBER_12>
    <!-- 代表字段为数值型，小数数位为 13 的数值类型，依次类推... -->
    <NUMBER_13>decimal</NUMBER_13>
    <!-- 代表字段为数值型，小数数位为 14 的数值类型，依次类推... -->
    <NUMBER_14>decimal</NUMBER_14>
    <!-- 代表字段为数值型，小数数位为 15 的数值类型，依次类推... -->
    <NUMBER_15>decimal</NUMBER_15>
    <VARCHAR>string</VARCHAR>
    <VARCHAR2>string</VARCHAR2>
    <NVARCHAR>string</NVARCHAR>
    <NVARCHAR2>string</NVARCHAR2>
    <CHAR>string</CHAR>
    <NCHAR>string</NCHAR>
    <DATE>DateTime</DATE>
    <TIMESTAMP>DateTime</TIMESTAMP>
    <FLOAT>double</FLOAT>
    <BOOLEAN>Boolean</BOOLEAN>
    <!-- C#对应byte[],VB对应byte(),下同 -->
    <BLOB>byte[]</BLOB>
    <!-- C#对应byte[],VB对应byte(),下同 -->
    <CLOB>byte[]</CLOB>
    <!-- C#对应byte[],VB对应byte(),下同 -->
    <LONG>byte[]</LONG>
    <!-- C#对应byte[],VB对应byte(),下同 -->
    <NCLOB>byte[]</NCLOB>
    <!-- C#对应byte[],VB对应byte(),下同 -->
    <RAW>byte[]</RAW>
    <!-- C#对应byte[],VB对应byte(),下同 -->
    <LONG_x0020_RAW>byte[]</LONG_x0020_RAW>
    <!-- LONG_x0020_RAW=LONG RAW -->
    <INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>TimeSpan</INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>
    <INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>TimeSpan</INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>
    <!-- LONG_x0020_RAW=LONG RAW -->
    <!-- “_x0020_” 标志空格 -->
    <!-- “_x0028_” 标志左括号(-->
    <!-- “_x0029_” 标志右括号)-->
    <!-- “_x0022_” 标志双引号""-->
    <!-- “_x005B_” 标志右中括号[-->
    <!-- “_x005D_” 标志右中括号]-->
    <!-- “_x002C_” 标志逗号,-->
    <!-- 其他类型映射添加至此... -->
  </ORACLE>
  <!-- 这里只需写SQLSERVER数据库列的基类型即可，代码生成以基类型为准 -->
  <SQLSERVER>
    <!--定长二进制数据-->
    <binary>byte[]</binary>
    <!--变长二进制数据-->
    <varbinary>byte[]</varbinary>
    <!--变长二进制数据2^31 - 1-->
    <image>byte[]</image>
    <!--定长字符串类型-->
    <char>string</char>
    <!--变长字符串类型-->
    <varchar>string</varchar>
    <!--文本类型数据-->
    <text>string</text>
    <!--定长字符型-->
    <nchar>string</nchar>
    <!--变长字符型-->
    <nvarchar>string</nvarchar>
    <!--文本类型数据-->
    <ntext>string</ntext>
    <!--日期时间类型，精确到0.001s-->
    <datetime>DateTime</datetime>
    <!--日期时间类型，精确到分-->
    <smalldatetime>DateTime</smalldatetime>
    <!--整数型数据,-2^63-2^63-1-->
    <bigint>long</bigint>
    <!--整数型数据,-2^31-2^31-1-->
    <int>Int32</int>
    <!--整数型数据,-2^15-2^15-1-->
    <smallint>short</smallint>
    <!--整数型数据,0-255-->
    <tinyint>byte</tinyint>
    <!--精确小数型数据-10^38-10^38-1-->
    <decimal>decimal</decimal>
    <!-- 代表字段为整数型，没有小数数位的数值类型，等价于 numeric_0 -->
    <numeric>Int32</numeric>
    <!-- 精确小数数据类型，小数数位为 0 的数值类型，依次类推 -->
    <numeric_0>Int32</numeric_0>
    <!-- 代表字段为数值型，小数数位为 1 的数值类型，依次类推 -->
    <numeric_1>decimal</numeric_1>
    <!-- 代表字段为数值型，小数数位为 2 的数值类型，依次类推 -->
    <numeric_2>decimal</numeric_2>
    <!-- 代表字段为数值型，小数数位为 3 的数值类型，依次类推 -->
    <numeric_3>decimal</numeric_3>
    <!-- 代表字段为数值型，小数数位为 4 的数值类型，依次类推 -->
    <numeric_4>decimal</numeric_4>
    <!-- 代表字段为数值型，小数数位为 5 的数值类型，依次类推 -->
    <numeric_5>decimal</numeric_5>
    <!-- 代表字段为数值型，小数数位为 6 的数值类型，依次类推 -->
    <numeric_6>decimal</numeric_6>
    <!-- 代表字段为数值型，小数数位为 7 的数值类型，依次类推 -->
    <numeric_7>decimal</numeric_7>
    <!-- 代表字段为数值型，小数数位为 8 的数值类型，依次类推 -->
    <numeric_8>decimal</numeric_8>
    <!-- 代表字段为数值型，小数数位为 9 的数值类型，依次类推 -->
    <numeric_9>decimal</numeric_9>
    <!-- 代表字段为数值型，小数数位为 10 的数值类型，依次类推... -->
    <numeric_10>decimal</numeric_10>
    <numeric_11>decimal</numeric_11>
    <!-- 代表字段为数值型，小数数位为 12 的数值类型，依次类推... -->
    <numeric_12>decimal</numeric_12>
    <!-- 代表字段为数值型，小数数位为 13 的数值类型，依次类推... -->
    <numeric_13>decimal</numeric_13>
    <!-- 代表字段为数值型，小数数位为 14 的数值类型，依次类推... -->
    <numeric_14>decimal</numeric_14>
    <!-- 代表字段为数值型，小数数位为 15 的数值类型，依次类推... -->
    <numeric_15>decimal</numeric_15>
    <!--近似数值型数据，-1.79E+308-1.79E+308-->
    <float>double</float>
    <!--近似数值型数据，-3.40E+38-3.40E+38-->
    <real>float</real>
    <!--货币型数据，-922 337 203 685 477.580 8-922 337 203 685 477.580 7-->
    <money>decimal</money>
    <!--货币型数据，-214 748.364 8-214 748.364 7-->
    <smallmoney>decimal</smallmoney>
    <!--位类型数据，0、1、或NULL-->
    <bit>byte</bit>
    <!-- 其他类型映射添加至此... -->
  </SQLSERVER>
  <!-- 这里填写ACCESS数据库列内部提供的基本数据类型 -->
  <ACCESS>
    <!-- 数字整型 -->
    <Short>Int32</Short>
    <!-- 数字长整型/自动编号-->
    <Long>long</Long>
    <!-- 数字单精度型 -->
    <Single>float</Single>
    <!-- 数字双精度型 -->
    <Double>double</Double>
    <!-- 数字货币 -->
    <Currency>decimal</Currency>
    <!-- 日期/时间 -->
    <DateTime>DateTime</DateTime>
    <!-- 是/否 -->
    <Bit>Boolean</Bit>
    <!-- 数字字节 -->
    <Byte>decimal</Byte>
    <!-- 数字同步复制 ID -->
    <GUID>Guid</GUID>
    <!-- BigBinary ? 暂未使用 -->
    <BigBinary>byte[]</BigBinary>
    <!-- OLE 对象 -->
    <LongBinary>byte[]</LongBinary>
    <!-- 二进制[1,510]  -->
    <VarBinary>byte[]</VarBinary>
    <!-- 备注、超链接 -->
    <LongText>string</LongText>
    <!-- 文本、查阅向导等[1,255] -->
    <VarChar>string</VarChar>
    <!-- 数字小数 -->
    <Decimal>decimal</Decimal>
  </ACCESS>
  <!-- 这里只需写MySQL数据库列的基类型即可，代码生成以基类型为准 -->
  <MYSQL>
    <!-- 较大整数 有符号值：-9223372036854775808 到9223373036854775807 无符号值：0到18446744073709551615 -->
    <bigint>long</bigint>
    <!-- 从5.0.3版开始，bit变成了一个可以存储多达64位二进制数值的新数据类型 -->
    <bit>byte[]</bit>
    <!-- 小BLOB -->
    <blob>byte[]</blob>
    <!-- 定长字符串 -->
    <char>string</char>
    <!-- “YYYY-MM-DD”格式表示的日期值 -->
    <date>DateTime</date>
    <!-- “YYYY-MM-DD hh:mm:ss”格式 -->
    <datetime>DateTime</datetime>
    <!-- 一个串的浮点数 DECIMAL (M, D)可变；其值的范围依赖于M 和D -->
    <decimal>decimal</decimal>
    <!-- 双精度浮点数 最小非零值：±2.2250738585072014E - 308 -->
    <double>double</double>
    <!-- 枚举；列可赋予某个枚举成员 -->
    <enum>string</enum>
    <!-- 单精度浮点数 最小非零值：±1.175494351E - 38 -->
    <float>float</float>
    <!-- 标准整数 有符号值：-2147683648 到2147683647 无符号值：0到4294967295 -->
    <int>Int32</int>
    <!-- 大BLOB -->
    <longblob>byte[]</longblob>
    <!-- 大文本串 -->
    <longtext>string</longtext>
    <!-- 中等的BLOB -->
    <mediumblob>byte[]</mediumblob>
    <!-- 中等大小整数 有符号值：-8388608 到8388607 无符号值：0到16777215 -->
    <mediumint>Int32</mediumint>
    <!-- 中等文本串 -->
    <mediumtext>string</mediumtext>
    <!-- 集合；列可赋予多个集合成员 -->
    <set>string</set>
    <!-- 较小整数 有符号值：-32768 到32767 无符号值：0到65535 -->
    <smallint>short</smallint>
    <!-- 小文本串 -->
    <text>string</text>
    <!-- “hh:mm:ss”格式表示的时间值 -->
    <time>TimeSpan</time>
    <!-- “YYYYMMDDhhmmss”格式表示的时间戳值 -->
    <timestamp>DateTime</timestamp>
    <!-- 非常小的BLOB（二进制大对象） -->
    <tinyblob>byte[]</tinyblob>
    <!-- 非常小的整数 有符号值：-128 到127 无符号值：0到255 -->
    <tinyint>byte</tinyint>
    <!-- 非常小的文本串 -->
    <tinytext>string</tinytext>
    <!-- 可变长字符串 -->
    <varchar>string</varchar>
    <!-- “YYYY”格式的年份值 -->
    <year>Int32</year>
    <!-- 其他类型映射添加至此... -->
  </MYSQL>
  <!-- 这里填写Sybase数据库列的类型，代码生成以这里配置类型为准 -->
  <SYBASE>
    <varchar>string</varchar>
    <!-- 可变长度的长度的二进制字符串。每行长度可变，最大长度为255字节。数据长度缺省为1-->
    <varbinary>string</varbinary>
    <univarchar>string</univarchar>
    <unichar>string</unichar>
    <!-- 保存整型数据，范围为0到255。最大长度为1字节。-->
    <tinyint>byte</tinyint>
    <!-- 用于改变管理的二进制值。字节数为16-->
    <timestamp>byte[]</timestamp>
    <time>TimeSpan</time>
    <!-- 保存大于255字节的栏或大于2KB页长度的文本数据。最大长度为2G。-->
    <text>string</text>
    <!-- 保存货币值数据类型，范围为-214748.3647到+214748.3647 最大长度为4字节。-->
    <smallmoney>decimal</smallmoney>
    <!-- 保存整型数据，范围为-32767到+32767 -->
    <smallint>short</smallint>
    <!-- 保存定长的日期时间数据，范围为1990年1月1日到公元2079年6月6日，精度为分钟间隔。每行固定为4字节长度。-->
    <smalldatetime>DateTime</smalldatetime>
    <!-- 保存浮点数据类型，范围为-1.18E-38到+1.18E-38。最大长度为4字节。-->
    <real>float</real>
    <nvarchar>string</nvarchar>
    <!-- 保存精确数值数据类型，范围为-10E-38到+10E-38 最大长度为2~17字节。-->
    <numeric>decimal</numeric>
    <nchar>string</nchar>
    <!-- 保存货币值数据类型，范围为-922337203685477.5808到+922337203685477.5808 最大长度为8字节。-->
    <money>decimal</money>
    <!-- 保存整型数据，范围为-2147483647到+2147483647。-->
    <int>Int32</int>
    <!-- 保存大于255字节的栏或大于2KB页长度的二进制数据。最大长度为2G。-->
    <image>byte[]</image>
    <!-- 保存浮点数据类型，范围为-2.23E-308到+2.23E-308。-->
    <float>float</float>
    <!-- 保存精确数值数据类型，范围为-10E-38到+10E-38 最大长度为2~17字节。-->
    <decimal>decimal</decimal>
    <!-- 保存定长的日期时间数据，范围为1753年1月1日到公元9999年12月21日，精度为3微秒间隔。每行固定为8字节长度。-->
    <datetime>DateTime</datetime>
    <date>DateTime</date>
    <char>string</char>
    <bit>byte</bit>
    <!-- 固定长度的二进制字符串。每行定长（不足部分补为空格）；最大长度为255字节，缺省值为每行1字节。-->
    <binary>string</binary>
    <timen>TimeSpan</timen>
    <sysname>string</sysname>
    <numericn>decimal</numericn>
    <moneyn>decimal</moneyn>
    <intn>Int32</intn>
    <floatn>float</floatn>
    <decimaln>decimal</decimaln>
    <datetimn>DateTime</datetimn>
    <daten>DateTime</daten>
    <extended_x0020_type>string</extended_x0020_type>
    <!-- “_x0020_” 标志空格 | extended type -->
    <!-- “_x0028_” 标志左括号-->
    <!-- “_x0029_” 标志右括号-->
    <!-- 其他类型映射添加至此... -->
  </SYBASE>
  <!-- 这里填写SQLite数据库列的类型，代码生成以这里配置类型为准 提示：一般数据库采用的固定的静态数据类型，而SQLite采用的是动态数据类型，会根据存入值自动判断；但仍建议使用指定数据类型。 -->
  <SQLITE>
    <integer>Int32</integer>
    <bigint>long</bigint>
    <binary>byte[]</binary>
    <bit>byte</bit>
    <blob>byte[]</blob>
    <char>string</char>
    <datetime>DateTime</datetime>
    <decimal>decimal</decimal>
    <float>double</float>
    <image>byte[]</image>
    <int>Int32</int>
    <money>decimal</money>
    <nchar>string</nchar>
    <ntext>string</ntext>
    <null>string</null>
    <numeric>decimal</numeric>
    <nvarchar>string</nvarchar>
    <real>float</real>
    <smalldatetime>DateTime</smalldatetime>
    <smallint>short</smallint>
    <smallmoney>decimal</smallmoney>
    <text>string</text>
    <timestamp>DateTime</timestamp>
    <tinyint>byte</tinyint>
    <varchar>string</varchar>
    <!-- “_x0020_” 标志空格 -->
    <!-- “_x0028_” 标志左括号 -->
    <!-- “_x0029_” 标志右括号 -->
    <!-- 其他类型映射添加至此... -->
  </SQLITE>
  <!-- 这里填写IBM DB2数据库列内部提供的基本数据类型,没提供的默认string类型 -->
  <DB2>
    <BIGINT>long</BIGINT>
    <BLOB>byte[]</BLOB>
    <BOOLEAN>Boolean</BOOLEAN>
    <CHARACTER>string</CHARACTER>
    <CLOB>byte[]</CLOB>
    <DATE>DateTime</DATE>
    <DBCLOB>byte[]</DBCLOB>
    <DECIMAL>decimal</DECIMAL>
    <DOUBLE>double</DOUBLE>
    <GRAPHIC>string</GRAPHIC>
    <INTEGER>Int32</INTEGER>
    <LONG_x0020_VARCHAR>string</LONG_x0020_VARCHAR>
    <LONG_x0020_VARGRAPHIC>string</LONG_x0020_VARGRAPHIC>
    <REAL>float</REAL>
    <SMALLINT>short</SMALLINT>
    <TIME>TimeSpan</TIME>
    <TIMESTAMP>DateTime</TIMESTAMP>
    <VARBINARY>byte[]</VARBINARY>
    <VARCHAR>string</VARCHAR>
    <VARGRAPHIC>string</VARGRAPHIC>
    <XML>string</XML>
    <!-- 其它类型 -->
    <BINARY>byte[]</BINARY>
    <DECFLOAT>decimal</DECFLOAT>
    <!-- 未对应默认string类型 -->
    <DB2SECURITYLABEL></DB2SECURITYLABEL>
    <REFERENCE></REFERENCE>
    <!-- “_x0020_” 标志空格 -->
    <!-- “_x0028_” 标志左括号-->
    <!-- “_x0029_” 标志右括号-->
    <!-- 其他类型映射添加至此... -->
  </DB2>
  <!-- OleDb 提供的数据类型 -->
  <OLEDB>
    <!-- 数字整型 -->
    <Short>Int32</Short>
    <!-- 数字长整型/自动编号-->
    <Long>long</Long>
    <!-- 数字单精度型 -->
    <Single>float</Single>
    <!-- 数字双精度型 -->
    <Double>double</Double>
    <!-- 数字货币 -->
    <Currency>decimal</Currency>
    <!-- 日期/时间 -->
    <DateTime>DateTime</DateTime>
    <!-- 是/否 -->
    <Bit>Boolean</Bit>
    <!-- 数字字节 -->
    <Byte>decimal</Byte>
    <!-- 数字同步复制 ID -->
    <GUID>Guid</GUID>
    <!-- BigBinary ? 暂未使用 -->
    <BigBinary>byte[]</BigBinary>
    <!-- OLE 对象 -->
    <LongBinary>byte[]</LongBinary>
    <!-- 二进制[1,510]  -->
    <VarBinary>byte[]</VarBinary>
    <!-- 备注、超链接 -->
    <LongText>string</LongText>
    <!-- 文本、查阅向导等[1,255] -->
    <VarChar>string</VarChar>
    <!-- 数字小数 -->
    <Decimal_0>decimal</Decimal_0>
    <Decimal_1>decimal</Decimal_1>
    <Decimal_2>decimal</Decimal_2>
    <Decimal_3>decimal</Decimal_3>
    <Decimal_4>decimal</Decimal_4>
    <Decimal_5>decimal</Decimal_5>
    <Decimal_6>decimal</Decimal_6>
    <Decimal_7>decimal</Decimal_7>
    <Decimal_8>decimal</Decimal_8>
    <Decimal_9>decimal</Decimal_9>
    <Decimal_10>decimal</Decimal_10>
    <NUMBER>Int32</NUMBER>
    <!-- 代表字段为数值型，小数数位为 0 的数值类型，依次类推 -->
    <NUMBER_0>Int32</NUMBER_0>
    <!-- 代表字段为数值型，小数数位为 1 的数值类型，依次类推 -->
    <NUMBER_1>decimal</NUMBER_1>
    <!-- 代表字段为数值型，小数数位为 2 的数值类型，依次类推 -->
    <NUMBER_2>decimal</NUMBER_2>
    <!-- 代表字段为数值型，小数数位为 3 的数值类型，依次类推 -->
    <NUMBER_3>decimal</NUMBER_3>
    <!-- 代表字段为数值型，小数数位为 4 的数值类型，依次类推 -->
    <NUMBER_4>decimal</NUMBER_4>
    <!-- 代表字段为数值型，小数数位为 5 的数值类型，依次类推 -->
    <NUMBER_5>decimal</NUMBER_5>
    <!-- 代表字段为数值型，小数数位为 6 的数值类型，依次类推 -->
    <NUMBER_6>decimal</NUMBER_6>
    <!-- 代表字段为数值型，小数数位为 7 的数值类型，依次类推 -->
    <NUMBER_7>decimal</NUMBER_7>
    <!-- 代表字段为数值型，小数数位为 8 的数值类型，依次类推 -->
    <NUMBER_8>decimal</NUMBER_8>
    <!-- 代表字段为数值型，小数数位为 9 的数值类型，依次类推 -->
    <NUMBER_9>decimal</NUMBER_9>
    <!-- 代表字段为数值型，小数数位为 10 的数值类型，依次类推... -->
    <NUMBER_10>decimal</NUMBER_10>
    <!-- 代表字段为数值型，小数数位为 11 的数值类型，依次类推... -->
    <NUMBER_11>decimal</NUMBER_11>
    <!-- 代表字段为数值型，小数数位为 12 的数值类型，依次类推... -->
    <NUMBER_12>decimal</NUMBER_12>
    <!-- 代表字段为数值型，小数数位为 13 的数值类型，依次类推... -->
    <NUMBER_13>decimal</NUMBER_13>
    <!-- 代表字段为数值型，小数数位为 14 的数值类型，依次类推... -->
    <NUMBER_14>decimal</NUMBER_14>
    <!-- 代表字段为数值型，小数数位为 15 的数值类型，依次类推... -->
    <NUMBER_15>decimal</NUMBER_15>
    <!-- 代表字段为整数型，没有小数数位的数值类型，等价于 numeric_0 -->
    <numeric>Int32</numeric>
    <!-- 精确小数数据类型，小数数位为 0 的数值类型，依次类推 -->
    <numeric_0>Int32</numeric_0>
    <!-- 代表字段为数值型，小数数位为 1 的数值类型，依次类推 -->
    <numeric_1>decimal</numeric_1>
    <!-- 代表字段为数值型，小数数位为 2 的数值类型，依次类推 -->
    <numeric_2>decimal</numeric_2>
    <!-- 代表字段为数值型，小数数位为 3 的数值类型，依次类推 -->
    <numeric_3>decimal</numeric_3>
    <!-- 代表字段为数值型，小数数位为 4 的数值类型，依次类推 -->
    <numeric_4>decimal</numeric_4>
    <!-- 代表字段为数值型，小数数位为 5 的数值类型，依次类推 -->
    <numeric_5>decimal</numeric_5>
    <!-- 代表字段为数值型，小数数位为 6 的数值类型，依次类推 -->
    <numeric_6>decimal</numeric_6>
    <!-- 代表字段为数值型，小数数位为 7 的数值类型，依次类推 -->
    <numeric_7>decimal</numeric_7>
    <!-- 代表字段为数值型，小数数位为 8 的数值类型，依次类推 -->
    <numeric_8>decimal</numeric_8>
    <!-- 代表字段为数值型，小数数位为 9 的数值类型，依次类推 -->
    <numeric_9>decimal</numeric_9>
    <!-- 代表字段为数值型，小数数位为 10 的数值类型，依次类推... -->
    <numeric_10>decimal</numeric_10>
    <!-- 代表字段为数值型，小数数位为 11 的数值类型，依次类推... -->
    <numeric_11>decimal</numeric_11>
    <!-- 代表字段为数值型，小数数位为 12 的数值类型，依次类推... -->
    <numeric_12>decimal</numeric_12>
    <!-- 代表字段为数值型，小数数位为 13 的数值类型，依次类推... -->
    <numeric_13>decimal</numeric_13>
    <!-- 代表字段为数值型，小数数位为 14 的数值类型，依次类推... -->
    <numeric_14>decimal</numeric_14>
    <!-- 代表字段为数值型，小数数位为 15 的数值类型，依次类推... -->
    <numeric_15>decimal</numeric_15>
    <VARCHAR2>string</VARCHAR2>
    <NVARCHAR2>string</NVARCHAR2>
    <BOOLEAN>Boolean</BOOLEAN>
    <CLOB>byte[]</CLOB>
    <LONG>byte[]</LONG>
    <NCLOB>byte[]</NCLOB>
    <RAW>byte[]</RAW>
    <LONG_x0020_RAW>byte[]</LONG_x0020_RAW>
    <INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>TimeSpan</INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>
    <INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>TimeSpan</INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>
    <image>byte[]</image>
    <text>string</text>
    <ntext>string</ntext>
    <datetime>DateTime</datetime>
    <smalldatetime>DateTime</smalldatetime>
    <int>Int32</int>
    <tinyint>byte</tinyint>
    <money>decimal</money>
    <smallmoney>decimal</smallmoney>
    <bit>byte</bit>
    <enum>string</enum>
    <longblob>byte[]</longblob>
    <longtext>string</longtext>
    <mediumblob>byte[]</mediumblob>
    <mediumint>Int32</mediumint>
    <mediumtext>string</mediumtext>
    <set>string</set>
    <tinyblob>byte[]</tinyblob>
    <tinytext>string</tinytext>
    <year>Int32</year>
    <univarchar>string</univarchar>
    <unichar>string</unichar>
    <null>string</null>
    <CHARACTER>string</CHARACTER>
    <DBCLOB>byte[]</DBCLOB>
    <GRAPHIC>string</GRAPHIC>
    <LONG_x0020_VARCHAR>string</LONG_x0020_VARCHAR>
    <LONG_x0020_VARGRAPHIC>string</LONG_x0020_VARGRAPHIC>
    <VARGRAPHIC>string</VARGRAPHIC>
    <XML>string</XML>
    <DECFLOAT>decimal</DECFLOAT>
    <BINARY>byte[]</BINARY>
    <VARBINARY>byte[]</VARBINARY>
    <NVARCHAR>string</NVARCHAR>
    <nvarchar>string</nvarchar>
    <TIMESTAMP>DateTime</TIMESTAMP>
    <DATE>DateTime</DATE>
    <date>DateTime</date>
    <TIME>TimeSpan</TIME>
    <time>TimeSpan</time>
    <VARCHAR>string</VARCHAR>
    <varchar>string</varchar>
    <CHAR>string</CHAR>
    <char>string</char>
    <NCHAR>string</NCHAR>
    <nchar>string</nchar>
    <FLOAT>double</FLOAT>
    <float>double</float>
    <BIGINT>long</BIGINT>
    <bigint>long</bigint>
    <SMALLINT>short</SMALLINT>
    <smallint>short</smallint>
    <DECIMAL>decimal</DECIMAL>
    <decimal>decimal</decimal>
    <REAL>float</REAL>
    <real>float</real>
    <BLOB>byte[]</BLOB>
    <blob>byte[]</blob>
    <DOUBLE>double</DOUBLE>
    <double>double</double>
    <INTEGER>Int32</INTEGER>
    <integer>Int32</integer>
    <!-- 
    <binary>string</binary>
    <binary>byte[]</binary>
    <varbinary>string</varbinary>
    <varbinary>byte[]</varbinary>
    <timestamp>DateTime</timestamp>
    <timestamp>byte[]</timestamp>
    -->
    <!-- OleDb 对应的 .NET Framework 数据提供程序支持的基本数据类型的 其他数据类型映射添加至此 -->
    <!-- 没有配置的数据类型映射请参见：代码生成输出目录->相关配置文件夹下->没有配置的数据类型映射信息.txt -->
    <Provider_Types></Provider_Types>
  </OLEDB>
  <!-- 这里填写PostgreSQL数据库列内部提供的基本数据类型,没提供的默认string类型 -->
  <POSTGRESQL>
    <!-- ""char"" -->
    <_x0022_char_x0022_>string</_x0022_char_x0022_>
    <abstime></abstime>
    <aclitem></aclitem>
    <bigint>long</bigint>
    <!-- bit varying -->
    <bit_x0020_varying></bit_x0020_varying>
    <boolean>Boolean</boolean>
    <bytea></bytea>
    <!-- character varying -->
    <character_x0020_varying></character_x0020_varying>
    <cid></cid>
    <cidr></cidr>
    <circle></circle>
    <date>DateTime</date>
    <!-- double precision -->
    <double_x0020_precision></double_x0020_precision>
    <gtsvector></gtsvector>
    <inet></inet>
    <integer>Int32</integer>
    <interval></interval>
    <macaddr></macaddr>
    <money>decimal</money>
    <oid></oid>
    <path>string</path>
    <polygon></polygon>
    <real>decimal</real>
    <refcursor></refcursor>
    <regclass></regclass>
    <regconfig></regconfig>
    <regdictionary></regdictionary>
    <regoper></regoper>
    <regoperator></regoperator>
    <regproc></regproc>
    <regprocedure></regprocedure>
    <regtype></regtype>
    <reltime></reltime>
    <smallint>short</smallint>
    <smgr></smgr>
    <text>string</text>
    <tid></tid>
    <!-- time with time zone -->
    <time_x0020_with_x0020_time_x0020_zone></time_x0020_with_x0020_time_x0020_zone>
    <!-- time without time zone -->
    <time_x0020_without_x0020_time_x0020_zone></time_x0020_without_x0020_time_x0020_zone>
    <!-- timestamp with time zone -->
    <timestamp_x0020_with_x0020_time_x0020_zone></timestamp_x0020_with_x0020_time_x0020_zone>
    <!-- timestamp without time zone -->
    <timestamp_x0020_without_x0020_time_x0020_zone></timestamp_x0020_without_x0020_time_x0020_zone>
    <tinterval></tinterval>
    <tsquery></tsquery>
    <tsvector></tsvector>
    <txid_snapshot></txid_snapshot>
    <uuid></uuid>
    <xid></xid>
    <xml>string</xml>
    <!-- ""char""[] -->
    <_x0022_char_x0022__x005B__x005D_></_x0022_char_x0022__x005B__x005D_>
    <!-- abstime[] -->
    <abstime_x005B__x005D_></abstime_x005B__x005D_>
    <!-- aclitem[] -->
    <aclitem_x005B__x005D_></aclitem_x005B__x005D_>
    <!-- bigint[] -->
    <bigint_x005B__x005D_></bigint_x005B__x005D_>
    <!-- bit(1)[] -->
    <bit_x0028_1_x0029__x005B__x005D_></bit_x0028_1_x0029__x005B__x005D_>
    <!-- bit varying[] -->
    <bit_x0020_varying_x005B__x005D_></bit_x0020_varying_x005B__x005D_>
    <!-- boolean[] -->
    <boolean_x005B__x005D_></boolean_x005B__x005D_>
    <!-- bytea[] -->
    <bytea_x005B__x005D_></bytea_x005B__x005D_>
    <!-- character(1)[] -->
    <character_x0028_1_x0029__x005B__x005D_></character_x0028_1_x0029__x005B__x005D_>
    <!-- character varying[] -->
    <character_x0020_varying_x005B__x005D_></character_x0020_varying_x005B__x005D_>
    <!-- cid[] -->
    <cid_x005B__x005D_></cid_x005B__x005D_>
    <!-- cidr[] -->
    <cidr_x005B__x005D_></cidr_x005B__x005D_>
    <!-- circle[] -->
    <circle_x005B__x005D_></circle_x005B__x005D_>
    <!-- date[] -->
    <date_x005B__x005D_></date_x005B__x005D_>
    <!-- double precision[] -->
    <double_x0020_precision_x005B__x005D_></double_x0020_precision_x005B__x005D_>
    <!-- gtsvector[] -->
    <gtsvector_x005B__x005D_></gtsvector_x005B__x005D_>
    <!-- inet[] -->
    <inet_x005B__x005D_></inet_x005B__x005D_>
    <!-- integer[] -->
    <integer_x005B__x005D_></integer_x005B__x005D_>
    <!-- interval[] -->
    <interval_x005B__x005D_></interval_x005B__x005D_>
    <!-- macaddr[] -->
    <macaddr_x005B__x005D_></macaddr_x005B__x005D_>
    <!-- money[] -->
    <money_x005B__x005D_></money_x005B__x005D_>
    <!-- numeric[] -->
    <numeric_x005B__x005D_></numeric_x005B__x005D_>
    <!-- oid[] -->
    <oid_x005B__x005D_></oid_x005B__x005D_>
    <!-- path[] -->
    <path_x005B__x005D_></path_x005B__x005D_>
    <!-- polygon[] -->
    <polygon_x005B__x005D_></polygon_x005B__x005D_>
    <!-- real[] -->
    <real_x005B__x005D_></real_x005B__x005D_>
    <!-- refcursor[] -->
    <refcursor_x005B__x005D_></refcursor_x005B__x005D_>
    <!-- regclass[] -->
    <regclass_x005B__x005D_></regclass_x005B__x005D_>
    <!-- regconfig[] -->
    <regconfig_x005B__x005D_></regconfig_x005B__x005D_>
    <!-- regdictionary[] -->
    <regdictionary_x005B__x005D_></regdictionary_x005B__x005D_>
    <!-- regoper[] -->
    <regoper_x005B__x005D_></regoper_x005B__x005D_>
    <!-- regoperator[] -->
    <regoperator_x005B__x005D_></regoperator_x005B__x005D_>
    <!-- regproc[] -->
    <regproc_x005B__x005D_></regproc_x005B__x005D_>
    <!-- regprocedure[] -->
    <regprocedure_x005B__x005D_></regprocedure_x005B__x005D_>
    <!-- regtype[] -->
    <regtype_x005B__x005D_></regtype_x005B__x005D_>
    <!-- reltime[] -->
    <reltime_x005B__x005D_></reltime_x005B__x005D_>
    <!-- smallint[] -->
    <smallint_x005B__x005D_></smallint_x005B__x005D_>
    <!-- text[] -->
    <text_x005B__x005D_></text_x005B__x005D_>
    <!-- tid[] -->
    <tid_x005B__x005D_></tid_x005B__x005D_>
    <!-- time with time zone[] -->
    <time_x0020_with_x0020_time_x0020_zone_x005B__x005D_></time_x0020_with_x0020_time_x0020_zone_x005B__x005D_>
    <!-- time without time zone[] -->
    <time_x0020_without_x0020_time_x0020_zone_x005B__x005D_></time_x0020_without_x0020_time_x0020_zone_x005B__x005D_>
    <!-- timestamp with time zone[] -->
    <timestamp_x0020_with_x0020_time_x0020_zone_x005B__x005D_></timestamp_x0020_with_x0020_time_x0020_zone_x005B__x005D_>
    <!-- timestamp without time zone[] -->
    <timestamp_x0020_without_x0020_time_x0020_zone_x005B__x005D_></timestamp_x0020_without_x0020_time_x0020_zone_x005B__x005D_>
    <!-- tinterval[] -->
    <tinterval_x005B__x005D_></tinterval_x005B__x005D_>
    <!-- tsquery[] -->
    <tsquery_x005B__x005D_></tsquery_x005B__x005D_>
    <!-- tsvector[] -->
    <tsvector_x005B__x005D_></tsvector_x005B__x005D_>
    <!-- txid_snapshot[] -->
    <txid_snapshot_x005B__x005D_></txid_snapshot_x005B__x005D_>
    <!-- uuid[] -->
    <uuid_x005B__x005D_></uuid_x005B__x005D_>
    <!-- xid[] -->
    <xid_x005B__x005D_></xid_x005B__x005D_>
    <!-- xml[] -->
    <xml_x005B__x005D_></xml_x005B__x005D_>
    <!-- numeric -->
    <numeric>Int32</numeric>
    <!-- numeric(10,1) -->
    <numeric_x0028_10_x002C_1_x0029_>decimal</numeric_x0028_10_x002C_1_x0029_>
    <!-- numeric(10,2) -->
    <numeric_x0028_10_x002C_2_x0029_>decimal</numeric_x0028_10_x002C_2_x0029_>
    <!-- bit(1) -->
    <bit_x0028_1_x0029_></bit_x0028_1_x0029_>
    <!-- character(1) -->
    <character_x0028_1_x0029_>string</character_x0028_1_x0029_>
    <!-- character(2) -->
    <character_x0028_2_x0029_>string</character_x0028_2_x0029_>
    <!-- 其他类型映射添加至此... -->
    <!-- “_x0020_” 标志空格 -->
    <!-- “_x0028_” 标志左括号(-->
    <!-- “_x0029_” 标志右括号)-->
    <!-- “_x0022_” 标志双引号""-->
    <!-- “_x005B_” 标志右中括号[-->
    <!-- “_x005D_” 标志右中括号]-->
    <!-- “_x002C_” 标志逗号,-->
  </POSTGRESQL>
</DbTypeToCSharpType>
";
            }
            // The text is only returned; btnGenerateXmlDocFile_Click writes it to disk.
            return strXmlDocText;
        }

        /// <summary>
        /// 生成代码的方法,将全部的数据库表都生成对应代码
        /// </summary>
        /// <param name="p_codeHelper">代码辅助工具</param>
        /// <param name="strFilePath">代码输出目录</param>
        /// <param name="strConnect">数据库连接字符串</param>
        /// <param name="strEntityNamespace">代码命名空间</param>
        /// <param name="blnDefaultCodeCommentHeader">是否使用默认代码注释头</param>
        /// <param name="strAuthorName">作者名称</param>
        /// <param name="strEntityPrefix">实体名前缀</param>
        /// <param name="strEntityPostfix">实体名后缀</param>
        private void GenerateAllEntitysCode(LanguageCodeHelper4_2 p_codeHelper, string strFilePath, string strConnect, string strEntityNamespace, bool blnDefaultCodeCommentHeader, string strAuthorName, string strEntityPrefix, string strEntityPostfix, DataBaseType dbType)
        {
            // Any exception is rethrown to lbtnGenerateCode_Click, whose catch shows the message;
            // files written before the failure stay on disk.
            try
            {
                // Both branches below set the user name and the namespace the same way; the only
                // difference is whether the annex text also becomes the custom header.
                string m_strUserName;
                string strNamespace;
                string strCustomCodeCommentHeader = "";//自定义代码头注释
                // When true, the default header is built from the author name; otherwise
                // strCustomCodeCommentHeader carries the whole annex text.
                if (blnDefaultCodeCommentHeader == true)
                {
                    m_strUserName = strAuthorName;
                    strNamespace = strEntityNamespace;
                }
                else
                {
                    // The annex text then serves as both the custom header and the user name
                    // passed to the column and Entitys headers.
                    strCustomCodeCommentHeader = strAuthorName;
                    m_strUserName = strAuthorName;
                    strNamespace = strEntityNamespace;
                }

                //控件文件路径
                string strPath = strFilePath;
                //数据库连接字符串
                string strConn = strConnect;
                //表名
                string strEntityTableName = "";
                // These working strings are reassigned for each table and column inside the loops
                // below.
                string strTableColumn = "";
                string strTableComments = "";
                string strTableColumnComment = "";
                string strTableColumnDbType = "";
                string strTableColumnIsPrimaryKeyBit = "";
                string strTableColumnIsPrimaryKey = "";
                string strReplaceEntityStaticFields = "";
                string strReplaceRegionPrivateField = "";
                string strReplaceRegionPublicProperty = "";
                string strReplaceRegionTableColumnStaticColumnInfo = "";

                // The same table list query as the part-select handler, issued again here for the
                // full run.
                SelreVik.HelpClass.PublicDatabaseAccess publicDbAccess = new PublicDatabaseAccess();
                //得到所有的表名及注释（Access数据库的表结构从系统表中获得）
                //得到 当前数据库所有表的集合
                System.Data.DataTable dtAllTableNames = publicDbAccess.GetAllTabAndComment(strConn, dbType).Tables[0];
                // The bar counts whole tables: with 12 tables Maximum is 12, and after the fifth
                // table Value is 5.
                progressBar1.Minimum = 0;
                // An empty database gives Maximum 0, the loop never runs, and no file is written.
                progressBar1.Maximum = dtAllTableNames.Rows.Count;
                progressBar1.Value = 0;

                // Chosen once for all files of the run.
                System.Text.Encoding encoding = this.GetCodeEncoding();//代码生成文件编码

                // Tables are processed in the order the query returns them, each one producing one
                // file.
                for (int i = 0; i < dtAllTableNames.Rows.Count; i++)
                {
                    //取表名
                    System.Data.DataRow drTemp = dtAllTableNames.Rows[i];//SQLite数据库该表有四列(table_name,comments,table_schema,sql)
                    // Prefix and suffix wrap the raw table name, so the entity name, the file name
                    // and the fallback comment all include them.
                    strEntityTableName = strEntityPrefix + drTemp["table_name"].ToString() + strEntityPostfix;
                    // The query result is expected to have a comments column for every database
                    // type.
                    strTableComments = drTemp["comments"].ToString();//返回表名的注释
                    // A table without a comment uses the entity name, prefix and suffix included.
                    if (string.IsNullOrEmpty(strTableComments))
                    {
                        strTableComments = strEntityTableName;
                    }

                    //返回表的详细结构 列结果集存储方式为查寻出来的方式即如list（列名，列注释，数据类型,数据精度 ...）
                    System.Data.DataTable dtTableColumn = new System.Data.DataTable();

                    // Stays empty unless the OleDb branch finds a shared schema; an empty value
                    // later means the file is written directly into the output folder.
                    string strTableSchema = string.Empty;
                    // The columns come from one of three sources: SQLite parses the stored CREATE
                    // statement from the sql column, OleDb may query by schema, and every other
                    // type uses the general column query.
                    if (dbType == DataBaseType.SQLite)
                    {
                        // Parses the table's CREATE TABLE text instead of querying the database,
                        // so only what that SQL declares is seen.
                        dtTableColumn = publicDbAccess.GetSQLiteColumnInfoFromCreateTableSQL(drTemp["table_name"].ToString(), drTemp["sql"].ToString());
                    }
                    else if (dbType == DataBaseType.OleDb)
                    {
                        // Only OleDb reads the table_schema column; the other branches never touch
                        // it.
                        strTableSchema = drTemp["table_schema"].ToString();
                        // Schema quotes are doubled for the filter, so O'Neil becomes 'O''Neil'; a
                        // schema holding only this one table falls through to the plain query.
                        if (!string.IsNullOrEmpty(strTableSchema) && dtAllTableNames.Select(" table_schema='" + strTableSchema.Replace("'", "''") + "'").Length > 1)//同一schema下有多个表时按schema导出
                        {
                            // The schema-qualified query, which also appends to the shared log
                            // builder by ref.
                            dtTableColumn = publicDbAccess.GetOleDbColAndCommentFromTab(dbType, strConn, strTableSchema, drTemp["table_name"].ToString(), ref sbLogCSharpTypeFromDbType).Tables[0];
                        }
                        else
                        {
                            // Cleared so that this table's file lands directly in the output
                            // folder instead of a schema subfolder.
                            strTableSchema = string.Empty;
                            // The same general query used by the non-OleDb databases.
                            dtTableColumn = publicDbAccess.GetAllColAndCommentFromTab(strConn, drTemp["table_name"].ToString(), dbType, ref sbLogCSharpTypeFromDbType).Tables[0];
                        }
                    }
                    else
                    {
                        // Column rows for the remaining database types, with type notes appended
                        // to the shared log builder.
                        dtTableColumn = publicDbAccess.GetAllColAndCommentFromTab(strConn, drTemp["table_name"].ToString(), dbType, ref sbLogCSharpTypeFromDbType).Tables[0];
                    }

                    // Built per table from columns whose constraint_type is P.
                    string strPrimaryFields = "";//主键字段
                    //得到要生成实体类的表的主键字段
                    foreach (System.Data.DataRow row in dtTableColumn.Rows)
                    {
                        // Every column row must have constraint_type and column_name, or the
                        // indexer throws and the run stops.
                        strTableColumnIsPrimaryKeyBit = row["constraint_type"].ToString();
                        // Only the exact value P counts as a primary key; any other value or an
                        // empty one does not.
                        if (strTableColumnIsPrimaryKeyBit == "P")
                        {
                            strPrimaryFields += row["column_name"].ToString() + ",";
                        }
                    }
                    // Trim drops the trailing comma: ID and CODE give
                    // Description("Primary:ID,CODE"), and a table with no key gives
                    // Description("Primary:").
                    strPrimaryFields = "Description(\"Primary:" + strPrimaryFields.Trim(',') + "\")";

                    //生成类文件前面一段
                    string strHeader = "";
                    // Filled below from the helper's EntityColumn header, whichever header style
                    // is chosen.
                    string strRegionTableColumn = "";
                    // Picks the header style set at the top of this method; both pass the
                    // primary-key attribute text.
                    if (blnDefaultCodeCommentHeader == true)
                    {
                        strHeader = this.GetHeader(p_codeHelper, strEntityTableName, strTableComments, m_strUserName, strNamespace, strPrimaryFields);
                    }
                    else
                    {
                        // The custom header receives the annex text instead of the author name.
                        strHeader = this.GetCustomHeader(p_codeHelper, strEntityTableName, strTableComments, strNamespace, strCustomCodeCommentHeader, strPrimaryFields);
                    }
                    // Built in every case, but it reaches the file only when the EntityColumn box
                    // is checked.
                    strRegionTableColumn = this.GetTableColumnHeader(p_codeHelper, strEntityTableName, strTableComments, m_strUserName, strNamespace, strPrimaryFields);
                    // Plain assignment, not +=, so each table starts from the helper's opening
                    // region text and nothing carries over from the previous table.
                    strReplaceRegionPrivateField = p_codeHelper.GetPrivateFieldRegion();
                    strReplaceRegionPublicProperty = p_codeHelper.GetPublicFieldRegion();
                    // Starts the region for the EntityColumn class; the table-name entry is
                    // appended next, then one entry per column.
                    strReplaceRegionTableColumnStaticColumnInfo = p_codeHelper.GetTableColumnStaticColumnInfoRegion();
                    // The table-name member comes before the column members.
                    strReplaceRegionTableColumnStaticColumnInfo += this.GetTableNameStaticReadOnly(p_codeHelper, strEntityTableName, strTableComments);
                    // Same helper calls as above but with the s_ prefix argument; this text goes
                    // into the entity class only when the static-attribute box is checked.
                    strReplaceEntityStaticFields = "\n" + p_codeHelper.GetTableColumnStaticColumnInfoRegion() + p_codeHelper.GetTableNameStaticReadOnly(strEntityTableName, strTableComments, "s_");
                    // Per column, four region strings grow in step: private fields, public
                    // properties, EntityColumn members and s_ static fields.
                    foreach (System.Data.DataRow row in dtTableColumn.Rows)
                    {
                        strTableColumn = row["column_name"].ToString();//取列名
                        strTableColumnComment = row["comments"].ToString();//取得当前列的注释
                        strTableColumnDbType = row["data_type"].ToString();//列的数据类型
                        // A column without a comment shows its own name as the comment.
                        if (string.IsNullOrEmpty(strTableColumnComment))
                        {
                            strTableColumnComment = strTableColumn;
                        }
                        // Only applied when the result set has a nullable column; N in any case
                        // adds the marker, so NAME becomes NAME(NOT NULL).
                        if (dtTableColumn.Columns.Contains("nullable") && row["nullable"] != null && row["nullable"].ToString().ToUpper() == "N")
                        {
                            strTableColumnComment += "(NOT NULL)";
                        }
                        // Same P test as the key scan above, now per column.
                        strTableColumnIsPrimaryKeyBit = row["constraint_type"].ToString();//判断是否为主键
                        // Lowercase true or false, because the text is placed directly inside the
                        // generated attribute.
                        strTableColumnIsPrimaryKey = strTableColumnIsPrimaryKeyBit == "P" ? "true" : "false";

                        // For a key column this gives DataObjectField(true).
                        string strAttribute = "DataObjectField(" + strTableColumnIsPrimaryKey + ")";

                        // A null scale comes back as DBNull, whose ToString is empty, so the Trim
                        // test skips it; non-numeric scale text would throw FormatException and
                        // stop the run. Scale 2 turns NUMBER into NUMBER_2, which the default
                        // mapping maps to decimal.
                        if (dbType == DataBaseType.Oracle && strTableColumnDbType == "NUMBER" && row["data_scale"] != null && row["data_scale"].ToString().Trim() != "" && Convert.ToInt32(row["data_scale"].ToString()) >= 0)//判断是否为数字类型且有小数数位
                        {
                            // Scale 0 gives NUMBER_0, mapped to Int32 in the default file; without
                            // a scale the type stays NUMBER, which is also Int32 there.
                            strTableColumnDbType += "_" + row["data_scale"].ToString();//为了得到含小数位数的数字类型导出给VB及C#类型转换
                        }
                        // Both the SqlServer2000 choice (DataBaseType.SqlServer) and
                        // SqlServer2005_2008 get the suffix. The test
                        // ignores case, but the suffix is added to the type as returned, so
                        // numeric with scale 3 becomes numeric_3.
                        if ((dbType == DataBaseType.SqlServer || dbType == DataBaseType.SqlServer2005_2008) && strTableColumnDbType.ToLower() == "numeric" && row["data_scale"] != null && row["data_scale"].ToString().Trim() != "" && Convert.ToInt32(row["data_scale"].ToString()) >= 0)//判断是否为数字类型且有小数数位(这个地方的数据集只有numeric有data_scale项)
                        {
                            // The suffix uses the type as returned, matching the numeric_N keys of
                            // the SQLSERVER mapping section.
                            strTableColumnDbType += "_" + row["data_scale"].ToString();//为了得到含小数位数的数字类型
                        }
                        // For OleDb there is no type test: any column with a non-negative scale
                        // gets the suffix, so Decimal with scale 3 becomes Decimal_3.
                        if (dbType == DataBaseType.OleDb && row["data_scale"] != null && row["data_scale"].ToString().Trim() != "" && Convert.ToInt32(row["data_scale"].ToString()) >= 0)//判断是否有小数数位
                        {
                            // The OLEDB mapping section lists Decimal_0 to Decimal_10, NUMBER_0 to
                            // NUMBER_15 and numeric_0 to numeric_15 to match these suffixed names.
                            strTableColumnDbType += "_" + row["data_scale"].ToString();//为了得到含小数位数的数字类型
                        }

                        // Receives the type with any scale suffix already appended.
                        strReplaceRegionPrivateField += this.GetPrivate(p_codeHelper, strTableColumn, strTableColumnDbType, dbType);
                        // Gets the comment, with any NOT NULL marker, and the DataObjectField
                        // attribute.
                        strReplaceRegionPublicProperty += this.GetPublic(p_codeHelper, strTableColumn, strTableColumnComment, strTableColumnDbType, strAttribute, dbType);
                        // Member for the EntityColumn class, which uses the same suffixed type.
                        strReplaceRegionTableColumnStaticColumnInfo += this.GetTableColumnStaticReadOnly(p_codeHelper, strEntityTableName, strTableComments, strTableColumn, strTableColumnComment, strTableColumnDbType, dbType);
                        // Same member with the s_ prefix, for the optional static fields in the
                        // entity class.
                        strReplaceEntityStaticFields += p_codeHelper.GetTableColumnStaticReadOnly(strEntityTableName, strTableComments, strTableColumn, strTableColumnComment, strTableColumnDbType, "s_");
                    }
                    // Each region is closed with eight spaces of indentation plus the helper's
                    // end-region text and a CRLF, after all columns are added.
                    strReplaceRegionPrivateField = strReplaceRegionPrivateField + "        " + p_codeHelper.GetEndRegion() + "\r\n";
                    strReplaceRegionPublicProperty = strReplaceRegionPublicProperty + "        " + p_codeHelper.GetEndRegion() + "\r\n";
                    strReplaceRegionTableColumnStaticColumnInfo = strReplaceRegionTableColumnStaticColumnInfo + "        " + p_codeHelper.GetEndRegion() + "\r\n";
                    strReplaceEntityStaticFields = strReplaceEntityStaticFields + "        " + p_codeHelper.GetEndRegion() + "\r\n";
                    // Called whether or not the ORMap box is checked; the box's state reaches the
                    // helper only through its constructor.
                    string strORMap = GetEntityORMap(p_codeHelper, strEntityTableName);
                    //生成类文件最后一段
                    string strTail = GetTail(p_codeHelper);
                    // A second class ending, used to close the EntityColumn class; the first one
                    // closes the entity class.
                    string strTail2 = GetTail(p_codeHelper);
                    string strContent = string.Empty;
                    // The s_ static fields go after the ORMap text and before the class ending,
                    // and only when the static-attribute box is checked.
                    if (chkEntityStaticAttribute.Checked)
                    {
                        //类文件中间一段
                        strContent = strHeader + strReplaceRegionPrivateField + strReplaceRegionPublicProperty + strORMap + strReplaceEntityStaticFields + strTail;
                    }
                    else
                    {
                        //类文件中间一段
                        strContent = strHeader + strReplaceRegionPrivateField + strReplaceRegionPublicProperty + strORMap + strTail;
                    }

                    // The Entitys class text is always generated but is added to the file only
                    // when its box is checked.
                    string strEntitysClass = "";

                    //生成实体列(EntityColumn)类
                    string strEntityColumnClass = strRegionTableColumn + strReplaceRegionTableColumnStaticColumnInfo + strTail2;

                    //生成实体集(Entitys)类
                    strEntitysClass = GetEntitys(p_codeHelper, strEntityTableName, strTableComments, m_strUserName, strNamespace);

                    //得到所有类文件全部内容(类+类文件列)
                    if (chkEntitys.Checked == true)
                    {
                        // Follows the entity class and its ending.
                        strContent += strEntitysClass;
                    }
                    // The EntityColumn class comes after the Entitys class when both are checked.
                    if (chkEntityColumn.Checked == true)
                    {

                        // Adds the column header, members and the second class ending.
                        strContent += strEntityColumnClass;
                    }

                    // The namespace ending is always last, after any optional classes.
                    strContent += GetTailLast(p_codeHelper);

                    //写入代码文件
                    if (string.IsNullOrEmpty(strTableSchema))
                    {
                        // The file name is the entity name plus the helper's extension, and the
                        // file goes directly into the output folder.
                        global::EntitysCodeGenerate.HelpClass.OtherClass.WriteFile(strPath, strEntityTableName + p_codeHelper.GetEntityFileExtensionName(), strContent, encoding);
                    }
                    else
                    {
                        // Backslashes are trimmed from both ends of the output path before the
                        // schema is added, so a path of C:\Gen\ with schema SALES writes into
                        // C:\Gen\SALES.
                        global::EntitysCodeGenerate.HelpClass.OtherClass.WriteFile(strPath.Trim(@"\".ToCharArray()) + "\\" + strTableSchema, strEntityTableName + p_codeHelper.GetEntityFileExtensionName(), strContent, encoding);
                    }
                    //更新进度条
                    progressBar1.Value = i + 1;

                }
            }
            catch (System.Exception ex)
            {
                // Rethrows to the caller, whose catch shows the message.
                throw ex;
            }
        }

        /// <summary>
        /// 生成方法调用代码 文件头注释生成 默认注释头
        /// </summary>
        /// <returns></returns>
        private string GetHeader(LanguageCodeHelper4_2 codeHelper, string strEntityTableName, string strTableComment, string strUserName, string strNamespace, string strClassPrimaryFields)
        {
            // Forwards to the helper's default header, which takes the author name and the
            // primary-key attribute text.
            return codeHelper.GetHeader(strEntityTableName, strTableComment, strUserName, strNamespace, strClassPrimaryFields);
        }

        /// <summary>
        /// 生成方法调用代码 文件头注释生成 自定义注释头
        /// </summary>
        /// <returns></returns>
        private string GetCustomHeader(LanguageCodeHelper4_2 codeHelper, string strEntityTableName, string strTableComment, string strNamespace, string strCustomCodeCommentHeader, string strClassPrimaryFields)
        {
            // Forwards the custom header text instead of an author name.
            return codeHelper.GetCustomHeader(strEntityTableName, strTableComment, strNamespace, strCustomCodeCommentHeader, strClassPrimaryFields);
        }

        /// <summary>
        /// 生成方法调用代码 类的结束部分
        /// </summary>
        /// <returns></returns>
        private string GetTail(LanguageCodeHelper4_2 codeHelper)
        {
            // One tab is added in front of the helper's class ending so it lines up inside the
            // namespace.
            return "\t" + codeHelper.GetTail(VBType.Class);//缩进一个Tab键
        }

        /// <summary>
        /// 生成方法调用代码 文件的结束部分
        /// </summary>
        /// <returns></returns>
        private string GetTailLast(LanguageCodeHelper4_2 codeHelper)
        {
            // A CRLF comes first so the namespace ending starts on a new line after the last
            // class.
            string strEndNamespace = "\r\n" + codeHelper.GetTail(VBType.Namespace);
            return strEndNamespace;
        }

        /// <summary>
        /// 生成方法调用代码 生成属性(变量方式)
        /// </summary>
        /// <returns></returns>
        private string GetPrivate(LanguageCodeHelper4_2 codeHelper, string strColName, string strColType, DataBaseType dbType)
        {
            // Forwards only the column name and type to the helper.
            return codeHelper.GetPrivate(strColName, strColType);
        }

        /// <summary>
        /// 生成方法调用代码 生成属性(属性方式)
        /// </summary>
        /// <returns></returns>
        private string GetPublic(LanguageCodeHelper4_2 codeHelper, string strColName, string strColComments, string strColType, string strAttribute, DataBaseType dbType)
        {
            // Forwards the name, comment, type and attribute text.
            return codeHelper.GetPublic(strColName, strColComments, strColType, strAttribute);
        }

        /// <summary>
        /// 生成方法调用代码 生成各实体(每个表一个静态实体的唯一实例)
        /// </summary>
        private string GetEntitys(LanguageCodeHelper4_2 codeHelper, string strEntityTableName, string strTableComment, string strUserName, string strNamespace)
        {
            // Forwards the table, comment, user name and namespace to build the Entitys class.
            return codeHelper.GetEntitys(strEntityTableName, strTableComment, strUserName, strNamespace);
        }

        /// <summary>
        /// 生成方法调用代码 将简单常用ORMap数据操作添加到代码末尾
        /// </summary>
        /// <returns></returns>
        private string GetEntityORMap(LanguageCodeHelper4_2 codeHelper, string strEntityTableName)
        {
            // Only the entity name is passed; the other options come from the helper's
            // constructor.
            return codeHelper.GetEntityORMap(strEntityTableName);
        }

        /// <summary>
        /// 生成方法调用自定义生成代码 获得实体列类头部
        /// </summary>
        /// <returns></returns>
        private string GetTableColumnHeader(LanguageCodeHelper4_2 codeHelper, string strEntityTableName, string strTableComment, string strUserName, string strNamespace, string strPrimaryFields)
        {
            // Same arguments as the default header, but for the EntityColumn class.
            return codeHelper.GetTableColumnHeader(strEntityTableName, strTableComment, strUserName, strNamespace, strPrimaryFields);
        }

        /// <summary>
        /// 生成方法调用自定义生成代码 生成(实体列)类静态列的ReadOnly属性
        /// </summary>
        /// <returns></returns>
        private string GetTableColumnStaticReadOnly(LanguageCodeHelper4_2 codeHelper, string strEntityTableName, string strTableComments, string strColumnName, string strColComments, string strColDbType, DataBaseType dbType)
        {
            // The database type is not forwarded; the helper gets the table and column data only.
            return codeHelper.GetTableColumnStaticReadOnly(strEntityTableName, strTableComments, strColumnName, strColComments, strColDbType);
        }

        /// <summary>
        /// 生成方法调用自定义生成代码 生成(实体列)类的ReadOnly属性
        /// </summary>
        /// <returns></returns>
        private string GetTableNameStaticReadOnly(LanguageCodeHelper4_2 codeHelper, string strEntityTableName, string strTableComments)
        {
            // Variant without the s_ prefix argument, used for the EntityColumn class.
            return codeHelper.GetTableNameStaticReadOnly(strEntityTableName, strTableComments);
        }

        /// <summary>
        /// 代码生成 完成后的操作
        /// </summary>
        private void GenerateCodeEndSet(LanguageCodeHelper4_2 codeHelper, DataBaseType dbType)
        {
            // Reads the output path from the text box again rather than taking it as a parameter,
            // so it uses the box's current value.
            codeHelper.GenerateCodeEndSet(dbType, System.IO.Directory.GetCurrentDirectory(), this.txtFilePath.Text);
        }
        #endregion
    }
}
