// Stand-in for the shared parts of the DevExpress WinForms controls: appearance objects
// (DevExpress.Utils), the column data type (DevExpress.Data), the menu-manager interface
// (DevExpress.Utils.Menu) and skins (DevExpress.Skins). Appearance objects hold Font/ForeColor/
// BackColor and tell their owner control when one is set, so the owner shows it; skins are no-ops.
using System;
using System.Drawing;

namespace DevExpress.Data
{
    /// <summary>Data type of an unbound column; the grids here read bound properties only.</summary>
    public enum UnboundColumnType { Bound, Integer, String }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>What a control's MenuManager property takes (a BarManager here); nothing is called on it.</summary>
    public interface IDXMenuManager
    {
    }
}

namespace DevExpress.Skins
{
    /// <summary>Form skins are not drawn here; the call is accepted and does nothing.</summary>
    public static class SkinManager
    {
        public static void EnableFormSkins()
        {
        }
    }
}

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Center }

    public enum WordWrap { Default, Wrap }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>
    /// Colours and font of a control part. The owner listens to Changed and copies what was set
    /// onto its WinForms counterpart (a label's Font, a cell style, ...).
    /// </summary>
    public class AppearanceObject
    {
        private Font font;
        private Color foreColor = Color.Empty;
        private Color backColor = Color.Empty;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Font Font
        {
            get { return font; }
            set { font = value; OnChanged(); }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; OnChanged(); }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; OnChanged(); }
        }

        internal event EventHandler Changed;

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Copies what was set onto a control.</summary>
        internal void ApplyTo(System.Windows.Forms.Control control)
        {
            if (font != null) control.Font = font;
            if (!foreColor.IsEmpty) control.ForeColor = foreColor;
            if (!backColor.IsEmpty) control.BackColor = backColor;
        }
    }

    /// <summary>Appearance of grid and tree columns (cell and header).</summary>
    public class AppearanceObjectEx : AppearanceObject
    {
    }
}
