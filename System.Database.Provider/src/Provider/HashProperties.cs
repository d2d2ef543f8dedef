/*
 * Keeps settings in a Hashtable and reads or writes them as text lines of the form key=value. Load
 * merges entries from another instance, a file or a reader, overwriting existing keys. Store
 * writes every entry back after a timestamp comment line that Load skips. The file overloads
 * default to Encoding.Default and open and close their own stream, while the reader and writer
 * overloads leave closing to the caller.
 */
using System.Collections;
using System.IO;
using System.Text;


namespace System.Provider
{
    /// <summary>
    /// 哈希属性
    /// </summary>
    public class HashProperties : Hashtable
    {
        /// <summary>
        /// 创建空的属性集合
        /// </summary>
        public HashProperties()
        {
        }

        /// <summary>
        /// 为指定
        /// </summary>
        /// <param name="defaults">特定</param>
        public HashProperties(HashProperties defaults)
        {
            // Copies every entry through Add; the source is a Hashtable, so its keys are already
            // distinct.
            foreach (DictionaryEntry item in defaults)
            {
                Add(item.Key, item.Value);
            }
        }

        /// <summary>
        /// 加载属性文件
        /// </summary>
        /// <param name="hashProperties">属性文件</param>
        public void Load(HashProperties hashProperties)
        {
            foreach (DictionaryEntry item in hashProperties)
            {
                // The indexer replaces the values of keys already present instead of throwing as
                // Add does.
                this[item.Key] = item.Value;
            }
        }

        /// <summary>
        /// 从指定文件加载属性值
        /// </summary>
        /// <param name="propertiesFileName">文件名</param>
        public void Load(string propertiesFileName)
        {
            Load(propertiesFileName, Encoding.Default);
        }


        /// <summary>
        /// 从指定文件加载属性值
        /// </summary>
        /// <param name="propertiesFileName">文件名</param>
        /// <param name="encoding">编码</param>
        public void Load(string propertiesFileName, Encoding encoding)
        {
            StreamReader sr = new StreamReader(propertiesFileName, encoding);
            this.Load(sr);
            sr.Close();
            sr.Dispose();
        }


        /// <summary>
        /// 从读取器加载属性值
        /// </summary>
        /// <param name="streamReader">读取器</param>
        public void Load(StreamReader streamReader)
        {
            string line = streamReader.ReadLine();
            while (line != null)
            {
                line = line.Trim();
                // Lines starting with #, two backslashes, // or -- are comments and are skipped.
                if (line.StartsWith("#") || line.StartsWith(@"\\") || line.StartsWith("//") || line.StartsWith("--"))
                {
                    line = streamReader.ReadLine();
                    continue;
                }
                // Only the first '=' splits the line: "a = b=c" gives key "a" and value "b=c", and
                // "=x" gives an empty key.
                var equalIndex = line.IndexOf("=");
                // Lines without '=', blank ones included, are ignored.
                if (equalIndex < 0)
                {
                    line = streamReader.ReadLine();
                    continue;
                }
                var key = line.Substring(0, equalIndex).TrimEnd();
                var value = line.Substring(equalIndex + 1).TrimStart();
                // A key repeated later in the input overwrites the earlier value.
                this[key] = value;
                line = streamReader.ReadLine();
            }
        }


        /// <summary>
        /// 保存属性值至指定文件
        /// </summary>
        /// <param name="propertiesFileName">文件名</param>
        public void Store(string propertiesFileName)
        {
            Store(propertiesFileName, Encoding.Default);
        }


        /// <summary>
        /// 保存属性值至指定文件
        /// </summary>
        /// <param name="propertiesFileName">文件名</param>
        /// <param name="encoding">编码(非Unicode编码时)</param>
        public void Store(string propertiesFileName, Encoding encoding)
        {
            FileInfo sti = new FileInfo(propertiesFileName);
            // Missing parent folders are created first so the writer can open the path.
            if (!sti.Directory.Exists)
                sti.Directory.Create();
            // append is false, so an existing file is replaced.
            StreamWriter sw = new StreamWriter(propertiesFileName, false, encoding);
            Store(sw);
            sw.Close();
            sw.Dispose();
        }


        /// <summary>
        /// 保存属性值至写入器
        /// </summary>
        /// <param name="streamWriter">写入器</param>
        public void Store(StreamWriter streamWriter)
        {
            int i = 0;
            // The timestamp line begins with '#', so a later Load treats it as a comment.
            streamWriter.WriteLine("#" + DateTime.Now.ToString());
            string tmpStr;
            // Hashtable enumeration order is unspecified, so the lines need not follow insertion
            // order.
            foreach (DictionaryEntry de in this)
            {
                // A null value concatenates as empty, writing "key=", which reloads as an empty
                // string rather than null.
                tmpStr = de.Key + "=" + de.Value;
                streamWriter.WriteLine(tmpStr);
                i++;
                // i passes 1000 on the 1001st entry, so the writer flushes after every 1001 lines
                // and once more at the end.
                if (i > 1000)
                {
                    i = 0;
                    streamWriter.Flush();
                }

            }
            streamWriter.Flush();
        }


        /// <summary>
        /// 取属性
        /// </summary>
        /// <param name="key">键值</param>
        /// <returns>属性</returns>
        public string GetProperty(string key)
        {
            // The Hashtable indexer returns null for a missing key.
            var value = this[key];
            return value == null ? null : value.ToString();
        }


        /// <summary>
        /// 取属性,如果不存在,则用默认值
        /// </summary>
        /// <param name="key">键值</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>属性,或默认值</returns>
        public string GetProperty(string key, string defaultValue)
        {
            // Only a missing key or a stored null falls back; a stored empty string is returned as
            // is.
            var value = GetProperty(key);
            if (value != null)
                return value;
            return defaultValue;
        }


        /// <summary>
        /// 设置属性,其头尾的空白将被Trim
        /// </summary>
        /// <param name="key">键值</param>
        /// <param name="value">属性</param>
        public void SetProperty(string key, string value)
        {
            if (value != null)
            {
                value = value.Trim();
            }
            this[key.Trim()] = value;
        }


        /// <summary>
        /// 加入属性,其头尾的空白将被Trim
        /// </summary>
        /// <param name="key">键值</param>
        /// <param name="value">属性</param>
        public void AddProperty(string key, string value)
        {
            if (value != null)
            {
                value = value.Trim();
            }
            // Unlike SetProperty, Add throws if the trimmed key is already present.
            Add(key.Trim(), value);
        }
    }
}
