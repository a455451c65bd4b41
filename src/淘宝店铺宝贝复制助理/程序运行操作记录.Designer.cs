namespace 淘宝店铺宝贝复制助理
{
    partial class 程序运行操作记录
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
            this.lb_发送过程 = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lb_发送过程
            // 
            this.lb_发送过程.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_发送过程.FormattingEnabled = true;
            this.lb_发送过程.ItemHeight = 12;
            this.lb_发送过程.Location = new System.Drawing.Point(0, 0);
            this.lb_发送过程.Name = "lb_发送过程";
            this.lb_发送过程.Size = new System.Drawing.Size(701, 72);
            this.lb_发送过程.TabIndex = 0;
            // 
            // 程序运行操作记录
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(701, 72);
            this.Controls.Add(this.lb_发送过程);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "程序运行操作记录";
            this.Text = "程序运行操作记录";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lb_发送过程;
    }
}
