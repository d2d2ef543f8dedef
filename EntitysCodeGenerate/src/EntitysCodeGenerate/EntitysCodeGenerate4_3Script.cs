/*
 * Event handlers and lookup helpers for the code-generator form. They are one part of a partial
 * Form class that shares its controls and the p_strAuthor field. Menu items and link labels read
 * an address from the control's Tag or LinkData and pass it to OpenWebUrl. When that value is
 * missing or too short, they start a fixed address through Process.Start instead. Option handlers
 * reshape the shared txtAnnex box or toggle the naming-affix boxes. The remaining helpers turn the
 * current combo-box and radio selections into a database type, a code language and a file
 * encoding, each with a default when nothing matches.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace EntitysCodeGenerate
{
    public partial class EntitysCodeGenerate4_3 : Form
    {
        #region 帮助 关于 相关

        /// <summary>
        /// 数值微积分 菜单的点击事件
        /// </summary>
        private void 数值微积分ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The sender is cast directly, so this handler must only be wired to ToolStripMenuItem
            // instances; any other sender throws InvalidCastException.
            object oTemp = ((ToolStripMenuItem)sender).Tag;
            // A Tag counts as usable only when it is non-null and its text is longer than 10
            // characters; for example a Tag of "abc" has length 3 and falls through to the fixed
            // address below.
            if (oTemp != null && oTemp.ToString().Length > 10)
            {
                OpenWebUrl(oTemp.ToString());
            }
            else
            {
                // Process.Start with a single URL string hands it to the shell, which opens it
                // with the registered handler such as the default browser.
                System.Diagnostics.Process.Start("http://blog.example/articles/numeric.html");
            }
        }

        /// <summary>
        /// 常微分方程的数值解法
        /// </summary>
        private void 常微分方程的数值解法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same Tag test as the numeric-calculus menu handler, and both fall back to
            // the same fixed address.
            object oTemp = ((ToolStripMenuItem)sender).Tag;
            if (oTemp != null && oTemp.ToString().Length > 10)
            {
                OpenWebUrl(oTemp.ToString());
            }
            else
            {
                System.Diagnostics.Process.Start("http://blog.example/articles/numeric.html");
            }
        }

        #endregion

        //用户名 的选择修改 时
        private void radAuthor_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the radio button being cleared as well as the one being
            // set, so this guard lets only the newly selected option rewrite txtAnnex.
            if (radAuthor.Checked)
            {
                // txtAnnex is shared with the code-comment option, so Multiline is turned off and
                // Height set back to 21 to restore a one-line box before the author name is
                // loaded.
                txtAnnex.Multiline = false;
                txtAnnex.Height = 21;
                txtAnnex.Text = p_strAuthor;
            }
        }

        //代码注释 的选择修改 时
        private void radCodeComment_CheckedChanged(object sender, EventArgs e)
        {
            if (radCodeComment.Checked)
            {
                // Multiline is switched on so the box can hold the template's line breaks at the
                // taller Height of 60, and the vertical scroll bar lets all nine lines be reached.
                txtAnnex.Multiline = true;
                txtAnnex.Height = 60;
                txtAnnex.ScrollBars = ScrollBars.Vertical;
                // The template is rebuilt each time this option is chosen, so earlier edits to
                // txtAnnex are replaced. The concatenated pieces form the literal token
                // <%EntityComment%>, and the generation-time line gets today's date in yyyy-MM-dd
                // form.
                txtAnnex.Text = "/******************************************\r\n" +
                   "* \r\n" +
                   "* 模块名称：<%" + "EntityComment" + "%> 这里标示实体的注释\r\n" +
                   "* 当前版本：1.0\r\n" +
                   "* 开发人员：melvevo\r\n" +
                   "* 生成时间：" + DateTime.Today.ToString("yyyy-MM-dd") + "\r\n" +
                   "* 版本历史：\r\n" +
                   "* \r\n" +
                   "******************************************/";
            }
        }

        /// <summary>
        /// Both branches clear all four entity and column prefix/postfix boxes, so toggling the
        /// option always discards typed affixes. Only the Enabled state depends on Checked: the
        /// boxes are disabled while it is set and enabled when it is cleared.
        /// </summary>
        private void chkORMap_Click(object sender, EventArgs e)
        {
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

        #region 各处信息的Link

        /// <summary>
        /// Opens the LinkData attached to the clicked link through OpenWebUrl; a null LinkData, or
        /// one whose text is empty, falls back to the fixed home address.
        /// </summary>
        private void lnkLableMyWebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link.LinkData != null)
            {
                // LinkData is typed as object, so ToString supplies the text that is tested and
                // passed on.
                string strTemp = e.Link.LinkData.ToString();
                // Null and empty text lead to the same fallback, but whitespace-only text is not
                // empty and is passed on to OpenWebUrl unchanged.
                if (!string.IsNullOrEmpty(strTemp))
                    OpenWebUrl(strTemp);
                else
                    System.Diagnostics.Process.Start("http://home.example/", "_blank");
            }
            else
                System.Diagnostics.Process.Start("http://home.example/", "_blank");
        }

        /// <summary>
        /// Follows the same LinkData-then-fallback pattern as the home-page link, with the first
        /// blog address as the fallback.
        /// </summary>
        private void lnkLableBlog1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link.LinkData != null)
            {
                string strTemp = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(strTemp))
                    OpenWebUrl(strTemp);
                else
                    System.Diagnostics.Process.Start("http://blog1.example/", "_blank");
            }
            else
                System.Diagnostics.Process.Start("http://blog1.example/");
        }

        /// <summary>
        /// Same pattern again, falling back to the second blog address.
        /// </summary>
        private void lnkLableBlog2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link.LinkData != null)
            {
                string strTemp = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(strTemp))
                    OpenWebUrl(strTemp);
                else
                    System.Diagnostics.Process.Start("http://blog2.example/", "_blank");
            }
            else
                System.Diagnostics.Process.Start("http://blog2.example/");
        }

        /// <summary>
        /// Same pattern again, falling back to the third blog address.
        /// </summary>
        private void lnkLableBlog3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link.LinkData != null)
            {
                string strTemp = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(strTemp))
                    OpenWebUrl(strTemp);
                else
                    System.Diagnostics.Process.Start("http://blog3.example/", "_blank");
            }
            else
                System.Diagnostics.Process.Start("http://blog3.example/", "_blank");
        }

        /// <summary>
        /// Each download link from here on repeats the LinkData check and differs only in its
        /// fallback download page.
        /// </summary>
        private void lnkLblDownloadAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link.LinkData != null)
            {
                string strTemp = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(strTemp))
                    OpenWebUrl(strTemp);
                else
                    System.Diagnostics.Process.Start("http://blog1.example/archive/download.html", "_blank");
            }
            else
                System.Diagnostics.Process.Start("http://blog1.example/archive/download.html");
        }

        private void lnkLblDownloadSky_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link.LinkData != null)
            {
                string strTemp = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(strTemp))
                    OpenWebUrl(strTemp);
                else
                    System.Diagnostics.Process.Start("http://blog2.example/archive/download.html", "_blank");
            }
            else
                System.Diagnostics.Process.Start("http://blog2.example/archive/download.html");
        }

        private void lnkLblDownloadENet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link.LinkData != null)
            {
                string strTemp = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(strTemp))
                    OpenWebUrl(strTemp);
                else
                    System.Diagnostics.Process.Start("http://download1.example/soft/entity.html", "_blank");
            }
            else
                System.Diagnostics.Process.Start("http://download1.example/soft/entity.html");
        }

        private void lnkLblDownloadNewhua_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link.LinkData != null)
            {
                string strTemp = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(strTemp))
                    OpenWebUrl(strTemp);
                else
                    System.Diagnostics.Process.Start("http://download2.example/soft/entity.html", "_blank");
            }
            else
                System.Diagnostics.Process.Start("http://download2.example/soft/entity.html");
        }

        private void lnkLblDownloadDuote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link.LinkData != null)
            {
                string strTemp = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(strTemp))
                    OpenWebUrl(strTemp);
                else
                    System.Diagnostics.Process.Start("http://download3.example/soft/entity.html", "_blank");
            }
            else
                System.Diagnostics.Process.Start("http://download3.example/soft/entity.html");
        }

        private void lnkLblDownloadFeifan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link.LinkData != null)
            {
                string strTemp = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(strTemp))
                    OpenWebUrl(strTemp);
                else
                    System.Diagnostics.Process.Start("http://download4.example/soft/entity.html", "_blank");
            }
            else
                System.Diagnostics.Process.Start("http://download4.example/soft/entity.html");
        }

        #endregion

        #region 获取 下拉选择 的数据库类型，获取UI界面 代码数据库类型选择

        /// <summary>
        /// Maps the database-type text shown in the selector to the enum by exact, case-sensitive
        /// comparison. "SqlServer2000" maps to SqlServer, while "SqlServer2005_2008" has its own
        /// value, and the entries with Chinese suffixes must match including the parentheses.
        /// </summary>
        private SelreVik.HelpClass.DataBaseType GetCurrentDbType(string strDbType)
        {
            // Oracle is both the first case and the preset value, so null, empty or unlisted text,
            // such as "mysql" in lower case, returns Oracle rather than failing.
            SelreVik.HelpClass.DataBaseType dbType = SelreVik.HelpClass.DataBaseType.Oracle;
            if (strDbType == "Oracle")
            {
                dbType = SelreVik.HelpClass.DataBaseType.Oracle;
            }
            else if (strDbType == "SqlServer2000")
            {
                dbType = SelreVik.HelpClass.DataBaseType.SqlServer;
            }
            else if (strDbType == "SqlServer2005_2008")
            {
                dbType = SelreVik.HelpClass.DataBaseType.SqlServer2005_2008;
            }
            else if (strDbType == "Access")
            {
                dbType = SelreVik.HelpClass.DataBaseType.Access;
            }
            else if (strDbType == "MySQL")
            {
                dbType = SelreVik.HelpClass.DataBaseType.MySql;
            }
            else if (strDbType == "Sybase")
            {
                dbType = SelreVik.HelpClass.DataBaseType.Sybase;
            }
            else if (strDbType == "SQLite")
            {
                dbType = SelreVik.HelpClass.DataBaseType.SQLite;
            }
            else if (strDbType == "DB2")
            {
                dbType = SelreVik.HelpClass.DataBaseType.DB2;
            }
            else if (strDbType == "OleDb")
            {
                dbType = SelreVik.HelpClass.DataBaseType.OleDb;
            }
            else if (strDbType == "PostgreSQL")
            {
                dbType = SelreVik.HelpClass.DataBaseType.PostgreSQL;
            }
            else if (strDbType == "DM(达梦)")
            {
                dbType = SelreVik.HelpClass.DataBaseType.Dm;
            }
            else if (strDbType == "PowerDesigner")
            {
                dbType = SelreVik.HelpClass.DataBaseType.PowerDesigner;
            }
            else if (strDbType == "Custom(自定义)")
            {
                dbType = SelreVik.HelpClass.DataBaseType.Custom;
            }
            return dbType;
        }

        /// <summary>
        /// 获取UI界面 代码语言的类型，CSharp、VB
        /// </summary>
        private SelreVik.HelpClass.LanguageType GetCodeLanguageType()
        {
            // CSharp is preset, so when neither language radio button is checked the result is
            // still CSharp.
            SelreVik.HelpClass.LanguageType type = SelreVik.HelpClass.LanguageType.CSharp;
            if (radLanguageTypeCSharp.Checked)
            {
                type = SelreVik.HelpClass.LanguageType.CSharp;
            }
            else if (radLanguageTypeVB.Checked)
            {
                type = SelreVik.HelpClass.LanguageType.VB;
            }
            return type;
        }

        #endregion

        #region 获取UI界面 保存文件的编码类型

        /// <summary>
        /// Turns the encoding combo-box selection into the Encoding used for saving generated
        /// files.
        /// </summary>
        private Encoding GetCodeEncoding()
        {
            // SelectedItem is null when nothing is chosen; the NullReferenceException from
            // ToString lands in the catch and yields UTF-8.
            try
            {
                // The six fixed names map to the static Encoding properties; comparison is exact,
                // so "utf-8" in lower case skips them and reaches GetEncoding instead.
                if (cmbEncoding.SelectedItem.ToString() == "UTF-7")
                    return Encoding.UTF7;
                if (cmbEncoding.SelectedItem.ToString() == "UTF-8")
                    return Encoding.UTF8;
                if (cmbEncoding.SelectedItem.ToString() == "UTF-32")
                    return Encoding.UTF32;
                if (cmbEncoding.SelectedItem.ToString() == "Unicode")
                    return Encoding.Unicode;
                if (cmbEncoding.SelectedItem.ToString() == "ASCII")
                    return Encoding.ASCII;
                if (cmbEncoding.SelectedItem.ToString() == "Default")
                    return Encoding.Default;
                // Any other entry, for example "GB2312", is resolved by its name through
                // Encoding.GetEncoding, which throws for names it does not recognise.
                return Encoding.GetEncoding(cmbEncoding.SelectedItem.ToString());
            }
            catch
            {
                // The catch swallows every exception from the lookups above, so an unknown name or
                // an empty selection saves as UTF-8 without any message.
                return Encoding.UTF8;
            }
        }

        #endregion
    }
}
