/*
 * xUnit collection fixture shared by the tests. Its constructor finds a free loopback port, points
 * http_proxy at it, and starts the entry point of taobao.exe on that port. It then starts an STA
 * thread with a message loop and launches the main form there. Tests call Run to execute on that
 * thread, 控件 and 运行记录 to reach controls and the log, and 弹窗 to answer modal windows raised by a
 * click. Dispose ends the loop, and parallel runs are disabled so tests take turns on the one UI
 * thread and database.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 淘宝店铺宝贝复制助理
{
    /// <summary>
    /// 测试的共同环境：在空闲端口上启动淘宝替身（作为 http_proxy），开一个界面线程，像 Program.Main 一样打开主窗口
    /// </summary>
    public class 程序 : IDisposable
    {
        /// <summary>
        /// A control created on the UI thread; its handle is the target every Run call invokes
        /// through.
        /// </summary>
        static Control 界面;

        public 程序()
        {
            // Port 0 lets the system pick a free port; the listener is stopped so the server can
            // bind that port.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
            Assembly stub = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "taobao.exe"));
            new Thread(() => stub.EntryPoint.Invoke(null, new object[] { new[] { port.ToString() } })) { IsBackground = true }.Start();
            // Polls up to 100 times at 100 ms, roughly ten seconds, and carries on even if the
            // port never answers.
            for (int i = 0; i < 100 && !能连接(port); i++)
            {
                Thread.Sleep(100);
            }
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread ui = new Thread(() =>
            {
                界面 = new Control();
                // Reading Handle creates the window on this thread, which Invoke needs; ready is
                // set only afterwards.
                IntPtr h = 界面.Handle;
                ready.Set();
                Application.Run();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            // Blocks until 界面 exists, so the Run call below has a target.
            ready.WaitOne();
            Run(() =>
            {
                File.Delete(数据库);
                启动();
                等注册检查();
            });
        }

        /// <summary>
        /// 等主窗口的 timer升级 运行注册检查（它设置机器码）
        /// </summary>
        public static void 等注册检查()
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            // Stops once jqm is non-empty or after 30 seconds; DoEvents keeps the form's timers
            // firing, which only works when called on the UI thread.
            while (jqm_updater.jqm_zc.jqm == "" && DateTime.Now < end)
            {
                Application.DoEvents();
            }
        }

        static bool 能连接(int port)
        {
            try
            {
                // A refused connection throws SocketException, which is reported as false.
                new TcpClient("127.0.0.1", port).Close();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public static string 数据库
        {
            get { return Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "config.mdb"); }
        }

        /// <summary>
        /// 在界面线程上执行
        /// </summary>
        public static void Run(Action a)
        {
            Exception err = null;
            // Invoke blocks until the action ends on the UI thread; the exception is caught there
            // and rethrown here with its original stack, so asserts fail in the test.
            界面.Invoke(new MethodInvoker(() =>
            {
                try
                {
                    a();
                }
                catch (Exception e)
                {
                    err = e;
                }
            }));
            if (err != null)
            {
                ExceptionDispatchInfo.Capture(err).Throw();
            }
        }

        /// <summary>
        /// 像 Program.Main 一样创建并显示主窗口（之前的主窗口只隐藏，关闭它会结束进程）
        /// </summary>
        public static 淘宝店铺宝贝复制助理 启动()
        {
            if (mainfrm.frm_淘宝店铺宝贝复制助理 != null)
            {
                mainfrm.frm_淘宝店铺宝贝复制助理.Hide();
            }
            mainfrm.frm_淘宝店铺宝贝复制助理 = new 淘宝店铺宝贝复制助理();
            mainfrm.frm_淘宝店铺宝贝复制助理.Show();
            return mainfrm.frm_淘宝店铺宝贝复制助理;
        }

        public static T 控件<T>(Control form, string name) where T : Control
        {
            // Searches child controls recursively and takes the first match; throws if there is
            // none or if it is of another type.
            return (T)form.Controls.Find(name, true)[0];
        }

        public static List<string> 运行记录()
        {
            return 控件<ListBox>(淘宝店铺宝贝复制助理.frm_runlog, "lb_发送过程").Items.Cast<string>().ToList();
        }

        /// <summary>
        /// 点击前启动计时器：弹出的模态窗口（消息框或对话框）记下“标题|内容”后以 answer 关闭；
        /// 给了“保存为”时，保存文件对话框填入这个文件名后保存
        /// </summary>
        public static List<string> 弹窗(Action click, DialogResult answer = DialogResult.OK, string 保存为 = null)
        {
            List<string> 记录 = new List<string>();
            ArrayList 已回答 = new ArrayList();
            // A Forms timer ticks on the thread that created it, and a modal box runs its own
            // message loop, so ticks still fire while click is blocked inside ShowDialog.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied first because answered forms close while the loop runs.
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    // 已回答 makes each modal form handled once, even if it is still open on a later
                    // tick.
                    if (!f.Modal || 已回答.Contains(f))
                    {
                        continue;
                    }
                    已回答.Add(f);
                    // A form with a private owner field is treated as a file dialog; it is only
                    // filled and saved when 保存为 is given, and it is never recorded.
                    FieldInfo owner = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (owner != null && 保存为 != null)
                    {
                        object dialog = owner.GetValue(f);
                        ComboBox name = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                        Button save = (Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                        f.BeginInvoke(new MethodInvoker(() =>
                        {
                            name.Text = 保存为;
                            save.PerformClick();
                        }));
                        continue;
                    }
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    // Uses the private msgbox_text field when present, and otherwise joins the
                    // texts of the form's top-level controls with spaces.
                    记录.Add(f.Text + "|" + (text != null ? text.GetValue(f) : string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text))));
                    // Setting DialogResult closes a modal form; BeginInvoke delays that until this
                    // tick returns.
                    f.BeginInvoke(new MethodInvoker(() => f.DialogResult = answer));
                }
            };
            timer.Start();
            try
            {
                click();
            }
            finally
            {
                // Disposed in finally, so the timer stops even if click throws.
                timer.Dispose();
            }
            return 记录;
        }

        public void Dispose()
        {
            // ExitThread must run on the UI thread to end its message loop.
            界面.Invoke(new MethodInvoker(Application.ExitThread));
        }
    }

    /// <summary>
    /// Ties the fixture to [Collection("程序")], so every class marked with it shares one instance.
    /// </summary>
    [CollectionDefinition("程序")]
    public class 程序集合 : ICollectionFixture<程序>
    {
    }
}
