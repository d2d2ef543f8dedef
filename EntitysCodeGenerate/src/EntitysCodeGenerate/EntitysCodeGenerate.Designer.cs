using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EntitysCodeGenerate
{
    partial class EntitysCodeGenerate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntitysCodeGenerate));
            this.chkORMap = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnGenerate = new System.Windows.Forms.Button();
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
            this.btnSelectDbType = new System.Windows.Forms.Button();
            this.btnOldEdition1 = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkORMap
            // 
            this.chkORMap.AutoSize = true;
            this.chkORMap.Checked = true;
            this.chkORMap.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkORMap.Location = new System.Drawing.Point(136, 195);
            this.chkORMap.Name = "chkORMap";
            this.chkORMap.Size = new System.Drawing.Size(282, 16);
            this.chkORMap.TabIndex = 39;
            this.chkORMap.Text = "生成简单数据库操作(勾选生成,否则只生成实体)";
            this.chkORMap.UseVisualStyleBackColor = true;
            this.chkORMap.Click += new System.EventHandler(this.chkORMap_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 195);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 12);
            this.label7.TabIndex = 38;
            this.label7.Text = "生成简单操作:";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(136, 383);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(546, 23);
            this.progressBar1.TabIndex = 37;
            this.progressBar1.Visible = false;
            // 
            // btnGenerate
            // 
            this.btnGenerate.AutoSize = true;
            this.btnGenerate.Location = new System.Drawing.Point(686, 100);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(41, 23);
            this.btnGenerate.TabIndex = 36;
            this.btnGenerate.Text = "生成";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 259);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 12);
            this.label6.TabIndex = 35;
            this.label6.Text = "实体名后缀:";
            // 
            // txtEntityPostfix
            // 
            this.txtEntityPostfix.Enabled = false;
            this.txtEntityPostfix.Location = new System.Drawing.Point(136, 255);
            this.txtEntityPostfix.Name = "txtEntityPostfix";
            this.txtEntityPostfix.Size = new System.Drawing.Size(546, 21);
            this.txtEntityPostfix.TabIndex = 27;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 226);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 12);
            this.label5.TabIndex = 34;
            this.label5.Text = "实体名前缀:";
            // 
            // txtEntityPrefix
            // 
            this.txtEntityPrefix.Enabled = false;
            this.txtEntityPrefix.Location = new System.Drawing.Point(136, 222);
            this.txtEntityPrefix.Name = "txtEntityPrefix";
            this.txtEntityPrefix.Size = new System.Drawing.Size(546, 21);
            this.txtEntityPrefix.TabIndex = 26;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 12);
            this.label3.TabIndex = 30;
            this.label3.Tag = "";
            this.label3.Text = "数据类型映射文件:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 12);
            this.label2.TabIndex = 33;
            this.label2.Text = "数据库连接字符串:";
            // 
            // txtXmlDocFilePath
            // 
            this.txtXmlDocFilePath.Location = new System.Drawing.Point(136, 102);
            this.txtXmlDocFilePath.Name = "txtXmlDocFilePath";
            this.txtXmlDocFilePath.Size = new System.Drawing.Size(546, 21);
            this.txtXmlDocFilePath.TabIndex = 21;
            this.txtXmlDocFilePath.Text = "E:\\MySolution\\MySolution\\EntitysCodeGenerate\\OracleDbTypeToCSharpType.xml";
            // 
            // txtDbConnect
            // 
            this.txtDbConnect.Location = new System.Drawing.Point(136, 71);
            this.txtDbConnect.Name = "txtDbConnect";
            this.txtDbConnect.Size = new System.Drawing.Size(546, 21);
            this.txtDbConnect.TabIndex = 20;
            this.txtDbConnect.Text = "User ID=scott;Password=tiger;Data Source=oracle92";
            // 
            // txtAnnex
            // 
            this.txtAnnex.Location = new System.Drawing.Point(136, 287);
            this.txtAnnex.Name = "txtAnnex";
            this.txtAnnex.Size = new System.Drawing.Size(546, 21);
            this.txtAnnex.TabIndex = 28;
            this.txtAnnex.Text = "melvevo";
            this.txtAnnex.WordWrap = false;
            // 
            // radCodeComment
            // 
            this.radCodeComment.AutoSize = true;
            this.radCodeComment.Location = new System.Drawing.Point(11, 315);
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
            this.radAuthor.Location = new System.Drawing.Point(11, 291);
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
            this.label4.Location = new System.Drawing.Point(11, 168);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 12);
            this.label4.TabIndex = 22;
            this.label4.Text = "代码命名空间:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 137);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 12);
            this.label1.TabIndex = 23;
            this.label1.Text = "代码文件输出目录:";
            // 
            // txtNamespace
            // 
            this.txtNamespace.Location = new System.Drawing.Point(136, 164);
            this.txtNamespace.Name = "txtNamespace";
            this.txtNamespace.Size = new System.Drawing.Size(546, 21);
            this.txtNamespace.TabIndex = 25;
            this.txtNamespace.Text = "SelreVik.Entity.Common";
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(136, 133);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(546, 21);
            this.txtFilePath.TabIndex = 24;
            this.txtFilePath.Text = "E:\\TestEntity";
            // 
            // lbtnGenerateCode
            // 
            this.lbtnGenerateCode.Location = new System.Drawing.Point(307, 353);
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
            this.label8.Location = new System.Drawing.Point(11, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 12);
            this.label8.TabIndex = 40;
            this.label8.Text = "数据库类型:";
            // 
            // cmbDbType
            // 
            this.cmbDbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDbType.FormattingEnabled = true;
            this.cmbDbType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbDbType.Items.AddRange(new object[] {
            "Oracle",
            "SqlServer"});
            this.cmbDbType.Location = new System.Drawing.Point(136, 40);
            this.cmbDbType.Name = "cmbDbType";
            this.cmbDbType.Size = new System.Drawing.Size(121, 20);
            this.cmbDbType.TabIndex = 41;
            this.cmbDbType.SelectedIndexChanged += new System.EventHandler(this.cmbDbType_SelectedIndexChanged);
            // 
            // btnSelectDbType
            // 
            this.btnSelectDbType.AutoSize = true;
            this.btnSelectDbType.Location = new System.Drawing.Point(686, 71);
            this.btnSelectDbType.Name = "btnSelectDbType";
            this.btnSelectDbType.Size = new System.Drawing.Size(41, 23);
            this.btnSelectDbType.TabIndex = 42;
            this.btnSelectDbType.Text = "选择";
            this.btnSelectDbType.UseVisualStyleBackColor = true;
            this.btnSelectDbType.Visible = false;
            // 
            // btnOldEdition1
            // 
            this.btnOldEdition1.Location = new System.Drawing.Point(307, 39);
            this.btnOldEdition1.Name = "btnOldEdition1";
            this.btnOldEdition1.Size = new System.Drawing.Size(75, 23);
            this.btnOldEdition1.TabIndex = 43;
            this.btnOldEdition1.Text = "打开旧版本";
            this.btnOldEdition1.UseVisualStyleBackColor = true;
            this.btnOldEdition1.Click += new System.EventHandler(this.btnOldEdition1_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(730, 24);
            this.menuStrip1.TabIndex = 44;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.帮助ToolStripMenuItem.Text = "帮助(&H)";
            this.帮助ToolStripMenuItem.ToolTipText = "帮助";
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.关于ToolStripMenuItem.Text = "关于";
            this.关于ToolStripMenuItem.ToolTipText = "关于";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);
            // 
            // EntitysCodeGenerate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 418);
            this.Controls.Add(this.btnOldEdition1);
            this.Controls.Add(this.btnSelectDbType);
            this.Controls.Add(this.cmbDbType);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.chkORMap);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtEntityPostfix);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtEntityPrefix);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtXmlDocFilePath);
            this.Controls.Add(this.txtDbConnect);
            this.Controls.Add(this.txtAnnex);
            this.Controls.Add(this.radCodeComment);
            this.Controls.Add(this.radAuthor);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNamespace);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.lbtnGenerateCode);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "EntitysCodeGenerate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "C#.Net实体代码生成工具(DbToCSharp实体代码生成工具)";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
