/*
 * Hosts a bottom task pane with tabbed grids that list document scan results by category, plus a
 * sentence-length chart, and lets the user step between the categories that have results.
 * SetDatasources binds each category's master grid to a list held by DocScanner and redraws the
 * chart, and EmptyGrids unbinds them all. Each result tab is tied to an SE_SCANS value and to one
 * or two grid views, and only one tab is visible at a time. The pane's own header buttons step to
 * the previous or next tab that has results, in the order SortResultsTabs sets. Splitter positions
 * are read from Settings on the first show and written back by UpdateSettings.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AddinExpress.WD;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraTreeList;
using System.Windows.Forms.DataVisualization.Charting;

namespace SmartEdit
{
    public partial class BottomPane : BaseTaskPane
    {

        /// <summary>
        /// Set only as a side effect of GetCurrentResultGrid, to the scan type of the selected tab;
        /// it keeps its last value when the selected tab matches none of that method's branches.
        /// </summary>
        private SE_SCANS CurrentResultsType;
        private IContainer components;
        private XtraTabControl xtraTabControl3;
        private XtraTabPage xtraTabPage18;
        private GridControl gridControl20;
        private GridView gridView20;
        private GridColumn gridColumn39;
        private GridColumn gridColumn40;
        private XtraTabPage xtraTabPage5;
        private SplitContainerControl splitContainerControl2;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridControl gridControl8;
        private GridView gridView8;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private XtraTabPage xtraTabPage6;
        private GridControl gridControl2;
        private GridView gridView2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private XtraTabPage xtraTabPage7;
        private SplitContainerControl splitContainerControl8;
        private GridControl gridControl3;
        private GridView gridView3;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridControl gridControl27;
        private GridView gridView27;
        private GridColumn gridColumn53;
        private GridColumn gridColumn54;
        private XtraTabPage xtraTabPage8;
        private GridControl gridControl4;
        private GridView gridView4;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private XtraTabPage xtraTabPage9;
        private GridControl gridControl5;
        private GridView gridView5;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private XtraTabPage xtraTabPage10;
        private GridControl gridControl6;
        private GridView gridView6;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private XtraTabPage xtraTabPage11;
        private XtraTabPage xtraTabPage12;
        private SplitContainerControl splitContainerControl3;
        private GridControl gridControl10;
        private GridView gridView10;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridControl gridControl9;
        private GridView gridView9;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private XtraTabPage xtraTabPage13;
        private SplitContainerControl splitContainerControl4;
        private GridControl gridControl14;
        private GridView gridView14;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridControl gridControl13;
        private GridView gridView13;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private XtraTabPage xtraTabPage14;
        private SplitContainerControl splitContainerControl5;
        private GridControl gridControl12;
        private GridView gridView12;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridControl gridControl11;
        private GridView gridView11;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private XtraTabPage xtraTabPage15;
        private XtraTabPage xtraTabPage4;
        private SplitContainerControl splitContainerControl6;
        private GridControl gridControl15;
        private GridView gridView15;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridControl gridControl16;
        private GridView gridView16;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private XtraTabPage xtraTabPage16;
        private SplitContainerControl splitContainerControl7;
        private GridControl gridControl17;
        private GridView gridView17;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridControl gridControl18;
        private GridView gridView18;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private XtraTabPage xtraTabPage17;
        private GridControl gridControl19;
        private GridView gridView19;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private Chart chart1;
        private GridControl gridControl7;
        private GridView gridView7;
        private GridColumn gridColumn14;
        /// <summary>
        /// Lets the first show event run the one-time setup in Pane_ADXBeforeTaskPaneShow, then is
        /// cleared so later shows skip it.
        /// </summary>
        private bool HideByDefault = true;

        #region Initialization
        /// <summary>
        /// Hooks the before-show event after InitializeComponent, so the designer-created tabs,
        /// grids and splitters exist when the handler first runs.
        /// </summary>
        public BottomPane()
        {
            InitializeComponent();
            ADXBeforeTaskPaneShow += Pane_ADXBeforeTaskPaneShow;
        }

        /// <summary>
        /// Runs its setup only on the first show: it hides the pane, shows the adverbs tab alone,
        /// puts the tabs in display order and restores the six splitter positions saved in
        /// Settings.
        /// </summary>
        void Pane_ADXBeforeTaskPaneShow(object sender, ADXBeforeTaskPaneShowEventArgs e)
        {
            if (HideByDefault)
            {
                // Setting Visible to false during the first show keeps the pane hidden until
                // something shows it on purpose.
                Visible = false;
                HideByDefault = false;
                // The adverbs tab is made visible before the tabs are reordered; SortResultsTabs
                // then moves it to index 0, so it starts as the first tab.
                SetVisibleResultsTab(xtraTabPage7);
                SortResultsTabs();
                // These six assignments mirror the six in UpdateSettings; a splitter added to one
                // list must also be added to the other, or its position will not round-trip
                // through Settings.
                splitContainerControl2.SplitterPosition = Settings.Splitter2;
                splitContainerControl3.SplitterPosition = Settings.Splitter3;
                splitContainerControl4.SplitterPosition = Settings.Splitter4;
                splitContainerControl5.SplitterPosition = Settings.Splitter5;
                splitContainerControl6.SplitterPosition = Settings.Splitter6;
                splitContainerControl7.SplitterPosition = Settings.Splitter7;
            }
        }

        /// <summary>
        /// Copies the current splitter positions into Settings, the reverse of the restore step in
        /// the first-show handler.
        /// </summary>
        public void UpdateSettings()
        {
            Settings.Splitter2 = splitContainerControl2.SplitterPosition;
            Settings.Splitter3 = splitContainerControl3.SplitterPosition;
            Settings.Splitter4 = splitContainerControl4.SplitterPosition;
            Settings.Splitter5 = splitContainerControl5.SplitterPosition;
            Settings.Splitter6 = splitContainerControl6.SplitterPosition;
            Settings.Splitter7 = splitContainerControl7.SplitterPosition;
        }

        #endregion

        #region Graph
        /// <summary>
        /// Rebuilds the sentence-length column chart from DocScanner.SentenceLengths, one point per
        /// entry whose word count is below 41.
        /// </summary>
        private void SetUpChart()
        {
            Series chartSeries = chart1.Series["Default"];
            chartSeries.ChartType = SeriesChartType.Column;
            // PointWidth, BarLabelStyle and DrawingStyle are custom series properties of the chart
            // control, set by name as strings; 0.8 makes each column 80 percent of its slot width.
            chartSeries["PointWidth"] = "0.8";
            chartSeries.IsValueShownAsLabel = false;
            chartSeries["BarLabelStyle"] = "Center";
            // 3D is turned off, so the Cylinder drawing style gives flat columns a shaded, rounded
            // look.
            chart1.ChartAreas[0].Area3DStyle.Enable3D = false;
            chartSeries["DrawingStyle"] = "Cylinder";
            // The points are cleared first so repeated calls from SetDatasources and EmptyGrids
            // replace the chart and do not add to it.
            chartSeries.Points.Clear();

            // With no DocScanner or no sentence lengths, the chart stays empty after the clear
            // above.
            if (DocScanner != null && DocScanner.SentenceLengths.Count > 0)
            {
                for (int i = 0; i < DocScanner.SentenceLengths.Count; i++)
                {
                    SentenceLengths slObj = DocScanner.SentenceLengths[i];

                    // Sentence lengths of 41 words or more are left off the chart; an entry with
                    // WordCount 12 and Count 5 becomes the column at x 12 with height 5, while
                    // WordCount 41 is skipped.
                    if (slObj.WordCount < 41)
                    {
                        chartSeries.Points.AddXY(slObj.WordCount, slObj.Count);
                    }
                }
            }
        }
        #endregion

        #region Grid Setup
        /// <summary>
        /// Shows only the given page and hides every other tab page, so the tab strip never shows
        /// more than one result category; the header buttons take the place of tab clicks for
        /// moving between categories.
        /// </summary>
        private void SetVisibleResultsTab(XtraTabPage page)
        {
            foreach (XtraTabPage item in xtraTabControl3.TabPages)
            {
                if (item == page)
                {
                    item.PageVisible = true;
                    // Selecting the page before FocusGridControl matters, because that method
                    // picks its grid from the selected tab.
                    xtraTabControl3.SelectedTabPage = page;
                    FocusGridControl();
                }
                else
                {
                    item.PageVisible = false;
                }
            }
        }

        /// <summary>
        /// Returns the first of twelve views whose grid control has keyboard focus, checked in this
        /// fixed order, or null; the monitored-word view, the punctuation view and the detail views
        /// on split tabs are not checked, so focus in one of them gives null.
        /// </summary>
        private GridView GetFocusedGridForExclusion()
        {
            if (gridView3.GridControl.Focused)
            {
                return gridView3;
            }
            if (gridView17.GridControl.Focused)
            {
                return gridView17;
            }
            if (gridView15.GridControl.Focused)
            {
                return gridView15;
            }
            if (gridView12.GridControl.Focused)
            {
                return gridView12;
            }
            if (gridView14.GridControl.Focused)
            {
                return gridView14;
            }
            if (gridView10.GridControl.Focused)
            {
                return gridView10;
            }
            if (gridView1.GridControl.Focused)
            {
                return gridView1;
            }
            if (gridView2.GridControl.Focused)
            {
                return gridView2;
            }
            if (gridView5.GridControl.Focused)
            {
                return gridView5;
            }
            if (gridView6.GridControl.Focused)
            {
                return gridView6;
            }
            if (gridView19.GridControl.Focused)
            {
                return gridView19;
            }
            if (gridView20.GridControl.Focused)
            {
                return gridView20;
            }
            return null;
        }

        /// <summary>
        /// Maps the selected tab to the grid view that shows its result rows and records the
        /// matching scan type in CurrentResultsType.
        /// </summary>
        private GridView GetCurrentResultGrid()
        {
            GridView gv = null;
            // On split tabs this returns the second (detail) view, not the master view: adverbs
            // gives gridView27 and phrases gives gridView8, while GetCurrentMasterResultGrid gives
            // gridView3 and gridView1 for the same tabs.
            if (xtraTabControl3.SelectedTabPage == xtraTabPage7)
            {
                gv = gridView27;
                CurrentResultsType = SE_SCANS.ADVERBS;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage13)
            {
                gv = gridView13;
                CurrentResultsType = SE_SCANS.SENTENCESTARTER;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage5)
            {
                gv = gridView8;
                CurrentResultsType = SE_SCANS.PHRASES;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage6)
            {
                gv = gridView2;
                CurrentResultsType = SE_SCANS.HOMONYM;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage8)
            {
                gv = gridView4;
                CurrentResultsType = SE_SCANS.MONITERED;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage9)
            {
                gv = gridView5;
                CurrentResultsType = SE_SCANS.FOREIGN;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage10)
            {
                gv = gridView6;
                CurrentResultsType = SE_SCANS.PROFANITY;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage11)
            {
                gv = gridView7;
                CurrentResultsType = SE_SCANS.PUNCTUATION;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage12)
            {
                gv = gridView9;
                CurrentResultsType = SE_SCANS.WORDS;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage14)
            {
                gv = gridView11;
                CurrentResultsType = SE_SCANS.TAGS;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage4)
            {
                gv = gridView16;
                CurrentResultsType = SE_SCANS.PROPER_NOUNS;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage16)
            {
                gv = gridView18;
                CurrentResultsType = SE_SCANS.ACRONYMS;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage17)
            {
                gv = gridView19;
                CurrentResultsType = SE_SCANS.CLICHES;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage18)
            {
                gv = gridView20;
                CurrentResultsType = SE_SCANS.REDUNDENCIES;
            }
            // Null when the graph tab is selected, since no grid belongs to it; CurrentResultsType
            // is then left unchanged.
            return gv;
        }

        /// <summary>
        /// Shows the tab for the requested scan type and then updates the enabled state of the back
        /// and forward header buttons; it does nothing at all when LocalObject is null.
        /// </summary>
        public void OpenResultsTab(SE_SCANS result)
        {
            if (LocalObject == null)
            {
                return;
            }

            switch (result)
            {
                case SE_SCANS.ADVERBS:
                    SetVisibleResultsTab(xtraTabPage7);
                    break;

                case SE_SCANS.ACRONYMS:
                    SetVisibleResultsTab(xtraTabPage16);
                    break;

                case SE_SCANS.CLICHES:
                    SetVisibleResultsTab(xtraTabPage17);
                    break;

                case SE_SCANS.FOREIGN:
                    SetVisibleResultsTab(xtraTabPage9);
                    break;

                case SE_SCANS.HOMONYM:
                    SetVisibleResultsTab(xtraTabPage6);
                    break;

                case SE_SCANS.MONITERED:
                    SetVisibleResultsTab(xtraTabPage8);
                    break;

                case SE_SCANS.PHRASES:
                    SetVisibleResultsTab(xtraTabPage5);
                    break;

                case SE_SCANS.PROFANITY:
                    SetVisibleResultsTab(xtraTabPage10);
                    break;

                case SE_SCANS.PROPER_NOUNS:
                    SetVisibleResultsTab(xtraTabPage4);
                    break;

                case SE_SCANS.REDUNDENCIES:
                    SetVisibleResultsTab(xtraTabPage18);
                    break;

                case SE_SCANS.SENTENCESTARTER:
                    SetVisibleResultsTab(xtraTabPage13);
                    break;

                case SE_SCANS.TAGS:
                    SetVisibleResultsTab(xtraTabPage14);
                    break;

                case SE_SCANS.WORDS:
                    SetVisibleResultsTab(xtraTabPage12);
                    break;

                case SE_SCANS.GRAPH:
                    SetVisibleResultsTab(xtraTabPage15);
                    break;

                case SE_SCANS.PUNCTUATION:
                    // Punctuation opens no tab from this switch; it hands the first punctuation
                    // result, if any, to OpenPropertiesTab, and a NONE result leaves the visible
                    // tab unchanged.
                    DOC_PROPERTIES firstProp = PunctuationObj.GetFirstResult();

                    if (firstProp != DOC_PROPERTIES.NONE)
                    {
                        OpenPropertiesTab(firstProp);
                    }
                    break;
            }

            // Runs for every scan type, including punctuation and types matched by no case, so the
            // navigation buttons always reflect the tab that is visible afterwards.
            EnableResultsTabNavigation();
        }

        /// <summary>
        /// Opens the first category that has results, checked in a fixed order from adverbs to
        /// punctuation, and returns true; it returns false when LocalObject is null or when no
        /// category has results.
        /// </summary>
        public bool OpenFirstResultsPage()
        {
            if (LocalObject == null)
            {
                return false;
            }
            // This order follows the tab order from SortResultsTabs, except that clichés and
            // redundancies are checked before monitored words, proper nouns and acronyms, so a
            // document with both clichés and monitored words opens on clichés.
            if (DocScanner.AdverbCounterList.Count() > 0)
            {
                OpenResultsTab(SE_SCANS.ADVERBS);
            }
            else if (DocScanner.PhraseCounterList.Count() > 0)
            {
                OpenResultsTab(SE_SCANS.PHRASES);
            }
            else if (DocScanner.WordCounterList.Count() > 0)
            {
                OpenResultsTab(SE_SCANS.WORDS);
            }
            else if (DocScanner.HomonymCounter.Count() > 0)
            {
                OpenResultsTab(SE_SCANS.HOMONYM);
            }
            else if (DocScanner.ClicheCounter.Count() > 0)
            {
                OpenResultsTab(SE_SCANS.CLICHES);
            }
            else if (DocScanner.RedundanciesCounter.Count() > 0)
            {
                OpenResultsTab(SE_SCANS.REDUNDENCIES);
            }
            else if (DocScanner.MonitoredWordCounter.Count() > 0)
            {
                OpenResultsTab(SE_SCANS.MONITERED);
            }
            else if (DocScanner.ProperNounsList.Count() > 0)
            {
                OpenResultsTab(SE_SCANS.PROPER_NOUNS);
            }
            else if (DocScanner.AcronymsList.Count() > 0)
            {
                OpenResultsTab(SE_SCANS.ACRONYMS);
            }
            else if (DocScanner.ForeignWordCounter.Count() > 0)
            {
                OpenResultsTab(SE_SCANS.FOREIGN);
            }
            else if (DocScanner.ProfanityCounter.Count() > 0)
            {
                OpenResultsTab(SE_SCANS.PROFANITY);
            }
            else if (DocScanner.TagCounterList.Count() > 0)
            {
                OpenResultsTab(SE_SCANS.TAGS);
            }
            else if (DocScanner.SentenceStarterCounterList.Count() > 0)
            {
                OpenResultsTab(SE_SCANS.SENTENCESTARTER);
            }
            else if (PunctuationObj != null && PunctuationObj.AnyResults())
            {
                DOC_PROPERTIES firstProp = PunctuationObj.GetFirstResult();

                if (firstProp != DOC_PROPERTIES.NONE)
                {
                    OpenPropertiesTab(firstProp);
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Moves keyboard focus to the master grid of the selected tab; on tabs with no master grid
        /// nothing is focused.
        /// </summary>
        public void FocusGridControl()
        {
            GridView gv = GetCurrentMasterResultGrid();

            if (gv != null)
            {
                gv.GridControl.Focus();
            }
        }

        /// <summary>
        /// Maps the selected tab to its master view, which on split tabs is the view whose focused
        /// row drives the detail view; the punctuation tab, the graph tab and any unlisted tab give
        /// null.
        /// </summary>
        private GridView GetCurrentMasterResultGrid()
        {
            GridView gv = null;
            if (xtraTabControl3.SelectedTabPage == xtraTabPage7)
            {
                gv = gridView3;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage13)
            {
                gv = gridView14;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage5)
            {
                gv = gridView1;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage6)
            {
                gv = gridView2;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage8)
            {
                gv = gridView4;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage9)
            {
                gv = gridView5;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage10)
            {
                gv = gridView6;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage11)
            {
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage12)
            {
                gv = gridView10;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage14)
            {
                gv = gridView12;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage4)
            {
                gv = gridView15;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage16)
            {
                gv = gridView17;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage17)
            {
                gv = gridView19;
            }
            else if (xtraTabControl3.SelectedTabPage == xtraTabPage18)
            {
                gv = gridView20;
            }
            return gv;
        }

        /// <summary>
        /// Unbinds all twenty-one grid controls, then redraws the chart, which is empty only when
        /// DocScanner is null or holds no sentence lengths, since SetUpChart reads DocScanner
        /// directly.
        /// </summary>
        public void EmptyGrids()
        {
            gridControl1.DataSource = null;
            gridControl2.DataSource = null;
            gridControl3.DataSource = null;
            gridControl4.DataSource = null;
            gridControl5.DataSource = null;
            gridControl6.DataSource = null;
            gridControl10.DataSource = null;
            gridControl12.DataSource = null;
            gridControl14.DataSource = null;
            gridControl15.DataSource = null;
            gridControl17.DataSource = null;
            gridControl19.DataSource = null;
            gridControl20.DataSource = null;
            gridControl8.DataSource = null;
            gridControl9.DataSource = null;
            gridControl11.DataSource = null;
            gridControl13.DataSource = null;
            gridControl16.DataSource = null;
            gridControl7.DataSource = null;
            gridControl18.DataSource = null;
            gridControl27.DataSource = null;
            SetUpChart();
        }

        /// <summary>
        /// Binds each master grid, and the single grids on the other tabs, to the matching CSList
        /// from DocScanner, or unbinds everything when LocalObject is null.
        /// </summary>
        public void SetDatasources()
        {
            if (LocalObject == null)
            {
                EmptyGrids();
                return;
            }
            gridControl1.DataSource = DocScanner.PhraseCounterList.CSList;
            // LayoutChanged after each new data source makes the view redraw its rows from the new
            // list.
            gridControl1.MainView.LayoutChanged();
            gridControl2.DataSource = DocScanner.HomonymCounter.CSList;
            gridControl2.MainView.LayoutChanged();
            gridControl3.DataSource = DocScanner.AdverbCounterList.CSList;
            gridControl3.MainView.LayoutChanged();
            gridControl4.DataSource = DocScanner.MonitoredWordCounter.CSList;
            gridControl4.MainView.LayoutChanged();
            gridControl5.DataSource = DocScanner.ForeignWordCounter.CSList;
            gridControl5.MainView.LayoutChanged();
            gridControl6.DataSource = DocScanner.ProfanityCounter.CSList;
            gridControl6.MainView.LayoutChanged();
            gridControl10.DataSource = DocScanner.WordCounterList.CSList;
            gridControl10.MainView.LayoutChanged();
            gridControl12.DataSource = DocScanner.TagCounterList.CSList;
            gridControl12.MainView.LayoutChanged();
            gridControl14.DataSource = DocScanner.SentenceStarterCounterList.CSList;
            gridControl14.MainView.LayoutChanged();
            gridControl15.DataSource = DocScanner.ProperNounsList.CSList;
            gridControl15.MainView.LayoutChanged();
            gridControl17.DataSource = DocScanner.AcronymsList.CSList;
            gridControl17.MainView.LayoutChanged();
            gridControl19.DataSource = DocScanner.ClicheCounter.CSList;
            gridControl19.MainView.LayoutChanged();
            gridControl20.DataSource = DocScanner.RedundanciesCounter.CSList;
            gridControl20.MainView.LayoutChanged();
            // Detail grids such as gridControl8 are not bound here; the phrases detail grid gets
            // its source from DoPhrasesFocusedRowChanged when a phrase row is focused.
            SetUpChart();
        }

        /// <summary>
        /// Gives callers the phrases master grid control.
        /// </summary>
        public GridControl GridControl()
        {
            return gridControl1;
        }

        /// <summary>
        /// Clears the phrases master grid when the pane loads, so it shows no rows until
        /// SetDatasources binds it.
        /// </summary>
        private void ADXWordTaskPane1_Load(object sender, System.EventArgs e)
        {
            gridControl1.DataSource = null;
        }

        /// <summary>
        /// Hides the pane without clearing any grid, so its results are still there if it is shown
        /// again.
        /// </summary>
        void closeClick(object sender, System.EventArgs e)
        {
            Visible = false;
        }

        #endregion

        #region Custom Tab Navigation
        /// <summary>
        /// Searches the tab collection from the selected index in the given direction and returns
        /// the nearest page for which PageHasResults is true, or null at either end.
        /// </summary>
        private XtraTabPage GetNextResultPage(bool forwards)
        {
            if (forwards)
            {
                // Indexes run over all pages, hidden ones included, so the order set by
                // SortResultsTabs decides where navigation goes; from adverbs at index 0 a forward
                // step checks phrases at 1, then words at 2, and so on until a page has results.
                for (int i = xtraTabControl3.SelectedTabPageIndex + 1; i < xtraTabControl3.TabPages.Count; i++)
                {
                    XtraTabPage thisPage = xtraTabControl3.TabPages[i];
                    if (PageHasResults(thisPage))
                    {
                        return thisPage;
                    }
                }
            }
            else
            {
                for (int i = xtraTabControl3.SelectedTabPageIndex - 1; i >= 0; i--)
                {
                    XtraTabPage thisPage = xtraTabControl3.TabPages[i];
                    if (PageHasResults(thisPage))
                    {
                        return thisPage;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Moves the fifteen pages to indexes 0 through 14 in sequence; each Move puts one page at
        /// its final index, so after the last call the order is exactly as listed, and that order
        /// drives GetNextResultPage.
        /// </summary>
        private void SortResultsTabs()
        {
            xtraTabControl3.TabPages.Move(0, xtraTabPage7);
            xtraTabControl3.TabPages.Move(1, xtraTabPage5);
            xtraTabControl3.TabPages.Move(2, xtraTabPage12);
            xtraTabControl3.TabPages.Move(3, xtraTabPage6);
            xtraTabControl3.TabPages.Move(4, xtraTabPage17);
            xtraTabControl3.TabPages.Move(5, xtraTabPage18);
            xtraTabControl3.TabPages.Move(6, xtraTabPage8);
            xtraTabControl3.TabPages.Move(7, xtraTabPage4);
            xtraTabControl3.TabPages.Move(8, xtraTabPage16);
            xtraTabControl3.TabPages.Move(9, xtraTabPage9);
            xtraTabControl3.TabPages.Move(10, xtraTabPage10);
            xtraTabControl3.TabPages.Move(11, xtraTabPage14);
            xtraTabControl3.TabPages.Move(12, xtraTabPage13);
            xtraTabControl3.TabPages.Move(13, xtraTabPage11);
            xtraTabControl3.TabPages.Move(14, xtraTabPage15);

            // In tab text a single ampersand marks a mnemonic key, so the doubled ampersands below
            // show one literal ampersand; the leading spaces pad each caption.
            xtraTabPage7.Text = "   Adverb Usage List";
            xtraTabPage5.Text = "   Repeated Phrases List";
            xtraTabPage12.Text = "   Repeated Words List";
            xtraTabPage6.Text = "   List of Possibly Misused Words";
            xtraTabPage8.Text = "   Monitored Word && Phrase List — as defined by you";
            xtraTabPage9.Text = "   Foreign Word && Phrase Usage List";
            xtraTabPage10.Text = "   List of Possible Profanity && Swear Words";
            xtraTabPage14.Text = "   Dialog Tags List";
            xtraTabPage13.Text = "   Sentence Starters — Frequent Words and Phrases Used to Begin Sentences";
            xtraTabPage11.Text = "   Suspect Punctuation List";
            xtraTabPage15.Text = "   Sentence Length Graph";
            xtraTabPage4.Text = "   Proper Nouns List";
            xtraTabPage16.Text = "   Acronyms List";
            xtraTabPage18.Text = "   Possible Redundancies";
            xtraTabPage17.Text = "   Clichés List";
        }

        /// <summary>
        /// Decides whether a tab has anything to show by checking the count of the matching
        /// DocScanner list; it gives false for every tab when LocalObject is null.
        /// </summary>
        private bool PageHasResults(XtraTabPage page)
        {
            if (LocalObject == null)
            {
                return false;
            }
            bool hasResults = false;
            if (page == xtraTabPage7)
            {
                if (DocScanner.AdverbCounterList.Count() > 0)
                {
                    hasResults = true;
                }
            }
            else if (page == xtraTabPage13)
            {
                if (DocScanner.SentenceStarterCounterList.Count() > 0)
                {
                    hasResults = true;
                }
            }
            else if (page == xtraTabPage5)
            {
                if (DocScanner.PhraseCounterList.Count() > 0)
                {
                    hasResults = true;
                }
            }
            else if (page == xtraTabPage12)
            {
                if (DocScanner.WordCounterList.Count() > 0)
                {
                    hasResults = true;
                }
            }
            else if (page == xtraTabPage8)
            {
                if (DocScanner.MonitoredWordCounter.Count() > 0)
                {
                    hasResults = true;
                }
            }
            else if (page == xtraTabPage6)
            {
                if (DocScanner.HomonymCounter.Count() > 0)
                {
                    hasResults = true;
                }
            }
            else if (page == xtraTabPage10)
            {
                if (DocScanner.ProfanityCounter.Count() > 0)
                {
                    hasResults = true;
                }
            }
            else if (page == xtraTabPage14)
            {
                if (DocScanner.TagCounterList.Count() > 0)
                {
                    hasResults = true;
                }
            }
            else if (page == xtraTabPage9)
            {
                if (DocScanner.ForeignWordCounter.Count() > 0)
                {
                    hasResults = true;
                }
            }
            else if (page == xtraTabPage15)
            {
                // The graph tab counts as having results when there are any sentence lengths, even
                // if every one is 41 words or longer and the chart ends up empty.
                if (DocScanner.SentenceLengths.Count > 0)
                {
                    hasResults = true;
                }
            }
            else if (page == xtraTabPage4)
            {
                if (DocScanner.ProperNounsList.Count() > 0)
                {
                    hasResults = true;
                }
            }
            else if (page == xtraTabPage16)
            {
                if (DocScanner.AcronymsList.Count() > 0)
                {
                    hasResults = true;
                }
            }
            else if (page == xtraTabPage17)
            {
                if (DocScanner.ClicheCounter.Count() > 0)
                {
                    hasResults = true;
                }
            }
            else if (page == xtraTabPage18)
            {
                if (DocScanner.RedundanciesCounter.Count() > 0)
                {
                    hasResults = true;
                }
            }
            // The punctuation tab and any unlisted page fall through to false, so header
            // navigation passes over the punctuation tab.
            return hasResults;
        }

        /// <summary>
        /// Handles both header buttons: button index 0 steps back and any other index steps
        /// forward.
        /// </summary>
        private void resultsNavigateClick(object sender, CustomHeaderButtonEventArgs e)
        {
            bool forwards = true;
            int buttonIndex = xtraTabControl3.CustomHeaderButtons.IndexOf(e.Button);

            if (buttonIndex == 0)
            {
                forwards = false;
            }

            // Find next page
            XtraTabPage nextPage = GetNextResultPage(forwards);
            // When no page with results lies in that direction nothing changes;
            // EnableResultsTabNavigation normally has that button disabled already.
            if (nextPage != null)
            {
                SetVisibleResultsTab(nextPage);
                EnableResultsTabNavigation();
            }
        }

        /// <summary>
        /// Enables the back button only when an earlier page has results and the forward button
        /// only when a later page has; this must run after each change of visible tab, or the
        /// buttons keep the old state.
        /// </summary>
        private void EnableResultsTabNavigation()
        {
            xtraTabControl3.CustomHeaderButtons[0].Enabled = GetNextResultPage(false) != null;
            xtraTabControl3.CustomHeaderButtons[1].Enabled = GetNextResultPage(true) != null;
        }

        /// <summary>
        /// Fills the phrases detail grid with the paragraph list of the phrase in the focused row
        /// of the master grid, or clears it when no item is found, then refreshes the exclusion
        /// button.
        /// </summary>
        private void DoPhrasesFocusedRowChanged()
        {
            if (LocalObject == null)
            {
                return;
            }
            // GetFocusedDataSourceRowIndex gives the row's index in the bound list, not its
            // position on screen, so GetItem still finds the right phrase after the user sorts or
            // filters the grid.
            int selectedRow = gridView1.GetFocusedDataSourceRowIndex();
            CountStruct countObj = DocScanner.PhraseCounterList.GetItem(selectedRow);
            if (countObj != null)
            {
                gridControl8.DataSource = countObj.ParagraphList;
                gridControl8.MainView.LayoutChanged();
            }
            else
            {
                gridControl8.DataSource = null;
            }
            EnableExclusionButton();
        }
        #endregion
    }
}
