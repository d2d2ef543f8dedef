using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EntitysCodeGenerate
{
	/// <summary>
	/// ECG工具的主窗体类
	/// </summary>
	public partial class EntitysCodeGenerate4_1 : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox chkORMap;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnGenerateXmlDocFile;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtEntityPostfix;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtEntityPrefix;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtXmlDocFilePath;
        private System.Windows.Forms.TextBox txtDbConnect;
        private System.Windows.Forms.TextBox txtAnnex;
        private System.Windows.Forms.RadioButton radCodeComment;
        private System.Windows.Forms.RadioButton radAuthor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNamespace;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Button lbtnGenerateCode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbDbType;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 历史版本ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 版本10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 版本20ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 操作说明ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systemDatabasechmToolStripMenuItem;
        private System.Windows.Forms.LinkLabel lnkLableMyWebSite;
        private System.Windows.Forms.LinkLabel lnkLableBlog3;
        private System.Windows.Forms.LinkLabel lnkLableBlog2;
        private System.Windows.Forms.LinkLabel lnkLableBlog1;
        private System.Windows.Forms.ToolStripMenuItem 版本30ToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkEntitys;
        private System.Windows.Forms.CheckBox chkEntityColumn;
        private System.Windows.Forms.Button btnSelectPath;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ToolStripMenuItem 版本31ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 软件相关ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 解方程软件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 线性方程组的数值解法ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 非线性方程的数值解法ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 插值法与最小二乘法曲线拟合ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 矩阵的特征值及特征向量的计算ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 数值微积分ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 常微分方程的数值解法ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem entitysCodeGenerateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EntitysCodeGenerate介绍toolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 友情推荐ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 版本32ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 示例代码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 问题反馈ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Button btnViewXmlDocFile;
        private System.Windows.Forms.Button lbtnGenerateCodePartSelect;
        private System.Windows.Forms.Button btnViewDbConnectDemo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radLanguageTypeVB;
        private System.Windows.Forms.RadioButton radLanguageTypeCSharp;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem 版本35ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 版本40ToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkEntityStaticAttribute;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbEncoding;
        private System.Windows.Forms.ToolStripMenuItem 使用帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 注册ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntitysCodeGenerate4_1));
            this.chkORMap = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnGenerateXmlDocFile = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtEntityPostfix = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEntityPrefix = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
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
            this.软件相关ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.entitysCodeGenerateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EntitysCodeGenerate介绍toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.友情推荐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.解方程软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.线性方程组的数值解法ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.非线性方程的数值解法ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.插值法与最小二乘法曲线拟合ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.矩阵的特征值及特征向量的计算ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数值微积分ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.常微分方程的数值解法ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.示例代码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.操作说明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemDatabasechmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.使用帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.问题反馈ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.注册ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // chkORMap
            // 
            this.chkORMap.AutoSize = true;
            this.chkORMap.Checked = true;
            this.chkORMap.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkORMap.Location = new System.Drawing.Point(132, 150);
            this.chkORMap.Name = "chkORMap";
            this.chkORMap.Size = new System.Drawing.Size(306, 16);
            this.chkORMap.TabIndex = 39;
            this.chkORMap.Text = "生成简单常用数据库操作(勾选生成,否则只生成实体)";
            this.chkORMap.UseVisualStyleBackColor = true;
            this.chkORMap.Click += new System.EventHandler(this.chkORMap_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 150);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 12);
            this.label7.TabIndex = 38;
            this.label7.Text = "生成实体选项:";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(132, 382);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(565, 23);
            this.progressBar1.TabIndex = 37;
            this.progressBar1.Visible = false;
            // 
            // btnGenerateXmlDocFile
            // 
            this.btnGenerateXmlDocFile.AutoSize = true;
            this.btnGenerateXmlDocFile.Location = new System.Drawing.Point(697, 75);
            this.btnGenerateXmlDocFile.Name = "btnGenerateXmlDocFile";
            this.btnGenerateXmlDocFile.Size = new System.Drawing.Size(39, 23);
            this.btnGenerateXmlDocFile.TabIndex = 36;
            this.btnGenerateXmlDocFile.Text = "生成";
            this.btnGenerateXmlDocFile.UseVisualStyleBackColor = true;
            this.btnGenerateXmlDocFile.Click += new System.EventHandler(this.btnGenerateXmlDocFile_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 216);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 12);
            this.label6.TabIndex = 35;
            this.label6.Text = "实体名后缀:";
            // 
            // txtEntityPostfix
            // 
            this.txtEntityPostfix.Enabled = false;
            this.txtEntityPostfix.Location = new System.Drawing.Point(132, 212);
            this.txtEntityPostfix.Name = "txtEntityPostfix";
            this.txtEntityPostfix.Size = new System.Drawing.Size(565, 21);
            this.txtEntityPostfix.TabIndex = 27;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 191);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 12);
            this.label5.TabIndex = 34;
            this.label5.Text = "实体名前缀:";
            // 
            // txtEntityPrefix
            // 
            this.txtEntityPrefix.Enabled = false;
            this.txtEntityPrefix.Location = new System.Drawing.Point(132, 187);
            this.txtEntityPrefix.Name = "txtEntityPrefix";
            this.txtEntityPrefix.Size = new System.Drawing.Size(565, 21);
            this.txtEntityPrefix.TabIndex = 26;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 12);
            this.label3.TabIndex = 30;
            this.label3.Tag = "";
            this.label3.Text = "数据类型映射文件:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 12);
            this.label2.TabIndex = 33;
            this.label2.Text = "数据库连接字符串:";
            // 
            // txtXmlDocFilePath
            // 
            this.txtXmlDocFilePath.Location = new System.Drawing.Point(131, 76);
            this.txtXmlDocFilePath.Name = "txtXmlDocFilePath";
            this.txtXmlDocFilePath.Size = new System.Drawing.Size(565, 21);
            this.txtXmlDocFilePath.TabIndex = 21;
            this.txtXmlDocFilePath.Text = "E:\\MySolution\\MySolution\\EntitysCodeGenerate2\\OracleDbTypeToCSharpType.xml";
            // 
            // txtDbConnect
            // 
            this.txtDbConnect.Location = new System.Drawing.Point(132, 52);
            this.txtDbConnect.Name = "txtDbConnect";
            this.txtDbConnect.Size = new System.Drawing.Size(565, 21);
            this.txtDbConnect.TabIndex = 20;
            this.txtDbConnect.Text = "User ID=scott;Password=tiger;Data Source=oracle92";
            // 
            // txtAnnex
            // 
            this.txtAnnex.Location = new System.Drawing.Point(132, 287);
            this.txtAnnex.Name = "txtAnnex";
            this.txtAnnex.Size = new System.Drawing.Size(565, 21);
            this.txtAnnex.TabIndex = 28;
            this.txtAnnex.Text = "张明";
            this.txtAnnex.WordWrap = false;
            // 
            // radCodeComment
            // 
            this.radCodeComment.AutoSize = true;
            this.radCodeComment.Location = new System.Drawing.Point(7, 313);
            this.radCodeComment.Name = "radCodeComment";
            this.radCodeComment.Size = new System.Drawing.Size(119, 16);
            this.radCodeComment.TabIndex = 31;
            this.radCodeComment.Text = "自定义代码头注释";
            this.radCodeComment.UseVisualStyleBackColor = true;
            this.radCodeComment.Click += new System.EventHandler(this.radCodeComment_CheckedChanged);
            // 
            // radAuthor
            // 
            this.radAuthor.AutoSize = true;
            this.radAuthor.Checked = true;
            this.radAuthor.Location = new System.Drawing.Point(7, 289);
            this.radAuthor.Name = "radAuthor";
            this.radAuthor.Size = new System.Drawing.Size(47, 16);
            this.radAuthor.TabIndex = 29;
            this.radAuthor.TabStop = true;
            this.radAuthor.Text = "作者";
            this.radAuthor.UseVisualStyleBackColor = true;
            this.radAuthor.Click += new System.EventHandler(this.radAuthor_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 12);
            this.label4.TabIndex = 22;
            this.label4.Text = "代码命名空间:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 105);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 12);
            this.label1.TabIndex = 23;
            this.label1.Text = "代码文件输出目录:";
            // 
            // txtNamespace
            // 
            this.txtNamespace.Location = new System.Drawing.Point(131, 126);
            this.txtNamespace.Name = "txtNamespace";
            this.txtNamespace.Size = new System.Drawing.Size(565, 21);
            this.txtNamespace.TabIndex = 25;
            this.txtNamespace.Text = "SelreVik.Entity.Common";
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(131, 101);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(565, 21);
            this.txtFilePath.TabIndex = 24;
            this.txtFilePath.Text = "E:\\TestEntity";
            // 
            // lbtnGenerateCode
            // 
            this.lbtnGenerateCode.Location = new System.Drawing.Point(270, 351);
            this.lbtnGenerateCode.Name = "lbtnGenerateCode";
            this.lbtnGenerateCode.Size = new System.Drawing.Size(118, 23);
            this.lbtnGenerateCode.TabIndex = 32;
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
            this.cmbDbType.DropDownHeight = 126;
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
            "PostgreSQL"});
            this.cmbDbType.Location = new System.Drawing.Point(132, 28);
            this.cmbDbType.MaxDropDownItems = 10;
            this.cmbDbType.Name = "cmbDbType";
            this.cmbDbType.Size = new System.Drawing.Size(160, 20);
            this.cmbDbType.TabIndex = 41;
            this.cmbDbType.SelectedIndexChanged += new System.EventHandler(this.cmbDbType_SelectedIndexChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.历史版本ToolStripMenuItem,
            this.软件相关ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(775, 24);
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
            this.版本40ToolStripMenuItem});
            this.历史版本ToolStripMenuItem.Name = "历史版本ToolStripMenuItem";
            this.历史版本ToolStripMenuItem.Size = new System.Drawing.Size(96, 20);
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
            // 软件相关ToolStripMenuItem
            // 
            this.软件相关ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.entitysCodeGenerateToolStripMenuItem,
            this.EntitysCodeGenerate介绍toolStripMenuItem,
            this.友情推荐ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.解方程软件ToolStripMenuItem,
            this.线性方程组的数值解法ToolStripMenuItem,
            this.非线性方程的数值解法ToolStripMenuItem,
            this.插值法与最小二乘法曲线拟合ToolStripMenuItem,
            this.矩阵的特征值及特征向量的计算ToolStripMenuItem,
            this.数值微积分ToolStripMenuItem,
            this.常微分方程的数值解法ToolStripMenuItem});
            this.软件相关ToolStripMenuItem.Name = "软件相关ToolStripMenuItem";
            this.软件相关ToolStripMenuItem.Size = new System.Drawing.Size(98, 20);
            this.软件相关ToolStripMenuItem.Text = "软件相关(&C)";
            this.软件相关ToolStripMenuItem.ToolTipText = "软件相关";
            // 
            // entitysCodeGenerateToolStripMenuItem
            // 
            this.entitysCodeGenerateToolStripMenuItem.Name = "entitysCodeGenerateToolStripMenuItem";
            this.entitysCodeGenerateToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.entitysCodeGenerateToolStripMenuItem.Text = "EntitysCodeGenerate";
            this.entitysCodeGenerateToolStripMenuItem.ToolTipText = "C#.Net实体代码生成工具(EntitysCodeGenerate)";
            this.entitysCodeGenerateToolStripMenuItem.Click += new System.EventHandler(this.entitysCodeGenerateToolStripMenuItem_Click);
            // 
            // EntitysCodeGenerate介绍toolStripMenuItem
            // 
            this.EntitysCodeGenerate介绍toolStripMenuItem.Name = "EntitysCodeGenerate介绍toolStripMenuItem";
            this.EntitysCodeGenerate介绍toolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.EntitysCodeGenerate介绍toolStripMenuItem.Text = "EntitysCodeGenerate介绍";
            this.EntitysCodeGenerate介绍toolStripMenuItem.ToolTipText = "C#.Net实体代码生成工具(EntitysCodeGenerate)【ECG】介绍";
            this.EntitysCodeGenerate介绍toolStripMenuItem.Click += new System.EventHandler(this.EntitysCodeGenerate介绍toolStripMenuItem_Click);
            // 
            // 友情推荐ToolStripMenuItem
            // 
            this.友情推荐ToolStripMenuItem.Name = "友情推荐ToolStripMenuItem";
            this.友情推荐ToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.友情推荐ToolStripMenuItem.Text = "友情推荐";
            this.友情推荐ToolStripMenuItem.ToolTipText = "友情推荐！点一下！http://blog-two.example";
            this.友情推荐ToolStripMenuItem.Click += new System.EventHandler(this.友情推荐ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(283, 6);
            // 
            // 解方程软件ToolStripMenuItem
            // 
            this.解方程软件ToolStripMenuItem.Name = "解方程软件ToolStripMenuItem";
            this.解方程软件ToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.解方程软件ToolStripMenuItem.Text = "解方程软件";
            this.解方程软件ToolStripMenuItem.ToolTipText = "解方程软件";
            this.解方程软件ToolStripMenuItem.Click += new System.EventHandler(this.解方程软件ToolStripMenuItem_Click);
            // 
            // 线性方程组的数值解法ToolStripMenuItem
            // 
            this.线性方程组的数值解法ToolStripMenuItem.Name = "线性方程组的数值解法ToolStripMenuItem";
            this.线性方程组的数值解法ToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.线性方程组的数值解法ToolStripMenuItem.Text = "线性方程组的数值解法";
            this.线性方程组的数值解法ToolStripMenuItem.ToolTipText = "线性方程组的数值解法";
            this.线性方程组的数值解法ToolStripMenuItem.Click += new System.EventHandler(this.线性方程组的数值解法ToolStripMenuItem_Click);
            // 
            // 非线性方程的数值解法ToolStripMenuItem
            // 
            this.非线性方程的数值解法ToolStripMenuItem.Name = "非线性方程的数值解法ToolStripMenuItem";
            this.非线性方程的数值解法ToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.非线性方程的数值解法ToolStripMenuItem.Text = "非线性方程的数值解法";
            this.非线性方程的数值解法ToolStripMenuItem.ToolTipText = "非线性方程的数值解法";
            this.非线性方程的数值解法ToolStripMenuItem.Click += new System.EventHandler(this.非线性方程的数值解法ToolStripMenuItem_Click);
            // 
            // 插值法与最小二乘法曲线拟合ToolStripMenuItem
            // 
            this.插值法与最小二乘法曲线拟合ToolStripMenuItem.Name = "插值法与最小二乘法曲线拟合ToolStripMenuItem";
            this.插值法与最小二乘法曲线拟合ToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.插值法与最小二乘法曲线拟合ToolStripMenuItem.Text = "插值法与最小二乘法曲线拟合";
            this.插值法与最小二乘法曲线拟合ToolStripMenuItem.ToolTipText = "插值法与最小二乘法曲线拟合";
            this.插值法与最小二乘法曲线拟合ToolStripMenuItem.Click += new System.EventHandler(this.插值法与最小二乘法曲线拟合ToolStripMenuItem_Click);
            // 
            // 矩阵的特征值及特征向量的计算ToolStripMenuItem
            // 
            this.矩阵的特征值及特征向量的计算ToolStripMenuItem.Name = "矩阵的特征值及特征向量的计算ToolStripMenuItem";
            this.矩阵的特征值及特征向量的计算ToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.矩阵的特征值及特征向量的计算ToolStripMenuItem.Text = "矩阵的特征值及特征向量的计算";
            this.矩阵的特征值及特征向量的计算ToolStripMenuItem.ToolTipText = "矩阵的特征值及特征向量的计算";
            this.矩阵的特征值及特征向量的计算ToolStripMenuItem.Click += new System.EventHandler(this.矩阵的特征值及特征向量的计算ToolStripMenuItem_Click);
            // 
            // 数值微积分ToolStripMenuItem
            // 
            this.数值微积分ToolStripMenuItem.Name = "数值微积分ToolStripMenuItem";
            this.数值微积分ToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.数值微积分ToolStripMenuItem.Text = "数值微积分";
            this.数值微积分ToolStripMenuItem.ToolTipText = "数值微积分";
            this.数值微积分ToolStripMenuItem.Click += new System.EventHandler(this.数值微积分ToolStripMenuItem_Click);
            // 
            // 常微分方程的数值解法ToolStripMenuItem
            // 
            this.常微分方程的数值解法ToolStripMenuItem.Name = "常微分方程的数值解法ToolStripMenuItem";
            this.常微分方程的数值解法ToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.常微分方程的数值解法ToolStripMenuItem.Text = "常微分方程的数值解法";
            this.常微分方程的数值解法ToolStripMenuItem.ToolTipText = "常微分方程的数值解法";
            this.常微分方程的数值解法ToolStripMenuItem.Click += new System.EventHandler(this.常微分方程的数值解法ToolStripMenuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.示例代码ToolStripMenuItem,
            this.toolStripSeparator3,
            this.操作说明ToolStripMenuItem,
            this.systemDatabasechmToolStripMenuItem,
            this.使用帮助ToolStripMenuItem,
            this.问题反馈ToolStripMenuItem,
            this.toolStripSeparator2,
            this.注册ToolStripMenuItem,
            this.toolStripSeparator4,
            this.关于ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.帮助ToolStripMenuItem.Text = "帮助(&H)";
            this.帮助ToolStripMenuItem.ToolTipText = "帮助";
            // 
            // 示例代码ToolStripMenuItem
            // 
            this.示例代码ToolStripMenuItem.Name = "示例代码ToolStripMenuItem";
            this.示例代码ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.示例代码ToolStripMenuItem.Text = "示例代码";
            this.示例代码ToolStripMenuItem.ToolTipText = "示例代码";
            this.示例代码ToolStripMenuItem.Click += new System.EventHandler(this.示例代码ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(200, 6);
            // 
            // 操作说明ToolStripMenuItem
            // 
            this.操作说明ToolStripMenuItem.Name = "操作说明ToolStripMenuItem";
            this.操作说明ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.操作说明ToolStripMenuItem.Text = "代码配置说明";
            this.操作说明ToolStripMenuItem.ToolTipText = "代码配置说明";
            this.操作说明ToolStripMenuItem.Click += new System.EventHandler(this.操作说明ToolStripMenuItem_Click);
            // 
            // systemDatabasechmToolStripMenuItem
            // 
            this.systemDatabasechmToolStripMenuItem.Name = "systemDatabasechmToolStripMenuItem";
            this.systemDatabasechmToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.systemDatabasechmToolStripMenuItem.Text = "System.Database.chm";
            this.systemDatabasechmToolStripMenuItem.ToolTipText = "System.Database.chm";
            this.systemDatabasechmToolStripMenuItem.Click += new System.EventHandler(this.systemDatabasechmToolStripMenuItem_Click);
            // 
            // 使用帮助ToolStripMenuItem
            // 
            this.使用帮助ToolStripMenuItem.Name = "使用帮助ToolStripMenuItem";
            this.使用帮助ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.使用帮助ToolStripMenuItem.Text = "使用帮助";
            this.使用帮助ToolStripMenuItem.Click += new System.EventHandler(this.使用帮助ToolStripMenuItem_Click);
            // 
            // 问题反馈ToolStripMenuItem
            // 
            this.问题反馈ToolStripMenuItem.Name = "问题反馈ToolStripMenuItem";
            this.问题反馈ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.问题反馈ToolStripMenuItem.Text = "问题反馈";
            this.问题反馈ToolStripMenuItem.ToolTipText = "问题反馈";
            this.问题反馈ToolStripMenuItem.Click += new System.EventHandler(this.问题反馈ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(200, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // 注册ToolStripMenuItem
            // 
            this.注册ToolStripMenuItem.Name = "注册ToolStripMenuItem";
            this.注册ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.注册ToolStripMenuItem.Text = "注册产品(&R)";
            this.注册ToolStripMenuItem.Visible = false;
            this.注册ToolStripMenuItem.Click += new System.EventHandler(this.注册ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(200, 6);
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.关于ToolStripMenuItem.Text = "关于(&A)";
            this.关于ToolStripMenuItem.ToolTipText = "关于";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);
            // 
            // lnkLableMyWebSite
            // 
            this.lnkLableMyWebSite.AutoSize = true;
            this.lnkLableMyWebSite.Location = new System.Drawing.Point(554, 418);
            this.lnkLableMyWebSite.Name = "lnkLableMyWebSite";
            this.lnkLableMyWebSite.Size = new System.Drawing.Size(53, 12);
            this.lnkLableMyWebSite.TabIndex = 48;
            this.lnkLableMyWebSite.TabStop = true;
            this.lnkLableMyWebSite.Text = "百度    ";
            this.lnkLableMyWebSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLableMyWebSite_LinkClicked);
            // 
            // lnkLableBlog3
            // 
            this.lnkLableBlog3.AutoSize = true;
            this.lnkLableBlog3.Location = new System.Drawing.Point(429, 418);
            this.lnkLableBlog3.Name = "lnkLableBlog3";
            this.lnkLableBlog3.Size = new System.Drawing.Size(53, 12);
            this.lnkLableBlog3.TabIndex = 47;
            this.lnkLableBlog3.TabStop = true;
            this.lnkLableBlog3.Text = "eNet    ";
            this.lnkLableBlog3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLableBlog3_LinkClicked);
            // 
            // lnkLableBlog2
            // 
            this.lnkLableBlog2.AutoSize = true;
            this.lnkLableBlog2.Location = new System.Drawing.Point(301, 418);
            this.lnkLableBlog2.Name = "lnkLableBlog2";
            this.lnkLableBlog2.Size = new System.Drawing.Size(53, 12);
            this.lnkLableBlog2.TabIndex = 46;
            this.lnkLableBlog2.TabStop = true;
            this.lnkLableBlog2.Text = "网易    ";
            this.lnkLableBlog2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLableBlog2_LinkClicked);
            // 
            // lnkLableBlog1
            // 
            this.lnkLableBlog1.AutoSize = true;
            this.lnkLableBlog1.Location = new System.Drawing.Point(197, 418);
            this.lnkLableBlog1.Name = "lnkLableBlog1";
            this.lnkLableBlog1.Size = new System.Drawing.Size(53, 12);
            this.lnkLableBlog1.TabIndex = 45;
            this.lnkLableBlog1.TabStop = true;
            this.lnkLableBlog1.Text = "CSDN    ";
            this.lnkLableBlog1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLableBlog1_LinkClicked);
            // 
            // chkEntitys
            // 
            this.chkEntitys.AutoSize = true;
            this.chkEntitys.Checked = true;
            this.chkEntitys.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEntitys.Location = new System.Drawing.Point(132, 168);
            this.chkEntitys.Name = "chkEntitys";
            this.chkEntitys.Size = new System.Drawing.Size(138, 16);
            this.chkEntitys.TabIndex = 49;
            this.chkEntitys.Text = "生成实体集(Entitys)";
            this.chkEntitys.UseVisualStyleBackColor = true;
            // 
            // chkEntityColumn
            // 
            this.chkEntityColumn.AutoSize = true;
            this.chkEntityColumn.Checked = true;
            this.chkEntityColumn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEntityColumn.Location = new System.Drawing.Point(290, 168);
            this.chkEntityColumn.Name = "chkEntityColumn";
            this.chkEntityColumn.Size = new System.Drawing.Size(204, 16);
            this.chkEntityColumn.TabIndex = 50;
            this.chkEntityColumn.Text = "生成实体描述列(EntityColumn类)";
            this.chkEntityColumn.UseVisualStyleBackColor = true;
            // 
            // btnSelectPath
            // 
            this.btnSelectPath.Location = new System.Drawing.Point(697, 100);
            this.btnSelectPath.Name = "btnSelectPath";
            this.btnSelectPath.Size = new System.Drawing.Size(65, 23);
            this.btnSelectPath.TabIndex = 51;
            this.btnSelectPath.Text = "选择";
            this.btnSelectPath.UseVisualStyleBackColor = true;
            this.btnSelectPath.Click += new System.EventHandler(this.btnSelectPath_Click);
            // 
            // btnViewXmlDocFile
            // 
            this.btnViewXmlDocFile.AutoSize = true;
            this.btnViewXmlDocFile.Location = new System.Drawing.Point(736, 75);
            this.btnViewXmlDocFile.Name = "btnViewXmlDocFile";
            this.btnViewXmlDocFile.Size = new System.Drawing.Size(39, 23);
            this.btnViewXmlDocFile.TabIndex = 52;
            this.btnViewXmlDocFile.Text = "查看";
            this.btnViewXmlDocFile.UseVisualStyleBackColor = true;
            this.btnViewXmlDocFile.Click += new System.EventHandler(this.btnViewXmlDocFile_Click);
            // 
            // lbtnGenerateCodePartSelect
            // 
            this.lbtnGenerateCodePartSelect.Location = new System.Drawing.Point(395, 351);
            this.lbtnGenerateCodePartSelect.Name = "lbtnGenerateCodePartSelect";
            this.lbtnGenerateCodePartSelect.Size = new System.Drawing.Size(118, 23);
            this.lbtnGenerateCodePartSelect.TabIndex = 32;
            this.lbtnGenerateCodePartSelect.Text = "选择生成";
            this.lbtnGenerateCodePartSelect.UseVisualStyleBackColor = true;
            this.lbtnGenerateCodePartSelect.Click += new System.EventHandler(this.lbtnGenerateCodePartSelect_Click);
            // 
            // btnViewDbConnectDemo
            // 
            this.btnViewDbConnectDemo.Location = new System.Drawing.Point(295, 27);
            this.btnViewDbConnectDemo.Name = "btnViewDbConnectDemo";
            this.btnViewDbConnectDemo.Size = new System.Drawing.Size(75, 23);
            this.btnViewDbConnectDemo.TabIndex = 53;
            this.btnViewDbConnectDemo.Text = "查看示例";
            this.btnViewDbConnectDemo.UseVisualStyleBackColor = true;
            this.btnViewDbConnectDemo.Click += new System.EventHandler(this.btnViewDbConnectDemo_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 241);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(107, 12);
            this.label9.TabIndex = 54;
            this.label9.Text = "生成代码语言类型:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radLanguageTypeVB);
            this.panel1.Controls.Add(this.radLanguageTypeCSharp);
            this.panel1.Location = new System.Drawing.Point(132, 237);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(256, 23);
            this.panel1.TabIndex = 55;
            // 
            // radLanguageTypeVB
            // 
            this.radLanguageTypeVB.AutoSize = true;
            this.radLanguageTypeVB.Location = new System.Drawing.Point(44, 3);
            this.radLanguageTypeVB.Name = "radLanguageTypeVB";
            this.radLanguageTypeVB.Size = new System.Drawing.Size(35, 16);
            this.radLanguageTypeVB.TabIndex = 1;
            this.radLanguageTypeVB.Text = "VB";
            this.radLanguageTypeVB.UseVisualStyleBackColor = true;
            // 
            // radLanguageTypeCSharp
            // 
            this.radLanguageTypeCSharp.AutoSize = true;
            this.radLanguageTypeCSharp.Checked = true;
            this.radLanguageTypeCSharp.Location = new System.Drawing.Point(6, 3);
            this.radLanguageTypeCSharp.Name = "radLanguageTypeCSharp";
            this.radLanguageTypeCSharp.Size = new System.Drawing.Size(35, 16);
            this.radLanguageTypeCSharp.TabIndex = 0;
            this.radLanguageTypeCSharp.TabStop = true;
            this.radLanguageTypeCSharp.Text = "C#";
            this.radLanguageTypeCSharp.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(-1, 279);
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
            this.chkEntityStaticAttribute.Location = new System.Drawing.Point(455, 150);
            this.chkEntityStaticAttribute.Name = "chkEntityStaticAttribute";
            this.chkEntityStaticAttribute.Size = new System.Drawing.Size(204, 16);
            this.chkEntityStaticAttribute.TabIndex = 57;
            this.chkEntityStaticAttribute.Text = "生成实体静态属性(表字段列信息)";
            this.chkEntityStaticAttribute.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 263);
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
            this.cmbEncoding.Location = new System.Drawing.Point(132, 262);
            this.cmbEncoding.Name = "cmbEncoding";
            this.cmbEncoding.Size = new System.Drawing.Size(256, 20);
            this.cmbEncoding.TabIndex = 58;
            this.cmbEncoding.Text = "UTF-8";
            // 
            // EntitysCodeGenerate4_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 453);
            this.Controls.Add(this.cmbEncoding);
            this.Controls.Add(this.chkEntityStaticAttribute);
            this.Controls.Add(this.radCodeComment);
            this.Controls.Add(this.radAuthor);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnViewDbConnectDemo);
            this.Controls.Add(this.btnViewXmlDocFile);
            this.Controls.Add(this.btnSelectPath);
            this.Controls.Add(this.chkEntityColumn);
            this.Controls.Add(this.chkEntitys);
            this.Controls.Add(this.lnkLableMyWebSite);
            this.Controls.Add(this.lnkLableBlog3);
            this.Controls.Add(this.lnkLableBlog2);
            this.Controls.Add(this.lnkLableBlog1);
            this.Controls.Add(this.cmbDbType);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.chkORMap);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnGenerateXmlDocFile);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtEntityPostfix);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtEntityPrefix);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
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
            this.Name = "EntitysCodeGenerate4_1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "C#.Net实体代码生成工具(EntitysCodeGenerate)";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
