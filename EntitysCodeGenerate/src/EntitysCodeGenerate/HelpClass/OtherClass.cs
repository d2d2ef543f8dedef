/*
 * Writes generated entity text to disk, using UTF-8 unless a caller of WriteFile chooses another
 * encoding. WriteEntityFile supplies the encoding and WriteFile writes the content followed by a
 * line break. CreateFile makes sure the directory exists, prepares an empty target file and
 * returns an appending StreamWriter.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace EntitysCodeGenerate.HelpClass
{
    public class OtherClass
    {
        #region region
        public static void region(Button btn)
        {
        }
        #endregion

        /// <summary>
        /// 将生成的实体类的字符串写在指定路径下
        /// </summary>
        /// <param name="strFilePath">文件路径</param>
        /// <param name="strFileName">文件名</param>
        /// <param name="strEntityInfo">实体类文件内容字符串</param>
        internal static void WriteEntityFile(string strFilePath, string strFileName, string strEntityInfo)
        {
            Encoding encoding = Encoding.UTF8;
            WriteFile(strFilePath, strFileName, strEntityInfo, encoding);
        }

        internal static void WriteFile(string strFilePath, string strFileName, string strInfo, Encoding encoding)
        {
            StreamWriter sw = CreateFile(strFilePath, strFileName, encoding);
            // WriteLine adds a line terminator after the content, so the written file ends with a
            // newline.
            sw.WriteLine(strInfo);
            sw.Flush();
            // Flush followed by Close pushes the buffered text to disk and releases the file.
            sw.Close();
        }
        /// <summary>
        /// 创建写文件流数据
        /// </summary>
        private static StreamWriter CreateFile(string strFilePath, string strFileName)
        {
            return CreateFile(strFilePath, strFileName, Encoding.UTF8);
        }
        /// <summary>
        /// 创建写文件流数据
        /// </summary>
        private static StreamWriter CreateFile(string strFilePath, string strFileName, Encoding encoding)
        {
            //如果文件夹不存在，则新建文件夹
            if (!Directory.Exists(strFilePath))
            {
                Directory.CreateDirectory(strFilePath);
            }
            // Trailing backslashes are trimmed before exactly one is added, so "out\" or "out"
            // with "A.cs" both give "out\A.cs".
            string strTmpFilePath = strFilePath.TrimEnd('\\') + "\\" + strFileName;
            //如果文件不存在，则新建文件
            if (!File.Exists(strTmpFilePath))
            {
                FileStream fileStream = File.Create(strTmpFilePath);
                fileStream.Close();
            }
            //如果文件存在的话，应该对文件进行删除，重建，否则的话在写文件的时候，会在原有的数据基础之上再向后写
            else
            {
                // An existing file is deleted and recreated empty, so the writer below, opened in
                // append mode, starts at offset zero instead of after the old content.
                File.Delete(strTmpFilePath);
                FileStream fileStream = File.Create(strTmpFilePath);
                fileStream.Close();
            }

            // Opening in append mode still writes from the start, because the file was just
            // created or emptied.
            return new StreamWriter(strTmpFilePath, true, encoding);

        }

    }
}
