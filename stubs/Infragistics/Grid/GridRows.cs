// Stand-in for Infragistics UltraWinGrid (rows, cells, selection, events), written on Windows Forms
// from the callers in 001_eiktat. A row stands for one object of the DataSource (ListObject: a
// DataRowView for DataTable/DataView/DataSet sources); a cell reads and writes its column's value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridRow
    {
        internal readonly UltraGrid Grid;
        internal readonly UltraGridRow ParentRow;
        CellsCollection cells;
        bool expanded;

        internal UltraGridRow(UltraGrid grid, UltraGridBand band, object listObject, UltraGridRow parent)
        {
            Grid = grid; Band = band; ListObject = listObject; ParentRow = parent;
        }

        public UltraGridBand Band { get; internal set; }
        public object ListObject { get; internal set; }
        public CellsCollection Cells => cells ?? (cells = new CellsCollection(this));
        public int Index => ParentRow == null ? Grid.Rows.IndexOf(this) : -1;

        public bool Selected
        {
            get => Grid.Selected.Rows.Contains(this);
            set { if (value) Grid.Selected.Rows.Add(this); else Grid.Selected.Rows.Remove(this); }
        }

        /// <summary>Shows or hides the rows of the child bands below this row.</summary>
        public bool Expanded
        {
            get => expanded;
            set { if (expanded != value) { expanded = value; Grid.RowExpandedChanged(this); } }
        }

        /// <summary>The rows of the child bands (a DataRowView's child views).</summary>
        internal IEnumerable<UltraGridRow> ChildRows()
        {
            foreach (UltraGridBand child in Band.ChildBands)
            {
                IEnumerable list = child.ChildList?.GetValue(ListObject) as IEnumerable;
                if (list == null) continue;
                foreach (object o in list) yield return Grid.RowFor(child, o, this);
            }
        }

        /// <summary>The column's value; none for a row that a refill has taken out of its table (it may be painted before the grid catches up).</summary>
        internal object GetValue(UltraGridColumn c) => ListObject is DataRowView d && d.Row.RowState == DataRowState.Detached ? null : c.Descriptor?.GetValue(ListObject);

        /// <summary>Writes a value into the list object: for a DataRowView into its DataRow, ending the edit that its CurrencyManager began (as the real grid when the cell's edit ends).</summary>
        internal void SetValue(UltraGridColumn c, object value)
        {
            if (value == null) value = DBNull.Value;
            if (ListObject is DataRowView drv && !drv.IsNew && drv.Row.Table.Columns.Contains(c.Key))
            {
                object v = value is string s && s.Length == 0 && drv.Row.Table.Columns[c.Key].DataType != typeof(string) ? DBNull.Value : value;
                drv.Row[c.Key] = v;
                if (drv.IsEdit) drv.EndEdit();
            }
            else c.Descriptor?.SetValue(ListObject, value);
        }
    }

    public class CellsCollection
    {
        readonly UltraGridRow row;
        readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();
        internal CellsCollection(UltraGridRow row) { this.row = row; }

        public int Count => row.Band.Columns.Count;
        public UltraGridCell this[string key] => this[row.Band.Columns[key]];
        public UltraGridCell this[int index] => this[row.Band.Columns[index]];
        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                if (!cells.TryGetValue(column, out UltraGridCell c)) cells[column] = c = new UltraGridCell(row, column);
                return c;
            }
        }
    }

    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }

        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }

        /// <summary>The value in the list object (DBNull for an empty database value); setting it writes it there and raises AfterCellUpdate.</summary>
        public object Value
        {
            get => Row.GetValue(Column);
            set { Row.SetValue(Column, value); Row.Grid.OnCellUpdated(this); }
        }

        /// <summary>The value as the grid shows it (with the column's Format).</summary>
        public string Text
        {
            get
            {
                object v = Value;
                if (v == null || v is DBNull) return Column.NullText ?? "";
                return v is IFormattable f && !string.IsNullOrEmpty(Column.Format) ? f.ToString(Column.Format, null) : v.ToString();
            }
        }
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        readonly List<UltraGridRow> rows = new List<UltraGridRow>();
        public int Count => rows.Count;
        public UltraGridRow this[int index] => rows[index];
        internal int IndexOf(UltraGridRow r) => rows.IndexOf(r);
        internal void Reset(IEnumerable<UltraGridRow> made) { rows.Clear(); rows.AddRange(made); }
        public IEnumerator<UltraGridRow> GetEnumerator() => rows.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => rows.GetEnumerator();
    }

    public class Selected
    {
        internal Selected(UltraGrid grid) { Rows = new SelectedRowsCollection(grid); }
        public SelectedRowsCollection Rows { get; }
    }

    /// <summary>The selected rows in the order they were selected; a change shows on the grid and raises AfterSelectChange.</summary>
    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        readonly UltraGrid grid;
        internal readonly List<UltraGridRow> List = new List<UltraGridRow>();
        internal SelectedRowsCollection(UltraGrid grid) { this.grid = grid; }

        public int Count => List.Count;
        public UltraGridRow this[int index] => List[index];
        public bool Contains(UltraGridRow row) => List.Contains(row);

        public void Add(UltraGridRow row)
        {
            if (row == null || List.Contains(row)) return;
            List.Add(row);
            grid.SelectionChangedByCode();
        }

        public void Remove(UltraGridRow row)
        {
            if (List.Remove(row)) grid.SelectionChangedByCode();
        }

        public void Clear()
        {
            if (List.Count == 0) return;
            List.Clear();
            grid.SelectionChangedByCode();
        }

        public IEnumerator<UltraGridRow> GetEnumerator() => List.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
    }

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public class DoubleClickRowEventArgs : RowEventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row) : base(row) { }
    }

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public class ClickCellEventArgs : CellEventArgs
    {
        public ClickCellEventArgs(UltraGridCell cell) : base(cell) { }
    }

    public class AfterSelectChangeEventArgs : EventArgs { }

    public class BeforeExitEditModeEventArgs : CancelEventArgs { }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void RowEventHandler(object sender, RowEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public delegate void BeforeExitEditModeEventHandler(object sender, BeforeExitEditModeEventArgs e);
}
