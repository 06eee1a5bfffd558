// Stand-in for Word as the add-in's host: a window that opens the .docx named on the command
// line, loads the add-in as Word's VSTO runtime does, shows the document text, the ribbon tabs
// as the add-in leaves them (a click raises Click), and docks each task pane the add-in adds.
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Office.Tools.Word;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace WordStandIn
{
    public class WordHost : Form
    {
        private readonly RichTextBox documentView = new RichTextBox();
        private readonly TabControl ribbonView = new TabControl();
        private readonly Dictionary<Control, object> ribbonItems = new Dictionary<Control, object>();
        private bool showingDocument;

        public Microsoft.Office.Interop.Word.Application Application { get; } = new Microsoft.Office.Interop.Word.Application();

        private AddInBase addIn;

        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: WordStandIn.exe document.docx [add-in.dll]");
                return 2;
            }
            string addInPath = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "beltatro.dll");
            System.Windows.Forms.Application.Run(Start(addInPath, args[0]));
            return 0;
        }

        private WordHost()
        {
            Size = new Size(1280, 800);
            documentView.Dock = DockStyle.Fill;
            documentView.HideSelection = false;
            documentView.WordWrap = false;
            documentView.Font = new Font(FontFamily.GenericSansSerif, 11F);
            documentView.TextChanged += DocumentView_TextChanged;
            ribbonView.Dock = DockStyle.Top;
            ribbonView.Height = 130;
            Controls.Add(documentView);
            Controls.Add(ribbonView);
            FormClosed += (sender, e) => addIn.Stop();
        }

        /// <summary>Opens the document, then creates the add-in's startup class with the runtime's
        /// factory and the Application, starts it and loads its ribbons.</summary>
        public static WordHost Start(string addInPath, string documentPath)
        {
            var host = new WordHost();
            host.Open(documentPath);
            // As the runtime binds an add-in's references from the add-in's own folder.
            string folder = Path.GetDirectoryName(Path.GetFullPath(addInPath));
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string file = Path.Combine(folder, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            var factory = new ApplicationFactory();
            factory.TaskPanesCreated += panes => panes.Added += host.DockPane;
            var services = new ServiceContainer();
            services.AddService(typeof(Microsoft.Office.Interop.Word.Application), host.Application);
            Type startup = Assembly.LoadFrom(addInPath).GetTypes().First(t => t.IsDefined(typeof(StartupObjectAttribute), false));
            host.addIn = (AddInBase)Activator.CreateInstance(startup, factory, services);
            RibbonBase[] ribbons = host.addIn.Start();
            foreach (RibbonBase ribbon in ribbons)
            {
                ribbon.OnLoad();
                foreach (RibbonTab tab in ribbon.Tabs) host.ShowTab(tab);
            }
            host.ShowRibbonState();
            return host;
        }

        /// <summary>Makes the .docx at path the active document, as Word's File, Open does.</summary>
        public void Open(string path)
        {
            Document document = Document.Open(path);
            document.Selected += (start, end) =>
            {
                documentView.Select(start, end - start);
                documentView.ScrollToCaret();
            };
            Application.ActiveDocument = document;
            Text = Path.GetFileName(path) + " - Word";
            showingDocument = true;
            // Mono's text box fails to paint a selection left past the end of a shorter text.
            documentView.Select(0, 0);
            documentView.Text = document.Text.Replace('\r', '\n');
            showingDocument = false;
        }

        /// <summary>Typing changes the document, which is then no longer saved.</summary>
        private void DocumentView_TextChanged(object sender, EventArgs e)
        {
            if (showingDocument || Application.ActiveDocument == null) return;
            Application.ActiveDocument.Text = documentView.Text.Replace('\n', '\r');
            Application.ActiveDocument.Saved = false;
        }

        private void ShowTab(RibbonTab tab)
        {
            var page = new TabPage(tab.Label);
            var groups = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            foreach (RibbonGroup group in tab.Groups)
            {
                var box = new GroupBox { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
                var items = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, MaximumSize = new Size(0, 80), Dock = DockStyle.Fill };
                foreach (RibbonControl item in group.Items)
                {
                    Control control;
                    if (item is RibbonButton button)
                    {
                        control = new Button { AutoSize = true };
                        control.Click += (sender, e) => { button.PerformClick(); ShowRibbonState(); };
                    }
                    else if (item is RibbonEditBox editBox)
                    {
                        control = new TextBox { Width = 100 };
                        control.TextChanged += (sender, e) => editBox.Text = ((TextBox)sender).Text;
                    }
                    else
                    {
                        control = new Label { AutoSize = true };
                    }
                    ribbonItems.Add(control, item);
                    items.Controls.Add(control);
                }
                box.Controls.Add(items);
                ribbonItems.Add(box, group);
                groups.Controls.Add(box);
            }
            page.Controls.Add(groups);
            ribbonView.TabPages.Add(page);
        }

        /// <summary>Shows each ribbon item's label, and hides or disables it as the add-in left it.</summary>
        private void ShowRibbonState()
        {
            foreach (KeyValuePair<Control, object> pair in ribbonItems)
            {
                if (pair.Value is RibbonGroup group)
                {
                    pair.Key.Text = group.Label;
                    pair.Key.Visible = group.Visible;
                }
                else
                {
                    var item = (RibbonControl)pair.Value;
                    if (!(item is RibbonEditBox)) pair.Key.Text = item.Label;
                    pair.Key.Enabled = item.Enabled;
                    pair.Key.Visible = item.Visible;
                }
            }
        }

        /// <summary>Docks a new task pane at the right, with its title, width and visibility.</summary>
        private void DockPane(CustomTaskPane pane)
        {
            var panel = new Panel { Dock = DockStyle.Right, Width = pane.Width, Visible = pane.Visible };
            pane.Control.Dock = DockStyle.Fill;
            panel.Controls.Add(pane.Control);
            panel.Controls.Add(new Label { Text = pane.Title, Dock = DockStyle.Top, BackColor = SystemColors.ControlDark });
            Controls.Add(panel);
            documentView.BringToFront();
            pane.Changed += changed =>
            {
                panel.Width = changed.Width;
                panel.Visible = changed.Visible;
            };
        }
    }
}
