namespace SmartEdit
{
    partial class ExcludeDlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.memoAdverbs = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.memoForeign = new DevExpress.XtraEditors.MemoEdit();
            this.memoPunctuation = new DevExpress.XtraEditors.MemoEdit();
            this.memoStarters = new DevExpress.XtraEditors.MemoEdit();
            this.memoTags = new DevExpress.XtraEditors.MemoEdit();
            this.memoProfanity = new DevExpress.XtraEditors.MemoEdit();
            this.memoAcronyms = new DevExpress.XtraEditors.MemoEdit();
            this.memoProperNouns = new DevExpress.XtraEditors.MemoEdit();
            this.memoRedundancies = new DevExpress.XtraEditors.MemoEdit();
            this.memoCliches = new DevExpress.XtraEditors.MemoEdit();
            this.memoMisusedWords = new DevExpress.XtraEditors.MemoEdit();
            this.memoRepeatedWords = new DevExpress.XtraEditors.MemoEdit();
            this.memoRepeatedPhrases = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoAdverbs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoForeign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoPunctuation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoStarters.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoTags.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoProfanity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoAcronyms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoProperNouns.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRedundancies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoCliches.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoMisusedWords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRepeatedWords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRepeatedPhrases.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeList1
            // 
            this.treeList1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10F);
            this.treeList1.Appearance.Row.Options.UseFont = true;
            this.treeList1.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 10F);
            this.treeList1.Appearance.SelectedRow.Options.UseFont = true;
            this.treeList1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Location = new System.Drawing.Point(2, 2);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsBehavior.KeepSelectedOnClick = false;
            this.treeList1.OptionsLayout.AddNewColumns = false;
            this.treeList1.OptionsMenu.EnableFooterMenu = false;
            this.treeList1.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList1.OptionsSelection.UseIndicatorForSelection = true;
            this.treeList1.OptionsView.ShowButtons = false;
            this.treeList1.OptionsView.ShowColumns = false;
            this.treeList1.OptionsView.ShowRoot = false;
            this.treeList1.OptionsView.ShowVertLines = false;
            this.treeList1.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.Default;
            this.treeList1.Size = new System.Drawing.Size(174, 286);
            this.treeList1.TabIndex = 0;
            this.treeList1.TreeLevelWidth = 12;
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.treeListColumn1.MinWidth = 52;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowMove = false;
            this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn1.OptionsColumn.AllowSize = false;
            this.treeListColumn1.OptionsColumn.AllowSort = false;
            this.treeListColumn1.OptionsColumn.ReadOnly = true;
            this.treeListColumn1.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowForFocusedRow;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 25;
            // 
            // memoAdverbs
            // 
            this.memoAdverbs.Location = new System.Drawing.Point(19, 28);
            this.memoAdverbs.Name = "memoAdverbs";
            this.memoAdverbs.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.memoAdverbs.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.memoAdverbs.Properties.Appearance.Options.UseFont = true;
            this.memoAdverbs.Properties.Appearance.Options.UseForeColor = true;
            this.memoAdverbs.Properties.Appearance.Options.UseTextOptions = true;
            this.memoAdverbs.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoAdverbs.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoAdverbs.Size = new System.Drawing.Size(69, 23);
            this.memoAdverbs.TabIndex = 2;
            this.memoAdverbs.EditValueChanged += new System.EventHandler(this.memoChange);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.memoForeign);
            this.panelControl1.Controls.Add(this.memoPunctuation);
            this.panelControl1.Controls.Add(this.memoStarters);
            this.panelControl1.Controls.Add(this.memoTags);
            this.panelControl1.Controls.Add(this.memoProfanity);
            this.panelControl1.Controls.Add(this.memoAcronyms);
            this.panelControl1.Controls.Add(this.memoProperNouns);
            this.panelControl1.Controls.Add(this.memoRedundancies);
            this.panelControl1.Controls.Add(this.memoCliches);
            this.panelControl1.Controls.Add(this.memoMisusedWords);
            this.panelControl1.Controls.Add(this.memoRepeatedWords);
            this.panelControl1.Controls.Add(this.memoRepeatedPhrases);
            this.panelControl1.Controls.Add(this.memoAdverbs);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(178, 38);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(321, 252);
            this.panelControl1.TabIndex = 3;
            // 
            // memoForeign
            // 
            this.memoForeign.Location = new System.Drawing.Point(201, 28);
            this.memoForeign.Name = "memoForeign";
            this.memoForeign.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.memoForeign.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.memoForeign.Properties.Appearance.Options.UseFont = true;
            this.memoForeign.Properties.Appearance.Options.UseForeColor = true;
            this.memoForeign.Properties.Appearance.Options.UseTextOptions = true;
            this.memoForeign.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoForeign.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoForeign.Size = new System.Drawing.Size(69, 23);
            this.memoForeign.TabIndex = 14;
            // 
            // memoPunctuation
            // 
            this.memoPunctuation.Location = new System.Drawing.Point(105, 173);
            this.memoPunctuation.Name = "memoPunctuation";
            this.memoPunctuation.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.memoPunctuation.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.memoPunctuation.Properties.Appearance.Options.UseFont = true;
            this.memoPunctuation.Properties.Appearance.Options.UseForeColor = true;
            this.memoPunctuation.Properties.Appearance.Options.UseTextOptions = true;
            this.memoPunctuation.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoPunctuation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoPunctuation.Size = new System.Drawing.Size(69, 23);
            this.memoPunctuation.TabIndex = 13;
            this.memoPunctuation.EditValueChanged += new System.EventHandler(this.memoChange);
            // 
            // memoStarters
            // 
            this.memoStarters.Location = new System.Drawing.Point(105, 144);
            this.memoStarters.Name = "memoStarters";
            this.memoStarters.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.memoStarters.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.memoStarters.Properties.Appearance.Options.UseFont = true;
            this.memoStarters.Properties.Appearance.Options.UseForeColor = true;
            this.memoStarters.Properties.Appearance.Options.UseTextOptions = true;
            this.memoStarters.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoStarters.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoStarters.Size = new System.Drawing.Size(69, 23);
            this.memoStarters.TabIndex = 12;
            this.memoStarters.EditValueChanged += new System.EventHandler(this.memoChange);
            // 
            // memoTags
            // 
            this.memoTags.Location = new System.Drawing.Point(105, 115);
            this.memoTags.Name = "memoTags";
            this.memoTags.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.memoTags.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.memoTags.Properties.Appearance.Options.UseFont = true;
            this.memoTags.Properties.Appearance.Options.UseForeColor = true;
            this.memoTags.Properties.Appearance.Options.UseTextOptions = true;
            this.memoTags.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoTags.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoTags.Size = new System.Drawing.Size(69, 23);
            this.memoTags.TabIndex = 11;
            this.memoTags.EditValueChanged += new System.EventHandler(this.memoChange);
            // 
            // memoProfanity
            // 
            this.memoProfanity.Location = new System.Drawing.Point(105, 86);
            this.memoProfanity.Name = "memoProfanity";
            this.memoProfanity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.memoProfanity.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.memoProfanity.Properties.Appearance.Options.UseFont = true;
            this.memoProfanity.Properties.Appearance.Options.UseForeColor = true;
            this.memoProfanity.Properties.Appearance.Options.UseTextOptions = true;
            this.memoProfanity.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoProfanity.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoProfanity.Size = new System.Drawing.Size(69, 23);
            this.memoProfanity.TabIndex = 10;
            this.memoProfanity.EditValueChanged += new System.EventHandler(this.memoChange);
            // 
            // memoAcronyms
            // 
            this.memoAcronyms.Location = new System.Drawing.Point(105, 57);
            this.memoAcronyms.Name = "memoAcronyms";
            this.memoAcronyms.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.memoAcronyms.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.memoAcronyms.Properties.Appearance.Options.UseFont = true;
            this.memoAcronyms.Properties.Appearance.Options.UseForeColor = true;
            this.memoAcronyms.Properties.Appearance.Options.UseTextOptions = true;
            this.memoAcronyms.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoAcronyms.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoAcronyms.Size = new System.Drawing.Size(69, 23);
            this.memoAcronyms.TabIndex = 9;
            this.memoAcronyms.EditValueChanged += new System.EventHandler(this.memoChange);
            // 
            // memoProperNouns
            // 
            this.memoProperNouns.Location = new System.Drawing.Point(105, 28);
            this.memoProperNouns.Name = "memoProperNouns";
            this.memoProperNouns.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.memoProperNouns.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.memoProperNouns.Properties.Appearance.Options.UseFont = true;
            this.memoProperNouns.Properties.Appearance.Options.UseForeColor = true;
            this.memoProperNouns.Properties.Appearance.Options.UseTextOptions = true;
            this.memoProperNouns.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoProperNouns.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoProperNouns.Size = new System.Drawing.Size(69, 23);
            this.memoProperNouns.TabIndex = 8;
            this.memoProperNouns.EditValueChanged += new System.EventHandler(this.memoChange);
            // 
            // memoRedundancies
            // 
            this.memoRedundancies.Location = new System.Drawing.Point(19, 173);
            this.memoRedundancies.Name = "memoRedundancies";
            this.memoRedundancies.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.memoRedundancies.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.memoRedundancies.Properties.Appearance.Options.UseFont = true;
            this.memoRedundancies.Properties.Appearance.Options.UseForeColor = true;
            this.memoRedundancies.Properties.Appearance.Options.UseTextOptions = true;
            this.memoRedundancies.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoRedundancies.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoRedundancies.Size = new System.Drawing.Size(69, 23);
            this.memoRedundancies.TabIndex = 7;
            this.memoRedundancies.EditValueChanged += new System.EventHandler(this.memoChange);
            // 
            // memoCliches
            // 
            this.memoCliches.Location = new System.Drawing.Point(19, 144);
            this.memoCliches.Name = "memoCliches";
            this.memoCliches.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.memoCliches.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.memoCliches.Properties.Appearance.Options.UseFont = true;
            this.memoCliches.Properties.Appearance.Options.UseForeColor = true;
            this.memoCliches.Properties.Appearance.Options.UseTextOptions = true;
            this.memoCliches.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoCliches.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoCliches.Size = new System.Drawing.Size(69, 23);
            this.memoCliches.TabIndex = 6;
            this.memoCliches.EditValueChanged += new System.EventHandler(this.memoChange);
            // 
            // memoMisusedWords
            // 
            this.memoMisusedWords.Location = new System.Drawing.Point(19, 115);
            this.memoMisusedWords.Name = "memoMisusedWords";
            this.memoMisusedWords.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.memoMisusedWords.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.memoMisusedWords.Properties.Appearance.Options.UseFont = true;
            this.memoMisusedWords.Properties.Appearance.Options.UseForeColor = true;
            this.memoMisusedWords.Properties.Appearance.Options.UseTextOptions = true;
            this.memoMisusedWords.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoMisusedWords.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoMisusedWords.Size = new System.Drawing.Size(69, 23);
            this.memoMisusedWords.TabIndex = 5;
            this.memoMisusedWords.EditValueChanged += new System.EventHandler(this.memoChange);
            // 
            // memoRepeatedWords
            // 
            this.memoRepeatedWords.Location = new System.Drawing.Point(19, 86);
            this.memoRepeatedWords.Name = "memoRepeatedWords";
            this.memoRepeatedWords.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.memoRepeatedWords.Properties.Appearance.Options.UseFont = true;
            this.memoRepeatedWords.Properties.Appearance.Options.UseTextOptions = true;
            this.memoRepeatedWords.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoRepeatedWords.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoRepeatedWords.Size = new System.Drawing.Size(69, 23);
            this.memoRepeatedWords.TabIndex = 4;
            this.memoRepeatedWords.EditValueChanged += new System.EventHandler(this.memoChange);
            // 
            // memoRepeatedPhrases
            // 
            this.memoRepeatedPhrases.Location = new System.Drawing.Point(19, 57);
            this.memoRepeatedPhrases.Name = "memoRepeatedPhrases";
            this.memoRepeatedPhrases.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.memoRepeatedPhrases.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.memoRepeatedPhrases.Properties.Appearance.Options.UseFont = true;
            this.memoRepeatedPhrases.Properties.Appearance.Options.UseForeColor = true;
            this.memoRepeatedPhrases.Properties.Appearance.Options.UseTextOptions = true;
            this.memoRepeatedPhrases.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoRepeatedPhrases.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoRepeatedPhrases.Size = new System.Drawing.Size(69, 23);
            this.memoRepeatedPhrases.TabIndex = 3;
            this.memoRepeatedPhrases.EditValueChanged += new System.EventHandler(this.memoChange);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.treeList1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(178, 290);
            this.panelControl2.TabIndex = 4;
            // 
            // panelControl3
            // 
            this.panelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.panelControl1);
            this.panelControl3.Controls.Add(this.panelControl5);
            this.panelControl3.Controls.Add(this.panelControl4);
            this.panelControl3.Controls.Add(this.panelControl2);
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(499, 290);
            this.panelControl3.TabIndex = 5;
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(178, 36);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(321, 2);
            this.panelControl5.TabIndex = 16;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.labelControl1);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(178, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(321, 36);
            this.panelControl4.TabIndex = 15;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.labelControl1.Location = new System.Drawing.Point(37, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(239, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Exclude From Repeated Words Check";
            // 
            // simpleButton1
            // 
            this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton1.Location = new System.Drawing.Point(264, 304);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(85, 25);
            this.simpleButton1.TabIndex = 6;
            this.simpleButton1.Text = "Cancel";
            // 
            // simpleButton2
            // 
            this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton2.Location = new System.Drawing.Point(155, 304);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(85, 25);
            this.simpleButton2.TabIndex = 7;
            this.simpleButton2.Text = "OK";
            // 
            // ExcludeDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButton1;
            this.ClientSize = new System.Drawing.Size(499, 342);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.panelControl3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 334);
            this.Name = "ExcludeDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Exclude Words & Phrases From Selected Checks";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExcludeDlg_FormClosing);
            this.Load += new System.EventHandler(this.ExcludeDlg_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ExcludeDlg_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoAdverbs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoForeign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoPunctuation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoStarters.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoTags.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoProfanity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoAcronyms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoProperNouns.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRedundancies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoCliches.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoMisusedWords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRepeatedWords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRepeatedPhrases.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.MemoEdit memoAdverbs;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.MemoEdit memoPunctuation;
        private DevExpress.XtraEditors.MemoEdit memoStarters;
        private DevExpress.XtraEditors.MemoEdit memoTags;
        private DevExpress.XtraEditors.MemoEdit memoProfanity;
        private DevExpress.XtraEditors.MemoEdit memoAcronyms;
        private DevExpress.XtraEditors.MemoEdit memoProperNouns;
        private DevExpress.XtraEditors.MemoEdit memoRedundancies;
        private DevExpress.XtraEditors.MemoEdit memoCliches;
        private DevExpress.XtraEditors.MemoEdit memoMisusedWords;
        private DevExpress.XtraEditors.MemoEdit memoRepeatedWords;
        private DevExpress.XtraEditors.MemoEdit memoRepeatedPhrases;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.MemoEdit memoForeign;
    }
}
