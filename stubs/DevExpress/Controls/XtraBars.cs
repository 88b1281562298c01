// Stand-in for DevExpress XtraBars: the bar manager, popup menu and bar items that the designer
// creates. In this project they are designer-only (the popup is never shown), so they are
// Components holding their settings; the bar dock controls are empty WinForms Controls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        public BarManager(IContainer container)
        {
            container?.Add(this);
        }

        public BarDockControls DockControls { get; } = new BarDockControls();
        public Control Form { get; set; }
        public BarItems Items { get; } = new BarItems();
        public int MaxItemId { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class BarDockControls : List<BarDockControl>
    {
    }

    public abstract class BarItem : Component
    {
        public string Caption { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public class BarItems : List<BarItem>
    {
    }

    public class BarCheckItem : BarItem
    {
    }

    public class BarSubItem : BarItem
    {
    }

    public class BarToggleSwitchItem : BarItem
    {
    }

    /// <summary>A link from a menu to a bar item.</summary>
    public class LinkPersistInfo
    {
        private readonly BarItem item;

        public LinkPersistInfo(BarItem item)
        {
            this.item = item;
        }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu(IContainer container)
        {
            container?.Add(this);
        }

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarManager Manager { get; set; }
        public string Name { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
