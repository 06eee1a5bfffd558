namespace beltatro.Compare
{
    partial class UserControl_finddate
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.read_default = new System.Windows.Forms.Label();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.read1 = new System.Windows.Forms.Label();
            this.read2 = new System.Windows.Forms.Label();
            this.read3 = new System.Windows.Forms.Label();
            this.read4 = new System.Windows.Forms.Label();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.save1 = new System.Windows.Forms.Label();
            this.save2 = new System.Windows.Forms.Label();
            this.save3 = new System.Windows.Forms.Label();
            this.save4 = new System.Windows.Forms.Label();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.textBox_setting = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.label_findstart = new System.Windows.Forms.Label();
            this.label_find = new System.Windows.Forms.Label();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.label_numoffind = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel8);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel9);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel5);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel4);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel3);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel7);
            this.flowLayoutPanel1.Controls.Add(this.listView1);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel6);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(260, 559);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.label1);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(89, 12);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "设置-回车分隔";
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.AutoSize = true;
            this.flowLayoutPanel8.Controls.Add(this.read_default);
            this.flowLayoutPanel8.Location = new System.Drawing.Point(3, 21);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(79, 22);
            this.flowLayoutPanel8.TabIndex = 0;
            // 
            // read_default
            // 
            this.read_default.AutoSize = true;
            this.read_default.Cursor = System.Windows.Forms.Cursors.Hand;
            this.read_default.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.read_default.Location = new System.Drawing.Point(3, 0);
            this.read_default.Name = "read_default";
            this.read_default.Padding = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.read_default.Size = new System.Drawing.Size(73, 22);
            this.read_default.TabIndex = 0;
            this.read_default.Text = "恢复默认";
            this.read_default.MouseUp += new System.Windows.Forms.MouseEventHandler(this.read_default_MouseUp);
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.AutoSize = true;
            this.flowLayoutPanel9.Controls.Add(this.read1);
            this.flowLayoutPanel9.Controls.Add(this.read2);
            this.flowLayoutPanel9.Controls.Add(this.read3);
            this.flowLayoutPanel9.Controls.Add(this.read4);
            this.flowLayoutPanel9.Location = new System.Drawing.Point(3, 49);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(168, 22);
            this.flowLayoutPanel9.TabIndex = 0;
            // 
            // read1
            // 
            this.read1.AutoSize = true;
            this.read1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.read1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.read1.Location = new System.Drawing.Point(3, 0);
            this.read1.Name = "read1";
            this.read1.Padding = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.read1.Size = new System.Drawing.Size(36, 22);
            this.read1.TabIndex = 0;
            this.read1.Text = "读1";
            this.read1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.read1_MouseUp);
            // 
            // read2
            // 
            this.read2.AutoSize = true;
            this.read2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.read2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.read2.Location = new System.Drawing.Point(45, 0);
            this.read2.Name = "read2";
            this.read2.Padding = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.read2.Size = new System.Drawing.Size(36, 22);
            this.read2.TabIndex = 0;
            this.read2.Text = "读2";
            this.read2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.read2_MouseUp);
            // 
            // read3
            // 
            this.read3.AutoSize = true;
            this.read3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.read3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.read3.Location = new System.Drawing.Point(87, 0);
            this.read3.Name = "read3";
            this.read3.Padding = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.read3.Size = new System.Drawing.Size(36, 22);
            this.read3.TabIndex = 0;
            this.read3.Text = "读3";
            this.read3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.read3_MouseUp);
            // 
            // read4
            // 
            this.read4.AutoSize = true;
            this.read4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.read4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.read4.Location = new System.Drawing.Point(129, 0);
            this.read4.Name = "read4";
            this.read4.Padding = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.read4.Size = new System.Drawing.Size(36, 22);
            this.read4.TabIndex = 0;
            this.read4.Text = "读4";
            this.read4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.read4_MouseUp);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.save1);
            this.flowLayoutPanel5.Controls.Add(this.save2);
            this.flowLayoutPanel5.Controls.Add(this.save3);
            this.flowLayoutPanel5.Controls.Add(this.save4);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(3, 77);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(168, 22);
            this.flowLayoutPanel5.TabIndex = 0;
            // 
            // save1
            // 
            this.save1.AutoSize = true;
            this.save1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.save1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.save1.Location = new System.Drawing.Point(3, 0);
            this.save1.Name = "save1";
            this.save1.Padding = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.save1.Size = new System.Drawing.Size(36, 22);
            this.save1.TabIndex = 0;
            this.save1.Text = "存1";
            this.save1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.save1_MouseUp);
            // 
            // save2
            // 
            this.save2.AutoSize = true;
            this.save2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.save2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.save2.Location = new System.Drawing.Point(45, 0);
            this.save2.Name = "save2";
            this.save2.Padding = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.save2.Size = new System.Drawing.Size(36, 22);
            this.save2.TabIndex = 0;
            this.save2.Text = "存2";
            this.save2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.save2_MouseUp);
            // 
            // save3
            // 
            this.save3.AutoSize = true;
            this.save3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.save3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.save3.Location = new System.Drawing.Point(87, 0);
            this.save3.Name = "save3";
            this.save3.Padding = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.save3.Size = new System.Drawing.Size(36, 22);
            this.save3.TabIndex = 0;
            this.save3.Text = "存3";
            this.save3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.save3_MouseUp);
            // 
            // save4
            // 
            this.save4.AutoSize = true;
            this.save4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.save4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.save4.Location = new System.Drawing.Point(129, 0);
            this.save4.Name = "save4";
            this.save4.Padding = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.save4.Size = new System.Drawing.Size(36, 22);
            this.save4.TabIndex = 0;
            this.save4.Text = "存4";
            this.save4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.save4_MouseUp);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.textBox_setting);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 105);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(254, 150);
            this.flowLayoutPanel4.TabIndex = 1;
            // 
            // textBox_setting
            // 
            this.textBox_setting.Location = new System.Drawing.Point(3, 3);
            this.textBox_setting.Multiline = true;
            this.textBox_setting.Name = "textBox_setting";
            this.textBox_setting.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_setting.Size = new System.Drawing.Size(251, 150);
            this.textBox_setting.TabIndex = 0;
            this.textBox_setting.Text = "####年##月##日";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.label_findstart);
            this.flowLayoutPanel3.Controls.Add(this.label_find);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 261);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(98, 16);
            this.flowLayoutPanel3.TabIndex = 2;
            // 
            // label_findstart
            // 
            this.label_findstart.AutoSize = true;
            this.label_findstart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_findstart.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_findstart.Location = new System.Drawing.Point(3, 0);
            this.label_findstart.Name = "label_findstart";
            this.label_findstart.Size = new System.Drawing.Size(75, 16);
            this.label_findstart.TabIndex = 0;
            this.label_findstart.Text = "开始查找";
            this.label_findstart.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_findstart_MouseUp);
            // 
            // label_find
            // 
            this.label_find.AutoSize = true;
            this.label_find.Location = new System.Drawing.Point(84, 0);
            this.label_find.Name = "label_find";
            this.label_find.Size = new System.Drawing.Size(11, 12);
            this.label_find.TabIndex = 1;
            this.label_find.Text = " ";
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.AutoSize = true;
            this.flowLayoutPanel7.Controls.Add(this.label_numoffind);
            this.flowLayoutPanel7.Location = new System.Drawing.Point(3, 283);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(17, 12);
            this.flowLayoutPanel7.TabIndex = 5;
            // 
            // label_numoffind
            // 
            this.label_numoffind.AutoSize = true;
            this.label_numoffind.Location = new System.Drawing.Point(3, 0);
            this.label_numoffind.Name = "label_numoffind";
            this.label_numoffind.Size = new System.Drawing.Size(11, 12);
            this.label_numoffind.TabIndex = 0;
            this.label_numoffind.Text = " ";
            // 
            // listView1
            // 
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(3, 301);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(245, 232);
            this.listView1.TabIndex = 4;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Tile;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Location = new System.Drawing.Point(263, 3);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(254, 293);
            this.flowLayoutPanel6.TabIndex = 3;
            // 
            // UserControl_finddate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "UserControl_finddate";
            this.Size = new System.Drawing.Size(260, 559);
            this.Load += new System.EventHandler(this.UserControl_finddate_Load);
            this.SizeChanged += new System.EventHandler(this.UserControl_finddate_SizeChanged);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.TextBox textBox_setting;
        private System.Windows.Forms.Label label_findstart;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private System.Windows.Forms.Label read_default;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.Label save1;
        private System.Windows.Forms.Label save2;
        private System.Windows.Forms.Label save3;
        private System.Windows.Forms.Label save4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private System.Windows.Forms.Label read1;
        private System.Windows.Forms.Label read2;
        private System.Windows.Forms.Label read3;
        private System.Windows.Forms.Label read4;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Label label_find;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private System.Windows.Forms.Label label_numoffind;
    }
}
