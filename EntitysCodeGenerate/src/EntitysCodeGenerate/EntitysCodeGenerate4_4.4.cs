/*
 * Handles the generator window's menu, link, radio-button and check-box events, and turns the
 * window's current choices into a database type, a code language and a text encoding. Menu items
 * and link labels use the same rule: an address stored on the control (a menu item's Tag or a
 * link's LinkData) is passed to OpenWebLink, and a fixed address built into the handler is used
 * when none is stored. The two annex radio buttons reshape one text box, either as a single-line
 * author field filled from p_strAuthor or as a multi-line comment header template. The ORMap check
 * box clears the entity and column prefix and postfix boxes and locks or unlocks them. The three
 * lookup helpers map combo-box text or radio state to values, with a fallback when nothing
 * matches.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.CodeDom.Compiler;
using SelreVik.HelpClass;
using EntitysCodeGenerate.Help;
using Microsoft.VisualBasic;
using Microsoft.CSharp;

namespace EntitysCodeGenerate
{
    /// <summary>
    /// 《Entity代码生成器》
    /// </summary>
    public partial class EntitysCodeGenerate4_4 : Form
    {
        #region 菜单

        /// <summary>
        /// 注册
        /// </summary>
        private void 注册ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new registration window is created on every click and shown without blocking, so
            // repeated clicks can leave several copies open while the main window stays usable.
            FrmECG frm = new FrmECG();
            frm.Show();
        }

        /// <summary>
        /// 关于
        /// </summary>
        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmAbout frmAbout = new FrmAbout();
            // The form's product name and version fields are handed to the about window before
            // Show, so it has them when it first appears.
            frmAbout.ChangeCurrentShowInfo(p_strECGChineseName, p_strECGVersion);
            frmAbout.Show();
        }

        /// <summary>
        /// [EntitysCodeGenerate介绍]
        /// </summary>
        private void EntitysCodeGenerate介绍toolStripMenuItem_Click(object sender, EventArgs e)
        {
            object obj = ((ToolStripMenuItem)sender).Tag;
            if (obj != null && obj.ToString().Length > 10)
            {
                OpenWebLink(obj.ToString());
            }
            else
            {
                // Process.Start with a URL goes through the shell, which opens the address in the
                // default browser.
                System.Diagnostics.Process.Start("http://blog.author.example/article/details/9747373");
            }
        }

        /// <summary>
        /// EntitysCodeGenerate本地介绍
        /// </summary>
        private void entitysCodeGenerate本地介绍ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The file name is appended to the program's directory field with a backslash
                // separator.
                string filePath = p_s_ECG_CurrentDirectory + @"\ECG.pdf";
                // The shell opens the PDF with whatever program is associated with the extension.
                // A missing file or a missing viewer throws, and the catch below shows the message
                // instead of letting the click fail.
                System.Diagnostics.Process.Start(filePath);
            }
            catch (Exception exp)
            {
                MessageBox.Show("打开文件异常：" + exp.Message);
            }
        }

        /// <summary>
        /// [下载所有软件]
        /// </summary>
        private void 所有软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same Tag rule as the other menu items applies: more than 10 characters means use
            // the stored link, otherwise use the built-in download page.
            object obj = ((ToolStripMenuItem)sender).Tag;
            if (obj != null && obj.ToString().Length > 10)
            {
                OpenWebLink(obj.ToString());
            }
            else
            {
                System.Diagnostics.Process.Start("http://blog.author.example/archive/2009/08/31/4504485.aspx");
            }
        }

        /// <summary>
        /// [插值法与最小二乘法曲线拟合]
        /// </summary>
        private void 插值法与最小二乘法曲线拟合ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This item and the other numeric-method items below share one fallback address, so
            // they open different pages only when their Tag holds a longer link.
            object obj = ((ToolStripMenuItem)sender).Tag;
            if (obj != null && obj.ToString().Length > 10)
            {
                OpenWebLink(obj.ToString());
            }
            else
            {
                //链接地址
                System.Diagnostics.Process.Start("http://notes.author.example/p/3203905.html");
            }
        }

        /// <summary>
        /// [矩阵的特征值及特征向量的计算]
        /// </summary>
        private void 矩阵的特征值及特征向量的计算ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Tag-over-fallback check matches the neighbouring menu handlers.
            object obj = ((ToolStripMenuItem)sender).Tag;
            if (obj != null && obj.ToString().Length > 10)
            {
                OpenWebLink(obj.ToString());
            }
            else
            { //链接地址
                System.Diagnostics.Process.Start("http://notes.author.example/p/3203905.html");
            }
        }

        /// <summary>
        /// [线性方程组的数值解法]
        /// </summary>
        private void 线性方程组的数值解法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A null Tag is tested first, so ToString is never called on null.
            object obj = ((ToolStripMenuItem)sender).Tag;
            if (obj != null && obj.ToString().Length > 10)
            {
                OpenWebLink(obj.ToString());
            }
            else
            {
                //链接地址
                System.Diagnostics.Process.Start("http://notes.author.example/p/3203905.html");
            }
        }

        /// <summary>
        /// [非线性方程的数值解法]
        /// </summary>
        private void 非线性方程的数值解法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the Tag text length decides; the text is not checked to be a well-formed
            // address before it reaches OpenWebLink.
            object obj = ((ToolStripMenuItem)sender).Tag;
            if (obj != null && obj.ToString().Length > 10)
            {
                OpenWebLink(obj.ToString());
            }
            else
            {
                //链接地址
                System.Diagnostics.Process.Start("http://notes.author.example/p/3203905.html");
            }
        }

        /// <summary>
        /// 解方程软件
        /// </summary>
        private void 解方程软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Tag check and shared fallback are the same as for the other numeric-method
            // items.
            object obj = ((ToolStripMenuItem)sender).Tag;
            if (obj != null && obj.ToString().Length > 10)
            {
                OpenWebLink(obj.ToString());
            }
            else
            {
                //链接地址
                System.Diagnostics.Process.Start("http://notes.author.example/p/3203905.html");
            }

        }

        /// <summary>
        /// 数值微积分
        /// </summary>
        private void 数值微积分ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Tag rule and fallback match the items above.
            object obj = ((ToolStripMenuItem)sender).Tag;
            if (obj != null && obj.ToString().Length > 10)
            {
                OpenWebLink(obj.ToString());
            }
            else
            {
                //链接地址
                System.Diagnostics.Process.Start("http://notes.author.example/p/3203905.html");
            }
        }

        /// <summary>
        /// 常微分方程的数值解法
        /// </summary>
        private void 常微分方程的数值解法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Tag rule and fallback match the items above.
            object obj = ((ToolStripMenuItem)sender).Tag;
            if (obj != null && obj.ToString().Length > 10)
            {
                OpenWebLink(obj.ToString());
            }
            else
            {
                //链接地址
                System.Diagnostics.Process.Start("http://notes.author.example/p/3203905.html");
            }
        }
        #endregion

        #region radio事件

        /// <summary>
        /// 更改Annex的值(作者)
        /// </summary>
        private void radAuthor_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both on the button that loses the check and on the one that
            // gains it, so this guard lets only the newly selected button reshape the box.
            if (radAuthor.Checked)
            {
                txtAnnex.Multiline = false;
                // A height of 21 fits one line of the single-line box.
                txtAnnex.Height = 21;
                // Switching back to author mode replaces anything typed in the box with the stored
                // author value.
                txtAnnex.Text = p_strAuthor;
            }
        }

        /// <summary>
        /// 更改Annex的值(代码注释)
        /// </summary>
        private void radCodeComment_CheckedChanged(object sender, EventArgs e)
        {
            // The guard matches the one in the author handler, so unchecking this button does
            // nothing.
            if (radCodeComment.Checked)
            {
                txtAnnex.Multiline = true;
                // The larger height and the vertical scroll bar let the multi-line header template
                // be read and edited in place.
                txtAnnex.Height = 60;
                txtAnnex.ScrollBars = ScrollBars.Vertical;
                // The template is built with Windows \r\n line breaks. Its own text marks
                // <%EntityComment%> as the place for the entity's comment, and it stamps today's
                // date in yyyy-MM-dd form. Each time this button is selected, earlier edits in the
                // box are overwritten.
                txtAnnex.Text = "/******************************************\r\n* \r\n* 模块名称：<%EntityComment%> 这里标示实体的注释\r\n* 当前版本：1.0\r\n* 开发人员：李明\r\n* 生成时间：" + DateTime.Today.ToString("yyyy-MM-dd")
                    + "\r\n* 版本历史：\r\n* \r\n******************************************/";
            }
        }
        #endregion

        #region chkORMap事件

        /// <summary>
        /// chkORMap_Click[ORMap应用]
        /// </summary>
        private void chkORMap_Click(object sender, EventArgs e)
        {
            // The branches differ only in the Enabled value. Both first empty all four prefix and
            // postfix boxes, so toggling in either direction discards what was typed there.
            if (chkORMap.Checked)
            {
                txtEntityPrefix.Text = "";
                txtEntityPostfix.Text = "";
                txtColumnPrefix.Text = "";
                txtColumnPostfix.Text = "";
                // While ORMap is checked the four boxes are disabled, so no prefix or postfix can
                // be entered until it is unchecked again.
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

        #endregion

        #region linkLable事件

        /// <summary>
        /// LinkLable超链接事件[lnkLableMyWebSite]
        /// </summary>
        private void lnkLableMyWebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The fallback is used both when LinkData is null and when it converts to an empty
            // string; only non-empty text goes to OpenWebLink.
            if (e.Link.LinkData != null)
            {
                string strUrl = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(strUrl))
                {
                    OpenWebLink(strUrl);
                }
                else
                {
                    //浏览我的个人网站
                    System.Diagnostics.Process.Start("http://home.author.example", "_blank");
                }
            }
            else
            {
                //浏览我的个人网站
                System.Diagnostics.Process.Start("http://home.author.example", "_blank");
            }
        }

        /// <summary>
        /// LinkLable超链接事件[lnkLableBlog1]
        /// </summary>
        private void lnkLableBlog1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This uses the same null-then-empty check as the site link above, each case falling
            // back to this label's fixed blog address.
            if (e.Link.LinkData != null)
            {
                string strUrl = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(strUrl))
                {
                    OpenWebLink(strUrl);
                }
                else
                {
                    //浏览我的个人网站
                    System.Diagnostics.Process.Start("http://blog.author.example", "_blank");
                }
            }
            else
            {
                //浏览我的个人网站
                System.Diagnostics.Process.Start("http://blog.author.example");
            }
        }

        /// <summary>
        /// LinkLable超链接事件[lnkLableBlog2]
        /// </summary>
        private void lnkLableBlog2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A stored address on the link wins; otherwise the built-in notes address is opened.
            if (e.Link.LinkData != null)
            {
                string strUrl = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(strUrl))
                {
                    OpenWebLink(strUrl);
                }
                else
                {
                    //浏览我的个人网站
                    System.Diagnostics.Process.Start("http://notes.author.example/", "_blank");
                }
            }
            else
            {
                //浏览我的个人网站
                System.Diagnostics.Process.Start("http://notes.author.example/");
            }
        }

        /// <summary>
        /// LinkLable超链接事件[lnkLableBlog3]
        /// </summary>
        private void lnkLableBlog3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Both fallback branches open the same fixed page, so a null LinkData and an empty one
            // behave the same.
            if (e.Link.LinkData != null)
            {
                string strUrl = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(strUrl))
                {
                    OpenWebLink(strUrl);
                }
                else
                {
                    //浏览我的个人网站
                    System.Diagnostics.Process.Start("http://eblog.author.example/uid_21280.html", "_blank");
                }
            }
            else
            {
                //浏览我的个人网站
                System.Diagnostics.Process.Start("http://eblog.author.example/uid_21280.html", "_blank");
            }
        }
        #endregion

        #region lnkLblDownload链接下载事件

        /// <summary>
        /// 下载所有程序
        /// </summary>
        private void lnkLblDownloadAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Download links follow the same pattern: use LinkData when it has text, otherwise the
            // built-in download page.
            if (e.Link.LinkData != null)
            {
                string strUrl = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(strUrl))
                {
                    OpenWebLink(strUrl);
                }
                else
                {
                    //浏览我的个人网站
                    System.Diagnostics.Process.Start("http://blog.author.example/archive/2009/08/31/4504485.aspx", "_blank");
                }
            }
            else
            {
                //浏览我的个人网站
                System.Diagnostics.Process.Start("http://blog.author.example/archive/2009/08/31/4504485.aspx");
            }
        }

        /// <summary>
        /// 下载[天空软件园]
        /// </summary>
        private void lnkLblDownloadSky_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The stored link takes priority, with the fixed download page as the fallback.
            if (e.Link.LinkData != null)
            {
                string strUrl = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(strUrl))
                {
                    OpenWebLink(strUrl);
                }
                else
                {

                    //链接地址
                    System.Diagnostics.Process.Start("http://notes.author.example/archive/2011/06/01/2065977.html", "_blank");
                }
            }
            else
            {
                //链接地址
                System.Diagnostics.Process.Start("http://notes.author.example/archive/2011/06/01/2065977.html");
            }
        }

        /// <summary>
        /// 下载[开发者下载实验室E-Net]
        /// </summary>
        private void lnkLblDownloadENet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The stored link takes priority, with the fixed download page as the fallback.
            if (e.Link.LinkData != null)
            {
                string strUrl = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(strUrl))
                {
                    OpenWebLink(strUrl);
                }
                else
                {
                    //链接地址
                    System.Diagnostics.Process.Start("http://download.enet.com.cn/html/030212009031901.html", "_blank");
                }
            }
            else
            {
                //链接地址
                System.Diagnostics.Process.Start("http://download.enet.com.cn/html/030212009031901.html");
            }
        }

        /// <summary>
        /// 下载[新华软件]
        /// </summary>
        private void lnkLblDownloadNewhua_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The stored link takes priority, with the fixed download page as the fallback.
            if (e.Link.LinkData != null)
            {
                string strUrl = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(strUrl))
                {
                    OpenWebLink(strUrl);
                }
                else
                {
                    //链接地址
                    System.Diagnostics.Process.Start("http://www.newhua.com/soft/98941.htm", "_blank");
                }
            }
            else
            {
                //链接地址
                System.Diagnostics.Process.Start("http://www.newhua.com/soft/98941.htm");
            }
        }

        /// <summary>
        /// 下载[多特软件]
        /// </summary>
        private void lnkLblDownloadDuote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The stored link takes priority, with the fixed download page as the fallback.
            if (e.Link.LinkData != null)
            {
                string strUrl = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(strUrl))
                {
                    OpenWebLink(strUrl);
                }
                else
                {
                    //链接地址
                    System.Diagnostics.Process.Start("http://www.duote.com/soft/32643.html", "_blank");
                }
            }
            else
            {
                //链接地址
                System.Diagnostics.Process.Start("http://www.duote.com/soft/32643.html");
            }
        }

        /// <summary>
        /// 下载[非凡软件站]
        /// </summary>
        private void lnkLblDownloadFeifan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The stored link takes priority, with the fixed download page as the fallback.
            if (e.Link.LinkData != null)
            {
                string strUrl = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(strUrl))
                {
                    OpenWebLink(strUrl);
                }
                else
                {
                    //链接地址
                    System.Diagnostics.Process.Start("http://www.crsky.com/soft/25626.html", "_blank");
                }
            }
            else
            {
                //链接地址
                System.Diagnostics.Process.Start("http://www.crsky.com/soft/25626.html");
            }
        }
        #endregion

        /// <summary>
        /// 获取当前数据库类型
        /// </summary>
        private DataBaseType GetCurrentDbType(string strDbType)
        {
            // Oracle is the starting value, so any text that matches no branch, including null or
            // a different letter case such as "mysql", yields Oracle.
            DataBaseType enumDbType = DataBaseType.Oracle;
            if (strDbType == ("Oracle"))
            {
                enumDbType = DataBaseType.Oracle;
            }
            else if (strDbType == ("SqlServer2000"))
            {
                // The display text "SqlServer2000" maps to the plain SqlServer member, while
                // "SqlServer2005_2008" gets its own member.
                enumDbType = DataBaseType.SqlServer;
            }
            else if (strDbType == ("SqlServer2005_2008"))
            {
                enumDbType = DataBaseType.SqlServer2005_2008;
            }
            else if (strDbType == ("Access"))
            {
                enumDbType = DataBaseType.Access;
            }
            else if (strDbType == ("MySQL"))
            {
                enumDbType = DataBaseType.MySql;
            }
            else if (strDbType == ("Sybase"))
            {
                enumDbType = DataBaseType.Sybase;
            }
            else if (strDbType == ("SQLite"))
            {
                enumDbType = DataBaseType.SQLite;
            }
            else if (strDbType == ("DB2"))
            {
                enumDbType = DataBaseType.DB2;
            }
            else if (strDbType == ("OleDb"))
            {
                enumDbType = DataBaseType.OleDb;
            }
            else if (strDbType == ("PostgreSQL"))
            {
                enumDbType = DataBaseType.PostgreSQL;
            }
            else if (strDbType == ("DM(达梦)"))
            {
                // Comparisons are exact and case-sensitive, so this entry and "Custom(自定义)" must
                // match the option text including the Chinese part in parentheses.
                enumDbType = DataBaseType.Dm;
            }
            else if (strDbType == ("PowerDesigner"))
            {
                enumDbType = DataBaseType.PowerDesigner;
            }
            else if (strDbType == ("Custom(自定义)"))
            {
                enumDbType = DataBaseType.Custom;
            }
            // A value is always returned; no input makes this method throw.
            return enumDbType;
        }

        /// <summary>
        /// 获取当前代码语言类型
        /// </summary>
        private LanguageType GetCodeLanguageType()
        {
            // C# is the default, used when neither language radio button is checked.
            LanguageType enumLanguageType = LanguageType.CSharp;
            if (radLanguageTypeCSharp.Checked)
            {
                enumLanguageType = LanguageType.CSharp;
            }
            else if (radLanguageTypeVB.Checked)
            {
                enumLanguageType = LanguageType.VB;
            }
            // Only C# and VB can come out of this method.
            return enumLanguageType;
        }
        /// <summary>
        /// 获取代码编码类型
        /// </summary>
        Encoding GetCodeEncoding()
        {
            try
            {
                // A null SelectedItem makes ToString throw. The catch below turns that into UTF-8,
                // so an empty selection quietly means UTF-8.
                if (cmbEncoding.SelectedItem.ToString() == "UTF-7")
                {
                    return Encoding.UTF7;
                }
                else if (cmbEncoding.SelectedItem.ToString() == "UTF-8")
                {
                    return Encoding.UTF8;
                }
                else if (cmbEncoding.SelectedItem.ToString() == "UTF-32")
                {
                    return Encoding.UTF32;
                }
                else if (cmbEncoding.SelectedItem.ToString() == "Unicode")
                {
                    return Encoding.Unicode;
                }
                else if (cmbEncoding.SelectedItem.ToString() == "ASCII")
                {
                    return Encoding.ASCII;
                }
                else if (cmbEncoding.SelectedItem.ToString() == "Default")
                {
                    // Encoding.Default depends on the runtime; on .NET Framework it is the
                    // system's ANSI code page.
                    return Encoding.Default;
                }

                // Any other selected name is looked up by Encoding.GetEncoding, which ignores
                // case, so "utf-8" in lower case still returns UTF-8 here. A name it does not
                // recognise throws and is caught below.
                return Encoding.GetEncoding(cmbEncoding.SelectedItem.ToString());
            }
            catch
            {
                // Every failure ends in UTF-8, so callers always receive a usable Encoding and
                // never null.
                return Encoding.UTF8;
            }
        }
    }
}
