/*
 * Starts the WinForms app and keeps the main form in mainfrm.frm_淘宝店铺宝贝复制助理 before running it, so
 * other code can reach it.
 */
using System;
using System.Windows.Forms;

namespace 淘宝店铺宝贝复制助理
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            mainfrm.frm_淘宝店铺宝贝复制助理 = new 淘宝店铺宝贝复制助理();
            Application.Run(mainfrm.frm_淘宝店铺宝贝复制助理);
        }
    }
}
