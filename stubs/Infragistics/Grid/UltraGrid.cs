// Stand-in for Infragistics UltraGrid, written on Windows Forms from the callers in 001_eiktat.
// A DataGridView in virtual mode: DataSource (DataTable, DataView, DataSet with its relations as
// child bands, or a list) gives the bands and rows; the rows of an expanded row's child bands are
// shown below it. Column settings (Hidden, caption, position, width, format, activation,
// appearance) are shown; selection, editing, sorting by header click and the grid's events work.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : DataGridView
    {
        object dataSource;
        IList rootList;
        IBindingList boundList;
        readonly List<IBindingList> childLists = new List<IBindingList>();   // the child tables' views, for their new columns
        bool rowsDirty, refreshPosted, syncing, userInput, inCellUpdate;
        readonly RowsCollection rows = new RowsCollection();
        Dictionary<object, UltraGridRow> rootMap = new Dictionary<object, UltraGridRow>();
        readonly Dictionary<object, UltraGridRow> childMap = new Dictionary<object, UltraGridRow>();
        internal readonly List<UltraGridRow> DisplayRows = new List<UltraGridRow>();
        UltraGridColumn sortColumn;
        bool sortDescending;
        UltraGridRow newRow, committedRow;
        internal bool DropDownMode;   // the list of an UltraCombo: read-only, no new rows

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout { Grid = this };
            Selected = new Selected(this);
            VirtualMode = true;
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            RowHeadersWidth = 24;
            BackgroundColor = SystemColors.Window;
            BindBands();
        }

        public UltraGridLayout DisplayLayout { get; }
        public Selected Selected { get; }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event ClickCellEventHandler ClickCell;
        public event CellEventHandler AfterCellUpdate;
        public event CellEventHandler ClickCellButton;
        public event BeforeExitEditModeEventHandler BeforeExitEditMode;
        public event RowEventHandler AfterRowExpanded;
        internal event EventHandler ColumnsShown;   // the columns were made again or one changed

        public new object DataSource
        {
            get => dataSource;
            set { dataSource = value; Bind(); }
        }

        /// <summary>The rows of band 0.</summary>
        public new RowsCollection Rows { get { EnsureRows(); return rows; } }

        /// <summary>The row of the current cell.</summary>
        public UltraGridRow ActiveRow => CurrentCellAddress.Y >= 0 ? DisplayRow(CurrentCellAddress.Y) : null;

        public void DeleteSelectedRows() => DeleteSelectedRows(false);

        /// <summary>Deletes the list objects of the selected rows (after a question when displayPrompt).</summary>
        public void DeleteSelectedRows(bool displayPrompt)
        {
            var selected = Selected.Rows.ToList();
            if (selected.Count == 0) return;
            if (displayPrompt && MessageBox.Show("A kijelölt " + selected.Count + " sor törlése?", "Törlés", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            Selected.Rows.List.Clear();
            foreach (UltraGridRow r in selected)
            {
                if (r.ListObject is DataRowView drv) drv.Delete();
                else (r.ParentRow == null ? rootList : r.ParentRow.Band.ChildBands.Contains(r.Band) ? r.Band.ChildList.GetValue(r.ParentRow.ListObject) as IList : null)?.Remove(r.ListObject);
            }
            rowsDirty = true;
            RefreshDisplay();
            AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs());
        }

        // ---- binding ----

        /// <summary>Makes the bands from the DataSource, then the grid columns and rows.</summary>
        void Bind()
        {
            Selected.Rows.List.Clear();
            rootMap.Clear(); childMap.Clear();
            sortColumn = null;
            newRow = null;
            BindBands();
            InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
            rowsDirty = true;
            RefreshDisplay();
        }

        void BindBands()
        {
            object src = dataSource;
            DataTable table = null;
            if (src is DataSet ds)
            {
                table = ds.Tables.Cast<DataTable>().FirstOrDefault(t => t.ParentRelations.Count == 0) ?? (ds.Tables.Count > 0 ? ds.Tables[0] : null);
                src = table?.DefaultView;
            }
            else if (src is DataTable t) { table = t; src = t.DefaultView; }
            else if (src is DataView v) table = v.Table;
            if (boundList != null) boundList.ListChanged -= OnListChanged;
            foreach (IBindingList l in childLists) l.ListChanged -= OnListChanged;
            childLists.Clear();
            rootList = src == null ? null : ListBindingHelper.GetList(src) as IList;
            boundList = rootList as IBindingList;
            if (boundList != null) boundList.ListChanged += OnListChanged;

            var old = DisplayLayout.Bands.ToList();
            DisplayLayout.Bands.TrimTo(1);
            UltraGridBand band0 = DisplayLayout.Bands[0];
            band0.ChildBands.Clear();
            band0.Key = table?.TableName ?? band0.Key;
            band0.SetProperties(rootList == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(rootList), table);
            if (table != null) AddChildBands(band0, table, old, 0);
            SyncColumns();
        }

        void AddChildBands(UltraGridBand parent, DataTable table, List<UltraGridBand> old, int depth)
        {
            if (depth > 4) return;
            foreach (DataRelation rel in table.ChildRelations)
            {
                UltraGridBand band = old.Find(b => b.Index > 0 && b.Key == rel.RelationName) ?? new UltraGridBand(rel.RelationName, parent.Index);
                band.ChildBands.Clear();
                DisplayLayout.Bands.Add(band);
                band.ParentBand = parent;
                band.ChildList = new RelationDescriptor(rel);
                band.SetProperties(ListBindingHelper.GetListItemProperties(rel.ChildTable.DefaultView), rel.ChildTable);
                // Columns that a child table gets later (a merge on expanding a row) show in its band.
                if (!childLists.Contains(rel.ChildTable.DefaultView)) { rel.ChildTable.DefaultView.ListChanged += OnListChanged; childLists.Add(rel.ChildTable.DefaultView); }
                parent.ChildBands.Add(band);
                AddChildBands(band, rel.ChildTable, old, depth + 1);
            }
        }

        /// <summary>A relation as a property of the parent rows: its value is the row's child view.</summary>
        class RelationDescriptor : PropertyDescriptor
        {
            readonly DataRelation relation;
            public RelationDescriptor(DataRelation relation) : base(relation.RelationName, null) { this.relation = relation; }
            public override object GetValue(object component) => (component as DataRowView)?.CreateChildView(relation);
            public override Type ComponentType => typeof(DataRowView);
            public override Type PropertyType => typeof(IBindingList);
            public override bool IsReadOnly => true;
            public override bool CanResetValue(object component) => false;
            public override void ResetValue(object component) { }
            public override void SetValue(object component, object value) { }
            public override bool ShouldSerializeValue(object component) => false;
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                BindBands();
            }
            rowsDirty = true;
            // Many changes in a row (a table being filled) give one refresh.
            if (IsHandleCreated && !IsDisposed)
            {
                if (!refreshPosted) { refreshPosted = true; BeginInvoke((MethodInvoker)RefreshDisplay); }
            }
        }

        internal UltraGridRow RowFor(UltraGridBand band, object listObject, UltraGridRow parent)
        {
            object key = KeyOf(listObject);
            var map = parent == null ? rootMap : childMap;
            if (map.TryGetValue(key, out UltraGridRow row) && row.Band == band) { row.ListObject = listObject; return row; }
            row = new UltraGridRow(this, band, listObject, parent);
            map[key] = row;
            return row;
        }

        void EnsureRows()
        {
            if (!rowsDirty) return;
            rowsDirty = false;
            var made = new List<UltraGridRow>();
            var oldMap = rootMap;
            rootMap = new Dictionary<object, UltraGridRow>();
            if (rootList != null)
                foreach (object o in rootList)
                {
                    if (o is DataRowView d && (d.IsNew || d.Row.RowState == DataRowState.Deleted || d.Row.RowState == DataRowState.Detached)) continue;
                    object key = KeyOf(o);
                    if (oldMap.TryGetValue(key, out UltraGridRow r)) rootMap[key] = r;
                    made.Add(RowFor(DisplayLayout.Bands[0], o, null));
                }
            if (sortColumn != null)
            {
                var keyed = made.Select((r, i) => new { r, i, v = r.GetValue(sortColumn) }).ToList();
                keyed.Sort((a, b) => { int c = CompareValues(a.v, b.v); if (sortDescending) c = -c; return c != 0 ? c : a.i.CompareTo(b.i); });
                made = keyed.Select(x => x.r).ToList();
            }
            rows.Reset(made);
            var alive = new HashSet<UltraGridRow>(made);
            Selected.Rows.List.RemoveAll(r => r.ParentRow == null && !alive.Contains(r));
        }

        static int CompareValues(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb) return na == nb ? 0 : na ? -1 : 1;
            if (a.GetType() == b.GetType() && a is IComparable c) return c.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>Makes the list of shown rows (band 0 rows, each followed by the rows of its child bands when expanded) and shows it.</summary>
        internal void RefreshDisplay()
        {
            refreshPosted = false;
            if (IsDisposed || newRow != null) return;
            // As the real grid, the current cell stays on its row's list object when the list moves it (a sorted view, a new row the list took).
            UltraGridRow active = CurrentCellAddress.Y == DisplayRows.Count ? committedRow : ActiveRow;
            committedRow = null;
            EnsureRows();
            DisplayRows.Clear();
            foreach (UltraGridRow r in rows) AddDisplay(r);
            var alive = new HashSet<UltraGridRow>(DisplayRows);
            Selected.Rows.List.RemoveAll(r => r.ParentRow != null && !alive.Contains(r));
            syncing = true;
            try
            {
                int count = base.Columns.Count == 0 ? 0 : DisplayRows.Count + (AllowUserToAddRows ? 1 : 0);
                if (RowCount != count)
                {
                    // Mono keeps removed rows in its selection: clear it before the count changes.
                    if (base.Rows.Count > 0) ClearSelection();
                    RowCount = count;
                }
                ApplySelectionToView();
            }
            finally { syncing = false; }
            object activeKey = active == null ? null : KeyOf(active.ListObject);
            int at = activeKey == null ? -1 : DisplayRows.FindIndex(r => KeyOf(r.ListObject) == activeKey);
            if (at >= 0 && at != CurrentCellAddress.Y && CurrentCellAddress.X >= 0) CurrentCell = base[CurrentCellAddress.X, at];
            Invalidate();
        }

        static object KeyOf(object listObject) => listObject is DataRowView d ? d.Row : listObject;

        void AddDisplay(UltraGridRow r)
        {
            DisplayRows.Add(r);
            if (r.Expanded) foreach (UltraGridRow c in r.ChildRows()) AddDisplay(c);
        }

        internal UltraGridRow DisplayRow(int index) =>
            index >= 0 && index < DisplayRows.Count ? DisplayRows[index] : index == DisplayRows.Count ? newRow : null;

        internal static UltraGridColumn ColumnAt(UltraGridRow row, int viewIndex) =>
            row != null && viewIndex >= 0 && viewIndex < row.Band.ByView.Length ? row.Band.ByView[viewIndex] : null;

        /// <summary>What a cell shows, for printing and export: its formatted text, or its picture.</summary>
        internal object PrintValue(UltraGridRow row, DataGridViewColumn v)
        {
            UltraGridColumn c = ColumnAt(row, v.Index);
            if (c == null) return "";
            object value = row.GetValue(c);
            if (value is Image) return value;
            if (value is bool b) return b ? "X" : "";
            return row.Cells[c].Text;
        }

        internal void RowExpandedChanged(UltraGridRow row)
        {
            if (row.Expanded) AfterRowExpanded?.Invoke(this, new RowEventArgs(row));
            RefreshDisplay();
        }

        // ---- columns ----

        internal static bool OwnsView(UltraGridColumn c) => c.View != null && c.View.Tag == c;

        /// <summary>One grid column per column key, in the bands' VisiblePosition order: band 0's columns,
        /// then the child bands' other columns. The columns are made anew each time, since Mono's
        /// DataGridView does not reorder by DisplayIndex reliably.</summary>
        void SyncColumns()
        {
            bool was = syncing;
            syncing = true;
            try
            {
                if (base.Rows.Count > 0) ClearSelection();
                // Mono leaves the current cell of the removed columns with rows already gone: give it up first.
                if (CurrentCell != null) CurrentCell = null;
                // Mono keeps its first shown column (hidden columns move it on) when the columns go, and painting fewer
                // columns or none (DataSource null) then reads a removed one: scroll back to the first column first.
                if (HorizontalScrollingOffset != 0) { HorizontalScrollBar.Value = 0; OnResize(EventArgs.Empty); }
                base.Columns.Clear();
                var byKey = new Dictionary<string, DataGridViewColumn>(StringComparer.OrdinalIgnoreCase);
                foreach (UltraGridBand band in DisplayLayout.Bands)
                    foreach (UltraGridColumn c in band.Order)
                    {
                        if (!byKey.TryGetValue(c.Key, out DataGridViewColumn v))
                        {
                            Type t = System.Nullable.GetUnderlyingType(c.DataType) ?? c.DataType;
                            v = t == typeof(bool) ? new DataGridViewCheckBoxColumn() : typeof(Image).IsAssignableFrom(t) ? (DataGridViewColumn)new DataGridViewImageColumn() : new DataGridViewTextBoxColumn();
                            v.Name = c.Key;
                            v.Tag = c;
                            v.SortMode = DataGridViewColumnSortMode.Programmatic;
                            if (!(v is DataGridViewCheckBoxColumn) && !(v is DataGridViewImageColumn) && t != typeof(object)) v.ValueType = t;
                            if (c == sortColumn) v.HeaderCell.SortGlyphDirection = sortDescending ? SortOrder.Descending : SortOrder.Ascending;
                            base.Columns.Add(v);
                            byKey[c.Key] = v;
                        }
                        c.View = v;
                    }
                foreach (UltraGridBand band in DisplayLayout.Bands)
                {
                    band.ByView = new UltraGridColumn[base.Columns.Count];
                    foreach (UltraGridColumn c in band.Columns) band.ByView[c.View.Index] = c;
                    foreach (UltraGridColumn c in band.Columns) if (OwnsView(c)) ApplyColumn(c);
                }
                LayoutChanged();
                int count = base.Columns.Count == 0 ? 0 : DisplayRows.Count + (AllowUserToAddRows ? 1 : 0);
                if (RowCount != count) RowCount = count;
                ApplySelectionToView();
            }
            finally { syncing = was; }
            ColumnsShown?.Invoke(this, EventArgs.Empty);
        }

        void ApplyColumn(UltraGridColumn c)
        {
            DataGridViewColumn v = c.View;
            v.HeaderText = c.Header.Caption;
            v.Visible = !c.Hidden;
            v.ReadOnly = c.ReadOnly || DropDownMode;
            v.FillWeight = Math.Max(1, c.Width);
            if (v.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill) v.Width = Math.Max(2, c.Width);
            v.DefaultCellStyle.WrapMode = c.CellMultiLine == DefaultableBoolean.True ? DataGridViewTriState.True : DataGridViewTriState.NotSet;
            Color back = c.Header.Appearance.BackColor;
            if (!back.IsEmpty) { EnableHeadersVisualStyles = false; v.HeaderCell.Style.BackColor = back; }
        }

        /// <summary>Shows the columns in the bands' VisiblePosition order.</summary>
        internal void ApplyOrder() => SyncColumns();

        internal void ColumnChanged(UltraGridColumn c)
        {
            if (syncing || !OwnsView(c) || c.View.DataGridView != this) return;
            ApplyColumn(c);
            UpdateFill();
            ColumnsShown?.Invoke(this, EventArgs.Empty);
            AutoSizeRowsMode = DisplayLayout.Bands.SelectMany(b => b.Columns).Any(x => !x.Hidden && x.CellMultiLine == DefaultableBoolean.True)
                ? DataGridViewAutoSizeRowsMode.DisplayedCells : DataGridViewAutoSizeRowsMode.None;
            Invalidate();
        }

        /// <summary>Fits the columns to the width as AutoFitStyle asks.</summary>
        void UpdateFill()
        {
            var fit = DisplayLayout.AutoFitStyle;
            var visible = base.Columns.Cast<DataGridViewColumn>().Where(v => v.Visible).OrderBy(v => v.DisplayIndex).ToList();
            foreach (DataGridViewColumn v in base.Columns)
            {
                bool fill = fit == AutoFitStyle.ResizeAllColumns || (fit == AutoFitStyle.ExtendLastColumn && visible.Count > 0 && v == visible[visible.Count - 1]);
                var mode = fill ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.None;
                if (v.AutoSizeMode != mode) v.AutoSizeMode = mode;
                if (!fill && v.Tag is UltraGridColumn c) v.Width = Math.Max(2, c.Width);
            }
        }

        /// <summary>Shows the layout's settings: selection, editing, new rows, row height, header lines.</summary>
        internal void LayoutChanged()
        {
            UltraGridBand b0 = DisplayLayout.Bands[0];
            SelectType select = b0.Setting(o => o.SelectTypeRow);
            MultiSelect = !DropDownMode && (select == SelectType.Extended || select == SelectType.ExtendedAutoDrag);
            RowHeadersVisible = DisplayLayout.Bands.Count > 1 || (!DropDownMode && b0.Setting(o => o.RowSelectors) != DefaultableBoolean.False);
            CellClickAction click = b0.Setting(o => o.CellClickAction);
            EditMode = click == CellClickAction.Edit || click == CellClickAction.EditAndSelectText ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditOnKeystrokeOrF2;
            AllowAddNew add = b0.Setting(o => o.AllowAddNew);
            bool canAdd = !DropDownMode && (add == AllowAddNew.Yes || add == AllowAddNew.FixedAddRowOnTop || add == AllowAddNew.TemplateOnBottom)
                && b0.Setting(o => o.AllowUpdate) != DefaultableBoolean.False && boundList != null && boundList.AllowNew;
            if (AllowUserToAddRows != canAdd) { syncing = true; try { AllowUserToAddRows = canAdd; } finally { syncing = false; } }
            int h = b0.Setting(o => o.DefaultRowHeight);
            if (h > 0) RowTemplate.Height = h;
            int lines = b0.ColHeaderLines;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ColumnHeadersHeight = Font.Height * lines + 9;
            ColumnHeadersDefaultCellStyle.WrapMode = lines > 1 || b0.Setting(o => o.WrapHeaderText) == DefaultableBoolean.True ? DataGridViewTriState.True : DataGridViewTriState.False;
            UpdateFill();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            LayoutChanged();
            RefreshDisplay();
        }

        protected override void Dispose(bool disposing)
        {
            syncing = true;   // no selection is put back while the grid is taken apart
            if (disposing && boundList != null) boundList.ListChanged -= OnListChanged;
            if (disposing) foreach (IBindingList l in childLists) l.ListChanged -= OnListChanged;
            base.Dispose(disposing);
        }

        // ---- cells ----

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            UltraGridRow row = DisplayRow(e.RowIndex);
            UltraGridColumn c = ColumnAt(row, e.ColumnIndex);
            object v = c == null ? null : row.GetValue(c);
            if (v is DBNull) v = null;
            if (v == null && base.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) v = false;
            e.Value = v;
            base.OnCellValueNeeded(e);
        }

        /// <summary>An edited value: BeforeExitEditMode, then the value goes into the list object, then AfterCellUpdate.</summary>
        protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValuePushed(e);
            UltraGridRow row = DisplayRow(e.RowIndex);
            if (row == null && e.RowIndex == DisplayRows.Count && AllowUserToAddRows) { StartNewRow(); row = newRow; }
            UltraGridColumn c = ColumnAt(row, e.ColumnIndex);
            if (c == null || c.ReadOnly) return;
            // Mono parses a blank (empty or white-space) cell of a non-string column to its type's default (DateTime.MinValue): as the real grid, it gives DBNull.
            object value = IsCurrentCellInEditMode && EditingControl != null && string.IsNullOrWhiteSpace(EditingControl.Text) && c.DataType != typeof(string) ? DBNull.Value : e.Value;
            // Mono pushes unchanged cells too: only a change counts.
            Func<object, object> norm = v => v == null || v is DBNull || (v is string s && s.Length == 0) ? null : v;
            if (Equals(norm(row.GetValue(c)), norm(value))) return;
            var args = new BeforeExitEditModeEventArgs();
            BeforeExitEditMode?.Invoke(this, args);
            if (args.Cancel) return;
            row.SetValue(c, value);
            OnCellUpdated(row.Cells[c]);
        }

        internal void OnCellUpdated(UltraGridCell cell)
        {
            // A handler that writes cells does not raise the event again.
            if (inCellUpdate) return;
            inCellUpdate = true;
            try { AfterCellUpdate?.Invoke(this, new CellEventArgs(cell)); }
            finally { inCellUpdate = false; }
            if (IsHandleCreated) Invalidate();
        }

        // A new row: the list's AddNew object, made when a value is first entered in the grid's new
        // row and added to the list when the user leaves the row (Mono raises no NewRowNeeded or
        // RowValidated, and moves to the next new row after an edit there).
        void StartNewRow()
        {
            if (newRow != null || boundList == null || !boundList.AllowNew) return;
            newRow = new UltraGridRow(this, DisplayLayout.Bands[0], boundList.AddNew(), null);
        }

        void CommitNewRow()
        {
            if (newRow == null) return;
            (newRow.ListObject as IEditableObject)?.EndEdit();
            committedRow = newRow;
            newRow = null;
            rowsDirty = true;
            if (IsHandleCreated && !refreshPosted) { refreshPosted = true; BeginInvoke((MethodInvoker)RefreshDisplay); }
        }

        protected override void OnRowValidated(DataGridViewCellEventArgs e)
        {
            base.OnRowValidated(e);
            if (e.RowIndex == DisplayRows.Count && !IsCurrentRowDirty) CommitNewRow();
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (newRow != null && CurrentCellAddress.Y != DisplayRows.Count) CommitNewRow();
            // As the real grid, the active row moves the position of the data source's CurrencyManager.
            UltraGridRow row = ActiveRow;
            if (syncing || DropDownMode || row == null || row == newRow || row.ParentRow != null || dataSource == null || BindingContext == null) return;
            var cm = (dataSource is DataSet ? BindingContext[dataSource, DisplayLayout.Bands[0].Key] : BindingContext[dataSource]) as CurrencyManager;
            int i = cm == null ? -1 : cm.List.IndexOf(row.ListObject);
            if (i >= 0 && cm.Position != i) cm.Position = i;
        }

        /// <summary>Mono binds its own (unused) data source again on a new BindingContext (the form makes one when the active row first asks for it) and puts the current cell on the first cell: it stays where it was.</summary>
        protected override void OnBindingContextChanged(EventArgs e)
        {
            Point cell = CurrentCellAddress;
            base.OnBindingContextChanged(e);
            if (cell.X >= 0 && cell != CurrentCellAddress && cell.X < base.Columns.Count && cell.Y < base.Rows.Count) CurrentCell = base[cell.X, cell.Y];
        }

        protected override void OnLeave(EventArgs e)
        {
            if (!IsCurrentCellInEditMode) CommitNewRow();
            base.OnLeave(e);
        }

        protected override void OnCancelRowEdit(QuestionEventArgs e)
        {
            base.OnCancelRowEdit(e);
            if (newRow == null) return;
            (newRow.ListObject as IEditableObject)?.CancelEdit();
            newRow = null;
            rowsDirty = true;
            if (IsHandleCreated && !refreshPosted) { refreshPosted = true; BeginInvoke((MethodInvoker)RefreshDisplay); }
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            UltraGridRow row = DisplayRow(e.RowIndex);
            UltraGridColumn c = ColumnAt(row, e.ColumnIndex);
            if (c == null) { if (row != null && !(base.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)) { e.Value = ""; e.FormattingApplied = true; } return; }
            if ((e.Value == null || e.Value is DBNull) && c.NullText != null && !(base.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
            { e.Value = c.NullText; e.FormattingApplied = true; }
            else if (!string.IsNullOrEmpty(c.Format) && e.Value is IFormattable f)
            { e.Value = f.ToString(c.Format, CultureInfo.CurrentCulture); e.FormattingApplied = true; }
            AppearanceBase a = c.CellAppearance;
            if (!a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
            if (a.TextHAlign == HAlign.Center) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            else if (a.TextHAlign == HAlign.Right) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>Pictures in object columns are drawn; a Button-style column's cells are drawn as buttons.</summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            UltraGridColumn c = ColumnAt(DisplayRow(e.RowIndex), e.ColumnIndex);
            if (e.Value is Image img && !(base.Columns[e.ColumnIndex] is DataGridViewImageColumn))
            {
                e.PaintBackground(e.ClipBounds, true);
                Rectangle r = e.CellBounds;
                float scale = Math.Min(1f, Math.Min((r.Width - 2) / (float)img.Width, (r.Height - 2) / (float)img.Height));
                int w = (int)(img.Width * scale), h = (int)(img.Height * scale);
                e.Graphics.DrawImage(img, r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h);
                e.Handled = true;
            }
            else if (c != null && c.Style == ColumnStyle.Button)
            {
                e.PaintBackground(e.ClipBounds, false);
                Rectangle r = Rectangle.Inflate(e.CellBounds, -1, -1);
                ControlPaint.DrawButton(e.Graphics, r, ButtonState.Normal);
                TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, r, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                e.Handled = true;
            }
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            // A value that does not fit the column is refused without a dialog.
            e.ThrowException = false;
            base.OnDataError(false, e);
        }

        // ---- rows, clicks, selection ----

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            UltraGridRow row = DisplayRow(e.RowIndex);
            UltraGridColumn c = ColumnAt(row, e.ColumnIndex);
            if (c == null) return;
            ClickCell?.Invoke(this, new ClickCellEventArgs(row.Cells[c]));
            if (c.Style == ColumnStyle.Button) ClickCellButton?.Invoke(this, new CellEventArgs(row.Cells[c]));
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            UltraGridRow row = e.RowIndex >= 0 && e.RowIndex < DisplayRows.Count ? DisplayRows[e.RowIndex] : null;
            if (row != null) DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(row));
        }


        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            UltraGridRow row = DisplayRow(e.RowIndex);
            if (row == null || !RowHeadersVisible) return;
            if (row.Band.ChildBands.Count > 0)
            {
                var box = new Rectangle(e.RowBounds.X + 3, e.RowBounds.Y + (e.RowBounds.Height - 9) / 2, 8, 8);
                e.Graphics.FillRectangle(Brushes.White, box);
                e.Graphics.DrawRectangle(Pens.DimGray, box);
                e.Graphics.DrawLine(Pens.Black, box.X + 2, box.Y + 4, box.Right - 2, box.Y + 4);
                if (!row.Expanded) e.Graphics.DrawLine(Pens.Black, box.X + 4, box.Y + 2, box.X + 4, box.Bottom - 2);
            }
            else if (row.ParentRow != null)
                e.Graphics.FillRectangle(Brushes.SteelBlue, e.RowBounds.X + 8, e.RowBounds.Y + e.RowBounds.Height / 2 - 1, 6, 3);
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0) return;
            // Clicking a header sorts only the rows of band 0 here, even though a child band's
            // column can share the same grid column.
            UltraGridColumn c = DisplayLayout.Bands[0].ByView.ElementAtOrDefault(e.ColumnIndex);
            if (c == null || DisplayLayout.Bands[0].Setting(o => o.HeaderClickAction) == HeaderClickAction.Select) return;
            sortDescending = sortColumn == c && !sortDescending;
            sortColumn = c;
            foreach (DataGridViewColumn v in base.Columns)
                v.HeaderCell.SortGlyphDirection = v == c.View ? (sortDescending ? SortOrder.Descending : SortOrder.Ascending) : SortOrder.None;
            rowsDirty = true;
            RefreshDisplay();
        }

        /// <summary>A click on a row's expand box shows or hides its child rows only: the row is not selected.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo hit = HitTest(e.X, e.Y);
            UltraGridRow row = hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex < DisplayRows.Count ? DisplayRow(hit.RowIndex) : null;
            if (e.Button == MouseButtons.Left && row != null && row.Band.ChildBands.Count > 0 && e.X < 16) { row.Expanded = !row.Expanded; return; }
            userInput = true;
            try { base.OnMouseDown(e); } finally { userInput = false; }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && !IsCurrentCellInEditMode && !DropDownMode
                && DisplayLayout.Bands[0].Setting(o => o.AllowDelete) == DefaultableBoolean.True)
            {
                DeleteSelectedRows(true);
                e.Handled = true;
                return;
            }
            userInput = true;
            try { base.OnKeyDown(e); } finally { userInput = false; }
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            bool was = userInput;
            userInput = true;
            try { return base.ProcessDataGridViewKey(e); } finally { userInput = was; }
        }

        /// <summary>The user's selection becomes Selected.Rows; a selection the grid makes by itself is undone.</summary>
        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            if (syncing) return;
            if (!userInput)
            {
                syncing = true;
                try { ApplySelectionToView(); } finally { syncing = false; }
                return;
            }
            Selected.Rows.List.Clear();
            foreach (DataGridViewRow r in base.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index))
                if (r.Index < DisplayRows.Count) Selected.Rows.List.Add(DisplayRows[r.Index]);
            AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs());
        }

        internal void SelectionChangedByCode()
        {
            syncing = true;
            try { ApplySelectionToView(); } finally { syncing = false; }
            AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs());
        }

        void ApplySelectionToView()
        {
            if (base.Rows.Count == 0) return;
            ClearSelection();
            foreach (UltraGridRow r in Selected.Rows.List)
            {
                int i = DisplayRows.IndexOf(r);
                if (i >= 0) base.Rows[i].Selected = true;
            }
        }
    }
}
