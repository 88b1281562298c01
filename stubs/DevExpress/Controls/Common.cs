// Stand-in for the shared parts of the DevExpress WinForms controls: appearance objects
// (DevExpress.Utils), the column data type (DevExpress.Data), the menu-manager interface
// (DevExpress.Utils.Menu) and skins (DevExpress.Skins). Appearance objects hold Font/ForeColor/
// BackColor and tell their owner control when one is set, so the owner shows it; skins are no-ops.
// DevExpress.Data also holds what the stand-ins share and DevExpress has no counterpart for:
// the base of GridControl and TreeList (a read-only DataGridView), the base of their columns and
// column collections, and the base of the owner-filled lists of tree nodes and tab pages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;

namespace DevExpress.Data
{
    /// <summary>Data type of an unbound column; the grids here read bound properties only.</summary>
    public enum UnboundColumnType { Bound, Integer, String }

    /// <summary>
    /// What GridControl and TreeList share: a read-only DataGridView whose rows are rebuilt while
    /// Filling is set, so that the current-cell changes this makes are not taken for the user's.
    /// </summary>
    public abstract class ListGrid : DataGridView
    {
        internal ListGrid()
        {
            CellText.SetUp(this);
        }

        /// <summary>True while rows are being rebuilt; current-cell changes then are not the user's.</summary>
        internal bool Filling { get; set; }

        /// <summary>The user put the current cell on a row.</summary>
        internal abstract void OnUserFocusedRow(int row);

        /// <summary>Puts the current cell and selection on a row (the grid's current cell is cleared when it has no rows).</summary>
        internal void SelectRow(int row)
        {
            bool filling = Filling;
            Filling = true;
            try
            {
                if (row >= 0 && row < Rows.Count && Columns.Count > 0)
                {
                    CurrentCell = Rows[row].Cells[0];
                    ClearSelection();
                    Rows[row].Selected = true;
                }
                else if (Rows.Count == 0)
                {
                    CurrentCell = null;
                }
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                Filling = filling;
            }
        }

        /// <summary>The hit test at a point in client coordinates when it is over a row's cell or header, else null.</summary>
        internal HitTestInfo RowHit(Point point)
        {
            HitTestInfo hit = HitTest(point.X, point.Y);
            return hit.RowIndex >= 0 && (hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader)
                ? hit : null;
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (!Filling && CurrentCell != null) OnUserFocusedRow(CurrentCell.RowIndex);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            Filling = true;
            try
            {
                base.OnHandleCreated(e);
            }
            finally
            {
                Filling = false;
            }
        }
    }

    /// <summary>
    /// What grid and tree-list columns share: the element property FieldName, shown under Caption
    /// while Visible. Setting one of these tells the owner of the collection the column is in.
    /// </summary>
    public abstract class ListColumn
    {
        private string caption;
        private string fieldName;
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;
        private int maxWidth;

        internal ListColumn()
        {
        }

        /// <summary>Called when a setting changes: the owner shows its columns again.</summary>
        internal Action Owner { get; set; }

        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public string Name { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Changed(); }
        }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; Changed(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        public int MaxWidth
        {
            get { return maxWidth; }
            set { maxWidth = value; Changed(); }
        }

        internal void Changed()
        {
            Owner?.Invoke();
        }
    }

    /// <summary>The columns of a grid view or tree list; adding columns tells the owner.</summary>
    public abstract class ListColumnCollection<TColumn> : Collection<TColumn> where TColumn : ListColumn
    {
        private readonly Action owner;

        internal ListColumnCollection(Action owner)
        {
            this.owner = owner;
        }

        public void AddRange(TColumn[] columns)
        {
            foreach (TColumn column in columns) Items.Add(column);
            foreach (TColumn column in columns) column.Owner = owner;
            owner();
        }

        /// <summary>The visible columns by VisibleIndex; those without one come last.</summary>
        internal List<TColumn> VisibleInOrder()
        {
            return this.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
        }

        protected override void InsertItem(int index, TColumn item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner();
        }
    }

    /// <summary>A list its owner fills, read by index and in order (tree-list nodes, tab pages).</summary>
    public abstract class OwnedList<T> : IEnumerable<T>
    {
        internal OwnedList()
        {
        }

        internal List<T> Items { get; } = new List<T>();

        public int Count
        {
            get { return Items.Count; }
        }

        public T this[int index]
        {
            get { return Items[index]; }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>What a control's MenuManager property takes (a BarManager here); nothing is called on it.</summary>
    public interface IDXMenuManager
    {
    }
}

namespace DevExpress.Skins
{
    /// <summary>Form skins are not drawn here; the call is accepted and does nothing.</summary>
    public static class SkinManager
    {
        public static void EnableFormSkins()
        {
        }
    }
}

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Center }

    public enum WordWrap { Default, Wrap }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>
    /// Colours and font of a control part. The owner listens to Changed and copies what was set
    /// onto its WinForms counterpart (a label's Font, a cell style, ...).
    /// </summary>
    public class AppearanceObject
    {
        private Font font;
        private Color foreColor = Color.Empty;
        private Color backColor = Color.Empty;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Font Font
        {
            get { return font; }
            set { font = value; OnChanged(); }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; OnChanged(); }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; OnChanged(); }
        }

        internal event EventHandler Changed;

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Copies what was set onto a control.</summary>
        internal void ApplyTo(System.Windows.Forms.Control control)
        {
            if (font != null) control.Font = font;
            if (!foreColor.IsEmpty) control.ForeColor = foreColor;
            if (!backColor.IsEmpty) control.BackColor = backColor;
        }
    }

    /// <summary>Appearance of grid and tree columns (cell and header).</summary>
    public class AppearanceObjectEx : AppearanceObject
    {
    }
}
