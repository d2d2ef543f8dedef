/*
 * Finds, by plain text search and without parsing, the next element with a given tag name starting
 * at a position; it returns that element and the offset where the next search should begin, so a
 * caller can loop until it gets -1.
 */
namespace System.Database.Extend
{
    /// <summary>
    /// 公共帮助方法
    /// </summary>
    public static class CommonHelp
    {
        /// <summary>
        /// 从 xmlString 的 start 位置起取下一个名为 tagName 的元素(含首尾标记)
        /// </summary>
        /// <param name="xmlString">XML 串</param>
        /// <param name="tagName">元素名</param>
        /// <param name="start">查找的起始位置</param>
        /// <param name="subXmlString">找到的元素; 没有时为空串</param>
        /// <returns>下次查找的起始位置; 没有找到时为 -1</returns>
        public static int GetSubXmlString(this string xmlString, string tagName, int start, out string subXmlString)
        {
            subXmlString = string.Empty;
            if (xmlString == null || start < 0 || start >= xmlString.Length)
            {
                return -1;
            }
            string endTag = "</" + tagName + ">";
            int begin = start;
            while (true)
            {
                begin = xmlString.IndexOf("<" + tagName, begin, StringComparison.Ordinal);
                if (begin == -1)
                {
                    return -1;
                }
                // "after" is the index just past "<" + tagName. Only '>', '/' or whitespace there
                // counts as a match; otherwise the search resumes from that index.
                int after = begin + tagName.Length + 1;
                // "<T_AD" must not match "<T_ADS" or "<T_AD_STATUS".
                if (after < xmlString.Length && (xmlString[after] == '>' || xmlString[after] == '/' || char.IsWhiteSpace(xmlString[after])))
                {
                    break;
                }
                begin = after;
            }
            int close = xmlString.IndexOf('>', begin);
            if (close == -1)
            {
                return -1;
            }
            int end;
            // For a self-closing tag such as <T_AD/>, the element ends at its own '>'. Otherwise
            // it ends at the first closing tag after the opening one, so a nested element of the
            // same name would end the outer one early.
            if (xmlString[close - 1] == '/')
            {
                end = close + 1;
            }
            else
            {
                int endPos = xmlString.IndexOf(endTag, close, StringComparison.Ordinal);
                if (endPos == -1)
                {
                    return -1;
                }
                end = endPos + endTag.Length;
            }
            subXmlString = xmlString.Substring(begin, end - begin);
            // An element that ends exactly at the end of the string still comes back in
            // subXmlString, but with -1, so a loop stops after using it.
            return end < xmlString.Length ? end : -1;
        }
    }
}
