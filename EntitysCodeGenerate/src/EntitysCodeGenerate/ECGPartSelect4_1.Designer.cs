namespace EntitysCodeGenerate
{
    partial class ECGPartSelect4_1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ECGPartSelect4_1));
            this.chkListAllTable = new System.Windows.Forms.CheckedListBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolBtnGenerateStart = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolLblState = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnReverseSelect = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkListAllTable
            // 
            this.chkListAllTable.CausesValidation = false;
            this.chkListAllTable.CheckOnClick = true;
            this.chkListAllTable.ColumnWidth = 240;
            this.chkListAllTable.FormattingEnabled = true;
            this.chkListAllTable.HorizontalScrollbar = true;
            this.chkListAllTable.Location = new System.Drawing.Point(1, 29);
            this.chkListAllTable.MultiColumn = true;
            this.chkListAllTable.Name = "chkListAllTable";
            this.chkListAllTable.ScrollAlwaysVisible = true;
            this.chkListAllTable.Size = new System.Drawing.Size(879, 196);
            this.chkListAllTable.TabIndex = 0;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(1, 427);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(876, 23);
            this.progressBar1.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnGenerateStart,
            this.toolStripSeparator1,
            this.toolBtnReverseSelect});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(898, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolBtnGenerateStart
            // 
            this.toolBtnGenerateStart.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnGenerateStart.Image")));
            this.toolBtnGenerateStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnGenerateStart.Name = "toolBtnGenerateStart";
            this.toolBtnGenerateStart.Size = new System.Drawing.Size(88, 22);
            this.toolBtnGenerateStart.Text = "开始生成";
            this.toolBtnGenerateStart.ToolTipText = "开始生成代码";
            this.toolBtnGenerateStart.Click += new System.EventHandler(this.toolBtnGenerateStart_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolLblState});
            this.statusStrip1.Location = new System.Drawing.Point(0, 460);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(898, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolLblState
            // 
            this.toolLblState.Name = "toolLblState";
            this.toolLblState.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBtnReverseSelect
            // 
            this.toolBtnReverseSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnReverseSelect.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnReverseSelect.Image")));
            this.toolBtnReverseSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnReverseSelect.Name = "toolBtnReverseSelect";
            this.toolBtnReverseSelect.Size = new System.Drawing.Size(72, 22);
            this.toolBtnReverseSelect.Text = "反向选择";
            this.toolBtnReverseSelect.Click += new System.EventHandler(this.toolBtnReverseSelect_Click);
            // 
            // ECGPartSelect4_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 482);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.chkListAllTable);
            this.Controls.Add(this.progressBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ECGPartSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "C#.Net实体代码生成工具";
            this.SizeChanged += new System.EventHandler(this.ECGPartSelect_SizeChanged);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckedListBox chkListAllTable;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolBtnGenerateStart;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolLblState;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolBtnReverseSelect;
    }
}
