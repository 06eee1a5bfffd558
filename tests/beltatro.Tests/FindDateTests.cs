/*
 * Tests the date-finder pane. The labels load and save the regular expressions in textBox_setting
 * and start a search, and the list view groups each expression's matches under that expression.
 * Each item's text holds the row number, the match and its count, and double-clicking an item
 * steps through that match's places in the document.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using beltatro.Compare;
using Xunit;

namespace beltatro.Tests
{
    [Collection("Word")]
    public class FindDateTests
    {
        /// <summary>
        /// 2021年3月5日 occurs twice and 2021年9月1日 once, which gives the counts 2 and 1 below.
        /// </summary>
        private const string Text = "计划开工日期2021年3月5日，竣工日期2021年9月1日，工期180日历天。开工日期2021年3月5日。";

        [Fact]
        public void FindsDatesAndDurationsWithCountsUnderTheirExpressions()
        {
            var pane = Host.Pane<UserControl_finddate>(Host.Docx("dates.docx", Text));
            var items = Host.Run(() =>
            {
                // read_default fills the expression box; the search then uses whatever the box
                // holds.
                Host.MouseUp(Host.Field<Label>(pane, "read_default"));
                Host.MouseUp(Host.Field<Label>(pane, "label_findstart"));
                return Host.Field<ListView>(pane, "listView1").Items.Cast<ListViewItem>()
                    .Select(i => i.Group.Header + " | " + i.Text).ToArray();
            });
            // Numbering restarts in each group, and two spaces separate the match from its count.
            Assert.Equal(new[]
            {
                @"工期[为：:]?\d+(日历天|天|个月) | 1 工期180日历天  1",
                @"\d{4}年\d{1,2}月\d{1,2}日 | 1 2021年3月5日  2",
                @"\d{4}年\d{1,2}月\d{1,2}日 | 2 2021年9月1日  1",
            }, items);
        }

        [Fact]
        public void DoubleClicksStepThroughTheOccurrencesAndWrap()
        {
            var pane = Host.Pane<UserControl_finddate>(Host.Docx("dates.docx", Text));
            var list = Host.Run(() =>
            {
                Host.MouseUp(Host.Field<Label>(pane, "read_default"));
                Host.MouseUp(Host.Field<Label>(pane, "label_findstart"));
                return Host.Field<ListView>(pane, "listView1");
            });
            Label label = Host.Field<Label>(pane, "label_numoffind");
            int first = Text.IndexOf("2021年3月5日"), second = Text.LastIndexOf("2021年3月5日");
            // The first label text has no spaces around "/" and the later ones do; the test
            // expects exactly these strings.
            foreach (var step in new[] { Tuple.Create(first, "选中1/2个"), Tuple.Create(second, "选中2 / 2个"), Tuple.Create(first, "选中1 / 2个") })
            {
                // Items[1] is the first date row, because the 工期 row comes first, as the previous
                // test shows.
                Host.Run(() => Host.DoubleClick(list, list.Items[1]));
                Assert.Equal(Tuple.Create(step.Item1, "2021年3月5日".Length), Host.Selection());
                Assert.Equal(step.Item2, Host.Run(() => label.Text));
            }
        }

        [Fact]
        public void ASavedListComesBackAfterARestart()
        {
            // Two expressions, the first ended with Enter, which types "\n" alone under Mono.
            const string Typed = @"\d+日历天" + "\n" + @"\d{4}年\d{1,2}月\d{1,2}日";
            var pane = Host.Pane<UserControl_finddate>(Host.Docx("dates.docx", Text));
            Host.Run(() =>
            {
                Host.Field<TextBox>(pane, "textBox_setting").Text = Typed;
                // save2 stores the box, read_default overwrites it, and read2 brings it back.
                // Reload drops in-memory values and rereads the stored settings, so the later
                // checks see only what was persisted.
                Host.MouseUp(Host.Field<Label>(pane, "save2"));
                Host.MouseUp(Host.Field<Label>(pane, "read_default"));
                Host.MouseUp(Host.Field<Label>(pane, "read2"));
                Settings.Default.Reload();
            });
            Assert.Equal(2, Settings.Default.findate_checknumber);
            // A fresh pane instance stands for the restart and must show the typed text unchanged,
            // bare "\n" included.
            var reopened = Host.Pane<UserControl_finddate>(Host.Docx("dates.docx", Text));
            Assert.Equal(Typed, Host.Run(() => Host.Field<TextBox>(reopened, "textBox_setting").Text));
            var items = Host.Run(() =>
            {
                Host.MouseUp(Host.Field<Label>(reopened, "label_findstart"));
                return Host.Field<ListView>(reopened, "listView1").Items.Cast<ListViewItem>()
                    .Select(i => i.Group.Header + " | " + i.Text).ToArray();
            });
            // Without the 工期 expression only "180日历天" matches, and its group comes after the date
            // group.
            Assert.Equal(new[]
            {
                @"\d{4}年\d{1,2}月\d{1,2}日 | 1 2021年3月5日  2",
                @"\d{4}年\d{1,2}月\d{1,2}日 | 2 2021年9月1日  1",
                @"\d+日历天 | 1 180日历天  1",
            }, items);
        }

        [Fact]
        public void AnUnsavedDocumentGivesTheMessage()
        {
            var pane = Host.Pane<UserControl_finddate>(Host.Docx("dates.docx", Text));
            Host.Word.Application.ActiveDocument.Saved = false;
            // An unsaved document makes the search refuse with this one dialog.
            var dialogs = Host.Dialogs(() => Host.MouseUp(Host.Field<Label>(pane, "label_findstart")));
            Assert.Equal(new[] { "当前文件未保存|本工具业余之作，为保证数据安全，不支持操作未保存文件，请保存后操作！" }, dialogs);
        }
    }
}
