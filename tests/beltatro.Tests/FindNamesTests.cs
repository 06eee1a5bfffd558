/*
 * Tests the company and place-name panes. Both are searched through label_findstart, and their
 * results are listed in groups by suffix or by place list, each item holding the row number, the
 * name and its count. Double-clicks on a row select each occurrence in turn.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using beltatro.Compare;
using Xunit;

namespace beltatro.Tests
{
    [Collection("Word")]
    public class FindNamesTests
    {
        private static string[] Find(UserControl pane)
        {
            return Host.Run(() =>
            {
                Host.MouseUp(Host.Field<Label>(pane, "label_findstart"));
                return Host.Field<ListView>(pane, "listView1").Items.Cast<ListViewItem>().Select(i => i.Group.Header + " | " + i.Text).ToArray();
            });
        }

        /// <summary>
        /// The name must occur at least twice. The row is found by the second space-separated field
        /// of its text, the name.
        /// </summary>
        private static void StepsThrough(UserControl pane, string name, string text)
        {
            ListView list = Host.Field<ListView>(pane, "listView1");
            // The search for the second occurrence starts one character past the first, so it
            // finds a later copy.
            int first = text.IndexOf(name), second = text.IndexOf(name, first + 1);
            foreach (int at in new[] { first, second, first })
            {
                Host.Run(() => Host.DoubleClick(list, list.Items.Cast<ListViewItem>().First(i => i.Text.Split(' ')[1] == name)));
                Assert.Equal(Tuple.Create(at, name.Length), Host.Selection());
            }
        }

        [Fact]
        public void OrganisationsAreListedBySuffixWithCounts()
        {
            const string text = "本工程由中天建设集团有限公司承建，委托华东建筑设计研究院设计。中天建设集团有限公司和上海建工集团股份有限公司负责施工。";
            var pane = Host.Pane<UserControl_findcompany>(Host.Docx("companies.docx", text));
            // Both sides are sorted ordinally, so the groups' order doesn't matter. 上海建工集团股份有限公司
            // is expected only under the longer suffix, not also under 有限公司.
            Assert.Equal(new[]
            {
                "有限公司 | 1 中天建设集团有限公司  2",
                "研究院 | 1 华东建筑设计研究院  1",
                "股份有限公司 | 1 上海建工集团股份有限公司  1",
            }.OrderBy(x => x, StringComparer.Ordinal), Find(pane).OrderBy(x => x, StringComparer.Ordinal));
            StepsThrough(pane, "中天建设集团有限公司", text);
        }

        [Fact]
        public void PlaceNamesAreListedByListWithCountsLongestFirst()
        {
            const string text = "项目位于北京市朝阳区，北京市规划部门批复。材料由江苏省经长江水运，沿途可见泰山。";
            var pane = Host.Pane<UserControl_findadress>(Host.Docx("places.docx", text));
            // Rows are numbered within each list, and 北京市 is counted twice.
            Assert.Equal(new[]
            {
                "地名_03_省市县区级 | 1 北京市  2",
                "地名_03_省市县区级 | 2 朝阳区  1",
                "地名_03_省市县区级 | 3 江苏省  1",
                "地名_山川 | 1 泰山  1",
                "地名_河流湖泊 | 1 长江  1",
            }.OrderBy(x => x, StringComparer.Ordinal), Find(pane).OrderBy(x => x, StringComparer.Ordinal));
            StepsThrough(pane, "北京市", text);
        }

        [Fact]
        public void AnUnsavedDocumentGivesTheMessage()
        {
            // Both panes, each on its own document, are made before the loop; the same unsaved
            // message is then expected from each pane's search.
            foreach (UserControl pane in new UserControl[]
            {
                Host.Pane<UserControl_findcompany>(Host.Docx("companies.docx", "甲公司")),
                Host.Pane<UserControl_findadress>(Host.Docx("places.docx", "北京")),
            })
            {
                Host.Word.Application.ActiveDocument.Saved = false;
                Assert.Equal(new[] { "当前文件未保存|本工具业余之作，为保证数据安全，不支持操作未保存文件，请保存后操作！" },
                    Host.Dialogs(() => Host.MouseUp(Host.Field<Label>(pane, "label_findstart"))));
            }
        }
    }
}
