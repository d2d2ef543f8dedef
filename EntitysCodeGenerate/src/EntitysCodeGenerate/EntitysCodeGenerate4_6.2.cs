/*
 * Saves the form's option controls to an XML archive file and restores them from one, and handles
 * the help menu, download menu, link labels and a few option controls. Saving copies each listed
 * control into one row of a one-table DataSet and writes it with DataSet.WriteXml. Loading reads
 * the file back with ReadXml and pushes the first row of the first table into the same controls,
 * skipping some columns when the file lacks them. Menu and link handlers either open local files
 * under p_s_ECG_CurrentDirectory through the shell, or use an address held in the control's Tag or
 * LinkData and fall back to a fixed one. GetCurrentDbType, GetCodeLanguageType and GetCodeEncoding
 * turn the current control state into HelpClass enum values and an Encoding.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;

namespace EntitysCodeGenerate
{
    public partial class EntitysCodeGenerate4_6 : System.Windows.Forms.Form
    {
        #region 保存、打开配置归档文件

        /// <summary>
        /// 保存配置归档文件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">CancelEventArgs事件</param>
        private void sfdConfigArchive_FileOk(object sender, CancelEventArgs e)
        {
            // The DataSet name becomes the root element of the written XML. Loading does not check
            // it and only looks at Tables[0].
            DataSet ds = new DataSet("EntitysCodeGenerate");     // 创建数据集合(容器)

            // ---------- 创建表架构 ----------
            DataTable configInfo = new DataTable("ConfigInfo");
            // Each column is named exactly after the control whose value it stores, and the loader
            // reads values back by these same names. Renaming a column here means that field is no
            // longer restored unless the reader is changed to match. Columns created without a
            // type are string columns.
            DataColumn cmbDbType = new DataColumn("cmbDbType");
            DataColumn txtDbConnect = new DataColumn("txtDbConnect");
            DataColumn txtXmlDocFilePath = new DataColumn("txtXmlDocFilePath");
            DataColumn txtXmlDefaultValuePath = new DataColumn("txtXmlDefaultValuePath");
            DataColumn txtFilePath = new DataColumn("txtFilePath");
            DataColumn txtNamespace = new DataColumn("txtNamespace");
            DataColumn chkORMap = new DataColumn("chkORMap");
            DataColumn chkEntityStaticAttribute = new DataColumn("chkEntityStaticAttribute");
            DataColumn chkEntitys = new DataColumn("chkEntitys");
            DataColumn chkEntityColumn = new DataColumn("chkEntityColumn");
            DataColumn chkPartial = new DataColumn("chkPartial");
            DataColumn txtEntityPrefix = new DataColumn("txtEntityPrefix");
            DataColumn txtEntityPostfix = new DataColumn("txtEntityPostfix");
            DataColumn txtColumnPrefix = new DataColumn("txtColumnPrefix");
            DataColumn txtColumnPostfix = new DataColumn("txtColumnPostfix");
            DataColumn radLanguageTypeCSharp = new DataColumn("radLanguageTypeCSharp");
            DataColumn radLanguageTypeVB = new DataColumn("radLanguageTypeVB");
            DataColumn cmbEncoding = new DataColumn("cmbEncoding");
            DataColumn radAuthor = new DataColumn("radAuthor");
            DataColumn radCodeComment = new DataColumn("radCodeComment");
            DataColumn txtAnnex = new DataColumn("txtAnnex");
            DataColumn txtImpNamespace = new DataColumn("txtImpNamespace");
            DataColumn txtImpAttributeEntity = new DataColumn("txtImpAttributeEntity");
            DataColumn txtImpAttributeEntityColumn = new DataColumn("txtImpAttributeEntityColumn");
            DataColumn txtImpEntityMethod = new DataColumn("txtImpEntityMethod");
            DataColumn txtImpEntitysMethod = new DataColumn("txtImpEntitysMethod");
            DataColumn txtImpAttributeEntitys = new DataColumn("txtImpAttributeEntitys");
            
            // The order of the Add calls sets the order of the elements inside each row in the
            // XML. The loader looks values up by name, so reordering does not affect loading.
            configInfo.Columns.Add(cmbDbType);
            configInfo.Columns.Add(txtDbConnect);
            configInfo.Columns.Add(txtXmlDocFilePath);
            configInfo.Columns.Add(txtXmlDefaultValuePath);
            configInfo.Columns.Add(txtFilePath);
            configInfo.Columns.Add(txtNamespace);
            configInfo.Columns.Add(chkORMap);
            configInfo.Columns.Add(chkEntityStaticAttribute);
            configInfo.Columns.Add(chkEntitys);
            configInfo.Columns.Add(chkEntityColumn);
            configInfo.Columns.Add(chkPartial);
            configInfo.Columns.Add(txtEntityPrefix);
            configInfo.Columns.Add(txtEntityPostfix);
            configInfo.Columns.Add(txtColumnPrefix);
            configInfo.Columns.Add(txtColumnPostfix);
            configInfo.Columns.Add(radLanguageTypeCSharp);
            configInfo.Columns.Add(radLanguageTypeVB);
            configInfo.Columns.Add(cmbEncoding);
            configInfo.Columns.Add(radAuthor);
            configInfo.Columns.Add(radCodeComment);
            configInfo.Columns.Add(txtAnnex);

            // The loader treats these Imp columns as optional: it checks Columns.Contains before
            // reading each one, so archives without them still load.
            configInfo.Columns.Add(txtImpNamespace);
            configInfo.Columns.Add(txtImpAttributeEntity);
            configInfo.Columns.Add(txtImpAttributeEntityColumn);
            configInfo.Columns.Add(txtImpEntityMethod);
            configInfo.Columns.Add(txtImpEntitysMethod);
            configInfo.Columns.Add(txtImpAttributeEntitys);
            
            configInfo.AcceptChanges();              // 验收架构

            // ---------- 创建行，设置值，添加行 ----------
            DataRow rowConfigInfo = configInfo.NewRow();     // 创建行
            // SelectedItem.ToString stores the visible item text. On load, that text is matched
            // against the combo's Items to reselect the same entry.
            rowConfigInfo["cmbDbType"] = this.cmbDbType.SelectedItem.ToString();
            rowConfigInfo["txtDbConnect"] = this.txtDbConnect.Text;
            rowConfigInfo["txtXmlDocFilePath"] = this.txtXmlDocFilePath.Text;
            rowConfigInfo["txtXmlDefaultValuePath"] = this.txtXmlDefaultValuePath.Text;
            rowConfigInfo["txtFilePath"] = this.txtFilePath.Text;
            rowConfigInfo["txtNamespace"] = this.txtNamespace.Text;
            // Checked.ToString yields "True" or "False". The loader lower-cases the value before
            // comparing, so the capital letter written here reads back correctly.
            rowConfigInfo["chkORMap"] = this.chkORMap.Checked.ToString();
            rowConfigInfo["chkEntityStaticAttribute"] = this.chkEntityStaticAttribute.Checked.ToString();
            rowConfigInfo["chkEntitys"] = this.chkEntitys.Checked.ToString();
            rowConfigInfo["chkEntityColumn"] = this.chkEntityColumn.Checked.ToString();
            rowConfigInfo["chkPartial"] = this.chkPartial.Checked.ToString();
            rowConfigInfo["txtEntityPrefix"] = this.txtEntityPrefix.Text;
            rowConfigInfo["txtEntityPostfix"] = this.txtEntityPostfix.Text;
            rowConfigInfo["txtColumnPrefix"] = this.txtColumnPrefix.Text;
            rowConfigInfo["txtColumnPostfix"] = this.txtColumnPostfix.Text;
            rowConfigInfo["radLanguageTypeCSharp"] = this.radLanguageTypeCSharp.Checked.ToString();
            rowConfigInfo["radLanguageTypeVB"] = this.radLanguageTypeVB.Checked.ToString();
            // The encoding is stored as its item text. GetCodeEncoding maps these same texts to
            // Encoding objects, so the stored string and the item list must agree.
            rowConfigInfo["cmbEncoding"] = this.cmbEncoding.SelectedItem.ToString();
            rowConfigInfo["radAuthor"] = this.radAuthor.Checked.ToString();
            rowConfigInfo["radCodeComment"] = this.radCodeComment.Checked.ToString();
            // txtAnnex holds either the author name or the multi-line header, depending on which
            // radio is checked. Both radio states are saved, so the loader can restore the box's
            // shape as well as its text.
            rowConfigInfo["txtAnnex"] = this.txtAnnex.Text;
            rowConfigInfo["txtImpNamespace"] = this.txtImpNamespace.Text;
            rowConfigInfo["txtImpAttributeEntity"] = this.txtImpAttributeEntity.Text;
            rowConfigInfo["txtImpAttributeEntityColumn"] = this.txtImpAttributeEntityColumn.Text;
            rowConfigInfo["txtImpEntityMethod"] = this.txtImpEntityMethod.Text;
            rowConfigInfo["txtImpEntitysMethod"] = this.txtImpEntitysMethod.Text;
            rowConfigInfo["txtImpAttributeEntitys"] = this.txtImpAttributeEntitys.Text;

            // Only one row is ever written. The loader reads Rows[0] and would ignore any further
            // rows.
            configInfo.Rows.Add(rowConfigInfo);       // 添加到表
            // Accepting the row marks it unchanged rather than added. WriteXml in its default mode
            // writes current values either way.
            configInfo.AcceptChanges();                      // 验收记录

            // ---------- 创建关系，场景对接 ----------
            ds.Tables.Add(configInfo);     // 添加到数据集
            // Adding the table to the DataSet before writing is what puts it into the XML. A table
            // left outside the DataSet would not be written.
            ds.AcceptChanges();                   // 验收容器

            // ---------- 实现存档 ----------
            try
            {
                // This handler runs on the save dialog's FileOk event, so FileName is the path the
                // user confirmed. A write failure is only reported, because e.Cancel is left
                // unchanged and the dialog closes as usual.
                ds.WriteXml(this.sfdConfigArchive.FileName);
            }
            catch (Exception oEx)
            {
                // The message carries the exception text, for example an access-denied or
                // invalid-path error from the file system.
                MessageBox.Show("导出异常：" + oEx.Message);
            }
        }

        /// <summary>
        /// 打开配置归档文件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">CancelEventArgs事件</param>
        private void ofdConfigArchive_FileOk(object sender, CancelEventArgs e)
        {
            // Any exception in this block stops the load at that point, such as a file that is not
            // DataSet XML or lacks a column read without a Contains check. Controls assigned
            // before the failure keep their new values; the rest keep their old ones.
            try
            {
                DataSet ds = new DataSet();
                // With no inline schema, ReadXml infers one from the elements. Every column
                // therefore comes back as a string, and only columns present in the file exist in
                // the table.
                ds.ReadXml(this.ofdConfigArchive.FileName);

                // If the file yields no table, indexing throws, and the catch below reports it as
                // an import error.
                DataTable configInfo = ds.Tables[0];
                // If the table has no row, Rows[0] throws and is reported in the same way.
                DataRow row = configInfo.Rows[0];

                // ---- 数据库类型 ----
                if (cmbDbType.Items.Contains(row["cmbDbType"]))
                {
                    // Items.Contains compares with Equals, so this branch runs only when the
                    // stored text matches an item exactly, including case.
                    this.cmbDbType.SelectedItem = row["cmbDbType"].ToString();
                    // The label above the connection box follows the selection: the custom entry
                    // labels the box for assembly information, and every other entry labels it for
                    // a connection string.
                    if (this.cmbDbType.SelectedItem.ToString() == "Custom(自定义)")
                    {
                        this.lblConnectStr.Text = "自定义程序集信息:";
                    }
                    else
                    {
                        this.lblConnectStr.Text = "数据库连接字符串:";
                    }
                }
                else
                {
                    // A type text not found in the list, for example one that was renamed, falls
                    // back to the first item with the connection-string label.
                    this.cmbDbType.SelectedIndex = 0;
                    this.lblConnectStr.Text = "数据库连接字符串:";
                }
                // The connection text is restored even when the database type fell back to the
                // first item. The two can then disagree until the user corrects one of them.
                this.txtDbConnect.Text = row["txtDbConnect"].ToString();

                // ---- xml摘要 ----
                this.txtXmlDocFilePath.Text = row["txtXmlDocFilePath"].ToString();

                // ---- xml默认值 ----
                this.txtXmlDefaultValuePath.Text = row["txtXmlDefaultValuePath"].ToString();

                // ---- 文件路径 ----
                this.txtFilePath.Text = row["txtFilePath"].ToString();

                // ---- 命名空间 ----
                this.txtNamespace.Text = row["txtNamespace"].ToString();

                // ---- ORMap格式 ----
                if (row["chkORMap"].ToString().ToLower() == "false")
                {
                    this.chkORMap.Checked = false;        // 兼容2.2之前的版本，默认值为false，即：未启用
                    this.txtEntityPrefix.Enabled = true;
                    this.txtEntityPostfix.Enabled = true;
                    this.txtColumnPrefix.Enabled = true;
                    this.txtColumnPostfix.Enabled = true;
                    // Entity prefix and postfix are read without a Contains check, so an archive
                    // missing either column throws here and stops the load.
                    this.txtEntityPrefix.Text = row["txtEntityPrefix"].ToString();
                    this.txtEntityPostfix.Text = row["txtEntityPostfix"].ToString();

                    // Column prefix and postfix may be absent. When they are, those boxes keep
                    // whatever text they already had.
                    if (ds.Tables[0].Columns.Contains("txtColumnPrefix"))
                    {
                        this.txtColumnPrefix.Text = row["txtColumnPrefix"].ToString();
                    }

                    if (ds.Tables[0].Columns.Contains("txtColumnPostfix"))
                    {
                        this.txtColumnPostfix.Text = row["txtColumnPostfix"].ToString();
                    }
                }
                else
                {
                    // Any value other than "false" enables ORMap, including unexpected text. The
                    // boxes are cleared and disabled here to match chkORMap_Click, because setting
                    // Checked in code does not raise a Click event.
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

                // ---- 静态的实体工具类 ----
                if (row["chkEntityStaticAttribute"].ToString().ToLower() == "false")
                {
                    // This option and the next two check the box for anything except the text
                    // "false" in any casing. For example, "False" unchecks it, while "yes" or an
                    // empty value checks it.
                    this.chkEntityStaticAttribute.Checked = false;
                }
                else
                {
                    this.chkEntityStaticAttribute.Checked = true;
                }

                // ---- 综合类 ----
                if (row["chkEntitys"].ToString().ToLower() == "false")
                {
                    // Same rule as the option above: only "false" unchecks.
                    this.chkEntitys.Checked = false;
                }
                else
                {
                    this.chkEntitys.Checked = true;
                }

                //  ---- 实体的属性列 ----
                if (row["chkEntityColumn"].ToString().ToLower() == "false")
                {
                    // Same rule again: only "false" unchecks.
                    this.chkEntityColumn.Checked = false;
                }
                else
                {
                    this.chkEntityColumn.Checked = true;
                }

                // ---- 部分类 ----
                if (ds.Tables[0].Columns.Contains("chkPartial") && row["chkPartial"].ToString().ToLower() == "true")
                {
                    // The partial-class option works the other way round. It is checked only when
                    // the column exists and holds "true", so archives without the column leave it
                    // unchecked.
                    this.chkPartial.Checked = true;
                }
                else
                {
                    this.chkPartial.Checked = false;
                }

                // ---- 编程语言类型 ----
                if (row["radLanguageTypeCSharp"].ToString().ToLower() == "true")
                {
                    this.radLanguageTypeCSharp.Checked = true;
                }
                else if (row["radLanguageTypeVB"].ToString().ToLower() == "true")
                {
                    // Checking one radio in a group clears the other, so only one Checked
                    // assignment is needed in each branch.
                    this.radLanguageTypeVB.Checked = true;
                }
                else
                {
                    this.radLanguageTypeCSharp.Checked = true;
                }

                // ---- 编码类型 ----
                this.cmbEncoding.Text = row["cmbEncoding"].ToString();

                // ---- 作者or备注 ----
                if (row["radAuthor"].ToString().ToLower() == "true")
                {
                    // Setting Checked can raise radAuthor_CheckedChanged, which loads p_strAuthor
                    // into the box. The Text assignment below then overwrites it with the archived
                    // text, so it has to come after the Checked change.
                    this.radAuthor.Checked = true;
                    this.txtAnnex.Multiline = false;
                    this.txtAnnex.Height = 21;
                    this.txtAnnex.Text = row["txtAnnex"].ToString();
                }
                else if (row["radCodeComment"].ToString().ToLower() == "true")
                {
                    // The same ordering applies here: radCodeComment_CheckedChanged may first fill
                    // in the header template, and the archived comment then replaces it.
                    this.radCodeComment.Checked = true;
                    this.txtAnnex.Multiline = true;
                    this.txtAnnex.Height = 60;
                    // The vertical scroll bar is set only in comment mode. The author branches do
                    // not reset it, matching radAuthor_CheckedChanged.
                    this.txtAnnex.ScrollBars = ScrollBars.Vertical;
                    this.txtAnnex.Text = row["txtAnnex"].ToString();
                }
                else
                {
                    // When neither radio was saved as "true", author mode is restored using
                    // p_strAuthor, and the archived txtAnnex value is ignored.
                    this.radAuthor.Checked = true;
                    this.txtAnnex.Multiline = false;
                    this.txtAnnex.Height = 21;
                    this.txtAnnex.Text = p_strAuthor;
                }

                // Each Imp field is assigned only when its column exists. A missing column leaves
                // that text box unchanged instead of throwing and aborting the load.
                if (configInfo.Columns.Contains("txtImpNamespace")
                    && row["txtImpNamespace"] != null
                    && row["txtImpNamespace"].ToString() != null)
                {
                    txtImpNamespace.Text = row["txtImpNamespace"].ToString();
                }
                if (configInfo.Columns.Contains("txtImpAttributeEntity")
                    && row["txtImpAttributeEntity"] != null
                    && row["txtImpAttributeEntity"].ToString() != null)
                {
                    txtImpAttributeEntity.Text = row["txtImpAttributeEntity"].ToString();
                }
                if (configInfo.Columns.Contains("txtImpAttributeEntityColumn")
                    && row["txtImpAttributeEntityColumn"] != null
                    && row["txtImpAttributeEntityColumn"].ToString() != null)
                {
                    txtImpAttributeEntityColumn.Text = row["txtImpAttributeEntityColumn"].ToString();
                }
                if (configInfo.Columns.Contains("txtImpEntityMethod")
                    && row["txtImpEntityMethod"] != null
                    && row["txtImpEntityMethod"].ToString() != null)
                {
                    txtImpEntityMethod.Text = row["txtImpEntityMethod"].ToString();
                }
                if (configInfo.Columns.Contains("txtImpEntitysMethod")
                    && row["txtImpEntitysMethod"] != null
                    && row["txtImpEntitysMethod"].ToString() != null)
                {
                    txtImpEntitysMethod.Text = row["txtImpEntitysMethod"].ToString();
                }
                if (configInfo.Columns.Contains("txtImpAttributeEntitys")
                    && row["txtImpAttributeEntitys"] != null
                    && row["txtImpAttributeEntitys"].ToString() != null)
                {
                    txtImpAttributeEntitys.Text = row["txtImpAttributeEntitys"].ToString();
                }
            }
            catch (Exception oEx)
            {
                // Import errors are shown to the user and otherwise swallowed, and the open dialog
                // closes normally.
                MessageBox.Show("导入异常：" + oEx.Message);
            }
        }
        #endregion

        #region 帮助菜单
        /// <summary>
        /// 代码示例
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">系统事件参数</param>
        private void 示例代码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start with a folder path has the shell open the folder. A missing folder
                // raises an exception, which the catch turns into a message box.
                string strExampleCodeDirectory = p_s_ECG_CurrentDirectory + "\\示例代码";
                Process.Start(strExampleCodeDirectory);
            }
            catch (Exception oEx)
            {
                MessageBox.Show("打开发生异常：" + oEx.Message);              
            }
        }

        /// <summary>
        /// 代码配置说明
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">系统事件参数</param>
        private void 代码配置说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string strTxtPath = p_s_ECG_CurrentDirectory + "\\AppendFiles4\\配置说明4.txt";
                // The text file opens in whichever program the shell associates with its
                // extension.
                Process.Start(strTxtPath);
            }
            catch (Exception oEx)
            {
                MessageBox.Show("打开文件异常：" + oEx.Message);              
            }
        }

        /// <summary>
        /// System.Database.chm
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">系统事件参数</param>
        private void systemDatabasechmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string strTxtPath = p_s_ECG_CurrentDirectory + "\\AppendFiles2.0\\System.Database.chm";
                // The help file is resolved under a different subfolder from the configuration
                // notes. Each path is built by appending to p_s_ECG_CurrentDirectory with a
                // backslash.
                Process.Start(strTxtPath);
            }
            catch (Exception oEx)
            {
                MessageBox.Show("打开文件异常：" + oEx.Message);              
            }
        }

        /// <summary>
        /// 使用帮助
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">系统事件参数</param>
        private void 使用帮助ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string strPdfPath = p_s_ECG_CurrentDirectory + "\\ECG.pdf";
                // Opens the same document as the local introduction item further down.
                Process.Start(strPdfPath);
            }
            catch (Exception oEx)
            {
                MessageBox.Show("打开文件异常：" + oEx.Message);              
            }
        }
        
        /// <summary>
        /// 问题反馈
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">系统事件参数</param>
        private void 问题反馈ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The mailto address is handed to the shell, which opens the default mail client with
            // the subject line filled in.
            Process.Start("mailto:feedback@author.example?subject=EntitysCodeGenerate反馈信息：");
        }

        /// <summary>
        /// 注册
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">系统事件参数</param>
        private void 注册ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form is shown modeless, so each click opens another window and this method
            // returns at once.
            Help.FrmECG frm = new Help.FrmECG();
            frm.Show();
        }

        /// <summary>
        /// 关于
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">系统事件参数</param>
        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.FrmAbout frm = new Help.FrmAbout();
            // The name and version are passed before Show, so they are in place when the window
            // appears.
            frm.ChangeCurrentShowInfo(p_strECGChineseName, p_strECGVersion);
            frm.Show();
        }

        /// <summary>
        /// EntitysCodeGenerate介绍
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">系统事件参数</param>
        private void EntitysCodeGenerate介绍toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item's Tag can hold a replacement address. The cast assumes this handler is
            // only attached to ToolStripMenuItem senders. A Tag of 10 characters or fewer counts
            // as unset: a 3-character placeholder uses the fixed link below, while a full address
            // goes to OpenWebLink.
            object tag = ((ToolStripMenuItem)sender).Tag;
            if (tag != null && tag.ToString().Length > 10)
            {
                OpenWebLink(tag.ToString());
            }
            else
            {
                Process.Start("http://blog1.author.example/article/details/9747373");
            }
        }

        /// <summary>
        /// EntitysCodeGenerate本地介绍
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">系统事件参数</param>
        private void entitysCodeGenerate本地介绍ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string strPdfPath = p_s_ECG_CurrentDirectory + "\\ECG.pdf";
                Process.Start(strPdfPath);
            }
            catch (Exception oEx)
            {
                MessageBox.Show("打开文件异常：" + oEx.Message);              
            }
        }
#endregion

        #region 下载菜单
        /// <summary>
        /// Windows常用软件下载地址合集
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">系统事件参数</param>
        private void 所有软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same Tag rule as the introduction item: the fixed link is used unless the Tag text
            // is longer than 10 characters.
            object tag = ((ToolStripMenuItem)sender).Tag;
            if (tag != null && tag.ToString().Length > 10)
            {
                OpenWebLink(tag.ToString());
            }
            else
            {
                Process.Start("http://blog1.author.example/archive/2009/08/31/4504485.aspx");
            }
        }

        /// <summary>
        /// 插值法与最小二乘法曲线拟合Demo.exe
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">系统事件参数</param>
        private void 插值法与最小二乘法曲线拟合ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This download item and the ones after it share one fallback address. Only a Tag
            // longer than 10 characters sends an item somewhere else.
            object tag = ((ToolStripMenuItem)sender).Tag;
            if (tag != null && tag.ToString().Length > 10)
            {
                OpenWebLink(tag.ToString());
            }
            else
            {
                Process.Start("http://blog2.author.example/p/3203905.html");
            }
        }

        /// <summary>
        /// 矩阵的特征值及特征向量的计算.exe
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">系统事件参数</param>
        private void 矩阵的特征值及特征向量的计算ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same Tag rule and fallback as the item above.
            object tag = ((ToolStripMenuItem)sender).Tag;
            if (tag != null && tag.ToString().Length > 10)
            {
                OpenWebLink(tag.ToString());
            }
            else
            {
                Process.Start("http://blog2.author.example/p/3203905.html");
            }
        }

        /// <summary>
        /// 线性方程组的数值解法Demo.exe
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">系统事件参数</param>
        private void 线性方程组的数值解法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same Tag rule and fallback as the item above.
            object tag = ((ToolStripMenuItem)sender).Tag;
            if (tag != null && tag.ToString().Length > 10)
            {
                OpenWebLink(tag.ToString());
            }
            else
            {
                Process.Start("http://blog2.author.example/p/3203905.html");
            }
        }

        /// <summary>
        /// 非线性方程的数值解法Demo.exe
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">系统事件参数</param>
        private void 非线性方程的数值解法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same Tag rule and fallback as the item above.
            object tag = ((ToolStripMenuItem)sender).Tag;
            if (tag != null && tag.ToString().Length > 10)
            {
                OpenWebLink(tag.ToString());
            }
            else
            {
                Process.Start("http://blog2.author.example/p/3203905.html");
            }
        }

        /// <summary>
        /// 解方程工具.exe
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">系统事件参数</param>
        private void 解方程软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same Tag rule and fallback as the item above.
            object tag = ((ToolStripMenuItem)sender).Tag;
            if (tag != null && tag.ToString().Length > 10)
            {
                OpenWebLink(tag.ToString());
            }
            else
            {
                Process.Start("http://blog2.author.example/p/3203905.html");
            }
        }

        /// <summary>
        /// 数值微积分.exe
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">系统事件参数</param>
        private void 数值微积分ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same Tag rule and fallback as the item above.
            object tag = ((ToolStripMenuItem)sender).Tag;
            if (tag != null && tag.ToString().Length > 10)
            {
                OpenWebLink(tag.ToString());
            }
            else
            {
                Process.Start("http://blog2.author.example/p/3203905.html");
            }
        }

        /// <summary>
        /// 常微分方程的数值解法Demo.exe
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">系统事件参数</param>
        private void 常微分方程的数值解法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same Tag rule and fallback as the item above.
            object tag = ((ToolStripMenuItem)sender).Tag;
            if (tag != null && tag.ToString().Length > 10)
            {
                OpenWebLink(tag.ToString());
            }
            else
            {
                Process.Start("http://blog2.author.example/p/3203905.html");
            }
        }
#endregion
    
        /// <summary>
        /// 单选钮：作者
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">系统事件</param>
        private void radAuthor_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires when the radio is unchecked as well as when it is checked. The
            // guard lets only the newly selected option reshape the box. Switching to author mode
            // replaces any comment text already typed with p_strAuthor.
            if (this.radAuthor.Checked)
            {
                this.txtAnnex.Multiline = false;
                this.txtAnnex.Height = 21;
                this.txtAnnex.Text = p_strAuthor;
            }
        }

        /// <summary>
        /// 单选钮：代码注释
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">系统事件</param>
        private void radCodeComment_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radCodeComment.Checked)
            {
                // Comment mode turns the box into a multi-line field of height 60 with a vertical
                // scroll bar. Author mode sets it back to a single line of height 21.
                this.txtAnnex.Multiline = true;
                this.txtAnnex.Height = 60;
                this.txtAnnex.ScrollBars = ScrollBars.Vertical;

                // The template replaces whatever the box held. The date is taken when the radio is
                // checked and formatted year-month-day, so an archived header keeps the date from
                // when it was written.
                this.txtAnnex.Text =
                    "/******************************************\r\n" +
                    "* \r\n" +
                    "* 模块名称：<%EntityComment%> 这里标示实体的注释\r\n" +
                    "* 当前版本：1.0\r\n" +
                    "* 开发人员：李明\r\n" +
                    "* 生成时间：" + DateTime.Today.ToString("yyyy-MM-dd") + "\r\n" +
                    "* 版本历史：\r\n" +
                    "* \r\n" +
                    "******************************************/";
            }
        }

        /// <summary>
        /// 选择块：生成XML格式的ORMap文件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">EventArgs系统设计-产生事件传递的其它参数</param>
        private void chkORMap_Click(object sender, EventArgs e)
        {
            // For a CheckBox, the Click event arrives after Checked has toggled, so this test sees
            // the new state. Both branches clear the four prefix and postfix boxes; they differ
            // only in whether the boxes can be edited.
            if (this.chkORMap.Checked)
            {
                this.txtEntityPrefix.Text = "";
                this.txtEntityPostfix.Text = "";
                this.txtColumnPrefix.Text = "";
                this.txtColumnPostfix.Text = "";
                this.txtEntityPrefix.Enabled = false;
                this.txtEntityPostfix.Enabled = false;
                this.txtColumnPrefix.Enabled = false;
                this.txtColumnPostfix.Enabled = false;
            }
            else
            {
                this.txtEntityPrefix.Text = "";
                this.txtEntityPostfix.Text = "";
                this.txtColumnPrefix.Text = "";
                this.txtColumnPostfix.Text = "";
                this.txtEntityPrefix.Enabled = true;
                this.txtEntityPostfix.Enabled = true;
                this.txtColumnPrefix.Enabled = true;
                this.txtColumnPostfix.Enabled = true;
            }
        }

        #region 链接至作者的空间主页
        /// <summary>
        /// 链接至作者的空间主页
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">LinkLabelLinkClickedEventArgs事件</param>
        private void lnkLableMyWebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // LinkData can hold an address set on the link. A null or empty value falls back to a
            // fixed address started through Process.Start.
            if (e.Link.LinkData != null)
            {
                string url = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(url))
                {
                    OpenWebLink(url);
                }
                else
                {
                    System.Diagnostics.Process.Start("http://space.author.example", "_blank");
                }
            }
            else
            {
                System.Diagnostics.Process.Start("http://space.author.example", "_blank");
            }
        }
        #endregion

        #region 链接至作者的主页1
        /// <summary>
        /// 链接至作者的博客1
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">LinkLabelLinkClickedEventArgs事件</param>
        private void lnkLableBlog1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same rule as the personal page link: a non-empty LinkData goes to OpenWebLink,
            // otherwise the fixed address is used.
            if (e.Link.LinkData != null)
            {
                string url = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(url))
                {
                    OpenWebLink(url);
                }
                else
                {
                    System.Diagnostics.Process.Start("http://blog1.author.example", "_blank");
                }
            }
            else
            {
                System.Diagnostics.Process.Start("http://blog1.author.example");
            }
        }
        #endregion

        #region 链接至作者的主页2
        /// <summary>
        /// 链接至作者的博客2
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">LinkLabelLinkClickedEventArgs事件</param>
        private void lnkLableBlog2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same LinkData rule as the links above.
            if (e.Link.LinkData != null)
            {
                string url = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(url))
                {
                    OpenWebLink(url);
                }
                else
                {
                    System.Diagnostics.Process.Start("http://blog2.author.example/", "_blank");
                }
            }
            else
            {
                System.Diagnostics.Process.Start("http://blog2.author.example/");
            }
        }
        #endregion

        #region 链接至作者的主页3
        /// <summary>
        /// 链接至作者的博客3
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">LinkLabelLinkClickedEventArgs事件</param>
        private void lnkLableBlog3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same LinkData rule as the links above, with the same fixed address in both fallback
            // branches.
            if (e.Link.LinkData != null)
            {
                string url = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(url))
                {
                    OpenWebLink(url);
                }
                else
                {
                    System.Diagnostics.Process.Start("http://blog3.author.example/uid_21280.html", "_blank");
                }
            }
            else
            {
                System.Diagnostics.Process.Start("http://blog3.author.example/uid_21280.html", "_blank");
            }
        }
        #endregion

        #region 下载地址1
        /// <summary>
        /// EntitysCodeGenerate源码下载地址1
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">LinkLabelLinkClickedEventArgs事件</param>
        private void lnkLblDownloadAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same LinkData rule as the links above. This fixed address is the same as the
            // fallback of the all-software menu item.
            if (e.Link.LinkData != null)
            {
                string url = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(url))
                {
                    OpenWebLink(url);
                }
                else
                {
                    System.Diagnostics.Process.Start("http://blog1.author.example/archive/2009/08/31/4504485.aspx", "_blank");
                }
            }
            else
            {
                System.Diagnostics.Process.Start("http://blog1.author.example/archive/2009/08/31/4504485.aspx");
            }
        }
        #endregion 

        #region 下载地址2
        /// <summary>
        /// EntitysCodeGenerate下载地址2
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">LinkLabelLinkClickedEventArgs事件</param>
        private void lnkLblDownloadSky_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same LinkData rule as the links above.
            if (e.Link.LinkData != null)
            {
                string url = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(url))
                {
                    OpenWebLink(url);
                }
                else
                {
                    System.Diagnostics.Process.Start("http://blog2.author.example/archive/2011/06/01/2065977.html", "_blank");
                }
            }
            else
            {
                System.Diagnostics.Process.Start("http://blog2.author.example/archive/2011/06/01/2065977.html");
            }
        }
        #endregion

        #region 下载地址3
        /// <summary>
        /// EntitysCodeGenerate下载地址至赛迪网
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">LinkLabelLinkClickedEventArgs事件</param>
        private void lnkLblDownloadENet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same LinkData rule as the links above.
            if (e.Link.LinkData != null)
            {
                string url = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(url))
                {
                    OpenWebLink(url);
                }
                else
                {
                    System.Diagnostics.Process.Start("http://download.enet.com.cn/html/030212009031901.html", "_blank");
                }
            }
            else
            {
                System.Diagnostics.Process.Start("http://download.enet.com.cn/html/030212009031901.html");
            }
        }
        #endregion

        #region 下载地址4
        /// <summary>
        /// EntitysCodeGenerate下载地址至新华
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">LinkLabelLinkClickedEventArgs事件</param>
        private void lnkLblDownloadNewhua_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same LinkData rule as the links above.
            if (e.Link.LinkData != null)
            {
                string url = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(url))
                {
                    OpenWebLink(url);
                }
                else
                {
                    System.Diagnostics.Process.Start("http://www.newhua.com/soft/98941.htm", "_blank");
                }
            }
            else
            {
                System.Diagnostics.Process.Start("http://www.newhua.com/soft/98941.htm");
            }
        }
        #endregion

        #region 下载地址5
        /// <summary>
        /// EntitysCodeGenerate下载地址至多特
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">LinkLabelLinkClickedEventArgs事件</param>
        private void lnkLblDownloadDuote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same LinkData rule as the links above.
            if (e.Link.LinkData != null)
            {
                string url = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(url))
                {
                    OpenWebLink(url);
                }
                else
                {
                    System.Diagnostics.Process.Start("http://www.duote.com/soft/32643.html", "_blank");
                }
            }
            else
            {
                System.Diagnostics.Process.Start("http://www.duote.com/soft/32643.html");
            }
        }
        #endregion

        #region 下载地址6
        /// <summary>
        /// EntitysCodeGenerate下载地址至非凡
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">LinkLabelLinkClickedEventArgs事件</param>
        private void lnkLblDownloadFeifan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same LinkData rule as the links above.
            if (e.Link.LinkData != null)
            {
                string url = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(url))
                {
                    OpenWebLink(url);
                }
                else
                {
                    System.Diagnostics.Process.Start("http://www.crsky.com/soft/25626.html", "_blank");
                }
            }
            else
            {
                System.Diagnostics.Process.Start("http://www.crsky.com/soft/25626.html");
            }
        }
        #endregion

        #region 获取当前数据库类型
        /// <summary>
        /// 获取当前数据库类型
        /// </summary>
        /// <param name="strDbType">面板数据库类型</param>
        /// <returns>返回当前数据库类型</returns>
        private SelreVik.HelpClass.DataBaseType GetCurrentDbType(string strDbType)
        {
            // The initial value is returned for any text not listed below, including an empty
            // string. Comparisons are exact and case-sensitive, so each literal must match a
            // cmbDbType item character for character.
            SelreVik.HelpClass.DataBaseType currentDbType = SelreVik.HelpClass.DataBaseType.Oracle;
            if (strDbType == "Oracle")
            {
                currentDbType = SelreVik.HelpClass.DataBaseType.Oracle;
            }
            else if (strDbType == "SqlServer2000")
            {
                currentDbType = SelreVik.HelpClass.DataBaseType.SqlServer;
            }
            else if (strDbType == "SqlServer2005_2008")
            {
                currentDbType = SelreVik.HelpClass.DataBaseType.SqlServer2005_2008;
            }
            else if (strDbType == "Access")
            {
                currentDbType = SelreVik.HelpClass.DataBaseType.Access;
            }
            else if (strDbType == "MySQL")
            {
                currentDbType = SelreVik.HelpClass.DataBaseType.MySql;
            }
            else if (strDbType == "Sybase")
            {
                currentDbType = SelreVik.HelpClass.DataBaseType.Sybase;
            }
            else if (strDbType == "SQLite")
            {
                currentDbType = SelreVik.HelpClass.DataBaseType.SQLite;
            }
            else if (strDbType == "DB2")
            {
                currentDbType = SelreVik.HelpClass.DataBaseType.DB2;
            }
            else if (strDbType == "OleDb")
            {
                currentDbType = SelreVik.HelpClass.DataBaseType.OleDb;
            }
            else if (strDbType == "PostgreSQL")
            {
                currentDbType = SelreVik.HelpClass.DataBaseType.PostgreSQL;
            }
            else if (strDbType == "DM(达梦)")
            {
                currentDbType = SelreVik.HelpClass.DataBaseType.Dm;
            }
            else if (strDbType == "PowerDesigner")
            {
                currentDbType = SelreVik.HelpClass.DataBaseType.PowerDesigner;
            }
            else if (strDbType == "Custom(自定义)")
            {
                // This literal must match the one the loader compares against when it switches the
                // connection label.
                currentDbType = SelreVik.HelpClass.DataBaseType.Custom;
            }
            // Only one branch can match, because every test compares the same string against a
            // different literal.
            return currentDbType;
        }
        #endregion

        #region 获取编程语言类型

        /// <summary>
        /// 获取编程语言类型
        /// </summary>
        /// <returns>返回编程语言类型</returns>
        private SelreVik.HelpClass.LanguageType GetCodeLanguageType()
        {
            // C# stays the result when neither radio is checked.
            SelreVik.HelpClass.LanguageType languateType = SelreVik.HelpClass.LanguageType.CSharp;

            if (this.radLanguageTypeCSharp.Checked)
            {
                languateType = SelreVik.HelpClass.LanguageType.CSharp;
            }
            else if (this.radLanguageTypeVB.Checked)
            {
                languateType = SelreVik.HelpClass.LanguageType.VB;
            }
            return languateType;
        }
        #endregion

        #region 获取编码类型
        /// <summary>
        /// 获取编码类型
        /// </summary>
        /// <returns>返回编码类型</returns>
        private System.Text.Encoding GetCodeEncoding()
        {
            // The named entries map to the static Encoding properties. Any other item text is
            // looked up by name with Encoding.GetEncoding. If nothing is selected or the lookup
            // throws, the catch returns UTF-8.
            try
            {
                if (cmbEncoding.SelectedItem.ToString() == "UTF-7")
                {
                    return System.Text.Encoding.UTF7;
                }
                else if (cmbEncoding.SelectedItem.ToString() == "UTF-8")
                {
                    return System.Text.Encoding.UTF8;
                }
                else if (cmbEncoding.SelectedItem.ToString() == "UTF-32")
                {
                    return System.Text.Encoding.UTF32;
                }
                else if (cmbEncoding.SelectedItem.ToString() == "Unicode")
                {
                    return System.Text.Encoding.Unicode;
                }
                else if (cmbEncoding.SelectedItem.ToString() == "ASCII")
                {
                    return System.Text.Encoding.ASCII;
                }
                else if (cmbEncoding.SelectedItem.ToString() == "Default")
                {
                    return System.Text.Encoding.Default;
                }
                else
                {
                    // GetEncoding throws ArgumentException for a name it does not recognise, and
                    // the catch below turns that into UTF-8.
                    return System.Text.Encoding.GetEncoding(cmbEncoding.SelectedItem.ToString());  // 指定编码
                }
            }
            catch
            {
                // This fallback also covers a null SelectedItem, because the ToString call in the
                // first test then throws inside the try.
                return System.Text.Encoding.UTF8;
            }
        } 
        #endregion
    }
}
