/*
 * Reduces an entity column reference to a bare column name, from either a ┋-separated form or a
 * dot-qualified form.
 */
namespace System.Database.Extend
{
    using System;

    internal class CommonInternal
    {
        internal static string GetColFromEntityColumn(string strColumn)
        {
            if (strColumn == null)
            {
                strColumn = "";
            }
            else
            {
                strColumn = strColumn.Trim();
            }
            // A separator counts only after the first character: "T┋Name┋x" yields "Name", but
            // "┋Name" is returned unchanged.
            if (strColumn.IndexOf('┋') > 0)
            {
                string[] strArray = strColumn.Split(new char[] { '┋' });
                if (strArray.Length > 1)
                {
                    strColumn = strArray[1];
                }
            }
            else if (strColumn.IndexOf(".") > 0)
            {
                // Keeps the text after the last dot, so "dbo.T.Col" gives "Col".
                strColumn = strColumn.Substring(strColumn.LastIndexOf(".") + 1);
            }
            return strColumn;
        }
    }
}
