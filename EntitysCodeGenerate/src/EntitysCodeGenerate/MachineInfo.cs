/*
 * Reads identifying details of the local machine: the host name through DNS, processor IDs through
 * the WMI Win32_Processor class, and a disk serial number from the first Win32_PhysicalMedia
 * result.
 */
using System;
using System.Management;
using System.Net;

namespace EntitysCodeGenerate
{
    public class MachineInfo
    {
        /// <summary>
        /// 获取计算机名称（获主机名)
        /// </summary>
        public static string GetHostName()
        {
            return Dns.GetHostName();
        }

        /// <summary>
        /// 获取CPU标识符
        /// </summary>
        public static string GetCpuId()
        {
            var mc = new ManagementClass("Win32_Processor");
            //获取CPU序列号代码
            mc.Properties["ProcessorId"].ToString();
            ManagementObjectCollection mcNol = mc.GetInstances();//cpu集合
            int size = mcNol.Count;
            // Starts empty, so a machine that reports no processor instances yields "".
            string strCpuId = "";
            foreach (ManagementObject mo in mcNol)
            {
                // Each processor's ID is appended with no separator, so two processors give their
                // IDs joined together in enumeration order.
                strCpuId += mo.Properties["ProcessorId"].Value.ToString();
            }
            return strCpuId;
        }

        /// <summary>
        /// 获取硬盘ID
        /// </summary>
        public static string GetMainHardDiskId()
        {
            // Stays null when the query returns no media.
            string strHardDiskID = null;
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
            foreach (ManagementObject mo in searcher.Get())
            {
                // Only the first returned object is used, and whitespace around its serial number
                // is trimmed.
                strHardDiskID = mo["SerialNumber"].ToString().Trim();
                break;
            }
            return strHardDiskID;
        }
    }
}
