/*
 * Wires the ribbon's buttons to Word task panes and dialogs, gated by a trial check. On load, the
 * status text from Sytem.GetDaysleft is shown in label_auth and compared with one fixed string:
 * only an exact match sets auth to true and disables the trial-request button, otherwise every
 * feature group is hidden. Each gated handler returns at once while auth is false, then hands a
 * new user control to ToolsIn.ShowTaskPane. The trial-request button stores the server reply under
 * the auth key, and ToolsIn searches or extends the add-in's CustomTaskPanes collection.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Office.Interop.Word;
using System.Text.RegularExpressions;
using System.Web;
using beltatro.Picture;
using beltatro.Compare;
using beltatro.Tools;

namespace beltatro
{
    public partial class Ribbon_main
    {
        /// <summary>
        /// Word application captured on load; handlers that read the active document depend on Load
        /// having run first.
        /// </summary>
        Microsoft.Office.Interop.Word.Application app;
        private void Ribbon_main_Load(object sender, RibbonUIEventArgs e)
        {
            app = Globals.ThisAddIn.Application;
            var str = Sytem.GetDaysleft();
            label_auth.Label = str;
            // Any status text other than this exact literal counts as unlicensed, and the groups
            // hidden here are not shown again until the ribbon loads anew.
            if (str != "正在试用")
            {
                button_getcpudisk.Enabled = true;

                auth = false;
                group_admin.Visible = false;
                group_doctool.Visible = false;
                group_picture.Visible = false;
                group_set.Visible = false;
                group_style.Visible = false;
                group_table.Visible = false;
                group_word.Visible = false;
            }
            else
            {
                button_getcpudisk.Enabled = false;
                auth = true;
            }
        }

 
        private void btn_set_const_Click(object sender, RibbonControlEventArgs e)
        {
        }

        private void btn_comparenew_Click(object sender, RibbonControlEventArgs e)
        {
            if (!auth) return;
            ToolsIn.ShowTaskPane(new UserControl_compare(), "文本对比", 330, true);
        }
        /// <summary>
        /// Starts false, so every gated handler does nothing until Load has matched the trial
        /// status.
        /// </summary>
        private bool auth = false;
        //演示工具用----解析json转数据库
        private void button1_Click(object sender, RibbonControlEventArgs e)
        {


            // No auth check here; the button sits in group_admin, which the designer hides and
            // Load never shows.
            Form_jsontodatabase_company f = new Form_jsontodatabase_company();

            f.Show();





        }

        //查找机构
        private void btn_doctool_findcompany_Click(object sender, RibbonControlEventArgs e)
        {
            if (!auth) return;
            ToolsIn.ShowTaskPane(new UserControl_findcompany(), "查找机构", 330, true);
            // The body is read after the pane opens, and the pane and this scan run independently;
            // ActiveDocument needs a document to be open in Word.
            Document activedoc = app.ActiveDocument;

            string text_result = activedoc.Content.Text;

            // The lazy prefix stops at the first suffix that completes, so "甲乙有限公司" matches whole.
            // The name is a run of Chinese characters, as in the pane's search, so a match stops at
            // punctuation and at Word's \r paragraph marks.
            string pattern = @"([\u4e00-\u9fa5]+?)(公司|有限公司|有限责任公司|勘察院|院)";
            Regex x = new Regex(pattern);

            // One message box lists every match, a line each.
            string found = "";
            foreach (Match i in x.Matches(text_result))
            {
                found += i.Value + "\r\n";
            }
            // When nothing matches, no message box appears.
            if (found != "") MessageBox.Show(found);
        }















        private void btn_style_a_Click(object sender, RibbonControlEventArgs e)
        {
        }

        private void btn_doctool_findadress_Click(object sender, RibbonControlEventArgs e)
        {
            if (!auth) return;
            ToolsIn.ShowTaskPane(new UserControl_compare(), "关键词查找", 330, true);
        }

        private void btn_picture_allpic_Click(object sender, RibbonControlEventArgs e)
        {
            if (!auth) return;
            ToolsIn.ShowTaskPane(new UserControl_allpicture(), "文档图片", 330, true);
        }

        private void btn_doctool_findadress_Click_1(object sender, RibbonControlEventArgs e)
        {
            if (!auth) return;
            ToolsIn.ShowTaskPane(new UserControl_findadress(), "查找地名", 330, true);
        }
        //--------------------试用
        private void button_getcpudisk_Click(object sender, RibbonControlEventArgs e)
        {
            Form_reg f = new Form_reg();
            // ShowDialog blocks until the form closes, and its text fields are read afterwards
            // whichever way it was closed.
            f.ShowDialog(); 

                var str= Sytem.Upload_try(f.tb_name.Text.Trim(), f.tb_tel.Text.Trim(), f.tb_org.Text.Trim());
            // For example the reply "success~!abc" splits into "success" and "abc", and "abc" is
            // stored; a reply without the marker stays one element and is stored whole.
            string[] st = str.Split(new string[] { "~!" }, StringSplitOptions.None);
         if(st[0]== "success")
            {
                readsting.Write("auth", st[1]); 
            }
            else
            {
                readsting.Write("auth", st[0]); 
            }
        }

        private void btn_biaozhun_Click(object sender, RibbonControlEventArgs e)
        {
            if (!auth) return;
            ToolsIn.ShowTaskPane(new UserControl_biaozhun(), "标准查询", 330, true);
        }

        private void button10_Click(object sender, RibbonControlEventArgs e)
        {
            Form_biaozhun f = new Form_biaozhun();
            f.ShowDialog();
        }

        private void button_html_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                // Any failure opening the page is swallowed, so the click then shows nothing.
                Sytem.ShellOpen("https://help.example/softwareaccess/TextFind/help.cshtml");
            }
            catch { }
        }
        //查找工期
        private void btn_doctool_finddate_Click(object sender, RibbonControlEventArgs e)
        {
            if (!auth) return;
            ToolsIn.ShowTaskPane(new UserControl_finddate(), "查找工期相关", 330, true);
        }
        System.Resources.ResourceManager man = new System.Resources.ResourceManager(typeof(Resource_config));
    }
    public class ToolsIn
    {
        public static Microsoft.Office.Tools.CustomTaskPane GetTaskPane(string title)
        {
            // Linear scan by title: the first pane with an equal title is returned, and null means
            // none matched.
            for (int i = 0; i < Globals.ThisAddIn.CustomTaskPanes.Count; i++)
            {
                if (Globals.ThisAddIn.CustomTaskPanes[i].Title == title)
                {
                    return Globals.ThisAddIn.CustomTaskPanes[i];
                }
            }
            return null;
        }

        public static void ShowTaskPane(UserControl userControl, string title, int width = 330, bool visible = true)
        {
            // The count taken before Add is the new pane's index, relying on Add appending; with
            // two panes already present, the new one is at index 2. Each call adds another pane,
            // even when one with the same title exists.
            int i = Globals.ThisAddIn.CustomTaskPanes.Count;
            Globals.ThisAddIn.CustomTaskPanes.Add(userControl, title);
            Globals.ThisAddIn.CustomTaskPanes[i].Width = width;

            Globals.ThisAddIn.CustomTaskPanes[i].Visible = visible;



        }
    }

}
