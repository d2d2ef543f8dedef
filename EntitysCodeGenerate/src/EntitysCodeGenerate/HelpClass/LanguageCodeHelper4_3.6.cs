/*
 * Builds ORMap text that is spliced into generated entity source: an imports block and a
 * BaseEntity base-class clause. Each method picks VB or C# syntax by p_languageType and returns an
 * empty string when p_blnChkORMap is off, so callers can concatenate the result unconditionally.
 */
using SelreVik.HelpClass;
using System.Windows.Forms;
using System.Database;

namespace EntitysCodeGenerate.HelpClass
{
    /// <summary>
    /// ORMap支持
    /// </summary>
    public partial class LanguageCodeHelper4_3
    {
        /// <summary>
        /// ORMap支持引用
        /// </summary>
        private string GetORMapUsing()
        {
            // Any language other than VB gets the C# form.
            if (p_languageType == LanguageType.VB)
            {
                if (!p_blnChkORMap)
                    return "";
                return @"
Imports System.Xml
Imports System.IO
Imports System.Text
Imports System.Database
Imports System.Database.ORMap
Imports System.Database.Extend";
            }
            else
            {
                if (!p_blnChkORMap)
                    return "";
                return @"
using System.Xml;
using System.IO;
using System.Text;
using System.Database;
using System.Database.ORMap;
using System.Database.Extend;";
            }
        }
        /// <summary>
        /// ORMap支持继承
        /// </summary>
        private string GetBaseEntityUsing()
        {
            if (p_languageType == LanguageType.VB)
            {
                if (!p_blnChkORMap)
                    return "";
                // VB needs Inherits on its own line below the Class declaration, hence the leading
                // line break.
                return @" 
        Inherits BaseEntity";
            }
            else
            {
                if (!p_blnChkORMap)
                    return "";
                // In C# the base class goes on the declaration line, right after the class name.
                return @" : BaseEntity";
            }
        }
    }
}
