/*
 * Shows a fixed-size About dialog: its caption and first label carry the tool name, and its second
 * label carries a version string. The constructor builds the controls, then fills them with the
 * default name and an empty version. Callers may later call ChangeCurrentShowInfo or
 * ChangeCurrentVersion. Both rely on InitializeComponent having already created the labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EntitysCodeGenerate.Help
{
    /// <summary>
    /// 关于：显示工具名称及版本
    /// </summary>
    public class FrmAbout : System.Windows.Forms.Form
    {
        private Label lblName;
        private Label lblVersion;
        private Button btnOK;

        private string p_strECGChineseName = "VB/C#.Net实体代码生成工具";

        public FrmAbout()
        {
            InitializeComponent();
            ChangeCurrentShowInfo(p_strECGChineseName, string.Empty);
        }

        /// <summary>
        /// 设置显示的名称和版本
        /// </summary>
        /// <param name="strECGChineseName">工具中文名</param>
        /// <param name="strECGVersion">版本号</param>
        public void ChangeCurrentShowInfo(string strECGChineseName, string strECGVersion)
        {
            // A null or empty name keeps the previously stored name, so passing string.Empty
            // updates only the version.
            if (!string.IsNullOrEmpty(strECGChineseName))
            {
                p_strECGChineseName = strECGChineseName;
            }
            this.Text = "关于 " + p_strECGChineseName;
            lblName.Text = p_strECGChineseName + "(EntitysCodeGenerate)";
            ChangeCurrentVersion(strECGVersion);
        }

        /// <summary>
        /// 设置显示的版本
        /// </summary>
        /// <param name="strECGVersion">版本号</param>
        public void ChangeCurrentVersion(string strECGVersion)
        {
            lblVersion.Text = "版本：" + strECGVersion;
        }

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.lblVersion = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            // lblName
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(20, 20);
            // lblVersion
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new Point(20, 50);
            // btnOK
            this.btnOK.Text = "确定";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(245, 85);
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // FrmAbout
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new Size(340, 125);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
