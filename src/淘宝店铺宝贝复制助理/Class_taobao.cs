/*
 * Turns the HTML of one Taobao item page into the strings the export needs: property codes looked
 * up in the local dafenlei table, price and stock combinations, location and images. Each image is
 * downloaded into the tbimg folder under the application path. Its file name is the MD5 of its URL
 * plus .tbi, so the same URL always maps to the same file. The get_ methods leave MD5 lists
 * ("md5:1:i:|;") and local paths in desc. The yidong_ methods later read those same forms to move
 * the files to an export folder. Downloads pass whatever yuming holds at the time, so set it with
 * zhyuming first.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using jqm_updater;

namespace 淘宝店铺宝贝复制助理
{
    /// <summary>
    /// 淘宝宝贝网页的分析与图片下载
    /// </summary>
    public class Class_taobao
    {
        /// <summary>
        /// 店铺域名，下载图片时作为来源网址，避免盗链提示
        /// </summary>
        public static string yuming = "";
        /// <summary>
        /// One fetcher is shared by every call on this instance; each call sets its url before
        /// calling Geturlxml.
        /// </summary>
        private thread_HttpHtml gethml = new thread_HttpHtml();

        /// <summary>
        /// 保存店铺域名（到 ".com/" 为止）
        /// </summary>
        public static void zhyuming(string url)
        {
            int index = url.IndexOf(".com/");
            yuming = index < 0 ? url : url.Substring(0, index + 5);
        }

        /// <summary>
        /// 图片下载的临时目录
        /// </summary>
        private string get_图片目录()
        {
            string path = Path.Combine(jqm_zc.apppath, "tbimg");
            // CreateDirectory does nothing when the folder exists, and it runs on every path
            // lookup, so a deleted folder is simply made again.
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// 临时目录里 MD5 对应的图片文件
        /// </summary>
        private string get_图片文件(string md5)
        {
            return Path.Combine(get_图片目录(), md5 + ".tbi");
        }

        /// <summary>
        /// 下载一张图片到临时目录，文件名为网址的 MD5 加 .tbi，返回 MD5
        /// </summary>
        private string xiazai_下载图片(string url)
        {
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(url));
            // Gives 32 lowercase hex digits; a repeated URL gives the same name, and File.Create
            // below overwrites the earlier file.
            string md5 = BitConverter.ToString(hash).Replace("-", "").ToLower();
            CookieContainer co = new CookieContainer();
            Stream stream = new QQWinFarm.HttpHelper().GetStream(url, yuming, ref co);
            // When no stream comes back no file is written, but the MD5 is still returned, so
            // callers may build a path to a file that does not exist.
            if (stream != null)
            {
                using (FileStream fs = File.Create(get_图片文件(md5)))
                {
                    stream.CopyTo(fs);
                }
                stream.Close();
            }
            return md5;
        }

        /// <summary>
        /// 宝贝属性 "pid:vid;"，类目里没有的属性值放入用户输入ID串和用户输入名-值对，销售属性的显示名放入销售属性别名
        /// </summary>
        public string get_宝贝属性代码(string html, string cid, ref string sell_Props, ref string sell_pv, ref string displayorder)
        {
            string str_属性 = "";
            string[] arr = QQWinFarm.HttpHelper.getmatch(html, "<li title=", "</li>");
            for (int i = 0; i < arr.Length; i++)
            {
                int i1 = arr[i].IndexOf(">");
                int i2 = arr[i].IndexOf(":&nbsp;");
                // Skips entries with no ">" and entries where ":&nbsp;" is missing (IndexOf gives
                // -1) or comes before the ">".
                if (i1 < 0 || i2 < i1)
                {
                    continue;
                }
                // For an entry such as "红色\">颜色分类:&nbsp;红色" the name is 颜色分类 and the value is 红色;
                // quotes are doubled so the name fits the SQL literal.
                string name = arr[i].Substring(i1 + 1, i2 - i1 - 1).Trim().Replace("'", "''");
                // Seven is the length of ":&nbsp;".
                string value = arr[i].Substring(i2 + 7).Trim();
                string sql = "select pid,vid,prop_value from dafenlei where cid='" + cid.Replace("'", "''") + "' and prop_name='" + name + "'";
                DataTable dt = datasql.ExecuteDataTable(sql);
                DataRow[] rows = dt.Select("prop_value='" + value.Replace("'", "''") + "'");
                // A known value adds "pid:vid;". If the category has the property but not this
                // value, its pid goes to sell_Props and the raw value to sell_pv, both comma
                // separated. If the category lacks the property, the entry is dropped.
                if (rows.Length > 0)
                {
                    str_属性 += rows[0]["pid"] + ":" + rows[0]["vid"] + ";";
                }
                else if (dt.Rows.Count > 0)
                {
                    sell_Props += (sell_Props == "" ? "" : ",") + dt.Rows[0]["pid"];
                    sell_pv += (sell_pv == "" ? "" : ",") + value;
                }
                dt.Dispose();
            }
            string[] arrsell = QQWinFarm.HttpHelper.getmatch(html, "data-value=\"", "</span>");
            for (int i = 0; i < arrsell.Length; i++)
            {
                // The pv is the text before the first quote; an entry with no quote makes
                // Substring throw.
                string pv = arrsell[i].Substring(0, arrsell[i].IndexOf("\""));
                // For "1627207:28341\"><a href=\"#\"><span>红色" this gives pv 1627207:28341 and
                // name 红色, the text after the last ">".
                string name = arrsell[i].Substring(arrsell[i].LastIndexOf(">") + 1);
                str_属性 += pv + ";";
                displayorder += pv + ":" + name + ";";
            }
            return str_属性;
        }

        /// <summary>
        /// 销售属性组合：每个组合 "价格:数量::pid:vid;pid:vid;"
        /// </summary>
        public string get_销售属性组合(string html)
        {
            string str_组合 = "";
            string skuMap = QQWinFarm.HttpHelper.getmatchstr(html, "skuMap\":", "}}") + "}";
            // Each entry is cut out between "\";" and the next "}".
            string[] arr = QQWinFarm.HttpHelper.getmatch(skuMap, "\";", "}");
            for (int i = 0; i < arr.Length; i++)
            {
                string pv = arr[i].Substring(0, arr[i].IndexOf("\""));
                string price = QQWinFarm.HttpHelper.getmatchstr(arr[i], "price\":\"", "\"");
                string stock = QQWinFarm.HttpHelper.getmatchstr(arr[i], "stock\":\"", "\"");
                // The entry "1627207:28341;\":{\"price\":\"10.00\",\"stock\":\"5\"" gives
                // "10.00:5::1627207:28341;"; entries are joined with no separator because each pv
                // already ends with ";".
                str_组合 += price + ":" + stock + "::" + pv;
            }
            return str_组合;
        }

        /// <summary>
        /// 网页里没有所在地时，从宝贝的运费信息读取（如 "浙江杭州"）
        /// </summary>
        public void get_宝贝省市(string item_id, string shop_id, ref string city)
        {
            if (city != "")
            {
                // A location already taken from the page is kept, and no request is made.
                return;
            }
            gethml.url = "http://detailskip.taobao.com/json/deliveryFee.htm?itemId=" + item_id + "&shopId=" + shop_id;
            // The reply holds text like location:"浙江杭州"; a failed fetch gives "" because Geturlxml
            // returns "".
            city = QQWinFarm.HttpHelper.getmatchstr(gethml.Geturlxml(), "location:\"", "\"");
        }

        /// <summary>
        /// 下载宝贝展示图，新图片为 "md5:1:序号:|;"，宝贝图片为主图的本地路径
        /// </summary>
        public void get_img_宝贝展示图(string html, ref string 新图片, ref string 宝贝图片)
        {
            string ul = QQWinFarm.HttpHelper.getmatchstr(html, "J_UlThumb", "</ul>");
            string[] arr = QQWinFarm.HttpHelper.getmatch(ul, "src=\"", "\"");
            for (int i = 0; i < arr.Length; i++)
            {
                // Removing the "_40x40.jpg" suffix turns a thumbnail URL such as
                // "…_1.jpg_40x40.jpg" into the full-size "…_1.jpg".
                string md5 = xiazai_下载图片(arr[i].Replace("_40x40.jpg", ""));
                新图片 += md5 + ":1:" + i + ":|;";
                if (i == 0)
                {
                    // The first thumbnail becomes the main image.
                    宝贝图片 = get_图片文件(md5);
                }
            }
        }

        /// <summary>
        /// 下载宝贝描述里的图片，并把图片地址改为本地文件
        /// </summary>
        public void get_宝贝描术图片_到本地路径(ref string desc)
        {
            string[] arr = QQWinFarm.HttpHelper.getmatch(desc, "<img[^>]*src=\"", "\"");
            for (int i = 0; i < arr.Length; i++)
            {
                // Replace changes every occurrence of the URL; a repeated URL is downloaded again
                // to the same file.
                desc = desc.Replace(arr[i], get_图片文件(xiazai_下载图片(arr[i])));
            }
        }

        /// <summary>
        /// 把文件移动到导出文件夹，返回新路径
        /// </summary>
        private string yidong_移动文件(string file, string folder)
        {
            Directory.CreateDirectory(folder);
            string newfile = Path.Combine(folder, Path.GetFileName(file));
            // When the source is missing nothing is moved, yet the target path is still returned.
            if (File.Exists(file))
            {
                // File.Move fails if the target exists, so any old copy is removed first; Delete
                // does not throw for a missing file.
                File.Delete(newfile);
                File.Move(file, newfile);
            }
            return newfile;
        }

        /// <summary>
        /// 把新图片里的展示图移动到导出文件夹
        /// </summary>
        public void yidong_移动新图片到导出文件夹(string 新图片, string folder)
        {
            // "abc:1:0:|;def:1:1:|;" splits into "abc:1:0:" and "def:1:1:", and the field before
            // the first ":" is the MD5.
            string[] arr = 新图片.Split(new string[] { "|;" }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < arr.Length; i++)
            {
                yidong_移动文件(get_图片文件(arr[i].Split(':')[0]), folder);
            }
        }

        /// <summary>
        /// 把宝贝主图移动到导出文件夹，新宝贝图片为新路径，没有主图时为空串
        /// </summary>
        public void yidong_移动宝贝图片到导出文件夹(string 宝贝图片, ref string 新宝贝图片, string folder)
        {
            新宝贝图片 = 宝贝图片 == "" ? "" : yidong_移动文件(宝贝图片, folder);
        }

        /// <summary>
        /// 把宝贝描述里的本地图片移动到导出文件夹，并改为新路径
        /// </summary>
        public void yidong_移动宝贝描述图片到导出文件(ref string desc, string folder)
        {
            string[] arr = QQWinFarm.HttpHelper.getmatch(desc, "<img[^>]*src=\"", "\"");
            for (int i = 0; i < arr.Length; i++)
            {
                // Only images already in the tbimg folder are moved; remote URLs stay as they are.
                if (arr[i].StartsWith(get_图片目录()))
                {
                    desc = desc.Replace(arr[i], yidong_移动文件(arr[i], folder));
                }
            }
        }
    }
}
