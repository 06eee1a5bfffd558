/*
 * Lets the user keep a built-in pattern list plus four saved custom lists in the settings, edit
 * the chosen list in the text box, and search the active Word document's text with it. Each
 * non-empty line is run as a regular expression in turn; every distinct matched text is counted
 * and filed under a list-view group named after the pattern that first found it. The results are
 * then handed to findlist.Show, and double-clicking the list calls findlist.SelectNext with the
 * Word application. The chosen slot is stored in findate_checknumber, so the control reopens on
 * the slot last read or saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;

namespace beltatro.Compare
{
    public partial class UserControl_finddate : UserControl
    {
        /// <summary>
        /// Word application of the add-in, taken once at construction; it supplies ActiveDocument
        /// and is passed to findlist.SelectNext.
        /// </summary>
        Microsoft.Office.Interop.Word.Application app;
        public UserControl_finddate()
        {
            InitializeComponent();
            app = Globals.ThisAddIn.Application;

        }

        private void UserControl_finddate_Load(object sender, EventArgs e)
        {
            GetSetting(Settings.Default.findate_checknumber);
        }

        private void read_default_MouseUp(object sender, MouseEventArgs e)
        {
            GetSetting(0);
        }

        private void read1_MouseUp(object sender, MouseEventArgs e)
        {
            GetSetting(1);
        }

        private void read2_MouseUp(object sender, MouseEventArgs e)
        {
            GetSetting(2);
        }

        private void read3_MouseUp(object sender, MouseEventArgs e)
        {
            GetSetting(3);
        }

        private void read4_MouseUp(object sender, MouseEventArgs e)
        {
            GetSetting(4);
        }


        private void save1_MouseUp(object sender, MouseEventArgs e)
        {
            SetSetting(1);
        }
        private void save2_MouseUp(object sender, MouseEventArgs e)
        {
            SetSetting(2);
        }
        private void save3_MouseUp(object sender, MouseEventArgs e)
        {
            SetSetting(3);
        }
        private void save4_MouseUp(object sender, MouseEventArgs e)
        {
            SetSetting(4);
        }
        /// <summary>
        /// Slot 0 loads the built-in default, whose lines are joined by "$" and become line breaks
        /// here. Slots 1 to 4 load saved text. Any other number leaves the text box as it is but is
        /// still stored as the current slot.
        /// </summary>
        void GetSetting(int checknumber)
        {
            if (checknumber == 0) { textBox_setting.Text = Resource_config.findate_default.Replace("$", "\r\n"); }
            else if (checknumber == 1) { textBox_setting.Text = Settings.Default.findate_custom1; }
            else if (checknumber == 2) { textBox_setting.Text = Settings.Default.findate_custom2; }
            else if (checknumber == 3) { textBox_setting.Text = Settings.Default.findate_custom3; }
            else if (checknumber == 4) { textBox_setting.Text = Settings.Default.findate_custom4; }
            Settings.Default.findate_checknumber = checknumber; Settings.Default.Save();
        }
        /// <summary>
        /// Slot 0 matches no branch, so the built-in default cannot be overwritten from here, yet 0
        /// would still be stored as the current slot.
        /// </summary>
        void SetSetting(int checknumber)
        {
            if (checknumber == 1) { Settings.Default.findate_custom1 = textBox_setting.Text; }
            else if (checknumber == 2) { Settings.Default.findate_custom2 = textBox_setting.Text; }
            else if (checknumber == 3) { Settings.Default.findate_custom3 = textBox_setting.Text; }
            else if (checknumber == 4) { Settings.Default.findate_custom4 = textBox_setting.Text; }
            Settings.Default.findate_checknumber = checknumber; Settings.Default.Save();
        }
        private void UserControl_finddate_SizeChanged(object sender, EventArgs e)
        {
            flowLayoutPanel4.Width = this.Width - 10;
            textBox_setting.Width = this.Width - 10;

            listView1.Width = this.Width - 10;
            // Fills the height left below flowLayoutPanel7 with a 20-pixel margin, e.g. 559 - 12 -
            // 20 - 283 = 244 at the designed size.
            listView1.Height = this.Height - flowLayoutPanel7.Height - 20 - flowLayoutPanel7.Location.Y;
        }

        private void label_findstart_MouseUp(object sender, MouseEventArgs e)
        {
            Document mydoc = app.ActiveDocument;
            // Stops when the document has unsaved changes, before any control is cleared.
            if (!mydoc.Saved)
            {
                MessageBox.Show("本工具业余之作，为保证数据安全，不支持操作未保存文件，请保存后操作！", "当前文件未保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            label_find.Text = ""; label_numoffind.Text = "";
            listView1.Items.Clear(); listView1.Groups.Clear();
            // Disabled before pumping messages, so a second click cannot start another run while
            // the loops below call DoEvents.
            label_findstart.Enabled = false; System.Windows.Forms.Application.DoEvents();

            string fullstring = mydoc.Content.Text;
            if (string.IsNullOrEmpty(fullstring))
            {
                label_findstart.Enabled = true; return;
            }

            List<findresult> findresult = new List<findresult>();
            List<string> settinglist = new List<string>();
            // Splitting on both CR and LF with RemoveEmptyEntries drops blank lines. Each
            // remaining line is a .NET regex, so a bad pattern throws and is handled by the catch
            // below.
            settinglist = textBox_setting.Text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            try
            {
                //多级算法
                int count_setting = 0; int count_find = 0;
                foreach (string setstr in settinglist)
                {
                    count_setting++;
                    MatchCollection mc1 = Regex.Matches(fullstring, setstr);
                    ListViewGroup mylg = listView1.Groups.Add(setstr, setstr);
                    foreach (Match m0 in mc1)
                    {
                        count_find++;
                        //方式1，找藏次数
                        fullstring = fullstring.Replace(m0.Value, "          ");
                        string matchvalue = m0.Value;
                        // Entries are keyed by exact matched text, e.g. the same date found three
                        // times gives one entry with count 3.
                        int findindex = findresult.FindIndex(x => x.matchvalue == matchvalue);
                        if (findindex >= 0) findresult[findindex].count += 1;
                        else findresult.Add(new findresult(setstr, 1, mylg, matchvalue));
                        // Shows pattern index out of pattern count, distinct texts found and total
                        // matches.
                        label_find.Text = "进度" + count_setting.ToString() + "/" + settinglist.Count.ToString() + ",已找到" + findresult.Count.ToString() + "个，" + count_find.ToString() + "次";
                        System.Windows.Forms.Application.DoEvents();
                    }
                    System.Windows.Forms.Application.DoEvents();
                }

                // Runs only after every pattern has been processed.
                findlist.Show(listView1, findresult);
                label_findstart.Enabled = true;
            }
            catch (Exception x)
            {
                // Re-enables the start label on failure too, so the user can edit the patterns and
                // retry.
                label_findstart.Enabled = true;
                System.Windows.Forms.Application.DoEvents();
                MessageBox.Show("查找工期日期错误，联系向兴东\n错误信息：" + x.Message);
                return;
            }
        }

        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            findlist.SelectNext(listView1, label_numoffind, app);
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            label_numoffind.Text = "选中";
        }

    }
}
