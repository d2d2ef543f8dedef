/*
 * Event handlers for the code generator form. Menu items and link labels open web addresses
 * through Process.Start. Radio buttons switch txtAnnex between a one-line author field and a
 * multi-line comment template. A checkbox empties the entity prefix and postfix boxes and locks or
 * unlocks them. The private helpers turn the current UI selections into DataBaseType, LanguageType
 * and Encoding values.
 */
using System;
using System.Windows.Forms;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.Text;
using System.Diagnostics;
using Microsoft.Win32;
using IBM.Data.DB2;
using SelreVik.HelpClass;

namespace EntitysCodeGenerate
{
	public partial class EntitysCodeGenerate4_2 : System.Windows.Forms.Form
	{
		#region 计算方法实验链接
		/// <summary>
		/// All four menu handlers pass the same address to Process.Start, which hands it to the
		/// shell so it opens in the default handler for that URL.
		/// </summary>
		private void 插值法与最小二乘法曲线拟合ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http://blog.example/p/3203905.html");
		}

		private void 矩阵的特征值及特征向量的计算ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http://blog.example/p/3203905.html");
		}
		private void 数值微积分ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http://blog.example/p/3203905.html");
		}
		private void 常微分方程的数值解法ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http://blog.example/p/3203905.html");
		}
		#endregion


		private void radAuthor_CheckedChanged(object sender, System.EventArgs e) {
			if(radAuthor.Checked) {
                txtAnnex.Multiline = false;
                txtAnnex.Height = 21;
                txtAnnex.Text = p_strAuthor;
			}
		}

		/// <summary>
		/// Runs only on becoming checked. It makes txtAnnex a 60-pixel multi-line box with a
		/// vertical scroll bar so the header template fits.
		/// </summary>
		private void radCodeComment_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radCodeComment.Checked)
			{
                txtAnnex.Multiline = true;
                txtAnnex.Height = 60;
                txtAnnex.ScrollBars = ScrollBars.Vertical;

                // The template lines are joined with \r\n because a multi-line TextBox breaks
                // lines on CRLF. The <%EntityComment%> token is stored literally in the text.
                txtAnnex.Text =
    "/******************************************\r\n" +
    "* \r\n" +
    "* 模块名称：<%EntityComment%> 这里标示实体的注释\r\n" +
    "* 当前版本：1.0\r\n" +
    "* 开发人员：王明\r\n" +
    "* 完成时间：\r\n" +
    "* 版本历史：\r\n" +
    "* \r\n" +
    "******************************************/";
			}
		}

		#region 是否要使用O/RMap
		/// <summary>
		/// Both branches clear the prefix and postfix boxes, and only Enabled differs. Checking
		/// leaves them empty and disabled, while unchecking leaves them empty and editable.
		/// </summary>
		private void chkORMap_Click(object sender, System.EventArgs e)
		{
			if(chkORMap.Checked)
			{
				txtEntityPrefix.Text = "";
				txtEntityPostfix.Text = "";
				txtEntityPrefix.Enabled = false;
				txtEntityPostfix.Enabled = false;
			}
			else
			{
				txtEntityPrefix.Text = "";
				txtEntityPostfix.Text = "";
				txtEntityPrefix.Enabled = true;
				txtEntityPostfix.Enabled = true;
			}			
		}
		#endregion

        #region 连接到我的博客
        private void lnkLableBlog1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://notes.example/");
        }
        
        private void lnkLableBlog2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://blog.example/");
        }

        private void lnkLableBlog3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The second argument to Process.Start is passed as command-line arguments to whatever
            // the URL launches.
            Process.Start("http://downloads.example/blog/htm/uid_21280.html", "_blank");
        }

        private void lnkLableMyWebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://site.example/", "_blank");
        }
        #endregion
        #region 其它方法

        /// <summary>
        /// Maps a display string to DataBaseType by exact, case-sensitive comparison. Any string
        /// that matches no branch, including null, keeps the initial Oracle value. For example,
        /// "SqlServer2000" yields DataBaseType.SqlServer, but "sqlserver2000" falls through and
        /// returns Oracle.
        /// </summary>
        private DataBaseType GetCurrentDbType(string strDbType)
        {
            DataBaseType dataBaseType = DataBaseType.Oracle;
            if (strDbType == "Oracle")
            {
                dataBaseType = DataBaseType.Oracle;
            }
            else if (strDbType == "SqlServer2000")
            {
                dataBaseType = DataBaseType.SqlServer;
            }
            else if (strDbType == "SqlServer2005_2008")
            {
                dataBaseType = DataBaseType.SqlServer2005_2008;
            }
            else if (strDbType == "Access")
            {
                dataBaseType = DataBaseType.Access;
            }
            else if (strDbType == "MySQL")
            {
                dataBaseType = DataBaseType.MySql;
            }
            else if (strDbType == "Sybase")
            {
                dataBaseType = DataBaseType.Sybase;
            }
            else if (strDbType == "SQLite")
            {
                dataBaseType = DataBaseType.SQLite;
            }
            else if (strDbType == "DB2")
            {
                dataBaseType = DataBaseType.DB2;
            }
            else if (strDbType == "OleDb")
            {
                dataBaseType = DataBaseType.OleDb;
            }
            else if (strDbType == "PostgreSQL")
            {
                dataBaseType = DataBaseType.PostgreSQL;
            }
            else if (strDbType == "DM(达梦)")
            {
                dataBaseType = DataBaseType.Dm;
            }
            else if (strDbType == "Custom(自定义)")
            {
                dataBaseType = DataBaseType.Custom;
            }
            return dataBaseType;
        }

        /// <summary>
        /// C# is the default. VB is returned only when its radio is checked, so a state with
        /// neither radio checked still gives CSharp.
        /// </summary>
        private LanguageType GetCodeLanguageType()
        {
            LanguageType languageType = LanguageType.CSharp;
            if (this.radLanguageTypeCSharp.Checked)
            {
                languageType = LanguageType.CSharp;
            }
            else if (this.radLanguageTypeVB.Checked)
            {
                languageType = LanguageType.VB;
            }
            return languageType;
        }

        /// <summary>
        /// The listed names map to the static Encoding properties. Any other item text is resolved
        /// by Encoding.GetEncoding as an encoding name, such as "gb2312".
        /// </summary>
        private Encoding GetCodeEncoding()
        {
            try
            {
                if (this.cmbEncoding.SelectedItem.ToString() == "UTF-7")
                {
                    return Encoding.UTF7;
                }
                if (this.cmbEncoding.SelectedItem.ToString() == "UTF-8")
                {
                    return Encoding.UTF8;
                }
                if (this.cmbEncoding.SelectedItem.ToString() == "UTF-32")
                {
                    return Encoding.UTF32;
                }
                if (this.cmbEncoding.SelectedItem.ToString() == "Unicode")
                {
                    return Encoding.Unicode;
                }
                if (this.cmbEncoding.SelectedItem.ToString() == "ASCII")
                {
                    return Encoding.ASCII;
                }
                if (this.cmbEncoding.SelectedItem.ToString() == "Default")
                {
                    return Encoding.Default;
                }
                return Encoding.GetEncoding(this.cmbEncoding.SelectedItem.ToString());
            }
            catch
            {
                // Any exception falls back to UTF-8. Examples are a null SelectedItem, which fails
                // on ToString, or a name that GetEncoding does not recognise.
                return Encoding.UTF8;
            }
        }
        #endregion
    }
}
