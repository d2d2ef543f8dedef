/*
 * Fills a fixed set of form menu items from an ordered list of link records, and refreshes that
 * list from a web page's text at most once per sync period. ECGAddressAndSoftSynch reads a stored
 * sync record and, when it is stale, extracts address and soft JSON from the page text and saves
 * them. It then re-runs BindLinkLabelECGAddress and BindMenuSoftCooperate so the link labels and
 * menu are rebuilt after the saves. Both methods swallow every exception, so a failure leaves the
 * form's current values in place.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

using SelreVik;
using SelreVik.HelpClass;
using IBM.Data.DB2;


namespace EntitysCodeGenerate
{
    public partial class EntitysCodeGenerate4_5 : Form
    {
        #region 绑定搜索菜单
        /// <summary>
        /// 绑定搜索菜单
        /// </summary>
        private void BindMenuSoftCooperate()
        {
            // Any exception, including one from loading the records, is discarded, so menu items
            // keep whatever text, tag and tooltip they already had.
            try
            {
                // Records are loaded ordered by C_XH ascending, and that order alone decides which
                // record lands on which menu item.
                SelreVik.ECG.Entity.T_ADDRESS_SOFTS aDDRESS_SOFTS = new SelreVik.ECG.Entity.T_ADDRESS_SOFTS("C_XH", System.Database.Extend.OrderDirection.Asc);
                // A null or empty collection leaves every menu item untouched.
                if (aDDRESS_SOFTS != null && aDDRESS_SOFTS.Count > 0)
                {
                    SelreVik.ECG.Entity.T_ADDRESS_SOFT aDDRESS_SOFT = aDDRESS_SOFTS[0];
                    EntitysCodeGenerate介绍toolStripMenuItem.Text = aDDRESS_SOFT.C_NAME;
                    EntitysCodeGenerate介绍toolStripMenuItem.Tag = aDDRESS_SOFT.C_URL;
                    // The tooltip uses C_DESC when it is present, otherwise C_NAME, followed by a
                    // newline and the URL; for example, an empty description, name "A" and URL "u"
                    // give "A\nu". The URL is kept in Tag.
                    EntitysCodeGenerate介绍toolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(aDDRESS_SOFT.C_DESC) ? aDDRESS_SOFT.C_NAME : aDDRESS_SOFT.C_DESC) + "\n" + aDDRESS_SOFT.C_URL;
                    // Each further item is filled only if the collection has a record at that
                    // index. With 3 records only the first three items change, and records past
                    // the ninth are ignored.
                    if (aDDRESS_SOFTS.Count > 1)
                    {
                        aDDRESS_SOFT = aDDRESS_SOFTS[1];
                        所有软件ToolStripMenuItem.Text = aDDRESS_SOFT.C_NAME;
                        所有软件ToolStripMenuItem.Tag = aDDRESS_SOFT.C_URL;
                        所有软件ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(aDDRESS_SOFT.C_DESC) ? aDDRESS_SOFT.C_NAME : aDDRESS_SOFT.C_DESC) + "\n" + aDDRESS_SOFT.C_URL;
                    }
                    if (aDDRESS_SOFTS.Count > 2)
                    {
                        aDDRESS_SOFT = aDDRESS_SOFTS[2];
                        插值法与最小二乘法曲线拟合ToolStripMenuItem.Text = aDDRESS_SOFT.C_NAME;
                        插值法与最小二乘法曲线拟合ToolStripMenuItem.Tag = aDDRESS_SOFT.C_URL;
                        插值法与最小二乘法曲线拟合ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(aDDRESS_SOFT.C_DESC) ? aDDRESS_SOFT.C_NAME : aDDRESS_SOFT.C_DESC) + "\n" + aDDRESS_SOFT.C_URL;
                    }
                    if (aDDRESS_SOFTS.Count > 3)
                    {
                        aDDRESS_SOFT = aDDRESS_SOFTS[3];
                        矩阵的特征值及特征向量的计算ToolStripMenuItem.Text = aDDRESS_SOFT.C_NAME;
                        矩阵的特征值及特征向量的计算ToolStripMenuItem.Tag = aDDRESS_SOFT.C_URL;
                        矩阵的特征值及特征向量的计算ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(aDDRESS_SOFT.C_DESC) ? aDDRESS_SOFT.C_NAME : aDDRESS_SOFT.C_DESC) + "\n" + aDDRESS_SOFT.C_URL;
                    }
                    if (aDDRESS_SOFTS.Count > 4)
                    {
                        aDDRESS_SOFT = aDDRESS_SOFTS[4];
                        线性方程组的数值解法ToolStripMenuItem.Text = aDDRESS_SOFT.C_NAME;
                        线性方程组的数值解法ToolStripMenuItem.Tag = aDDRESS_SOFT.C_URL;
                        线性方程组的数值解法ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(aDDRESS_SOFT.C_DESC) ? aDDRESS_SOFT.C_NAME : aDDRESS_SOFT.C_DESC) + "\n" + aDDRESS_SOFT.C_URL;
                    }
                    if (aDDRESS_SOFTS.Count > 5)
                    {
                        aDDRESS_SOFT = aDDRESS_SOFTS[5];
                        非线性方程的数值解法ToolStripMenuItem.Text = aDDRESS_SOFT.C_NAME;
                        非线性方程的数值解法ToolStripMenuItem.Tag = aDDRESS_SOFT.C_URL;
                        非线性方程的数值解法ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(aDDRESS_SOFT.C_DESC) ? aDDRESS_SOFT.C_NAME : aDDRESS_SOFT.C_DESC) + "\n" + aDDRESS_SOFT.C_URL;
                    }
                    if (aDDRESS_SOFTS.Count > 6)
                    {
                        aDDRESS_SOFT = aDDRESS_SOFTS[6];
                        解方程软件ToolStripMenuItem.Text = aDDRESS_SOFT.C_NAME;
                        解方程软件ToolStripMenuItem.Tag = aDDRESS_SOFT.C_URL;
                        解方程软件ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(aDDRESS_SOFT.C_DESC) ? aDDRESS_SOFT.C_NAME : aDDRESS_SOFT.C_DESC) + "\n" + aDDRESS_SOFT.C_URL;
                    }
                    if (aDDRESS_SOFTS.Count > 7)
                    {
                        aDDRESS_SOFT = aDDRESS_SOFTS[7];
                        数值微积分ToolStripMenuItem.Text = aDDRESS_SOFT.C_NAME;
                        数值微积分ToolStripMenuItem.Tag = aDDRESS_SOFT.C_URL;
                        数值微积分ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(aDDRESS_SOFT.C_DESC) ? aDDRESS_SOFT.C_NAME : aDDRESS_SOFT.C_DESC) + "\n" + aDDRESS_SOFT.C_URL;
                    }
                    if (aDDRESS_SOFTS.Count > 8)
                    {
                        aDDRESS_SOFT = aDDRESS_SOFTS[8];
                        常微分方程的数值解法ToolStripMenuItem.Text = aDDRESS_SOFT.C_NAME;
                        常微分方程的数值解法ToolStripMenuItem.Tag = aDDRESS_SOFT.C_URL;
                        常微分方程的数值解法ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(aDDRESS_SOFT.C_DESC) ? aDDRESS_SOFT.C_NAME : aDDRESS_SOFT.C_DESC) + "\n" + aDDRESS_SOFT.C_URL;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// ECG网站同步链接与软件地址
        /// </summary>
        /// <param name="documentText"></param>
        private void ECGAddressAndSoftSynch(string documentText)
        {
            // Errors from loading the sync record, fetching, saving or rebinding are all swallowed
            // silently.
            try
            {
                // Loads the sync record with key 1; its C_DATE marks when the last sync happened.
                SelreVik.ECG.Entity.T_SYNCH_ECG aECG = new SelreVik.ECG.Entity.T_SYNCH_ECG(1);
                string jsonAdress, jsonSoft;
                // Sync runs only when C_DATE plus 14 days is strictly before today. A record dated
                // 15 days ago triggers it, while one dated exactly 14 days ago does not.
                if (aECG.C_DATE.Date.AddDays(14) < DateTime.Today)
                {
                    jsonAdress = null;
                    jsonSoft = null;
                    jsonAdress = ECG_AD.GetECGAddressJson(documentText);
                    jsonSoft = ECG_AD.GetECGSoftJson(documentText);
                    // Address JSON that is null, empty or 20 characters or shorter counts as no
                    // data, and nothing is saved.
                    if (!string.IsNullOrEmpty(jsonAdress) && jsonAdress.Length > 20)
                    {
                        ECG_AD.SaveECGAddressJson(jsonAdress);
                        // Soft JSON is saved only after valid address JSON was saved, and only if
                        // it passes the same length test.
                        if (!string.IsNullOrEmpty(jsonSoft) && jsonSoft.Length > 20)
                        {
                            ECG_AD.SaveECGSoftJson(jsonSoft);
                        }
                        // The link labels and menu are rebound only when new address JSON was
                        // saved.
                        BindLinkLabelECGAddress();
                        BindMenuSoftCooperate();
                    }
                    else
                    {
                        // When no usable address JSON was found, the browser page is refreshed
                        // instead and nothing is saved.
                        webBrowser1.Refresh();
                    }
                }
            }
            catch { }
        }
        #endregion
        
        #region 静态变量
        /// <summary>
        /// Shared by all instances of the form; 500 is only the initial capacity, and the builder
        /// grows as text is appended.
        /// </summary>
        internal static StringBuilder p_s_sbLogCSharpTypeFromDbType = new StringBuilder(500);

        /// <summary>
        /// Copied once during static initialization, so later changes to
        /// ECGConsts.m_ECG_CurrentDirectory are not seen through this field.
        /// </summary>
        private static string p_s_ECG_CurrentDirectory = ECGConsts.m_ECG_CurrentDirectory;
        #endregion

    }
}
