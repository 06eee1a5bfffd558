/*
 * Finds organisation names in the active Word document: runs of Chinese characters ending in one
 * or more configured suffixes, trimmed after the last exclusion word in them. Each distinct name
 * becomes one result, counted per occurrence and grouped in listView1 under the last suffix it
 * ends with. The start label and double-click hand off to findlist.Find and findlist.SelectNext as
 * the other search controls do.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace beltatro.Compare
{
    public partial class UserControl_findcompany : UserControl
    {
        Microsoft.Office.Interop.Word.Application app;
        public UserControl_findcompany()
        {
            InitializeComponent();
            app = Globals.ThisAddIn.Application;
        }

        private void UserControl_findcompany_SizeChanged(object sender, EventArgs e)
        {
            listView1.Width = this.Width - 10;
            listView1.Height = this.Height - flowLayoutPanel7.Height - 20 - flowLayoutPanel7.Location.Y;
        }

        private void label_findstart_MouseUp(object sender, MouseEventArgs e)
        {
            findlist.Find(app, listView1, label_find, FindCompany);
        }

        /// <summary>
        /// 以公司后缀结尾的一串汉字为机构名，从其中最后一个排除词之后算起，按后缀分组计数
        /// </summary>
        private List<findresult> FindCompany(string fullstring)
        {
            string[] separator = new string[] { "\r\n", "\n" };
            // 两个后缀都能结尾时先取长的，如“有限责任公司”先于“公司”
            List<string> suffixes = Resource_config.findcompany_公司后缀.Split(separator, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim()).Where(x => x.Length > 0).OrderByDescending(x => x.Length).ToList();
            List<string> excludes = Resource_config.findcompany_排除词语.Split(separator, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim()).Where(x => x.Length > 0).ToList();
            // 后缀可以相连，如“集团有限公司”，取最后一个为分组
            string pattern = @"[\u4e00-\u9fa5]+?(?:(" + string.Join("|", suffixes.Select(Regex.Escape)) + "))+";
            List<findresult> findresult = new List<findresult>();
            // The lazy prefix makes each match start where its Chinese run starts and stop at the
            // first point where suffixes can follow, so leading text stays in the match until the
            // exclusion cut below.
            foreach (Match m in Regex.Matches(fullstring, pattern))
            {
                // A repeated group keeps only its last capture, so if 集团 and 有限公司 are both
                // suffixes, "甲集团有限公司" groups under 有限公司 and its prefix keeps 集团.
                string suffix = m.Groups[1].Value;
                string prefix = m.Value.Substring(0, m.Value.Length - suffix.Length);
                // “由甲建筑工程有限公司”从“由”之后算起，得“甲建筑工程有限公司”
                int cut = 0;
                foreach (string word in excludes)
                {
                    int at = prefix.LastIndexOf(word, StringComparison.Ordinal);
                    // Across several exclusion words, the one ending latest in the prefix sets the
                    // cut.
                    if (at >= 0) cut = Math.Max(cut, at + word.Length);
                }
                // The cut lies inside the prefix, so the suffix always survives it.
                string matchvalue = m.Value.Substring(cut);
                // A remainder that is only a suffix, such as a bare 公司 left after cutting, is not
                // counted as a name.
                if (suffixes.Contains(matchvalue)) continue;
                int findindex = findresult.FindIndex(x => x.matchvalue == matchvalue);
                // Repeats of a name only raise its count; its group was set by its first
                // occurrence.
                if (findindex >= 0) { findresult[findindex].count += 1; continue; }
                // Reuses the group keyed by this suffix, creating it on first use.
                ListViewGroup mylg = listView1.Groups[suffix] ?? listView1.Groups.Add(suffix, suffix);
                findresult.Add(new findresult(suffix, 1, mylg, matchvalue));
            }
            return findresult;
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
