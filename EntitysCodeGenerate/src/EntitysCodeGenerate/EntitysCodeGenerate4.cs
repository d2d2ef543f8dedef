/*
 * Builds entity source files, in C# or VB, from a database schema, using the settings the user
 * enters on this form. A full run starts in lbtnGenerateCode_Click: it reads the controls, loads
 * the type-mapping XML into a DataSet and creates a LanguageCodeHelper. GenerateAllEntitysCode
 * then lists every table through PublicDatabaseAccess, fetches each table's columns, asks the
 * helper for each text fragment in a fixed order and writes one file per table. GenerateCodeEndSet
 * runs last. The static log builder and p_dstDBTypeSet exist only for the length of one run, and
 * the finally block clears them. The partial-selection button passes the same settings, as plain
 * values, to the ECGPartSelect4 dialog, while the other handlers switch UI state or open
 * documents, web pages and older generator forms.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Diagnostics;
using System.Text;
using SelreVik.HelpClass;
using EntitysCodeGenerate.HelpClass;
using EntitysCodeGenerate.Help;

namespace EntitysCodeGenerate
{
    public partial class EntitysCodeGenerate4 : Form
    {
        /// <summary>
        /// 日志
        /// </summary>
        internal static StringBuilder sbLogCSharpTypeFromDbType = new StringBuilder(500);

        #region 属性

        /// <summary>
        /// Holds the mapping file read by ReadXml for a single full run. lbtnGenerateCode_Click
        /// creates it just before building the helper and sets it back to null both after
        /// generation and in its finally block, so outside a run it is null.
        /// </summary>
        private DataSet p_dstDBTypeSet;
        /// <summary>
        /// A new helper is built for each full generation run. GenerateAllEntitysCode and
        /// GenerateCodeEndSet receive it as an argument, so every fragment of one run comes from
        /// the same helper and the same settings.
        /// </summary>
        private LanguageCodeHelper p_codeHelper;
        /// <summary>
        /// Passed to every LanguageCodeHelper this form creates, so changing it affects all text
        /// generated by a full run. ECGPartSelect4 is not given this value.
        /// </summary>
        private char chrEntityColumnSplit = '┋';
        /// <summary>
        /// 作者名称
        /// </summary>
        private string p_strAuthor = "张三";
        /// <summary>
        /// ECG版本
        /// </summary>
        private string p_strECGVersion = "v4.0";
        /// <summary>
        /// The only source of the product name shown in the window title, two menu tooltips, the
        /// About box, the helper constructor and the partial-selection dialog. The constructor
        /// overwrites the designer's hard-coded texts with values built from this field.
        /// </summary>
        public string p_strECGChineseName = "VB/C#.Net实体代码生成工具";
        #endregion

        #region 构造函数

        /// <summary>
        /// Runs the designer setup first, then replaces designer defaults with values from the
        /// user's environment.
        /// </summary>
        public EntitysCodeGenerate4()
        {
            // Must run before any other line here, because every line that follows reads or writes
            // controls created by this call.
            InitializeComponent();
            // Setting the index raises cmbDbType_SelectedIndexChanged, which fills the connection
            // box with the Oracle sample. It also ensures that SelectedItem is never null later:
            // with DropDownList style the user can only choose from the list, never type free
            // text.
            cmbDbType.SelectedIndex = 0;
            // The logged-on Windows user name replaces the field's default.
            // radAuthor_CheckedChanged restores this same value whenever the user goes back to the
            // author option.
            p_strAuthor = Environment.UserName;
            txtAnnex.Text = p_strAuthor;
            // Directory.GetCurrentDirectory returns the process working directory, which is not
            // necessarily the executable's folder. btnGenerateXmlDocFile_Click writes its file to
            // this same path.
            string strXmlDocFilePath = Directory.GetCurrentDirectory() + @"\DbTypeToCSharpType.xml";//默认使用此文件字段对应
            txtXmlDocFilePath.Text = strXmlDocFilePath;
            // The default output folder sits under the working directory as well.
            // btnSelectPath_Click can replace it.
            txtFilePath.Text = Directory.GetCurrentDirectory() + @"\TestEntity";

            // The same OtherClass helper is applied to both generate buttons, so they are handled
            // alike.
            HelpClass.OtherClass.region(lbtnGenerateCode);
            HelpClass.OtherClass.region(lbtnGenerateCodePartSelect);
            // The title and the two tooltips below are rebuilt at run time. Edits to the designer
            // text for these items are therefore overwritten when the form is constructed.
            this.Text = p_strECGChineseName + "(EntitysCodeGenerate)";
            entitysCodeGenerateToolStripMenuItem.ToolTipText = p_strECGChineseName + "(EntitysCodeGenerate)";
            EntitysCodeGenerate介绍toolStripMenuItem.ToolTipText = p_strECGChineseName + "(EntitysCodeGenerate)【ECG】介绍";
        }
        #endregion

        #region AutomaticGeneratedCode

        #region AutomaticGeneratedCode
        /// <summary>
        /// 代码生成主方法入口
        /// </summary>
        private void lbtnGenerateCode_Click(object sender, EventArgs e)
        {
            // Covers the whole run. Any failure, from a bad mapping path to a database or file
            // error, ends in one error message, and the finally block hides the progress bar and
            // clears the run state.
            try
            {
                // The text box values are used as typed, with no trimming or validation. An empty
                // prefix or suffix leaves table names unchanged.
                string strFilePath = txtFilePath.Text;//生成代码输出目录

                string strConnect = txtDbConnect.Text;//数据库地址
                string strEntityNamespace = txtNamespace.Text;//命名空间
                string strEntityPrefix = txtEntityPrefix.Text;//实体名前缀
                string strEntityPostfix = txtEntityPostfix.Text;//实体名后缀
                // Converts the combo text to the enum through GetCurrentDbType. The strings must
                // match the designer's item list exactly, or the type falls back to Oracle.
                DataBaseType dbType = this.GetCurrentDbType(cmbDbType.SelectedItem.ToString());
                LanguageType lanType = this.GetCodeLanguageType();
                this.p_dstDBTypeSet = new DataSet();
                // Loads the mapping file before any database work. A missing or malformed file
                // throws here, so no connection is opened and no files are written.
                p_dstDBTypeSet.ReadXml(txtXmlDocFilePath.Text);
                // A fresh log is created for each run because the finally block sets the static
                // field to null. The builder is given to the helper and is also passed by ref to
                // the column queries in GenerateAllEntitysCode.
                sbLogCSharpTypeFromDbType = new StringBuilder(500);

                progressBar1.Visible = true;
                // Defaults to the standard header. radAuthor and radCodeComment sit directly on
                // the form, while the language radios are inside panel1, so the two header options
                // form one group and exactly one of them is normally checked.
                bool blnDefaultCodeCommentHeader = true;
                if (radAuthor.Checked)
                {
                    blnDefaultCodeCommentHeader = true;
                }
                else if (radCodeComment.Checked)
                {
                    blnDefaultCodeCommentHeader = false;
                }

                // Must come after ReadXml, because the helper receives the loaded mapping set.
                // chkORMap.Checked reaches the generation step only through this constructor
                // argument.
                this.p_codeHelper = new LanguageCodeHelper(
                        this.p_strECGChineseName, this.p_strECGVersion, strEntityNamespace, this.chrEntityColumnSplit, sbLogCSharpTypeFromDbType, lanType, dbType, strConnect, chkORMap.Checked, this.p_dstDBTypeSet);
                // txtAnnex.Text is passed as the author name in both modes. When the custom header
                // is chosen, GenerateAllEntitysCode uses that same text as the whole custom header
                // instead.
                GenerateAllEntitysCode(this.p_codeHelper,
                    strFilePath, strConnect, strEntityNamespace, blnDefaultCodeCommentHeader,
                    txtAnnex.Text, strEntityPrefix, strEntityPostfix, dbType);

                // Only this form's reference is dropped here. The helper was given the set and is
                // still used by GenerateCodeEndSet on the next line.
                p_dstDBTypeSet = null;
                // Runs once after every table file is written. It reads txtFilePath.Text again
                // instead of strFilePath, which gives the same value because the UI thread is busy
                // during the run.
                GenerateCodeEndSet(this.p_codeHelper, dbType);//代码生成后的设定信息
                // Shown only when generation and the closing step both succeed. An exception skips
                // it and goes to the catch.
                MessageBox.Show("实体代码生成成功！请仔细阅读 相关配置 目录下“配置说明3.txt”文档！\n谢谢使用，欢迎交流并提出你的宝贵建议！");
                // Passing a folder path to Process.Start opens it in the shell's file browser.
                Process.Start(strFilePath);
            }
            catch (Exception ex)
            {
                // The message shows only ex.Message. GenerateAllEntitysCode rethrows its errors,
                // so database and file errors also arrive here.
                MessageBox.Show("错误：" + ex.Message);
                progressBar1.Visible = false;                
            }
            finally
            {
                // Runs on both success and failure, so the progress bar never stays visible and
                // the static log is null between runs.
                progressBar1.Visible = false;
                p_dstDBTypeSet = null;
                sbLogCSharpTypeFromDbType = null;
            }
        }

        /// <summary>
        /// Collects the same settings as a full run but generates nothing here. It fetches the
        /// table list and hands everything to the ECGPartSelect4 dialog, which receives the mapping
        /// file path rather than a loaded DataSet.
        /// </summary>
        private void lbtnGenerateCodePartSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Shares GetCurrentDbType and GetCodeLanguageType with the full run, so both paths
                // interpret the combo box and language radios the same way.
                DataBaseType dbType = this.GetCurrentDbType(this.cmbDbType.SelectedItem.ToString());
                LanguageType lanType = this.GetCodeLanguageType();

                string strConnect = this.txtDbConnect.Text;//数据库地址
                string strXmlDocFilePath = this.txtXmlDocFilePath.Text;
                string strFilePath = this.txtFilePath.Text;//生成代码输出目录
                string strEntityNamespace = this.txtNamespace.Text;//命名空间

                // Checkbox and text values are captured as plain values, so the dialog works on a
                // snapshot of the settings as they were when the button was clicked.
                bool chkORMap_Checked = this.chkORMap.Checked;
                bool chkEntitys_Checked = this.chkEntitys.Checked;
                bool chkEntityColumn_Checked = this.chkEntityColumn.Checked;

                string txtEntityPrefix_Text = this.txtEntityPrefix.Text;//实体名前缀
                string txtEntityPostfix_Text = this.txtEntityPostfix.Text;//实体名后缀

                // Only the custom-header radio state is passed. The dialog receives txtAnnex.Text
                // twice, as txtAnnex_Text and as strAuthorName, and both hold the same string.
                bool radCodeComment_Checked = this.radCodeComment.Checked;
                string txtAnnex_Text = this.txtAnnex.Text;

                string strAuthorName = this.txtAnnex.Text;

                PublicDatabaseAccess dbAccess = new PublicDatabaseAccess();
                // The table list is queried before the dialog opens, so a bad connection string or
                // unreachable server is reported here and the dialog never appears.
                DataTable dtAllTabAndComments = dbAccess.GetAllTabAndComment(strConnect, dbType).Tables[0];

                ECGPartSelect4 ecgPartSelect = new ECGPartSelect4(
                    dtAllTabAndComments, dbType, strConnect, strXmlDocFilePath, strFilePath, strEntityNamespace,
                    chkORMap_Checked, chkEntitys_Checked, chkEntityColumn_Checked, txtEntityPrefix_Text, txtEntityPostfix_Text,
                    radCodeComment_Checked, txtAnnex_Text, strAuthorName, this.p_strECGVersion, lanType, this.p_strECGChineseName);
                // Opened as a modal dialog owned by this form, so the main window is blocked until
                // the user closes the selection dialog.
                ecgPartSelect.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show("错误：" + ex.Message);
                progressBar1.Visible = false;
            }
        }

        /// <summary>
        /// Writes the built-in type-mapping XML to the working directory and points the mapping
        /// path box at it, so the next full run uses this file.
        /// </summary>
        private void btnGenerateXmlDocFile_Click(object sender, EventArgs e)
        {
            // A verbatim string, so each doubled quote becomes one quote in the file. Element
            // names use XmlConvert-style _xHHHH_ escapes for characters not allowed in XML names;
            // for example, LONG RAW is stored as LONG_x0020_RAW. Keys ending in _n match the type
            // names GenerateAllEntitysCode builds from a column's scale: an Oracle NUMBER with
            // scale 2 becomes NUMBER_2, which maps to decimal, while scale 0 gives NUMBER_0, which
            // maps to Int32.
            string xmlDoc = 
@"<?xml version=""1.0"" encoding=""utf-8"" ?>
<DbTypeToCSharpType>
  <!-- 这里只需写Oracle数据库列的基类型即可，代码生成以基类型为准,没提供的默认string类型 -->
  <ORACLE>
    <!-- 代表字段为数值型，没有小数数位的数值类型，等价于 NUMBER_0 -->
    <NUMBER>Int32</NUMBER>
    <!-- 代表字段为数值型，小数数位为 0 的数值类型，依次类推 -->
    <NUMBER_0>Int32</NUMBER_0>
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
    <BOOLEAN>Boolean</BOOLEAN>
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
    <!-- 其他类型映射添加至此... -->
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
    <int>Int32</int>
    <!--整数型数据,-2^15-2^15-1-->
    <smallint>short</smallint>
    <!--整数型数据,0-255-->
    <tinyint>byte</tinyint>
    <!--精确小数型数据-10^38-10^38-1-->
    <decimal>decimal</decimal>
    <!-- 代表字段为整数型，没有小数数位的数值类型，等价于 numeric_0 -->
    <numeric>Int32</numeric>
    <!-- 精确小数数据类型，小数数位为 0 的数值类型，依次类推 -->
    <numeric_0>Int32</numeric_0>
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
    <Short>Int32</Short>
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
    <Bit>Boolean</Bit>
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
    <int>Int32</int>
    <!-- 大BLOB -->
    <longblob>byte[]</longblob>
    <!-- 大文本串 -->
    <longtext>string</longtext>
    <!-- 中等的BLOB -->
    <mediumblob>byte[]</mediumblob>
    <!-- 中等大小整数 有符号值：-8388608 到8388607 无符号值：0到16777215 -->
    <mediumint>Int32</mediumint>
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
    <year>Int32</year>
    <!-- 其他类型映射添加至此... -->
  </MYSQL>
  <!-- 这里填写Sybase数据库列的类型，代码生成以这里配置类型为准 -->
  <SYBASE>
    <varchar>string</varchar>
    <!-- 可变长度的长度的二进制字符串。每行长度可变，最大长度为255字节。数据长度缺省为1-->
    <varbinary>string</varbinary>
    <univarchar>string</univarchar>
    <unichar>string</unichar>
    <!-- 保存整型数据，范围为0到255。最大长度为1字节。-->
    <tinyint>byte</tinyint>
    <!-- 用于改变管理的二进制值。字节数为16-->
    <timestamp>byte[]</timestamp>
    <time>TimeSpan</time>
    <!-- 保存大于255字节的栏或大于2KB页长度的文本数据。最大长度为2G。-->
    <text>string</text>
    <!-- 保存货币值数据类型，范围为-214748.3647到+214748.3647 最大长度为4字节。-->
    <smallmoney>decimal</smallmoney>
    <!-- 保存整型数据，范围为-32767到+32767 -->
    <smallint>short</smallint>
    <!-- 保存定长的日期时间数据，范围为1990年1月1日到公元2079年6月6日，精度为分钟间隔。每行固定为4字节长度。-->
    <smalldatetime>DateTime</smalldatetime>
    <!-- 保存浮点数据类型，范围为-1.18E-38到+1.18E-38。最大长度为4字节。-->
    <real>float</real>
    <nvarchar>string</nvarchar>
    <!-- 保存精确数值数据类型，范围为-10E-38到+10E-38 最大长度为2~17字节。-->
    <numeric>decimal</numeric>
    <nchar>string</nchar>
    <!-- 保存货币值数据类型，范围为-922337203685477.5808到+922337203685477.5808 最大长度为8字节。-->
    <money>decimal</money>
    <!-- 保存整型数据，范围为-2147483647到+2147483647。-->
    <int>Int32</int>
    <!-- 保存大于255字节的栏或大于2KB页长度的二进制数据。最大长度为2G。-->
    <image>byte[]</image>
    <!-- 保存浮点数据类型，范围为-2.23E-308到+2.23E-308。-->
    <float>float</float>
    <!-- 保存精确数值数据类型，范围为-10E-38到+10E-38 最大长度为2~17字节。-->
    <decimal>decimal</decimal>
    <!-- 保存定长的日期时间数据，范围为1753年1月1日到公元9999年12月21日，精度为3微秒间隔。每行固定为8字节长度。-->
    <datetime>DateTime</datetime>
    <date>DateTime</date>
    <char>string</char>
    <bit>byte</bit>
    <!-- 固定长度的二进制字符串。每行定长（不足部分补为空格）；最大长度为255字节，缺省值为每行1字节。-->
    <binary>string</binary>
    <timen>TimeSpan</timen>
    <sysname>string</sysname>
    <numericn>decimal</numericn>
    <moneyn>decimal</moneyn>
    <intn>Int32</intn>
    <floatn>float</floatn>
    <decimaln>decimal</decimaln>
    <datetimn>DateTime</datetimn>
    <daten>DateTime</daten>
    <extended_x0020_type>string</extended_x0020_type>
    <!-- “_x0020_” 标志空格 | extended type -->
    <!-- “_x0028_” 标志左括号-->
    <!-- “_x0029_” 标志右括号-->
    <!-- 其他类型映射添加至此... -->
  </SYBASE>
  <!-- 这里填写SQLite数据库列的类型，代码生成以这里配置类型为准 提示：一般数据库采用的固定的静态数据类型，而SQLite采用的是动态数据类型，会根据存入值自动判断；但仍建议使用指定数据类型。 -->
  <SQLITE>
    <integer>Int32</integer>
    <bigint>long</bigint>
    <binary>byte[]</binary>
    <bit>byte</bit>
    <blob>byte[]</blob>
    <char>string</char>
    <datetime>DateTime</datetime>
    <decimal>decimal</decimal>
    <float>double</float>
    <image>byte[]</image>
    <int>Int32</int>
    <money>decimal</money>
    <nchar>string</nchar>
    <ntext>string</ntext>
    <null>string</null>
    <numeric>decimal</numeric>
    <nvarchar>string</nvarchar>
    <real>float</real>
    <smalldatetime>DateTime</smalldatetime>
    <smallint>short</smallint>
    <smallmoney>decimal</smallmoney>
    <text>string</text>
    <timestamp>DateTime</timestamp>
    <tinyint>byte</tinyint>
    <varchar>string</varchar>
    <!-- “_x0020_” 标志空格 -->
    <!-- “_x0028_” 标志左括号 -->
    <!-- “_x0029_” 标志右括号 -->
    <!-- 其他类型映射添加至此... -->
  </SQLITE>
  <!-- 这里填写IBM DB2数据库列内部提供的基本数据类型,没提供的默认string类型 -->
  <DB2>
    <BIGINT>long</BIGINT>
    <BLOB>byte[]</BLOB>
    <BOOLEAN>Boolean</BOOLEAN>
    <CHARACTER>string</CHARACTER>
    <CLOB>byte[]</CLOB>
    <DATE>DateTime</DATE>
    <DBCLOB>byte[]</DBCLOB>
    <DECIMAL>decimal</DECIMAL>
    <DOUBLE>double</DOUBLE>
    <GRAPHIC>string</GRAPHIC>
    <INTEGER>Int32</INTEGER>
    <LONG_x0020_VARCHAR>string</LONG_x0020_VARCHAR>
    <LONG_x0020_VARGRAPHIC>string</LONG_x0020_VARGRAPHIC>
    <REAL>float</REAL>
    <SMALLINT>short</SMALLINT>
    <TIME>TimeSpan</TIME>
    <TIMESTAMP>DateTime</TIMESTAMP>
    <VARBINARY>byte[]</VARBINARY>
    <VARCHAR>string</VARCHAR>
    <VARGRAPHIC>string</VARGRAPHIC>
    <XML>string</XML>
    <!-- 其它类型 -->
    <BINARY>byte[]</BINARY>
    <DECFLOAT>decimal</DECFLOAT>
    <!-- 未对应默认string类型 -->
    <DB2SECURITYLABEL></DB2SECURITYLABEL>
    <REFERENCE></REFERENCE>
    <!-- “_x0020_” 标志空格 -->
    <!-- “_x0028_” 标志左括号-->
    <!-- “_x0029_” 标志右括号-->
    <!-- 其他类型映射添加至此... -->
  </DB2>
  <!-- OleDb 提供的数据类型 -->
  <OLEDB>
    <!-- 数字整型 -->
    <Short>Int32</Short>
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
    <Bit>Boolean</Bit>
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
    <Decimal_0>decimal</Decimal_0>
    <Decimal_1>decimal</Decimal_1>
    <Decimal_2>decimal</Decimal_2>
    <Decimal_3>decimal</Decimal_3>
    <Decimal_4>decimal</Decimal_4>
    <Decimal_5>decimal</Decimal_5>
    <Decimal_6>decimal</Decimal_6>
    <Decimal_7>decimal</Decimal_7>
    <Decimal_8>decimal</Decimal_8>
    <Decimal_9>decimal</Decimal_9>
    <Decimal_10>decimal</Decimal_10>
    <NUMBER>Int32</NUMBER>
    <!-- 代表字段为数值型，小数数位为 0 的数值类型，依次类推 -->
    <NUMBER_0>Int32</NUMBER_0>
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
    <!-- 代表字段为整数型，没有小数数位的数值类型，等价于 numeric_0 -->
    <numeric>Int32</numeric>
    <!-- 精确小数数据类型，小数数位为 0 的数值类型，依次类推 -->
    <numeric_0>Int32</numeric_0>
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
    <!-- 代表字段为数值型，小数数位为 11 的数值类型，依次类推... -->
    <numeric_11>decimal</numeric_11>
    <!-- 代表字段为数值型，小数数位为 12 的数值类型，依次类推... -->
    <numeric_12>decimal</numeric_12>
    <!-- 代表字段为数值型，小数数位为 13 的数值类型，依次类推... -->
    <numeric_13>decimal</numeric_13>
    <!-- 代表字段为数值型，小数数位为 14 的数值类型，依次类推... -->
    <numeric_14>decimal</numeric_14>
    <!-- 代表字段为数值型，小数数位为 15 的数值类型，依次类推... -->
    <numeric_15>decimal</numeric_15>
    <VARCHAR2>string</VARCHAR2>
    <NVARCHAR2>string</NVARCHAR2>
    <BOOLEAN>Boolean</BOOLEAN>
    <CLOB>byte[]</CLOB>
    <LONG>byte[]</LONG>
    <NCLOB>byte[]</NCLOB>
    <RAW>byte[]</RAW>
    <LONG_x0020_RAW>byte[]</LONG_x0020_RAW>
    <INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>TimeSpan</INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>
    <INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>TimeSpan</INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>
    <image>byte[]</image>
    <text>string</text>
    <ntext>string</ntext>
    <datetime>DateTime</datetime>
    <smalldatetime>DateTime</smalldatetime>
    <int>Int32</int>
    <tinyint>byte</tinyint>
    <money>decimal</money>
    <smallmoney>decimal</smallmoney>
    <bit>byte</bit>
    <enum>string</enum>
    <longblob>byte[]</longblob>
    <longtext>string</longtext>
    <mediumblob>byte[]</mediumblob>
    <mediumint>Int32</mediumint>
    <mediumtext>string</mediumtext>
    <set>string</set>
    <tinyblob>byte[]</tinyblob>
    <tinytext>string</tinytext>
    <year>Int32</year>
    <univarchar>string</univarchar>
    <unichar>string</unichar>
    <null>string</null>
    <CHARACTER>string</CHARACTER>
    <DBCLOB>byte[]</DBCLOB>
    <GRAPHIC>string</GRAPHIC>
    <LONG_x0020_VARCHAR>string</LONG_x0020_VARCHAR>
    <LONG_x0020_VARGRAPHIC>string</LONG_x0020_VARGRAPHIC>
    <VARGRAPHIC>string</VARGRAPHIC>
    <XML>string</XML>
    <DECFLOAT>decimal</DECFLOAT>
    <BINARY>byte[]</BINARY>
    <VARBINARY>byte[]</VARBINARY>
    <NVARCHAR>string</NVARCHAR>
    <nvarchar>string</nvarchar>
    <TIMESTAMP>DateTime</TIMESTAMP>
    <DATE>DateTime</DATE>
    <date>DateTime</date>
    <TIME>TimeSpan</TIME>
    <time>TimeSpan</time>
    <VARCHAR>string</VARCHAR>
    <varchar>string</varchar>
    <CHAR>string</CHAR>
    <char>string</char>
    <NCHAR>string</NCHAR>
    <nchar>string</nchar>
    <FLOAT>double</FLOAT>
    <float>double</float>
    <BIGINT>long</BIGINT>
    <bigint>long</bigint>
    <SMALLINT>short</SMALLINT>
    <smallint>short</smallint>
    <DECIMAL>decimal</DECIMAL>
    <decimal>decimal</decimal>
    <REAL>float</REAL>
    <real>float</real>
    <BLOB>byte[]</BLOB>
    <blob>byte[]</blob>
    <DOUBLE>double</DOUBLE>
    <double>double</double>
    <INTEGER>Int32</INTEGER>
    <integer>Int32</integer>
    <!-- 
    <binary>string</binary>
    <binary>byte[]</binary>
    <varbinary>string</varbinary>
    <varbinary>byte[]</varbinary>
    <timestamp>DateTime</timestamp>
    <timestamp>byte[]</timestamp>
    -->
    <!-- OleDb 对应的 .NET Framework 数据提供程序支持的基本数据类型的 其他数据类型映射添加至此 -->
    <!-- 没有配置的数据类型映射请参见：代码生成输出目录->相关配置文件夹下->没有配置的数据类型映射信息.txt -->
    <Provider_Types></Provider_Types>
  </OLEDB>
  <!-- 这里填写PostgreSQL数据库列内部提供的基本数据类型,没提供的默认string类型 -->
  <POSTGRESQL>
    <!-- ""char"" -->
    <_x0022_char_x0022_>string</_x0022_char_x0022_>
    <abstime></abstime>
    <aclitem></aclitem>
    <bigint>long</bigint>
    <!-- bit varying -->
    <bit_x0020_varying></bit_x0020_varying>
    <boolean>Boolean</boolean>
    <bytea></bytea>
    <!-- character varying -->
    <character_x0020_varying></character_x0020_varying>
    <cid></cid>
    <cidr></cidr>
    <circle></circle>
    <date>DateTime</date>
    <!-- double precision -->
    <double_x0020_precision></double_x0020_precision>
    <gtsvector></gtsvector>
    <inet></inet>
    <integer>Int32</integer>
    <interval></interval>
    <macaddr></macaddr>
    <money>decimal</money>
    <oid></oid>
    <path>string</path>
    <polygon></polygon>
    <real>decimal</real>
    <refcursor></refcursor>
    <regclass></regclass>
    <regconfig></regconfig>
    <regdictionary></regdictionary>
    <regoper></regoper>
    <regoperator></regoperator>
    <regproc></regproc>
    <regprocedure></regprocedure>
    <regtype></regtype>
    <reltime></reltime>
    <smallint>short</smallint>
    <smgr></smgr>
    <text>string</text>
    <tid></tid>
    <!-- time with time zone -->
    <time_x0020_with_x0020_time_x0020_zone></time_x0020_with_x0020_time_x0020_zone>
    <!-- time without time zone -->
    <time_x0020_without_x0020_time_x0020_zone></time_x0020_without_x0020_time_x0020_zone>
    <!-- timestamp with time zone -->
    <timestamp_x0020_with_x0020_time_x0020_zone></timestamp_x0020_with_x0020_time_x0020_zone>
    <!-- timestamp without time zone -->
    <timestamp_x0020_without_x0020_time_x0020_zone></timestamp_x0020_without_x0020_time_x0020_zone>
    <tinterval></tinterval>
    <tsquery></tsquery>
    <tsvector></tsvector>
    <txid_snapshot></txid_snapshot>
    <uuid></uuid>
    <xid></xid>
    <xml>string</xml>
    <!-- ""char""[] -->
    <_x0022_char_x0022__x005B__x005D_></_x0022_char_x0022__x005B__x005D_>
    <!-- abstime[] -->
    <abstime_x005B__x005D_></abstime_x005B__x005D_>
    <!-- aclitem[] -->
    <aclitem_x005B__x005D_></aclitem_x005B__x005D_>
    <!-- bigint[] -->
    <bigint_x005B__x005D_></bigint_x005B__x005D_>
    <!-- bit(1)[] -->
    <bit_x0028_1_x0029__x005B__x005D_></bit_x0028_1_x0029__x005B__x005D_>
    <!-- bit varying[] -->
    <bit_x0020_varying_x005B__x005D_></bit_x0020_varying_x005B__x005D_>
    <!-- boolean[] -->
    <boolean_x005B__x005D_></boolean_x005B__x005D_>
    <!-- bytea[] -->
    <bytea_x005B__x005D_></bytea_x005B__x005D_>
    <!-- character(1)[] -->
    <character_x0028_1_x0029__x005B__x005D_></character_x0028_1_x0029__x005B__x005D_>
    <!-- character varying[] -->
    <character_x0020_varying_x005B__x005D_></character_x0020_varying_x005B__x005D_>
    <!-- cid[] -->
    <cid_x005B__x005D_></cid_x005B__x005D_>
    <!-- cidr[] -->
    <cidr_x005B__x005D_></cidr_x005B__x005D_>
    <!-- circle[] -->
    <circle_x005B__x005D_></circle_x005B__x005D_>
    <!-- date[] -->
    <date_x005B__x005D_></date_x005B__x005D_>
    <!-- double precision[] -->
    <double_x0020_precision_x005B__x005D_></double_x0020_precision_x005B__x005D_>
    <!-- gtsvector[] -->
    <gtsvector_x005B__x005D_></gtsvector_x005B__x005D_>
    <!-- inet[] -->
    <inet_x005B__x005D_></inet_x005B__x005D_>
    <!-- integer[] -->
    <integer_x005B__x005D_></integer_x005B__x005D_>
    <!-- interval[] -->
    <interval_x005B__x005D_></interval_x005B__x005D_>
    <!-- macaddr[] -->
    <macaddr_x005B__x005D_></macaddr_x005B__x005D_>
    <!-- money[] -->
    <money_x005B__x005D_></money_x005B__x005D_>
    <!-- numeric[] -->
    <numeric_x005B__x005D_></numeric_x005B__x005D_>
    <!-- oid[] -->
    <oid_x005B__x005D_></oid_x005B__x005D_>
    <!-- path[] -->
    <path_x005B__x005D_></path_x005B__x005D_>
    <!-- polygon[] -->
    <polygon_x005B__x005D_></polygon_x005B__x005D_>
    <!-- real[] -->
    <real_x005B__x005D_></real_x005B__x005D_>
    <!-- refcursor[] -->
    <refcursor_x005B__x005D_></refcursor_x005B__x005D_>
    <!-- regclass[] -->
    <regclass_x005B__x005D_></regclass_x005B__x005D_>
    <!-- regconfig[] -->
    <regconfig_x005B__x005D_></regconfig_x005B__x005D_>
    <!-- regdictionary[] -->
    <regdictionary_x005B__x005D_></regdictionary_x005B__x005D_>
    <!-- regoper[] -->
    <regoper_x005B__x005D_></regoper_x005B__x005D_>
    <!-- regoperator[] -->
    <regoperator_x005B__x005D_></regoperator_x005B__x005D_>
    <!-- regproc[] -->
    <regproc_x005B__x005D_></regproc_x005B__x005D_>
    <!-- regprocedure[] -->
    <regprocedure_x005B__x005D_></regprocedure_x005B__x005D_>
    <!-- regtype[] -->
    <regtype_x005B__x005D_></regtype_x005B__x005D_>
    <!-- reltime[] -->
    <reltime_x005B__x005D_></reltime_x005B__x005D_>
    <!-- smallint[] -->
    <smallint_x005B__x005D_></smallint_x005B__x005D_>
    <!-- text[] -->
    <text_x005B__x005D_></text_x005B__x005D_>
    <!-- tid[] -->
    <tid_x005B__x005D_></tid_x005B__x005D_>
    <!-- time with time zone[] -->
    <time_x0020_with_x0020_time_x0020_zone_x005B__x005D_></time_x0020_with_x0020_time_x0020_zone_x005B__x005D_>
    <!-- time without time zone[] -->
    <time_x0020_without_x0020_time_x0020_zone_x005B__x005D_></time_x0020_without_x0020_time_x0020_zone_x005B__x005D_>
    <!-- timestamp with time zone[] -->
    <timestamp_x0020_with_x0020_time_x0020_zone_x005B__x005D_></timestamp_x0020_with_x0020_time_x0020_zone_x005B__x005D_>
    <!-- timestamp without time zone[] -->
    <timestamp_x0020_without_x0020_time_x0020_zone_x005B__x005D_></timestamp_x0020_without_x0020_time_x0020_zone_x005B__x005D_>
    <!-- tinterval[] -->
    <tinterval_x005B__x005D_></tinterval_x005B__x005D_>
    <!-- tsquery[] -->
    <tsquery_x005B__x005D_></tsquery_x005B__x005D_>
    <!-- tsvector[] -->
    <tsvector_x005B__x005D_></tsvector_x005B__x005D_>
    <!-- txid_snapshot[] -->
    <txid_snapshot_x005B__x005D_></txid_snapshot_x005B__x005D_>
    <!-- uuid[] -->
    <uuid_x005B__x005D_></uuid_x005B__x005D_>
    <!-- xid[] -->
    <xid_x005B__x005D_></xid_x005B__x005D_>
    <!-- xml[] -->
    <xml_x005B__x005D_></xml_x005B__x005D_>
    <!-- numeric -->
    <numeric>Int32</numeric>
    <!-- numeric(10,1) -->
    <numeric_x0028_10_x002C_1_x0029_>decimal</numeric_x0028_10_x002C_1_x0029_>
    <!-- numeric(10,2) -->
    <numeric_x0028_10_x002C_2_x0029_>decimal</numeric_x0028_10_x002C_2_x0029_>
    <!-- bit(1) -->
    <bit_x0028_1_x0029_></bit_x0028_1_x0029_>
    <!-- character(1) -->
    <character_x0028_1_x0029_>string</character_x0028_1_x0029_>
    <!-- character(2) -->
    <character_x0028_2_x0029_>string</character_x0028_2_x0029_>
    <!-- 其他类型映射添加至此... -->
    <!-- “_x0020_” 标志空格 -->
    <!-- “_x0028_” 标志左括号(-->
    <!-- “_x0029_” 标志右括号)-->
    <!-- “_x0022_” 标志双引号""-->
    <!-- “_x005B_” 标志右中括号[-->
    <!-- “_x005D_” 标志右中括号]-->
    <!-- “_x002C_” 标志逗号,-->
  </POSTGRESQL>
</DbTypeToCSharpType>
";
            // A write failure, such as a read-only working directory, is reported in a message
            // box, and the path box then keeps its previous value.
            try
            {
                // Written as UTF-8, which matches the encoding="utf-8" declaration at the top of
                // the string.
                HelpClass.OtherClass.WriteFile(Directory.GetCurrentDirectory(), "DbTypeToCSharpType.xml",
                    xmlDoc, Encoding.UTF8);
                // Built the same way as the default path in the constructor, so after this call
                // the box names exactly the file that was just written.
                string strXmlDocFilePath = Directory.GetCurrentDirectory() + @"\DbTypeToCSharpType.xml";//默认使用此文件字段对应
                txtXmlDocFilePath.Text = strXmlDocFilePath;
                MessageBox.Show("生成系统默认设置的数据类型映射文件成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("异常错误：" + ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// Opens the mapping file with whatever program the shell associates with its extension.
        /// </summary>
        private void btnViewXmlDocFile_Click(object sender, EventArgs e)
        {
            // The path is trimmed before both the emptiness check and the launch, so a path made
            // only of spaces counts as empty.
            if (!string.IsNullOrEmpty(txtXmlDocFilePath.Text.Trim()))
            {
                try
                {
                    // A missing file or a missing file association throws here, and the error is
                    // shown in a message box instead of crashing the form.
                    Process.Start(txtXmlDocFilePath.Text.Trim());
                }
                catch (Exception ex)
                {
                    MessageBox.Show("查看发生错误" + ex.Message, "ECG温馨提示");
                }
            }
            else
            {
                MessageBox.Show("数据类型映射文件路径不能为空！", "ECG温馨提示");
            }
        }

        /// <summary>
        /// 不同数据库，生成不同的连接字符串
        /// </summary>
        private void cmbDbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Overwrites whatever the user typed in the connection box with a sample string for
            // the chosen database type. The compared strings must match the designer's item list.
            // A name not listed here leaves the box text unchanged.
            if (cmbDbType.SelectedItem.ToString() == "Oracle") { txtDbConnect.Text = @"User ID=scott;Password=tiger;Data Source=oracle92"; }
            else if (cmbDbType.SelectedItem.ToString() == "SqlServer") { txtDbConnect.Text = @"Server=(local);User id=sa;Pwd=sa;Database=pubs"; }
            else if (cmbDbType.SelectedItem.ToString() == "SqlServer2005_2008") { txtDbConnect.Text = @"Integrated Security=SSPI;Server='host-name\SQL2005';Database=master"; }
            else if (cmbDbType.SelectedItem.ToString() == "Access") { txtDbConnect.Text = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=mdb_filefullpath;User Id=admin;Password=;"; }
            else if (cmbDbType.SelectedItem.ToString() == "MySQL") { txtDbConnect.Text = @"Host=localhost;Database=mysql_db;User Id=root;password=mysql_psw"; }
            else if (cmbDbType.SelectedItem.ToString() == "Sybase") { txtDbConnect.Text = @"Data Source='host-name';Port=5000;UID='sa';PWD='';Database='mydb';"; }
            else if (cmbDbType.SelectedItem.ToString() == "SQLite") { txtDbConnect.Text = @"data source=SQLiteTest.db;"; }
            else if (cmbDbType.SelectedItem.ToString() == "DB2") { txtDbConnect.Text = @"Server=host-name;Database=TOOLSDB;User ID=db2admin;Password=db2admin;"; }
            else if (cmbDbType.SelectedItem.ToString() == "OleDb") { txtDbConnect.Text = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=;User Id=;Password=;"; }
            else if (cmbDbType.SelectedItem.ToString() == "PostgreSQL") { txtDbConnect.Text = @"SERVER=host-name;PORT=5433;DATABASE=test;USER ID=postgres;PASSWORD=postgres"; }
        }

        private void radAuthor_CheckedChanged(object sender, EventArgs e)
        {
            // The check guards against clicks that do not leave this option selected, so only an
            // actual switch to author mode resets the box.
            if (radAuthor.Checked)
            {
                txtAnnex.Multiline = false;
                txtAnnex.Height = 21;
                // Restores the environment user name set in the constructor, not anything the user
                // typed earlier.
                txtAnnex.Text = p_strAuthor;
            }
        }

        /// <summary>
        /// Also attached to Click. It turns the box into a 60-pixel multi-line editor and loads a
        /// header template, discarding the author name that was there.
        /// </summary>
        private void radCodeComment_CheckedChanged(object sender, EventArgs e)
        {
            if (radCodeComment.Checked)
            {
                txtAnnex.Multiline = true;
                txtAnnex.Height = 60;
                txtAnnex.ScrollBars = ScrollBars.Vertical;
                // This template text becomes strCustomCodeCommentHeader in GenerateAllEntitysCode
                // and is handed to the helper's GetCustomHeader for each table.
                txtAnnex.Text =
@"/******************************************
* 
* 模块名称：<%EntityComment%> 这里标示实体的注释
* 当前版本：1.0
* 开发人员：张三
* 完成时间：
* 版本历史：
* 
******************************************/";
            }
        }

        /// <summary>
        /// The handler reads the box's new state after the click. Both branches clear the prefix
        /// and suffix; only the Enabled state differs, so a prefix or suffix can be entered only
        /// when database operations are not generated.
        /// </summary>
        private void chkORMap_Click(object sender, EventArgs e)
        {
            if (chkORMap.Checked)
            {
                // Clearing the prefix and suffix means names from the previous mode never carry
                // over when the option changes.
                txtEntityPrefix.Text = "";
                txtEntityPostfix.Text = "";
                txtEntityPrefix.Enabled = false;
                txtEntityPostfix.Enabled = false;
            }
            else
            {
                txtEntityPrefix.Text = "";
                txtEntityPostfix.Text = "";
                // Enabling these boxes is the only way a user can set a prefix or suffix, since
                // the designer creates both disabled while the option starts checked.
                txtEntityPrefix.Enabled = true;
                txtEntityPostfix.Enabled = true;
            }
        }

        /// <summary>
        /// Each link label below hands a web address to the shell, which opens it in the default
        /// browser.
        /// </summary>
        private void lnkLableBlog1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://csdn-blog.example/");
        }

        private void lnkLableBlog2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://cnblogs-blog.example/");
        }

        private void lnkLableBlog3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This overload passes the second string to the started process as its arguments.
            System.Diagnostics.Process.Start("http://enet-blog.example/", "_blank");
        }

        private void lnkLableMyWebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://baidu-space.example/", "_blank");
        }

        /// <summary>
        /// Cancelling the dialog leaves the current output path unchanged.
        /// </summary>
        private void btnSelectPath_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtFilePath.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Shows connection examples for the currently selected type, using the same name-to-enum
        /// conversion as the generate buttons.
        /// </summary>
        private void btnViewDbConnectDemo_Click(object sender, EventArgs e)
        {
            DataBaseType dbType = this.GetCurrentDbType(cmbDbType.SelectedItem.ToString());
            // The demo form receives only the enum value, not the connection text currently in the
            // box.
            Help.FrmDbConnectDemo frmDbConnectDemo = new Help.FrmDbConnectDemo(dbType);
            frmDbConnectDemo.ShowDialog(this);
        }

        /// <summary>
        /// A mailto address passed to the shell opens the default mail client with the subject line
        /// filled in.
        /// </summary>
        private void 问题反馈ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(@"mailto:feedback@mail.example?subject=EntitysCodeGenerate反馈信息：");
        }

        /// <summary>
        /// Unlike the other dialogs on this form, the About window is opened modeless with Show, so
        /// the main form stays usable while it is open.
        /// </summary>
        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.FrmAbout about = new Help.FrmAbout();
            // The name and version shown come from this form's fields, so the About box always
            // matches the window title.
            about.ChangeCurrentShowInfo(p_strECGChineseName, p_strECGVersion);
            about.Show();
        }

        /// <summary>
        /// Each menu handler from here through the equation items opens a web page in the default
        /// browser through the shell.
        /// </summary>
        private void entitysCodeGenerateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"http://cnblogs-blog.example/archive/2011/06/01/2065977.html");
        }

        private void EntitysCodeGenerate介绍toolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"http://csdn-blog.example/article/details/9747373");
        }
        private void 友情推荐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"http://csdn-blog.example/archive/2009/08/31/4504485.aspx");
        }
        /// <summary>
        /// This item and the six numerical-method items after it all open the same page.
        /// </summary>
        private void 解方程软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"http://cnblogs-blog.example/p/3203905.html");
        }

        private void 线性方程组的数值解法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"http://cnblogs-blog.example/p/3203905.html");
        }

        private void 非线性方程的数值解法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"http://cnblogs-blog.example/p/3203905.html");
        }

        private void 插值法与最小二乘法曲线拟合ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"http://cnblogs-blog.example/p/3203905.html");
        }

        private void 矩阵的特征值及特征向量的计算ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"http://cnblogs-blog.example/p/3203905.html");
        }

        private void 数值微积分ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"http://cnblogs-blog.example/p/3203905.html");
        }

        private void 常微分方程的数值解法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"http://cnblogs-blog.example/p/3203905.html");
        }

        /// <summary>
        /// Opens the configuration notes in the AppendFiles3 folder under the working directory.
        /// The full run's success message refers to this document.
        /// </summary>
        private void 操作说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string strMyFilePath = Directory.GetCurrentDirectory() + "\\AppendFiles3\\配置说明3.txt";
                // If the file is missing or has no associated program, the exception is caught and
                // shown in a message box.
                Process.Start(strMyFilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开文件异常：" + ex.Message);
            }
        }

        /// <summary>
        /// Looks for the help file under AppendFiles, while the next handler uses AppendFiles2.0.
        /// Both folders are resolved against the working directory, not the executable's folder.
        /// </summary>
        private void oRMapingchmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string strMyFilePath = Directory.GetCurrentDirectory() + "\\AppendFiles\\ORMaping.chm";
                Process.Start(strMyFilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开文件异常：" + ex.Message);
            }
        }
        /// <summary>
        /// Uses the same pattern as the previous handler, with its own subfolder and the same error
        /// message on failure.
        /// </summary>
        private void systemDatabasechmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string strMyFilePath = Directory.GetCurrentDirectory() + "\\AppendFiles2.0\\System.Database.chm";
                Process.Start(strMyFilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开文件异常：" + ex.Message);
            }
        }
        /// <summary>
        /// Each of the version handlers below creates a new, unowned instance of an older generator
        /// form and shows it by setting Visible. Every click opens another independent window, and
        /// closing this form does not close it.
        /// </summary>
        private void 版本10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form1 f = new Form1();
            f.Visible = true;
        }

        private void 版本20ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The unnumbered class name refers to the earlier generator form, not to this
            // namespace.
            EntitysCodeGenerate f = new EntitysCodeGenerate();
            f.Visible = true;
        }
        private void 版本30ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            EntitysCodeGenerate3 f = new EntitysCodeGenerate3();
            f.Visible = true;
        }
        private void 版本31ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            EntitysCodeGenerate3_1 f = new EntitysCodeGenerate3_1();
            f.Visible = true;
        }
        private void 版本32ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            EntitysCodeGenerate3_2 f = new EntitysCodeGenerate3_2();
            f.Visible = true;
        }
        private void 版本35ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            EntitysCodeGenerate3_5 f = new EntitysCodeGenerate3_5();
            f.Visible = true;
        }

        /// <summary>
        /// Opens the sample-code folder in the file browser. A missing folder is reported in a
        /// message box.
        /// </summary>
        private void 示例代码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string strMyFilePath = Directory.GetCurrentDirectory() + "\\示例代码";
                Process.Start(strMyFilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开发生异常：" + ex.Message);
            }
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 获取当前的数据库类型
        /// </summary>
        private DataBaseType GetCurrentDbType(string strDbType)
        {
            // Converts the combo text to the enum. Any string not matched below leaves the Oracle
            // default, so a new list item also needs a branch here and in
            // cmbDbType_SelectedIndexChanged. Note that MySQL maps to DataBaseType.MySql.
            DataBaseType dbType = DataBaseType.Oracle;
            if (strDbType == "Oracle") { dbType = DataBaseType.Oracle; }
            else if (strDbType == "SqlServer") { dbType = DataBaseType.SqlServer; }
            else if (strDbType == "SqlServer2005_2008") { dbType = DataBaseType.SqlServer2005_2008; }
            else if (strDbType == "Access") { dbType = DataBaseType.Access; }
            else if (strDbType == "MySQL") { dbType = DataBaseType.MySql; }
            else if (strDbType == "Sybase") { dbType = DataBaseType.Sybase; }
            else if (strDbType == "SQLite") { dbType = DataBaseType.SQLite; }
            else if (strDbType == "DB2") { dbType = DataBaseType.DB2; }
            else if (strDbType == "OleDb") { dbType = DataBaseType.OleDb; }
            else if (strDbType == "PostgreSQL") { dbType = DataBaseType.PostgreSQL; }
            return dbType;
        }
        /// <summary>
        /// 获取生成代码的语言类型
        /// </summary>
        /// <returns></returns>
        private LanguageType GetCodeLanguageType()
        {
            // Starts from C#. The two language radios share panel1, so exactly one is checked, and
            // the fallback applies only if neither is checked.
            LanguageType lanType = LanguageType.CSharp;
            if (radLanguageTypeCSharp.Checked)
            {
                lanType = LanguageType.CSharp;
            }
            else if (radLanguageTypeVB.Checked)
            {
                lanType = LanguageType.VB;
            }
            return lanType;
        }
        /// <summary>
        /// 生成实体主方法
        /// </summary>
        private void GenerateAllEntitysCode(LanguageCodeHelper p_codeHelper,
            string strFilePath, string strConnect, string strEntityNamespace, bool blnDefaultCodeCommentHeader,
            string strAuthorName, string strEntityPrefix, string strEntityPostfix, DataBaseType dbType)
        {
            // Generates and writes one file per table. Errors are rethrown to
            // lbtnGenerateCode_Click, so files already written for earlier tables stay on disk.
            try
            {
                string strCurUserName = strAuthorName;//创建者名称
                string strCurEntityNamespace = strEntityNamespace;//命名空间
                string strCustomCodeCommentHeader = "";
                // The custom header text is filled in only in custom mode. In author mode it stays
                // empty and strAuthorName is used as the creator name instead.
                if (blnDefaultCodeCommentHeader == false) { strCustomCodeCommentHeader = strAuthorName; }
                string strCurFilePath = strFilePath;
                string strCurDbConnect = strConnect;
                PublicDatabaseAccess dbAccess = new PublicDatabaseAccess();
                // Table rows must provide table_name and comments. SQLite rows must also provide
                // sql, and OleDb rows table_schema, since the loop reads those columns for those
                // types.
                DataTable dtAllTabAndComments = dbAccess.GetAllTabAndComment(strCurDbConnect, dbType).Tables[0];
                progressBar1.Minimum = 0;
                // The bar's maximum equals the table count, so each table advances it by one. With
                // no tables the loop body never runs and no files are written.
                progressBar1.Maximum = dtAllTabAndComments.Rows.Count;
                progressBar1.Value = 0;
                for (int i = 0; i < dtAllTabAndComments.Rows.Count; i++)
                {
                    DataRow drCurEntityTable = dtAllTabAndComments.Rows[i];
                    // The prefix and suffix affect only the class and file name. Database queries
                    // below still use the raw table_name. For example, prefix T_, table EMP and
                    // suffix Info give T_EMPInfo.
                    string strEntityTableName = strEntityPrefix + drCurEntityTable["table_name"].ToString() + strEntityPostfix;
                    string strTableComment = drCurEntityTable["comments"].ToString();
                    // A table without a comment uses its decorated entity name as the comment
                    // text.
                    if (string.IsNullOrEmpty(strTableComment))
                    {
                        strTableComment = strEntityTableName;
                    }

                    DataTable dtColumnInfo = new DataTable();
                    string strTabSchema = string.Empty;
                    if (dbType == DataBaseType.SQLite)
                    {
                        // For SQLite, column details are parsed from the table's stored CREATE
                        // statement instead of being queried.
                        dtColumnInfo = dbAccess.GetSQLiteColumnInfoFromCreateTableSQL(drCurEntityTable["table_name"].ToString(), drCurEntityTable["sql"].ToString());
                    }
                    else if (dbType == DataBaseType.OleDb)
                    {
                        strTabSchema = drCurEntityTable["table_schema"].ToString();
                        // The schema is kept only when it is non-empty and appears on more than
                        // one table row. Single quotes are doubled for the DataTable filter, so
                        // O'X becomes 'O''X'. For example, if schema A has three tables and schema
                        // B has one, A's files go to a subfolder named A while B's file goes to
                        // the output root.
                        if(!string.IsNullOrEmpty(strTabSchema) && dtAllTabAndComments.Select(" table_schema='"+strTabSchema.Replace("'", "''")+"'").Length>1)
                        {//存在多个数据库，所以生成文件里面 ,需要在实体代码根目录中 按数据库名称区分.
                            dtColumnInfo = dbAccess.GetOleDbColAndCommentFromTab(dbType, strCurDbConnect, strTabSchema, drCurEntityTable["table_name"].ToString(),
                                ref sbLogCSharpTypeFromDbType).Tables[0];
                        }
                        else
                        {
                            // Clearing the schema here also sends the file to the output root when
                            // it is written at the end of the loop.
                            strTabSchema = string.Empty;//更新为空
                            dtColumnInfo = dbAccess.GetAllColAndCommentFromTab(strCurDbConnect, drCurEntityTable["table_name"].ToString(), dbType,
                                ref sbLogCSharpTypeFromDbType).Tables[0];
                        }
                    }
                    else
                    {
                        dtColumnInfo = dbAccess.GetAllColAndCommentFromTab(strCurDbConnect, drCurEntityTable["table_name"].ToString(), dbType,
                            ref sbLogCSharpTypeFromDbType).Tables[0];
                    }

                    // Collects every column whose constraint_type is P. For example, key columns
                    // ID and CODE give Description("Primary:ID,CODE"). With no key the result is
                    // Description("Primary:"), because Trim(',') only removes the trailing comma.
                    string strcCurClassPrimaryFields = "";
                    foreach (DataRow drPrimary in dtColumnInfo.Rows)
                    {
                        string strPrimaryConstraintType = drPrimary["constraint_type"].ToString();
                        if (strPrimaryConstraintType == "P")
                        {
                            strcCurClassPrimaryFields += drPrimary["column_name"].ToString() + ",";
                        }
                    }
                    strcCurClassPrimaryFields = "Description(\"Primary:" + strcCurClassPrimaryFields.Trim(',') + "\")";

                    string strHeader = ""; string strEntityTableColumnHeader = "";
                    // Chooses between the standard and the custom header for the entity class.
                    // Both receive the same primary-key attribute text.
                    if (blnDefaultCodeCommentHeader)
                    {
                        strHeader = GetHeader(p_codeHelper, strEntityTableName, strTableComment, strCurUserName, strCurEntityNamespace, strcCurClassPrimaryFields);
                    }
                    else
                    {
                        strHeader = GetCustomHeader(p_codeHelper, strEntityTableName, strTableComment, strCurEntityNamespace, strCustomCodeCommentHeader, strcCurClassPrimaryFields);
                    }
                    // The header for the column-description class is always built, even when its
                    // checkbox is cleared. The checkbox only decides whether that class is
                    // appended later.
                    strEntityTableColumnHeader = GetTableColumnHeader(p_codeHelper, strEntityTableName, strTableComment, strCurUserName, strCurEntityNamespace, strcCurClassPrimaryFields);
                    //实体区域头生成
                    string strPrivateRegion = p_codeHelper.GetPrivateFieldRegion();
                    // Together with the private region above, this opens the two sections that the
                    // column loop appends to. Each section is closed with an end-region marker
                    // after the loop.
                    string strPublicRegion = p_codeHelper.GetPublicFieldRegion();
                    //实体描述列区域头生成
                    string strTableColumnRegion = p_codeHelper.GetTableColumnStaticColumnInfoRegion();
                    //实体描述列区域常量赋值 开始
                    strTableColumnRegion += GetTableNameStaticReadOnly(p_codeHelper, strEntityTableName, strTableComment);

                    // Each column contributes one private field, one public property and one
                    // column-description entry, all built from the same name, comment and adjusted
                    // type.
                    foreach (DataRow drCol in dtColumnInfo.Rows)
                    {
                        string strCurName = drCol["column_name"].ToString();
                        string strCurComments = drCol["comments"].ToString();
                        string strCurDataType = drCol["data_type"].ToString();
                        // A column without a comment uses its own name as the comment text in the
                        // generated code.
                        if (string.IsNullOrEmpty(strCurComments))
                        {
                            strCurComments = strCurName;
                        }
                        string strDataTableConstraintType = drCol["constraint_type"].ToString();
                        // Primary-key columns get DataObjectField(true) and all others
                        // DataObjectField(false).
                        string strAttributeField = strDataTableConstraintType == "P" ? "true" : "false";
                        string strAttribute = "DataObjectField(" + strAttributeField + ")";

                        //私有字段
                        if (dbType == DataBaseType.Oracle && strCurDataType == "NUMBER"
                            && drCol["data_scale"] != null && drCol["data_scale"].ToString().Trim() != ""
                            && System.Convert.ToInt32(drCol["data_scale"].ToString()) >= 0)
                        {
                            // Applies only to the exact, case-sensitive type NUMBER with a
                            // non-negative scale, so scale 2 becomes NUMBER_2. DataRow returns
                            // DBNull rather than null for missing values, and DBNull converts to
                            // an empty string, so the empty check leaves such columns as plain
                            // NUMBER. A scale that is not an integer makes Convert.ToInt32 throw
                            // and stops the run.
                            strCurDataType = strCurDataType + "_" + drCol["data_scale"].ToString();
                        }
                        if ((dbType == DataBaseType.SqlServer || dbType == DataBaseType.SqlServer2005_2008) && strCurDataType.ToLower() == "numeric"
                            && drCol["data_scale"] != null && drCol["data_scale"].ToString().Trim() != ""
                            && System.Convert.ToInt32(drCol["data_scale"].ToString()) >= 0)
                        {
                            // Both DataBaseType.SqlServer and SqlServer2005_2008 take this
                            // branch. The match ignores case, but the suffix is added
                            // to the type as reported. For example, "numeric" with scale 3 becomes
                            // "numeric_3".
                            strCurDataType = strCurDataType + "_" + drCol["data_scale"].ToString();
                        }
                        // For OleDb the suffix is added to any type that reports a non-negative
                        // scale, not only numeric types. The OLEDB section of the built-in mapping
                        // has Decimal_0 to Decimal_10 entries in that same form.
                        if (dbType == DataBaseType.OleDb
                            && drCol["data_scale"] != null && drCol["data_scale"].ToString().Trim() != ""
                            && System.Convert.ToInt32(drCol["data_scale"].ToString()) >= 0)
                        {
                            strCurDataType = strCurDataType + "_" + drCol["data_scale"].ToString();
                        }
                        // The suffixed type name, not the raw database type, is what the helper
                        // receives for all three fragments.
                        strPrivateRegion += GetPrivate(p_codeHelper, strCurName, strCurDataType, dbType);
                        //公共属性
                        strPublicRegion += GetPublic(p_codeHelper, strCurName, strCurComments, strCurDataType, strAttribute, dbType);
                        //实体描述列
                        strTableColumnRegion += GetTableColumnStaticReadOnly(p_codeHelper, strEntityTableName, strTableComment, strCurName, strCurComments, strCurDataType, dbType);
                    }
                    // Each region is closed only after every column has been appended. The tab and
                    // CRLF place the end marker on its own indented line.
                    strPrivateRegion = strPrivateRegion + "\t\t" + p_codeHelper.GetEndRegion() + "\r\n";
                    strPublicRegion = strPublicRegion + "\t\t" + p_codeHelper.GetEndRegion() + "\r\n";
                    //实体描述列区域常量赋值 结束
                    strTableColumnRegion = strTableColumnRegion + "\t\t" + p_codeHelper.GetEndRegion() + "\r\n";
                    //实体ORMap生成
                    string strEntityORMap = GetEntityORMap(p_codeHelper, strEntityTableName);
                    //尾
                    string strTail = GetTail(p_codeHelper);
                    // Computed the same way as strTail. One copy closes the entity class and the
                    // other closes the column-description class.
                    string strTableColumnTail = GetTail(p_codeHelper);
                    //内容
                    string strContent = strHeader + strPrivateRegion + strPublicRegion + strEntityORMap + strTail;
                    string strEntitys = "";
                    string strEntitysColumn = strEntityTableColumnHeader + strTableColumnRegion + strTableColumnTail;
                    // Always generated, but added to the file only when the Entitys box is
                    // checked.
                    strEntitys = GetEntitys(p_codeHelper, strEntityTableName, strTableComment, strCurUserName, strCurEntityNamespace);

                    // These checkboxes are read directly from the form on every table, so both
                    // stay fixed for the whole run, because the UI thread is busy generating.
                    if (chkEntitys.Checked)
                    {
                        strContent += strEntitys;
                    }
                    if (chkEntityColumn.Checked)
                    {
                        strContent += strEntitysColumn;//增加实体列描述类--开始
                    }
                    // The namespace closing is appended last so that the optional Entitys and
                    // column-description classes sit inside the same namespace.
                    strContent += GetTailLast(p_codeHelper);

                    // An empty schema means the file goes to the output root. Otherwise Trim('\\')
                    // removes backslashes from both ends of the output path before the schema
                    // folder is added, so a path ending in \Out\ with schema A becomes Out\A. The
                    // file extension comes from the helper and follows the chosen language.
                    if (string.IsNullOrEmpty(strTabSchema))
                    {
                        OtherClass.WriteEntityFile(strCurFilePath, strEntityTableName + p_codeHelper.GetEntityFileExtensionName(), strContent);
                    }
                    else
                    {
                        OtherClass.WriteEntityFile(strCurFilePath.Trim('\\') + "\\" + strTabSchema, strEntityTableName + p_codeHelper.GetEntityFileExtensionName(), strContent);
                    }

                    //改变进度条
                    progressBar1.Value = i + 1;
                }
            }
            catch (Exception ex)
            {
                // Rethrows so the click handler's catch shows the message and its finally block
                // resets the progress bar and the static log.
                throw ex;
            }
        }

        /// <summary>
        /// 生成头部信息。
        /// </summary>
        /// <param name="codeHelper">代码处理类</param>
        /// <param name="strEntityTableName">数据库表名</param>
        /// <param name="strTableComment">表注释</param>
        /// <param name="strUserName">创建者</param>
        /// <param name="strNamespace">命名空间</param>
        /// <param name="strClassPrimaryFields">主键</param>
        /// <returns></returns>
        private string GetHeader(LanguageCodeHelper codeHelper, string strEntityTableName, string strTableComment, string strUserName, string strNamespace, string strClassPrimaryFields)
        {
            // A direct pass-through to the helper's standard header, which takes the creator name
            // as an argument.
            return codeHelper.GetHeader(strEntityTableName, strTableComment, strUserName, strNamespace, strClassPrimaryFields);
        }

        /// <summary>
        /// 生成头部信息。
        /// </summary>
        /// <param name="codeHelper">代码处理类</param>
        /// <param name="strEntityTableName">数据库表名</param>
        /// <param name="strTableComment">表注释</param>
        /// <param name="strNamespace">命名空间</param>
        /// <param name="strCustomCodeCommentHeader">自定义代码头注释</param>
        /// <param name="strClassPrimaryFields">主键</param>
        /// <returns></returns>
        private string GetCustomHeader(LanguageCodeHelper codeHelper, string strEntityTableName, string strTableComment, string strNamespace, string strCustomCodeCommentHeader, string strClassPrimaryFields)
        {
            // Like GetHeader, but passes the user's custom header text instead of a creator name.
            return codeHelper.GetCustomHeader(strEntityTableName, strTableComment, strNamespace, strCustomCodeCommentHeader, strClassPrimaryFields);
        }

        /// <summary>
        /// 生成尾部信息。
        /// </summary>
        /// <param name="codeHelper">代码处理类</param>
        /// <returns></returns>
        private string GetTail(LanguageCodeHelper codeHelper)
        {
            // The leading tab indents the class closing one level, inside the namespace.
            return "\t" + codeHelper.GetTail(VBType.Class);
        }
        /// <summary>
        /// 尾部数据的最后补充部分
        /// </summary>
        private string GetTailLast(LanguageCodeHelper codeHelper)
        {
            // The CRLF places the namespace closing on a new line after whichever class was
            // appended last.
            string strTailLast = "\r\n" + codeHelper.GetTail(VBType.Namespace);
            return strTailLast;
        }

        /// <summary>
        /// 获取生成的 私有变量字符串
        /// </summary>
        /// <param name="codeHelper">代码处理类</param>
        /// <param name="strColName">列名</param>
        /// <param name="strColType">列数据类型</param>
        /// <returns></returns>
        private string GetPrivate(LanguageCodeHelper codeHelper, string strColName, string strColType, DataBaseType dbType)
        {
            // Only the column name and the adjusted type reach the helper. The database type
            // argument is not forwarded.
            return codeHelper.GetPrivate(strColName, strColType);
        }

        /// <summary>
        /// 获取生成的公共属性
        /// </summary>
        /// <param name="codeHelper">代码处理类</param>
        /// <param name="strColName">列名</param>
        /// <param name="strColComments">列注释</param>
        /// <param name="strColType">列类型</param>
        /// <param name="strAttribute">实体类的属性特性</param>
        /// <returns></returns>
        private string GetPublic(LanguageCodeHelper codeHelper, string strColName, string strColComments, string strColType, string strAttribute, DataBaseType dbType)
        {
            // The attribute text built in the column loop, for example DataObjectField(true), is
            // passed through unchanged.
            return codeHelper.GetPublic(strColName, strColComments, strColType, strAttribute);
        }

        /// <summary>
        /// 获取生成的Entitys类
        /// </summary>
        /// <param name="codeHelper"></param>
        /// <param name="strEntityTableName"></param>
        /// <param name="strTableComment"></param>
        /// <param name="strUserName"></param>
        /// <param name="strNamespace"></param>
        /// <returns></returns>
        private string GetEntitys(LanguageCodeHelper codeHelper, string strEntityTableName, string strTableComment, string strUserName, string strNamespace)
        {
            // Called once per table. The result is used only when the Entitys box is checked.
            return codeHelper.GetEntitys(strEntityTableName, strTableComment, strUserName, strNamespace);
        }

        /// <summary>
        /// 生成实体操作文件
        /// </summary>
        /// <returns></returns>
        private string GetEntityORMap(LanguageCodeHelper codeHelper, string strEntityTableName)
        {
            // Receives only the decorated entity name. Whether operation code appears depends on
            // the helper's own settings.
            return codeHelper.GetEntityORMap(strEntityTableName);
        }

        /// <summary>
        /// 实体描述列头部生成
        /// </summary>
        /// <returns></returns>
        private string GetTableColumnHeader(LanguageCodeHelper codeHelper, string strEntityTableName, string strTableComment, string strUserName, string strNamespace, string strPrimaryFields)
        {
            // Receives the same primary-key text as the entity header, so both classes describe
            // the same key columns.
            return codeHelper.GetTableColumnHeader(strEntityTableName, strTableComment, strUserName, strNamespace, strPrimaryFields);
        }
        /// <summary>
        /// 实体描述列
        /// </summary>
        private string GetTableColumnStaticReadOnly(LanguageCodeHelper codeHelper, string strEntityTableName, string strTableComments, string strColumnName, string strColComments, string strColDbType, DataBaseType dbType)
        {
            // Builds one column-description entry per column, using the type with any scale suffix
            // already added.
            return codeHelper.GetTableColumnStaticReadOnly(strEntityTableName, strTableComments, strColumnName, strColComments, strColDbType);
        }
        /// <summary>
        /// 实体描述列--表名常量赋值
        /// </summary>
        private string GetTableNameStaticReadOnly(LanguageCodeHelper codeHelper, string strEntityTableName, string strTableComments)
        {
            // Called once per table, before any column entries, so the table-name entry comes
            // first in the column-description region.
            return codeHelper.GetTableNameStaticReadOnly(strEntityTableName, strTableComments);
        }

        /// <summary>
        /// 代码生成后的收尾信息
        /// </summary>
        private void GenerateCodeEndSet(LanguageCodeHelper codeHelper, DataBaseType dbType)
        {
            // Receives the working directory and the output path text. It is called only after
            // every table file has been written without error.
            codeHelper.GenerateCodeEndSet(dbType, Directory.GetCurrentDirectory(), txtFilePath.Text);
        }
        #endregion
    }
}
