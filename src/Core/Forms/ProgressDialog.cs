using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SmartEdit;

namespace Core.Forms
{
    /// <summary>
    /// The progress of a scan, section by section, as the scanners report it. The scan runs on
    /// the window's thread, so the dialog lets its window draw and take clicks while it reports;
    /// Cancel asks the scan to stop.
    /// </summary>
    public class ProgressDialog : FixedDialog
    {
        private readonly LabelControl Section;
        private readonly ProgressBar Bar;
        private readonly SimpleButton CancelScan;
        private ScanStatus Status;
        private int LastRefresh;

        public ProgressDialog(string caption) : base(caption, 360, 100)
        {
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Section = new LabelControl { Name = "sectionLabel", Text = "Preparing...", Location = new Point(15, 12) };
            Bar = new ProgressBar { Name = "progressBar", Location = new Point(15, 35), Size = new Size(330, 20) };
            CancelScan = new SimpleButton { Name = "cancelButton", Text = "Cancel", Size = new Size(85, 25), Location = new Point(260, 65) };
            CancelScan.Click += (s, e) =>
            {
                Status.Stop = true;
                CancelScan.Enabled = false;
                Section.Text = "Stopping...";
            };
            Controls.Add(Section);
            Controls.Add(Bar);
            Controls.Add(CancelScan);
        }

        public void SetUp(ScanStatus status)
        {
            Status = status;
        }

        public void SetUpNewSection()
        {
            Section.Text = string.Format("Check {0} of {1}", Status.CurrentScan, Status.NumberOfScans);
            Bar.Value = 0;
            Bar.Maximum = Math.Max(1, Status.Size);
            Pump(true);
        }

        public void UpdateProgress()
        {
            if (Bar.Value < Bar.Maximum) Bar.Value++;
            Pump(false);
        }

        public void SectionFinished()
        {
            Bar.Value = Bar.Maximum;
            Pump(true);
        }

        /// <summary>Lets the window draw and take clicks, at most ten times a second unless now.</summary>
        private void Pump(bool now)
        {
            if (!now && Environment.TickCount - LastRefresh < 100) return;
            LastRefresh = Environment.TickCount;
            Application.DoEvents();
        }
    }
}
