/*
 * Shows the machine code and the registration state. The state comes from the static flag as it is
 * at load time.
 */
using System;
using System.Windows.Forms;
using jqm_updater;

namespace 淘宝店铺宝贝复制助理
{
    public partial class 软件注册 : Form
    {
        public 软件注册()
        {
            InitializeComponent();
        }

        private void 软件注册_Load(object sender, EventArgs e)
        {
            textBox机器码.Text = jqm_zc.jqm;
            label注册状态.Text = sowftreg_软件注册.bool是否注册 ? "本软件已注册" : "本软件未注册，请把机器码发给我们购买注册码";
        }
    }
}
