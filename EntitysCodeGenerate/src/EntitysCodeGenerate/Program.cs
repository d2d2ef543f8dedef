/*
 * Starts the Windows Forms program with visual styles turned on, running the
 * EntitysCodeGenerate4_6 form until that form closes.
 */
using System;
using System.Windows.Forms;

namespace EntitysCodeGenerate
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：打开当前版本(4.6)的主窗体
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new EntitysCodeGenerate4_6());
        }
    }
}
