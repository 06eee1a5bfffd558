namespace beltatro.Tools
{
    partial class Form_jsontodatabase_company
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.lbtn_openjson = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(317, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "建企通公司查询结果json转为公司名库txt，一行一个公司名";
            // 
            // lbtn_openjson
            // 
            this.lbtn_openjson.AutoSize = true;
            this.lbtn_openjson.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbtn_openjson.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbtn_openjson.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbtn_openjson.Location = new System.Drawing.Point(12, 36);
            this.lbtn_openjson.Name = "lbtn_openjson";
            this.lbtn_openjson.Size = new System.Drawing.Size(99, 16);
            this.lbtn_openjson.TabIndex = 1;
            this.lbtn_openjson.Text = "选择json文件";
            this.lbtn_openjson.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lbtn_openjson_MouseUp);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.HorizontalScrollbar = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(12, 64);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(360, 184);
            this.listBox1.TabIndex = 2;
            // 
            // Form_jsontodatabase_company
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 261);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.lbtn_openjson);
            this.Controls.Add(this.label1);
            this.Name = "Form_jsontodatabase_company";
            this.Text = "建企通数据转换";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbtn_openjson;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
