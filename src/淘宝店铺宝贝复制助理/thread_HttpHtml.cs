/*
 * Fetches one page through an HttpHelper that this instance owns. Its referer and cookie container
 * are passed on each call, the cookies by ref, so they carry over between calls. Text is decoded
 * as gb2312 unless CodeBase_type is changed.
 */
using System;
using System.IO;
using System.Text;

namespace 淘宝店铺宝贝复制助理
{
    /// <summary>
    /// 读取网页内容
    /// </summary>
    public class thread_HttpHtml
    {
        public string url = "";
        public string html = "";
        public string CodeBase_type = "gb2312";
        private QQWinFarm.HttpHelper http = new QQWinFarm.HttpHelper();

        /// <summary>
        /// 读取 url 的网页，按 CodeBase_type 解码后保存到 html 并返回，失败时返回空串
        /// </summary>
        public string Geturlxml()
        {
            // Cleared first so a failed fetch returns "" instead of the previous page.
            html = "";
            try
            {
                Stream stream = http.GetStream(url, http.referer, ref http.httphelperco);
                // A null stream makes StreamReader throw, and the catch below turns that into "".
                using (StreamReader reader = new StreamReader(stream, Encoding.GetEncoding(CodeBase_type)))
                {
                    html = reader.ReadToEnd();
                }
            }
            catch
            {
            }
            return html;
        }
    }
}
