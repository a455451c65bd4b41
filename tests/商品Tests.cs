/*
 * Item-copy tests that drive the main form's 按商品地址复制 tab against the local server. Fetching a
 * category stores its attribute rows in dafenlei. Reading item pages fills dataGridView1 with one
 * row per address. Exporting writes a Unicode tab-separated file and moves images into a folder
 * beside it. 准备 resets the tab, addresses, checkboxes, grid and dafenlei so each test starts from
 * the same state, and 格 reads a grid cell as text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using jqm_updater;
using Xunit;

namespace 淘宝店铺宝贝复制助理
{
    [Collection("程序")]
    public class 商品Tests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this holds whichever main form is current
        /// when that test's instance is created.
        /// </summary>
        淘宝店铺宝贝复制助理 frm = mainfrm.frm_淘宝店铺宝贝复制助理;

        /// <summary>
        /// 切到“按商品地址复制”，填入宝贝地址，勾上两个销售属性选项，清空预览
        /// </summary>
        void 准备(params string[] ids)
        {
            程序.控件<TabControl>(frm, "tabControl1").SelectedIndex = 1;
            // Each id becomes one line of the address box; called with no ids, the box is emptied.
            程序.控件<TextBox>(frm, "textBox_商品地址").Lines = ids.Select(id => "http://item.taobao.com/item.htm?id=" + id).ToArray();
            程序.控件<CheckBox>(frm, "checkBox不下载销售属性").Checked = true;
            程序.控件<CheckBox>(frm, "checkBox不下载销售属性图").Checked = true;
            frm.dataGridView1.Rows.Clear();
            // Clearing dafenlei means attribute lookups only see the rows a test adds itself.
            datasql.update_data("delete from dafenlei");
        }

        string 格(int row, string name)
        {
            // The cell's Value must be set; a null value makes ToString throw.
            return frm.dataGridView1.Rows[row].Cells[name].Value.ToString();
        }

        [Fact]
        public void 测试获取分类_保存类目属性()
        {
            程序.Run(() =>
            {
                datasql.update_data("delete from dafenlei");
                程序.控件<Button>(frm, "button_测试获取分类").PerformClick();
                DataTable dt = datasql.ExecuteDataTable("select * from dafenlei");
                Assert.Equal(6, dt.Rows.Count);
                // Rows come back in table order, with the first two both under category 50010686
                // and property 20000.
                Assert.Equal(new object[] { "50010686", "20000", "3275069", "品牌", "Apple" }, dt.Rows[0].ItemArray);
                Assert.Equal(new object[] { "50010686", "20000", "81156", "品牌", "Samsung/三星" }, dt.Rows[1].ItemArray);
            });
        }

        [Fact]
        public void 测试读取宝贝_分析宝贝网页填入预览()
        {
            程序.Run(() =>
            {
                准备("2001", "2002");
                // These rows let brand and model names map to codes: row 0 gets 20000:3275069 from
                // Apple, and row 1 gets 20000:81156 and 1632501:3276022 from Samsung/三星 and Galaxy
                // S3.
                datasql.add_大分类("50010686", "20000", "3275069", "品牌", "Apple");
                datasql.add_大分类("50010686", "20000", "81156", "品牌", "Samsung/三星");
                datasql.add_大分类("50010686", "1632501", "3276022", "型号", "Galaxy S3");
                程序.控件<Button>(frm, "button_测试读取宝贝").PerformClick();

                Assert.Equal(2, frm.dataGridView1.Rows.Count);
                Assert.Equal("苹果 iPhone 4S 16G", 格(0, "宝贝名称"));
                Assert.Equal("50010686", 格(0, "宝贝类目"));
                Assert.Equal("2999.00", 格(0, "宝贝价格"));
                Assert.Equal("0", 格(0, "新旧程度"));
                Assert.Equal("广东", 格(0, "省"));
                Assert.Equal("深圳", 格(0, "城市"));
                Assert.Equal("20000:3275069;1627207:28341;1627207:28320;", 格(0, "宝贝属性"));
                Assert.Equal("\"1632501\"", 格(0, "用户输入ID串"));
                Assert.Equal("\"iPhone 4S 国行\"", 格(0, "用户输入名值对"));
                Assert.Equal("1627207:28341:黑色;1627207:28320:白色;", 格(0, "销售属性别名"));
                // Each combination is price:stock:: followed by its property pair, for example
                // 2999.00 with stock 8 for 1627207:28341.
                Assert.Equal("2999.00:8::1627207:28341;3099.00:5::1627207:28320;", 格(0, "销售属性组合"));
                string 图片目录 = Path.Combine(jqm_zc.apppath, "tbimg");
                // Entries are separated by "|;", and the part before the first ':' names a .tbi
                // file that must exist under tbimg; 宝贝图片 below is the first entry's full path.
                string[] 新图片 = 格(0, "新图片").Split(new[] { "|;" }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(3, 新图片.Length);
                Assert.EndsWith(":1:2:", 新图片[2]);
                Assert.All(新图片, s => Assert.True(File.Exists(Path.Combine(图片目录, s.Split(':')[0] + ".tbi"))));
                Assert.Equal(Path.Combine(图片目录, 新图片[0].Split(':')[0] + ".tbi"), 格(0, "宝贝图片"));
                Assert.StartsWith("\"<p>原装正品，全国联保</p><p><img src=\"" + 图片目录, 格(0, "宝贝描述"));

                Assert.Equal("浙江", 格(1, "省"));
                Assert.Equal("杭州", 格(1, "城市"));
                Assert.Equal("1", 格(1, "新旧程度"));
                Assert.Equal("20000:81156;1632501:3276022;", 格(1, "宝贝属性"));
                // Item 2002 has no sale combinations, so its cell is an empty string rather than
                // null.
                Assert.Equal("", 格(1, "销售属性组合"));
            });
        }

        [Fact]
        public void 导出宝贝_写出制表符分隔的文件并把图片移到同名文件夹()
        {
            string dir = Path.Combine(Path.GetTempPath(), "tbexport" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "out.csv");
            程序.Run(() =>
            {
                准备();
                List<Thread> 填表线程 = new List<Thread>();
                // Records the thread on which each grid row is added, even though 导出宝贝 runs on the
                // worker thread started below.
                DataGridViewRowsAddedEventHandler 记下 = (s, e) => 填表线程.Add(Thread.CurrentThread);
                frm.dataGridView1.RowsAdded += 记下;
                // Two addresses, each ended by '|'.
                淘宝店铺宝贝复制助理.all要导出的商品地址 = "http://item.taobao.com/item.htm?id=2001|http://item.taobao.com/item.htm?id=4001|";
                Thread thread = new Thread(new ThreadStart(frm.导出宝贝));
                // The worker shows a save file dialog, and WinForms dialogs need an STA thread.
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                Assert.Empty(程序.弹窗(() =>
                {
                    thread.Start();
                    // Messages are pumped instead of blocking on Join, so the 弹窗 timer can fire
                    // and the worker's rows can be added on this thread.
                    while (thread.ThreadState != ThreadState.Stopped)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                }, DialogResult.OK, file));
                frm.dataGridView1.RowsAdded -= 记下;
                // Two rows, both added on the UI thread.
                Assert.Equal(new[] { Thread.CurrentThread, Thread.CurrentThread }, 填表线程);
            });

            string[] lines = File.ReadAllLines(file, Encoding.Unicode);
            // One header line plus one line per exported item, each split into 45 tab-separated
            // columns.
            Assert.Equal(3, lines.Length);
            string[] head = lines[0].Split('\t');
            Assert.Equal(45, head.Length);
            Assert.Equal(new[] { "宝贝名称", "宝贝类目" }, head.Take(2));
            string[] row = lines[1].Split('\t');
            Assert.Equal(45, row.Length);
            Assert.Equal("苹果 iPhone 4S 16G", row[0]);
            Assert.Equal("纯棉短袖T恤", lines[2].Split('\t')[0]);
            string folder = Path.Combine(dir, "out");
            // The image folder takes the output file's name without extension and ends up holding
            // six files.
            Assert.Equal(6, Directory.GetFiles(folder).Length);
            Assert.True(File.Exists(row[Array.IndexOf(head, "宝贝图片")]));
            Assert.StartsWith(folder, row[Array.IndexOf(head, "宝贝图片")]);
            // Splitting on the folder's img prefix yields pieces count minus one occurrences, so
            // exactly two description images point into the folder.
            Assert.Equal(2, row[Array.IndexOf(head, "宝贝描述")].Split(new[] { "<img src=\"" + folder }, StringSplitOptions.None).Length - 1);
            Directory.Delete(dir, true);
        }
    }
}
