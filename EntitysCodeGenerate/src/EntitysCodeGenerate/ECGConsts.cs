using System.Windows.Forms;
using System.IO;

namespace EntitysCodeGenerate
{
    /// <summary>
    /// EntitysCodeGenerate窗口通用常量管理类
    /// </summary>
    public class ECGConsts
    {
        #region 构造函数、析构函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public ECGConsts()
        {
        }
        #endregion

        #region ─软件中用到的常量
        /// <summary>
        /// 当前程序所运行的进程在系统中的实际安装地址
        /// </summary>
        public readonly static string m_ECG_CurrentDirectory = Directory.GetCurrentDirectory();

        /// <summary>
        /// Code文件中需要为空字段列的注释后缀(如果null则不为Null)
        /// </summary>
        public const string ECGCodeColCommentNullableSuffix = "(NOT NULL)";

        #region 网址常量管理
        /// <summary>
        /// 公告官方信息获取地址
        /// </summary>
        public const string m_ECG_AD_XML_URL = "http://notice.example/archive/2011/05/18/6428862.aspx";

        /// <summary>
        /// The M_ ECG_AD_ XM l_ SIGN
        /// </summary>
        public const string m_ECG_AD_XML_SIGN = "{BEF42562-7F7B-4b7d-ABBD-B672DF8B09F4}";

        /// <summary>
        /// 公告官方信息获取地址(json)
        /// </summary>
        public const string m_ECG_AD_JSON_URL = "http://feed.example/blog/item/9b4316f3bb5ea7d10a46e099.html";
        /// <summary>
        /// The M_ ECG_AD_JSO n_ SIGN
        /// </summary>

        public const string m_ECG_AD_JSON_SIGN = "{F07635B5-B691-4d54-B47E-DDDE9A7C212B}";

        /// <summary>
        /// The M_ ECG_AD_ Status JSO n_ SIGN
        /// </summary>
        public const string m_ECG_AD_StatusJSON_SIGN = "{4DF3320B-B600-49e7-9E36-B237A1859728}";

        /// <summary>
        /// XML获取地址
        /// </summary>
        public const string m_ECG_ADDRESS_URL = "http://feed.example/blog/item/9b4316f3bb5ea7d10a46e099.html";

        /// <summary>
        /// 代码注释描述XML获取地址
        /// </summary>
        public const string m_ECG_ADDRESS_JSON_SIGN = "{AC0C530D-9978-44bc-B003-288C9B2A9221}";
        /// <summary>
        /// 快捷菜单JSON地址
        /// </summary>
        public const string m_ECG_SOFT_MENU_JSON_SIGN = "{EB6BD82B-4E47-4c6d-92BA-CE3A10F5C75D}";
        #endregion
        #endregion
    }
}
