/*
 * Lets the user edit a list of monitored words in a memo box, one word per line. On load,
 * ProjectFiles.MonitoredWords is joined with CRLF and placed in the memo. On closing, the memo
 * text is compared with that same joined string to tell whether anything changed. An OK close
 * saves changes without asking; any other close offers Yes/No/Cancel, and Cancel keeps the dialog
 * open.
 */
using Core.Engine;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;

namespace SmartEdit
{
    public class ListsDlg : XtraForm
    {
        private IContainer components = null;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton1;
        private PanelControl panelControl1;
        private MemoEdit memoEdit1;
        private ProjectFiles ProjectFiles;

        /// <summary>With a project, that project's own monitored words are edited.</summary>
        public ListsDlg(ProjectFiles projectFiles, Project project)
        {
            this.InitializeComponent();
            this.ProjectFiles = project == null ? projectFiles : projectFiles.ForProject(project);
            // The title gets the project name so the user can tell a project's list from the
            // general one.
            if (project != null) this.Text += " - " + project.Name;
        }

        private void dialogLoad(object sender, System.EventArgs e)
        {
            this.memoEdit1.Text = GLS.GetStringlistAsString(this.ProjectFiles.MonitoredWords, "\r\n");
        }

        private void ListsDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Computed once for both branches; when nothing changed, the dialog closes without
            // saving or asking.
            bool modified = this.Modified();
            if (this.DialogResult == DialogResult.OK)
            {
                if (!modified)
                    return;
                this.SaveList();
            }
            else
            {
                if (!modified)
                    return;
                // Choosing No closes the dialog and discards the edits.
                switch (XtraMessageBox.Show("Do you want to save the changes you have made?", "Information", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk))
                {
                    case DialogResult.Yes:
                        this.SaveList();
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

        private bool Modified()
        {
            // Uses the same CRLF join as dialogLoad, so any text difference counts as a change,
            // even one that saving would trim away.
            return this.memoEdit1.Text != GLS.GetStringlistAsString(this.ProjectFiles.MonitoredWords, "\r\n");
        }

        private void SaveList()
        {
            System.Collections.Generic.List<string> words = new System.Collections.Generic.List<string>();
            // Lines are trimmed and blank ones dropped, then sorted; for example, "  beta",
            // "alpha" and "" become ["alpha", "beta"].
            foreach (string line in this.memoEdit1.Lines)
            {
                string word = line.Trim();
                if (word.Length > 0 && word.Length > 0)
                    words.Add(word);
            }
            words.Sort();
            this.ProjectFiles.SaveList(SE_SCANS.MONITERED, words);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.simpleButton2 = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.panelControl1 = new PanelControl();
            this.memoEdit1 = new MemoEdit();
            ((ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            this.memoEdit1.Properties.BeginInit();
            this.SuspendLayout();
            this.simpleButton2.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.simpleButton2.DialogResult = DialogResult.Cancel;
            this.simpleButton2.Location = new System.Drawing.Point(183, 270);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(85, 25);
            this.simpleButton2.TabIndex = 5;
            this.simpleButton2.Text = "Cancel";
            this.simpleButton1.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.simpleButton1.DialogResult = DialogResult.OK;
            this.simpleButton1.Location = new System.Drawing.Point(70, 270);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(85, 25);
            this.simpleButton1.TabIndex = 4;
            this.simpleButton1.Text = "OK";
            this.panelControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
            this.panelControl1.Controls.Add((Control)this.memoEdit1);
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new Padding(2, 2, 2, 2);
            this.panelControl1.Size = new System.Drawing.Size(344, 255);
            this.panelControl1.TabIndex = 9;
            this.memoEdit1.Dock = DockStyle.Fill;
            this.memoEdit1.Location = new System.Drawing.Point(4, 4);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5f);
            this.memoEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.memoEdit1.Properties.Appearance.Options.UseFont = true;
            this.memoEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.memoEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.memoEdit1.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit1.Size = new System.Drawing.Size(336, 247);
            this.memoEdit1.TabIndex = 3;
            this.AcceptButton = (IButtonControl)this.simpleButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = (IButtonControl)this.simpleButton2;
            this.ClientSize = new System.Drawing.Size(344, 304);
            this.Controls.Add((Control)this.panelControl1);
            this.Controls.Add((Control)this.simpleButton2);
            this.Controls.Add((Control)this.simpleButton1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "Seven Classic";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "ListsDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Monitored Words & Phrases List";
            this.FormClosing += new FormClosingEventHandler(this.ListsDlg_FormClosing);
            this.Load += new System.EventHandler(this.dialogLoad);
            ((ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.memoEdit1.Properties.EndInit();
            this.ResumeLayout(false);
        }
    }
}
