/*
 * Builds, as one part of the EntitysCodeGenerate4_4 form, an XML document that maps database
 * column type names to the type names written into generated code. One method picks one of two
 * fixed XML texts based on the target language and returns it unchanged. Nothing is read from disk
 * or a database and no field is touched, so the method can be called any number of times and in
 * any order. Both texts have the same root element and the same twelve database sections. They
 * differ only in how a few target types are spelled for Visual Basic compared with every other
 * language.
 */
using System;
using System.Windows.Forms;

using System.Data.OleDb;
#region  数据库驱动程序 Driver

using System.Data.SqlClient;
using IBM.Data.DB2;
using System.Database;
#endregion
using Microsoft.Win32;
using System.IO.Compression;

using System.Net.Mail;
using System.Media;

namespace EntitysCodeGenerate
{
    public partial class EntitysCodeGenerate4_4 : Form
    {
        #region  根据语言获取数据库类型转代码类型的XML字符串 GetDbTypeToCodeDataType(LanguageType languageType)
    
        /// <summary>
        /// Returns the whole mapping document as one string. A caller reading it as XML finds one
        /// child per database under the DbTypeToCSharpType root, in this order: ORACLE, SQLSERVER,
        /// ACCESS, MYSQL, SYBASE, SQLITE, DB2, OLEDB, POSTGRESQL, DM, PowerDesigner, CUSTOM. Under
        /// each section, an element named after a column type holds the code type as its text. For
        /// example, SQLSERVER/bigint holds long and SQLSERVER/uniqueidentifier holds Guid. Element
        /// names in XML are case-sensitive, so a lookup must use the casing of its section: upper
        /// case under ORACLE and DB2, lower case under SQLSERVER and MYSQL, and both forms under
        /// OLEDB.
        /// </summary>
        private string GetDbTypeToCodeDataType(SelreVik.HelpClass.LanguageType languageType)
        {
	        // Starts as the empty string. The if and else branches below each assign a complete
	        // document to it, so the empty value never reaches the return statement. Any new
	        // branch added here must also assign a value, or callers will receive an empty string
	        // instead of XML.
	        string dbTypeToCodeDataType = string.Empty;

	        // Only the VB member of the language enumeration is tested. Every other value,
	        // including any member added to the enumeration later, falls through to the else
	        // branch and gets the C#-style spelling. To give another language its own spellings,
	        // add a separate comparison here before the else branch.
	        if (languageType == SelreVik.HelpClass.LanguageType.VB)
	        {
		        // Visual Basic variant. Binary column types such as BLOB, CLOB, RAW, image,
		        // varbinary and longblob map to byte(), the VB array syntax. Single-precision
		        // types such as SQL Server real, Access Single, MySQL float, Sybase real and
		        // floatn, SQLite real, DB2 REAL, and OLEDB Single and REAL map to the framework
		        // name Single.
		        dbTypeToCodeDataType = ((string)("<?xml version=\"1.0\" encoding=\"utf-8\" ?>\r\n<DbTypeToCSharpType>\r\n  <!-- 这里只需写Oracle数据库列的基类型即可，代码生成以基类型为准,没提供的默认string类型 -->\r\n  <" +
					"ORACLE>\r\n    <!-- 代表字段为数值型，没有小数数位的数值类型，等价于 NUMBER_0 -->\r\n    <NUMBER" +
					">Int32</NUMBER>\r\n    <!-- 代表字段为数值型，小数数位为 0 的数值类型，依次类推 -->\r\n    <NUM" +
					"BER_0>Int32</NUMBER_0>\r\n    <!-- 代表字段为数值型，小数数位为 1 的数值类型，依次类推 -->\r\n" +
					"    <NUMBER_1>decimal</NUMBER_1>\r\n    <!-- 代表字段为数值型，小数数位为 2 的数值类型，" +
					"依次类推 -->\r\n    <NUMBER_2>decimal</NUMBER_2>\r\n    <!-- 代表字段为数值型，小数数位为 3" +
					" 的数值类型，依次类推 -->\r\n    <NUMBER_3>decimal</NUMBER_3>\r\n    <!-- 代表字段为数值型，小数数" +
					"位为 4 的数值类型，依次类推 -->\r\n    <NUMBER_4>decimal</NUMBER_4>\r\n    <!-- 代表字段为数值型，小" +
					"数数位为 5 的数值类型，依次类推 -->\r\n    <NUMBER_5>decimal</NUMBER_5>\r\n    <!-- 代表字段为数值型" +
					"，小数数位为 6 的数值类型，依次类推 -->\r\n    <NUMBER_6>decimal</NUMBER_6>\r\n    <!-- 代表字段为数值型" +
					"，小数数位为 7 的数值类型，依次类推 -->\r\n    <NUMBER_7>decimal</NUMBER_7>\r\n    <!-- 代表字段为数值型" +
					"，小数数位为 8 的数值类型，依次类推 -->\r\n    <NUMBER_8>decimal</NUMBER_8>\r\n    <!-- 代表字段为数值型" +
					"，小数数位为 9 的数值类型，依次类推 -->\r\n    <NUMBER_9>decimal</NUMBER_9>\r\n    <!-- 代表字段为数值型" +
					"，小数数位为 10 的数值类型，依次类推... -->\r\n    <NUMBER_10>decimal</NUMBER_10>\r\n    <!-- 代表字段为数值型" +
					"，小数数位为 11 的数值类型，依次类推... -->\r\n    <NUMBER_11>decimal</NUMBER_11>\r\n    <!-- 代表字段为数值型" +
					"，小数数位为 12 的数值类型，依次类推... -->\r\n    <NUMBER_12>decimal</NUMBER_12>\r\n    <!-- 代表字段为数值型" +
					"，小数数位为 13 的数值类型，依次类推... -->\r\n    <NUMBER_13>decimal</NUMBER_13>\r\n    <!-- 代表字段为数值型" +
					"，小数数位为 14 的数值类型，依次类推... -->\r\n    <NUMBER_14>decimal</NUMBER_14>\r\n    <!-- 代表字段为数值型" +
					"，小数数位为 15 的数值类型，依次类推... -->\r\n    <NUMBER_15>decimal</NUMBER_15>\r\n    <VARCHAR>s" +
					"tring</VARCHAR>\r\n    <VARCHAR2>string</VARCHAR2>\r\n    <NVARCHAR>string</NVARCHAR>\r\n " +
					"   <NVARCHAR2>string</NVARCHAR2>\r\n    <CHAR>string</CHAR>\r\n    <NCHAR>string</NCHAR>\r\n  " +
					"  <DATE>DateTime</DATE>\r\n    <TIMESTAMP>DateTime</TIMESTAMP>\r\n    <FLOAT>double<" +
					"/FLOAT>\r\n    <BOOLEAN>Boolean</BOOLEAN>\r\n    <LONG>string</LONG>\r\n    <!-- C#对应byte[" +
					"],VB对应byte(),下同 -->\r\n    <BLOB>byte()</BLOB>\r\n    <!-- C#对应byte[],VB对应byte(),下同 " +
					"-->\r\n    <CLOB>byte()</CLOB>\r\n    <!-- C#对应byte[],VB对应byte(),下同 -->\r\n    <NCLOB>b" +
					"yte()</NCLOB>\r\n    <!-- C#对应byte[],VB对应byte(),下同 -->\r\n    <RAW>byte()</RAW>\r\n    <!" +
					"-- C#对应byte[],VB对应byte(),下同 -->\r\n    <LONG_x0020_RAW>byte()</LONG_x0020_RAW>\r\n    <!-- LO" +
					"NG_x0020_RAW=LONG RAW -->\r\n    <INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND" +
					"_x0028_6_x0029_>TimeSpan</INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x00" +
					"28_6_x0029_>\r\n    <INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>TimeSpan</I" +
					"NTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>\r\n    <!-- LONG_x0020_RAW=LONG RAW" +
					" -->\r\n    <!-- “_x0020_” 标志空格 -->\r\n    <!-- “_x0028_” 标志左括号(-->\r\n    <!-- “_x" +
					"0029_” 标志右括号)-->\r\n    <!-- “_x0022_” 标志双引号\"-->\r\n    <!-- “_x005B_” 标志右中括号" +
					"[-->\r\n    <!-- “_x005D_” 标志右中括号]-->\r\n    <!-- “_x002C_” 标志逗号,-->\r\n    <!--" +
					" 其他类型映射添加至此... -->\r\n  </ORACLE>\r\n  <!-- 这里只需写SQLSERVER数据库列的基类型即可" +
					"，代码生成以基类型为准 -->\r\n  <SQLSERVER>\r\n    <!--定长二进制数据-->\r\n    <binary>byte()<" +
					"/binary>\r\n    <!--变长二进制数据-->\r\n    <varbinary>byte()</varbinary>\r\n    <!--变长二进制数" +
					"据2^31 - 1-->\r\n    <image>byte()</image>\r\n    <!--定长字符串类型-->\r\n    <char>string<" +
					"/char>\r\n    <!--变长字符串类型-->\r\n    <varchar>string</varchar>\r\n    <!--文本类型数据" +
					"-->\r\n    <text>string</text>\r\n    <!--定长字符型-->\r\n    <nchar>string</nchar>\r\n " +
					"   <!--变长字符型-->\r\n    <nvarchar>string</nvarchar>\r\n    <!--文本类型数据-->\r\n    <ntex" +
					"t>string</ntext>\r\n    <!--日期时间类型，精确到0.001s-->\r\n    <datetime>DateTime</datetime" +
					">\r\n    <date>DateTime</date>\r\n    <!--日期时间类型，精确到分-->\r\n    <smalldatetime>DateTim" +
					"e</smalldatetime>\r\n    <!--整数型数据,-2^63-2^63-1-->\r\n    <bigint>long</bigint>\r\n    <!" +
					"--整数型数据,-2^31-2^31-1-->\r\n    <int>Int32</int>\r\n    <!--整数型数据,-2^15-2^15-1-->\r\n    <sm" +
					"allint>short</smallint>\r\n    <!--整数型数据,0-255-->\r\n    <tinyint>byte</tinyint>\r\n    <!-" +
					"-精确小数型数据-10^38-10^38-1-->\r\n    <decimal>decimal</decimal>\r\n    <!-- 代表字段为整数型，没" +
					"有小数数位的数值类型，等价于 numeric_0 -->\r\n    <numeric>Int32</numeric>\r\n    <!-- 精确小数数据类型，小数" +
					"数位为 0 的数值类型，依次类推 -->\r\n    <numeric_0>Int32</numeric_0>\r\n    <!-- 代表字段为数值型，小数数" +
					"位为 1 的数值类型，依次类推 -->\r\n    <numeric_1>decimal</numeric_1>\r\n    <!-- 代表字段为数值型，小数" +
					"数位为 2 的数值类型，依次类推 -->\r\n    <numeric_2>decimal</numeric_2>\r\n    <!-- 代表字段为数值型，小数" +
					"数位为 3 的数值类型，依次类推 -->\r\n    <numeric_3>decimal</numeric_3>\r\n    <!-- 代表字段为数值型，小数" +
					"数位为 4 的数值类型，依次类推 -->\r\n    <numeric_4>decimal</numeric_4>\r\n    <!-- 代表字段为数值型，小数" +
					"数位为 5 的数值类型，依次类推 -->\r\n    <numeric_5>decimal</numeric_5>\r\n    <!-- 代表字段为数值型，小数" +
					"数位为 6 的数值类型，依次类推 -->\r\n    <numeric_6>decimal</numeric_6>\r\n    <!-- 代表字段为数值型，小数" +
					"数位为 7 的数值类型，依次类推 -->\r\n    <numeric_7>decimal</numeric_7>\r\n    <!-- 代表字段为数值型，小数" +
					"数位为 8 的数值类型，依次类推 -->\r\n    <numeric_8>decimal</numeric_8>\r\n    <!-- 代表字段为数值型，小数" +
					"数位为 9 的数值类型，依次类推 -->\r\n    <numeric_9>decimal</numeric_9>\r\n    <!-- 代表字段为数值型，小数" +
					"数位为 10 的数值类型，依次类推... -->\r\n    <numeric_10>decimal</numeric_10>\r\n    <numeric_11>deci" +
					"mal</numeric_11>\r\n    <!-- 代表字段为数值型，小数数位为 12 的数值类型，依次类推... -->\r\n    <numeri" +
					"c_12>decimal</numeric_12>\r\n    <!-- 代表字段为数值型，小数数位为 13 的数值类型，依次类推... -->\r\n  " +
					"  <numeric_13>decimal</numeric_13>\r\n    <!-- 代表字段为数值型，小数数位为 14 的数值类型，依次类推..." +
					" -->\r\n    <numeric_14>decimal</numeric_14>\r\n    <!-- 代表字段为数值型，小数数位为 15 的数值类型，依" +
					"次类推... -->\r\n    <numeric_15>decimal</numeric_15>\r\n    <!--近似数值型数据，-1.79E+308-1.7" +
					"9E+308-->\r\n    <float>double</float>\r\n    <!--近似数值型数据，-3.40E+38-3.40E+38-->\r\n    <r" +
					"eal>Single</real>\r\n    <!--货币型数据，-922 337 203 685 477.580 8-922 337 203 685 477.58" +
					"0 7-->\r\n    <money>decimal</money>\r\n    <!--货币型数据，-214 748.364 8-214 748.364 7-->" +
					"\r\n    <smallmoney>decimal</smallmoney>\r\n    <!--位类型数据，0、1、或NULL-->\r\n    <bit>byte</" +
					"bit>\r\n    <!--GUID-->\r\n    <uniqueidentifier>Guid</uniqueidentifier>\r\n    <!-- 其他类" +
					"型映射添加至此... -->\r\n  </SQLSERVER>\r\n  <!-- 这里填写ACCESS数据库列内部提供的基本数据类型 -->\r" +
					"\n  <ACCESS>\r\n    <!-- 数字整型 -->\r\n    <Short>Int32</Short>\r\n    <!-- 数字长整型/自动编号-->" +
					"\r\n    <Long>long</Long>\r\n    <!-- 数字单精度型 -->\r\n    <Single>Single</Single>\r\n    <!-" +
					"- 数字双精度型 -->\r\n    <Double>double</Double>\r\n    <!-- 数字货币 -->\r\n    <Currency>decim" +
					"al</Currency>\r\n    <!-- 日期/时间 -->\r\n    <DateTime>DateTime</DateTime>\r\n    <!-- 是/否 -" +
					"->\r\n    <Bit>Boolean</Bit>\r\n    <!-- 数字字节 -->\r\n    <Byte>decimal</Byte>\r\n    <!--" +
					" 数字同步复制 ID -->\r\n    <GUID>Guid</GUID>\r\n    <!-- BigBinary ? 暂未使用 -->\r\n    <BigBin" +
					"ary>byte()</BigBinary>\r\n    <!-- OLE 对象 -->\r\n    <LongBinary>byte()</LongBinary>\r\n   " +
					" <!-- 二进制[1,510]  -->\r\n    <VarBinary>byte()</VarBinary>\r\n    <!-- 备注、超链接 -->\r\n    " +
					"<LongText>string</LongText>\r\n    <!-- 文本、查阅向导等[1,255] -->\r\n    <VarChar>string</VarCha" +
					"r>\r\n    <!-- 数字小数 -->\r\n    <Decimal>decimal</Decimal>\r\n  </ACCESS>\r\n  <!-- 这里只需" +
					"写MySQL数据库列的基类型即可，代码生成以基类型为准 -->\r\n  <MYSQL>\r\n    <!-- 较大整数 有符号值：-9223372" +
					"036854775808 到9223373036854775807 无符号值：0到18446744073709551615 -->\r\n    <bigint>long</" +
					"bigint>\r\n    <!-- 从5.0.3版开始，bit变成了一个可以存储多达64位二进制数值的新数据类型 -->\r\n    <bit>byt" +
					"e()</bit>\r\n    <!-- 小BLOB -->\r\n    <blob>byte()</blob>\r\n    <!-- 定长字符串 -->\r\n    <char" +
					">string</char>\r\n    <!-- “YYYY-MM-DD”格式表示的日期值 -->\r\n    <date>DateTime</date>\r\n    <!-" +
					"- “YYYY-MM-DD hh:mm:ss”格式 -->\r\n    <datetime>DateTime</datetime>\r\n    <!-- 一个串的浮点数 D" +
					"ECIMAL (M, D)可变；其值的范围依赖于M 和D -->\r\n    <decimal>decimal</decimal>\r\n    <!-- 双精度" +
					"浮点数 最小非零值：±2.2250738585072014E - 308 -->\r\n    <double>double</double>\r\n    <!-- 枚举；列" +
					"可赋予某个枚举成员 -->\r\n    <enum>string</enum>\r\n    <!-- 单精度浮点数 最小非零值：±1.175494351E - " +
					"38 -->\r\n    <float>Single</float>\r\n    <!-- 标准整数 有符号值：-2147683648 到2147683647 无符号值：0到" +
					"4294967295 -->\r\n    <int>Int32</int>\r\n    <!-- 大BLOB -->\r\n    <longblob>byte()</longblob>" +
					"\r\n    <!-- 大文本串 -->\r\n    <longtext>string</longtext>\r\n    <!-- 中等的BLOB -->\r\n    <medium" +
					"blob>byte()</mediumblob>\r\n    <!-- 中等大小整数 有符号值：-8388608 到8388607 无符号值：0到16777215 --" +
					">\r\n    <mediumint>Int32</mediumint>\r\n    <!-- 中等文本串 -->\r\n    <mediumtext>string</me" +
					"diumtext>\r\n    <!-- 集合；列可赋予多个集合成员 -->\r\n    <set>string</set>\r\n    <!-- 较小整数 有符" +
					"号值：-32768 到32767 无符号值：0到65535 -->\r\n    <smallint>short</smallint>\r\n    <!-- 小文本串 -->" +
					"\r\n    <text>string</text>\r\n    <!-- “hh:mm:ss”格式表示的时间值 -->\r\n    <time>TimeSpan" +
					"</time>\r\n    <!-- “YYYYMMDDhhmmss”格式表示的时间戳值 -->\r\n    <timestamp>DateTime</timesta" +
					"mp>\r\n    <!-- 非常小的BLOB（二进制大对象） -->\r\n    <tinyblob>byte()</tinyblob>\r\n    <!-" +
					"- 非常小的整数 有符号值：-128 到127 无符号值：0到255 -->\r\n    <tinyint>byte</tinyint>\r\n    <!-" +
					"- 非常小的文本串 -->\r\n    <tinytext>string</tinytext>\r\n    <!-- 可变长字符串 -->\r\n    <v" +
					"archar>string</varchar>\r\n    <!-- “YYYY”格式的年份值 -->\r\n    <year>Int32</year>\r\n    <" +
					"!-- 其他类型映射添加至此... -->\r\n  </MYSQL>\r\n  <!-- 这里填写Sybase数据库列的类型，代码生成以这里" +
					"配置类型为准 -->\r\n  <SYBASE>\r\n    <varchar>string</varchar>\r\n    <!-- 可变长度的长度的二进制字符串" +
					"。每行长度可变，最大长度为255字节。数据长度缺省为1-->\r\n    <varbinary>string</varbinary>\r\n    <univarch" +
					"ar>string</univarchar>\r\n    <unichar>string</unichar>\r\n    <!-- 保存整型数据，范围为0到25" +
					"5。最大长度为1字节。-->\r\n    <tinyint>byte</tinyint>\r\n    <!-- 用于改变管理的二进制值。字节数为16-->\r" +
					"\n    <timestamp>byte()</timestamp>\r\n    <time>TimeSpan</time>\r\n    <!-- 保存大于2" +
					"55字节的栏或大于2KB页长度的文本数据。最大长度为2G。-->\r\n    <text>string</text>\r\n    <!-- 保存" +
					"货币值数据类型，范围为-214748.3647到+214748.3647 最大长度为4字节。-->\r\n    <smallmoney>decimal</sm" +
					"allmoney>\r\n    <!-- 保存整型数据，范围为-32767到+32767 -->\r\n    <smallint>short</smallint>" +
					"\r\n    <!-- 保存定长的日期时间数据，范围为1990年1月1日到公元2079年6月6日，精度为分钟间隔。每行固定为4字节长" +
					"度。-->\r\n    <smalldatetime>DateTime</smalldatetime>\r\n    <!-- 保存浮点数据类型，范围为-1.1" +
					"8E-38到+1.18E-38。最大长度为4字节。-->\r\n    <real>Single</real>\r\n    <nvarchar>string</nvarc" +
					"har>\r\n    <!-- 保存精确数值数据类型，范围为-10E-38到+10E-38 最大长度为2~17字节。-->\r\n    <numeri" +
					"c>decimal</numeric>\r\n    <nchar>string</nchar>\r\n    <!-- 保存货币值数据类型，范围为-9223372" +
					"03685477.5808到+922337203685477.5808 最大长度为8字节。-->\r\n    <money>decimal</money>\r\n   " +
					" <!-- 保存整型数据，范围为-2147483647到+2147483647。-->\r\n    <int>Int32</int>\r\n    <!-- 保存大于" +
					"255字节的栏或大于2KB页长度的二进制数据。最大长度为2G。-->\r\n    <image>byte()</image>\r\n    <!-- 保存浮点数" +
					"据类型，范围为-2.23E-308到+2.23E-308。-->\r\n    <float>Single</float>\r\n    <!-- 保存精确数值数据类型，范围为-1" +
					"0E-38到+10E-38 最大长度为2~17字节。-->\r\n    <decimal>decimal</decimal>\r\n    <!-- 保存定长的日期时间数据" +
					"，范围为1753年1月1日到公元9999年12月21日，精度为3微秒间隔。每行固定为8字节长度。-->\r\n    <datetime>DateTi" +
					"me</datetime>\r\n    <date>DateTime</date>\r\n    <char>string</char>\r\n    <bit>byte</bit>" +
					"\r\n    <!-- 固定长度的二进制字符串。每行定长（不足部分补为空格）；最大长度为255字节，缺省值为每行1字节。-->\r" +
					"\n    <binary>string</binary>\r\n    <timen>TimeSpan</timen>\r\n    <sysname>string</sysn" +
					"ame>\r\n    <numericn>decimal</numericn>\r\n    <moneyn>decimal</moneyn>\r\n    <intn>Int32</i" +
					"ntn>\r\n    <floatn>Single</floatn>\r\n    <decimaln>decimal</decimaln>\r\n    <datetimn>DateT" +
					"ime</datetimn>\r\n    <daten>DateTime</daten>\r\n    <extended_x0020_type>string</extended_x0020" +
					"_type>\r\n    <!-- “_x0020_” 标志空格 | extended type -->\r\n    <!-- “_x0028_” 标志左括号" +
					"-->\r\n    <!-- “_x0029_” 标志右括号-->\r\n    <!-- 其他类型映射添加至此... -->\r\n  </SYBASE>\r\n " +
					" <!-- 这里填写SQLite数据库列的类型，代码生成以这里配置类型为准 提示：一般数据库采用的固定的静态数据类型，而SQL" +
					"ite采用的是动态数据类型，会根据存入值自动判断；但仍建议使用指定数据类型。 -->\r\n  <SQLITE>\r\n    <integer>Int32</integer>\r\n" +
					"    <bigint>long</bigint>\r\n    <binary>byte()</binary>\r\n    <bit>byte</bit>\r\n    " +
					"<blob>byte()</blob>\r\n    <char>string</char>\r\n    <datetime>DateTime</datetime>\r\n   " +
					" <decimal>decimal</decimal>\r\n    <float>double</float>\r\n    <image>byte()</image>\r\n   " +
					" <int>Int32</int>\r\n    <money>decimal</money>\r\n    <nchar>string</nchar>\r\n    <ntext>s" +
					"tring</ntext>\r\n    <null>string</null>\r\n    <numeric>decimal</numeric>\r\n    <nvarchar>s" +
					"tring</nvarchar>\r\n    <real>Single</real>\r\n    <smalldatetime>DateTime</smalldatetime>\r" +
					"\n    <smallint>short</smallint>\r\n    <smallmoney>decimal</smallmoney>\r\n    <text>string</" +
					"text>\r\n    <timestamp>DateTime</timestamp>\r\n    <tinyint>byte</tinyint>\r\n    <varchar" +
					">string</varchar>\r\n    <!-- “_x0020_” 标志空格 -->\r\n    <!-- “_x0028_” 标志左括号 -->\r\n    " +
					"<!-- “_x0029_” 标志右括号 -->\r\n    <!-- 其他类型映射添加至此... -->\r\n  </SQLITE>\r\n  <!-- 这" +
					"里填写IBM DB2数据库列内部提供的基本数据类型,没提供的默认string类型 -->\r\n  <DB2>\r\n    <BIGINT>long</" +
					"BIGINT>\r\n    <BLOB>byte()</BLOB>\r\n    <BOOLEAN>Boolean</BOOLEAN>\r\n    <CHARACTER>string" +
					"</CHARACTER>\r\n    <CLOB>byte()</CLOB>\r\n    <DATE>DateTime</DATE>\r\n    <DBCLOB>byte()</" +
					"DBCLOB>\r\n    <DECIMAL>decimal</DECIMAL>\r\n    <DOUBLE>double</DOUBLE>\r\n    <GRAPHIC>strin" +
					"g</GRAPHIC>\r\n    <INTEGER>Int32</INTEGER>\r\n    <LONG_x0020_VARCHAR>string</LONG_x0020_VARC" +
					"HAR>\r\n    <LONG_x0020_VARGRAPHIC>string</LONG_x0020_VARGRAPHIC>\r\n    <REAL>Single</REAL" +
					">\r\n    <SMALLINT>short</SMALLINT>\r\n    <TIME>TimeSpan</TIME>\r\n    <TIMESTAMP>DateTime<" +
					"/TIMESTAMP>\r\n    <VARBINARY>byte()</VARBINARY>\r\n    <VARCHAR>string</VARCHAR>\r\n    <VA" +
					"RGRAPHIC>string</VARGRAPHIC>\r\n    <XML>string</XML>\r\n    <!-- 其它类型 -->\r\n    <BINARY>b" +
					"yte()</BINARY>\r\n    <DECFLOAT>decimal</DECFLOAT>\r\n    <!-- 未对应默认string类型 -->\r\n    <D" +
					"B2SECURITYLABEL></DB2SECURITYLABEL>\r\n    <REFERENCE></REFERENCE>\r\n    <!-- “_x0020_” 标志" +
					"空格 -->\r\n    <!-- “_x0028_” 标志左括号-->\r\n    <!-- “_x0029_” 标志右括号-->\r\n    <!-- 其" +
					"他类型映射添加至此... -->\r\n  </DB2>\r\n  <!-- OleDb 提供的数据类型 -->\r\n  <OLEDB>\r\n    <!--" +
					" 数字整型 -->\r\n    <Short>Int32</Short>\r\n    <!-- 数字长整型/自动编号-->\r\n    <Long>long</Lon" +
					"g>\r\n    <!-- 数字单精度型 -->\r\n    <Single>Single</Single>\r\n    <!-- 数字双精度型 -->\r\n    <" +
					"Double>double</Double>\r\n    <!-- 数字货币 -->\r\n    <Currency>decimal</Currency>\r\n    <!--" +
					" 日期/时间 -->\r\n    <DateTime>DateTime</DateTime>\r\n    <!-- 是/否 -->\r\n    <Bit>Boolean</Bit" +
					">\r\n    <!-- 数字字节 -->\r\n    <Byte>decimal</Byte>\r\n    <!-- 数字同步复制 ID -->\r\n    <GUI" +
					"D>Guid</GUID>\r\n    <!-- BigBinary ? 暂未使用 -->\r\n    <BigBinary>byte()</BigBinary>\r\n    " +
					"<!-- OLE 对象 -->\r\n    <LongBinary>byte()</LongBinary>\r\n    <!-- 二进制[1,510]  -->\r\n    <" +
					"VarBinary>byte()</VarBinary>\r\n    <!-- 备注、超链接 -->\r\n    <LongText>string</LongText" +
					">\r\n    <!-- 文本、查阅向导等[1,255] -->\r\n    <VarChar>string</VarChar>\r\n    <!-- 数字小数" +
					" -->\r\n    <Decimal_0>decimal</Decimal_0>\r\n    <Decimal_1>decimal</Decimal_1>\r\n    <D" +
					"ecimal_2>decimal</Decimal_2>\r\n    <Decimal_3>decimal</Decimal_3>\r\n    <Decimal_4>deci" +
					"mal</Decimal_4>\r\n    <Decimal_5>decimal</Decimal_5>\r\n    <Decimal_6>decimal</Decimal_" +
					"6>\r\n    <Decimal_7>decimal</Decimal_7>\r\n    <Decimal_8>decimal</Decimal_8>\r\n    <Decim" +
					"al_9>decimal</Decimal_9>\r\n    <Decimal_10>decimal</Decimal_10>\r\n    <NUMBER>Int32</NUMBE" +
					"R>\r\n    <!-- 代表字段为数值型，小数数位为 0 的数值类型，依次类推 -->\r\n    <NUMBER_0>Int32</NUMBER_0>\r\n    <!" +
					"-- 代表字段为数值型，小数数位为 1 的数值类型，依次类推 -->\r\n    <NUMBER_1>decimal</NUMBER_1>\r\n    <!-- 代表字段为数" +
					"值型，小数数位为 2 的数值类型，依次类推 -->\r\n    <NUMBER_2>decimal</NUMBER_2>\r\n    <!-- 代表字段为数值型，小数数位为 3" +
					" 的数值类型，依次类推 -->\r\n    <NUMBER_3>decimal</NUMBER_3>\r\n    <!-- 代表字段为数值型，小数数位为 4 的数值类型，依" +
					"次类推 -->\r\n    <NUMBER_4>decimal</NUMBER_4>\r\n    <!-- 代表字段为数值型，小数数位为 5 的数值类型，依次类推 -->" +
					"\r\n    <NUMBER_5>decimal</NUMBER_5>\r\n    <!-- 代表字段为数值型，小数数位为 6 的数值类型，依次类推 -->\r\n    <NUMBER" +
					"_6>decimal</NUMBER_6>\r\n    <!-- 代表字段为数值型，小数数位为 7 的数值类型，依次类推 -->\r\n    <NUMBER_7>decimal</N" +
					"UMBER_7>\r\n    <!-- 代表字段为数值型，小数数位为 8 的数值类型，依次类推 -->\r\n    <NUMBER_8>decimal</NUMBER_8>\r\n    <!" +
					"-- 代表字段为数值型，小数数位为 9 的数值类型，依次类推 -->\r\n    <NUMBER_9>decimal</NUMBER_9>\r\n    <!-- 代表字段为数值型，小数数" +
					"位为 10 的数值类型，依次类推... -->\r\n    <NUMBER_10>decimal</NUMBER_10>\r\n    <!-- 代表字段为数值型，小数数位为 11 " +
					"的数值类型，依次类推... -->\r\n    <NUMBER_11>decimal</NUMBER_11>\r\n    <!-- 代表字段为数值型，小数数位为 12 的数值类型，依次" +
					"类推... -->\r\n    <NUMBER_12>decimal</NUMBER_12>\r\n    <!-- 代表字段为数值型，小数数位为 13 的数值类型，依次类推... -->" +
					"\r\n    <NUMBER_13>decimal</NUMBER_13>\r\n    <!-- 代表字段为数值型，小数数位为 14 的数值类型，依次类推... -->\r\n    <NUMBE" +
					"R_14>decimal</NUMBER_14>\r\n    <!-- 代表字段为数值型，小数数位为 15 的数值类型，依次类推... -->\r\n    <NUMBER_15>decimal" +
					"</NUMBER_15>\r\n    <!-- 代表字段为整数型，没有小数数位的数值类型，等价于 numeric_0 -->\r\n    <numeric>Int32</numeric>\r\n    <!-" +
					"- 精确小数数据类型，小数数位为 0 的数值类型，依次类推 -->\r\n    <numeric_0>Int32</numeric_0>\r\n    <!-- 代表字段为数值型，小数数" +
					"位为 1 的数值类型，依次类推 -->\r\n    <numeric_1>decimal</numeric_1>\r\n    <!-- 代表字段为数值型，小数数位为 2 的数值" +
					"类型，依次类推 -->\r\n    <numeric_2>decimal</numeric_2>\r\n    <!-- 代表字段为数值型，小数数位为 3 的数值类型，依次类推 -->\r\n" +
					"    <numeric_3>decimal</numeric_3>\r\n    <!-- 代表字段为数值型，小数数位为 4 的数值类型，依次类推 -->\r\n    <numeric_4" +
					">decimal</numeric_4>\r\n    <!-- 代表字段为数值型，小数数位为 5 的数值类型，依次类推 -->\r\n    <numeric_5>decimal</numeric_5" +
					">\r\n    <!-- 代表字段为数值型，小数数位为 6 的数值类型，依次类推 -->\r\n    <numeric_6>decimal</numeric_6>\r\n    <!-- 代" +
					"表字段为数值型，小数数位为 7 的数值类型，依次类推 -->\r\n    <numeric_7>decimal</numeric_7>\r\n    <!-- 代表字段为数值型，小" +
					"数数位为 8 的数值类型，依次类推 -->\r\n    <numeric_8>decimal</numeric_8>\r\n    <!-- 代表字段为数值型，小数数位为 9" +
					" 的数值类型，依次类推 -->\r\n    <numeric_9>decimal</numeric_9>\r\n    <!-- 代表字段为数值型，小数数位为 10 的数值" +
					"类型，依次类推... -->\r\n    <numeric_10>decimal</numeric_10>\r\n    <!-- 代表字段为数值型，小数数位为 11 的数值类型" +
					"，依次类推... -->\r\n    <numeric_11>decimal</numeric_11>\r\n    <!-- 代表字段为数值型，小数数位为 12 的数值类型，依次类推..." +
					" -->\r\n    <numeric_12>decimal</numeric_12>\r\n    <!-- 代表字段为数值型，小数数位为 13 的数值类型，依次类推... -->\r" +
					"\n    <numeric_13>decimal</numeric_13>\r\n    <!-- 代表字段为数值型，小数数位为 14 的数值类型，依次类推... -->\r\n    <nume" +
					"ric_14>decimal</numeric_14>\r\n    <!-- 代表字段为数值型，小数数位为 15 的数值类型，依次类推... -->\r\n    <numeric_15>decimal" +
					"</numeric_15>\r\n    <VARCHAR2>string</VARCHAR2>\r\n    <NVARCHAR2>string</NVARCHAR2>\r\n    <B" +
					"OOLEAN>Boolean</BOOLEAN>\r\n    <CLOB>byte()</CLOB>\r\n    <LONG>byte()</LONG>\r\n    <NCLOB>by" +
					"te()</NCLOB>\r\n    <RAW>byte()</RAW>\r\n    <LONG_x0020_RAW>byte()</LONG_x0020_RAW>\r\n    <INT" +
					"ERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>TimeSpan</INTERVAL_" +
					"x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>\r\n    <INTERVAL_x0020_YE" +
					"AR_x0028_2_x0029__x0020_TO_x0020_MONTH>TimeSpan</INTERVAL_x0020_YEAR_x0028_2_x0029__x00" +
					"20_TO_x0020_MONTH>\r\n    <image>byte()</image>\r\n    <text>string</text>\r\n    <ntext>str" +
					"ing</ntext>\r\n    <datetime>DateTime</datetime>\r\n    <smalldatetime>DateTime</smalldatetim" +
					"e>\r\n    <int>Int32</int>\r\n    <tinyint>byte</tinyint>\r\n    <money>decimal</money>\r\n  " +
					"  <smallmoney>decimal</smallmoney>\r\n    <bit>byte</bit>\r\n    <enum>string</enum>\r\n    <" +
					"longblob>byte()</longblob>\r\n    <longtext>string</longtext>\r\n    <mediumblob>byte()</me" +
					"diumblob>\r\n    <mediumint>Int32</mediumint>\r\n    <mediumtext>string</mediumtext>\r\n    <" +
					"set>string</set>\r\n    <tinyblob>byte()</tinyblob>\r\n    <tinytext>string</tinytext>\r\n    <y" +
					"ear>Int32</year>\r\n    <univarchar>string</univarchar>\r\n    <unichar>string</unichar>\r\n" +
					"    <numeric>decimal</numeric>\r\n    <null>string</null>\r\n    <CHARACTER>string</CHARACTER" +
					">\r\n    <DBCLOB>byte()</DBCLOB>\r\n    <GRAPHIC>string</GRAPHIC>\r\n    <LONG_x0020_VARCHAR>str" +
					"ing</LONG_x0020_VARCHAR>\r\n    <LONG_x0020_VARGRAPHIC>string</LONG_x0020_VARGRAPHIC>\r\n    <V" +
					"ARGRAPHIC>string</VARGRAPHIC>\r\n    <XML>string</XML>\r\n    <DECFLOAT>decimal</DECFLOAT>\r" +
					"\n    <BINARY>byte()</BINARY>\r\n    <VARBINARY>byte()</VARBINARY>\r\n    <NVARCHAR>string</NVAR" +
					"CHAR>\r\n    <nvarchar>string</nvarchar>\r\n    <TIMESTAMP>DateTime</TIMESTAMP>\r\n    <DATE>Da" +
					"teTime</DATE>\r\n    <date>DateTime</date>\r\n    <TIME>TimeSpan</TIME>\r\n    <time>TimeSpan" +
					"</time>\r\n    <VARCHAR>string</VARCHAR>\r\n    <varchar>string</varchar>\r\n    <CHAR>string</C" +
					"HAR>\r\n    <char>string</char>\r\n    <NCHAR>string</NCHAR>\r\n    <nchar>string</nchar>\r\n   " +
					" <FLOAT>double</FLOAT>\r\n    <float>double</float>\r\n    <BIGINT>long</BIGINT>\r\n    <bigin" +
					"t>long</bigint>\r\n    <SMALLINT>short</SMALLINT>\r\n    <smallint>short</smallint>\r\n    <D" +
					"ECIMAL>decimal</DECIMAL>\r\n    <decimal>decimal</decimal>\r\n    <REAL>Single</REAL>\r\n    <r" +
					"eal>Single</real>\r\n    <BLOB>byte()</BLOB>\r\n    <blob>byte()</blob>\r\n    <DOUBLE>doubl" +
					"e</DOUBLE>\r\n    <double>double</double>\r\n    <INTEGER>Int32</INTEGER>\r\n    <integer>Int" +
					"32</integer>\r\n    <!-- \r\n    <binary>string</binary>\r\n    <binary>byte()</binary>\r\n    " +
					"<varbinary>string</varbinary>\r\n    <varbinary>byte()</varbinary>\r\n    <timestamp>DateTi" +
					"me</timestamp>\r\n    <timestamp>byte()</timestamp>\r\n    -->\r\n    <!-- OleDb 对应的 .NET " +
					"Framework 数据提供程序支持的基本数据类型的 其他数据类型映射添加至此 -->\r\n    <!-- 没有配置的数据类型映射请参见：代码生成输出目录->相关配置文件夹下->没有配置的数" +
					"据类型映射信息.txt -->\r\n    <Provider_Types></Provider_Types>\r\n  </OLEDB>\r\n  <!-- 这里填" +
					"写PostgreSQL数据库列内部提供的基本数据类型,没提供的默认string类型 -->\r\n  <POSTGRESQL>\r\n    <!-- \"char" +
					"\" -->\r\n    <_x0022_char_x0022_>string</_x0022_char_x0022_>\r\n    <abstime></abstim" +
					"e>\r\n    <aclitem></aclitem>\r\n    <bigint>long</bigint>\r\n    <!-- bit varying -->\r\n  " +
					"  <bit_x0020_varying></bit_x0020_varying>\r\n    <boolean>Boolean</boolean>\r\n    <bytea></by" +
					"tea>\r\n    <!-- character varying -->\r\n    <character_x0020_varying></character_x0020_vary" +
					"ing>\r\n    <cid></cid>\r\n    <cidr></cidr>\r\n    <circle></circle>\r\n    <date>DateTime<" +
					"/date>\r\n    <!-- double precision -->\r\n    <double_x0020_precision></double_x0020_precis" +
					"ion>\r\n    <gtsvector></gtsvector>\r\n    <inet></inet>\r\n    <integer>Int32</integer>\r\n  " +
					"  <interval></interval>\r\n    <macaddr></macaddr>\r\n    <money>decimal</money>\r\n    <oid" +
					"></oid>\r\n    <path>string</path>\r\n    <polygon></polygon>\r\n    <real>decimal</real>\r\n  " +
					"  <refcursor></refcursor>\r\n    <regclass></regclass>\r\n    <regconfig></regconfig>\r\n    <r" +
					"egdictionary></regdictionary>\r\n    <regoper></regoper>\r\n    <regoperator></regoperator>" +
					"\r\n    <regproc></regproc>\r\n    <regprocedure></regprocedure>\r\n    <regtype></regtype>\r\n " +
					"   <reltime></reltime>\r\n    <smallint>short</smallint>\r\n    <smgr></smgr>\r\n    <text>strin" +
					"g</text>\r\n    <tid></tid>\r\n    <!-- time with time zone -->\r\n    <time_x0020_with_x0020_" +
					"time_x0020_zone></time_x0020_with_x0020_time_x0020_zone>\r\n    <!-- time without time zone" +
					" -->\r\n    <time_x0020_without_x0020_time_x0020_zone></time_x0020_without_x0020_time_x0020" +
					"_zone>\r\n    <!-- timestamp with time zone -->\r\n    <timestamp_x0020_with_x0020_time_x0020" +
					"_zone></timestamp_x0020_with_x0020_time_x0020_zone>\r\n    <!-- timestamp without time zon" +
					"e -->\r\n    <timestamp_x0020_without_x0020_time_x0020_zone></timestamp_x0020_without_x0020" +
					"_time_x0020_zone>\r\n    <tinterval></tinterval>\r\n    <tsquery></tsquery>\r\n    <tsvector><" +
					"/tsvector>\r\n    <txid_snapshot></txid_snapshot>\r\n    <uuid></uuid>\r\n    <xid></xid>\r\n   " +
					" <xml>string</xml>\r\n    <!-- \"char\"[] -->\r\n    <_x0022_char_x0022__x005B__x005D_></_x00" +
					"22_char_x0022__x005B__x005D_>\r\n    <!-- abstime[] -->\r\n    <abstime_x005B__x005D_></abs" +
					"time_x005B__x005D_>\r\n    <!-- aclitem[] -->\r\n    <aclitem_x005B__x005D_></aclitem_x0" +
					"05B__x005D_>\r\n    <!-- bigint[] -->\r\n    <bigint_x005B__x005D_></bigint_x005B__x005D_>" +
					"\r\n    <!-- bit(1)[] -->\r\n    <bit_x0028_1_x0029__x005B__x005D_></bit_x0028_1_x0029__x00" +
					"5B__x005D_>\r\n    <!-- bit varying[] -->\r\n    <bit_x0020_varying_x005B__x005D_></bit_x00" +
					"20_varying_x005B__x005D_>\r\n    <!-- boolean[] -->\r\n    <boolean_x005B__x005D_></boole" +
					"an_x005B__x005D_>\r\n    <!-- bytea[] -->\r\n    <bytea_x005B__x005D_></bytea_x005B__x005D" +
					"_>\r\n    <!-- character(1)[] -->\r\n    <character_x0028_1_x0029__x005B__x005D_></character_" +
					"x0028_1_x0029__x005B__x005D_>\r\n    <!-- character varying[] -->\r\n    <character_x0020_va" +
					"rying_x005B__x005D_></character_x0020_varying_x005B__x005D_>\r\n    <!-- cid[] -->\r\n    <c" +
					"id_x005B__x005D_></cid_x005B__x005D_>\r\n    <!-- cidr[] -->\r\n    <cidr_x005B__x005D_></cid" +
					"r_x005B__x005D_>\r\n    <!-- circle[] -->\r\n    <circle_x005B__x005D_></circle_x005B__x005D" +
					"_>\r\n    <!-- date[] -->\r\n    <date_x005B__x005D_></date_x005B__x005D_>\r\n    <!-- double " +
					"precision[] -->\r\n    <double_x0020_precision_x005B__x005D_></double_x0020_precision_x005B_" +
					"_x005D_>\r\n    <!-- gtsvector[] -->\r\n    <gtsvector_x005B__x005D_></gtsvector_x005B__x005D_>" +
					"\r\n    <!-- inet[] -->\r\n    <inet_x005B__x005D_></inet_x005B__x005D_>\r\n    <!-- integer[] -->" +
					"\r\n    <integer_x005B__x005D_></integer_x005B__x005D_>\r\n    <!-- interval[] -->\r\n    <inter" +
					"val_x005B__x005D_></interval_x005B__x005D_>\r\n    <!-- macaddr[] -->\r\n    <macaddr_x005B__x005D_><" +
					"/macaddr_x005B__x005D_>\r\n    <!-- money[] -->\r\n    <money_x005B__x005D_></money_x005B__x005D" +
					"_>\r\n    <!-- numeric[] -->\r\n    <numeric_x005B__x005D_></numeric_x005B__x005D_>\r\n    <!-- o" +
					"id[] -->\r\n    <oid_x005B__x005D_></oid_x005B__x005D_>\r\n    <!-- path[] -->\r\n    <path_x005B_" +
					"_x005D_></path_x005B__x005D_>\r\n    <!-- polygon[] -->\r\n    <polygon_x005B__x005D_></polygon" +
					"_x005B__x005D_>\r\n    <!-- real[] -->\r\n    <real_x005B__x005D_></real_x005B__x005D_>\r\n   " +
					" <!-- refcursor[] -->\r\n    <refcursor_x005B__x005D_></refcursor_x005B__x005D_>\r\n    <!-- r" +
					"egclass[] -->\r\n    <regclass_x005B__x005D_></regclass_x005B__x005D_>\r\n    <!-- regconfig[" +
					"] -->\r\n    <regconfig_x005B__x005D_></regconfig_x005B__x005D_>\r\n    <!-- regdictionary[]" +
					" -->\r\n    <regdictionary_x005B__x005D_></regdictionary_x005B__x005D_>\r\n    <!-- regoper" +
					"[] -->\r\n    <regoper_x005B__x005D_></regoper_x005B__x005D_>\r\n    <!-- regoperator[] -->\r" +
					"\n    <regoperator_x005B__x005D_></regoperator_x005B__x005D_>\r\n    <!-- regproc[] -->\r\n  " +
					"  <regproc_x005B__x005D_></regproc_x005B__x005D_>\r\n    <!-- regprocedure[] -->\r\n    <regpro" +
					"cedure_x005B__x005D_></regprocedure_x005B__x005D_>\r\n    <!-- regtype[] -->\r\n    <regtype_x" +
					"005B__x005D_></regtype_x005B__x005D_>\r\n    <!-- reltime[] -->\r\n    <reltime_x005B__x005D_></rel" +
					"time_x005B__x005D_>\r\n    <!-- smallint[] -->\r\n    <smallint_x005B__x005D_></smallint_x005B__x" +
					"005D_>\r\n    <!-- text[] -->\r\n    <text_x005B__x005D_></text_x005B__x005D_>\r\n    <!-- tid[] " +
					"-->\r\n    <tid_x005B__x005D_></tid_x005B__x005D_>\r\n    <!-- time with time zone[] -->\r\n    <" +
					"time_x0020_with_x0020_time_x0020_zone_x005B__x005D_></time_x0020_with_x0020_time_x0020_zone" +
					"_x005B__x005D_>\r\n    <!-- time without time zone[] -->\r\n    <time_x0020_without_x0020_t" +
					"ime_x0020_zone_x005B__x005D_></time_x0020_without_x0020_time_x0020_zone_x005B__x005D_>\r\n    <!" +
					"-- timestamp with time zone[] -->\r\n    <timestamp_x0020_with_x0020_time_x0020_zone_x005B__x0" +
					"05D_></timestamp_x0020_with_x0020_time_x0020_zone_x005B__x005D_>\r\n    <!-- timestamp with" +
					"out time zone[] -->\r\n    <timestamp_x0020_without_x0020_time_x0020_zone_x005B__x005D_></time" +
					"stamp_x0020_without_x0020_time_x0020_zone_x005B__x005D_>\r\n    <!-- tinterval[] -->\r\n    <t" +
					"interval_x005B__x005D_></tinterval_x005B__x005D_>\r\n    <!-- tsquery[] -->\r\n    <tsquery_x00" +
					"5B__x005D_></tsquery_x005B__x005D_>\r\n    <!-- tsvector[] -->\r\n    <tsvector_x005B__x005D_></t" +
					"svector_x005B__x005D_>\r\n    <!-- txid_snapshot[] -->\r\n    <txid_snapshot_x005B__x005D_></tx" +
					"id_snapshot_x005B__x005D_>\r\n    <!-- uuid[] -->\r\n    <uuid_x005B__x005D_></uuid_x005B__x005D_>" +
					"\r\n    <!-- xid[] -->\r\n    <xid_x005B__x005D_></xid_x005B__x005D_>\r\n    <!-- xml[] -->\r\n    <x" +
					"ml_x005B__x005D_></xml_x005B__x005D_>\r\n    <!-- numeric -->\r\n    <numeric>Int32</numeric>\r\n   " +
					" <!-- numeric(10,1) -->\r\n    <numeric_x0028_10_x002C_1_x0029_>decimal</numeric_x0028_10_x0" +
					"02C_1_x0029_>\r\n    <!-- numeric(10,2) -->\r\n    <numeric_x0028_10_x002C_2_x0029_>decimal<" +
					"/numeric_x0028_10_x002C_2_x0029_>\r\n    <!-- bit(1) -->\r\n    <bit_x0028_1_x0029_></bit_x00" +
					"28_1_x0029_>\r\n    <!-- character(1) -->\r\n    <character_x0028_1_x0029_>string</character_x" +
					"0028_1_x0029_>\r\n    <!-- character(2) -->\r\n    <character_x0028_2_x0029_>string</character_x" +
					"0028_2_x0029_>\r\n    <!-- 其他类型映射添加至此... -->\r\n    <!-- “_x0020_” 标志空格 -->\r\n    <!" +
					"-- “_x0028_” 标志左括号(-->\r\n    <!-- “_x0029_” 标志右括号)-->\r\n    <!-- “_x0022_” 标志双引号\"" +
					"-->\r\n    <!-- “_x005B_” 标志右中括号[-->\r\n    <!-- “_x005D_” 标志右中括号]-->\r\n    <!-- “_x002C_”" +
					" 标志逗号,-->\r\n  </POSTGRESQL>\r\n  <!-- 这里填写 达梦(DM) 数据库提供的基本数据类型 -->\r\n  <DM>\r\n  " +
					"  <BIGINT>Int64</BIGINT>\r\n    <BINARY>byte()</BINARY>\r\n    <BIT>Boolean</BIT>\r\n    <BLO" +
					"B>byte()</BLOB>\r\n    <BOOL>Boolean</BOOL>\r\n    <BOOLEAN>Boolean</BOOLEAN>\r\n    <BYTE>byte</" +
					"BYTE>\r\n    <CHAR>String</CHAR>\r\n    <CLOB>byte()</CLOB>\r\n    <DATE>DateTime</DATE>\r\n    <DA" +
					"TETIME>DateTime</DATETIME>\r\n    <DEC>decimal</DEC>\r\n    <DECIMAL>decimal</DECIMAL>\r\n    <DO" +
					"UBLE>Double</DOUBLE>\r\n    <FLOAT>Single</FLOAT>\r\n    <IMAGE>byte()</IMAGE>\r\n    <INT>Int32</" +
					"INT>\r\n    <INTEGER>Int32</INTEGER>\r\n    <LONGVARBINARY>byte()</LONGVARBINARY>\r\n    <LONGVARCHAR>" +
					"String</LONGVARCHAR>\r\n    <MONEY>decimal</MONEY>\r\n    <NUMERIC>decimal</NUMERIC>\r\n    <REA" +
					"L>Single</REAL>\r\n    <SMALLINT>Int16</SMALLINT>\r\n    <TEXT>String</TEXT>\r\n    <TINYINT>SByte" +
					"</TINYINT>\r\n    <VARBINARY>byte()</VARBINARY>\r\n    <VARCHAR>String</VARCHAR>\r\n    <DOUBLE_" +
					"x0020_PRECISION>Double</DOUBLE_x0020_PRECISION>\r\n    <TIMESTAMP>DateTime</TIMESTAMP>\r\n    <" +
					"TIME>TimeSpan</TIME>\r\n    <INTERVAL_x0020_DAY></INTERVAL_x0020_DAY>\r\n    <INTERVAL_x0020_" +
					"DAY_x0028__x0029__x0020_TO_x0020_HOUR></INTERVAL_x0020_DAY_x0028__x0029__x0020_TO_x00" +
					"20_HOUR>\r\n    <INTERVAL_x0020_DAY_x0028__x0029__x0020_TO_x0020_MINUTE></INTERVAL_x0020_" +
					"DAY_x0028__x0029__x0020_TO_x0020_MINUTE>\r\n    <INTERVAL_x0020_DAY_x0028__x0029__x0020_T" +
					"O_x0020_SECOND></INTERVAL_x0020_DAY_x0028__x0029__x0020_TO_x0020_SECOND>\r\n    <INTERVAL_" +
					"x0020_HOUR></INTERVAL_x0020_HOUR>\r\n    <INTERVAL_x0020_HOUR_x0028__x0029__x0020_TO_x0" +
					"020_MINUTE></INTERVAL_x0020_HOUR_x0028__x0029__x0020_TO_x0020_MINUTE>\r\n    <INTERVAL_x0" +
					"020_HOUR_x0028__x0029__x0020_TO_x0020_SECOND></INTERVAL_x0020_HOUR_x0028__x0029__x0020_TO_" +
					"x0020_SECOND>\r\n    <INTERVAL_x0020_MINUTE></INTERVAL_x0020_MINUTE>\r\n    <INTERVAL_x0020_MINUTE_x" +
					"0028__x0029__x0020_TO_x0020_SECOND></INTERVAL_x0020_MINUTE_x0028__x0029__x0020_TO_x0020_SECOND>" +
					"\r\n    <INTERVAL_x0020_MONTH></INTERVAL_x0020_MONTH>\r\n    <INTERVAL_x0020_SECOND></INTERVAL_" +
					"x0020_SECOND>\r\n    <INTERVAL_x0020_YEAR></INTERVAL_x0020_YEAR>\r\n    <INTERVAL_x0020_YEAR_x0028__" +
					"x0029__x0020_TO_x0020_MONTH></INTERVAL_x0020_YEAR_x0028__x0029__x0020_TO_x0020_MONTH>\r" +
					"\n  </DM>\r\n  <!-- 这里填写 PowerDesigner 提供的数据类型,没提供的默认string类型 -->\r" +
					"\n  <PowerDesigner>\r\n    <NUMBER>Int32</NUMBER>\r\n    <VARCHAR>string</VARCHAR>\r\n    <VA" +
					"RCHAR2>string</VARCHAR2>\r\n    <!-- VARCHAR2(1) -->\r\n    <VARCHAR2_x0028_1_x0029_>string" +
					"</VARCHAR2_x0028_1_x0029_>\r\n    <!-- VARCHAR2(4) -->\r\n    <VARCHAR2_x0028_4_x0029_>strin" +
					"g</VARCHAR2_x0028_4_x0029_>\r\n    <!-- VARCHAR2(10) -->\r\n    <VARCHAR2_x0028_10_x0029_>str" +
					"ing</VARCHAR2_x0028_10_x0029_>\r\n    <!-- VARCHAR2(30) -->\r\n    <VARCHAR2_x0028_30_x0029_>st" +
					"ring</VARCHAR2_x0028_30_x0029_>\r\n    <!-- VARCHAR2(100) -->\r\n    <VARCHAR2_x0028_100_x0029_" +
					">string</VARCHAR2_x0028_100_x0029_>\r\n    <!-- VARCHAR2(1024) -->\r\n    <VARCHAR2_x0028_1024_" +
					"x0029_>string</VARCHAR2_x0028_1024_x0029_>\r\n    <CHAR>string</CHAR>\r\n    <CHAR_x0028_1_x002" +
					"9_>string</CHAR_x0028_1_x0029_>\r\n    <CHARACTER>string</CHARACTER>\r\n    <INTEGER>Int32</IN" +
					"TEGER>\r\n    <DEC>decimal</DEC>\r\n    <DECIMAL>decimal</DECIMAL>\r\n    <!-- NUMBER(1) -->\r\n  " +
					"  <NUMBER_x0028_1_x0029_>Int32</NUMBER_x0028_1_x0029_>\r\n    <!-- NUMBER(2) -->\r\n    <NUMBER" +
					"_x0028_2_x0029_>Int32</NUMBER_x0028_2_x0029_>\r\n    <!-- NUMBER(3) -->\r\n    <NUMBER_x0028_" +
					"3_x0029_>Int32</NUMBER_x0028_3_x0029_>\r\n    <!-- NUMBER(4) -->\r\n    <NUMBER_x0028_4_x0029" +
					"_>Int32</NUMBER_x0028_4_x0029_>\r\n    <!-- NUMBER(5) -->\r\n    <NUMBER_x0028_5_x0029_>In" +
					"t32</NUMBER_x0028_5_x0029_>\r\n    <!-- NUMBER(6) -->\r\n    <NUMBER_x0028_6_x0029_>Int32</NU" +
					"MBER_x0028_6_x0029_>\r\n    <!-- NUMBER(7) -->\r\n    <NUMBER_x0028_7_x0029_>Int32</NUMBER" +
					"_x0028_7_x0029_>\r\n    <!-- NUMBER(8) -->\r\n    <NUMBER_x0028_8_x0029_>Int32</NUMBER_x002" +
					"8_8_x0029_>\r\n    <!-- NUMBER(9) -->\r\n    <NUMBER_x0028_9_x0029_>Int32</NUMBER_x0028_9_x0" +
					"029_>\r\n    <!-- NUMBER(10) -->\r\n    <NUMBER_x0028_10_x0029_>Int32</NUMBER_x0028_10_x002" +
					"9_>\r\n    <!-- NUMBER(11) -->\r\n    <NUMBER_x0028_11_x0029_>Int32</NUMBER_x0028_11_x0029" +
					"_>\r\n    <!-- NUMBER(12) -->\r\n    <NUMBER_x0028_12_x0029_>Int32</NUMBER_x0028_12_x0029_>\r\n  " +
					"  <!-- NUMBER(13) -->\r\n    <NUMBER_x0028_13_x0029_>Int32</NUMBER_x0028_13_x0029_>\r\n    <!-" +
					"- NUMBER(14) -->\r\n    <NUMBER_x0028_14_x0029_>Int32</NUMBER_x0028_14_x0029_>\r\n    <!-- " +
					"NUMBER(15) -->\r\n    <NUMBER_x0028_15_x0029_>Int32</NUMBER_x0028_15_x0029_>\r\n    <!-- NU" +
					"MBER(18) -->\r\n    <NUMBER_x0028_18_x0029_>Int32</NUMBER_x0028_18_x0029_>\r\n    <!-- NUMBE" +
					"R(30) -->\r\n    <NUMBER_x0028_30_x0029_>Int32</NUMBER_x0028_30_x0029_>\r\n    <!-- NUMBER(38" +
					") -->\r\n    <NUMBER_x0028_38_x0029_>Int32</NUMBER_x0028_38_x0029_>\r\n    <!-- NUMBER(4,1) " +
					"-->\r\n    <NUMBER_x0028_4_x002C_1_x0029_>decimal</NUMBER_x0028_4_x002C_1_x0029_>\r\n    <!--" +
					" NUMBER(5,1) -->\r\n    <NUMBER_x0028_5_x002C_1_x0029_>decimal</NUMBER_x0028_5_x002C_1_x0029" +
					"_>\r\n    <!-- NUMBER(6,1) -->\r\n    <NUMBER_x0028_6_x002C_1_x0029_>decimal</NUMBER_x0028_" +
					"6_x002C_1_x0029_>\r\n    <!-- NUMBER(5,2) -->\r\n    <NUMBER_x0028_5_x002C_2_x0029_>decimal</" +
					"NUMBER_x0028_5_x002C_2_x0029_>\r\n    <!-- NUMBER(6,2) -->\r\n    <NUMBER_x0028_6_x002C_2_x002" +
					"9_>decimal</NUMBER_x0028_6_x002C_2_x0029_>\r\n    <!-- NUMBER(7,2) -->\r\n    <NUMBER_x0028_" +
					"7_x002C_2_x0029_>decimal</NUMBER_x0028_7_x002C_2_x0029_>\r\n    <!-- NUMBER(8,2) -->\r\n    <" +
					"NUMBER_x0028_8_x002C_2_x0029_>decimal</NUMBER_x0028_8_x002C_2_x0029_>\r\n    <!-- NUMBER(9,2" +
					") -->\r\n    <NUMBER_x0028_9_x002C_2_x0029_>decimal</NUMBER_x0028_9_x002C_2_x0029_>\r\n    <!-" +
					"- NUMBER(10,2) -->\r\n    <NUMBER_x0028_10_x002C_2_x0029_>decimal</NUMBER_x0028_10_x002C_2_" +
					"x0029_>\r\n    <!-- NUMBER(13,2) -->\r\n    <NUMBER_x0028_13_x002C_2_x0029_>decimal</NUMBER_" +
					"x0028_13_x002C_2_x0029_>\r\n    <!-- NUMBER(15,2) -->\r\n    <NUMBER_x0028_15_x002C_2_x0029" +
					"_>decimal</NUMBER_x0028_15_x002C_2_x0029_>\r\n    <!-- NUMBER(18,2) -->\r\n    <NUMBER_x0028" +
					"_18_x002C_2_x0029_>decimal</NUMBER_x0028_18_x002C_2_x0029_>\r\n    <!-- NUMBER(38,2) -->\r\n  " +
					"  <NUMBER_x0028_38_x002C_2_x0029_>decimal</NUMBER_x0028_38_x002C_2_x0029_>\r\n    <!-- NUM" +
					"BER(8,4) -->\r\n    <NUMBER_x0028_8_x002C_4_x0029_>decimal</NUMBER_x0028_8_x002C_4_x0029_>\r" +
					"\n    <!-- NUMBER(13,4) -->\r\n    <NUMBER_x0028_13_x002C_4_x0029_>decimal</NUMBER_x0028_13_x0" +
					"02C_4_x0029_>\r\n    <!-- NUMBER(15,4) -->\r\n    <NUMBER_x0028_15_x002C_4_x0029_>decimal</NUM" +
					"BER_x0028_15_x002C_4_x0029_>\r\n    <!-- FLOAT(5) -->\r\n    <FLOAT_x0028_5_x0029_>float</FL" +
					"OAT_x0028_5_x0029_>\r\n    <SMALLINT>Int16</SMALLINT>\r\n    <NCHAR>string</NCHAR>\r\n    " +
					"<DATE>DateTime</DATE>\r\n    <TIMESTAMP>DateTime</TIMESTAMP>\r\n    <FLOAT>double</FLOAT>" +
					"\r\n    <BOOLEAN>Boolean</BOOLEAN>\r\n    <!-- C#对应byte[],VB对应byte(),下同 -->\r\n    <BLOB>by" +
					"te()</BLOB>\r\n    <!-- C#对应byte[],VB对应byte(),下同 -->\r\n    <CLOB>byte()</CLOB>\r\n    <!-- " +
					"C#对应byte[],VB对应byte(),下同 -->\r\n    <LONG>byte()</LONG>\r\n    <!-- C#对应byte[],VB对应byte(),下" +
					"同 -->\r\n    <NCLOB>byte()</NCLOB>\r\n    <!-- C#对应byte[],VB对应byte(),下同 -->\r\n    <RAW>byte()" +
					"</RAW>\r\n    <!-- C#对应byte[],VB对应byte(),下同 -->\r\n    <LONG_x0020_RAW>byte()</LONG_x0020_RAW" +
					">\r\n    <!-- LONG_x0020_RAW=LONG RAW -->\r\n    <INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>TimeSpan</I" +
					"NTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>\r\n    <INTERVAL_"+
					"x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>TimeSpan</INTERVAL_x0020_YEAR_x0028_2_x00"+
					"29__x0020_TO_x0020_MONTH>\r\n\r\n    <!-- LONG_x0020_RAW=LONG RAW -->\r\n    <!-- “_x0020_” 标志"+
					"空格 -->\r\n    <!-- “_x0028_” 标志左括号(-->\r\n    <!-- “_x0029_” 标志右括号)-->\r\n    <!-- “_x0" +
					"022_” 标志双引号\"-->\r\n    <!-- “_x005B_” 标志右中括号[-->\r\n    <!-- “_x005D_” 标志右中括号]-->\r" +
					"\n    <!-- “_x002C_” 标志逗号,-->\r\n    <!-- 其他类型映射添加至此... -->\r\n  </PowerDesigner>\r\n  " +
					"<!-- 这里填写 Custom(自定义) 数据库提供的基本数据类型,没提供的默认string类型 -->\r\n  <CUSTOM>\r\n    <NUMBE" +
					"R>Int32</NUMBER>\r\n    <VARCHAR>string</VARCHAR>\r\n    <VARCHAR2>string</VARCHAR2>\r\n    <!" +
					"-- LONG_x0020_RAW=LONG RAW -->\r\n    <!-- “_x0020_” 标志空格 -->\r\n    <!-- “_x0028_” 标志左括号" +
					"(-->\r\n    <!-- “_x0029_” 标志右括号)-->\r\n    <!-- “_x0022_” 标志双引号\"-->\r\n    <!-- “_x005" +
					"B_” 标志右中括号[-->\r\n    <!-- “_x005D_” 标志右中括号]-->\r\n    <!-- “_x002C_” 标志逗号,-->\r\n    <" +
					"!-- 其他类型映射添加至此... -->\r\n  </CUSTOM>\r\n</DbTypeToCSharpType>\r\n"));
	        }
	        else
	        {
		        // C#-style variant, used for every language other than VB. Binary column types map
		        // to byte[], and the single-precision types listed for the VB branch map to the C#
		        // keyword float. All other entries match the VB text, including types already
		        // spelled with framework names in both branches. Examples are Single for DM FLOAT
		        // and REAL, Int16 for DM SMALLINT, SByte for DM TINYINT, and decimal for
		        // POSTGRESQL real.
		        dbTypeToCodeDataType = ((string)("<?xml version=\"1.0\" encoding=\"utf-8\" ?>\r\n<DbTypeToCSharpType>\r\n  <!-- 这里只需写Oracle数据库列的基类型即可，代码生成以基类型为准,没提供的默认string类型 -->\r\n  <" +
					"ORACLE>\r\n    <!-- 代表字段为数值型，没有小数数位的数值类型，等价于 NUMBER_0 -->\r\n    <NUMBER" +
					">Int32</NUMBER>\r\n    <!-- 代表字段为数值型，小数数位为 0 的数值类型，依次类推 -->\r\n    <NUM" +
					"BER_0>Int32</NUMBER_0>\r\n    <!-- 代表字段为数值型，小数数位为 1 的数值类型，依次类推 -->\r\n" +
					"    <NUMBER_1>decimal</NUMBER_1>\r\n    <!-- 代表字段为数值型，小数数位为 2 的数值类型，" +
					"依次类推 -->\r\n    <NUMBER_2>decimal</NUMBER_2>\r\n    <!-- 代表字段为数值型，小数数位为 3" +
					" 的数值类型，依次类推 -->\r\n    <NUMBER_3>decimal</NUMBER_3>\r\n    <!-- 代表字段为数值型，小数数" +
					"位为 4 的数值类型，依次类推 -->\r\n    <NUMBER_4>decimal</NUMBER_4>\r\n    <!-- 代表字段为数值型，小" +
					"数数位为 5 的数值类型，依次类推 -->\r\n    <NUMBER_5>decimal</NUMBER_5>\r\n    <!-- 代表字段为数值型" +
					"，小数数位为 6 的数值类型，依次类推 -->\r\n    <NUMBER_6>decimal</NUMBER_6>\r\n    <!-- 代表字段为数值型" +
					"，小数数位为 7 的数值类型，依次类推 -->\r\n    <NUMBER_7>decimal</NUMBER_7>\r\n    <!-- 代表字段为数值型" +
					"，小数数位为 8 的数值类型，依次类推 -->\r\n    <NUMBER_8>decimal</NUMBER_8>\r\n    <!-- 代表字段为数值型" +
					"，小数数位为 9 的数值类型，依次类推 -->\r\n    <NUMBER_9>decimal</NUMBER_9>\r\n    <!-- 代表字段为数值型" +
					"，小数数位为 10 的数值类型，依次类推... -->\r\n    <NUMBER_10>decimal</NUMBER_10>\r\n    <!-- 代表字段为数值型" +
					"，小数数位为 11 的数值类型，依次类推... -->\r\n    <NUMBER_11>decimal</NUMBER_11>\r\n    <!-- 代表字段为数值型" +
					"，小数数位为 12 的数值类型，依次类推... -->\r\n    <NUMBER_12>decimal</NUMBER_12>\r\n    <!-- 代表字段为数值型" +
					"，小数数位为 13 的数值类型，依次类推... -->\r\n    <NUMBER_13>decimal</NUMBER_13>\r\n    <!-- 代表字段为数值型" +
					"，小数数位为 14 的数值类型，依次类推... -->\r\n    <NUMBER_14>decimal</NUMBER_14>\r\n    <!-- 代表字段为数值型" +
					"，小数数位为 15 的数值类型，依次类推... -->\r\n    <NUMBER_15>decimal</NUMBER_15>\r\n    <VARCHAR>s" +
					"tring</VARCHAR>\r\n    <VARCHAR2>string</VARCHAR2>\r\n    <NVARCHAR>string</NVARCHAR>\r\n " +
					"   <NVARCHAR2>string</NVARCHAR2>\r\n    <CHAR>string</CHAR>\r\n    <NCHAR>string</NCHAR>\r\n  " +
					"  <DATE>DateTime</DATE>\r\n    <TIMESTAMP>DateTime</TIMESTAMP>\r\n    <FLOAT>double<" +
					"/FLOAT>\r\n    <BOOLEAN>Boolean</BOOLEAN>\r\n    <LONG>string</LONG>\r\n    <!-- C#对应byte[" +
					"],VB对应byte(),下同 -->\r\n    <BLOB>byte[]</BLOB>\r\n    <!-- C#对应byte[],VB对应byte(),下同 -" +
					"->\r\n    <CLOB>byte[]</CLOB>\r\n    <!-- C#对应byte[],VB对应byte(),下同 -->\r\n    <NCLOB>byte[]</" +
					"NCLOB>\r\n    <!-- C#对应byte[],VB对应byte(),下同 -->\r\n    <RAW>byte[]</RAW>\r\n    <!-- C#对" +
					"应byte[],VB对应byte(),下同 -->\r\n    <LONG_x0020_RAW>byte[]</LONG_x0020_RAW>\r\n    <!-- LONG_x" +
					"0020_RAW=LONG RAW -->\r\n    <INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0" +
					"028_6_x0029_>TimeSpan</INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_" +
					"x0029_>\r\n    <INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>TimeSpan</INTERVA" +
					"L_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>\r\n    <!-- LONG_x0020_RAW=LONG RAW -->\r\n " +
					"   <!-- “_x0020_” 标志空格 -->\r\n    <!-- “_x0028_” 标志左括号(-->\r\n    <!-- “_x0029_” 标志右括号" +
					")-->\r\n    <!-- “_x0022_” 标志双引号\"-->\r\n    <!-- “_x005B_” 标志右中括号[-->\r\n    <!-- “_x005D_" +
					"” 标志右中括号]-->\r\n    <!-- “_x002C_” 标志逗号,-->\r\n    <!-- 其他类型映射添加至此... -->\r\n  </ORACLE>\r" +
					"\n  <!-- 这里只需写SQLSERVER数据库列的基类型即可，代码生成以基类型为准 -->\r\n  <SQLSERVER>\r\n    <!--定长二进" +
					"制数据-->\r\n    <binary>byte[]</binary>\r\n    <!--变长二进制数据-->\r\n    <varbinary>byte[]</var" +
					"binary>\r\n    <!--变长二进制数据2^31 - 1-->\r\n    <image>byte[]</image>\r\n    <!--定长字符串类型-->\r\n  " +
					"  <char>string</char>\r\n    <!--变长字符串类型-->\r\n    <varchar>string</varchar>\r\n    <!--文本类型数" +
					"据-->\r\n    <text>string</text>\r\n    <!--定长字符型-->\r\n    <nchar>string</nchar>\r\n    <!--变" +
					"长字符型-->\r\n    <nvarchar>string</nvarchar>\r\n    <!--文本类型数据-->\r\n    <ntext>string</ntext>\r\n " +
					"   <!--日期时间类型，精确到0.001s-->\r\n    <datetime>DateTime</datetime>\r\n    <date>DateTime</date>\r\n   " +
					" <!--日期时间类型，精确到分-->\r\n    <smalldatetime>DateTime</smalldatetime>\r\n    <!--整数型数据,-2^63-" +
					"2^63-1-->\r\n    <bigint>long</bigint>\r\n    <!--整数型数据,-2^31-2^31-1-->\r\n    <int>Int32</int>" +
					"\r\n    <!--整数型数据,-2^15-2^15-1-->\r\n    <smallint>short</smallint>\r\n    <!--整数型数据,0-255-->\r\n" +
					"    <tinyint>byte</tinyint>\r\n    <!--精确小数型数据-10^38-10^38-1-->\r\n    <decimal>decimal</dec" +
					"imal>\r\n    <!-- 代表字段为整数型，没有小数数位的数值类型，等价于 numeric_0 -->\r\n    <numeric>Int32</numeric>\r\n   " +
					" <!-- 精确小数数据类型，小数数位为 0 的数值类型，依次类推 -->\r\n    <numeric_0>Int32</numeric_0>\r\n    <!-- 代表" +
					"字段为数值型，小数数位为 1 的数值类型，依次类推 -->\r\n    <numeric_1>decimal</numeric_1>\r\n    <!-- 代表字段为数值型，小数数" +
					"位为 2 的数值类型，依次类推 -->\r\n    <numeric_2>decimal</numeric_2>\r\n    <!-- 代表字段为数值型，小数数位为" +
					" 3 的数值类型，依次类推 -->\r\n    <numeric_3>decimal</numeric_3>\r\n    <!-- 代表字段为数值型，小数数位为 4 的数" +
					"值类型，依次类推 -->\r\n    <numeric_4>decimal</numeric_4>\r\n    <!-- 代表字段为数值型，小数数位为 5 的数值类" +
					"型，依次类推 -->\r\n    <numeric_5>decimal</numeric_5>\r\n    <!-- 代表字段为数值型，小数数位为 6 的数值类型，依次" +
					"类推 -->\r\n    <numeric_6>decimal</numeric_6>\r\n    <!-- 代表字段为数值型，小数数位为 7 的数值类型，依次类推 -->\r" +
					"\n    <numeric_7>decimal</numeric_7>\r\n    <!-- 代表字段为数值型，小数数位为 8 的数值类型，依次类推 -->\r\n    <numeri" +
					"c_8>decimal</numeric_8>\r\n    <!-- 代表字段为数值型，小数数位为 9 的数值类型，依次类推 -->\r\n    <numeric_9>decimal" +
					"</numeric_9>\r\n    <!-- 代表字段为数值型，小数数位为 10 的数值类型，依次类推... -->\r\n    <numeric_10>decimal</numeric_1" +
					"0>\r\n    <numeric_11>decimal</numeric_11>\r\n    <!-- 代表字段为数值型，小数数位为 12 的数值类型，依次类推... --" +
					">\r\n    <numeric_12>decimal</numeric_12>\r\n    <!-- 代表字段为数值型，小数数位为 13 的数值类型，依次类推... -->\r\n    " +
					"<numeric_13>decimal</numeric_13>\r\n    <!-- 代表字段为数值型，小数数位为 14 的数值类型，依次类推... -->\r\n    <numeric" +
					"_14>decimal</numeric_14>\r\n    <!-- 代表字段为数值型，小数数位为 15 的数值类型，依次类推... -->\r\n    <numeric_15>decimal" +
					"</numeric_15>\r\n    <!--近似数值型数据，-1.79E+308-1.79E+308-->\r\n    <float>double</float>\r\n    <!-" +
					"-近似数值型数据，-3.40E+38-3.40E+38-->\r\n    <real>float</real>\r\n    <!--货币型数据，-922 337 203 685 4" +
					"77.580 8-922 337 203 685 477.580 7-->\r\n    <money>decimal</money>\r\n    <!--货币型数据，-214 748." +
					"364 8-214 748.364 7-->\r\n    <smallmoney>decimal</smallmoney>\r\n    <!--位类型数据，0、1、或NULL-->\r\n" +
					"    <bit>byte</bit>\r\n    <!--GUID-->\r\n    <uniqueidentifier>Guid</uniqueidentifier>\r\n   " +
					" <!-- 其他类型映射添加至此... -->\r\n  </SQLSERVER>\r\n  <!-- 这里填写ACCESS数据库列内部提供的基本数据类型 -->\r\n  <AC" +
					"CESS>\r\n    <!-- 数字整型 -->\r\n    <Short>Int32</Short>\r\n    <!-- 数字长整型/自动编号-->\r\n    <Long>l" +
					"ong</Long>\r\n    <!-- 数字单精度型 -->\r\n    <Single>float</Single>\r\n    <!-- 数字双精度型 -->\r\n    <D" +
					"ouble>double</Double>\r\n    <!-- 数字货币 -->\r\n    <Currency>decimal</Currency>\r\n    <!-- 日期/时" +
					"间 -->\r\n    <DateTime>DateTime</DateTime>\r\n    <!-- 是/否 -->\r\n    <Bit>Boolean</Bit>\r\n    <!-- 数字" +
					"字节 -->\r\n    <Byte>decimal</Byte>\r\n    <!-- 数字同步复制 ID -->\r\n    <GUID>Guid</GUID>\r\n    <!-- Bi" +
					"gBinary ? 暂未使用 -->\r\n    <BigBinary>byte[]</BigBinary>\r\n    <!-- OLE 对象 -->\r\n    <LongBinary>by" +
					"te[]</LongBinary>\r\n    <!-- 二进制[1,510]  -->\r\n    <VarBinary>byte[]</VarBinary>\r\n    <!-- 备注、超链接" +
					" -->\r\n    <LongText>string</LongText>\r\n    <!-- 文本、查阅向导等[1,255] -->\r\n    <VarChar>string</Var" +
					"Char>\r\n    <!-- 数字小数 -->\r\n    <Decimal>decimal</Decimal>\r\n  </ACCESS>\r\n  <!-- 这里只需写My" +
					"SQL数据库列的基类型即可，代码生成以基类型为准 -->\r\n  <MYSQL>\r\n    <!-- 较大整数 有符号值：-92233720368547758" +
					"08 到9223373036854775807 无符号值：0到18446744073709551615 -->\r\n    <bigint>long</bigint>\r\n  " +
					"  <!-- 从5.0.3版开始，bit变成了一个可以存储多达64位二进制数值的新数据类型 -->\r\n    <bit>byte[]</b" +
					"it>\r\n    <!-- 小BLOB -->\r\n    <blob>byte[]</blob>\r\n    <!-- 定长字符串 -->\r\n    <char>string<" +
					"/char>\r\n    <!-- “YYYY-MM-DD”格式表示的日期值 -->\r\n    <date>DateTime</date>\r\n    <!-- “YYYY-MM" +
					"-DD hh:mm:ss”格式 -->\r\n    <datetime>DateTime</datetime>\r\n    <!-- 一个串的浮点数 DECIMAL (M, D)可变" +
					"；其值的范围依赖于M 和D -->\r\n    <decimal>decimal</decimal>\r\n    <!-- 双精度浮点数 最小非零值：±2.2250" +
					"738585072014E - 308 -->\r\n    <double>double</double>\r\n    <!-- 枚举；列可赋予某个枚举成员 -->\r\n   " +
					" <enum>string</enum>\r\n    <!-- 单精度浮点数 最小非零值：±1.175494351E - 38 -->\r\n    <float>float</float>" +
					"\r\n    <!-- 标准整数 有符号值：-2147683648 到2147683647 无符号值：0到4294967295 -->\r\n    <int>Int32</in" +
					"t>\r\n    <!-- 大BLOB -->\r\n    <longblob>byte[]</longblob>\r\n    <!-- 大文本串 -->\r\n    <longtext>str" +
					"ing</longtext>\r\n    <!-- 中等的BLOB -->\r\n    <mediumblob>byte[]</mediumblob>\r\n    <!-- 中等大小整数" +
					" 有符号值：-8388608 到8388607 无符号值：0到16777215 -->\r\n    <mediumint>Int32</mediumint>\r\n    <!-- 中等文本" +
					"串 -->\r\n    <mediumtext>string</mediumtext>\r\n    <!-- 集合；列可赋予多个集合成员 -->\r\n    <set>string<" +
					"/set>\r\n    <!-- 较小整数 有符号值：-32768 到32767 无符号值：0到65535 -->\r\n    <smallint>short</smallint" +
					">\r\n    <!-- 小文本串 -->\r\n    <text>string</text>\r\n    <!-- “hh:mm:ss”格式表示的时间值 -->\r\n    <time" +
					">TimeSpan</time>\r\n    <!-- “YYYYMMDDhhmmss”格式表示的时间戳值 -->\r\n    <timestamp>DateTime</timestamp>" +
					"\r\n    <!-- 非常小的BLOB（二进制大对象） -->\r\n    <tinyblob>byte[]</tinyblob>\r\n    <!-- 非常小的整数 有符号" +
					"值：-128 到127 无符号值：0到255 -->\r\n    <tinyint>byte</tinyint>\r\n    <!-- 非常小的文本串 -->\r\n    <tin" +
					"ytext>string</tinytext>\r\n    <!-- 可变长字符串 -->\r\n    <varchar>string</varchar>\r\n    <!-- “YYYY”格式" +
					"的年份值 -->\r\n    <year>Int32</year>\r\n    <!-- 其他类型映射添加至此... -->\r\n  </MYSQL>\r\n  <!-- 这里填" +
					"写Sybase数据库列的类型，代码生成以这里配置类型为准 -->\r\n  <SYBASE>\r\n    <varchar>string</varchar>\r\n  " +
					"  <!-- 可变长度的长度的二进制字符串。每行长度可变，最大长度为255字节。数据长度缺省为1-->\r\n    <varbinary>string</varbinary>\r\n " +
					"   <univarchar>string</univarchar>\r\n    <unichar>string</unichar>\r\n    <!-- 保存整型数据，范围为0到255。" +
					"最大长度为1字节。-->\r\n    <tinyint>byte</tinyint>\r\n    <!-- 用于改变管理的二进制值。字节数为16-->\r\n    " +
					"<timestamp>byte[]</timestamp>\r\n    <time>TimeSpan</time>\r\n    <!-- 保存大于255字节的栏或大于2KB页长度的文本" +
					"数据。最大长度为2G。-->\r\n    <text>string</text>\r\n    <!-- 保存货币值数据类型，范围为-214748.3647到+214748.3" +
					"647 最大长度为4字节。-->\r\n    <smallmoney>decimal</smallmoney>\r\n    <!-- 保存整型数据，范围为-32767到+3276" +
					"7 -->\r\n    <smallint>short</smallint>\r\n    <!-- 保存定长的日期时间数据，范围为1990年1月1日到公元2079年6月6日，精度" +
					"为分钟间隔。每行固定为4字节长度。-->\r\n    <smalldatetime>DateTime</smalldatetime>\r\n    <!-- 保存浮点数据类型，范围为-1.18E-3" +
					"8到+1.18E-38。最大长度为4字节。-->\r\n    <real>float</real>\r\n    <nvarchar>string</nvarchar>\r\n    <!-- 保存" +
					"精确数值数据类型，范围为-10E-38到+10E-38 最大长度为2~17字节。-->\r\n    <numeric>decimal</numeric>\r\n    <" +
					"nchar>string</nchar>\r\n    <!-- 保存货币值数据类型，范围为-922337203685477.5808到+922337203685477.5808 最大长度为8字节" +
					"。-->\r\n    <money>decimal</money>\r\n    <!-- 保存整型数据，范围为-2147483647到+2147483647。-->\r\n   " +
					" <int>Int32</int>\r\n    <!-- 保存大于255字节的栏或大于2KB页长度的二进制数据。最大长度为2G。-->\r\n   " +
					" <image>byte[]</image>\r\n    <!-- 保存浮点数据类型，范围为-2.23E-308到+2.23E-308。-->\r\n    <float>flo" +
					"at</float>\r\n    <!-- 保存精确数值数据类型，范围为-10E-38到+10E-38 最大长度为2~17字节。-->\r\n    <decimal>dec" +
					"imal</decimal>\r\n    <!-- 保存定长的日期时间数据，范围为1753年1月1日到公元9999年12月21日，精度为3微秒间隔。每行固定为8字" +
					"节长度。-->\r\n    <datetime>DateTime</datetime>\r\n    <date>DateTime</date>\r\n    <char>string" +
					"</char>\r\n    <bit>byte</bit>\r\n    <!-- 固定长度的二进制字符串。每行定长（不足部分补为空格）；最大长度为255字节，缺省值为" +
					"每行1字节。-->\r\n    <binary>string</binary>\r\n    <timen>TimeSpan</timen>\r\n    <sysname>strin" +
					"g</sysname>\r\n    <numericn>decimal</numericn>\r\n    <moneyn>decimal</moneyn>\r\n    <intn>I" +
					"nt32</intn>\r\n    <floatn>float</floatn>\r\n    <decimaln>decimal</decimaln>\r\n    <datetimn>D" +
					"ateTime</datetimn>\r\n    <daten>DateTime</daten>\r\n    <extended_x0020_type>string</extended_" +
					"x0020_type>\r\n    <!-- “_x0020_” 标志空格 | extended type -->\r\n    <!-- “_x0028_” 标志左括" +
					"号-->\r\n    <!-- “_x0029_” 标志右括号-->\r\n    <!-- 其他类型映射添加至此... -->\r\n  </SYBASE>\r\n  <!-" +
					"- 这里填写SQLite数据库列的类型，代码生成以这里配置类型为准 提示：一般数据库采用的固定的静态数据类型，而SQLite采用的是动态数据类型，会根据存入值自动判断；但仍建议使用指定数据类型。 -->" +
					"\r\n  <SQLITE>\r\n    <integer>Int32</integer>\r\n    <bigint>long</bigint>\r\n    <binary>byte[]" +
					"</binary>\r\n    <bit>byte</bit>\r\n    <blob>byte[]</blob>\r\n    <char>string</char>\r\n    <" +
					"datetime>DateTime</datetime>\r\n    <decimal>decimal</decimal>\r\n    <float>double</float>" +
					"\r\n    <image>byte[]</image>\r\n    <int>Int32</int>\r\n    <money>decimal</money>\r\n    <nc" +
					"har>string</nchar>\r\n    <ntext>string</ntext>\r\n    <null>string</null>\r\n    <numeric>d" +
					"ecimal</numeric>\r\n    <nvarchar>string</nvarchar>\r\n    <real>float</real>\r\n    <smalldat" +
					"etime>DateTime</smalldatetime>\r\n    <smallint>short</smallint>\r\n    <smallmoney>decimal</s" +
					"mallmoney>\r\n    <text>string</text>\r\n    <timestamp>DateTime</timestamp>\r\n    <tinyint>byt" +
					"e</tinyint>\r\n    <varchar>string</varchar>\r\n    <!-- “_x0020_” 标志空格 -->\r\n    <!-- “_x00" +
					"28_” 标志左括号 -->\r\n    <!-- “_x0029_” 标志右括号 -->\r\n    <!-- 其他类型映射添加至此... -->\r\n  </SQLITE>\r\n  " +
					"<!-- 这里填写IBM DB2数据库列内部提供的基本数据类型,没提供的默认string类型 -->\r\n  <DB2>\r\n    <BIGINT>long</BIGINT>" +
					"\r\n    <BLOB>byte[]</BLOB>\r\n    <BOOLEAN>Boolean</BOOLEAN>\r\n    <CHARACTER>string</CHARACTER>\r\n  " +
					"  <CLOB>byte[]</CLOB>\r\n    <DATE>DateTime</DATE>\r\n    <DBCLOB>byte[]</DBCLOB>\r\n    <DECIMAL>decima" +
					"l</DECIMAL>\r\n    <DOUBLE>double</DOUBLE>\r\n    <GRAPHIC>string</GRAPHIC>\r\n    <INTEGER>Int32</IN" +
					"TEGER>\r\n    <LONG_x0020_VARCHAR>string</LONG_x0020_VARCHAR>\r\n    <LONG_x0020_VARGRAPHIC>string</LO" +
					"NG_x0020_VARGRAPHIC>\r\n    <REAL>float</REAL>\r\n    <SMALLINT>short</SMALLINT>\r\n    <TIME>TimeSpan</TIM" +
					"E>\r\n    <TIMESTAMP>DateTime</TIMESTAMP>\r\n    <VARBINARY>byte[]</VARBINARY>\r\n    <VARCHAR>strin" +
					"g</VARCHAR>\r\n    <VARGRAPHIC>string</VARGRAPHIC>\r\n    <XML>string</XML>\r\n    <!-- 其它类型 -->\r\n  " +
					"  <BINARY>byte[]</BINARY>\r\n    <DECFLOAT>decimal</DECFLOAT>\r\n    <!-- 未对应默认string类型 -->\r\n    <DB2SECUR" +
					"ITYLABEL></DB2SECURITYLABEL>\r\n    <REFERENCE></REFERENCE>\r\n    <!-- “_x0020_” 标志空格 -->\r\n    <!-" +
					"- “_x0028_” 标志左括号-->\r\n    <!-- “_x0029_” 标志右括号-->\r\n    <!-- 其他类型映射添加至此... -->\r\n  </DB2>" +
					"\r\n  <!-- OleDb 提供的数据类型 -->\r\n  <OLEDB>\r\n    <!-- 数字整型 -->\r\n    <Short>Int32</Short>\r\n   " +
					" <!-- 数字长整型/自动编号-->\r\n    <Long>long</Long>\r\n    <!-- 数字单精度型 -->\r\n    <Single>float</Single>\r\n" +
					"    <!-- 数字双精度型 -->\r\n    <Double>double</Double>\r\n    <!-- 数字货币 -->\r\n    <Currency>decim" +
					"al</Currency>\r\n    <!-- 日期/时间 -->\r\n    <DateTime>DateTime</DateTime>\r\n    <!-- 是/否 -->\r\n    <B" +
					"it>Boolean</Bit>\r\n    <!-- 数字字节 -->\r\n    <Byte>decimal</Byte>\r\n    <!-- 数字同步复制 ID -->\r\n    <G" +
					"UID>Guid</GUID>\r\n    <!-- BigBinary ? 暂未使用 -->\r\n    <BigBinary>byte[]</BigBinary>\r\n    <!-- OL" +
					"E 对象 -->\r\n    <LongBinary>byte[]</LongBinary>\r\n    <!-- 二进制[1,510]  -->\r\n    <VarBinary>byte[]</Var" +
					"Binary>\r\n    <!-- 备注、超链接 -->\r\n    <LongText>string</LongText>\r\n    <!-- 文本、查阅向导等[1,255] -->\r" +
					"\n    <VarChar>string</VarChar>\r\n    <!-- 数字小数 -->\r\n    <Decimal_0>decimal</Decimal_0>\r\n    <Decima" +
					"l_1>decimal</Decimal_1>\r\n    <Decimal_2>decimal</Decimal_2>\r\n    <Decimal_3>decimal</Decimal_3" +
					">\r\n    <Decimal_4>decimal</Decimal_4>\r\n    <Decimal_5>decimal</Decimal_5>\r\n    <Decimal_6>de" +
					"cimal</Decimal_6>\r\n    <Decimal_7>decimal</Decimal_7>\r\n    <Decimal_8>decimal</Decimal_8>\r" +
					"\n    <Decimal_9>decimal</Decimal_9>\r\n    <Decimal_10>decimal</Decimal_10>\r\n    <NUMBER>Int32</" +
					"NUMBER>\r\n    <!-- 代表字段为数值型，小数数位为 0 的数值类型，依次类推 -->\r\n    <NUMBER_0>Int32</NUMBER_0>\r\n    <!-" +
					"- 代表字段为数值型，小数数位为 1 的数值类型，依次类推 -->\r\n    <NUMBER_1>decimal</NUMBER_1>\r\n    <!-- 代表字段为数值型" +
					"，小数数位为 2 的数值类型，依次类推 -->\r\n    <NUMBER_2>decimal</NUMBER_2>\r\n    <!-- 代表字段为数值型，小数数位为" +
					" 3 的数值类型，依次类推 -->\r\n    <NUMBER_3>decimal</NUMBER_3>\r\n    <!-- 代表字段为数值型，小数数位为 4 的数值类型" +
					"，依次类推 -->\r\n    <NUMBER_4>decimal</NUMBER_4>\r\n    <!-- 代表字段为数值型，小数数位为 5 的数值类型，依次类推" +
					" -->\r\n    <NUMBER_5>decimal</NUMBER_5>\r\n    <!-- 代表字段为数值型，小数数位为 6 的数值类型，依次类推 -->\r\n    " +
					"<NUMBER_6>decimal</NUMBER_6>\r\n    <!-- 代表字段为数值型，小数数位为 7 的数值类型，依次类推 -->\r\n    <NUMBER_7" +
					">decimal</NUMBER_7>\r\n    <!-- 代表字段为数值型，小数数位为 8 的数值类型，依次类推 -->\r\n    <NUMBER_8>decimal</" +
					"NUMBER_8>\r\n    <!-- 代表字段为数值型，小数数位为 9 的数值类型，依次类推 -->\r\n    <NUMBER_9>decimal</NUMBER_9>" +
					"\r\n    <!-- 代表字段为数值型，小数数位为 10 的数值类型，依次类推... -->\r\n    <NUMBER_10>decimal</NUMBER_10>\r" +
					"\n    <!-- 代表字段为数值型，小数数位为 11 的数值类型，依次类推... -->\r\n    <NUMBER_11>decimal</NUMBER_11>\r\n    " +
					"<!-- 代表字段为数值型，小数数位为 12 的数值类型，依次类推... -->\r\n    <NUMBER_12>decimal</NUMBER_12>\r\n   " +
					" <!-- 代表字段为数值型，小数数位为 13 的数值类型，依次类推... -->\r\n    <NUMBER_13>decimal</NUMBER_13>\r\n   " +
					" <!-- 代表字段为数值型，小数数位为 14 的数值类型，依次类推... -->\r\n    <NUMBER_14>decimal</NUMBER_14>\r\n   " +
					" <!-- 代表字段为数值型，小数数位为 15 的数值类型，依次类推... -->\r\n    <NUMBER_15>decimal</NUMBER_15>\r\n   " +
					" <!-- 代表字段为整数型，没有小数数位的数值类型，等价于 numeric_0 -->\r\n    <numeric>Int32</numeric>\r\n    <!-- 精" +
					"确小数数据类型，小数数位为 0 的数值类型，依次类推 -->\r\n    <numeric_0>Int32</numeric_0>\r\n    <!-- 代表字段为数值型" +
					"，小数数位为 1 的数值类型，依次类推 -->\r\n    <numeric_1>decimal</numeric_1>\r\n    <!-- 代表字段为数值型，小数" +
					"数位为 2 的数值类型，依次类推 -->\r\n    <numeric_2>decimal</numeric_2>\r\n    <!-- 代表字段为数值型，小数数位为" +
					" 3 的数值类型，依次类推 -->\r\n    <numeric_3>decimal</numeric_3>\r\n    <!-- 代表字段为数值型，小数数位为 4 的数" +
					"值类型，依次类推 -->\r\n    <numeric_4>decimal</numeric_4>\r\n    <!-- 代表字段为数值型，小数数位为 5 的数值类" +
					"型，依次类推 -->\r\n    <numeric_5>decimal</numeric_5>\r\n    <!-- 代表字段为数值型，小数数位为 6 的数值类型，依次" +
					"类推 -->\r\n    <numeric_6>decimal</numeric_6>\r\n    <!-- 代表字段为数值型，小数数位为 7 的数值类型，依次类推 -->\r" +
					"\n    <numeric_7>decimal</numeric_7>\r\n    <!-- 代表字段为数值型，小数数位为 8 的数值类型，依次类推 -->\r\n    <numeri" +
					"c_8>decimal</numeric_8>\r\n    <!-- 代表字段为数值型，小数数位为 9 的数值类型，依次类推 -->\r\n    <numeric_9>decimal<" +
					"/numeric_9>\r\n    <!-- 代表字段为数值型，小数数位为 10 的数值类型，依次类推... -->\r\n    <numeric_10>decimal</numeric_10>" +
					"\r\n    <!-- 代表字段为数值型，小数数位为 11 的数值类型，依次类推... -->\r\n    <numeric_11>decimal</numeric_11>\r\n    <" +
					"!-- 代表字段为数值型，小数数位为 12 的数值类型，依次类推... -->\r\n    <numeric_12>decimal</numeric_12>\r\n    <!-- 代表字段" +
					"为数值型，小数数位为 13 的数值类型，依次类推... -->\r\n    <numeric_13>decimal</numeric_13>\r\n    <!-- 代表字段为数值型，小数数" +
					"位为 14 的数值类型，依次类推... -->\r\n    <numeric_14>decimal</numeric_14>\r\n    <!-- 代表字段为数值型，小数数位为 15" +
					" 的数值类型，依次类推... -->\r\n    <numeric_15>decimal</numeric_15>\r\n    <VARCHAR2>string</VARCHAR2>\r\n" +
					"    <NVARCHAR2>string</NVARCHAR2>\r\n    <BOOLEAN>Boolean</BOOLEAN>\r\n    <CLOB>byte[]</CLOB>\r" +
					"\n    <LONG>byte[]</LONG>\r\n    <NCLOB>byte[]</NCLOB>\r\n    <RAW>byte[]</RAW>\r\n    <LONG_x0020_" +
					"RAW>byte[]</LONG_x0020_RAW>\r\n    <INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028" +
					"_6_x0029_>TimeSpan</INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x00" +
					"29_>\r\n    <INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>TimeSpan</INTERVAL_x0" +
					"020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>\r\n    <image>byte[]</image>\r\n    <text>strin" +
					"g</text>\r\n    <ntext>string</ntext>\r\n    <datetime>DateTime</datetime>\r\n    <smalldatetime>Date" +
					"Time</smalldatetime>\r\n    <int>Int32</int>\r\n    <tinyint>byte</tinyint>\r\n    <money>decimal</m" +
					"oney>\r\n    <smallmoney>decimal</smallmoney>\r\n    <bit>byte</bit>\r\n    <enum>string</enum>\r" +
					"\n    <longblob>byte[]</longblob>\r\n    <longtext>string</longtext>\r\n    <mediumblob>byte[]</me" +
					"diumblob>\r\n    <mediumint>Int32</mediumint>\r\n    <mediumtext>string</mediumtext>\r\n    <set" +
					">string</set>\r\n    <tinyblob>byte[]</tinyblob>\r\n    <tinytext>string</tinytext>\r\n    <year>I" +
					"nt32</year>\r\n    <univarchar>string</univarchar>\r\n    <unichar>string</unichar>\r\n    <num" +
					"eric>decimal</numeric>\r\n    <null>string</null>\r\n    <CHARACTER>string</CHARACTER>\r\n    <D" +
					"BCLOB>byte[]</DBCLOB>\r\n    <GRAPHIC>string</GRAPHIC>\r\n    <LONG_x0020_VARCHAR>string</LONG" +
					"_x0020_VARCHAR>\r\n    <LONG_x0020_VARGRAPHIC>string</LONG_x0020_VARGRAPHIC>\r\n    <VARGRAPHIC>st" +
					"ring</VARGRAPHIC>\r\n    <XML>string</XML>\r\n    <DECFLOAT>decimal</DECFLOAT>\r\n    <BINARY>by" +
					"te[]</BINARY>\r\n    <VARBINARY>byte[]</VARBINARY>\r\n    <NVARCHAR>string</NVARCHAR>\r\n    <nvar" +
					"char>string</nvarchar>\r\n    <TIMESTAMP>DateTime</TIMESTAMP>\r\n    <DATE>DateTime</DATE>\r\n   " +
					" <date>DateTime</date>\r\n    <TIME>TimeSpan</TIME>\r\n    <time>TimeSpan</time>\r\n    <VARCHAR" +
					">string</VARCHAR>\r\n    <varchar>string</varchar>\r\n    <CHAR>string</CHAR>\r\n    <char>string</ch" +
					"ar>\r\n    <NCHAR>string</NCHAR>\r\n    <nchar>string</nchar>\r\n    <FLOAT>double</FLOAT>\r\n    <" +
					"float>double</float>\r\n    <BIGINT>long</BIGINT>\r\n    <bigint>long</bigint>\r\n    <SMALLINT>sh" +
					"ort</SMALLINT>\r\n    <smallint>short</smallint>\r\n    <DECIMAL>decimal</DECIMAL>\r\n    <decim" +
					"al>decimal</decimal>\r\n    <REAL>float</REAL>\r\n    <real>float</real>\r\n    <BLOB>byte[]</BLOB" +
					">\r\n    <blob>byte[]</blob>\r\n    <DOUBLE>double</DOUBLE>\r\n    <double>double</double>\r\n    <I" +
					"NTEGER>Int32</INTEGER>\r\n    <integer>Int32</integer>\r\n    <!-- \r\n    <binary>string</binary>" +
					"\r\n    <binary>byte[]</binary>\r\n    <varbinary>string</varbinary>\r\n    <varbinary>byte[]</varbin" +
					"ary>\r\n    <timestamp>DateTime</timestamp>\r\n    <timestamp>byte[]</timestamp>\r\n    -->\r\n    <!" +
					"-- OleDb 对应的 .NET Framework 数据提供程序支持的基本数据类型的 其他数据类型映射添加至此 -->" +
					"\r\n    <!-- 没有配置的数据类型映射请参见：代码生成输出目录->相关配置文件夹下->没有配置的数据类型映射信息.txt -->\r\n    <Provider_Ty" +
					"pes></Provider_Types>\r\n  </OLEDB>\r\n  <!-- 这里填写PostgreSQL数据库列内部提供的基本数据类型,没提供的默认string类型 -->\r\n  " +
					"<POSTGRESQL>\r\n    <!-- \"char\" -->\r\n    <_x0022_char_x0022_>string</_x0022_char_x0022_>\r\n    <abstime" +
					"></abstime>\r\n    <aclitem></aclitem>\r\n    <bigint>long</bigint>\r\n    <!-- bit varying -->\r\n" +
					"    <bit_x0020_varying></bit_x0020_varying>\r\n    <boolean>Boolean</boolean>\r\n    <bytea></byte" +
					"a>\r\n    <!-- character varying -->\r\n    <character_x0020_varying></character_x0020_varying>\r\n    " +
					"<cid></cid>\r\n    <cidr></cidr>\r\n    <circle></circle>\r\n    <date>DateTime</date>\r\n    <!-- d" +
					"ouble precision -->\r\n    <double_x0020_precision></double_x0020_precision>\r\n    <gtsvector></gt" +
					"svector>\r\n    <inet></inet>\r\n    <integer>Int32</integer>\r\n    <interval></interval>\r\n    <ma" +
					"caddr></macaddr>\r\n    <money>decimal</money>\r\n    <oid></oid>\r\n    <path>string</path>\r\n    <p" +
					"olygon></polygon>\r\n    <real>decimal</real>\r\n    <refcursor></refcursor>\r\n    <regclass></regclas" +
					"s>\r\n    <regconfig></regconfig>\r\n    <regdictionary></regdictionary>\r\n    <regoper></regoper>\r\n  " +
					"  <regoperator></regoperator>\r\n    <regproc></regproc>\r\n    <regprocedure></regprocedure>\r\n    <reg" +
					"type></regtype>\r\n    <reltime></reltime>\r\n    <smallint>short</smallint>\r\n    <smgr></smgr>\r\n    <" +
					"text>string</text>\r\n    <tid></tid>\r\n    <!-- time with time zone -->\r\n    <time_x0020_with_x" +
					"0020_time_x0020_zone></time_x0020_with_x0020_time_x0020_zone>\r\n    <!-- time without time zon" +
					"e -->\r\n    <time_x0020_without_x0020_time_x0020_zone></time_x0020_without_x0020_time_x0020_z" +
					"one>\r\n    <!-- timestamp with time zone -->\r\n    <timestamp_x0020_with_x0020_time_x0020_zo" +
					"ne></timestamp_x0020_with_x0020_time_x0020_zone>\r\n    <!-- timestamp without time zone -->" +
					"\r\n    <timestamp_x0020_without_x0020_time_x0020_zone></timestamp_x0020_without_x0020_time_x0" +
					"020_zone>\r\n    <tinterval></tinterval>\r\n    <tsquery></tsquery>\r\n    <tsvector></tsvector>\r\n " +
					"   <txid_snapshot></txid_snapshot>\r\n    <uuid></uuid>\r\n    <xid></xid>\r\n    <xml>string</xml>\r\n" +
					"    <!-- \"char\"[] -->\r\n    <_x0022_char_x0022__x005B__x005D_></_x0022_char_x0022__x005B__x005D" +
					"_>\r\n    <!-- abstime[] -->\r\n    <abstime_x005B__x005D_></abstime_x005B__x005D_>\r\n    <!-- ac" +
					"litem[] -->\r\n    <aclitem_x005B__x005D_></aclitem_x005B__x005D_>\r\n    <!-- bigint[] -->\r\n   " +
					" <bigint_x005B__x005D_></bigint_x005B__x005D_>\r\n    <!-- bit(1)[] -->\r\n    <bit_x0028_1_x002" +
					"9__x005B__x005D_></bit_x0028_1_x0029__x005B__x005D_>\r\n    <!-- bit varying[] -->\r\n    <bit_x00" +
					"20_varying_x005B__x005D_></bit_x0020_varying_x005B__x005D_>\r\n    <!-- boolean[] -->\r\n    <boo" +
					"lean_x005B__x005D_></boolean_x005B__x005D_>\r\n    <!-- bytea[] -->\r\n    <bytea_x005B__x005D" +
					"_></bytea_x005B__x005D_>\r\n    <!-- character(1)[] -->\r\n    <character_x0028_1_x0029__x005B_" +
					"_x005D_></character_x0028_1_x0029__x005B__x005D_>\r\n    <!-- character varying[] -->\r\n    <ch" +
					"aracter_x0020_varying_x005B__x005D_></character_x0020_varying_x005B__x005D_>\r\n    <!-- cid[] " +
					"-->\r\n    <cid_x005B__x005D_></cid_x005B__x005D_>\r\n    <!-- cidr[] -->\r\n    <cidr_x005B__x005" +
					"D_></cidr_x005B__x005D_>\r\n    <!-- circle[] -->\r\n    <circle_x005B__x005D_></circle_x005B__x00" +
					"5D_>\r\n    <!-- date[] -->\r\n    <date_x005B__x005D_></date_x005B__x005D_>\r\n    <!-- double pr" +
					"ecision[] -->\r\n    <double_x0020_precision_x005B__x005D_></double_x0020_precision_x005B__x0" +
					"05D_>\r\n    <!-- gtsvector[] -->\r\n    <gtsvector_x005B__x005D_></gtsvector_x005B__x005D_>\r\n " +
					"   <!-- inet[] -->\r\n    <inet_x005B__x005D_></inet_x005B__x005D_>\r\n    <!-- integer[] -->\r" +
					"\n    <integer_x005B__x005D_></integer_x005B__x005D_>\r\n    <!-- interval[] -->\r\n    <interva" +
					"l_x005B__x005D_></interval_x005B__x005D_>\r\n    <!-- macaddr[] -->\r\n    <macaddr_x005B__x005D_></macadd" +
					"r_x005B__x005D_>\r\n    <!-- money[] -->\r\n    <money_x005B__x005D_></money_x005B__x005D_>\r" +
					"\n    <!-- numeric[] -->\r\n    <numeric_x005B__x005D_></numeric_x005B__x005D_>\r\n    <!-- oid[] " +
					"-->\r\n    <oid_x005B__x005D_></oid_x005B__x005D_>\r\n    <!-- path[] -->\r\n    <path_x005B__x005" +
					"D_></path_x005B__x005D_>\r\n    <!-- polygon[] -->\r\n    <polygon_x005B__x005D_></polygon_x005" +
					"B__x005D_>\r\n    <!-- real[] -->\r\n    <real_x005B__x005D_></real_x005B__x005D_>\r\n    <!-- refc" +
					"ursor[] -->\r\n    <refcursor_x005B__x005D_></refcursor_x005B__x005D_>\r\n    <!-- regclass[] -->" +
					"\r\n    <regclass_x005B__x005D_></regclass_x005B__x005D_>\r\n    <!-- regconfig[] -->\r\n    <reg" +
					"config_x005B__x005D_></regconfig_x005B__x005D_>\r\n    <!-- regdictionary[] -->\r\n    <regdicti" +
					"onary_x005B__x005D_></regdictionary_x005B__x005D_>\r\n    <!-- regoper[] -->\r\n    <regoper_x" +
					"005B__x005D_></regoper_x005B__x005D_>\r\n    <!-- regoperator[] -->\r\n    <regoperator_x005B__x005" +
					"D_></regoperator_x005B__x005D_>\r\n    <!-- regproc[] -->\r\n    <regproc_x005B__x005D_></regpro" +
					"c_x005B__x005D_>\r\n    <!-- regprocedure[] -->\r\n    <regprocedure_x005B__x005D_></regprocedur" +
					"e_x005B__x005D_>\r\n    <!-- regtype[] -->\r\n    <regtype_x005B__x005D_></regtype_x005B__x005D_>\r" +
					"\n    <!-- reltime[] -->\r\n    <reltime_x005B__x005D_></reltime_x005B__x005D_>\r\n    <!-- smallin" +
					"t[] -->\r\n    <smallint_x005B__x005D_></smallint_x005B__x005D_>\r\n    <!-- text[] -->\r\n    <te" +
					"xt_x005B__x005D_></text_x005B__x005D_>\r\n    <!-- tid[] -->\r\n    <tid_x005B__x005D_></tid_x00" +
					"5B__x005D_>\r\n    <!-- time with time zone[] -->\r\n    <time_x0020_with_x0020_time_x0020_" +
					"zone_x005B__x005D_></time_x0020_with_x0020_time_x0020_zone_x005B__x005D_>\r\n    <!-- time with" +
					"out time zone[] -->\r\n    <time_x0020_without_x0020_time_x0020_zone_x005B__x005D_></time_x0020" +
					"_without_x0020_time_x0020_zone_x005B__x005D_>\r\n    <!-- timestamp with time zone[] -->\r\n    <" +
					"timestamp_x0020_with_x0020_time_x0020_zone_x005B__x005D_></timestamp_x0020_with_x0020_time_x" +
					"0020_zone_x005B__x005D_>\r\n    <!-- timestamp without time zone[] -->\r\n    <timestamp_x0020_wi" +
					"thout_x0020_time_x0020_zone_x005B__x005D_></timestamp_x0020_without_x0020_time_x0020_zone_x005" +
					"B__x005D_>\r\n    <!-- tinterval[] -->\r\n    <tinterval_x005B__x005D_></tinterval_x005B__x005D_>" +
					"\r\n    <!-- tsquery[] -->\r\n    <tsquery_x005B__x005D_></tsquery_x005B__x005D_>\r\n    <!-- tsvector" +
					"[] -->\r\n    <tsvector_x005B__x005D_></tsvector_x005B__x005D_>\r\n    <!-- txid_snapshot[] -->\r" +
					"\n    <txid_snapshot_x005B__x005D_></txid_snapshot_x005B__x005D_>\r\n    <!-- uuid[] -->\r\n    <uuid_" +
					"x005B__x005D_></uuid_x005B__x005D_>\r\n    <!-- xid[] -->\r\n    <xid_x005B__x005D_></xid_x005B__x005D" +
					"_>\r\n    <!-- xml[] -->\r\n    <xml_x005B__x005D_></xml_x005B__x005D_>\r\n    <!-- numeric -->\r\n  " +
					"  <numeric>Int32</numeric>\r\n    <!-- numeric(10,1) -->\r\n    <numeric_x0028_10_x002C_1_x00" +
					"29_>decimal</numeric_x0028_10_x002C_1_x0029_>\r\n    <!-- numeric(10,2) -->\r\n    <numeric_x00" +
					"28_10_x002C_2_x0029_>decimal</numeric_x0028_10_x002C_2_x0029_>\r\n    <!-- bit(1) -->\r\n    " +
					"<bit_x0028_1_x0029_></bit_x0028_1_x0029_>\r\n    <!-- character(1) -->\r\n    <character_x0028" +
					"_1_x0029_>string</character_x0028_1_x0029_>\r\n    <!-- character(2) -->\r\n    <character_x002" +
					"8_2_x0029_>string</character_x0028_2_x0029_>\r\n    <!-- 其他类型映射添加至此... -->\r\n    <!-- “_x0020_” " +
					"标志空格 -->\r\n    <!-- “_x0028_” 标志左括号(-->\r\n    <!-- “_x0029_” 标志右括号)-->\r\n    <!" +
					"-- “_x0022_” 标志双引号\"-->\r\n    <!-- “_x005B_” 标志右中括号[-->\r\n    <!-- “_x005D_” 标志右中括号]-->\r" +
					"\n    <!-- “_x002C_” 标志逗号,-->\r\n  </POSTGRESQL>\r\n  <!-- 这里填写 达梦(DM) 数据库提供的基本数据类型" +
					" -->\r\n  <DM>\r\n    <BIGINT>Int64</BIGINT>\r\n    <BINARY>byte[]</BINARY>\r\n    <BIT>Boo" +
					"lean</BIT>\r\n    <BLOB>byte[]</BLOB>\r\n    <BOOL>Boolean</BOOL>\r\n    <BOOLEAN>Boolean</BOOL" +
					"EAN>\r\n    <BYTE>byte</BYTE>\r\n    <CHAR>String</CHAR>\r\n    <CLOB>byte[]</CLOB>\r\n    <DATE>Dat" +
					"eTime</DATE>\r\n    <DATETIME>DateTime</DATETIME>\r\n    <DEC>decimal</DEC>\r\n    <DECIMAL>decima" +
					"l</DECIMAL>\r\n    <DOUBLE>Double</DOUBLE>\r\n    <FLOAT>Single</FLOAT>\r\n    <IMAGE>byte[]</IMAGE" +
					">\r\n    <INT>Int32</INT>\r\n    <INTEGER>Int32</INTEGER>\r\n    <LONGVARBINARY>byte[]</LONGVARBINA" +
					"RY>\r\n    <LONGVARCHAR>String</LONGVARCHAR>\r\n    <MONEY>decimal</MONEY>\r\n    <NUMERIC>decimal" +
					"</NUMERIC>\r\n    <REAL>Single</REAL>\r\n    <SMALLINT>Int16</SMALLINT>\r\n    <TEXT>String</TEXT>" +
					"\r\n    <TINYINT>SByte</TINYINT>\r\n    <VARBINARY>byte[]</VARBINARY>\r\n    <VARCHAR>String</VARCH" +
					"AR>\r\n    <DOUBLE_x0020_PRECISION>Double</DOUBLE_x0020_PRECISION>\r\n    <TIMESTAMP>DateTime</TIME" +
					"STAMP>\r\n    <TIME>TimeSpan</TIME>\r\n    <INTERVAL_x0020_DAY></INTERVAL_x0020_DAY>\r\n    <INTER" +
					"VAL_x0020_DAY_x0028__x0029__x0020_TO_x0020_HOUR></INTERVAL_x0020_DAY_x0028__x0029__x00" +
					"20_TO_x0020_HOUR>\r\n    <INTERVAL_x0020_DAY_x0028__x0029__x0020_TO_x0020_MINUTE></INTERVAL_x" +
					"0020_DAY_x0028__x0029__x0020_TO_x0020_MINUTE>\r\n    <INTERVAL_x0020_DAY_x0028__x0029__x0020" +
					"_TO_x0020_SECOND></INTERVAL_x0020_DAY_x0028__x0029__x0020_TO_x0020_SECOND>\r\n    <INTERVAL_x" +
					"0020_HOUR></INTERVAL_x0020_HOUR>\r\n    <INTERVAL_x0020_HOUR_x0028__x0029__x0020_TO_x0020_MI" +
					"NUTE></INTERVAL_x0020_HOUR_x0028__x0029__x0020_TO_x0020_MINUTE>\r\n    <INTERVAL_x0020_HOUR" +
					"_x0028__x0029__x0020_TO_x0020_SECOND></INTERVAL_x0020_HOUR_x0028__x0029__x0020_TO_x0020_SEC" +
					"OND>\r\n    <INTERVAL_x0020_MINUTE></INTERVAL_x0020_MINUTE>\r\n    <INTERVAL_x0020_MINUTE_x0028__x0029__" +
					"x0020_TO_x0020_SECOND></INTERVAL_x0020_MINUTE_x0028__x0029__x0020_TO_x0020_SECOND>\r\n    <" +
					"INTERVAL_x0020_MONTH></INTERVAL_x0020_MONTH>\r\n    <INTERVAL_x0020_SECOND></INTERVAL_x0020_SEC" +
					"OND>\r\n    <INTERVAL_x0020_YEAR></INTERVAL_x0020_YEAR>\r\n    <INTERVAL_x0020_YEAR_x0028__x0029__x0020_TO_" +
					"x0020_MONTH></INTERVAL_x0020_YEAR_x0028__x0029__x0020_TO_x0020_MONTH>\r\n  </DM>\r\n" +
					"  <!-- 这里填写 PowerDesigner 提供的数据类型,没提供的默认string类型 -->\r\n  <PowerDesigner>\r\n    <NUMBER" +
					">Int32</NUMBER>\r\n    <VARCHAR>string</VARCHAR>\r\n    <VARCHAR2>string</VARCHAR2>\r\n    <!-" +
					"- VARCHAR2(1) -->\r\n    <VARCHAR2_x0028_1_x0029_>string</VARCHAR2_x0028_1_x0029_>\r\n    <!-- VARC" +
					"HAR2(4) -->\r\n    <VARCHAR2_x0028_4_x0029_>string</VARCHAR2_x0028_4_x0029_>\r\n    <!-- VARCHAR2(1" +
					"0) -->\r\n    <VARCHAR2_x0028_10_x0029_>string</VARCHAR2_x0028_10_x0029_>\r\n    <!-- VARCHAR2(30" +
					") -->\r\n    <VARCHAR2_x0028_30_x0029_>string</VARCHAR2_x0028_30_x0029_>\r\n    <!-- VARCHAR2(100" +
					") -->\r\n    <VARCHAR2_x0028_100_x0029_>string</VARCHAR2_x0028_100_x0029_>\r\n    <!-- VARCHAR2" +
					"(1024) -->\r\n    <VARCHAR2_x0028_1024_x0029_>string</VARCHAR2_x0028_1024_x0029_>\r\n    <CHAR>s" +
					"tring</CHAR>\r\n    <CHAR_x0028_1_x0029_>string</CHAR_x0028_1_x0029_>\r\n    <CHARACTER>string<" +
					"/CHARACTER>\r\n    <INTEGER>Int32</INTEGER>\r\n    <DEC>decimal</DEC>\r\n    <DECIMAL>decimal</" +
					"DECIMAL>\r\n    <!-- NUMBER(1) -->\r\n    <NUMBER_x0028_1_x0029_>Int32</NUMBER_x0028_1_x0029_>\r\n  " +
					"  <!-- NUMBER(2) -->\r\n    <NUMBER_x0028_2_x0029_>Int32</NUMBER_x0028_2_x0029_>\r\n    <!-- NU" +
					"MBER(3) -->\r\n    <NUMBER_x0028_3_x0029_>Int32</NUMBER_x0028_3_x0029_>\r\n    <!-- NUMBER(4) -->" +
					"\r\n    <NUMBER_x0028_4_x0029_>Int32</NUMBER_x0028_4_x0029_>\r\n    <!-- NUMBER(5) -->\r\n    <NUM" +
					"BER_x0028_5_x0029_>Int32</NUMBER_x0028_5_x0029_>\r\n    <!-- NUMBER(6) -->\r\n    <NUMBER_x0028_" +
					"6_x0029_>Int32</NUMBER_x0028_6_x0029_>\r\n    <!-- NUMBER(7) -->\r\n    <NUMBER_x0028_7_x0029" +
					"_>Int32</NUMBER_x0028_7_x0029_>\r\n    <!-- NUMBER(8) -->\r\n    <NUMBER_x0028_8_x0029_>Int32</N" +
					"UMBER_x0028_8_x0029_>\r\n    <!-- NUMBER(9) -->\r\n    <NUMBER_x0028_9_x0029_>Int32</NUMBER_x002" +
					"8_9_x0029_>\r\n    <!-- NUMBER(10) -->\r\n    <NUMBER_x0028_10_x0029_>Int32</NUMBER_x0028_10_x00" +
					"29_>\r\n    <!-- NUMBER(11) -->\r\n    <NUMBER_x0028_11_x0029_>Int32</NUMBER_x0028_11_x0029_>\r" +
					"\n    <!-- NUMBER(12) -->\r\n    <NUMBER_x0028_12_x0029_>Int32</NUMBER_x0028_12_x0029_>\r\n    <" +
					"!-- NUMBER(13) -->\r\n    <NUMBER_x0028_13_x0029_>Int32</NUMBER_x0028_13_x0029_>\r\n    <!-- " +
					"NUMBER(14) -->\r\n    <NUMBER_x0028_14_x0029_>Int32</NUMBER_x0028_14_x0029_>\r\n    <!-- NUM" +
					"BER(15) -->\r\n    <NUMBER_x0028_15_x0029_>Int32</NUMBER_x0028_15_x0029_>\r\n    <!-- NUMBER(" +
					"18) -->\r\n    <NUMBER_x0028_18_x0029_>Int32</NUMBER_x0028_18_x0029_>\r\n    <!-- NUMBER(30) " +
					"-->\r\n    <NUMBER_x0028_30_x0029_>Int32</NUMBER_x0028_30_x0029_>\r\n    <!-- NUMBER(38) -->\r\n" +
					"    <NUMBER_x0028_38_x0029_>Int32</NUMBER_x0028_38_x0029_>\r\n    <!-- NUMBER(4,1) -->\r\n    <" +
					"NUMBER_x0028_4_x002C_1_x0029_>decimal</NUMBER_x0028_4_x002C_1_x0029_>\r\n    <!-- NUMBER(5,1" +
					") -->\r\n    <NUMBER_x0028_5_x002C_1_x0029_>decimal</NUMBER_x0028_5_x002C_1_x0029_>\r\n    <!-" +
					"- NUMBER(6,1) -->\r\n    <NUMBER_x0028_6_x002C_1_x0029_>decimal</NUMBER_x0028_6_x002C_1_x0029_" +
					">\r\n    <!-- NUMBER(5,2) -->\r\n    <NUMBER_x0028_5_x002C_2_x0029_>decimal</NUMBER_x0028_5_x0" +
					"02C_2_x0029_>\r\n    <!-- NUMBER(6,2) -->\r\n    <NUMBER_x0028_6_x002C_2_x0029_>decimal</NUM" +
					"BER_x0028_6_x002C_2_x0029_>\r\n    <!-- NUMBER(7,2) -->\r\n    <NUMBER_x0028_7_x002C_2_x0029_>d" +
					"ecimal</NUMBER_x0028_7_x002C_2_x0029_>\r\n    <!-- NUMBER(8,2) -->\r\n    <NUMBER_x0028_8_x0" +
					"02C_2_x0029_>decimal</NUMBER_x0028_8_x002C_2_x0029_>\r\n    <!-- NUMBER(9,2) -->\r\n    <NUMBER" +
					"_x0028_9_x002C_2_x0029_>decimal</NUMBER_x0028_9_x002C_2_x0029_>\r\n    <!-- NUMBER(10,2) -->" +
					"\r\n    <NUMBER_x0028_10_x002C_2_x0029_>decimal</NUMBER_x0028_10_x002C_2_x0029_>\r\n    <!-- N" +
					"UMBER(13,2) -->\r\n    <NUMBER_x0028_13_x002C_2_x0029_>decimal</NUMBER_x0028_13_x002C_2_x0029" +
					"_>\r\n    <!-- NUMBER(15,2) -->\r\n    <NUMBER_x0028_15_x002C_2_x0029_>decimal</NUMBER_x0028_1" +
					"5_x002C_2_x0029_>\r\n    <!-- NUMBER(18,2) -->\r\n    <NUMBER_x0028_18_x002C_2_x0029_>decimal</" +
					"NUMBER_x0028_18_x002C_2_x0029_>\r\n    <!-- NUMBER(38,2) -->\r\n    <NUMBER_x0028_38_x002C_2_x00" +
					"29_>decimal</NUMBER_x0028_38_x002C_2_x0029_>\r\n    <!-- NUMBER(8,4) -->\r\n    <NUMBER_x0028_" +
					"8_x002C_4_x0029_>decimal</NUMBER_x0028_8_x002C_4_x0029_>\r\n    <!-- NUMBER(13,4) -->\r\n    <N" +
					"UMBER_x0028_13_x002C_4_x0029_>decimal</NUMBER_x0028_13_x002C_4_x0029_>\r\n    <!-- NUMBER(15,4" +
					") -->\r\n    <NUMBER_x0028_15_x002C_4_x0029_>decimal</NUMBER_x0028_15_x002C_4_x0029_>\r\n    <!-" +
					"- FLOAT(5) -->\r\n    <FLOAT_x0028_5_x0029_>float</FLOAT_x0028_5_x0029_>\r\n    <SMALLINT>Int16</S" +
					"MALLINT>\r\n    <NCHAR>string</NCHAR>\r\n    <DATE>DateTime</DATE>\r\n    <TIMESTAMP>DateTime</TIMES" +
					"TAMP>\r\n    <FLOAT>double</FLOAT>\r\n    <BOOLEAN>Boolean</BOOLEAN>\r\n    <!-- C#对应byte[],VB对应byt" +
					"e(),下同 -->\r\n    <BLOB>byte[]</BLOB>\r\n    <!-- C#对应byte[],VB对应byte(),下同 -->\r\n    <CLOB>byte[]<" +
					"/CLOB>\r\n    <!-- C#对应byte[],VB对应byte(),下同 -->\r\n    <LONG>byte[]</LONG>\r\n    <!-- C#对应byte" +
					"[],VB对应byte(),下同 -->\r\n    <NCLOB>byte[]</NCLOB>\r\n    <!-- C#对应byte[],VB对应byte(),下同 -->\r\n   " +
					" <RAW>byte[]</RAW>\r\n    <!-- C#对应byte[],VB对应byte(),下同 -->\r\n    <LONG_x0020_RAW>byte[]</LONG_x0020_RAW" +
					">\r\n    <INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>TimeSpan</INT" +
					"ERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>\r\n    <INTERVAL_x002" +
					"0_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>TimeSpan</INTERVAL_x0020_YEAR_x0028_2_x0029_" +
					"_x0020_TO_x0020_MONTH>\r\n\r\n    <!-- LONG_x0020_RAW=LONG RAW -->\r\n    <!-- “_x0020_” 标志空格 -->\r\n" +
					"    <!-- “_x0028_” 标志左括号(-->\r\n    <!-- “_x0029_” 标志右括号)-->\r\n    <!-- “_x0022_” 标志双引号\"-->" +
					"\r\n    <!-- “_x005B_” 标志右中括号[-->\r\n    <!-- “_x005D_” 标志右中括号]-->\r\n    <!-- “_x002C_” 标志" +
					"逗号,-->\r\n    <!-- 其他类型映射添加至此... -->\r\n  </PowerDesigner>\r\n<!-- 这里填写 Custom(自定义)" +
					" 数据库提供的基本数据类型,没提供的默认string类型 -->\r\n  <CUSTOM>\r\n    <NUMBER>Int32</NUMBER>\r\n    <VARCHAR>" +
					"string</VARCHAR>\r\n    <VARCHAR2>string</VARCHAR2>\r\n    <!-- LONG_x0020_RAW=LONG RAW -->\r\n   " +
					" <!-- “_x0020_” 标志空格 -->\r\n    <!-- “_x0028_” 标志左括号(-->\r\n    <!-- “_x0029_” 标志右括号)--" +
					">\r\n    <!-- “_x0022_” 标志双引号\"-->\r\n    <!-- “_x005B_” 标志右中括号[-->\r\n    <!-- “_x005D_” 标志" +
					"右中括号]-->\r\n    <!-- “_x002C_” 标志逗号,-->\r\n    <!-- 其他类型映射添加至此... -->\r\n  </CUSTOM>\r\n</" +
					"DbTypeToCSharpType>\r\n"));
	        }
	        // Returns one of the two literals as it stands. Each literal is a concatenation of
	        // string constants, which C# evaluates as a constant expression, so no string building
	        // happens at call time and every call returns the same text for the same language. The
	        // method never returns null or anything other than these two documents.
	        return dbTypeToCodeDataType;
        }
        #endregion
    }
}
