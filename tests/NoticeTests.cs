using System;
using System.Collections.Generic;
using System.Database.Extend;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EntitysCodeGenerate;
using SelreVik.ECG.Entity;
using SelreVik.HelpClass;
using Xunit;

namespace Tests
{
    [CollectionDefinition("NoticeStore", DisableParallelization = true)]
    public class NoticeStoreCollection { }

    /// <summary>
    /// The tool's own notices and links: the store DB/ECG_AD.db beside the program, what the 4.6
    /// window shows from it, and how ECG_AD fills it from the notice page. Every test starts on a
    /// fresh install (the store the build put beside the program); no test reaches the network or
    /// opens a browser.
    /// </summary>
    [Collection("NoticeStore")]
    public class NoticeTests : IDisposable
    {
        const string AD = "{F07635B5-B691-4d54-B47E-DDDE9A7C212B}", STATUS = "{4DF3320B-B600-49e7-9E36-B237A1859728}",
            ADDRESS = "{AC0C530D-9978-44bc-B003-288C9B2A9221}", SOFT = "{EB6BD82B-4E47-4c6d-92BA-CE3A10F5C75D}";
        static readonly string DbDir = Path.Combine(ECGConsts.m_ECG_CurrentDirectory, "DB");
        static readonly byte[] Shipped = File.ReadAllBytes(Path.Combine(DbDir, "ECG_AD.db"));
        // ECG_AD's methods are internal static; FormDriver reaches them through an instance.
        static readonly ECG_AD Notices = new ECG_AD();
        readonly List<Form> windows = new List<Form>();

        public NoticeTests()
        {
            if (Directory.Exists(DbDir)) Directory.Delete(DbDir, true);
            Directory.CreateDirectory(DbDir);
            File.WriteAllBytes(Path.Combine(DbDir, "ECG_AD.db"), Shipped);
            FormDriver.Messages.Clear();
        }

        public void Dispose()
        {
            foreach (Form f in windows) f.Dispose();
        }

        private EntitysCodeGenerate4_6 Start()
        {
            EntitysCodeGenerate4_6 window = (EntitysCodeGenerate4_6)FormDriver.Call(this, "NewWindow");
            windows.Add(window);
            return window;
        }

        private EntitysCodeGenerate4_6 NewWindow() { return new EntitysCodeGenerate4_6(); }

        private static T Get<T>(Form window, string field) { return FormDriver.Get<T>(window, field); }

        // Rows as the notice page carries them: quotes as given (&quot; in the HTML-escaped blocks),
        // "&" escaped, rows split by <br />.
        private static string Rows(string name, int count, string quote)
        {
            List<string> rows = new List<string>();
            for (int i = 1; i <= count; i++)
            {
                rows.Add(string.Format("{{{0}C_XH{0}:{0}{1}{0},{0}C_NAME{0}:{0}{2}{1}{0},{0}C_URL{0}:{0}https://notice.example/?n={1}&amp;v=2{0},{0}C_DESC{0}:{0}{2}说明{1}{0}}}",
                    quote, i, name));
            }
            return "[" + string.Join(",<br />", rows.ToArray()) + "]";
        }

        private static string Page(string prefix)
        {
            return "<html><body><div class=\"post\">" + AD + Rows(prefix + "推广", 3, "&quot;") + AD
                + "<p>" + STATUS + Rows(prefix + "状态", 3, "&quot;") + STATUS + "</p>"
                + ADDRESS + Rows(prefix + "地址", 10, "'") + ADDRESS + SOFT + Rows(prefix + "软件", 9, "'") + SOFT + "</div></body></html>";
        }

        // What the notice sync does with a loaded page for the two link tables.
        private static void SaveNotices(string page)
        {
            FormDriver.Call(Notices, "SaveJson", (string)FormDriver.Call(Notices, "GetECG_ADJson", page));
            FormDriver.Call(Notices, "SaveECG_AD_StatusJson", (string)FormDriver.Call(Notices, "GetECG_AD_StatusJson", page));
        }

        // Everything the window shows from T_AD/T_AD_STATUS: name and the address a click would open.
        private static List<string> Shown(EntitysCodeGenerate4_6 window)
        {
            List<string> shown = new List<string>();
            foreach (string menu in new[] { "增值推广ToolStripMenuItem", "状态栏推广ToolStripMenuItem" })
            {
                foreach (ToolStripItem item in Get<ToolStripMenuItem>(window, menu).DropDownItems) shown.Add(item.Text + " " + item.Tag);
            }
            foreach (ToolStripItem item in Get<StatusStrip>(window, "statusStrip1").Items) shown.Add(item.Text + " " + item.Tag);
            foreach (string label in new[] { "lnkLblShowAD1", "lnkLblShowAD2" })
            {
                LinkLabel link = Get<LinkLabel>(window, label);
                shown.Add(link.Text + " " + link.Links[0].LinkData);
            }
            return shown;
        }

        [Fact]
        public void FirstStartReadsTheShippedStoreAndAMissingStoreIsRepaired()
        {
            Assert.Equal("Data Source=" + Path.Combine(DbDir, "ECG_AD.db"), BaseEntity.GetConnectionString());

            EntitysCodeGenerate4_6 first = Start();
            Assert.Empty(FormDriver.Messages);
            // The seed rows, newest first, not the built-in fallback links (which end in /works and /).
            Assert.Equal(new[] {
                "所有作品 http://blog.example/works.aspx", "作者博客 http://blog.example/home",
                "作者所有作品 http://blog.example/works.aspx", "作者博客 http://blog.example/home",
                "作者所有作品 http://blog.example/works.aspx", "| ", "作者博客 http://blog.example/home",
                "所有作品 http://blog.example/works.aspx", "作者博客 http://blog.example/home" }, Shown(first));

            // Without the store the window tells that it repaired itself and creates and seeds it.
            Directory.Delete(DbDir, true);
            EntitysCodeGenerate4_6 second = Start();
            Assert.Contains(FormDriver.Messages, m => m.Contains("系统已尝试自动自我修复"));
            Assert.True(File.Exists(Path.Combine(DbDir, "ECG_AD.db")));
            Assert.Equal(Shown(first), Shown(second));

            // The store is found from any working directory, not only from the one the program started in.
            string cwd = Directory.GetCurrentDirectory();
            try
            {
                Directory.SetCurrentDirectory(Path.GetTempPath());
                Assert.Equal(2, new T_ADS("C_XH", OrderDirection.Asc).Count);
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
            }
        }

        [Fact]
        public void RotationTimerStepsThroughTheRows()
        {
            Start();
            SaveNotices(Page(""));
            EntitysCodeGenerate4_6 window = Start();
            LinkLabel first = Get<LinkLabel>(window, "lnkLblShowAD1"), second = Get<LinkLabel>(window, "lnkLblShowAD2");
            StatusStrip status = Get<StatusStrip>(window, "statusStrip1");

            HashSet<string> labelled = new HashSet<string>();
            List<string> statusStarts = new List<string>();
            for (int tick = 0; tick < 3; tick++)
            {
                Assert.NotEqual(first.Text, second.Text);
                foreach (LinkLabel link in new[] { first, second })
                {
                    labelled.Add(link.Text);
                    // The address a click opens is the one of the row shown.
                    T_AD row = new T_AD("C_NAME", link.Text);
                    Assert.Equal(row.C_URL, link.Links[0].LinkData);
                }
                Assert.Equal(5, status.Items.Count);
                statusStarts.Add(status.Items[0].Text);
                FormDriver.Call(window, "timerShowAD_Tick", window, EventArgs.Empty);
            }
            Assert.Equal(new[] { "推广1", "推广2", "推广3" }, labelled.OrderBy(s => s).ToArray());
            Assert.Equal(3, statusStarts.Distinct().Count());
        }

        [Fact]
        public void LinksFromTheStoreOpenOnlyWebAddresses()
        {
            // A local program as an "address": if any click ran it, the marker file would appear.
            string marker = Path.Combine(Path.GetTempPath(), "ecg_notice_opened");
            string program = Path.Combine(Path.GetTempPath(), "ecg_notice_open.sh");
            File.Delete(marker);
            File.WriteAllText(program, "#!/bin/sh\ntouch '" + marker + "'\n");
            Process.Start(new ProcessStartInfo("chmod", "+x \"" + program + "\"") { UseShellExecute = false }).WaitForExit();

            EntitysCodeGenerate4_6 window = Start();
            foreach (string address in new[] { program, "file://" + program, "javascript:alert(1)" })
            {
                // rotating notice link, first and last of the ten bottom links
                foreach (string[] link in new[] { new[] { "lnkLblShowAD1", "lnkLblShowAD_LinkClicked" },
                    new[] { "lnkLableMyWebSite", "lnkLableMyWebSite_LinkClicked" }, new[] { "lnkLblDownloadFeifan", "lnkLblDownloadFeifan_LinkClicked" } })
                {
                    LinkLabel label = Get<LinkLabel>(window, link[0]);
                    label.Links[0].LinkData = address;
                    FormDriver.Call(window, link[1], label, new LinkLabelLinkClickedEventArgs(label.Links[0]));
                }
                // 软件相关 menu item, 推广 menu item, status-strip notice
                ToolStripMenuItem soft = Get<ToolStripMenuItem>(window, "所有软件ToolStripMenuItem");
                soft.Tag = address;
                FormDriver.Call(window, "所有软件ToolStripMenuItem_Click", soft, EventArgs.Empty);
                FormDriver.Call(window, "item_Click", new ToolStripMenuItem { Tag = address }, EventArgs.Empty);
                FormDriver.Call(window, "StatusLabel_Click", new ToolStripStatusLabel { Tag = address }, EventArgs.Empty);
            }
            Thread.Sleep(500);
            Assert.False(File.Exists(marker));
        }

        [Fact]
        public void NoticePageFillsTheStoreAndAPageWithoutMarkersChangesNothing()
        {
            EntitysCodeGenerate4_6 window = Start();
            string plain = "<html><body>今日无公告 {F07635B5-B691-4d54-B47E-DDDE9A7C212B}</body></html>";
            foreach (string getter in new[] { "GetECG_ADJson", "GetECG_AD_StatusJson", "GetECGAddressJson", "GetECGSoftJson" })
            {
                Assert.Null(FormDriver.Call(Notices, getter, plain));
            }
            SaveNotices(plain);
            FormDriver.Call(window, "ECGAddressAndSoftSynch", plain);
            Assert.Equal(new[] { "作者博客", "所有作品" }, new T_ADS("C_XH", OrderDirection.Asc).Cast<T_AD>().Select(r => r.C_NAME).ToArray());
            Assert.Empty(new T_ADDRESSS("C_XH", OrderDirection.Asc));
            Assert.Equal(DateTime.MinValue, new T_SYNCH(1).C_DATE);
            Assert.Equal(DateTime.MinValue, new T_SYNCH_ECG(1).C_DATE);

            string page = Page("");
            DateTime before = DateTime.Now.AddSeconds(-1);
            SaveNotices(page);
            FormDriver.Call(window, "ECGAddressAndSoftSynch", page);
            T_ADS ads = new T_ADS("C_XH", OrderDirection.Asc);
            Assert.Equal(new[] { "推广1", "推广2", "推广3" }, ads.Cast<T_AD>().Select(r => r.C_NAME).ToArray());
            Assert.Equal("https://notice.example/?n=3&v=2", ads[2].C_URL);
            Assert.Equal("推广说明3", ads[2].C_DESC);
            Assert.Equal(3, new T_AD_STATUSS("C_XH", OrderDirection.Asc).Count);
            T_ADDRESSS addresses = new T_ADDRESSS("C_XH", OrderDirection.Asc);
            Assert.Equal(10, addresses.Count);
            Assert.Equal("地址10", addresses[9].C_NAME);
            T_ADDRESS_SOFTS softs = new T_ADDRESS_SOFTS("C_XH", OrderDirection.Asc);
            Assert.Equal(9, softs.Count);
            Assert.Equal("https://notice.example/?n=9&v=2", softs[8].C_URL);
            Assert.InRange(new T_SYNCH(1).C_DATE, before, DateTime.Now);
            Assert.InRange(new T_SYNCH_ECG(1).C_DATE, before, DateTime.Now);
            // The window rebinds the bottom links and the 软件相关 menu at once.
            Assert.Equal("地址10", Get<LinkLabel>(window, "lnkLblDownloadFeifan").Text);
            Assert.Equal("https://notice.example/?n=10&v=2", Get<LinkLabel>(window, "lnkLblDownloadFeifan").Links[0].LinkData);
            Assert.Equal("软件9", Get<ToolStripMenuItem>(window, "常微分方程的数值解法ToolStripMenuItem").Text);

            // Within 14 days of that refresh a new page leaves the addresses alone.
            FormDriver.Call(window, "ECGAddressAndSoftSynch", Page("新"));
            Assert.Equal("地址10", new T_ADDRESSS("C_XH", OrderDirection.Asc)[9].C_NAME);
        }

        [Fact]
        public void ARefreshThatFailsHalfwayKeepsTheOldRowsAndStamp()
        {
            Start();
            // Two rows with one key: the second insert fails after the delete, so all of it is undone.
            FormDriver.Call(Notices, "SaveJson", "[{'C_XH':'7','C_NAME':'甲'},{'C_XH':'7','C_NAME':'乙'}]");
            Assert.Equal(new[] { "作者博客", "所有作品" }, new T_ADS("C_XH", OrderDirection.Asc).Cast<T_AD>().Select(r => r.C_NAME).ToArray());
            Assert.Equal(DateTime.MinValue, new T_SYNCH(1).C_DATE);
        }
    }
}
