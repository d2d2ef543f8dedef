/*
 * Supplies two fragments for generated entity source when the OR-mapping flag is set: a base-class
 * clause and a block of namespace imports, each in VB or C# syntax chosen by the language setting;
 * with the flag off both methods return an empty string, so neither fragment appears.
 */
#region

using System.CodeDom;
using System.CodeDom.Compiler;
using SelreVik.HelpClass;
using Microsoft.CSharp;
using Microsoft.VisualBasic;

#endregion

namespace EntitysCodeGenerate.HelpClass
{
    public partial class LanguageCodeHelper4_4
    {
        /// <summary>
        /// VB puts Inherits on its own indented line after the class line, while C# appends a colon
        /// clause to the same line.
        /// </summary>
        private string GetBaseEntityUsing()
        {
            if (p_languageType == LanguageType.VB)
            {
                if (p_blnChkORMap == false)
                {
                    return "";
                }
                else
                {
                    return " \n        Inherits BaseEntity";
                }
            }
            else
            {
                if (p_blnChkORMap == false)
                {
                    return "";
                }
                else
                {
                    return " : BaseEntity";
                }
            }
        }


        /// <summary>
        /// Each import begins with a newline rather than ending with one, so the block starts on a
        /// fresh line wherever it is inserted; only the C# form needs semicolons.
        /// </summary>
        private string GetORMapUsing()
        {
            if (p_languageType == LanguageType.VB)
            {
                if (p_blnChkORMap == false)
                {
                    return "";
                }
                else
                {
                    return "\nImports System.Xml\nImports System.IO\nImports System.Text\nImports System.Database\nImports System.Database.ORMap\nImports System.Database.Extend";
                }
            }
            else
            {
                if (p_blnChkORMap == false)
                {
                    return "";
                }
                else
                {
                    return
                        "\nusing System.Xml;\nusing System.IO;\nusing System.Text;\nusing System.Database;\nusing System.Database.ORMap;\nusing System.Database.Extend;";
                }
            }
        }
    }
}
