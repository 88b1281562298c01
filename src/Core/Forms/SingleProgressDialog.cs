/*
 * A small progress window. Start sets the number of steps and UpdateProgress advances one step,
 * letting pending window messages run at most about every 100 ms so the bar repaints while the
 * caller works.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Core.Forms
{
    /// <summary>The progress of writing a report, item by item.</summary>
    public class SingleProgressDialog : FixedDialog
    {
        private readonly ProgressBar Bar;
        private int LastRefresh;

        public SingleProgressDialog() : base("Writing the report", 360, 50)
        {
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Bar = new ProgressBar { Name = "progressBar", Location = new Point(15, 15), Size = new Size(330, 20) };
            Controls.Add(Bar);
        }

        public void Start(long count)
        {
            Bar.Value = 0;
            // A count of 0 or less still gives a maximum of 1, and one above int.MaxValue is
            // capped there.
            Bar.Maximum = (int)Math.Max(1, Math.Min(int.MaxValue, count));
            Application.DoEvents();
        }

        public void UpdateProgress()
        {
            // Extra calls past the maximum leave the bar full instead of throwing.
            if (Bar.Value < Bar.Maximum) Bar.Value++;
            if (Environment.TickCount - LastRefresh < 100) return;
            LastRefresh = Environment.TickCount;
            Application.DoEvents();
        }
    }
}
