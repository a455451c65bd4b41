// 替身：开发者的升级库 jqm_updater 中的 jqm_zc，只有程序用到的成员；机器码由本机信息算出。
using System;
using System.Security.Cryptography;
using System.Text;

namespace jqm_updater
{
    /// <summary>
    /// 程序目录与机器码
    /// </summary>
    public class jqm_zc
    {
        public static string apppath = AppDomain.CurrentDomain.BaseDirectory;
        public static string jqm = "";

        /// <summary>
        /// 由本机名称、处理器数和系统版本算出机器码
        /// </summary>
        public static string getjqm()
        {
            string str = Environment.MachineName + "|" + Environment.ProcessorCount + "|" + Environment.OSVersion.VersionString;
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(str));
            return BitConverter.ToString(hash, 0, 8).Replace("-", "");
        }
    }
}
