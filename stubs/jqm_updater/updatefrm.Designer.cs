// 替身：开发者升级库 jqm_updater 中升级窗口的设计器代码。
namespace jqm_updater
{
    partial class updatefrm
    {
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // updatefrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Name = "updatefrm";
            this.Text = "软件升级";
            this.ResumeLayout(false);

        }
    }
}
