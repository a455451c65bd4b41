/*
 * A fixed dialog showing only the website label.
 */
using System.Windows.Forms;

namespace 淘宝店铺宝贝复制助理
{
    public partial class 联系我们 : Form
    {
        public 联系我们()
        {
            InitializeComponent();
        }
    }
}
