using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using SelreVik.HelpClass;

namespace EntitysCodeGenerate
{
    /// <summary>
    /// C#Entitys实体代码生成器
    /// </summary>
    public partial class EntitysCodeGenerate : System.Windows.Forms.Form
    {
        XmlDocument xmlDoc = null;//数据类型映射文档对象  
        private CheckBox chkORMap;
        private Label label7;
        private ProgressBar progressBar1;
        private Button btnGenerate;
        private Label label6;
        private TextBox txtEntityPostfix;
        private Label label5;
        private TextBox txtEntityPrefix;
        private Label label3;        
        private Label label2;
        private TextBox txtXmlDocFilePath;
        private TextBox txtDbConnect;
        private TextBox txtAnnex;
        private RadioButton radCodeComment;
        private RadioButton radAuthor;
        private Label label4;
        private Label label1;       
        private TextBox txtNamespace;
        private TextBox txtFilePath;        
        private Button lbtnGenerateCode;
        private string strAuthor = "melvevo";//作者
        private Label label8;
        private ComboBox cmbDbType;
        private Button btnSelectDbType;
        private Button btnOldEdition1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 帮助ToolStripMenuItem;
        private ToolStripMenuItem 关于ToolStripMenuItem;

        public EntitysCodeGenerate()
        {
            InitializeComponent();

            cmbDbType.SelectedIndex = 0;

            strAuthor = System.Environment.UserName;
            txtAnnex.Text = strAuthor;

            string strPath = Directory.GetCurrentDirectory() + "\\DbTypeToCSharpType.xml";
            this.txtXmlDocFilePath.Text = strPath;

            HelpClass.OtherClass.region(lbtnGenerateCode);//添加界面支持
        }

        //点击生成代码
        private void lbtnGenerateCode_Click(object sender, System.EventArgs e)
        {

            try
            {
                xmlDoc = new XmlDocument();//数据类型映射文档对象    

                string strFilePath = txtFilePath.Text;
                string strConnect = txtDbConnect.Text;
                string strNamespace = txtNamespace.Text;
                string strEntityPrefix = this.txtEntityPrefix.Text;
                string strEntityPostfix = this.txtEntityPostfix.Text;

                DataBaseType dbType = DataBaseType.Oracle;

                if (cmbDbType.SelectedItem.ToString() == "Oracle")
                {
                    dbType = DataBaseType.Oracle;
                }
                else if (cmbDbType.SelectedItem.ToString() == "SqlServer")
                {
                    dbType = DataBaseType.SqlServer;
                }

                //载入映射文档
                xmlDoc.Load(txtXmlDocFilePath.Text);

                this.progressBar1.Visible = true;
                if (this.radAuthor.Checked)
                {
                    GenerateAllEntitysCode(strFilePath, strConnect,
                        strNamespace, this.txtAnnex.Text, strEntityPrefix, strEntityPostfix, dbType);
                }
                else if (this.radCodeComment.Checked)
                {
                    GenerateAllEntitysCode1(strFilePath, strConnect,
                        strNamespace, this.txtAnnex.Text, strEntityPrefix, strEntityPostfix, dbType);
                }
                else
                {
                    GenerateAllEntitysCode(strFilePath, strConnect,
                        strNamespace, "", strEntityPrefix, strEntityPostfix, dbType);
                }
                xmlDoc = null; //数据类型映射文档对象 

                //相关配置
                string strFristPathCph = txtFilePath.Text.Trim('\\') + "\\" + "相关配置";
                if (!Directory.Exists(strFristPathCph))
                {
                    Directory.CreateDirectory(strFristPathCph);
                }

                //生成配置文件及拷贝引用文件
                if (this.chkORMap.Checked)
                {
                    WriteFile(strFristPathCph, "DbConnectString.cs", GetDbConnectStringFile(), Encoding.UTF8);

                    File.Copy(Directory.GetCurrentDirectory() + "\\System.Database.dll", strFristPathCph + "\\System.Database.dll", true);
                    File.Copy(Directory.GetCurrentDirectory() + "\\ORMap.dll", strFristPathCph + "\\ORMap.dll", true);
                    File.Copy(Directory.GetCurrentDirectory() + "\\System.Database.ORMap.dll", strFristPathCph + "\\System.Database.ORMap.dll", true);
                    File.Copy(Directory.GetCurrentDirectory() + "\\System.Database.Provider.dll", strFristPathCph + "\\System.Database.Provider.dll", true);
                }


                //拷贝配置文档说明到目标目录
                File.Copy(Directory.GetCurrentDirectory() + "\\AppendFiles2.0\\配置说明2.0.txt", strFristPathCph + "\\配置说明2.0.txt", true);

                this.progressBar1.Visible = false;


                MessageBox.Show("实体代码生成成功！请仔细阅读 相关配置 目录下“配置说明2.0.txt”文档！" + "\n" + "谢谢使用，欢迎交流并提出你的宝贵建议！");

                //打开文件目录
                System.Diagnostics.Process.Start(strFilePath);
            }
            catch (Exception exp)
            {
                MessageBox.Show("生成发生错误：" + exp.Message);
                this.progressBar1.Visible = false;
            }
        }

        /// <summary>
        /// 生成默认的数据类型映射看文件
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            string strDbType = "<?xml version=\"1.0\" encoding=\"utf-8\" ?>\r\n<DbTypeToCSharpType>\r\n  <!-- 这里只需写Oracle数据库列的基类型即可，代码生成以基类型为准 -->\r\n  <ORACLE>\r\n    <!-- 代表字段为数值型，没有小数数位的数值类型，等价于 NUMBER_0 -->\r\n    <NUMBER>int</NUMBER>\r\n    <!-- 代表字段为数值型，小数数位为 0 的数值类型，依次类推 -->\r\n    <NUMBER_0>int</NUMBER_0>\r\n    <!-- 代表字段为数值型，小数数位为 1 的数值类型，依次类推 -->\r\n    <NUMBER_1>decimal</NUMBER_1>\r\n    <!-- 代表字段为数值型，小数数位为 2 的数值类型，依次类推 -->\r\n    <NUMBER_2>decimal</NUMBER_2>\r\n    <!-- 代表字段为数值型，小数数位为 3 的数值类型，依次类推 -->\r\n    <NUMBER_3>decimal</NUMBER_3>\r\n    <!-- 代表字段为数值型，小数数位为 4 的数值类型，依次类推 -->\r\n    <NUMBER_4>decimal</NUMBER_4>\r\n    <!-- 代表字段为数值型，小数数位为 5 的数值类型，依次类推 -->\r\n    <NUMBER_5>decimal</NUMBER_5>\r\n    <!-- 代表字段为数值型，小数数位为 6 的数值类型，依次类推 -->\r\n    <NUMBER_6>decimal</NUMBER_6>\r\n    <!-- 代表字段为数值型，小数数位为 7 的数值类型，依次类推 -->\r\n    <NUMBER_7>decimal</NUMBER_7>\r\n    <!-- 代表字段为数值型，小数数位为 8 的数值类型，依次类推 -->\r\n    <NUMBER_8>decimal</NUMBER_8>\r\n    <!-- 代表字段为数值型，小数数位为 9 的数值类型，依次类推 -->\r\n    <NUMBER_9>decimal</NUMBER_9>\r\n    <!-- 代表字段为数值型，小数数位为 10 的数值类型，依次类推... -->\r\n    <NUMBER_10>decimal</NUMBER_10>\r\n    <VARCHAR>string</VARCHAR>\r\n    <VARCHAR2>string</VARCHAR2>\r\n    <NVARCHAR>string</NVARCHAR>\r\n    <NVARCHAR2>string</NVARCHAR2>\r\n    <CHAR>string</CHAR>\r\n    <NCHAR>string</NCHAR>\r\n    <DATE>DateTime</DATE>\r\n    <TIMESTAMP>DateTime</TIMESTAMP>\r\n    <FLOAT>double</FLOAT>\r\n    <BOOLEAN>bool</BOOLEAN>\r\n    <BLOB>byte[]</BLOB>\r\n    <CLOB>byte[]</CLOB>\r\n    <LONG>byte[]</LONG>\r\n    <NCLOB>byte[]</NCLOB>\r\n    <RAW>byte[]</RAW>\r\n    <LONG_x0020_RAW>byte[]</LONG_x0020_RAW>\r\n    <!-- LONG_x0020_RAW=LONG RAW -->\r\n    <INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>TimeSpan</INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>\r\n    <INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>TimeSpan</INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>\r\n    <!-- LONG_x0020_RAW=LONG RAW -->\r\n    <!-- “_x0020_” 标志空格-->\r\n    <!-- “_x0028_” 标志左括号-->\r\n    <!-- “_x0029_” 标志右括号-->\r\n  </ORACLE>\r\n  <!-- 这里只需写SQLSERVER数据库列的基类型即可，代码生成以基类型为准 -->\r\n  <SQLSERVER>\r\n    <!--定长二进制数据-->\r\n    <binary>byte[]</binary>\r\n    <!--变长二进制数据-->\r\n    <varbinary>byte[]</varbinary>\r\n    <!--变长二进制数据2^31 - 1-->\r\n    <image>byte[]</image>\r\n    <!--定长字符串类型-->\r\n    <char>string</char>\r\n    <!--变长字符串类型-->\r\n    <varchar>string</varchar>\r\n    <!--文本类型数据-->\r\n    <text>string</text>\r\n    <!--定长字符型-->\r\n    <nchar>string</nchar>\r\n    <!--变长字符型-->\r\n    <nvarchar>string</nvarchar>\r\n    <!--文本类型数据-->\r\n    <ntext>string</ntext>\r\n    <!--日期时间类型，精确到0.001s-->\r\n    <datetime>DateTime</datetime>\r\n    <!--日期时间类型，精确到分-->\r\n    <smalldatetime>DateTime</smalldatetime>\r\n    <!--整数型数据,-2^63-2^63-1-->\r\n    <bigint>long</bigint>\r\n    <!--整数型数据,-2^31-2^31-1-->\r\n    <int>int</int>\r\n    <!--整数型数据,-2^15-2^15-1-->\r\n    <smallint>short</smallint>\r\n    <!--整数型数据,0-255-->\r\n    <tinyint>byte</tinyint>\r\n    <!--精确小数型数据-10^38-10^38-1-->\r\n    <decimal>decimal</decimal>\r\n    <!-- 代表字段为整数型，没有小数数位的数值类型，等价于 numeric_0 -->\r\n    <numeric>int</numeric>\r\n    <!-- 精确小数数据类型，小数数位为 0 的数值类型，依次类推 -->\r\n    <numeric_0>int</numeric_0>\r\n    <!-- 代表字段为数值型，小数数位为 1 的数值类型，依次类推 -->\r\n    <numeric_1>decimal</numeric_1>\r\n    <!-- 代表字段为数值型，小数数位为 2 的数值类型，依次类推 -->\r\n    <numeric_2>decimal</numeric_2>\r\n    <!-- 代表字段为数值型，小数数位为 3 的数值类型，依次类推 -->\r\n    <numeric_3>decimal</numeric_3>\r\n    <!-- 代表字段为数值型，小数数位为 4 的数值类型，依次类推 -->\r\n    <numeric_4>decimal</numeric_4>\r\n    <!-- 代表字段为数值型，小数数位为 5 的数值类型，依次类推 -->\r\n    <numeric_5>decimal</numeric_5>\r\n    <!-- 代表字段为数值型，小数数位为 6 的数值类型，依次类推 -->\r\n    <numeric_6>decimal</numeric_6>\r\n    <!-- 代表字段为数值型，小数数位为 7 的数值类型，依次类推 -->\r\n    <numeric_7>decimal</numeric_7>\r\n    <!-- 代表字段为数值型，小数数位为 8 的数值类型，依次类推 -->\r\n    <numeric_8>decimal</numeric_8>\r\n    <!-- 代表字段为数值型，小数数位为 9 的数值类型，依次类推 -->\r\n    <numeric_9>decimal</numeric_9>\r\n    <!-- 代表字段为数值型，小数数位为 10 的数值类型，依次类推... -->\r\n    <numeric_10>decimal</numeric_10>\r\n    <!--近似数值型数据，-1.79E+308-1.79E+308-->\r\n    <float>double</float>\r\n    <!--近似数值型数据，-3.40E+38-3.40E+38-->\r\n    <real>float</real>\r\n    <!--货币型数据，-922 337 203 685 477.580 8-922 337 203 685 477.580 7-->\r\n    <money>decimal</money>\r\n    <!--货币型数据，-214 748.364 8-214 748.364 7-->\r\n    <smallmoney>decimal</smallmoney>\r\n    <!--位类型数据，0、1、或NULL-->\r\n    <bit>byte</bit>\r\n    <!-- 其他类型映射添加至此... -->\r\n  </SQLSERVER>\r\n</DbTypeToCSharpType>\r\n";

            try
            {
                WriteFile(Directory.GetCurrentDirectory(), "DbTypeToCSharpType.xml", strDbType, System.Text.Encoding.UTF8);
                string strPath = Directory.GetCurrentDirectory() + "\\DbTypeToCSharpType.xml";
                this.txtXmlDocFilePath.Text = strPath;

                MessageBox.Show("生成系统默认设置的数据类型映射文件成功");
            }
            catch (Exception exp)
            {
                MessageBox.Show("异常错误：" + exp.Message);
            }
        }

        private void cmbDbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDbType.SelectedItem.ToString() == "Oracle")
            {
                this.txtDbConnect.Text = "User ID=scott;Password=tiger;Data Source=oracle92";
            }
            else if (cmbDbType.SelectedItem.ToString() == "SqlServer")
            {
                this.txtDbConnect.Text = "Server=(local);User id=sa;Pwd=sa;Database=pubs";
            }
        }

        private void btnOldEdition1_Click(object sender, EventArgs e)
        {
            Form1 frm = new Form1();
            frm.Visible = true;
        }

        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.FrmAbout about = new Help.FrmAbout();
            about.ChangeCurrentVersion("2.0");
            about.Show();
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
                this.txtAnnex.Text = "/******************************************\r\n"
                    + "* \r\n"
                    + "* 模块名称：<%EntityComment%> 这里标示实体的注释\r\r\n"
                    + "* 当前版本：1.0\r\n"
                    + "* 开发人员：melvevo\r\n"
                    + "* 完成时间：\r\r\n"
                    + "* 版本历史：\r\r\n"
                    + "* \r\n"
                    + "******************************************/";
            }
        }
        /// <summary>
        /// 生成数据操作类
        /// </summary>
        private void chkORMap_Click(object sender, EventArgs e)
        {
            if (this.chkORMap.Checked) //生成简单数据库操作
            {
                this.txtEntityPrefix.Text = "";
                this.txtEntityPostfix.Text = "";
                this.txtEntityPrefix.Enabled = false;
                this.txtEntityPostfix.Enabled = false;
            }
            else
            {
                this.txtEntityPrefix.Text = "";
                this.txtEntityPostfix.Text = "";
                this.txtEntityPrefix.Enabled = true;
                this.txtEntityPostfix.Enabled = true;
            }
        }


        #region 自动生成实体代码类
        /// <summary>
        /// 生成数据库中所有表的实体类
        /// </summary>
        /// <param name="strFilePath">要生成实体类的路径(如：'E:\实体类')</param>
        /// <param name="strConnect">数据库连接字符串</param>
        /// <param name="strEntityNamespace">实体的命名空间(如：MetadataNamespace.Entity);</param>
        /// <param name="strAuthorName">开发(注解)作者</param>
        /// <param strEntityPrefix="strEntityPrefix">实体类名前缀(如：用户表User的名为 T_User) </param>
        /// <param strEntityPostfix="strEntityPrefix">实体类名后缀(如：用户表User的名为 User_F) </param>
        ///  <param DataBaseType="dbType">数据库连接类型</param>
        private void GenerateAllEntitysCode(string strFilePath, string strConnect,
            string strEntityNamespace, string strAuthorName,string strEntityPrefix,string strEntityPostfix, SelreVik.HelpClass.DataBaseType dbType)
        {
            try
            {
                string strUserName = strAuthorName;
                string strNamespace = strEntityNamespace;
                string strCodeCommentHeader = "";
                string strNewFilePath = strFilePath;

                string strNewConnect = strConnect;

                SelreVik.HelpClass.PublicDatabaseAccess dataBaseAccess
                    = new SelreVik.HelpClass.PublicDatabaseAccess();

                //执行代码
                DataTable dtTabAndComm = dataBaseAccess.GetAllTabAndComment(strNewConnect,dbType).Tables[0];//获取所有表和说明

                this.progressBar1.Minimum = 0;
                this.progressBar1.Maximum = dtTabAndComm.Rows.Count;
                this.progressBar1.Value = 0;

                for (int i = 0; i < dtTabAndComm.Rows.Count; i++) //循环生成所有实体类
                {
                    DataRow row = dtTabAndComm.Rows[i];

                    string strEntityTableName = strEntityPrefix + row["table_name"].ToString().ToUpper()+ strEntityPostfix; //实体类名 
                    string strTableComment = row["comments"].ToString();

                    DataTable dtColAndComm = dataBaseAccess.GetAllColAndCommentFromTab(strNewConnect, row["table_name"].ToString(),dbType).Tables[0];
                                //取列名(字段)，类型，注释

                    string strClassPrimaryFields = "";//主键(多个主键以逗号分隔)
                    string strConstraintType;
                    foreach (DataRow c in dtColAndComm.Rows)
                    {
                        strConstraintType = c["constraint_type"].ToString();
                        if (strConstraintType == "P")
                        {
                            strClassPrimaryFields += c["column_name"].ToString() + ",";
                        }
                    }
                    strClassPrimaryFields = "Description(\"Primary:" + strClassPrimaryFields.Trim(',') + "\")";


                    string strColName;
                    string strColComments;
                    string strColType;
                    string strConstraintType2;
                    string strColConstraintType;
                    string strAttribute;

                    string strHeader = "";//获取类头信息
                    if (strCodeCommentHeader == null || strCodeCommentHeader.Trim() == string.Empty)
                    {
                        strHeader = GetHeader(strEntityTableName, strTableComment, strUserName, strNamespace, strClassPrimaryFields);
                    }
                    else
                    {
                        strHeader = GetCustomHeader(strEntityTableName, strTableComment, strNamespace,strCodeCommentHeader, strClassPrimaryFields);
                    }

                    string strAllPrivate = "\t\t#region 私有变量\r\n";//私有变量
                    string strAllPublic = "\r\n        #region 公共属性\r\r\n";//公共属性


                    foreach (DataRow r1 in dtColAndComm.Rows) //遍历列
                    {
                        strColName = r1["column_name"].ToString();
                        //注释中的回车符前加“/// ”
                        strColComments = r1["comments"].ToString().Replace("\n", "\n        /// ").Replace("\t", "");
                        strColType = r1["data_type"].ToString();
                        strColConstraintType = r1["constraint_type"].ToString();
                        strConstraintType2 = strColConstraintType == "P" ? "true" : "false";

                        strAttribute = "[DataObjectField(" + strConstraintType2 + ")]";

                        if (strColType == "NUMBER" && r1["data_scale"] != null
                            && r1["data_scale"].ToString().Trim() != ""
                             && (System.Convert.ToInt32(r1["data_scale"].ToString())) >= 0)
                        {
                            strColType += "_" + r1["data_scale"].ToString();
                        }
                        else if (strColType.ToLower() == "numeric" && r1["data_scale"] != null
                           && r1["data_scale"].ToString().Trim() != ""
                            && (System.Convert.ToInt32(r1["data_scale"].ToString())) >= 0)
                        {
                            strColType += "_" + r1["data_scale"].ToString();
                        }

                        strAllPrivate += GetPrivate(strColName, strColType, dbType);//私有变量
                        strAllPublic += GetPublic(strColName, strColComments, strColType, strAttribute, dbType);//公共属性
                    }

                    strAllPrivate += "\t\t#endregion\r\n";
                    strAllPublic += "\t\t#endregion\r\n";
                    string strEntityORMap = GetEntityORMap(strEntityTableName);
                    string strTail = GetTail();//获取类尾信息

                    string strEntitys = strHeader + strAllPrivate + strAllPublic + strEntityORMap + strTail;
                    string strEntityTotal;
                    if (strCodeCommentHeader == null || strCodeCommentHeader.Trim() == string.Empty)
                    {
                        strEntityTotal = GetEntitys(strEntityTableName, strTableComment, strUserName, strNamespace);
                    }
                    else
                    {
                        strEntityTotal = GetCustomEntitys(strEntityTableName, strTableComment, strNamespace, strCodeCommentHeader);
                    }
                    //写入文件
                    WriteEntityFile(strNewFilePath, strEntityTableName + ".cs", strEntitys);
                    WriteEntityFile(strNewFilePath, strEntityTableName + "S.cs", strEntityTotal);

                    this.progressBar1.Value = i + 1;
                }
            }
            catch (Exception exp)
            {
                throw (exp);
            }
        }

        /// <summary>
        /// 生成数据库中所有表的实体类2(自定义代码头注释")
        /// </summary>
        /// <param name="strFilePath">要生成实体类的路径(如：'E:\实体类')</param>
        /// <param name="strConnect">数据库连接字符串</param>
        /// <param name="strEntityNamespace">实体的命名空间(如：Metadata.Entity);</param>
        /// <param name="strCustomCodeComment">自定义代码头注释<%EntityComment%>,标志实体的Comment注释(如：用户表的注释是“实体 用户表”，那么这个位置要改成“实体 <%EntityComment%>”)</param>
        /// <param strEntityPrefix="strEntityPrefix">实体类名前缀(如：用户表User的名为 T_User) </param>
        /// <param strEntityPostfix="strEntityPrefix">实体类名后缀(如：用户表User的名为 User_F) </param>
        ///  <param DataBaseType="dbType">数据库连接类型</param>
        private void GenerateAllEntitysCode1(string strFilePath, string strConnect,
            string strEntityNamespace, string strCustomCodeComment, 
            string strEntityPrefix, string strEntityPostfix, SelreVik.HelpClass.DataBaseType dbType)
        {
            string strUserName = "";
            string strNamespace = strEntityNamespace;

            string strCodeCommentHeader = strCustomCodeComment;
            string strNewFilePath = strFilePath;

            string strNewConnect = strConnect;
            SelreVik.HelpClass.PublicDatabaseAccess dataBaseAccess
                = new SelreVik.HelpClass.PublicDatabaseAccess();

            //执行代码
            DataTable dtTabAndComm = dataBaseAccess.GetAllTabAndComment(strNewConnect, dbType).Tables[0];//获取所有表和说明

            this.progressBar1.Minimum = 0;
            this.progressBar1.Maximum = dtTabAndComm.Rows.Count;
            this.progressBar1.Value = 0;

            for (int i = 0; i < dtTabAndComm.Rows.Count; i++) //循环生成所有实体类
            {
                DataRow row = dtTabAndComm.Rows[i];

                string strEntityTableName = strEntityPrefix + row["table_name"].ToString().ToUpper() + strEntityPostfix; //实体类名 
                string strTableComment = row["comments"].ToString();

                DataTable dtColAndComm = dataBaseAccess.GetAllColAndCommentFromTab(strNewConnect, row["table_name"].ToString(),dbType).Tables[0];//取列名(字段)，类型，注释

                string strClassPrimaryFields = "";//主键(多个主键以逗号分隔)
                string strConstraintType;
                foreach (DataRow c in dtColAndComm.Rows)
                {
                    strConstraintType = c["constraint_type"].ToString();
                    if (strConstraintType == "P")
                    {
                        strClassPrimaryFields += c["column_name"].ToString() + ",";
                    }
                }
                strClassPrimaryFields = "Description(\"Primary:" + strClassPrimaryFields.Trim(',') + "\")";

                string strColName;
                string strColComments;
                string strColType;
                string strConstraintType2;
                string strColConstraintType;
                string strAttribute;

                string strHeader = "";//获取类头信息
                if (strCodeCommentHeader == null || strCodeCommentHeader.Trim() == string.Empty)
                {
                    strHeader = GetHeader(strEntityTableName, strTableComment, strUserName, strNamespace, strClassPrimaryFields);
                }
                else
                {
                    strHeader = GetCustomHeader(strEntityTableName, strTableComment, strNamespace, strCodeCommentHeader, strClassPrimaryFields);
                }

                string strAllPrivate = "\t\t#region 私有变量\r\n";//私有变量
                string strAllPublic = "\r\n        #region 公共属性\r\r\n";//公共属性

                foreach (DataRow r1 in dtColAndComm.Rows) //遍历列
                {
                    strColName = r1["column_name"].ToString();
                    //注释中的回车符前加“/// ”
                    strColComments = r1["comments"].ToString().Replace("\n", "\n        /// ").Replace("\t", "");
                    strColType = r1["data_type"].ToString();
                    strColConstraintType = r1["constraint_type"].ToString();
                    strConstraintType2 = strColConstraintType == "P" ? "true" : "false";

                    strAttribute = "[DataObjectField(" + strConstraintType2 + ")]";

                    if (strColType == "NUMBER" && r1["data_scale"] != null
                            && r1["data_scale"].ToString().Trim() != ""
                             && (System.Convert.ToInt32(r1["data_scale"].ToString())) >= 0)
                    {
                        strColType += "_" + r1["data_scale"].ToString();
                    }
                    else if (strColType.ToLower() == "numeric" && r1["data_scale"] != null
                       && r1["data_scale"].ToString().Trim() != ""
                        && (System.Convert.ToInt32(r1["data_scale"].ToString())) >= 0)
                    {
                        strColType += "_" + r1["data_scale"].ToString();
                    }

                    strAllPrivate += GetPrivate(strColName, strColType, dbType);//私有变量
                    strAllPublic += GetPublic(strColName, strColComments, strColType, strAttribute, dbType);//公共属性
                }

                strAllPrivate += "\t\t#endregion\r\n";
                strAllPublic += "\t\t#endregion\r\n";
                string strEntityORMap = GetEntityORMap(strEntityTableName);
                string strTail = GetTail();//获取类尾信息

                string strEntitys = strHeader + strAllPrivate + strAllPublic + strEntityORMap + strTail;
                string strEntityTotal;
                if (strCodeCommentHeader == null || strCodeCommentHeader.Trim() == string.Empty)
                {
                    strEntityTotal = GetEntitys(strEntityTableName, strTableComment, strUserName, strNamespace);
                }
                else
                {
                    strEntityTotal = GetCustomEntitys(strEntityTableName, strTableComment, strNamespace, strCodeCommentHeader);
                }

                //写入文件
                WriteEntityFile(strNewFilePath, strEntityTableName + ".cs", strEntitys);
                WriteEntityFile(strNewFilePath, strEntityTableName + "S.cs", strEntityTotal);

                this.progressBar1.Value = i + 1;
            }
        }

        //获取类头信息
        private string GetHeader(string strEntityTableName,string strTableComment
            ,string strUserName,string strNamespace,string strClassPrimaryFields)
        {
            if (strNamespace == null || strNamespace.Trim() == string.Empty)
            {
                strNamespace = "Entity";
            }
            string strCodeCommentHeader = "/******************************************\r\n"
            + "* \r\n"
            + "* 模块名称：实体 " + strTableComment.Replace("\n", " ").Replace("\t", "") + "\r\n"
            + "* 当前版本：1.0\r\n"
            + "* 开发人员：" + strUserName + "\r\n"
            + "* 完成时间：" + DateTime.Today.ToShortDateString() + "\r\n"
            + "* 版本历史：此代码由 C#.Net实体代码生成工具(EntitysCodeGenerate 2.0) 自动生成。\r\r\n"
            + "* \r\n"
            + "******************************************/\r\n"
            + "using System;\r\n"
            + "using System.Data;\r\n"
            + "using System.Collections;\r\n"
            + "using System.Collections.Specialized;\r\n"
            + "using System.ComponentModel;"
            + GetORMapUsing() + "\r\n"
            + "\r\n"
            + "namespace " + strNamespace + "\r\n"
            + "{\r\n"
            + "\t/// <summary>\r\n"
            + "\t/// 实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "\r\n"
            + "\t/// </summary>\r\n"
            + "\t[Serializable(),"
            + strClassPrimaryFields + "]\r\n"
            + "\tpublic class " + strEntityTableName + "\r\n"
            + "\t{\r\n\r\n"
            + "\t\t#region 构造函数\r\r\n"
            + "\t\tpublic " + strEntityTableName + "()\r\n"
            + "\t\t{\r\n\r\n"
            + "\t\t}\r\n"
            + "\t\t#endregion\r\n\r\n";

            return strCodeCommentHeader;
        }

        //获取自定义的类头信息
        private string GetCustomHeader(string strEntityTableName, string strTableComment, 
            string strNamespace,
            string strCustomCodeCommentHeader, string strClassPrimaryFields)
        {
            if (strNamespace == null || strNamespace.Trim() == string.Empty)
            {
                strNamespace = "Entity";
            }
            string strCodeCommentHeader = strCustomCodeCommentHeader.Replace("<%EntityComment%>", "实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", ""))
            + "\r\n//此代码由代码生成工具(EntitysCodeGenerate 2.0)自动生成。\r\n"
            + "\r\nusing System;\r\n"
            + "using System.Data;\r\n"
            + "using System.Collections;\r\n"
            + "using System.Collections.Specialized;\r\n"
            + "using System.ComponentModel;" + GetORMapUsing() + "\r\n"
            + "\r\n"
            + "namespace " + strNamespace + "\r\n"
            + "{\r\n"
            + "\t/// <summary>\r\n"
            + "\t/// 实体 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "\r\n"
            + "\t/// </summary>\r\n"
            + "\t[Serializable(),"
            + strClassPrimaryFields + "]\r\n"
            + "\tpublic class " + strEntityTableName + "\r\n"
            + "\t{\r\n"
            + "\t\t#region 构造函数\r"
            + "\t\tpublic " + strEntityTableName + "()\r\n"
            + "\t\t{\r\n\r\n"
            + "\t\t}\r\n"
            + "\t\t#endregion\r\n\r\n";

            return strCodeCommentHeader;
        }

        //获取类尾信息
        private string GetTail()
        {
            string strTail = "\r\n\t}\r\n}\r\n";
            return strTail;
        }

        //私有变量
        private string GetPrivate(string strColName,string strColType, DataBaseType dbType)
        {
            string strPrivate = "\t\tprivate " + GetCSharpTypeByDbType(strColType, dbType) + " _" + strColName.ToLower() + ";\r\n";
            return strPrivate;
        }

        //公共属性
        private string GetPublic(string strColName,string strColComments, string strColType,string strAttribute, DataBaseType dbType)
        {
            string ss="";
            if (strAttribute.Replace(" ", "") == "[DataObjectField(true)]")
            {
                ss = "主键 ";
            }
            string strOrMapAttribute = string.Empty;
            if (chkORMap.Checked)
            {
                strOrMapAttribute = "\n        " + strAttribute;
            }
            string strPublic = "\t\t/// <summary>\r\n\t\t/// " + ss + strColComments + "\r\n\t\t/// </summary>" + strOrMapAttribute + "\r\n\t\tpublic "
              + GetCSharpTypeByDbType(strColType, dbType) + " " + strColName.ToUpper()
              + "\r\n\t\t{\r\n\t\t\tset{ _" + strColName.ToLower() + "=value;}"
              + "\r\n\t\t\tget{return _" + strColName.ToLower() + ";}\r\n\t\t}\r\n";
            return strPublic;
        }

        //从数据类型获取相应C#数据类型
        string GetCSharpTypeByDbType(string strDbColType, DataBaseType dbType)
        {
            return GetCSharpTypeFromDbType(strDbColType, dbType);
        }

        //根据数据类型的XML文档生成相应数据类型
        public string GetCSharpTypeFromDbType(string strDbColumnType, DataBaseType dbType)
        {
            string strCSharpType = string.Empty;

            //子节点个数
            int cntDoulNode = xmlDoc.DocumentElement.ChildNodes.Count;
            if (dbType == DataBaseType.Oracle)
            {
                cntDoulNode = xmlDoc.DocumentElement.ChildNodes[1].ChildNodes.Count;

                for (int i = 0; i < cntDoulNode; i++)
                {
                    XmlNode oNode = xmlDoc.DocumentElement.ChildNodes[1].ChildNodes[i];
                    string strNodeName = oNode.Name.Replace("_x0020_", " ").Replace("_x0028_", "(").Replace("_x0029_", ")");
                    if (strNodeName == strDbColumnType)
                    {
                        strCSharpType = oNode.InnerText;
                    }
                }
            }
            else if (dbType == DataBaseType.SqlServer)
            {
                cntDoulNode = xmlDoc.DocumentElement.ChildNodes[3].ChildNodes.Count;

                for (int j = 0; j < cntDoulNode; j++)
                {
                    XmlNode oNode = xmlDoc.DocumentElement.ChildNodes[3].ChildNodes[j];
                    string strNodeName = oNode.Name.Replace("_x0020_", " ").Replace("_x0028_", "(").Replace("_x0029_", ")");
                    if (strNodeName == strDbColumnType)
                    {
                        strCSharpType = oNode.InnerText;
                    }
                }
            }

            if (strCSharpType != string.Empty)
            {
                return strCSharpType;
            }
            else
            {
                return "string";
            }
        }

        /// <summary>
        /// 实体集
        /// </summary>
        private string GetEntitys(string strEntityTableName,string strTableComment
            , string strUserName, string strNamespace)
        {
            if (strNamespace == null || strNamespace.Trim() == string.Empty)
            {
                strNamespace = "Entity";
            }
            string strCodeCommentHeader = "/******************************************\r\n* \r\n"
            + "* 模块名称：实体集 " + strTableComment.Replace("\n", " ").Replace("\t", "") + "\r\n"
            + "* 当前版本：1.0\r\n"
            + "* 开发人员：" + strUserName + "\r\n"
            + "* 完成时间：" + DateTime.Today.ToShortDateString() + "\r\n"
            + "* 版本历史：此代码由 C#.Net实体代码生成工具(EntitysCodeGenerate 2.0) 自动生成。\r\n"
            + "* \r\n"
            + "******************************************/\r\n"
            + "\r\n"
            + "using System;\r\n"
            + "using System.Collections.Generic;\r\n"
            + "using System.Text;\r\n"
            + "\r\n"
            + "namespace " + strNamespace + "\r\n"
            + "{\r\n"
            + "    /// <summary>\r\n"
            + "    /// " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "实体集\r\n"
            + "    /// </summary>\r\n"
            + "    [Serializable]\r\n"
            + "    public class " + strEntityTableName + "S : System.Collections.CollectionBase\r\n"
            + "    {\r\n"
            + "        #region 构造函数\r\n"
            + "        public " + strEntityTableName + "S()\r\n"
            + "        {\r\n\r\n"
            + "        }\r\n"
            + "        #endregion\r\n\r\n"
            + "        #region 属性方法\r\r\n"
            + "        /// <summary>\r\n"
            + "        /// " + strTableComment.Replace("\n", "\n        /// ").Replace("\t", "") + "集合 增加方法\r\n"
            + "        /// </summary>\r\n"
            + "        public void Add(" + strEntityTableName + " entity)\r\n"
            + "        {\r\n"
            + "            this.List.Add(entity);\r\n"
            + "        }\r\n"
            + "        /// <summary>\r\n"
            + "        /// " + strTableComment.Replace("\n", "\n        /// ").Replace("\t", "") + "集合 索引\r\n"
            + "        /// </summary>\r\n"
            + "        public " + strEntityTableName + " this[int index]\r\n"
            + "        {\r\n"
            + "            get { return (" + strEntityTableName + ")this.List[index]; }\r\n"
            + "            set { this.List[index] = value; }\r\n"
            + "        }\r\n"
            + "        #endregion\r\n\r\n"
            + "    }\r\n"
            + "}\r\n";

            return strCodeCommentHeader;
        }

        //自定义代码头信息
        private string GetCustomEntitys(string strEntityTableName, string strTableComment,
            string strNamespace, string strCustomCodeCommentHeader)
        {
            if (strNamespace == null || strNamespace.Trim() == string.Empty)
            {
                strNamespace = "Entity";
            }
            string strCodeCommentHeader = strCustomCodeCommentHeader.Replace("<%EntityComment%>", "实体 "
                + strTableComment.Replace("\n", "\n    /// ").Replace("\t", ""))
            + "\r\n//此代码由 C#.Net实体代码生成工具(EntitysCodeGenerate 2.0) 自动生成。\r\n"
            + "\r\nusing System;\r\n"
            + "using System.Collections.Generic;\r\n"
            + "using System.Text;\r\n\r\n"
            + "namespace " + strNamespace + "\r\n"
            + "{\r\n"
            + "    /// <summary>\r\n"
            + "    /// 实体集 " + strTableComment.Replace("\n", "\n    /// ").Replace("\t", "") + "\r\n"
            + "    /// </summary>\r\n"
            + "    [Serializable]\r\n"
            + "    public class " + strEntityTableName + "S : System.Collections.CollectionBase\r\n"
            + "    {\r\n"
            + "        #region 构造函数\r\n"
            + "        public " + strEntityTableName + "S()\r\n"
            + "        {\r\n\r\n"
            + "        }\r\n"
            + "        #endregion\r\n\r\n"
            + "        #region 属性方法\r\n"
            + "        /// <summary>\r\n"
            + "        /// " + strTableComment.Replace("\n", "\n        /// ").Replace("\t", "") + "集合 增加方法\r\n"
            + "        /// </summary>\r\n"
            + "        public void Add(" + strEntityTableName + " entity)\r\n"
            + "        {\r\n"
            + "            this.List.Add(entity);\r\n"
            + "        }\r\n"
            + "        /// <summary>\r\n"
            + "        /// " + strTableComment.Replace("\n", "\n        /// ").Replace("\t", "") + "集合 索引\r\n"
            + "        /// </summary>\r\n"
            + "        public " + strEntityTableName + " this[int index]\r\n"
            + "        {\r\n"
            + "            get { return (" + strEntityTableName + ")this.List[index]; }\r\n"
            + "            set { this.List[index] = value; }\r\n"
            + "        }\r\n"
            + "        #endregion\r\n"
            + "    }\r\n"
            + "}\r\n";

            return strCodeCommentHeader;
        }

        //自动生成数据操作辅助扩展函数
        private string GetEntityORMap(string strEntityTableName)
        {
            string strEntityORMap = "";
            if (chkORMap.Checked)
            {
                strEntityORMap = @"
        #region 简单常用的 增、删、改、查 操作 (注：.Net下数值型字段初始值默认为0;带?的数值型字段值默认为null.)

        #region public int Insert 增加
        /// <summary>
        /// 通过实体映射插入表中一条数据，插入与初始值不同的字段
        /// </summary>
        /// <returns>执行插入数据并返回受影响的行数</returns>
        public int Insert()
        {
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(this);
            " + strEntityTableName +" entity = new " + strEntityTableName + @"();
            return ormap.Insert(entity);
        }
        /// <summary>
        /// 通过实体映射插入表中一条数据，插入全部字段
        /// </summary>
        /// <returns>执行插入数据并返回受影响的行数</returns>
        public int InsertAll()
        {
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(this);
            return ormap.Insert();
        }
        /// <summary>
        /// 通过HashTable表的键值数据信息映射插入表中一条数据，插入数据为HashTable中的数据
        /// </summary>
        /// <param name=""hash"">Hashtable</param>
        /// <returns>执行插入数据并返回受影响的行数</returns>
        public int Insert(Hashtable hash)
        {
            " + strEntityTableName + @" entity = new " + strEntityTableName + @"();
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(entity);
            return ormap.Insert(hash);
        }
        /// <summary>
        /// 通过ListDictionary表的键值数据信息映射插入表中一条数据，插入数据为ListDictionary中的数据，通常包含 10 个或 10 个以下项的集合,建议这时使用
        /// </summary>
        /// <param name=""list"">ListDictionary</param>
        /// <returns>执行插入数据并返回受影响的行数</returns>
        public int Insert(ListDictionary list)
        {
            " + strEntityTableName + @" entity = new " + strEntityTableName + @"();
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(entity);
            return ormap.Insert(list);
        }
        #endregion

        #region public int Update 更新
        /// <summary>
        /// 通过实体映射及主键约束更新表中一条数据，并与比较实体初始值比较，若内容不同则更新之，否则不更新(并与实体默认初始值比较确定更新哪些字段,与默认初始值一样的字段将不更新)
        /// </summary>
        /// <returns>执行更新并返回受影响的行数</returns>
        public int Update()
        {
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(this);
            " + strEntityTableName + " entity = new " + strEntityTableName + @"();
            return ormap.Update(entity);
        }
        /// <summary>
        /// 通过实体映射及主键条件更新表中一条数据，更新全部字段
        /// </summary>
        /// <returns>执行更新数据并返回受影响的行数</returns>
        public int UpdateAll()
        {
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(this);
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
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(this);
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
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(this);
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
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(this);
            return ormap.Delete();
        }
        /// <summary>
        /// 根据条件信息值删除指定符合条件的信息值
        /// </summary>
        /// <param name=""hash"">删除条件Hashtable</param>
        /// <returns>执行删除数据并返回受影响的行数</returns>
        public int Delete(Hashtable hash)
        {
            " + strEntityTableName + @" entity = new " + strEntityTableName + @"();
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(entity);
            return ormap.Delete(hash);
        }

        /// <summary>
        /// 根据条件信息值删除指定符合条件的信息值,通常包含 10 个或 10 个以下项的集合,建议这时使用
        /// </summary>
        /// <param name=""list"">删除条件ListDictionary</param>
        /// <returns>执行删除数据并返回受影响的行数</returns>
        public int Delete(ListDictionary list)
        {
            " + strEntityTableName + @" entity = new " + strEntityTableName + @"();
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(entity);
            return ormap.Delete(list);
        }
        #endregion

        #region public int Save 保存 规则：按主键判断有就更新，没有就插入，且不保存与实体初始值相同的字段值
        /// <summary>
        /// 保存 比较实体前后的值，若有与主键记录相同的就更新，没有就插入，且不保存与实体初始值相同的字段值
        /// </summary>
        /// <returns>执行更新或插入数据操作并返回受影响的行数</returns>
        public int Save()
        {
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(this);
            " + strEntityTableName + @" entity = new " + strEntityTableName + @"();
            " + strEntityTableName + @" entityOld = GetEntity();
            return ormap.Save(entity, entityOld);
        }
        /// <summary>
        /// 保存 比较实体前后的值，若有与主键记录相同的就更新，没有就插入，保存全部字段
        /// </summary>
        /// <returns>执行更新或插入数据操作并返回受影响的行数</returns>
        public int SaveAll()
        {
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(this);
            " + strEntityTableName + @" entityOld = GetEntity();
            return ormap.Save(entityOld);
        }
        /// <summary>
        /// 根据HashTable更新条件更新实体映射表对应的记录
        /// </summary>
        /// <param name=""hashCondition"">更新条件</param>
        /// <param name=""hashFieldValue"">更新字段</param>
        /// <returns>执行更新并返回受影响的行数</returns>
        public int Save(Hashtable hashCondition, Hashtable hashFieldValue)
        {
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(this);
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
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(this);
            return ormap.Save(listCondition, listFieldValue);
        }
        #endregion

        #region public " + strEntityTableName + @" GetEntity 获取实体信息
        /// <summary>
        /// 通过实体映射及主键值获取表中一条数据信息
        /// </summary>
        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>
        public " + strEntityTableName + @" GetEntity()
        {
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(this,new "
                + strEntityTableName + @"());
            return ormap.GetEntity();
        }
        /// <summary>
        /// 通过Hashtable键值实体条件获取表中一条数据信息
        /// </summary>
        /// <param name=""hash"">获取实体信息的条件值</param>
        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>
        public " + strEntityTableName + @" GetEntity(Hashtable hash)
        {
            " + strEntityTableName + @" entity = new " + strEntityTableName + @"();
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(entity,new "
                + strEntityTableName + @"());
            return ormap.GetEntity(hash);
        }
        /// <summary>
        /// 根据ListDictitionary键值实体条件值获取实体信息,通常包含 10 个或 10 个以下项的集合,建议这时使用
        /// </summary>
        /// <param name=""list"">获取实体信息的条件值</param>
        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条)，没有为null</returns>
        public " + strEntityTableName + @" GetEntity(ListDictionary list)
        {
            " + strEntityTableName + @" entity = new " + strEntityTableName + @"();
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(entity,new "
                + strEntityTableName + @"());
            return ormap.GetEntity(list);
        }
        #endregion

        #region public int GetInt?MaxID 获取实体对应表字段的最大值ID+1
        /// <summary>
        /// 获取实体对应表字段默认第一个主键的最大值ID+1
        /// </summary>
        /// <returns>获取实体对应表字段默认第一个主键的最大值ID+1，没有主键或类型不为数值型返回-1</returns>
        public int GetInt32MaxID()
        {
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(this);
            return ormap.GetInt32MaxID();
        }
        /// <summary>
        /// 获取实体对应表字段默认第一个主键的最大值ID+1
        /// </summary>
        /// <returns>获取实体对应表字段默认第一个主键的最大值ID+1，没有主键或类型不为数值型返回-1</returns>
        public long GetInt64MaxID()
        {
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(this);
            return ormap.GetInt64MaxID();
        }
        /// <summary>
        /// 获取实体对应表指定字段的最大值ID+1
        /// </summary>
        /// <param name=""strField"">指定字段名</param>
        /// <returns>获取实体对应表指定字段最大值ID+1，没有对应字段或类型不为数值型返回-1</returns>
        public int GetInt32MaxID(string strField)
        {
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(this);
            return ormap.GetInt32MaxID(strField);
        }
        /// <summary>
        /// 获取实体对应表指定字段的最大值ID+1
        /// </summary>
        /// <param name=""strField"">指定字段名</param>
        /// <returns>获取实体对应表指定字段最大值ID+1，没有对应字段或类型不为数值型返回-1</returns>
        public long GetInt64MaxID(string strField)
        {
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(this);
            return ormap.GetInt64MaxID(strField);
        }
        #endregion

        #region public DataTable GetDataTable 获取实体对应表的信息集，并以数据表的信息形式返回
        /// <summary>
        /// 获取实体对应表的信息集，并以数据表的信息形式返回
        /// </summary>
        /// <param name=""hashCondition"">获取数据表信息的条件值(=)</param>
        /// <returns>返回符合条件数据表的信息</returns>
        public DataTable GetDataTable(Hashtable hashCondition)
        {
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(this);
            return ormap.GetDataTable(hashCondition);
        }
        /// <summary>
        /// 获取实体对应表的信息集，并以数据表的信息形式返回
        /// </summary>
        /// <param name=""listCondition"">获取数据表信息的条件值(=)</param>
        /// <returns>返回符合条件数据表的信息</returns>
        public DataTable GetDataTable(ListDictionary listCondition)
        {
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(this);
            return ormap.GetDataTable(listCondition);
        }
        #endregion

        #region public int SaveByEntityCondition 保存 规则：按指定条件实体唯一条件值判断有就更新，没有就插入，且不保存当前实体与实体初始值相同的字段值" + "\r" + @"
        /// <summary>
        /// 用于没有主键表的辅助方法，有主键表的建议使用Save()
        /// 保存 比较指定条件实体前后的值，若有与指定条件实体唯一记录相同的就更新，没有就插入，且不保存与实体初始值相同的字段值
        /// 前提条件指定条件实体字段所赋值必须唯一，否则获取记录为多条返回多条更新将会产生不正确的结果，更新多条记录等问题
        /// 保存为当前实体信息
        /// </summary>
        /// <param name=""entityCondition"">更新或插入的实体唯一条件</param>
        /// <returns>执行更新或插入数据操作并返回受影响的行数</returns>
        public int SaveByEntityCondition(" + strEntityTableName + @" entityCondition)
        {
            " + strEntityTableName + @" entity = new " + strEntityTableName + @"();
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(this, entity);
            " + strEntityTableName + @" entityOld = entityCondition.GetEntityByAny();
            return ormap.SaveByAny(entity, entityCondition, entityOld);
        }
        #endregion

        #region public " + strEntityTableName + @" GetEntityByAny 通过实体值获取一条实体信息
        /// <summary>
        /// 用于没有主键表的辅助方法，有主键表的建议使用GetEntity()
        /// 通过实体信息并与实体初始值的比较，凡与初始值比较不同的值作为实体的获取条件，返回相应的一条实体信息
        /// </summary>
        /// <returns>返回类型为 Entity 单条实体信息(若符合条件的记录多条，则返回第一条),没有返回为null</returns>
        public " + strEntityTableName + @" GetEntityByAny()
        {
            ORMaping<" + strEntityTableName + @"> ormap = new ORMaping<" + strEntityTableName + @">(this, new "
                + strEntityTableName + @"());
            return ormap.GetEntityByAny();
        }
        #endregion

        #endregion
";
            }

                return strEntityORMap;
        }

        //获取数据操作类头using说明
        private string GetORMapUsing()
        {
            if (this.chkORMap.Checked)
            {
                return "\r\nusing ORMap;";
            }
            else
            {
                return "";
            }
        }

        //配置数据库简单操作函数库
        private string GetDbConnectStringFile()
        {
            string csComment = "";

            string strConnect = this.txtDbConnect.Text.Trim();

            if (cmbDbType.SelectedItem.ToString() == "Oracle")
            {
                csComment = "DatabaseType.Oracle";
            }
            else if (cmbDbType.SelectedItem.ToString() == "SqlServer")
            {
                csComment = "DatabaseType.SqlServer";
            }

            string strConfigFile = "/**********************************************************\r\n"
                + "*\r\n"
                + "* 模块名称：实体简单数据操作辅助扩展类\r\n"
                + "* 当前版本：1.0\r\n"
                + "* 开发人员：melvevo\r\n"
                + "* 开始时间：2009-05-03\r\n"
                + "* 结束时间：2009-05-03\r\n"
                + "* 版本历史：\r\n"
                + "*\r\n"
                + "***********************************************************/\r\n"
                + "using System;\r\n"
                + "using System.Collections.Generic;\r\n"
                + "using System.Text;\r\n"
                + "using System.Xml;\r\n"
                + "using System.Database;\r\n"
                + "\r\n"
                + "namespace DbConnect\r\n"
                + "{\r\n"
                + "    /// <summary>\r\n"
                + "    /// 数据库连接扩展类\r\n"
                + "    /// </summary>\r\n"
                + "    public abstract class DbConnectString\r\n"
                + "    {\r\n"
                + "        #region public static string connectionString 数据库连接字符串中间获取类,从DbConnectString.xml中读取设置或扩展修改等\r"
                + "        /// <summary>\r\n"
                + "        /// 数据库连接字符串中间获取类,从DbConnectString.xml中读取设置或扩展修改等\r"
                + "        /// </summary>\r\n"
                + "        public static string connectionString\r\n"
                + "        {\r\n"
                + "            get\r\n"
                + "            {\r\n"
                + "                //参考代码\r"
                + "                //if (System.Web.HttpContext.Current.Application[AppConnectionString] != null)\r\n"
                + "                //{\r\n"
                + "                //    return System.Web.HttpContext.Current.Application[AppConnectionString].ToString();\r\n"
                + "                //}\r\n"
                + "                ////获取承载在当前应用程序域中的应用程序的应用程序目录的物理驱动器路径。\r"
                + "                //System.Web.HttpRuntime.AppDomainAppPath;\r\n"
                + "                //System.Configuration.ConfigurationSettings.AppSettings\r\n"
                + "                //System.Configuration.ConfigurationManager.AppSettings\r\n"
                + "                //string strXmlPath = System.IO.Directory.GetCurrentDirectory() + \"\\\\DbConnectString.xml\";\r\n"
                + "                //XmlDocument xmlDoc = new XmlDocument();\r\n"
                + "                //xmlDoc.Load(strXmlPath);\r\n"
                + "                //XmlNode node = xmlDoc.DocumentElement.ChildNodes[0];\r\n"
                + "                //if (node.Name == \"connectstring\")\r\n"
                + "                //{}\r\n"
                + "                //return node.InnerText;\r\n"
                + "\r\n"
                + "                //return \"Server=(local);User id=sa;Pwd=sa;Database=test\";//修改后记得重新生成\r\r\n"
                + "                return \"" + strConnect.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\";//修改后记得重新生成\r"
                + "            }\r\n"
                + "        }\r\n"
                + "        #endregion\r\n"
                + "\r\n"
                + "        #region 类型映射，考虑兼容扩展的需要公开类型映射代码，对实体自定义类型数据库操作添加于此\r\n"
                + "\r\n"
                + "        #region public static System.Data.DbType GetDBTypeByFullName 获取 System.Type 的完全限定名，包括 System.Type 的命名空间，但不包括程序集\r"
                + "        /// <summary>\r\n"
                + "        ///  获取 System.Type 的完全限定名，包括 System.Type 的命名空间，但不包括程序集\r"
                + "        /// </summary>\r\n"
                + "        /// <param name=\"strTypeFullName\">System.Type 的完全限定名，包括 System.Type 的命名空间，但不包括程序集</param>\r\n"
                + "        /// <returns>System.Data.DbType</returns>\r\n"
                + "        public static System.Data.DbType GetDBTypeByFullName(string strTypeFullName)\r\n"
                + "        {\r\n"
                + "            switch (strTypeFullName)\r\n"
                + "            {\r\n"
                + "                case \"System.Byte\":\r\n"
                + "                    return System.Data.DbType.Byte;\r\n"
                + "                case \"System.Byte[]\":\r\n"
                + "                    return System.Data.DbType.Binary;\r\n"
                + "                case \"System.Boolean\":\r\n"
                + "                    return System.Data.DbType.Boolean;\r\n"
                + "                case \"System.Char\":\r\n"
                + "                    return System.Data.DbType.Byte;\r\n"
                + "                case \"System.DateTime\":\r\n"
                + "                    return System.Data.DbType.DateTime;\r\n"
                + "                case \"System.Decimal\":\r\n"
                + "                    return System.Data.DbType.Decimal;\r\n"
                + "                case \"System.Double\":\r\n"
                + "                    return System.Data.DbType.Double;\r\n"
                + "                case \"System.Guid\":\r\n"
                + "                    return System.Data.DbType.Guid;\r\n"
                + "                case \"System.Int16\":\r\n"
                + "                    return System.Data.DbType.Int16;\r\n"
                + "                case \"System.Int32\":\r\n"
                + "                    return System.Data.DbType.Int32;\r\n"
                + "                case \"System.Int64\":\r\n"
                + "                    return System.Data.DbType.Int64;\r\n"
                + "                case \"System.UInt16\":\r\n"
                + "                    return System.Data.DbType.UInt16;\r\n"
                + "                case \"System.UInt32\":\r\n"
                + "                    return System.Data.DbType.UInt32;\r\n"
                + "                case \"System.UInt64\":\r\n"
                + "                    return System.Data.DbType.UInt64;\r\n"
                + "                case \"System.SByte\":\r\n"
                + "                    return System.Data.DbType.SByte;\r\n"
                + "                case \"System.String\":\r\n"
                + "                    return System.Data.DbType.AnsiString;\r\n"
                + "                case \"System.Object\":\r\n"
                + "                    return System.Data.DbType.Object;\r\n"
                + "                case \"System.Single\":\r\n"
                + "                    return System.Data.DbType.Single;\r\n"
                + "                case \"System.TimeSpan\":\r\n"
                + "                    return System.Data.DbType.Time;\r\n"
                + "\r\n"
                + "                //System.Data.DbType.AnsiString;\r\n"
                + "                //System.Data.DbType.AnsiStringFixedLength;\r\n"
                + "                //System.Data.DbType.Date;\r\n"
                + "                //System.Data.DbType.StringFixedLength;\r\n"
                + "                //System.Data.DbType.VarNumeric;\r\n"
                + "                //System.Data.DbType.Xml;\r\n"
                + "                //System.Data.DbType.Currency;\r\n"
                + "\r\n"
                + "                //其他类型添加至此\r\n"
                + "                default:\r\n"
                + "                    return System.Data.DbType.Object;\r\n"
                + "            }\r\n"
                + "        }\r\n"
                + "        #endregion\r\n"
                + "\r\n"
                + "        #endregion\r\n"
                + "\r\n"
                + "    }\r\n"
                + "    \r\n"
                + "    /// <summary>\r\n"
                + "    /// 数据库连接类型扩展类\r\n"
                + "    /// </summary>\r\n"
                + "    public abstract class DbConnectType\r\n"
                + "    {\r\n"
                + "        #region public static DatabaseType GetDatabaseType 获取数据库连接类型\r"
                + "        /// <summary>\r\n"
                + "        /// 获取数据库连接类型\r"
                + "        /// </summary>\r\n"
                + "        /// <returns></returns>\r\n"
                + "        public static DatabaseType GetDatabaseType\r\n"
                + "        {\r\n"
                + "            get\r\n"
                + "            {\r\n"
                + "                //return DatabaseType.SqlServer; //修改后记得重新生成\r"
                + "                return " + csComment + "; //修改后记得重新生成\r"
                + "            }\r\n"
                + "        }\r\n"
                + "        #endregion\r\n"
                + "    }\r\n"
                + "}";
            return strConfigFile;
        }

        //文件输出
        private void WriteEntityFile(string strFilePath, string strFileName
            , string strEntityInfo)
        {           
            Encoding strEncoding=Encoding.UTF8;          

            StreamWriter sw = CreateFile(strFilePath, strFileName, strEncoding);
            sw.WriteLine(strEntityInfo);
            sw.Flush();
            sw.Close();
        }

        //创建文件
        private StreamWriter CreateFile(string strFilePath, string strFileName)
        {
            // 检查当前指定的目录是否存在，不存在则创建
            if (!Directory.Exists(strFilePath))
            {
                Directory.CreateDirectory(strFilePath);
            }

            string strTextFileName = strFilePath + "\\" + strFileName;
            //检查文本是否存在，不存在则创建
            if (!File.Exists(strTextFileName))
            {
                FileStream FS = File.Create(strTextFileName);
                FS.Close(); //关闭文件流
            }
            else
            {
                File.Delete(strTextFileName);

                FileStream FS = File.Create(strFilePath + "\\" + strFileName);
                FS.Close(); //关闭文件流
            }

            return new StreamWriter(strFilePath + "\\" + strFileName, true, System.Text.Encoding.UTF8);
        }

        /// <summary>
        /// 写入文件(将信息输出到文本)
        /// </summary>
        /// <param name="strFilePath">文件位置</param>
        /// <param name="strFileName">文件名</param>
        /// <param name="strInfo">输出信息</param>
        /// <param name="encoding">编码格式</param>
        private void WriteFile(string strFilePath, string strFileName, string strInfo, Encoding encoding)
        {
            StreamWriter sw = CreateFile(strFilePath, strFileName, encoding);
            sw.WriteLine(strInfo);
            sw.Flush();
            sw.Close();
        }
        //创建文件
        private StreamWriter CreateFile(string strFilePath, string strFileName, Encoding encoding)
        {
            // 检查当前指定的目录是否存在，不存在则创建
            if (!Directory.Exists(strFilePath))
            {
                Directory.CreateDirectory(strFilePath);
            }

            string strTextFileName = strFilePath + "\\" + strFileName;
            //检查文本是否存在，不存在则创建
            if (!File.Exists(strTextFileName))
            {
                FileStream FS = File.Create(strTextFileName);
                FS.Close(); //关闭文件流
            }
            else
            {
                File.Delete(strTextFileName);

                FileStream FS = File.Create(strFilePath + "\\" + strFileName);
                FS.Close(); //关闭文件流
            }

            return new StreamWriter(strFilePath + "\\" + strFileName, true, encoding);
        }

        #endregion

    }
}
