/*
 * Finds standard codes in the active Word document, looks up each one's status in a tab-separated
 * table unpacked from a zipped resource, and suggests current replacements for unknown or
 * withdrawn codes. label_findcode_Click fills codesdic with code counts, and
 * label_checkcodes_Click turns its keys into codestatus entries. The radio buttons filter
 * codestatus into listView1 rows prefixed with a running number, and label_edit_Click adds
 * suggestions through GussTheCode. Double-click, copy and export re-parse the comma-separated row
 * text, so that field order links the steps. The constructor disables the later actions until
 * earlier steps produce data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Microsoft.Office.Interop.Word;
using NPOI.SS.UserModel;
using ICSharpCode.SharpZipLib.Zip;
using System.Net;
using System.Linq;
using System.Data;
using System.IO.Compression;
using System.Diagnostics;
using NPOI.HSSF.UserModel;
using Application = System.Windows.Forms.Application;

namespace beltatro.Compare
{
    public partial class UserControl_biaozhun : UserControl
    {
        /// <summary>
        /// Word application of the hosting add-in; the handlers reach the document through its
        /// ActiveDocument.
        /// </summary>
        Microsoft.Office.Interop.Word.Application app;
        private WebClient webClient = new WebClient();
        /// <summary>
        /// Found code text, upper-cased as matched, mapped to how many times it occurs. After a
        /// find it is re-inserted in sorted key order, and its keys drive the check step.
        /// </summary>
        private Dictionary<string, int> codesdic = new Dictionary<string, int>();
        /// <summary>
        /// One entry per looked-up code: the code as found, then one or more comma-prefixed
        /// statuses, then any ,建议|... or ,其他建议 fields added by GussTheCode. The filters test these
        /// with substring checks such as ,现行.
        /// </summary>
        private List<string> codestatus = new List<string>();
        private List<string> nobody = new List<string>();
        private List<string> used = new List<string>();
        private List<string> unused = new List<string>();
        private string openfilepath1 = "";
        private string openfilepath2 = "";
        private string openfolderpath = "";
        // One tooltip serves every hover, so blanking it in the other views clears the text shown.
        private ToolTip tip = new ToolTip();
        /// <summary>
        /// Reads embedded resources of Resource_config by name; the export uses it to load the
        /// Excel template bytes.
        /// </summary>
        ResourceManager man = new ResourceManager(typeof(Resource_config));
        bool havepdf = false;
        List<string> files = new List<string>();
        List<string> filetxt = new List<string>();

        /// <summary>
        /// Check, edit, copy and export start disabled. The find, radio and selection handlers
        /// enable them once there is data for them to act on.
        /// </summary>
        public UserControl_biaozhun()
        {
            InitializeComponent();
            app = Globals.ThisAddIn.Application;
            label_checkcodes.Enabled = false;
            label_edit.Enabled = false;
            label_copy.Enabled = false;
            label_export.Enabled = false;
            this.AutoScaleMode = AutoScaleMode.Inherit;
        }

        /// <summary>
        /// Row text is number,code,...; field 1 is the code searched for. The row's Tag caches hits
        /// as k,p1,p2,..., where k is the 1-based index of the hit now selected and each p is a
        /// character start in the document. The first double-click finds and caches every hit;
        /// later ones step through the cache and wrap back to the first.
        /// </summary>
        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            label_numoffind.Text = "选中-";
            if (listView1.SelectedItems.Count != 1)
            {
                checkBox_copy.Enabled = false;
            }
            else
            {
                checkBox_copy.Enabled = true;
            }
            if (listView1.SelectedItems.Count == 0) return;
            string s = listView1.SelectedItems[0].Text;
            string[] stra = s.Split(',');
            if (stra.Length < 3 && String.IsNullOrEmpty(stra[1])) return;
            string text = stra[1];
            Document doc = app.ActiveDocument;
            Range rang = doc.Content;
            if (listView1.SelectedItems[0].Tag == null || string.IsNullOrEmpty(listView1.SelectedItems[0].Tag.ToString()))
            {
                //第一次选中，查找所有
                Find find = rang.Find;
                // Find runs on the whole-content range. Each successful Execute redefines that
                // range to the hit, so rang.Start below is the start of the current match. Wrap
                // stop ends the loop at the document end instead of cycling.
                find.ClearFormatting();
                find.MatchByte = false;
                find.Forward = true;
                find.Wrap = WdFindWrap.wdFindStop;
                find.Text = "张三开发的程序";
                find.Text = text;
                find.Execute(Type.Missing, Type.Missing,
                       Type.Missing, Type.Missing,
                       Type.Missing, Type.Missing,
                       Type.Missing, Type.Missing,
                       Type.Missing, Type.Missing,
                       Type.Missing, Type.Missing,
                       Type.Missing, Type.Missing,
                       Type.Missing);
                // Screen updating is off while each hit is found; the first one is left selected.
                Globals.ThisAddIn.Application.ScreenUpdating = false;
                // The list starts with the selected-hit index 1. Example: hits at 10, 250 and 900
                // give 1,10,250,900 and the label 选中1/3个. If nothing is found it stays 1 and the
                // Tag stays empty, so the next double-click searches again.
                string poss = "1";
                while (find.Found)
                {
                    // Only the first hit is selected, spanning text.Length characters from its
                    // start.
                    if (poss == "1") doc.Range(rang.Start, rang.Start + text.Length).Select();
                    poss += "," + rang.Start.ToString();
                    find.Execute(Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing,
                        Type.Missing);
                }
                Globals.ThisAddIn.Application.ScreenUpdating = true;
                if (poss != "1")
                {
                    label_numoffind.Text = "选中1/" + (poss.Split(',').Length - 1).ToString() + "个";
                    listView1.SelectedItems[0].Tag = poss;
                }

            }
            else//该选项选中过
            {
                string[] possa = listView1.SelectedItems[0].Tag.ToString().Split(',');
                // Advance the index, which runs from 1 to the hit count and then wraps. With Tag
                // 1,10,250,900, successive double-clicks select 250, then 900, then 10 again,
                // because 4 >= 4 resets it to 1.
                int possnum = Convert.ToInt32(possa[0]) + 1;
                if (possnum >= possa.Length)
                {
                    possnum = 1;
                }
                possa[0] = possnum.ToString();
                label_numoffind.Text = "选中" + possa[0] + " / " + (possa.Length - 1).ToString() + "个";
                listView1.SelectedItems[0].Tag = string.Join(",", possa);
                int curs = Convert.ToInt32(possa[Convert.ToInt32(possa[0])]);
                int ends = curs + text.Length;
                // Positions were fixed at the first double-click. If this hit now ends past the
                // content end, nothing is selected.
                if (ends > rang.End) return;
                doc.Range(curs, ends).Select();
            }
            if (checkBox_copy.Checked && listView1.SelectedItems.Count == 1)
            {
                //复制到剪切板
                try
                {
                    // Takes the text after the first | of field 3, which is the first column of a
                    // suggested table row when field 3 is 建议|.... Rows whose field 3 is ≈..., a
                    // further status or 其他建议, or that have no field 3, make the indexing throw,
                    // and the clipboard is cleared instead.
                    string jianyi = listView1.SelectedItems[0].Text.Split(',')[3].Split('|')[1];
                    if (!string.IsNullOrEmpty(jianyi))
                    {
                        Clipboard.SetText(jianyi);
                        label_numoffind.Text += " 已复制到剪切板";
                    }
                }
                catch
                {
                    Clipboard.Clear();
                }
            }
        }

        /// <summary>
        /// The six radio handlers share one filter routine. It also runs for the button losing its
        /// check, and then it only clears the list.
        /// </summary>
        private void radioButton_unused_CheckedChanged(object sender, EventArgs e)
        {
            SetListview1ByRadio(sender);
        }

        private void radioButton_nobody_CheckedChanged(object sender, EventArgs e)
        {
            SetListview1ByRadio(sender);
        }

        private void radioButton_used_CheckedChanged(object sender, EventArgs e)
        {
            SetListview1ByRadio(sender);
        }

        private void radioButton_all_CheckedChanged(object sender, EventArgs e)
        {
            SetListview1ByRadio(sender);
        }
        private void radioButton_kill_CheckedChanged(object sender, EventArgs e)
        {
            SetListview1ByRadio(sender);
        }

        private void radioButton_willbe_CheckedChanged(object sender, EventArgs e)
        {
            SetListview1ByRadio(sender);
        }

        /// <summary>
        /// Rebuilds listView1 from codestatus for the button that raised CheckedChanged. Each row
        /// is the running 1-based list index plus the entry, so numbers restart in every view. An
        /// unchecked sender clears the list and disables export.
        /// </summary>
        private void SetListview1ByRadio(object e)
        {
            label_editinfo.Text = "";
            RadioButton rebu = (RadioButton)e;
            label_edit.Enabled = false;

            if (rebu.Checked)
            {
                label_export.Enabled = true;
            }
            else
            {
                label_export.Enabled = false;
            }
            //修改条件--作废、废止、未知可用
            if ((radioButton_nobody.Checked || radioButton_kill.Checked)|| radioButton_unused.Checked)
            {
                label_edit.Enabled = true;
            }
            listView1.Items.Clear();
            if (rebu.Checked)
            {
                if (rebu.Text == radioButton_all.Text)
                {
                    //全部
                    foreach (string s in codestatus)
                    {
                        listView1.Items.Add((listView1.Items.Count + 1).ToString() + "," + s);
                    }
                } else if (rebu.Text == radioButton_used.Text)
                {
                    //现行
                    foreach (string s in codestatus)
                    {
                        // The leading comma keeps a status word inside a suggestion field, which
                        // uses | separators, from matching. 即将 also matches 即将实施.
                        if (s.Contains("," + radioButton_used.Text))
                            listView1.Items.Add((listView1.Items.Count + 1).ToString() + "," + s);
                    }

                } else if (rebu.Text == radioButton_willbe.Text)
                {
                    //即将实施
                    foreach (string s in codestatus)
                    {
                        if (s.Contains("," + radioButton_willbe.Text))
                            listView1.Items.Add((listView1.Items.Count + 1).ToString() + "," + s);
                    }

                }
                else
                {
                    // Handles 作废, 废止 and 未知 by their own text. For 未知 it also lists entries
                    // carrying none of the four known statuses, so an unexpected status value
                    // still shows up there.
                    foreach (string s in codestatus)
                    {
                        if (s.Contains("," + rebu.Text))
                        {
                            listView1.Items.Add((listView1.Items.Count + 1).ToString() + "," + s);
                        }
                        else
                        {
                            //未知
                                if (radioButton_nobody.Checked)
                                {
                                    if (s.Contains(",现行")|| s.Contains(",废止") || s.Contains(",作废") || s.Contains(",即将")) continue;
                                    listView1.Items.Add((listView1.Items.Count + 1).ToString() + "," + s);
                                }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Requires a saved document. Upper-cases the whole text and runs the three patterns in
        /// order. Each pattern needs a dash, full-width or ASCII, followed by a year from 19xx or
        /// 20xx.
        /// </summary>
        private void label_findcode_Click(object sender, EventArgs e)
        {
            Document doc = app.ActiveDocument;
            if (!doc.Saved)
            {
                MessageBox.Show("本工具业余之作，为保证数据安全，不支持操作未保存文件，请保存后操作！", "当前文件未保存"
             , MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            radioButton_willbe.Enabled = false;
            radioButton_used.Enabled = false;
            radioButton_unused.Enabled = false;
            radioButton_nobody.Enabled = false;
            radioButton_kill.Enabled = false;
            codesdic.Clear();
            codestatus.Clear();
            listView1.Clear();
            // Upper-casing lets the capital-letter classes match codes typed in lower case, so the
            // keys hold upper-case text.
            string all = doc.Content.Text;
            all = all.ToUpper();
            List<string> strlist = new List<string>();
            strlist.Add(@"(GB|GB/T|GB/Z).{1,12}[-－](19|20)[0-9]{2}");//国家标准
            strlist.Add(@"[A-Z]{2}.{1,14}[-－](19|20)[0-9]{2}");//行业标准
            strlist.Add(@"DB.{1,15}[-－](19|20)[0-9]{2}");//地方标准
            try
            {
                foreach (string x in strlist)
                {
                    MatchCollection mc = Regex.Matches(all, x);
                    foreach (Match ma in mc)
                    {
                        // Matches come from the string as it was before this pattern's
                        // replacements, so repeated matches of the same pattern still count. The
                        // blanking only hides the text from the following patterns. Example: GB/T
                        // 1234-2008 is counted by the first pattern and is then only spaces for
                        // the two-letter industry pattern.
                        all = all.Replace(ma.Value, "          ");
                        string s = ma.Value;
                        if (codesdic.ContainsKey(s))
                        {
                            codesdic[s] += 1;
                        }
                        else
                        {
                            codesdic.Add(s, 1);
                        }
                        label_all.Text = "查找 " + codesdic.Count.ToString();
                        // DoEvents keeps the running count visible during long scans, because the
                        // handler runs on the UI thread.
                        Application.DoEvents();
                    }
                    Application.DoEvents();
                }
                listView1.Items.Clear();
                List<string> lsort = new List<string>();
                // Keys are joined with their counts as code|count, sorted and re-added, so the
                // loop below and the check step walk codesdic in sorted code order.
                foreach (string k in codesdic.Keys)
                {
                    lsort.Add(k + "|" + codesdic[k].ToString());
                }
                lsort.Sort();
                codesdic.Clear();
                lsort.ForEach(key => codesdic.Add(key.Split('|')[0], Convert.ToInt32(key.Split('|')[1])));
                lsort.Clear();
                foreach (string kk in codesdic.Keys)
                {
                    // A row gets a fourth field ≈normalized only when normalizing changes the code
                    // beyond dropping spaces. Example: GB/T 1234－2008 has a full-width dash, so
                    // its row reads n,GB/T 1234－2008,count,≈GB/T1234-2008.
                    string valid = GetRightCodeString(kk);
                    if (valid == kk.Replace(" ", ""))
                    {
                        listView1.Items.Add((listView1.Items.Count + 1).ToString() + "," + kk + "," + codesdic[kk].ToString());
                    }else
                    {
                        listView1.Items.Add((listView1.Items.Count + 1).ToString() + "," + kk + "," + codesdic[kk].ToString()+",≈"+ valid);
                    }
                }
                label_all.Text = "计算完毕 " + codesdic.Count.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("查找标准号错误，联系张三\n错误信息：" + ex.Message);

            }
            // Check is enabled only when at least one code was found. An exception leaves whatever
            // counts were gathered before it.
            if (codesdic.Count > 0)
            {
                label_checkcodes.Enabled = true;
            }
        }

        /// <summary>
        /// 判断标准编号进行可用性
        /// </summary>
        /// <param name="code">标准编号</param>
        /// <returns>去掉非法字符后的形式</returns>
        private string GetRightCodeString(string code)
        {
            // 去掉两端空格及统一标点符号
            code = GetReplaceCodeString(code, false);
            //删去标点符号及空格数字再替换
            List<char> lord = new List<char>();
            // Keeps space (32), hyphen (45), period (46), slash (47), digits (48-57) and ASCII
            // letters (65-90, 97-122). Every other character is collected, replaced by a space and
            // then removed along with the spaces. Example: GB/T《1234-2008 becomes GB/T1234-2008.
            foreach (char c in code.ToCharArray())
            {
                int aac = c;
                if (aac==32|| aac == 45|| aac == 46|| aac == 47 || (aac > 47 && aac < 58)|| 
                    (aac > 64 && aac < 91) || (aac > 96 && aac < 123))
                {
                    continue;
                }
                lord.Add(c);
            }
            foreach (char c in lord)
            {
                code = code.Replace(c, ' ');
            }
            code = code.Replace(" ", "");
            return code;
        }
        /// <summary>
        /// Normalizes each found code like the table, with ASCII punctuation and no spaces, and
        /// searches the unpacked table text for lines holding it. A code with no matching line
        /// becomes code,未知. Afterwards the filter buttons are enabled per entry and the all view is
        /// shown.
        /// </summary>
        private void label_checkcodes_Click(object sender, EventArgs e)
        {
            //核查状态
            if (codesdic.Count > 0)
            {
                radioButton_willbe.Enabled = false;
                radioButton_used.Enabled = false;
                radioButton_unused.Enabled = false;
                radioButton_nobody.Enabled = false;
                radioButton_kill.Enabled = false;
                int num = 0;
                listView1.Clear();
                codestatus.Clear();
                label_info.Text = "数据准备中...";
                Application.DoEvents();
                string zipPassword = "ZIP_PASSWORD_PLACEHOLDER";
                string raw = ReadFileFromCompressedResource(Resource_config.GBW, zipPassword);
                //统一标点符号及去掉空格
                raw = GetReplaceCodeString(raw, false);
                foreach (string s in codesdic.Keys)
                {
                    num++;
                    label_info.Text = "核查:" + num.ToString() + "/" + codesdic.Count.ToString();
                    Application.DoEvents();
                    string oldText = GetReplaceCodeString(s, false);
                    // Matches the code as literal text, up to six trailing characters, a tab, then
                    // the rest of the line. The last tab field is taken as the status.
                    string rex = Regex.Escape(oldText) + @".{0,6}\t.{1,500}\n";
                    MatchCollection mc = Regex.Matches(raw, rex);
                    if (mc.Count > 0)
                    {
                        foreach (Match ma in mc)
                        {
                            // Lines mentioning 英文版 are skipped; for the rest, the last tab field
                            // is the status.
                            if (ma.Value.Contains("英文版"))
                            {
                                continue;
                            }
                            else
                            {
                                string[] arr = ma.Value.Replace("\r\n", "").Split('\t');
                                // Example: the line GB/T1234-2008, tab, title, tab, 现行, CRLF
                                // yields status 现行 and the entry GB/T 1234-2008,现行, which keeps
                                // the code as found.
                                string statu = arr[arr.Length - 1].Trim();
                                // A further status for a code already listed is appended to the
                                // entry that starts with the code and lacks that status, giving
                                // for example GB/T 1234-2008,作废,现行.
                                int dex = codestatus.FindIndex(li => li.StartsWith(s) && !li.Contains(statu));

                                if (dex >= 0)
                                {
                                    codestatus[dex] = codestatus[dex] + "," + statu;
                                }
                                else
                                {
                                    codestatus.Add(s + "," + statu);
                                }
                            }
                        }
                    }
                    else
                    {
                        codestatus.Add(s + ",未知");
                        Application.DoEvents();
                    }
                }
                raw = null;
                label_info.Text = "正在输出...";
                Application.DoEvents();
                codestatus.Sort();
                listView1.Items.Clear();
                radioButton_willbe.Enabled = false;
                radioButton_used.Enabled = false;
                radioButton_unused.Enabled = false;
                radioButton_nobody.Enabled = false;
                radioButton_kill.Enabled = false;
                // Each entry enables one filter: the first of 废止, 作废, 现行 or 即将 that it contains,
                // or 未知 otherwise. An entry with several statuses enables only the first in that
                // order.
                foreach (string s in codestatus)
                {
                    if (s.Contains(radioButton_kill.Text))
                    {
                        radioButton_kill.Enabled = true;
                    }
                    else if (s.Contains(radioButton_unused.Text))
                    {
                        radioButton_unused.Enabled = true;
                    }
                    else if (s.Contains(radioButton_used.Text))
                    {
                        radioButton_used.Enabled = true;
                    }
                    else if (s.Contains(radioButton_willbe.Text))
                    {
                        radioButton_willbe.Enabled = true;
                    }
                    else
                    {
                        radioButton_nobody.Enabled = true;
                    }
                }
                //触发全部可用操作
                radioButton_all.Checked = !radioButton_all.Checked;//全部触发
                // With the flip above, CheckedChanged fires whatever the prior state. If the
                // button was checked, the flip clears the list and this set refills it. If it was
                // not, the flip checks it and this set changes nothing.
                radioButton_all.Checked = true;
                label_info.Text = "计算完毕 " + num.ToString() + "/" + codesdic.Count.ToString();
                Application.DoEvents();
            }
            else
            {
                MessageBox.Show("请先查找标准号，再进行这一步", "注意"
             , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        /// <summary>
        /// Decrypts the first entry of the zip held in bytes with the given password and returns it
        /// as UTF-8 text; other entries are ignored. The buffer is sized from the entry's recorded
        /// size. Both the check and the suggestion steps call it, unpacking the table anew each
        /// time.
        /// </summary>
        public string ReadFileFromCompressedResource(byte[] bytes, string password)
        {
            using (ZipInputStream inpuStream = new ZipInputStream(new MemoryStream(bytes)))
            {
                inpuStream.Password = password;
                ZipEntry ent = inpuStream.GetNextEntry();
                byte[] data = new byte[ent.Size];
                inpuStream.Read(data, 0, data.Length);
                return Encoding.UTF8.GetString(data);
            }
        }



        /// <summary>
        /// Clears the list and the statuses and disables the status filters, returning the control
        /// to its state before a check; the all button stays enabled.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            listView1.Clear();
            codestatus.Clear();
            radioButton_willbe.Enabled = false;
            radioButton_used.Enabled = false;
            radioButton_unused.Enabled = false;
            radioButton_nobody.Enabled = false;
            radioButton_kill.Enabled = false;
        }
        /// <summary>
        /// 替换字符格式
        /// </summary>
        private string GetReplaceCodeString(string code, bool shorter)
        {
            // Maps the ideographic full stop and the full-width period, hyphen and slash to ASCII,
            // and deletes spaces. With shorter it also deletes carriage returns and ASCII slashes.
            // Example without shorter: GB／T 1234－2008 becomes GB/T1234-2008.
            Dictionary<string, string> zidian = new Dictionary<string, string>();
            zidian.Add("。", ".");
            zidian.Add("．", ".");
            zidian.Add("－", "-");
            zidian.Add("／", "/");
            zidian.Add(" ", "");
            if (shorter)
            {
                zidian.Add("\r", "");
                zidian.Add("/", "");
            }
            foreach (string key in zidian.Keys)
            {
                code = code.Replace(key, zidian[key]);
            }
            return code;
        }
        /// <summary>
        /// Acts only in the 未知 or 作废 view. The first pass searches with the codes as stored and the
        /// second with one letter pair swapped. The count carries across both passes, so the final
        /// number can reach twice the row count.
        /// </summary>
        private void label_edit_Click(object sender, EventArgs e)
        {
            if (radioButton_nobody.Checked || radioButton_unused.Checked)
            {
                label_editinfo.Text = "数据准备中...";
                Application.DoEvents();
                //作废、未知 都搜索，作废搜现行，未知搜作废（可能被代替了）
                int num = GussTheCode(0, false);
                num = GussTheCode(num, true);
                label_editinfo.Text = "计算完毕 " + num.ToString();
            }
        }
        /// <summary>
        /// Looks for table lines with the same leading letters and number as each kept entry but
        /// any year, and records current ones as suggestions on codestatus. Entries that fail the
        /// view filter are skipped; numnow counts the rest and is returned. When codestatus is
        /// empty it shows a message and returns 0.
        /// </summary>
        private int GussTheCode(int numnow, bool replace = false)
        {
            if (codestatus.Count > 0)
            {
                int numall = listView1.Items.Count;
                string zipPassword = "ZIP_PASSWORD_PLACEHOLDER";
                string raw = ReadFileFromCompressedResource(Resource_config.GBW, zipPassword);
                raw = GetReplaceCodeString(raw, false);
                for (int i = 0; i < codestatus.Count; i++)
                {
                    string s = GetReplaceCodeString(codestatus[i], false);//图片和标准本身有差异
                    if (replace)
                    {
                        if (!s.Contains("建议"))
                        {
                            if (s.Contains("C")) s =s.Replace("C", "G");
                            else if (s.Contains("G")) s = s.Replace("G", "C");
                            else if (s.Contains("I")) s = s.Replace("I", "L");
                            else if (s.Contains("L")) s = s.Replace("L", "I");
                            else if (s.Contains("Q")) s = s.Replace("Q", "0");
                            else if (s.Contains("O")) s = s.Replace("O", "Q");
                        }
                    }

                    // In 未知, entries with any known status or a suggestion are skipped. In 作废,
                    // only 作废 entries without a suggestion are kept.
                    if (radioButton_nobody.Checked)
                    {
                        if (s.Contains(",现行") || s.Contains(",废止") || s.Contains(",作废") || s.Contains(",即将") || s.Contains(",建议"))
                        {
                            continue;
                        }
                    }
                    else if (radioButton_unused.Checked)//作废既看现行，也看建议
                    {
                        if (!s.Contains(",作废"))
                        {
                            continue;
                        }
                        if (s.Contains(",作废") && s.Contains(",建议"))
                        {
                            continue;
                        }
                    }
                    string[] stra = s.Split(',');
                    if (stra.Length == 0) continue;
                    string rstr = stra[0];
                    // Drops the last five characters, which are the dash and year, and the first
                    // two, then keeps only digits. Example: GB/T1234-2008 gives GB/T1234, then
                    // /T1234, then 1234. The code needs at least seven characters here.
                    string rstr2 = (rstr.Substring(0, rstr.Length - 5)).Substring(2);
                    //替换掉英文字母和符号
                    string rstr3 = @"\D";
                    rstr2 = Regex.Replace(rstr2, rstr3, "");
                    string itc = "";
                    // Collects the leading run of letters up to the first non-letter, which is GB
                    // for GB/T1234-2008. A run longer than two letters that ends in T and lacks /T
                    // loses that T, so GBT1234-2008 also searches under GB.
                    for (int ii = 0; ii < rstr.Length; ii++)
                    {
                        if (!Char.IsLetter(rstr.ToCharArray()[ii]))
                        {
                            break;
                        }
                        itc += rstr.Substring(ii, 1);
                    }
                    if (!itc.Contains("/T") && itc.Length > 2 && itc.Substring(itc.Length - 1) == "T")
                    {
                        itc = itc.Substring(0, itc.Length - 1);
                    }
                    // The pattern is the prefix, up to six capitals, slashes, spaces or dots, the
                    // digits, any 19xx or 20xx year, then the rest of the line. For GB/T1234-2008
                    // it is GB[A-Z/ .]{0,6}1234-(19|20)[0-9]{2}.{0,6}\t.{1,500}\n, which also
                    // matches a GB/T1234-2018 line.
                    rstr3 = itc + "[A-Z/ .]{0,6}" + rstr2 + @"-(19|20)[0-9]{2}.{0,6}\t.{1,500}\n";
                    MatchCollection mc = Regex.Matches(raw, rstr3);
                    if (mc.Count > 0)
                    {
                        for (int ii = 0; ii < mc.Count; ii++)
                        {
                            if (mc[ii].Value.Contains("英文版")) continue;
                            string statustr = "";
                            string[] value = mc[ii].Value.Split('\t');
                            // Each tab field is compared whole against the four status words. The
                            // last word found wins, and a line with none is ignored.
                            foreach (string values in value)
                            {
                                string trimStarEnd = values.Replace("\r", "").Replace("\n", "").Trim();
                                if (trimStarEnd == "现行")
                                {
                                    statustr = "现行";
                                }
                                else if (trimStarEnd == "废止")
                                {
                                    statustr = "废止";
                                }
                                else if (trimStarEnd == "作废")
                                {
                                    statustr = "作废";
                                }
                                else if (trimStarEnd == "即将实施")
                                {
                                    statustr = "即将实施";
                                }
                            }
                            if (!string.IsNullOrEmpty(statustr))
                            {
                                string statustra = string.Empty;
                                // A current line becomes a 建议|field|field... suffix that replaces
                                // any 其他建议 marker, and each distinct line is appended once. Any
                                // other status adds a single 其他建议 marker, and only while the entry
                                // has no real suggestion.
                                if (statustr == radioButton_used.Text)
                                {
                                    statustra = "建议|" + mc[ii].Value.Replace("\t","|").Replace("\r\n","");
                                    if (!codestatus[i].Contains(statustra))
                                    {
                                        codestatus[i] = codestatus[i].Replace(",其他建议", "");
                                        codestatus[i] = codestatus[i] + "," + statustra;
                                    }
                                }
                                else
                                {
                                    statustra = "其他建议";
                                    if (!codestatus[i].Contains(",建议") && !codestatus[i].Contains(statustra))
                                    {
                                        codestatus[i] = codestatus[i] + "," + statustra;
                                    }
                                }
                            }

                        }
                    }
                    // Counts entries that passed the filter. The total shown is the number of rows
                    // in the current view.
                    numnow++;
                    label_editinfo.Text = "计算:" + numnow.ToString() + "/" + numall.ToString();
                    Application.DoEvents();
                }
                raw = null;

                // Flipping and then setting the active filter button forces CheckedChanged, so the
                // list is rebuilt from the updated codestatus. That rebuild also clears
                // label_editinfo, which label_edit_Click then rewrites.
                if (radioButton_nobody.Checked)//刷新listview
                {
                    radioButton_nobody.Checked = !radioButton_nobody.Checked;//全部触发
                    radioButton_nobody.Checked = true;
                }
                if (radioButton_unused.Checked)
                {
                    radioButton_unused.Checked = !radioButton_unused.Checked;//全部触发
                    radioButton_unused.Checked = true;
                }
            }
            else
            {
                MessageBox.Show("请先核查标准号，再进行这一步", "注意"
             , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return 0;
            }
            return numnow;
        }
        /// <summary>
        /// Copies the selected rows as tab-separated text under a header row. The word 建议 and line
        /// breaks are removed; fields 0 to 2 become columns and later fields are joined by commas,
        /// with the trailing separator cut. Example: 3,GB/T 1234-2008,作废,建议|GB/T 1234-2018|title|现行
        /// gives 3, the code, 作废 and |GB/T 1234-2018|title|现行.
        /// </summary>
        private void label_copy_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("序号\t标准编号\t搜索状态\t建议");
            foreach (ListViewItem item in listView1.SelectedItems)
            {
                if (string.IsNullOrEmpty(item.Text)) continue;
                string[] arr = item.Text.Replace("建议", "").Replace("\r", "").Replace("\n", "").Split(',');
                string line = arr[0] + "\t";
                for (int i = 1; i < arr.Length; i++)
                {
                    if(i<= 2)
                    {
                        line += arr[i] + "\t";
                    }else if(i >= 3)
                    {
                        line += arr[i] + "," ;
                    }
                }
                sb.Append(line.Substring(0,line.Length - 1));
                sb.AppendLine();
            }
            Clipboard.SetText(sb.ToString());
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copy acts on the selected rows, so it is enabled only while some exist.
            if (listView1.SelectedItems.Count == 0)
            {
                label_copy.Enabled = false;
            }
            else
            {
                label_copy.Enabled = true;
            }
        }

        private void listView1_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            // In the 未知 and 作废 views the hovered row's fields appear one per line, at once, and
            // stay for 30 seconds. Other views set the text to empty.
            if (radioButton_nobody.Checked || radioButton_unused.Checked)
            {
                var item = e.Item;
                if (item != null)
                {
                    tip.AutomaticDelay = 0;
                    tip.InitialDelay = 0; 
                    tip.ReshowDelay = 0;
                    //显示时间
                    tip.AutoPopDelay = 30000;
                    string str = item.Text.Replace(",", "\r\n");
                    tip.SetToolTip(listView1, str);
                }
            }else
            {
                foreach(ListViewItem l in listView1.Items)
                    tip.SetToolTip(listView1, "");
            }
        }



        /// <summary>
        /// Fills the 数据 sheet of a copy of the embedded .xls template and saves it under a table
        /// folder beside the application, named as the template plus a yyyyMMddHHmmss timestamp.
        /// Column 0 must convert to an integer, and the table needs four columns. An empty table
        /// returns an empty string before any file is created.
        /// </summary>
        public string writeexcelforfindcodes(DataTable dt)
        {
            const string templateName = "导出模板_标准查找";
            const string extension = ".xls";
            string dir = "table";
            string dirpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dir);
            if (!Directory.Exists(dirpath))
                Directory.CreateDirectory(dirpath);

            string path = Path.Combine(dirpath, templateName + DateTime.Now.ToString("yyyyMMddHHmmss") + extension);

            //读取excel模板数据
            IWorkbook workbook = new HSSFWorkbook(new MemoryStream((byte[])man.GetObject(templateName)));
            ISheet sheetresult = workbook.GetSheet("数据");
            //把datatable里面的数据添加到模板相关列中
            if (dt.Rows.Count < 1) return "";
            for (int count = 0; count < dt.Rows.Count; count++)
            {
                // Row 0 is left for the template's header, so table row n goes to sheet row n+1.
                IRow dataRow = sheetresult.CreateRow(count + 1);

                ICell cellNumber = dataRow.CreateCell(0);
                ICell cellCode = dataRow.CreateCell(1);
                ICell cellStatus = dataRow.CreateCell(2);
                ICell cellSuggestion = dataRow.CreateCell(3);

                cellNumber.SetCellValue(Convert.ToInt32(dt.Rows[count][0]));
                cellCode.SetCellValue(dt.Rows[count][1].ToString());
                cellStatus.SetCellValue(dt.Rows[count][2].ToString());
                cellSuggestion.SetCellValue(dt.Rows[count][3].ToString());
            }

            //创建文件
            var fs = File.Create(path);

            workbook.Write(fs);
            fs.Close();

            return path;
        }



        /// <summary>
        /// Exports every row in the current view, not just the selected ones. Parsing matches the
        /// copy step, except that fields after the third are concatenated into column 3 with no
        /// separator. An empty path means nothing was written, and the message points to copying
        /// instead.
        /// </summary>
        private void label_export_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count > 0)
            {

                DataTable dt = new DataTable();
                dt.Columns.Add("序号", typeof(string));
                dt.Columns.Add("标准编号", typeof(string));
                dt.Columns.Add("搜索状态", typeof(string));
                dt.Columns.Add("建议", typeof(string));
                foreach (ListViewItem item in listView1.Items)
                {
                    if (string.IsNullOrEmpty(item.Text)) continue;
                    string[] arr = item.Text.Replace("建议", "").Replace("\r", "").Replace("\n", "").Split(',');
                    DataRow dr = dt.NewRow();
                    for (int i = 0; i < arr.Length; i++)
                    {
                        if (i <= 2)
                        {
                            dr[i] = arr[i];
                        }
                        else if (i >= 3)
                        {
                            // dr[3] starts as DBNull, whose text is empty, so += leaves just the
                            // joined fields.
                            dr[3] += arr[i];
                        }
                    }
                    dt.Rows.Add(dr);
                }
               string xlspath= writeexcelforfindcodes(dt);
                if (!string.IsNullOrEmpty(xlspath))
                {
                    Tools.Sytem.ShellOpen(xlspath);
                }
                else
                {
                    MessageBox.Show("操作EXCEL错误，请先使用复制到剪切板后直接粘贴到excel中");
                }

            }
        }

        private void UserControl_biaozhun_SizeChanged(object sender, EventArgs e)
        {
            // Fits the list below the find row: its width leaves 20 pixels, and its height
            // subtracts flowLayoutPanel4's top and 60 more. At the designer size of 324 by 897,
            // with the panel at y 147, this gives 304 by 690.
            listView1.Width = Width - 20;
            listView1.Height = Height - flowLayoutPanel4.Location.Y - 60;
        }

        private void UserControl_biaozhun_Load(object sender, EventArgs e)
        {
            // Applies the same sizing at load, so the list fits before the first resize.
            listView1.Width = Width - 20;
            listView1.Height = Height - flowLayoutPanel4.Location.Y - 60;
        }
    }
}
