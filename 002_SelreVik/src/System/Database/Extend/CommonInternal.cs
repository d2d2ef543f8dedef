/*
 * Reduces an entity column reference to its bare column name. Null becomes empty and anything else
 * is trimmed; the result is then cut at '┋' or after the last dot.
 */
using System;

namespace System.Database.Extend
{
    class CommonInternal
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

            // A marker at position 0 is ignored, so "┋a" stays unchanged. "t┋c┋d" yields "c", and
            // "dbo.t.c" yields "c".
            if (strColumn.IndexOf('┋') > 0)
            {
                string[] col = strColumn.Split('┋');   //少数情况下直接列名会包含'┋'
                if (col.Length > 1)
                {
                    strColumn = col[1];
                }
            }
            else if (strColumn.IndexOf(".") > 0)
            {
                strColumn = strColumn.Substring(strColumn.LastIndexOf(".") + 1);

            }
            return strColumn;

        }



    }
}
