/*
 * A borderless form whose list box collects log lines, and other threads can post to it.
 */
using System;
using System.Windows.Forms;

namespace 淘宝店铺宝贝复制助理
{
    public partial class 程序运行操作记录 : Form
    {
        public 程序运行操作记录()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 添加一行运行记录，工作线程也可以调用
        /// </summary>
        public void add_lb_发送过程(string str)
        {
            if (lb_发送过程.InvokeRequired)
            {
                // BeginInvoke runs the same method again on the UI thread without waiting for it.
                lb_发送过程.BeginInvoke(new Action<string>(add_lb_发送过程), str);
                return;
            }
            lb_发送过程.Items.Add(str);
            // Scrolls so the newest line is visible.
            lb_发送过程.TopIndex = lb_发送过程.Items.Count - 1;
        }
    }
}
