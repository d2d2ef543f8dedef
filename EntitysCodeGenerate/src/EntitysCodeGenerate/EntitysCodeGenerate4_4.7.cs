/*
 * Fills the "cooperating software" menu items from stored rows and refreshes those rows from page
 * text when the stored sync date is old enough. BindMenuSoftCooperate reads rows ordered by C_XH
 * and maps each row, by position, onto a fixed menu item. ECGAddressAndSoftSynch extracts address
 * and software JSON from the given document text, saves it, and then rebinds the link label and
 * the menus so they show the saved data. Both methods swallow every exception, so a failure leaves
 * the form as it was.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.OracleClient;
using System.Database;
using System.Xml.Serialization;
using IBM.Data.DB2;
using System.Data.Sql;
using System.Management;
using System.Database.Extend;
using SelreVik.HelpClass;
using SelreVik.ECG.Entity;

namespace EntitysCodeGenerate
{
    /// <summary>
    /// EntitysCodeGenerate 4.4 文件实体生成工具 4.4
    /// </summary>
    public partial class EntitysCodeGenerate4_4 : Form
    {
        /// <summary>
        /// Static, so one buffer is shared by every instance of the form; 500 is only its starting
        /// capacity, and it grows as text is appended.
        /// </summary>
        internal static StringBuilder p_s_sbLogCSharpTypeFromDbType = new StringBuilder(500);
        /// <summary>
        /// Read once, when the type is initialized, from ECGConsts.m_ECG_CurrentDirectory.
        /// </summary>
        private static string p_s_ECG_CurrentDirectory = ECGConsts.m_ECG_CurrentDirectory;

        /// <summary>
        /// 从数据库加载应用实体
        /// </summary>
        private void BindMenuSoftCooperate()
        {
            // The empty catch means any load error leaves the menu items with whatever text they
            // already had.
            try
            {
                // Rows come back sorted ascending by C_XH, and that order alone decides which menu
                // item each row fills.
                T_ADDRESS_SOFTS appSoft = new T_ADDRESS_SOFTS("C_XH", OrderDirection.ASC);
                // With no rows, nothing is changed.
                if (appSoft != null && appSoft.Count > 0)
                {
                    T_ADDRESS_SOFT appsms = appSoft[0];
                    this.EntitysCodeGenerate介绍toolStripMenuItem.Text = appsms.C_NAME; this.EntitysCodeGenerate介绍toolStripMenuItem.Tag = appsms.C_URL;
                    // The tooltip is the description if it is non-empty, else the name, then a
                    // newline and the URL; for example, an empty C_DESC with C_NAME "A" and C_URL
                    // "u" gives "A\nu".
                    this.EntitysCodeGenerate介绍toolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(appsms.C_DESC) ? appsms.C_NAME : appsms.C_DESC) + "\n" + appsms.C_URL;
                    // Each later item is guarded by Count > its index, so with three rows only the
                    // first three items change and the rest keep their old text; rows after the
                    // ninth are never used.
                    if (appSoft.Count > 1)
                    {
                        appsms = appSoft[1];
                        this.所有软件ToolStripMenuItem.Text = appsms.C_NAME; this.所有软件ToolStripMenuItem.Tag = appsms.C_URL;
                        this.所有软件ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(appsms.C_DESC) ? appsms.C_NAME : appsms.C_DESC) + "\n" + appsms.C_URL;
                    }
                    if (appSoft.Count > 2)
                    {
                        appsms = appSoft[2];
                        this.插值法与最小二乘法曲线拟合ToolStripMenuItem.Text = appsms.C_NAME; this.插值法与最小二乘法曲线拟合ToolStripMenuItem.Tag = appsms.C_URL;
                        this.插值法与最小二乘法曲线拟合ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(appsms.C_DESC) ? appsms.C_NAME : appsms.C_DESC) + "\n" + appsms.C_URL;
                    }
                    if (appSoft.Count > 3)
                    {
                        appsms = appSoft[3];
                        this.矩阵的特征值及特征向量的计算ToolStripMenuItem.Text = appsms.C_NAME; this.矩阵的特征值及特征向量的计算ToolStripMenuItem.Tag = appsms.C_URL;
                        this.矩阵的特征值及特征向量的计算ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(appsms.C_DESC) ? appsms.C_NAME : appsms.C_DESC) + "\n" + appsms.C_URL;
                    }
                    if (appSoft.Count > 4)
                    {
                        appsms = appSoft[4];
                        this.线性方程组的数值解法ToolStripMenuItem.Text = appsms.C_NAME; this.线性方程组的数值解法ToolStripMenuItem.Tag = appsms.C_URL;
                        this.线性方程组的数值解法ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(appsms.C_DESC) ? appsms.C_NAME : appsms.C_DESC) + "\n" + appsms.C_URL;
                    }
                    if (appSoft.Count > 5)
                    {
                        appsms = appSoft[5];
                        this.非线性方程的数值解法ToolStripMenuItem.Text = appsms.C_NAME; this.非线性方程的数值解法ToolStripMenuItem.Tag = appsms.C_URL;
                        this.非线性方程的数值解法ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(appsms.C_DESC) ? appsms.C_NAME : appsms.C_DESC) + "\n" + appsms.C_URL;
                    }
                    if (appSoft.Count > 6)
                    {
                        appsms = appSoft[6];
                        this.解方程软件ToolStripMenuItem.Text = appsms.C_NAME; this.解方程软件ToolStripMenuItem.Tag = appsms.C_URL;
                        this.解方程软件ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(appsms.C_DESC) ? appsms.C_NAME : appsms.C_DESC) + "\n" + appsms.C_URL;
                    }
                    if (appSoft.Count > 7)
                    {
                        appsms = appSoft[7];
                        this.数值微积分ToolStripMenuItem.Text = appsms.C_NAME; this.数值微积分ToolStripMenuItem.Tag = appsms.C_URL;
                        this.数值微积分ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(appsms.C_DESC) ? appsms.C_NAME : appsms.C_DESC) + "\n" + appsms.C_URL;
                    }
                    if (appSoft.Count > 8)
                    {
                        appsms = appSoft[8];
                        this.常微分方程的数值解法ToolStripMenuItem.Text = appsms.C_NAME; this.常微分方程的数值解法ToolStripMenuItem.Tag = appsms.C_URL;
                        this.常微分方程的数值解法ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(appsms.C_DESC) ? appsms.C_NAME : appsms.C_DESC) + "\n" + appsms.C_URL;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Resyncs at most once per stale period and rebinds the UI only after a successful save.
        /// </summary>
        private void ECGAddressAndSoftSynch(string documentText)
        {
            try
            {
                // Reads the sync record built with the argument 1; its C_DATE is the date checked
                // below.
                T_SYNCH_ECG synchECG = new T_SYNCH_ECG(1);
                // Runs only when the stored date plus 14 days falls before today; a stored day 1
                // gives day 15, so the sync runs from day 16 on.
                if (synchECG.C_DATE.Date.AddDays(14D) < DateTime.Today)
                {
                    string json = null;
                    string jsonECGSoft = null;
                    json = ECG_AD.GetECGAddressJson(documentText);//ECG地址
                    jsonECGSoft = ECG_AD.GetECGSoftJson(documentText);//ECG系列合作软件
                    // Extractions that are empty or 20 characters or shorter count as missing; if
                    // the address JSON is missing, nothing is saved and the browser control is
                    // refreshed instead.
                    if (!string.IsNullOrEmpty(json) && json.Length > 20)
                    {
                        ECG_AD.SaveECGAddressJson(json);
                        // The software JSON is saved only when the address JSON was valid, and it
                        // is checked on its own, so it can be skipped while the address is still
                        // saved.
                        if (!string.IsNullOrEmpty(jsonECGSoft) && jsonECGSoft.Length > 20)
                        {
                            ECG_AD.SaveECGSoftJson(jsonECGSoft);
                        }
                        // Rebinding after the save lets the link label and the menus pick up the
                        // newly stored rows.
                        BindLinkLabelECGAddress();
                        BindMenuSoftCooperate();
                    }
                    else { webBrowser1.Refresh(); }
                }
            }
            catch { }
        }

    }
}
