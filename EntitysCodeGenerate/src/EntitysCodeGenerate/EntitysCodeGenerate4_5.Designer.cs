namespace EntitysCodeGenerate
{
    public partial class EntitysCodeGenerate4_5 : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.CheckBox chkORMap;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnGenerateXmlDocFile;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtEntityPostfix;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtEntityPrefix;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblConnectStr;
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
        private System.Windows.Forms.ToolStripMenuItem 代码配置说明ToolStripMenuItem;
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
        private System.Windows.Forms.ToolStripMenuItem EntitysCodeGenerate介绍toolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 所有软件ToolStripMenuItem;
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
        private System.Windows.Forms.ToolStripMenuItem 版本41ToolStripMenuItem;
        private System.Windows.Forms.TextBox txtXmlDefaultValuePath;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnGenerateXmlDefaultValue;
        private System.Windows.Forms.Button btnViewXmlDefaultValue;
        private System.Windows.Forms.ToolStripMenuItem 配置信息存档ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 存档ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入存档ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.SaveFileDialog sfdConfigArchive;
        private System.Windows.Forms.OpenFileDialog ofdConfigArchive;
        private System.Windows.Forms.ToolStripMenuItem 版本42ToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkPartial;
        private System.Windows.Forms.TextBox txtColumnPrefix;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtColumnPostfix;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.LinkLabel lnkLblDownloadSky;
        private System.Windows.Forms.LinkLabel lnkLblDownloadENet;
        private System.Windows.Forms.LinkLabel lnkLblDownloadNewhua;
        private System.Windows.Forms.LinkLabel lnkLblDownloadDuote;
        private System.Windows.Forms.LinkLabel lnkLblDownloadFeifan;
        private System.Windows.Forms.LinkLabel lnkLblDownloadAll;
        private System.Windows.Forms.ToolStripMenuItem 配置信息存档ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 导出存档ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入存档ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem entitysCodeGenerate本地介绍ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 增值推广ToolStripMenuItem;
        private System.Windows.Forms.Timer timerShowAD;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Timer timerAD_Synch;
        private System.Windows.Forms.LinkLabel lnkLblShowAD1;
        private System.Windows.Forms.LinkLabel lnkLblShowAD2;
        private System.Windows.Forms.ToolTip tipShowAD1;
        private System.Windows.Forms.ToolTip tipShowAD2;
        private System.Windows.Forms.ToolTip tipShowAD3;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripMenuItem 状态栏推广ToolStripMenuItem;
        private System.Windows.Forms.TextBox txtImpNamespace;
        private System.Windows.Forms.TextBox txtImpAttributeEntity;
        private System.Windows.Forms.TextBox txtImpAttributeEntityColumn;
        private System.Windows.Forms.ToolStripMenuItem 版本43ToolStripMenuItem;
        private System.Windows.Forms.TextBox txtImpEntityMethod;
        private System.Windows.Forms.TextBox txtImpEntitysMethod;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TextBox txtImpAttributeEntitys;
        private System.Windows.Forms.CheckBox chkSchema;
        private System.Windows.Forms.ToolStripMenuItem 版本44ToolStripMenuItem;
        private System.Data.DataSet p_dstDBTypeSet;
        private global::EntitysCodeGenerate.HelpClass.LanguageCodeHelper4_5 p_codeHelper;
        private bool p_blnImportConfigArchive;
        private SelreVik.ECG.Entity.T_ADS entitysAD;
        private SelreVik.ECG.Entity.T_AD_STATUSS entitysADStatus;
    }
}
