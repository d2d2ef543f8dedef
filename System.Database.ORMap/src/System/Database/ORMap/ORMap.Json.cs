/*
 * Converts an entity to and from a flat JSON object whose values are all strings. ToJson pairs the
 * names from GetColumnsName with the values from GetColumnsAllValue by index, so both must list
 * the columns in the same order and length. FromJson parses standard JSON and rebuilds it in the
 * single-quoted form that FromJSON reads.
 */
using System.Collections.Generic;
using System.Database.Provider;
using System.Text;
using System.Web.Script.Serialization;

namespace System.Database.ORMap
{
    public partial class ORMap<Entity> where Entity : class
    {
        /// <summary>
        /// 转化成标准JSON字符串(双引号, 值均为字符串, 与 ToJSON 相同)
        /// 结果示例：{"Id":"1","UserName":"admin"}
        /// </summary>
        /// <param name="formatting">Json格式设置选项</param>
        /// <returns></returns>
        public string ToJson(JsonFormatting formatting)
        {
            string[] arrColumn = GetColumnsName();
            object[] objAll = GetColumnsAllValue();
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // Indented output puts each pair on its own line with a four-space indent, as in {\r\n
            // "Id":"1",\r\n    "UserName":"admin"\r\n}.
            string separator = formatting == JsonFormatting.Indented ? ",\r\n    " : ",";
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < arrColumn.Length; i++)
            {
                string value;
                if (objAll[i] == null)
                {
                    // A null column is written as an empty string.
                    value = "";
                }
                else if (objAll[i] is byte[])
                {
                    // Binary columns become Base64 text.
                    value = Convert.ToBase64String((byte[])objAll[i]);
                }
                else if (objAll[i] is double)
                {
                    // The "R" format gives a string that parses back to the same double.
                    value = ((double)objAll[i]).ToString("R");
                }
                else
                {
                    value = objAll[i].ToString();
                }
                // Serialize quotes and escapes both the key and the value.
                sb.Append(i > 0 ? separator : "").Append(serializer.Serialize(arrColumn[i])).Append(":").Append(serializer.Serialize(value));
            }
            return formatting == JsonFormatting.Indented ? "{\r\n    " + sb + "\r\n}" : "{" + sb + "}";
        }

        /// <summary>
        /// 根据标准JSON格式(单条记录, ToJson 的结果)初始化实体对象
        /// </summary>
        /// <param name="entityJson">JSON字符串</param>
        /// <param name="formatting">Json格式设置选项(读取时两种格式均可)</param>
        /// <returns></returns>
        public Entity FromJson(string entityJson, JsonFormatting formatting)
        {
            Dictionary<string, object> values = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(entityJson);
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, object> pair in values)
            {
                sb.Append("'" + Common.ReplaceToJsonKey(pair.Key) + "':'" + (pair.Value == null ? "" : Common.ReplaceToJsonValue(Convert.ToString(pair.Value))) + "',");
            }
            return FromJSON("{" + sb.ToString().TrimEnd(',') + "}");
        }
    }
}
