/*
 * Rule tests that call datasql and Class_taobao directly. They check database calls when
 * config.mdb is absent or its banben version differs. They check item attributes and sale
 * combinations built from page HTML, the size of Yanshi.Msg, and that an empty image list exports
 * as an empty string.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using jqm_updater;
using Xunit;

namespace 淘宝店铺宝贝复制助理
{
    [Collection("程序")]
    public class 规则Tests
    {
        [Fact]
        public void 数据库不存在时查询为空表且不创建文件_版本不同时要重写()
        {
            string apppath = jqm_zc.apppath;
            // apppath points at a new empty folder so config.mdb is absent there; the finally
            // block deletes it and restores the old path.
            jqm_zc.apppath = Path.Combine(Path.GetTempPath(), "tbdb" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(jqm_zc.apppath);
            try
            {
                string db = Path.Combine(jqm_zc.apppath, "config.mdb");
                // With no file, a query gives an empty table, an update returns false, bpmdb
                // returns true, and no file is created.
                Assert.Empty(datasql.ExecuteDataTable("select * from cat").Rows);
                Assert.False(datasql.update_data("delete from cat"));
                Assert.True(datasql.bpmdb("20130607"));
                Assert.False(File.Exists(db));

                File.Copy(程序.数据库, db);
                // A copy of the current database matches 20130607, so bpmdb is false; after ver is
                // changed to 20120101 it is true. Bad SQL makes update_data return false.
                Assert.False(datasql.bpmdb("20130607"));
                Assert.True(datasql.update_data("update banben set ver='20120101'"));
                Assert.True(datasql.bpmdb("20130607"));
                Assert.False(datasql.update_data("insert into nosuchtable values(1)"));
            }
            finally
            {
                Directory.Delete(jqm_zc.apppath, true);
                jqm_zc.apppath = apppath;
            }
        }

        [Fact]
        public void 宝贝属性和销售属性组合按类目与多维组合拼接()
        {
            datasql.update_data("delete from dafenlei");
            datasql.add_大分类("50010686", "20000", "3275069", "品牌", "Apple");
            datasql.add_大分类("50010686", "1632501", "3276021", "型号", "iPhone 4S");
            datasql.add_大分类("50012345", "31000", "1", "颜色", "红色");
            string html = "<li title=\"Apple\">品牌:&nbsp;Apple</li><li title=\"a'b\">型号:&nbsp;a'b</li><li title=\"x\">品牌:&nbsp;x</li><li title=\"红色\">颜色:&nbsp;红色</li>"
                + "<script>var d = {\"skuMap\":{\";1627207:28341;20509:28314;\":{\"price\":\"10.00\",\"stock\":\"3\"},\";1627207:28341;20509:28315;\":{\"price\":\"12.00\",\"stock\":\"0\"}}};</script>";
            string sell_Props = "", sell_pv = "", displayorder = "";
            Class_taobao taobao = new Class_taobao();
            // Apple is known for 50010686, so it gives 20000:3275069. Model a'b and brand x have
            // no codes, so their ids go to sell_Props and their values to sell_pv in page order.
            // 颜色 belongs to another category and appears nowhere.
            Assert.Equal("20000:3275069;", taobao.get_宝贝属性代码(html, "50010686", ref sell_Props, ref sell_pv, ref displayorder));
            Assert.Equal("1632501,20000", sell_Props);
            Assert.Equal("a'b,x", sell_pv);
            Assert.Equal("", displayorder);
            // Each skuMap entry becomes price:stock:: followed by its key without the leading ';'.
            Assert.Equal("10.00:3::1627207:28341;20509:28314;12.00:0::1627207:28341;20509:28315;", taobao.get_销售属性组合(html));
        }

        [Fact]
        public void 延时用的消息结构与系统的MSG一样大()
        {
            // 48 bytes on 64-bit and 28 on 32-bit, the sizes of the Win32 MSG structure.
            Assert.Equal(IntPtr.Size == 8 ? 48 : 28, Marshal.SizeOf(typeof(Yanshi.Msg)));
        }

        [Fact]
        public void 没有宝贝图片时导出值为空串()
        {
            string ss = "上一个值";
            // An empty image list replaces the previous value in ss with an empty string.
            new Class_taobao().yidong_移动宝贝图片到导出文件夹("", ref ss, Path.GetTempPath());
            Assert.Equal("", ss);
        }
    }
}
