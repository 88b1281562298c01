// Stand-in for DevExpress XtraGrid: GridControl is a read-only DataGridView whose MainView, a
// GridView, shows the elements of the bound list, one row each, in one cell per visible GridColumn
// (the element's public property named by FieldName). The view keeps the focused row as an index
// into that list, raises FocusedRowChanged when the focused row changes (by the user, by binding a
// new list, or when the list is re-read), and answers the row queries and hit tests the add-in
// makes. The list is read again on LayoutChanged() and on EndUpdate(), since the add-in removes
// items from a plain List<T> that sends no change notification.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridControl : ListGrid, ISupportInitialize
    {
        private BaseView mainView;
        private object dataSource;
        private int updateCount;

        /// <summary>The bound list; the same object is returned. Null clears the grid.</summary>
        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                mainView?.OnDataSourceChanged();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value == null) return;
                if (value.GridControl != this) value.GridControl = this;
                else value.OnGridChanged();
            }
        }

        public IDXMenuManager MenuManager { get; set; }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();

        internal bool IsUpdating
        {
            get { return updateCount > 0; }
        }

        public void BeginUpdate()
        {
            updateCount++;
        }

        /// <summary>Ends an update; the last one re-reads the list.</summary>
        public void EndUpdate()
        {
            if (updateCount == 0) return;
            updateCount--;
            if (updateCount == 0) mainView?.OnEndUpdate();
        }

        internal override void OnUserFocusedRow(int row)
        {
            mainView?.OnUserFocusedRow(row);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            mainView?.OnHandleCreated();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            mainView?.RaiseKeyDown(e);
            if (!e.Handled) base.OnKeyDown(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Any button focuses the grid, so a right click makes it the grid the context menu acts on.
            if (!Focused) Focus();
            base.OnMouseDown(e);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class ViewRepositoryCollection : List<BaseView>
    {
    }

    /// <summary>What the grid and tree-list stand-ins share: cell values read from list elements and the DataGridView set-up.</summary>
    internal static class CellText
    {
        private static readonly Dictionary<string, PropertyInfo> Properties = new Dictionary<string, PropertyInfo>();
        private static Encoding ansi;

        /// <summary>The RTF control words that stand for one character.</summary>
        private static readonly Dictionary<string, char> Symbols = new Dictionary<string, char>
        {
            { "emdash", '\u2014' }, { "endash", '\u2013' }, { "lquote", '\u2018' },
            { "rquote", '\u2019' }, { "ldblquote", '\u201c' }, { "rdblquote", '\u201d' },
        };

        /// <summary>A read-only, single-row-select DataGridView without row headers.</summary>
        internal static void SetUp(DataGridView grid)
        {
            grid.AutoGenerateColumns = false;
            grid.ReadOnly = true;
            grid.EditMode = DataGridViewEditMode.EditProgrammatically;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.AllowUserToOrderColumns = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.StandardTab = true;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.BackgroundColor = SystemColors.Window;
        }

        /// <summary>
        /// The text column showing a grid or tree-list column. A column with a maximum width keeps a
        /// fixed width; the others share the rest of the width in proportion to their widths.
        /// </summary>
        internal static DataGridViewColumn MakeColumn(ListColumn shown, int minWidth, AppearanceObject header)
        {
            int width = shown.Width;
            int maxWidth = shown.MaxWidth;
            AppearanceObject cell = shown.AppearanceCell;
            var column = new DataGridViewTextBoxColumn();
            column.HeaderText = shown.Caption ?? shown.FieldName;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = true;
            column.MinimumWidth = Math.Max(2, minWidth);
            if (maxWidth > 0)
            {
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                column.Width = Math.Max(column.MinimumWidth, Math.Min(width > 0 ? width : maxWidth, maxWidth));
            }
            else
            {
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                column.FillWeight = Math.Max(1, width);
            }
            if (cell != null)
            {
                if (cell.Font != null) column.DefaultCellStyle.Font = cell.Font;
                if (!cell.ForeColor.IsEmpty) column.DefaultCellStyle.ForeColor = cell.ForeColor;
                if (cell.TextOptions.HAlignment == HorzAlignment.Center)
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            if (header != null)
            {
                if (header.Font != null) column.HeaderCell.Style.Font = header.Font;
                if (header.TextOptions.HAlignment == HorzAlignment.Center)
                    column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            return column;
        }

        /// <summary>
        /// A row height at least as tall as the cell fonts need: Mono's DataGridView leaves out
        /// text that does not fit the row.
        /// </summary>
        internal static int RowHeightFor(DataGridView grid, int wanted)
        {
            int needed = (grid.DefaultCellStyle.Font ?? grid.Font).Height;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (column.DefaultCellStyle.Font != null) needed = Math.Max(needed, column.DefaultCellStyle.Font.Height);
            }
            return Math.Max(wanted, needed + 6);
        }

        /// <summary>The bound object as a list (a copy when it is only enumerable); empty for null.</summary>
        internal static IList AsList(object dataSource)
        {
            IList list = dataSource as IList;
            if (list != null) return list;
            IEnumerable items = dataSource as IEnumerable;
            return items != null && !(dataSource is string) ? new ArrayList(items.Cast<object>().ToArray()) : new ArrayList();
        }

        /// <summary>The text shown for an element's property: RTF is shown as its plain text.</summary>
        internal static string Get(object item, string fieldName)
        {
            if (item == null || string.IsNullOrEmpty(fieldName)) return "";
            string key = item.GetType().FullName + "|" + fieldName;
            PropertyInfo property;
            if (!Properties.TryGetValue(key, out property))
            {
                property = item.GetType().GetProperty(fieldName, BindingFlags.Public | BindingFlags.Instance);
                Properties[key] = property;
            }
            object value = property != null && property.GetIndexParameters().Length == 0 ? property.GetValue(item, null) : null;
            return Display(value);
        }

        internal static string Display(object value)
        {
            string text = Convert.ToString(value);
            return text != null && text.StartsWith("{\\rtf", StringComparison.Ordinal) ? RtfToText(text) : text ?? "";
        }

        /// <summary>
        /// The text of an RTF string: control words and the header groups (fonts, colours,
        /// styles, pictures, "\*" destinations) are dropped; \par and \line become line breaks,
        /// \tab a tab, \'hh an ANSI (Windows-1252) character, \uN a Unicode character.
        /// </summary>
        internal static string RtfToText(string rtf)
        {
            var text = new StringBuilder();
            var groups = new Stack<bool>();
            bool skipping = false;
            int unicodeSkip = 1;
            int toSkip = 0;
            int i = 0;
            while (i < rtf.Length)
            {
                char c = rtf[i++];
                if (c == '{')
                {
                    groups.Push(skipping);
                    continue;
                }
                if (c == '}')
                {
                    skipping = groups.Count > 0 && groups.Pop();
                    continue;
                }
                if (c == '\r' || c == '\n') continue;
                if (c != '\\')
                {
                    Emit(text, c, skipping, ref toSkip);
                    continue;
                }
                if (i >= rtf.Length) break;
                c = rtf[i];
                if (c == '\\' || c == '{' || c == '}')
                {
                    Emit(text, c, skipping, ref toSkip);
                    i++;
                }
                else if (c == '\'')
                {
                    int code;
                    if (i + 2 < rtf.Length && int.TryParse(rtf.Substring(i + 1, 2), System.Globalization.NumberStyles.HexNumber, null, out code))
                        Emit(text, Ansi(code), skipping, ref toSkip);
                    i += 3;
                }
                else if (c == '*')
                {
                    skipping = true;
                    i++;
                }
                else if (c == '~')
                {
                    Emit(text, '\u00a0', skipping, ref toSkip);
                    i++;
                }
                else if (!char.IsLetter(c))
                {
                    i++;
                }
                else
                {
                    int start = i;
                    while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
                    string word = rtf.Substring(start, i - start);
                    int numberStart = i;
                    if (i < rtf.Length && (rtf[i] == '-' || char.IsDigit(rtf[i]))) i++;
                    while (i < rtf.Length && char.IsDigit(rtf[i])) i++;
                    int number;
                    bool hasNumber = int.TryParse(rtf.Substring(numberStart, i - numberStart), out number);
                    if (i < rtf.Length && rtf[i] == ' ') i++;
                    switch (word)
                    {
                        case "par":
                        case "line":
                        case "page":
                        case "sect":
                            if (!skipping) text.Append('\n');
                            break;
                        case "tab":
                            if (!skipping) text.Append('\t');
                            break;
                        case "cell":
                            if (!skipping) text.Append(' ');
                            break;
                        case "uc":
                            if (hasNumber) unicodeSkip = number;
                            break;
                        case "u":
                            if (hasNumber && !skipping) text.Append((char)(number < 0 ? number + 65536 : number));
                            toSkip = unicodeSkip;
                            break;
                        case "fonttbl":
                        case "colortbl":
                        case "stylesheet":
                        case "info":
                        case "pict":
                        case "object":
                        case "header":
                        case "footer":
                        case "listtable":
                        case "listoverridetable":
                        case "rsidtbl":
                        case "generator":
                            skipping = true;
                            break;
                        default:
                            char symbol;
                            if (Symbols.TryGetValue(word, out symbol)) Emit(text, symbol, skipping, ref toSkip);
                            break;
                    }
                }
            }
            return text.ToString().Trim('\n', '\r', ' ');
        }

        private static void Emit(StringBuilder text, char c, bool skipping, ref int toSkip)
        {
            if (skipping) return;
            if (toSkip > 0)
            {
                toSkip--;
                return;
            }
            text.Append(c);
        }

        private static char Ansi(int code)
        {
            if (ansi == null)
            {
                try
                {
                    ansi = Encoding.GetEncoding(1252);
                }
                catch (Exception)
                {
                    ansi = Encoding.GetEncoding(28591);
                }
            }
            return ansi.GetString(new[] { (byte)code })[0];
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public bool ReadOnly { get; set; }
        public bool TabStop { get; set; } = true;
    }

    /// <summary>A grid column: the element property FieldName, shown under Caption while Visible.</summary>
    public class GridColumn : ListColumn
    {
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public UnboundColumnType UnboundType { get; set; }
    }

    public class GridColumnCollection : ListColumnCollection<GridColumn>
    {
        internal GridColumnCollection(GridView view)
            : base(view.OnColumnsChanged)
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Never }

    /// <summary>Raised when the focused row changes; the add-in reads the view, not these args.</summary>
    public class FocusedRowChangedEventArgs : EventArgs
    {
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>A view shown by a GridControl.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl grid;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return grid; }
            set
            {
                if (grid == value) return;
                grid = value;
                if (value != null && value.MainView != this) value.MainView = this;
                else OnGridChanged();
            }
        }

        /// <summary>Raised for keys pressed while the grid has the focus.</summary>
        public event KeyEventHandler KeyDown;

        /// <summary>True between BeginInit and EndInit (the designer's set-up).</summary>
        protected bool Initializing { get; private set; }

        /// <summary>Shows the bound list again.</summary>
        public virtual void LayoutChanged()
        {
        }

        internal void RaiseKeyDown(KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
        }

        internal virtual void OnGridChanged()
        {
        }

        internal virtual void OnDataSourceChanged()
        {
        }

        internal virtual void OnEndUpdate()
        {
        }

        internal virtual void OnUserFocusedRow(int row)
        {
        }

        internal virtual void OnHandleCreated()
        {
        }

        void ISupportInitialize.BeginInit()
        {
            Initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            Initializing = false;
            OnGridChanged();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { RowFocus }

    [Flags]
    public enum ScrollStyleFlags { None = 0, LiveVertScroll = 1 }

    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public DefaultBoolean AllowFixedGroups { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool AutoUpdateTotalSummary { get; set; } = true;
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridOptionsClipboard
    {
        public DefaultBoolean CopyColumnHeaders { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    public class GridOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
    }

    public class OptionsColumnLayout
    {
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
        public bool StoreLayout { get; set; } = true;
    }

    public class OptionsLayoutGrid
    {
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
    }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int RowHandle { get; }
    }

    /// <summary>
    /// The rows of a GridControl. Row handles are indexes into the bound list (rows are not
    /// sorted), so a row handle and its data-source index are the same number.
    /// </summary>
    public class GridView : BaseView
    {
        private int focused = -1;
        private object focusedRecord;
        private bool pendingReset;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public int ColumnPanelRowHeight { get; set; }
        public GridColumnCollection Columns { get; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsClipboard OptionsClipboard { get; } = new GridOptionsClipboard();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public int RowHeight { get; set; }
        public ScrollStyleFlags ScrollStyle { get; set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        /// <summary>The list bound to the grid (the same object).</summary>
        public object DataSource
        {
            get { return GridControl?.DataSource; }
        }

        /// <summary>Rows in the bound list as it is now.</summary>
        public int RowCount
        {
            get { return CellText.AsList(DataSource).Count; }
        }

        public int DataRowCount
        {
            get { return RowCount; }
        }

        /// <summary>One row (the focused one) is selected whenever a row is focused.</summary>
        public int SelectedRowsCount
        {
            get { return GetFocusedDataSourceRowIndex() >= 0 ? 1 : 0; }
        }

        public int FocusedRowHandle
        {
            get { return GetFocusedDataSourceRowIndex(); }
            set
            {
                IList list = CellText.AsList(DataSource);
                if (value >= 0 && value < list.Count) SetFocused(value, list, true);
            }
        }

        /// <summary>
        /// The focused row's index in the bound list, negative when no row is focused. It is
        /// kept inside the list even while an update has removed items that are still shown.
        /// </summary>
        public int GetFocusedDataSourceRowIndex()
        {
            int count = RowCount;
            return focused < count ? focused : count - 1;
        }

        public int GetDataSourceRowIndex(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount ? rowHandle : -1;
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            IList list = CellText.AsList(DataSource);
            return rowHandle >= 0 && rowHandle < list.Count ? CellText.Get(list[rowHandle], fieldName) : "";
        }

        public int[] GetSelectedRows()
        {
            int row = GetFocusedDataSourceRowIndex();
            return row >= 0 ? new[] { row } : new int[0];
        }

        /// <summary>What is at a point in grid client coordinates; RowInfo is set over a row.</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo();
            DataGridView.HitTestInfo hit = GridControl?.RowHit(point);
            if (hit != null)
            {
                info.InRow = true;
                info.InRowCell = hit.Type == DataGridViewHitTestType.Cell;
                info.RowHandle = hit.RowIndex;
                info.RowInfo = GridControl.Rows[hit.RowIndex];
            }
            return info;
        }

        public override void LayoutChanged()
        {
            Reload(false);
        }

        internal void OnColumnsChanged()
        {
            if (!Initializing) OnGridChanged();
        }

        internal override void OnGridChanged()
        {
            GridControl grid = GridControl;
            if (grid == null || Initializing) return;
            grid.Filling = true;
            try
            {
                grid.Columns.Clear();
                foreach (GridColumn column in Columns.VisibleInOrder())
                    grid.Columns.Add(CellText.MakeColumn(column, 0, column.AppearanceHeader));
                if (ColumnPanelRowHeight > 0) grid.ColumnHeadersHeight = ColumnPanelRowHeight;
                if (RowHeight > 0) grid.RowTemplate.Height = CellText.RowHeightFor(grid, RowHeight);
            }
            finally
            {
                grid.Filling = false;
            }
            Reload(false);
        }

        internal override void OnDataSourceChanged()
        {
            Reload(true);
        }

        internal override void OnEndUpdate()
        {
            Reload(false);
        }

        internal override void OnUserFocusedRow(int row)
        {
            IList list = CellText.AsList(DataSource);
            if (row >= 0 && row < list.Count && row != focused) SetFocused(row, list, false);
        }

        internal override void OnHandleCreated()
        {
            SyncCurrentCell();
        }

        /// <summary>
        /// Rebuilds the rows from the bound list. A new list focuses its first row; otherwise the
        /// focused index stays, moved back inside the list when the list got shorter.
        /// FocusedRowChanged is raised when the focused row (index or element) changed.
        /// </summary>
        private void Reload(bool reset)
        {
            GridControl grid = GridControl;
            if (grid == null || Initializing) return;
            if (grid.IsUpdating)
            {
                pendingReset |= reset;
                return;
            }
            reset |= pendingReset;
            pendingReset = false;

            IList list = CellText.AsList(grid.DataSource);
            List<GridColumn> columns = Columns.VisibleInOrder();
            int oldFocused = focused;
            object oldRecord = focusedRecord;
            grid.Filling = true;
            try
            {
                grid.Rows.Clear();
                if (grid.Columns.Count > 0)
                {
                    var rows = new DataGridViewRow[list.Count];
                    for (int i = 0; i < list.Count; i++)
                    {
                        rows[i] = new DataGridViewRow();
                        rows[i].CreateCells(grid, columns.Select(c => (object)CellText.Get(list[i], c.FieldName)).ToArray());
                        if (RowHeight > 0) rows[i].Height = grid.RowTemplate.Height;
                    }
                    grid.Rows.AddRange(rows);
                }
                focused = reset ? -1 : Math.Min(focused, list.Count - 1);
                if (focused < 0 && list.Count > 0) focused = 0;
                focusedRecord = focused >= 0 ? list[focused] : null;
                SyncCurrentCell();
            }
            finally
            {
                grid.Filling = false;
            }
            if (focused != oldFocused || !Equals(focusedRecord, oldRecord)) RaiseFocusedRowChanged();
        }

        private void SetFocused(int row, IList list, bool moveCurrentCell)
        {
            int oldFocused = focused;
            object oldRecord = focusedRecord;
            focused = row;
            focusedRecord = list[row];
            if (moveCurrentCell) SyncCurrentCell();
            if (focused != oldFocused || !Equals(focusedRecord, oldRecord)) RaiseFocusedRowChanged();
        }

        /// <summary>Puts the grid's current cell and selection on the focused row.</summary>
        private void SyncCurrentCell()
        {
            GridControl?.SelectRow(focused);
        }

        private void RaiseFocusedRowChanged()
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs());
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>What lies under a point of the grid.</summary>
    public class GridHitInfo
    {
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
        public int RowHandle { get; internal set; } = -1;
        public object RowInfo { get; internal set; }
    }
}
