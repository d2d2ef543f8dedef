/*
 * Reuses the whole EntitysCodeGenerate3_1 form; the base constructor runs first, so only this
 * caption differs.
 */
namespace EntitysCodeGenerate
{
    /// <summary>
    /// 版本3.0：打开现存最近的版本3.1窗口，标题为版本3.0。
    /// </summary>
    public class EntitysCodeGenerate3 : EntitysCodeGenerate3_1
    {
        public EntitysCodeGenerate3()
        {
            this.Text = "C#.Net实体代码生成工具(EntitysCodeGenerate 3.0)";
        }
    }
}
