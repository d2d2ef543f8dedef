/*
 * Supplies a fixed XML text that maps the column type names of several databases to the type names
 * written into generated Visual Basic or C# code. One method picks between two literals, one for
 * each target language, and returns the chosen one unchanged. Nothing is read from disk or from
 * the form's state, so the result depends only on the language argument. Both literals share one
 * layout: a root element with a child element per database kind, and under each child one element
 * per column type whose text is the target type name.
 */
namespace EntitysCodeGenerate
{
    /// <summary>
    /// 数据库类型到语言语言类型
    /// </summary>
    public partial class EntitysCodeGenerate4_2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// 获取数据库列的数据类型映射代码语言类型的配置文本，一些类型不能用{}括，否则XML识别不出来，XML命名空间不能包含空格，需替换
        /// 1.使用此种方式，注意UTF-8编码写入文件才能中文字正确显示
        /// 2.需要VB生成，实现VB独有的类型生成，此时添加VB的配置
        /// </summary>
        /// <returns>配置的XML文本</returns>
        private string GetDbTypeToCodeDataType(SelreVik.HelpClass.LanguageType languageType)
        {
            // Both branches below overwrite this variable, so the empty string only makes it
            // definitely assigned and is never what the method returns.
            string sReturn = string.Empty;
            // Only the VB enum value selects the Visual Basic text; every other LanguageType value
            // falls through to the else branch and gets the C# text. The two texts hold the same
            // database sections and column type entries. Their values differ where the languages
            // spell a type differently: array types are written byte() here and byte[] in the C#
            // text, and single-precision columns such as SQL Server real are written Single here
            // where the C# text often writes float.
            if (languageType == SelreVik.HelpClass.LanguageType.VB)//VB类型生成
            {
                // The literal is verbatim, so each doubled quote becomes one quote character, and
                // version=""1.0"" yields version="1.0". The XML declaration starts right after the
                // opening quote, because an XML parser rejects a declaration that has any text in
                // front of it. Type names with spaces or punctuation cannot be element names, so
                // they are written in the _xHHHH_ form that XmlConvert uses. For example, LONG RAW
                // becomes LONG_x0020_RAW.
                sReturn = @"<?xml version=""1.0"" encoding=""utf-8"" ?>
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
    <!-- C#对应byte[],VB对应byte(),下同 -->
    <BLOB>byte()</BLOB>
    <!-- C#对应byte[],VB对应byte(),下同 -->
    <CLOB>byte()</CLOB>
    <!-- C#对应byte[],VB对应byte(),下同 -->
    <LONG>byte()</LONG>
    <!-- C#对应byte[],VB对应byte(),下同 -->
    <NCLOB>byte()</NCLOB>
    <!-- C#对应byte[],VB对应byte(),下同 -->
    <RAW>byte()</RAW>
    <!-- C#对应byte[],VB对应byte(),下同 -->
    <LONG_x0020_RAW>byte()</LONG_x0020_RAW>
    <!-- LONG_x0020_RAW=LONG RAW -->
    <INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>TimeSpan</INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>
    <INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>TimeSpan</INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>
    <!-- LONG_x0020_RAW=LONG RAW -->
    <!-- “_x0020_” 标志空格 -->
    <!-- “_x0028_” 标志左括号(-->
    <!-- “_x0029_” 标志右括号)-->
    <!-- “_x0022_” 标志双引号""-->
    <!-- “_x005B_” 标志右中括号[-->
    <!-- “_x005D_” 标志右中括号]-->
    <!-- “_x002C_” 标志逗号,-->
    <!-- 其他类型映射添加至此... -->
  </ORACLE>
  <!-- 这里只需写SQLSERVER数据库列的基类型即可，代码生成以基类型为准 -->
  <SQLSERVER>
    <!--定长二进制数据-->
    <binary>byte()</binary>
    <!--变长二进制数据-->
    <varbinary>byte()</varbinary>
    <!--变长二进制数据2^31 - 1-->
    <image>byte()</image>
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
    <real>Single</real>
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
    <Single>Single</Single>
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
    <BigBinary>byte()</BigBinary>
    <!-- OLE 对象 -->
    <LongBinary>byte()</LongBinary>
    <!-- 二进制[1,510]  -->
    <VarBinary>byte()</VarBinary>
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
    <bit>byte()</bit>
    <!-- 小BLOB -->
    <blob>byte()</blob>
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
    <float>Single</float>
    <!-- 标准整数 有符号值：-2147683648 到2147683647 无符号值：0到4294967295 -->
    <int>Int32</int>
    <!-- 大BLOB -->
    <longblob>byte()</longblob>
    <!-- 大文本串 -->
    <longtext>string</longtext>
    <!-- 中等的BLOB -->
    <mediumblob>byte()</mediumblob>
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
    <tinyblob>byte()</tinyblob>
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
    <timestamp>byte()</timestamp>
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
    <real>Single</real>
    <nvarchar>string</nvarchar>
    <!-- 保存精确数值数据类型，范围为-10E-38到+10E-38 最大长度为2~17字节。-->
    <numeric>decimal</numeric>
    <nchar>string</nchar>
    <!-- 保存货币值数据类型，范围为-922337203685477.5808到+922337203685477.5808 最大长度为8字节。-->
    <money>decimal</money>
    <!-- 保存整型数据，范围为-2147483647到+2147483647。-->
    <int>Int32</int>
    <!-- 保存大于255字节的栏或大于2KB页长度的二进制数据。最大长度为2G。-->
    <image>byte()</image>
    <!-- 保存浮点数据类型，范围为-2.23E-308到+2.23E-308。-->
    <float>Single</float>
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
    <floatn>Single</floatn>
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
    <binary>byte()</binary>
    <bit>byte</bit>
    <blob>byte()</blob>
    <char>string</char>
    <datetime>DateTime</datetime>
    <decimal>decimal</decimal>
    <float>double</float>
    <image>byte()</image>
    <int>Int32</int>
    <money>decimal</money>
    <nchar>string</nchar>
    <ntext>string</ntext>
    <null>string</null>
    <numeric>decimal</numeric>
    <nvarchar>string</nvarchar>
    <real>Single</real>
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
    <BLOB>byte()</BLOB>
    <BOOLEAN>Boolean</BOOLEAN>
    <CHARACTER>string</CHARACTER>
    <CLOB>byte()</CLOB>
    <DATE>DateTime</DATE>
    <DBCLOB>byte()</DBCLOB>
    <DECIMAL>decimal</DECIMAL>
    <DOUBLE>double</DOUBLE>
    <GRAPHIC>string</GRAPHIC>
    <INTEGER>Int32</INTEGER>
    <LONG_x0020_VARCHAR>string</LONG_x0020_VARCHAR>
    <LONG_x0020_VARGRAPHIC>string</LONG_x0020_VARGRAPHIC>
    <REAL>Single</REAL>
    <SMALLINT>short</SMALLINT>
    <TIME>TimeSpan</TIME>
    <TIMESTAMP>DateTime</TIMESTAMP>
    <VARBINARY>byte()</VARBINARY>
    <VARCHAR>string</VARCHAR>
    <VARGRAPHIC>string</VARGRAPHIC>
    <XML>string</XML>
    <!-- 其它类型 -->
    <BINARY>byte()</BINARY>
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
    <Single>Single</Single>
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
    <BigBinary>byte()</BigBinary>
    <!-- OLE 对象 -->
    <LongBinary>byte()</LongBinary>
    <!-- 二进制[1,510]  -->
    <VarBinary>byte()</VarBinary>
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
    <CLOB>byte()</CLOB>
    <LONG>byte()</LONG>
    <NCLOB>byte()</NCLOB>
    <RAW>byte()</RAW>
    <LONG_x0020_RAW>byte()</LONG_x0020_RAW>
    <INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>TimeSpan</INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>
    <INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>TimeSpan</INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>
    <image>byte()</image>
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
    <longblob>byte()</longblob>
    <longtext>string</longtext>
    <mediumblob>byte()</mediumblob>
    <mediumint>Int32</mediumint>
    <mediumtext>string</mediumtext>
    <set>string</set>
    <tinyblob>byte()</tinyblob>
    <tinytext>string</tinytext>
    <year>Int32</year>
    <univarchar>string</univarchar>
    <unichar>string</unichar>
    <null>string</null>
    <CHARACTER>string</CHARACTER>
    <DBCLOB>byte()</DBCLOB>
    <GRAPHIC>string</GRAPHIC>
    <LONG_x0020_VARCHAR>string</LONG_x0020_VARCHAR>
    <LONG_x0020_VARGRAPHIC>string</LONG_x0020_VARGRAPHIC>
    <VARGRAPHIC>string</VARGRAPHIC>
    <XML>string</XML>
    <DECFLOAT>decimal</DECFLOAT>
    <BINARY>byte()</BINARY>
    <VARBINARY>byte()</VARBINARY>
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
    <REAL>Single</REAL>
    <real>Single</real>
    <BLOB>byte()</BLOB>
    <blob>byte()</blob>
    <DOUBLE>double</DOUBLE>
    <double>double</double>
    <INTEGER>Int32</INTEGER>
    <integer>Int32</integer>
    <!-- 
    <binary>string</binary>
    <binary>byte()</binary>
    <varbinary>string</varbinary>
    <varbinary>byte()</varbinary>
    <timestamp>DateTime</timestamp>
    <timestamp>byte()</timestamp>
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
  <!-- 这里填写 达梦(DM) 数据库提供的基本数据类型 -->
  <DM>
    <BIGINT>Int64</BIGINT>
    <BINARY>byte()</BINARY>
    <BIT>Boolean</BIT>
    <BLOB>byte()</BLOB>
    <BOOL>Boolean</BOOL>
    <BOOLEAN>Boolean</BOOLEAN>
    <BYTE>byte</BYTE>
    <CHAR>String</CHAR>
    <CLOB>byte()</CLOB>
    <DATE>DateTime</DATE>
    <DATETIME>DateTime</DATETIME>
    <DEC>decimal</DEC>
    <DECIMAL>decimal</DECIMAL>
    <DOUBLE>Double</DOUBLE>
    <FLOAT>Single</FLOAT>
    <IMAGE>byte()</IMAGE>
    <INT>Int32</INT>
    <INTEGER>Int32</INTEGER>
    <LONGVARBINARY>byte()</LONGVARBINARY>
    <LONGVARCHAR>String</LONGVARCHAR>
    <MONEY>decimal</MONEY>
    <NUMERIC>decimal</NUMERIC>
    <REAL>Single</REAL>
    <SMALLINT>Int16</SMALLINT>
    <TEXT>String</TEXT>
    <TINYINT>SByte</TINYINT>
    <VARBINARY>byte()</VARBINARY>
    <VARCHAR>String</VARCHAR>
    <DOUBLE_x0020_PRECISION>Double</DOUBLE_x0020_PRECISION>
    <TIMESTAMP>DateTime</TIMESTAMP>
    <TIME>TimeSpan</TIME>
    <INTERVAL_x0020_DAY></INTERVAL_x0020_DAY>
    <INTERVAL_x0020_DAY_x0028__x0029__x0020_TO_x0020_HOUR></INTERVAL_x0020_DAY_x0028__x0029__x0020_TO_x0020_HOUR>
    <INTERVAL_x0020_DAY_x0028__x0029__x0020_TO_x0020_MINUTE></INTERVAL_x0020_DAY_x0028__x0029__x0020_TO_x0020_MINUTE>
    <INTERVAL_x0020_DAY_x0028__x0029__x0020_TO_x0020_SECOND></INTERVAL_x0020_DAY_x0028__x0029__x0020_TO_x0020_SECOND>
    <INTERVAL_x0020_HOUR></INTERVAL_x0020_HOUR>
    <INTERVAL_x0020_HOUR_x0028__x0029__x0020_TO_x0020_MINUTE></INTERVAL_x0020_HOUR_x0028__x0029__x0020_TO_x0020_MINUTE>
    <INTERVAL_x0020_HOUR_x0028__x0029__x0020_TO_x0020_SECOND></INTERVAL_x0020_HOUR_x0028__x0029__x0020_TO_x0020_SECOND>
    <INTERVAL_x0020_MINUTE></INTERVAL_x0020_MINUTE>
    <INTERVAL_x0020_MINUTE_x0028__x0029__x0020_TO_x0020_SECOND></INTERVAL_x0020_MINUTE_x0028__x0029__x0020_TO_x0020_SECOND>
    <INTERVAL_x0020_MONTH></INTERVAL_x0020_MONTH>
    <INTERVAL_x0020_SECOND></INTERVAL_x0020_SECOND>
    <INTERVAL_x0020_YEAR></INTERVAL_x0020_YEAR>
    <INTERVAL_x0020_YEAR_x0028__x0029__x0020_TO_x0020_MONTH></INTERVAL_x0020_YEAR_x0028__x0029__x0020_TO_x0020_MONTH>
  </DM>
  <!-- 这里填写 Custom(自定义) 数据库提供的基本数据类型 -->
  <CUSTOM>
    <NUMBER>Int32</NUMBER>
    <VARCHAR>string</VARCHAR>
    <VARCHAR2>string</VARCHAR2>
    <!-- LONG_x0020_RAW=LONG RAW -->
    <!-- “_x0020_” 标志空格 -->
    <!-- “_x0028_” 标志左括号(-->
    <!-- “_x0029_” 标志右括号)-->
    <!-- “_x0022_” 标志双引号""-->
    <!-- “_x005B_” 标志右中括号[-->
    <!-- “_x005D_” 标志右中括号]-->
    <!-- “_x002C_” 标志逗号,-->
    <!-- 其他类型映射添加至此... -->
  </CUSTOM>
</DbTypeToCSharpType>
";
            }
            else//C#类型生成
            {
                // This C# text has the same sections and keys as the Visual Basic text, and in
                // that order. Any mapping added to one text has to be added to the other, or the
                // two languages will resolve the same column differently. Entries such as NUMBER_0
                // to NUMBER_15 key a numeric type by its scale. Scale 0 maps to Int32, and scales
                // 1 through 15 map to decimal. Element names are case-sensitive in XML, so the
                // OLEDB section keeps separate entries like VARCHAR and varchar. Some elements,
                // such as bytea or Provider_Types, are left empty and have no text.
                sReturn = @"<?xml version=""1.0"" encoding=""utf-8"" ?>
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
    <!-- C#对应byte[],VB对应byte(),下同 -->
    <BLOB>byte[]</BLOB>
    <!-- C#对应byte[],VB对应byte(),下同 -->
    <CLOB>byte[]</CLOB>
    <!-- C#对应byte[],VB对应byte(),下同 -->
    <LONG>byte[]</LONG>
    <!-- C#对应byte[],VB对应byte(),下同 -->
    <NCLOB>byte[]</NCLOB>
    <!-- C#对应byte[],VB对应byte(),下同 -->
    <RAW>byte[]</RAW>
    <!-- C#对应byte[],VB对应byte(),下同 -->
    <LONG_x0020_RAW>byte[]</LONG_x0020_RAW>
    <!-- LONG_x0020_RAW=LONG RAW -->
    <INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>TimeSpan</INTERVAL_x0020_DAY_x0028_2_x0029__x0020_TO_x0020_SECOND_x0028_6_x0029_>
    <INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>TimeSpan</INTERVAL_x0020_YEAR_x0028_2_x0029__x0020_TO_x0020_MONTH>
    <!-- LONG_x0020_RAW=LONG RAW -->
    <!-- “_x0020_” 标志空格 -->
    <!-- “_x0028_” 标志左括号(-->
    <!-- “_x0029_” 标志右括号)-->
    <!-- “_x0022_” 标志双引号""-->
    <!-- “_x005B_” 标志右中括号[-->
    <!-- “_x005D_” 标志右中括号]-->
    <!-- “_x002C_” 标志逗号,-->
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
  <!-- 这里填写 达梦(DM) 数据库提供的基本数据类型 -->
  <DM>
    <BIGINT>Int64</BIGINT>
    <BINARY>byte[]</BINARY>
    <BIT>Boolean</BIT>
    <BLOB>byte[]</BLOB>
    <BOOL>Boolean</BOOL>
    <BOOLEAN>Boolean</BOOLEAN>
    <BYTE>byte</BYTE>
    <CHAR>String</CHAR>
    <CLOB>byte[]</CLOB>
    <DATE>DateTime</DATE>
    <DATETIME>DateTime</DATETIME>
    <DEC>decimal</DEC>
    <DECIMAL>decimal</DECIMAL>
    <DOUBLE>Double</DOUBLE>
    <FLOAT>Single</FLOAT>
    <IMAGE>byte[]</IMAGE>
    <INT>Int32</INT>
    <INTEGER>Int32</INTEGER>
    <LONGVARBINARY>byte[]</LONGVARBINARY>
    <LONGVARCHAR>String</LONGVARCHAR>
    <MONEY>decimal</MONEY>
    <NUMERIC>decimal</NUMERIC>
    <REAL>Single</REAL>
    <SMALLINT>Int16</SMALLINT>
    <TEXT>String</TEXT>
    <TINYINT>SByte</TINYINT>
    <VARBINARY>byte[]</VARBINARY>
    <VARCHAR>String</VARCHAR>
    <DOUBLE_x0020_PRECISION>Double</DOUBLE_x0020_PRECISION>
    <TIMESTAMP>DateTime</TIMESTAMP>
    <TIME>TimeSpan</TIME>
    <INTERVAL_x0020_DAY></INTERVAL_x0020_DAY>
    <INTERVAL_x0020_DAY_x0028__x0029__x0020_TO_x0020_HOUR></INTERVAL_x0020_DAY_x0028__x0029__x0020_TO_x0020_HOUR>
    <INTERVAL_x0020_DAY_x0028__x0029__x0020_TO_x0020_MINUTE></INTERVAL_x0020_DAY_x0028__x0029__x0020_TO_x0020_MINUTE>
    <INTERVAL_x0020_DAY_x0028__x0029__x0020_TO_x0020_SECOND></INTERVAL_x0020_DAY_x0028__x0029__x0020_TO_x0020_SECOND>
    <INTERVAL_x0020_HOUR></INTERVAL_x0020_HOUR>
    <INTERVAL_x0020_HOUR_x0028__x0029__x0020_TO_x0020_MINUTE></INTERVAL_x0020_HOUR_x0028__x0029__x0020_TO_x0020_MINUTE>
    <INTERVAL_x0020_HOUR_x0028__x0029__x0020_TO_x0020_SECOND></INTERVAL_x0020_HOUR_x0028__x0029__x0020_TO_x0020_SECOND>
    <INTERVAL_x0020_MINUTE></INTERVAL_x0020_MINUTE>
    <INTERVAL_x0020_MINUTE_x0028__x0029__x0020_TO_x0020_SECOND></INTERVAL_x0020_MINUTE_x0028__x0029__x0020_TO_x0020_SECOND>
    <INTERVAL_x0020_MONTH></INTERVAL_x0020_MONTH>
    <INTERVAL_x0020_SECOND></INTERVAL_x0020_SECOND>
    <INTERVAL_x0020_YEAR></INTERVAL_x0020_YEAR>
    <INTERVAL_x0020_YEAR_x0028__x0029__x0020_TO_x0020_MONTH></INTERVAL_x0020_YEAR_x0028__x0029__x0020_TO_x0020_MONTH>
  </DM>
  <!-- 这里填写 Custom(自定义) 数据库提供的基本数据类型 -->
  <CUSTOM>
    <NUMBER>Int32</NUMBER>
    <VARCHAR>string</VARCHAR>
    <VARCHAR2>string</VARCHAR2>
    <!-- LONG_x0020_RAW=LONG RAW -->
    <!-- “_x0020_” 标志空格 -->
    <!-- “_x0028_” 标志左括号(-->
    <!-- “_x0029_” 标志右括号)-->
    <!-- “_x0022_” 标志双引号""-->
    <!-- “_x005B_” 标志右中括号[-->
    <!-- “_x005D_” 标志右中括号]-->
    <!-- “_x002C_” 标志逗号,-->
    <!-- 其他类型映射添加至此... -->
  </CUSTOM>
</DbTypeToCSharpType>
";
            }
            // Returns one of the two constant literals. Repeated calls with the same language
            // yield equal text, and callers parse or save that text themselves.
            return sReturn;
        }
    }
}
