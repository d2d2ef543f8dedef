/*
 * Holds the state that the form's code shares: a DataSet, a language code helper, a flag for
 * config-archive imports, and two entity objects.
 */
using System.Data;
using System.Windows.Forms;
using EntitysCodeGenerate.HelpClass;
using SelreVik.ECG.Entity;

namespace EntitysCodeGenerate
{
    public partial class EntitysCodeGenerate4_4 : Form
    {
        #region ***数据声明

        /// <summary>
        /// Starts as null until some code assigns a DataSet.
        /// </summary>
        private System.Data.DataSet p_dstDBTypeSet = null;
        private LanguageCodeHelper4_4 p_codeHelper;

        /// <summary>
        /// 判断当前操作是否为导入配置信息操作
        /// </summary>
        private bool p_blnImportConfigArchive = false;

        private T_ADS entitysAD;
        private T_AD_STATUSS entitysADStatus;

        #endregion
    }
}
