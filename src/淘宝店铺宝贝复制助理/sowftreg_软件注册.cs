/*
 * Keeps the registration flags as statics set from the server's reply, so forms such as 软件注册 can
 * read them without this instance. A hidden WebBrowser is used only to hold the reply.
 */
using System;
using System.Diagnostics;
using System.Web;
using System.Windows.Forms;
using jqm_updater;

namespace 淘宝店铺宝贝复制助理
{
    public partial class sowftreg_软件注册 : Form
    {
        public static bool bool是否注册 = false;
        public static bool bool可试用 = false;
        public static bool 注册备份验证 = false;
        /// <summary>
        /// 产品编号，附在机器码后面
        /// </summary>
        public static string gongneng = "62";
        private thread_HttpHtml gethml = new thread_HttpHtml();

        public sowftreg_软件注册()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 向 www.lanvirex.com 的注册网页查询本机机器码，只按它的回答设置注册标志
        /// </summary>
        public void bp_判断是否注册软件()
        {
            // The machine code is URL-encoded into the query.
            gethml.url = "http://www.lanvirex.com/reg/reg.aspx?jqm=" + HttpUtility.UrlEncode(jqm_zc.jqm);
            string html = gethml.Geturlxml();
            // Each flag is true only when its tag holds exactly "1"; a failed request gives "" and
            // leaves all three false.
            bool是否注册 = QQWinFarm.HttpHelper.getmatchstr(html, "<zc>", "</zc>") == "1";
            bool可试用 = QQWinFarm.HttpHelper.getmatchstr(html, "<sy>", "</sy>") == "1";
            注册备份验证 = QQWinFarm.HttpHelper.getmatchstr(html, "<bf>", "</bf>") == "1";
            if (bool是否注册)
            {
                // The reply is loaded into the browser only when registered.
                webBrowser_中间复制.DocumentText = html;
            }
        }

        /// <summary>
        /// 结束本程序的进程
        /// </summary>
        public static void killAllProcess()
        {
            // Kill ends the process at once, without closing forms or running finally blocks.
            Process.GetCurrentProcess().Kill();
        }
    }
}
