/*
 * Builds the generator form's controls, menus, timers and event handlers in one pass.
 */
namespace EntitysCodeGenerate
{
    public partial class EntitysCodeGenerate4_4 : System.Windows.Forms.Form
    {
    #region 窗体设计代码
        /// <summary>
        /// Layout stays suspended until every control is added, then resumes once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntitysCodeGenerate4_4));
            this.chkORMap = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnGenerateXmlDocFile = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtEntityPostfix = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEntityPrefix = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblConnectStr = new System.Windows.Forms.Label();
            this.txtXmlDocFilePath = new System.Windows.Forms.TextBox();
            this.txtDbConnect = new System.Windows.Forms.TextBox();
            this.txtAnnex = new System.Windows.Forms.TextBox();
            this.radCodeComment = new System.Windows.Forms.RadioButton();
            this.radAuthor = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNamespace = new System.Windows.Forms.TextBox();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.lbtnGenerateCode = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbDbType = new System.Windows.Forms.ComboBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.历史版本ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.版本10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.版本20ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.版本30ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.版本31ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.版本32ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.版本35ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.版本40ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.版本41ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.版本42ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.版本43ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.软件相关ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.配置信息存档ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.导出存档ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入存档ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.所有软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EntitysCodeGenerate介绍toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.entitysCodeGenerate本地介绍ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.插值法与最小二乘法曲线拟合ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.矩阵的特征值及特征向量的计算ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.线性方程组的数值解法ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.非线性方程的数值解法ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.解方程软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数值微积分ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.常微分方程的数值解法ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.配置信息存档ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.存档ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入存档ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.示例代码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.代码配置说明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemDatabasechmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.使用帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.问题反馈ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.注册ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.增值推广ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.状态栏推广ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lnkLableMyWebSite = new System.Windows.Forms.LinkLabel();
            this.lnkLableBlog3 = new System.Windows.Forms.LinkLabel();
            this.lnkLableBlog2 = new System.Windows.Forms.LinkLabel();
            this.lnkLableBlog1 = new System.Windows.Forms.LinkLabel();
            this.chkEntitys = new System.Windows.Forms.CheckBox();
            this.chkEntityColumn = new System.Windows.Forms.CheckBox();
            this.btnSelectPath = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.btnViewXmlDocFile = new System.Windows.Forms.Button();
            this.lbtnGenerateCodePartSelect = new System.Windows.Forms.Button();
            this.btnViewDbConnectDemo = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radLanguageTypeVB = new System.Windows.Forms.RadioButton();
            this.radLanguageTypeCSharp = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chkEntityStaticAttribute = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbEncoding = new System.Windows.Forms.ComboBox();
            this.txtXmlDefaultValuePath = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnGenerateXmlDefaultValue = new System.Windows.Forms.Button();
            this.btnViewXmlDefaultValue = new System.Windows.Forms.Button();
            this.sfdConfigArchive = new System.Windows.Forms.SaveFileDialog();
            this.ofdConfigArchive = new System.Windows.Forms.OpenFileDialog();
            this.chkPartial = new System.Windows.Forms.CheckBox();
            this.txtColumnPrefix = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtColumnPostfix = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lnkLblDownloadSky = new System.Windows.Forms.LinkLabel();
            this.lnkLblDownloadENet = new System.Windows.Forms.LinkLabel();
            this.lnkLblDownloadNewhua = new System.Windows.Forms.LinkLabel();
            this.lnkLblDownloadDuote = new System.Windows.Forms.LinkLabel();
            this.lnkLblDownloadFeifan = new System.Windows.Forms.LinkLabel();
            this.lnkLblDownloadAll = new System.Windows.Forms.LinkLabel();
            this.timerShowAD = new System.Windows.Forms.Timer(this.components);
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.timerAD_Synch = new System.Windows.Forms.Timer(this.components);
            this.lnkLblShowAD1 = new System.Windows.Forms.LinkLabel();
            this.lnkLblShowAD2 = new System.Windows.Forms.LinkLabel();
            this.tipShowAD1 = new System.Windows.Forms.ToolTip(this.components);
            this.tipShowAD2 = new System.Windows.Forms.ToolTip(this.components);
            this.tipShowAD3 = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.txtImpNamespace = new System.Windows.Forms.TextBox();
            this.txtImpAttributeEntity = new System.Windows.Forms.TextBox();
            this.txtImpAttributeEntityColumn = new System.Windows.Forms.TextBox();
            this.txtImpEntityMethod = new System.Windows.Forms.TextBox();
            this.txtImpEntitysMethod = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.txtImpAttributeEntitys = new System.Windows.Forms.TextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.chkSchema = new System.Windows.Forms.CheckBox();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkORMap
            // 
            this.chkORMap.AutoSize = true;
            this.chkORMap.Checked = true;
            this.chkORMap.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkORMap.Location = new System.Drawing.Point(132, 173);
            this.chkORMap.Name = "chkORMap";
            this.chkORMap.Size = new System.Drawing.Size(282, 16);
            this.chkORMap.TabIndex = 13;
            this.chkORMap.Text = "简单常用数据库操作(勾选生成,否则只生成实体)";
            this.chkORMap.UseVisualStyleBackColor = true;
            this.chkORMap.Click += new System.EventHandler(this.chkORMap_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 173);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 12);
            this.label7.TabIndex = 38;
            this.label7.Text = "生成实体选项:";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(132, 543);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(580, 21);
            this.progressBar1.TabIndex = 37;
            this.progressBar1.Visible = false;
            // 
            // btnGenerateXmlDocFile
            // 
            this.btnGenerateXmlDocFile.AutoSize = true;
            this.btnGenerateXmlDocFile.Location = new System.Drawing.Point(713, 74);
            this.btnGenerateXmlDocFile.Name = "btnGenerateXmlDocFile";
            this.btnGenerateXmlDocFile.Size = new System.Drawing.Size(50, 23);
            this.btnGenerateXmlDocFile.TabIndex = 5;
            this.btnGenerateXmlDocFile.Text = "生成";
            this.btnGenerateXmlDocFile.UseVisualStyleBackColor = true;
            this.btnGenerateXmlDocFile.Click += new System.EventHandler(this.btnGenerateXmlDocFile_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(405, 214);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 12);
            this.label6.TabIndex = 35;
            this.label6.Text = "实体名后缀:";
            // 
            // txtEntityPostfix
            // 
            this.txtEntityPostfix.Enabled = false;
            this.txtEntityPostfix.Location = new System.Drawing.Point(530, 210);
            this.txtEntityPostfix.Name = "txtEntityPostfix";
            this.txtEntityPostfix.Size = new System.Drawing.Size(180, 21);
            this.txtEntityPostfix.TabIndex = 19;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 214);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 12);
            this.label5.TabIndex = 34;
            this.label5.Text = "实体名前缀:";
            // 
            // txtEntityPrefix
            // 
            this.txtEntityPrefix.Enabled = false;
            this.txtEntityPrefix.Location = new System.Drawing.Point(132, 210);
            this.txtEntityPrefix.Name = "txtEntityPrefix";
            this.txtEntityPrefix.Size = new System.Drawing.Size(180, 21);
            this.txtEntityPrefix.TabIndex = 18;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 12);
            this.label3.TabIndex = 30;
            this.label3.Tag = "";
            this.label3.Text = "数据类型映射文件:";
            // 
            // lblConnectStr
            // 
            this.lblConnectStr.AutoSize = true;
            this.lblConnectStr.Location = new System.Drawing.Point(7, 55);
            this.lblConnectStr.Name = "lblConnectStr";
            this.lblConnectStr.Size = new System.Drawing.Size(107, 12);
            this.lblConnectStr.TabIndex = 33;
            this.lblConnectStr.Text = "数据库连接字符串:";
            // 
            // txtXmlDocFilePath
            // 
            this.txtXmlDocFilePath.Location = new System.Drawing.Point(132, 75);
            this.txtXmlDocFilePath.Name = "txtXmlDocFilePath";
            this.txtXmlDocFilePath.Size = new System.Drawing.Size(580, 21);
            this.txtXmlDocFilePath.TabIndex = 4;
            this.txtXmlDocFilePath.Text = "E:\\MySolution\\MySolution\\EntitysCodeGenerate2\\OracleDbTypeToCSharpType.xml";
            // 
            // txtDbConnect
            // 
            this.txtDbConnect.Location = new System.Drawing.Point(132, 51);
            this.txtDbConnect.Name = "txtDbConnect";
            this.txtDbConnect.Size = new System.Drawing.Size(580, 21);
            this.txtDbConnect.TabIndex = 3;
            this.txtDbConnect.Text = "User ID=scott;Password=tiger;Data Source=oracle92";
            // 
            // txtAnnex
            // 
            this.txtAnnex.Location = new System.Drawing.Point(132, 448);
            this.txtAnnex.Name = "txtAnnex";
            this.txtAnnex.Size = new System.Drawing.Size(580, 21);
            this.txtAnnex.TabIndex = 29;
            this.txtAnnex.Text = "王明";
            this.txtAnnex.WordWrap = false;
            // 
            // radCodeComment
            // 
            this.radCodeComment.AutoSize = true;
            this.radCodeComment.Location = new System.Drawing.Point(7, 474);
            this.radCodeComment.Name = "radCodeComment";
            this.radCodeComment.Size = new System.Drawing.Size(119, 16);
            this.radCodeComment.TabIndex = 30;
            this.radCodeComment.Text = "自定义代码头注释";
            this.radCodeComment.UseVisualStyleBackColor = true;
            this.radCodeComment.Click += new System.EventHandler(this.radCodeComment_CheckedChanged);
            // 
            // radAuthor
            // 
            this.radAuthor.AutoSize = true;
            this.radAuthor.Checked = true;
            this.radAuthor.Location = new System.Drawing.Point(7, 450);
            this.radAuthor.Name = "radAuthor";
            this.radAuthor.Size = new System.Drawing.Size(47, 16);
            this.radAuthor.TabIndex = 28;
            this.radAuthor.TabStop = true;
            this.radAuthor.Text = "作者";
            this.radAuthor.UseVisualStyleBackColor = true;
            this.radAuthor.Click += new System.EventHandler(this.radAuthor_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 153);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 12);
            this.label4.TabIndex = 22;
            this.label4.Text = "代码命名空间:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 129);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 12);
            this.label1.TabIndex = 23;
            this.label1.Text = "代码文件输出目录:";
            // 
            // txtNamespace
            // 
            this.txtNamespace.Location = new System.Drawing.Point(132, 149);
            this.txtNamespace.Name = "txtNamespace";
            this.txtNamespace.Size = new System.Drawing.Size(580, 21);
            this.txtNamespace.TabIndex = 12;
            this.txtNamespace.Text = "SampleCo.Entity.Common";
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(132, 125);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(580, 21);
            this.txtFilePath.TabIndex = 10;
            this.txtFilePath.Text = "E:\\Entity";
            // 
            // lbtnGenerateCode
            // 
            this.lbtnGenerateCode.Location = new System.Drawing.Point(273, 512);
            this.lbtnGenerateCode.Name = "lbtnGenerateCode";
            this.lbtnGenerateCode.Size = new System.Drawing.Size(118, 23);
            this.lbtnGenerateCode.TabIndex = 31;
            this.lbtnGenerateCode.Text = "生成代码";
            this.lbtnGenerateCode.UseVisualStyleBackColor = true;
            this.lbtnGenerateCode.Click += new System.EventHandler(this.lbtnGenerateCode_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 12);
            this.label8.TabIndex = 40;
            this.label8.Text = "数据库类型:";
            // 
            // cmbDbType
            // 
            this.cmbDbType.DropDownHeight = 200;
            this.cmbDbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDbType.DropDownWidth = 160;
            this.cmbDbType.FormattingEnabled = true;
            this.cmbDbType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbDbType.IntegralHeight = false;
            this.cmbDbType.Items.AddRange(new object[] {
            "Oracle",
            "SqlServer2000",
            "SqlServer2005_2008",
            "Access",
            "MySQL",
            "Sybase",
            "SQLite",
            "DB2",
            "OleDb",
            "PostgreSQL",
            "DM(达梦)",
            "PowerDesigner",
            "Custom(自定义)"});
            this.cmbDbType.Location = new System.Drawing.Point(132, 28);
            this.cmbDbType.MaxDropDownItems = 20;
            this.cmbDbType.Name = "cmbDbType";
            this.cmbDbType.Size = new System.Drawing.Size(180, 20);
            this.cmbDbType.TabIndex = 1;
            this.cmbDbType.SelectedIndexChanged += new System.EventHandler(this.cmbDbType_SelectedIndexChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.历史版本ToolStripMenuItem,
            this.软件相关ToolStripMenuItem,
            this.帮助ToolStripMenuItem,
            this.增值推广ToolStripMenuItem,
            this.状态栏推广ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(820, 25);
            this.menuStrip1.TabIndex = 44;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 历史版本ToolStripMenuItem
            // 
            this.历史版本ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.版本10ToolStripMenuItem,
            this.版本20ToolStripMenuItem,
            this.版本30ToolStripMenuItem,
            this.版本31ToolStripMenuItem,
            this.版本32ToolStripMenuItem,
            this.版本35ToolStripMenuItem,
            this.版本40ToolStripMenuItem,
            this.版本41ToolStripMenuItem,
            this.版本42ToolStripMenuItem,
            this.版本43ToolStripMenuItem});
            this.历史版本ToolStripMenuItem.Name = "历史版本ToolStripMenuItem";
            this.历史版本ToolStripMenuItem.Size = new System.Drawing.Size(82, 21);
            this.历史版本ToolStripMenuItem.Text = "历史版本(&L)";
            this.历史版本ToolStripMenuItem.ToolTipText = "历史版本";
            // 
            // 版本10ToolStripMenuItem
            // 
            this.版本10ToolStripMenuItem.Name = "版本10ToolStripMenuItem";
            this.版本10ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.版本10ToolStripMenuItem.Text = "版本1.0";
            this.版本10ToolStripMenuItem.ToolTipText = "版本1.0";
            this.版本10ToolStripMenuItem.Click += new System.EventHandler(this.版本10ToolStripMenuItem_Click);
            // 
            // 版本20ToolStripMenuItem
            // 
            this.版本20ToolStripMenuItem.Name = "版本20ToolStripMenuItem";
            this.版本20ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.版本20ToolStripMenuItem.Text = "版本2.0";
            this.版本20ToolStripMenuItem.ToolTipText = "版本2.0";
            this.版本20ToolStripMenuItem.Click += new System.EventHandler(this.版本20ToolStripMenuItem_Click);
            // 
            // 版本30ToolStripMenuItem
            // 
            this.版本30ToolStripMenuItem.Name = "版本30ToolStripMenuItem";
            this.版本30ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.版本30ToolStripMenuItem.Text = "版本3.0";
            this.版本30ToolStripMenuItem.ToolTipText = "版本3.0";
            this.版本30ToolStripMenuItem.Click += new System.EventHandler(this.版本30ToolStripMenuItem_Click);
            // 
            // 版本31ToolStripMenuItem
            // 
            this.版本31ToolStripMenuItem.Name = "版本31ToolStripMenuItem";
            this.版本31ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.版本31ToolStripMenuItem.Text = "版本3.1";
            this.版本31ToolStripMenuItem.ToolTipText = "版本3.1";
            this.版本31ToolStripMenuItem.Click += new System.EventHandler(this.版本31ToolStripMenuItem_Click);
            // 
            // 版本32ToolStripMenuItem
            // 
            this.版本32ToolStripMenuItem.Name = "版本32ToolStripMenuItem";
            this.版本32ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.版本32ToolStripMenuItem.Text = "版本3.2";
            this.版本32ToolStripMenuItem.ToolTipText = "版本3.2";
            this.版本32ToolStripMenuItem.Click += new System.EventHandler(this.版本32ToolStripMenuItem_Click);
            // 
            // 版本35ToolStripMenuItem
            // 
            this.版本35ToolStripMenuItem.Name = "版本35ToolStripMenuItem";
            this.版本35ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.版本35ToolStripMenuItem.Text = "版本3.5";
            this.版本35ToolStripMenuItem.ToolTipText = "版本3.5";
            this.版本35ToolStripMenuItem.Click += new System.EventHandler(this.版本35ToolStripMenuItem_Click);
            // 
            // 版本40ToolStripMenuItem
            // 
            this.版本40ToolStripMenuItem.Name = "版本40ToolStripMenuItem";
            this.版本40ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.版本40ToolStripMenuItem.Text = "版本4.0";
            this.版本40ToolStripMenuItem.ToolTipText = "版本4.0";
            this.版本40ToolStripMenuItem.Click += new System.EventHandler(this.版本40ToolStripMenuItem_Click);
            // 
            // 版本41ToolStripMenuItem
            // 
            this.版本41ToolStripMenuItem.Name = "版本41ToolStripMenuItem";
            this.版本41ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.版本41ToolStripMenuItem.Text = "版本4.1";
            this.版本41ToolStripMenuItem.ToolTipText = "版本4.1";
            this.版本41ToolStripMenuItem.Click += new System.EventHandler(this.版本41ToolStripMenuItem_Click);
            // 
            // 版本42ToolStripMenuItem
            // 
            this.版本42ToolStripMenuItem.Name = "版本42ToolStripMenuItem";
            this.版本42ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.版本42ToolStripMenuItem.Text = "版本4.2";
            this.版本42ToolStripMenuItem.ToolTipText = "版本4.2";
            this.版本42ToolStripMenuItem.Click += new System.EventHandler(this.版本42ToolStripMenuItem_Click);
            // 
            // 版本43ToolStripMenuItem
            // 
            this.版本43ToolStripMenuItem.Name = "版本43ToolStripMenuItem";
            this.版本43ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.版本43ToolStripMenuItem.Text = "版本4.3";
            this.版本43ToolStripMenuItem.Click += new System.EventHandler(this.版本43ToolStripMenuItem_Click);
            // 
            // 软件相关ToolStripMenuItem
            // 
            this.软件相关ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.配置信息存档ToolStripMenuItem1,
            this.toolStripMenuItem4,
            this.所有软件ToolStripMenuItem,
            this.EntitysCodeGenerate介绍toolStripMenuItem,
            this.entitysCodeGenerate本地介绍ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.插值法与最小二乘法曲线拟合ToolStripMenuItem,
            this.矩阵的特征值及特征向量的计算ToolStripMenuItem,
            this.线性方程组的数值解法ToolStripMenuItem,
            this.非线性方程的数值解法ToolStripMenuItem,
            this.解方程软件ToolStripMenuItem,
            this.数值微积分ToolStripMenuItem,
            this.常微分方程的数值解法ToolStripMenuItem});
            this.软件相关ToolStripMenuItem.Name = "软件相关ToolStripMenuItem";
            this.软件相关ToolStripMenuItem.Size = new System.Drawing.Size(84, 21);
            this.软件相关ToolStripMenuItem.Text = "软件相关(&C)";
            this.软件相关ToolStripMenuItem.ToolTipText = "软件相关";
            // 
            // 配置信息存档ToolStripMenuItem1
            // 
            this.配置信息存档ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出存档ToolStripMenuItem,
            this.导入存档ToolStripMenuItem1});
            this.配置信息存档ToolStripMenuItem1.Name = "配置信息存档ToolStripMenuItem1";
            this.配置信息存档ToolStripMenuItem1.Size = new System.Drawing.Size(245, 22);
            this.配置信息存档ToolStripMenuItem1.Text = "配置信息存档";
            // 
            // 导出存档ToolStripMenuItem
            // 
            this.导出存档ToolStripMenuItem.Name = "导出存档ToolStripMenuItem";
            this.导出存档ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.导出存档ToolStripMenuItem.Text = "导出存档";
            this.导出存档ToolStripMenuItem.ToolTipText = "导出配置信息";
            this.导出存档ToolStripMenuItem.Click += new System.EventHandler(this.存档ToolStripMenuItem_Click);
            // 
            // 导入存档ToolStripMenuItem1
            // 
            this.导入存档ToolStripMenuItem1.Name = "导入存档ToolStripMenuItem1";
            this.导入存档ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.导入存档ToolStripMenuItem1.Text = "导入存档";
            this.导入存档ToolStripMenuItem1.ToolTipText = "导入配置信息";
            this.导入存档ToolStripMenuItem1.Click += new System.EventHandler(this.导入存档ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(242, 6);
            // 
            // 所有软件ToolStripMenuItem
            // 
            this.所有软件ToolStripMenuItem.Name = "所有软件ToolStripMenuItem";
            this.所有软件ToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.所有软件ToolStripMenuItem.Text = "所有软件";
            this.所有软件ToolStripMenuItem.ToolTipText = "所有软件\r\nhttp://author-blog.example";
            this.所有软件ToolStripMenuItem.Click += new System.EventHandler(this.所有软件ToolStripMenuItem_Click);
            // 
            // EntitysCodeGenerate介绍toolStripMenuItem
            // 
            this.EntitysCodeGenerate介绍toolStripMenuItem.Name = "EntitysCodeGenerate介绍toolStripMenuItem";
            this.EntitysCodeGenerate介绍toolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.EntitysCodeGenerate介绍toolStripMenuItem.Text = "EntitysCodeGenerate在线介绍";
            this.EntitysCodeGenerate介绍toolStripMenuItem.ToolTipText = "VB/C#.Net实体代码生成工具(EntitysCodeGenerate)【ECG】网上介绍";
            this.EntitysCodeGenerate介绍toolStripMenuItem.Click += new System.EventHandler(this.EntitysCodeGenerate介绍toolStripMenuItem_Click);
            // 
            // entitysCodeGenerate本地介绍ToolStripMenuItem
            // 
            this.entitysCodeGenerate本地介绍ToolStripMenuItem.Name = "entitysCodeGenerate本地介绍ToolStripMenuItem";
            this.entitysCodeGenerate本地介绍ToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.entitysCodeGenerate本地介绍ToolStripMenuItem.Text = "EntitysCodeGenerate本地介绍";
            this.entitysCodeGenerate本地介绍ToolStripMenuItem.ToolTipText = "VB/C#.Net实体代码生成工具(EntitysCodeGenerate)【ECG】本地介绍(ECG.pdf)";
            this.entitysCodeGenerate本地介绍ToolStripMenuItem.Click += new System.EventHandler(this.entitysCodeGenerate本地介绍ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(242, 6);
            // 
            // 插值法与最小二乘法曲线拟合ToolStripMenuItem
            // 
            this.插值法与最小二乘法曲线拟合ToolStripMenuItem.Name = "插值法与最小二乘法曲线拟合ToolStripMenuItem";
            this.插值法与最小二乘法曲线拟合ToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.插值法与最小二乘法曲线拟合ToolStripMenuItem.Text = "插值法与最小二乘法曲线拟合";
            this.插值法与最小二乘法曲线拟合ToolStripMenuItem.ToolTipText = "插值法与最小二乘法曲线拟合";
            this.插值法与最小二乘法曲线拟合ToolStripMenuItem.Click += new System.EventHandler(this.插值法与最小二乘法曲线拟合ToolStripMenuItem_Click);
            // 
            // 矩阵的特征值及特征向量的计算ToolStripMenuItem
            // 
            this.矩阵的特征值及特征向量的计算ToolStripMenuItem.Name = "矩阵的特征值及特征向量的计算ToolStripMenuItem";
            this.矩阵的特征值及特征向量的计算ToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.矩阵的特征值及特征向量的计算ToolStripMenuItem.Text = "矩阵的特征值及特征向量的计算";
            this.矩阵的特征值及特征向量的计算ToolStripMenuItem.ToolTipText = "矩阵的特征值及特征向量的计算";
            this.矩阵的特征值及特征向量的计算ToolStripMenuItem.Click += new System.EventHandler(this.矩阵的特征值及特征向量的计算ToolStripMenuItem_Click);
            // 
            // 线性方程组的数值解法ToolStripMenuItem
            // 
            this.线性方程组的数值解法ToolStripMenuItem.Name = "线性方程组的数值解法ToolStripMenuItem";
            this.线性方程组的数值解法ToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.线性方程组的数值解法ToolStripMenuItem.Text = "线性方程组的数值解法";
            this.线性方程组的数值解法ToolStripMenuItem.ToolTipText = "线性方程组的数值解法";
            this.线性方程组的数值解法ToolStripMenuItem.Click += new System.EventHandler(this.线性方程组的数值解法ToolStripMenuItem_Click);
            // 
            // 非线性方程的数值解法ToolStripMenuItem
            // 
            this.非线性方程的数值解法ToolStripMenuItem.Name = "非线性方程的数值解法ToolStripMenuItem";
            this.非线性方程的数值解法ToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.非线性方程的数值解法ToolStripMenuItem.Text = "非线性方程的数值解法";
            this.非线性方程的数值解法ToolStripMenuItem.ToolTipText = "非线性方程的数值解法";
            this.非线性方程的数值解法ToolStripMenuItem.Click += new System.EventHandler(this.非线性方程的数值解法ToolStripMenuItem_Click);
            // 
            // 解方程软件ToolStripMenuItem
            // 
            this.解方程软件ToolStripMenuItem.Name = "解方程软件ToolStripMenuItem";
            this.解方程软件ToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.解方程软件ToolStripMenuItem.Text = "解方程软件";
            this.解方程软件ToolStripMenuItem.ToolTipText = "解方程软件";
            this.解方程软件ToolStripMenuItem.Click += new System.EventHandler(this.解方程软件ToolStripMenuItem_Click);
            // 
            // 数值微积分ToolStripMenuItem
            // 
            this.数值微积分ToolStripMenuItem.Name = "数值微积分ToolStripMenuItem";
            this.数值微积分ToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.数值微积分ToolStripMenuItem.Text = "数值微积分";
            this.数值微积分ToolStripMenuItem.ToolTipText = "数值微积分";
            this.数值微积分ToolStripMenuItem.Click += new System.EventHandler(this.数值微积分ToolStripMenuItem_Click);
            // 
            // 常微分方程的数值解法ToolStripMenuItem
            // 
            this.常微分方程的数值解法ToolStripMenuItem.Name = "常微分方程的数值解法ToolStripMenuItem";
            this.常微分方程的数值解法ToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.常微分方程的数值解法ToolStripMenuItem.Text = "常微分方程的数值解法";
            this.常微分方程的数值解法ToolStripMenuItem.ToolTipText = "常微分方程的数值解法";
            this.常微分方程的数值解法ToolStripMenuItem.Click += new System.EventHandler(this.常微分方程的数值解法ToolStripMenuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.配置信息存档ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.示例代码ToolStripMenuItem,
            this.toolStripSeparator3,
            this.代码配置说明ToolStripMenuItem,
            this.systemDatabasechmToolStripMenuItem,
            this.使用帮助ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.问题反馈ToolStripMenuItem,
            this.toolStripSeparator2,
            this.注册ToolStripMenuItem,
            this.toolStripSeparator4,
            this.关于ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(61, 21);
            this.帮助ToolStripMenuItem.Text = "帮助(&H)";
            this.帮助ToolStripMenuItem.ToolTipText = "帮助";
            // 
            // 配置信息存档ToolStripMenuItem
            // 
            this.配置信息存档ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.存档ToolStripMenuItem,
            this.导入存档ToolStripMenuItem});
            this.配置信息存档ToolStripMenuItem.Name = "配置信息存档ToolStripMenuItem";
            this.配置信息存档ToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.配置信息存档ToolStripMenuItem.Text = "配置信息存档";
            // 
            // 存档ToolStripMenuItem
            // 
            this.存档ToolStripMenuItem.Name = "存档ToolStripMenuItem";
            this.存档ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.存档ToolStripMenuItem.Text = "存档";
            this.存档ToolStripMenuItem.ToolTipText = "请使用：软件相关->配置信息存档->导出存档";
            // 
            // 导入存档ToolStripMenuItem
            // 
            this.导入存档ToolStripMenuItem.Name = "导入存档ToolStripMenuItem";
            this.导入存档ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.导入存档ToolStripMenuItem.Text = "导入存档";
            this.导入存档ToolStripMenuItem.ToolTipText = "请使用：软件相关->配置信息存档->导入存档";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(199, 6);
            // 
            // 示例代码ToolStripMenuItem
            // 
            this.示例代码ToolStripMenuItem.Name = "示例代码ToolStripMenuItem";
            this.示例代码ToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.示例代码ToolStripMenuItem.Text = "示例代码";
            this.示例代码ToolStripMenuItem.ToolTipText = "示例代码";
            this.示例代码ToolStripMenuItem.Click += new System.EventHandler(this.示例代码ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(199, 6);
            // 
            // 代码配置说明ToolStripMenuItem
            // 
            this.代码配置说明ToolStripMenuItem.Name = "代码配置说明ToolStripMenuItem";
            this.代码配置说明ToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.代码配置说明ToolStripMenuItem.Text = "代码配置说明";
            this.代码配置说明ToolStripMenuItem.ToolTipText = "代码配置说明";
            this.代码配置说明ToolStripMenuItem.Click += new System.EventHandler(this.代码配置说明ToolStripMenuItem_Click);
            // 
            // systemDatabasechmToolStripMenuItem
            // 
            this.systemDatabasechmToolStripMenuItem.Name = "systemDatabasechmToolStripMenuItem";
            this.systemDatabasechmToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.systemDatabasechmToolStripMenuItem.Text = "System.Database.chm";
            this.systemDatabasechmToolStripMenuItem.ToolTipText = "System.Database.chm";
            this.systemDatabasechmToolStripMenuItem.Click += new System.EventHandler(this.systemDatabasechmToolStripMenuItem_Click);
            // 
            // 使用帮助ToolStripMenuItem
            // 
            this.使用帮助ToolStripMenuItem.Name = "使用帮助ToolStripMenuItem";
            this.使用帮助ToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.使用帮助ToolStripMenuItem.Text = "使用帮助";
            this.使用帮助ToolStripMenuItem.ToolTipText = "使用帮助(ECG.pdf)";
            this.使用帮助ToolStripMenuItem.Click += new System.EventHandler(this.使用帮助ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(199, 6);
            // 
            // 问题反馈ToolStripMenuItem
            // 
            this.问题反馈ToolStripMenuItem.Name = "问题反馈ToolStripMenuItem";
            this.问题反馈ToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.问题反馈ToolStripMenuItem.Text = "问题反馈";
            this.问题反馈ToolStripMenuItem.ToolTipText = "信息/问题反馈";
            this.问题反馈ToolStripMenuItem.Click += new System.EventHandler(this.问题反馈ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(199, 6);
            // 
            // 注册ToolStripMenuItem
            // 
            this.注册ToolStripMenuItem.Name = "注册ToolStripMenuItem";
            this.注册ToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.注册ToolStripMenuItem.Text = "注册产品(&R)";
            this.注册ToolStripMenuItem.Click += new System.EventHandler(this.注册ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(199, 6);
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.关于ToolStripMenuItem.Text = "关于(&A)";
            this.关于ToolStripMenuItem.ToolTipText = "关于";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);
            // 
            // 增值推广ToolStripMenuItem
            // 
            this.增值推广ToolStripMenuItem.Name = "增值推广ToolStripMenuItem";
            this.增值推广ToolStripMenuItem.Size = new System.Drawing.Size(59, 21);
            this.增值推广ToolStripMenuItem.Text = "推广(&T)";
            // 
            // 状态栏推广ToolStripMenuItem
            // 
            this.状态栏推广ToolStripMenuItem.Name = "状态栏推广ToolStripMenuItem";
            this.状态栏推广ToolStripMenuItem.Size = new System.Drawing.Size(71, 21);
            this.状态栏推广ToolStripMenuItem.Text = "再推广(&Z)";
            // 
            // lnkLableMyWebSite
            // 
            this.lnkLableMyWebSite.AutoSize = true;
            this.lnkLableMyWebSite.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkLableMyWebSite.Location = new System.Drawing.Point(132, 574);
            this.lnkLableMyWebSite.Name = "lnkLableMyWebSite";
            this.lnkLableMyWebSite.Size = new System.Drawing.Size(27, 11);
            this.lnkLableMyWebSite.TabIndex = 0;
            this.lnkLableMyWebSite.TabStop = true;
            this.lnkLableMyWebSite.Text = "百度";
            this.lnkLableMyWebSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLableMyWebSite_LinkClicked);
            // 
            // lnkLableBlog3
            // 
            this.lnkLableBlog3.AutoSize = true;
            this.lnkLableBlog3.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkLableBlog3.Location = new System.Drawing.Point(241, 574);
            this.lnkLableBlog3.Name = "lnkLableBlog3";
            this.lnkLableBlog3.Size = new System.Drawing.Size(29, 11);
            this.lnkLableBlog3.TabIndex = 0;
            this.lnkLableBlog3.TabStop = true;
            this.lnkLableBlog3.Text = "eNet";
            this.lnkLableBlog3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLableBlog3_LinkClicked);
            // 
            // lnkLableBlog2
            // 
            this.lnkLableBlog2.AutoSize = true;
            this.lnkLableBlog2.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkLableBlog2.Location = new System.Drawing.Point(207, 574);
            this.lnkLableBlog2.Name = "lnkLableBlog2";
            this.lnkLableBlog2.Size = new System.Drawing.Size(23, 11);
            this.lnkLableBlog2.TabIndex = 0;
            this.lnkLableBlog2.TabStop = true;
            this.lnkLableBlog2.Text = "163";
            this.lnkLableBlog2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLableBlog2_LinkClicked);
            // 
            // lnkLableBlog1
            // 
            this.lnkLableBlog1.AutoSize = true;
            this.lnkLableBlog1.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkLableBlog1.Location = new System.Drawing.Point(167, 574);
            this.lnkLableBlog1.Name = "lnkLableBlog1";
            this.lnkLableBlog1.Size = new System.Drawing.Size(29, 11);
            this.lnkLableBlog1.TabIndex = 0;
            this.lnkLableBlog1.TabStop = true;
            this.lnkLableBlog1.Text = "CSDN";
            this.lnkLableBlog1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLableBlog1_LinkClicked);
            // 
            // chkEntitys
            // 
            this.chkEntitys.AutoSize = true;
            this.chkEntitys.Checked = true;
            this.chkEntitys.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEntitys.Location = new System.Drawing.Point(132, 191);
            this.chkEntitys.Name = "chkEntitys";
            this.chkEntitys.Size = new System.Drawing.Size(114, 16);
            this.chkEntitys.TabIndex = 15;
            this.chkEntitys.Text = "实体集(Entitys)";
            this.chkEntitys.UseVisualStyleBackColor = true;
            // 
            // chkEntityColumn
            // 
            this.chkEntityColumn.AutoSize = true;
            this.chkEntityColumn.Location = new System.Drawing.Point(253, 191);
            this.chkEntityColumn.Name = "chkEntityColumn";
            this.chkEntityColumn.Size = new System.Drawing.Size(180, 16);
            this.chkEntityColumn.TabIndex = 16;
            this.chkEntityColumn.Text = "实体描述列(EntityColumn类)";
            this.chkEntityColumn.UseVisualStyleBackColor = true;
            // 
            // btnSelectPath
            // 
            this.btnSelectPath.Location = new System.Drawing.Point(713, 124);
            this.btnSelectPath.Name = "btnSelectPath";
            this.btnSelectPath.Size = new System.Drawing.Size(50, 23);
            this.btnSelectPath.TabIndex = 11;
            this.btnSelectPath.Text = "选择";
            this.btnSelectPath.UseVisualStyleBackColor = true;
            this.btnSelectPath.Click += new System.EventHandler(this.btnSelectPath_Click);
            // 
            // btnViewXmlDocFile
            // 
            this.btnViewXmlDocFile.AutoSize = true;
            this.btnViewXmlDocFile.Location = new System.Drawing.Point(767, 74);
            this.btnViewXmlDocFile.Name = "btnViewXmlDocFile";
            this.btnViewXmlDocFile.Size = new System.Drawing.Size(50, 23);
            this.btnViewXmlDocFile.TabIndex = 6;
            this.btnViewXmlDocFile.Text = "查看";
            this.btnViewXmlDocFile.UseVisualStyleBackColor = true;
            this.btnViewXmlDocFile.Click += new System.EventHandler(this.btnViewXmlDocFile_Click);
            // 
            // lbtnGenerateCodePartSelect
            // 
            this.lbtnGenerateCodePartSelect.Location = new System.Drawing.Point(398, 512);
            this.lbtnGenerateCodePartSelect.Name = "lbtnGenerateCodePartSelect";
            this.lbtnGenerateCodePartSelect.Size = new System.Drawing.Size(118, 23);
            this.lbtnGenerateCodePartSelect.TabIndex = 32;
            this.lbtnGenerateCodePartSelect.Text = "选择生成";
            this.lbtnGenerateCodePartSelect.UseVisualStyleBackColor = true;
            this.lbtnGenerateCodePartSelect.Click += new System.EventHandler(this.lbtnGenerateCodePartSelect_Click);
            // 
            // btnViewDbConnectDemo
            // 
            this.btnViewDbConnectDemo.Location = new System.Drawing.Point(313, 27);
            this.btnViewDbConnectDemo.Name = "btnViewDbConnectDemo";
            this.btnViewDbConnectDemo.Size = new System.Drawing.Size(70, 23);
            this.btnViewDbConnectDemo.TabIndex = 2;
            this.btnViewDbConnectDemo.Text = "查看示例";
            this.btnViewDbConnectDemo.UseVisualStyleBackColor = true;
            this.btnViewDbConnectDemo.Click += new System.EventHandler(this.btnViewDbConnectDemo_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 404);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(107, 12);
            this.label9.TabIndex = 54;
            this.label9.Text = "生成代码语言类型:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radLanguageTypeVB);
            this.panel1.Controls.Add(this.radLanguageTypeCSharp);
            this.panel1.Location = new System.Drawing.Point(132, 400);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(256, 23);
            this.panel1.TabIndex = 25;
            // 
            // radLanguageTypeVB
            // 
            this.radLanguageTypeVB.AutoSize = true;
            this.radLanguageTypeVB.Location = new System.Drawing.Point(44, 3);
            this.radLanguageTypeVB.Name = "radLanguageTypeVB";
            this.radLanguageTypeVB.Size = new System.Drawing.Size(35, 16);
            this.radLanguageTypeVB.TabIndex = 26;
            this.radLanguageTypeVB.Text = "VB";
            this.radLanguageTypeVB.UseVisualStyleBackColor = true;
            this.radLanguageTypeVB.Click += new System.EventHandler(this.radLanguageType_Click);
            // 
            // radLanguageTypeCSharp
            // 
            this.radLanguageTypeCSharp.AutoSize = true;
            this.radLanguageTypeCSharp.Checked = true;
            this.radLanguageTypeCSharp.Location = new System.Drawing.Point(6, 3);
            this.radLanguageTypeCSharp.Name = "radLanguageTypeCSharp";
            this.radLanguageTypeCSharp.Size = new System.Drawing.Size(35, 16);
            this.radLanguageTypeCSharp.TabIndex = 25;
            this.radLanguageTypeCSharp.TabStop = true;
            this.radLanguageTypeCSharp.Text = "C#";
            this.radLanguageTypeCSharp.UseVisualStyleBackColor = true;
            this.radLanguageTypeCSharp.Click += new System.EventHandler(this.radLanguageType_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(-1, 440);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(132, 59);
            this.pictureBox1.TabIndex = 56;
            this.pictureBox1.TabStop = false;
            // 
            // chkEntityStaticAttribute
            // 
            this.chkEntityStaticAttribute.AutoSize = true;
            this.chkEntityStaticAttribute.Checked = true;
            this.chkEntityStaticAttribute.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEntityStaticAttribute.Location = new System.Drawing.Point(423, 173);
            this.chkEntityStaticAttribute.Name = "chkEntityStaticAttribute";
            this.chkEntityStaticAttribute.Size = new System.Drawing.Size(180, 16);
            this.chkEntityStaticAttribute.TabIndex = 14;
            this.chkEntityStaticAttribute.Text = "实体静态属性(表字段列信息)";
            this.chkEntityStaticAttribute.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 426);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(107, 12);
            this.label10.TabIndex = 54;
            this.label10.Text = "代码文件编码格式:";
            // 
            // cmbEncoding
            // 
            this.cmbEncoding.FormattingEnabled = true;
            this.cmbEncoding.Items.AddRange(new object[] {
            "UTF-7",
            "UTF-8",
            "UTF-32",
            "Unicode",
            "ASCII",
            "Default",
            "GB2312"});
            this.cmbEncoding.Location = new System.Drawing.Point(132, 425);
            this.cmbEncoding.Name = "cmbEncoding";
            this.cmbEncoding.Size = new System.Drawing.Size(180, 20);
            this.cmbEncoding.TabIndex = 27;
            this.cmbEncoding.Text = "UTF-8";
            // 
            // txtXmlDefaultValuePath
            // 
            this.txtXmlDefaultValuePath.Location = new System.Drawing.Point(132, 100);
            this.txtXmlDefaultValuePath.Name = "txtXmlDefaultValuePath";
            this.txtXmlDefaultValuePath.Size = new System.Drawing.Size(580, 21);
            this.txtXmlDefaultValuePath.TabIndex = 7;
            this.txtXmlDefaultValuePath.Text = "E:\\MySolution\\MySolution\\EntitysCodeGenerate2\\DataTypeDefaultValue.xml";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 104);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(119, 12);
            this.label11.TabIndex = 30;
            this.label11.Tag = "";
            this.label11.Text = "数据类型初始值文件:";
            // 
            // btnGenerateXmlDefaultValue
            // 
            this.btnGenerateXmlDefaultValue.AutoSize = true;
            this.btnGenerateXmlDefaultValue.Location = new System.Drawing.Point(714, 99);
            this.btnGenerateXmlDefaultValue.Name = "btnGenerateXmlDefaultValue";
            this.btnGenerateXmlDefaultValue.Size = new System.Drawing.Size(50, 23);
            this.btnGenerateXmlDefaultValue.TabIndex = 8;
            this.btnGenerateXmlDefaultValue.Text = "生成";
            this.btnGenerateXmlDefaultValue.UseVisualStyleBackColor = true;
            this.btnGenerateXmlDefaultValue.Click += new System.EventHandler(this.btnGenerateXmlDefaultValue_Click);
            // 
            // btnViewXmlDefaultValue
            // 
            this.btnViewXmlDefaultValue.AutoSize = true;
            this.btnViewXmlDefaultValue.Location = new System.Drawing.Point(768, 99);
            this.btnViewXmlDefaultValue.Name = "btnViewXmlDefaultValue";
            this.btnViewXmlDefaultValue.Size = new System.Drawing.Size(50, 23);
            this.btnViewXmlDefaultValue.TabIndex = 9;
            this.btnViewXmlDefaultValue.Text = "查看";
            this.btnViewXmlDefaultValue.UseVisualStyleBackColor = true;
            this.btnViewXmlDefaultValue.Click += new System.EventHandler(this.btnViewXmlDefaultValue_Click);
            // 
            // sfdConfigArchive
            // 
            this.sfdConfigArchive.DefaultExt = "xml";
            this.sfdConfigArchive.Filter = "XML文件(*.xml)|*.xml";
            this.sfdConfigArchive.FileOk += new System.ComponentModel.CancelEventHandler(this.sfdConfigArchive_FileOk);
            // 
            // ofdConfigArchive
            // 
            this.ofdConfigArchive.DefaultExt = "xml";
            this.ofdConfigArchive.Filter = "XML文件(*.xml)|*.xml";
            this.ofdConfigArchive.FileOk += new System.ComponentModel.CancelEventHandler(this.ofdConfigArchive_FileOk);
            // 
            // chkPartial
            // 
            this.chkPartial.AutoSize = true;
            this.chkPartial.Checked = true;
            this.chkPartial.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPartial.Location = new System.Drawing.Point(442, 190);
            this.chkPartial.Name = "chkPartial";
            this.chkPartial.Size = new System.Drawing.Size(84, 16);
            this.chkPartial.TabIndex = 17;
            this.chkPartial.Text = "部分类标示";
            this.chkPartial.UseVisualStyleBackColor = true;
            // 
            // txtColumnPrefix
            // 
            this.txtColumnPrefix.Enabled = false;
            this.txtColumnPrefix.Location = new System.Drawing.Point(132, 232);
            this.txtColumnPrefix.Name = "txtColumnPrefix";
            this.txtColumnPrefix.Size = new System.Drawing.Size(180, 21);
            this.txtColumnPrefix.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 236);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 12);
            this.label2.TabIndex = 34;
            this.label2.Text = "实体属性列前缀:";
            // 
            // txtColumnPostfix
            // 
            this.txtColumnPostfix.Enabled = false;
            this.txtColumnPostfix.Location = new System.Drawing.Point(530, 232);
            this.txtColumnPostfix.Name = "txtColumnPostfix";
            this.txtColumnPostfix.Size = new System.Drawing.Size(180, 21);
            this.txtColumnPostfix.TabIndex = 21;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(405, 236);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(95, 12);
            this.label12.TabIndex = 35;
            this.label12.Text = "实体属性列后缀:";
            // 
            // lnkLblDownloadSky
            // 
            this.lnkLblDownloadSky.AutoSize = true;
            this.lnkLblDownloadSky.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkLblDownloadSky.Location = new System.Drawing.Point(341, 574);
            this.lnkLblDownloadSky.Name = "lnkLblDownloadSky";
            this.lnkLblDownloadSky.Size = new System.Drawing.Size(49, 11);
            this.lnkLblDownloadSky.TabIndex = 0;
            this.lnkLblDownloadSky.TabStop = true;
            this.lnkLblDownloadSky.Text = "天空下载";
            this.lnkLblDownloadSky.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblDownloadSky_LinkClicked);
            // 
            // lnkLblDownloadENet
            // 
            this.lnkLblDownloadENet.AutoSize = true;
            this.lnkLblDownloadENet.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkLblDownloadENet.Location = new System.Drawing.Point(401, 574);
            this.lnkLblDownloadENet.Name = "lnkLblDownloadENet";
            this.lnkLblDownloadENet.Size = new System.Drawing.Size(51, 11);
            this.lnkLblDownloadENet.TabIndex = 0;
            this.lnkLblDownloadENet.TabStop = true;
            this.lnkLblDownloadENet.Text = "eNet下载";
            this.lnkLblDownloadENet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblDownloadENet_LinkClicked);
            // 
            // lnkLblDownloadNewhua
            // 
            this.lnkLblDownloadNewhua.AutoSize = true;
            this.lnkLblDownloadNewhua.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkLblDownloadNewhua.Location = new System.Drawing.Point(463, 574);
            this.lnkLblDownloadNewhua.Name = "lnkLblDownloadNewhua";
            this.lnkLblDownloadNewhua.Size = new System.Drawing.Size(49, 11);
            this.lnkLblDownloadNewhua.TabIndex = 0;
            this.lnkLblDownloadNewhua.TabStop = true;
            this.lnkLblDownloadNewhua.Text = "华军下载";
            this.lnkLblDownloadNewhua.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblDownloadNewhua_LinkClicked);
            // 
            // lnkLblDownloadDuote
            // 
            this.lnkLblDownloadDuote.AutoSize = true;
            this.lnkLblDownloadDuote.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkLblDownloadDuote.Location = new System.Drawing.Point(523, 574);
            this.lnkLblDownloadDuote.Name = "lnkLblDownloadDuote";
            this.lnkLblDownloadDuote.Size = new System.Drawing.Size(49, 11);
            this.lnkLblDownloadDuote.TabIndex = 0;
            this.lnkLblDownloadDuote.TabStop = true;
            this.lnkLblDownloadDuote.Text = "多特下载";
            this.lnkLblDownloadDuote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblDownloadDuote_LinkClicked);
            // 
            // lnkLblDownloadFeifan
            // 
            this.lnkLblDownloadFeifan.AutoSize = true;
            this.lnkLblDownloadFeifan.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkLblDownloadFeifan.Location = new System.Drawing.Point(583, 574);
            this.lnkLblDownloadFeifan.Name = "lnkLblDownloadFeifan";
            this.lnkLblDownloadFeifan.Size = new System.Drawing.Size(49, 11);
            this.lnkLblDownloadFeifan.TabIndex = 0;
            this.lnkLblDownloadFeifan.TabStop = true;
            this.lnkLblDownloadFeifan.Text = "非凡下载";
            this.lnkLblDownloadFeifan.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblDownloadFeifan_LinkClicked);
            // 
            // lnkLblDownloadAll
            // 
            this.lnkLblDownloadAll.AutoSize = true;
            this.lnkLblDownloadAll.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkLblDownloadAll.Location = new System.Drawing.Point(281, 574);
            this.lnkLblDownloadAll.Name = "lnkLblDownloadAll";
            this.lnkLblDownloadAll.Size = new System.Drawing.Size(49, 11);
            this.lnkLblDownloadAll.TabIndex = 0;
            this.lnkLblDownloadAll.TabStop = true;
            this.lnkLblDownloadAll.Text = "所有软件";
            this.lnkLblDownloadAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblDownloadAll_LinkClicked);
            // 
            // timerShowAD
            // 
            this.timerShowAD.Enabled = true;
            this.timerShowAD.Interval = 10000;
            this.timerShowAD.Tick += new System.EventHandler(this.timerShowAD_Tick);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(4, 538);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(50, 20);
            this.webBrowser1.TabIndex = 57;
            this.webBrowser1.Visible = false;
            // 
            // timerAD_Synch
            // 
            this.timerAD_Synch.Interval = 15000;
            this.timerAD_Synch.Tick += new System.EventHandler(this.timerAD_Synch_Tick);
            // 
            // lnkLblShowAD1
            // 
            this.lnkLblShowAD1.Location = new System.Drawing.Point(517, 32);
            this.lnkLblShowAD1.Name = "lnkLblShowAD1";
            this.lnkLblShowAD1.Size = new System.Drawing.Size(150, 12);
            this.lnkLblShowAD1.TabIndex = 58;
            this.lnkLblShowAD1.TabStop = true;
            this.lnkLblShowAD1.Text = "作者博客";
            this.lnkLblShowAD1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkLblShowAD1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblShowAD_LinkClicked);
            // 
            // lnkLblShowAD2
            // 
            this.lnkLblShowAD2.Location = new System.Drawing.Point(670, 32);
            this.lnkLblShowAD2.Name = "lnkLblShowAD2";
            this.lnkLblShowAD2.Size = new System.Drawing.Size(150, 12);
            this.lnkLblShowAD2.TabIndex = 59;
            this.lnkLblShowAD2.TabStop = true;
            this.lnkLblShowAD2.Text = "所有作品";
            this.lnkLblShowAD2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkLblShowAD2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblShowAD2_LinkClicked);
            // 
            // tipShowAD1
            // 
            this.tipShowAD1.IsBalloon = true;
            // 
            // tipShowAD2
            // 
            this.tipShowAD2.IsBalloon = true;
            // 
            // tipShowAD3
            // 
            this.tipShowAD3.IsBalloon = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 592);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(820, 22);
            this.statusStrip1.TabIndex = 61;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // txtImpNamespace
            // 
            this.txtImpNamespace.Location = new System.Drawing.Point(0, 0);
            this.txtImpNamespace.Multiline = true;
            this.txtImpNamespace.Name = "txtImpNamespace";
            this.txtImpNamespace.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtImpNamespace.Size = new System.Drawing.Size(805, 120);
            this.txtImpNamespace.TabIndex = 22;
            // 
            // txtImpAttributeEntity
            // 
            this.txtImpAttributeEntity.Location = new System.Drawing.Point(0, 0);
            this.txtImpAttributeEntity.Multiline = true;
            this.txtImpAttributeEntity.Name = "txtImpAttributeEntity";
            this.txtImpAttributeEntity.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtImpAttributeEntity.Size = new System.Drawing.Size(805, 120);
            this.txtImpAttributeEntity.TabIndex = 23;
            this.txtImpAttributeEntity.Text = "    [Serializable]";
            // 
            // txtImpAttributeEntityColumn
            // 
            this.txtImpAttributeEntityColumn.Location = new System.Drawing.Point(0, 0);
            this.txtImpAttributeEntityColumn.Multiline = true;
            this.txtImpAttributeEntityColumn.Name = "txtImpAttributeEntityColumn";
            this.txtImpAttributeEntityColumn.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtImpAttributeEntityColumn.Size = new System.Drawing.Size(805, 120);
            this.txtImpAttributeEntityColumn.TabIndex = 24;
            // 
            // txtImpEntityMethod
            // 
            this.txtImpEntityMethod.Location = new System.Drawing.Point(0, 0);
            this.txtImpEntityMethod.Multiline = true;
            this.txtImpEntityMethod.Name = "txtImpEntityMethod";
            this.txtImpEntityMethod.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtImpEntityMethod.Size = new System.Drawing.Size(805, 120);
            this.txtImpEntityMethod.TabIndex = 64;
            // 
            // txtImpEntitysMethod
            // 
            this.txtImpEntitysMethod.Location = new System.Drawing.Point(0, 0);
            this.txtImpEntitysMethod.Multiline = true;
            this.txtImpEntitysMethod.Name = "txtImpEntitysMethod";
            this.txtImpEntitysMethod.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtImpEntitysMethod.Size = new System.Drawing.Size(805, 120);
            this.txtImpEntitysMethod.TabIndex = 66;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Location = new System.Drawing.Point(7, 256);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(810, 142);
            this.tabControl1.TabIndex = 68;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtImpNamespace);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(802, 116);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "导入的命名空间";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtImpAttributeEntity);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(802, 116);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "导入的实体特性";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.txtImpAttributeEntityColumn);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(802, 116);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "导入的属性特性";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.txtImpEntityMethod);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(802, 116);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "自定义实体方法";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.txtImpEntitysMethod);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(802, 116);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "自定义实体集方法";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.txtImpAttributeEntitys);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(802, 116);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "导入实体集特性";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // txtImpAttributeEntitys
            // 
            this.txtImpAttributeEntitys.Location = new System.Drawing.Point(0, 0);
            this.txtImpAttributeEntitys.Multiline = true;
            this.txtImpAttributeEntitys.Name = "txtImpAttributeEntitys";
            this.txtImpAttributeEntitys.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtImpAttributeEntitys.Size = new System.Drawing.Size(805, 120);
            this.txtImpAttributeEntitys.TabIndex = 24;
            this.txtImpAttributeEntitys.Text = "    [Serializable]";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.textBox1);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(802, 116);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "使用说明";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(805, 120);
            this.textBox1.TabIndex = 67;
            this.textBox1.Text = "导入的实体特性/自定义实体方法/自定义实体集方法/导入实体集特性\r\n占位符：<%TableName%><%EntityName%>\r\n\r\n导入的属性特性\r\n占位符：<%TableColumnName%><%EntityAttributeName%>" +
                "\r\n";
            // 
            // chkSchema
            // 
            this.chkSchema.AutoSize = true;
            this.chkSchema.Location = new System.Drawing.Point(532, 190);
            this.chkSchema.Name = "chkSchema";
            this.chkSchema.Size = new System.Drawing.Size(84, 16);
            this.chkSchema.TabIndex = 69;
            this.chkSchema.Text = "表模式标示";
            this.chkSchema.UseVisualStyleBackColor = true;
            // 
            // EntitysCodeGenerate4_4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 614);
            this.Controls.Add(this.chkSchema);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.lnkLblShowAD2);
            this.Controls.Add(this.lnkLblShowAD1);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.chkPartial);
            this.Controls.Add(this.cmbEncoding);
            this.Controls.Add(this.chkEntityStaticAttribute);
            this.Controls.Add(this.radCodeComment);
            this.Controls.Add(this.radAuthor);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnViewDbConnectDemo);
            this.Controls.Add(this.btnViewXmlDefaultValue);
            this.Controls.Add(this.btnViewXmlDocFile);
            this.Controls.Add(this.btnSelectPath);
            this.Controls.Add(this.chkEntityColumn);
            this.Controls.Add(this.chkEntitys);
            this.Controls.Add(this.lnkLableMyWebSite);
            this.Controls.Add(this.lnkLblDownloadFeifan);
            this.Controls.Add(this.lnkLblDownloadDuote);
            this.Controls.Add(this.lnkLblDownloadNewhua);
            this.Controls.Add(this.lnkLblDownloadENet);
            this.Controls.Add(this.lnkLblDownloadAll);
            this.Controls.Add(this.lnkLblDownloadSky);
            this.Controls.Add(this.lnkLableBlog3);
            this.Controls.Add(this.lnkLableBlog2);
            this.Controls.Add(this.lnkLableBlog1);
            this.Controls.Add(this.cmbDbType);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.chkORMap);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnGenerateXmlDefaultValue);
            this.Controls.Add(this.btnGenerateXmlDocFile);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtColumnPostfix);
            this.Controls.Add(this.txtEntityPostfix);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtColumnPrefix);
            this.Controls.Add(this.txtEntityPrefix);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblConnectStr);
            this.Controls.Add(this.txtXmlDefaultValuePath);
            this.Controls.Add(this.txtXmlDocFilePath);
            this.Controls.Add(this.txtDbConnect);
            this.Controls.Add(this.txtAnnex);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNamespace);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.lbtnGenerateCodePartSelect);
            this.Controls.Add(this.lbtnGenerateCode);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "EntitysCodeGenerate4_4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VB/C#.Net实体代码生成工具(EntitysCodeGenerate)";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
	}
}
