namespace 淘宝店铺宝贝复制助理
{
    partial class sowftreg_软件注册
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.webBrowser_中间复制 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser_中间复制
            // 
            this.webBrowser_中间复制.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser_中间复制.Location = new System.Drawing.Point(0, 0);
            this.webBrowser_中间复制.Name = "webBrowser_中间复制";
            this.webBrowser_中间复制.ScriptErrorsSuppressed = true;
            this.webBrowser_中间复制.Size = new System.Drawing.Size(400, 300);
            this.webBrowser_中间复制.TabIndex = 0;
            // 
            // sowftreg_软件注册
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.webBrowser_中间复制);
            this.Name = "sowftreg_软件注册";
            this.Text = "软件注册";
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.WebBrowser webBrowser_中间复制;
    }
}
