namespace 淘宝店铺宝贝复制助理
{
    partial class 软件注册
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
            this.label1 = new System.Windows.Forms.Label();
            this.textBox机器码 = new System.Windows.Forms.TextBox();
            this.label注册状态 = new System.Windows.Forms.Label();
            this.label购买 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "机器码：";
            // 
            // textBox机器码
            // 
            this.textBox机器码.Location = new System.Drawing.Point(71, 12);
            this.textBox机器码.Name = "textBox机器码";
            this.textBox机器码.ReadOnly = true;
            this.textBox机器码.Size = new System.Drawing.Size(301, 21);
            this.textBox机器码.TabIndex = 1;
            // 
            // label注册状态
            // 
            this.label注册状态.AutoSize = true;
            this.label注册状态.Location = new System.Drawing.Point(12, 45);
            this.label注册状态.Name = "label注册状态";
            this.label注册状态.Size = new System.Drawing.Size(77, 12);
            this.label注册状态.TabIndex = 2;
            this.label注册状态.Text = "本软件未注册";
            // 
            // label购买
            // 
            this.label购买.AutoSize = true;
            this.label购买.Location = new System.Drawing.Point(12, 70);
            this.label购买.Name = "label购买";
            this.label购买.Size = new System.Drawing.Size(197, 12);
            this.label购买.TabIndex = 3;
            this.label购买.Text = "购买注册码请访问：www.lanvirex.com";
            // 
            // 软件注册
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 96);
            this.Controls.Add(this.label购买);
            this.Controls.Add(this.label注册状态);
            this.Controls.Add(this.textBox机器码);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "软件注册";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "软件注册/购买";
            this.Load += new System.EventHandler(this.软件注册_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox机器码;
        private System.Windows.Forms.Label label注册状态;
        private System.Windows.Forms.Label label购买;
    }
}
