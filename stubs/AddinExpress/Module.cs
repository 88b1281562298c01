// Stand-in for Add-in Express (AddinExpress.MSO), the commercial COM add-in framework that connects
// the add-in module to Word: the module base, its start-up event and Word's Quit event. There is no
// COM registry here: the host (stubs/WordHost) creates the module and connects it with ConnectToHost.
// Only the members that SmartEdit calls are here, plus the host's side, marked "Host side".
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AddinExpress.WD;

namespace AddinExpress.MSO
{
    public delegate void ADXEvents_EventHandler(object sender, EventArgs e);

    public enum ADXOfficeHostApp { ohaWord }

    public enum OfficeColorScheme { msoColorSchemeBlue, msoColorSchemeBlack }

    /// <summary>The add-in module: a component whose container holds the ribbon, task-pane and event components.</summary>
    public class ADXAddinModule : Component
    {
        private IContainer container;

        /// <summary>The module the host connected (null before that).</summary>
        public static ADXAddinModule CurrentInstance { get; private set; }

        /// <summary>The host's application object (Word's _Application); set by the host.</summary>
        public object HostApplication { get; private set; }

        public string AddinName { get; set; }

        public ADXOfficeHostApp SupportedApps { get; set; }

        /// <summary>The host's colour scheme: Word's default ("Colorful").</summary>
        public OfficeColorScheme OfficeColorScheme => OfficeColorScheme.msoColorSchemeBlue;

        public event ADXEvents_EventHandler AddinInitialize;

        public virtual IContainer GetContainer() => container ?? (container = new Container());

        public virtual void UninstallControls()
        {
        }

        /// <summary>COM registration: nothing to register here.</summary>
        public static void ADXRegister(Type t)
        {
        }

        public static void ADXUnregister(Type t)
        {
        }

        /// <summary>Host side: the host window's panel that the task panes dock into (null: not docked).</summary>
        public Control TaskPaneHost { get; private set; }

        /// <summary>
        /// Host side, what Word does when it loads the add-in: sets HostApplication and CurrentInstance,
        /// raises AddinInitialize, then shows the add-in's task panes in the document window, as Add-in
        /// Express does for each window (each pane's ADXBeforeTaskPaneShow runs; a pane may hide itself there).
        /// </summary>
        public void ConnectToHost(object hostApplication, Control taskPaneHost)
        {
            HostApplication = hostApplication;
            TaskPaneHost = taskPaneHost;
            CurrentInstance = this;
            AddinInitialize?.Invoke(this, EventArgs.Empty);
            foreach (var manager in GetContainer().Components.OfType<ADXWordTaskPanesManager>())
                manager.ShowPanes();
        }

        /// <summary>Host side, what Word does when it closes: raises Quit on the module's ADXWordAppEvents.</summary>
        public void RaiseQuit()
        {
            foreach (var events in GetContainer().Components.OfType<ADXWordAppEvents>().ToList())
                events.RaiseQuit();
        }

        protected override void Dispose(bool disposing)
        {
            if (CurrentInstance == this)
                CurrentInstance = null;
            base.Dispose(disposing);
        }
    }

    /// <summary>Word's application events, as a component of the module.</summary>
    public class ADXWordAppEvents : Component
    {
        public ADXWordAppEvents(IContainer container)
        {
            container?.Add(this);
        }

        public event EventHandler Quit;

        /// <summary>Host side: Word is closing.</summary>
        public void RaiseQuit() => Quit?.Invoke(this, EventArgs.Empty);
    }
}
