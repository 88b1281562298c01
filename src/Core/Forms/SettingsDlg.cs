/*
 * A base dialog whose subclasses call the Add helpers in their constructors. Each field shows the
 * current value of the named property on the target and queues a writer that sets it back. Fields
 * flow top-down and wrap into columns. On OK, Valid is asked first, then all writers run in the
 * order the fields were added, then the save action runs, and the dialog closes with OK. Closing
 * any other way runs no writer, so the target stays as it was.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Core.Forms
{
    /// <summary>
    /// A dialog of settings fields laid out in columns, each field editing the property of its
    /// name on the settings object; OK writes them all back (and saves, when given how), Cancel
    /// leaves the settings as they were.
    /// </summary>
    public class SettingsDlg : FixedDialog
    {
        private readonly object Target;
        private readonly Action Save;
        private readonly List<Action> Writers = new List<Action>();
        private readonly FlowLayoutPanel Fields;

        protected SettingsDlg(string caption, object target, Action save) : base(caption, 600, 420)
        {
            Target = target;
            Save = save;
            Fields = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10) };
            var buttons = new PanelControl { Dock = DockStyle.Bottom, Height = 44, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
            AddOkCancel(buttons, 400, 10, OkClick);
            Controls.Add(Fields);
            Controls.Add(buttons);
        }

        protected void AddHeading(string text)
        {
            Fields.Controls.Add(new LabelControl { Text = text, Font = new Font(Font, FontStyle.Bold), Margin = new Padding(3, 10, 3, 3) });
        }

        protected CheckBox AddCheck(string property, string caption)
        {
            // A name with no public property makes GetProperty return null and the call throws; a
            // property that isn't bool fails the cast.
            var box = new CheckBox { Name = property, Text = caption, AutoSize = true, Checked = (bool)Get(property) };
            Fields.Controls.Add(box);
            Writers.Add(() => Set(property, box.Checked));
            return box;
        }

        protected NumericUpDown AddNumber(string property, string caption, int min, int max)
        {
            var number = new NumericUpDown { Name = property, Minimum = min, Maximum = max, Width = 60 };
            // A stored value outside the range is clamped before showing, e.g. 1 with min 2 shows
            // 2, and OK then stores 2.
            number.Value = Math.Max(min, Math.Min(max, (int)Get(property)));
            Fields.Controls.Add(Row(caption, number));
            // NumericUpDown holds a decimal, so it is cast back to int for the property.
            Writers.Add(() => Set(property, (int)number.Value));
            return number;
        }

        protected TextBox AddText(string property, string caption)
        {
            var text = new TextBox { Name = property, Width = 160, Text = (string)Get(property) };
            Fields.Controls.Add(Row(caption, text));
            Writers.Add(() => Set(property, text.Text.Trim()));
            return text;
        }

        /// <summary>A field that is no setting, shown among them.</summary>
        protected void AddField(Control control)
        {
            Fields.Controls.Add(control);
        }

        /// <summary>Says whether the fields may be written; a refusal tells the user why.</summary>
        protected virtual bool Valid()
        {
            return true;
        }

        private static Control Row(string caption, Control field)
        {
            // Each labelled field sits on its own row behind a fixed 170-pixel label, so the
            // fields line up.
            var row = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(0) };
            row.Controls.Add(new LabelControl { AutoSize = false, Size = new Size(170, 22), Text = caption, TextAlign = ContentAlignment.MiddleLeft });
            row.Controls.Add(field);
            return row;
        }

        private object Get(string property)
        {
            return Target.GetType().GetProperty(property).GetValue(Target);
        }

        private void Set(string property, object value)
        {
            Target.GetType().GetProperty(property).SetValue(Target, value);
        }

        private void OkClick(object sender, EventArgs e)
        {
            // A refusal leaves the dialog open with nothing written.
            if (!Valid()) return;
            foreach (Action write in Writers) write();
            // Runs only after every writer, so the save sees the new values.
            Save?.Invoke();
            DialogResult = DialogResult.OK;
        }
    }
}
