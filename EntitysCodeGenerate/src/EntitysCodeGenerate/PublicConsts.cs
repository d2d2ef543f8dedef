/*
 * Holds fixed text for the generator's contact, help and cooperation links as public string
 * constants, and several constants share the same value. Nothing here runs or keeps state. Because
 * every member is a const, C# copies each value into any assembly that reads it at compile time,
 * so a changed value reaches callers only after they are rebuilt.
 */
namespace EntitysCodeGenerate
{
    /// <summary>
    /// Only const members exist, and they are reached through the type name, as
    /// PublicConsts.MyBlogUrl1, so creating an instance gives access to nothing extra.
    /// </summary>
    public class PublicConsts
    {
        #region Online Urls

        #region   MyBlogUrl
        public const string MyBlogUrl1 = "http://blog1.author.example";
        /// <summary>
        /// Each ...Name constant is the display label for the URL constant with the same number
        /// just above it, so change the two together to keep links and captions matched.
        /// </summary>
        public const string MyBlogUrl1Name = "我的博客(CSDN)";

        public const string MyBlogUrl2 = "http://blog2.author.example/";
        public const string MyBlogUrl2Name = "我的博客(博客园)";

        public const string MyBlogUrl3 = "http://blog3.author.example/uid.html";
        public const string MyBlogUrl3Name = "我的博客(eNet)";
        /// <summary>
        /// Unlike the numbered blog entries, this URL has no paired label constant.
        /// </summary>
        public const string UrlMyTempWebSite = "http://site.author.example";
        #endregion

        #region   MySnsMsgUrl
        /// <summary>
        /// Held as a string like the other constants, so it can be shown or joined into messages
        /// without conversion.
        /// </summary>
        public const string MyQQNumber = "10000000";

        public const string MyE_MailAddress = "author@mail.example";

        /// <summary>
        /// Holds two addresses joined by a word in one display string, so it suits showing to a
        /// user but not use as a single mail address.
        /// </summary>
        public const string MyE_MailORMAddress = "orm@mail.example 或 orm@mail2.example";
        #endregion

        #region   ThisSoft BlogUrl
        /// <summary>
        /// The same value is repeated in Game_UN_XIAOI_COM, Game_UN_XIAOI_COM_NumericalAnalyse and
        /// SoftCooperate_FriendshipRecommend, so moving this page means editing all four.
        /// </summary>
        public const string My_AllProduct = "http://blog1.author.example/products.aspx";
        /// <summary>
        /// A mailto URI with a preset subject query parameter, so opening it starts a message with
        /// that subject already filled in.
        /// </summary>
        public const string ECG_HelpFeedback = "mailto:author@mail.example?subject=EntitysCodeGenerate反馈信息：";
        #endregion

        #region   Creator BlogUrl For This Product
        /// <summary>
        /// 这是我的游戏主页：
        /// </summary>
        public const string Game_UN_XIAOI_COM = "http://blog1.author.example/products.aspx";
        #endregion

        #region   Creator BlogUrl For Game_UN_XIAOI_COM NumericalAnalyseSoft
        public const string Game_UN_XIAOI_COM_NumericalAnalyse = "http://blog1.author.example/products.aspx";
        #endregion

        /// <summary>
        /// Starts with a newline so that, when appended to another message, the thank-you and
        /// request for suggestions appear on a line of their own.
        /// </summary>
        public const string ContactMessage = "\n谢谢使用，欢迎交流并提出你的宝贵建议！";


        #region   OnLine SoftWare Cooperate
        /// <summary>
        /// EntitysCodeGenerate(实体类代码生成器)：
        /// </summary>
        public const string SoftCooperate_My_ECG = "http://blog2.author.example/ecg.html";

        /// <summary>
        /// EntitysCodeGenerate(ENet下载地址)：
        /// </summary>
        public const string SoftCooperate_My_ECG_1 = "http://download.enet.com.cn/html/030212009031901.html";


        /// <summary>
        /// EntitysCodeGenerate(新华下载地址)：
        /// </summary>
        public const string SoftCooperate_My_ECG_2 = "http://www.newhua.com/soft/98941.htm";


        /// <summary>
        /// EntitysCodeGenerate(天空下载地址)：
        /// </summary>
        public const string SoftCooperate_My_ECG_3 = "http://www.crsky.com/soft/25626.html";


        /// <summary>
        /// EntitysCodeGenerate(多特下载地址)：
        /// </summary>
        public const string SoftCooperate_My_ECG_4 = "http://www.duote.com/soft/32643.html";


        /// <summary>
        /// EntitysCodeGenerate(博客园下载地址)：
        /// </summary>
        public const string SoftCooperate_My_ECG_5 = "http://blog2.author.example/ecg.html";

        /// <summary>
        /// EntitysCodeGenerate(软件介绍)：
        /// </summary>
        public const string SoftCooperate_My_ECG_Intro = "http://blog1.author.example/intro.html";


        /// <summary>
        /// MyGameFriendshipRecommend
        /// </summary>
        public const string SoftCooperate_FriendshipRecommend = "http://blog1.author.example/products.aspx";

        /// <summary>
        /// SolveEquationForMathFreely
        /// </summary>
        public const string SoftCooperate_My_SolveEquation = "http://blog2.author.example/math.html";

        /// <summary>
        /// Linear(equations /(Ax=b) colinear points ...)ForMathFreely
        /// </summary>
        public const string SoftCooperate_My_Linear = "http://blog2.author.example/math.html";

        /// <summary>
        /// NonLinear(solve/optimize ...)ForMathFreely
        /// </summary>
        public const string SoftCooperate_My_NonLinear = "http://blog2.author.example/math.html";

        /// <summary>
        /// InsertValueOperations(FourOperations/Interpolation/AverageOrFitCurve...)ForMathFreely
        /// </summary>
        public const string SoftCooperate_My_InsertValue = "http://blog2.author.example/math.html";

        /// <summary>
        /// MatrixAndStatisticalOperations(service/MatricesInvolved ...)ForMathFreely
        /// </summary>
        public const string SoftCooperate_My_Matrix = "http://blog2.author.example/math.html";

        /// <summary>
        /// NumericalIntegralOfFunction(Coefficients/Integral)ForMathFreely
        /// </summary>
        public const string SoftCooperate_My_NumericalIntegral = "http://blog2.author.example/math.html";

        /// <summary>
        /// OrdinaryDifferentialEquationsAndThePartialDifferentialEquation(Solve/Auxiliary)ForMathFreely
        /// </summary>
        public const string SoftCooperate_My_UsualDiffEquation = "http://blog2.author.example/math.html";



        #endregion
        #endregion

    }
}
