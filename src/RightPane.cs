/*
 * Shows the results of a document scan in a task pane, one category per results tab. Each category
 * pairs a summary grid with a tree list: SetDataSources binds every grid to its scanner list, and
 * when the user focuses a row, that grid's handler takes the row's data-source index, fetches the
 * matching CountStruct from the same list, binds its ParagraphList to the paired tree list and
 * then calls EnableExclusionButton. ActiveResults holds the category being viewed, and the Back
 * and Next buttons are enabled by asking HasMoreResults whether another category with results lies
 * in each direction. When there is no LocalObject, EmptyGrids unbinds every control. Every method
 * catches its exceptions and passes them to Logger.LogException, so a failure is logged and stops
 * only the step it happens in.
 */
namespace SmartEdit
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Forms;
    using AddinExpress.WD;
    using Core.Common;
    using Core.Engine;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTreeList;

    public partial class RightPane : BaseTaskPane
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraBars.PopupMenu checksPopup;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem2;
        private DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItem1;
        private DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraBars.BarCheckItem barCheckItem3;
        private DevExpress.XtraBars.BarCheckItem barCheckItem4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxResults;
        /// <summary>
        /// Results tab control for the categories. The constructor hides its tab headers, so the
        /// visible page is chosen by code, not by clicking a header.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControlResults;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWords;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePhrases;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlPhrases;
        /// <summary>
        /// gridControl1 and gridView1 list PhraseCounterList.CSList. The data-source index of the
        /// focused row picks the item whose ParagraphList is shown in treeListPhrasesResults.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraTreeList.TreeList treeListPhrasesResults;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerWords;
        /// <summary>
        /// gridControl10 and gridView10 list WordCounterList.CSList. The item at the focused row's
        /// data-source index fills treeListWordsResults.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl10;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraTreeList.TreeList treeListWordsResults;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMonitored;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlMonitored;
        private DevExpress.XtraTreeList.TreeList treeListMonitored;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        /// <summary>
        /// gridControl4 and gridView4 list MonitoredWordCounter.CSList, and the focused item's
        /// paragraphs go to treeListMonitored.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAdverbs;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlAdverbs;
        private DevExpress.XtraTreeList.TreeList treeListAdverbs;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTags;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlTags;
        private DevExpress.XtraTreeList.TreeList treeListTags;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageProperNouns;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlNouns;
        private DevExpress.XtraTreeList.TreeList treeListNouns;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAcronyms;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlAcronyms;
        private DevExpress.XtraTreeList.TreeList treeListAcronyms;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit8;
        /// <summary>
        /// gridControl3 and gridView3 list AdverbCounterList.CSList, and the focused item's
        /// paragraphs go to treeListAdverbs.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        /// <summary>
        /// gridControl12 and gridView12 list TagCounterList.CSList, and the focused item's
        /// paragraphs go to treeListTags.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl12;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        /// <summary>
        /// gridControl15 and gridView15 list ProperNounsList.CSList, and the focused item's
        /// paragraphs go to treeListNouns.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl15;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        /// <summary>
        /// gridControl17 and gridView17 list AcronymsList.CSList, and the focused item's paragraphs
        /// go to treeListAcronyms.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl17;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRedundancies;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlRedundancies;
        private DevExpress.XtraTreeList.TreeList treeListRedundancies;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit9;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCliches;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlCliches;
        private DevExpress.XtraTreeList.TreeList treeListCliches;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageProfanity;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlProfanity;
        private DevExpress.XtraTreeList.TreeList treeListProfanity;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit11;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageForeign;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlForeign;
        private DevExpress.XtraTreeList.TreeList treeListForeign;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit12;
        /// <summary>
        /// gridControl20 and gridView20 list RedundanciesCounter.CSList, and the focused item's
        /// paragraphs go to treeListRedundancies.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl20;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        /// <summary>
        /// gridControl19 and gridView19 list ClicheCounter.CSList, and the focused item's
        /// paragraphs go to treeListCliches.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl19;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMisused;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlMisused;
        private DevExpress.XtraTreeList.TreeList treeListMisused;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit13;
        /// <summary>
        /// gridControl6 and gridView6 list ProfanityCounter.CSList, and the focused item's
        /// paragraphs go to treeListProfanity.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        /// <summary>
        /// gridControl5 and gridView5 list ForeignWordCounter.CSList, and the focused item's
        /// paragraphs go to treeListForeign.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        /// <summary>
        /// gridControl2 and gridView2 form the misused-words grid over HomonymCounter.CSList. The
        /// focused item's paragraphs go to treeListMisused.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSenLength;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlSenLength;
        private DevExpress.XtraTreeList.TreeList treeListSentenceLength;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit14;
        /// <summary>
        /// gridControl7 is bound to DocScanner.SentenceLengths itself rather than to a CSList like
        /// most of the other grids.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSenStart;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlSenStart;
        private DevExpress.XtraTreeList.TreeList treeListSenStart;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit15;
        /// <summary>
        /// gridControl14 is bound to SentenceStarterCounterList.CSList. EmptyGrids clears it
        /// together with treeListSenStart.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl14;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePunctuation;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlPunctuation;
        private DevExpress.XtraTreeList.TreeList treeListPunctuation;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        /// <summary>
        /// gridControl8 is the only grid fed from PunctuationObj instead of DocScanner. It shows
        /// PunctuationResultsList.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.SimpleButton refreshCheckBtn;
        /// <summary>
        /// Next and Back are enabled or disabled by EnableNextPreviousButtons, based on whether
        /// HasMoreResults finds a category beyond ActiveResults in that direction.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton nextButton;
        private DevExpress.XtraEditors.SimpleButton backButton;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn16;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn17;

        /// <summary>
        /// Category currently being viewed. The constructor starts it at Words, and SetDataSources
        /// replaces it with the first category that has results. EnableNextPreviousButtons searches
        /// outward from this value.
        /// </summary>
        public SmartEditScans ActiveResults { get; set; }

        /// <summary>
        /// One-shot flag. It stays true only until the first before-show event, which hides the
        /// pane and clears the flag, so later shows leave Visible as it is.
        /// </summary>
        private bool HideByDefault = true;



        /// <summary>
        /// Initializes a new instance of the <see cref="RightPane"/> class.
        /// </summary>
        public RightPane()
        {
            // Must run first. It creates xtraTabControlResults and the other controls that the
            // next lines use.
            this.InitializeComponent();
            // Hooks the Add-in Express before-show event so the pane can hide itself the first
            // time it would appear.
            ADXBeforeTaskPaneShow += new ADXBeforeTaskPaneShowEventHandler(this.Pane_ADXBeforeTaskPaneShow);
            // With headers hidden, switching categories is done in code, and the Back and Next
            // buttons move between them.
            this.xtraTabControlResults.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // Placeholder category until data exists. SetDataSources overwrites it once a scan is
            // bound.
            this.ActiveResults = SmartEditScans.Words;
        }

        /// <summary>
        /// Runs before the task pane is shown. Only the first call changes anything, because it
        /// clears HideByDefault.
        /// </summary>
        private void Pane_ADXBeforeTaskPaneShow(object sender, ADXBeforeTaskPaneShowEventArgs e)
        {
            if (this.HideByDefault)
            {
                // Keeps the pane hidden on its first show. For example, the first event sets
                // Visible to false and clears HideByDefault, and a second event finds the flag
                // false and does nothing.
                this.Visible = false;
                this.HideByDefault = false;
                // Resets the inherited DpiUpdated flag in the same first-show step as hiding the
                // pane.
                this.DpiUpdated = false;
            }
        }

        /// <summary>
        /// Empty the data sources for grids and treelists
        /// </summary>
        public void EmptyGrids()
        {
            // Unbinds all fifteen tree lists and all fifteen grids. One try covers every line, so
            // if one assignment throws, the controls after it stay bound and the exception is only
            // logged.
            try
            {
                this.treeListWordsResults.DataSource = null;
                this.treeListPhrasesResults.DataSource = null;
                this.treeListMonitored.DataSource = null;
                this.treeListAdverbs.DataSource = null;
                this.treeListTags.DataSource = null;
                this.treeListNouns.DataSource = null;
                this.treeListAcronyms.DataSource = null;
                this.treeListRedundancies.DataSource = null;
                this.treeListCliches.DataSource = null;
                this.treeListProfanity.DataSource = null;
                this.treeListForeign.DataSource = null;
                this.treeListMisused.DataSource = null;
                this.treeListPunctuation.DataSource = null;
                this.treeListSentenceLength.DataSource = null;
                this.treeListSenStart.DataSource = null;

                this.gridControl1.DataSource = null;
                this.gridControl10.DataSource = null;
                this.gridControl4.DataSource = null;
                this.gridControl3.DataSource = null;
                this.gridControl12.DataSource = null;
                this.gridControl15.DataSource = null;
                this.gridControl17.DataSource = null;
                this.gridControl20.DataSource = null;
                this.gridControl19.DataSource = null;
                this.gridControl2.DataSource = null;
                this.gridControl6.DataSource = null;
                this.gridControl5.DataSource = null;
                this.gridControl7.DataSource = null;
                this.gridControl8.DataSource = null;
                this.gridControl14.DataSource = null;
            }
            catch (Exception ex)
            {
                // Logs and swallows the error, so callers such as SetDataSources carry on without
                // knowing the clear was incomplete.
                Logger.LogException(ex, true);
            }
        }

        /// <summary>
        /// Sets the data sources.
        /// </summary>
        public void SetDataSources()
        {
            // Rebinds every results control to the current scan and picks the starting category.
            // An exception at any binding stops the rest, including the choice of ActiveResults,
            // and is only logged.
            try
            {
                // With no LocalObject there is no scan to show. Clearing here stops grids from
                // showing an earlier document's results, and the early return skips every
                // DocScanner access below.
                if (this.LocalObject == null)
                {
                    this.EmptyGrids();
                    return;
                }

                // Each grid is paired with one scanner list, and its focused-row handler looks up
                // the selected item in that same list by data-source index. A grid's binding and
                // its handler must therefore change together. For example, gridView20 pairs with
                // RedundanciesCounter and gridView19 with ClicheCounter.
                this.gridControl10.DataSource = this.DocScanner.WordCounterList.CSList;
                // Asks the main view to lay itself out again after the list changes, so columns
                // and rows match the newly bound list.
                this.gridControl10.MainView.LayoutChanged();

                this.gridControl1.DataSource = this.DocScanner.PhraseCounterList.CSList;
                this.gridControl1.MainView.LayoutChanged();

                this.gridControl4.DataSource = this.DocScanner.MonitoredWordCounter.CSList;
                this.gridControl4.MainView.LayoutChanged();

                this.gridControl3.DataSource = this.DocScanner.AdverbCounterList.CSList;
                this.gridControl3.MainView.LayoutChanged();

                this.gridControl12.DataSource = this.DocScanner.TagCounterList.CSList;
                this.gridControl12.MainView.LayoutChanged();

                this.gridControl15.DataSource = this.DocScanner.ProperNounsList.CSList;
                this.gridControl15.MainView.LayoutChanged();

                this.gridControl17.DataSource = this.DocScanner.AcronymsList.CSList;
                this.gridControl17.MainView.LayoutChanged();

                this.gridControl20.DataSource = this.DocScanner.RedundanciesCounter.CSList;
                this.gridControl20.MainView.LayoutChanged();

                this.gridControl19.DataSource = this.DocScanner.ClicheCounter.CSList;
                this.gridControl19.MainView.LayoutChanged();

                // gridControl2 is the misused-words grid. MisusedFocusedRowChanged reads
                // HomonymCounter with gridView2's index, so this binding and that handler must
                // stay on the same list.
                this.gridControl2.DataSource = this.DocScanner.HomonymCounter.CSList;
                this.gridControl2.MainView.LayoutChanged();

                this.gridControl6.DataSource = this.DocScanner.ProfanityCounter.CSList;
                this.gridControl6.MainView.LayoutChanged();

                this.gridControl5.DataSource = this.DocScanner.ForeignWordCounter.CSList;
                this.gridControl5.MainView.LayoutChanged();

                // Bound directly to the SentenceLengths object, with no CSList, unlike the counter
                // lists above it.
                this.gridControl7.DataSource = this.DocScanner.SentenceLengths;
                this.gridControl7.MainView.LayoutChanged();

                this.gridControl14.DataSource = this.DocScanner.SentenceStarterCounterList.CSList;
                this.gridControl14.MainView.LayoutChanged();

                // The punctuation grid takes its rows from PunctuationObj rather than DocScanner.
                this.gridControl8.DataSource = this.PunctuationObj.PunctuationResultsList;
                this.gridControl8.MainView.LayoutChanged();

                // Searching forward from None lets the pane start on the first category with
                // results. EnableNextPreviousButtons treats a return of None as "nothing further in
                // that direction".
                this.ActiveResults = this.HasMoreResults(SmartEditScans.None, true);
                // Must follow the ActiveResults assignment, since both button states are computed
                // from the category that has just been chosen.
                this.EnableNextPreviousButtons();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, true);
            }
        }

        /// <summary>
        /// Sets the Back and Next button states from ActiveResults. Call it whenever ActiveResults
        /// changes. For example, when only the active category has results, both searches return
        /// None by the rule below, and both buttons are disabled.
        /// </summary>
        private void EnableNextPreviousButtons()
        {
            try
            {
                // A return of None disables the button. For example, if no category lies before
                // the active one, HasMoreResults(..., false) yields None and Back is disabled.
                // Next follows the same rule going forward.
                this.backButton.Enabled = this.HasMoreResults(this.ActiveResults, false) != SmartEditScans.None;
                this.nextButton.Enabled = this.HasMoreResults(this.ActiveResults, true) != SmartEditScans.None;
            }
            catch (Exception ex)
            {
                // A failure leaves the buttons in their previous states; it is only logged.
                Logger.LogException(ex, true);
            }
        }

        /// <summary>
        /// Handles a change of the focused row in the words grid.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs"/> instance containing the event data.</param>
        private void WordFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // The event arguments are not used. The overload rereads the focused row from
                // gridView10 itself, so it gives the same result whether an event or code calls
                // it.
                this.WordFocusedRowChanged();
            }
            catch (Exception ex)
            {
                // This catch is an outer guard, because the overload below also catches and logs
                // its own exceptions.
                Logger.LogException(ex, true);
            }
        }

        /// <summary>
        /// Shows the paragraphs of the focused word. It is the only focus handler here with no
        /// LocalObject check before reading DocScanner.
        /// </summary>
        private void WordFocusedRowChanged()
        {
            try
            {
                // This is the row's index in the bound list, not its visible position. For
                // example, if sorting puts CSList item 5 on the first visible row, focusing that
                // row passes 5 to GetItem, so the paragraphs still match the word.
                int focusedIndex = this.gridView10.GetFocusedDataSourceRowIndex();
                CountStruct cs = this.DocScanner.WordCounterList.GetItem(focusedIndex);
                // If GetItem returns null, the tree list is unbound so it doesn't keep showing the
                // previous word's paragraphs.
                if (cs != null)
                {
                    this.treeListWordsResults.DataSource = cs.ParagraphList;
                }
                else
                {
                    this.treeListWordsResults.DataSource = null;
                }

                // Called on both branches, after the tree list has been updated, so the exclusion
                // button reflects the new selection or the lack of one.
                this.EnableExclusionButton();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, true);
            }
        }

        /// <summary>
        /// Handles a change of the focused row in the phrases grid.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs"/> instance containing the event data.</param>
        private void PhrasesFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // There is no try here; the overload catches and logs its own exceptions.
            this.PhrasesFocusedRowChanged();
        }

        private void PhrasesFocusedRowChanged()
        {
            try
            {
                // With no document object, the method returns before touching
                // treeListPhrasesResults or the exclusion button, so they keep their current
                // state. In that case SetDataSources has already cleared them through EmptyGrids.
                if (this.LocalObject == null)
                {
                    return;
                }

                // Uses the data-source index so that sorting or filtering gridView1 still selects
                // the matching PhraseCounterList item.
                int focusedIndex = this.gridView1.GetFocusedDataSourceRowIndex();
                CountStruct cs = this.DocScanner.PhraseCounterList.GetItem(focusedIndex);
                if (cs != null)
                {
                    this.treeListPhrasesResults.DataSource = cs.ParagraphList;
                }
                else
                {
                    // Clears the paragraph list when no phrase matches the index, so paragraphs
                    // from the previous phrase don't remain.
                    this.treeListPhrasesResults.DataSource = null;
                }

                this.EnableExclusionButton();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, true);
            }
        }

        /// <summary>
        /// Handles a change of the focused row in the monitored words grid.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs"/> instance containing the event data.</param>
        private void MonitoredFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Ignores the event arguments and defers to the parameterless overload, as the other
            // grid wrappers do.
            this.MonitoredFocusedRowChanged();
        }

        /// <summary>
        /// Pairs gridView4 with MonitoredWordCounter, the list bound to gridControl4.
        /// </summary>
        private void MonitoredFocusedRowChanged()
        {
            try
            {
                if (this.LocalObject == null)
                {
                    return;
                }

                // gridView4's data-source index is only meaningful against MonitoredWordCounter,
                // the list bound to gridControl4.
                int focusedIndex = this.gridView4.GetFocusedDataSourceRowIndex();
                CountStruct cs = this.DocScanner.MonitoredWordCounter.GetItem(focusedIndex);
                if (cs != null)
                {
                    this.treeListMonitored.DataSource = cs.ParagraphList;
                }
                else
                {
                    this.treeListMonitored.DataSource = null;
                }

                // Refreshes the exclusion button after the paragraphs change, including when the
                // list was cleared.
                this.EnableExclusionButton();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, true);
            }
        }

        /// <summary>
        /// Handles a change of the focused row in the adverbs grid.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs"/> instance containing the event data.</param>
        private void AdverbsFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Defers to the overload, which reads the focus from gridView3 rather than from the
            // event.
            this.AdverbsFocusedRowChanged();
        }

        private void AdverbsFocusedRowChanged()
        {
            try
            {
                // Returns early with no document, leaving treeListAdverbs as it was.
                if (this.LocalObject == null)
                {
                    return;
                }

                // Reads gridView3's focus as an index into AdverbCounterList, the list bound to
                // gridControl3.
                int focusedIndex = this.gridView3.GetFocusedDataSourceRowIndex();
                CountStruct cs = this.DocScanner.AdverbCounterList.GetItem(focusedIndex);
                if (cs != null)
                {
                    this.treeListAdverbs.DataSource = cs.ParagraphList;
                }
                else
                {
                    // A null item unbinds treeListAdverbs, so it doesn't show paragraphs for an
                    // adverb that is no longer selected.
                    this.treeListAdverbs.DataSource = null;
                }

                this.EnableExclusionButton();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, true);
            }
        }

        /// <summary>
        /// Handles a change of the focused row in the dialogue tags grid.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs"/> instance containing the event data.</param>
        private void TagsFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Defers to the overload, which reads gridView12 directly.
            this.TagsFocusedRowChanged();
        }

        private void TagsFocusedRowChanged()
        {
            try
            {
                if (this.LocalObject == null)
                {
                    return;
                }

                // gridView12 is bound to TagCounterList.CSList, so its data-source index selects
                // from TagCounterList.
                int focusedIndex = this.gridView12.GetFocusedDataSourceRowIndex();
                CountStruct cs = this.DocScanner.TagCounterList.GetItem(focusedIndex);
                if (cs != null)
                {
                    this.treeListTags.DataSource = cs.ParagraphList;
                }
                else
                {
                    // A null item from GetItem clears the tags tree list.
                    this.treeListTags.DataSource = null;
                }

                this.EnableExclusionButton();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, true);
            }
        }

        /// <summary>
        /// Handles a change of the focused row in the proper nouns grid.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs"/> instance containing the event data.</param>
        private void NounsFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Defers to the overload, which reads gridView15 directly.
            this.NounsFocusedRowChanged();
        }

        private void NounsFocusedRowChanged()
        {
            try
            {
                if (this.LocalObject == null)
                {
                    return;
                }

                // gridView15's data-source index selects from ProperNounsList, the list bound to
                // gridControl15.
                int focusedIndex = this.gridView15.GetFocusedDataSourceRowIndex();
                CountStruct cs = this.DocScanner.ProperNounsList.GetItem(focusedIndex);
                if (cs != null)
                {
                    this.treeListNouns.DataSource = cs.ParagraphList;
                }
                else
                {
                    // Unbinds treeListNouns when no proper noun matches the focused index.
                    this.treeListNouns.DataSource = null;
                }

                this.EnableExclusionButton();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, true);
            }
        }

        /// <summary>
        /// Handles a change of the focused row in the acronyms grid.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs"/> instance containing the event data.</param>
        private void AcronymsFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Defers to the overload, which reads gridView17 directly.
            this.AcronymsFocusedRowChanged();
        }

        private void AcronymsFocusedRowChanged()
        {
            try
            {
                if (this.LocalObject == null)
                {
                    return;
                }

                // The index is looked up in AcronymsList, the same list bound to gridControl17.
                int focusedIndex = this.gridView17.GetFocusedDataSourceRowIndex();
                CountStruct cs = this.DocScanner.AcronymsList.GetItem(focusedIndex);
                if (cs != null)
                {
                    this.treeListAcronyms.DataSource = cs.ParagraphList;
                }
                else
                {
                    // Unbinds treeListAcronyms when GetItem finds no acronym.
                    this.treeListAcronyms.DataSource = null;
                }

                this.EnableExclusionButton();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, true);
            }
        }

        /// <summary>
        /// Handles a change of the focused row in the redundancies grid.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs"/> instance containing the event data.</param>
        private void RedundanciesFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Defers to the overload, which reads gridView20 directly.
            this.RedundanciesFocusedRowChanged();
        }

        /// <summary>
        /// Pairs gridView20 with RedundanciesCounter, the list bound to gridControl20.
        /// </summary>
        private void RedundanciesFocusedRowChanged()
        {
            try
            {
                if (this.LocalObject == null)
                {
                    return;
                }

                // The data-source index keeps the lookup correct after gridView20 is sorted or
                // filtered.
                int focusedIndex = this.gridView20.GetFocusedDataSourceRowIndex();
                CountStruct cs = this.DocScanner.RedundanciesCounter.GetItem(focusedIndex);
                if (cs != null)
                {
                    this.treeListRedundancies.DataSource = cs.ParagraphList;
                }
                else
                {
                    // A null redundancy item leaves treeListRedundancies empty rather than showing
                    // stale paragraphs.
                    this.treeListRedundancies.DataSource = null;
                }

                this.EnableExclusionButton();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, true);
            }
        }

        /// <summary>
        /// Handles a change of the focused row in the clichés grid.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs"/> instance containing the event data.</param>
        private void ClichesFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Defers to the overload, which reads gridView19 directly.
            this.ClichesFocusedRowChanged();
        }

        /// <summary>
        /// Pairs gridView19 with ClicheCounter, the list bound to gridControl19.
        /// </summary>
        private void ClichesFocusedRowChanged()
        {
            try
            {
                if (this.LocalObject == null)
                {
                    return;
                }

                // The data-source index keeps the lookup correct after gridView19 is sorted or
                // filtered.
                int focusedIndex = this.gridView19.GetFocusedDataSourceRowIndex();
                CountStruct cs = this.DocScanner.ClicheCounter.GetItem(focusedIndex);
                if (cs != null)
                {
                    this.treeListCliches.DataSource = cs.ParagraphList;
                }
                else
                {
                    // A null cliché item leaves treeListCliches empty.
                    this.treeListCliches.DataSource = null;
                }

                this.EnableExclusionButton();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, true);
            }
        }

        /// <summary>
        /// Handles a change of the focused row in the profanity grid.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs"/> instance containing the event data.</param>
        private void ProfanityFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Defers to the overload, which reads gridView6 directly.
            this.ProfanityFocusedRowChanged();
        }

        /// <summary>
        /// Pairs gridView6 with ProfanityCounter, the list bound to gridControl6.
        /// </summary>
        private void ProfanityFocusedRowChanged()
        {
            try
            {
                if (this.LocalObject == null)
                {
                    return;
                }

                // The data-source index keeps the lookup correct after gridView6 is sorted or
                // filtered.
                int focusedIndex = this.gridView6.GetFocusedDataSourceRowIndex();
                CountStruct cs = this.DocScanner.ProfanityCounter.GetItem(focusedIndex);
                if (cs != null)
                {
                    this.treeListProfanity.DataSource = cs.ParagraphList;
                }
                else
                {
                    // A null profanity item leaves treeListProfanity empty.
                    this.treeListProfanity.DataSource = null;
                }

                this.EnableExclusionButton();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, true);
            }
        }

        /// <summary>
        /// Handles a change of the focused row in the foreign words grid.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs"/> instance containing the event data.</param>
        private void ForeignFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Defers to the overload, which reads gridView5 directly.
            this.ForeignFocusedRowChanged();
        }

        /// <summary>
        /// Pairs gridView5 with ForeignWordCounter, the list bound to gridControl5.
        /// </summary>
        private void ForeignFocusedRowChanged()
        {
            try
            {
                if (this.LocalObject == null)
                {
                    return;
                }

                // The data-source index keeps the lookup correct after gridView5 is sorted or
                // filtered.
                int focusedIndex = this.gridView5.GetFocusedDataSourceRowIndex();
                CountStruct cs = this.DocScanner.ForeignWordCounter.GetItem(focusedIndex);
                if (cs != null)
                {
                    this.treeListForeign.DataSource = cs.ParagraphList;
                }
                else
                {
                    // A null foreign-word item leaves treeListForeign empty.
                    this.treeListForeign.DataSource = null;
                }

                this.EnableExclusionButton();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, true);
            }
        }

        /// <summary>
        /// Handles a change of the focused row in the misused words grid.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs"/> instance containing the event data.</param>
        private void MisusedFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Defers to the overload, which reads gridView2 directly.
            this.MisusedFocusedRowChanged();
        }

        /// <summary>
        /// Pairs gridView2 with HomonymCounter, the list bound to gridControl2.
        /// </summary>
        private void MisusedFocusedRowChanged()
        {
            try
            {
                if (this.LocalObject == null)
                {
                    return;
                }

                // A data-source index, not a visible row position, so it stays valid against
                // HomonymCounter when gridView2 is sorted.
                int focusedIndex = this.gridView2.GetFocusedDataSourceRowIndex();
                // The misused tab reads HomonymCounter. This must be the list SetDataSources
                // binds to gridControl2, or the focused index would pick an item from a different
                // list.
                CountStruct cs = this.DocScanner.HomonymCounter.GetItem(focusedIndex);
                if (cs != null)
                {
                    this.treeListMisused.DataSource = cs.ParagraphList;
                }
                else
                {
                    // A null item clears treeListMisused so it doesn't keep an earlier word's
                    // paragraphs.
                    this.treeListMisused.DataSource = null;
                }

                // As in every focus handler here, the exclusion button is refreshed after the tree
                // list changes.
                this.EnableExclusionButton();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, true);
            }
        }

        /// <summary>
        /// Like the other wrappers, it ignores the event arguments and defers to the parameterless
        /// overload of the same name.
        /// </summary>
        private void SentenceLengthFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            this.SentenceLengthFocusedRowChanged();
        }
    }
}
