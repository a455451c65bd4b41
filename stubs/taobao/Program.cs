// 淘宝网站的替身：淘宝在这里无法访问。这是本机 127.0.0.1 上的小 HTTP 服务器，程序通过 http_proxy 把它当作代理，
// 它按自带的 data.xml（店铺、分类、宝贝、类目属性）生成程序要读的网页，用 GBK 编码；不认识的网址一律 404。
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml.Linq;

namespace taobao
{
    class Program
    {
        static XElement data;
        static Encoding gbk = Encoding.GetEncoding("gbk");
        const int 每页宝贝数 = 24;

        /// <summary>
        /// 用法：taobao.exe 端口
        /// </summary>
        static void Main(string[] args)
        {
            data = XElement.Load(Assembly.GetExecutingAssembly().GetManifestResourceStream("taobao.data.xml"));
            TcpListener server = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            server.Start();
            Console.WriteLine("淘宝替身已启动，代理地址 http://127.0.0.1:" + args[0]);
            while (true)
            {
                TcpClient client = server.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(answer, client);
            }
        }

        /// <summary>
        /// 读一个代理请求（请求行是完整网址），回答一页；对方已断开时不回答
        /// </summary>
        static void answer(object o)
        {
            TcpClient client = (TcpClient)o;
            try
            {
                NetworkStream ns = client.GetStream();
                StreamReader reader = new StreamReader(ns, Encoding.ASCII);
                string[] request = (reader.ReadLine() ?? "").Split(' ');
                string line;
                while ((line = reader.ReadLine()) != null && line != "")
                {
                }
                Uri url;
                byte[] body = null;
                if (request.Length == 3 && Uri.TryCreate(request[1], UriKind.Absolute, out url))
                {
                    body = render(url);
                }
                string type = request.Length == 3 && request[1].EndsWith(".jpg") ? "image/jpeg" : "text/html; charset=gbk";
                string status = body == null ? "404 Not Found" : "200 OK";
                body = body ?? gbk.GetBytes("<html><body>404</body></html>");
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: " + type + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                ns.Write(head, 0, head.Length);
                ns.Write(body, 0, body.Length);
            }
            catch (IOException)
            {
            }
            finally
            {
                client.Close();
            }
        }

        static string a(XElement e, string name, string moren)
        {
            return (string)e.Attribute(name) ?? moren;
        }

        static XElement find_item(string id)
        {
            return data.Descendants("item").FirstOrDefault(e => a(e, "id", "") == id);
        }

        /// <summary>
        /// 按网址生成回答，不认识的网址返回 null
        /// </summary>
        static byte[] render(Uri url)
        {
            var q = HttpUtility.ParseQueryString(url.Query);
            string host = url.Host;
            string path = url.AbsolutePath;
            if (host.EndsWith(".taobaocdn.com") && host.StartsWith("img0") && path.EndsWith(".jpg"))
            {
                return find_item(Path.GetFileNameWithoutExtension(path).Split('_')[0]) == null ? null : tupian(path);
            }
            string html = null;
            XElement found = find_item(q["id"] ?? q["itemId"]);
            if (host == "item.taobao.com" && path == "/item.htm" && found != null)
            {
                html = item_page(found);
            }
            else if (host == "dsc.taobaocdn.com" && path == "/desc.htm" && found != null)
            {
                html = desc_page(found);
            }
            else if (host == "detailskip.taobao.com" && path == "/json/deliveryFee.htm" && found != null)
            {
                // Carriage is always "10.00" here, unlike the real deliveryFee reply, which
                // depends on the item.
                html = "var deliveryFee = {location:\"" + a(found.Parent.Parent, "location", "") + "\",carriage:\"10.00\"};";
            }
            else if (host == "dev.open.taobao.com" && path == "/api_tool/props/ajaxProps.php")
            {
                html = props_page(q["cid"]);
            }
            else if (host.EndsWith(".taobao.com") && path == "/search.htm")
            {
                XElement shop = data.Elements("shop").FirstOrDefault(e => a(e, "host", "") + ".taobao.com" == host);
                html = shop == null ? null : shop_page(shop, q["scid"], q.GetValues("pageNum"));
            }
            return html == null ? null : gbk.GetBytes(html);
        }

        /// <summary>
        /// 店铺首页或分类页：标题、分类列表、第 pageNum 页的宝贝（翻页参数重复时以最后一个为准）
        /// </summary>
        static string shop_page(XElement shop, string scid, string[] pageNum)
        {
            string host = "http://" + a(shop, "host", "") + ".taobao.com";
            StringBuilder sb = new StringBuilder();
            sb.Append("<html><head><title>首页-" + a(shop, "name", "") + "-淘宝网</title></head><body>\n<ul class=\"cats\">\n");
            foreach (XElement cat in shop.Elements("cat"))
            {
                sb.Append("<li><h4 class=\"cat-hd\"><a href=\"" + host + "/search.htm?scid=" + a(cat, "id", "") + "&queryType=cat\">" + a(cat, "name", "") + "</a></h4></li>\n");
            }
            sb.Append("</ul>\n");
            var items = shop.Elements("cat").Where(e => scid == null || a(e, "id", "") == scid).SelectMany(e => e.Elements("item"));
            int page = pageNum == null ? 1 : int.Parse(pageNum[pageNum.Length - 1]);
            var list = items.Skip((page - 1) * 每页宝贝数).Take(每页宝贝数).ToList();
            if (list.Count == 0)
            {
                sb.Append("<div class=\"no-result\">很抱歉，搜索到“<em>0</em>”个宝贝</div>\n");
            }
            else
            {
                sb.Append("<ul class=\"shop-list\">\n");
                foreach (XElement item in list)
                {
                    sb.Append("<li><dl class=\"item\"><dt class=\"photo\"><a href=\"http://item.taobao.com/item.htm?id=" + a(item, "id", "") + "\"><img alt=\"" + a(item, "title", "") + "\" src=\"http://img01.taobaocdn.com/bao/uploaded/" + a(item, "id", "") + "_1.jpg_160x160.jpg\"></a></dt></dl></li>\n");
                }
                sb.Append("</ul>\n");
            }
            return sb.Append("</body></html>").ToString();
        }

        /// <summary>
        /// 宝贝详情页
        /// </summary>
        static string item_page(XElement item)
        {
            string id = a(item, "id", "");
            string price = a(item, "price", "");
            string il = item.Attribute("il") == null ? "" : "&il=" + HttpUtility.UrlEncode(a(item, "il", ""), gbk);
            StringBuilder sb = new StringBuilder();
            sb.Append("<html><head><title>" + a(item, "title", "") + "-淘宝网</title></head><body>\n");
            sb.Append("<script>var g_config = {itemId:\"" + id + "\",shopId:\"" + a(item.Parent.Parent, "id", "") + "\"};\n");
            sb.Append("var api = {\"apiItemDesc\":\"http://dsc.taobaocdn.com/desc.htm?id=" + id + "\"};</script>\n");
            sb.Append("<div class=\"tb-detail-hd\"><h3><span class=\"tb-double-tag\"></span>" + a(item, "title", "") + "</h3></div>\n");
            sb.Append("<div id=\"J_Catid\" catId=\"" + a(item, "cid", "50010686") + "\"></div>\n<ul class=\"attributes-list\">\n");
            foreach (XElement attr in item.Elements("attr"))
            {
                sb.Append("<li title=\"" + a(attr, "value", "") + "\">" + a(attr, "name", "") + ":&nbsp;" + a(attr, "value", "") + "</li>\n");
            }
            sb.Append("</ul>\n<span>宝贝类型：</span><em>" + a(item, "type", "全新") + "</em>\n");
            sb.Append("<a id=\"J_Postage\" href=\"http://detailskip.taobao.com/json/postage.htm?free=" + a(item, "free", "0") + il + "&price=" + price + "&\">运费</a>\n");
            sb.Append("<input type=\"hidden\" name=\"current_price\" value= \"" + price + "\" />\n<ul class=\"J_TSaleProp\">\n");
            foreach (XElement sku in item.Elements("sku"))
            {
                sb.Append("<li data-value=\"" + a(sku, "pv", "") + "\"><a href=\"#\"><span>" + a(sku, "name", "") + "</span></a></li>\n");
            }
            sb.Append("</ul>\n");
            if (item.Elements("combo").Any())
            {
                sb.Append("<script>var skuData = {\"skuMap\":{" + string.Join(",", item.Elements("combo").Select(c => "\";" + a(c, "pvs", "") + "\":{\"price\":\"" + a(c, "price", "") + "\",\"stock\":\"" + a(c, "stock", "") + "\"}")) + "}};</script>\n");
            }
            sb.Append("<ul id=\"J_UlThumb\">\n");
            for (int n = 1; n <= int.Parse(a(item, "pics", "0")); n++)
            {
                sb.Append("<li><a href=\"#\"><img src=\"http://img0" + n + ".taobaocdn.com/bao/uploaded/" + id + "_" + n + ".jpg_40x40.jpg\" /></a></li>\n");
            }
            return sb.Append("</ul>\n</body></html>").ToString();
        }

        /// <summary>
        /// 宝贝描述
        /// </summary>
        static string desc_page(XElement item)
        {
            StringBuilder sb = new StringBuilder("var desc='<p>" + a(item, "desc", "") + "</p>");
            for (int n = 1; n <= int.Parse(a(item, "descpics", "0")); n++)
            {
                sb.Append("<p><img src=\"http://img0" + n + ".taobaocdn.com/imgextra/" + a(item, "id", "") + "_d" + n + ".jpg\"></p>");
            }
            return sb.Append("';").ToString();
        }

        /// <summary>
        /// 类目属性（开放平台的 ajaxProps 接口）
        /// </summary>
        static string props_page(string cid)
        {
            var props = data.Elements("props").Where(e => a(e, "cid", "") == cid).SelectMany(e => e.Elements("prop"));
            return "{\"prop_value\":[" + string.Join(",", props.Select(p => "{\"cid\":" + cid + ",\"name\":\"" + a(p, "value", "") + "\",\"pid\":" + a(p, "pid", "") + ",\"prop_name\":\"" + a(p, "name", "") + "\",\"vid\":" + a(p, "vid", "") + "}")) + "]}";
        }

        /// <summary>
        /// 按图片网址生成一张小 JPEG，颜色由网址决定
        /// </summary>
        static byte[] tupian(string path)
        {
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(path));
            using (Bitmap bmp = new Bitmap(16, 16))
            using (Graphics g = Graphics.FromImage(bmp))
            using (MemoryStream ms = new MemoryStream())
            {
                // Each image is a 16×16 block of one colour taken from the path's MD5, unlike the
                // real CDN, which serves the product photo.
                g.Clear(Color.FromArgb(hash[0], hash[1], hash[2]));
                bmp.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }
    }
}
