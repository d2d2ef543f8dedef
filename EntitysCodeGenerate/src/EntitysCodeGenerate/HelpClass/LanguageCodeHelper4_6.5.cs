/*
 * Builds code fragments for generated entity classes in VB or C#, chosen by p_languageType. Both
 * methods return an empty string when p_blnChkORMap is false, so the ORMap imports and the
 * BaseEntity base class are added together or not at all.
 */
using System.Xml;
using System.Windows.Forms;


namespace EntitysCodeGenerate.HelpClass
{
    public partial class LanguageCodeHelper4_6
    {
        /// <summary>
        /// Each import sits on its own line after a leading line break, so the result can follow
        /// other imports directly.
        /// </summary>
        private string GetORMapUsing()
        {
            if (p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                if (p_blnChkORMap == false)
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
                if (p_blnChkORMap == false)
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
        /// VB puts Inherits BaseEntity on a new line inside the class, while C# appends " :
        /// BaseEntity" to the class declaration line.
        /// </summary>
        private string GetBaseEntityUsing()
        {
            if (p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                if (p_blnChkORMap == false)
                    return "";
                return @" 
        Inherits BaseEntity";
            }
            else
            {
                if (p_blnChkORMap == false)
                    return "";
                return " : BaseEntity";
            }
        }

    }
}
