// Stand-in for DevExpress XtraTreeList: TreeList is a read-only DataGridView with one row per node.
// Bound (DataSource = a list), each element of the list is a node, shown in list order; the
// records in this add-in have no key field their ParentId could point at, so they are all shown
// as top-level nodes. Unbound, Nodes.Add adds a node and SetValue fills its cells. A cell shows
// the element's property named by the column's FieldName; an RTF string is shown as its plain
// text. The focused node is the selection (Selection holds it); FocusedNodeChanged is raised
// whenever it changes, including the first node focused after binding.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum DragNodesMode { Single, Multiple }

    public enum DrawFocusRectStyle { None, RowFocus }

    public enum ShowButtonModeEnum { Default, ShowForFocusedRow }

    public enum TreeListBestFitMode { Fast, Smart }

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode node)
        {
            Node = node;
        }

        /// <summary>
        /// Only the newly focused node is carried here. The DevExpress FocusedNodeChangedEventArgs
        /// also gives the previously focused node as OldNode.
        /// </summary>
        public TreeListNode Node { get; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class TreeListAppearanceCollection
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
    }

    /// <summary>The selected nodes: the focused node, when there is one.</summary>
    public class TreeListMultiSelection
    {
        private readonly TreeList tree;

        internal TreeListMultiSelection(TreeList tree)
        {
            this.tree = tree;
        }

        public int Count
        {
            get { return tree.FocusedNode != null ? 1 : 0; }
        }

        public TreeListNode this[int index]
        {
            get
            {
                if (index != 0 || tree.FocusedNode == null) throw new ArgumentOutOfRangeException(nameof(index));
                return tree.FocusedNode;
            }
        }
    }

    public class TreeListOptionsBehavior
    {
        public bool AllowExpandOnDblClick { get; set; } = true;
        /// <summary>
        /// Nothing in the stub reads this, and its grid never lets a cell be edited. In DevExpress,
        /// Editable set to true lets the user edit cells in place.
        /// </summary>
        public bool Editable { get; set; } = true;
        public bool KeepSelectedOnClick { get; set; } = true;
    }

    public class TreeListOptionsDragAndDrop
    {
        public DragNodesMode DragNodesMode { get; set; }
        public bool ExpandNodeOnDrag { get; set; } = true;
    }

    public class TreeListOptionsLayout
    {
        public bool AddNewColumns { get; set; } = true;
        public bool StoreAppearance { get; set; }
    }

    public class TreeListOptionsMenu
    {
        public bool EnableFooterMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
    }

    public class TreeListOptionsNavigation
    {
        public bool MoveOnEdit { get; set; } = true;
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; }
    }

    public class TreeListOptionsView
    {
        public TreeListBestFitMode BestFitMode { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public bool ShowButtons { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowPreview { get; set; }
        public bool ShowRoot { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
    }

    public class TreeList : ListGrid, ISupportInitialize
    {
        private object dataSource;
        private TreeListNode focusedNode;
        private BorderStyles borderStyle;
        private bool initializing;
        private int rowHeight;
        private bool fitPending;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this);
            Selection = new TreeListMultiSelection(this);
            DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance.Row.Changed += (s, e) =>
            {
                if (Appearance.Row.Font != null) DefaultCellStyle.Font = Appearance.Row.Font;
            };
        }

        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public string Caption { get; set; }
        public new TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListOptionsLayout OptionsLayout { get; } = new TreeListOptionsLayout();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsNavigation OptionsNavigation { get; } = new TreeListOptionsNavigation();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        /// <summary>
        /// ParentFieldName is stored but never read. Every bound element becomes a top-level node,
        /// whereas DevExpress nests each record under the node whose key matches its parent field.
        /// </summary>
        public string ParentFieldName { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public TreeListMultiSelection Selection { get; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public int TreeLevelWidth { get; set; }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = Borders.ToWinForms(value);
            }
        }

        /// <summary>The bound list: one node per element, in list order; the first is focused.</summary>
        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Reload(true);
            }
        }

        /// <summary>Fixed height of every row (rows otherwise fit their wrapped text, up to eight lines).</summary>
        public int RowHeight
        {
            get { return RowTemplate.Height; }
            set
            {
                rowHeight = value;
                ApplyRowHeight();
            }
        }

        /// <summary>
        /// FocusedNode can be read only inside the assembly here. DevExpress exposes
        /// TreeList.FocusedNode publicly, with a setter that moves the focus.
        /// </summary>
        internal TreeListNode FocusedNode
        {
            get { return focusedNode; }
        }

        /// <summary>The node at a point in client coordinates, or none.</summary>
        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var info = new TreeListHitInfo();
            HitTestInfo hit = RowHit(point);
            if (hit != null && hit.RowIndex < Nodes.Count) info.Node = Nodes[hit.RowIndex];
            return info;
        }

        /// <summary>The list element a bound node shows (null for an unbound node).</summary>
        public object GetDataRecordByNode(TreeListNode node)
        {
            return node?.Record;
        }

        /// <summary>Reads the bound list again, keeping the focused position.</summary>
        public void RefreshDataSource()
        {
            if (dataSource != null) Reload(false);
        }

        /// <summary>Shows a node's values again.</summary>
        public void RefreshNode(TreeListNode node)
        {
            if (node == null || node.Tree != this || node.Index >= Rows.Count) return;
            List<TreeListColumn> columns = Columns.VisibleInOrder();
            for (int i = 0; i < columns.Count && i < base.Columns.Count; i++)
                Rows[node.Index].Cells[i].Value = node.GetText(columns[i]);
            FitRows(new[] { Rows[node.Index] });
        }

        /// <summary>Focuses (and so selects) a node, raising FocusedNodeChanged when it changes.</summary>
        internal void FocusNode(TreeListNode node)
        {
            if (node == focusedNode) return;
            focusedNode = node;
            SyncCurrentCell();
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(node));
        }

        internal void AddRow(TreeListNode node)
        {
            if (base.Columns.Count > 0)
            {
                Filling = true;
                try
                {
                    DataGridViewRow row = MakeRow(node, Columns.VisibleInOrder());
                    Rows.Add(row);
                    FitRows(new[] { row });
                }
                finally
                {
                    Filling = false;
                }
            }
            if (focusedNode == null) FocusNode(node);
        }

        internal void ClearRows()
        {
            Filling = true;
            try
            {
                Rows.Clear();
            }
            finally
            {
                Filling = false;
            }
            focusedNode = null;
        }

        internal void OnColumnsChanged()
        {
            if (initializing) return;
            Filling = true;
            try
            {
                base.Columns.Clear();
                foreach (TreeListColumn column in Columns.VisibleInOrder())
                    base.Columns.Add(CellText.MakeColumn(column, column.MinWidth, null));
                ColumnHeadersVisible = OptionsView.ShowColumns;
                CellBorderStyle = OptionsView.ShowHorzLines
                    ? (OptionsView.ShowVertLines ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.SingleHorizontal)
                    : (OptionsView.ShowVertLines ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None);
            }
            finally
            {
                Filling = false;
            }
            ApplyRowHeight();
            FillRows();
            SyncCurrentCell();
        }

        internal override void OnUserFocusedRow(int row)
        {
            if (row >= 0 && row < Nodes.Count) FocusNode(Nodes[row]);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (fitPending) FitAllRows();
            SyncCurrentCell();
        }

        private void ApplyRowHeight()
        {
            if (rowHeight <= 0) return;
            RowTemplate.Height = CellText.RowHeightFor(this, rowHeight);
            foreach (DataGridViewRow row in Rows) row.Height = RowTemplate.Height;
        }

        /// <summary>
        /// Without a fixed RowHeight each row is made as tall as its wrapped text needs (measured
        /// here, as Mono's DataGridView does not size rows to wrapped text).
        /// </summary>
        private void FitRows(IEnumerable<DataGridViewRow> rows)
        {
            if (rowHeight > 0 || base.Columns.Count == 0) return;
            int min = CellText.RowHeightFor(this, 0);
            foreach (DataGridViewRow row in rows)
            {
                int height = min;
                foreach (DataGridViewCell cell in row.Cells)
                {
                    string text = cell.Value as string;
                    if (string.IsNullOrEmpty(text)) continue;
                    Font font = cell.OwningColumn.DefaultCellStyle.Font ?? DefaultCellStyle.Font ?? Font;
                    Size size = TextRenderer.MeasureText(text, font, new Size(Math.Max(1, cell.OwningColumn.Width - 6), 0), TextFormatFlags.WordBreak);
                    height = Math.Max(height, Math.Min(size.Height, 8 * font.Height) + 6);
                }
                if (row.Height != height) row.Height = height;
            }
        }

        /// <summary>Column widths change while the control resizes: the rows are fitted again once, afterwards.</summary>
        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (Filling || fitPending || rowHeight > 0) return;
            fitPending = true;
            if (IsHandleCreated) BeginInvoke((Action)FitAllRows);
        }

        private void FitAllRows()
        {
            fitPending = false;
            FitRows(Rows.Cast<DataGridViewRow>());
        }

        private DataGridViewRow MakeRow(TreeListNode node, List<TreeListColumn> columns)
        {
            var row = new DataGridViewRow();
            row.CreateCells(this, columns.Select(c => (object)node.GetText(c)).ToArray());
            row.Height = RowTemplate.Height;
            return row;
        }

        private void FillRows()
        {
            Filling = true;
            try
            {
                Rows.Clear();
                if (base.Columns.Count == 0) return;
                List<TreeListColumn> columns = Columns.VisibleInOrder();
                DataGridViewRow[] rows = Nodes.Select(n => MakeRow(n, columns)).ToArray();
                Rows.AddRange(rows);
                FitRows(rows);
            }
            finally
            {
                Filling = false;
            }
        }

        /// <summary>
        /// Makes one node per element of the bound list. A new list focuses its first node;
        /// a refresh keeps the focused position, moved back inside a shorter list.
        /// </summary>
        private void Reload(bool reset)
        {
            TreeListNode old = focusedNode;
            int index = reset || old == null ? -1 : old.Index;
            IList list = CellText.AsList(dataSource);
            Nodes.Reset(list);
            focusedNode = null;
            if (!initializing) FillRows();
            index = Math.Min(index, Nodes.Count - 1);
            if (index < 0 && Nodes.Count > 0) index = 0;
            focusedNode = index >= 0 ? Nodes[index] : null;
            SyncCurrentCell();
            bool changed = old == null ? focusedNode != null
                : focusedNode == null || old.Index != focusedNode.Index || !Equals(old.Record, focusedNode.Record);
            if (changed) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(focusedNode));
        }

        /// <summary>Puts the grid's current cell and selection on the focused node's row.</summary>
        private void SyncCurrentCell()
        {
            SelectRow(focusedNode != null ? focusedNode.Index : -1);
        }

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            OnColumnsChanged();
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public enum FixedStyle { None, Left }

    public class TreeListOptionsColumn
    {
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    /// <summary>A tree-list column: the element property FieldName, shown while Visible.</summary>
    public class TreeListColumn : ListColumn
    {
        private int minWidth;

        public RepositoryItem ColumnEdit { get; set; }
        public FixedStyle Fixed { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public ShowButtonModeEnum ShowButtonMode { get; set; }

        public int MinWidth
        {
            get { return minWidth; }
            set { minWidth = value; Changed(); }
        }
    }

    public class TreeListColumnCollection : ListColumnCollection<TreeListColumn>
    {
        internal TreeListColumnCollection(TreeList tree)
            : base(tree.OnColumnsChanged)
        {
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A row of a TreeList: a bound list element, or values set with SetValue.</summary>
    public class TreeListNode
    {
        private readonly Dictionary<TreeListColumn, object> values = new Dictionary<TreeListColumn, object>();

        internal TreeListNode(TreeList tree, int index, object record)
        {
            Tree = tree;
            Index = index;
            Record = record;
        }

        internal TreeList Tree { get; }
        internal int Index { get; }
        internal object Record { get; }

        public object Tag { get; set; }

        public TreeListNode NextNode
        {
            get { return Index + 1 < Tree.Nodes.Count && Tree.Nodes[Index] == this ? Tree.Nodes[Index + 1] : null; }
        }

        public TreeListNode PrevNode
        {
            get { return Index > 0 && Index < Tree.Nodes.Count && Tree.Nodes[Index] == this ? Tree.Nodes[Index - 1] : null; }
        }

        /// <summary>Setting it to true focuses and selects the node.</summary>
        public bool Selected
        {
            get { return Tree.FocusedNode == this; }
            set
            {
                // Setting false does nothing in the stub, and the node stays focused and selected.
                // In DevExpress, setting Selected to false removes the node from the selection.
                if (value && Index < Tree.Nodes.Count && Tree.Nodes[Index] == this) Tree.FocusNode(this);
            }
        }

        /// <summary>Sets the value shown in a column (a TreeListColumn) of this node.</summary>
        public void SetValue(object column, object value)
        {
            TreeListColumn treeColumn = column as TreeListColumn;
            // Only a TreeListColumn is accepted; any other argument is ignored silently.
            // DevExpress TreeListNode.SetValue also takes a column's field name or its index to
            // identify the column.
            if (treeColumn == null) return;
            values[treeColumn] = value;
            Tree.RefreshNode(this);
        }

        internal string GetText(TreeListColumn column)
        {
            object value;
            if (values.TryGetValue(column, out value)) return CellText.Display(value);
            return Record != null ? CellText.Get(Record, column.FieldName) : "";
        }
    }

    /// <summary>The nodes of a TreeList in display order.</summary>
    public class TreeListNodes : OwnedList<TreeListNode>
    {
        private readonly TreeList tree;

        internal TreeListNodes(TreeList tree)
        {
            this.tree = tree;
        }

        /// <summary>Adds an unbound node; an object[] argument gives its values column by column.</summary>
        public TreeListNode Add(object nodeData)
        {
            var node = new TreeListNode(tree, Items.Count, null);
            Items.Add(node);
            object[] values = nodeData as object[];
            if (values != null)
            {
                for (int i = 0; i < values.Length && i < tree.Columns.Count; i++) node.SetValue(tree.Columns[i], values[i]);
            }
            tree.AddRow(node);
            return node;
        }

        public void Clear()
        {
            Items.Clear();
            tree.ClearRows();
        }

        internal void Reset(IList records)
        {
            Items.Clear();
            for (int i = 0; i < records.Count; i++) Items.Add(new TreeListNode(tree, i, records[i]));
        }
    }
}
