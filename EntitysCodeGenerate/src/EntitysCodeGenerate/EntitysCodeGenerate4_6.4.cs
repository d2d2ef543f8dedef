/*
 * Fills a fixed row of menu items with names, URLs and tooltips taken from stored software
 * records, and refreshes that stored data from a document text when the last sync is old enough.
 * The sync method checks a stored date, pulls two strings from the text through ECG_AD, saves them
 * and then calls the link-label binder and the menu binder so the form shows the new data. If the
 * text yields no usable address string, the web browser is refreshed instead. Both methods swallow
 * every exception, so a failure leaves the form as it was or only partly updated.
 */
using System;
using System.Windows.Forms;

using Entitys = SelreVik.ECG.Entity;
using SelreVik.HelpClass;
using System.Data.Common;
using IBM.Data.DB2;
using System.Database.Extend;
using System.Management;

namespace EntitysCodeGenerate
{
    public partial class EntitysCodeGenerate4_6 : Form
    {
        /// <summary>
        /// Record position maps to a fixed menu item: index 0 goes to the first item, index 1 to
        /// the second, and so on up to index 8. With three records, only the first three items
        /// change and the rest keep their current text. An exception partway through leaves the
        /// items filled so far in place.
        /// </summary>
        private void BindMenuSoftCooperate()
        {
            try
            {
                // Sorting by C_XH ascending decides which record lands on which menu item, so
                // changing those values reorders the menu.
                Entitys.T_ADDRESS_SOFTS addressSoftse = new Entitys.T_ADDRESS_SOFTS("C_XH", OrderDirection.Ascending);
                // With no records, nothing is touched and the items keep their designer text.
                if (addressSoftse != null && addressSoftse.Count > 0)
                {
                    Entitys.T_ADDRESS_SOFT addressSofte = addressSoftse[0];
                    EntitysCodeGenerate介绍toolStripMenuItem.Text = addressSofte.C_NAME;
                    // The URL is kept in Tag so it stays attached to the item, apart from its
                    // visible text.
                    EntitysCodeGenerate介绍toolStripMenuItem.Tag = addressSofte.C_URL;
                    // The tooltip uses the description, or the name when the description is null
                    // or empty, then a newline and the URL. For example, an empty C_DESC with name
                    // "A" and URL "u" gives "A\nu".
                    EntitysCodeGenerate介绍toolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(addressSofte.C_DESC) ? addressSofte.C_NAME : addressSofte.C_DESC)
                                                                         + "\n" + addressSofte.C_URL;
                    // Each Count guard reads an index only when it exists, so shorter lists never
                    // index past the end.
                    if (addressSoftse.Count > 1)
                    {
                        ///所有软件ToolStripMenuItem
                        addressSofte = addressSoftse[1];
                        所有软件ToolStripMenuItem.Text = addressSofte.C_NAME;
                        所有软件ToolStripMenuItem.Tag = addressSofte.C_URL;
                        所有软件ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(addressSofte.C_DESC) ? addressSofte.C_NAME : addressSofte.C_DESC)
                                                                         + "\n" + addressSofte.C_URL;

                    }
                    if (addressSoftse.Count > 2)
                    {
                        ///插值法与最小二乘法曲线拟合ToolStripMenuItem
                        addressSofte = addressSoftse[2];
                        插值法与最小二乘法曲线拟合ToolStripMenuItem.Text = addressSofte.C_NAME;
                        插值法与最小二乘法曲线拟合ToolStripMenuItem.Tag = addressSofte.C_URL;
                        插值法与最小二乘法曲线拟合ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(addressSofte.C_DESC) ? addressSofte.C_NAME : addressSofte.C_DESC)
                                                                         + "\n" + addressSofte.C_URL;

                    }
                    if (addressSoftse.Count > 3)
                    {
                        ///矩阵的特征值及特征向量的计算ToolStripMenuItem
                        addressSofte = addressSoftse[3];
                        矩阵的特征值及特征向量的计算ToolStripMenuItem.Text = addressSofte.C_NAME;
                        矩阵的特征值及特征向量的计算ToolStripMenuItem.Tag = addressSofte.C_URL;
                        矩阵的特征值及特征向量的计算ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(addressSofte.C_DESC) ? addressSofte.C_NAME : addressSofte.C_DESC)
                                                                         + "\n" + addressSofte.C_URL;

                    }
                    if (addressSoftse.Count > 4)
                    {
                        ///线性方程组的数值解法ToolStripMenuItem
                        addressSofte = addressSoftse[4];
                        线性方程组的数值解法ToolStripMenuItem.Text = addressSofte.C_NAME;
                        线性方程组的数值解法ToolStripMenuItem.Tag = addressSofte.C_URL;
                        线性方程组的数值解法ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(addressSofte.C_DESC) ? addressSofte.C_NAME : addressSofte.C_DESC)
                                                                         + "\n" + addressSofte.C_URL;

                    }
                    if (addressSoftse.Count > 5)
                    {
                        ///非线性方程的数值解法ToolStripMenuItem
                        addressSofte = addressSoftse[5];
                        非线性方程的数值解法ToolStripMenuItem.Text = addressSofte.C_NAME;
                        非线性方程的数值解法ToolStripMenuItem.Tag = addressSofte.C_URL;
                        非线性方程的数值解法ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(addressSofte.C_DESC) ? addressSofte.C_NAME : addressSofte.C_DESC)
                                                                         + "\n" + addressSofte.C_URL;

                    }
                    if (addressSoftse.Count > 6)
                    {
                        ///解方程软件ToolStripMenuItem
                        addressSofte = addressSoftse[6];
                        解方程软件ToolStripMenuItem.Text = addressSofte.C_NAME;
                        解方程软件ToolStripMenuItem.Tag = addressSofte.C_URL;
                        解方程软件ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(addressSofte.C_DESC) ? addressSofte.C_NAME : addressSofte.C_DESC)
                                                                         + "\n" + addressSofte.C_URL;

                    }
                    if (addressSoftse.Count > 7)
                    {
                        ///数值微积分ToolStripMenuItem
                        addressSofte = addressSoftse[7];
                        数值微积分ToolStripMenuItem.Text = addressSofte.C_NAME;
                        数值微积分ToolStripMenuItem.Tag = addressSofte.C_URL;
                        数值微积分ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(addressSofte.C_DESC) ? addressSofte.C_NAME : addressSofte.C_DESC)
                                                                         + "\n" + addressSofte.C_URL;

                    }
                    if (addressSoftse.Count > 8)
                    {
                        ///常微分方程的数值解法ToolStripMenuItem
                        addressSofte = addressSoftse[8];
                        常微分方程的数值解法ToolStripMenuItem.Text = addressSofte.C_NAME;
                        常微分方程的数值解法ToolStripMenuItem.Tag = addressSofte.C_URL;
                        常微分方程的数值解法ToolStripMenuItem.ToolTipText = (string.IsNullOrEmpty(addressSofte.C_DESC) ? addressSofte.C_NAME : addressSofte.C_DESC)
                                                                         + "\n" + addressSofte.C_URL;

                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs only when the stored sync date is more than 14 days old; otherwise it returns
        /// without reading documentText.
        /// </summary>
        private void ECGAddressAndSoftSynch(string documentText)
        {
            try
            {
                // Reads the sync record for key 1; if that load throws, the empty catch ends the
                // method silently.
                Entitys.T_SYNCH_ECG ecg = new Entitys.T_SYNCH_ECG(1);
                // .Date drops the time of day. A date stored on day 0 gives day 14, which is
                // before today only from day 15 onward.
                if (ecg.C_DATE.Date.AddDays(14) < DateTime.Today)
                {
                    string ecgAddress = null;
                    string ecgSoft = null;
                    ecgAddress = SelreVik.HelpClass.ECG_AD.GetECGAddressJson(documentText);
                    ecgSoft = SelreVik.HelpClass.ECG_AD.GetECGSoftJson(documentText);
                    // An address string of 20 characters or fewer is treated as unusable, so
                    // nothing is saved and the browser is refreshed instead.
                    if (!string.IsNullOrEmpty(ecgAddress) && ecgAddress.Length > 20)
                    {
                        SelreVik.HelpClass.ECG_AD.SaveECGAddressJson(ecgAddress);
                        // The software string is saved only when the address string passed, and it
                        // has its own length check, so an address can be saved without it.
                        if (!string.IsNullOrEmpty(ecgSoft) && ecgSoft.Length > 20)
                        {
                            SelreVik.HelpClass.ECG_AD.SaveECGSoftJson(ecgSoft);
                        }
                        // The binders run after the saves so that they read the newly stored data.
                        BindLinkLabelECGAddress();
                        BindMenuSoftCooperate();

                    }
                    else
                    {
                        webBrowser1.Refresh();
                    }
                }
            }
            catch
            { }
        }


        # region --

        /// <summary>
        /// Standard form disposal that releases the designer component container before the base
        /// class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not from a finalizer, and only
            // when the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
