namespace 淘宝店铺宝贝复制助理
{
    partial class df_按店铺地址复制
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.button添加店铺 = new System.Windows.Forms.Button();
            this.textBox要复制的店铺地址 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.treeView店铺 = new System.Windows.Forms.TreeView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button查看宝贝 = new System.Windows.Forms.Button();
            this.button删除店铺 = new System.Windows.Forms.Button();
            this.listView商品 = new System.Windows.Forms.ListView();
            this.columnHeader序号 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader商品名称 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader商品地址 = new System.Windows.Forms.ColumnHeader();
            this.button导出选择的宝贝 = new System.Windows.Forms.Button();
            this.checkBox全选 = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button添加店铺
            // 
            this.button添加店铺.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button添加店铺.Location = new System.Drawing.Point(587, 0);
            this.button添加店铺.Name = "button添加店铺";
            this.button添加店铺.Size = new System.Drawing.Size(51, 23);
            this.button添加店铺.TabIndex = 7;
            this.button添加店铺.Text = "添加";
            this.button添加店铺.UseVisualStyleBackColor = true;
            this.button添加店铺.Click += new System.EventHandler(this.button添加店铺_Click);
            // 
            // textBox要复制的店铺地址
            // 
            this.textBox要复制的店铺地址.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox要复制的店铺地址.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox要复制的店铺地址.Location = new System.Drawing.Point(106, 1);
            this.textBox要复制的店铺地址.Name = "textBox要复制的店铺地址";
            this.textBox要复制的店铺地址.Size = new System.Drawing.Size(475, 21);
            this.textBox要复制的店铺地址.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(2, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "要复制的店铺地址:";
            // 
            // treeView店铺
            // 
            this.treeView店铺.HideSelection = false;
            this.treeView店铺.Location = new System.Drawing.Point(5, 34);
            this.treeView店铺.Name = "treeView店铺";
            this.treeView店铺.Size = new System.Drawing.Size(207, 195);
            this.treeView店铺.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button查看宝贝);
            this.groupBox1.Controls.Add(this.button删除店铺);
            this.groupBox1.Controls.Add(this.treeView店铺);
            this.groupBox1.Location = new System.Drawing.Point(0, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(218, 235);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // button查看宝贝
            // 
            this.button查看宝贝.Location = new System.Drawing.Point(88, 10);
            this.button查看宝贝.Name = "button查看宝贝";
            this.button查看宝贝.Size = new System.Drawing.Size(75, 23);
            this.button查看宝贝.TabIndex = 6;
            this.button查看宝贝.Text = "获取宝贝";
            this.button查看宝贝.UseVisualStyleBackColor = true;
            this.button查看宝贝.Click += new System.EventHandler(this.button查看宝贝_Click);
            // 
            // button删除店铺
            // 
            this.button删除店铺.Location = new System.Drawing.Point(3, 10);
            this.button删除店铺.Name = "button删除店铺";
            this.button删除店铺.Size = new System.Drawing.Size(66, 23);
            this.button删除店铺.TabIndex = 5;
            this.button删除店铺.Text = "删除店铺";
            this.button删除店铺.UseVisualStyleBackColor = true;
            this.button删除店铺.Click += new System.EventHandler(this.button删除店铺_Click);
            // 
            // listView商品
            // 
            this.listView商品.CheckBoxes = true;
            this.listView商品.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader序号,
            this.columnHeader商品名称,
            this.columnHeader商品地址});
            this.listView商品.FullRowSelect = true;
            this.listView商品.GridLines = true;
            this.listView商品.HideSelection = false;
            this.listView商品.Location = new System.Drawing.Point(222, 50);
            this.listView商品.MultiSelect = false;
            this.listView商品.Name = "listView商品";
            this.listView商品.Size = new System.Drawing.Size(476, 166);
            this.listView商品.TabIndex = 9;
            this.listView商品.UseCompatibleStateImageBehavior = false;
            this.listView商品.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader序号
            // 
            this.columnHeader序号.Text = "序号";
            // 
            // columnHeader商品名称
            // 
            this.columnHeader商品名称.Text = "商品名称";
            this.columnHeader商品名称.Width = 200;
            // 
            // columnHeader商品地址
            // 
            this.columnHeader商品地址.Text = "商品地址";
            this.columnHeader商品地址.Width = 120;
            // 
            // button导出选择的宝贝
            // 
            this.button导出选择的宝贝.Location = new System.Drawing.Point(221, 218);
            this.button导出选择的宝贝.Name = "button导出选择的宝贝";
            this.button导出选择的宝贝.Size = new System.Drawing.Size(108, 29);
            this.button导出选择的宝贝.TabIndex = 10;
            this.button导出选择的宝贝.Text = "导出选择的宝贝";
            this.button导出选择的宝贝.UseVisualStyleBackColor = true;
            this.button导出选择的宝贝.Click += new System.EventHandler(this.button导出选择的宝贝_Click);
            // 
            // checkBox全选
            // 
            this.checkBox全选.AutoSize = true;
            this.checkBox全选.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox全选.Location = new System.Drawing.Point(227, 31);
            this.checkBox全选.Name = "checkBox全选";
            this.checkBox全选.Size = new System.Drawing.Size(48, 16);
            this.checkBox全选.TabIndex = 11;
            this.checkBox全选.Text = "全选";
            this.checkBox全选.UseVisualStyleBackColor = true;
            this.checkBox全选.CheckedChanged += new System.EventHandler(this.checkBox全选_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(640, 1);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(51, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "清空";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(331, 229);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(365, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "导出格式为 csv格式，需要用淘宝助理导入然后上传到自己的店铺中";
            // 
            // df_按店铺地址复制
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 250);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.checkBox全选);
            this.Controls.Add(this.button导出选择的宝贝);
            this.Controls.Add(this.listView商品);
            this.Controls.Add(this.button添加店铺);
            this.Controls.Add(this.textBox要复制的店铺地址);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "df_按店铺地址复制";
            this.Text = "df_按店铺地址复制";
            this.Load += new System.EventHandler(this.df_按店铺地址复制_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button添加店铺;
        private System.Windows.Forms.TextBox textBox要复制的店铺地址;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TreeView treeView店铺;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button删除店铺;
        private System.Windows.Forms.Button button查看宝贝;
        private System.Windows.Forms.ListView listView商品;
        private System.Windows.Forms.ColumnHeader columnHeader序号;
        private System.Windows.Forms.ColumnHeader columnHeader商品名称;
        private System.Windows.Forms.ColumnHeader columnHeader商品地址;
        private System.Windows.Forms.Button button导出选择的宝贝;
        private System.Windows.Forms.CheckBox checkBox全选;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
    }
}
