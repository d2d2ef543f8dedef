/*
 * Builds text fragments for generated entity classes, in Visual Basic or C# syntax according to
 * p_languageType; both return an empty string when p_blnChkORMap is false. One gives the ORMap
 * import block, the other the clause that derives the entity from BaseEntity.
 */
namespace EntitysCodeGenerate.HelpClass
{
    public partial class LanguageCodeHelper4_5
    {
        /// <summary>
        /////引用/////////////////////////////////////////////////////
        /// </summary>
        private string GetORMapUsing()
        {
            // Any language type other than VB takes the C# branch.
            if (this.p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                if (this.p_blnChkORMap == false) { return ""; }

                // The verbatim string opens with a line break, so the imports start on a new line.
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
                if (this.p_blnChkORMap == false) { return ""; }

                return @"
using System.Xml;
using System.IO;
using System.Text;
using System.Database;
using System.Database.ORMap;
using System.Database.Extend;";
            }
        }

        private string GetBaseEntityUsing()
        {
            if (this.p_languageType == SelreVik.HelpClass.LanguageType.VB)
            {
                if (this.p_blnChkORMap == false) { return ""; }

                // VB states inheritance on its own line inside the class body, whereas C# appends
                // it after the class name with a colon.
                return @" 
        Inherits BaseEntity";
            }
            else
            {
                if (this.p_blnChkORMap == false) { return ""; }

                return @" : BaseEntity";
            }
        }
    }
}
