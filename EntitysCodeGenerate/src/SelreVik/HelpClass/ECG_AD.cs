/*
 * Pulls marked data blocks out of downloaded page text and stores them in local tables. Each Get
 * method takes the text between the first and last copy of its own marker and undoes the HTML
 * escaping and br tags that page markup adds. It returns null when the marker is missing or the
 * cut fails. The matching Save method parses that text into an entity list and, if it has at least
 * two rows, replaces the whole table inside one transaction; some of them also stamp a sync row.
 * CreateADDB builds the SQLite tables and seed rows these saves write to.
 */
using System;
using System.IO;
using System.Windows.Forms;
using EntitysCodeGenerate;
namespace SelreVik.HelpClass
{
    /// <summary>
    /// Holds only static helpers with no shared state, so pairing each Get call with its Save call
    /// is up to the caller.
    /// </summary>
    public class ECG_AD
    {
        /// <summary>
        /// documentText must not be null, because IndexOf runs before the try block and its
        /// exception would reach the caller.
        /// </summary>
        internal static string GetECG_ADXml(string documentText)
        {
            string xml = null;
            string headBeginStr = "{BEF42562-7F7B-4b7d-ABBD-B672DF8B09F4}";
            int beginIndex = documentText.IndexOf(headBeginStr);
            if (beginIndex >= 0)
            {
                int beginIndex2 = beginIndex + headBeginStr.Length;
                // The block lies strictly between the first and last marker. For example, with a
                // 38-character marker at index 10 and again at 100, the cut starts at 48 and is 52
                // characters long. If the marker appears only once, the length comes out as minus
                // the marker length, Substring throws, and the catch leaves xml null.
                int length2 = documentText.LastIndexOf(headBeginStr) - beginIndex2;
                try
                {
                    xml = documentText.Substring(beginIndex2, length2);
                    // Restores angle brackets and spaces, then drops the three spellings of br.
                    // The order matters: an escaped "&lt;br /&gt;" first becomes "<br />" and is
                    // then removed as well, so display line breaks never reach the XML parser.
                    xml = xml.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&nbsp;", " ").Replace("<br />", "").Replace("<br>", "").Replace("<br/>", "");
                    // "&amp;" is decoded last so text that was itself an escaped entity survives.
                    // For example, "&amp;lt;" ends as the literal "&lt;" instead of "<".
                    if (xml.IndexOf("&amp;") != -1)
                    {
                        xml = xml.Replace("&amp;", "&");
                    }
                }
                catch
                {
                }
            }
            // Null when the marker is absent or the substring could not be cut; SaveXml expects
            // this text.
            return xml;
        }

        /// <summary>
        /// Replaces every T_AD row with the rows parsed from xmlAD. Parse and database errors are
        /// all swallowed, so the caller gets no signal, and after a rollback the table keeps its
        /// previous rows.
        /// </summary>
        internal static void SaveXml(string xmlAD)
        {
            try
            {
                SelreVik.ECG.Entity.T_ADS ads = new SelreVik.ECG.Entity.T_ADS();
                // ads becomes the list FromXml returns; the empty instance above exists only to
                // make that call.
                ads = ads.FromXml(xmlAD);
                System.Database.DbCore dbCore = null;
                try
                {
                    // A parsed list of one row or none is ignored and no connection is opened, so
                    // the table keeps its old contents. Replacement needs two or more rows.
                    if (ads.Count > 1)
                    {
                        // Uses the configured database type and connection string, whereas
                        // CreateADDB always opens as SQLite.
                        dbCore = new System.Database.DbCore(SelreVik.ECG.Entity.BaseEntity.GetDatabaseType(),
                            SelreVik.ECG.Entity.BaseEntity.GetConnectionString());
                        dbCore.Open();
                        // The delete and all inserts share one transaction. If any insert fails,
                        // the rollback undoes the delete too, and the old rows are kept.
                        dbCore.BeginTransaction();
                        string sql = "DELETE FROM T_AD";
                        dbCore.ExecuteNonQuery(sql);
                        foreach (SelreVik.ECG.Entity.T_AD ad in ads)
                        {
                            // Removes one more level of &amp; escaping from the URL. For example,
                            // a query string a=1&amp;b=2 is stored as a=1&b=2.
                            if (ad.C_URL != null && ad.C_URL.IndexOf("&amp;") != -1)
                            {
                                ad.C_URL = ad.C_URL.Replace("&amp;", "&");
                            }
                            dbCore.Insert(ad);
                        }

                        {
                            // Writes the refresh time into the T_SYNCH row with key 1 inside the
                            // same transaction, so the stamp commits only together with the new
                            // rows.
                            SelreVik.ECG.Entity.T_SYNCH ecgSynch = new SelreVik.ECG.Entity.T_SYNCH();
                            ecgSynch.C_XH = 1;
                            ecgSynch.C_DATE = DateTime.Now;
                            dbCore.Save(ecgSynch);

                            // Commit and Close run only on success; on failure the catch below
                            // rolls back and closes instead.
                            dbCore.CommitTransaction();
                            dbCore.Close();
                        }

                    }
                }
                catch
                {
                    // dbCore is still null if the constructor failed, so there is nothing to
                    // close. IsTransaction avoids a rollback when Open or BeginTransaction failed
                    // before any transaction existed.
                    if (dbCore != null)
                    {
                        if (dbCore.IsTransaction)
                        {
                            dbCore.RollbackTransaction();
                        }
                        dbCore.Close();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same cut as GetECG_ADXml with its own marker, but it also decodes quote entities for the
        /// JSON parser.
        /// </summary>
        internal static string GetECG_ADJson(string documentText)
        {
            string json = null;
            string headBeginStr = "{F07635B5-B691-4d54-B47E-DDDE9A7C212B}";
            int beginIndex = documentText.IndexOf(headBeginStr);
            if (beginIndex >= 0)
            {
                int beginIndex2 = beginIndex + headBeginStr.Length;
                int length2 = documentText.LastIndexOf(headBeginStr) - beginIndex2;
                try
                {
                    json = documentText.Substring(beginIndex2, length2);
                    json = json.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&nbsp;", " ").Replace("<br />", "").Replace("<br>", "").Replace("<br/>", "");
                    // JSON delimits strings with double quotes, so &quot; must become a real quote
                    // before FromJSON reads it. Without this step, string values would arrive
                    // still holding the entity text.
                    json = json.Replace("&quot;", "\"").Replace("&#39;", "'");
                    if (json.IndexOf("&amp;") != -1)
                    {
                        json = json.Replace("&amp;", "&");
                    }
                }
                catch
                {
                }
            }
            return json;
        }

        /// <summary>
        /// Same replace-all flow as SaveXml, including the T_SYNCH stamp, but it parses JSON
        /// instead of XML.
        /// </summary>
        internal static void SaveJson(string jsonAD)
        {
            try
            {
                SelreVik.ECG.Entity.T_ADS ads = new SelreVik.ECG.Entity.T_ADS();
                // Malformed JSON throws here and is swallowed by the outer catch before any
                // connection is opened.
                ads = ads.FromJSON(jsonAD);
                System.Database.DbCore dbCore = null;
                try
                {
                    if (ads.Count > 1)
                    {
                        dbCore = new System.Database.DbCore(SelreVik.ECG.Entity.BaseEntity.GetDatabaseType(),
                            SelreVik.ECG.Entity.BaseEntity.GetConnectionString());
                        dbCore.Open();
                        dbCore.BeginTransaction();
                        string sql = "DELETE FROM T_AD";
                        dbCore.ExecuteNonQuery(sql);
                        foreach (SelreVik.ECG.Entity.T_AD ad in ads)
                        {
                            if (ad.C_URL != null && ad.C_URL.IndexOf("&amp;") != -1)
                            {
                                ad.C_URL = ad.C_URL.Replace("&amp;", "&");
                            }
                            dbCore.Insert(ad);
                        }

                        {
                            SelreVik.ECG.Entity.T_SYNCH ecgSynch = new SelreVik.ECG.Entity.T_SYNCH();
                            ecgSynch.C_XH = 1;
                            ecgSynch.C_DATE = DateTime.Now;
                            dbCore.Save(ecgSynch);

                            dbCore.CommitTransaction();
                            dbCore.Close();
                        }
                    }
                }
                catch
                {
                    if (dbCore != null)
                    {
                        if (dbCore.IsTransaction)
                        {
                            dbCore.RollbackTransaction();
                        }
                        dbCore.Close();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Cuts the status block with its own marker; the decoding steps match GetECG_ADJson.
        /// </summary>
        internal static string GetECG_AD_StatusJson(string documentText)
        {
            string json = null;
            string headBeginStr = "{4DF3320B-B600-49e7-9E36-B237A1859728}";
            int beginIndex = documentText.IndexOf(headBeginStr);
            if (beginIndex >= 0)
            {
                int beginIndex2 = beginIndex + headBeginStr.Length;
                int length2 = documentText.LastIndexOf(headBeginStr) - beginIndex2;
                try
                {
                    json = documentText.Substring(beginIndex2, length2);
                    json = json.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&nbsp;", " ").Replace("<br />", "").Replace("<br>", "").Replace("<br/>", "");
                    json = json.Replace("&quot;", "\"").Replace("&#39;", "'");
                    if (json.IndexOf("&amp;") != -1)
                    {
                        json = json.Replace("&amp;", "&");
                    }
                }
                catch
                {
                }
            }
            return json;
        }
        /// <summary>
        /// Replaces the T_AD_STATUS rows. Unlike SaveJson it writes no sync row, so T_SYNCH keeps
        /// its previous time.
        /// </summary>
        internal static void SaveECG_AD_StatusJson(string jsonADStatus)
        {
            try
            {
                SelreVik.ECG.Entity.T_AD_STATUSS ads = new SelreVik.ECG.Entity.T_AD_STATUSS();
                ads = ads.FromJSON(jsonADStatus);
                System.Database.DbCore dbCore = null;
                try
                {
                    if (ads.Count > 1)
                    {
                        dbCore = new System.Database.DbCore(SelreVik.ECG.Entity.BaseEntity.GetDatabaseType(),
                            SelreVik.ECG.Entity.BaseEntity.GetConnectionString());
                        dbCore.Open();
                        dbCore.BeginTransaction();
                        string sql = "DELETE FROM T_AD_STATUS";
                        dbCore.ExecuteNonQuery(sql);
                        foreach (SelreVik.ECG.Entity.T_AD_STATUS ad in ads)
                        {
                            if (ad.C_URL != null && ad.C_URL.IndexOf("&amp;") != -1)
                            {
                                ad.C_URL = ad.C_URL.Replace("&amp;", "&");
                            }
                            dbCore.Insert(ad);
                        }
                        // Commits straight after the inserts, because there is no sync stamp in
                        // this flow.
                        dbCore.CommitTransaction();
                        dbCore.Close();
                    }
                }
                catch
                {
                    if (dbCore != null)
                    {
                        if (dbCore.IsTransaction)
                        {
                            dbCore.RollbackTransaction();
                        }
                        dbCore.Close();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Cuts the address block. Unlike the other JSON getters it does not decode &amp;quot; or
        /// &amp;#39;, so such entities reach FromJSON unchanged.
        /// </summary>
        internal static string GetECGAddressJson(string documentText)
        {
            string json = null;
            string headBeginStr = "{AC0C530D-9978-44bc-B003-288C9B2A9221}";
            int beginIndex = documentText.IndexOf(headBeginStr);
            if (beginIndex >= 0)
            {
                int beginIndex2 = beginIndex + headBeginStr.Length;
                int length2 = documentText.LastIndexOf(headBeginStr) - beginIndex2;
                try
                {
                    json = documentText.Substring(beginIndex2, length2);
                    json = json.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&nbsp;", " ").Replace("<br />", "").Replace("<br>", "").Replace("<br/>", "");
                    if (json.IndexOf("&amp;") != -1)
                    {
                        json = json.Replace("&amp;", "&");
                    }
                }
                catch
                {
                }
            }
            return json;
        }
        /// <summary>
        /// Replaces the T_ADDRESS rows and stamps T_SYNCH_ECG rather than T_SYNCH, so the two sync
        /// times are kept apart.
        /// </summary>
        internal static void SaveECGAddressJson(string json)
        {
            try
            {
                SelreVik.ECG.Entity.T_ADDRESSS ads = new SelreVik.ECG.Entity.T_ADDRESSS();
                ads = ads.FromJSON(json);
                System.Database.DbCore dbCore = null;
                try
                {
                    if (ads.Count > 1)
                    {
                        dbCore = new System.Database.DbCore(SelreVik.ECG.Entity.BaseEntity.GetDatabaseType(),
                            SelreVik.ECG.Entity.BaseEntity.GetConnectionString());
                        dbCore.Open();
                        dbCore.BeginTransaction();
                        string sql = "DELETE FROM T_ADDRESS";
                        dbCore.ExecuteNonQuery(sql);
                        foreach (SelreVik.ECG.Entity.T_ADDRESS ad in ads)
                        {
                            if (ad.C_URL != null && ad.C_URL.IndexOf("&amp;") != -1)
                            {
                                ad.C_URL = ad.C_URL.Replace("&amp;", "&");
                            }
                            dbCore.Insert(ad);
                        }

                        {
                            SelreVik.ECG.Entity.T_SYNCH_ECG ecgSynch = new SelreVik.ECG.Entity.T_SYNCH_ECG();
                            ecgSynch.C_XH = 1;
                            ecgSynch.C_DATE = DateTime.Now;
                            // Saved before the commit so the address rows and their sync time
                            // succeed or fail together.
                            dbCore.Save(ecgSynch);

                            dbCore.CommitTransaction();
                            dbCore.Close();
                        }
                    }
                }
                catch
                {
                    if (dbCore != null)
                    {
                        if (dbCore.IsTransaction)
                        {
                            dbCore.RollbackTransaction();
                        }
                        dbCore.Close();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Cuts the software block with its own marker, decoding the same entities as
        /// GetECGAddressJson.
        /// </summary>
        internal static string GetECGSoftJson(string documentText)
        {
            string json = null;
            string headBeginStr = "{EB6BD82B-4E47-4c6d-92BA-CE3A10F5C75D}";
            int beginIndex = documentText.IndexOf(headBeginStr);
            if (beginIndex >= 0)
            {
                int beginIndex2 = beginIndex + headBeginStr.Length;
                int length2 = documentText.LastIndexOf(headBeginStr) - beginIndex2;
                try
                {
                    json = documentText.Substring(beginIndex2, length2);
                    json = json.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&nbsp;", " ").Replace("<br />", "").Replace("<br>", "").Replace("<br/>", "");
                    if (json.IndexOf("&amp;") != -1)
                    {
                        json = json.Replace("&amp;", "&");
                    }
                }
                catch
                {
                }
            }
            return json;
        }
        /// <summary>
        /// Replaces the T_ADDRESS_SOFT rows under the same two-row rule; no sync row is written.
        /// </summary>
        internal static void SaveECGSoftJson(string json)
        {
            try
            {
                SelreVik.ECG.Entity.T_ADDRESS_SOFTS ads = new SelreVik.ECG.Entity.T_ADDRESS_SOFTS();
                ads = ads.FromJSON(json);
                System.Database.DbCore dbCore = null;
                try
                {
                    if (ads.Count > 1)
                    {
                        dbCore = new System.Database.DbCore(SelreVik.ECG.Entity.BaseEntity.GetDatabaseType(),
                            SelreVik.ECG.Entity.BaseEntity.GetConnectionString());
                        dbCore.Open();
                        dbCore.BeginTransaction();
                        string sql = "DELETE FROM T_ADDRESS_SOFT";
                        dbCore.ExecuteNonQuery(sql);
                        foreach (SelreVik.ECG.Entity.T_ADDRESS_SOFT ad in ads)
                        {
                            if (ad.C_URL != null && ad.C_URL.IndexOf("&amp;") != -1)
                            {
                                ad.C_URL = ad.C_URL.Replace("&amp;", "&");
                            }
                            dbCore.Insert(ad);
                        }
                        dbCore.CommitTransaction();
                        dbCore.Close();
                    }
                }
                catch
                {
                    if (dbCore != null)
                    {
                        if (dbCore.IsTransaction)
                        {
                            dbCore.RollbackTransaction();
                        }
                        dbCore.Close();
                    }
                }
            }
            catch
            {
            }
        }        
        
        /// <summary>
        /// Builds the local store: it ensures a DB folder exists under
        /// ECGConsts.m_ECG_CurrentDirectory, creates all six tables in one batch, then seeds
        /// T_SYNCH, T_AD and T_AD_STATUS. The connection string comes from BaseEntity, but the type
        /// is always SQLite, whatever type is configured there.
        /// </summary>
        internal static void CreateADDB()
        {
            // The directory step and reading the connection string run outside the try, so an IO
            // error or a failure in GetConnectionString reaches the caller.
            if (!Directory.Exists(ECGConsts.m_ECG_CurrentDirectory + "\\DB"))
            {
                Directory.CreateDirectory(ECGConsts.m_ECG_CurrentDirectory + "\\DB");
            }
            string conn = SelreVik.ECG.Entity.BaseEntity.GetConnectionString();
            System.Database.DbCore dbCore = null;
            // Each table is created in its own transaction within a single batch. T_AD,
            // T_AD_STATUS, T_ADDRESS and T_ADDRESS_SOFT share one column layout, and the two sync
            // tables hold only a key and a date.
            string sql = @"
Begin Transaction;
Create  TABLE MAIN.[T_AD](
[C_XH] integer
,[C_NAME] text
,[C_URL] text
,[C_DESC] text  
, Primary Key(C_XH)
);
Commit Transaction;

Begin Transaction;
Create  TABLE MAIN.[T_AD_STATUS](
[C_XH] integer
,[C_NAME] text
,[C_URL] text
,[C_DESC] text  
, Primary Key(C_XH)
);
Commit Transaction;

Begin Transaction;
Create  TABLE MAIN.[T_SYNCH](
[C_XH] int
,[C_DATE] datetime
, Primary Key(C_XH)  
);
Commit Transaction;

Begin Transaction;
Create  TABLE MAIN.[T_ADDRESS](
[C_XH] integer
,[C_NAME] text
,[C_URL] text
,[C_DESC] text  
, Primary Key(C_XH)
);
Commit Transaction;

Begin Transaction;
Create  TABLE MAIN.[T_ADDRESS_SOFT](
[C_XH] integer
,[C_NAME] text
,[C_URL] text
,[C_DESC] text  
, Primary Key(C_XH)
);
Commit Transaction;

Begin Transaction;
Create  TABLE MAIN.[T_SYNCH_ECG](
[C_XH] int
,[C_DATE] datetime
, Primary Key(C_XH)  
);
Commit Transaction;
";
            try
            {
                dbCore = new System.Database.DbCore(System.Database.DatabaseType.SQLite, conn);
                dbCore.Open();
                int createNum = dbCore.ExecuteNonQuery(sql);

                // Seeds key 1, the same key the Save methods write into T_SYNCH; C_DATE stays null
                // until the first save.
                sql = "INSERT INTO T_SYNCH (C_XH) VALUES (1);";
                createNum += dbCore.ExecuteNonQuery(sql);

                // Two starter rows with keys 1 and 2, so T_AD is not empty before the first
                // download replaces it.
                sql = "INSERT INTO T_AD(C_XH,C_NAME,C_URL) VALUES(1,'作者博客','http://blog.example/home');";
                createNum += dbCore.ExecuteNonQuery(sql);

                sql = "INSERT INTO T_AD(C_XH,C_NAME,C_URL) VALUES(2,'所有作品','http://blog.example/works.aspx');";
                createNum += dbCore.ExecuteNonQuery(sql);

                // T_AD_STATUS gets its own pair of starter rows with the same keys. T_ADDRESS,
                // T_ADDRESS_SOFT and T_SYNCH_ECG are left empty.
                sql = "INSERT INTO T_AD_STATUS(C_XH,C_NAME,C_URL) VALUES(1,'作者博客','http://blog.example/home');";
                createNum += dbCore.ExecuteNonQuery(sql);

                sql = "INSERT INTO T_AD_STATUS(C_XH,C_NAME,C_URL) VALUES(2,'作者所有作品','http://blog.example/works.aspx');";
                createNum += dbCore.ExecuteNonQuery(sql);

                dbCore.Close();
            }
            catch
            {
                // Reached when any statement fails, for example because the tables already exist.
                // The remaining inserts are skipped, the connection is closed, and the error is
                // not reported.
                if (dbCore != null)
                {
                    dbCore.Close();
                }
            }
        }

        
    }
}
