// Stand-in for DevExpress XtraTab: XtraTabControl on the WinForms TabControl, XtraTabPage on
// TabPage. The control keeps the full ordered page list (TabPages) and shows the pages whose
// PageVisible is true. ShowTabHeader = False hides the header strip (the pages cover the whole
// control); HeaderButtons = Close shows a small close button at the header's right end, which
// raises HeaderButtonClick. (A TabControl holds only pages, so that button sits on the parent.)
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Calls to AddRange and Move, setting PageVisible, and EndInit all go through SyncPages.
    /// SyncPages rebuilds the base TabControl's page list from the pages with PageVisible set, but
    /// only when that list differs. A page chosen before it is shown waits in pendingSelection and
    /// is selected once SyncPages adds it. The close button is created on first need and placed
    /// again on each parent, location, size or visibility change.
    /// </summary>
    [Flags]
    public enum TabButtons { None = 0, Close = 1 }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    public class CustomHeaderButton
    {
        public bool Enabled { get; set; } = true;
    }

    public class CustomHeaderButtonCollection : List<CustomHeaderButton>
    {
    }

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;

        internal XtraTabControl Owner { get; set; }

        /// <summary>False takes the page's tab away; true puts it back in its place.</summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                pageVisible = value;
                Owner?.SyncPages();
            }
        }
    }

    /// <summary>All pages of the control in order, hidden ones included.</summary>
    public class XtraTabPageCollection : OwnedList<XtraTabPage>
    {
        private readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(XtraTabPage[] items)
        {
            foreach (XtraTabPage page in items)
            {
                page.Owner = owner;
                Items.Add(page);
            }
            owner.SyncPages();
        }

        /// <summary>Moves a page to a position in the order.</summary>
        public void Move(int index, XtraTabPage page)
        {
            if (!Items.Remove(page)) return;
            Items.Insert(Math.Max(0, Math.Min(index, Items.Count)), page);
            owner.SyncPages();
        }

        internal int IndexOf(XtraTabPage page)
        {
            return Items.IndexOf(page);
        }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage pendingSelection;
        private DefaultBoolean showTabHeader;
        private TabButtons headerButtons;
        private Button closeButton;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public BorderStyles BorderStyle { get; set; }
        public CustomHeaderButtonCollection CustomHeaderButtons { get; } = new CustomHeaderButtonCollection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new XtraTabPageCollection TabPages { get; }

        public event HeaderButtonEventHandler HeaderButtonClick;

        /// <summary>The page shown. A page set before it is added is shown once it is added.</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (value != null && base.TabPages.Contains(value))
                {
                    pendingSelection = null;
                    SelectedTab = value;
                }
                else
                {
                    pendingSelection = value;
                }
            }
        }

        /// <summary>Index of the shown page in TabPages.</summary>
        public int SelectedTabPageIndex
        {
            // This property is read-only in this stub, unlike DevExpress, where
            // SelectedTabPageIndex can also be set.
            get { return TabPages.IndexOf(SelectedTabPage); }
        }

        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                foreach (TabPage page in base.TabPages) page.Bounds = DisplayRectangle;
                Invalidate();
            }
        }

        public TabButtons HeaderButtons
        {
            get { return headerButtons; }
            set
            {
                headerButtons = value;
                UpdateCloseButton();
            }
        }

        /// <summary>Without headers the pages take the whole control.</summary>
        public override Rectangle DisplayRectangle
        {
            get { return showTabHeader == DefaultBoolean.False ? ClientRectangle : base.DisplayRectangle; }
        }

        /// <summary>Shows the visible pages, in TabPages order, keeping the shown page.</summary>
        internal void SyncPages()
        {
            List<XtraTabPage> visible = TabPages.Where(p => p.PageVisible).ToList();
            bool same = visible.Count == base.TabPages.Count;
            for (int i = 0; same && i < visible.Count; i++) same = base.TabPages[i] == visible[i];
            if (!same)
            {
                XtraTabPage selected = pendingSelection ?? SelectedTabPage;
                base.TabPages.Clear();
                foreach (XtraTabPage page in visible) base.TabPages.Add(page);
                if (selected != null && visible.Contains(selected)) pendingSelection = selected;
            }
            if (pendingSelection != null && base.TabPages.Contains(pendingSelection))
            {
                SelectedTab = pendingSelection;
                pendingSelection = null;
            }
        }

        private void UpdateCloseButton()
        {
            bool show = (headerButtons & TabButtons.Close) != 0 && Parent != null;
            if (!show)
            {
                if (closeButton != null) closeButton.Visible = false;
                return;
            }
            if (closeButton == null)
            {
                var cross = new Bitmap(10, 10);
                using (Graphics g = Graphics.FromImage(cross))
                using (var pen = new Pen(Color.DimGray, 2))
                {
                    g.DrawLine(pen, 1, 1, 8, 8);
                    g.DrawLine(pen, 8, 1, 1, 8);
                }
                closeButton = new Button();
                closeButton.Image = cross;
                closeButton.Size = new Size(18, 18);
                closeButton.FlatStyle = FlatStyle.Flat;
                closeButton.FlatAppearance.BorderSize = 0;
                closeButton.TabStop = false;
                closeButton.Click += (s, e) => HeaderButtonClick?.Invoke(this, new HeaderButtonEventArgs());
            }
            if (closeButton.Parent != Parent) Parent.Controls.Add(closeButton);
            closeButton.Location = new Point(Right - closeButton.Width - 2, Top + 2);
            closeButton.Visible = !Parent.Visible || Visible;
            closeButton.BringToFront();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (closeButton != null && closeButton.Parent != null && closeButton.Parent != Parent)
                closeButton.Parent.Controls.Remove(closeButton);
            UpdateCloseButton();
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            UpdateCloseButton();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateCloseButton();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            UpdateCloseButton();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && closeButton != null) closeButton.Dispose();
            base.Dispose(disposing);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            SyncPages();
        }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class CustomHeaderButtonEventArgs : EventArgs
    {
        public CustomHeaderButtonEventArgs(CustomHeaderButton button)
        {
            Button = button;
        }

        public CustomHeaderButton Button { get; }
    }

    /// <summary>Raised by a header button (here: the close button); the add-in reads nothing from it.</summary>
    public class HeaderButtonEventArgs : EventArgs
    {
    }

    public delegate void HeaderButtonEventHandler(object sender, HeaderButtonEventArgs e);
}
