/*
 * Sends HTTP GET requests with fixed browser-like headers and pulls text out of HTML by the
 * strings around it. GetStream builds a new request on each call, uses the caller's cookie
 * container, and returns the raw response stream, or null on failure. getmatchstr and getmatch are
 * static and share one regex shape: a lookbehind for the start text, a lazy run of any characters,
 * then a lookahead for the end text. Because of this shape, the delimiters are never part of the
 * result.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace QQWinFarm
{
    public class HttpHelper
    {
        public CookieContainer httphelperco = new CookieContainer();
        private string contentType = "application/x-www-form-urlencoded";
        private string accept = "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/x-silverlight, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, application/x-ms-application, application/x-ms-xbap, application/vnd.ms-xpsdocument, application/xaml+xml, application/x-silverlight-2-b1, */*";
        private string userAgent = "(compatible; MSIE 7.0; Windows NT 5.2; .NET CLR 1.1.4322; .NET CLR 2.0.50727; .NET CLR 3.0.4506.2152; .NET CLR 3.5.30729; InfoPath.2)";
        public string referer = "";
        public Encoding encoding = Encoding.GetEncoding("utf-8");
        private int connectionLimit = 300;
        public string setcookie = "";
        public string webhtml = "";

        public Stream GetStream(string url, string Ref, ref CookieContainer cookieContainer)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.CookieContainer = cookieContainer;
                request.ContentType = contentType;
                request.ServicePoint.ConnectionLimit = connectionLimit;
                request.Referer = Ref;
                request.Accept = accept;
                // Requests give up after 60 seconds, and with KeepAlive off the connection is
                // closed after the response.
                request.Timeout = 60000;
                request.KeepAlive = false;
                request.UserAgent = userAgent;
                request.Method = "GET";
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                return response.GetResponseStream();
            }
            catch (Exception)
            {
                // Every failure becomes null, including timeouts and error statuses that make
                // GetResponse throw, so callers must check before reading.
                return null;
            }
        }

        /// <summary>
        /// 取出两个字符串之间的第一段内容，找不到时返回空串
        /// </summary>
        public static string getmatchstr(string html, string s, string e)
        {
            string result = "";
            try
            {
                // s and e go into the pattern as regex text, not literal text. Lazy matching takes
                // the shortest span: for "<b>1</b><b>2</b>" with s "<b>" and e "</b>" the result
                // is "1". No match makes matches[0] throw, and the catch turns that into the empty
                // string.
                Regex regex = new Regex("(?<=(" + s + "))[.\\s\\S]*?(?=(" + e + "))", RegexOptions.Multiline | RegexOptions.Singleline);
                MatchCollection matches = regex.Matches(html);
                result = matches[0].Value;
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// 取出两个字符串之间的所有内容
        /// </summary>
        public static string[] getmatch(string html, string s, string e)
        {
            // Uses the same pattern as getmatchstr but keeps every non-overlapping match in order.
            // No match gives an empty array, but a bad pattern throws here because there is no
            // catch.
            Regex regex = new Regex("(?<=(" + s + "))[.\\s\\S]*?(?=(" + e + "))", RegexOptions.Multiline | RegexOptions.Singleline);
            MatchCollection matches = regex.Matches(html);
            string[] result = new string[matches.Count];
            for (int i = 0; i < matches.Count; i++)
            {
                result[i] = matches[i].Value;
            }
            return result;
        }
    }
}
