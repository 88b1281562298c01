namespace SmartEdit
{
    partial class RightPane
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControlResults = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageWords = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerWords = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl10 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barCheckItem3 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem4 = new DevExpress.XtraBars.BarCheckItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListWordsResults = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.xtraTabPagePhrases = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControlPhrases = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.treeListPhrasesResults = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemRichTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.xtraTabPageMonitored = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControlMonitored = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.treeListMonitored = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemRichTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.xtraTabPageAdverbs = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControlAdverbs = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.treeListAdverbs = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemRichTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.xtraTabPageTags = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControlTags = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl12 = new DevExpress.XtraGrid.GridControl();
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.treeListTags = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemRichTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.xtraTabPageProperNouns = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControlNouns = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl15 = new DevExpress.XtraGrid.GridControl();
            this.gridView15 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.treeListNouns = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemRichTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.xtraTabPageAcronyms = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControlAcronyms = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl17 = new DevExpress.XtraGrid.GridControl();
            this.gridView17 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.treeListAcronyms = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn8 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemRichTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.xtraTabPageRedundancies = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControlRedundancies = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl20 = new DevExpress.XtraGrid.GridControl();
            this.gridView20 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.treeListRedundancies = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn9 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemRichTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.xtraTabPageCliches = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControlCliches = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl19 = new DevExpress.XtraGrid.GridControl();
            this.gridView19 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.treeListCliches = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn10 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemRichTextEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemTextEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.xtraTabPageProfanity = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControlProfanity = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl6 = new DevExpress.XtraGrid.GridControl();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.treeListProfanity = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn11 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemRichTextEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemTextEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.xtraTabPageForeign = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControlForeign = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.treeListForeign = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn12 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemRichTextEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemTextEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.xtraTabPageMisused = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControlMisused = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.treeListMisused = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn13 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemRichTextEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemTextEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.xtraTabPageSenLength = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControlSenLength = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl7 = new DevExpress.XtraGrid.GridControl();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.treeListSentenceLength = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn14 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemRichTextEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemTextEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.xtraTabPageSenStart = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControlSenStart = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl14 = new DevExpress.XtraGrid.GridControl();
            this.gridView14 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.treeListSenStart = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn15 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemRichTextEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemTextEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.xtraTabPagePunctuation = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControlPunctuation = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl8 = new DevExpress.XtraGrid.GridControl();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.treeListPunctuation = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemRichTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.nextButton = new DevExpress.XtraEditors.SimpleButton();
            this.backButton = new DevExpress.XtraEditors.SimpleButton();
            this.refreshCheckBtn = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxResults = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checksPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barToggleSwitchItem1 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barToggleSwitchItem2 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.treeListColumn16 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn17 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlResults)).BeginInit();
            this.xtraTabControlResults.SuspendLayout();
            this.xtraTabPageWords.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerWords)).BeginInit();
            this.splitContainerWords.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl10)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListWordsResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.xtraTabPagePhrases.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlPhrases)).BeginInit();
            this.splitContainerControlPhrases.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPhrasesResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            this.xtraTabPageMonitored.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMonitored)).BeginInit();
            this.splitContainerControlMonitored.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListMonitored)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            this.xtraTabPageAdverbs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlAdverbs)).BeginInit();
            this.splitContainerControlAdverbs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListAdverbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).BeginInit();
            this.xtraTabPageTags.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlTags)).BeginInit();
            this.splitContainerControlTags.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListTags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).BeginInit();
            this.xtraTabPageProperNouns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlNouns)).BeginInit();
            this.splitContainerControlNouns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListNouns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit7)).BeginInit();
            this.xtraTabPageAcronyms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlAcronyms)).BeginInit();
            this.splitContainerControlAcronyms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListAcronyms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit8)).BeginInit();
            this.xtraTabPageRedundancies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlRedundancies)).BeginInit();
            this.splitContainerControlRedundancies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListRedundancies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit9)).BeginInit();
            this.xtraTabPageCliches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlCliches)).BeginInit();
            this.splitContainerControlCliches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListCliches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit10)).BeginInit();
            this.xtraTabPageProfanity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlProfanity)).BeginInit();
            this.splitContainerControlProfanity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListProfanity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit11)).BeginInit();
            this.xtraTabPageForeign.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlForeign)).BeginInit();
            this.splitContainerControlForeign.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListForeign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit12)).BeginInit();
            this.xtraTabPageMisused.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMisused)).BeginInit();
            this.splitContainerControlMisused.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListMisused)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit13)).BeginInit();
            this.xtraTabPageSenLength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlSenLength)).BeginInit();
            this.splitContainerControlSenLength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSentenceLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit14)).BeginInit();
            this.xtraTabPageSenStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlSenStart)).BeginInit();
            this.splitContainerControlSenStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSenStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit15)).BeginInit();
            this.xtraTabPagePunctuation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlPunctuation)).BeginInit();
            this.splitContainerControlPunctuation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPunctuation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxResults.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checksPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 10F);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderButtons = DevExpress.XtraTab.TabButtons.Close;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.LookAndFeel.SkinName = "Seven Classic";
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(572, 626);
            this.xtraTabControl1.TabIndex = 7;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3});
            this.xtraTabControl1.HeaderButtonClick += new DevExpress.XtraTab.ViewInfo.HeaderButtonEventHandler(this.CloseClick);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.panelControl7);
            this.xtraTabPage3.Controls.Add(this.panelControl6);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(566, 595);
            this.xtraTabPage3.Text = "SmartEdit Results";
            // 
            // panelControl7
            // 
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.xtraTabControlResults);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl7.Location = new System.Drawing.Point(0, 64);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(566, 531);
            this.panelControl7.TabIndex = 1;
            // 
            // xtraTabControlResults
            // 
            this.xtraTabControlResults.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlResults.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlResults.Name = "xtraTabControlResults";
            this.xtraTabControlResults.SelectedTabPage = this.xtraTabPageWords;
            this.xtraTabControlResults.Size = new System.Drawing.Size(566, 531);
            this.xtraTabControlResults.TabIndex = 2;
            this.xtraTabControlResults.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageWords,
            this.xtraTabPagePhrases,
            this.xtraTabPageMonitored,
            this.xtraTabPageAdverbs,
            this.xtraTabPageTags,
            this.xtraTabPageProperNouns,
            this.xtraTabPageAcronyms,
            this.xtraTabPageRedundancies,
            this.xtraTabPageCliches,
            this.xtraTabPageProfanity,
            this.xtraTabPageForeign,
            this.xtraTabPageMisused,
            this.xtraTabPageSenLength,
            this.xtraTabPageSenStart,
            this.xtraTabPagePunctuation});
            // 
            // xtraTabPageWords
            // 
            this.xtraTabPageWords.Controls.Add(this.splitContainerWords);
            this.xtraTabPageWords.Name = "xtraTabPageWords";
            this.xtraTabPageWords.Size = new System.Drawing.Size(560, 503);
            this.xtraTabPageWords.Text = "1";
            // 
            // splitContainerWords
            // 
            this.splitContainerWords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerWords.Location = new System.Drawing.Point(0, 0);
            this.splitContainerWords.Name = "splitContainerWords";
            // 
            // splitContainerWords.Panel1
            // 
            this.splitContainerWords.Panel1.Controls.Add(this.gridControl10);
            this.splitContainerWords.Panel1.Text = "Panel1";
            // 
            // splitContainerWords.Panel2
            // 
            this.splitContainerWords.Panel2.Controls.Add(this.treeListWordsResults);
            this.splitContainerWords.Panel2.Text = "Panel2";
            this.splitContainerWords.Size = new System.Drawing.Size(560, 503);
            this.splitContainerWords.SplitterPosition = 227;
            this.splitContainerWords.TabIndex = 3;
            this.splitContainerWords.Text = "splitContainerControl3";
            // 
            // gridControl10
            // 
            this.gridControl10.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl10.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl10.Location = new System.Drawing.Point(0, 0);
            this.gridControl10.MainView = this.gridView10;
            this.gridControl10.MenuManager = this.barManager1;
            this.gridControl10.Name = "gridControl10";
            this.gridControl10.Size = new System.Drawing.Size(227, 503);
            this.gridControl10.TabIndex = 15;
            this.gridControl10.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView10});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(224, 48);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu1Opening);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(223, 22);
            this.toolStripMenuItem1.Text = "Add to Exclusion List";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.AddToGlobalExclusionListClick);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(223, 22);
            this.toolStripMenuItem2.Text = "Add to Project Exclusion List";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.AddToProjectExclusionListClick);
            // 
            // gridView10
            // 
            this.gridView10.ColumnPanelRowHeight = 25;
            this.gridView10.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn19,
            this.gridColumn20});
            this.gridView10.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView10.GridControl = this.gridControl10;
            this.gridView10.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridView10.Name = "gridView10";
            this.gridView10.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView10.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView10.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gridView10.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView10.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView10.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.gridView10.OptionsBehavior.Editable = false;
            this.gridView10.OptionsBehavior.ReadOnly = true;
            this.gridView10.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gridView10.OptionsCustomization.AllowColumnMoving = false;
            this.gridView10.OptionsCustomization.AllowFilter = false;
            this.gridView10.OptionsCustomization.AllowGroup = false;
            this.gridView10.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView10.OptionsFind.AllowFindPanel = false;
            this.gridView10.OptionsLayout.Columns.AddNewColumns = false;
            this.gridView10.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gridView10.OptionsLayout.Columns.StoreLayout = false;
            this.gridView10.OptionsMenu.EnableColumnMenu = false;
            this.gridView10.OptionsMenu.EnableFooterMenu = false;
            this.gridView10.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView10.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView10.OptionsView.ShowGroupPanel = false;
            this.gridView10.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView10.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView10.RowHeight = 20;
            this.gridView10.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.gridView10.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.WordFocusedRowChanged);
            this.gridView10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
            // 
            // gridColumn19
            // 
            this.gridColumn19.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn19.AppearanceCell.Options.UseFont = true;
            this.gridColumn19.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn19.AppearanceHeader.Options.UseFont = true;
            this.gridColumn19.Caption = "Count";
            this.gridColumn19.FieldName = "Count";
            this.gridColumn19.MaxWidth = 60;
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn19.OptionsColumn.ReadOnly = true;
            this.gridColumn19.OptionsColumn.TabStop = false;
            this.gridColumn19.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 0;
            this.gridColumn19.Width = 60;
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn20.AppearanceCell.Options.UseFont = true;
            this.gridColumn20.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn20.AppearanceHeader.Options.UseFont = true;
            this.gridColumn20.Caption = "Word";
            this.gridColumn20.FieldName = "Word1";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.OptionsColumn.TabStop = false;
            this.gridColumn20.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 1;
            this.gridColumn20.Width = 172;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barCheckItem3,
            this.barCheckItem4});
            this.barManager1.MaxItemId = 12;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(572, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 626);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(572, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 626);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(572, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 626);
            // 
            // barCheckItem3
            // 
            this.barCheckItem3.Id = 10;
            this.barCheckItem3.Name = "barCheckItem3";
            // 
            // barCheckItem4
            // 
            this.barCheckItem4.Id = 11;
            this.barCheckItem4.Name = "barCheckItem4";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // treeListWordsResults
            // 
            this.treeListWordsResults.Caption = "All Content";
            this.treeListWordsResults.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn2,
            this.treeListColumn16});
            this.treeListWordsResults.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListWordsResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListWordsResults.Font = new System.Drawing.Font("Tahoma", 10F);
            this.treeListWordsResults.Location = new System.Drawing.Point(0, 0);
            this.treeListWordsResults.Name = "treeListWordsResults";
            this.treeListWordsResults.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeListWordsResults.OptionsBehavior.Editable = false;
            this.treeListWordsResults.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.treeListWordsResults.OptionsDragAndDrop.ExpandNodeOnDrag = false;
            this.treeListWordsResults.OptionsLayout.AddNewColumns = false;
            this.treeListWordsResults.OptionsLayout.StoreAppearance = true;
            this.treeListWordsResults.OptionsMenu.EnableFooterMenu = false;
            this.treeListWordsResults.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeListWordsResults.OptionsNavigation.MoveOnEdit = false;
            this.treeListWordsResults.OptionsView.BestFitMode = DevExpress.XtraTreeList.TreeListBestFitMode.Smart;
            this.treeListWordsResults.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;
            this.treeListWordsResults.OptionsView.ShowColumns = false;
            this.treeListWordsResults.OptionsView.ShowHorzLines = false;
            this.treeListWordsResults.OptionsView.ShowIndicator = false;
            this.treeListWordsResults.OptionsView.ShowPreview = true;
            this.treeListWordsResults.OptionsView.ShowRoot = false;
            this.treeListWordsResults.OptionsView.ShowVertLines = false;
            this.treeListWordsResults.ParentFieldName = "ParentId";
            this.treeListWordsResults.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2,
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1});
            this.treeListWordsResults.Size = new System.Drawing.Size(328, 503);
            this.treeListWordsResults.TabIndex = 24;
            this.treeListWordsResults.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.FocusedNodeChanged);
            this.treeListWordsResults.DoubleClick += new System.EventHandler(this.TreeDoubleClick);
            this.treeListWordsResults.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.treeListColumn2.AppearanceCell.Options.UseFont = true;
            this.treeListColumn2.Caption = "Name";
            this.treeListColumn2.ColumnEdit = this.repositoryItemRichTextEdit1;
            this.treeListColumn2.FieldName = "DisplayFragment";
            this.treeListColumn2.MinWidth = 65;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowFocus = false;
            this.treeListColumn2.OptionsColumn.AllowMove = false;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            this.treeListColumn2.Width = 263;
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.repositoryItemRichTextEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemRichTextEdit1.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Rtf;
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // xtraTabPagePhrases
            // 
            this.xtraTabPagePhrases.Controls.Add(this.splitContainerControlPhrases);
            this.xtraTabPagePhrases.Name = "xtraTabPagePhrases";
            this.xtraTabPagePhrases.Size = new System.Drawing.Size(560, 503);
            this.xtraTabPagePhrases.Text = "2";
            // 
            // splitContainerControlPhrases
            // 
            this.splitContainerControlPhrases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlPhrases.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControlPhrases.Name = "splitContainerControlPhrases";
            // 
            // splitContainerControlPhrases.Panel1
            // 
            this.splitContainerControlPhrases.Panel1.Controls.Add(this.gridControl1);
            this.splitContainerControlPhrases.Panel1.Text = "Panel1";
            // 
            // splitContainerControlPhrases.Panel2
            // 
            this.splitContainerControlPhrases.Panel2.Controls.Add(this.treeListPhrasesResults);
            this.splitContainerControlPhrases.Panel2.Text = "Panel2";
            this.splitContainerControlPhrases.Size = new System.Drawing.Size(560, 503);
            this.splitContainerControlPhrases.SplitterPosition = 250;
            this.splitContainerControlPhrases.TabIndex = 16;
            this.splitContainerControlPhrases.Text = "splitContainerControl2";
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(250, 503);
            this.gridControl1.TabIndex = 14;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 25;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView1.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsLayout.Columns.AddNewColumns = false;
            this.gridView1.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gridView1.OptionsLayout.Columns.StoreLayout = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.RowHeight = 20;
            this.gridView1.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.PhrasesFocusedRowChanged);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.Caption = "Count";
            this.gridColumn1.FieldName = "Count";
            this.gridColumn1.MaxWidth = 60;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsColumn.TabStop = false;
            this.gridColumn1.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 60;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.Caption = "Phrases";
            this.gridColumn2.FieldName = "Word1";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsColumn.TabStop = false;
            this.gridColumn2.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 180;
            // 
            // treeListPhrasesResults
            // 
            this.treeListPhrasesResults.Caption = "All Content";
            this.treeListPhrasesResults.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn17});
            this.treeListPhrasesResults.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListPhrasesResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListPhrasesResults.Font = new System.Drawing.Font("Tahoma", 10F);
            this.treeListPhrasesResults.Location = new System.Drawing.Point(0, 0);
            this.treeListPhrasesResults.Name = "treeListPhrasesResults";
            this.treeListPhrasesResults.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeListPhrasesResults.OptionsBehavior.Editable = false;
            this.treeListPhrasesResults.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.treeListPhrasesResults.OptionsDragAndDrop.ExpandNodeOnDrag = false;
            this.treeListPhrasesResults.OptionsLayout.AddNewColumns = false;
            this.treeListPhrasesResults.OptionsLayout.StoreAppearance = true;
            this.treeListPhrasesResults.OptionsMenu.EnableFooterMenu = false;
            this.treeListPhrasesResults.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeListPhrasesResults.OptionsNavigation.MoveOnEdit = false;
            this.treeListPhrasesResults.OptionsView.BestFitMode = DevExpress.XtraTreeList.TreeListBestFitMode.Smart;
            this.treeListPhrasesResults.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;
            this.treeListPhrasesResults.OptionsView.ShowColumns = false;
            this.treeListPhrasesResults.OptionsView.ShowHorzLines = false;
            this.treeListPhrasesResults.OptionsView.ShowIndicator = false;
            this.treeListPhrasesResults.OptionsView.ShowPreview = true;
            this.treeListPhrasesResults.OptionsView.ShowRoot = false;
            this.treeListPhrasesResults.OptionsView.ShowVertLines = false;
            this.treeListPhrasesResults.ParentFieldName = "ParentId";
            this.treeListPhrasesResults.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemMemoEdit2,
            this.repositoryItemRichTextEdit2});
            this.treeListPhrasesResults.Size = new System.Drawing.Size(305, 503);
            this.treeListPhrasesResults.TabIndex = 25;
            this.treeListPhrasesResults.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.FocusedNodeChanged);
            this.treeListPhrasesResults.DoubleClick += new System.EventHandler(this.TreeDoubleClick);
            this.treeListPhrasesResults.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.treeListColumn1.AppearanceCell.Options.UseFont = true;
            this.treeListColumn1.Caption = "Name";
            this.treeListColumn1.ColumnEdit = this.repositoryItemRichTextEdit2;
            this.treeListColumn1.FieldName = "DisplayFragment";
            this.treeListColumn1.MinWidth = 65;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowFocus = false;
            this.treeListColumn1.OptionsColumn.AllowMove = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
