// Stand-in for DevExpress printing (DevExpress.XtraPrinting: PdfExportOptions, PrintingSystem;
// DevExpress.XtraPrintingLinks: PrintableComponentLink). The preview shows the document server's pages,
// laid out by PagePainter, in a modal window the user closes. A printer is a device: nothing is printed.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Export;

namespace DevExpress.XtraPrinting
{
    public enum PdfJpegImageQuality { Highest }

    public class PdfExportOptions
    {
        /// <summary>False writes the PDF's page content uncompressed.</summary>
        public bool Compressed { get; set; } = true;

        /// <summary>Pictures go into the PDF losslessly, so this is only held.</summary>
        public PdfJpegImageQuality ImageQuality { get; set; }
    }

    /// <summary>Print settings; the preview shows no margins warning or print status, so these are held.</summary>
    public class PrintingSystem
    {
        public bool ShowMarginsWarning { get; set; } = true;
        public bool ShowPrintStatusDialog { get; set; } = true;
    }
}

namespace DevExpress.XtraPrintingLinks
{
    public class PrintableComponentLink
    {
        public PrintableComponentLink(PrintingSystem printingSystem)
        {
            PrintingSystem = printingSystem;
        }

        /// <summary>The RichEditDocumentServer whose document is previewed.</summary>
        public object Component { get; set; }

        public PrintingSystem PrintingSystem { get; }

        /// <summary>Shows the pages in a modal preview window; skins are not drawn here.</summary>
        public void ShowRibbonPreview(UserLookAndFeel lookAndFeel)
        {
            RichEditDocumentServer server = Component as RichEditDocumentServer;
            if (server == null)
            {
                throw new InvalidOperationException("The link's Component is not a document server.");
            }
            using (PreviewForm form = new PreviewForm(new PagePainter(server.Document)))
            {
                form.ShowDialog();
            }
        }
    }

    /// <summary>Shows one page at a time: Previous/Next (or Page Up/Page Down) turn the pages.</summary>
    internal class PreviewForm : Form
    {
        private readonly PagePainter Painter;
        private readonly PictureBox Page = new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize };
        private readonly Panel Sheet = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.DimGray };
        private readonly Label Number = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private readonly Button Previous = new Button { Text = "< Previous", Dock = DockStyle.Left, Width = 90 };
        private readonly Button Next = new Button { Text = "Next >", Dock = DockStyle.Left, Width = 90 };
        private int Index;

        public PreviewForm(PagePainter painter)
        {
            Painter = painter;
            Text = "Print Preview";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(900, Math.Max(600, Screen.PrimaryScreen.WorkingArea.Height * 9 / 10));
            KeyPreview = true;

            Button close = new Button { Text = "Close", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right, Width = 90 };
            Panel bar = new Panel { Dock = DockStyle.Top, Height = 34, Padding = new Padding(6, 4, 6, 4) };
            bar.Controls.AddRange(new Control[] { Number, Next, Previous, close });
            Sheet.Controls.Add(Page);
            Controls.Add(Sheet);
            Controls.Add(bar);
            CancelButton = close;

            Previous.Click += (sender, e) => ShowPage(Index - 1);
            Next.Click += (sender, e) => ShowPage(Index + 1);
            Sheet.Resize += (sender, e) => CenterPage();
            KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.PageDown || e.KeyCode == Keys.PageUp)
                {
                    ShowPage(Index + (e.KeyCode == Keys.PageDown ? 1 : -1));
                    e.Handled = true;
                }
            };
            ShowPage(0);
            Shown += (sender, e) => CenterPage();
        }

        private void ShowPage(int index)
        {
            Index = Math.Max(0, Math.Min(index, Painter.PageCount - 1));
            Page.Image?.Dispose();
            Page.Image = Painter.Draw(Index, 96);
            Number.Text = string.Format("Page {0} of {1}", Index + 1, Painter.PageCount);
            Previous.Enabled = Index > 0;
            Next.Enabled = Index < Painter.PageCount - 1;
            Sheet.AutoScrollPosition = Point.Empty;
            CenterPage();
        }

        private void CenterPage()
        {
            Page.Location = new Point(Math.Max(12, (Sheet.ClientSize.Width - Page.Width) / 2) + Sheet.AutoScrollPosition.X, 12 + Sheet.AutoScrollPosition.Y);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Page.Image?.Dispose();
                Painter.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
