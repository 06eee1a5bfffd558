/*
 * Drives the standards-code pane through a one-paragraph Word document by raising its labels'
 * OnClick handlers and reading its list view back. The steps build on each other: codes are found
 * first, then checked for a status, then filtered and given suggestions by edit. Only then are the
 * rows exported, copied or double-clicked. Each assertion reads the list the previous step left.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using beltatro.Compare;
using Xunit;

namespace beltatro.Tests
{
    /// <summary>
    /// The "Word" collection shares the one Word host with the other test classes, and xUnit runs
    /// tests in one collection one at a time rather than in parallel.
    /// </summary>
    [Collection("Word")]
    public class BiaozhunTests
    {
        /// <summary>
        /// The text holds GB 50016-2014 once in capitals and once as "gb". It also holds a GB/T
        /// code written with a full-width dash "－", which is why the expected rows count GB
        /// 50016-2014 twice and show a "≈" near form for the GB/T code.
        /// </summary>
        private const string Text = "施工应符合GB 50016-2014的要求，并执行GB 50010-2002中的规定，参照JGJ 999-2020的做法，图纸按GB/T 50001－2017绘制。另见gb 50016-2014。";

        /// <summary>
        /// Returns only each item's Text, which the assertions expect to hold the whole
        /// comma-separated row. The private listView1 is reached by reflection through Host.Field.
        /// </summary>
        private static string[] Items(UserControl_biaozhun pane)
        {
            return Host.Field<ListView>(pane, "listView1").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>
        /// Invokes Control.OnClick by reflection, so the label's Click handler runs as if clicked.
        /// It must be called on the UI thread, which is why every call here sits inside Host.Run.
        /// </summary>
        private static void Click(UserControl_biaozhun pane, string label)
        {
            Host.Raise(Host.Field<Control>(pane, label), "OnClick", EventArgs.Empty);
        }

        [Fact]
        public void FindsChecksSuggestsExportsAndCopies()
        {
            // Host.Pane does its own invokes, so it is called outside Host.Run.
            var pane = Host.Pane<UserControl_biaozhun>(Host.Docx("codes.docx", Text));
            Host.Run(() =>
            {
                Click(pane, "label_findcode");
                // The rows are sorted by code rather than by place in the text, so GB 50010-2002
                // comes first although it appears after GB 50016-2014. The last field is the
                // number of occurrences.
                Assert.Equal(new[] { "1,GB 50010-2002,1", "2,GB 50016-2014,2", "3,GB/T 50001－2017,1,≈GB/T50001-2017", "4,JGJ 999-2020,1" }, Items(pane));
                Click(pane, "label_checkcodes");
                // Checking replaces the count column with a status, and the JGJ code gets 未知.
                Assert.Equal(new[] { "1,GB 50010-2002,作废", "2,GB 50016-2014,现行", "3,GB/T 50001－2017,现行", "4,JGJ 999-2020,未知" }, Items(pane));
                // After the check the first three filter buttons are expected enabled and the last
                // two disabled.
                Assert.Equal(new[] { true, true, true, false, false },
                    new[] { "radioButton_unused", "radioButton_used", "radioButton_nobody", "radioButton_kill", "radioButton_willbe" }
                        .Select(r => Host.Field<RadioButton>(pane, r).Enabled));
                // With radioButton_unused chosen, edit leaves only the 作废 row and appends its
                // suggestion.
                Host.Field<RadioButton>(pane, "radioButton_unused").Checked = true;
                Click(pane, "label_edit");
                Assert.Equal(new[] { "1,GB 50010-2002,作废,建议|GB50010-2010|混凝土结构设计规范（2015年版）|现行" }, Items(pane));
                Click(pane, "label_export");
            });
            // In the export's 建议 column the list's "建议" prefix is dropped but its leading "|" is
            // kept.
            Assert.Equal(new[]
            {
                "序号 | 标准编号 | 搜索状态 | 建议",
                "1 | GB 50010-2002 | 作废 | |GB50010-2010|混凝土结构设计规范（2015年版）|现行",
            }, Host.Workbook("导出模板_标准查找"));
            string copied = Host.Run(() =>
            {
                // Copy works on the selected rows, and the clipboard is read on the same STA UI
                // thread.
                Host.Field<ListView>(pane, "listView1").Items[0].Selected = true;
                Click(pane, "label_copy");
                return Clipboard.GetText();
            });
            // The copy is a tab-separated header line plus one line per selected row. "\r\n" is
            // folded to "\n" so either line ending passes.
            Assert.Equal("序号\t标准编号\t搜索状态\t建议\n1\tGB 50010-2002\t作废\t|GB50010-2010|混凝土结构设计规范（2015年版）|现行\n",
                copied.Replace("\r\n", "\n"));
        }

        [Fact]
        public void DoubleClicksSelectTheCodeInTheDocumentAndCopyTheSuggestion()
        {
            var pane = Host.Pane<UserControl_biaozhun>(Host.Docx("codes.docx", Text));
            var list = Host.Run(() =>
            {
                Click(pane, "label_findcode");
                Click(pane, "label_checkcodes");
                Host.Field<RadioButton>(pane, "radioButton_unused").Checked = true;
                Click(pane, "label_edit");
                Host.Field<CheckBox>(pane, "checkBox_copy").Checked = true;
                return Host.Field<ListView>(pane, "listView1");
            });
            // After edit only the GB 50010-2002 row is left, as the first test shows, so Items[0]
            // is that row. With checkBox_copy ticked, a double-click also puts the suggested code
            // on the clipboard.
            Host.Run(() => Host.DoubleClick(list, list.Items[0]));
            // The document is a single paragraph, so an index into Text equals the selection start
            // in the document.
            Assert.Equal(Tuple.Create(Text.IndexOf("GB 50010-2002"), "GB 50010-2002".Length), Host.Selection());
            Assert.Equal("GB50010-2010", Host.Run(() => Clipboard.GetText()));

            Host.Run(() => Host.Field<RadioButton>(pane, "radioButton_used").Checked = true);
            int first = Text.IndexOf("GB 50016-2014"), second = Text.IndexOf("gb 50016-2014");
            // Repeated double-clicks move to the next occurrence, matching the lower-case "gb" one
            // too, and wrap from the last back to the first.
            foreach (int at in new[] { first, second, first })
            {
                Host.Run(() => Host.DoubleClick(list, list.Items.Cast<ListViewItem>().First(i => i.Text.Contains("GB 50016-2014"))));
                Assert.Equal(Tuple.Create(at, "GB 50016-2014".Length), Host.Selection());
            }
        }

        [Fact]
        public void ACodeHoldingABracketIsLookedUpAsText()
        {
            var pane = Host.Pane<UserControl_biaozhun>(Host.Docx("codes.docx", "预制(PC)构件按JGJ 1-2014生产，荷载按GB 50009-2012取值。"));
            Host.Run(() =>
            {
                Click(pane, "label_findcode");
                Click(pane, "label_checkcodes");
                // The expected rows show the match starting after "(" and running on to the JGJ
                // code. That text is still checked like any other code, gives 未知, and sorts after
                // GB 50009-2012.
                Assert.Equal(new[] { "1,GB 50009-2012,现行", "2,PC)构件按JGJ 1-2014,未知" }, Items(pane));
            });
        }

        [Fact]
        public void AnUnknownCodeIsMatchedWithItsLettersConfused()
        {
            var pane = Host.Pane<UserControl_biaozhun>(Host.Docx("codes.docx", "楼面活荷载按CB 50009-2012取值。"));
            Host.Run(() =>
            {
                Click(pane, "label_findcode");
                Click(pane, "label_checkcodes");
                Host.Field<RadioButton>(pane, "radioButton_nobody").Checked = true;
                Click(pane, "label_edit");
                // The 未知 code CB 50009-2012 is expected to receive GB50009-2012 as its suggestion,
                // shown under radioButton_nobody.
                Assert.Equal(new[] { "1,CB 50009-2012,未知,建议|GB50009-2012|建筑结构荷载规范|现行" }, Items(pane));
            });
        }

        [Fact]
        public void AnUnsavedDocumentGivesTheMessage()
        {
            var pane = Host.Pane<UserControl_biaozhun>(Host.Docx("codes.docx", Text));
            // Marking the active document unsaved makes the find refuse. Host.Dialogs closes each
            // dialog that opens and returns it as "caption|message".
            Host.Word.Application.ActiveDocument.Saved = false;
            Assert.Equal(new[] { "当前文件未保存|本工具业余之作，为保证数据安全，不支持操作未保存文件，请保存后操作！" },
                Host.Dialogs(() => Click(pane, "label_findcode")));
        }
    }
}
