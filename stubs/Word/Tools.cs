// Stand-in for the VSTO runtime (Microsoft.Office.Tools and its Word and Runtime parts): the add-in
// base class that the host starts, its factory, and the task panes that the host docks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Tools
{
    public class CustomTaskPane
    {
        private int width = 200;
        private bool visible;

        /// <summary>Raised when Width or Visible changes, so the host docks the pane anew.</summary>
        internal event Action<CustomTaskPane> Changed;

        internal CustomTaskPane(UserControl control, string title)
        {
            Control = control;
            Title = title;
        }

        public string Title { get; private set; }

        public UserControl Control { get; private set; }

        public int Width
        {
            get { return width; }
            set { width = value; Changed?.Invoke(this); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed?.Invoke(this); }
        }
    }

    public class CustomTaskPaneCollection : IDisposable
    {
        private readonly List<CustomTaskPane> panes = new List<CustomTaskPane>();

        internal event Action<CustomTaskPane> Added;

        public int Count
        {
            get { return panes.Count; }
        }

        public CustomTaskPane this[int index]
        {
            get { return panes[index]; }
        }

        public CustomTaskPane Add(UserControl control, string title)
        {
            var pane = new CustomTaskPane(control, title);
            panes.Add(pane);
            Added?.Invoke(pane);
            return pane;
        }

        public void Dispose()
        {
            foreach (CustomTaskPane pane in panes) pane.Control.Dispose();
            panes.Clear();
        }
    }

    /// <summary>The base of an add-in's ThisAddIn. The host creates it with its factory and a
    /// service provider that hands out the Application, then starts it.</summary>
    public abstract class AddInBase
    {
        private readonly IServiceProvider serviceProvider;

        protected AddInBase(Word.ApplicationFactory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
        {
            this.serviceProvider = serviceProvider;
        }

        public event EventHandler Startup;

        public event EventHandler Shutdown;

        protected virtual void Initialize()
        {
        }

        protected virtual void FinishInitialization()
        {
        }

        protected virtual void OnStartup()
        {
            Startup?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnShutdown()
        {
            Shutdown?.Invoke(this, EventArgs.Empty);
        }

        protected T GetHostItem<T>(Type type, string primaryCookie)
        {
            return (T)serviceProvider.GetService(type);
        }

        /// <summary>The runtime's start: initialise, create every ribbon class of the add-in's
        /// assembly, then run Startup. The ribbons are returned for the host to load.</summary>
        internal RibbonBase[] Start()
        {
            Initialize();
            RibbonBase[] ribbons = GetType().Assembly.GetTypes()
                .Where(t => typeof(RibbonBase).IsAssignableFrom(t) && !t.IsAbstract)
                .Select(t => (RibbonBase)Activator.CreateInstance(t, true))
                .ToArray();
            FinishInitialization();
            return ribbons;
        }

        internal void Stop()
        {
            OnShutdown();
        }
    }
}

namespace Microsoft.Office.Tools.Word
{
    public class ApplicationFactory
    {
        private readonly RibbonFactory ribbonFactory = new RibbonFactory();

        internal event Action<CustomTaskPaneCollection> TaskPanesCreated;

        public RibbonFactory GetRibbonFactory()
        {
            return ribbonFactory;
        }

        public CustomTaskPaneCollection CreateCustomTaskPaneCollection(IServiceProvider serviceProvider, object hostContext, string primaryCookie, string identifier, object containerComponent)
        {
            var panes = new CustomTaskPaneCollection();
            TaskPanesCreated?.Invoke(panes);
            return panes;
        }
    }
}

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    /// <summary>Marks the class that the runtime creates and starts when it loads the add-in.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int index)
        {
        }
    }
}
