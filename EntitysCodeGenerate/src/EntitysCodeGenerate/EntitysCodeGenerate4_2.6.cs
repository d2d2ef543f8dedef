/*
 * Declares two static fields on the form class, shared by all its instances: a string builder and
 * a directory path.
 */
#region Usings

using System.Management;
using System.Text;
using System.Windows.Forms;
using System.CodeDom.Compiler;
using System.Data.OleDb;

#endregion

namespace EntitysCodeGenerate
{
    public partial class EntitysCodeGenerate4_2 : System.Windows.Forms.Form
    {
        #region Fields

        /// <summary>
        /// Starts with room for 500 characters and grows past that as needed.
        /// </summary>
        internal static StringBuilder p_s_sbLogCSharpTypeFromDbType = new StringBuilder(500);

        /// <summary>
        /// Read once when the class initializes.
        /// </summary>
        private static string p_s_ECG_CurrentDirectory = ECGConsts.m_ECG_CurrentDirectory;
        #endregion
    }
}
