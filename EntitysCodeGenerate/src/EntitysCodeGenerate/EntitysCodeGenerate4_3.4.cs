/*
 * Fills a fixed set of menu items with names, URLs and tooltips from an ordered list of address
 * records, and periodically splits cloud-supplied page text into two JSON payloads, saves them,
 * and rebinds the links. ECGAddressAndSoftSynch drives the refresh: it reads a date from one
 * T_SYNCH_ECG record, and only when that date is more than ten days old does it parse, save, and
 * then call BindLinkLabelECGAddress and BindMenuSoftCooperate. Both methods discard every
 * exception, so a failure leaves the controls as they were without any message.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Database;
using System.Management;
using SelreVik.ECG.Entity;


namespace EntitysCodeGenerate
{
    /// <summary>
    /// 依据表结构生成对应的实体类
    /// </summary>
    public partial class EntitysCodeGenerate4_3 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so one buffer is shared by every instance of the form; 500 is only the starting
        /// capacity and the builder grows past it as needed.
        /// </summary>
        internal static System.Text.StringBuilder p_s_sbLogCSharpTypeFromDbType = new StringBuilder(500);

        // 程序当前目录
        private static string p_s_ECG_CurrentDirectory = ECGConsts.m_ECG_CurrentDirectory;

        /// <summary>
        /// 在MenuStrip菜单条上绑定链接地址
        /// </summary>
        private void BindMenuSoftCooperate()
        {
            // Any exception ends binding at that point; menu items already filled keep their new
            // values, and the rest keep whatever they held before.
            try
            {
                // Rows are sorted ascending by C_XH, so that order alone decides which menu item
                // receives which record.
                T_ADDRESS_SOFTS dt_SOFTS = new T_ADDRESS_SOFTS("C_XH", System.Database.Extend.OrderDirection.Asc);
                // A null or empty result skips all binding, leaving the menu texts set elsewhere
                // untouched.
                if (dt_SOFTS != null && dt_SOFTS.Count > 0)
                {
                    T_ADDRESS_SOFT t_Add = dt_SOFTS[0];
                    this.EntitysCodeGenerate介绍toolStripMenuItem.Text = t_Add.C_NAME;
                    this.EntitysCodeGenerate介绍toolStripMenuItem.Tag = t_Add.C_URL;
                    // The tooltip falls back to the name when the description is null or empty,
                    // for example name "A", empty description and URL "u" give "A" and "u" on two
                    // lines.
                    this.EntitysCodeGenerate介绍toolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(t_Add.C_DESC) ? t_Add.C_NAME : t_Add.C_DESC) + "\n" + t_Add.C_URL;
                    // Each later item is filled only when the list is long enough to reach its
                    // index, so a list of three rows fills just the first three items.
                    if (dt_SOFTS.Count > 1)
                    {
                        t_Add = dt_SOFTS[1];
                        this.所有软件ToolStripMenuItem.Text = t_Add.C_NAME;
                        this.所有软件ToolStripMenuItem.Tag = t_Add.C_URL;
                        this.所有软件ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(t_Add.C_DESC) ? t_Add.C_NAME : t_Add.C_DESC) + "\n" + t_Add.C_URL;
                    }
                    if (dt_SOFTS.Count > 2)
                    {
                        t_Add = dt_SOFTS[2];
                        this.插值法与最小二乘法曲线拟合ToolStripMenuItem.Text = t_Add.C_NAME;
                        this.插值法与最小二乘法曲线拟合ToolStripMenuItem.Tag = t_Add.C_URL;
                        this.插值法与最小二乘法曲线拟合ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(t_Add.C_DESC) ? t_Add.C_NAME : t_Add.C_DESC) + "\n" + t_Add.C_URL;
                    }
                    if (dt_SOFTS.Count > 3)
                    {
                        t_Add = dt_SOFTS[3];
                        this.矩阵的特征值及特征向量的计算ToolStripMenuItem.Text = t_Add.C_NAME;
                        this.矩阵的特征值及特征向量的计算ToolStripMenuItem.Tag = t_Add.C_URL;
                        this.矩阵的特征值及特征向量的计算ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(t_Add.C_DESC) ? t_Add.C_NAME : t_Add.C_DESC) + "\n" + t_Add.C_URL;
                    }
                    if (dt_SOFTS.Count > 4)
                    {
                        t_Add = dt_SOFTS[4];
                        this.线性方程组的数值解法ToolStripMenuItem.Text = t_Add.C_NAME;
                        this.线性方程组的数值解法ToolStripMenuItem.Tag = t_Add.C_URL;
                        this.线性方程组的数值解法ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(t_Add.C_DESC) ? t_Add.C_NAME : t_Add.C_DESC) + "\n" + t_Add.C_URL;
                    }
                    if (dt_SOFTS.Count > 5)
                    {
                        t_Add = dt_SOFTS[5];
                        this.非线性方程的数值解法ToolStripMenuItem.Text = t_Add.C_NAME;
                        this.非线性方程的数值解法ToolStripMenuItem.Tag = t_Add.C_URL;
                        this.非线性方程的数值解法ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(t_Add.C_DESC) ? t_Add.C_NAME : t_Add.C_DESC) + "\n" + t_Add.C_URL;
                    }
                    if (dt_SOFTS.Count > 6)
                    {
                        t_Add = dt_SOFTS[6];
                        this.解方程软件ToolStripMenuItem.Text = t_Add.C_NAME;
                        this.解方程软件ToolStripMenuItem.Tag = t_Add.C_URL;
                        this.解方程软件ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(t_Add.C_DESC) ? t_Add.C_NAME : t_Add.C_DESC) + "\n" + t_Add.C_URL;
                    }
                    if (dt_SOFTS.Count > 7)
                    {
                        t_Add = dt_SOFTS[7];
                        this.数值微积分ToolStripMenuItem.Text = t_Add.C_NAME;
                        this.数值微积分ToolStripMenuItem.Tag = t_Add.C_URL;
                        this.数值微积分ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(t_Add.C_DESC) ? t_Add.C_NAME : t_Add.C_DESC) + "\n" + t_Add.C_URL;
                    }
                    // Index 8 is the last slot, so at most nine records are shown and any further
                    // rows are ignored.
                    if (dt_SOFTS.Count > 8)
                    {
                        t_Add = dt_SOFTS[8];
                        this.常微分方程的数值解法ToolStripMenuItem.Text = t_Add.C_NAME;
                        this.常微分方程的数值解法ToolStripMenuItem.Tag = t_Add.C_URL;
                        this.常微分方程的数值解法ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(t_Add.C_DESC) ? t_Add.C_NAME : t_Add.C_DESC) + "\n" + t_Add.C_URL;
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// 通过云端数据同步链接地址
        /// </summary>
        /// <param name="documentText">来自云端的数据</param>
        private void ECGAddressAndSoftSynch(string documentText)
        {
            try
            {
                // Its C_DATE serves as the reference date for the ten-day check below.
                T_SYNCH_ECG dt_S = new T_SYNCH_ECG(1);
                DateTime dt = dt_S.C_DATE;
                // 超过10天，同步一次所有链接地址信息
                if (dt.Date.AddDays(10) < DateTime.Today)
                {
                    // Reached only when the date part plus ten days is strictly before today, so a
                    // stored date of the 1st syncs on the 12th but not on the 11th.
                    string strEAJson = null;
                    string strESJson = null;
                    strEAJson = SelreVik.HelpClass.ECG_AD.GetECGAddressJson(documentText);// 分解终端软件链接地址
                    strESJson = SelreVik.HelpClass.ECG_AD.GetECGSoftJson(documentText);// 分解云端软件链接地址

                    // Text that is null, empty or no longer than 20 characters counts as a failed
                    // fetch, so nothing is saved or rebound and the browser is refreshed instead.
                    if (!string.IsNullOrEmpty(strEAJson) && strEAJson.Length > 20)
                    {
                        // 保存JSON文件存于相同目录下
                        SelreVik.HelpClass.ECG_AD.SaveECGAddressJson(strEAJson);
                        // The second payload is saved only after the first has passed, and a short
                        // second payload does not stop the rebinding below.
                        if (!string.IsNullOrEmpty(strESJson) && strESJson.Length > 20)
                        {
                            SelreVik.HelpClass.ECG_AD.SaveECGSoftJson(strESJson);
                        }
                        // 显示实体代码天地链接地址
                        this.BindLinkLabelECGAddress();

                        // Rebinding runs after both saves so the controls are refreshed once the
                        // new data has been written.
                        this.BindMenuSoftCooperate();// 在MenuStrip菜单条上绑定链接地址
                    }
                    else
                    {
                        // 防止webBrowser1.DocumentText不成功，特刷新该控件，取得DocumentText
                        this.webBrowser1.Refresh();
                    }
                }
            }
            catch
            {
            }
        }

    }
}
