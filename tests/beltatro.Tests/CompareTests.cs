/*
 * Tests the file-comparison pane. Files are pushed straight into its private files list and
 * SetListbox is called, then its lbtn_ labels are released with MouseUp to compare, search
 * keywords or clear. Results are read from the exported .xls through Host.Workbook, which first
 * asserts that the desktop opened it. Refusals are read as dialog texts through Host.Dialogs.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using beltatro.Compare;
using Xunit;

namespace beltatro.Tests
{
    [Collection("Word")]
    public class CompareTests
    {
        /// <summary>
        /// Two sentences are shared: "本工程混凝土强度等级为C30" in 甲 and 乙, and "施工期间应做好排水措施" in all three
        /// files, sometimes in a paragraph of its own.
        /// </summary>
        private static UserControl_compare PaneWithFiles()
        {
            var pane = Host.Pane<UserControl_compare>(Host.Docx("报告.docx", "空白"));
            var files = new[]
            {
                Host.Docx("甲.docx", "本工程混凝土强度等级为C30。基础采用钢筋混凝土独立基础。施工期间应做好排水措施。"),
                Host.Docx("乙.docx", "屋面防水等级为一级。本工程混凝土强度等级为C30。", "施工期间应做好排水措施。"),
                Host.Pdf("丙.pdf", "基坑开挖应分层进行。", "施工期间应做好排水措施。"),
            };
            Host.Run(() =>
            {
                // What 添加文件 adds after its file dialog.
                Host.Field<List<string>>(pane, "files").AddRange(files);
                // SetListbox refreshes listBox1 and the mode buttons from files, so it must follow
                // the AddRange.
                pane.SetListbox();
            });
            return pane;
        }

        [Fact]
        public void APdfForcesSentencesAndClearingEmptiesTheListAndTheTxtFolder()
        {
            var pane = PaneWithFiles();
            Host.Run(() =>
            {
                Assert.Equal(new[] { "甲.docx", "乙.docx", "丙.pdf" }, Host.Field<ListBox>(pane, "listBox1").Items.Cast<string>());
                // With a PDF in the list, sentence mode is forced and the paragraph option
                // disabled.
                Assert.True(Host.Field<RadioButton>(pane, "radioButton_sen").Checked);
                Assert.False(Host.Field<RadioButton>(pane, "radioButton_para").Enabled);
                Host.MouseUp(Host.Field<Label>(pane, "lbtn_compara"));
                // "txt" is relative to the current directory, which Host.Start set to the test
                // directory.
                Assert.NotEmpty(Directory.GetFiles("txt"));
                Host.MouseUp(Host.Field<Label>(pane, "lbtn_clearfiles"));
                Assert.Empty(Host.Field<ListBox>(pane, "listBox1").Items);
                Assert.Equal("0", Host.Field<Label>(pane, "label_filecount").Text);
                Assert.Empty(Directory.GetFiles("txt"));
            });
        }

        [Fact]
        public void CompareWritesTheSharedLinesOfEachPair()
        {
            var pane = PaneWithFiles();
            Host.Run(() => Host.MouseUp(Host.Field<Label>(pane, "lbtn_compara")));
            // Pairs are listed in file order, and sentences are written without their "。". The
            // drainage sentence gives one row for each of the three pairs.
            Assert.Equal(new[]
            {
                "序号 | 文本A | 文本B | 内容",
                "1 | 甲 | 乙 | 本工程混凝土强度等级为C30",
                "2 | 甲 | 乙 | 施工期间应做好排水措施",
                "3 | 甲 | 丙 | 施工期间应做好排水措施",
                "4 | 乙 | 丙 | 施工期间应做好排水措施",
            }, Host.Workbook("导出模板_02_查重"));
        }

        [Fact]
        public void WithoutPdfsParagraphsTablesAndPicturesAreCompared()
        {
            var pane = Host.Pane<UserControl_compare>(Host.Docx("报告.docx", "空白"));
            // These bytes go into both documents as a PNG picture; only their length shows in the
            // expected row.
            byte[] png = System.Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8DwHwAFBQIAX8jx0gAAAABJRU5ErkJggg==");
            var picture = System.Tuple.Create(NPOI.XWPF.UserModel.PictureType.PNG, png);
            var files = new[]
            {
                Host.Docx("丁.docx", "屋面防水等级为一级。采用两道设防。", new[] { "部位", "做法" }, picture),
                Host.Docx("戊.docx", "屋面防水等级为一级。采用两道设防。", "另有说明。", new[] { "部位", "做法" }, picture),
            };
            Host.Run(() =>
            {
                Host.Field<List<string>>(pane, "files").AddRange(files);
                pane.SetListbox();
                Host.MouseUp(Host.Field<Label>(pane, "lbtn_compara"));
            });
            // Without a PDF the whole paragraph is compared, keeping its "。", so 戊's extra
            // paragraph matches nothing. Tables are compared as their joined cell texts and
            // pictures by byte length.
            Assert.Equal(new[]
            {
                "序号 | 文本A | 文本B | 内容",
                "1 | 丁 | 戊 | 屋面防水等级为一级。采用两道设防。",
                "2 | 丁 | 戊 | 《表格:部位做法:表格》",
                "3 | 丁 | 戊 | 《图片:" + png.Length + ":图片》",
            }, Host.Workbook("导出模板_02_查重"));
        }

        [Fact]
        public void KeywordSearchWritesDocumentListWordAndExcerpt()
        {
            var pane = PaneWithFiles();
            string custom = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "custom", "自定义词库.txt");
            // The export makes its folder under the add-in's folder, which is not the current one.
            string table = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "table");
            // Removing the folder means every export found afterwards comes from this run.
            if (Directory.Exists(table)) Directory.Delete(table, true);
            Host.Run(() =>
            {
                Host.MouseUp(Host.Field<Label>(pane, "label_custom"));
                // WasOpened polls the opener's log for up to 100 × 50 ms.
                Assert.True(Host.WasOpened(custom));
                // The word is written after the open and before the search, so the search reads
                // it.
                File.WriteAllText(custom, "独立基础\n");
                Host.MouseUp(Host.Field<Label>(pane, "lbtn_findkeyword"));
            });
            // The code marks line ends, "\r\n" where it was written, with '#'; under Mono they are "\n".
            string[] rows = Host.Workbook("导出模板_01_关键词").Select(r => r.Replace("\n", "#")).ToArray();
            Assert.Equal("序号 | 文档 | 类别 | 关键词 | 摘要", rows[0]);
            // The 甲 excerpt stops at "#施工", while excerpts reaching the document's end close with
            // "##".
            Assert.Contains(rows, r => r.EndsWith(" | 甲 | 关键词_01_建筑词汇 | 混凝土 | 本工程混凝土强度等级为C30#基础采用钢筋混凝土独立基础#施工"));
            Assert.Contains(rows, r => r.EndsWith(" | 丙 | 关键词_01_建筑词汇 | 基坑 | 基坑开挖应分层进行#施工期间应做好排水措施##"));
            Assert.Contains(rows, r => r.EndsWith(" | 甲 | 自定义词库 | 独立基础 | 本工程混凝土强度等级为C30#基础采用钢筋混凝土独立基础#施工期间应做好排水措施##"));
            // Row numbers run from 1 up without gaps.
            Assert.Equal(Enumerable.Range(1, rows.Length - 1).Select(n => n.ToString()), rows.Skip(1).Select(r => r.Split('|')[0].Trim()));
        }

        [Fact]
        public void HarmlessMistakesGiveTheCodesMessages()
        {
            var pane = Host.Pane<UserControl_compare>(Host.Docx("报告.docx", "空白"));
            Assert.Equal(new[] { "错误|请选选择比较文件" }, Host.Dialogs(() => Host.MouseUp(Host.Field<Label>(pane, "lbtn_compara"))));
            // No files are added, yet after select-none the message asks for keyword files rather
            // than for files, so that check comes first.
            Assert.Equal(new[] { "错误|请添加需要比较文件" }, Host.Dialogs(() => Host.MouseUp(Host.Field<Label>(pane, "lbtn_findkeyword"))));
            Host.Run(() => Host.MouseUp(Host.Field<Label>(pane, "lbtn_checkboxselectnone")));
            Assert.Equal(new[] { "错误|请勾选要查找的关键词文件" }, Host.Dialogs(() => Host.MouseUp(Host.Field<Label>(pane, "lbtn_findkeyword"))));
            Host.Word.Application.ActiveDocument.Saved = false;
            Assert.Equal(new[] { "当前文件未保存|本工具业余之作，为保证数据安全，不支持操作未保存文件，请保存后操作！" },
                Host.Dialogs(() => Host.MouseUp(Host.Field<Label>(pane, "lbtn_compara"))));
        }
    }
}
