// Test helpers: the add-in started once in the Word stand-in, on a UI thread of its own as in
// Word; documents made with NPOI; dialogs answered as a person would; private controls reached.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XWPF.UserModel;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Writer;
using WordStandIn;
using Xunit;

namespace beltatro.Tests
{
    /// <summary>Every test class is in this collection, so that Word closes once after the last.</summary>
    [CollectionDefinition("Word")]
    public class WordCollection : ICollectionFixture<WordCollection>, IDisposable
    {
        public void Dispose()
        {
            Host.Close();
        }
    }

    static class Host
    {
        private static WordHost word;
        private static Thread thread;

        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "beltatro-tests-" + Guid.NewGuid().ToString("N"));

        /// <summary>The file in which the desktop's opener writes each file or address it opens.</summary>
        public static readonly string Opened = Path.Combine(Dir, "opened.txt");

        public static WordHost Word
        {
            get
            {
                lock (Dir)
                {
                    if (word == null) Start();
                    return word;
                }
            }
        }

        private static void Start()
        {
            Directory.SetCurrentDirectory(Directory.CreateDirectory(Dir).FullName);
            // The desktop's file associations: .xls and .txt files and web addresses open with a
            // program that writes down what it was given.
            string opener = Path.Combine(Dir, "opener.sh");
            File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" >> '" + Opened + "'\n");
            Process.Start("chmod", "+x " + opener).WaitForExit();
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(Dir, "applications")).FullName, "opener.desktop"),
                "[Desktop Entry]\nType=Application\nName=opener\nExec=" + opener + " %f\nMimeType=text/plain;application/vnd.ms-excel;\n");
            File.WriteAllText(Path.Combine(Dir, "mimeapps.list"), "[Default Applications]\ntext/plain=opener.desktop\napplication/vnd.ms-excel=opener.desktop\n");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Dir);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Dir);
            Environment.SetEnvironmentVariable("BROWSER", opener);
            string addIn = Path.Combine(Path.GetDirectoryName(typeof(Host).Assembly.Location), "beltatro.dll");
            string document = Docx("start.docx", "空白文档");
            var ready = new ManualResetEventSlim();
            thread = new Thread(() =>
            {
                word = WordHost.Start(addIn, document);
                word.Show();
                ready.Set();
                Application.Run(word);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
        }

        /// <summary>Whether the desktop opened this file or address, within a few seconds.</summary>
        public static bool WasOpened(string path)
        {
            for (int i = 0; i < 100; i++, Thread.Sleep(50))
            {
                if (File.Exists(Opened) && File.ReadAllLines(Opened).Contains(path)) return true;
            }
            return false;
        }

        public static void Close()
        {
            if (word == null) return;
            Run(() => word.Close());
            thread.Join();
        }

        public static T Run<T>(Func<T> f)
        {
            return (T)Word.Invoke(f);
        }

        public static void Run(Action a)
        {
            Word.Invoke(a);
        }

        /// <summary>Opens the document in Word, saved as it is on disk.</summary>
        public static void Open(string path)
        {
            Run(() => Word.Open(path));
        }

        /// <summary>Opens the document and shows the pane as the ribbon's button does once the
        /// licence check lets it.</summary>
        public static T Pane<T>(string document) where T : UserControl, new()
        {
            Open(document);
            return Run(() =>
            {
                var pane = new T();
                ToolsIn.ShowTaskPane(pane, typeof(T).Name, 330, true);
                return pane;
            });
        }

        /// <summary>The start and length of the selection shown in the document.</summary>
        public static Tuple<int, int> Selection()
        {
            return Run(() =>
            {
                RichTextBox text = All(Word).OfType<RichTextBox>().Single();
                return Tuple.Create(text.SelectionStart, text.SelectionLength);
            });
        }

        /// <summary>Writes a .docx of these paragraphs, with a one-row table for each string[] and a
        /// picture for each (type, bytes).</summary>
        public static string Docx(string name, params object[] content)
        {
            string path = Path.Combine(Directory.CreateDirectory(Dir).FullName, name);
            var doc = new XWPFDocument();
            foreach (object item in content)
            {
                if (item is string[] cells)
                {
                    XWPFTableRow row = doc.CreateTable(1, cells.Length).GetRow(0);
                    for (int i = 0; i < cells.Length; i++) row.GetCell(i).SetText(cells[i]);
                    continue;
                }
                XWPFRun run = doc.CreateParagraph().CreateRun();
                if (item is string text) run.SetText(text);
                else
                {
                    var picture = (Tuple<NPOI.XWPF.UserModel.PictureType, byte[]>)item;
                    run.AddPicture(new MemoryStream(picture.Item2), (int)picture.Item1, "picture", 360000, 360000);
                }
            }
            using (FileStream stream = File.Create(path)) doc.Write(stream);
            return path;
        }

        /// <summary>Writes a one-page .pdf of these lines, in a font that holds Chinese.</summary>
        public static string Pdf(string name, params string[] lines)
        {
            string path = Path.Combine(Directory.CreateDirectory(Dir).FullName, name);
            var builder = new PdfDocumentBuilder();
            var font = builder.AddTrueTypeFont(File.ReadAllBytes("/usr/share/fonts/truetype/arphic-gbsn00lp/gbsn00lp.ttf"));
            PdfPageBuilder page = builder.AddPage(PageSize.A4);
            for (int i = 0; i < lines.Length; i++) page.AddText(lines[i], 12, new PdfPoint(40, 780 - 20 * i), font);
            File.WriteAllBytes(path, builder.Build());
            return path;
        }

        /// <summary>The rows of the sheet 数据 in the newest workbook of the add-in's table folder
        /// whose name starts with template, its cells joined by " | "; the desktop opened it.</summary>
        public static string[] Workbook(string template)
        {
            string newest = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "table")).GetFiles(template + "*.xls")
                .OrderBy(f => f.LastWriteTimeUtc).Last().FullName;
            Assert.True(WasOpened(newest), newest + " was not opened");
            using (FileStream stream = File.OpenRead(newest))
            {
                ISheet sheet = new HSSFWorkbook(stream).GetSheet("数据");
                return Enumerable.Range(0, sheet.LastRowNum + 1)
                    .Select(r => string.Join(" | ", sheet.GetRow(r).Cells.Select(c => c.ToString()))).ToArray();
            }
        }

        /// <summary>Runs act on the UI thread. Each dialog that it opens is handed to answer (when
        /// given) and closed; the dialogs' captions and messages come back in order.</summary>
        public static List<string> Dialogs(Action act, Action<Form> answer = null)
        {
            var seen = new List<string>();
            var known = new HashSet<Form>(Run(() => Application.OpenForms.Cast<Form>().ToList()));
            bool done = false;
            var watcher = new Thread(() =>
            {
                while (!Volatile.Read(ref done))
                {
                    Form dialog = null;
                    try { dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !known.Contains(f) && f.Visible); }
                    catch (InvalidOperationException) { }
                    if (dialog != null)
                    {
                        known.Add(dialog);
                        dialog.BeginInvoke(new Action(() =>
                        {
                            FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                            seen.Add(dialog.Text + (message == null ? "" : "|" + message.GetValue(dialog)));
                            answer?.Invoke(dialog);
                            dialog.Close();
                        }));
                    }
                    Thread.Sleep(50);
                }
            });
            watcher.Start();
            try { Run(act); }
            finally
            {
                Volatile.Write(ref done, true);
                watcher.Join();
            }
            return seen;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>A mouse button released on the control, as a click on the panes' labels gives.</summary>
        public static void MouseUp(Control control)
        {
            Raise(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
        }

        public static void DoubleClick(ListView list, ListViewItem item)
        {
            item.Selected = true;
            Raise(list, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0));
        }

        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>The visible control of type T with this text in the control's tree.</summary>
        public static T Find<T>(Control root, string text) where T : Control
        {
            return All(root).OfType<T>().FirstOrDefault(c => c.Text == text);
        }

        public static IEnumerable<Control> All(Control root)
        {
            foreach (Control child in root.Controls)
            {
                yield return child;
                foreach (Control grandchild in All(child)) yield return grandchild;
            }
        }
    }
}
