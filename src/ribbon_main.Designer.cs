namespace beltatro
{
    partial class Ribbon_main : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        private System.ComponentModel.IContainer components = null;

        public Ribbon_main()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.c = this.Factory.CreateRibbonTab();
            this.group_set = this.Factory.CreateRibbonGroup();
            this.group_style = this.Factory.CreateRibbonGroup();
            this.button13 = this.Factory.CreateRibbonButton();
            this.button15 = this.Factory.CreateRibbonButton();
            this.button14 = this.Factory.CreateRibbonButton();
            this.group_word = this.Factory.CreateRibbonGroup();
            this.button12 = this.Factory.CreateRibbonButton();
            this.button16 = this.Factory.CreateRibbonButton();
            this.button17 = this.Factory.CreateRibbonButton();
            this.group_table = this.Factory.CreateRibbonGroup();
            this.button4 = this.Factory.CreateRibbonButton();
            this.button5 = this.Factory.CreateRibbonButton();
            this.button6 = this.Factory.CreateRibbonButton();
            this.button8 = this.Factory.CreateRibbonButton();
            this.button7 = this.Factory.CreateRibbonButton();
            this.button9 = this.Factory.CreateRibbonButton();
            this.group_picture = this.Factory.CreateRibbonGroup();
            this.btn_picture_allpic = this.Factory.CreateRibbonButton();
            this.button2 = this.Factory.CreateRibbonButton();
            this.button3 = this.Factory.CreateRibbonButton();
            this.group_doctool = this.Factory.CreateRibbonGroup();
            this.btn_doctool_finddate = this.Factory.CreateRibbonButton();
            this.btn_doctool_findcompany = this.Factory.CreateRibbonButton();
            this.btn_doctool_findadress = this.Factory.CreateRibbonButton();
            this.btn_comparenew = this.Factory.CreateRibbonButton();
            this.btn_biaozhun = this.Factory.CreateRibbonButton();
            this.button11 = this.Factory.CreateRibbonButton();
            this.group_admin = this.Factory.CreateRibbonGroup();
            this.button1 = this.Factory.CreateRibbonButton();
            this.editBox1 = this.Factory.CreateRibbonEditBox();
            this.label_tips = this.Factory.CreateRibbonLabel();
            this.group_help = this.Factory.CreateRibbonGroup();
            this.button_getcpudisk = this.Factory.CreateRibbonButton();
            this.label_auth = this.Factory.CreateRibbonLabel();
            this.button_html = this.Factory.CreateRibbonButton();
            this.label1 = this.Factory.CreateRibbonLabel();
            this.label2 = this.Factory.CreateRibbonLabel();
            this.c.SuspendLayout();
            this.group_style.SuspendLayout();
            this.group_word.SuspendLayout();
            this.group_table.SuspendLayout();
            this.group_picture.SuspendLayout();
            this.group_doctool.SuspendLayout();
            this.group_admin.SuspendLayout();
            this.group_help.SuspendLayout();
            this.SuspendLayout();
            // 
            // c
            // 
            this.c.Groups.Add(this.group_set);
            this.c.Groups.Add(this.group_style);
            this.c.Groups.Add(this.group_word);
            this.c.Groups.Add(this.group_table);
            this.c.Groups.Add(this.group_picture);
            this.c.Groups.Add(this.group_doctool);
            this.c.Groups.Add(this.group_admin);
            this.c.Groups.Add(this.group_help);
            this.c.Label = "fenrinex";
            this.c.Name = "c";
            // 
            // group_set
            // 
            this.group_set.Label = "设置";
            this.group_set.Name = "group_set";
            // 
            // group_style
            // 
            this.group_style.Items.Add(this.button13);
            this.group_style.Items.Add(this.button15);
            this.group_style.Items.Add(this.button14);
            this.group_style.Label = "样式";
            this.group_style.Name = "group_style";
            // 
            // button13
            // 
            this.button13.Enabled = false;
            this.button13.Label = "设置标准样式";
            this.button13.Name = "button13";
            // 
            // button15
            // 
            this.button15.Enabled = false;
            this.button15.Label = "识别文档样式";
            this.button15.Name = "button15";
            // 
            // button14
            // 
            this.button14.Enabled = false;
            this.button14.Label = "强制转换样式";
            this.button14.Name = "button14";
            // 
            // group_word
            // 
            this.group_word.Items.Add(this.button12);
            this.group_word.Items.Add(this.button16);
            this.group_word.Items.Add(this.button17);
            this.group_word.Label = "文字段落";
            this.group_word.Name = "group_word";
            // 
            // button12
            // 
            this.button12.Enabled = false;
            this.button12.Label = "查找无句号段落";
            this.button12.Name = "button12";
            // 
            // button16
            // 
            this.button16.Enabled = false;
            this.button16.Label = "清除样式外字体设置";
            this.button16.Name = "button16";
            // 
            // button17
            // 
            this.button17.Enabled = false;
            this.button17.Label = "清除样式外段落设置";
            this.button17.Name = "button17";
            // 
            // group_table
            // 
            this.group_table.Items.Add(this.button4);
            this.group_table.Items.Add(this.button5);
            this.group_table.Items.Add(this.button6);
            this.group_table.Items.Add(this.button8);
            this.group_table.Items.Add(this.button7);
            this.group_table.Items.Add(this.button9);
            this.group_table.Label = "表格";
            this.group_table.Name = "group_table";
            // 
            // button4
            // 
            this.button4.Enabled = false;
            this.button4.Label = "清除底色";
            this.button4.Name = "button4";
            // 
            // button5
            // 
            this.button5.Enabled = false;
            this.button5.Label = "表格同宽";
            this.button5.Name = "button5";
            // 
            // button6
            // 
            this.button6.Enabled = false;
            this.button6.Label = "表内样式";
            this.button6.Name = "button6";
            // 
            // button8
            // 
            this.button8.Enabled = false;
            this.button8.Label = "设置底色";
            this.button8.Name = "button8";
            // 
            // button7
            // 
            this.button7.Enabled = false;
            this.button7.Label = "调整边距";
            this.button7.Name = "button7";
            // 
            // button9
            // 
            this.button9.Enabled = false;
            this.button9.Label = "表内段落";
            this.button9.Name = "button9";
            // 
            // group_picture
            // 
            this.group_picture.Items.Add(this.btn_picture_allpic);
            this.group_picture.Items.Add(this.button2);
            this.group_picture.Items.Add(this.button3);
            this.group_picture.Label = "图片";
            this.group_picture.Name = "group_picture";
            // 
            // btn_picture_allpic
            // 
            this.btn_picture_allpic.Label = "所有图片";
            this.btn_picture_allpic.Name = "btn_picture_allpic";
            this.btn_picture_allpic.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btn_picture_allpic_Click);
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Label = "添加边框";
            this.button2.Name = "button2";
            // 
            // button3
            // 
            this.button3.Enabled = false;
            this.button3.Label = "文字识别";
            this.button3.Name = "button3";
            // 
            // group_doctool
            // 
            this.group_doctool.Items.Add(this.btn_doctool_finddate);
            this.group_doctool.Items.Add(this.btn_doctool_findcompany);
            this.group_doctool.Items.Add(this.btn_doctool_findadress);
            this.group_doctool.Items.Add(this.btn_comparenew);
            this.group_doctool.Items.Add(this.btn_biaozhun);
            this.group_doctool.Items.Add(this.button11);
            this.group_doctool.Label = "文档工具";
            this.group_doctool.Name = "group_doctool";
            // 
            // btn_doctool_finddate
            // 
            this.btn_doctool_finddate.Label = "查找工期";
            this.btn_doctool_finddate.Name = "btn_doctool_finddate";
            this.btn_doctool_finddate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btn_doctool_finddate_Click);
            // 
            // btn_doctool_findcompany
            // 
            this.btn_doctool_findcompany.Label = "查找机构";
            this.btn_doctool_findcompany.Name = "btn_doctool_findcompany";
            this.btn_doctool_findcompany.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btn_doctool_findcompany_Click);
            // 
            // btn_doctool_findadress
            // 
            this.btn_doctool_findadress.Label = "查找地名";
            this.btn_doctool_findadress.Name = "btn_doctool_findadress";
            this.btn_doctool_findadress.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btn_doctool_findadress_Click_1);
            // 
            // btn_comparenew
            // 
            this.btn_comparenew.Label = "文本批量对比";
            this.btn_comparenew.Name = "btn_comparenew";
            this.btn_comparenew.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btn_comparenew_Click);
            // 
            // btn_biaozhun
            // 
            this.btn_biaozhun.Label = "标准规范过期";
            this.btn_biaozhun.Name = "btn_biaozhun";
            this.btn_biaozhun.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btn_biaozhun_Click);
            // 
            // button11
            // 
            this.button11.Enabled = false;
            this.button11.Label = "工艺类别审查";
            this.button11.Name = "button11";
            // 
            // group_admin
            // 
            this.group_admin.Items.Add(this.button1);
            this.group_admin.Items.Add(this.editBox1);
            this.group_admin.Items.Add(this.label_tips);
            this.group_admin.Label = "管理工具";
            this.group_admin.Name = "group_admin";
            this.group_admin.Visible = false;
            // 
            // button1
            // 
            this.button1.Label = "建企通数据转换";
            this.button1.Name = "button1";
            this.button1.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button1_Click);
            // 
            // editBox1
            // 
            this.editBox1.Label = "regex";
            this.editBox1.Name = "editBox1";
            this.editBox1.Text = null;
            // 
            // label_tips
            // 
            this.label_tips.Label = "label1";
            this.label_tips.Name = "label_tips";
            // 
            // group_help
            // 
            this.group_help.Items.Add(this.button_getcpudisk);
            this.group_help.Items.Add(this.label_auth);
            this.group_help.Items.Add(this.button_html);
            this.group_help.Items.Add(this.label1);
            this.group_help.Items.Add(this.label2);
            this.group_help.Label = "帮助";
            this.group_help.Name = "group_help";
            // 
            // button_getcpudisk
            // 
            this.button_getcpudisk.Label = "申请试用";
            this.button_getcpudisk.Name = "button_getcpudisk";
            this.button_getcpudisk.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button_getcpudisk_Click);
            // 
            // label_auth
            // 
            this.label_auth.Label = "-";
            this.label_auth.Name = "label_auth";
            // 
            // button_html
            // 
            this.button_html.Label = "帮助网页";
            this.button_html.Name = "button_html";
            this.button_html.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button_html_Click);
            // 
            // label1
            // 
            this.label1.Label = "仅供学习";
            this.label1.Name = "label1";
            // 
            // label2
            // 
            this.label2.Label = "不得商用";
            this.label2.Name = "label2";
            // 
            // Ribbon_main
            // 
            this.Name = "Ribbon_main";
            this.RibbonType = "Microsoft.Word.Document";
            this.Tabs.Add(this.c);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.Ribbon_main_Load);
            this.c.ResumeLayout(false);
            this.c.PerformLayout();
            this.group_style.ResumeLayout(false);
            this.group_style.PerformLayout();
            this.group_word.ResumeLayout(false);
            this.group_word.PerformLayout();
            this.group_table.ResumeLayout(false);
            this.group_table.PerformLayout();
            this.group_picture.ResumeLayout(false);
            this.group_picture.PerformLayout();
            this.group_doctool.ResumeLayout(false);
            this.group_doctool.PerformLayout();
            this.group_admin.ResumeLayout(false);
            this.group_admin.PerformLayout();
            this.group_help.ResumeLayout(false);
            this.group_help.PerformLayout();
            this.ResumeLayout(false);
        }

        internal Microsoft.Office.Tools.Ribbon.RibbonTab c;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group_set;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group_style;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group_word;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group_table;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group_picture;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btn_comparenew;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group_admin;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group_doctool;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btn_doctool_findcompany;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btn_picture_allpic;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btn_doctool_findadress;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btn_doctool_finddate;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox editBox1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button13;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button15;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button14;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button12;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button16;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button17;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button4;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button5;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button6;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button8;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button7;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button9;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button3;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btn_biaozhun;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button11;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel label_tips;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group_help;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button_getcpudisk;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel label_auth;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button_html;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel label1;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel label2;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
    internal sealed class ThisRibbonCollection : Microsoft.Office.Tools.Ribbon.RibbonCollectionBase
    {
        internal ThisRibbonCollection(Microsoft.Office.Tools.Ribbon.RibbonFactory factory)
            : base(factory)
        {
        }

        internal Ribbon_main Ribbon_main
        {
            get { return this.GetRibbon<Ribbon_main>(); }
        }
    }
}
