#pragma warning disable 1591  // warning CS1591: Missing XML comment for publicly visible type or member

namespace SmartEdit
{
    public partial class RightPane
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RightPane));
            this.treeListMisused.OptionsView.ShowHorzLines = false;
            this.treeListMisused.OptionsView.ShowIndicator = false;
            this.treeListMisused.OptionsView.ShowPreview = true;
            this.treeListMisused.OptionsView.ShowRoot = false;
            this.treeListMisused.OptionsView.ShowVertLines = false;
            this.treeListMisused.ParentFieldName = "ParentId";
            this.treeListMisused.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit13,
            this.repositoryItemMemoEdit13,
            this.repositoryItemRichTextEdit13});
            this.treeListMisused.Size = new System.Drawing.Size(305, 503);
            this.treeListMisused.TabIndex = 24;
            this.treeListMisused.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.FocusedNodeChanged);
            this.treeListMisused.DoubleClick += new System.EventHandler(this.TreeDoubleClick);
            this.treeListMisused.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
            // 
            // treeListColumn13
            // 
            this.treeListColumn13.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.treeListColumn13.AppearanceCell.Options.UseFont = true;
            this.treeListColumn13.Caption = "Name";
            this.treeListColumn13.ColumnEdit = this.repositoryItemRichTextEdit13;
            this.treeListColumn13.FieldName = "DisplayFragment";
            this.treeListColumn13.MinWidth = 65;
            this.treeListColumn13.Name = "treeListColumn13";
            this.treeListColumn13.OptionsColumn.AllowFocus = false;
            this.treeListColumn13.OptionsColumn.AllowMove = false;
            this.treeListColumn13.Visible = true;
            this.treeListColumn13.VisibleIndex = 0;
            this.treeListColumn13.Width = 200;
            // 
            // repositoryItemRichTextEdit13
            // 
            this.repositoryItemRichTextEdit13.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.repositoryItemRichTextEdit13.Appearance.Options.UseFont = true;
            this.repositoryItemRichTextEdit13.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Rtf;
            this.repositoryItemRichTextEdit13.Name = "repositoryItemRichTextEdit13";
            this.repositoryItemRichTextEdit13.ShowCaretInReadOnly = false;
            // 
            // repositoryItemTextEdit13
            // 
            this.repositoryItemTextEdit13.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTextEdit13.AutoHeight = false;
            this.repositoryItemTextEdit13.Name = "repositoryItemTextEdit13";
            // 
            // repositoryItemMemoEdit13
            // 
            this.repositoryItemMemoEdit13.Name = "repositoryItemMemoEdit13";
            // 
            // xtraTabPageSenLength
            // 
            this.xtraTabPageSenLength.Controls.Add(this.splitContainerControlSenLength);
            this.xtraTabPageSenLength.Name = "xtraTabPageSenLength";
            this.xtraTabPageSenLength.Size = new System.Drawing.Size(560, 503);
            this.xtraTabPageSenLength.Text = "13";
            // 
            // splitContainerControlSenLength
            // 
            this.splitContainerControlSenLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlSenLength.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControlSenLength.Name = "splitContainerControlSenLength";
            // 
            // splitContainerControlSenLength.Panel1
            // 
            this.splitContainerControlSenLength.Panel1.Controls.Add(this.gridControl7);
            this.splitContainerControlSenLength.Panel1.Text = "Panel1";
            // 
            // splitContainerControlSenLength.Panel2
            // 
            this.splitContainerControlSenLength.Panel2.Controls.Add(this.treeListSentenceLength);
            this.splitContainerControlSenLength.Panel2.Text = "Panel2";
            this.splitContainerControlSenLength.Size = new System.Drawing.Size(560, 503);
            this.splitContainerControlSenLength.SplitterPosition = 250;
            this.splitContainerControlSenLength.TabIndex = 5;
            this.splitContainerControlSenLength.Text = "splitContainerControl3";
            // 
            // gridControl7
            // 
            this.gridControl7.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl7.Location = new System.Drawing.Point(0, 0);
            this.gridControl7.MainView = this.gridView7;
            this.gridControl7.Name = "gridControl7";
            this.gridControl7.Size = new System.Drawing.Size(250, 503);
            this.gridControl7.TabIndex = 17;
            this.gridControl7.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView7});
            // 
            // gridView7
            // 
            this.gridView7.ColumnPanelRowHeight = 25;
            this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn8});
            this.gridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView7.GridControl = this.gridControl7;
            this.gridView7.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView7.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView7.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gridView7.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView7.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView7.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.gridView7.OptionsBehavior.Editable = false;
            this.gridView7.OptionsBehavior.ReadOnly = true;
            this.gridView7.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gridView7.OptionsCustomization.AllowColumnMoving = false;
            this.gridView7.OptionsCustomization.AllowFilter = false;
            this.gridView7.OptionsCustomization.AllowGroup = false;
            this.gridView7.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView7.OptionsFind.AllowFindPanel = false;
            this.gridView7.OptionsLayout.Columns.AddNewColumns = false;
            this.gridView7.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gridView7.OptionsLayout.Columns.StoreLayout = false;
            this.gridView7.OptionsMenu.EnableColumnMenu = false;
            this.gridView7.OptionsMenu.EnableFooterMenu = false;
            this.gridView7.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            this.gridView7.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView7.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView7.RowHeight = 20;
            this.gridView7.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.gridView7.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.SentenceLengthFocusedRowChanged);
            this.gridView7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn10.AppearanceCell.Options.UseFont = true;
            this.gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn10.AppearanceHeader.Options.UseFont = true;
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.Caption = "Count";
            this.gridColumn10.FieldName = "Count";
            this.gridColumn10.MaxWidth = 60;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.OptionsColumn.TabStop = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 60;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn8.AppearanceCell.Options.UseFont = true;
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.Caption = "Word Count";
            this.gridColumn8.FieldName = "WordCount";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.OptionsColumn.TabStop = false;
            this.gridColumn8.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn8.Width = 172;
            // 
            // treeListSentenceLength
            // 
            this.treeListSentenceLength.Caption = "All Content";
            this.treeListSentenceLength.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn14});
            this.treeListSentenceLength.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListSentenceLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListSentenceLength.Font = new System.Drawing.Font("Tahoma", 10F);
            this.treeListSentenceLength.Location = new System.Drawing.Point(0, 0);
            this.treeListSentenceLength.Name = "treeListSentenceLength";
            this.treeListSentenceLength.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeListSentenceLength.OptionsBehavior.Editable = false;
            this.treeListSentenceLength.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Multiple;
            this.treeListSentenceLength.OptionsDragAndDrop.ExpandNodeOnDrag = false;
            this.treeListSentenceLength.OptionsLayout.AddNewColumns = false;
            this.treeListSentenceLength.OptionsLayout.StoreAppearance = true;
            this.treeListSentenceLength.OptionsMenu.EnableFooterMenu = false;
            this.treeListSentenceLength.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeListSentenceLength.OptionsNavigation.MoveOnEdit = false;
            this.treeListSentenceLength.OptionsView.BestFitMode = DevExpress.XtraTreeList.TreeListBestFitMode.Fast;
            this.treeListSentenceLength.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListSentenceLength.OptionsView.ShowColumns = false;
            this.treeListSentenceLength.OptionsView.ShowHorzLines = false;
            this.treeListSentenceLength.OptionsView.ShowIndicator = false;
            this.treeListSentenceLength.OptionsView.ShowPreview = true;
            this.treeListSentenceLength.OptionsView.ShowRoot = false;
            this.treeListSentenceLength.OptionsView.ShowVertLines = false;
            this.treeListSentenceLength.ParentFieldName = "ParentId";
            this.treeListSentenceLength.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit14,
            this.repositoryItemMemoEdit14,
            this.repositoryItemRichTextEdit14});
            this.treeListSentenceLength.Size = new System.Drawing.Size(305, 503);
            this.treeListSentenceLength.TabIndex = 24;
            this.treeListSentenceLength.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.FocusedNodeChanged);
            this.treeListSentenceLength.DoubleClick += new System.EventHandler(this.TreeDoubleClickSentence);
            this.treeListSentenceLength.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
            // 
            // treeListColumn14
            // 
            this.treeListColumn14.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.treeListColumn14.AppearanceCell.Options.UseFont = true;
            this.treeListColumn14.Caption = "Name";
            this.treeListColumn14.ColumnEdit = this.repositoryItemRichTextEdit14;
            this.treeListColumn14.FieldName = "DisplayFragmentLen";
            this.treeListColumn14.MinWidth = 65;
            this.treeListColumn14.Name = "treeListColumn14";
            this.treeListColumn14.OptionsColumn.AllowFocus = false;
            this.treeListColumn14.OptionsColumn.AllowMove = false;
            this.treeListColumn14.Visible = true;
            this.treeListColumn14.VisibleIndex = 0;
            this.treeListColumn14.Width = 200;
            // 
            // repositoryItemRichTextEdit14
            // 
            this.repositoryItemRichTextEdit14.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.repositoryItemRichTextEdit14.Appearance.Options.UseFont = true;
            this.repositoryItemRichTextEdit14.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Rtf;
            this.repositoryItemRichTextEdit14.Name = "repositoryItemRichTextEdit14";
            this.repositoryItemRichTextEdit14.ShowCaretInReadOnly = false;
            // 
            // repositoryItemTextEdit14
            // 
            this.repositoryItemTextEdit14.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTextEdit14.AutoHeight = false;
            this.repositoryItemTextEdit14.Name = "repositoryItemTextEdit14";
            // 
            // repositoryItemMemoEdit14
            // 
            this.repositoryItemMemoEdit14.Name = "repositoryItemMemoEdit14";
            // 
            // xtraTabPageSenStart
            // 
            this.xtraTabPageSenStart.Controls.Add(this.splitContainerControlSenStart);
            this.xtraTabPageSenStart.Name = "xtraTabPageSenStart";
            this.xtraTabPageSenStart.Size = new System.Drawing.Size(560, 503);
            this.xtraTabPageSenStart.Text = "14";
            // 
            // splitContainerControlSenStart
            // 
            this.splitContainerControlSenStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlSenStart.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControlSenStart.Name = "splitContainerControlSenStart";
            // 
            // splitContainerControlSenStart.Panel1
            // 
            this.splitContainerControlSenStart.Panel1.Controls.Add(this.gridControl14);
            this.splitContainerControlSenStart.Panel1.Text = "Panel1";
            // 
            // splitContainerControlSenStart.Panel2
            // 
            this.splitContainerControlSenStart.Panel2.Controls.Add(this.treeListSenStart);
            this.splitContainerControlSenStart.Panel2.Text = "Panel2";
            this.splitContainerControlSenStart.Size = new System.Drawing.Size(560, 503);
            this.splitContainerControlSenStart.SplitterPosition = 250;
            this.splitContainerControlSenStart.TabIndex = 5;
            this.splitContainerControlSenStart.Text = "splitContainerControl3";
            // 
            // gridControl14
            // 
            this.gridControl14.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl14.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl14.Location = new System.Drawing.Point(0, 0);
            this.gridControl14.MainView = this.gridView14;
            this.gridControl14.MenuManager = this.barManager1;
            this.gridControl14.Name = "gridControl14";
            this.gridControl14.Size = new System.Drawing.Size(250, 503);
            this.gridControl14.TabIndex = 16;
            this.gridControl14.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView14});
            // 
            // gridView14
            // 
            this.gridView14.ColumnPanelRowHeight = 25;
            this.gridView14.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn27,
            this.gridColumn28});
            this.gridView14.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView14.GridControl = this.gridControl14;
            this.gridView14.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridView14.Name = "gridView14";
            this.gridView14.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView14.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView14.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gridView14.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView14.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView14.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.gridView14.OptionsBehavior.Editable = false;
            this.gridView14.OptionsBehavior.ReadOnly = true;
            this.gridView14.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gridView14.OptionsCustomization.AllowColumnMoving = false;
            this.gridView14.OptionsCustomization.AllowFilter = false;
            this.gridView14.OptionsCustomization.AllowGroup = false;
            this.gridView14.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView14.OptionsFind.AllowFindPanel = false;
            this.gridView14.OptionsLayout.Columns.AddNewColumns = false;
            this.gridView14.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gridView14.OptionsLayout.Columns.StoreLayout = false;
            this.gridView14.OptionsMenu.EnableColumnMenu = false;
            this.gridView14.OptionsMenu.EnableFooterMenu = false;
            this.gridView14.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView14.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView14.OptionsView.ShowGroupPanel = false;
            this.gridView14.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView14.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView14.RowHeight = 20;
            this.gridView14.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.gridView14.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.SenStartFocusedRowChanged);
            this.gridView14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
            // 
            // gridColumn27
            // 
            this.gridColumn27.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn27.AppearanceCell.Options.UseFont = true;
            this.gridColumn27.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn27.AppearanceHeader.Options.UseFont = true;
            this.gridColumn27.Caption = "Count";
            this.gridColumn27.FieldName = "Count";
            this.gridColumn27.MaxWidth = 60;
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn27.OptionsColumn.ReadOnly = true;
            this.gridColumn27.OptionsColumn.TabStop = false;
            this.gridColumn27.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 0;
            this.gridColumn27.Width = 60;
            // 
            // gridColumn28
            // 
            this.gridColumn28.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn28.AppearanceCell.Options.UseFont = true;
            this.gridColumn28.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn28.AppearanceHeader.Options.UseFont = true;
            this.gridColumn28.Caption = "Sentence Start";
            this.gridColumn28.FieldName = "Word1";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.OptionsColumn.ReadOnly = true;
            this.gridColumn28.OptionsColumn.TabStop = false;
            this.gridColumn28.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            this.gridColumn28.Width = 180;
            // 
            // treeListSenStart
            // 
            this.treeListSenStart.Caption = "All Content";
            this.treeListSenStart.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn15});
            this.treeListSenStart.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListSenStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListSenStart.Font = new System.Drawing.Font("Tahoma", 10F);
            this.treeListSenStart.Location = new System.Drawing.Point(0, 0);
            this.treeListSenStart.Name = "treeListSenStart";
            this.treeListSenStart.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeListSenStart.OptionsBehavior.Editable = false;
            this.treeListSenStart.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Multiple;
            this.treeListSenStart.OptionsDragAndDrop.ExpandNodeOnDrag = false;
            this.treeListSenStart.OptionsLayout.AddNewColumns = false;
            this.treeListSenStart.OptionsLayout.StoreAppearance = true;
            this.treeListSenStart.OptionsMenu.EnableFooterMenu = false;
            this.treeListSenStart.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeListSenStart.OptionsNavigation.MoveOnEdit = false;
            this.treeListSenStart.OptionsView.BestFitMode = DevExpress.XtraTreeList.TreeListBestFitMode.Fast;
            this.treeListSenStart.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListSenStart.OptionsView.ShowColumns = false;
            this.treeListSenStart.OptionsView.ShowHorzLines = false;
            this.treeListSenStart.OptionsView.ShowIndicator = false;
            this.treeListSenStart.OptionsView.ShowPreview = true;
            this.treeListSenStart.OptionsView.ShowRoot = false;
            this.treeListSenStart.OptionsView.ShowVertLines = false;
            this.treeListSenStart.ParentFieldName = "ParentId";
            this.treeListSenStart.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit15,
            this.repositoryItemMemoEdit15,
            this.repositoryItemRichTextEdit15});
            this.treeListSenStart.Size = new System.Drawing.Size(305, 503);
            this.treeListSenStart.TabIndex = 24;
            this.treeListSenStart.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.FocusedNodeChanged);
            this.treeListSenStart.DoubleClick += new System.EventHandler(this.TreeDoubleClick);
            this.treeListSenStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
            // 
            // treeListColumn15
            // 
            this.treeListColumn15.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.treeListColumn15.AppearanceCell.Options.UseFont = true;
            this.treeListColumn15.Caption = "Name";
            this.treeListColumn15.ColumnEdit = this.repositoryItemRichTextEdit15;
            this.treeListColumn15.FieldName = "DisplayFragment";
            this.treeListColumn15.MinWidth = 65;
            this.treeListColumn15.Name = "treeListColumn15";
            this.treeListColumn15.OptionsColumn.AllowFocus = false;
            this.treeListColumn15.OptionsColumn.AllowMove = false;
            this.treeListColumn15.Visible = true;
            this.treeListColumn15.VisibleIndex = 0;
            this.treeListColumn15.Width = 200;
            // 
            // repositoryItemRichTextEdit15
            // 
            this.repositoryItemRichTextEdit15.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.repositoryItemRichTextEdit15.Appearance.Options.UseFont = true;
            this.repositoryItemRichTextEdit15.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Rtf;
            this.repositoryItemRichTextEdit15.Name = "repositoryItemRichTextEdit15";
            this.repositoryItemRichTextEdit15.ShowCaretInReadOnly = false;
            // 
            // repositoryItemTextEdit15
            // 
            this.repositoryItemTextEdit15.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTextEdit15.AutoHeight = false;
            this.repositoryItemTextEdit15.Name = "repositoryItemTextEdit15";
            // 
            // repositoryItemMemoEdit15
            // 
            this.repositoryItemMemoEdit15.Name = "repositoryItemMemoEdit15";
            // 
            // xtraTabPagePunctuation
            // 
            this.xtraTabPagePunctuation.Controls.Add(this.splitContainerControlPunctuation);
            this.xtraTabPagePunctuation.Name = "xtraTabPagePunctuation";
            this.xtraTabPagePunctuation.Size = new System.Drawing.Size(560, 503);
            this.xtraTabPagePunctuation.Text = "15";
            // 
            // splitContainerControlPunctuation
            // 
            this.splitContainerControlPunctuation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlPunctuation.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControlPunctuation.Name = "splitContainerControlPunctuation";
            // 
            // splitContainerControlPunctuation.Panel1
            // 
            this.splitContainerControlPunctuation.Panel1.Controls.Add(this.gridControl8);
            this.splitContainerControlPunctuation.Panel1.Text = "Panel1";
            // 
            // splitContainerControlPunctuation.Panel2
            // 
            this.splitContainerControlPunctuation.Panel2.Controls.Add(this.treeListPunctuation);
            this.splitContainerControlPunctuation.Panel2.Text = "Panel2";
            this.splitContainerControlPunctuation.Size = new System.Drawing.Size(560, 503);
            this.splitContainerControlPunctuation.SplitterPosition = 250;
            this.splitContainerControlPunctuation.TabIndex = 5;
            this.splitContainerControlPunctuation.Text = "splitContainerControl3";
            // 
            // gridControl8
            // 
            this.gridControl8.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl8.Location = new System.Drawing.Point(0, 0);
            this.gridControl8.MainView = this.gridView8;
            this.gridControl8.Name = "gridControl8";
            this.gridControl8.Size = new System.Drawing.Size(250, 503);
            this.gridControl8.TabIndex = 15;
            this.gridControl8.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView8});
            // 
            // gridView8
            // 
            this.gridView8.ColumnPanelRowHeight = 25;
            this.gridView8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn12,
            this.gridColumn13});
            this.gridView8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView8.GridControl = this.gridControl8;
            this.gridView8.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView8.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView8.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gridView8.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView8.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView8.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.gridView8.OptionsBehavior.Editable = false;
            this.gridView8.OptionsBehavior.ReadOnly = true;
            this.gridView8.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gridView8.OptionsCustomization.AllowColumnMoving = false;
            this.gridView8.OptionsCustomization.AllowFilter = false;
            this.gridView8.OptionsCustomization.AllowGroup = false;
            this.gridView8.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView8.OptionsFind.AllowFindPanel = false;
            this.gridView8.OptionsLayout.Columns.AddNewColumns = false;
            this.gridView8.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gridView8.OptionsLayout.Columns.StoreLayout = false;
            this.gridView8.OptionsMenu.EnableColumnMenu = false;
            this.gridView8.OptionsMenu.EnableFooterMenu = false;
            this.gridView8.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            this.gridView8.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView8.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView8.RowHeight = 20;
            this.gridView8.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.gridView8.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.PunctuationFocusedRowChanged);
            this.gridView8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn12.AppearanceCell.Options.UseFont = true;
            this.gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn12.AppearanceHeader.Options.UseFont = true;
            this.gridColumn12.Caption = "Count";
            this.gridColumn12.FieldName = "Count";
            this.gridColumn12.MaxWidth = 60;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.OptionsColumn.TabStop = false;
            this.gridColumn12.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            this.gridColumn12.Width = 60;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn13.AppearanceCell.Options.UseFont = true;
            this.gridColumn13.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn13.AppearanceHeader.Options.UseFont = true;
            this.gridColumn13.Caption = "Punctuation Check";
            this.gridColumn13.FieldName = "DisplayType";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.OptionsColumn.TabStop = false;
            this.gridColumn13.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 1;
            this.gridColumn13.Width = 172;
            // 
            // treeListPunctuation
            // 
            this.treeListPunctuation.Caption = "All Content";
            this.treeListPunctuation.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn4});
            this.treeListPunctuation.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListPunctuation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListPunctuation.Font = new System.Drawing.Font("Tahoma", 10F);
            this.treeListPunctuation.Location = new System.Drawing.Point(0, 0);
            this.treeListPunctuation.Name = "treeListPunctuation";
            this.treeListPunctuation.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeListPunctuation.OptionsBehavior.Editable = false;
            this.treeListPunctuation.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Multiple;
            this.treeListPunctuation.OptionsDragAndDrop.ExpandNodeOnDrag = false;
            this.treeListPunctuation.OptionsLayout.AddNewColumns = false;
            this.treeListPunctuation.OptionsLayout.StoreAppearance = true;
            this.treeListPunctuation.OptionsMenu.EnableFooterMenu = false;
            this.treeListPunctuation.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeListPunctuation.OptionsNavigation.MoveOnEdit = false;
            this.treeListPunctuation.OptionsView.BestFitMode = DevExpress.XtraTreeList.TreeListBestFitMode.Fast;
            this.treeListPunctuation.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListPunctuation.OptionsView.ShowColumns = false;
            this.treeListPunctuation.OptionsView.ShowHorzLines = false;
            this.treeListPunctuation.OptionsView.ShowIndicator = false;
            this.treeListPunctuation.OptionsView.ShowPreview = true;
            this.treeListPunctuation.OptionsView.ShowRoot = false;
            this.treeListPunctuation.OptionsView.ShowVertLines = false;
            this.treeListPunctuation.ParentFieldName = "ParentId";
            this.treeListPunctuation.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit4,
            this.repositoryItemMemoEdit4,
            this.repositoryItemRichTextEdit4});
            this.treeListPunctuation.Size = new System.Drawing.Size(305, 503);
            this.treeListPunctuation.TabIndex = 24;
            this.treeListPunctuation.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.FocusedNodeChanged);
            this.treeListPunctuation.DoubleClick += new System.EventHandler(this.TreeListDoubleClickPunctuation);
            this.treeListPunctuation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.treeListColumn4.AppearanceCell.Options.UseFont = true;
            this.treeListColumn4.Caption = "Name";
            this.treeListColumn4.ColumnEdit = this.repositoryItemRichTextEdit4;
            this.treeListColumn4.FieldName = "DisplayFragment";
            this.treeListColumn4.MinWidth = 65;
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.OptionsColumn.AllowFocus = false;
            this.treeListColumn4.OptionsColumn.AllowMove = false;
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 0;
            this.treeListColumn4.Width = 200;
            // 
            // repositoryItemRichTextEdit4
            // 
            this.repositoryItemRichTextEdit4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.repositoryItemRichTextEdit4.Appearance.Options.UseFont = true;
            this.repositoryItemRichTextEdit4.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Rtf;
            this.repositoryItemRichTextEdit4.Name = "repositoryItemRichTextEdit4";
            this.repositoryItemRichTextEdit4.ShowCaretInReadOnly = false;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.nextButton);
            this.panelControl6.Controls.Add(this.backButton);
            this.panelControl6.Controls.Add(this.refreshCheckBtn);
            this.panelControl6.Controls.Add(this.comboBoxResults);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(566, 64);
            this.panelControl6.TabIndex = 0;
            // 
            // nextButton
            // 
            this.nextButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nextButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("nextButton.ImageOptions.Image")));
            this.nextButton.Location = new System.Drawing.Point(475, 16);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(30, 30);
            this.nextButton.TabIndex = 27;
            this.nextButton.ToolTip = "Next results";
            this.nextButton.Click += new System.EventHandler(this.NextResultsClick);
            // 
            // backButton
            // 
            this.backButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.backButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("backButton.ImageOptions.Image")));
            this.backButton.Location = new System.Drawing.Point(440, 16);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(30, 30);
            this.backButton.TabIndex = 26;
            this.backButton.ToolTip = "Previous results";
            this.backButton.Click += new System.EventHandler(this.PreviousResultsClick);
            // 
            // refreshCheckBtn
            // 
            this.refreshCheckBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.refreshCheckBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("refreshCheckBtn.ImageOptions.Image")));
            this.refreshCheckBtn.Location = new System.Drawing.Point(524, 16);
            this.refreshCheckBtn.Name = "refreshCheckBtn";
            this.refreshCheckBtn.Size = new System.Drawing.Size(30, 30);
            this.refreshCheckBtn.TabIndex = 25;
            this.refreshCheckBtn.ToolTip = "Re-run selected check";
            this.refreshCheckBtn.Click += new System.EventHandler(this.RefreshClick);
            // 
            // comboBoxResults
            // 
            this.comboBoxResults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxResults.EditValue = "Repeated words results";
            this.comboBoxResults.Location = new System.Drawing.Point(16, 16);
            this.comboBoxResults.MenuManager = this.barManager1;
            this.comboBoxResults.Name = "comboBoxResults";
            this.comboBoxResults.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.comboBoxResults.Properties.Appearance.Options.UseFont = true;
            this.comboBoxResults.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10F);
            this.comboBoxResults.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxResults.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.comboBoxResults.Properties.DropDownRows = 20;
            this.comboBoxResults.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.comboBoxResults.Properties.Items.AddRange(new object[] {
            "Repeated words results",
            "Repeated phrases results",
            "Adverbs results",
            "User defined monitored words & phrases results",
            "Redundancies results",
            "Punctuation results",
            "Misused words (homonyms) results",
            "Clichés results",
            "Sentence start words & phrases results",
            "Sentence length results",
            "Dialogue tags results",
            "Proper nouns results",
            "Acronyms results",
            "Risqué words & phrases results",
            "Foreign words & phrases results"});
            this.comboBoxResults.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxResults.Size = new System.Drawing.Size(416, 30);
            this.comboBoxResults.TabIndex = 0;
            this.comboBoxResults.SelectedIndexChanged += new System.EventHandler(this.ResultsListChanged);
            // 
            // checksPopup
            // 
            this.checksPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem4)});
            this.checksPopup.Manager = this.barManager1;
            this.checksPopup.Name = "checksPopup";
            // 
            // barToggleSwitchItem1
            // 
            this.barToggleSwitchItem1.Caption = "All Checks On";
            this.barToggleSwitchItem1.Id = 4;
            this.barToggleSwitchItem1.Name = "barToggleSwitchItem1";
            // 
            // barToggleSwitchItem2
            // 
            this.barToggleSwitchItem2.Caption = "All Checks Off";
            this.barToggleSwitchItem2.Id = 5;
            this.barToggleSwitchItem2.Name = "barToggleSwitchItem2";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "All Off";
            this.barSubItem2.Id = 1;
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "All Checks On";
            this.barCheckItem1.Id = 2;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // barCheckItem2
            // 
            this.barCheckItem2.Caption = "All Checks Off";
            this.barCheckItem2.Id = 3;
            this.barCheckItem2.Name = "barCheckItem2";
            // 
            // treeListColumn16
            // 
            this.treeListColumn16.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.treeListColumn16.AppearanceCell.Options.UseFont = true;
            this.treeListColumn16.Caption = "treeListColumn16";
            this.treeListColumn16.FieldName = "Position";
            this.treeListColumn16.MaxWidth = 50;
            this.treeListColumn16.MinWidth = 40;
        }
    }
}
#pragma warning restore 1591
