using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using SelreVik.HelpClass;
using System.IO;
using System.Data;
using System.Data.OracleClient;
namespace EntitysCodeGenerate
{
    public partial class EntitysCodeGenerate3_1 : Form
    {
        #region 全局变量

        XmlDocument xmlDoc;
        #endregion 全局变量
        /// <summary>
        /// 主表与从表列描述字符串分离符
        /// </summary>
        private char chrEntityColumnSplit = '┋';
        string strAuthor = "张三";
        public EntitysCodeGenerate3_1()
        {
            InitializeComponent();
            cmbDbType.SelectedIndex = 0;
            strAuthor = Environment.UserName;
            txtAnnex.Text = strAuthor;
            string strXmlPath = Directory.GetCurrentDirectory() + "\\DbTypeToCSharpType.xml";
            txtXmlDocFilePath.Text = strXmlPath;
            txtFilePath.Text = Directory.GetCurrentDirectory() + "\\TestEntity";

            global::EntitysCodeGenerate.HelpClass.OtherClass.region(lbtnGenerateCode);
        }
        private void lbtnGenerateCode_Click(object sender, EventArgs e)
        {
            try
            {
                xmlDoc = new XmlDocument();
                string strFilePath = this.txtFilePath.Text;
                string strConnect = this.txtDbConnect.Text;
                string strNamespace = this.txtNamespace.Text;
                string strEntityPrefix = this.txtEntityPrefix.Text;
                string strEntityPostfix = this.txtEntityPostfix.Text;

                //Oracle数据库
                DataBaseType dbType = DataBaseType.Oracle;
                if (cmbDbType.SelectedItem.ToString() == "Oracle")
                {
                    dbType = DataBaseType.Oracle;
                }
                else if (cmbDbType.SelectedItem.ToString() == "SqlServer")//SqlServer数据库
                {
                    dbType = DataBaseType.SqlServer;
                }
                else if (cmbDbType.SelectedItem.ToString() == "Access")//Access数据库
                {
                    dbType = DataBaseType.Access;
                }
                else if (cmbDbType.SelectedItem.ToString() == "MySQL")
                {
                    dbType = DataBaseType.MySql;
                }
                xmlDoc.Load(txtXmlDocFilePath.Text);
                progressBar1.Visible = true;
                if (this.radAuthor.Checked)
                {
                    GenerateAllEntitysCode(strFilePath, strConnect, strNamespace, this.txtAnnex.Text, strEntityPrefix, strEntityPostfix, dbType);
                }
                else if (this.radCodeComment.Checked)
                {
                    GenerateAllEntitysCode1(strFilePath, strConnect, strNamespace, this.txtAnnex.Text, strEntityPrefix, strEntityPostfix, dbType);
                }
                else
                {
                    GenerateAllEntitysCode(strFilePath, strConnect, strNamespace, "", strEntityPrefix, strEntityPostfix, dbType);
                }
                xmlDoc = null;
                #region 释放所有配置依赖文件
                string strOtherDir = this.txtFilePath.Text.Trim(new char[] { '\\' }) + "\\相关配置";
                if (!Directory.Exists(strOtherDir))
                {
                    Directory.CreateDirectory(strOtherDir);
                }
                if (this.chkORMap.Checked)
                {
                    this.WriteFile(strOtherDir, "BaseEntity.cs", GetBaseEntityFile(), Encoding.UTF8);
                    File.Copy(Directory.GetCurrentDirectory() + "\\System.Database.dll", strOtherDir + "\\System.Database.dll", true);
                    File.Copy(Directory.GetCurrentDirectory() + "\\ORMap.dll", strOtherDir + "\\ORMap.dll", true);
                    File.Copy(Directory.GetCurrentDirectory() + "\\System.Database.ORMap.dll", strOtherDir + "\\System.Database.ORMap.dll", true);
                    File.Copy(Directory.GetCurrentDirectory() + "\\System.Database.Provider.dll", strOtherDir + "\\System.Database.Provider.dll", true);
                }
                File.Copy(Directory.GetCurrentDirectory() + "\\AppendFiles3\\配置说明3.txt", strOtherDir + "\\配置说明3.txt", true);
                #endregion 释放所有配置依赖文件
                progressBar1.Visible = false;
                MessageBox.Show("实体代码生成成功！请仔细阅读 相关配置 目录下“配置说明3.txt”文档！\n谢谢使用，欢迎交流并提出你的宝贵建议！");
                System.Diagnostics.Process.Start(strFilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("生成发生错误：" + ex.Message);
                progressBar1.Visible = false;
            }
        }

        /// <summary>
        ///  生成默认的数据类型映射配置文件
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            string strDbTypeToCSharpType = @"<?xml version=""1.0"" encoding=""utf-8"" ?>
<DbTypeToCSharpType>
  <!-- 这里只需写Oracle数据库列的基类型即可，代码生成以基类型为准 -->
  <ORACLE>
    <!-- 代表字段为数值型，没有小数数位的数值类型，等价于 NUMBER_0 -->
    <NUMBER>int</NUMBER>
    <!-- 代表字段为数值型，小数数位为 0 的数值类型，依次类推 -->
    <NUMBER_0>int</NUMBER_0>
    <!-- 代表字段为数值型，小数数位为 1 的数值类型，依次类推 -->
    <NUMBER_1>decimal</NUMBER_1>
    <!-- 代表字段为数值型，小数数位为 2 的数值类型，依次类推 -->
    <NUMBER_2>decimal</NUMBER_2>
    <!-- 代表字段为数值型，小数数位为 3 的数值类型，依次类推 -->
    <NUMBER_3>decimal</NUMBER_3>
    <!-- 代表字段为数值型，小数数位为 4 的数值类型，依次类推 -->
    <NUMBER_4>decimal</NUMBER_4>
    <!-- 代表字段为数值型，小数数位为 5 的数值类型，依次类推 -->
    <NUMBER_5>decimal</NUMBER_5>
    <!-- 代表字段为数值型，小数数位为 6 的数值类型，依次类推 -->
    <NUMBER_6>decimal</NUMBER_6>
    <!-- 代表字段为数值型，小数数位为 7 的数值类型，依次类推 -->
    <NUMBER_7>decimal</NUMBER_7>
    <!-- 代表字段为数值型，小数数位为 8 的数值类型，依次类推 -->
    <NUMBER_8>decimal</NUMBER_8>
    <!-- 代表字段为数值型，小数数位为 9 的数值类型，依次类推 -->
    <NUMBER_9>decimal</NUMBER_9>
    <!-- 代表字段为数值型，小数数位为 10 的数值类型，依次类推... -->
    <NUMBER_10>decimal</NUMBER_10>
    <!-- 代表字段为数值型，小数数位为 11 的数值类型，依次类推... -->
    <NUMBER_11>decimal</NUMBER_11>
    <!-- 代表字段为数值型，小数数位为 12 的数值类型，依次类推... -->
    <NUMBER_12>decimal</NUMBER_12>
    <!-- 代表字段为数值型，小数数位为 13 的数值类型，依次类推... -->
    <NUMBER_13>decimal</NUMBER_13>
    <!-- 代表字段为数值型，小数数位为 14 的数值类型，依次类推... -->
    <NUMBER_14>decimal</NUMBER_14>
    <!-- 代表字段为数值型，小数数位为 15 的数值类型，依次类推... -->
    <NUMBER_15>decimal</NUMBER_15>
    <VARCHAR>string</VARCHAR>
    <VARCHAR2>string</VARCHAR2>
    <NVARCHAR>string</NVARCHAR>
    <NVARCHAR2>string</NVARCHAR2>
    <CHAR>string</CHAR>
    <NCHAR>string</NCHAR>
    <DATE>DateTime</DATE>
    <TIMESTAMP>DateTime</TIMESTAMP>
    <FLOAT>double</FLOAT>
    <BOOLEAN>bool</BOOLEAN>
    <BLOB>byte[]</BLOB>
    <CLOB>byte[]</CLOB>
    <LONG>byte[]</LONG>
    <NCLOB>byte[]</NCLOB>
    <RAW>byte[]</RAW>
    <LONG_x0020_RAW>byte[]</LONG_x0020_RAW>
    <!-- LONG_x0020_RAW=LONG RAW -->
    <INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>TimeSpan</INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>
    <INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>TimeSpan</INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>
    <!-- LONG_x0020_RAW=LONG RAW -->
    <!-- “_x0020_” 标志空格-->
    <!-- “_x0028_” 标志左括号-->
    <!-- “_x0029_” 标志右括号-->
  </ORACLE>
  <!-- 这里只需写SQLSERVER数据库列的基类型即可，代码生成以基类型为准 -->
  <SQLSERVER>
    <!--定长二进制数据-->
    <binary>byte[]</binary>
    <!--变长二进制数据-->
    <varbinary>byte[]</varbinary>
    <!--变长二进制数据2^31 - 1-->
    <image>byte[]</image>
    <!--定长字符串类型-->
    <char>string</char>
    <!--变长字符串类型-->
    <varchar>string</varchar>
    <!--文本类型数据-->
    <text>string</text>
    <!--定长字符型-->
    <nchar>string</nchar>
    <!--变长字符型-->
    <nvarchar>string</nvarchar>
    <!--文本类型数据-->
    <ntext>string</ntext>
    <!--日期时间类型，精确到0.001s-->
    <datetime>DateTime</datetime>
    <!--日期时间类型，精确到分-->
    <smalldatetime>DateTime</smalldatetime>
    <!--整数型数据,-2^63-2^63-1-->
    <bigint>long</bigint>
    <!--整数型数据,-2^31-2^31-1-->
    <int>int</int>
    <!--整数型数据,-2^15-2^15-1-->
    <smallint>short</smallint>
    <!--整数型数据,0-255-->
    <tinyint>byte</tinyint>
    <!--精确小数型数据-10^38-10^38-1-->
    <decimal>decimal</decimal>
    <!-- 代表字段为整数型，没有小数数位的数值类型，等价于 numeric_0 -->
    <numeric>int</numeric>
    <!-- 精确小数数据类型，小数数位为 0 的数值类型，依次类推 -->
    <numeric_0>int</numeric_0>
    <!-- 代表字段为数值型，小数数位为 1 的数值类型，依次类推 -->
    <numeric_1>decimal</numeric_1>
    <!-- 代表字段为数值型，小数数位为 2 的数值类型，依次类推 -->
    <numeric_2>decimal</numeric_2>
    <!-- 代表字段为数值型，小数数位为 3 的数值类型，依次类推 -->
    <numeric_3>decimal</numeric_3>
    <!-- 代表字段为数值型，小数数位为 4 的数值类型，依次类推 -->
    <numeric_4>decimal</numeric_4>
    <!-- 代表字段为数值型，小数数位为 5 的数值类型，依次类推 -->
    <numeric_5>decimal</numeric_5>
    <!-- 代表字段为数值型，小数数位为 6 的数值类型，依次类推 -->
    <numeric_6>decimal</numeric_6>
    <!-- 代表字段为数值型，小数数位为 7 的数值类型，依次类推 -->
    <numeric_7>decimal</numeric_7>
    <!-- 代表字段为数值型，小数数位为 8 的数值类型，依次类推 -->
    <numeric_8>decimal</numeric_8>
    <!-- 代表字段为数值型，小数数位为 9 的数值类型，依次类推 -->
    <numeric_9>decimal</numeric_9>
    <!-- 代表字段为数值型，小数数位为 10 的数值类型，依次类推... -->
    <numeric_10>decimal</numeric_10>
    <numeric_11>decimal</numeric_11>
    <!-- 代表字段为数值型，小数数位为 12 的数值类型，依次类推... -->
    <numeric_12>decimal</numeric_12>
    <!-- 代表字段为数值型，小数数位为 13 的数值类型，依次类推... -->
    <numeric_13>decimal</numeric_13>
    <!-- 代表字段为数值型，小数数位为 14 的数值类型，依次类推... -->
    <numeric_14>decimal</numeric_14>
    <!-- 代表字段为数值型，小数数位为 15 的数值类型，依次类推... -->
    <numeric_15>decimal</numeric_15>
    <!--近似数值型数据，-1.79E+308-1.79E+308-->
    <float>double</float>
    <!--近似数值型数据，-3.40E+38-3.40E+38-->
    <real>float</real>
    <!--货币型数据，-922 337 203 685 477.580 8-922 337 203 685 477.580 7-->
    <money>decimal</money>
    <!--货币型数据，-214 748.364 8-214 748.364 7-->
    <smallmoney>decimal</smallmoney>
    <!--位类型数据，0、1、或NULL-->
    <bit>byte</bit>
    <!-- 其他类型映射添加至此... -->
  </SQLSERVER>
  <!-- 这里填写ACCESS数据库列内部提供的基本数据类型 -->
  <ACCESS>
    <!-- 数字整型 -->
    <Short>int</Short>
    <!-- 数字长整型/自动编号-->
    <Long>long</Long>
    <!-- 数字单精度型 -->
    <Single>float</Single>
    <!-- 数字双精度型 -->
    <Double>double</Double>
    <!-- 数字货币 -->
    <Currency>decimal</Currency>
    <!-- 日期/时间 -->
    <DateTime>DateTime</DateTime>
    <!-- 是/否 -->
    <Bit>bool</Bit>
    <!-- 数字字节 -->
    <Byte>decimal</Byte>
    <!-- 数字同步复制 ID -->
    <GUID>Guid</GUID>
    <!-- BigBinary ? 暂未使用 -->
    <BigBinary>byte[]</BigBinary>
    <!-- OLE 对象 -->
    <LongBinary>byte[]</LongBinary>
    <!-- 二进制[1,510]  -->
    <VarBinary>byte[]</VarBinary>
    <!-- 备注、超链接 -->
    <LongText>string</LongText>
    <!-- 文本、查阅向导等[1,255] -->
    <VarChar>string</VarChar>
    <!-- 数字小数 -->
    <Decimal>decimal</Decimal>
  </ACCESS>
  <!-- 这里只需写MySQL数据库列的基类型即可，代码生成以基类型为准 -->
  <MYSQL>
    <!-- 较大整数 有符号值：-9223372036854775808 到9223373036854775807 无符号值：0到18446744073709551615 -->
    <bigint>long</bigint>
    <!-- 从5.0.3版开始，bit变成了一个可以存储多达64位二进制数值的新数据类型 -->
    <bit>byte[]</bit>
    <!-- 小BLOB -->
    <blob>byte[]</blob>
    <!-- 定长字符串 -->
    <char>string</char>
    <!-- “YYYY-MM-DD”格式表示的日期值 -->
    <date>DateTime</date>
    <!-- “YYYY-MM-DD hh:mm:ss”格式 -->
    <datetime>DateTime</datetime>
    <!-- 一个串的浮点数 DECIMAL (M, D)可变；其值的范围依赖于M 和D -->
    <decimal>decimal</decimal>
    <!-- 双精度浮点数 最小非零值：±2.2250738585072014E - 308 -->
    <double>double</double>
    <!-- 枚举；列可赋予某个枚举成员 -->
    <enum>string</enum>
    <!-- 单精度浮点数 最小非零值：±1.175494351E - 38 -->
    <float>float</float>
    <!-- 标准整数 有符号值：-2147683648 到2147683647 无符号值：0到4294967295 -->
    <int>int</int>
    <!-- 大BLOB -->
    <longblob>byte[]</longblob>
    <!-- 大文本串 -->
    <longtext>string</longtext>
    <!-- 中等的BLOB -->
    <mediumblob>byte[]</mediumblob>
    <!-- 中等大小整数 有符号值：-8388608 到8388607 无符号值：0到16777215 -->
    <mediumint>int</mediumint>
    <!-- 中等文本串 -->
    <mediumtext>string</mediumtext>
    <!-- 集合；列可赋予多个集合成员 -->
    <set>string</set>
    <!-- 较小整数 有符号值：-32768 到32767 无符号值：0到65535 -->
    <smallint>short</smallint>
    <!-- 小文本串 -->
    <text>string</text>
    <!-- “hh:mm:ss”格式表示的时间值 -->
    <time>TimeSpan</time>
    <!-- “YYYYMMDDhhmmss”格式表示的时间戳值 -->
    <timestamp>DateTime</timestamp>
    <!-- 非常小的BLOB（二进制大对象） -->
    <tinyblob>byte[]</tinyblob>
    <!-- 非常小的整数 有符号值：-128 到127 无符号值：0到255 -->
    <tinyint>byte</tinyint>
    <!-- 非常小的文本串 -->
    <tinytext>string</tinytext>
    <!-- 可变长字符串 -->
    <varchar>string</varchar>
    <!-- “YYYY”格式的年份值 -->
    <year>int</year>
  </MYSQL>
</DbTypeToCSharpType>
";
            try
            {
                this.WriteFile(Directory.GetCurrentDirectory(), "DbTypeToCSharpType.xml", strDbTypeToCSharpType, Encoding.UTF8);
                string strXmlPath = Directory.GetCurrentDirectory() + "\\DbTypeToCSharpType.xml";
                txtXmlDocFilePath.Text = strXmlPath;
                MessageBox.Show("生成系统默认设置的数据类型映射文件成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("异常错误：" + ex.Message);
            }
        }

        private void cmbDbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDbType.SelectedItem.ToString() == "Oracle")
            {
                txtDbConnect.Text = "User ID=scott;Password=tiger;Data Source=oracle92";
            }
            else if (cmbDbType.SelectedItem.ToString() == "SqlServer")
            {
                txtDbConnect.Text = "Server=(local);User id=sa;Pwd=sa;Database=pubs";
            }
            else if (cmbDbType.SelectedItem.ToString() == "Access")
            {
                txtDbConnect.Text = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=mdb_filefullpath;User Id=admin;Password=;";
            }
            else if (cmbDbType.SelectedItem.ToString() == "MySQL")
            {
                txtDbConnect.Text = "User Id=root;Host=localhost;Database=mysql_db;password=mysql_psw";
            }
        }


        private void btnSelectPath_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txtFilePath.Text = folderBrowserDialog1.SelectedPath;
            }
        }
        /// <summary>
        /// 版本1.0
        /// </summary>
        private void 版本10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //1.0
            Form1 frm1 = new Form1();
            frm1.Visible = true;
        }
        /// <summary>
        /// 版本2.0
        /// </summary>
        private void 版本20ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //2.0
            EntitysCodeGenerate frm1 = new EntitysCodeGenerate();
            frm1.Visible = true;
        }
        /// <summary>
        /// 版本3.0
        /// </summary>
        private void 版本30ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //3.0
            EntitysCodeGenerate3 frm1 = new EntitysCodeGenerate3();
            frm1.Visible = true;
        }
        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::EntitysCodeGenerate.Help.FrmAbout frmAbout = new global::EntitysCodeGenerate.Help.FrmAbout();
            frmAbout.ChangeCurrentVersion("3.1");
            frmAbout.Show();
        }
        /// <summary>
        /// 操作说明
        /// </summary>
        private void 操作说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string helpFilePath = Directory.GetCurrentDirectory() + "\\AppendFiles3\\配置说明3.txt";//说明文档txt
                System.Diagnostics.Process.Start(helpFilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开文件异常：" + ex.Message);
            }

        }

        private void oRMapingchmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            try
            {
                string helpFilePath = Directory.GetCurrentDirectory() + "\\AppendFiles\\ORMaping.chm";//说明文档chm
                System.Diagnostics.Process.Start(helpFilePath);   
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开文件异常：" + ex.Message);
            }
        }

        private void systemDatabasechmToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                string helpFilePath = Directory.GetCurrentDirectory() + "\\AppendFiles2.0\\System.Database.chm";//说明文档chm
                System.Diagnostics.Process.Start(helpFilePath);   
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开文件异常：" + ex.Message);
            }
        
        }

        private void 打开就能玩的热门游戏ToolStripMenuItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://games.example/");
        }

        private void lnkLableBlog1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://blog1.example/");
        }

        private void lnkLableBlog2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://blog2.example/");
        }

        private void lnkLableBlog3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://blog3.example/", "_blank");
        }

        private void lnkLableMyWebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://home.example/", "_blank");
        }

        private void radAuthor_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radAuthor.Checked)
            {
                this.txtAnnex.Multiline = false;
                this.txtAnnex.Height = 21;
                this.txtAnnex.Text = strAuthor;
            }
        }

        private void radCodeComment_CheckedChanged(object sender, EventArgs e)
        { 
            if (this.radCodeComment.Checked)
            {
                this.txtAnnex.Multiline = true;
                this.txtAnnex.Height = 44;
                this.txtAnnex.ScrollBars = ScrollBars.Vertical;
                this.txtAnnex.Text = "/******************************************\r\n" +
                                           "* \r\n"+
                                           "* 模块名称：<%EntityComment%> 这里标示实体的注释\r\n" +
                                           "* 当前版本：1.0\r\n" +
                                           "* 开发人员：张三\r\n" +
                                           "* 完成时间：\r\n" +
                                           "* 版本历史：\r\n" +
                                           "* \r\n"+
                                           "******************************************/";
            }
        }



        private void chkORMap_Click(object sender, EventArgs e)
        {
            if (this.chkORMap.Checked)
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
        #region  自动生成实体

        /// <summary>
        /// 自动生成实体
        /// </summary>
        /// <param name="strFilePath">实体输出目录</param>
        /// <param name="strConnect">数据库连接字符串</param>
        /// <param name="strEntityNamespace">实体命名空间</param>
        /// <param name="strAuthorName">实体作者姓名</param>
        /// <param name="strEntityPrefix">实体名前缀</param>
        /// <param name="strEntityPostfix">实体名后缀</param>
        /// <param name="dbType">数据库类型</param>
        private void GenerateAllEntitysCode(string strFilePath, string strConnect, string strEntityNamespace, string strAuthorName, string strEntityPrefix, string strEntityPostfix, DataBaseType dbType)
        {
            try
            {
                string strUserName = strAuthorName;
                string strNamespace = strEntityNamespace;
                string strCustomCodeCommentHeader = "";//此参数在此用法中无用处
                string strEntityFileRootDir = strFilePath;
                string strConnectString = strConnect;

                PublicDatabaseAccess db = new PublicDatabaseAccess();
                DataTable dtTables = db.GetAllTabAndComment(strConnectString, dbType).Tables[0];
                progressBar1.Minimum = 0;
                progressBar1.Maximum = dtTables.Rows.Count;
                progressBar1.Value = 0;
                for (int i = 0; i < dtTables.Rows.Count; i++)
                {
                    #region 生成每个表对应的实体代码
                    DataRow drTableColNameDesc = dtTables.Rows[i];
                    string strEntityTableName = strEntityPrefix + drTableColNameDesc["table_name"].ToString().ToUpper() + strEntityPostfix;//实体名=表名+前缀+后缀
                    string strTableComment = drTableColNameDesc["comments"].ToString(); //表实体注释
                    //取得主键类型的列
                    DataTable dtPrimaryKeys = db.GetAllColAndCommentFromTab(strConnectString, drTableColNameDesc["table_name"].ToString(), dbType).Tables[0];
                    string strClassPrimaryFields = "";
                    string drPrimary;
                  
                    foreach (DataRow dtrPrimary in dtPrimaryKeys.Rows)
                    {
                        drPrimary = dtrPrimary["constraint_type"].ToString();
                        if (drPrimary == "P")
                        {
                            strClassPrimaryFields = strClassPrimaryFields + dtrPrimary["column_name"].ToString() + ",";
                        }
                    }
                    strClassPrimaryFields = "Description(\"Primary:" + strClassPrimaryFields.Trim(',') + "\")";
                    string strHeader = "";//实体头注释
                    string strTableColumnHeader = "";//静态只读类头注释
                    if (strCustomCodeCommentHeader == null || strCustomCodeCommentHeader.Trim() == string.Empty)
                    {
                        strHeader = GetHeader(strEntityTableName, strTableComment, strUserName, strNamespace, strClassPrimaryFields);

                        strTableColumnHeader = GetTableColumnHeader(strEntityTableName, strTableComment, strUserName, strNamespace, strClassPrimaryFields);
                    }
                    else
                    {
                        strHeader = GetCustomHeader(strEntityTableName, strTableComment, strNamespace, strCustomCodeCommentHeader, strClassPrimaryFields);

                        strTableColumnHeader = GetTableColumnCustomHeader(strEntityTableName, strTableComment, strNamespace, strCustomCodeCommentHeader, strClassPrimaryFields);
                    }
                    string strPrivate = "		#region 私有变量\r\n";                    
                    string strPublic = "\r\n        #region 公共属性\r\n";
                    string strTableColumnStaticReadOnly = "        #region 公共静态只读属性\r\n";
                    strTableColumnStaticReadOnly = strTableColumnStaticReadOnly + GetTableNameStaticReadOnly(strEntityTableName, strTableComment);
                    foreach (DataRow drColNameDesc in dtPrimaryKeys.Rows)
                    {                     
                        string strColName = drColNameDesc["column_name"].ToString();                        
                        string strColComments = drColNameDesc["comments"].ToString();
                        string strColType = drColNameDesc["data_type"].ToString();
                        string drPrimary1 = drColNameDesc["constraint_type"].ToString();
                        string strPrimaryKey = drPrimary1 == "P" ? "true" : "false";
                        string strAttribute = "[DataObjectField("+strPrimaryKey+")]";
                        //只针对 Oracle 数据库
                        if (dbType == DataBaseType.Oracle && strColType == "NUMBER")
                        {
                            if (drColNameDesc["data_scale"] != null && drColNameDesc["data_scale"].ToString().Trim() != "" && Convert.ToInt32(drColNameDesc["data_scale"].ToString()) >= 0)
                            {
                                strColType = strColType + "_" + drColNameDesc["data_scale"].ToString();
                            }
                        }
                        //如果是 数据库是sqlserver
                        if (dbType == DataBaseType.SqlServer && strColType.ToLower() == "numeric")
                        {
                            if (drColNameDesc["data_scale"] != null && drColNameDesc["data_scale"].ToString().Trim() != "" && Convert.ToInt32(drColNameDesc["data_scale"].ToString()) >= 0)
                            {
                                strColType = strColType + "_" + drColNameDesc["data_scale"].ToString();
                            }
                        }                       
                        strPrivate += GetPrivate(strColName, strColType, dbType);                        
                        strPublic += GetPublic(strColName, strColComments, strColType, strAttribute, dbType);
                        strTableColumnStaticReadOnly = strTableColumnStaticReadOnly + GetTableColumnStaticReadOnly(strEntityTableName, strTableComment, strColName, strColComments, strColType, dbType);
                    }                   
                    strPrivate = strPrivate + "		#endregion\r\n";
                    strPublic = strPublic + "		#endregion\r\n";
                    strTableColumnStaticReadOnly = strTableColumnStaticReadOnly + "		#endregion\r\n";                   
                    string strEntityORMap = GetEntityORMap(strEntityTableName);
                    string strTail = GetTail();
                    string strTlable = GetTail();
                    string strContent = strHeader + strPrivate + strPublic + strEntityORMap + strTail;
                    //生成实体集合
                    string strStringEntitys = "";
                    if (strCustomCodeCommentHeader == null || strCustomCodeCommentHeader.Trim() == string.Empty)
                    {
                        strStringEntitys = GetEntitys(strEntityTableName, strTableComment, strUserName, strNamespace);
                    }
                    else
                    {
                        strStringEntitys = GetCustomEntitys(strEntityTableName, strTableComment, strNamespace, strCustomCodeCommentHeader);
                    }

                    if (this.chkEntitys.Checked)
                    {
                        strContent = strContent + strStringEntitys;
                    }
                    //生成表列集合
                    string strStringTableColumn = strTableColumnHeader + strTableColumnStaticReadOnly + strTlable;                    
                    if (this.chkEntityColumn.Checked)
                    {
                        strContent = strContent + strStringTableColumn;
                    }
                    strContent = strContent + GetTailLast();                    
                    this.WriteEntityFile(strEntityFileRootDir, strEntityTableName + ".cs", strContent);
                    #endregion
                    progressBar1.Value = i + 1;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 自动生成实体(拥有自定义头部注释)
        /// </summary>
        /// <param name="strFilePath">实体输出目录</param>
        /// <param name="strConnect">数据库连接字符串</param>
        /// <param name="strEntityNamespace">实体命名空间</param>
        /// <param name="strCustomCodeComment">文件头自定义注释</param>     
        /// <param name="strEntityPrefix">实体名前缀</param>
        /// <param name="strEntityPostfix">实体名后缀</param>
        /// <param name="dbType">数据库类型</param>
        private void GenerateAllEntitysCode1(string strFilePath, string strConnect, string strEntityNamespace, string strCustomCodeComment, string strEntityPrefix, string strEntityPostfix, DataBaseType dbType)
        {
            string strUserName = "";
            string strNamespace = strEntityNamespace;
            string strCustomCodeCommentHeader = strCustomCodeComment;
            string strEntityFileRootDir = strFilePath;
            string strConnectString = strConnect;
            PublicDatabaseAccess db = new PublicDatabaseAccess();
            DataTable dtTables = db.GetAllTabAndComment(strConnectString, dbType).Tables[0];
            progressBar1.Minimum = 0;
            progressBar1.Maximum = dtTables.Rows.Count;
            progressBar1.Value = 0;

            for (int i = 0; i < dtTables.Rows.Count; i++)
            {
                #region 生成每个表对应的实体代码
                DataRow drTableColNameDesc = dtTables.Rows[i];
                string strEntityTableName = strEntityPrefix + drTableColNameDesc["table_name"].ToString().ToUpper() + strEntityPostfix;//实体名=表名+前缀+后缀
                string strTableComment = drTableColNameDesc["comments"].ToString(); //表实体注释
                //取得主键类型的列
                DataTable dtPrimaryKeys = db.GetAllColAndCommentFromTab(strConnectString, drTableColNameDesc["table_name"].ToString(), dbType).Tables[0];

                string strClassPrimaryFields = "";
                string drPrimary;
                foreach (DataRow dtrPrimary in dtPrimaryKeys.Rows)
                {
                    drPrimary = dtrPrimary["constraint_type"].ToString();
                    if (drPrimary == "P")
                    {
                        strClassPrimaryFields = strClassPrimaryFields + dtrPrimary["column_name"].ToString() + ",";
                    }
                }
                strClassPrimaryFields = "Description(\"Primary:" + strClassPrimaryFields.Trim(',') + "\")";
                string strHeader = "";//实体头注释
                string strTableColumnHeader = "";//静态只读类头注释
                if (strCustomCodeCommentHeader == null || strCustomCodeCommentHeader.Trim() == string.Empty)
                {
                    strHeader = GetHeader(strEntityTableName, strTableComment, strUserName, strNamespace, strClassPrimaryFields);
                    strTableColumnHeader = GetTableColumnHeader(strEntityTableName, strTableComment, strUserName, strNamespace, strClassPrimaryFields);
                }
                else
                {
                    strHeader = GetCustomHeader(strEntityTableName, strTableComment, strNamespace, strCustomCodeCommentHeader, strClassPrimaryFields);
                    strTableColumnHeader = GetTableColumnCustomHeader(strEntityTableName, strTableComment, strNamespace, strCustomCodeCommentHeader, strClassPrimaryFields);

                }

                string strPrivate = "		#region 私有变量\r\n";               
                string strPublic = "\r\n        #region 公共属性\r\n";
                string strTableColumnStaticReadOnly = "        #region 公共静态只读属性\r\n";
                strTableColumnStaticReadOnly = strTableColumnStaticReadOnly + GetTableNameStaticReadOnly(strEntityTableName, strTableComment);
                foreach (DataRow drColNameDesc in dtPrimaryKeys.Rows)
                {                   
                    string strColName = drColNameDesc["column_name"].ToString();                   
                    string strColComments = drColNameDesc["comments"].ToString();
                    string strColType = drColNameDesc["data_type"].ToString();
                    string drPrimary1 = drColNameDesc["constraint_type"].ToString();
                    string strPrimaryKey = drPrimary1 == "P" ? "true" : "false";
                    string strAttribute = "[DataObjectField(" + strPrimaryKey + ")]";
                    //只针对 Oracle 数据库
                    if (dbType == DataBaseType.Oracle && strColType == "NUMBER")
                    {
                        if (drColNameDesc["data_scale"] != null && drColNameDesc["data_scale"].ToString().Trim() != "" && Convert.ToInt32(drColNameDesc["data_scale"].ToString()) >= 0)
                        {
                            strColType = strColType + "_" + drColNameDesc["data_scale"].ToString();
                        }
                    }
                    //如果是 数据库是sqlserver
                    if (dbType == DataBaseType.SqlServer && strColType.ToLower() == "numeric")
                    {
                        if (drColNameDesc["data_scale"] != null && drColNameDesc["data_scale"].ToString().Trim() != "" && Convert.ToInt32(drColNameDesc["data_scale"].ToString()) >= 0)
                        {
                            strColType = strColType + "_" + drColNameDesc["data_scale"].ToString();
                        }
                    }                  
                    strPrivate += GetPrivate(strColName, strColType, dbType);                  
                    strPublic += GetPublic(strColName, strColComments, strColType, strAttribute, dbType);                   
                    strTableColumnStaticReadOnly = strTableColumnStaticReadOnly + GetTableColumnStaticReadOnly(strEntityTableName, strTableComment, strColName, strColComments, strColType, dbType);
                }               
                strPrivate = strPrivate + "		#endregion\r\n";
                strPublic = strPublic + "		#endregion\r\n";
                strTableColumnStaticReadOnly = strTableColumnStaticReadOnly + "		#endregion\r\n";     
                string strEntityORMap = GetEntityORMap(strEntityTableName);
                string strTail = GetTail();
                string strTlable = GetTail();
                string strContent = strHeader + strPrivate + strPublic + strEntityORMap + strTail;
                //生成表列集合
                string strStringTableColumn = strTableColumnHeader + strTableColumnStaticReadOnly + strTlable;
                //生成实体集合
                string strStringEntitys = "";
                if (strCustomCodeCommentHeader == null || strCustomCodeCommentHeader.Trim() == string.Empty)
                {
                    strStringEntitys = GetEntitys(strEntityTableName, strTableComment, strUserName, strNamespace);
                }
                else
                {
                    strStringEntitys = GetCustomEntitys(strEntityTableName, strTableComment, strNamespace, strCustomCodeCommentHeader);
                }

                if (this.chkEntitys.Checked)
                {
                    strContent = strContent + strStringEntitys;
                }
                if (this.chkEntityColumn.Checked)
                {
                    strContent = strContent + strStringTableColumn;
                }
                strContent = strContent + GetTailLast();
                this.WriteEntityFile(strEntityFileRootDir, strEntityTableName + ".cs", strContent);
                #endregion
                progressBar1.Value = i + 1;
            }
        }
        #endregion 自动生成实体


        #region 生成实体的方法
        #region<生成实体的方法>
        /// <summary>
        /// 生成实体头部
        /// </summary>
        /// <param name="strEntityTableName">实体类名</param>
        /// <param name="strTableComment">表的说明</param>
        /// <param name="strUserName">用户名称</param>
        /// <param name="strNamespace">命名空间</param>
        private string GetHeader(string strEntityTableName, string strTableComment, string strUserName, string strNamespace, string strClassPrimaryFields)
        {
            if (strNamespace == null || strNamespace.Trim() == string.Empty)
            {
                strNamespace = "Entity";
            }
            string codeHeadHeader = "/******************************************\r\n"
                                    + "* \r\n"
                                    + "* 模块名称：实体 " + strTableComment.Replace("\n", " ").Replace("\t", "")
                                    + "\r\n* 当前版本：1.0"
                                    + "\r\n* 开发人员：" + strUserName
                                    + "\r\n* 完成时间：" + DateTime.Today.ToShortDateString()
                                    + "\r\n* 版本历史：此代码由 C#.Net实体代码生成工具(EntitysCodeGenerate 3.1) 自动生成。"
                                    + "\r\n* \r\n"
                                    + "******************************************/\r\n"
                                    + "using System;\r\n"
                                    + "using System.Data;\r\n"
                                    + "using System.Collections;\r\n"
                                    + "using System.Collections.Specialized;\r\n"
                                    + "using System.ComponentModel;"
                                    + GetORMapUsing()
                                    + "\r\n\r\nnamespace " + strNamespace + "\r\n"
                                    + "{\r\n"
                                    + "	/// <summary>\r\n"
                                    + "	/// 实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "\r\n"
                                    + "	/// </summary>\r\n"
                                    + "	[Serializable(),"+
                                    strClassPrimaryFields+"]\r\n";
            string codeHeader = codeHeadHeader
                                    + "	public class " + strEntityTableName + GetBaseEntityUsing() + "\r\n"
                                    + "	{\r\n"

                                    + "		#region 构造函数\r\n"
                                    + "		public " + strEntityTableName + "()\r\n"
                                    + "		{\r\n\r\n"
                                    + "		}\r\n"
                                    + "		#endregion\r\n\r\n";
            return codeHeader;
        }

        /// <summary>
        /// 生成实体头部(用户自定义头部注释)
        /// </summary>     
        /// <param name="strEntityTableName">实体类名</param>    
        /// <param name="strTableComment">实体说明</param>
        /// <param name="strNamespace">命名空间</param>     
        /// <param name="strCustomCodeCommentHeader">代码自定义注释字符串</param>   
        private string GetCustomHeader(string strEntityTableName, string strTableComment, string strNamespace, string strCustomCodeCommentHeader, string strClassPrimaryFields)
        {
            if (strNamespace == null || strNamespace.Trim() == string.Empty)
            {
                strNamespace = "Entity";
            }
            string codeHeader = strCustomCodeCommentHeader.Replace("<%EntityComment%>", "实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", ""))
                            + "\r\n" +
                            "//此代码由 C#.Net实体代码生成工具(EntitysCodeGenerate 3.1)自动生成。\r\n"
                            + "\r\nusing System;\r\n"
                            + "using System.Data;\r\n"
                            + "using System.Collections;\r\n"
                            + "using System.Collections.Specialized;\r\n"
                            + "using System.ComponentModel;"
                            + GetORMapUsing()
                            + "\r\n\r\nnamespace " + strNamespace + "\r\n"
                            + "{\r\n"
                            + "	/// <summary>\r\n"
                            + "	/// 实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "\r\n"
                            + "	/// </summary>\r\n"
                            + "	[Serializable(),"+
                            strClassPrimaryFields+"]\r\n"
                            + "	public class " + strEntityTableName + GetBaseEntityUsing() + "\r\n"
                            + "	{\r\n"
                            + "		#region 构造函数\r\n"
                            + "		public " + strEntityTableName + "()\r\n"
                            + "		{\r\n\r\n"
                            + "		}\r\n"
                            + "		#endregion\r\n\r\n";
            return codeHeader;
        }

        /// <summary>
        /// 生成尾部
        /// </summary>
        /// <returns></returns>
        private string GetTail()
        {
            string codeTail = "	}";
            return codeTail;
        }

        /// <summary>
        /// 生成最后尾部
        /// </summary>
        /// <returns></returns>
        private string GetTailLast()
        {
            string codeTail = "\r\n}";
            return codeTail;
        }

        /// <summary>
        /// 生成内部实体代码，私有定义
        /// </summary>
        private string GetPrivate(string strColName, string strColType, DataBaseType dbType)
        {
            string strPrivate = "		private " + GetCSharpTypeByDbType(strColType, dbType) + " _" + strColName.ToLower() + ";\r\n";
            return strPrivate;

        }

        /// <summary>
        /// 生成内部实体代码，公共属性定义
        /// </summary>
        private string GetPublic(string strColName, string strColComments, string strColType, string strAttribute, DataBaseType dbType)
        {

            string PrimaryTip = "";
            if (strAttribute.Replace(" ","") == "[DataObjectField(true)]")
            {
                PrimaryTip = "主键 ";
            }
            string attribute = string.Empty;
            if (chkORMap.Checked)
            {
                attribute = "\n        " + strAttribute;
            }
            string strPublic = "		/// <summary>\r\n		/// " + PrimaryTip + strColComments.Replace("\n", "\n        /// ") + "\r\n		/// </summary>" + attribute + "\r\n		public " + GetCSharpTypeByDbType(strColType, dbType) + " " + strColName.ToUpper() + "\r\n		{\r\n" +
                                     "			set{ _" + strColName.ToLower() + "=value;}\r\n" +
                                      "			get{return _" + strColName.ToLower() + ";}\r\n" +
                                 "		}\r\n";
            return strPublic;
        }

        /// <summary>
        /// 数据库类型到C#数据类型的转换
        /// </summary>
        /// <param name="strDbColType">数据库类型</param>
        /// <param name="dbType">数据库类型，以xml方式添加，这里只需提供</param>
        /// <returns>返回C#类型</returns>
        private string GetCSharpTypeByDbType(string strDbColType, DataBaseType dbType)
        {
            return GetCSharpTypeFromDbType(strDbColType, dbType);
        }
        public string GetCSharpTypeFromDbType(string strDbColumnType, DataBaseType dbType)
        {
            string strCSharpType = string.Empty;
            int xmlcnt = xmlDoc.DocumentElement.ChildNodes.Count; //节点个数
            if (dbType == DataBaseType.Oracle)
            {
                xmlcnt = xmlDoc.DocumentElement.ChildNodes[1].ChildNodes.Count; //节点个数
                for (int i = 0; i < xmlcnt; i++)
                {
                    XmlNode node = xmlDoc.DocumentElement.ChildNodes[1].ChildNodes[i];
                    string strNodeName = node.Name.Replace("_x0020_", " ").Replace("_x0028_", "(").Replace("_x0029_", ")");
                    if (strNodeName == strDbColumnType)
                    {
                        strCSharpType = node.InnerText;
                    }
                }
            }
            else if (dbType == DataBaseType.SqlServer)
            {
                xmlcnt = xmlDoc.DocumentElement.ChildNodes[3].ChildNodes.Count; //节点个数
                for (int i = 0; i < xmlcnt; i++)
                {
                    XmlNode node = xmlDoc.DocumentElement.ChildNodes[3].ChildNodes[i];
                    string strNodeName = node.Name.Replace("_x0020_", " ").Replace("_x0028_", "(").Replace("_x0029_", ")");
                    if (strNodeName == strDbColumnType)
                    {
                        strCSharpType = node.InnerText;
                    }
                }
            }
            else if (dbType == DataBaseType.Access)
            {
                xmlcnt = xmlDoc.DocumentElement.ChildNodes[5].ChildNodes.Count; //节点个数
                for (int i = 0; i < xmlcnt; i++)
                {
                    XmlNode node = xmlDoc.DocumentElement.ChildNodes[5].ChildNodes[i];
                    string strNodeName = node.Name.Replace("_x0020_", " ").Replace("_x0028_", "(").Replace("_x0029_", ")");
                    if (strNodeName == strDbColumnType)
                    {
                        strCSharpType = node.InnerText;
                    }
                }
            }
            else if (dbType == DataBaseType.MySql)
            {
                xmlcnt = xmlDoc.DocumentElement.ChildNodes[7].ChildNodes.Count; //节点个数
                for (int i = 0; i < xmlcnt; i++)
                {
                    XmlNode node = xmlDoc.DocumentElement.ChildNodes[7].ChildNodes[i];
                    string strNodeName = node.Name.Replace("_x0020_", " ").Replace("_x0028_", "(").Replace("_x0029_", ")");
                    if (strNodeName == strDbColumnType)
                    {
                        strCSharpType = node.InnerText;
                    }
                }
            }
            if (!string.IsNullOrEmpty(strCSharpType))
            {
                return strCSharpType;
            }
            else
            {
                return "string";
            }
        }


        #region 生成实体集代码动作
        /// <summary>
        /// 生成实体集(Entitys)
        /// </summary>
        /// <param name="strEntityTableName">实体名</param>
        /// <param name="strTableComment">实体描述</param>
        /// <param name="strUserName">作者</param>
        /// <param name="strNamespace">命名空间</param>
        /// <returns>生成实体集代码</returns>
        private string GetEntitys(string strEntityTableName, string strTableComment, string strUserName, string strNamespace)
        {
            if (strNamespace == null || strNamespace.Trim() == string.Empty)
            {
                strNamespace = "Entity";
            }
            string strTemp = "\r\n\r\n    /// <summary>\r\n    /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "实体集\r\n    /// </summary>\r\n    [Serializable]\r\n" +
                "    public class " + strEntityTableName + "S : System.Collections.CollectionBase\r\n    {\r\n        #region 构造函数\r\n        public " + strEntityTableName + "S()\r\n        {\r\n\r\n        }\r\n        #endregion\r\n\r\n        #region 属性方法\r\n        /// <summary>\r\n" +
                "        /// " + strTableComment.Replace("\n", "\n        /// ").Replace("\t", "") + "集合 增加方法\r\n        /// </summary>\r\n        public void Add(" + strEntityTableName + " entity)\r\n        {\r\n            this.List.Add(entity);\r\n        }\r\n        /// <summary>\r\n" +
                "        /// " + strTableComment.Replace("\n", "\n        /// ").Replace("\t", "") + "集合 索引\r\n        /// </summary>\r\n        public " + strEntityTableName + " this[int index]\r\n        {\r\n" +
                "            get { return (" + strEntityTableName + ")this.List[index]; }\r\n            set { this.List[index] = value; }\r\n        }\r\n        #endregion\r\n    }";
            return strTemp;
        }
        /// <summary>
        /// 生成实体集(EntityS)
        /// </summary>
        /// <param name="strEntityTableName">实体名</param>
        /// <param name="strTableComment">实体描述</param>
        /// <param name="strNamespace">命名空间</param>
        /// <param name="strCustomCodeCommentHeader">代码自定义注释字符串</param> 
        /// <returns>生成实体集代码</returns>
        private string GetCustomEntitys(string strEntityTableName, string strTableComment, string strNamespace, string strCustomCodeCommentHeader)
        {
            if (strNamespace == null || strNamespace.Trim() == string.Empty)
            {
                strNamespace = "Entity";
            }
            string strTemp = "\r\n\r\n    /// <summary>\r\n    /// 实体集 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "\r\n    /// </summary>\r\n    [Serializable]\r\n" +
                "    public class " + strEntityTableName + "S : System.Collections.CollectionBase\r\n    {\r\n        #region 构造函数\r\n        public " + strEntityTableName + "S()\r\n        {\r\n\r\n        }\r\n        #endregion\r\n\r\n        #region 属性方法\r\n        /// <summary>\r\n" +
                "        /// " + strTableComment.Replace("\n", "\n        /// ").Replace("\t", "") + "集合 增加方法\r\n        /// </summary>\r\n        public void Add(" + strEntityTableName + " entity)\r\n        {\r\n            this.List.Add(entity);\r\n        }\r\n        /// <summary>\r\n" +
                "        /// " + strTableComment.Replace("\n", "\n        /// ").Replace("\t", "") + "集合 索引\r\n        /// </summary>\r\n        public " + strEntityTableName + " this[int index]\r\n        {\r\n" +
                "            get { return (" + strEntityTableName + ")this.List[index]; }\r\n            set { this.List[index] = value; }\r\n        }\r\n        #endregion\r\n    }";
            return strTemp;
        }
        /// <summary>
        /// 实体及简单操作
        /// </summary>   
        private string GetEntityORMap(string strEntityTableName)
        {
            string strORMap = "";
            if (this.chkORMap.Checked)
            {
            strORMap = @"
        #region 简单常用的 增、删、改、查 操作(注：.Net下数值型字段初始值默认为0;带?的数值型字段值默认为null.)

        #region public int Insert 增加
        /// <summary>
        /// 通过实体映射插入表中一条数据，插入与初始值不同的字段
        /// </summary>
        /// <returns>执行插入数据并返回受影响的行数</returns>
        public int Insert()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            " + strEntityTableName + " entity = new " + strEntityTableName + @"();
            return ormap.Insert(entity);
        }
        #endregion

        #region public int Update 更新
        /// <summary>
        /// 通过实体映射及主键约束更新表中一条数据，并与比较实体初始值比较，若内容不同则更新之，否则不更新(并与实体默认初始值比较确定更新哪些字段,与默认初始值一样的字段将不更新)
        /// </summary>
        /// <returns>执行更新并返回受影响的行数</returns>
        public int Update()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            " + strEntityTableName + " entity = new " + strEntityTableName + @"();
            return ormap.Update(entity);
        }
        #endregion

        #region public " + strEntityTableName + @" GetEntity 获取实体信息
        /// <summary>
        /// 通过实体映射及主键值获取表中一条数据信息
        /// </summary>
        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>
        public " + strEntityTableName + @" GetEntity()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " + strEntityTableName + @"());
            return ormap.GetEntity() as " + strEntityTableName + @";
        }
        /// <summary>
        /// 通过实体映射及主键值获取表中一条数据信息
        /// </summary>
        /// <param name=""dbCore"">数据库访问核心类DbCore实例</param>
        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>
        public " + strEntityTableName + @" GetEntity(System.Database.DbCore dbCore)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " + strEntityTableName + @"());
            return ormap.GetEntity(dbCore) as " + strEntityTableName + @";
        }

        /// <summary>
        /// 通过Hashtable键值实体条件获取表中一条数据信息
        /// </summary>
        /// <param name=""hash"">获取实体信息的条件值</param>
        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>
        public " + strEntityTableName + @" GetEntity(Hashtable hash)
        {
            " + strEntityTableName + @" entity = new " + strEntityTableName + @"();
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(entity, new " + strEntityTableName + @"());
            return ormap.GetEntity(hash) as " + strEntityTableName + @";
        }

        /// <summary>
        /// 根据ListDictitionary键值实体条件值获取实体信息,通常包含 10 个或 10 个以下项的集合,建议这时使用
        /// </summary>
        /// <param name=""list"">获取实体信息的条件值</param>
        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>
        public " + strEntityTableName + @" GetEntity(ListDictionary list)
        {
            " + strEntityTableName + @" entity = new " + strEntityTableName + @"();
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(entity, new " + strEntityTableName + @"());
            return ormap.GetEntity(list) as " + strEntityTableName + @";
        }
        #endregion

        #region public int Save 保存 规则：按主键判断有就更新，没有就插入，且不保存与实体初始值相同的字段值
        /// <summary>
        /// 保存 比较实体前后的值，若有与主键记录相同的就更新，没有就插入，且不保存与实体初始值相同的字段值
        /// </summary>
        /// <returns>执行更新或插入数据操作并返回受影响的行数</returns>
        public int Save()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            " + strEntityTableName + @" entity = new " + strEntityTableName + @"();
            " + strEntityTableName + @" entityOld = GetEntity();
            return ormap.Save(entity, entityOld);
        }
        #endregion

        #region public int SaveAll 保存 规则：按主键判断有就更新，没有就插入，保存全部字段
        /// <summary>
        /// 保存 比较实体前后的值，若有与主键记录相同的就更新，没有就插入，保存全部字段
        /// </summary>
        /// <returns>执行更新或插入数据操作并返回受影响的行数</returns>
        public int SaveAll()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            " + strEntityTableName + @" entityOld = GetEntity();
            return ormap.Save(entityOld);
        }
        #endregion

        #region public int SaveByEntityCondition 保存 规则：按当前实体唯一条件值判断有就更新，没有就插入，且不保存与实体初始值相同的字段值
        /// <summary>
        /// 用于没有主键表的辅助方法，有主键表的建议使用Save()
        /// 保存 比较实体前后的值，若有与现在实体唯一记录相同的就更新，没有就插入，且不保存与实体初始值相同的字段值
        /// 前提条件当前实体字段所赋值必须唯一，否则获取记录为多条返回多条更新将会产生不正确的结果，更新多条记录等问题
        /// </summary>
        /// <param name=""entity"">更新或插入的实体唯一条件</param>
        /// <returns>执行更新或插入数据操作并返回受影响的行数</returns>
        public int SaveByEntityCondition(" + strEntityTableName + @" entityCondition)
        {
            " + strEntityTableName + @" entity = new " + strEntityTableName + @"();
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, entity);
            " + strEntityTableName + @" entityOld = entityCondition.GetEntityByEntityCondition();
            return ormap.SaveByAny(entity, entityCondition, entityOld);
        }
        #endregion

        #region public " + strEntityTableName + @" GetEntityByEntityCondition 通过实体值获取一条实体信息
        /// <summary>
        /// 用于没有主键表的辅助方法，有主键表的建议使用GetEntity()
        /// 通过实体信息并与实体初始值的比较，凡与初始值比较不同的值作为实体的获取条件，返回相应的一条实体信息
        /// </summary>
        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条),没有返回为null</returns>
        public " + strEntityTableName + @" GetEntityByEntityCondition()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this, new " + strEntityTableName + @"());
            return ormap.GetEntityByAny() as " + strEntityTableName + @";
        }
        #endregion

        #endregion
";
            }
            return strORMap;
        }
        /// <summary>
        /// 简单数据操作引用ORMaip
        /// </summary>
        /// <returns></returns>
        string GetORMapUsing()
        {
            if (chkORMap.Checked)
            {
                return @"
using ORMap;";
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// 简单数据操作继承BaseEntity
        /// </summary>
        /// <returns></returns>
        string GetBaseEntityUsing()
        {
            if (chkORMap.Checked)
            {
                return ":BaseEntity";
            }
            else
            {
                return "";
            }
        }


        #endregion
        #region 生成实体列代码
        /// <summary>
        /// 数据库连接扩展类获取数据库连接字符串
        /// </summary>
        private string GetDbConnectStringFile()
        {
            string strDbType = "";
            if (cmbDbType.SelectedItem.ToString() == "Oracle")
            {
                strDbType = @"DatabaseType.Oracle";
            }
            else if (cmbDbType.SelectedItem.ToString() == "SqlServer")
            {
                strDbType = @"DatabaseType.SqlServer";
            }            
            string strDbConnect = this.txtDbConnect.Text.Trim();


            string DbConnectStringFile = @"/**********************************************************
*
* 模块名称：实体简单数据操作辅助扩展类
* 当前版本：1.0
* 开发人员：张三
* 审查人员：
* 开始时间：2009-05-03
* 结束时间：2009-05-03
* 版本历史：

*
***********************************************************/
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Database;

namespace DbConnect
{
    /// <summary>
    /// 数据库连接扩展类
    /// </summary>
    public abstract class DbConnectString
    {
        #region public static string connectionString 数据库连接字符串中间获取类,从DbConnectString.xml中读取设置或扩展修改等

        /// <summary>
        /// 数据库连接字符串中间获取类,从DbConnectString.xml中读取设置或扩展修改等

        /// </summary>
        public static string connectionString
        {
            get
            {
                //参考代码

                //if (System.Web.HttpContext.Current.Application[AppConnectionString] != null)
                //{
                //    return System.Web.HttpContext.Current.Application[AppConnectionString].ToString();
                //}
                ////获取承载在当前应用程序域中的应用程序的应用程序目录的物理驱动器路径。

                //System.Web.HttpRuntime.AppDomainAppPath;
                //System.Configuration.ConfigurationSettings.AppSettings
                //System.Configuration.ConfigurationManager.AppSettings
                //string strXmlPath = System.IO.Directory.GetCurrentDirectory() + ""\\DbConnectString.xml"";
                //XmlDocument xmlDoc = new XmlDocument();
                //xmlDoc.Load(strXmlPath);
                //XmlNode node = xmlDoc.DocumentElement.ChildNodes[0];
                //if (node.Name == ""connectstring"")
                //{}
                //return node.InnerText;

                //return ""Server=(local);User id=sa;Pwd=sa;Database=test"";//修改后记得重新生成

                return """ + strDbConnect + @""";//修改后记得重新生成

            }
        }
        #endregion

        #region 类型映射，考虑兼容扩展的需要公开类型映射代码，对实体自定义类型数据库操作添加于此

        #region public static System.Data.DbType GetDBTypeByFullName 获取 System.Type 的完全限定名，包括 System.Type 的命名空间，但不包括程序集

        /// <summary>
        ///  获取 System.Type 的完全限定名，包括 System.Type 的命名空间，但不包括程序集

        /// </summary>
        /// <param name=""strTypeFullName"">System.Type 的完全限定名，包括 System.Type 的命名空间，但不包括程序集</param>
        /// <returns>System.Data.DbType</returns>
        public static System.Data.DbType GetDBTypeByFullName(string strTypeFullName)
        {
            switch (strTypeFullName)
            {
                case ""System.Byte"":
                    return System.Data.DbType.Byte;
                case ""System.Byte[]"":
                    return System.Data.DbType.Binary;
                case ""System.Boolean"":
                    return System.Data.DbType.Boolean;
                case ""System.Char"":
                    return System.Data.DbType.Byte;
                case ""System.DateTime"":
                    return System.Data.DbType.DateTime;
                case ""System.Decimal"":
                    return System.Data.DbType.Decimal;
                case ""System.Double"":
                    return System.Data.DbType.Double;
                case ""System.Guid"":
                    return System.Data.DbType.Guid;
                case ""System.Int16"":
                    return System.Data.DbType.Int16;
                case ""System.Int32"":
                    return System.Data.DbType.Int32;
                case ""System.Int64"":
                    return System.Data.DbType.Int64;
                case ""System.UInt16"":
                    return System.Data.DbType.UInt16;
                case ""System.UInt32"":
                    return System.Data.DbType.UInt32;
                case ""System.UInt64"":
                    return System.Data.DbType.UInt64;
                case ""System.SByte"":
                    return System.Data.DbType.SByte;
                case ""System.String"":
                    return System.Data.DbType.AnsiString;
                case ""System.Object"":
                    return System.Data.DbType.Object;
                case ""System.Single"":
                    return System.Data.DbType.Single;

                //System.Data.DbType.AnsiString;
                //System.Data.DbType.AnsiStringFixedLength;
                //System.Data.DbType.Date;
                //System.Data.DbType.StringFixedLength;
                //System.Data.DbType.Time;
                //System.Data.DbType.VarNumeric;
                //System.Data.DbType.Xml;
                //System.Data.DbType.Object;
                //System.Data.DbType.Currency;

                //其他类型添加至此
                default:
                    return System.Data.DbType.Object;
            }
        }
        #endregion

        #endregion

    }
    
    /// <summary>
    /// 数据库连接类型扩展类
    /// </summary>
    public abstract class DbConnectType
    {
        #region public static DatabaseType GetDatabaseType 获取数据库连接类型

        /// <summary>
        /// 获取数据库连接类型

        /// </summary>
        /// <returns></returns>
        public static DatabaseType GetDatabaseType
        {
            get
            {
                //return DatabaseType.SqlServer; //修改后记得重新生成
                return " + strDbType + @"; //修改后记得重新生成

            }
        }
        #endregion
    }
}";
            return DbConnectStringFile;
        }


        private string GetBaseEntityFile()
        {
            string strNamespace = this.txtNamespace.Text;
            if (strNamespace == null || strNamespace.Trim() == string.Empty)
            {
                strNamespace = "Entity";
            }
            string strDbType = "";
            string strDbConnect = this.txtDbConnect.Text.Trim();
            if (cmbDbType.SelectedItem.ToString() == "Oracle")
            {
                strDbType = @"DatabaseType.Oracle";
            }
            else if (cmbDbType.SelectedItem.ToString() == "SqlServer")
            {
                strDbType = @"DatabaseType.SqlServer";
            }            
            else if (cmbDbType.SelectedItem.ToString() == "Access")
            {
                strDbType = @"DatabaseType.OleDb";
            }
            else if (cmbDbType.SelectedItem.ToString() == "MySQL")
            {
                strDbType = @"DatabaseType.MySql";
            }
                string BaseEntity = @"/**********************************************************
*
* 模块名称：实体简单数据操作辅助扩展基类
* 当前版本：1.0
* 开发人员：张三
* 开发时间："+DateTime.Today.ToShortDateString()+@"
* 版本历史：此代码由 C#.Net实体代码生成工具(EntitysCodeGenerate 3.1) 自动生成。
*
***********************************************************/
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Text;
using System.Data;
using ORMap;
using System.Database;

namespace " + strNamespace + @"
{
    public class BaseEntity
    {
        #region public static string GetConnectionString() 数据库连接字符串中间获取类,可扩展修改从其他地方读取等
        /// <summary>
        /// 数据库连接字符串中间获取类,可扩展修改从其他地方读取等
        /// </summary>
        /// <returns>数据库连接字符串</returns>
        public static string GetConnectionString()
        {
            return @""" + strDbConnect.Replace("\"", "\"\"") + @""";//修改后记得重新生成
        }
        #endregion

        #region public static DatabaseType GetDatabaseType() 获取数据库连接类型,数据库连接字符串中间获取类,可扩展修改从其他地方读取等
        /// <summary>
        /// 获取数据库连接类型
        /// </summary>
        /// <returns>数据库连接类型</returns>
        public static DatabaseType GetDatabaseType()
        {
            return " + strDbType + @";//修改后记得重新生成
        }
        #endregion


        #region 简单常用的 增、删、改、查 操作(注：.Net下数值型字段初始值默认为0;带?的数值型字段值默认为null.)

        #region public int Insert 增加
        /// <summary>
        /// 通过实体映射插入表中一条数据，插入全部字段
        /// </summary>
        /// <returns>执行插入数据并返回受影响的行数</returns>
        public int InsertAll()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Insert();
        }

        /// <summary>
        /// 通过HashTable表的键值数据信息映射插入表中一条数据，插入数据为HashTable中的数据
        /// </summary>
        /// <param name=""hash"">Hashtable</param>
        /// <returns>执行插入数据并返回受影响的行数</returns>
        public int Insert(Hashtable hash)
        {
            //BaseEntity entity = new BaseEntity();
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Insert(hash);
        }

        /// <summary>
        /// 通过ListDictionary表的键值数据信息映射插入表中一条数据，插入数据为ListDictionary中的数据，通常包含 10 个或 10 个以下项的集合,建议这时使用
        /// </summary>
        /// <param name=""list"">ListDictionary</param>
        /// <returns>执行插入数据并返回受影响的行数</returns>
        public int Insert(ListDictionary list)
        {
            //BaseEntity entity = new BaseEntity();
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Insert(list);
        }
        #endregion

        #region public int Update 更新
        /// <summary>
        /// 通过实体映射及主键条件更新表中一条数据，更新全部字段
        /// </summary>
        /// <returns>执行更新数据并返回受影响的行数</returns>
        public int UpdateAll()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Update();
        }

        /// <summary>
        /// 根据HashTable更新条件更新实体映射表对应的记录
        /// </summary>
        /// <param name=""hashCondition"">更新条件</param>
        /// <param name=""hashFieldValue"">更新字段</param>
        /// <returns>执行更新并返回受影响的行数</returns>
        public int Update(Hashtable hashCondition, Hashtable hashFieldValue)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Update(hashCondition, hashFieldValue);
        }

        /// <summary>
        /// 根据ListDictionary更新条件更新实体映射表对应的记录
        /// </summary>
        /// <param name=""listCondition"">更新条件</param>
        /// <param name=""listFieldValue"">更新字段</param>
        /// <returns>执行更新并返回受影响的行数</returns>
        public int Update(ListDictionary listCondition, ListDictionary listFieldValue)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Update(listCondition, listFieldValue);
        }
        #endregion

        #region public int Delete 删除
        /// <summary>
        /// 通过实体映射及主键约束删除主键字段对应的信息值
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Delete();
        }

        /// <summary>
        /// 根据条件信息值删除指定符合条件的信息值
        /// </summary>
        /// <param name=""hash"">删除条件Hashtable</param>
        /// <returns>执行删除数据并返回受影响的行数</returns>
        public int Delete(Hashtable hash)
        {
            //BaseEntity entity = new BaseEntity();
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Delete(hash);
        }

        /// <summary>
        /// 根据条件信息值删除指定符合条件的信息值,通常包含 10 个或 10 个以下项的集合,建议这时使用
        /// </summary>
        /// <param name=""list"">删除条件ListDictionary</param>
        /// <returns>执行删除数据并返回受影响的行数</returns>
        public int Delete(ListDictionary list)
        {
            //BaseEntity entity = new BaseEntity();
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Delete(list);
        }
        #endregion

        #region public int Save 保存 规则：按主键判断有就更新，没有就插入，且不保存与实体初始值相同的字段值
        /// <summary>
        /// 根据HashTable更新条件更新实体映射表对应的记录
        /// </summary>
        /// <param name=""hashCondition"">更新条件</param>
        /// <param name=""hashFieldValue"">更新字段</param>
        /// <returns>执行更新并返回受影响的行数</returns>
        public int Save(Hashtable hashCondition, Hashtable hashFieldValue)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Save(hashCondition, hashFieldValue);
        }

        /// <summary>
        /// 根据ListDictionary更新条件更新实体映射表对应的记录
        /// </summary>
        /// <param name=""listCondition"">更新条件</param>
        /// <param name=""listFieldValue"">更新字段</param>
        /// <returns>执行更新并返回受影响的行数</returns>
        public int Save(ListDictionary listCondition, ListDictionary listFieldValue)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.Save(listCondition, listFieldValue);
        }
        #endregion


        #region public int GetInt?MaxID 获取实体对应表字段的最大值ID+1
        /// <summary>
        /// 获取实体对应表字段默认第一个主键的最大值ID+1
        /// </summary>
        /// <returns>获取实体对应表字段默认第一个主键的最大值ID+1，没有主键或类型不为数值型返回-1</returns>
        public int GetInt32MaxID()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.GetInt32MaxID();
        }

        /// <summary>
        /// 获取实体对应表字段默认第一个主键的最大值ID+1
        /// </summary>
        /// <returns>获取实体对应表字段默认第一个主键的最大值ID+1，没有主键或类型不为数值型返回-1</returns>
        public long GetInt64MaxID()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.GetInt64MaxID();
        }

        /// <summary>
        /// 获取实体对应表指定字段的最大值ID+1
        /// </summary>
        /// <param name=""strField"">指定字段名</param>
        /// <returns>获取实体对应表指定字段最大值ID+1，没有对应字段或类型不为数值型返回-1</returns>
        public int GetInt32MaxID(string strField)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.GetInt32MaxID(strField);
        }

        /// <summary>
        /// 获取实体对应表指定字段的最大值ID+1
        /// </summary>
        /// <param name=""strField"">指定字段名</param>
        /// <returns>获取实体对应表指定字段最大值ID+1，没有对应字段或类型不为数值型返回-1</returns>
        public long GetInt64MaxID(string strField)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.GetInt64MaxID(strField);
        }
        #endregion

        #region public DataTable GetDataTable 获取实体对应表的信息集，并以数据表的信息形式返回
        /// <summary>
        ///  获取实体对应表的所有信息集合，并以数据表的信息形式返回
        /// </summary>
        /// <returns>返回数据表的所有信息</returns>
        public DataTable GetDataTable()
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.GetDataTable(new Hashtable());
        }

        /// <summary>
        /// 获取实体对应表的信息集，并以数据表的信息形式返回
        /// </summary>
        /// <param name=""hashCondition"">获取数据表信息的条件值(=)</param>
        /// <returns>返回符合并条件数据表的信息</returns>
        public DataTable GetDataTable(Hashtable hashCondition)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.GetDataTable(hashCondition);
        }

        /// <summary>
        /// 获取实体对应表的信息集，并以数据表的信息形式返回
        /// </summary>
        /// <param name=""listCondition"">获取数据表信息的条件值(=)</param>
        /// <returns>返回符合并条件数据表的信息</returns>
        public DataTable GetDataTable(ListDictionary listCondition)
        {
            ORMap<BaseEntity> ormap = new ORMap<BaseEntity>(this);
            return ormap.GetDataTable(listCondition);
        }
        #endregion

        #endregion

        #region 类型映射，考虑兼容扩展的需要公开类型映射代码，对实体自定义类型数据库操作添加于此

        #region public static System.Data.DbType GetDBTypeByFullName 获取 System.Type 的完全限定名，包括 System.Type 的命名空间，但不包括程序集
        /// <summary>
        ///  获取 System.Type 的完全限定名，包括 System.Type 的命名空间，但不包括程序集
        /// </summary>
        /// <param name=""strTypeFullName"">System.Type 的完全限定名，包括 System.Type 的命名空间，但不包括程序集</param>
        /// <returns>System.Data.DbType</returns>
        public static System.Data.DbType GetDBTypeByFullName(string strTypeFullName)
        {
            switch (strTypeFullName)
            {
                case ""System.Byte"":
                    return System.Data.DbType.Byte;
                case ""System.Byte[]"":
                    return System.Data.DbType.Binary;
                case ""System.Boolean"":
                    return System.Data.DbType.Boolean;
                case ""System.Char"":
                    return System.Data.DbType.Byte;
                case ""System.DateTime"":
                    return System.Data.DbType.DateTime;
                case ""System.Decimal"":
                    return System.Data.DbType.Decimal;
                case ""System.Double"":
                    return System.Data.DbType.Double;
                case ""System.Guid"":
                    return System.Data.DbType.Guid;
                case ""System.Int16"":
                    return System.Data.DbType.Int16;
                case ""System.Int32"":
                    return System.Data.DbType.Int32;
                case ""System.Int64"":
                    return System.Data.DbType.Int64;
                case ""System.UInt16"":
                    return System.Data.DbType.UInt16;
                case ""System.UInt32"":
                    return System.Data.DbType.UInt32;
                case ""System.UInt64"":
                    return System.Data.DbType.UInt64;
                case ""System.SByte"":
                    return System.Data.DbType.SByte;
                case ""System.String"":
                    return System.Data.DbType.AnsiString;
                case ""System.Object"":
                    return System.Data.DbType.Object;
                case ""System.Single"":
                    return System.Data.DbType.Single;
                case ""System.TimeSpan"":
                    return System.Data.DbType.Time;

                //System.Data.DbType.AnsiStringFixedLength;
                //System.Data.DbType.Date;
                //System.Data.DbType.String;
                //System.Data.DbType.StringFixedLength;
                //System.Data.DbType.VarNumeric;
                //System.Data.DbType.Xml;
                //System.Data.DbType.Currency;

                //其他类型添加至此
                default:
                    return System.Data.DbType.Object;
            }
        }
        #endregion

        #endregion

    }
}
";
            return BaseEntity;
        }
        /// <summary>
        /// 实体注释类头生成(头部)
        /// </summary>
        /// <returns>实体注释类头部</returns>
        private string GetTableColumnHeader(string strEntityTableName, string strTableComment, string strUserName, string strNamespace,string strPrimaryFields)
        {
            if (strNamespace == null || strNamespace.Trim() == string.Empty)
            {
                strNamespace = "Entity";
            }
            string strTableColumnHeader = "\r\n\r\n	/// <summary>\r\n	/// 表实体原描述信息:\r\n	/// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "\r\n	/// </summary>\r\n" +
                "	public class " + strEntityTableName + "Column\r\n	{\r\n";
            return strTableColumnHeader;
        }

        /// <summary>
        /// 实体注释类头生成(头部)(用户自定义头部注释)
        /// </summary>
        /// <param name="strCustomCodeCommentHeader">代码自定义注释字符串</param> 
        /// <returns>实体注释类头部</returns>
        private string GetTableColumnCustomHeader(string strEntityTableName, string strTableComment, string strNamespace, string strCustomCodeCommentHeader,string strPrimaryFields)
        {
            if (strNamespace == null || strNamespace.Trim() == string.Empty)
            {
                strNamespace = "Entity";
            }
            string strTableColumnHeader = "\r\n\r\n	/// <summary>\r\n	/// 表实体原描述信息: \r\n	/// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "\r\n	/// </summary>\r\n" +
                "	public class " + strEntityTableName + "Column\r\n	{\r\n";
            return strTableColumnHeader;
        }
        /// <summary>
        /// 根据简单名称获取完成限定名
        /// </summary>
        private string GetCSharpTypeFullNameBySimpeName(string strTypeSimpleName)
        {
            switch (strTypeSimpleName.ToLower())
            {
                case "byte":
                    return "System.Byte";

                case "byte[]":
                    return "System.Byte[]";

                case "boolean":
                    return "System.Boolean";

                case "bool":
                    return "System.Boolean";

                case "char":
                    return "System.Char";

                case "datetime":
                    return "System.DateTime";

                case "decimal":
                    return "System.Decimal";

                case "double":
                    return "System.Double";

                case "float":
                    return "System.Single";//ms "float"的同义词。 全称为：System.Single 
                                            
                case "guid":
                    return "System.Guid";

                case "int16":
                    return "System.Int16";//整数 ms  “16 位有符号整数。 全称为：System.Int16”

                case "int32":
                    return "System.Int32";// 整数 ms “32 位有符号整数。 全称为：System.Int32” "int"的同义词。

                case "int":
                    return "System.Int32";

                case "int64":
                    return "System.Int64";// 整数 ms “64 位有符号整数。 全称为：System.Int64”

                case "uint16":
                    return "System.UInt16";//整数 ms  “16 位无符号整数。 全称为：System.UInt16”

                case "uint32":
                    return "System.UInt32";// 整数 ms “32 位无符号整数。 全称为：System.UInt32” "uint"的同义词。

                case "uint":
                    return "System.UInt32";// C# “32 位无符号整数。 全称为：System.UInt32。 "uint"的同义词。”

                case "uint64":
                    return "System.UInt64";// 整数 ms “64 位无符号整数。 全称为：System.UInt64”

                case "ulong":
                    return "System.UInt64"; // C# “64 位无符号整数。 全称为：System.UInt64。”

                case "sbyte":
                    return "System.SByte";
                case "string":
                    return "System.String";
                case "object":
                    return "System.Object";
                case "single":
                    return "System.Single";
                default:
                    return "System." + strTypeSimpleName;
            }
        }

        /// <summary>
        /// 生成表列静态只读属性
        /// </summary>
        private string GetTableColumnStaticReadOnly(string strEntityTableName, string strTableComments, string strColumnName, string strColComments, string strColDbType, DataBaseType dbType)
        {
            string colType = GetCSharpTypeByDbType(strColDbType, dbType);
            string strTypeFullName = GetCSharpTypeFullNameBySimpeName(colType);

            string strAttributeValue = strEntityTableName + chrEntityColumnSplit + strColumnName + chrEntityColumnSplit + strTypeFullName;

            string strTableColumnPublic = "		/// <summary>\r\n        /// 属性字段的原信息描述: " + strColComments.Replace("\n", "\n        /// ").Replace("\t", "") + "\r\n		/// </summary>\r\n		public static readonly string " + strColumnName + "=\"" + strAttributeValue + "\";\r\n";
            return strTableColumnPublic;
        }
        /// <summary>
        /// 表名静态只读属性
        /// </summary>        
        private string GetTableNameStaticReadOnly(string strEntityTableName, string strTableComments)
        {
            string strColumnName = strEntityTableName;
            string strTableColumnPublic = "		/// <summary>\r\n        /// 表名 表的原信息描述: " + strTableComments.Replace("\n", "\n    /// ").Replace("\t", "") + "\r\n		/// </summary>\r\n		public static readonly string TableName=\"" + strColumnName + "\";\r\n";
            return strTableColumnPublic;
        }
        #endregion 生成实体列代码
        #endregion
        #endregion
        #region 写文件
        /// <summary>
        /// 写实体文件
        /// </summary>
        /// <param name="strFilePath">文件输出目录</param>
        /// <param name="strFileName">文件名称</param>
        /// <param name="strEntityInfo">实体代码内容</param>
        private void WriteEntityFile(string strFilePath, string strFileName, string strEntityInfo)
        {
            Encoding encoding = Encoding.UTF8;
            StreamWriter writer = CreateFile(strFilePath, strFileName, encoding);
            writer.WriteLine(strEntityInfo);
            writer.Flush();
            writer.Close();
        }

        /// <summary>
        /// 创建文件
        /// </summary>
        private StreamWriter CreateFile(string strFilePath, string strFileName)
        {
            if (!Directory.Exists(strFilePath))
            {
                Directory.CreateDirectory(strFilePath);
            }
            string filename = strFilePath + "\\" + strFileName;//创建文件
            if (!File.Exists(filename))
            {
                FileStream fs = File.Create(filename);
                fs.Close();
            }
            else
            {
                File.Delete(filename);
                FileStream fs = File.Create(filename);
                fs.Close();
            }
            return new StreamWriter(filename, true, Encoding.UTF8);
        }
        /// <summary>
        /// 写其他文件
        /// </summary>
        /// <param name="strFilePath">文件输出目录</param>
        /// <param name="strFileName">文件名称</param>
        /// <param name="encoding">文件编码</param>
        /// <param name="strInfo">文件内容</param>
        private void WriteFile(string strFilePath, string strFileName, string strInfo, Encoding encoding)
        {
            StreamWriter streamWriter = CreateFile(strFilePath, strFileName, encoding);
            streamWriter.WriteLine(strInfo);
            streamWriter.Flush();
            streamWriter.Close();
        }

        /// <summary>
        /// 创建其他文件（带编码）
        /// </summary>
        private StreamWriter CreateFile(string strFilePath, string strFileName, Encoding encoding)
        {
            if (!Directory.Exists(strFilePath))
            {
                Directory.CreateDirectory(strFilePath);
            }
            string filename = strFilePath + "\\" + strFileName;//创建文件
            if (!File.Exists(filename))
            {
                FileStream fs = File.Create(filename);
                fs.Close();
            }
            else
            {
                File.Delete(filename);
                FileStream fs = File.Create(filename);
                fs.Close();
            }
            return new StreamWriter(filename, true, encoding);
        }
        #endregion 写文件

    }
}
