using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using SelreVik.ECG.Entity;
using SelreVik.HelpClass;
using System.Database;
using System.Database.Extend;
using EntitysCodeGenerate.HelpClass;

namespace EntitysCodeGenerate
{
    public partial class EntitysCodeGenerate4_3 : System.Windows.Forms.Form
    {
        private string GetXmlDataTypeDefaultValue()
        {
            string strXmlDataTypeDefaultValue = @"<?xml version=""1.0"" encoding=""utf-8"" ?>
<DataTypeDefaultValue>
  <!-- 这里只须VB环境下的数据类型即可,没有配置的为VB默认值 -->
  <!-- 无符号的值类型取最大值，有符号的值类型及日期时间类型取最小值，布尔类型为false，其它为null -->
  <VB>
    <string>Nothing</string>
    <object>Nothing</object>
    <!-- byte() -->
    <byte_x0028__x0029_>Nothing</byte_x0028__x0029_>
    <bool>false</bool>
    <Boolean>false</Boolean>
    <char>char.MinValue</char>
    <byte>byte.MaxValue</byte>
    <sbyte>sbyte.MinValue</sbyte>
    <ushort>ushort.MaxValue</ushort>
    <uint>uint.MaxValue</uint>
    <ulong>ulong.MaxValue</ulong>
    <short>short.MaxValue</short>
    <int>int.MinValue</int>
    <long>long.MinValue</long>
    <UInt16>UInt16.MaxValue</UInt16>
    <UInt32>UInt32.MaxValue</UInt32>
    <UInt64>UInt64.MaxValue</UInt64>
    <Int16>Int16.MinValue</Int16>
    <Int32>Int32.MinValue</Int32>
    <Int64>Int64.MinValue</Int64>
    <decimal>decimal.MinValue</decimal>
    <Single>Single.MinValue</Single>
    <double>double.MinValue</double>
    <DateTime>DateTime.MinValue</DateTime>
    <TimeSpan>TimeSpan.MinValue</TimeSpan>
  </VB>
  <!-- 这里只须C#环境下的数据类型即可,没有配置的为C#默认值 -->
  <!-- 无符号的值类型取最大值，有符号的值类型及日期时间类型取最小值，布尔类型为false，其它为null -->
  <CSharp>
    <string>null</string>
    <object>null</object>
    <!-- byte[] -->
    <byte_x005B__x005D_>null</byte_x005B__x005D_>
    <bool>false</bool>
    <Boolean>false</Boolean>
    <char>char.MinValue</char>
    <byte>byte.MaxValue</byte>
    <sbyte>sbyte.MinValue</sbyte>
    <ushort>ushort.MaxValue</ushort>
    <uint>uint.MaxValue</uint>
    <ulong>ulong.MaxValue</ulong>
    <short>short.MaxValue</short>
    <int>int.MinValue</int>
    <long>long.MinValue</long>
    <UInt16>UInt16.MaxValue</UInt16>
    <UInt32>UInt32.MaxValue</UInt32>
    <UInt64>UInt64.MaxValue</UInt64>
    <Int16>Int16.MinValue</Int16>
    <Int32>Int32.MinValue</Int32>
    <Int64>Int64.MinValue</Int64>
    <decimal>decimal.MinValue</decimal>
    <float>float.MinValue</float>
    <Single>Single.MinValue</Single>
    <double>double.MinValue</double>
    <DateTime>DateTime.MinValue</DateTime>
    <TimeSpan>TimeSpan.MinValue</TimeSpan>
  </CSharp>
</DataTypeDefaultValue>
";
            return strXmlDataTypeDefaultValue;
        }
        void PreparedDbCustom(DataBaseType dbType)
        {
            if (dbType == DataBaseType.Custom)
            {
                String strCustom = txtDbConnect.Text.Replace(" ", "");
                string[] strArrCustom = strCustom.Split(',');
                if (strArrCustom.Length != 2)
                {
                    MessageBox.Show("选择Custom(自定义)时请正确填写自定义程序集信息,格式可参见示例.", "温馨提示");
                    return;
                }
                p_strAssemblyName = strArrCustom[0];
                p_strNamespaceAndClassName = strArrCustom[1];
            }
        }
        private void GenerateAllEntitysCode(LanguageCodeHelper4_3 p_codeHelper, string strFilePath, string strConnect, string strEntityNamespace, bool blnDefaultCodeCommentHeader, string strAuthorName, string strEntityPrefix, string strEntityPostfix, DataBaseType dbType)
        {
            try
            {
                string strAuthorNameFinal = strAuthorName;
                string strEntityNamespaceFinal = strEntityNamespace;
                string strEntityCodeDefineHeaderFinal = "";
                if (!blnDefaultCodeCommentHeader)
                {
                    strEntityCodeDefineHeaderFinal = strAuthorName;
                }

                string strFilePathFinal = strFilePath;
                string strConnectFinal = strConnect;
                PublicDatabaseAccess p = new PublicDatabaseAccess();
                ECGHelper p_ecgHelper = null;
                DataTable dtFinal;
                if (dbType == DataBaseType.Custom)
                {
                    System.IO.Directory.SetCurrentDirectory(p_s_ECG_CurrentDirectory);
                    p_ecgHelper = Assembly.Load(p_strAssemblyName).CreateInstance(
                                                                                                p_strNamespaceAndClassName
                                                                                             ) as ECGHelper;
                    if (p_ecgHelper == null)
                    {
                        throw new Exception("请正确填写自定义程序集信息！");
                    }
                    dtFinal = p_ecgHelper.GetAllTableAndComment().Tables[0];
                }
                else
                {
                    dtFinal = p.GetAllTabAndComment(strConnectFinal, dbType).Tables[0];
                }
                progressBar1.Minimum = 0;
                progressBar1.Maximum = dtFinal.Rows.Count;
                progressBar1.Value = 0;
                Encoding entcodeUTF8NoBOM = GetCodeEncoding();
                for (int i = 0; i < dtFinal.Rows.Count; i++)
                {
                    DataRow dr = dtFinal.Rows[i];
                    String strEntityTableName = dr["table_name"].ToString();
                    String strTableComment = dr["comments"].ToString();
                    if (string.IsNullOrEmpty(strTableComment))
                    {
                        strTableComment = strEntityTableName;
                    }
                    DataTable dtTableCol = new DataTable();
                    string strSchemaName = string.Empty;
                    if (dbType == DataBaseType.SQLite)
                    {
                        dtTableCol = p.GetSQLiteColumnInfoFromCreateTableSQL(dr["table_name"].ToString(), dr["sql"].ToString());
                    }
                    else if (dbType == DataBaseType.OleDb)
                    {
                        strSchemaName = dr["table_schema"].ToString();
                        if (!string.IsNullOrEmpty(strSchemaName) && dtFinal.Select(" table_name='" + dr["table_name"].ToString().Replace("'", "''") + "'").Length > 1)
                        {
                            dtTableCol = p.GetOleDbColAndCommentFromTab(dbType, strConnectFinal, strSchemaName, dr["table_name"].ToString(), ref p_s_sbLogCSharpTypeFromDbType).Tables[0];
                        }
                        else
                        {
                            strSchemaName = string.Empty;
                            dtTableCol = p.GetAllColAndCommentFromTab(strConnectFinal, dr["table_name"].ToString(), dbType, ref p_s_sbLogCSharpTypeFromDbType).Tables[0];
                        }
                    }
                    else if (dbType == DataBaseType.Dm)
                    {
                        if (dtFinal.Select(" table_name='" + dr["table_name"].ToString().Replace("'", "''") + "'").Length > 1)
                        {
                            strSchemaName = dr["table_schema"].ToString();
                        }
                        dtTableCol = p.GetAllColAndCommentFromTab(strConnectFinal, dr["table_schema"].ToString(), dr["table_name"].ToString(), dbType, ref p_s_sbLogCSharpTypeFromDbType).Tables[0];
                    }
                    else if (dbType == DataBaseType.Custom)
                    {
                        dtTableCol = p_ecgHelper.GetAllColumnAndCommentFromTable(dr["table_schema"].ToString(), dr["table_name"].ToString()).Tables[0];
                    }
                    else
                    {
                        dtTableCol = p.GetAllColAndCommentFromTab(strConnectFinal, dr["table_name"].ToString(), dbType, ref p_s_sbLogCSharpTypeFromDbType).Tables[0];
                    }
                    string strClassPrimaryFields = "";
                    String strPrimaryfields;
                    foreach (DataRow tColdr in dtTableCol.Rows)
                    {
                        strPrimaryfields = tColdr["constraint_type"].ToString();
                        if (strPrimaryfields == "P")
                        {
                            strClassPrimaryFields += tColdr["column_name"].ToString() + ",";
                        }
                    }
                    strClassPrimaryFields = "Description(\"Primary:" + strClassPrimaryFields.Trim(',') + "\")";
                    string strSaveCode = "";
                    string strTableColumnCodeFinal = "";
                    if (blnDefaultCodeCommentHeader)
                    {
                        strSaveCode = GetHeader(p_codeHelper, strEntityTableName, strTableComment, strAuthorNameFinal, strEntityNamespaceFinal, strClassPrimaryFields);
                    }
                    else
                    {
                        strSaveCode = GetCustomHeader(p_codeHelper, strEntityTableName, strTableComment, strEntityNamespaceFinal, strEntityCodeDefineHeaderFinal, strClassPrimaryFields);
                    }
                    strTableColumnCodeFinal = GetTableColumnHeader(p_codeHelper, strEntityTableName, strTableComment, strAuthorNameFinal, strEntityNamespaceFinal, strClassPrimaryFields);
                    string tPrivate = p_codeHelper.GetPrivateFieldRegion();
                    string tPublic = p_codeHelper.GetPublicFieldRegion();

                    string tTableColumnStaticReadOnly = p_codeHelper.GetTableColumnStaticColumnInfoRegion();
                    tTableColumnStaticReadOnly += GetTableNameStaticReadOnly(p_codeHelper, strEntityTableName, strTableComment);

                    string tTableColumnStaticReadOnly2 = "\n" + p_codeHelper.GetTableColumnStaticColumnInfoRegion() + p_codeHelper.GetTableNameStaticReadOnly(strEntityTableName, strTableComment, "s_");

                    foreach (DataRow tColdr in dtTableCol.Rows)
                    {
                        string strColName = tColdr["column_name"].ToString();
                        string strColComment = tColdr["comments"].ToString();
                        string strColType = tColdr["data_type"].ToString();

                        if (string.IsNullOrEmpty(strColComment))
                        {
                            strColComment = strColName;
                        }
                        if (dtTableCol.Columns.Contains("nullable"))
                        {
                            if (tColdr["nullable"] != null && tColdr["nullable"].ToString().ToUpper() == "N")
                            {
                                strColComment += "(NOT NULL)";
                            }
                        }
                        string constraint_type = tColdr["constraint_type"].ToString();
                        string blnPrimary = constraint_type == "P" ? "true" : "false";
                        string strAttribute = "DataObjectField(" + blnPrimary + ")";
                        if (dbType == DataBaseType.Oracle && strColType == "NUMBER" && tColdr["data_scale"] != null && tColdr["data_scale"].ToString().Trim() != "" && Convert.ToInt32(tColdr["data_scale"].ToString()) >= 0)
                        {
                            strColType = strColType + "_" + tColdr["data_scale"].ToString();
                        }
                        if ((dbType == DataBaseType.SqlServer || dbType == DataBaseType.SqlServer2005_2008) && strColType.ToLower() == "numeric" && tColdr["data_scale"] != null && tColdr["data_scale"].ToString().Trim() != "" && Convert.ToInt32(tColdr["data_scale"].ToString()) >= 0)
                        {
                            strColType = strColType + "_" + tColdr["data_scale"].ToString();
                        }
                        if (dbType == DataBaseType.OleDb && tColdr["data_scale"] != null && tColdr["data_scale"].ToString().Trim() != "" && Convert.ToInt32(tColdr["data_scale"].ToString()) >= 0)
                        {
                            strColType = strColType + "_" + tColdr["data_scale"].ToString();
                        }
                        tPrivate += GetPrivate(p_codeHelper, strColName, strColType, dbType);
                        tPublic += GetPublic(p_codeHelper, strColName, strColComment, strColType, strAttribute, dbType);
                        tTableColumnStaticReadOnly += GetTableColumnStaticReadOnly(p_codeHelper, strEntityTableName, strTableComment, strColName, strColComment, strColType, dbType);
                        tTableColumnStaticReadOnly2 += p_codeHelper.GetTableColumnStaticReadOnly(strEntityTableName, strTableComment, strColName, strColComment, strColType, "s_");
                    }
                    tPrivate = tPrivate + "        " + p_codeHelper.GetEndRegion() + "\r\n";
                    tPublic = tPublic + "        " + p_codeHelper.GetEndRegion() + "\r\n";
                    tTableColumnStaticReadOnly = tTableColumnStaticReadOnly + "        " + p_codeHelper.GetEndRegion() + "\r\n";
                    tTableColumnStaticReadOnly2 = tTableColumnStaticReadOnly2 + "        " + p_codeHelper.GetEndRegion() + "\r\n";
                    string tMap = GetEntityORMap(p_codeHelper, strEntityTableName);
                    string tTail = GetTail(p_codeHelper);
                    string tTail2 = GetTail(p_codeHelper);
                    string strSaveCodeTable = string.Empty;
                    if (chkEntityStaticAttribute.Checked)
                    {
                        strSaveCodeTable = strSaveCode + tPrivate + tPublic + tMap + tTableColumnStaticReadOnly2 + tTail;
                    }
                    else
                    {
                        strSaveCodeTable = strSaveCode + tPrivate + tPublic + tMap + tTail;
                    }
                    string tRoad = "";
                    string strTableColumnCode = strTableColumnCodeFinal + tTableColumnStaticReadOnly + tTail2;
                    tRoad = GetEntitys(p_codeHelper, strEntityTableName, strTableComment, strAuthorNameFinal, strEntityNamespaceFinal);
                    if (chkEntitys.Checked)
                    {
                        strSaveCodeTable += tRoad;
                    }
                    if (chkEntityColumn.Checked)
                    {
                        strSaveCodeTable += strTableColumnCode;
                    }
                    strSaveCodeTable += GetTailLast(p_codeHelper);
                    if (string.IsNullOrEmpty(strSchemaName))
                    {
                        OtherClass.WriteFile(strFilePathFinal, strEntityTableName + p_codeHelper.GetEntityFileExtensionName(), strSaveCodeTable, entcodeUTF8NoBOM);
                    }
                    else
                    {
                        OtherClass.WriteFile(strFilePathFinal.Trim('\\') + "\\" + strSchemaName, strEntityTableName + p_codeHelper.GetEntityFileExtensionName(), strSaveCodeTable, entcodeUTF8NoBOM);
                    }
                    progressBar1.Value = (i + 1);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        string GetHeader(LanguageCodeHelper4_3 codeHelper, string strEntityTableName, string strTableComment, string strUserName, string strNamespace, string strClassPrimaryFields)
        {
            return codeHelper.GetHeader(strEntityTableName, strTableComment, strUserName, strNamespace, strClassPrimaryFields);
        }
        string GetCustomHeader(LanguageCodeHelper4_3 codeHelper, string strEntityTableName, string strTableComment, string strNamespace, string strCustomCodeCommentHeader, string strClassPrimaryFields)
        {
            return codeHelper.GetCustomHeader(strEntityTableName, strTableComment, strNamespace, strCustomCodeCommentHeader, strClassPrimaryFields);
        }
        string GetTail(LanguageCodeHelper4_3 codeHelper)
        {
            return "\t" + codeHelper.GetTail(VBType.Class);
        }
        string GetTailLast(LanguageCodeHelper4_3 codeHelper)
        {
            string tTailNamespace = "\r\n" + codeHelper.GetTail(VBType.Namespace);
            return tTailNamespace;
        }
        string GetPrivate(LanguageCodeHelper4_3 codeHelper, string strColName, string strColType, DataBaseType dbType)
        {
            return codeHelper.GetPrivate(strColName, strColType);
        }
        string GetPublic(LanguageCodeHelper4_3 codeHelper, string strColName, string strColComments, string strColType, string strAttribute, DataBaseType dbType)
        {
            return codeHelper.GetPublic(strColName, strColComments, strColType, strAttribute);
        }
        string GetEntitys(LanguageCodeHelper4_3 codeHelper, string strEntityTableName, string strTableComment, string strUserName, string strNamespace)
        {
            return codeHelper.GetEntitys(strEntityTableName, strTableComment, strUserName, strNamespace);
        }
        string GetEntityORMap(LanguageCodeHelper4_3 codeHelper, string strEntityTableName)
        {
            return codeHelper.GetEntityORMap(strEntityTableName);
        }
        string GetTableColumnHeader(LanguageCodeHelper4_3 codeHelper, string strEntityTableName, string strTableComment, string strUserName, string strNamespace, string strPrimaryFields)
        {
            return codeHelper.GetTableColumnHeader(strEntityTableName, strTableComment, strUserName, strNamespace, strPrimaryFields);
        }
        string GetTableColumnStaticReadOnly(LanguageCodeHelper4_3 codeHelper, string strEntityTableName, string strTableComments, string strColumnName, string strColComments, string strColDbType, DataBaseType dbType)
        {
            return codeHelper.GetTableColumnStaticReadOnly(strEntityTableName, strTableComments, strColumnName, strColComments, strColDbType);
        }
        string GetTableNameStaticReadOnly(LanguageCodeHelper4_3 codeHelper, string strEntityTableName, string strTableComments)
        {
            return codeHelper.GetTableNameStaticReadOnly(strEntityTableName, strTableComments);
        }
        void GenerateCodeEndSet(LanguageCodeHelper4_3 codeHelper, DataBaseType dbType)
        {
            codeHelper.GenerateCodeEndSet(dbType, p_s_ECG_CurrentDirectory, txtFilePath.Text);
        }
        private void lnkLblShowAD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link.LinkData != null)
            {
                string strUrl = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(strUrl))
                {
                    OpenWebUrl(strUrl);
                }
                else
                {
                    System.Diagnostics.Process.Start("http://blog.example/archive/works.aspx");
                }
            }
            else
            {
                System.Diagnostics.Process.Start("http://blog.example/archive/works.aspx");
            }
        }
        private void lnkLblShowAD2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link.LinkData != null)
            {
                string strUrl = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(strUrl))
                {
                    OpenWebUrl(strUrl);
                }
                else
                {
                    System.Diagnostics.Process.Start("http://blog.example/archive/works.aspx");
                }
            }
            else
            {
                System.Diagnostics.Process.Start("http://blog.example/archive/works.aspx");
            }
        }
        private void lnkLblShowAD3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link.LinkData != null)
            {
                string strUrl = e.Link.LinkData.ToString();
                if (!string.IsNullOrEmpty(strUrl))
                {
                    OpenWebUrl(strUrl);
                }
                else
                {
                    System.Diagnostics.Process.Start("http://blog.example/archive/works.aspx");
                }
            }
            else
            {
                System.Diagnostics.Process.Start("http://blog.example/archive/works.aspx");
            }
        }

        private void timerShowAD_Tick(object sender, EventArgs e)
        {
            BindNextAdLinkLabel();
            BindNextStatusStripLabel();
        }
        private void BindNextAdLinkLabel()
        {
            if (entitysAD != null && entitysAD.Count > 0)
            {
                int i = (p_CurrentADIndex + 1) % entitysAD.Count;
                T_AD ent = entitysAD[i];
                lnkLblShowAD1.Text = ent.C_NAME;
                lnkLblShowAD1.Links[0].LinkData = ent.C_URL;
                tipShowAD1.SetToolTip(lnkLblShowAD1, string.IsNullOrEmpty(ent.C_DESC) ? ent.C_NAME : ent.C_DESC);
                i = (p_CurrentADIndex + 2) % entitysAD.Count;
                ent = entitysAD[i];
                lnkLblShowAD2.Text = ent.C_NAME;
                lnkLblShowAD2.Links[0].LinkData = ent.C_URL;
                tipShowAD2.SetToolTip(lnkLblShowAD2, string.IsNullOrEmpty(ent.C_DESC) ? ent.C_NAME : ent.C_DESC);
                p_CurrentADIndex = i;
            }
        }
        private void BindNextStatusStripLabel()
        {
            if (entitysADStatus != null && entitysADStatus.Count > 0)
            {
                //移除所有 
                statusStrip1.Items.Clear();
                //重新加载  
                int i = (p_CurrentADStatus + 1) % entitysADStatus.Count;
                T_AD_STATUS tEnt = entitysADStatus[i];
                ToolStripStatusLabel statusStripLabel = new ToolStripStatusLabel(tEnt.C_NAME);
                statusStripLabel.AutoSize = true;
                statusStripLabel.AutoToolTip = true;
                statusStripLabel.Font = new Font("宋体", 9);
                statusStripLabel.ToolTipText = string.IsNullOrEmpty(tEnt.C_DESC) ? (tEnt.C_NAME + "\n" + tEnt.C_URL) : (tEnt.C_DESC + "\n" + tEnt.C_URL);
                statusStripLabel.IsLink = true;
                statusStripLabel.Tag = tEnt.C_URL;
                statusStripLabel.Click += new EventHandler(StatusLabel_Click);
                statusStrip1.Items.Add(statusStripLabel);
                for (int i2 = 1; i2 < entitysADStatus.Count; i2++)
                {
                    i = (p_CurrentADStatus + 1 + i2) % entitysADStatus.Count;
                    tEnt = entitysADStatus[i];
                    statusStripLabel = new ToolStripStatusLabel("|");
                    statusStrip1.Items.Add(statusStripLabel);
                    statusStripLabel = new ToolStripStatusLabel(tEnt.C_NAME);
                    statusStripLabel.AutoSize = true;
                    statusStripLabel.AutoToolTip = true;
                    statusStripLabel.Font = new Font("宋体", 9);
                    statusStripLabel.ToolTipText = string.IsNullOrEmpty(tEnt.C_DESC) ? (tEnt.C_NAME + "\n" + tEnt.C_URL) : (tEnt.C_DESC + "\n" + tEnt.C_URL);
                    statusStripLabel.IsLink = true;
                    statusStripLabel.Tag = tEnt.C_URL;
                    statusStripLabel.Click += new EventHandler(StatusLabel_Click);
                    statusStrip1.Items.Add(statusStripLabel);
                }
                p_CurrentADStatus++;
            }
        }
        void StatusLabel_Click(object sender, EventArgs e)
        {
            OpenWebUrl(((ToolStripStatusLabel)sender).Tag.ToString());
        }
        private void BindMenuAD()
        {
            增值推广ToolStripMenuItem.DropDownItems.Clear();
            状态栏推广ToolStripMenuItem.DropDownItems.Clear();
            if (entitysAD != null && entitysAD.Count > 0)
            {
                ToolStripMenuItem tsm;
                foreach (T_AD ad in entitysAD)
                {
                    tsm = new ToolStripMenuItem();
                    tsm.Text = ad.C_NAME;
                    tsm.ToolTipText = (string.IsNullOrEmpty(ad.C_DESC) ? ad.C_NAME : ad.C_DESC) + "\n" + ad.C_URL;
                    tsm.Tag = ad.C_URL;
                    tsm.Click += new EventHandler(item_Click);
                    增值推广ToolStripMenuItem.DropDownItems.Add(tsm);
                }
            }
            else
            {
                ToolStripMenuItem tsm;
                tsm = new ToolStripMenuItem();
                tsm.Text = "作者博客";
                tsm.ToolTipText = "作者博客\nhttp://blog.example/";
                tsm.Tag = "http://blog.example/";
                tsm.Click += new EventHandler(item_Click);
                增值推广ToolStripMenuItem.DropDownItems.Add(tsm);
                tsm = new ToolStripMenuItem();
                tsm.Text = "所有作品";
                tsm.ToolTipText = "所有作品\nhttp://blog.example/archive/works.aspx";
                tsm.Tag = "http://blog.example/archive/works.aspx";
                tsm.Click += new EventHandler(item_Click);
                增值推广ToolStripMenuItem.DropDownItems.Add(tsm);
            }
            if (entitysADStatus != null && entitysADStatus.Count > 0)
            {
                ToolStripMenuItem tsm;
                foreach (T_AD_STATUS ad in entitysADStatus)
                {
                    tsm = new ToolStripMenuItem();
                    tsm.Text = ad.C_NAME;
                    tsm.ToolTipText = (string.IsNullOrEmpty(ad.C_DESC) ? ad.C_NAME : ad.C_DESC) + "\n" + ad.C_URL;
                    tsm.Tag = ad.C_URL;
                    tsm.Click += new EventHandler(item_Click);
                    状态栏推广ToolStripMenuItem.DropDownItems.Add(tsm);
                }
            }
            else
            {
                ToolStripMenuItem tsm;
                tsm = new ToolStripMenuItem();
                tsm.Text = "作者博客";
                tsm.ToolTipText = "作者博客\nhttp://blog.example/";
                tsm.Tag = "http://blog.example/";
                tsm.Click += new EventHandler(item_Click);
                状态栏推广ToolStripMenuItem.DropDownItems.Add(tsm);
                tsm = new ToolStripMenuItem();
                tsm.Text = "所有作品";
                tsm.ToolTipText = "所有作品\nhttp://blog.example/archive/works.aspx";
                tsm.Tag = "http://blog.example/archive/works.aspx";
                tsm.Click += new EventHandler(item_Click);
                状态栏推广ToolStripMenuItem.DropDownItems.Add(tsm);
            }
        }
        void item_Click(object sender, EventArgs e)
        {
            OpenWebUrl(((ToolStripMenuItem)sender).Tag.ToString());
        }
        private static void OpenWebUrl(string strUrl)
        {
            Uri uri;
            if (Uri.TryCreate(strUrl, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                System.Diagnostics.Process.Start(uri.AbsoluteUri);
            }
        }
        private void timerAD_Synch_Tick(object sender, EventArgs e)
        {
            if (this.webBrowser1.ReadyState == WebBrowserReadyState.Complete)
            {
                try
                {
                    string strAD_Json = null;
                    string strAD_Status_Json = null;
                    StreamReader sr = new StreamReader(this.webBrowser1.DocumentStream, System.Text.Encoding.GetEncoding(this.webBrowser1.Document.Encoding));
                    string strReadHTML = sr.ReadToEnd();
                    strAD_Json = ECG_AD.GetECG_ADJson(strReadHTML);
                    strAD_Status_Json = ECG_AD.GetECG_AD_StatusJson(strReadHTML);
                    if (!string.IsNullOrEmpty(strAD_Json) && strAD_Json.Length > 20)
                    {
                        ECG_AD.SaveJson(strAD_Json);

                        if (!string.IsNullOrEmpty(strAD_Status_Json) && strAD_Status_Json.Length > 20)
                        {
                            ECG_AD.SaveECG_AD_StatusJson(strAD_Status_Json);
                        }
                        timerAD_Synch.Enabled = false;
                        entitysAD = new T_ADS("C_XH", OrderDirection.Asc);
                        entitysADStatus = new T_AD_STATUSS("C_XH", OrderDirection.Asc);
                        BindMenuAD();
                        ECGAddressAndSoftSynch(strReadHTML);
                    }
                    else
                    {
                        this.webBrowser1.Refresh();
                    }
                }
                catch { }
            }
        }
        private void ECG_AD_Synch()
        {
            try
            {
                T_SYNCH entSynch = new T_SYNCH(1);
                if (entSynch.C_DATE.Date.AddDays(2) < DateTime.Today)
                {
                    timerAD_Synch.Enabled = true;
                    this.webBrowser1.Navigate("http://ads.example/ad/item.html");
                }
            }
            catch (Exception se)
            {
                MessageBox.Show("文件信息不完整：" + se.Message + "\n建议及时修复或重新安装！系统已尝试自动自我修复！");
                ECG_AD.CreateADDB();
            }
        }
        private void BindLinkLabelECGAddress()
        {
            try
            {
                T_ADDRESSS entsADDRESS = new T_ADDRESSS("C_XH", OrderDirection.Asc);
                if (entsADDRESS != null && entsADDRESS.Count > 0)
                {
                    lnkLableMyWebSite.Text = entsADDRESS[0].C_NAME;
                    lnkLableMyWebSite.Links[0].LinkData = entsADDRESS[0].C_URL;
                    if (entsADDRESS.Count > 1)
                    {
                        lnkLableBlog1.Text = entsADDRESS[1].C_NAME;
                        lnkLableBlog1.Links[0].LinkData = entsADDRESS[1].C_URL;
                    }
                    if (entsADDRESS.Count > 2)
                    {
                        lnkLableBlog2.Text = entsADDRESS[2].C_NAME;
                        lnkLableBlog2.Links[0].LinkData = entsADDRESS[2].C_URL;
                    }
                    if (entsADDRESS.Count > 3)
                    {
                        lnkLableBlog3.Text = entsADDRESS[3].C_NAME;
                        lnkLableBlog3.Links[0].LinkData = entsADDRESS[3].C_URL;
                    }
                    if (entsADDRESS.Count > 4)
                    {
                        lnkLblDownloadAll.Text = entsADDRESS[4].C_NAME;
                        lnkLblDownloadAll.Links[0].LinkData = entsADDRESS[4].C_URL;
                    }
                    if (entsADDRESS.Count > 5)
                    {
                        lnkLblDownloadSky.Text = entsADDRESS[5].C_NAME;
                        lnkLblDownloadSky.Links[0].LinkData = entsADDRESS[5].C_URL;
                    }
                    if (entsADDRESS.Count > 6)
                    {
                        lnkLblDownloadENet.Text = entsADDRESS[6].C_NAME;
                        lnkLblDownloadENet.Links[0].LinkData = entsADDRESS[6].C_URL;
                    }
                    if (entsADDRESS.Count > 7)
                    {
                        lnkLblDownloadNewhua.Text = entsADDRESS[7].C_NAME;
                        lnkLblDownloadNewhua.Links[0].LinkData = entsADDRESS[7].C_URL;
                    }
                    if (entsADDRESS.Count > 8)
                    {
                        lnkLblDownloadDuote.Text = entsADDRESS[8].C_NAME;
                        lnkLblDownloadDuote.Links[0].LinkData = entsADDRESS[8].C_URL;
                    }
                    if (entsADDRESS.Count > 9)
                    {
                        lnkLblDownloadFeifan.Text = entsADDRESS[9].C_NAME;
                        lnkLblDownloadFeifan.Links[0].LinkData = entsADDRESS[9].C_URL;
                    }
                }
            }
            catch { }
        }
    }
}
