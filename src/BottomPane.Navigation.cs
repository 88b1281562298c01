/*
 * Keeps the bottom pane's result grids in step with each other and with the document view. When
 * the focused row changes in a summary grid of counted items, the matching DocScanner entry is
 * found and its paragraph list is bound to a paired detail grid. Double-click, Enter, F6 and F7
 * all go through DoGridSearch, which works out the row's paragraph and search text and hands them
 * to ParentModule. Ctrl+E excludes the focused item, drops it from the results and refreshes the
 * detail grid. Rows whose text no longer appears in their paragraph are drawn in gray, and nearly
 * every entry point does nothing while LocalObject is null.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Core.Engine;

namespace SmartEdit
{
  public partial class BottomPane : BaseTaskPane
  {
    /// <summary>
    /// Uses the focused data-source index of gridView3 to look up an entry in
    /// DocScanner.AdverbCounterList and binds that entry's ParagraphList to gridControl27.
    /// LayoutChanged makes the detail view rebuild for the new list. A null entry clears the detail
    /// grid. EnableExclusionButton runs last because the selection it tests has just changed.
    /// </summary>
    private void DoAdverbsFocusedRowChanged()
    {
      if (LocalObject == null)
      {
        return;
      }

      // GetFocusedDataSourceRowIndex maps the visible row to its position in the bound list, so
      // the lookup stays correct after the user sorts or filters the grid.
      int index = gridView3.GetFocusedDataSourceRowIndex();
      CountStruct item = DocScanner.AdverbCounterList.GetItem(index);

      if (item != null)
      {
        this.gridControl27.DataSource = item.ParagraphList;
        this.gridControl27.MainView.LayoutChanged();
      }
      else
      {
        gridControl27.DataSource = null;
      }

      EnableExclusionButton();
    }

    /// <summary>
    /// Works like the adverb handler: gridView17 is looked up in DocScanner.AcronymsList and the
    /// result feeds gridControl18.
    /// </summary>
    private void DoAcronymsFocusedRowChanged()
    {
      if (LocalObject == null)
      {
        return;
      }

      int index = gridView17.GetFocusedDataSourceRowIndex();
      CountStruct item = DocScanner.AcronymsList.GetItem(index);

      if (item != null)
      {
        gridControl18.DataSource = item.ParagraphList;
        gridControl18.MainView.LayoutChanged();
      }
      else
      {
        gridControl18.DataSource = null;
      }

      EnableExclusionButton();
    }

    /// <summary>
    /// Works like the adverb handler: gridView15 is looked up in DocScanner.ProperNounsList and the
    /// result feeds gridControl16.
    /// </summary>
    private void DoProperNounsFocusedRowChanged()
    {
      if (LocalObject == null)
      {
        return;
      }

      int index = gridView15.GetFocusedDataSourceRowIndex();
      CountStruct item = DocScanner.ProperNounsList.GetItem(index);

      if (item != null)
      {
        this.gridControl16.DataSource = item.ParagraphList;
        this.gridControl16.MainView.LayoutChanged();
      }
      else
      {
        gridControl16.DataSource = null;
      }

      EnableExclusionButton();
    }

    /// <summary>
    /// Works like the adverb handler: gridView10 is looked up in DocScanner.WordCounterList and the
    /// result feeds gridControl9.
    /// </summary>
    private void DoWordsFocusedRowChanged()
    {
      if (LocalObject == null)
      {
        return;
      }

      int index = gridView10.GetFocusedDataSourceRowIndex();
      CountStruct item = DocScanner.WordCounterList.GetItem(index);

      if (item != null)
      {
        this.gridControl9.DataSource = item.ParagraphList;
        this.gridControl9.MainView.LayoutChanged();
      }
      else
      {
        gridControl9.DataSource = null;
      }

      EnableExclusionButton();
    }

    /// <summary>
    /// Works like the adverb handler: gridView12 is looked up in DocScanner.TagCounterList and the
    /// result feeds gridControl11.
    /// </summary>
    private void DoTagsFocusedRowChanged()
    {
      if (LocalObject == null)
      {
        return;
      }

      int index = gridView12.GetFocusedDataSourceRowIndex();
      CountStruct item = DocScanner.TagCounterList.GetItem(index);

      if (item != null)
      {
        this.gridControl11.DataSource = item.ParagraphList;
        this.gridControl11.MainView.LayoutChanged();
      }
      else
      {
        gridControl11.DataSource = null;
      }

      EnableExclusionButton();
    }

    /// <summary>
    /// Works like the adverb handler: gridView14 is looked up in
    /// DocScanner.SentenceStarterCounterList and the result feeds gridControl13.
    /// </summary>
    private void DoSentenceStartFocusedRowChanged()
    {
      if (LocalObject == null)
      {
        return;
      }

      int index = gridView14.GetFocusedDataSourceRowIndex();
      CountStruct item = DocScanner.SentenceStarterCounterList.GetItem(index);

      if (item != null)
      {
        this.gridControl13.DataSource = item.ParagraphList;
        this.gridControl13.MainView.LayoutChanged();
      }
      else
      {
        gridControl13.DataSource = null;
      }

      EnableExclusionButton();
    }

    /// <summary>
    /// The event handlers below only forward to the Do methods, which take no event arguments;
    /// ExcludeClick can therefore call the same refresh logic directly.
    /// </summary>
    private void phrasesFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      this.DoPhrasesFocusedRowChanged();
    }

    private void adverbsFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      this.DoAdverbsFocusedRowChanged();
    }

    private void wordsFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      this.DoWordsFocusedRowChanged();
    }

    private void startFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      this.DoSentenceStartFocusedRowChanged();
    }

    private void tagsFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      this.DoTagsFocusedRowChanged();
    }

    private void properNounsFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      this.DoProperNounsFocusedRowChanged();
    }

    private void acronymsFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      this.DoAcronymsFocusedRowChanged();
    }

    /// <summary>
    /// Picks the column whose display text becomes the search string: "Text" for the punctuation
    /// grid gridView7 and "Fragment" for every other view. The result is never empty, so the Length
    /// checks in DoGridSearch always pass.
    /// </summary>
    private string GetSearchColumnForDataSource(DevExpress.XtraGrid.Views.Grid.GridView view)
    {
      string searchColumn;

      if (view == this.gridView7)
      {
        searchColumn = "Text";
      }
      else
      {
        searchColumn = "Fragment";
      }

      return searchColumn;
    }

    /// <summary>
    /// The screen-based mouse position is converted to grid client coordinates before hit-testing.
    /// Only hits on a row or a row cell start a search, so double-clicks on headers or empty space
    /// are ignored.
    /// </summary>
    private void GridDoubleClick(object sender, System.EventArgs e)
    {
      DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;

      System.Drawing.Point mousePt = view.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);
      GridHitInfo info = view.CalcHitInfo(mousePt);

      if (info.InRow || info.InRowCell)
      {
        DoGridSearch(view, info.RowHandle);
      }
    }

    /// <summary>
    /// Resolves a paragraph and a search string from one of three kinds of data source and asks
    /// ParentModule to find the string in that paragraph. The row object comes from the focused
    /// data-source index, while the right-side text is read from nRow, so callers focus nRow first
    /// (NextClick and PreviousClick set FocusedRowHandle before calling).
    /// </summary>
    private void DoGridSearch(DevExpress.XtraGrid.Views.Grid.GridView view, int nRow)
    {
      if (LocalObject == null)
      {
        return;
      }

      //selects the gridview on either the left or right side, and gets object(paragraph) and text
      //to search for
      ISmartParagraph para = null;
      string strSearch = "";

      //selects the gridview on the left side of the task plane.
      if (view == this.gridView8 || view == this.gridView9 || view == this.gridView11 || view == this.gridView16 || view == this.gridView27 || view == this.gridView13 || view == this.gridView18)
      {
        int index = view.GetFocusedDataSourceRowIndex();
        ParagraphInfo paragraphInfo = null;
        // A direct cast, so this branch needs a List<ParagraphInfo> data source and a focused
        // index inside the list; in this branch the search text is the stored Fragment, not a
        // cell's display text.
        List<ParagraphInfo> paragraphInfos = (List<ParagraphInfo>)view.DataSource;

        if (paragraphInfos!=null)
        {
          paragraphInfo = paragraphInfos[index];

          if (paragraphInfo != null)
          {
            para = paragraphInfo.Paragraph;
            strSearch = paragraphInfo.Fragment;
          }
        }
      }

      //selects the gridview on the right side of the task plane.
      else
      {
        if (view == this.gridView7)
        {
          int index = view.GetFocusedDataSourceRowIndex();
          PunctuationObj mark = null;
          // The as-cast gives null for any other data-source type, which leaves para null and
          // skips the find.
          List<PunctuationObj> marks = view.DataSource as List<PunctuationObj>;

          if (marks != null)
          {
            mark = marks[index];
            string searchColumn = GetSearchColumnForDataSource(view);

            if (mark != null)
            {
              para = mark.Paragraph;

              if (searchColumn.Length > 0)
              {
                // This is the formatted cell text for row handle nRow, not the raw field value.
                strSearch = view.GetRowCellDisplayText(nRow, searchColumn);
              }
            }
          }
        }
        else
        {
          int index = view.GetFocusedDataSourceRowIndex();
          // For the remaining grids the data source is cast to List<CountStruct>, and the
          // CountStruct supplies the paragraph.
          List<CountStruct> lstCount = (List<CountStruct>)view.DataSource;
          CountStruct oCount = null;

          if (lstCount != null)
          {
            oCount = lstCount[index];
            string searchColumn = GetSearchColumnForDataSource(view);

            if (oCount != null)
            {
              para = oCount.Paragraph;

              if (searchColumn.Length > 0)
              {
                strSearch = view.GetRowCellDisplayText(nRow, searchColumn);
              }
            }
          }
        }
      }

      // The find runs only when a paragraph was resolved, but the navigation buttons are refreshed
      // in every case.
      if (para != null)
      {
        ParentModule.DoListParagraphFind(para, strSearch);
      }

      EnableNextPrevious();
    }

    /// <summary>
    /// Enables Previous and Next from the first selected row of the current result grid. For
    /// example, with RowCount 5 a selection at 0 gives Previous false and Next true, and a
    /// selection at 4 gives Next false because 5 &lt; 5 fails. With no LocalObject, no grid, no
    /// rows or no selection, both stay false.
    /// </summary>
    public void EnableNextPrevious()
    {
      bool isNextEnabled = false;
      bool isPreviousEnabled = false;

      if (LocalObject != null)
      {
        DevExpress.XtraGrid.Views.Grid.GridView view = GetCurrentResultGrid();

        if (view != null && view.RowCount > 0)
        {
          int[] rows = view.GetSelectedRows();
          int nSelected = rows.GetLength(0);

          if (nSelected > 0)
          {
            int index = rows[0];
            isPreviousEnabled = (index > 0);
            isNextEnabled = ((index + 1) < view.RowCount);
          }
        }
      }

      ParentModule.EnableNextPrevious(isNextEnabled, isPreviousEnabled);
    }

    /// <summary>
    /// Entering or leaving a grid changes which grid GetFocusedGridForExclusion returns, so the
    /// exclude button is rechecked.
    /// </summary>
    private void GridControlLeaveOrEnter(object sender, System.EventArgs e)
    {
      EnableExclusionButton();
    }

    /// <summary>
    /// Grids wired to this handler respond only to Ctrl+E.
    /// </summary>
    private void LeftGridKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      //Case Ctrl+E:
      if (e.Control && e.KeyCode == System.Windows.Forms.Keys.E)
      {
        ExcludeClick();
      }
    }

    /// <summary>
    /// Enter searches the first selected row, F6 moves to the next row, F7 to the previous one, and
    /// Ctrl+E excludes the item. After each navigation key, focus goes back to the grid so the next
    /// keystroke arrives here again. The view comes from an as-cast, so this handler is meant for
    /// GridView senders.
    /// </summary>
    private void GridKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (LocalObject == null)
      {
        return;
      }

      DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

      //Case enter, return key
      if (e.KeyCode == System.Windows.Forms.Keys.Return)
      {
        int[] rows = view.GetSelectedRows();
        int nSelected = rows.GetLength(0);

        if (nSelected > 0)
        {
          DoGridSearch(view, rows[0]);
          view.GridControl.Focus();
        }
      }
        //Case F6
      else if (e.KeyCode == System.Windows.Forms.Keys.F6)
      {
        NextClick();
        view.GridControl.Focus();
      }
        //Case F7
      else if (e.KeyCode == System.Windows.Forms.Keys.F7)
      {
        PreviousClick();
        view.GridControl.Focus();
      }
        //Case Ctrl+E:
      else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.E)
      {
        ExcludeClick();
      }
    }

    /// <summary>
    /// The exclude button is enabled only when the focused exclusion grid exists, has rows and has
    /// at least one selected row; ExcludeClick checks the same three conditions.
    /// </summary>
    public void EnableExclusionButton()
    {
      DevExpress.XtraGrid.Views.Grid.GridView view = GetFocusedGridForExclusion();

      ParentModule.EnableExclusionButton(view != null && view.RowCount > 0
                              && view.SelectedRowsCount > 0);
    }

    /// <summary>
    /// Moves the focus up one row and searches it. For example, with the first selected row at 3,
    /// row 2 is focused and searched; at row 0 the index becomes -1 and nothing happens.
    /// </summary>
    public void PreviousClick()
    {
      DevExpress.XtraGrid.Views.Grid.GridView view = GetCurrentResultGrid();

      if (view != null && view.RowCount > 0)
      {
        int[] rows = view.GetSelectedRows();
        int nSelected = rows.GetLength(0);

        if (nSelected > 0)
        {
          int index = rows[0] - 1;

          if (index >= 0)
          {
            view.FocusedRowHandle = index;
            DoGridSearch(view, index);
          }
        }
      }
    }

    /// <summary>
    /// Moves the focus down one row and searches it. For example, with RowCount 5 and the selection
    /// at 4, the index becomes 5, which is not below RowCount, so nothing happens.
    /// </summary>
    public void NextClick()
    {
      DevExpress.XtraGrid.Views.Grid.GridView view = GetCurrentResultGrid();

      if (view != null && view.RowCount > 0)
      {
        int[] rows = view.GetSelectedRows();
        int nSelected = rows.GetLength(0);

        if (nSelected > 0)
        {
          int index = rows[0] + 1;

          if (index < view.RowCount)
          {
            view.FocusedRowHandle = index;
            DoGridSearch(view, index);
          }
        }
      }
    }

    /// <summary>
    /// Adds the focused item's Word1 to the project exclusion list for the current scan type,
    /// removes it from the scan results and reruns that type's focused-row handler so the detail
    /// grid matches the changed list. Any exception is discarded, so a failure at any step just
    /// ends the exclusion with no message.
    /// </summary>
    public void ExcludeClick()
    {
      if (LocalObject == null)
      {
        return;
      }

      try
      {
        DevExpress.XtraGrid.Views.Grid.GridView view = GetFocusedGridForExclusion();

        //Check if the view has rows and selected rows before beginning
        //focus on view must be set before calling function
        if (view != null
            && view.RowCount > 0
            && view.SelectedRowsCount > 0)
        {
          int index = view.GetFocusedDataSourceRowIndex();
          CountStruct oCount = null;
          // The focused exclusion grid is expected to be bound to a List<CountStruct>, indexed by
          // the focused data-source position.
          List<CountStruct> lstCount = (List<CountStruct>)view.DataSource;

          if (lstCount != null)
          {
            oCount = lstCount[index];

            //exclude the selected word
            try
            {
              // EndUpdate sits in the finally block, so BeginUpdate and EndUpdate always come in
              // pairs and the grid cannot stay locked after an exception.
              view.GridControl.BeginUpdate();
              DevExpress.XtraGrid.Views.Grid.GridView viewWordList = GetCurrentResultGrid();
              ProjFiles.AddToExclusionList(oCount.Word1, this.CurrentResultsType);
              // The list goes in by ref, so FlushFromResults can change which list the local
              // variable points to.
              DocScanner.FlushFromResults(oCount, ref lstCount);

              // Scan types with no case here get no detail refresh after the exclusion.
              switch (this.CurrentResultsType)
              {
                case SE_SCANS.ADVERBS:
                  this.DoAdverbsFocusedRowChanged();
                  break;
                case SE_SCANS.PHRASES:
                  this.DoPhrasesFocusedRowChanged();
                  break;
                case SE_SCANS.WORDS:
                  this.DoWordsFocusedRowChanged();
                  break;
                case SE_SCANS.PROPER_NOUNS:
                  this.DoProperNounsFocusedRowChanged();
                  break;
                case SE_SCANS.ACRONYMS:
                  this.DoAcronymsFocusedRowChanged();
                  break;
                case SE_SCANS.TAGS:
                  this.DoTagsFocusedRowChanged();
                  break;
                case SE_SCANS.SENTENCESTARTER:
                  this.DoSentenceStartFocusedRowChanged();
                  break;
                default:
                  break;
              }
            }
            finally
            {
              view.GridControl.EndUpdate();
            }
          }
        }
      }
      catch {}
    }

    /// <summary>
    /// Sets the punctuation object's ActiveType, binds its ResultsList to gridControl7, captions
    /// the tab for that type and brings xtraTabPage11 to the front. ActiveType is set before
    /// ResultsList is read.
    /// </summary>
    public void OpenPropertiesTab(DOC_PROPERTIES type)
    {
      if (LocalObject == null)
      {
        return;
      }

      this.PunctuationObj.ActiveType = type;

      this.gridControl7.DataSource = this.PunctuationObj.ResultsList;
      this.gridControl7.MainView.LayoutChanged();
      SetPunctuationTabText(type);

      SetVisibleResultsTab(this.xtraTabPage11);
    }

    /// <summary>
    /// Each caption starts with three spaces. A type with no case leaves the caption it had before.
    /// </summary>
    private void SetPunctuationTabText(DOC_PROPERTIES type)
    {
      switch (type)
      {
        case DOC_PROPERTIES.CURLY_QUOTES:
          this.xtraTabPage11.Text = "   Curly Quotes (Smart Quotes)";
          break;
        case DOC_PROPERTIES.STRAIGHT_QUOTES:
          this.xtraTabPage11.Text = "   Straight Quotes — check for consistency with curly quotes";
          break;
        case DOC_PROPERTIES.CURLY_APOSTROPHE:
          this.xtraTabPage11.Text = "   Curly Apostrophes";
          break;
        case DOC_PROPERTIES.STRAIGHT_APOSTROPHE:
          this.xtraTabPage11.Text = "   Straight Apostrophes — check for consistency with curly apostrophes";
          break;
        case DOC_PROPERTIES.EM_DASH:
          this.xtraTabPage11.Text = "   EM Dashes — is the correct type of dash being used?";
          break;
        case DOC_PROPERTIES.EN_DASH:
          this.xtraTabPage11.Text = "   EN Dashes — is the correct type of dash being used?";
          break;
        case DOC_PROPERTIES.HYPHEN:
          this.xtraTabPage11.Text = "   Hyphens — are you using hyphens when you should be using EM or EN dashes?";
          break;
        case DOC_PROPERTIES.EXCLAMATION_MARK:
          this.xtraTabPage11.Text = "   Exclamation Marks — is bold punctuation required in each case?";
          break;
        case DOC_PROPERTIES.CONSECUTIVE_MARKS:
          this.xtraTabPage11.Text = "   Consecutive Punctuation (!!??) — are you writing fan-fiction?";
          break;
        case DOC_PROPERTIES.THREE_PERIODS:
          this.xtraTabPage11.Text = "   Multiple Consecutive Periods — did you mean to use an ellipsis?";
          break;
        case DOC_PROPERTIES.DOUBLE_SPACE:
          this.xtraTabPage11.Text = "   Two or More Consecutive Spaces";
          break;
        case DOC_PROPERTIES.SPACE_BEFORE_PUNC:
          this.xtraTabPage11.Text = "   Space Before Punctuation (:;,.) — almost always a typo";
          break;
        case DOC_PROPERTIES.SPACE_BEFORE_DASH:
          this.xtraTabPage11.Text = "   Space Before a Dash (EM, EN or Hyphen) — check for consistency in yoru document";
          break;
      }
    }

    /// <summary>
    /// Returns true when the row's stored search text no longer appears in its paragraph's current
    /// text, meaning the document was edited after the scan. For example, a fragment "very" in a
    /// paragraph that now reads "It was quick" gives IndexOf -1, so the result is true. It returns
    /// false when LocalObject is null, when the row is -1, when the view is null, or when no
    /// paragraph or text is found.
    /// </summary>
    private bool FragmentChanged(DevExpress.XtraGrid.Views.Grid.GridView view, int row)
    {
      if (LocalObject == null)
      {
        return false;
      }

      bool retVal = false;

      if (row != -1 && view != null)
      {
        // The index comes from the row passed in, not the focused row, because the row-style event
        // asks about every row that is drawn.
        int index = view.GetDataSourceRowIndex(row);
        ISmartParagraph para = null;
        string strSearch = "";

        //left side
        if (view == this.gridView8 || view == this.gridView9 || view == this.gridView11 || view == this.gridView16 || view == this.gridView27 || view == this.gridView13 || view == this.gridView18)
        {
          ParagraphInfo paragraphInfo = null;
          List<ParagraphInfo> paragraphInfos = (List<ParagraphInfo>)view.DataSource;

          if (paragraphInfos != null)
          {
            paragraphInfo = paragraphInfos[index];
          }

          if (paragraphInfo != null)
          {
            para = paragraphInfo.Paragraph;
            strSearch = paragraphInfo.Fragment;
          }
        }
          //right side
        else
        {
          if (view == this.gridView7)
          {
            List<PunctuationObj> marks = view.DataSource as List<PunctuationObj>;
            PunctuationObj mark = null;

            if (marks != null)
            {
              mark = marks[index];
            }

            if (mark != null)
            {
              // The punctuation grid checks mark.Text directly, while DoGridSearch reads the
              // displayed "Text" cell.
              para = mark.Paragraph;
              strSearch = mark.Text;
            }
          }
          else
          {
            List<CountStruct> lstCount = (List<CountStruct>)view.DataSource;
            CountStruct oCount = null;

            if (lstCount != null)
            {
              oCount = lstCount[index];
            }

            if (oCount != null)
            {
              para = oCount.Paragraph;
              strSearch = oCount.Fragment;
            }
          }
        }

        if (para != null && !String.IsNullOrEmpty(strSearch))
        {
          // String.IndexOf(string) is case-sensitive and uses the current culture's rules, so a
          // change in letter case alone also counts as a change.
          if (para.Text.IndexOf(strSearch) == -1)
          {
            retVal = true;
          }
        }
      }

      return retVal;
    }

    /// <summary>
    /// Draws a row in gray when FragmentChanged reports that its text is no longer in the
    /// paragraph; other rows keep their normal appearance.
    /// </summary>
    private void rowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
    {
      if (this.FragmentChanged(sender as DevExpress.XtraGrid.Views.Grid.GridView, e.RowHandle))
      {
        e.Appearance.ForeColor = System.Drawing.Color.Gray;
      }
    }

    /// <summary>
    /// The components container is disposed only when disposing is true, that is, on an explicit
    /// Dispose call. The base class is disposed in both cases.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
  }
}
