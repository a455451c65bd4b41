/*
 * Copies a shop's listing. It fetches the shop's search page, stores the shop and its categories
 * as rows of the cat table (shop, name, url) through datasql, and shows them as a tree with one
 * root per shop. Choosing a shop or category looks its URL up again, pages through the results,
 * and fills the checkable list view with item names and addresses. Exporting gathers the checked
 * addresses and runs the main form's export on a separate STA thread. Page text is parsed with the
 * HttpHelper regex helpers, and SQL text is built by concatenation with sql_str quoting.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;

namespace 淘宝店铺宝贝复制助理
{
    public partial class df_按店铺地址复制 : Form
    {
        private Class_taobao class_taobao = new Class_taobao();
        public thread_HttpHtml gethml = new thread_HttpHtml();

        public df_按店铺地址复制()
        {
            InitializeComponent();
        }

        private void df_按店铺地址复制_Load(object sender, EventArgs e)
        {
            // Pages are decoded as gb2312; get_分类下所有商品 sets this again before each page.
            gethml.CodeBase_type = "gb2312";
        }

        /// <summary>
        /// 读取已添加的店铺到树中
        /// </summary>
        public void get_已添加店铺()
        {
            // Rebuilds the whole tree: one root per distinct shop, then get_已添加店铺分类 hangs every
            // category row under it, including the 所有宝贝 row each shop gets when added.
            treeView店铺.Nodes.Clear();
            string sql = "select shop from cat group by shop";
            DataTable dt = datasql.ExecuteDataTable(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string shop = dt.Rows[i]["shop"].ToString();
                treeView店铺.Nodes.Add(shop, shop);
            }
            dt.Dispose();
            dt = null;
            get_已添加店铺分类();
        }

        /// <summary>
        /// 读取店铺分类，挂到对应店铺节点下
        /// </summary>
        public void get_已添加店铺分类()
        {
            string sql = "select * from cat ";
            DataTable dt = datasql.ExecuteDataTable(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string shop = dt.Rows[i]["shop"].ToString();
                string name = dt.Rows[i]["name"].ToString();
                AddTreeNode(treeView店铺.Nodes, shop, name);
            }
            dt.Dispose();
            dt = null;
        }

        /// <summary>
        /// Walks every level of the tree and adds the category under each node whose text equals
        /// the trimmed shop name. Only the node text is compared, not the key.
        /// </summary>
        private void AddTreeNode(TreeNodeCollection tnodes, string jiedianName, string fenzuName)
        {
            foreach (TreeNode node in tnodes)
            {
                if (node.Text == jiedianName.Trim())
                {
                    node.Nodes.Add(fenzuName.Trim());
                }
                AddTreeNode(node.Nodes, jiedianName, fenzuName);
            }
        }

        private void button添加店铺_Click(object sender, EventArgs e)
        {
            if (textBox要复制的店铺地址.Text == "")
            {
                MessageBox.Show("请先填写店铺地址", "提示");
                return;
            }
            try
            {
                string shopurl = textBox要复制的店铺地址.Text.Trim();
                int index = shopurl.IndexOf(".com/");
                if (index < 0)
                {
                    MessageBox.Show("错误的店铺地址，请核对后再重新输入", "提示");
                    return;
                }
                shopurl = shopurl.Substring(0, index) + ".com/";
                gethml.url = shopurl + "search.htm?";
                Class_taobao.zhyuming(gethml.url);
                // The button stays disabled while the blocking fetch runs; both the early return
                // and the normal path below re-enable it.
                button添加店铺.Enabled = false;
                add_tsb_运行栏状态("请稍侯,正在获取店铺分类...");
                string html = gethml.Geturlxml();
                string shopname = QQWinFarm.HttpHelper.getmatchstr(html, "<title>", "</title>");
                // The shop name is the title text between its first two hyphens, so a title
                // "x-MyShop-y" gives "MyShop". With fewer than two hyphens the name is empty and
                // the add stops.
                shopname = QQWinFarm.HttpHelper.getmatchstr(shopname, "-", "-");
                if (shopname == "")
                {
                    add_tsb_运行栏状态("获取店铺分类失败,请稍侯重试");
                    button添加店铺.Enabled = true;
                    return;
                }
                // The suffix marks root nodes and is part of the stored shop value, so lookups by
                // shop must include it.
                shopname += "[店铺]";
                string[] cats = QQWinFarm.HttpHelper.getmatch(html, "class=\"cat-hd", "</h4>");
                // Two page layouts are tried; the second pattern is used only when the first finds
                // nothing.
                if (cats.Length == 0)
                {
                    cats = QQWinFarm.HttpHelper.getmatch(html, "class=\"cat\">", "</h4>");
                }
                add_店铺分类(shopname, "所有宝贝", gethml.url);
                for (int i = 0; i < cats.Length; i++)
                {
                    string cat = cats[i];
                    // Only blocks that link to a search with a category are kept. All-items,
                    // subcategory and sort-order links are dropped, since the all-items row was
                    // already stored above.
                    if (cat.IndexOf("search") < 0 || cat.IndexOf("cat") < 0)
                    {
                        continue;
                    }
                    if (cat.IndexOf("查看所有宝贝") >= 0 || cat.IndexOf("所有宝贝") >= 0 ||
                        cat.IndexOf("子类目") >= 0 || cat.IndexOf("&orderType=") >= 0)
                    {
                        continue;
                    }
                    // The category name is the link text inside the first absolute link, and the
                    // URL is the first href value in the block.
                    string link = QQWinFarm.HttpHelper.getmatchstr(cat, "href=\"http://", "a>");
                    string catname = QQWinFarm.HttpHelper.getmatchstr(link, ">", "</");
                    string caturl = QQWinFarm.HttpHelper.getmatchstr(cat, "href=\"", "\"");
                    add_店铺分类(shopname, catname, caturl);
                    add_tsb_运行栏状态("获取店铺:" + shopname + " 分类:" + catname);
                }
                add_tsb_运行栏状态("获取店铺分类完成");
            }
            catch (Exception ex)
            {
                // An exception still falls through to reload the tree, so rows inserted before the
                // failure stay visible.
                add_tsb_运行栏状态("获取店铺分类异常:" + ex.Message);
            }
            get_已添加店铺();
            button添加店铺.Enabled = true;
        }

        private static string sql_str(string value)
        {
            // Doubles single quotes for SQL string literals, so "O'Brien" becomes "O''Brien"; null
            // becomes empty.
            return value == null ? "" : value.Replace("'", "''");
        }

        private bool add_店铺分类(string str_店铺名称, string str_分类名称, string flurl)
        {
            string sql = "insert into cat(shop,name,url) values('" + sql_str(str_店铺名称) + "','" + sql_str(str_分类名称) + "','" + sql_str(flurl) + "')";
            return datasql.update_data(sql);
        }

        private void add_tsb_运行栏状态(string str)
        {
            // Time and message are joined with no separator, as in "09:05:03获取店铺分类完成".
            淘宝店铺宝贝复制助理.frm_runlog.add_lb_发送过程(DateTime.Now.ToString("HH:mm:ss") + str);
        }

        private void button删除店铺_Click(object sender, EventArgs e)
        {
            if (treeView店铺.SelectedNode == null)
            {
                MessageBox.Show("请选择一个要删除的店铺！", "提示");
                return;
            }
            string shop = treeView店铺.SelectedNode.Text;
            // The selected text must match a stored shop value, so a category node is refused
            // unless its name equals a shop's.
            if (!bp_店铺名称是否存在(shop))
            {
                MessageBox.Show("请选择一个要删除的店铺！", "提示");
                return;
            }
            button删除店铺.Enabled = false;
            // Removes every row of the shop at once, its 所有宝贝 row and all its categories. The tree
            // is rebuilt only when this succeeds.
            string sql = "delete from cat where shop='" + sql_str(shop) + "'";
            if (datasql.update_data(sql))
            {
                MessageBox.Show("删除店铺成功！", "提示");
                get_已添加店铺();
            }
            else
            {
                MessageBox.Show("删除店铺失败！", "提示");
            }
            button删除店铺.Enabled = true;
        }

        private bool bp_店铺名称是否存在(string str_店铺名称)
        {
            bool exists = false;
            string sql = "select shop from cat where shop='" + sql_str(str_店铺名称) + "'";
            DataTable dt = datasql.ExecuteDataTable(sql);
            int count = dt.Rows.Count;
            dt.Dispose();
            dt = null;
            if (count > 0)
            {
                exists = true;
            }
            return exists;
        }

        private void button查看宝贝_Click(object sender, EventArgs e)
        {
            if (treeView店铺.SelectedNode == null)
            {
                MessageBox.Show("请选择一个店铺或分类后再获取宝贝！", "提示");
                return;
            }
            TreeNode node = treeView店铺.SelectedNode;
            string url = "";
            string name = "";
            string shop = "";
            // A child node is a category of its parent shop. A root stands for the whole shop,
            // whose URL was stored under the name 所有宝贝.
            if (node.Parent != null)
            {
                shop = node.Parent.Text;
                name = treeView店铺.SelectedNode.Text;
            }
            else
            {
                shop = treeView店铺.SelectedNode.Text;
                name = "所有宝贝";
            }
            // If no row matches, the URL is empty and the fetch below still runs with it.
            url = get_店铺或分类url(shop, name);
            listView商品.Items.Clear();
            get_分类下所有商品(url);
        }

        /// <summary>
        /// 逐页获取分类下的商品，每页满24个时继续翻页
        /// </summary>
        private void get_分类下所有商品(string url)
        {
            add_tsb_运行栏状态("正在获取商品......");
            int pageNum = 0;
            while (true)
            {
                pageNum++;
                url = zh_pageNumurl(pageNum.ToString(), url);
                gethml.url = url;
                gethml.CodeBase_type = "gb2312";
                string html = gethml.Geturlxml();
                // A zero-results page on page 1 ends the fetch. On later pages it is only logged
                // and parsing goes on, and the count check below then stops the loop.
                if (html.IndexOf("很抱歉，搜索到“<em>0</em>”个宝贝") >= 0)
                {
                    if (pageNum == 1)
                    {
                        add_tsb_运行栏状态("很抱歉!该分类下没有任何宝贝");
                        return;
                    }
                    add_tsb_运行栏状态("获取商品完成");
                }
                // Narrowing to the shop-list block, when present, keeps items outside it from
                // being picked up.
                string list = QQWinFarm.HttpHelper.getmatchstr(html, "ul class=\"shop-list", "</ul>");
                if (list != "")
                {
                    html = list;
                }
                string[] items = QQWinFarm.HttpHelper.getmatch(html, "<dt class=\"photo\">", "</dt>");
                if (items.Length == 0)
                {
                    items = QQWinFarm.HttpHelper.getmatch(html, "div class=\"item\">", "</li>");
                }
                for (int i = 0; i < items.Length; i++)
                {
                    string itemurl = QQWinFarm.HttpHelper.getmatchstr(items[i], "href=\"", "\"");
                    string itemname = QQWinFarm.HttpHelper.getmatchstr(items[i], "img alt=\"", "\"");
                    if (itemname.Trim() == "")
                    {
                        try
                        {
                            // The fallback name is the text between `style="">` (9 characters) and
                            // the next "</a>". If that fails, the name stays empty and the item is
                            // still added.
                            int start = items[i].IndexOf("style=\"\">") + 9;
                            int end = items[i].IndexOf("</a>", start);
                            itemname = items[i].Substring(start, end - start).Trim();
                        }
                        catch
                        {
                        }
                    }
                    add_添加一个商品地址(itemname, itemurl);
                }
                add_tsb_运行栏状态("获取商品第" + pageNum.ToString() + "页完成,共有:" + items.Length + "个");
                // A full page has 24 items, so any other count is taken as the last page. For
                // example, 50 items give pages of 24, 24 and 2, and exactly 48 items need a third,
                // empty request.
                if (items.Length != 24)
                {
                    break;
                }
            }
            add_tsb_运行栏状态("获取商品完成");
        }

        private string zh_pageNumurl(string pn, string url)
        {
            // Appends the page parameter when no old value is found. A value that ends at "#" is
            // replaced instead, so "…&pageNum=3#list" with pn "4" becomes "…&pageNum=4#list".
            string newparam = "&pageNum=" + pn;
            string oldnum = QQWinFarm.HttpHelper.getmatchstr(url, "&pageNum=", "#");
            if (oldnum == "")
            {
                url += newparam;
            }
            else
            {
                oldnum = "&pageNum=" + oldnum;
                url = url.Replace(oldnum, newparam);
            }
            return url;
        }

        public void add_添加一个商品地址(string s_商品名称, string s_商品地址)
        {
            // The first column is a 1-based sequence number taken from the count before adding;
            // name and address then fill columns 1 and 2.
            ListViewItem item = listView商品.Items.Add((listView商品.Items.Count + 1).ToString());
            item.SubItems.Add(s_商品名称);
            item.SubItems.Add(s_商品地址);
        }

        public string get_listView商品列表(int r, string name)
        {
            // Turns off cross-thread checks for all controls in the process, so another thread can
            // read the list directly.
            Control.CheckForIllegalCrossThreadCalls = false;
            int index = getlv_name(name);
            if (index == -1)
            {
                return "";
            }
            return listView商品.Items[r].SubItems[index].Text;
        }

        public void set_listView商品列表(int r, string name, string str)
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            int index = getlv_name(name);
            if (index != -1)
            {
                listView商品.Items[r].SubItems[index].Text = str;
            }
        }

        /// <summary>
        /// Maps a column title to its subitem index. Any other title gives -1, which makes the
        /// getter return "" and the setter do nothing.
        /// </summary>
        private int getlv_name(string name)
        {
            int index = 0;
            if (name == "商品名称")
            {
                index = 1;
            }
            else if (name == "商品地址")
            {
                index = 2;
            }
            else
            {
                index = -1;
            }
            return index;
        }

        private string get_店铺或分类url(string shop, string name)
        {
            string url = "";
            DataTable dt = new DataTable();
            try
            {
                string sql = "select url from cat where shop='" + sql_str(shop) + "' and name='" + sql_str(name) + "'";
                dt = datasql.ExecuteDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    url = dt.Rows[0]["url"].ToString();
                }
            }
            catch
            {
            }
            dt.Dispose();
            dt = null;
            return url;
        }

        private void checkBox全选_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < listView商品.Items.Count; i++)
            {
                listView商品.Items[i].Checked = checkBox全选.Checked;
            }
        }

        private void button导出选择的宝贝_Click(object sender, EventArgs e)
        {
            if (listView商品.Items.Count == 0)
            {
                MessageBox.Show("请先获取宝贝", "提示");
                return;
            }
            if (!sowftreg_软件注册.bool是否注册)
            {
                MessageBox.Show("未购买软件，不能使用《按店铺地址复制》功能", "提示");
                add_tsb_运行栏状态("未购买软件，不能使用<按店铺地址复制>宝贝功能，请先购买");
                return;
            }
            // The main form's grid is cleared before the selection is checked, so it ends up empty
            // even if nothing turns out to be selected.
            mainfrm.frm_淘宝店铺宝贝复制助理.dataGridView1.Rows.Clear();
            bool bool有选择 = false;
            string urls = "";
            for (int i = 0; i < listView商品.Items.Count; i++)
            {
                if (!sowftreg_软件注册.bool是否注册)
                {
                    continue;
                }
                if (!listView商品.Items[i].Checked)
                {
                    continue;
                }
                bool有选择 = true;
                // Builds "url1|url2|" with a trailing separator, one entry per checked row.
                urls = urls + listView商品.Items[i].SubItems[2].Text + "|";
                if (sowftreg_软件注册.注册备份验证)
                {
                    淘宝店铺宝贝复制助理.sowft_reg.webBrowser_中间复制.Document.GetElementById("TextBoxstr").SetAttribute("Value", urls);
                }
            }
            if (!bool有选择)
            {
                MessageBox.Show("请先选择要导出的宝贝", "提示");
                return;
            }
            // The export list is read back from the browser element, not from urls. urls reaches
            // the export only through the write in the loop above.
            淘宝店铺宝贝复制助理.all要导出的商品地址 = 淘宝店铺宝贝复制助理.sowft_reg.webBrowser_中间复制.Document.GetElementById("TextBoxstr").GetAttribute("Value");
            Thread thread = new Thread(new ThreadStart(mainfrm.frm_淘宝店铺宝贝复制助理.导出宝贝));
            // The export runs on its own STA thread, and this handler waits for it while pumping
            // messages so the form keeps repainting.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            while (thread.ThreadState != ThreadState.Stopped)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            textBox要复制的店铺地址.Text = "";
        }
    }
}
