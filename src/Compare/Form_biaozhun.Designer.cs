namespace beltatro.Compare
{
    partial class Form_biaozhun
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
            this.userControl_biaozhun1 = new beltatro.Compare.UserControl_biaozhun();
            this.SuspendLayout();
            // 
            // userControl_biaozhun1
            // 
            this.userControl_biaozhun1.AutoScroll = true;
            this.userControl_biaozhun1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControl_biaozhun1.Location = new System.Drawing.Point(0, 0);
            this.userControl_biaozhun1.Name = "userControl_biaozhun1";
            this.userControl_biaozhun1.Size = new System.Drawing.Size(334, 661);
            this.userControl_biaozhun1.TabIndex = 0;
            // 
            // Form_biaozhun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 661);
            this.Controls.Add(this.userControl_biaozhun1);
            this.Name = "Form_biaozhun";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "标准规范过期";
            this.ResumeLayout(false);

        }

        #endregion

        private UserControl_biaozhun userControl_biaozhun1;
    }
}
