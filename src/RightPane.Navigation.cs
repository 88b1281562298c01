/*
 * Drives the scan results pane: each SmartEditScans category is tied to a combo index, a results
 * tab, a master grid and a detail tree list, and the methods here keep those four in step. Picking
 * a category selects its tab, focuses its master grid and refreshes its tree. Focused-row handlers
 * bind a detail tree to the children of the focused master row. Double-clicks and next/previous
 * steps send a paragraph and text fragment to ParentModule.DoListParagraphFind, and the exclusion
 * path removes a word from the results. The public entry points do nothing when LocalObject is
 * null, and exceptions are logged through Logger.LogException instead of being rethrown.
 */
using AddinExpress.MSO;
using Core.Common;
using Core.Common.Settings;
using Core.Engine;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SmartEdit
{
    public partial class RightPane : BaseTaskPane
    {
        #region Sentence Length Events

        /// <summary>
        /// Rebinds the sentence length tree to the sentences of the row focused in gridView7.
        /// ExcludeClick has no sentence length branch, so this is reached from elsewhere.
        /// </summary>
        private void SentenceLengthFocusedRowChanged()
        {
            try
            {
                // With no LocalObject there are no scan results, so neither the tree nor the
                // exclusion button is touched.
                if (LocalObject == null) return;

                // The data source row index can differ from the visible row handle when the grid
                // is sorted or filtered. It is -1 when no row is focused.
                int rowindex = gridView7.GetFocusedDataSourceRowIndex();
                // If the index is outside the list, for example -1 with no focused row, the tree
                // keeps whatever data source it had.
                if (rowindex >= 0 && rowindex < DocScanner.SentenceLengths.Count)
                {
                    SentenceLengths item = DocScanner.SentenceLengths[rowindex];
                    if (item != null)
                    {
                        treeListSentenceLength.DataSource = item.Sentences;
                    }
                    else
                    {
                        treeListSentenceLength.DataSource = null;
                    }
                }

                // The button state is recomputed after every rebind, because the focused grid or
                // its selection may have changed.
                EnableExclusionButton();
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, so a failing handler does not break the grid's
                // focus event.
                Logger.LogException(ex, true);
            }
        }

        #endregion Sentence Length Events

        #region Sentence Starter Events

        /// <summary>
        /// Event-signature wrapper, so ExcludeClick can call the parameterless overload directly.
        /// </summary>
        private void SenStartFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SenStartFocusedRowChanged();
        }

        /// <summary>
        /// Binds treeListSenStart to the paragraph list of the sentence starter focused in
        /// gridView14.
        /// </summary>
        private void SenStartFocusedRowChanged()
        {
            try
            {
                if (LocalObject == null) return;

                int rowindex = gridView14.GetFocusedDataSourceRowIndex();
                // Unlike the sentence length and punctuation handlers, there is no range check
                // here. The raw index, which may be -1, goes to GetItem, and a null item clears
                // the tree.
                var item = DocScanner.SentenceStarterCounterList.GetItem(rowindex);
                if (item != null)
                {
                    treeListSenStart.DataSource = item.ParagraphList;
                }
                else
                {
                    treeListSenStart.DataSource = null;
                }

                EnableExclusionButton();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, true);
            }
        }

        #endregion Sentence Starter Events

        #region Punctuation Events

        private void PunctuationFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            PunctuationFocusedRowChanged();
        }

        /// <summary>
        /// Binds treeListPunctuation to the results of the punctuation type focused in gridView8.
        /// This is the same pattern as the sentence length handler, with the same rule that an
        /// out-of-range index leaves the tree unchanged.
        /// </summary>
        private void PunctuationFocusedRowChanged()
        {
            try
            {
                if (LocalObject == null) return;

                int rowindex = gridView8.GetFocusedDataSourceRowIndex();
                if (rowindex >= 0 && rowindex < PunctuationObj.PunctuationResultsList.Count)
                {
                    PunctuationType item = PunctuationObj.PunctuationResultsList[rowindex];
                    if (item != null)
                    {
                        // The tree receives whatever GetResultsList builds. The punctuation
                        // double-click and next/previous code read its records as PunctuationObj.
                        treeListPunctuation.DataSource = item.GetResultsList();
                    }
                    else
                    {
                        treeListPunctuation.DataSource = null;
                    }
                }

                EnableExclusionButton();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, true);
            }
        }

        #endregion Punctuation Events

        #region Tree List Events

        /// <summary>
        /// Double-click handler for trees whose records are ParagraphInfo. It finds the row under
        /// the mouse and jumps to that fragment in the document.
        /// </summary>
        private void TreeDoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                if (LocalObject == null) return;

                // If the sender is not a TreeList, tl is null, and the next line throws into the
                // catch below.
                TreeList tl = sender as TreeList;
                // Control.MousePosition is in screen coordinates, so it is converted to the tree's
                // client coordinates before hit-testing.
                System.Drawing.Point pt = tl.PointToClient(Control.MousePosition);
                TreeListHitInfo hitInfo = tl.CalcHitInfo(pt);
                TreeListNode node = hitInfo.Node;
                // A double-click on empty space, a header or a column edge has no node, so nothing
                // is searched.
                if (node == null) return;

                // This is a hard cast. A tree bound to another record type throws here, and the
                // exception is logged by the catch.
                ParagraphInfo pi = (ParagraphInfo)tl.GetDataRecordByNode(node);
                if (pi != null)
                {
                    // After the document search, the next/previous buttons are recomputed for the
                    // row that was just clicked.
                    this.ParentModule.DoListParagraphFind(pi.Paragraph, pi.Fragment);
                    EnableNextPrevious();
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc, true);
            }
        }

        /// <summary>
        /// Same as TreeDoubleClick, but for trees whose records are Sentence objects, such as the
        /// sentence length tree. The whole sentence text is used as the fragment to find.
        /// </summary>
        private void TreeDoubleClickSentence(object sender, System.EventArgs e)
        {
            try
            {
                if (LocalObject == null) return;

                TreeList tl = sender as TreeList;
                System.Drawing.Point pt = tl.PointToClient(Control.MousePosition);
                TreeListHitInfo hitInfo = tl.CalcHitInfo(pt);
                TreeListNode node = hitInfo.Node;
                if (node == null) return;

                // The record type must match the tree's binding. NextClick and PreviousClick also
                // read treeListSentenceLength records as Sentence.
                Sentence si = (Sentence)tl.GetDataRecordByNode(node);
                if (si != null)
                {
                    this.ParentModule.DoListParagraphFind(si.Paragraph, si.TheSentence);
                    EnableNextPrevious();
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc, true);
            }
        }

        /// <summary>
        /// Same as TreeDoubleClick, but for punctuation trees whose records are PunctuationObj. The
        /// text to find is the full sentence that holds the mark, not the mark itself.
        /// </summary>
        private void TreeListDoubleClickPunctuation(object sender, System.EventArgs e)
        {
            try
            {
                if (LocalObject == null) return;

                TreeList tl = sender as TreeList;
                System.Drawing.Point pt = tl.PointToClient(Control.MousePosition);
                TreeListHitInfo hitInfo = tl.CalcHitInfo(pt);
                TreeListNode node = hitInfo.Node;
                if (node == null) return;

                PunctuationObj mark = (PunctuationObj)tl.GetDataRecordByNode(node);
                if (mark != null)
                {
                    // mark.Sentence is dereferenced without a check. A null Sentence ends in the
                    // catch below.
                    this.ParentModule.DoListParagraphFind(mark.Paragraph, mark.Sentence.TheSentence);
                    EnableNextPrevious();
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc, true);
            }
        }

        #endregion Tree List Events

        /// <summary>
        /// Asks ParentModule to enable the exclusion button only when a grid from
        /// GetFocusedGridForExclusion has keyboard focus and holds at least one row and one
        /// selected row. Otherwise the button is disabled.
        /// </summary>
        public void EnableExclusionButton()
        {
            try
            {
                if (LocalObject == null) return;

                GridView gv = GetFocusedGridForExclusion();

                if (gv != null)
                {
                    // Example: the focused adverbs grid has 5 rows and 1 selected, so the button
                    // is enabled. The same grid after its last row is flushed has 0 rows, so it is
                    // disabled.
                    ParentModule.EnableExclusionButton(gv != null && gv.RowCount > 0 && gv.SelectedRowsCount > 0);
                }
                else
                {
                    ParentModule.EnableExclusionButton(false);
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc, true);
            }
        }

        /// <summary>
        /// Returns the master grid whose GridControl holds input focus, checking 13 grids in a
        /// fixed order. gridView7 and gridView8, the sentence length and punctuation masters, are
        /// not checked, so exclusion stays unavailable on those tabs.
        /// </summary>
        private GridView GetFocusedGridForExclusion()
        {
            if (this.gridView3.GridControl.Focused)
            {
                return this.gridView3;
            }
            else if (this.gridView12.GridControl.Focused)
            {
                return this.gridView12;
            }
            else if (this.gridView17.GridControl.Focused)
            {
                return this.gridView17;
            }
            else if (this.gridView15.GridControl.Focused)
            {
                return this.gridView15;
            }
            else if (this.gridView14.GridControl.Focused)
            {
                return this.gridView14;
            }
            else if (this.gridView4.GridControl.Focused)
            {
                return this.gridView4;
            }
            else if (this.gridView10.GridControl.Focused)
            {
                return this.gridView10;
            }
            else if (this.gridView1.GridControl.Focused)
            {
                return this.gridView1;
            }
            else if (this.gridView2.GridControl.Focused)
            {
                return this.gridView2;
            }
            else if (this.gridView5.GridControl.Focused)
            {
                return this.gridView5;
            }
            else if (this.gridView6.GridControl.Focused)
            {
                return this.gridView6;
            }
            else if (this.gridView19.GridControl.Focused)
            {
                return this.gridView19;
            }
            else if (this.gridView20.GridControl.Focused)
            {
                return this.gridView20;
            }
            // Focus is inside a tree list or another control, so no grid qualifies.
            return null;
        }

        /// <summary>
        /// Sets the category combo from ActiveResults. The index order here must match the order
        /// SetActiveResultsType decodes and the chain in GetNextResultsType.
        /// </summary>
        private void SetComboResult()
        {
            // Words, NoneFound and any category not listed fall through to index 0.
            int index = 0;

            if (ActiveResults == SmartEditScans.Phrases) index = 1;
            else if (ActiveResults == SmartEditScans.Adverbs) index = 2;
            else if (ActiveResults == SmartEditScans.Monitored) index = 3;
            else if (ActiveResults == SmartEditScans.Repeated) index = 4;
            else if (ActiveResults == SmartEditScans.Punctuation) index = 5;
            else if (ActiveResults == SmartEditScans.Misused) index = 6;
            else if (ActiveResults == SmartEditScans.Cliches) index = 7;
            else if (ActiveResults == SmartEditScans.SentenceStarters) index = 8;
            else if (ActiveResults == SmartEditScans.SentenceLength) index = 9;
            else if (ActiveResults == SmartEditScans.Tags) index = 10;
            else if (ActiveResults == SmartEditScans.Nouns) index = 11;
            else if (ActiveResults == SmartEditScans.Acronyms) index = 12;
            else if (ActiveResults == SmartEditScans.Profanity) index = 13;
            else if (ActiveResults == SmartEditScans.Foreign) index = 14;

            // The index is applied only when the combo has at least that many items.
            if (this.comboBoxResults.Properties.Items.Count >= index)
            {
                this.comboBoxResults.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Decodes the combo's SelectedIndex into ActiveResults, the reverse of SetComboResult.
        /// Example: index 9 gives SentenceLength.
        /// </summary>
        private void SetActiveResultsType()
        {
            if (this.comboBoxResults.SelectedIndex == 0)
            {
                ActiveResults = SmartEditScans.Words;
            }
            else if (this.comboBoxResults.SelectedIndex == 1)
            {
                ActiveResults = SmartEditScans.Phrases;
            }
            else if (this.comboBoxResults.SelectedIndex == 2)
            {
                ActiveResults = SmartEditScans.Adverbs;
            }
            else if (this.comboBoxResults.SelectedIndex == 3)
            {
                ActiveResults = SmartEditScans.Monitored;
            }
            else if (this.comboBoxResults.SelectedIndex == 4)
            {
                ActiveResults = SmartEditScans.Repeated;
            }
            else if (this.comboBoxResults.SelectedIndex == 5)
            {
                ActiveResults = SmartEditScans.Punctuation;
            }
            else if (this.comboBoxResults.SelectedIndex == 6)
            {
                ActiveResults = SmartEditScans.Misused;
            }
            else if (this.comboBoxResults.SelectedIndex == 7)
            {
                ActiveResults = SmartEditScans.Cliches;
            }
            else if (this.comboBoxResults.SelectedIndex == 8)
            {
                ActiveResults = SmartEditScans.SentenceStarters;
            }
            else if (this.comboBoxResults.SelectedIndex == 9)
            {
                ActiveResults = SmartEditScans.SentenceLength;
            }
            else if (this.comboBoxResults.SelectedIndex == 10)
            {
                ActiveResults = SmartEditScans.Tags;
            }
            else if (this.comboBoxResults.SelectedIndex == 11)
            {
                ActiveResults = SmartEditScans.Nouns;
            }
            else if (this.comboBoxResults.SelectedIndex == 12)
            {
                ActiveResults = SmartEditScans.Acronyms;
            }
            else if (this.comboBoxResults.SelectedIndex == 13)
            {
                ActiveResults = SmartEditScans.Profanity;
            }
            else if (this.comboBoxResults.SelectedIndex == 14)
            {
                ActiveResults = SmartEditScans.Foreign;
            }
            else
            {
                // Index -1, which means no selection, or any index above 14 gives NoneFound. The
                // later switches then match no tab, tree or grid.
                ActiveResults = SmartEditScans.NoneFound;
            }
        }

        /// <summary>
        /// Asks the detail tree of the active category to re-read its bound data, for example after
        /// FocusGridControl has run. NoneFound refreshes nothing.
        /// </summary>
        private void RefreshTreeDataSource()
        {
            if (ActiveResults == SmartEditScans.Words)
            {
                this.treeListWordsResults.RefreshDataSource();
            }
            else if (ActiveResults == SmartEditScans.Phrases)
            {
                this.treeListPhrasesResults.RefreshDataSource();
            }
            else if (ActiveResults == SmartEditScans.Repeated)
            {
                this.treeListRedundancies.RefreshDataSource();
            }
            else if (ActiveResults == SmartEditScans.Cliches)
            {
                this.treeListCliches.RefreshDataSource();
            }
            else if (ActiveResults == SmartEditScans.Tags)
            {
                this.treeListTags.RefreshDataSource();
            }
            else if (ActiveResults == SmartEditScans.Adverbs)
            {
                this.treeListAdverbs.RefreshDataSource();
            }
            else if (ActiveResults == SmartEditScans.Monitored)
            {
                this.treeListMonitored.RefreshDataSource();
            }
            else if (ActiveResults == SmartEditScans.Profanity)
            {
                this.treeListProfanity.RefreshDataSource();
            }
            else if (ActiveResults == SmartEditScans.Foreign)
            {
                this.treeListForeign.RefreshDataSource();
            }
            else if (ActiveResults == SmartEditScans.Misused)
            {
                this.treeListMisused.RefreshDataSource();
            }
            else if (ActiveResults == SmartEditScans.Punctuation)
            {
                this.treeListPunctuation.RefreshDataSource();
            }
            else if (ActiveResults == SmartEditScans.SentenceStarters)
            {
                this.treeListSenStart.RefreshDataSource();
            }
            else if (ActiveResults == SmartEditScans.Nouns)
            {
                this.treeListNouns.RefreshDataSource();
            }
            else if (ActiveResults == SmartEditScans.Acronyms)
            {
                this.treeListAcronyms.RefreshDataSource();
            }
            else if (ActiveResults == SmartEditScans.SentenceLength)
            {
                this.treeListSentenceLength.RefreshDataSource();
            }
        }

        /// <summary>
        /// Steps one place through a fixed ring in combo order. Forward goes NoneFound, Words,
        /// Phrases, Adverbs, Monitored, Repeated, Punctuation, Misused, Cliches, SentenceStarters,
        /// SentenceLength, Tags, Nouns, Acronyms, Profanity, Foreign and back to NoneFound.
        /// Backward reverses it.
        /// </summary>
        private SmartEditScans GetNextResultsType(SmartEditScans currentResults, bool next)
        {
            // Going back from NoneFound stays at NoneFound, and going back from Words also lands
            // there, so the backward direction does not wrap to Foreign.
            if (currentResults == SmartEditScans.NoneFound)
            {
                return next ? SmartEditScans.Words : SmartEditScans.NoneFound;
            }
            else if (currentResults == SmartEditScans.Words)
            {
                return next ? SmartEditScans.Phrases : SmartEditScans.NoneFound;
            }
            else if (currentResults == SmartEditScans.Phrases)
            {
                return next ? SmartEditScans.Adverbs : SmartEditScans.Words;
            }
            else if (currentResults == SmartEditScans.Cliches)
            {
                return next ? SmartEditScans.SentenceStarters : SmartEditScans.Misused;
            }
            else if (currentResults == SmartEditScans.Tags)
            {
                return next ? SmartEditScans.Nouns : SmartEditScans.SentenceLength;
            }
            else if (currentResults == SmartEditScans.Adverbs)
            {
                return next ? SmartEditScans.Monitored : SmartEditScans.Phrases;
            }
            else if (currentResults == SmartEditScans.Monitored)
            {
                return next ? SmartEditScans.Repeated : SmartEditScans.Adverbs;
            }
            else if (currentResults == SmartEditScans.Profanity)
            {
                return next ? SmartEditScans.Foreign : SmartEditScans.Acronyms;
            }
            else if (currentResults == SmartEditScans.Foreign)
            {
                // Foreign is the last category. Going forward ends at NoneFound instead of
                // wrapping to Words.
                return next ? SmartEditScans.NoneFound : SmartEditScans.Profanity;
            }
            else if (currentResults == SmartEditScans.Misused)
            {
                return next ? SmartEditScans.Cliches : SmartEditScans.Punctuation;
            }
            else if (currentResults == SmartEditScans.Punctuation)
            {
                return next ? SmartEditScans.Misused : SmartEditScans.Repeated;
            }
            else if (currentResults == SmartEditScans.SentenceStarters)
            {
                return next ? SmartEditScans.SentenceLength : SmartEditScans.Cliches;
            }
            else if (currentResults == SmartEditScans.Nouns)
            {
                return next ? SmartEditScans.Acronyms : SmartEditScans.Tags;
            }
            else if (currentResults == SmartEditScans.Acronyms)
            {
                return next ? SmartEditScans.Profanity : SmartEditScans.Nouns;
            }
            else if (currentResults == SmartEditScans.Repeated)
            {
                return next ? SmartEditScans.Punctuation : SmartEditScans.Monitored;
            }
            else if (currentResults == SmartEditScans.SentenceLength)
            {
                return next ? SmartEditScans.Tags : SmartEditScans.SentenceStarters;
            }
            else
            {
                // Any enum value outside the chain maps to NoneFound in both directions.
                return SmartEditScans.NoneFound;
            }
        }

        /// <summary>
        /// Selects the tab for ActiveResults. Through SetVisibleResultsTab, this also focuses that
        /// tab's master grid and refreshes its tree.
        /// </summary>
        private void OpenResultsPage()
        {
            if (ActiveResults == SmartEditScans.Words)
            {
                SetVisibleResultsTab(this.xtraTabPageWords);
            }
            else if (ActiveResults == SmartEditScans.Phrases)
            {
                SetVisibleResultsTab(this.xtraTabPagePhrases);
            }
            else if (ActiveResults == SmartEditScans.Cliches)
            {
                SetVisibleResultsTab(this.xtraTabPageCliches);
            }
            else if (ActiveResults == SmartEditScans.Tags)
            {
                SetVisibleResultsTab(this.xtraTabPageTags);
            }
            else if (ActiveResults == SmartEditScans.Adverbs)
            {
                SetVisibleResultsTab(this.xtraTabPageAdverbs);
            }
            else if (ActiveResults == SmartEditScans.Monitored)
            {
                SetVisibleResultsTab(this.xtraTabPageMonitored);
            }
            else if (ActiveResults == SmartEditScans.Profanity)
            {
                SetVisibleResultsTab(this.xtraTabPageProfanity);
            }
            else if (ActiveResults == SmartEditScans.Foreign)
            {
                SetVisibleResultsTab(this.xtraTabPageForeign);
            }
            else if (ActiveResults == SmartEditScans.Misused)
            {
                SetVisibleResultsTab(this.xtraTabPageMisused);
            }
            else if (ActiveResults == SmartEditScans.Punctuation)
            {
                SetVisibleResultsTab(this.xtraTabPagePunctuation);
            }
            else if (ActiveResults == SmartEditScans.SentenceStarters)
            {
                SetVisibleResultsTab(this.xtraTabPageSenStart);
            }
            else if (ActiveResults == SmartEditScans.Nouns)
            {
                SetVisibleResultsTab(this.xtraTabPageProperNouns);
            }
            else if (ActiveResults == SmartEditScans.Acronyms)
            {
                SetVisibleResultsTab(this.xtraTabPageAcronyms);
            }
            else if (ActiveResults == SmartEditScans.Repeated)
            {
                SetVisibleResultsTab(this.xtraTabPageRedundancies);
            }
            else if (ActiveResults == SmartEditScans.SentenceLength)
            {
                SetVisibleResultsTab(this.xtraTabPageSenLength);
            }
            // This runs even for NoneFound, when no tab was switched, so the buttons still reflect
            // whatever tab is showing.
            EnableNextPrevious();
        }

        /// <summary>
        /// Combo change handler. The order matters: ActiveResults is decoded first because
        /// OpenResultsPage, FocusGridControl and RefreshTreeDataSource all read it.
        /// </summary>
        private void ResultsListChanged(object sender, EventArgs e)
        {
            try
            {
                SetActiveResultsType();

                OpenResultsPage();

                // This is a separate method from EnableNextPrevious, which OpenResultsPage has
                // already called.
                EnableNextPreviousButtons();
                // This runs after OpenResultsPage has focused the new master grid, so the button
                // reflects that grid's rows.
                EnableExclusionButton();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, true);
            }
        }

        /// <summary>
        /// Enables next/previous from the first selected node of the active tab's tree. Each
        /// direction is enabled only if that node has a sibling on that side.
        /// </summary>
        public void EnableNextPrevious()
        {
            try
            {
                bool enableNext = false;
                bool enablePrev = false;

                // Without LocalObject or an active tree, both flags stay false. ParentModule is
                // still called, so both buttons end up disabled.
                if (LocalObject != null)
                {
                    TreeList tl = GetActiveTree();
                    if (tl != null)
                    {
                        if (tl.Selection.Count > 0)
                        {
                            // PrevNode and NextNode are the node's neighbours at the same level.
                            // Example: with three rows and the middle one selected, both buttons
                            // are enabled. With the first row selected, only next is enabled.
                            enablePrev = tl.Selection[0].PrevNode != null;
                            enableNext = tl.Selection[0].NextNode != null;
                        }
                    }
                }

                this.ParentModule.EnableNextPrevious(enableNext, enablePrev);
            }
            catch (Exception exc)
            {
                Logger.LogException(exc, true);
            }
        }

        /// <summary>
        /// Maps the selected results tab to its master grid. It returns null when the selected page
        /// is none of the 15 listed.
        /// </summary>
        private GridView GetCurrentMasterResultGrid()
        {
            GridView gv = null;

            if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageWords)
            {
                gv = this.gridView10;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPagePhrases)
            {
                gv = this.gridView1;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageCliches)
            {
                gv = this.gridView19;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageTags)
            {
                gv = this.gridView12;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageAdverbs)
            {
                gv = this.gridView3;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageMonitored)
            {
                gv = this.gridView4;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageProfanity)
            {
                gv = this.gridView6;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageForeign)
            {
                gv = this.gridView5;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageMisused)
            {
                gv = this.gridView2;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPagePunctuation)
            {
                gv = this.gridView8;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageSenStart)
            {
                gv = this.gridView14;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageProperNouns)
            {
                gv = this.gridView15;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageAcronyms)
            {
                gv = this.gridView17;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageRedundancies)
            {
                gv = this.gridView20;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageSenLength)
            {
                gv = this.gridView7;
            }

            return gv;
        }

        /// <summary>
        /// Maps the selected results tab to its detail tree. This is the tree that next/previous
        /// and EnableNextPrevious work on. It returns null for an unlisted page.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList GetActiveTree()
        {
            DevExpress.XtraTreeList.TreeList tl = null;

            if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageWords)
            {
                tl = this.treeListWordsResults;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPagePhrases)
            {
                tl = this.treeListPhrasesResults;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageCliches)
            {
                tl = this.treeListCliches;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageTags)
            {
                tl = this.treeListTags;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageAdverbs)
            {
                tl = this.treeListAdverbs;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageMonitored)
            {
                tl = this.treeListMonitored;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageProfanity)
            {
                tl = this.treeListProfanity;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageForeign)
            {
                tl = this.treeListForeign;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageMisused)
            {
                tl = this.treeListMisused;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPagePunctuation)
            {
                tl = this.treeListPunctuation;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageSenStart)
            {
                tl = this.treeListSenStart;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageProperNouns)
            {
                tl = this.treeListNouns;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageAcronyms)
            {
                tl = this.treeListAcronyms;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageRedundancies)
            {
                tl = this.treeListRedundancies;
            }
            else if (xtraTabControlResults.SelectedTabPage == this.xtraTabPageSenLength)
            {
                tl = this.treeListSentenceLength;
            }

            return tl;
        }

        /// <summary>
        /// Public entry point that shows a given category. NoneFound means the caller named no
        /// category, and the choice is handed to HasMoreResults, starting before Words and going
        /// forward.
        /// </summary>
        public void OpenResultsTab(SmartEditScans result)
        {
            try
            {
                if (LocalObject == null) return;

                if (result == SmartEditScans.NoneFound)
                {
                    ActiveResults = HasMoreResults(SmartEditScans.NoneFound, true);
                }
                else
                {
                    ActiveResults = result;
                }

                // The tab is opened before the combo is set. Both read the ActiveResults value
                // that was just assigned.
                OpenResultsPage();
                SetComboResult();
            }
            catch (Exception exc)
            {
                Logger.LogException(exc, true);
            }
        }

        /// <summary>
        /// Switches tabs, then focuses the master grid. The order matters because FocusGridControl
        /// finds its grid from the selected tab page.
        /// </summary>
        private void SetVisibleResultsTab(DevExpress.XtraTab.XtraTabPage page)
        {
            xtraTabControlResults.SelectedTabPage = page;
            FocusGridControl();
        }

        /// <summary>
        /// Prepares the active tab's master grid and detail tree, then gives the grid input focus.
        /// That focus is what GetFocusedGridForExclusion later tests.
        /// </summary>
        public void FocusGridControl()
        {
            try
            {
                if (LocalObject == null) return;

                DevExpress.XtraGrid.Views.Grid.GridView gv = GetCurrentMasterResultGrid();
                if (gv != null)
                {
                    // The data list comes from ActiveResults, while the grid comes from the
                    // selected tab. The two agree only when the tab was chosen from ActiveResults,
                    // as OpenResultsPage does.
                    DataList dl = DocScanner.GetDataList(ActiveResults);
                    if (dl != null && dl.Count() > 0)
                    {
                        int rowindex = gv.GetFocusedDataSourceRowIndex();
                        // With no focused row, row 0 is used. For example, a freshly bound grid
                        // reports -1 and the first item is taken.
                        if (rowindex == -1)
                        {
                            rowindex = 0;
                        }

                        dl.GetItem(rowindex);
                    }
                    // The tree is refreshed even when the data list is null or empty.
                    RefreshTreeDataSource();
                    // Input focus moves to the grid, so an exclusion check made right after sees
                    // this grid.
                    gv.GridControl.Focus();
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc, true);
            }
        }

        /// <summary>
        /// Moves the active tree's selection to the next sibling of the first selected node and
        /// finds that record in the document. The record type is chosen the same way as in the
        /// double-click handlers.
        /// </summary>
        public void NextClick()
        {
            try
            {
                if (LocalObject == null) return;

                TreeList tl = GetActiveTree();
                if (tl != null)
                {
                    if (tl.Selection.Count > 0)
                    {
                        // Only the first selected node is used. Without a selection, nothing
                        // moves.
                        TreeListNode node = tl.Selection[0].NextNode;
                        if (node != null)
                        {
                            ISmartParagraph paragraph = null;
                            string fragment = string.Empty;

                            // Trees are told apart by identity. The sentence length tree holds
                            // Sentence records, the punctuation tree holds PunctuationObj, and
                            // every other tree holds ParagraphInfo.
                            if (tl == treeListSentenceLength)
                            {
                                Sentence si = (Sentence)tl.GetDataRecordByNode(node);
                                if (si != null)
                                {
                                    paragraph = si.Paragraph;
                                    fragment = si.TheSentence;
                                }
                            }
                            else if (tl == treeListPunctuation)
                            {
                                PunctuationObj mark = (PunctuationObj)tl.GetDataRecordByNode(node);
                                if (mark != null)
                                {
                                    paragraph = mark.Paragraph;
                                    fragment = mark.Sentence.TheSentence;
                                }
                            }
                            else
                            {
                                ParagraphInfo pi = (ParagraphInfo)tl.GetDataRecordByNode(node);
                                if (pi != null)
                                {
                                    paragraph = pi.Paragraph;
                                    fragment = pi.Fragment;
                                }
                            }

                            // The selection moves only when the record gave a paragraph, so a null
                            // record leaves the current row selected.
                            if (paragraph != null)
                            {
                                node.Selected = true;
                                this.ParentModule.DoListParagraphFind(paragraph, fragment);
                            }
                        }
                    }
                    // The buttons are recomputed whenever an active tree exists, even if no step
                    // was taken, so they cannot stay enabled at the ends.
                    EnableNextPrevious();
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc, true);
            }
        }

        /// <summary>
        /// Mirror of NextClick that steps to the previous sibling of the first selected node. The
        /// same record-type choice applies.
        /// </summary>
        public void PreviousClick()
        {
            try
            {
                if (LocalObject == null) return;

                TreeList tl = GetActiveTree();
                if (tl != null)
                {
                    if (tl.Selection.Count > 0)
                    {
                        // Without a previous sibling, for example on the first row, nothing moves.
                        // The buttons are still recomputed below.
                        TreeListNode node = tl.Selection[0].PrevNode;
                        if (node != null)
                        {
                            ISmartParagraph paragraph = null;
                            string fragment = string.Empty;

                            if (tl == treeListSentenceLength)
                            {
                                Sentence si = (Sentence)tl.GetDataRecordByNode(node);
                                if (si != null)
                                {
                                    paragraph = si.Paragraph;
                                    fragment = si.TheSentence;
                                }
                            }
                            else if (tl == treeListPunctuation)
                            {
                                PunctuationObj mark = (PunctuationObj)tl.GetDataRecordByNode(node);
                                if (mark != null)
                                {
                                    paragraph = mark.Paragraph;
                                    fragment = mark.Sentence.TheSentence;
                                }
                            }
                            else
                            {
                                ParagraphInfo pi = (ParagraphInfo)tl.GetDataRecordByNode(node);
                                if (pi != null)
                                {
                                    paragraph = pi.Paragraph;
                                    fragment = pi.Fragment;
                                }
                            }

                            if (paragraph != null)
                            {
                                node.Selected = true;
                                this.ParentModule.DoListParagraphFind(paragraph, fragment);
                            }
                        }
                    }
                    EnableNextPrevious();
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc, true);
            }
        }

        /// <summary>
        /// Adds the focused master row's word to the exclusion list, then drops that row from the
        /// results. Global passes no project. Otherwise the active project is used when one is
        /// open.
        /// </summary>
        public void ExcludeClick(bool global)
        {
            try
            {
                if (LocalObject == null) return;

                // The same test as EnableExclusionButton. The call does nothing unless a listed
                // grid has focus, rows and a selection.
                GridView gv = GetFocusedGridForExclusion();
                if (gv != null && gv.RowCount > 0 && gv.SelectedRowsCount > 0)
                {
                    // The row acted on is the focused one, by data source index, even if other
                    // rows are also selected.
                    int rowindex = gv.GetFocusedDataSourceRowIndex();
                    // This is a hard cast. Only grids bound to a List<CountStruct> can be excluded
                    // from, and any other binding throws into the outer catch.
                    List<CountStruct> dataSource = (List<CountStruct>)gv.DataSource;

                    if (dataSource != null)
                    {
                        CountStruct row = dataSource[rowindex];

                        try
                        {
                            // Painting is suspended while the list is changed. EndUpdate sits in
                            // the finally so the grid resumes drawing even if exclusion throws.
                            gv.GridControl.BeginUpdate();

                            Project project = null;

                            // A global exclusion passes a null project. A per-project exclusion
                            // with no open project also passes null.
                            if (!global)
                            {
                                string projectName = this.ParentModule.GetActiveProject();
                                // This compares against the text that GetActiveProject is
                                // expected to return when no project is open. If that text
                                // changes, a per-project exclusion would look up a project by that
                                // name.
                                if (projectName != SmartEditProProjectsList.NoProject)
                                {
                                    SmartEditProProjectsList projectslist = new SmartEditProProjectsList();
                                    project = projectslist.GetProject(projectName);
                                }
                            }

                            // Word1 is the text recorded for exclusion. ActiveResults, not the
                            // grid, decides which category's list it goes into.
                            ProjFiles.AddToExclusionList(row.Word1, ActiveResults, project);
                            // The list is passed by ref, so FlushFromResults may replace the
                            // reference held in dataSource.
                            DocScanner.FlushFromResults(row, ref dataSource);

                            // Rebinds the detail tree for the category, because the focused master
                            // row has changed after the flush. Punctuation and SentenceLength have
                            // no branch, which matches their grids being absent from
                            // GetFocusedGridForExclusion.
                            if (ActiveResults == SmartEditScans.Adverbs)
                            {
                                this.AdverbsFocusedRowChanged();
                            }
                            else if (ActiveResults == SmartEditScans.Phrases)
                            {
                                this.PhrasesFocusedRowChanged();
                            }
                            else if (ActiveResults == SmartEditScans.Words)
                            {
                                this.WordFocusedRowChanged();
                            }
                            else if (ActiveResults == SmartEditScans.Nouns)
                            {
                                this.NounsFocusedRowChanged();
                            }
                            else if (ActiveResults == SmartEditScans.Acronyms)
                            {
                                this.AcronymsFocusedRowChanged();
                            }
                            else if (ActiveResults == SmartEditScans.Tags)
                            {
                                this.TagsFocusedRowChanged();
                            }
                            else if (ActiveResults == SmartEditScans.SentenceStarters)
                            {
                                this.SenStartFocusedRowChanged();
                            }
                            else if (ActiveResults == SmartEditScans.Monitored)
                            {
                                this.MonitoredFocusedRowChanged();
                            }
                            else if (ActiveResults == SmartEditScans.Repeated)
                            {
                                this.RedundanciesFocusedRowChanged();
                            }
                            else if (ActiveResults == SmartEditScans.Misused)
                            {
                                this.MisusedFocusedRowChanged();
                            }
                            else if (ActiveResults == SmartEditScans.Cliches)
                            {
                                this.ClichesFocusedRowChanged();
                            }
                            else if (ActiveResults == SmartEditScans.Profanity)
                            {
                                this.ProfanityFocusedRowChanged();
                            }
                            else if (ActiveResults == SmartEditScans.Foreign)
                            {
                                this.ForeignFocusedRowChanged();
                            }
                        }
                        finally
                        {
                            // This always pairs with BeginUpdate above. The exception, if any,
                            // then reaches the outer catch and is logged.
                            gv.GridControl.EndUpdate();
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc, true);
            }
        }
    }
}
