/*
 * Reads Taobao item pages listed one per line in a text box, turns each page into one row of a
 * preview grid, and writes the grid to a tab-separated, UTF-16 file. Clicking the export button
 * joins the addresses with '|' into a static field, then starts an STA worker thread that shows
 * the save dialog, fetches and parses each address through the shared gethml instance, and hands
 * every grid read and write back to the UI thread with Invoke. Meanwhile the UI thread waits in a
 * DoEvents loop, and that loop is what lets those Invoke calls run at all. Registration flags
 * decide whether export may run, and without registration only the first address is used; a
 * one-shot timer refreshes these flags and checks for updates after load. Two static child forms
 * are embedded into split-container panels, and the Close command is removed from the system menu,
 * so the app exits through the picture box or FormClosed.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Threading;
using System.IO;
using System.Security.Cryptography;
using System.Web;


using jqm_updater;
using System.Diagnostics;
namespace 淘宝店铺宝贝复制助理
{
    public partial class 淘宝店铺宝贝复制助理 : Form
    {
        /// <summary>
        /// Win32 system-command id of the window menu's Close item; removing it also disables the
        /// title-bar close button.
        /// </summary>
        private const uint SC_CLOSE = 0xF060;
        /// <summary>
        /// Tells RemoveMenu that its position argument is a command id, not a zero-based index.
        /// </summary>
        private const uint MF_BYCOMMAND = 0x0000;
        [DllImport("USER32.DLL", CharSet = CharSet.Unicode)]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, uint bRevert);
        [DllImport("USER32.DLL ", CharSet = CharSet.Unicode)]
        private static extern uint RemoveMenu(IntPtr hMenu, uint nPosition, uint wFlags);

        /// <summary>
        /// Only builds the designer controls; the child forms are attached later, in the Load
        /// handler.
        /// </summary>
        public 淘宝店铺宝贝复制助理()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the form and pumps messages before the slower setup, so the log text is visible
        /// while initialization runs. Any exception from the steps below is reported in a message
        /// box and the rest of Load is skipped.
        /// </summary>
        private void 淘宝店铺宝贝复制助理_Load(object sender, EventArgs e)
        {
            try
            {
                this.Show();
                Application.DoEvents();
                add_tsb_运行栏状态("正在初始化软件,请稍侯.......");
                Application.DoEvents();
                jqm_zc.apppath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                gethml.CodeBase_type="gb2312";
                

                // TopLevel must be false before Parent is set, because WinForms refuses to add a
                // top-level form as a child control; each form then fills a split-container panel
                // like an ordinary control.
                frm_runlog.TopLevel = false;
                frm_runlog.Parent = this.splitContainer运行记录.Panel1;
                frm_runlog.Show();
                frm_dianpucopy.TopLevel = false;
                frm_dianpucopy.Parent = this.splitContainer按店铺复制.Panel1;
                frm_dianpucopy.Show();
            
                frm_dianpucopy.get_已添加店铺();

                // Must run after jqm_zc.apppath is set, since writefile builds its target path
                // from it.
                shifangdata();
                // GetSystemMenu with bRevert 0 returns the menu that can be edited, and removing
                // SC_CLOSE from it leaves pictureBox1_Click and FormClosed as the ways out.
                IntPtr HWD = this.Handle;
                IntPtr HMENU = GetSystemMenu(HWD, 0);
                RemoveMenu(HMENU, SC_CLOSE, MF_BYCOMMAND);

                
            }
            catch(Exception ex) 
            {
                MessageBox.Show(ex.Message,"提示");
            
            }
        }
        /// <summary>
        /// Static, so each is created once per process and shared by every instance of this form;
        /// Load reparents the two display forms into this window's panels.
        /// </summary>
        public static 程序运行操作记录 frm_runlog = new 程序运行操作记录();
        public static sowftreg_软件注册  sowft_reg = new sowftreg_软件注册();
        public static df_按店铺地址复制 frm_dianpucopy = new df_按店铺地址复制();

        
        /// <summary>
        /// Writes config.mdb out of the embedded resources only when datasql.bpmdb returns true for
        /// the given argument.
        /// </summary>
        public void shifangdata()
        {
            if (datasql.bpmdb("20130607") == true)
            {
                writefile("config.mdb");
            }
        }
        /// <summary>
        /// Copies one embedded resource, whose name is built from a fixed namespace prefix plus
        /// filename, into the application directory, replacing any existing file of that name. A
        /// missing resource or a failed write is reported in a message box and nothing is written.
        /// </summary>
        private void writefile(string filename)
        {
            try
            {
                System.IO.Stream fs = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("淘宝店铺宝贝复制助手." + filename);
                byte[] btImage = new byte[fs.Length];
                fs.Read(btImage, 0, btImage.Length);
                File.WriteAllBytes(Path.Combine(jqm_zc.apppath, filename), btImage);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Every status line goes to the embedded run-log form, so messages from the worker thread
        /// reach that form too.
        /// </summary>
        private void add_tsb_运行栏状态(string str)
        {
            frm_runlog.add_lb_发送过程(str);
        }
        /// <summary>
        /// 获取分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_测试获取分类_Click(object sender, EventArgs e)
        {
            // Fetches property data for one fixed category id; each parsed record is stored with
            // datasql.add_大分类.
            gethml.url = "http://dev.open.taobao.com/api_tool/props/ajaxProps.php?cid=50010686&action=props&restBool=false";
            gethml.Geturlxml();
            string str = gethml.html;
            string cid, pid, vid, prop_name, prop_value;
            // Parsing starts at the prop_value array, so the text before it is not split into
            // records.
            int i1 = str.IndexOf("prop_value\":[");
            str = str.Substring(i1);
            string[] parr1 = QQWinFarm.HttpHelper.getmatch(str, "{", "}");
            for (int i = 0; i < parr1.Length; i++)
            {
            // The appended comma gives the last field in each record an end marker, because
            // getmatchstr is always called here with ',' as the terminator.
            string str1 = parr1[i] + ",";
            cid = QQWinFarm.HttpHelper.getmatchstr(str1, "cid\":", ",");//50010686
            pid = QQWinFarm.HttpHelper.getmatchstr(str1, "pid\":", ",");
            vid = QQWinFarm.HttpHelper.getmatchstr(str1, "vid\":", ",");
            // Turns the JSON-escaped "\/" back into a plain slash.
            prop_name = QQWinFarm.HttpHelper.getmatchstr(str1, "prop_name\":\"", "\"").Replace("\\/", "/");
            prop_value = QQWinFarm.HttpHelper.getmatchstr(str1, "name\":\"", "\"");
            datasql.add_大分类(cid, pid, vid, prop_name, prop_value);
           
            }
        }
        /// <summary>
        /// 读取宝贝
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_测试读取宝贝_Click(object sender, EventArgs e)
        {
            // Test path: it fetches and parses on the UI thread, so the window stops responding
            // until every line is done; Invoke inside get_单个淘宝商品 then runs directly.
            if (textBox_商品地址.Text=="")
            {
                MessageBox.Show("请先添加一条宝贝地址","提示");
                return;
            }
            string[] urlarry = textBox_商品地址.Lines;
            // Unlike get_all淘宝商品, blank lines are not skipped here.
            for (int i=0;i<textBox_商品地址.Lines.Length;i++)
            {
                gethml.url = urlarry[i];
                string html = gethml.Geturlxml();
                get_单个淘宝商品(html);

            
            }
        }
        /// <summary>
        /// 导出商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button导出商品_Click(object sender, EventArgs e)
        {
            // Export is refused only when the software is neither registered nor in trial.
            if (sowftreg_软件注册.bool是否注册 == false&&sowftreg_软件注册.bool可试用==false)
            {
                add_tsb_运行栏状态("未购买软件不能使用");
                MessageBox.Show("未注册软件不能使用，请联系我们购买注册码", "提示");
               
                return;
            
            }
            // Clears the previous preview, so the file holds only the rows from this run.
            dataGridView1.Rows.Clear();

            if (textBox_商品地址.Text == "")
            {
                MessageBox.Show("请先添加一条宝贝地址", "提示");
                return;
            }
            button导出商品.Enabled = false;
            string[] urlarry = textBox_商品地址.Lines;
            string str_all_url = "";
            // A registered user gets every line; in trial the loop breaks after the first one.
            // With lines a, b, c the result is "a|b|c|" when registered and "a|" in trial, and the
            // trailing '|' is dropped later as a blank entry.
            for (int i = 0; i < textBox_商品地址.Lines.Length; i++)
            {
                str_all_url += urlarry[i] + "|";
                if (sowftreg_软件注册.bool是否注册 == false)
                {
                    break;
                }

            }
            // Handed over through a static field because a ThreadStart delegate cannot take
            // arguments; it must be set before the thread starts.
            all要导出的商品地址 = str_all_url;
            Thread workThread = new Thread(new ThreadStart(导出宝贝));
            // STA is needed because 导出宝贝 opens a SaveFileDialog on this worker thread.
            workThread.SetApartmentState(ApartmentState.STA);
            workThread.Start();
            // The worker's Invoke calls wait until the UI thread pumps messages; DoEvents here
            // does that pumping, and the 10 ms sleep keeps the wait from spinning a core.
            while (workThread.ThreadState != System.Threading.ThreadState.Stopped)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
              
            }
            // Shown whenever the worker ends, whether or not a file was written.
            MessageBox.Show("导出商品完成", "提示");

            if (sowftreg_软件注册.bool是否注册 == true || sowftreg_软件注册.bool可试用 == true)
            {
                button导出商品.Enabled = true;
            }
        }
        /// <summary>
        /// 导出宝贝到文件
        /// </summary>
        public void 导出宝贝()
        {
            try
            {
                // Runs on the worker thread. The file name chosen here also names the folder that
                // images are moved into.
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Execl files (*.csv)|*.csv";
                sfd.FilterIndex = 0;
                sfd.RestoreDirectory = true;
                sfd.Title = "导出到商品到Excel文件";

                sfd.ShowDialog();

                // Cancelling the dialog leaves FileName empty, which ends the export here.
                if (sfd.FileName == "")
                {
                    MessageBox.Show("没有填写要保存文件名", "提示");
                    return;
                }
                // Strips the extension to get the image target path: for D:\out\goods.csv the last
                // separator is at index 6 and the first '.' after it at 12, giving D:\out\goods. A
                // name like my.shop.csv stops at the first dot, giving D:\out\my.
                int i_filename = sfd.FileName.LastIndexOf(Path.DirectorySeparatorChar);

                int i_stop_filename = sfd.FileName.IndexOf(".", i_filename);

                string str_path = sfd.FileName.Substring(0, i_stop_filename);

                Stream myStream = sfd.OpenFile();
                string str_新宝贝图片 = str_path;
                // Encoding.Unicode writes UTF-16 little-endian with a byte-order mark; fields are
                // separated by tabs even though the extension is .csv.
                StreamWriter sw = new StreamWriter(myStream, Encoding.Unicode);

                //写出列名称   
                get_all淘宝商品();
                add_tsb_运行栏状态("正在导出到文件....");
                // Reading the grid and writing the file both happen on the UI thread, because the
                // grid may only be touched there; the worker waits until this block returns.
                this.Invoke((MethodInvoker)delegate
                {
                // Header row: column headers in grid order, with tabs only between them.
                for (int j = 0; j < this.dataGridView1.ColumnCount; j++)
                {
                    try
                    {
                        sw.Write(dataGridView1.Columns[j].HeaderText);
                        if (j != dataGridView1.ColumnCount - 1)
                        {
                            sw.Write('\t');
                        }
                    }
                    catch { }
                }
                sw.WriteLine("");
                //写出各行数据   
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    for (int j = 0; j < this.dataGridView1.Columns.Count; j++)
                    {
                        try
                        {

                            #region 移动图片到导出目录
                            string str_title = dataGridView1.Columns[j].HeaderText;
                            string do_value = dataGridView1.Rows[i].Cells[j].Value.ToString();
                            if (do_value == null)
                            {
                                do_value = "";
                            }
                            // Three columns get their images moved into str_path before writing;
                            // 宝贝图片 and 宝贝描述 are written with the values that the move calls return
                            // through ref.
                            if (str_title == "新图片")
                            {
                                class_taobao.yidong_移动新图片到导出文件夹(do_value,str_path);
                            }

                            if (str_title == "宝贝图片")
                            {
                                class_taobao.yidong_移动宝贝图片到导出文件夹(do_value, ref str_新宝贝图片, str_path);
                                do_value = str_新宝贝图片;
                            }
                            if (str_title == "宝贝描述")
                            {
                                class_taobao.yidong_移动宝贝描述图片到导出文件(ref do_value, str_path);
                            }
                            #endregion 移动图片到导出目录

                            sw.Write(do_value);
                            if (j != dataGridView1.ColumnCount - 1)
                            {
                                sw.Write('\t');
                            }
                        }
                        catch { }
                    }
                    sw.WriteLine("");
                }
                });

                // Closing the writer flushes the buffered text; the stream is closed after it.
                sw.Close();
                myStream.Close();
                add_tsb_运行栏状态("导出到文件完成，已成功导出到:" + sfd.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("导出商品:" + ex.Message);
            }
        }

        /// <summary>
        /// 获取所有商品信息
        /// </summary>
        private void get_all淘宝商品()
        {
            // Splitting the '|'-joined list gives a last entry of "", which the blank check skips.
            string[] arrData1 = all要导出的商品地址.Split('|');
            string html = "";
            for (int i = 0; i < arrData1.Length; i++)
            {
                if (arrData1[i]==null)
                {
                    continue;
                }
                if (arrData1[i].Trim() == "")
                {
                    continue;
                }
                
                // The count shown is the entry's position in the list, skipped blanks included.
                add_tsb_运行栏状态("正在获取第" + (i + 1).ToString() + "个商品.....");
                gethml.url = arrData1[i];
               // The encoding is set again before each product fetch, since the same gethml
               // instance is also used inside get_单个淘宝商品.
               gethml.CodeBase_type ="gb2312";
                html = gethml.Geturlxml();
                
                add_tsb_运行栏状态("分析商品详情......");
                get_单个淘宝商品(html);
                add_tsb_运行栏状态("获取第" + (i + 1).ToString() + "个商品完成");
                // get_单个淘宝商品 points gethml.url at the description address, and this sets it back
                // to the product address.
                gethml.url = arrData1[i];
            }
        }
        /// <summary>
        /// 获取单个淘宝商品
        /// </summary>
        /// <param name="html"></param>
        private void get_单个淘宝商品(string html)
        {
            // Parses one product page into one new grid row. The fetches and the string parsing
            // run on the caller's thread, and only the row writes go through Invoke.
            string str_省 = "", str_sell_Props = "", str_displayorder = "", str_sell_pv = "";
            string item_id = QQWinFarm.HttpHelper.getmatchstr(html, "itemId:\"", "\"");
            string shop_id = QQWinFarm.HttpHelper.getmatchstr(html, "shopId:\"", "\"");
            string apiItemDesc = QQWinFarm.HttpHelper.getmatchstr(html, "apiItemDesc\":\"", "\"");//宝贝描述
            // The description is fetched from a second address taken from the page, through the
            // shared gethml instance, so gethml.url no longer holds the product address
            // afterwards.
            gethml.url = apiItemDesc;
            string str_宝贝描术 = gethml.Geturlxml();
            
            string str_宝贝标题 = QQWinFarm.HttpHelper.getmatchstr(html, "<h3><span class=\"tb-double-tag\"></span>", "</h3>");
            string 宝贝类目 = QQWinFarm.HttpHelper.getmatchstr(html, "catId=\"", "\"");
            // Besides its return value, this fills the sell-property id string, the name-value
            // pairs and the display order through ref; these go into three later columns.
            string str_cspv = class_taobao.get_宝贝属性代码(html, 宝贝类目, ref str_sell_Props, ref str_sell_pv, ref str_displayorder);
            string str_销售属性组合 = class_taobao.get_销售属性组合(html);
            string str_宝贝类型 = QQWinFarm.HttpHelper.getmatchstr(html, "宝贝类型：</span><em>", "</em>");
          
            // Only the exact text 全新 maps to "0"; every other value, including a missing one, maps
            // to "1".
            if (str_宝贝类型 == "全新")
            {
                str_宝贝类型 = "0";
            }
            else
            {
                str_宝贝类型 = "1";
            }

            string str_运费承担 = QQWinFarm.HttpHelper.getmatchstr(html, "free=", "&");
            // The city text is URL-encoded GBK on the page, so it is decoded with that code page;
            // get_宝贝省市 may then replace it through ref.
            string str_城市 = HttpUtility.UrlDecode(QQWinFarm.HttpHelper.getmatchstr(html, "&il=","&"), System.Text.Encoding.GetEncoding("gbk"));

            class_taobao.get_宝贝省市(item_id, shop_id, ref str_城市);
            get_省份(str_城市, ref str_省);
            // Uses the province as start marker to cut the part of the city text after it; the
            // appended ';' gives an end marker even when the city text ends without one.
            string str_省市 = QQWinFarm.HttpHelper.getmatchstr(str_城市 + ";", str_省, ";");
            // Fixed values from here on are written the same way into every row, whatever the
            // source page says.
            string str_出售方式 = "b";
            string str_宝贝价格 = QQWinFarm.HttpHelper.getmatchstr(html, "name=\"current_price\" value= \"", "\"");
            string str_加价幅度 = "0";
            string str_宝贝数量 = "1999";
            
            string str_有效天数 = "7";
            string str_平邮 = "10";
            string str_EMS = "25";
            string str_快递 = "12";
            string str_付款方式 = "0";
            string str_支付宝 = "";
            string str_发票 = "0";
            string str_保修 = "0";
            string str_自动重发 = "0";
            string str_放入仓库 = "0";
            string str_橱窗推荐 = "0";
            string str_开始时间 = "1980/1/1 0:00";
            string str_心情故事 = "";
          
            string str_宝贝描术_路径 = QQWinFarm.HttpHelper.getmatchstr(str_宝贝描术, "var desc='", "';");
            string str_新图片 = "";
            string str_宝贝图片 = "";

            class_taobao.get_img_宝贝展示图(html, ref str_新图片, ref str_宝贝图片);//宝贝展示图

            string str_团购价 = "";
            string str_团购最低订购量 = "";
            string str_邮费模板 = "0";
            string str_会员折扣 = "0";
            // The modification time is the moment of parsing, not a value from the source page.
            string str_上传时间 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            string str_上传状态 = "200";
            string str_图片状态 = "";
            string str_返点比例 = "0";
            string str_视频 = QQWinFarm.HttpHelper.getmatchstr(html, "<catid=\">", "\"");
            string str_宝贝商家编码 = QQWinFarm.HttpHelper.getmatchstr(html, "<catid=\">", "\"");
            string str_代充类型 = "0";
            string str_宝贝编号 = "";
            string str_食品专项 = "";

            // Rewrites the description path in place through ref before it is stored in the grid.
            class_taobao.get_宝贝描术图片_到本地路径(ref str_宝贝描术_路径);
            this.Invoke((MethodInvoker)delegate
            {
            // AllowUserToAddRows is false, so there is no blank new-row line and Rows.Count - 1 is
            // always the row just added.
            dataGridView1.Rows.Add();
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["宝贝名称"].Value = str_宝贝标题;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["宝贝类目"].Value = 宝贝类目;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["店铺类目"].Value ="";
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["新旧程度"].Value = str_宝贝类型;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["省"].Value =str_省;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["城市"].Value =str_省市;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["出售方式"].Value =str_出售方式;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["宝贝价格"].Value =str_宝贝价格;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["加价幅度"].Value = str_加价幅度;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["宝贝数量"].Value =str_宝贝数量;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["有效期"].Value =str_有效天数;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["运费承担"].Value = str_运费承担;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["平邮"].Value =str_平邮;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["EMS"].Value =str_EMS;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["快递"].Value =str_快递;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["付款方式"].Value =str_付款方式;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["支付宝"].Value = str_支付宝;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["发票"].Value =str_发票;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["保修"].Value =str_保修;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["自动重发"].Value =str_自动重发;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["放入仓库"].Value =str_放入仓库;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["橱窗推荐"].Value =str_橱窗推荐;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["开始时间"].Value =str_开始时间;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["心情故事"].Value = str_心情故事;
            // The description is wrapped in double quotes, and the export copies the quotes into
            // the file.
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["宝贝描述"].Value ="\"" +  str_宝贝描术_路径+"\"";
            // The picture column is kept only when checkBox不下载销售属性图 is checked; otherwise it is
            // written empty.
            if (this.checkBox不下载销售属性图.Checked == false)
            {
                str_宝贝图片 = "";
            }
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["宝贝图片"].Value = str_宝贝图片;
            // Likewise, the property code is kept only when checkBox不下载销售属性 is checked.
            if (this.checkBox不下载销售属性.Checked == false)
            {
                str_cspv = "";
            }
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["宝贝属性"].Value = str_cspv;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["团购价"].Value =str_团购价;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["最小团购件数"].Value = str_团购最低订购量;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["邮费模版ID"].Value =str_邮费模板;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["会员打折"].Value =str_会员折扣;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["修改时间"].Value =str_上传时间;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["上传状态"].Value =str_上传状态;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["图片状态"].Value =str_图片状态;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["返点比例"].Value =str_返点比例;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["新图片"].Value = str_新图片;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["视频"].Value =str_视频;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["销售属性组合"].Value =str_销售属性组合;
            // Both user-input columns are wrapped in double quotes, like the description.
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["用户输入ID串"].Value = "\"" + str_sell_Props+"\"";
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["用户输入名值对"].Value ="\"" + str_sell_pv+"\"";
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["商家编码"].Value =str_宝贝商家编码;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["销售属性别名"].Value =str_displayorder;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["代充类型"].Value =str_代充类型;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["宝贝编号"].Value =str_宝贝编号;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["食品专项"].Value = str_食品专项;
            });
           
        }
        /// <summary>
        /// 获取省份
        /// </summary>
        private void get_省份(string str, ref string str_省)
        {
            // Each test is a separate if with no else, so when the text holds more than one name
            // the last match in this list wins: text holding both 北京 and 上海 gives 上海. With no
            // match, str_省 keeps its earlier value, and a null str throws inside the try, so it is
            // also left unchanged.
            try
            {
                if (str.IndexOf("安徽") >= 0) { str_省 = "安徽"; }
                if (str.IndexOf("北京") >= 0) { str_省 = "北京"; }
                if (str.IndexOf("重庆") >= 0) { str_省 = "重庆"; }
                if (str.IndexOf("福建") >= 0) { str_省 = "福建"; }
                if (str.IndexOf("甘肃") >= 0) { str_省 = "甘肃"; }
                if (str.IndexOf("广东") >= 0) { str_省 = "广东"; }
                if (str.IndexOf("广西") >= 0) { str_省 = "广西"; }
                if (str.IndexOf("贵州") >= 0) { str_省 = "贵州"; }
                if (str.IndexOf("海南") >= 0) { str_省 = "海南"; }
                if (str.IndexOf("河北") >= 0) { str_省 = "河北"; }
                if (str.IndexOf("黑龙江") >= 0) { str_省 = "黑龙江"; }
                if (str.IndexOf("河南") >= 0) { str_省 = "河南"; }
                if (str.IndexOf("湖北") >= 0) { str_省 = "湖北"; }
                if (str.IndexOf("湖南") >= 0) { str_省 = "湖南"; }
                if (str.IndexOf("江苏") >= 0) { str_省 = "江苏"; }
                if (str.IndexOf("江西") >= 0) { str_省 = "江西"; }
                if (str.IndexOf("吉林") >= 0) { str_省 = "吉林"; }
                if (str.IndexOf("辽宁") >= 0) { str_省 = "辽宁"; }
                if (str.IndexOf("内蒙古") >= 0) { str_省 = "内蒙古"; }
                if (str.IndexOf("宁夏") >= 0) { str_省 = "宁夏"; }
                if (str.IndexOf("青海") >= 0) { str_省 = "青海"; }
                if (str.IndexOf("山东") >= 0) { str_省 = "山东"; }
                if (str.IndexOf("上海") >= 0) { str_省 = "上海"; }
                if (str.IndexOf("山西") >= 0) { str_省 = "山西"; }
                if (str.IndexOf("陕西") >= 0) { str_省 = "陕西"; }
                if (str.IndexOf("四川") >= 0) { str_省 = "四川"; }
                if (str.IndexOf("天津") >= 0) { str_省 = "天津"; }
                if (str.IndexOf("新疆") >= 0) { str_省 = "新疆"; }
                if (str.IndexOf("西藏") >= 0) { str_省 = "西藏"; }
                if (str.IndexOf("云南") >= 0) { str_省 = "云南"; }
                if (str.IndexOf("浙江") >= 0) { str_省 = "浙江"; }
                if (str.IndexOf("香港") >= 0) { str_省 = "香港"; }
                if (str.IndexOf("澳门") >= 0) { str_省 = "澳门"; }
                if (str.IndexOf("台湾") >= 0) { str_省 = "台湾"; }
                if (str.IndexOf("海外") >= 0) { str_省 = "海外"; }
               
            
            }
            catch {  }
        }

        private void button导出宝贝_Click(object sender, EventArgs e)
        {
          
                      
        }

       
        /// <summary>
        /// Written by the export click on the UI thread before the worker starts, and read by
        /// get_all淘宝商品 on the worker.
        /// </summary>
        public static string all要导出的商品地址="";

        /// <summary>
        /// One form instance is kept and reused; a form shown with ShowDialog is hidden rather than
        /// disposed when it closes, so it can be shown again.
        /// </summary>
        private void 联系我们_Click(object sender, EventArgs e)
        {
            
            frmlxwm.ShowDialog();
        }

        /// <summary>
        /// Hides the window and pumps messages so the hide is drawn before
        /// sowftreg_软件注册.killAllProcess runs; both exit paths come here.
        /// </summary>
        private void exitfrm()
        {
            this.Hide();
            Application.DoEvents();
            sowftreg_软件注册.killAllProcess();
        }

        /// <summary>
        /// Enabled in the designer with a 200 ms interval and switched off first thing, so this
        /// body runs once, shortly after startup.
        /// </summary>
        private void timer升级_Tick(object sender, EventArgs e)
        {
            timer升级.Enabled = false;
            shuanwanzi sww = new shuanwanzi();
            sww.set_打开网址();
            // The machine code is joined to the feature string with '-' before the update check
            // runs.
            jqm_zc.jqm = jqm_zc.getjqm()+"-"+sowftreg_软件注册.gongneng;
            Application.DoEvents();
            // Refreshes the registration flags that button导出商品_Click reads; any exception from the
            // check is ignored.
            bpyitong();
            jqm_updater.updatefrm frm = new jqm_updater.updatefrm();
            bool bool强制升级 = false;
            bool bool有更新 = frm.bp_update(ref bool强制升级);
            if (bool强制升级==true)
            {
                frm.下载安装更新 = true;//强制方式升级从新打开
                frm.ShowDialog();
            }
            else if (bool有更新 == true)
            {
                // When an update exists but is not forced, the main window is hidden before the
                // update dialog opens, and this method does not show it again.
                this.Hide();                
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// 判断是否注册
        /// </summary>
        private void bpyitong()
        {
           
            try
            {
                sowft_reg.bp_判断是否注册软件();

            }
            catch
            {

            }

        }

        /// <summary>
        /// A new registration form is made for each click and disposed once its dialog closes.
        /// </summary>
        private void toolStripButton购买软件_Click(object sender, EventArgs e)
        {
            软件注册 frm = new 软件注册();
            frm.ShowDialog();
            frm.Dispose();

        }

        /// <summary>
        /// The close command was removed from the system menu in Load, so this confirmation is the
        /// in-window way to exit; Cancel keeps the app running.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("确定要退出软件吗?","退出软件", System.Windows.Forms.MessageBoxButtons.OKCancel);
             if (result == DialogResult.OK)
               {
                   exitfrm();

                  }
        }

        private void 使用教程_Click(object sender, EventArgs e)
        {
            // Process.Start with an address opens it through the shell in the default browser.
            System.Diagnostics.Process.Start("http://www.lanvirex.com/product/html/62.html");
            
        }

        private void textBox_商品地址_TextChanged(object sender, EventArgs e)
        {

        }

        private void splitContainer运行记录_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Has no body; both checkboxes are read directly in get_单个淘宝商品 when each row is filled.
        /// </summary>
        private void checkBox不下载销售属性图_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closing the form by any other route runs the same exit path as the picture box.
        /// </summary>
        private void 淘宝店铺宝贝复制助理_FormClosed(object sender, FormClosedEventArgs e)
        {
            exitfrm();
        }

   




    }
}
