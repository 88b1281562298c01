/*
 * Lays out the redundancy, cliché, risqué, foreign and misused tabs; each pairs a read-only
 * Count/word grid with an RTF tree linked by ParentId.
 */
using AddinExpress.WD;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace SmartEdit
{
  public partial class RightPane : BaseTaskPane
  {
    /// <summary>
    /// Only sets properties and wires handlers on existing control fields, so those fields must
    /// already be constructed.
    /// </summary>
    private void InitializeComponentPart3()
    {
      // 
      // treeListAcronyms
      // 
      this.treeListAcronyms.OptionsView.ShowRoot = false;
      this.treeListAcronyms.OptionsView.ShowVertLines = false;
      this.treeListAcronyms.ParentFieldName = "ParentId";
      this.treeListAcronyms.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit8,
            this.repositoryItemMemoEdit8,
            this.repositoryItemRichTextEdit8});
      this.treeListAcronyms.Size = new System.Drawing.Size(305, 503);
      this.treeListAcronyms.TabIndex = 24;
      this.treeListAcronyms.DoubleClick += new System.EventHandler(this.TreeDoubleClick);
      this.treeListAcronyms.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
      this.treeListAcronyms.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.FocusedNodeChanged);
      // 
      // treeListColumn8
      // 
      this.treeListColumn8.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
      this.treeListColumn8.AppearanceCell.Options.UseFont = true;
      this.treeListColumn8.Caption = "Name";
      this.treeListColumn8.ColumnEdit = this.repositoryItemRichTextEdit8;
      this.treeListColumn8.FieldName = "DisplayFragment";
      this.treeListColumn8.MinWidth = 65;
      this.treeListColumn8.Name = "treeListColumn8";
      this.treeListColumn8.OptionsColumn.AllowFocus = false;
      this.treeListColumn8.OptionsColumn.AllowMove = false;
      this.treeListColumn8.Visible = true;
      this.treeListColumn8.VisibleIndex = 0;
      this.treeListColumn8.Width = 200;
      // 
      // repositoryItemRichTextEdit8
      // 
      this.repositoryItemRichTextEdit8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
      this.repositoryItemRichTextEdit8.Appearance.Options.UseFont = true;
      this.repositoryItemRichTextEdit8.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Rtf;
      this.repositoryItemRichTextEdit8.Name = "repositoryItemRichTextEdit8";
      this.repositoryItemRichTextEdit8.ShowCaretInReadOnly = false;
      // 
      // repositoryItemTextEdit8
      // 
      this.repositoryItemTextEdit8.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.repositoryItemTextEdit8.AutoHeight = false;
      this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
      // 
      // repositoryItemMemoEdit8
      // 
      this.repositoryItemMemoEdit8.Name = "repositoryItemMemoEdit8";
      // 
      // xtraTabPageRedundancies
      // 
      this.xtraTabPageRedundancies.Controls.Add(this.splitContainerControlRedundancies);
      this.xtraTabPageRedundancies.Name = "xtraTabPageRedundancies";
      this.xtraTabPageRedundancies.Size = new System.Drawing.Size(560, 503);
      this.xtraTabPageRedundancies.Text = "8";
      // 
      // splitContainerControlRedundancies
      // 
      this.splitContainerControlRedundancies.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControlRedundancies.Location = new System.Drawing.Point(0, 0);
      this.splitContainerControlRedundancies.Name = "splitContainerControlRedundancies";
      // 
      // splitContainerControlRedundancies.Panel1
      // 
      this.splitContainerControlRedundancies.Panel1.Controls.Add(this.gridControl20);
      this.splitContainerControlRedundancies.Panel1.Text = "Panel1";
      // 
      // splitContainerControlRedundancies.Panel2
      // 
      this.splitContainerControlRedundancies.Panel2.Controls.Add(this.treeListRedundancies);
      this.splitContainerControlRedundancies.Panel2.Text = "Panel2";
      this.splitContainerControlRedundancies.Size = new System.Drawing.Size(560, 503);
      this.splitContainerControlRedundancies.SplitterPosition = 250;
      this.splitContainerControlRedundancies.TabIndex = 5;
      this.splitContainerControlRedundancies.Text = "splitContainerControl3";
      // 
      // gridControl20
      // 
      this.gridControl20.ContextMenuStrip = this.contextMenuStrip1;
      this.gridControl20.Cursor = System.Windows.Forms.Cursors.Default;
      this.gridControl20.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridControl20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gridControl20.Location = new System.Drawing.Point(0, 0);
      this.gridControl20.MainView = this.gridView20;
      this.gridControl20.MenuManager = this.barManager1;
      this.gridControl20.Name = "gridControl20";
      this.gridControl20.Size = new System.Drawing.Size(250, 503);
      this.gridControl20.TabIndex = 19;
      this.gridControl20.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView20});
      // 
      // gridView20
      // 
      this.gridView20.ColumnPanelRowHeight = 25;
      this.gridView20.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.gridColumn39});
      this.gridView20.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gridView20.GridControl = this.gridControl20;
      this.gridView20.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
      this.gridView20.Name = "gridView20";
      this.gridView20.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
      this.gridView20.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
      this.gridView20.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
      this.gridView20.OptionsBehavior.AllowIncrementalSearch = true;
      this.gridView20.OptionsBehavior.AutoSelectAllInEditor = false;
      this.gridView20.OptionsBehavior.AutoUpdateTotalSummary = false;
      this.gridView20.OptionsBehavior.Editable = false;
      this.gridView20.OptionsBehavior.ReadOnly = true;
      this.gridView20.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
      this.gridView20.OptionsCustomization.AllowColumnMoving = false;
      this.gridView20.OptionsCustomization.AllowFilter = false;
      this.gridView20.OptionsCustomization.AllowGroup = false;
      this.gridView20.OptionsCustomization.AllowQuickHideColumns = false;
      this.gridView20.OptionsFind.AllowFindPanel = false;
      this.gridView20.OptionsLayout.Columns.AddNewColumns = false;
      this.gridView20.OptionsLayout.Columns.RemoveOldColumns = false;
      this.gridView20.OptionsLayout.Columns.StoreLayout = false;
      this.gridView20.OptionsMenu.EnableColumnMenu = false;
      this.gridView20.OptionsMenu.EnableFooterMenu = false;
      this.gridView20.OptionsMenu.EnableGroupPanelMenu = false;
      this.gridView20.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridView20.OptionsView.ShowGroupPanel = false;
      this.gridView20.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
      this.gridView20.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
      this.gridView20.RowHeight = 20;
      this.gridView20.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
      this.gridView20.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.RedundanciesFocusedRowChanged);
      this.gridView20.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
      // 
      // gridColumn14
      // 
      this.gridColumn14.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
      this.gridColumn14.AppearanceCell.Options.UseFont = true;
      this.gridColumn14.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
      this.gridColumn14.AppearanceHeader.Options.UseFont = true;
      this.gridColumn14.Caption = "Count";
      this.gridColumn14.FieldName = "Count";
      this.gridColumn14.MaxWidth = 60;
      this.gridColumn14.Name = "gridColumn14";
      this.gridColumn14.Visible = true;
      this.gridColumn14.VisibleIndex = 0;
      this.gridColumn14.Width = 60;
      // 
      // gridColumn39
      // 
      this.gridColumn39.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
      this.gridColumn39.AppearanceCell.Options.UseFont = true;
      this.gridColumn39.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
      this.gridColumn39.AppearanceHeader.Options.UseFont = true;
      this.gridColumn39.Caption = "Redundancy";
      this.gridColumn39.FieldName = "Word1";
      this.gridColumn39.Name = "gridColumn39";
      this.gridColumn39.OptionsColumn.AllowEdit = false;
      this.gridColumn39.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.gridColumn39.OptionsColumn.ReadOnly = true;
      this.gridColumn39.OptionsColumn.TabStop = false;
      this.gridColumn39.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
      this.gridColumn39.Visible = true;
      this.gridColumn39.VisibleIndex = 1;
      this.gridColumn39.Width = 172;
      // 
      // treeListRedundancies
      // 
      this.treeListRedundancies.Caption = "All Content";
      this.treeListRedundancies.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn9});
      this.treeListRedundancies.Cursor = System.Windows.Forms.Cursors.Default;
      this.treeListRedundancies.Dock = System.Windows.Forms.DockStyle.Fill;
      this.treeListRedundancies.Font = new System.Drawing.Font("Tahoma", 10F);
      this.treeListRedundancies.Location = new System.Drawing.Point(0, 0);
      this.treeListRedundancies.Name = "treeListRedundancies";
      this.treeListRedundancies.OptionsBehavior.AllowExpandOnDblClick = false;
      this.treeListRedundancies.OptionsBehavior.Editable = false;
      this.treeListRedundancies.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
      this.treeListRedundancies.OptionsDragAndDrop.ExpandNodeOnDrag = false;
      this.treeListRedundancies.OptionsLayout.AddNewColumns = false;
      this.treeListRedundancies.OptionsLayout.StoreAppearance = true;
      this.treeListRedundancies.OptionsMenu.EnableFooterMenu = false;
      this.treeListRedundancies.OptionsMenu.ShowAutoFilterRowItem = false;
      this.treeListRedundancies.OptionsNavigation.MoveOnEdit = false;
      this.treeListRedundancies.OptionsView.BestFitMode = DevExpress.XtraTreeList.TreeListBestFitMode.Fast;
      this.treeListRedundancies.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
      this.treeListRedundancies.OptionsView.ShowColumns = false;
      this.treeListRedundancies.OptionsView.ShowHorzLines = false;
      this.treeListRedundancies.OptionsView.ShowIndicator = false;
      this.treeListRedundancies.OptionsView.ShowPreview = true;
      this.treeListRedundancies.OptionsView.ShowRoot = false;
      this.treeListRedundancies.OptionsView.ShowVertLines = false;
      this.treeListRedundancies.ParentFieldName = "ParentId";
      this.treeListRedundancies.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit9,
            this.repositoryItemMemoEdit9,
            this.repositoryItemRichTextEdit9});
      this.treeListRedundancies.Size = new System.Drawing.Size(305, 503);
      this.treeListRedundancies.TabIndex = 24;
      this.treeListRedundancies.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.FocusedNodeChanged);
      this.treeListRedundancies.DoubleClick += new System.EventHandler(this.TreeDoubleClick);
      this.treeListRedundancies.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
      // 
      // treeListColumn9
      // 
      this.treeListColumn9.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
      this.treeListColumn9.AppearanceCell.Options.UseFont = true;
      this.treeListColumn9.Caption = "Name";
      this.treeListColumn9.ColumnEdit = this.repositoryItemRichTextEdit9;
      this.treeListColumn9.FieldName = "DisplayFragment";
      this.treeListColumn9.MinWidth = 65;
      this.treeListColumn9.Name = "treeListColumn9";
      this.treeListColumn9.OptionsColumn.AllowFocus = false;
      this.treeListColumn9.OptionsColumn.AllowMove = false;
      this.treeListColumn9.Visible = true;
      this.treeListColumn9.VisibleIndex = 0;
      this.treeListColumn9.Width = 200;
      // 
      // repositoryItemRichTextEdit9
      // 
      this.repositoryItemRichTextEdit9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
      this.repositoryItemRichTextEdit9.Appearance.Options.UseFont = true;
      this.repositoryItemRichTextEdit9.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Rtf;
      this.repositoryItemRichTextEdit9.Name = "repositoryItemRichTextEdit9";
      this.repositoryItemRichTextEdit9.ShowCaretInReadOnly = false;
      // 
      // repositoryItemTextEdit9
      // 
      this.repositoryItemTextEdit9.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.repositoryItemTextEdit9.AutoHeight = false;
      this.repositoryItemTextEdit9.Name = "repositoryItemTextEdit9";
      // 
      // repositoryItemMemoEdit9
      // 
      this.repositoryItemMemoEdit9.Name = "repositoryItemMemoEdit9";
      // 
      // xtraTabPageCliches
      // 
      this.xtraTabPageCliches.Controls.Add(this.splitContainerControlCliches);
      this.xtraTabPageCliches.Name = "xtraTabPageCliches";
      this.xtraTabPageCliches.Size = new System.Drawing.Size(560, 503);
      this.xtraTabPageCliches.Text = "9";
      // 
      // splitContainerControlCliches
      // 
      this.splitContainerControlCliches.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControlCliches.Location = new System.Drawing.Point(0, 0);
      this.splitContainerControlCliches.Name = "splitContainerControlCliches";
      // 
      // splitContainerControlCliches.Panel1
      // 
      this.splitContainerControlCliches.Panel1.Controls.Add(this.gridControl19);
      this.splitContainerControlCliches.Panel1.Text = "Panel1";
      // 
      // splitContainerControlCliches.Panel2
      // 
      this.splitContainerControlCliches.Panel2.Controls.Add(this.treeListCliches);
      this.splitContainerControlCliches.Panel2.Text = "Panel2";
      this.splitContainerControlCliches.Size = new System.Drawing.Size(560, 503);
      this.splitContainerControlCliches.SplitterPosition = 250;
      this.splitContainerControlCliches.TabIndex = 5;
      this.splitContainerControlCliches.Text = "splitContainerControl3";
      // 
      // gridControl19
      // 
      this.gridControl19.ContextMenuStrip = this.contextMenuStrip1;
      this.gridControl19.Cursor = System.Windows.Forms.Cursors.Default;
      this.gridControl19.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridControl19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gridControl19.Location = new System.Drawing.Point(0, 0);
      this.gridControl19.MainView = this.gridView19;
      this.gridControl19.MenuManager = this.barManager1;
      this.gridControl19.Name = "gridControl19";
      this.gridControl19.Size = new System.Drawing.Size(250, 503);
      this.gridControl19.TabIndex = 18;
      this.gridControl19.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView19});
      // 
      // gridView19
      // 
      this.gridView19.ColumnPanelRowHeight = 25;
      this.gridView19.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn15,
            this.gridColumn37});
      this.gridView19.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gridView19.GridControl = this.gridControl19;
      this.gridView19.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
      this.gridView19.Name = "gridView19";
      this.gridView19.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
      this.gridView19.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
      this.gridView19.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
      this.gridView19.OptionsBehavior.AllowIncrementalSearch = true;
      this.gridView19.OptionsBehavior.AutoSelectAllInEditor = false;
      this.gridView19.OptionsBehavior.AutoUpdateTotalSummary = false;
      this.gridView19.OptionsBehavior.Editable = false;
      this.gridView19.OptionsBehavior.ReadOnly = true;
      this.gridView19.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
      this.gridView19.OptionsCustomization.AllowColumnMoving = false;
      this.gridView19.OptionsCustomization.AllowFilter = false;
      this.gridView19.OptionsCustomization.AllowGroup = false;
      this.gridView19.OptionsCustomization.AllowQuickHideColumns = false;
      this.gridView19.OptionsFind.AllowFindPanel = false;
      this.gridView19.OptionsLayout.Columns.AddNewColumns = false;
      this.gridView19.OptionsLayout.Columns.RemoveOldColumns = false;
      this.gridView19.OptionsLayout.Columns.StoreLayout = false;
      this.gridView19.OptionsMenu.EnableColumnMenu = false;
      this.gridView19.OptionsMenu.EnableFooterMenu = false;
      this.gridView19.OptionsMenu.EnableGroupPanelMenu = false;
      this.gridView19.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridView19.OptionsView.ShowGroupPanel = false;
      this.gridView19.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
      this.gridView19.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
      this.gridView19.RowHeight = 20;
      this.gridView19.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
      this.gridView19.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.ClichesFocusedRowChanged);
      this.gridView19.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
      // 
      // gridColumn15
      // 
      this.gridColumn15.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
      this.gridColumn15.AppearanceCell.Options.UseFont = true;
      this.gridColumn15.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
      this.gridColumn15.AppearanceHeader.Options.UseFont = true;
      this.gridColumn15.Caption = "Count";
      this.gridColumn15.FieldName = "Count";
      this.gridColumn15.MaxWidth = 60;
      this.gridColumn15.Name = "gridColumn15";
      this.gridColumn15.Visible = true;
      this.gridColumn15.VisibleIndex = 0;
      this.gridColumn15.Width = 60;
      // 
      // gridColumn37
      // 
      this.gridColumn37.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
      this.gridColumn37.AppearanceCell.Options.UseFont = true;
      this.gridColumn37.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
      this.gridColumn37.AppearanceHeader.Options.UseFont = true;
      this.gridColumn37.Caption = "Cliché";
      this.gridColumn37.FieldName = "Word1";
      this.gridColumn37.Name = "gridColumn37";
      this.gridColumn37.OptionsColumn.AllowEdit = false;
      this.gridColumn37.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.gridColumn37.OptionsColumn.ReadOnly = true;
      this.gridColumn37.OptionsColumn.TabStop = false;
      this.gridColumn37.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
      this.gridColumn37.Visible = true;
      this.gridColumn37.VisibleIndex = 1;
      this.gridColumn37.Width = 120;
      // 
      // treeListCliches
      // 
      this.treeListCliches.Caption = "All Content";
      this.treeListCliches.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn10});
      this.treeListCliches.Cursor = System.Windows.Forms.Cursors.Default;
      this.treeListCliches.Dock = System.Windows.Forms.DockStyle.Fill;
      this.treeListCliches.Font = new System.Drawing.Font("Tahoma", 10F);
      this.treeListCliches.Location = new System.Drawing.Point(0, 0);
      this.treeListCliches.Name = "treeListCliches";
      this.treeListCliches.OptionsBehavior.AllowExpandOnDblClick = false;
      this.treeListCliches.OptionsBehavior.Editable = false;
      this.treeListCliches.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
      this.treeListCliches.OptionsDragAndDrop.ExpandNodeOnDrag = false;
      this.treeListCliches.OptionsLayout.AddNewColumns = false;
      this.treeListCliches.OptionsLayout.StoreAppearance = true;
      this.treeListCliches.OptionsMenu.EnableFooterMenu = false;
      this.treeListCliches.OptionsMenu.ShowAutoFilterRowItem = false;
      this.treeListCliches.OptionsNavigation.MoveOnEdit = false;
      this.treeListCliches.OptionsView.BestFitMode = DevExpress.XtraTreeList.TreeListBestFitMode.Fast;
      this.treeListCliches.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
      this.treeListCliches.OptionsView.ShowColumns = false;
      this.treeListCliches.OptionsView.ShowHorzLines = false;
      this.treeListCliches.OptionsView.ShowIndicator = false;
      this.treeListCliches.OptionsView.ShowPreview = true;
      this.treeListCliches.OptionsView.ShowRoot = false;
      this.treeListCliches.OptionsView.ShowVertLines = false;
      this.treeListCliches.ParentFieldName = "ParentId";
      this.treeListCliches.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit10,
            this.repositoryItemMemoEdit10,
            this.repositoryItemRichTextEdit10});
      this.treeListCliches.Size = new System.Drawing.Size(305, 503);
      this.treeListCliches.TabIndex = 24;
      this.treeListCliches.DoubleClick += new System.EventHandler(this.TreeDoubleClick);
      this.treeListCliches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
      this.treeListCliches.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.FocusedNodeChanged);
      // 
      // treeListColumn10
      // 
      this.treeListColumn10.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
      this.treeListColumn10.AppearanceCell.Options.UseFont = true;
      this.treeListColumn10.Caption = "Name";
      this.treeListColumn10.ColumnEdit = this.repositoryItemRichTextEdit10;
      this.treeListColumn10.FieldName = "DisplayFragment";
      this.treeListColumn10.MinWidth = 65;
      this.treeListColumn10.Name = "treeListColumn10";
      this.treeListColumn10.OptionsColumn.AllowFocus = false;
      this.treeListColumn10.OptionsColumn.AllowMove = false;
      this.treeListColumn10.Visible = true;
      this.treeListColumn10.VisibleIndex = 0;
      this.treeListColumn10.Width = 200;
      // 
      // repositoryItemRichTextEdit10
      // 
      this.repositoryItemRichTextEdit10.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
      this.repositoryItemRichTextEdit10.Appearance.Options.UseFont = true;
      this.repositoryItemRichTextEdit10.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Rtf;
      this.repositoryItemRichTextEdit10.Name = "repositoryItemRichTextEdit10";
      this.repositoryItemRichTextEdit10.ShowCaretInReadOnly = false;
      // 
      // repositoryItemTextEdit10
      // 
      this.repositoryItemTextEdit10.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.repositoryItemTextEdit10.AutoHeight = false;
      this.repositoryItemTextEdit10.Name = "repositoryItemTextEdit10";
      // 
      // repositoryItemMemoEdit10
      // 
      this.repositoryItemMemoEdit10.Name = "repositoryItemMemoEdit10";
      // 
      // xtraTabPageProfanity
      // 
      this.xtraTabPageProfanity.Controls.Add(this.splitContainerControlProfanity);
      this.xtraTabPageProfanity.Name = "xtraTabPageProfanity";
      this.xtraTabPageProfanity.Size = new System.Drawing.Size(560, 503);
      this.xtraTabPageProfanity.Text = "10";
      // 
      // splitContainerControlProfanity
      // 
      this.splitContainerControlProfanity.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControlProfanity.Location = new System.Drawing.Point(0, 0);
      this.splitContainerControlProfanity.Name = "splitContainerControlProfanity";
      // 
      // splitContainerControlProfanity.Panel1
      // 
      this.splitContainerControlProfanity.Panel1.Controls.Add(this.gridControl6);
      this.splitContainerControlProfanity.Panel1.Text = "Panel1";
      // 
      // splitContainerControlProfanity.Panel2
      // 
      this.splitContainerControlProfanity.Panel2.Controls.Add(this.treeListProfanity);
      this.splitContainerControlProfanity.Panel2.Text = "Panel2";
      this.splitContainerControlProfanity.Size = new System.Drawing.Size(560, 503);
      this.splitContainerControlProfanity.SplitterPosition = 250;
      this.splitContainerControlProfanity.TabIndex = 5;
      this.splitContainerControlProfanity.Text = "splitContainerControl3";
      // 
      // gridControl6
      // 
      this.gridControl6.ContextMenuStrip = this.contextMenuStrip1;
      this.gridControl6.Cursor = System.Windows.Forms.Cursors.Default;
      this.gridControl6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gridControl6.Location = new System.Drawing.Point(0, 0);
      this.gridControl6.MainView = this.gridView6;
      this.gridControl6.MenuManager = this.barManager1;
      this.gridControl6.Name = "gridControl6";
      this.gridControl6.Size = new System.Drawing.Size(250, 503);
      this.gridControl6.TabIndex = 18;
      this.gridControl6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
      // 
      // gridView6
      // 
      this.gridView6.ColumnPanelRowHeight = 25;
      this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn16,
            this.gridColumn11});
      this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gridView6.GridControl = this.gridControl6;
      this.gridView6.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
      this.gridView6.Name = "gridView6";
      this.gridView6.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
      this.gridView6.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
      this.gridView6.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
      this.gridView6.OptionsBehavior.AllowIncrementalSearch = true;
      this.gridView6.OptionsBehavior.AutoSelectAllInEditor = false;
      this.gridView6.OptionsBehavior.AutoUpdateTotalSummary = false;
      this.gridView6.OptionsBehavior.Editable = false;
      this.gridView6.OptionsBehavior.ReadOnly = true;
      this.gridView6.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
      this.gridView6.OptionsCustomization.AllowColumnMoving = false;
      this.gridView6.OptionsCustomization.AllowFilter = false;
      this.gridView6.OptionsCustomization.AllowGroup = false;
      this.gridView6.OptionsCustomization.AllowQuickHideColumns = false;
      this.gridView6.OptionsFind.AllowFindPanel = false;
      this.gridView6.OptionsLayout.Columns.AddNewColumns = false;
      this.gridView6.OptionsLayout.Columns.RemoveOldColumns = false;
      this.gridView6.OptionsLayout.Columns.StoreLayout = false;
      this.gridView6.OptionsMenu.EnableColumnMenu = false;
      this.gridView6.OptionsMenu.EnableFooterMenu = false;
      this.gridView6.OptionsMenu.EnableGroupPanelMenu = false;
      this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridView6.OptionsView.ShowGroupPanel = false;
      this.gridView6.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
      this.gridView6.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
      this.gridView6.RowHeight = 20;
      this.gridView6.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
      this.gridView6.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.ProfanityFocusedRowChanged);
      this.gridView6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
      // 
      // gridColumn16
      // 
      this.gridColumn16.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
      this.gridColumn16.AppearanceCell.Options.UseFont = true;
      this.gridColumn16.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
      this.gridColumn16.AppearanceHeader.Options.UseFont = true;
      this.gridColumn16.Caption = "Count";
      this.gridColumn16.FieldName = "Count";
      this.gridColumn16.MaxWidth = 60;
      this.gridColumn16.Name = "gridColumn16";
      this.gridColumn16.Visible = true;
      this.gridColumn16.VisibleIndex = 0;
      this.gridColumn16.Width = 60;
      // 
      // gridColumn11
      // 
      this.gridColumn11.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
      this.gridColumn11.AppearanceCell.Options.UseFont = true;
      this.gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
      this.gridColumn11.AppearanceHeader.Options.UseFont = true;
      this.gridColumn11.Caption = "Risqué Word or Phrase";
      this.gridColumn11.FieldName = "Word1";
      this.gridColumn11.Name = "gridColumn11";
      this.gridColumn11.OptionsColumn.AllowEdit = false;
      this.gridColumn11.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.gridColumn11.OptionsColumn.ReadOnly = true;
      this.gridColumn11.OptionsColumn.TabStop = false;
      this.gridColumn11.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
      this.gridColumn11.Visible = true;
      this.gridColumn11.VisibleIndex = 1;
      this.gridColumn11.Width = 100;
      // 
      // treeListProfanity
      // 
      this.treeListProfanity.Caption = "All Content";
      this.treeListProfanity.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn11});
      this.treeListProfanity.Cursor = System.Windows.Forms.Cursors.Default;
      this.treeListProfanity.Dock = System.Windows.Forms.DockStyle.Fill;
      this.treeListProfanity.Font = new System.Drawing.Font("Tahoma", 10F);
      this.treeListProfanity.Location = new System.Drawing.Point(0, 0);
      this.treeListProfanity.Name = "treeListProfanity";
      this.treeListProfanity.OptionsBehavior.AllowExpandOnDblClick = false;
      this.treeListProfanity.OptionsBehavior.Editable = false;
      this.treeListProfanity.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
      this.treeListProfanity.OptionsDragAndDrop.ExpandNodeOnDrag = false;
      this.treeListProfanity.OptionsLayout.AddNewColumns = false;
      this.treeListProfanity.OptionsLayout.StoreAppearance = true;
      this.treeListProfanity.OptionsMenu.EnableFooterMenu = false;
      this.treeListProfanity.OptionsMenu.ShowAutoFilterRowItem = false;
      this.treeListProfanity.OptionsNavigation.MoveOnEdit = false;
      this.treeListProfanity.OptionsView.BestFitMode = DevExpress.XtraTreeList.TreeListBestFitMode.Fast;
      this.treeListProfanity.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
      this.treeListProfanity.OptionsView.ShowColumns = false;
      this.treeListProfanity.OptionsView.ShowHorzLines = false;
      this.treeListProfanity.OptionsView.ShowIndicator = false;
      this.treeListProfanity.OptionsView.ShowPreview = true;
      this.treeListProfanity.OptionsView.ShowRoot = false;
      this.treeListProfanity.OptionsView.ShowVertLines = false;
      this.treeListProfanity.ParentFieldName = "ParentId";
      this.treeListProfanity.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit11,
            this.repositoryItemMemoEdit11,
            this.repositoryItemRichTextEdit11});
      this.treeListProfanity.Size = new System.Drawing.Size(305, 503);
      this.treeListProfanity.TabIndex = 24;
      this.treeListProfanity.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.FocusedNodeChanged);
      this.treeListProfanity.DoubleClick += new System.EventHandler(this.TreeDoubleClick);
      this.treeListProfanity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
      // 
      // treeListColumn11
      // 
      this.treeListColumn11.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
      this.treeListColumn11.AppearanceCell.Options.UseFont = true;
      this.treeListColumn11.Caption = "Name";
      this.treeListColumn11.ColumnEdit = this.repositoryItemRichTextEdit11;
      this.treeListColumn11.FieldName = "DisplayFragment";
      this.treeListColumn11.MinWidth = 65;
      this.treeListColumn11.Name = "treeListColumn11";
      this.treeListColumn11.OptionsColumn.AllowFocus = false;
      this.treeListColumn11.OptionsColumn.AllowMove = false;
      this.treeListColumn11.Visible = true;
      this.treeListColumn11.VisibleIndex = 0;
      this.treeListColumn11.Width = 200;
      // 
      // repositoryItemRichTextEdit11
      // 
      this.repositoryItemRichTextEdit11.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
      this.repositoryItemRichTextEdit11.Appearance.Options.UseFont = true;
      this.repositoryItemRichTextEdit11.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Rtf;
      this.repositoryItemRichTextEdit11.Name = "repositoryItemRichTextEdit11";
      this.repositoryItemRichTextEdit11.ShowCaretInReadOnly = false;
      // 
      // repositoryItemTextEdit11
      // 
      this.repositoryItemTextEdit11.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.repositoryItemTextEdit11.AutoHeight = false;
      this.repositoryItemTextEdit11.Name = "repositoryItemTextEdit11";
      // 
      // repositoryItemMemoEdit11
      // 
      this.repositoryItemMemoEdit11.Name = "repositoryItemMemoEdit11";
      // 
      // xtraTabPageForeign
      // 
      this.xtraTabPageForeign.Controls.Add(this.splitContainerControlForeign);
      this.xtraTabPageForeign.Name = "xtraTabPageForeign";
      this.xtraTabPageForeign.Size = new System.Drawing.Size(560, 503);
      this.xtraTabPageForeign.Text = "11";
      // 
      // splitContainerControlForeign
      // 
      this.splitContainerControlForeign.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControlForeign.Location = new System.Drawing.Point(0, 0);
      this.splitContainerControlForeign.Name = "splitContainerControlForeign";
      // 
      // splitContainerControlForeign.Panel1
      // 
      this.splitContainerControlForeign.Panel1.Controls.Add(this.gridControl5);
      this.splitContainerControlForeign.Panel1.Text = "Panel1";
      // 
      // splitContainerControlForeign.Panel2
      // 
      this.splitContainerControlForeign.Panel2.Controls.Add(this.treeListForeign);
      this.splitContainerControlForeign.Panel2.Text = "Panel2";
      this.splitContainerControlForeign.Size = new System.Drawing.Size(560, 503);
      this.splitContainerControlForeign.SplitterPosition = 250;
      this.splitContainerControlForeign.TabIndex = 5;
      this.splitContainerControlForeign.Text = "splitContainerControl3";
      // 
      // gridControl5
      // 
      this.gridControl5.ContextMenuStrip = this.contextMenuStrip1;
      this.gridControl5.Cursor = System.Windows.Forms.Cursors.Default;
      this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gridControl5.Location = new System.Drawing.Point(0, 0);
      this.gridControl5.MainView = this.gridView5;
      this.gridControl5.MenuManager = this.barManager1;
      this.gridControl5.Name = "gridControl5";
      this.gridControl5.Size = new System.Drawing.Size(250, 503);
      this.gridControl5.TabIndex = 17;
      this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
      // 
      // gridView5
      // 
      this.gridView5.ColumnPanelRowHeight = 25;
      this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn17,
            this.gridColumn9});
      this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gridView5.GridControl = this.gridControl5;
      this.gridView5.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
      this.gridView5.Name = "gridView5";
      this.gridView5.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
      this.gridView5.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
      this.gridView5.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
      this.gridView5.OptionsBehavior.AllowIncrementalSearch = true;
      this.gridView5.OptionsBehavior.AutoSelectAllInEditor = false;
      this.gridView5.OptionsBehavior.AutoUpdateTotalSummary = false;
      this.gridView5.OptionsBehavior.Editable = false;
      this.gridView5.OptionsBehavior.ReadOnly = true;
      this.gridView5.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
      this.gridView5.OptionsCustomization.AllowColumnMoving = false;
      this.gridView5.OptionsCustomization.AllowFilter = false;
      this.gridView5.OptionsCustomization.AllowGroup = false;
      this.gridView5.OptionsCustomization.AllowQuickHideColumns = false;
      this.gridView5.OptionsFind.AllowFindPanel = false;
      this.gridView5.OptionsLayout.Columns.AddNewColumns = false;
      this.gridView5.OptionsLayout.Columns.RemoveOldColumns = false;
      this.gridView5.OptionsLayout.Columns.StoreLayout = false;
      this.gridView5.OptionsMenu.EnableColumnMenu = false;
      this.gridView5.OptionsMenu.EnableFooterMenu = false;
      this.gridView5.OptionsMenu.EnableGroupPanelMenu = false;
      this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridView5.OptionsView.ShowGroupPanel = false;
      this.gridView5.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
      this.gridView5.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
      this.gridView5.RowHeight = 20;
      this.gridView5.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
      this.gridView5.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.ForeignFocusedRowChanged);
      this.gridView5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
      // 
      // gridColumn17
      // 
      this.gridColumn17.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
      this.gridColumn17.AppearanceCell.Options.UseFont = true;
      this.gridColumn17.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
      this.gridColumn17.AppearanceHeader.Options.UseFont = true;
      this.gridColumn17.Caption = "Count";
      this.gridColumn17.FieldName = "Count";
      this.gridColumn17.MaxWidth = 60;
      this.gridColumn17.Name = "gridColumn17";
      this.gridColumn17.Visible = true;
      this.gridColumn17.VisibleIndex = 0;
      this.gridColumn17.Width = 60;
      // 
      // gridColumn9
      // 
      this.gridColumn9.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
      this.gridColumn9.AppearanceCell.Options.UseFont = true;
      this.gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
      this.gridColumn9.AppearanceHeader.Options.UseFont = true;
      this.gridColumn9.Caption = "Foreign Word or Phrase";
      this.gridColumn9.FieldName = "Word1";
      this.gridColumn9.Name = "gridColumn9";
      this.gridColumn9.OptionsColumn.AllowEdit = false;
      this.gridColumn9.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.gridColumn9.OptionsColumn.ReadOnly = true;
      this.gridColumn9.OptionsColumn.TabStop = false;
      this.gridColumn9.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
      this.gridColumn9.Visible = true;
      this.gridColumn9.VisibleIndex = 1;
      this.gridColumn9.Width = 100;
      // 
      // treeListForeign
      // 
      this.treeListForeign.Caption = "All Content";
      this.treeListForeign.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn12});
      this.treeListForeign.Cursor = System.Windows.Forms.Cursors.Default;
      this.treeListForeign.Dock = System.Windows.Forms.DockStyle.Fill;
      this.treeListForeign.Font = new System.Drawing.Font("Tahoma", 10F);
      this.treeListForeign.Location = new System.Drawing.Point(0, 0);
      this.treeListForeign.Name = "treeListForeign";
      this.treeListForeign.OptionsBehavior.AllowExpandOnDblClick = false;
      this.treeListForeign.OptionsBehavior.Editable = false;
      this.treeListForeign.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
      this.treeListForeign.OptionsDragAndDrop.ExpandNodeOnDrag = false;
      this.treeListForeign.OptionsLayout.AddNewColumns = false;
      this.treeListForeign.OptionsLayout.StoreAppearance = true;
      this.treeListForeign.OptionsMenu.EnableFooterMenu = false;
      this.treeListForeign.OptionsMenu.ShowAutoFilterRowItem = false;
      this.treeListForeign.OptionsNavigation.MoveOnEdit = false;
      this.treeListForeign.OptionsView.BestFitMode = DevExpress.XtraTreeList.TreeListBestFitMode.Fast;
      this.treeListForeign.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
      this.treeListForeign.OptionsView.ShowColumns = false;
      this.treeListForeign.OptionsView.ShowHorzLines = false;
      this.treeListForeign.OptionsView.ShowIndicator = false;
      this.treeListForeign.OptionsView.ShowPreview = true;
      this.treeListForeign.OptionsView.ShowRoot = false;
      this.treeListForeign.OptionsView.ShowVertLines = false;
      this.treeListForeign.ParentFieldName = "ParentId";
      this.treeListForeign.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit12,
            this.repositoryItemMemoEdit12,
            this.repositoryItemRichTextEdit12});
      this.treeListForeign.Size = new System.Drawing.Size(305, 503);
      this.treeListForeign.TabIndex = 24;
      this.treeListForeign.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.FocusedNodeChanged);
      this.treeListForeign.DoubleClick += new System.EventHandler(this.TreeDoubleClick);
      this.treeListForeign.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
      // 
      // treeListColumn12
      // 
      this.treeListColumn12.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
      this.treeListColumn12.AppearanceCell.Options.UseFont = true;
      this.treeListColumn12.Caption = "Name";
      this.treeListColumn12.ColumnEdit = this.repositoryItemRichTextEdit12;
      this.treeListColumn12.FieldName = "DisplayFragment";
      this.treeListColumn12.MinWidth = 65;
      this.treeListColumn12.Name = "treeListColumn12";
      this.treeListColumn12.OptionsColumn.AllowFocus = false;
      this.treeListColumn12.OptionsColumn.AllowMove = false;
      this.treeListColumn12.Visible = true;
      this.treeListColumn12.VisibleIndex = 0;
      this.treeListColumn12.Width = 200;
      // 
      // repositoryItemRichTextEdit12
      // 
      this.repositoryItemRichTextEdit12.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
      this.repositoryItemRichTextEdit12.Appearance.Options.UseFont = true;
      this.repositoryItemRichTextEdit12.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Rtf;
      this.repositoryItemRichTextEdit12.Name = "repositoryItemRichTextEdit12";
      this.repositoryItemRichTextEdit12.ShowCaretInReadOnly = false;
      // 
      // repositoryItemTextEdit12
      // 
      this.repositoryItemTextEdit12.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.repositoryItemTextEdit12.AutoHeight = false;
      this.repositoryItemTextEdit12.Name = "repositoryItemTextEdit12";
      // 
      // repositoryItemMemoEdit12
      // 
      this.repositoryItemMemoEdit12.Name = "repositoryItemMemoEdit12";
      // 
      // xtraTabPageMisused
      // 
      this.xtraTabPageMisused.Controls.Add(this.splitContainerControlMisused);
      this.xtraTabPageMisused.Name = "xtraTabPageMisused";
      this.xtraTabPageMisused.Size = new System.Drawing.Size(560, 503);
      this.xtraTabPageMisused.Text = "12";
      // 
      // splitContainerControlMisused
      // 
      this.splitContainerControlMisused.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControlMisused.Location = new System.Drawing.Point(0, 0);
      this.splitContainerControlMisused.Name = "splitContainerControlMisused";
      // 
      // splitContainerControlMisused.Panel1
      // 
      this.splitContainerControlMisused.Panel1.Controls.Add(this.gridControl2);
      this.splitContainerControlMisused.Panel1.Text = "Panel1";
      // 
      // splitContainerControlMisused.Panel2
      // 
      this.splitContainerControlMisused.Panel2.Controls.Add(this.treeListMisused);
      this.splitContainerControlMisused.Panel2.Text = "Panel2";
      this.splitContainerControlMisused.Size = new System.Drawing.Size(560, 503);
      this.splitContainerControlMisused.SplitterPosition = 250;
      this.splitContainerControlMisused.TabIndex = 5;
      this.splitContainerControlMisused.Text = "splitContainerControl3";
      // 
      // gridControl2
      // 
      this.gridControl2.ContextMenuStrip = this.contextMenuStrip1;
      this.gridControl2.Cursor = System.Windows.Forms.Cursors.Default;
      this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gridControl2.Location = new System.Drawing.Point(0, 0);
      this.gridControl2.MainView = this.gridView2;
      this.gridControl2.MenuManager = this.barManager1;
      this.gridControl2.Name = "gridControl2";
      this.gridControl2.Size = new System.Drawing.Size(250, 503);
      this.gridControl2.TabIndex = 15;
      this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
      // 
      // gridView2
      // 
      this.gridView2.ColumnPanelRowHeight = 25;
      this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn18,
            this.gridColumn4});
      this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gridView2.GridControl = this.gridControl2;
      this.gridView2.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
      this.gridView2.Name = "gridView2";
      this.gridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
      this.gridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
      this.gridView2.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
      this.gridView2.OptionsBehavior.AllowIncrementalSearch = true;
      this.gridView2.OptionsBehavior.AutoSelectAllInEditor = false;
      this.gridView2.OptionsBehavior.AutoUpdateTotalSummary = false;
      this.gridView2.OptionsBehavior.Editable = false;
      this.gridView2.OptionsBehavior.ReadOnly = true;
      this.gridView2.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
      this.gridView2.OptionsCustomization.AllowColumnMoving = false;
      this.gridView2.OptionsCustomization.AllowFilter = false;
      this.gridView2.OptionsCustomization.AllowGroup = false;
      this.gridView2.OptionsCustomization.AllowQuickHideColumns = false;
      this.gridView2.OptionsFind.AllowFindPanel = false;
      this.gridView2.OptionsLayout.Columns.AddNewColumns = false;
      this.gridView2.OptionsLayout.Columns.RemoveOldColumns = false;
      this.gridView2.OptionsLayout.Columns.StoreLayout = false;
      this.gridView2.OptionsMenu.EnableColumnMenu = false;
      this.gridView2.OptionsMenu.EnableFooterMenu = false;
      this.gridView2.OptionsMenu.EnableGroupPanelMenu = false;
      this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridView2.OptionsView.ShowGroupPanel = false;
      this.gridView2.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
      this.gridView2.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
      this.gridView2.RowHeight = 20;
      this.gridView2.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
      this.gridView2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.MisusedFocusedRowChanged);
      this.gridView2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
      // 
      // gridColumn18
      // 
      this.gridColumn18.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
      this.gridColumn18.AppearanceCell.Options.UseFont = true;
      this.gridColumn18.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
      this.gridColumn18.AppearanceHeader.Options.UseFont = true;
      this.gridColumn18.Caption = "Count";
      this.gridColumn18.FieldName = "Count";
      this.gridColumn18.MaxWidth = 60;
      this.gridColumn18.Name = "gridColumn18";
      this.gridColumn18.Visible = true;
      this.gridColumn18.VisibleIndex = 0;
      this.gridColumn18.Width = 60;
      // 
      // gridColumn4
      // 
      this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
      this.gridColumn4.AppearanceCell.Options.UseFont = true;
      this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
      this.gridColumn4.AppearanceHeader.Options.UseFont = true;
      this.gridColumn4.Caption = "Possible Misused Word";
      this.gridColumn4.FieldName = "JoinedWords";
      this.gridColumn4.Name = "gridColumn4";
      this.gridColumn4.OptionsColumn.AllowEdit = false;
      this.gridColumn4.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.gridColumn4.OptionsColumn.ReadOnly = true;
      this.gridColumn4.OptionsColumn.TabStop = false;
      this.gridColumn4.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
      this.gridColumn4.Visible = true;
      this.gridColumn4.VisibleIndex = 1;
      this.gridColumn4.Width = 120;
      // 
      // treeListMisused
      // 
      this.treeListMisused.Caption = "All Content";
      this.treeListMisused.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn13});
      this.treeListMisused.Cursor = System.Windows.Forms.Cursors.Default;
      this.treeListMisused.Dock = System.Windows.Forms.DockStyle.Fill;
      this.treeListMisused.Font = new System.Drawing.Font("Tahoma", 10F);
      this.treeListMisused.Location = new System.Drawing.Point(0, 0);
      this.treeListMisused.Name = "treeListMisused";
      this.treeListMisused.OptionsBehavior.AllowExpandOnDblClick = false;
      this.treeListMisused.OptionsBehavior.Editable = false;
      this.treeListMisused.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
      this.treeListMisused.OptionsDragAndDrop.ExpandNodeOnDrag = false;
      this.treeListMisused.OptionsLayout.AddNewColumns = false;
      this.treeListMisused.OptionsLayout.StoreAppearance = true;
      this.treeListMisused.OptionsMenu.EnableFooterMenu = false;
      this.treeListMisused.OptionsMenu.ShowAutoFilterRowItem = false;
      this.treeListMisused.OptionsNavigation.MoveOnEdit = false;
      this.treeListMisused.OptionsView.BestFitMode = DevExpress.XtraTreeList.TreeListBestFitMode.Fast;
      this.treeListMisused.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
      this.treeListMisused.OptionsView.ShowColumns = false;
    }
  }
}
