namespace SmartEdit
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class SplashDialog : XtraForm
    {
        /// <summary>
        /// Starts as SPLASH_CLOSE, so closing with Escape, before any handler has changed it,
        /// reports a close.
        /// </summary>
        public SPLASH_ACTION Action = SPLASH_ACTION.SPLASH_CLOSE;
        private AppSettings Settings;
        private IContainer components = null;
        private PanelControl panelControl1;
        private LabelControl labelControl16;
        private SimpleButton simpleButton1;
        protected LabelControl labelControl15;
        private LabelControl labelControl14;
        private LabelControl labelControl13;
        private LabelControl labelControl12;
        private LabelControl labelControl11;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private LabelControl labelControl8;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private SimpleButton simpleButton2;
        private LabelControl labelControl17;
        private LabelControl labelControl1;
        private PictureEdit pictureEdit3;
        private PictureEdit pictureEdit1;
        private PictureEdit pictureEdit2;
        private PictureEdit pictureEdit4;
        private PictureEdit pictureEdit8;
        private PictureEdit pictureEdit7;
        private PictureEdit pictureEdit6;
        private PictureEdit pictureEdit5;

        public SplashDialog(AppSettings settings, bool scanRunning)
        {
            this.InitializeComponent();
            // Each picture gets its own empty menu, which replaces the editor's built-in
            // right-click menu.
            this.pictureEdit1.Properties.ContextMenuStrip = new ContextMenuStrip();
            this.pictureEdit2.Properties.ContextMenuStrip = new ContextMenuStrip();
            this.pictureEdit3.Properties.ContextMenuStrip = new ContextMenuStrip();
            this.pictureEdit4.Properties.ContextMenuStrip = new ContextMenuStrip();
            this.pictureEdit5.Properties.ContextMenuStrip = new ContextMenuStrip();
            this.pictureEdit6.Properties.ContextMenuStrip = new ContextMenuStrip();
            this.pictureEdit7.Properties.ContextMenuStrip = new ContextMenuStrip();
            this.pictureEdit8.Properties.ContextMenuStrip = new ContextMenuStrip();
            // High resolution keeps pictures 1 to 4 and hides 5 to 8. Otherwise 5 to 8 take the
            // left edges of 2, 1, 3 and 4 and the first set is hidden. Because each pair already
            // shares a top, every replacement lands exactly on the picture it stands in for.
            if (settings.HighResolution)
            {
                this.pictureEdit5.Visible = false;
                this.pictureEdit6.Visible = false;
                this.pictureEdit7.Visible = false;
                this.pictureEdit8.Visible = false;
            }
            else
            {
                this.pictureEdit5.Left = this.pictureEdit2.Left;
                this.pictureEdit6.Left = this.pictureEdit1.Left;
                this.pictureEdit7.Left = this.pictureEdit3.Left;
                this.pictureEdit8.Left = this.pictureEdit4.Left;
                this.pictureEdit1.Visible = false;
                this.pictureEdit2.Visible = false;
                this.pictureEdit3.Visible = false;
                this.pictureEdit4.Visible = false;
            }
            // Trims the height to the Close button's top plus two button heights, which leaves one
            // button height of margin below it; with the designer values that is 396 + 2 × 24 =
            // 444.
            base.Height = this.simpleButton1.Top + (this.simpleButton1.Height * 2);
            // Kept for dialogLoad, which runs when the form is shown, after this constructor has
            // finished.
            this.Settings = settings;
            if (scanRunning)
            {
                // Only the caption changes; the button still runs closeClick.
                this.simpleButton1.Text = "Continue >>";
            }
        }

        private void buyClick(object sender, EventArgs e)
        {
            this.Action = SPLASH_ACTION.SPLASH_BUY;
            base.DialogResult = DialogResult.Cancel;
        }

        private void closeClick(object sender, EventArgs e)
        {
            this.Action = SPLASH_ACTION.SPLASH_CLOSE;
            base.DialogResult = DialogResult.Cancel;
        }

        private void dialogLoad(object sender, EventArgs e)
        {
            this.labelControl14.Text = "© 2016 Quillfeather Labs";
            this.labelControl17.Text = "Version: " + 5.201.ToString();
            // A value below 1 covers both zero and negative counts and is shown in red as expired;
            // exactly 1 takes the singular wording.
            if (this.Settings.DaysRemaining < 1L)
            {
                this.labelControl15.Text = "Your SmartEdit trial has expired.";
                this.labelControl15.Left += 75;
                this.labelControl15.ForeColor = Color.Red;
            }
            else if (this.Settings.DaysRemaining == 1L)
            {
                this.labelControl15.Text = string.Format("You have {0} day remaining on your SmartEdit for Word Trial.", this.Settings.DaysRemaining);
            }
            else
            {
                this.labelControl15.Text = string.Format("You have {0} days remaining on your SmartEdit for Word Trial.", this.Settings.DaysRemaining);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the clicks: pictures 4 and 8 and the Close button go to
        /// closeClick, picture 3 to buyClick, 1 to reviewsClick and 2 to videoClick. The four
        /// underlined labels go to linkClick and the Update License button goes to
        /// updateLicenseClick.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(SplashDialog));
            this.panelControl1 = new PanelControl();
            this.pictureEdit8 = new PictureEdit();
            this.pictureEdit7 = new PictureEdit();
            this.pictureEdit6 = new PictureEdit();
            this.pictureEdit5 = new PictureEdit();
            this.pictureEdit4 = new PictureEdit();
            this.pictureEdit3 = new PictureEdit();
            this.pictureEdit1 = new PictureEdit();
            this.pictureEdit2 = new PictureEdit();
            this.labelControl1 = new LabelControl();
            this.labelControl17 = new LabelControl();
            this.simpleButton2 = new SimpleButton();
            this.labelControl16 = new LabelControl();
            this.simpleButton1 = new SimpleButton();
            this.labelControl15 = new LabelControl();
            this.labelControl14 = new LabelControl();
            this.labelControl13 = new LabelControl();
            this.labelControl12 = new LabelControl();
            this.labelControl11 = new LabelControl();
            this.labelControl9 = new LabelControl();
            this.labelControl10 = new LabelControl();
            this.labelControl8 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            this.pictureEdit8.Properties.BeginInit();
            this.pictureEdit7.Properties.BeginInit();
            this.pictureEdit6.Properties.BeginInit();
            this.pictureEdit5.Properties.BeginInit();
            this.pictureEdit4.Properties.BeginInit();
            this.pictureEdit3.Properties.BeginInit();
            this.pictureEdit1.Properties.BeginInit();
            this.pictureEdit2.Properties.BeginInit();
            base.SuspendLayout();
            this.panelControl1.Appearance.BackColor = Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = BorderStyles.Simple;
            this.panelControl1.Controls.Add(this.pictureEdit8);
            this.panelControl1.Controls.Add(this.pictureEdit7);
            this.panelControl1.Controls.Add(this.pictureEdit6);
            this.panelControl1.Controls.Add(this.pictureEdit5);
            this.panelControl1.Controls.Add(this.pictureEdit4);
            this.panelControl1.Controls.Add(this.pictureEdit3);
            this.panelControl1.Controls.Add(this.pictureEdit1);
            this.panelControl1.Controls.Add(this.pictureEdit2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x1eb, 440);
            this.panelControl1.TabIndex = 0;
            this.pictureEdit8.EditValue = manager.GetObject("pictureEdit8.EditValue");
            this.pictureEdit8.Location = new Point(0x1b6, 12);
            this.pictureEdit8.Margin = new Padding(1);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.BorderStyle = BorderStyles.NoBorder;
            this.pictureEdit8.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            this.pictureEdit8.Size = new Size(20, 20);
            this.pictureEdit8.TabIndex = 0x52;
            this.pictureEdit8.Click += new EventHandler(this.closeClick);
            this.pictureEdit7.EditValue = manager.GetObject("pictureEdit7.EditValue");
            this.pictureEdit7.Location = new Point(10, 0xdf);
            this.pictureEdit7.Margin = new Padding(1);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.BorderStyle = BorderStyles.NoBorder;
            this.pictureEdit7.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            this.pictureEdit7.Size = new Size(0x30, 0x30);
            this.pictureEdit7.TabIndex = 0x51;
            this.pictureEdit6.EditValue = manager.GetObject("pictureEdit6.EditValue");
            this.pictureEdit6.Location = new Point(10, 0x95);
            this.pictureEdit6.Margin = new Padding(1);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.BorderStyle = BorderStyles.NoBorder;
            this.pictureEdit6.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            this.pictureEdit6.Size = new Size(0x30, 0x30);
            this.pictureEdit6.TabIndex = 80;
            this.pictureEdit5.EditValue = manager.GetObject("pictureEdit5.EditValue");
            this.pictureEdit5.Location = new Point(10, 0x4f);
            this.pictureEdit5.Margin = new Padding(1);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.BorderStyle = BorderStyles.NoBorder;
            this.pictureEdit5.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            this.pictureEdit5.Size = new Size(0x30, 0x30);
            this.pictureEdit5.TabIndex = 0x4f;
            this.pictureEdit4.EditValue = manager.GetObject("pictureEdit4.EditValue");
            this.pictureEdit4.Location = new Point(0x1c7, 12);
            this.pictureEdit4.Margin = new Padding(1);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.BorderStyle = BorderStyles.NoBorder;
            this.pictureEdit4.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            this.pictureEdit4.Size = new Size(20, 20);
            this.pictureEdit4.TabIndex = 0x4e;
            this.pictureEdit4.Click += new EventHandler(this.closeClick);
            this.pictureEdit3.EditValue = manager.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new Point(0x2d, 0xdf);
            this.pictureEdit3.Margin = new Padding(1);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.BorderStyle = BorderStyles.NoBorder;
            this.pictureEdit3.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            this.pictureEdit3.Size = new Size(0x30, 0x30);
            this.pictureEdit3.TabIndex = 0x4d;
            this.pictureEdit3.Click += new EventHandler(this.buyClick);
            this.pictureEdit1.EditValue = manager.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new Point(0x2d, 0x95);
            this.pictureEdit1.Margin = new Padding(1);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new Size(0x30, 0x30);
            this.pictureEdit1.TabIndex = 0x4c;
            this.pictureEdit1.Click += new EventHandler(this.reviewsClick);
            this.pictureEdit2.EditValue = manager.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new Point(0x2d, 0x4f);
            this.pictureEdit2.Margin = new Padding(1);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.BorderStyle = BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Size = new Size(0x30, 0x30);
            this.pictureEdit2.TabIndex = 0x4b;
            this.pictureEdit2.Click += new EventHandler(this.videoClick);
            this.labelControl1.Appearance.Font = new Font("Times New Roman", 32.1f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl1.Appearance.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.labelControl1.Location = new Point(0x4a, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(340, 0x31);
            this.labelControl1.TabIndex = 0x47;
            this.labelControl1.Text = "SmartEdit for Word";
            this.labelControl17.Appearance.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.labelControl17.Location = new Point(0x15, 401);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new Size(0x42, 13);
            this.labelControl17.TabIndex = 70;
            this.labelControl17.Text = "Version 1.000";
            this.simpleButton2.AllowFocus = false;
            this.simpleButton2.Location = new Point(0xb9, 0x18c);
            this.simpleButton2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(0x7d, 0x18);
            this.simpleButton2.TabIndex = 0x44;
            this.simpleButton2.Text = "Update License";
            this.simpleButton2.Click += new EventHandler(this.updateLicenseClick);
            this.labelControl16.Appearance.Font = new Font("Tahoma", 12f, FontStyle.Underline);
            this.labelControl16.Appearance.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.labelControl16.Cursor = Cursors.Hand;
            this.labelControl16.Location = new Point(0xa3, 0x162);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new Size(0xa9, 0x13);
            this.labelControl16.TabIndex = 0x43;
            this.labelControl16.Text = "Purchase a License Now";
            this.labelControl16.Click += new EventHandler(this.linkClick);
            this.simpleButton1.AllowFocus = false;
            this.simpleButton1.Location = new Point(0x178, 0x18c);
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(0x58, 0x18);
            this.simpleButton1.TabIndex = 0x42;
            this.simpleButton1.Text = "Close";
            this.simpleButton1.Click += new EventHandler(this.closeClick);
            this.labelControl15.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.labelControl15.Appearance.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.labelControl15.Location = new Point(0x48, 0x149);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new Size(0x159, 13);
            this.labelControl15.TabIndex = 0x41;
            this.labelControl15.Text = "Your have 7 days remaining on your SmartEdit for Word Trial.";
            this.labelControl14.Appearance.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.labelControl14.Location = new Point(0xb6, 0x12f);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new Size(130, 13);
            this.labelControl14.TabIndex = 0x40;
            this.labelControl14.Text = "© 2016 Quillfeather Labs";
            this.labelControl13.Appearance.ForeColor = Color.Silver;
            this.labelControl13.Location = new Point(0x2d, 0x117);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new Size(0x18d, 13);
            this.labelControl13.TabIndex = 60;
            this.labelControl13.Text = "__________________________________________________________________";
            this.labelControl12.Appearance.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.labelControl12.Location = new Point(0x7c, 0x72);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new Size(0xea, 13);
            this.labelControl12.TabIndex = 0x3b;
            this.labelControl12.Text = "Our short video guides you through the process.";
            this.labelControl11.Appearance.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.labelControl11.Location = new Point(0x7c, 0x105);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new Size(0xd3, 13);
            this.labelControl11.TabIndex = 0x3a;
            this.labelControl11.Text = "to your toolbox. You won’t be disappointed.";
            this.labelControl9.Appearance.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.labelControl9.Location = new Point(0x7c, 0xf2);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(0x137, 13);
            this.labelControl9.TabIndex = 0x39;
            this.labelControl9.Text = "Trial period over? Purchase a license and add SmartEdit for Word";
            this.labelControl10.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Underline);
            this.labelControl10.Appearance.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.labelControl10.Cursor = Cursors.Hand;
            this.labelControl10.Location = new Point(0x7c, 0xdf);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new Size(0x77, 13);
            this.labelControl10.TabIndex = 0x38;
            this.labelControl10.Text = "Purchase a license today";
            this.labelControl10.Click += new EventHandler(this.linkClick);
            this.labelControl8.Appearance.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.labelControl8.Location = new Point(0x7c, 0xbb);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(0xf9, 13);
            this.labelControl8.TabIndex = 0x37;
            this.labelControl8.Text = "opinion comes from a professional, published writer.";
            this.labelControl6.Appearance.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.labelControl6.Location = new Point(0x7c, 0xa8);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(0x129, 13);
            this.labelControl6.TabIndex = 0x36;
            this.labelControl6.Text = "A second opinion is always valuable, even more so when that ";
            this.labelControl7.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Underline);
            this.labelControl7.Appearance.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.labelControl7.Cursor = Cursors.Hand;
            this.labelControl7.Location = new Point(0x7c, 0x95);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(0x111, 13);
            this.labelControl7.TabIndex = 0x35;
            this.labelControl7.Text = "Read a host of SmartEdit reviews from published authors";
            this.labelControl7.Click += new EventHandler(this.linkClick);
            this.labelControl4.Appearance.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.labelControl4.Location = new Point(0x7c, 0x5f);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(0x135, 13);
            this.labelControl4.TabIndex = 0x34;
            this.labelControl4.Text = "Learn about how you and your work can benefit from SmartEdit.";
            this.labelControl5.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Underline);
            this.labelControl5.Appearance.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.labelControl5.Cursor = Cursors.Hand;
            this.labelControl5.Location = new Point(0x7c, 0x4c);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(0x8f, 13);
            this.labelControl5.TabIndex = 0x33;
            this.labelControl5.Text = "Watch our Introductory video";
            this.labelControl5.Click += new EventHandler(this.linkClick);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1eb, 440);
            base.Controls.Add(this.panelControl1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.KeyPreview = true;
            base.LookAndFeel.UseDefaultLookAndFeel = false;
            base.Name = "SplashDialog";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SplashDialog";
            this.Load += new EventHandler(this.dialogLoad);
            this.KeyDown += new KeyEventHandler(this.keyDown);
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.pictureEdit8.Properties.EndInit();
            this.pictureEdit7.Properties.EndInit();
            this.pictureEdit6.Properties.EndInit();
            this.pictureEdit5.Properties.EndInit();
            this.pictureEdit4.Properties.EndInit();
            this.pictureEdit3.Properties.EndInit();
            this.pictureEdit1.Properties.EndInit();
            this.pictureEdit2.Properties.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// KeyPreview is set, so the form sees Escape before any child control does; Action keeps
        /// whatever value it already holds.
        /// </summary>
        private void keyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Shared by four labels, this handler picks the action by comparing the sender with each
        /// one. A label that matches none still closes the dialog with Action unchanged, and a
        /// sender that is not a label does nothing.
        /// </summary>
        private void linkClick(object sender, EventArgs e)
        {
            if (sender is LabelControl)
            {
                if (sender == this.labelControl5)
                {
                    this.Action = SPLASH_ACTION.SPLASH_VIDEO;
                }
                else if (sender == this.labelControl7)
                {
                    this.Action = SPLASH_ACTION.SPLASH_REVIEWS;
                }
                else if ((sender == this.labelControl10) || (sender == this.labelControl16))
                {
                    this.Action = SPLASH_ACTION.SPLASH_BUY;
                }
                base.DialogResult = DialogResult.Cancel;
            }
        }

        private void openClick(object sender, EventArgs e)
        {
            this.Action = SPLASH_ACTION.SPLASH_OPENFILE;
            base.DialogResult = DialogResult.Cancel;
        }

        private void reviewsClick(object sender, EventArgs e)
        {
            this.Action = SPLASH_ACTION.SPLASH_REVIEWS;
            base.DialogResult = DialogResult.Cancel;
        }

        private void updateLicenseClick(object sender, EventArgs e)
        {
            this.Action = SPLASH_ACTION.SPLASH_UPDATELICENSE;
            base.DialogResult = DialogResult.Cancel;
        }

        private void videoClick(object sender, EventArgs e)
        {
            this.Action = SPLASH_ACTION.SPLASH_VIDEO;
            base.DialogResult = DialogResult.Cancel;
        }
    }
}
