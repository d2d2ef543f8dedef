/*
 * Reuses the whole EntitysCodeGenerate3_5 form; the base constructor runs first, so this caption
 * replaces any title set there.
 */
namespace EntitysCodeGenerate
{
    /// <summary>
    /// 版本3.2：打开现存最近的版本3.5窗口，标题为版本3.2。
    /// </summary>
    public class EntitysCodeGenerate3_2 : EntitysCodeGenerate3_5
    {
        public EntitysCodeGenerate3_2()
        {
            this.Text = "C#.Net实体代码生成工具(EntitysCodeGenerate 3.2)";
        }
    }
}
