// Stand-in for DevExpress XtraEditors: the editors and containers on their WinForms counterparts
// (XtraForm on Form, SimpleButton on Button, LabelControl on Label, MemoEdit on a multiline TextBox,
// ComboBoxEdit on ComboBox, PictureEdit on PictureBox, PanelControl on Panel, SplitContainerControl
// on SplitContainer), XtraMessageBox on the modal WinForms MessageBox, and the repository items
// (an editor's "Properties") that hold designer settings and pass font, colour and border on to
// the editor they belong to.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum HighlightStyle { Standard }

    /// <summary>A plain Form; the look-and-feel settings are cosmetic.</summary>
    public class XtraForm : Form
    {
        /// <summary>
        /// Nothing in the stub reads these settings; on a DevExpress XtraForm, the look and feel
        /// chooses the skin the form is painted with.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>Shows a real modal MessageBox and returns the user's answer.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }

    public class SimpleButton : Button
    {
        private System.Windows.Forms.ToolTip toolTip;
        private string toolTipText;

        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
        }

        /// <summary>
        /// The value is only stored: the stub button still takes focus when this is false. A
        /// DevExpress SimpleButton with AllowFocus set to false cannot receive focus.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
        public SimpleButtonImageOptions ImageOptions { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        /// <summary>The hint shown while the mouse rests on the button.</summary>
        public string ToolTip
        {
            get { return toolTipText; }
            set
            {
                toolTipText = value;
                if (toolTip == null) toolTip = new System.Windows.Forms.ToolTip();
                toolTip.SetToolTip(this, value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && toolTip != null) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    public class SimpleButtonImageOptions
    {
        private readonly SimpleButton owner;

        internal SimpleButtonImageOptions(SimpleButton owner)
        {
            this.owner = owner;
        }

        public Image Image
        {
            get { return owner.Image; }
            set { owner.Image = value; }
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>A multiline text box; EditValueChanged is raised whenever the text changes.</summary>
    public class MemoEdit : TextBox
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
            Properties = new RepositoryItemMemoEdit();
            Properties.Attach(this);
        }

        public RepositoryItemMemoEdit Properties { get; }
        /// <summary>
        /// Only assignments from outside change this flag in the stub. A DevExpress editor sets
        /// IsModified to true by itself when the user edits its value.
        /// </summary>
        public bool IsModified { get; set; }

        /// <summary>The text split at its line breaks.</summary>
        public new string[] Lines
        {
            // Lines is read-only in this stub, unlike the DevExpress MemoEdit, whose Lines can
            // also be assigned to replace the text.
            get { return Text.Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None); }
        }

        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        private object pendingEditValue;

        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
            Properties.Attach(this);
        }

        public RepositoryItemComboBox Properties { get; }
        public IDXMenuManager MenuManager { get; set; }

        /// <summary>Setting it selects the item with that text (once the item exists).</summary>
        public object EditValue
        {
            // A value that matches no item is held back rather than shown, so reading EditValue
            // afterwards gives the current selection or text, not that value. A DevExpress
            // ComboBoxEdit keeps and returns whatever was assigned.
            get { return SelectedItem ?? Text; }
            set
            {
                // Assigning null leaves the current selection as it is, because ApplyEditValue
                // returns at once on null. In DevExpress, a null EditValue clears the editor.
                pendingEditValue = value;
                ApplyEditValue();
            }
        }

        internal void ApplyEditValue()
        {
            if (pendingEditValue == null) return;
            string text = pendingEditValue.ToString();
            for (int i = 0; i < Items.Count; i++)
            {
                if (Convert.ToString(Items[i]) == text)
                {
                    SelectedIndex = i;
                    pendingEditValue = null;
                    return;
                }
            }
        }
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            Properties = new RepositoryItemPictureEdit();
            Properties.Attach(this);
        }

        public RepositoryItemPictureEdit Properties { get; }

        /// <summary>An Image, or the bytes of one.</summary>
        public object EditValue
        {
            // Bytes given to the setter come back as the decoded Image. A DevExpress PictureEdit
            // returns the byte array that was assigned.
            get { return Image; }
            set
            {
                byte[] bytes = value as byte[];
                Image = bytes != null ? Image.FromStream(new MemoryStream(bytes)) : value as Image;
            }
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = Borders.ToWinForms(value);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>One side of a SplitContainerControl.</summary>
    public class SplitGroupPanel : Panel
    {
    }

    /// <summary>
    /// Two panels side by side. SplitterPosition is the width of Panel1; it is kept while the
    /// control resizes and re-applied once the control is wide enough for it.
    /// </summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private int splitterPosition;
        private bool settingSplitter;

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
            FixedPanel = FixedPanel.Panel1;
            splitterPosition = SplitterDistance;
            SplitterMoved += (s, e) =>
            {
                if (!settingSplitter) splitterPosition = SplitterDistance;
            };
        }

        public new SplitGroupPanel Panel1 { get; }
        public new SplitGroupPanel Panel2 { get; }

        public int SplitterPosition
        {
            get { return splitterPosition; }
            set
            {
                splitterPosition = value;
                ApplySplitterPosition();
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplySplitterPosition();
        }

        private void ApplySplitterPosition()
        {
            int pos = Math.Min(splitterPosition, Width - SplitterWidth - Panel2MinSize);
            if (pos < Panel1MinSize || pos == SplitterDistance) return;
            settingSplitter = true;
            try
            {
                SplitterDistance = pos;
            }
            catch (ArgumentException)
            {
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                settingSplitter = false;
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            ApplySplitterPosition();
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple }

    internal static class Borders
    {
        /// <summary>The WinForms border for a setting: none for NoBorder, else a single line.</summary>
        internal static System.Windows.Forms.BorderStyle ToWinForms(BorderStyles style)
        {
            return style == BorderStyles.NoBorder
                ? System.Windows.Forms.BorderStyle.None
                : System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }

    public enum ButtonPredefines { Down }

    public enum CameraMenuItemVisibility { Auto }

    public enum TextEditStyles { Standard, DisableTextEditor }

    public class EditorButton
    {
        private readonly ButtonPredefines kind;

        public EditorButton(ButtonPredefines kind)
        {
            this.kind = kind;
        }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }

    /// <summary>The items of a ComboBoxEdit: the ComboBox's own item list.</summary>
    public class ComboBoxItemCollection
    {
        private readonly ComboBoxEdit owner;

        internal ComboBoxItemCollection(ComboBoxEdit owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return owner.Items.Count; }
        }

        public void AddRange(object[] items)
        {
            owner.Items.AddRange(items);
            owner.ApplyEditValue();
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Editor settings. When it belongs to an editor (the editor's Properties), setting the
    /// appearance or border passes it on to that editor.
    /// </summary>
    public abstract class RepositoryItem : ISupportInitialize
    {
        private BorderStyles borderStyle;
        private Control owner;

        protected RepositoryItem()
        {
            Appearance.Changed += (s, e) => Apply();
        }

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; Apply(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Apply();
        }

        internal void Attach(Control editor)
        {
            owner = editor;
        }

        protected void Apply()
        {
            if (owner != null) ApplyTo(owner);
        }

        protected virtual void ApplyTo(Control editor)
        {
            Appearance.ApplyTo(editor);
        }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public DefaultBoolean AllowNullInput { get; set; }
    }

    public class RepositoryItemRichTextEdit : RepositoryItem
    {
        public DevExpress.XtraRichEdit.DocumentFormat DocumentFormat { get; set; }
        public bool ShowCaretInReadOnly { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItem
    {
        protected override void ApplyTo(Control editor)
        {
            base.ApplyTo(editor);
            TextBox box = editor as TextBox;
            if (box == null) return;
            box.BorderStyle = BorderStyle == BorderStyles.NoBorder
                ? System.Windows.Forms.BorderStyle.None
                : System.Windows.Forms.BorderStyle.Fixed3D;
            box.WordWrap = !Appearance.Options.UseTextOptions || Appearance.TextOptions.WordWrap == WordWrap.Wrap;
        }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        private TextEditStyles textEditStyle;

        internal RepositoryItemComboBox(ComboBoxEdit owner)
        {
            Items = new ComboBoxItemCollection(owner);
        }

        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        /// <summary>
        /// DropDownRows is only stored: the ComboBox's MaxDropDownItems is never set from it. In
        /// DevExpress, it sets how many rows the drop-down list shows.
        /// </summary>
        public int DropDownRows { get; set; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        public ComboBoxItemCollection Items { get; }

        /// <summary>DisableTextEditor: the text cannot be typed, only picked from the list.</summary>
        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; Apply(); }
        }

        protected override void ApplyTo(Control editor)
        {
            base.ApplyTo(editor);
            ((ComboBox)editor).DropDownStyle = textEditStyle == TextEditStyles.DisableTextEditor
                ? ComboBoxStyle.DropDownList
                : ComboBoxStyle.DropDown;
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public ContextMenuStrip ContextMenuStrip { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }

        protected override void ApplyTo(Control editor)
        {
            base.ApplyTo(editor);
            ((PictureBox)editor).BorderStyle = Borders.ToWinForms(BorderStyle);
        }
    }
}
