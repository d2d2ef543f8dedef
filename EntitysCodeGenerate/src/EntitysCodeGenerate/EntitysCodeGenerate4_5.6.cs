using System;
using System.Windows.Forms;
using SelreVik.HelpClass;

namespace EntitysCodeGenerate
{
    public partial class EntitysCodeGenerate4_5 : Form
    {
        #region 数据库类型对应的数据类型

        /// <summary>
        /// 获取数据库列类型对应的数据类型文本内容: the same default maps as the 4.6 edition's
        /// </summary>
        private string GetDbTypeToCodeDataType(LanguageType languageType)
        {
            return EntitysCodeGenerate4_6.GetDbTypeToCodeDataType(languageType);
        }

        #endregion
    }
}
