/*
 * Form1 is the EntitysCodeGenerate window with only its caption replaced by the 1.0 title.
 */
namespace EntitysCodeGenerate
{
    /// <summary>
    /// 版本1.0：打开现存最近的版本2.0窗口，标题为版本1.0。
    /// </summary>
    public class Form1 : EntitysCodeGenerate
    {
        public Form1()
        {
            this.Text = "C#.Net实体代码生成工具(DbToCSharp实体代码生成工具 1.0)";
        }
    }
}
