namespace beltatro.Compare
{
    partial class UserControl_biaozhun
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;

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
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.label_findcode = new System.Windows.Forms.Label();
            this.label_all = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.label_checkcodes = new System.Windows.Forms.Label();
            this.label_info = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.radioButton_all = new System.Windows.Forms.RadioButton();
            this.radioButton_unused = new System.Windows.Forms.RadioButton();
            this.radioButton_kill = new System.Windows.Forms.RadioButton();
            this.radioButton_willbe = new System.Windows.Forms.RadioButton();
            this.radioButton_used = new System.Windows.Forms.RadioButton();
            this.radioButton_nobody = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.label_edit = new System.Windows.Forms.Label();
            this.label_editinfo = new System.Windows.Forms.Label();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.label_copy = new System.Windows.Forms.Label();
            this.label_export = new System.Windows.Forms.Label();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBox_copy = new System.Windows.Forms.CheckBox();
            this.label_numoffind = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.FileName = "openFileDialog2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(227, 12);
            this.label1.TabIndex = 39;
            this.label1.Text = "流程：查找>核查>(选中)建议>导出或修改";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.label_findcode);
            this.flowLayoutPanel4.Controls.Add(this.label_all);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 147);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(115, 21);
            this.flowLayoutPanel4.TabIndex = 33;
            // 
            // label_findcode
            // 
            this.label_findcode.AutoSize = true;
            this.label_findcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_findcode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_findcode.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_findcode.Location = new System.Drawing.Point(2, 5);
            this.label_findcode.Margin = new System.Windows.Forms.Padding(2, 5, 2, 0);
            this.label_findcode.Name = "label_findcode";
            this.label_findcode.Size = new System.Drawing.Size(92, 16);
            this.label_findcode.TabIndex = 1;
            this.label_findcode.Text = ">查找标准号";
            this.label_findcode.Click += new System.EventHandler(this.label_findcode_Click);
            // 
            // label_all
            // 
            this.label_all.AutoSize = true;
            this.label_all.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_all.Location = new System.Drawing.Point(101, 5);
            this.label_all.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
            this.label_all.Name = "label_all";
            this.label_all.Size = new System.Drawing.Size(11, 12);
            this.label_all.TabIndex = 25;
            this.label_all.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 132);
            this.label3.Margin = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(131, 12);
            this.label3.TabIndex = 29;
            this.label3.Text = "数据源为工标网24年6月";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.label_checkcodes);
            this.flowLayoutPanel5.Controls.Add(this.label_info);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(3, 108);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(115, 21);
            this.flowLayoutPanel5.TabIndex = 36;
            // 
            // label_checkcodes
            // 
            this.label_checkcodes.AutoSize = true;
            this.label_checkcodes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_checkcodes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_checkcodes.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_checkcodes.Location = new System.Drawing.Point(2, 5);
            this.label_checkcodes.Margin = new System.Windows.Forms.Padding(2, 5, 2, 0);
            this.label_checkcodes.Name = "label_checkcodes";
            this.label_checkcodes.Size = new System.Drawing.Size(92, 16);
            this.label_checkcodes.TabIndex = 1;
            this.label_checkcodes.Text = ">核查标准号";
            this.label_checkcodes.Click += new System.EventHandler(this.label_checkcodes_Click);
            // 
            // label_info
            // 
            this.label_info.AutoSize = true;
            this.label_info.Location = new System.Drawing.Point(101, 5);
            this.label_info.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
            this.label_info.Name = "label_info";
            this.label_info.Size = new System.Drawing.Size(11, 12);
            this.label_info.TabIndex = 27;
            this.label_info.Text = "-";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.radioButton_all);
            this.flowLayoutPanel2.Controls.Add(this.radioButton_unused);
            this.flowLayoutPanel2.Controls.Add(this.radioButton_kill);
            this.flowLayoutPanel2.Controls.Add(this.radioButton_willbe);
            this.flowLayoutPanel2.Controls.Add(this.radioButton_used);
            this.flowLayoutPanel2.Controls.Add(this.radioButton_nobody);
            this.flowLayoutPanel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 83);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(312, 22);
            this.flowLayoutPanel2.TabIndex = 26;
            // 
            // radioButton_all
            // 
            this.radioButton_all.AutoSize = true;
            this.radioButton_all.Location = new System.Drawing.Point(2, 2);
            this.radioButton_all.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_all.Name = "radioButton_all";
            this.radioButton_all.Size = new System.Drawing.Size(47, 16);
            this.radioButton_all.TabIndex = 3;
            this.radioButton_all.TabStop = true;
            this.radioButton_all.Text = "全部";
            this.radioButton_all.UseVisualStyleBackColor = true;
            this.radioButton_all.CheckedChanged += new System.EventHandler(this.radioButton_all_CheckedChanged);
            // 
            // radioButton_unused
            // 
            this.radioButton_unused.AutoSize = true;
            this.radioButton_unused.Location = new System.Drawing.Point(54, 3);
            this.radioButton_unused.Name = "radioButton_unused";
            this.radioButton_unused.Size = new System.Drawing.Size(47, 16);
            this.radioButton_unused.TabIndex = 0;
            this.radioButton_unused.TabStop = true;
            this.radioButton_unused.Text = "作废";
            this.radioButton_unused.UseVisualStyleBackColor = true;
            this.radioButton_unused.CheckedChanged += new System.EventHandler(this.radioButton_unused_CheckedChanged);
            // 
            // radioButton_kill
            // 
            this.radioButton_kill.AutoSize = true;
            this.radioButton_kill.Location = new System.Drawing.Point(106, 2);
            this.radioButton_kill.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_kill.Name = "radioButton_kill";
            this.radioButton_kill.Size = new System.Drawing.Size(47, 16);
            this.radioButton_kill.TabIndex = 4;
            this.radioButton_kill.TabStop = true;
            this.radioButton_kill.Text = "废止";
            this.radioButton_kill.UseVisualStyleBackColor = true;
            this.radioButton_kill.CheckedChanged += new System.EventHandler(this.radioButton_kill_CheckedChanged);
            // 
            // radioButton_willbe
            // 
            this.radioButton_willbe.AutoSize = true;
            this.radioButton_willbe.Location = new System.Drawing.Point(157, 2);
            this.radioButton_willbe.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_willbe.Name = "radioButton_willbe";
            this.radioButton_willbe.Size = new System.Drawing.Size(47, 16);
            this.radioButton_willbe.TabIndex = 5;
            this.radioButton_willbe.TabStop = true;
            this.radioButton_willbe.Text = "即将";
            this.radioButton_willbe.UseVisualStyleBackColor = true;
            this.radioButton_willbe.CheckedChanged += new System.EventHandler(this.radioButton_willbe_CheckedChanged);
            // 
            // radioButton_used
            // 
            this.radioButton_used.AutoSize = true;
            this.radioButton_used.Location = new System.Drawing.Point(209, 3);
            this.radioButton_used.Name = "radioButton_used";
            this.radioButton_used.Size = new System.Drawing.Size(47, 16);
            this.radioButton_used.TabIndex = 2;
            this.radioButton_used.TabStop = true;
            this.radioButton_used.Text = "现行";
            this.radioButton_used.UseVisualStyleBackColor = true;
            this.radioButton_used.CheckedChanged += new System.EventHandler(this.radioButton_used_CheckedChanged);
            // 
            // radioButton_nobody
            // 
            this.radioButton_nobody.AutoSize = true;
            this.radioButton_nobody.Location = new System.Drawing.Point(262, 3);
            this.radioButton_nobody.Name = "radioButton_nobody";
            this.radioButton_nobody.Size = new System.Drawing.Size(47, 16);
            this.radioButton_nobody.TabIndex = 1;
            this.radioButton_nobody.TabStop = true;
            this.radioButton_nobody.Text = "未知";
            this.radioButton_nobody.UseVisualStyleBackColor = true;
            this.radioButton_nobody.CheckedChanged += new System.EventHandler(this.radioButton_nobody_CheckedChanged);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.label_edit);
            this.flowLayoutPanel3.Controls.Add(this.label_editinfo);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 64);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(179, 16);
            this.flowLayoutPanel3.TabIndex = 32;
            // 
            // label_edit
            // 
            this.label_edit.AutoSize = true;
            this.label_edit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_edit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_edit.Location = new System.Drawing.Point(0, 0);
            this.label_edit.Margin = new System.Windows.Forms.Padding(0);
            this.label_edit.Name = "label_edit";
            this.label_edit.Size = new System.Drawing.Size(168, 16);
            this.label_edit.TabIndex = 1;
            this.label_edit.Text = ">修改建议(工标网可用)";
            this.label_edit.Click += new System.EventHandler(this.label_edit_Click);
            // 
            // label_editinfo
            // 
            this.label_editinfo.AutoSize = true;
            this.label_editinfo.Location = new System.Drawing.Point(168, 0);
            this.label_editinfo.Margin = new System.Windows.Forms.Padding(0);
            this.label_editinfo.Name = "label_editinfo";
            this.label_editinfo.Size = new System.Drawing.Size(11, 12);
            this.label_editinfo.TabIndex = 27;
            this.label_editinfo.Text = "-";
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.Controls.Add(this.label_copy);
            this.flowLayoutPanel6.Controls.Add(this.label_export);
            this.flowLayoutPanel6.Location = new System.Drawing.Point(3, 42);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(94, 16);
            this.flowLayoutPanel6.TabIndex = 35;
            // 
            // label_copy
            // 
            this.label_copy.AutoSize = true;
            this.label_copy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_copy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_copy.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_copy.Location = new System.Drawing.Point(0, 0);
            this.label_copy.Margin = new System.Windows.Forms.Padding(0);
            this.label_copy.Name = "label_copy";
            this.label_copy.Size = new System.Drawing.Size(47, 16);
            this.label_copy.TabIndex = 1;
            this.label_copy.Text = ">复制";
            this.label_copy.Click += new System.EventHandler(this.label_copy_Click);
            // 
            // label_export
            // 
            this.label_export.AutoSize = true;
            this.label_export.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_export.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_export.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_export.Location = new System.Drawing.Point(47, 0);
            this.label_export.Margin = new System.Windows.Forms.Padding(0);
            this.label_export.Name = "label_export";
            this.label_export.Size = new System.Drawing.Size(47, 16);
            this.label_export.TabIndex = 1;
            this.label_export.Text = ">导出";
            this.label_export.Click += new System.EventHandler(this.label_export_Click);
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.AutoSize = true;
            this.flowLayoutPanel7.Controls.Add(this.checkBox_copy);
            this.flowLayoutPanel7.Controls.Add(this.label_numoffind);
            this.flowLayoutPanel7.Location = new System.Drawing.Point(3, 20);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(95, 16);
            this.flowLayoutPanel7.TabIndex = 38;
            // 
            // checkBox_copy
            // 
            this.checkBox_copy.AutoSize = true;
            this.checkBox_copy.Checked = true;
            this.checkBox_copy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_copy.Location = new System.Drawing.Point(0, 0);
            this.checkBox_copy.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_copy.Name = "checkBox_copy";
            this.checkBox_copy.Size = new System.Drawing.Size(84, 16);
            this.checkBox_copy.TabIndex = 37;
            this.checkBox_copy.Text = "选中即复制";
            this.checkBox_copy.UseVisualStyleBackColor = true;
            // 
            // label_numoffind
            // 
            this.label_numoffind.AutoSize = true;
            this.label_numoffind.Location = new System.Drawing.Point(84, 0);
            this.label_numoffind.Margin = new System.Windows.Forms.Padding(0);
            this.label_numoffind.Name = "label_numoffind";
            this.label_numoffind.Size = new System.Drawing.Size(11, 12);
            this.label_numoffind.TabIndex = 28;
            this.label_numoffind.Text = "-";
            // 
            // listView1
            // 
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(3, 3);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(224, 304);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.List;
            this.listView1.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.listView1_ItemMouseHover);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.Controls.Add(this.label1);
            this.flowLayoutPanel8.Controls.Add(this.flowLayoutPanel7);
            this.flowLayoutPanel8.Controls.Add(this.flowLayoutPanel6);
            this.flowLayoutPanel8.Controls.Add(this.flowLayoutPanel3);
            this.flowLayoutPanel8.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel8.Controls.Add(this.flowLayoutPanel5);
            this.flowLayoutPanel8.Controls.Add(this.label3);
            this.flowLayoutPanel8.Controls.Add(this.flowLayoutPanel4);
            this.flowLayoutPanel8.Controls.Add(this.flowLayoutPanel1);
            this.flowLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel8.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(324, 897);
            this.flowLayoutPanel8.TabIndex = 26;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.listView1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 174);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(230, 310);
            this.flowLayoutPanel1.TabIndex = 40;
            // 
            // UserControl_biaozhun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.flowLayoutPanel8);
            this.Name = "UserControl_biaozhun";
            this.Size = new System.Drawing.Size(324, 897);
            this.Load += new System.EventHandler(this.UserControl_biaozhun_Load);
            this.SizeChanged += new System.EventHandler(this.UserControl_biaozhun_SizeChanged);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_all;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.RadioButton radioButton_unused;
        private System.Windows.Forms.RadioButton radioButton_nobody;
        private System.Windows.Forms.RadioButton radioButton_used;
        private System.Windows.Forms.Label label_info;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Label label_findcode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_checkcodes;
        private System.Windows.Forms.RadioButton radioButton_all;
        private System.Windows.Forms.RadioButton radioButton_kill;
        private System.Windows.Forms.RadioButton radioButton_willbe;
        private System.Windows.Forms.Label label_edit;
        private System.Windows.Forms.Label label_editinfo;
        private System.Windows.Forms.Label label_copy;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.Label label_export;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private System.Windows.Forms.CheckBox checkBox_copy;
        private System.Windows.Forms.Label label_numoffind;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
