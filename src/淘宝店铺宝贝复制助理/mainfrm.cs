namespace 淘宝店铺宝贝复制助理
{
    /// <summary>
    /// 保存程序的主窗口
    /// </summary>
    public class mainfrm
    {
        /// <summary>
        /// This is null until Main assigns it, before Application.Run.
        /// </summary>
        public static 淘宝店铺宝贝复制助理 frm_淘宝店铺宝贝复制助理;
    }
}
