// Stand-in for Add-in Express ribbon controls (AddinExpress.MSO), which describe a Word ribbon tab to
// Office. Here they hold their properties for the host (stubs/WordHost), which draws them, redraws a
// control when its Changed event says a property changed, and clicks them with PerformClick /
// PerformSelect; a toggle button flips Pressed before OnClick is raised. Members marked "Host side"
// are the host's part; the rest are the members SmartEdit calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AddinExpress.MSO
{
    /// <summary>The control passed to ribbon callbacks.</summary>
    public interface IRibbonControl
    {
    }

    public delegate void ADXRibbonOnAction_EventHandler(object sender, IRibbonControl control, bool pressed);

    public delegate void ADXRibbonOnActionSelected_EventHandler(object sender, IRibbonControl Control, string selectedId, int selectedIndex);

    public delegate void ADXRibbonPropertyChanging_EventHandler(object sender, ADXRibbonPropertyChangingEventArgs e);

    public class ADXRibbonPropertyChangingEventArgs : EventArgs
    {
    }

    public enum ADXRibbons { msrWordDocument }

    public enum ADXRibbonXControlSize { RibbonControlSizeRegular, RibbonControlSizeLarge }

    /// <summary>Common base of the ribbon controls: each adds itself to the container it is created with.</summary>
    public abstract class ADXRibbonCustomControl : Component, IRibbonControl
    {
        private string caption;
        private bool enabled = true, visible = true;
        private int image = -1;
        private ImageList imageList;

        protected ADXRibbonCustomControl(IContainer container)
        {
            container?.Add(this);
        }

        public string Id { get; set; }
        public ADXRibbons Ribbons { get; set; }
        public string Caption { get => caption; set => Set(ref caption, value); }
        public bool Enabled { get => enabled; set => Set(ref enabled, value); }
        public bool Visible { get => visible; set => Set(ref visible, value); }
        public int Image { get => image; set => Set(ref image, value); }
        public ImageList ImageList { get => imageList; set => Set(ref imageList, value); }
        public Color ImageTransparentColor { get; set; }
        public string ScreenTip { get; set; }
        public ADXRibbonXControlSize Size { get; set; }

        /// <summary>Host side: raised when a property the host draws has changed.</summary>
        public event EventHandler Changed;

        protected void Set<T>(ref T field, T value)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            field = value;
            OnChanged();
        }

        protected internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>The child controls of a tab, group, menu or split button, in order.</summary>
    public class ADXRibbonControls : IEnumerable<ADXRibbonCustomControl>
    {
        private readonly List<ADXRibbonCustomControl> list = new List<ADXRibbonCustomControl>();

        public void Add(ADXRibbonCustomControl control) => list.Add(control);
        public int Count => list.Count;
        public ADXRibbonCustomControl this[int index] => list[index];
        public IEnumerator<ADXRibbonCustomControl> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class ADXRibbonTab : ADXRibbonCustomControl
    {
        public ADXRibbonTab(IContainer container) : base(container) { }
        public ADXRibbonControls Controls { get; } = new ADXRibbonControls();
    }

    public class ADXRibbonGroup : ADXRibbonCustomControl
    {
        public ADXRibbonGroup(IContainer container) : base(container) { }
        public ADXRibbonControls Controls { get; } = new ADXRibbonControls();
    }

    public class ADXRibbonMenu : ADXRibbonCustomControl
    {
        public ADXRibbonMenu(IContainer container) : base(container) { }
        public ADXRibbonControls Controls { get; } = new ADXRibbonControls();
    }

    public class ADXRibbonLabel : ADXRibbonCustomControl
    {
        public ADXRibbonLabel(IContainer container) : base(container) { }
    }

    public class ADXRibbonSeparator : ADXRibbonCustomControl
    {
        public ADXRibbonSeparator(IContainer container) : base(container) { }
    }

    public class ADXRibbonButton : ADXRibbonCustomControl
    {
        private bool pressed;

        public ADXRibbonButton(IContainer container) : base(container) { }

        public bool ToggleButton { get; set; }
        public bool Pressed { get => pressed; set => Set(ref pressed, value); }
        public string KeyTip { get; set; }

        public event ADXRibbonOnAction_EventHandler OnClick;
        public event ADXRibbonPropertyChanging_EventHandler PropertyChanging;

        /// <summary>
        /// Host side: the user clicks the button (nothing happens while it is disabled). A toggle
        /// button raises PropertyChanging, flips Pressed, then raises OnClick with the new state.
        /// </summary>
        public void PerformClick()
        {
            if (!Enabled) return;
            if (ToggleButton)
            {
                PropertyChanging?.Invoke(this, new ADXRibbonPropertyChangingEventArgs());
                Pressed = !Pressed;
            }
            OnClick?.Invoke(this, this, Pressed);
        }
    }

    /// <summary>A button with a drop arrow that opens its menu (its Controls hold the ADXRibbonMenu).</summary>
    public class ADXRibbonSplitButton : ADXRibbonCustomControl
    {
        public ADXRibbonSplitButton(IContainer container) : base(container) { }

        public ADXRibbonControls Controls { get; } = new ADXRibbonControls();

        public event ADXRibbonOnAction_EventHandler OnClick;

        /// <summary>Host side: the user clicks the button part (nothing happens while it is disabled).</summary>
        public void PerformClick()
        {
            if (Enabled) OnClick?.Invoke(this, this, false);
        }
    }

    public class ADXRibbonDropDown : ADXRibbonCustomControl
    {
        private int selectedItemIndex = -1;

        public ADXRibbonDropDown(IContainer container) : base(container)
        {
            Items = new ADXRibbonItems(this);
        }

        public ADXRibbonItems Items { get; }

        /// <summary>The selected item's index; -1 when nothing is selected.</summary>
        public int SelectedItemIndex { get => selectedItemIndex; set => Set(ref selectedItemIndex, value); }

        public bool ShowCaption { get; set; } = true;
        public string SizeString { get; set; }

        public event ADXRibbonOnActionSelected_EventHandler OnAction;

        /// <summary>Host side: the user picks item <paramref name="index"/>; SelectedItemIndex is set, then OnAction raised.</summary>
        public void PerformSelect(int index)
        {
            if (!Enabled || index < 0 || index >= Items.Count) return;
            SelectedItemIndex = index;
            OnAction?.Invoke(this, this, Items[index].Id, index);
        }
    }

    /// <summary>An item of a drop-down.</summary>
    public class ADXRibbonItem : Component
    {
        private string caption;
        internal ADXRibbonDropDown Owner;

        public ADXRibbonItem(IContainer container)
        {
            container?.Add(this);
        }

        public string Caption
        {
            get => caption;
            set { caption = value; Owner?.OnChanged(); }
        }

        public Color ImageTransparentColor { get; set; }

        /// <summary>The id passed to OnAction as selectedId.</summary>
        public string Id { get; set; }
    }

    /// <summary>A drop-down's items; adding or clearing raises the drop-down's Changed.</summary>
    public class ADXRibbonItems : IEnumerable<ADXRibbonItem>
    {
        private readonly List<ADXRibbonItem> list = new List<ADXRibbonItem>();
        private readonly ADXRibbonDropDown owner;

        internal ADXRibbonItems(ADXRibbonDropDown dropDown)
        {
            owner = dropDown;
        }

        public ADXRibbonItem this[int index] => list[index];
        public int Count => list.Count;

        public void Add(ADXRibbonItem item)
        {
            item.Owner = owner;
            list.Add(item);
            owner.OnChanged();
        }

        public void Clear()
        {
            list.Clear();
            owner.OnChanged();
        }

        public IEnumerator<ADXRibbonItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
