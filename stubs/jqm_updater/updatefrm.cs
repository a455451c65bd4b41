// 替身：开发者的升级库 jqm_updater 中的升级窗口，没有升级服务器，所以从不提示升级。
using System.Windows.Forms;

namespace jqm_updater
{
    public partial class updatefrm : Form
    {
        public bool 下载安装更新 = false;

        public updatefrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 检查是否有新版本：没有升级服务器，总是没有更新
        /// </summary>
        public bool bp_update(ref bool bp)
        {
            bp = false;
            return false;
        }
    }
}
