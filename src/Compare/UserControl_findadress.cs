/*
 * Searches the active Word document for place names taken from four resource lists and shows the
 * hits in listView1, one group per list. Clicking the start label passes FindAdress to
 * findlist.Find, which reads the document text and lists what comes back. Double-clicking an item
 * lets findlist.SelectNext step through that name's occurrences. The Word application is captured
 * once at construction and used by both paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace beltatro.Compare
{
    public partial class UserControl_findadress : UserControl
    {
        Microsoft.Office.Interop.Word.Application app;
        /// <summary>
        /// Each list name in FindAdress is also a key here whose value holds one place name per
        /// line.
        /// </summary>
        ResourceManager man = new ResourceManager(typeof(Resource_config));
        public UserControl_findadress()
        {
            InitializeComponent();
            app = Globals.ThisAddIn.Application;
        }

        private void UserControl_findadress_SizeChanged(object sender, EventArgs e)
        {
            listView1.Width = this.Width - 10;
            // Stretches the list to fill the space below the count label, leaving a 20-pixel
            // bottom margin.
            listView1.Height = this.Height - flowLayoutPanel7.Height - 20 - flowLayoutPanel7.Location.Y;
        }

        private void label_findstart_MouseUp(object sender, MouseEventArgs e)
        {
            findlist.Find(app, listView1, label_find, FindAdress);
        }

        /// <summary>
        /// 按四个地名库查找，每个库一组；长的地名先找，找到后涂掉，“北京市”不再算作“北京”
        /// </summary>
        private List<findresult> FindAdress(string fullstring)
        {
            string[] lists = new string[] { "地名_03_省市县区级", "地名_区域", "地名_山川", "地名_河流湖泊" };
            List<KeyValuePair<string, ListViewGroup>> names = new List<KeyValuePair<string, ListViewGroup>>();
            foreach (string list in lists)
            {
                // Groups are added on every call; findlist.Find clears them first, so they do not
                // pile up.
                ListViewGroup mylg = listView1.Groups.Add(list, list);
                foreach (string name in man.GetString(list).Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Lines holding only whitespace survive RemoveEmptyEntries, so the trimmed
                    // length filters them out.
                    if (name.Trim().Length > 0) names.Add(new KeyValuePair<string, ListViewGroup>(name.Trim(), mylg));
                }
            }
            List<findresult> findresult = new List<findresult>();
            // The sort is stable, so a name in two lists keeps its earlier list's hits and the
            // later copy finds none.
            foreach (KeyValuePair<string, ListViewGroup> name in names.OrderByDescending(x => x.Key.Length))
            {
                int count = Regex.Matches(fullstring, Regex.Escape(name.Key)).Count;
                if (count == 0) continue;
                // Blanking the hit with spaces rather than removing it stops neighbouring text
                // from joining into a new name; in "北京市北京", 北京市 counts 1, then 北京 counts only the
                // remaining 1.
                fullstring = fullstring.Replace(name.Key, "          ");
                findresult.Add(new findresult(name.Value.Header, count, name.Value, name.Key));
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
