// Test helpers: the add-in started once in the Word stand-in, on a UI thread of its own as in
// Word; documents made with NPOI; dialogs answered as a person would; private controls reached.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NPOI.XWPF.UserModel;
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
                ToolsIn.ShowTaskPlan(pane, typeof(T).Name, 330, true);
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

        /// <summary>Writes a .docx of these paragraphs, with a picture for each (type, bytes).</summary>
        public static string Docx(string name, params object[] content)
        {
            string path = Path.Combine(Directory.CreateDirectory(Dir).FullName, name);
            var doc = new XWPFDocument();
            foreach (object item in content)
            {
                XWPFRun run = doc.CreateParagraph().CreateRun();
                if (item is string text) run.SetText(text);
                else
                {
                    var picture = (Tuple<PictureType, byte[]>)item;
                    run.AddPicture(new MemoryStream(picture.Item2), (int)picture.Item1, "picture", 360000, 360000);
                }
            }
            using (FileStream stream = File.Create(path)) doc.Write(stream);
            return path;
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
