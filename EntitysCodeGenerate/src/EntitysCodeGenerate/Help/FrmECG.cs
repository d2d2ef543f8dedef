/*
 * Shows a registration dialog with the machine's host name and a serial box. The register button
 * only shows a refusal message and never reads the entered serial. Enter triggers register and
 * Escape triggers close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EntitysCodeGenerate.Help
{
    /// <summary>
    /// 注册产品：本程序中没有注册码，任何序列号都不会被接受
    /// </summary>
    public class FrmECG : System.Windows.Forms.Form
    {
        private Label lblMachine;
        private Label lblSerial;
        private TextBox txtSerial;
        private Button btnRegister;
        private Button btnClose;

        public FrmECG()
        {
            InitializeComponent();
            string strHostName;
            try
            {
                strHostName = MachineInfo.GetHostName();
            }
            catch
            {
                // If MachineInfo.GetHostName throws for any reason, the name from Environment is
                // used instead, so the label still gets a name.
                strHostName = Environment.MachineName;
            }
            lblMachine.Text = "计算机名称：" + strHostName;
        }

        /// <summary>
        /// No registration key exists in this program, so no serial number is accepted.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            MessageBox.Show("本版本没有注册码，无法注册，不接受任何序列号。", "注册产品");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblMachine = new Label();
            this.lblSerial = new Label();
            this.txtSerial = new TextBox();
            this.btnRegister = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // lblMachine
            this.lblMachine.AutoSize = true;
            this.lblMachine.Location = new Point(20, 20);
            // lblSerial
            this.lblSerial.AutoSize = true;
            this.lblSerial.Location = new Point(20, 55);
            this.lblSerial.Text = "序列号：";
            // txtSerial
            this.txtSerial.Location = new Point(80, 52);
            this.txtSerial.Size = new Size(240, 21);
            // btnRegister
            this.btnRegister.Text = "注册";
            this.btnRegister.Location = new Point(164, 90);
            this.btnRegister.Size = new Size(75, 25);
            this.btnRegister.Click += new EventHandler(this.btnRegister_Click);
            // btnClose
            this.btnClose.Text = "关闭";
            this.btnClose.Location = new Point(245, 90);
            this.btnClose.Size = new Size(75, 25);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // FrmECG
            this.AcceptButton = this.btnRegister;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(340, 130);
            this.Controls.Add(this.lblMachine);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.txtSerial);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "注册产品";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
