// 替身：开发者的升级库 jqm_updater 中的 shuanwanzi（访问开发者网站），这里不访问任何网址。
namespace jqm_updater
{
    /// <summary>
    /// 打开开发者网站
    /// </summary>
    public class shuanwanzi
    {
        public void set_打开网址()
        {
        }
    }
}
