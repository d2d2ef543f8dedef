/*
 * Declares the fields behind a Windows Forms window: its input controls, menus, link labels,
 * timers, tooltips and status bar, plus a few state fields whose types come from the program's own
 * helper and entity namespaces. The only behaviour is the Dispose override, which releases the
 * components container when the form is disposed and then hands cleanup to the base Form. Any code
 * that reads these fields depends on them having been assigned first.
 */
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Management;
using EntitysCodeGenerate;
using EntitysCodeGenerate.HelpClass;
using SelreVik.ECG.Entity;

namespace EntitysCodeGenerate
{
    public partial class EntitysCodeGenerate4_3 : System.Windows.Forms.Form
    {
        #region Variables and Properties
      
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;        
       
        /// <summary>
        /// None of the control fields has an initializer, so each one is null until it is assigned.
        /// A handler that touches one before then throws a NullReferenceException.
        /// </summary>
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
        /// <summary>
        /// The menu items below are plain ToolStripMenuItem fields. Their Chinese identifiers are
        /// valid C# names and must be kept exactly as written wherever they are referenced.
        /// </summary>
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
        /// <summary>
        /// The save and open dialogs are components rather than child controls. They are not
        /// disposed along with the form's controls, so they must be released directly or through
        /// the components container.
        /// </summary>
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
        private ToolStripMenuItem 配置信息存档ToolStripMenuItem1;
        private ToolStripMenuItem 导出存档ToolStripMenuItem;
        private ToolStripMenuItem 导入存档ToolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem entitysCodeGenerate本地介绍ToolStripMenuItem;
        private ToolStripMenuItem 增值推广ToolStripMenuItem;
        /// <summary>
        /// With only System.Windows.Forms and the other listed namespaces imported, Timer resolves
        /// to System.Windows.Forms.Timer. Its Tick event runs on the UI thread, so a handler can
        /// update controls without marshalling. It keeps firing until it is stopped or disposed.
        /// </summary>
        private Timer timerShowAD;
        private WebBrowser webBrowser1;
        private Timer timerAD_Synch;
        private LinkLabel lnkLblShowAD1;
        private LinkLabel lnkLblShowAD2;
        /// <summary>
        /// ToolTip derives from Component, not Control, so disposing the form's controls does not
        /// reach it. Like the timers, it is released only through the components container or by
        /// disposing it directly.
        /// </summary>
        private ToolTip tipShowAD1;
        private ToolTip tipShowAD2;
        private ToolTip tipShowAD3;
        private StatusStrip statusStrip1;
        private ToolStripMenuItem 状态栏推广ToolStripMenuItem;
        /// <summary>
        /// Starts as null, as does every reference field below; anything that reads them has to
        /// check for null or assign them first.
        /// </summary>
        private DataSet p_dstDBTypeSet;
        private LanguageCodeHelper4_3 p_codeHelper;
        /// <summary>
        /// A bool field defaults to false until something sets it.
        /// </summary>
        private bool p_blnImportConfigArchive;
        private T_ADS entitysAD;
        private T_AD_STATUSS entitysADStatus;
        #endregion

        #region Dispose function

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is true, the call came from Dispose() on the live object, so managed
            // members can still be used. When it is false, the call comes from the finalizer, and
            // other managed objects may already have been finalized, so they must not be touched.
            if (disposing)
            {
                // The null check guards against the case where no container was ever created, for
                // example a form that owns no designer components. Without it, Dispose would throw
                // a NullReferenceException.
                if (components != null)
                {
                    // Disposing the container disposes every component added to it, in one call.
                    // This is how timers, tooltips and dialogs registered there release their
                    // resources.
                    components.Dispose();
                }
            }
            // Runs whether disposing is true or false. The base Form releases the window handle
            // and, when disposing, its child controls. Leaving out this call would leak the native
            // window.
            base.Dispose(disposing);
        }

        #endregion        
    }
}
