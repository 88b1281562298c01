using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Core.Forms
{
    /// <summary>The add-in's own dialogs: fixed size, centred, without icon or taskbar button.</summary>
    public class FixedDialog : XtraForm
    {
        protected FixedDialog(string caption, int width, int height)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(width, height);
        }

        /// <summary>
        /// OK and Cancel side by side, OK at left; OK runs its click, which sets DialogResult
        /// when the dialog may close.
        /// </summary>
        protected void AddOkCancel(Control parent, int left, int top, EventHandler okClick)
        {
            var ok = new SimpleButton { Name = "okButton", Text = "OK", Size = new Size(85, 25), Location = new Point(left, top) };
            var cancel = new SimpleButton { Name = "cancelButton", Text = "Cancel", Size = new Size(85, 25), Location = new Point(left + 95, top), DialogResult = DialogResult.Cancel };
            ok.Click += okClick;
            parent.Controls.Add(ok);
            parent.Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
