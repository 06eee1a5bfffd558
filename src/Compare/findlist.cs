/*
 * Shared by the search controls: Find runs a supplied search over the active document's plain text
 * and fills a ListView, and SelectNext walks through a chosen result's occurrences in the
 * document. State between double-clicks lives only in each item's Tag, a comma-separated string
 * whose first field is the current position and whose other fields are character offsets. The item
 * text written by Show, number, name and count separated by spaces, is split again by SelectNext
 * to recover the search word, so the two formats must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;

namespace beltatro.Compare
{
    /// <summary>
    /// 查找类窗格共用：按 findresult 排序列出结果，双击结果在文档中依次选中
    /// </summary>
    public static class findlist
    {
        /// <summary>
        /// 未保存的文档给出提示；否则清空列表，用 search 在文档文字中查找，排序列出结果
        /// </summary>
        public static void Find(Microsoft.Office.Interop.Word.Application app, ListView listView1, Label label_find, Func<string, List<findresult>> search)
        {
            Document mydoc = app.ActiveDocument;
            // Unsaved documents stop here before anything is cleared, so the previous results stay
            // listed.
            if (!mydoc.Saved)
            {
                MessageBox.Show("本工具业余之作，为保证数据安全，不支持操作未保存文件，请保存后操作！", "当前文件未保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            label_find.Text = "";
            listView1.Items.Clear(); listView1.Groups.Clear();
            List<findresult> findresult = search(mydoc.Content.Text);
            Show(listView1, findresult);
            // For example, three names found 2, 4 and 1 times show 已找到3个，7次.
            label_find.Text = "已找到" + findresult.Count.ToString() + "个，" + findresult.Sum(x => x.count).ToString() + "次";
        }

        public static void Show(ListView listView1, List<findresult> findresult)
        {
            // OrderBy is stable, so sorting by the number key first and the type key second leaves
            // type as the main order with number breaking ties.
            findresult = findresult.OrderBy(c => c.sortstring_number).ToList();//第2级字符串
            findresult = findresult.OrderBy(c => c.sortstring_type).ToList();//第1级字符串
            foreach (findresult ss in findresult)
            {
                // Numbering restarts at 1 in each group, since it is the group's item count so far
                // plus one.
                listView1.Items.Add(new ListViewItem((ss.group.Items.Count + 1).ToString() + " " + ss.matchvalue + "  " + ss.count.ToString(), ss.group));
            }
        }

        public static void SelectNext(ListView listView1, Label label_numoffind, Microsoft.Office.Interop.Word.Application app)
        {
            label_numoffind.Text = " ";
            if (listView1.SelectedItems.Count == 0) return;
            // Gives number, matched text and count; name[1] is the text searched for.
            string[] name = listView1.SelectedItems[0].Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (name.Length < 3 && string.IsNullOrEmpty(name[1])) return; //防止name[1]为null的情况
            
            string value = name[1];
            Document doc = app.ActiveDocument;
            Range myrange = doc.Content;

            //第一次打开
            if (listView1.SelectedItems[0].Tag == null || string.IsNullOrEmpty(listView1.SelectedItems[0].Tag.ToString()))
            {
                Microsoft.Office.Interop.Word.Find find;
                find = myrange.Find;
                find.ClearFormatting();
                find.MatchByte = false;
                find.Forward = true;
                // Stopping at the document end instead of wrapping is what lets the loop below
                // finish.
                find.Wrap = Microsoft.Office.Interop.Word.WdFindWrap.wdFindStop;

                find.Text = value;
                // Each successful Execute moves myrange onto the hit, so myrange.Start is that
                // hit's offset.
                find.Execute();
                // Screen updates are turned off while every occurrence is found, and turned back on
                // once the loop ends; the first occurrence is the one left selected.
                Globals.ThisAddIn.Application.ScreenUpdating = false;
                // Hits at 10, 45 and 90 build "1,10,45,90" and the label 选中1/3个.
                string result = "1";
                while (find.Found)
                {
                    if (result == "1") doc.Range(myrange.Start, myrange.Start + value.Length).Select();
                    result += "," + myrange.Start.ToString();
                    find.Execute();
                }
                Globals.ThisAddIn.Application.ScreenUpdating = true;
                // With no hits the Tag stays empty, so the next double-click scans again.
                if (result != "1")
                {
                    label_numoffind.Text = "选中1/" + (result.Split(new char[] { ',' }).Length - 1).ToString() + "个";
                    listView1.SelectedItems[0].Tag = result;//保存文字结果
                }
                return;
            }

            string[] tag0 = listView1.SelectedItems[0].Tag.ToString().Split(new char[] { ',' });
            int count = Convert.ToInt32(tag0[0]) + 1;
            // Wraps after the last hit: Tag "3,10,45,90" becomes "1,10,45,90" and offset 10 is
            // selected.
            if (!(count < tag0.Length)) count = 1;
            tag0[0] = count.ToString();
            label_numoffind.Text = "选中" + tag0[0] + " / " + (tag0.Length - 1).ToString() + "个";
            listView1.SelectedItems[0].Tag= string.Join(",", tag0); //修改保存
            int index = Convert.ToInt32(tag0[Convert.ToInt32(tag0[0])]);
            int after0 = index + value.Length;
            // An offset that now runs past the document end, as after edits since the scan,
            // selects nothing, though the position has already advanced.
            if (after0 > myrange.End) return;//跳出
            doc.Range(index, after0).Select();
        }
    }
}
