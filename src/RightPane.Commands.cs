/*
 * Event handlers for the right task pane: refreshing the current scan, stepping between result
 * types, keyboard shortcuts, closing the pane, and the exclusion context menus. Most handlers stop
 * early when LocalObject is null and pass any exception to Logger.LogException instead of letting
 * it reach the host. Navigation reads ActiveResults and DocScanner to find the next result type
 * that has results, then writes ActiveResults back and refreshes the combo and results page in
 * that order. Exclusion actions all go through ExcludeClick, with true for the global list and
 * false for the project list.
 */
using Atomic.Api;
using Core.Common;
using Core.Engine;
using DevExpress.XtraEditors;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraTreeList;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using AddinExpress.MSO;
using Core.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Exception = System.Exception;
using Keys = System.Windows.Forms.Keys;

namespace SmartEdit
{
    public partial class RightPane : BaseTaskPane
    {
        /// <summary>
        /// Reruns only the scan type on display by passing a one-element list to RunSubSetOfChecks,
        /// not the whole set of checks.
        /// </summary>
        private void RefreshClick(object sender, EventArgs e)
        {
            try
            {
                // When no result type is chosen yet, SetActiveResultsType picks one, so the rerun
                // never receives None.
                if (ActiveResults == SmartEditScans.None)
                {
                    SetActiveResultsType();
                }

                ParentModule.RunSubSetOfChecks(new List<SmartEditScans> {ActiveResults});
            }
            catch (Exception exception)
            {
                Logger.LogException(exception, true);
            }
        }

        /// <summary>
        /// Each focus change in a results tree recomputes whether the Next and Previous controls
        /// are enabled.
        /// </summary>
        private void FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
                EnableNextPrevious();
            }
            catch (Exception exception)
            {
                Logger.LogException(exception, true);
            }
        }
        /// <summary>
        /// Walks result types from startResult in the direction given by next and returns the first
        /// one that has results, without changing ActiveResults. It returns None when LocalObject
        /// is null or when the walk runs out of types.
        /// </summary>
        private SmartEditScans HasMoreResults(SmartEditScans startResult, bool next)
        {
            if (LocalObject == null)
            {
                return SmartEditScans.None;
            }

            SmartEditScans results = startResult;

            // The walk starts at the neighbour of startResult, so startResult itself is never
            // returned.
            results = GetNextResultsType(results, next);
            while (results != SmartEditScans.None)
            {
                DataList dataList = DocScanner.GetDataList(results);
                // A type counts as having results when its DataList has at least one entry.
                if (dataList != null && dataList.Count() > 0)
                    break;
                // When no DataList comes back for Punctuation, the punctuation object's own
                // results list is checked instead.
                if (dataList == null && results == SmartEditScans.Punctuation && PunctuationObj.PunctuationResultsList.Count > 0)
                    break;
                // Likewise, SentenceLength with no DataList is judged by
                // DocScanner.SentenceLengths.
                if (dataList == null && results == SmartEditScans.SentenceLength && DocScanner.SentenceLengths.Count > 0)
                    break;

                // The loop ends only when GetNextResultsType returns None, so that method must
                // reach None at the end of the sequence.
                results = GetNextResultsType(results, next);
            }
            return results;
        }
        /// <summary>
        /// Runs the same search as HasMoreResults, starting from ActiveResults, and then switches
        /// the pane to the type it finds.
        /// </summary>
        private void MoveToResultsClick(bool next)
        {
            if (LocalObject == null)
            {
                return;
            }
            SmartEditScans results = ActiveResults;

            results = GetNextResultsType(results, next);
            while (results != SmartEditScans.None)
            {
                DataList dataList = DocScanner.GetDataList(results);
                if (dataList != null && dataList.Count() > 0)
                    break;
                if (dataList == null && results == SmartEditScans.Punctuation && PunctuationObj.PunctuationResultsList.Count > 0)
                    break;
                if (dataList == null && results == SmartEditScans.SentenceLength && DocScanner.SentenceLengths.Count > 0)
                    break;

                results = GetNextResultsType(results, next);
            }
            if (results != SmartEditScans.None)
            {
                // ActiveResults is set first because SetComboResult and OpenResultsPage run after
                // it and follow the new type.
                ActiveResults = results;
                SetComboResult();
                OpenResultsPage();
            }
            else
            {
                // Reached when every type in the chosen direction has no results; ActiveResults
                // stays unchanged.
                XtraMessageBox.Show("No more results to see", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Steps forward through result types, whereas F6 in the grid calls NextClick instead.
        /// </summary>
        private void NextResultsClick(object sender, EventArgs e)
        {
            try
            {
                if (LocalObject == null)
                {
                    return;
                }

                MoveToResultsClick(true);
            }
            catch (Exception exception)
            {
                Logger.LogException(exception, true);
            }
        }

        private void PreviousResultsClick(object sender, EventArgs e)
        {
            try
            {
                if (LocalObject == null)
                {
                    return;
                }

                MoveToResultsClick(false);
            }
            catch (Exception exception)
            {
                Logger.LogException(exception, true);
            }
        }

        /// <summary>
        /// Ctrl+Shift+E adds to the project exclusion list, Ctrl+E to the global list, and F6 and
        /// F7 call NextClick and PreviousClick.
        /// </summary>
        private void GridKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (LocalObject == null)
                {
                    return;
                }

                // This test must come before the Ctrl+E branch, because that branch does not check
                // Shift and would otherwise catch Ctrl+Shift+E too.
                if (e.Control && e.Shift && e.KeyCode == Keys.E)
                {
                    // With no active project, Ctrl+Shift+E does nothing; it does not fall through
                    // to the global exclusion.
                    if (ParentModule.GetActiveProject() != SmartEditProProjectsList.NoProject)
                    {
                        ExcludeClick(false);
                    }
                }
                else if (e.Control && e.KeyCode == Keys.E)
                {
                    ExcludeClick(true);
                }
                else if (e.KeyCode == Keys.F6)
                {
                    NextClick();
                }
                else if (e.KeyCode == Keys.F7)
                {
                    PreviousClick();
                }
            }
            catch (Exception exception)
            {
                Logger.LogException(exception, true);
            }
        }

        private void CloseClick(object sender, HeaderButtonEventArgs e)
        {
            try
            {
                // Focus moves to the active tree, when there is one, before ParentModule closes
                // the pane.
                TreeList tree = GetActiveTree();
                if (tree != null)
                {
                    ActiveControl = tree;
                }

                ParentModule.CloseRightPane();
            }
            catch (Exception exception)
            {
                Logger.LogException(exception, true);
            }
        }

        /// <summary>
        /// Words toggles treeListColumn16 (the words tree); every other result type toggles
        /// treeListColumn17 (the phrases tree).
        /// </summary>
        public void ShowPositionForResults( SmartEditScans result, bool show)
        {
            try
            {
                (result == SmartEditScans.Words ? treeListColumn16 : treeListColumn17).Visible = show;
            }
            catch (Exception exception)
            {
                Logger.LogException(exception, true);
            }
        }

        /// <summary>
        /// In pro mode the project-level items are added to both menus and the global items are
        /// relabelled; otherwise the project items are removed.
        /// </summary>
        public void SetUpMenusForProVersion(bool proVersion)
        {
            try
            {
                if (proVersion)
                {
                    // The Contains checks stop repeated pro calls from adding the same item twice.
                    if (!contextMenuStrip1.Items.Contains(toolStripMenuItem2))
                    {
                        contextMenuStrip1.Items.Add(toolStripMenuItem2);
                    }

                    if (!contextMenuStrip2.Items.Contains(toolStripMenuItem4))
                    {
                        contextMenuStrip2.Items.Add(toolStripMenuItem4);
                    }

                    toolStripMenuItem1.Text = "Add Result to Global Exclusion List";
                    toolStripMenuItem3.Text = "Remove from Global Monitored Words";
                }
                else
                {
                    contextMenuStrip1.Items.Remove(toolStripMenuItem2);
                    contextMenuStrip2.Items.Remove(toolStripMenuItem4);
                }
            }
            catch (Exception exception)
            {
                Logger.LogException(exception, true);
            }
        }

        /// <summary>
        /// Opens menu 1 only when the mouse is over a data row of the grid returned by
        /// GetFocusedGridForExclusion; any other spot cancels it.
        /// </summary>
        private void contextMenu1Opening(object sender, CancelEventArgs e)
        {
            try
            {
                GridView view = GetFocusedGridForExclusion();
                if (view != null)
                {
                    // Control.MousePosition is in screen coordinates, so it is converted to the
                    // grid's client space before the hit test.
                    GridHitInfo hitInfo = view.CalcHitInfo(view.GridControl.PointToClient(Control.MousePosition));
                    e.Cancel = hitInfo == null || hitInfo.RowInfo == null;
                    if (!e.Cancel && contextMenuStrip1.Items.Contains(toolStripMenuItem2))
                    {
                        // The project item shows only in pro mode but stays disabled while no
                        // project is active.
                        toolStripMenuItem2.Enabled = ParentModule.GetActiveProject() != SmartEditProProjectsList.NoProject;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception exception)
            {
                Logger.LogException(exception, true);
            }
        }

        /// <summary>
        /// Same checks as menu 1, but menu 2 opens only for gridView4.
        /// </summary>
        private void contextMenu2Opening(object sender, CancelEventArgs e)
        {
            try
            {
                GridView view = GetFocusedGridForExclusion();
                if (view == gridView4)
                {
                    GridHitInfo hitInfo = view.CalcHitInfo(view.GridControl.PointToClient(Control.MousePosition));
                    e.Cancel = hitInfo == null || hitInfo.RowInfo == null;
                    if (!e.Cancel && contextMenuStrip2.Items.Contains(toolStripMenuItem4))
                    {
                        toolStripMenuItem4.Enabled = ParentModule.GetActiveProject() != SmartEditProProjectsList.NoProject;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception exception)
            {
                Logger.LogException(exception, true);
            }
        }

        /// <summary>
        /// Each global/project pair differs only in the flag passed to ExcludeClick: true for
        /// global, false for project.
        /// </summary>
        private void AddToGlobalExclusionListClick(object sender, EventArgs e)
        {
            try
            {
                ExcludeClick(true);
            }
            catch (Exception exception)
            {
                Logger.LogException(exception, true);
            }
        }

        private void AddToProjectExclusionListClick(object sender, EventArgs e)
        {
            try
            {
                ExcludeClick(false);
            }
            catch (Exception exception)
            {
                Logger.LogException(exception, true);
            }
        }

        /// <summary>
        /// Removing a monitored word runs through the same ExcludeClick path as adding an
        /// exclusion.
        /// </summary>
        private void RemoveFromGlobalMonitoredWordsClick(object sender, EventArgs e)
        {
            try
            {
                ExcludeClick(true);
            }
            catch (Exception exception)
            {
                Logger.LogException(exception, true);
            }
        }

        private void RemoveFromProjectMonitoredWordsClick(object sender, EventArgs e)
        {
            try
            {
                ExcludeClick(false);
            }
            catch (Exception exception)
            {
                Logger.LogException(exception, true);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only when called from Dispose, not from
            // a finalizer, then lets the base class clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
