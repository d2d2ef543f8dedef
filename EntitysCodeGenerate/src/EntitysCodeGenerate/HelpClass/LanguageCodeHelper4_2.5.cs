/*
 * Supplies text fragments that the generator inserts into generated entity source, chosen by
 * whether the target is VB or C#. Both helpers return an empty string when the ORMap option is
 * off.
 */
using System.Windows.Forms;
using System.Xml;
using System.Data.Common;
using SelreVik.HelpClass;


namespace EntitysCodeGenerate.HelpClass
{
    ///<summary>
    ///生成 C# 4.2 代码
    ///</summary>
    public partial class LanguageCodeHelper4_2
    {
        /// <summary>
        /// 取ORMap使用代码
        /// </summary>
        /// <returns></returns>
        private string GetORMapUsing()
        {
            if (p_languageType == LanguageType.VB)
            {
                if (!p_blnChkORMap) return "";

                // Every import starts with a newline, so the block can follow the preceding text
                // directly without that text ending in a line break.
                return "\nImports System.Xml\nImports System.IO\nImports System.Text\nImports System.Database\nImports System.Database.ORMap\nImports System.Database.Extend";

            }
            else
            {
                if (!p_blnChkORMap) return "";

                return "\nusing System.Xml;\nusing System.IO;\nusing System.Text;\nusing System.Database;\nusing System.Database.ORMap;\nusing System.Database.Extend;";
            }

        }
        /// <summary>
        /// 取BaseEntity使用代码
        /// </summary>
        /// <returns></returns>
        private string GetBaseEntityUsing()
        {
            if (p_languageType == LanguageType.VB)
            {
                if (!p_blnChkORMap) return "";

                // VB needs Inherits on its own line after the class header, hence the newline and
                // indent.
                return " \n        Inherits BaseEntity";

            }
            else
            {
                if (!p_blnChkORMap) return "";

                // C# names the base type after a colon on the class header line itself.
                return @" : BaseEntity";
            }

        }
    }
}
