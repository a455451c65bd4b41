/*
 * Shop tests that drive df_按店铺地址复制. Adding a shop validates the address, stores the shop's
 * categories in cat and refreshes the tree. Deleting removes only the selected shop's rows.
 * Reading items fills listView商品 page by page. 树 switches the main form to tab 0 before returning
 * the tree, and 保存数码小铺 writes a known shop with four categories straight into cat and reloads the
 * tree with get_已添加店铺.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace 淘宝店铺宝贝复制助理
{
    [Collection("程序")]
    public class 店铺Tests
    {
        /// <summary>
        /// Captured when each test instance is built, from the form that the latest 启动 made.
        /// </summary>
        df_按店铺地址复制 df = 淘宝店铺宝贝复制助理.frm_dianpucopy;

        TreeView 树()
        {
            程序.控件<TabControl>(mainfrm.frm_淘宝店铺宝贝复制助理, "tabControl1").SelectedIndex = 0;
            return 程序.控件<TreeView>(df, "treeView店铺");
        }

        void 保存数码小铺()
        {
            datasql.update_data("delete from cat");
            // Each entry is name|query; 所有宝贝 has an empty query, so its url ends at "search.htm?".
            string[] cats = { "所有宝贝|", "手机|scid=101&queryType=cat", "手机壳|scid=102&queryType=cat", "耳机|scid=103&queryType=cat" };
            foreach (string cat in cats)
            {
                string[] s = cat.Split('|');
                datasql.update_data("insert into cat(shop,name,url) values('数码小铺[店铺]','" + s[0] + "','http://shuma.taobao.com/search.htm?" + s[1] + "')");
            }
            // Rows written straight to cat only reach the tree after this reload.
            df.get_已添加店铺();
        }

        [Fact]
        public void 添加店铺_保存店铺名和分类并刷新树()
        {
            程序.Run(() =>
            {
                datasql.update_data("delete from cat");
                TreeView tree = 树();
                TextBox box = 程序.控件<TextBox>(df, "textBox要复制的店铺地址");
                Button add = 程序.控件<Button>(df, "button添加店铺");
                box.Text = "";
                // An empty address and a host outside taobao.com are each refused with their own
                // prompt, and nothing is saved.
                Assert.Equal(new[] { "提示|请先填写店铺地址" }, 程序.弹窗(add.PerformClick));
                box.Text = "http://shuma.taobao.net/";
                Assert.Equal(new[] { "提示|错误的店铺地址，请核对后再重新输入" }, 程序.弹窗(add.PerformClick));

                box.Text = "http://shuma.taobao.com/index.htm";
                // A valid address shows no box and saves four categories under the shop name read
                // from the page, with the tree rebuilt to one shop node.
                Assert.Empty(程序.弹窗(add.PerformClick));
                DataTable dt = datasql.ExecuteDataTable("select shop,name,url from cat");
                Assert.Equal(new[] { "所有宝贝", "手机", "手机壳", "耳机" }, dt.Rows.Cast<DataRow>().Select(r => r["name"].ToString()));
                Assert.All(dt.Rows.Cast<DataRow>(), r => Assert.Equal("数码小铺[店铺]", r["shop"]));
                Assert.Equal("http://shuma.taobao.com/search.htm?", dt.Rows[0]["url"]);
                Assert.Equal("http://shuma.taobao.com/search.htm?scid=102&queryType=cat", dt.Rows[2]["url"]);
                Assert.Equal("数码小铺[店铺]", tree.Nodes.Cast<TreeNode>().Single().Text);
                Assert.Equal(4, tree.Nodes[0].Nodes.Count);

                // button1 clears the address box.
                程序.控件<Button>(df, "button1").PerformClick();
                Assert.Equal("", box.Text);
            });
        }

        [Fact]
        public void 删除店铺_只删选中的店铺_选中分类时提示选择店铺()
        {
            程序.Run(() =>
            {
                保存数码小铺();
                datasql.update_data("insert into cat(shop,name,url) values('时尚服饰[店铺]','所有宝贝','http://fushi.taobao.com/search.htm?')");
                df.get_已添加店铺();
                TreeView tree = 树();
                Button delete = 程序.控件<Button>(df, "button删除店铺");

                // A category node is a child of a shop node, so deleting with it selected is
                // refused.
                tree.SelectedNode = tree.Nodes[0].Nodes[1];
                Assert.Equal(new[] { "提示|请选择一个要删除的店铺！" }, 程序.弹窗(delete.PerformClick));

                // Nodes[key] finds the node by name, so shop nodes are keyed by their text.
                tree.SelectedNode = tree.Nodes["数码小铺[店铺]"];
                Assert.Equal(new[] { "提示|删除店铺成功！" }, 程序.弹窗(delete.PerformClick));
                // Only the other shop's row remains, in both cat and the tree.
                Assert.Equal(new object[] { "时尚服饰[店铺]" }, datasql.ExecuteDataTable("select shop from cat").Rows.Cast<DataRow>().Select(r => r["shop"]));
                Assert.Equal("时尚服饰[店铺]", tree.Nodes.Cast<TreeNode>().Single().Text);
            });
        }

        [Fact]
        public void 获取宝贝_逐页读取分类和店铺的宝贝_空分类提示_全选()
        {
            程序.Run(() =>
            {
                保存数码小铺();
                TreeView tree = 树();
                ListView list = 程序.控件<ListView>(df, "listView商品");
                Button get = 程序.控件<Button>(df, "button查看宝贝");

                // Child index 2 is 手机壳 (0 所有宝贝, 1 手机, 2 手机壳, 3 耳机); its pages are combined into 30
                // rows, numbered from 1, and the log records six items on page 2.
                tree.SelectedNode = tree.Nodes[0].Nodes[2];
                get.PerformClick();
                Assert.Equal(30, list.Items.Count);
                Assert.Equal(new[] { "1", "卡通手机壳 1号", "http://item.taobao.com/item.htm?id=3001" }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                Assert.Equal("卡通手机壳 30号", list.Items[29].SubItems[1].Text);
                Assert.Contains(程序.运行记录(), s => s.EndsWith("获取商品第2页完成,共有:6个"));

                // The shop node itself reads the shop's all-items url, which gives 32 rows.
                tree.SelectedNode = tree.Nodes[0];
                get.PerformClick();
                Assert.Equal(32, list.Items.Count);
                Assert.Equal("苹果 iPhone 4S 16G", list.Items[0].SubItems[1].Text);

                程序.控件<CheckBox>(df, "checkBox全选").Checked = true;
                Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.True(i.Checked));

                // 耳机 has no items, so the list is emptied and the last log line reports it.
                tree.SelectedNode = tree.Nodes[0].Nodes[3];
                get.PerformClick();
                Assert.Empty(list.Items);
                Assert.EndsWith("很抱歉!该分类下没有任何宝贝", 程序.运行记录().Last());
            });
        }
    }
}
