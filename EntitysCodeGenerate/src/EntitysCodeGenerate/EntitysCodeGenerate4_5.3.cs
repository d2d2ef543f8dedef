/*
 * Handles the help, about, registration and link commands of the entity code generator's main
 * form. It also supplies helpers that turn the form's current selections into a database type, an
 * output language and a text encoding. Most menu and link handlers follow one pattern: a URL
 * stored on the clicked item's Tag or LinkData wins and goes to OpenWebLink, otherwise a fixed
 * address is opened through Process.Start. The two radio handlers share txtAnnex, switching it
 * between a one-line author field and a multi-line comment header template. The helpers read the
 * form's controls directly, so their results depend on what the user has selected at the moment
 * they are called.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

using SelreVik.HelpClass;

using EntitysCodeGenerate.Help;

namespace EntitysCodeGenerate
{
    /// <summary>
    /// 实体类代码生成器界面实现类
    /// </summary>
    public partial class EntitysCodeGenerate4_5 : Form
    {
        #region Form

        private void 使用帮助ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Process.Start on a file path lets the shell open the file with whatever program is
            // associated with .pdf. A missing file or a missing viewer raises an exception, which
            // is reported in a message box instead of escaping the click handler.
            try
            {
                string pdfPath = p_s_ECG_CurrentDirectory + "\\ECG.pdf";
                Process.Start(pdfPath);
            }
            catch (Exception err)
            {
                MessageBox.Show("打开文件异常：" + err.Message);
            }
        }

        private void 问题反馈ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The mailto URI is handed to the shell, which opens the default mail client with the
            // subject already filled in.
            Process.Start("mailto:feedback@ecg-author.example?subject=EntitysCodeGenerate反馈信息：");
        }

        private void 注册ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new registration window is created and shown modeless on every click, so repeated
            // clicks open several independent instances.
            FrmECG _frmECG = new FrmECG();
            _frmECG.Show();
        }

        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmAbout _frmAbout = new FrmAbout();
            // The product name and version are passed in before Show, so they are already set when
            // the window first appears.
            _frmAbout.ChangeCurrentShowInfo(p_strECGChineseName, p_strECGVersion);
            _frmAbout.Show();
        }

        private void EntitysCodeGenerate介绍toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Tag on the menu item overrides the built-in address. Tag text longer than 10
            // characters is treated as a URL and opened through OpenWebLink. A null Tag, or a
            // short one such as "abc" (3 characters, not more than 10), falls through to the fixed
            // address below.
            object _url = ((ToolStripMenuItem)sender).Tag;
            if (_url != null && _url.ToString().Length > 10)
            {
                OpenWebLink(_url.ToString());
                return;
            }

            // Fallback used when the Tag holds no usable URL.
            Process.Start("http://ecg-author.example/blog/article/details/9747373");
        }

        private void entitysCodeGenerate本地介绍ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same behaviour as the help menu: the PDF in the program directory opens by file
            // association, and any launch error is shown to the user.
            try
            {
                string pdfPath = p_s_ECG_CurrentDirectory + "\\ECG.pdf";
                Process.Start(pdfPath);
            }
            catch (Exception err)
            {
                MessageBox.Show("打开文件异常：" + err.Message);
            }
        }

        private void 所有软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same Tag rule as the introduction item: more than 10 characters of Tag text means a
            // URL to open, anything else uses the built-in address.
            object _url = ((ToolStripMenuItem)sender).Tag;
            if (_url != null && _url.ToString().Length > 10)
            {
                OpenWebLink(_url.ToString());
                return;
            }

            Process.Start("http://ecg-author.example/blog/archive/2009/08/31/4504485.aspx");
        }

        private void 插值法与最小二乘法曲线拟合ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The numerical-method menu items each apply the Tag-first rule. When no Tag URL is
            // set, every one of them falls back to the same fixed page.
            object _url = ((ToolStripMenuItem)sender).Tag;
            if (_url != null && _url.ToString().Length > 10)
            {
                OpenWebLink(_url.ToString());
                return;
            }

            Process.Start("http://ecg-author.example/notes/p/3203905.html");
        }

        private void 矩阵的特征值及特征向量的计算ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tag text over 10 characters is opened as a URL; otherwise the shared fallback page
            // opens.
            object _url = ((ToolStripMenuItem)sender).Tag;
            if (_url != null && _url.ToString().Length > 10)
            {
                OpenWebLink(_url.ToString());
                return;
            }

            Process.Start("http://ecg-author.example/notes/p/3203905.html");
        }

        private void 线性方程组的数值解法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same Tag-first rule and shared fallback page as the other numerical-method items.
            object _url = ((ToolStripMenuItem)sender).Tag;
            if (_url != null && _url.ToString().Length > 10)
            {
                OpenWebLink(_url.ToString());
                return;
            }

            Process.Start("http://ecg-author.example/notes/p/3203905.html");
        }

        private void 非线性方程的数值解法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same Tag-first rule and shared fallback page as the other numerical-method items.
            object _url = ((ToolStripMenuItem)sender).Tag;
            if (_url != null && _url.ToString().Length > 10)
            {
                OpenWebLink(_url.ToString());
                return;
            }

            Process.Start("http://ecg-author.example/notes/p/3203905.html");
        }

        private void 解方程软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same Tag-first rule and shared fallback page as the other numerical-method items.
            object _url = ((ToolStripMenuItem)sender).Tag;
            if (_url != null && _url.ToString().Length > 10)
            {
                OpenWebLink(_url.ToString());
                return;
            }

            Process.Start("http://ecg-author.example/notes/p/3203905.html");
        }       

        private void 数值微积分ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same Tag-first rule and shared fallback page as the other numerical-method items.
            object _url = ((ToolStripMenuItem)sender).Tag;
            if (_url != null && _url.ToString().Length > 10)
            {
                OpenWebLink(_url.ToString());
                return;
            }

            Process.Start("http://ecg-author.example/notes/p/3203905.html");
        }

        private void 常微分方程的数值解法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same Tag-first rule and shared fallback page as the other numerical-method items.
            object _url = ((ToolStripMenuItem)sender).Tag;
            if (_url != null && _url.ToString().Length > 10)
            {
                OpenWebLink(_url.ToString());
                return;
            }

            Process.Start("http://ecg-author.example/notes/p/3203905.html");
        }

        private void radAuthor_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both for the button being cleared and for the one being set.
            // This check keeps the handler from acting when the option is being turned off, which
            // would otherwise overwrite the comment template.
            if (radAuthor.Checked)
            {
                // Returns txtAnnex to a single-line box of standard height holding the stored
                // author name. This replaces whatever header template the box held before.
                txtAnnex.Multiline = false;
                txtAnnex.Height = 21;
                txtAnnex.Text = p_strAuthor;
            }
        }

        private void radCodeComment_CheckedChanged(object sender, EventArgs e)
        {
            if (radCodeComment.Checked)
            {
                // Multi-line mode with a vertical scroll bar is needed to show the several lines
                // of the header template inside a 60-pixel-high box.
                txtAnnex.Multiline = true;
                txtAnnex.Height = 60;
                txtAnnex.ScrollBars = ScrollBars.Vertical;
                // The template uses \r\n breaks, which a multi-line TextBox needs to display
                // separate lines. The date comes from DateTime.Today at the moment the option is
                // selected, so it stays fixed until the option is chosen again. The
                // <%EntityComment%> token is kept as literal text in the box.
                txtAnnex.Text = "/******************************************\r\n* \r\n* 模块名称：<%EntityComment%> 这里标示实体的注释\r\n* 当前版本：1.0\r\n* 开发人员：王明\r\n* 生成时间：" + DateTime.Today.ToString("yyyy-MM-dd") + "\r\n* 版本历史：\r\n* \r\n******************************************/";
            }
        }

        private void chkORMap_Click(object sender, EventArgs e)
        {
            // Both branches empty the four prefix and postfix boxes, so toggling the option
            // discards any affixes typed before. Only the Enabled state differs: the boxes are
            // locked while the option is checked and unlocked when it is cleared.
            if (chkORMap.Checked)
            {
                txtEntityPrefix.Text = "";
                txtEntityPostfix.Text = "";
                txtColumnPrefix.Text = "";
                txtColumnPostfix.Text = "";

                txtEntityPrefix.Enabled = false;
                txtEntityPostfix.Enabled = false;
                txtColumnPrefix.Enabled = false;
                txtColumnPostfix.Enabled = false;
            }
            else
            {
                txtEntityPrefix.Text = "";
                txtEntityPostfix.Text = "";
                txtColumnPrefix.Text = "";
                txtColumnPostfix.Text = "";

                txtEntityPrefix.Enabled = true;
                txtEntityPostfix.Enabled = true;
                txtColumnPrefix.Enabled = true;
                txtColumnPostfix.Enabled = true;
            }
        }

        private void lnkLableMyWebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A link's LinkData wins when it is non-null and non-empty, and it is opened through
            // OpenWebLink. A null value and an empty string both fall back to the fixed address.
            if (e.Link.LinkData != null)
            {
                string linkUrl = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(linkUrl))
                {
                    OpenWebLink(linkUrl);
                }
                else
                {
                    // The second argument of Process.Start is an argument string for the program
                    // the shell picks to open the URL, not a browser window target.
                    Process.Start("http://ecg-author.example/home", "_blank");
                }
            }
            else
            {
                Process.Start("http://ecg-author.example/home", "_blank");
            }
        }

        private void lnkLableBlog1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same LinkData-first rule as the home-page link. The empty and null cases open the
            // same address, one with the extra argument string and one without.
            if (e.Link.LinkData != null)
            {
                string linkUrl = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(linkUrl))
                {
                    OpenWebLink(linkUrl);
                }
                else
                {
                    Process.Start("http://ecg-author.example/blog", "_blank");
                }
            }
            else
            {
                Process.Start("http://ecg-author.example/blog");
            }
        }

        private void lnkLableBlog2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // LinkData with text is opened through OpenWebLink; null or empty LinkData opens the
            // fixed address.
            if (e.Link.LinkData != null)
            {
                string linkUrl = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(linkUrl))
                {
                    OpenWebLink(linkUrl);
                }
                else
                {
                    Process.Start("http://ecg-author.example/notes/", "_blank");
                }
            }
            else
            {
                Process.Start("http://ecg-author.example/notes/");
            }
        }

        private void lnkLableBlog3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same LinkData-first rule; both fallback branches pass the same address and argument
            // string.
            if (e.Link.LinkData != null)
            {
                string linkUrl = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(linkUrl))
                {
                    OpenWebLink(linkUrl);
                }
                else
                {
                    Process.Start("http://ecg-author.example/eblog/uid_21280.html", "_blank");
                }
            }
            else
            {
                Process.Start("http://ecg-author.example/eblog/uid_21280.html", "_blank");
            }
        }

        private void lnkLblDownloadAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // LinkData with text is opened through OpenWebLink; otherwise the fixed download page
            // opens.
            if (e.Link.LinkData != null)
            {
                string linkUrl = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(linkUrl))
                {
                    OpenWebLink(linkUrl);
                }
                else
                {
                    Process.Start("http://ecg-author.example/blog/archive/2009/08/31/4504485.aspx", "_blank");
                }
            }
            else
            {
                Process.Start("http://ecg-author.example/blog/archive/2009/08/31/4504485.aspx");
            }
        }

        private void lnkLblDownloadSky_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same LinkData-first rule, with a fixed download page as the fallback.
            if (e.Link.LinkData != null)
            {
                string linkUrl = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(linkUrl))
                {
                    OpenWebLink(linkUrl);
                }
                else
                {
                    Process.Start("http://ecg-author.example/notes/archive/2011/06/01/2065977.html", "_blank");
                }
            }
            else
            {
                Process.Start("http://ecg-author.example/notes/archive/2011/06/01/2065977.html");
            }
        }

        private void lnkLblDownloadENet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same LinkData-first rule, with a fixed external download page as the fallback.
            if (e.Link.LinkData != null)
            {
                string linkUrl = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(linkUrl))
                {
                    OpenWebLink(linkUrl);
                }
                else
                {
                    Process.Start("http://download.enet.com.cn/html/030212009031901.html", "_blank");
                }
            }
            else
            {
                Process.Start("http://download.enet.com.cn/html/030212009031901.html");
            }
        }

        private void lnkLblDownloadNewhua_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same LinkData-first rule, with a fixed external download page as the fallback.
            if (e.Link.LinkData != null)
            {
                string linkUrl = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(linkUrl))
                {
                    OpenWebLink(linkUrl);
                }
                else
                {
                    Process.Start("http://www.newhua.com/soft/98941.htm", "_blank");
                }
            }
            else
            {
                Process.Start("http://www.newhua.com/soft/98941.htm");
            }
        }

        private void lnkLblDownloadDuote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same LinkData-first rule, with a fixed external download page as the fallback.
            if (e.Link.LinkData != null)
            {
                string linkUrl = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(linkUrl))
                {
                    OpenWebLink(linkUrl);
                }
                else
                {
                    Process.Start("http://www.duote.com/soft/32643.html", "_blank");
                }
            }
            else
            {
                Process.Start("http://www.duote.com/soft/32643.html");
            }
        }

        private void lnkLblDownloadFeifan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same LinkData-first rule, with a fixed external download page as the fallback.
            if (e.Link.LinkData != null)
            {
                string linkUrl = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(linkUrl))
                {
                    OpenWebLink(linkUrl);
                }
                else
                {
                    Process.Start("http://www.crsky.com/soft/25626.html", "_blank");
                }
            }
            else
            {
                Process.Start("http://www.crsky.com/soft/25626.html");
            }
        }
        #endregion

        #region Helper Method
        /// <summary>
        /// 获取数据库类型
        /// </summary>
        /// <param name="strDbType"></param>
        /// <returns></returns>
        private DataBaseType GetCurrentDbType(string strDbType)
        {
            // Oracle is both the starting value and the result for any display name that matches
            // no case.
            DataBaseType currentDbType = DataBaseType.Oracle;
            switch (strDbType)
            {
                case "Oracle":
                    currentDbType = DataBaseType.Oracle;
                    break;
                // The display name "SqlServer2000" maps to the plain SqlServer member, while
                // "SqlServer2005_2008" has its own member.
                case "SqlServer2000":
                    currentDbType = DataBaseType.SqlServer;
                    break;
                case "SqlServer2005_2008":
                    currentDbType = DataBaseType.SqlServer2005_2008;
                    break;
                case "Access":
                    currentDbType = DataBaseType.Access;
                    break;
                case "MySQL":
                    currentDbType = DataBaseType.MySql;
                    break;
                case "Sybase":
                    currentDbType = DataBaseType.Sybase;
                    break;
                case "SQLite":
                    currentDbType = DataBaseType.SQLite;
                    break;
                case "DB2":
                    currentDbType = DataBaseType.DB2;
                    break;
                case "OleDb":
                    currentDbType = DataBaseType.OleDb;
                    break;
                case "PostgreSQL":
                    currentDbType = DataBaseType.PostgreSQL;
                    break;
                case "DM(达梦)":
                    currentDbType = DataBaseType.Dm;
                    break;
                default:
                    // Unlike the cases above, this test reads the combo box's current item rather
                    // than strDbType, so PowerDesigner is chosen from the UI state whatever the
                    // argument is. Only after that is strDbType compared with the custom entry.
                    // For example, strDbType "Foo" with the combo on any other item matches
                    // neither test and returns Oracle.
                    if (cmbDbType.SelectedItem.ToString() == "PowerDesigner")
                    {
                        currentDbType = DataBaseType.PowerDesigner;
                    }
                    else if (strDbType == "Custom(自定义)")
                    {
                        currentDbType = DataBaseType.Custom;
                    }
                    break;
            }
            return currentDbType;
        }

        /// <summary>
        /// 获取生成文件的语言类型
        /// </summary>
        /// <returns></returns>
        private LanguageType GetCodeLanguageType()
        {
            // C# is the default, and it is also returned when neither radio button is checked.
            LanguageType languageType = LanguageType.CSharp;
            if (radLanguageTypeCSharp.Checked)
            {
                languageType = LanguageType.CSharp;
            }
            else if (radLanguageTypeVB.Checked)
            {
                languageType = LanguageType.VB;
            }
            return languageType;
        }

        /// <summary>
        /// 获取生成文件的编码格式
        /// </summary>
        /// <returns></returns>
        private Encoding GetCodeEncoding()
        {
            try
            {
                // Each known display name maps to the matching static Encoding property; the
                // comparisons are exact and case-sensitive.
                if (cmbEncoding.SelectedItem.ToString() == "UTF-7")
                {
                    return Encoding.UTF7;
                }
                if (cmbEncoding.SelectedItem.ToString() == "UTF-8")
                {
                    return Encoding.UTF8;
                }
                if (cmbEncoding.SelectedItem.ToString() == "UTF-32")
                {
                    return Encoding.UTF32;
                }
                if (cmbEncoding.SelectedItem.ToString() == "Unicode")
                {
                    return Encoding.Unicode;
                }
                if (cmbEncoding.SelectedItem.ToString() == "ASCII")
                {
                    return Encoding.ASCII;
                }
                if (cmbEncoding.SelectedItem.ToString() == "Default")
                {
                    // On .NET Framework, Encoding.Default is the system's ANSI code page, so files
                    // written with it differ between machines with different regional settings.
                    return Encoding.Default;
                }
                // Any other item text, such as a code page name, is resolved by
                // Encoding.GetEncoding. An unknown name makes it throw.
                return Encoding.GetEncoding(cmbEncoding.SelectedItem.ToString());
            }
            catch
            {
                // Any failure, including an unknown encoding name or no selected item at all,
                // yields UTF-8 instead of stopping generation. Encoding.UTF8 carries a byte order
                // mark preamble, so writers that emit preambles start the file with it.
                return Encoding.UTF8;
            }
        }
        #endregion
    }
}
