/*
 * Provides a Word add-in panel that collects .docx and .pdf files, turns each into a text file
 * with one paragraph or sentence per line, and then either lists lines shared by each pair of
 * files or finds every occurrence of words from keyword lists. Results go into an .xls built from
 * an embedded template, which is then opened. The files list is the shared state: the add-file and
 * add-folder handlers append to it, SetListbox mirrors it into the list box, and both run handlers
 * convert it through Docx2txt or Pdf2txt. Both run handlers refuse to start while Word's active
 * document is unsaved. They run synchronously on the UI thread and call Update so the progress
 * labels repaint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XWPF.UserModel;

namespace beltatro.Compare
{
	public class UserControl_compare : UserControl
	{
		/// <summary>
		/// Word application taken from the add-in at construction; used only to check that the
		/// active document is saved before a run.
		/// </summary>
		private Microsoft.Office.Interop.Word.Application app;

		private string openfilepath1 = "";

		private string openfilepath2 = "";

		/// <summary>
		/// Folder chosen last in the folder dialog, reused as that dialog's starting path on the
		/// next open.
		/// </summary>
		private string openfolderpath = "";

		private OpenFileDialog openFileDialog1;

		/// <summary>
		/// Supplies the embedded .xls templates as byte arrays and the keyword lists as strings,
		/// looked up by template name or by the text of a checked list item.
		/// </summary>
		private ResourceManager man = new ResourceManager(typeof(Resource_config));

		/// <summary>
		/// Recomputed by SetListbox: true when any entry in files has a .pdf extension.
		/// </summary>
		private bool havepdf = false;

		/// <summary>
		/// Full paths of the chosen source files, in the order added; adding the same file twice
		/// keeps both entries.
		/// </summary>
		private List<string> files = new List<string>();

		/// <summary>
		/// Text-file paths produced by the latest compare run, in conversion order; a .docx that
		/// NPOI cannot open contributes an empty string, which later File.Exists checks skip.
		/// </summary>
		private List<string> filetxt = new List<string>();

		private Label label1;

		private Label label2;

		private Label label3;

		private Label label4;

		private CheckBox checkBox_picture;

		private CheckBox checkBox_table;

		private BackgroundWorker backgroundWorker1;

		private Label label6;

		/// <summary>
		/// Minimum length a shared line needs before it is reported; the designer sets both its
		/// minimum and its starting value to 5.
		/// </summary>
		public NumericUpDown numericUpDown_comparenumber;

		private RadioButton radioButton_para;

		private RadioButton radioButton_sen;

		private Label label_filecount;

		private Label label8;

		private FolderBrowserDialog folderBrowserDialog1;

		private Label label_compare;

		private Label label_totxt;

		private Label label10;

		private Label label9;

		private Label label7;

		private CheckedListBox checkedListBox_keywordfiles;

		private Label label_findkeyword;

		private Label label11;

		private OpenFileDialog openFileDialog2;

		private Label label5;

		private Label label_finkeywordnum;

		private Label label17;

		private Label label_comparenum;

		private Label label15;

		private Label lbtn_addfolder;

		private Label lbtn_clearfiles;

		private Label lbtn_addfile;

		private Label lbtn_findkeyword;

		private Label lbtn_checkboxselectnone;

		private Label lbtn_checkboxselectall;

		private Label lbtn_compara;

		private ListBox listBox1;

		private Label label_custom;

		private IContainer components = null;

		/// <summary>
		/// Checks every built-in keyword list by default and keeps a reference to Word's
		/// application object.
		/// </summary>
		public UserControl_compare()
		{
			InitializeComponent();
			// Set after InitializeComponent, so it replaces the AutoScaleMode.Font value assigned
			// there.
			base.AutoScaleMode = AutoScaleMode.Inherit;
			for (int i = 0; i < checkedListBox_keywordfiles.Items.Count; i++)
			{
				checkedListBox_keywordfiles.SetItemChecked(i, true);
			}
			app = Globals.ThisAddIn.Application;
		}

		/// <summary>
		/// Writes the .docx at path to BaseDirectory/outpath/&lt;name&gt;.txt, replacing any
		/// earlier file, and returns that path, or "" if NPOI cannot open the document. Paragraph
		/// text comes first; then, if the checkboxes are ticked, one marker line per table and one
		/// per picture. Sentence splitting is forced whenever any file in the batch is a PDF, which
		/// gives .docx output the same one-sentence-per-line shape that Pdf2txt always produces.
		/// </summary>
		public string Docx2txt(string path, string outpath)
		{
			bool batchHasPdf = false;
			foreach (string file in files)
			{
				if (Path.GetExtension(file).ToLower() == ".pdf")
				{
					batchHasPdf = true;
					break;
				}
			}
			// FileShare.ReadWrite lets the file be read while another process holds it open for
			// writing.
			FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			XWPFDocument document;
			try
			{
				document = new XWPFDocument(fileStream);
			}
			catch
			{
				// On a parse failure only the input stream is open, so it is closed before
				// returning "".
				fileStream.Close();
				return "";
			}
			string txtFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, outpath);
			string txtPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, outpath, Path.GetFileNameWithoutExtension(path) + ".txt");
			if (!Directory.Exists(txtFolder))
			{
				Directory.CreateDirectory(txtFolder);
			}
			if (File.Exists(txtPath))
			{
				File.Delete(txtPath);
			}
			FileStream stream = new FileStream(txtPath, FileMode.Create, FileAccess.Write);
			StreamWriter streamWriter = new StreamWriter(stream);
			IList<XWPFParagraph> paragraphs = document.Paragraphs;
			foreach (XWPFParagraph paragraph in paragraphs)
			{
				// Splitting "A。B。" gives "A", "B" and "", so a trailing empty line is written; the
				// compare step drops it with RemoveEmptyEntries. If neither radio button is
				// checked, no paragraph text is written.
				if (radioButton_sen.Checked | batchHasPdf)
				{
					string[] sentences = paragraph.ParagraphText.Split('。');
					foreach (string sentence in sentences)
					{
						streamWriter.WriteLine(sentence);
					}
				}
				else if (radioButton_para.Checked)
				{
					streamWriter.WriteLine(paragraph.ParagraphText);
				}
			}
			if (checkBox_table.Checked)
			{
				IList<XWPFTable> tables = document.Tables;
				foreach (XWPFTable table in tables)
				{
					// Newlines are removed so the whole table sits on one line and is compared as
					// a single unit.
					streamWriter.WriteLine("《表格:" + table.Text.Replace("\n", "") + ":表格》");
				}
			}
			if (checkBox_picture.Checked)
			{
				IList<XWPFPictureData> allPictures = document.AllPictures;
				foreach (XWPFPictureData picture in allPictures)
				{
					// Pictures are recorded only by byte size, so two pictures of equal size
					// produce identical lines.
					streamWriter.WriteLine("《图片:" + picture.Data.Length.ToString() + ":图片》");
				}
			}
			streamWriter.Close();
			stream.Close();
			fileStream.Close();
			return txtPath;
		}

		/// <summary>
		/// Reads every page with iTextSharp (page numbers start at 1), joins the text, strips
		/// newlines, tabs and spaces, then writes one sentence per line to outpath/&lt;name&gt;.txt
		/// and returns that path. Removing newlines joins lines broken by page layout: "ab\ncd。ef"
		/// becomes the lines "abcd" and "ef".
		/// </summary>
		public string Pdf2txt(string path, string outpath)
		{
			// Creates a txt folder relative to the process working directory.
			Directory.CreateDirectory("txt");
			iTextSharp.text.pdf.PdfReader pdfReader = new iTextSharp.text.pdf.PdfReader(path);
			int numberOfPages = pdfReader.NumberOfPages;
			string text = "";
			for (int i = 1; i <= numberOfPages; i++)
			{
				string textFromPage = iTextSharp.text.pdf.parser.PdfTextExtractor.GetTextFromPage(pdfReader, i);
				if (!string.IsNullOrEmpty(textFromPage))
				{
					text += textFromPage;
				}
			}
			pdfReader.Close();
			string txtPath = outpath + "/" + Path.GetFileNameWithoutExtension(path) + ".txt";
			if (File.Exists(txtPath))
			{
				File.Delete(txtPath);
			}
			FileStream stream = new FileStream(txtPath, FileMode.Create, FileAccess.Write);
			StreamWriter streamWriter = new StreamWriter(stream);
			// "\t\n" is removed before the bare "\n" and "\t" replacements, so the tab is not left
			// behind on its own.
			text = text.Replace("\t\n", "");
			text = text.Replace("\n", "");
			text = text.Replace(" ", "");
			text = text.Replace("\t", "");
			string[] sentences = text.Split('。');
			foreach (string sentence in sentences)
			{
				streamWriter.WriteLine(sentence);
			}
			streamWriter.Close();
			stream.Close();
			return txtPath;
		}

		/// <summary>
		/// Rebuilds the list box from files and recomputes havepdf. If any PDF is present, sentence
		/// mode is forced and paragraph mode is disabled; otherwise both options are enabled. With
		/// an empty list it returns early and leaves the radio buttons as they were.
		/// </summary>
		public void SetListbox()
		{
			havepdf = false;
			listBox1.Items.Clear();
			if (files.Count <= 0)
			{
				return;
			}
			foreach (string file in files)
			{
				listBox1.Items.Add(Path.GetFileName(file));
				if (Path.GetExtension(file).ToLower() == ".pdf")
				{
					havepdf = true;
				}
			}
			if (havepdf)
			{
				radioButton_para.Checked = false;
				radioButton_sen.Checked = true;
				radioButton_para.Enabled = false;
				radioButton_sen.Enabled = true;
			}
			else
			{
				radioButton_para.Enabled = true;
				radioButton_sen.Enabled = true;
			}
		}

		/// <summary>
		/// Copies column 1–3 text into sheet "数据" from sheet row 1 on, leaving row 0 to the
		/// template. Column 0 gets a fresh 1-based number, so the table's own first column is not
		/// exported. The file is saved under BaseDirectory/table with a yyyyMMddHHmmss suffix, and
		/// File.Create overwrites a file of the same name written within the same second.
		/// </summary>
		public string writeexcelforcomparetext(DataTable dtcom)
		{
			string templateName = "导出模板_02_查重";
			string extension = ".xls";
			string folder = "table";
			string xlsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder, templateName + DateTime.Now.ToString("yyyyMMddHHmmss") + extension);
			if (!Directory.Exists(Path.GetDirectoryName(xlsPath)))
			{
				Directory.CreateDirectory(Path.GetDirectoryName(xlsPath));
			}
			// The workbook is built in memory from the resource bytes, so the embedded template
			// itself is never modified.
			HSSFWorkbook workbook = new HSSFWorkbook(new MemoryStream((byte[])man.GetObject(templateName)));
			ISheet sheet = workbook.GetSheet("数据");
			for (int i = 0; i < dtcom.Rows.Count; i++)
			{
				NPOI.SS.UserModel.IRow row = sheet.CreateRow(i + 1);
				NPOI.SS.UserModel.ICell cellNumber = row.CreateCell(0);
				NPOI.SS.UserModel.ICell cellTextA = row.CreateCell(1);
				NPOI.SS.UserModel.ICell cellTextB = row.CreateCell(2);
				NPOI.SS.UserModel.ICell cellContent = row.CreateCell(3);
				cellNumber.SetCellValue(i + 1);
				cellTextA.SetCellValue(dtcom.Rows[i][1].ToString());
				cellTextB.SetCellValue(dtcom.Rows[i][2].ToString());
				cellContent.SetCellValue(dtcom.Rows[i][3].ToString());
			}
			FileStream fileStream = File.Create(xlsPath);
			workbook.Write(fileStream);
			fileStream.Close();
			return xlsPath;
		}

		/// <summary>
		/// Same export as writeexcelforcomparetext but with five columns, taking column 0 from the
		/// table's running hit number. An empty table returns "" without writing a file, although
		/// the table folder is still created.
		/// </summary>
		public string writeexcelforfindkeywords(DataTable dt)
		{
			string templateName = "导出模板_01_关键词";
			string extension = ".xls";
			string folder = "table";
			string xlsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder, templateName + DateTime.Now.ToString("yyyyMMddHHmmss") + extension);
			if (!Directory.Exists(Path.GetDirectoryName(xlsPath)))
			{
				Directory.CreateDirectory(Path.GetDirectoryName(xlsPath));
			}
			HSSFWorkbook workbook = new HSSFWorkbook(new MemoryStream((byte[])man.GetObject(templateName)));
			ISheet sheet = workbook.GetSheet("数据");
			if (dt.Rows.Count < 1)
			{
				return "";
			}
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				NPOI.SS.UserModel.IRow row = sheet.CreateRow(i + 1);
				NPOI.SS.UserModel.ICell cellNumber = row.CreateCell(0);
				NPOI.SS.UserModel.ICell cellDocument = row.CreateCell(1);
				NPOI.SS.UserModel.ICell cellCategory = row.CreateCell(2);
				NPOI.SS.UserModel.ICell cellKeyword = row.CreateCell(3);
				NPOI.SS.UserModel.ICell cellExcerpt = row.CreateCell(4);
				cellNumber.SetCellValue(Convert.ToInt32(dt.Rows[i][0]));
				cellDocument.SetCellValue(dt.Rows[i][1].ToString());
				cellCategory.SetCellValue(dt.Rows[i][2].ToString());
				cellKeyword.SetCellValue(dt.Rows[i][3].ToString());
				cellExcerpt.SetCellValue(dt.Rows[i][4].ToString());
			}
			FileStream fileStream = File.Create(xlsPath);
			workbook.Write(fileStream);
			fileStream.Close();
			return xlsPath;
		}

		/// <summary>
		/// Adds only the top-level files of the chosen folder, since GetFiles is not recursive.
		/// SetListbox runs even when the dialog is cancelled.
		/// </summary>
		private void lbtn_addfolder_MouseUp(object sender, MouseEventArgs e)
		{
			if (!string.IsNullOrEmpty(openfolderpath))
			{
				folderBrowserDialog1.SelectedPath = openfolderpath;
			}
			else
			{
				folderBrowserDialog1.RootFolder = Environment.SpecialFolder.Desktop;
			}
			folderBrowserDialog1.Description = "请选择一个文件夹，仅读取所有.DOCX或者.PDF后缀的文件";
			folderBrowserDialog1.ShowNewFolderButton = true;
			if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				openfolderpath = folderBrowserDialog1.SelectedPath;
				if (string.IsNullOrEmpty(folderBrowserDialog1.SelectedPath))
				{
					return;
				}
				DirectoryInfo directoryInfo = new DirectoryInfo(folderBrowserDialog1.SelectedPath);
				FileInfo[] folderFiles = directoryInfo.GetFiles();
				foreach (FileInfo fileInfo in folderFiles)
				{
					// Extension is checked case-insensitively; hidden files and names starting
					// with "~$" are skipped.
					if ((fileInfo.Extension.ToLower() == ".docx" || fileInfo.Extension.ToLower() == ".pdf") && (fileInfo.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden && !fileInfo.Name.StartsWith("~$"))
					{
						if (File.Exists(fileInfo.FullName))
						{
							files.Add(fileInfo.FullName);
						}
						label_filecount.Text = files.Count.ToString();
						Update();
					}
				}
			}
			SetListbox();
		}

		/// <summary>
		/// Lets the user pick several .docx/.pdf files at once and applies the same extension,
		/// hidden-file and "~$" filter as the folder handler before appending.
		/// </summary>
		private void lbtn_addfile_MouseUp(object sender, MouseEventArgs e)
		{
			if (!string.IsNullOrEmpty(openfilepath1))
			{
				openFileDialog1.InitialDirectory = openfilepath2;
			}
			openFileDialog1.Multiselect = true;
			openFileDialog1.Filter = "DOCX(*.docx)|*.docx|PDF(*.pdf)|*.pdf";
			openFileDialog1.Title = "请选择docx和pdf文件，可以选择多个";
			openFileDialog1.CheckFileExists = true;
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				if (openFileDialog1.FileName == openfilepath1)
				{
					openFileDialog1.InitialDirectory = Path.GetDirectoryName(openFileDialog1.FileName);
				}
				string[] fileNames = openFileDialog1.FileNames;
				foreach (string fileName in fileNames)
				{
					FileInfo fileInfo = new FileInfo(fileName);
					if ((Path.GetExtension(fileName).ToLower() == ".docx" || Path.GetExtension(fileName).ToLower() == ".pdf") && (fileInfo.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden && !fileInfo.Name.StartsWith("~$"))
					{
						if (File.Exists(fileName))
						{
							files.Add(fileName);
						}
						label_filecount.Text = files.Count.ToString();
					}
					Update();
				}
			}
			SetListbox();
		}

		/// <summary>
		/// Clears both path lists and the list box, then deletes and recreates the txt folder
		/// relative to the working directory. If the delete fails, an error is shown but the lists
		/// stay cleared.
		/// </summary>
		private void lbtn_clearfiles_MouseUp(object sender, MouseEventArgs e)
		{
			listBox1.Items.Clear();
			files.Clear();
			filetxt.Clear();
			label_filecount.Text = files.Count.ToString();
			Update();
			if (Directory.Exists("txt"))
			{
				try
				{
					Directory.Delete("txt", recursive: true);
					Directory.CreateDirectory("txt");
				}
				catch
				{
					MessageBox.Show("删除临时txt文件夹失败", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		/// <summary>
		/// Converts every file to text, compares each pair of text files for shared lines at least
		/// the minimum length, exports the matches and opens the workbook. The add, clear and
		/// compare buttons are disabled for the run and re-enabled on both the no-files exit and
		/// normal completion.
		/// </summary>
		private void lbtn_compara_MouseUp(object sender, MouseEventArgs e)
		{
			Microsoft.Office.Interop.Word.Document activeDocument = app.ActiveDocument;
			if (!activeDocument.Saved)
			{
				MessageBox.Show("本工具业余之作，为保证数据安全，不支持操作未保存文件，请保存后操作！", "当前文件未保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			lbtn_addfile.Enabled = false;
			lbtn_addfolder.Enabled = false;
			lbtn_clearfiles.Enabled = false;
			lbtn_compara.Enabled = false;
			label_totxt.Text = "0/0";
			label_compare.Text = "0/0";
			label_comparenum.Text = "0";
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("序号", typeof(string));
			dataTable.Columns.Add("文本A", typeof(string));
			dataTable.Columns.Add("文本B", typeof(string));
			dataTable.Columns.Add("内容", typeof(string));
			// With no files, the buttons disabled above must be re-enabled before returning.
			if (files.Count <= 0)
			{
				MessageBox.Show("请选选择比较文件", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				lbtn_addfile.Enabled = true;
				lbtn_addfolder.Enabled = true;
				lbtn_clearfiles.Enabled = true;
				lbtn_compara.Enabled = true;
				return;
			}
			// Cleared so that filetxt holds only this run's conversions; converted starts at 1, so
			// the first file shows "1/n".
			filetxt.Clear();
			int converted = 1;
			string outpath = "txt";
			foreach (string file in files)
			{
				Update();
				// A file missing from disk is skipped, so filetxt can end up shorter than files
				// while the label total still uses files.Count.
				if (File.Exists(file) && Path.GetExtension(file).ToLower() == ".docx")
				{
					filetxt.Add(Docx2txt(file, outpath));
					label_totxt.Text = converted + "/" + files.Count;
					converted++;
				}
				if (File.Exists(file) && Path.GetExtension(file).ToLower() == ".pdf")
				{
					filetxt.Add(Pdf2txt(file, outpath));
					label_totxt.Text = converted + "/" + files.Count;
					converted++;
				}
			}
			List<string> linesA = new List<string>();
			string[] separator = new string[2]
			{
				"\r\n",
				"\n"
			};
			int pairCount = 0;
			int pairsDone = 0;
			// pairCount ends as the number of unordered pairs, n(n-1)/2. For 4 files that is
			// 1+2+3 = 6.
			for (int i = 1; i < filetxt.Count; i++)
			{
				pairCount += i;
			}
			for (int j = 0; j < filetxt.Count - 1; j++)
			{
				if (!File.Exists(filetxt[j]))
				{
					continue;
				}
				Update();
				// Normalization applied to both sides of each pair: a double ideographic space,
				// tabs and ASCII spaces are removed, then the text is split on CRLF or LF and
				// empty lines are dropped.
				string fileText = File.ReadAllText(filetxt[j], Encoding.UTF8);
				fileText = fileText.Replace("　　", "");
				fileText = fileText.Replace("\t", "");
				fileText = fileText.Replace(" ", "");
				linesA = new List<string>(fileText.Split(separator, StringSplitOptions.RemoveEmptyEntries));
				List<string> linesB = new List<string>();
				// k always starts after j, so each unordered pair is compared exactly once;
				// pairsDone is counted before the existence check, so skipped files still advance
				// the progress label.
				for (int k = j + 1; k < filetxt.Count; k++)
				{
					pairsDone++;
					label_compare.Text = pairsDone + "/" + pairCount;
					Update();
					if (!File.Exists(filetxt[k]))
					{
						continue;
					}
					fileText = File.ReadAllText(filetxt[k], Encoding.UTF8);
					fileText = fileText.Replace("　　", "");
					fileText = fileText.Replace("\t", "");
					fileText = fileText.Replace(" ", "");
					linesB = new List<string>(fileText.Split(separator, StringSplitOptions.RemoveEmptyEntries));
					// Intersect yields distinct lines, so a line repeated within one file is
					// reported once per pair. For example, if A holds "x", "y", "x" and B holds
					// "x", only one row for "x" is added.
					List<string> sharedLines = linesA.Intersect(linesB).ToList();
					foreach (string line in sharedLines)
					{
						// Length counts UTF-16 characters; with the minimum at 5, a 4-character
						// shared line is dropped.
						if (line.Length >= numericUpDown_comparenumber.Value)
						{
							DataRow dataRow = dataTable.NewRow();
							// The row number is the count before insertion, so it starts at 0; the
							// export writes its own 1-based numbers instead.
							dataRow["序号"] = dataTable.Rows.Count;
							dataRow["文本A"] = Path.GetFileNameWithoutExtension(filetxt[j]);
							dataRow["文本B"] = Path.GetFileNameWithoutExtension(filetxt[k]);
							dataRow["内容"] = line;
							// Inserting at Rows.Count places the row at the end.
							dataTable.Rows.InsertAt(dataRow, dataTable.Rows.Count);
							label_comparenum.Text = dataTable.Rows.Count.ToString();
						}
					}
				}
			}
			// Export runs even when no lines matched, giving a sheet that holds only the template
			// content.
			string xlsPath = writeexcelforcomparetext(dataTable);
			if (!string.IsNullOrEmpty(xlsPath))
			{
				Tools.Sytem.ShellOpen(xlsPath);
			}
			else
			{
				MessageBox.Show("操作EXCEL错误，请先使用复制到剪切板后直接粘贴到excel中");
			}
			lbtn_addfile.Enabled = true;
			lbtn_addfolder.Enabled = true;
			lbtn_clearfiles.Enabled = true;
			lbtn_compara.Enabled = true;
		}

		private void lbtn_checkboxselectall_MouseUp(object sender, MouseEventArgs e)
		{
			for (int i = 0; i < checkedListBox_keywordfiles.Items.Count; i++)
			{
				checkedListBox_keywordfiles.SetItemChecked(i, true);
			}
			Update();
		}

		private void lbtn_checkboxselectnone_MouseUp(object sender, MouseEventArgs e)
		{
			for (int i = 0; i < checkedListBox_keywordfiles.Items.Count; i++)
			{
				checkedListBox_keywordfiles.SetItemChecked(i, false);
			}
			Update();
		}

		/// <summary>
		/// Builds a dictionary of keyword lists from the checked items and, if set, the custom
		/// file. It then converts each file again and records every occurrence of each keyword
		/// along with an excerpt of up to 25 characters on each side. Results are exported only if
		/// at least one hit was found.
		/// </summary>
		private void lbtn_findkeyword_MouseUp(object sender, MouseEventArgs e)
		{
			Microsoft.Office.Interop.Word.Document activeDocument = app.ActiveDocument;
			if (!activeDocument.Saved)
			{
				MessageBox.Show("本工具业余之作，为保证数据安全，不支持操作未保存文件，请保存后操作！", "当前文件未保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (checkedListBox_keywordfiles.CheckedItems.Count <= 0)
			{
				MessageBox.Show("请勾选要查找的关键词文件", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (checkedListBox_keywordfiles.Items.Count <= 0)
			{
				MessageBox.Show("请添加要查找的关键词文件", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (files.Count <= 0)
			{
				MessageBox.Show("请添加需要比较文件", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			lbtn_checkboxselectall.Enabled = false;
			lbtn_checkboxselectnone.Enabled = false;
			lbtn_findkeyword.Enabled = false;
			label_findkeyword.Text = "0/0";
			label_finkeywordnum.Text = "0";
			Dictionary<string, List<string>> keywordLists = new Dictionary<string, List<string>>();
			for (int i = 0; i < checkedListBox_keywordfiles.CheckedItems.Count; i++)
			{
				// Each checked item's text is the resource key of its list; the list is one
				// keyword per non-empty line.
				string listText = man.GetString(checkedListBox_keywordfiles.CheckedItems[i].ToString());
				string[] separator = new string[2]
				{
					"\r\n",
					"\n"
				};
				keywordLists.Add(checkedListBox_keywordfiles.CheckedItems[i].ToString(), listText.Split(separator, StringSplitOptions.RemoveEmptyEntries).ToList());
			}
			// The custom list is included only after label_custom has been clicked in this session
			// and has stored an existing file path in Tag; its dictionary key is that file name
			// without extension.
			if (label_custom.Tag != null && !string.IsNullOrEmpty(label_custom.Tag.ToString()) && File.Exists(label_custom.Tag.ToString()))
			{
				string customText = File.ReadAllText(label_custom.Tag.ToString());
				string[] separator2 = new string[2]
				{
					"\r\n",
					"\n"
				};
				keywordLists.Add(Path.GetFileNameWithoutExtension(label_custom.Tag.ToString()), customText.Split(separator2, StringSplitOptions.RemoveEmptyEntries).ToList());
			}
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("序号", typeof(string));
			dataTable.Columns.Add("文档", typeof(string));
			dataTable.Columns.Add("类别", typeof(string));
			dataTable.Columns.Add("关键词", typeof(string));
			dataTable.Columns.Add("摘要", typeof(string));
			int listsDone = 0;
			// The progress total is documents times selected lists. hitCount numbers hits across
			// all documents, starting at 1.
			int progressTotal = files.Count * keywordLists.Count;
			int hitCount = 0;
			foreach (string file in files)
			{
				string outpath = "txt";
				if (File.Exists(file))
				{
					string extension = Path.GetExtension(file).ToLower();
					string txtPath = "";
					if (extension == ".docx")
					{
						txtPath = Docx2txt(file, outpath);
					}
					if (extension == ".pdf")
					{
						txtPath = Pdf2txt(file, outpath);
					}
					if (File.Exists(txtPath))
					{
						string docText = File.ReadAllText(txtPath, Encoding.UTF8);
						// CRLF becomes '#' so excerpts stay on one line and a keyword does not
						// match across a line break.
						docText = docText.Replace("\r\n", "#");
						docText = docText.Replace(" ", "");
						foreach (string key in keywordLists.Keys)
						{
							listsDone++;
							label_findkeyword.Text = listsDone + "/" + progressTotal;
							Update();
							// The key comes from Keys, so this lookup always succeeds.
							keywordLists.TryGetValue(key, out List<string> keywords);
							foreach (string keyword in keywords)
							{
								if (!docText.Contains(keyword))
								{
									continue;
								}
								int hitIndex = 0;
								// Records at most 10000 occurrences of one keyword per list per
								// document.
								for (int j = 0; j < 10000; j++)
								{
									hitIndex = docText.IndexOf(keyword, hitIndex);
									if (hitIndex == -1)
									{
										break;
									}
									hitCount++;
									// Example: a hit at 10 for a 2-character keyword in 40
									// characters of text gives start max(0, 10-25) = 0 and end
									// min(40, 10+2+25) = 37, so the excerpt is Substring(0, 37).
									int excerptStart = hitIndex - 25;
									if (excerptStart < 0)
									{
										excerptStart = 0;
									}
									int excerptEnd = hitIndex + keyword.Length + 25;
									if (excerptEnd > docText.Length)
									{
										excerptEnd = docText.Length;
									}
									string excerpt = docText.Substring(excerptStart, excerptEnd - excerptStart);
									// Searching resumes after the whole keyword, so overlapping
									// matches are not counted: "aa" in "aaa" is found once.
									hitIndex += keyword.Length;
									DataRow dataRow = dataTable.NewRow();
									dataRow["序号"] = hitCount;
									dataRow["文档"] = Path.GetFileNameWithoutExtension(file);
									// Strips ".txt" from list names that carry it; the custom key
									// already had its extension removed.
									dataRow["类别"] = key.Replace(".txt", "");
									dataRow["关键词"] = keyword;
									dataRow["摘要"] = excerpt;
									dataTable.Rows.InsertAt(dataRow, dataTable.Rows.Count);
									label_finkeywordnum.Text = dataTable.Rows.Count.ToString();
								}
							}
						}
					}
					else
					{
						// Reached when conversion produced no file, for example a .docx NPOI
						// rejected, in which case txtPath is empty.
						MessageBox.Show("转换失败！" + txtPath, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
				else
				{
					MessageBox.Show("被转换文件不存在！" + file, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			// Export happens only when there are hits, which is why writeexcelforfindkeywords
			// never receives an empty table here.
			if (dataTable.Rows.Count > 0)
			{
				string xlsPath = writeexcelforfindkeywords(dataTable);
				if (!string.IsNullOrEmpty(xlsPath))
				{
					Tools.Sytem.ShellOpen(xlsPath);
				}
				else
				{
					MessageBox.Show("操作EXCEL错误", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			else
			{
				MessageBox.Show("查找完成，但没有找关键字！", "完成", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			lbtn_checkboxselectall.Enabled = true;
			lbtn_checkboxselectnone.Enabled = true;
			lbtn_findkeyword.Enabled = true;
		}

		/// <summary>
		/// Makes sure BaseDirectory/custom and its custom word-list file exist, opens the file in
		/// the shell, and stores its path in Tag, which is what switches the custom list on for
		/// keyword searches. Any exception is reported in a message box.
		/// </summary>
		private void label_custom_MouseUp(object sender, MouseEventArgs e)
		{
			try
			{
				string customFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "custom");
				if (!string.IsNullOrEmpty(customFolder))
				{
					if (!Directory.Exists(customFolder))
					{
						Directory.CreateDirectory(customFolder);
					}
					if (Directory.Exists(customFolder))
					{
						string customPath = Path.Combine(customFolder, "自定义词库.txt");
						if (File.Exists(customPath))
						{
							Tools.Sytem.ShellOpen(customPath);
							label_custom.Tag = customPath;
							return;
						}
						FileStream fileStream = File.Create(customPath);
						fileStream.Close();
						if (File.Exists(customPath))
						{
							Tools.Sytem.ShellOpen(customPath);
							label_custom.Tag = customPath;
							return;
						}
					}
				}
				MessageBox.Show("自定义关键词文件打开失败,原因未知", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			catch (Exception ex)
			{
				MessageBox.Show("自定义关键词文件打开失败，原因原因是：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// The file list fills the space from the "已选择文件列表" label down to 20 px above the bottom;
		/// both lists track the control width minus 20.
		/// </summary>
		private void UserControl_compare_SizeChanged(object sender, EventArgs e)
		{
			listBox1.Height = Height - label5.Location.Y - 20;
			listBox1.Width = Width - 20;
			checkedListBox_keywordfiles.Width = Width - 20;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: labels act as buttons through MouseUp handlers, the minimum-length box
		/// starts and bottoms out at 5, and the built-in keyword list items are shown sorted.
		/// </summary>
		private void InitializeComponent()
		{
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.checkBox_picture = new System.Windows.Forms.CheckBox();
			this.checkBox_table = new System.Windows.Forms.CheckBox();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.label6 = new System.Windows.Forms.Label();
			this.numericUpDown_comparenumber = new System.Windows.Forms.NumericUpDown();
			this.lbtn_findkeyword = new System.Windows.Forms.Label();
			this.lbtn_checkboxselectnone = new System.Windows.Forms.Label();
			this.lbtn_checkboxselectall = new System.Windows.Forms.Label();
			this.lbtn_compara = new System.Windows.Forms.Label();
			this.lbtn_clearfiles = new System.Windows.Forms.Label();
			this.lbtn_addfile = new System.Windows.Forms.Label();
			this.lbtn_addfolder = new System.Windows.Forms.Label();
			this.checkedListBox_keywordfiles = new System.Windows.Forms.CheckedListBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label_findkeyword = new System.Windows.Forms.Label();
			this.label_compare = new System.Windows.Forms.Label();
			this.label_totxt = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label_comparenum = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label_finkeywordnum = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label_filecount = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.radioButton_para = new System.Windows.Forms.RadioButton();
			this.radioButton_sen = new System.Windows.Forms.RadioButton();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.label_custom = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_comparenumber)).BeginInit();
			this.SuspendLayout();
			this.openFileDialog1.FileName = "openFileDialog1";
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(263, 12);
			this.label1.TabIndex = 3;
			this.label1.Text = "步骤：选择文件>参数设置>对比查看>查关键词  ";
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(77, 12);
			this.label2.TabIndex = 4;
			this.label2.Text = "1、选择文件 ";
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(4, 113);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(71, 12);
			this.label3.TabIndex = 5;
			this.label3.Text = "2、参数设置";
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(4, 200);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(77, 12);
			this.label4.TabIndex = 6;
			this.label4.Text = "3、对比查看 ";
			this.checkBox_picture.AutoSize = true;
			this.checkBox_picture.Checked = true;
			this.checkBox_picture.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_picture.Location = new System.Drawing.Point(134, 134);
			this.checkBox_picture.Name = "checkBox_picture";
			this.checkBox_picture.Size = new System.Drawing.Size(48, 16);
			this.checkBox_picture.TabIndex = 9;
			this.checkBox_picture.Text = "图片";
			this.checkBox_picture.UseVisualStyleBackColor = true;
			this.checkBox_table.AutoSize = true;
			this.checkBox_table.Checked = true;
			this.checkBox_table.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_table.Location = new System.Drawing.Point(192, 133);
			this.checkBox_table.Name = "checkBox_table";
			this.checkBox_table.Size = new System.Drawing.Size(48, 16);
			this.checkBox_table.TabIndex = 10;
			this.checkBox_table.Text = "表格";
			this.checkBox_table.UseVisualStyleBackColor = true;
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(66, 170);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(179, 12);
			this.label6.TabIndex = 12;
			this.label6.Text = "最小对比字符数（不得小于5个）";
			this.numericUpDown_comparenumber.Location = new System.Drawing.Point(11, 161);
			this.numericUpDown_comparenumber.Minimum = new decimal(new int[4]
			{
				5,
				0,
				0,
				0
			});
			this.numericUpDown_comparenumber.Name = "numericUpDown_comparenumber";
			this.numericUpDown_comparenumber.Size = new System.Drawing.Size(49, 21);
			this.numericUpDown_comparenumber.TabIndex = 14;
			this.numericUpDown_comparenumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericUpDown_comparenumber.Value = new decimal(new int[4]
			{
				5,
				0,
				0,
				0
			});
			this.lbtn_findkeyword.AutoSize = true;
			this.lbtn_findkeyword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbtn_findkeyword.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbtn_findkeyword.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.lbtn_findkeyword.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			this.lbtn_findkeyword.Location = new System.Drawing.Point(8, 508);
			this.lbtn_findkeyword.Name = "lbtn_findkeyword";
			this.lbtn_findkeyword.Size = new System.Drawing.Size(69, 16);
			this.lbtn_findkeyword.TabIndex = 24;
			this.lbtn_findkeyword.Text = "开始查找";
			this.lbtn_findkeyword.MouseUp += new System.Windows.Forms.MouseEventHandler(lbtn_findkeyword_MouseUp);
			this.lbtn_checkboxselectnone.AutoSize = true;
			this.lbtn_checkboxselectnone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbtn_checkboxselectnone.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbtn_checkboxselectnone.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.lbtn_checkboxselectnone.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			this.lbtn_checkboxselectnone.Location = new System.Drawing.Point(60, 303);
			this.lbtn_checkboxselectnone.Name = "lbtn_checkboxselectnone";
			this.lbtn_checkboxselectnone.Size = new System.Drawing.Size(54, 16);
			this.lbtn_checkboxselectnone.TabIndex = 24;
			this.lbtn_checkboxselectnone.Text = "全不选";
			this.lbtn_checkboxselectnone.MouseUp += new System.Windows.Forms.MouseEventHandler(lbtn_checkboxselectnone_MouseUp);
			this.lbtn_checkboxselectall.AutoSize = true;
			this.lbtn_checkboxselectall.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbtn_checkboxselectall.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbtn_checkboxselectall.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.lbtn_checkboxselectall.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			this.lbtn_checkboxselectall.Location = new System.Drawing.Point(11, 303);
			this.lbtn_checkboxselectall.Name = "lbtn_checkboxselectall";
			this.lbtn_checkboxselectall.Size = new System.Drawing.Size(39, 16);
			this.lbtn_checkboxselectall.TabIndex = 24;
			this.lbtn_checkboxselectall.Text = "全选";
			this.lbtn_checkboxselectall.MouseUp += new System.Windows.Forms.MouseEventHandler(lbtn_checkboxselectall_MouseUp);
			this.lbtn_compara.AutoSize = true;
			this.lbtn_compara.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbtn_compara.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbtn_compara.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.lbtn_compara.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			this.lbtn_compara.Location = new System.Drawing.Point(11, 223);
			this.lbtn_compara.Name = "lbtn_compara";
			this.lbtn_compara.Size = new System.Drawing.Size(69, 16);
			this.lbtn_compara.TabIndex = 24;
			this.lbtn_compara.Text = "开始对比";
			this.lbtn_compara.MouseUp += new System.Windows.Forms.MouseEventHandler(lbtn_compara_MouseUp);
			this.lbtn_clearfiles.AutoSize = true;
			this.lbtn_clearfiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbtn_clearfiles.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbtn_clearfiles.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.lbtn_clearfiles.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			this.lbtn_clearfiles.Location = new System.Drawing.Point(173, 53);
			this.lbtn_clearfiles.Name = "lbtn_clearfiles";
			this.lbtn_clearfiles.Size = new System.Drawing.Size(69, 16);
			this.lbtn_clearfiles.TabIndex = 24;
			this.lbtn_clearfiles.Text = "清除文件";
			this.lbtn_clearfiles.MouseUp += new System.Windows.Forms.MouseEventHandler(lbtn_clearfiles_MouseUp);
			this.lbtn_addfile.AutoSize = true;
			this.lbtn_addfile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbtn_addfile.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbtn_addfile.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lbtn_addfile.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			this.lbtn_addfile.Location = new System.Drawing.Point(98, 53);
			this.lbtn_addfile.Name = "lbtn_addfile";
			this.lbtn_addfile.Size = new System.Drawing.Size(69, 16);
			this.lbtn_addfile.TabIndex = 24;
			this.lbtn_addfile.Text = "添加文件";
			this.lbtn_addfile.MouseUp += new System.Windows.Forms.MouseEventHandler(lbtn_addfile_MouseUp);
			this.lbtn_addfolder.AutoSize = true;
			this.lbtn_addfolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbtn_addfolder.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbtn_addfolder.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lbtn_addfolder.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			this.lbtn_addfolder.Location = new System.Drawing.Point(8, 53);
			this.lbtn_addfolder.Name = "lbtn_addfolder";
			this.lbtn_addfolder.Size = new System.Drawing.Size(84, 16);
			this.lbtn_addfolder.TabIndex = 24;
			this.lbtn_addfolder.Text = "添加文件夹";
			this.lbtn_addfolder.MouseUp += new System.Windows.Forms.MouseEventHandler(lbtn_addfolder_MouseUp);
			this.checkedListBox_keywordfiles.FormattingEnabled = true;
			this.checkedListBox_keywordfiles.HorizontalScrollbar = true;
			this.checkedListBox_keywordfiles.Items.AddRange(new object[8]
			{
				"地名_01_省级",
				"地名_02_省市级",
				"地名_03_省市县区级",
				"公司_01_全国建筑总包特级",
				"公司_02_全国市政总包特级",
				"公司_03_全国公路总包特级",
				"关键词_01_建筑词汇",
				"关键词_02_自然灾害与疾病"
			});
			this.checkedListBox_keywordfiles.Location = new System.Drawing.Point(11, 331);
			this.checkedListBox_keywordfiles.Name = "checkedListBox_keywordfiles";
			this.checkedListBox_keywordfiles.ScrollAlwaysVisible = true;
			this.checkedListBox_keywordfiles.Size = new System.Drawing.Size(229, 164);
			this.checkedListBox_keywordfiles.Sorted = true;
			this.checkedListBox_keywordfiles.TabIndex = 22;
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(9, 280);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(89, 12);
			this.label7.TabIndex = 6;
			this.label7.Text = "4、查找关键词 ";
			this.label_findkeyword.AutoSize = true;
			this.label_findkeyword.Location = new System.Drawing.Point(38, 534);
			this.label_findkeyword.Name = "label_findkeyword";
			this.label_findkeyword.Size = new System.Drawing.Size(23, 12);
			this.label_findkeyword.TabIndex = 20;
			this.label_findkeyword.Text = "0/0";
			this.label_compare.AutoSize = true;
			this.label_compare.Location = new System.Drawing.Point(115, 251);
			this.label_compare.Name = "label_compare";
			this.label_compare.Size = new System.Drawing.Size(23, 12);
			this.label_compare.TabIndex = 20;
			this.label_compare.Text = "0/0";
			this.label_totxt.AutoSize = true;
			this.label_totxt.Location = new System.Drawing.Point(47, 251);
			this.label_totxt.Name = "label_totxt";
			this.label_totxt.Size = new System.Drawing.Size(23, 12);
			this.label_totxt.TabIndex = 20;
			this.label_totxt.Text = "0/0";
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(9, 573);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(89, 12);
			this.label5.TabIndex = 20;
			this.label5.Text = "已选择文件列表";
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(153, 251);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(29, 12);
			this.label17.TabIndex = 20;
			this.label17.Text = "重复";
			this.label_comparenum.AutoSize = true;
			this.label_comparenum.Location = new System.Drawing.Point(188, 251);
			this.label_comparenum.Name = "label_comparenum";
			this.label_comparenum.Size = new System.Drawing.Size(11, 12);
			this.label_comparenum.TabIndex = 20;
			this.label_comparenum.Text = "0";
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(96, 534);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(29, 12);
			this.label15.TabIndex = 20;
			this.label15.Text = "数量";
			this.label_finkeywordnum.AutoSize = true;
			this.label_finkeywordnum.Location = new System.Drawing.Point(131, 534);
			this.label_finkeywordnum.Name = "label_finkeywordnum";
			this.label_finkeywordnum.Size = new System.Drawing.Size(11, 12);
			this.label_finkeywordnum.TabIndex = 20;
			this.label_finkeywordnum.Text = "0";
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(9, 534);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(29, 12);
			this.label11.TabIndex = 20;
			this.label11.Text = "进度";
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(85, 251);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(29, 12);
			this.label10.TabIndex = 20;
			this.label10.Text = "对比";
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(12, 251);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(29, 12);
			this.label9.TabIndex = 20;
			this.label9.Text = "转换";
			this.label_filecount.AutoSize = true;
			this.label_filecount.Location = new System.Drawing.Point(69, 82);
			this.label_filecount.Name = "label_filecount";
			this.label_filecount.Size = new System.Drawing.Size(11, 12);
			this.label_filecount.TabIndex = 19;
			this.label_filecount.Text = "0";
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 83);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(53, 12);
			this.label8.TabIndex = 19;
			this.label8.Text = "文件数：";
			this.radioButton_para.AutoSize = true;
			this.radioButton_para.Checked = true;
			this.radioButton_para.Location = new System.Drawing.Point(67, 134);
			this.radioButton_para.Name = "radioButton_para";
			this.radioButton_para.Size = new System.Drawing.Size(47, 16);
			this.radioButton_para.TabIndex = 16;
			this.radioButton_para.TabStop = true;
			this.radioButton_para.Text = "按段";
			this.radioButton_para.UseVisualStyleBackColor = true;
			this.radioButton_sen.AutoSize = true;
			this.radioButton_sen.Location = new System.Drawing.Point(14, 133);
			this.radioButton_sen.Name = "radioButton_sen";
			this.radioButton_sen.Size = new System.Drawing.Size(47, 16);
			this.radioButton_sen.TabIndex = 15;
			this.radioButton_sen.Text = "按句";
			this.radioButton_sen.UseVisualStyleBackColor = true;
			this.openFileDialog2.FileName = "openFileDialog2";
			this.listBox1.FormattingEnabled = true;
			this.listBox1.ItemHeight = 12;
			this.listBox1.Location = new System.Drawing.Point(8, 588);
			this.listBox1.Name = "listBox1";
			this.listBox1.ScrollAlwaysVisible = true;
			this.listBox1.Size = new System.Drawing.Size(226, 268);
			this.listBox1.TabIndex = 25;
			this.label_custom.AutoSize = true;
			this.label_custom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_custom.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label_custom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.label_custom.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			this.label_custom.Location = new System.Drawing.Point(126, 303);
			this.label_custom.Name = "label_custom";
			this.label_custom.Size = new System.Drawing.Size(114, 16);
			this.label_custom.TabIndex = 24;
			this.label_custom.Text = "编辑自定义词库";
			this.label_custom.MouseUp += new System.Windows.Forms.MouseEventHandler(label_custom_MouseUp);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.AutoScroll = true;
			base.Controls.Add(this.listBox1);
			base.Controls.Add(this.label_custom);
			base.Controls.Add(this.lbtn_findkeyword);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.lbtn_checkboxselectnone);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.lbtn_checkboxselectall);
			base.Controls.Add(this.label8);
			base.Controls.Add(this.checkedListBox_keywordfiles);
			base.Controls.Add(this.lbtn_compara);
			base.Controls.Add(this.label7);
			base.Controls.Add(this.label_findkeyword);
			base.Controls.Add(this.label_filecount);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.lbtn_clearfiles);
			base.Controls.Add(this.label15);
			base.Controls.Add(this.lbtn_addfolder);
			base.Controls.Add(this.label_finkeywordnum);
			base.Controls.Add(this.lbtn_addfile);
			base.Controls.Add(this.label11);
			base.Controls.Add(this.label_compare);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label_totxt);
			base.Controls.Add(this.checkBox_picture);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.label17);
			base.Controls.Add(this.checkBox_table);
			base.Controls.Add(this.label_comparenum);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.numericUpDown_comparenumber);
			base.Controls.Add(this.radioButton_sen);
			base.Controls.Add(this.radioButton_para);
			base.Controls.Add(this.label10);
			base.Controls.Add(this.label9);
			base.Name = "UserControl_compare";
			base.Size = new System.Drawing.Size(278, 1246);
			base.SizeChanged += new System.EventHandler(UserControl_compare_SizeChanged);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_comparenumber)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
