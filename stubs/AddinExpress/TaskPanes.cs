// Stand-in for Add-in Express Word task panes (AddinExpress.WD), which dock an add-in's form inside
// Word's document window. Here ShowTaskPane creates the form named by TaskPaneClassName (once) from
// the owner module's assembly, raises its ADXBeforeTaskPaneShow, and docks it at the right of the
// panel the host gave the module (ADXAddinModule.TaskPaneHost), as a non-top-level child control.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using AddinExpress.MSO;

namespace AddinExpress.WD
{
    public class ADXBeforeTaskPaneShowEventArgs : EventArgs
    {
    }

    public delegate void ADXBeforeTaskPaneShowEventHandler(object sender, ADXBeforeTaskPaneShowEventArgs e);

    public enum ADXRegionBorderStyle { None }

    public enum ADXWordTaskPanePosition { Right }

    public enum ADXWordVisualStyle { Visual2013 }

    /// <summary>The add-in's task pane: a form shown docked inside the host window.</summary>
    public class ADXWordTaskPane : Form
    {
        private bool raisingBeforeShow, hiddenInBeforeShow;

        public ADXWordTaskPane()
        {
            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
        }

        /// <summary>Raised each time before the pane becomes visible; a handler may set Visible = false to keep it hidden.</summary>
        public event ADXBeforeTaskPaneShowEventHandler ADXBeforeTaskPaneShow;

        /// <summary>Raises ADXBeforeTaskPaneShow, then shows the pane unless a handler hid it.</summary>
        internal void ShowPane()
        {
            hiddenInBeforeShow = false;
            raisingBeforeShow = true;
            try
            {
                ADXBeforeTaskPaneShow?.Invoke(this, new ADXBeforeTaskPaneShowEventArgs());
            }
            finally
            {
                raisingBeforeShow = false;
            }
            if (!hiddenInBeforeShow)
                Visible = true;
        }

        /// <summary>
        /// Control.Visible, noting a handler of ADXBeforeTaskPaneShow that sets it to false (setting
        /// false on a pane that is not shown yet changes nothing that could be seen otherwise).
        /// </summary>
        public new bool Visible
        {
            get => base.Visible;
            set
            {
                if (raisingBeforeShow && !value)
                    hiddenInBeforeShow = true;
                base.Visible = value;
            }
        }
    }

    /// <summary>Creates the module's task panes; SetOwner names the module whose assembly holds the pane classes.</summary>
    public class ADXWordTaskPanesManager : Component
    {
        internal ADXAddinModule Owner;

        public ADXWordTaskPanesManager(IContainer container)
        {
            container?.Add(this);
            Items = new ADXWordTaskPanesItems(this);
        }

        public ADXWordTaskPanesItems Items { get; }

        public ADXWordVisualStyle VisualStyle { get; set; }

        public void SetOwner(ADXAddinModule module) => Owner = module;

        /// <summary>The document window appears: each item's pane is shown in it.</summary>
        internal void ShowPanes()
        {
            foreach (var item in Items)
                item.ShowTaskPane();
        }
    }

    public class ADXWordTaskPanesItems : Collection<ADXWordTaskPanesCollectionItem>
    {
        private readonly ADXWordTaskPanesManager manager;

        internal ADXWordTaskPanesItems(ADXWordTaskPanesManager owner)
        {
            manager = owner;
        }

        protected override void InsertItem(int index, ADXWordTaskPanesCollectionItem item)
        {
            item.Manager = manager;
            base.InsertItem(index, item);
        }
    }

    /// <summary>The instances of one task-pane class: one for the host's one document window.</summary>
    public class ADXWordTaskPanesCollection
    {
        internal readonly List<ADXWordTaskPane> Instances = new List<ADXWordTaskPane>();

        public int Count => Instances.Count;
    }

    /// <summary>One task-pane class of the module, and its instances.</summary>
    public class ADXWordTaskPanesCollectionItem : Component
    {
        internal ADXWordTaskPanesManager Manager;

        public ADXWordTaskPanesCollectionItem(IContainer container)
        {
            container?.Add(this);
        }

        public string TaskPaneClassName { get; set; }
        public ADXWordTaskPanePosition Position { get; set; }
        public ADXRegionBorderStyle RegionBorder { get; set; }
        public bool IsHiddenStateAllowed { get; set; }
        public bool IsMinimizedStateAllowed { get; set; }

        public ADXWordTaskPanesCollection Collection { get; } = new ADXWordTaskPanesCollection();

        /// <summary>The pane in the host's window; null before it is created.</summary>
        public ADXWordTaskPane CurrentTaskPaneInstance => Collection.Count > 0 ? Collection.Instances[0] : null;

        /// <summary>Creates the pane the first time, raises its ADXBeforeTaskPaneShow, and shows it docked right.</summary>
        public void ShowTaskPane()
        {
            var pane = CurrentTaskPaneInstance;
            if (pane == null || pane.IsDisposed)
            {
                Collection.Instances.Clear();
                var module = Manager?.Owner ?? ADXAddinModule.CurrentInstance;
                var type = module?.GetType().Assembly.GetType(TaskPaneClassName)
                    ?? throw new TypeLoadException($"Task pane class '{TaskPaneClassName}' not found in the add-in's assembly.");
                pane = (ADXWordTaskPane)Activator.CreateInstance(type);
                pane.Dock = DockStyle.Right;
                module.TaskPaneHost?.Controls.Add(pane);
                Collection.Instances.Add(pane);
            }
            pane.ShowPane();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                foreach (var pane in Collection.Instances)
                    pane.Dispose();
            Collection.Instances.Clear();
            base.Dispose(disposing);
        }
    }
}
