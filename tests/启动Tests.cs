/*
 * Startup tests, each run on the shared UI thread through 程序.Run. The first test checks that a
 * launch with no database file creates it, logs the init message and shows an empty shop tree. It
 * then checks that a relaunch fills that tree from rows in cat. The second test checks that, once
 * the registration check runs with jqm cleared, every registration flag stays false and both
 * export buttons refuse with a message box. The third test checks that toolbar buttons open the
 * registration and contact dialogs, and that the exit picture asks before quitting.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using jqm_updater;
using Xunit;

namespace 淘宝店铺宝贝复制助理
{
    [Collection("程序")]
    public class 启动Tests
    {
        [Fact]
        public void 首次启动写出数据库_再次启动读出已保存的店铺()
        {
            程序.Run(() =>
            {
                // Deleting the file forces the first-launch path, and clearing the log box means
                // the assertion below only sees lines from this launch.
                File.Delete(程序.数据库);
                程序.控件<ListBox>(淘宝店铺宝贝复制助理.frm_runlog, "lb_发送过程").Items.Clear();
                程序.启动();
                Assert.Contains("正在初始化软件,请稍侯.......", 程序.运行记录());
                Assert.True(File.Exists(程序.数据库));
                TreeView tree = 程序.控件<TreeView>(淘宝店铺宝贝复制助理.frm_dianpucopy, "treeView店铺");
                Assert.Empty(tree.Nodes);

                // The tree reference taken after the first launch is checked again after the
                // second, so the relaunch must refill this same control from cat.
                datasql.update_data("insert into cat(shop,name,url) values('测试店[店铺]','所有宝贝','http://ceshi.taobao.com/search.htm?')");
                程序.启动();
                Assert.Equal("测试店[店铺]", tree.Nodes[0].Text);
                Assert.Equal("所有宝贝", tree.Nodes[0].Nodes[0].Text);
            });
        }

        [Fact]
        public void 注册检查没有回答_导出商品和导出选择的宝贝都拒绝()
        {
            程序.Run(() =>
            {
                // Clearing jqm makes 等注册检查 wait until the check sets it again; the value is then
                // expected to be getjqm() and gongneng joined by a dash.
                jqm_zc.jqm = "";
                淘宝店铺宝贝复制助理 frm = 程序.启动();
                程序.等注册检查();
                Assert.Equal(jqm_zc.getjqm() + "-" + sowftreg_软件注册.gongneng, jqm_zc.jqm);
                Assert.False(sowftreg_软件注册.bool是否注册 || sowftreg_软件注册.bool可试用 || sowftreg_软件注册.注册备份验证);

                程序.控件<TabControl>(frm, "tabControl1").SelectedIndex = 1;
                程序.控件<TextBox>(frm, "textBox_商品地址").Text = "http://item.taobao.com/item.htm?id=2001";
                // 弹窗 returns one "title|text" entry per modal box, so a one-element array means
                // exactly one refusal box appeared.
                Assert.Equal(new[] { "提示|未注册软件不能使用，请联系我们购买注册码" }, 程序.弹窗(程序.控件<Button>(frm, "button导出商品").PerformClick));

                程序.控件<TabControl>(frm, "tabControl1").SelectedIndex = 0;
                df_按店铺地址复制 df = 淘宝店铺宝贝复制助理.frm_dianpucopy;
                df.add_添加一个商品地址("苹果 iPhone 4S 16G", "http://item.taobao.com/item.htm?id=2001");
                Assert.Equal(new[] { "提示|未购买软件，不能使用《按店铺地址复制》功能" }, 程序.弹窗(程序.控件<Button>(df, "button导出选择的宝贝").PerformClick));
            });
        }

        [Fact]
        public void 工具栏打开注册和联系我们对话框_退出图片先询问()
        {
            程序.Run(() =>
            {
                淘宝店铺宝贝复制助理 frm = mainfrm.frm_淘宝店铺宝贝复制助理;
                ToolStrip bar = 程序.控件<ToolStrip>(frm, "toolStrip1");
                string 注册 = 程序.弹窗(bar.Items["toolStripButton购买软件"].PerformClick).Single();
                Assert.StartsWith("软件注册/购买|", 注册);
                Assert.Contains(jqm_zc.jqm, 注册);
                Assert.Contains("未注册", 注册);
                Assert.Contains("www.lanvirex.com", 程序.弹窗(bar.Items["联系我们"].PerformClick).Single());

                PictureBox exit = 程序.控件<PictureBox>(frm, "pictureBox1");
                // OnClick is protected on Control, so it is invoked by reflection to raise the
                // picture's Click; answering Cancel must leave the main form visible.
                MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.Equal(new[] { "退出软件|确定要退出软件吗?" }, 程序.弹窗(() => click.Invoke(exit, new object[] { EventArgs.Empty }), DialogResult.Cancel));
                Assert.True(frm.Visible);
            });
        }
    }
}
