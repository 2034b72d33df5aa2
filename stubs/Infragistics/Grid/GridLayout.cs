// Stand-in for Infragistics UltraWinGrid (layout, bands, columns), written on Windows Forms from the
// callers in 001_eiktat. A layout holds the bands made from the DataSource (band 0: its rows; one
// band per child relation); a column's Hidden, caption, position, width, format, activation and
// appearance are shown by the grid. The designers' other settings are stored values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum AllowAddNew { Default, No, Yes, TemplateOnBottom, FixedAddRowOnTop }
    public enum AllowColMoving { Default, NotAllowed, WithinBand }
    public enum AllowColSizing { Default, None, Free, Synchronized }
    public enum AllowRowSummaries { Default, False, True }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum CellClickAction { Default, Edit, EditAndSelectText, RowSelect, CellSelect, ActivateOnly }
    public enum CellDisplayStyle { Default, FullEditorDisplay, PlainText, FormattedText }
    public enum ColumnAutoSizeMode { Default, None, VisibleRows, AllRowsInBand }
    public enum ColumnChooserStyle { Default, HiddenColumnsOnly, AllColumnsWithCheckBoxes }
    public enum ColumnDisplayOrder { Alphabetical, SameAsGrid }
    public enum ColumnSizingArea { Default, HeadersOnly, CellsOnly, EntireColumn }
    public enum ColumnStyle { Default, Edit, Button, CheckBox }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
    public enum Nullable { Automatic, Null, EmptyString, Nothing, Disallow }
    public enum RowConnectorStyle { Default, None, Solid, Dotted }
    public enum RowFilterMode { Default, AllRowsInBand, SiblingRowsOnly }
    public enum RowLayoutSizing { Default, None, Horizontal, Vertical, Both }
    [Flags] public enum RowPropertyCategories { None = 0, Expanded = 1, Hidden = 2, Height = 4, All = 7 }
    public enum RowSelectorHeaderStyle { Default, None, SeparateElement, ExtendFirstColumn, ColumnChooserButton }
    public enum RowSizing { Default, Fixed, Free, Sychronized, AutoFixed, AutoFree }
    public enum RowSizingArea { Default, RowSelectorsOnly, RowBordersOnly, EntireRow }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Default, Immediate, Deferred }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum ShowExpansionIndicator { Default, Always, Never, CheckOnExpand, CheckOnDisplay }
    public enum TabNavigation { NextCell, NextControl, NextControlOnLastCell }
    public enum ViewStyle { MultiBand, SingleBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }

    /// <summary>The settings of a grid (or combo, column chooser); Grid is the control that shows it.</summary>
    public class UltraGridLayout
    {
        internal UltraGrid Grid;

        public UltraGridLayout() { Bands = new BandsCollection(this); }

        public BandsCollection Bands { get; }
        public BandsSerializerCollection BandsSerializer { get; } = new BandsSerializerCollection();
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public AppearanceBase Appearance { get; set; } = new Appearance();
        public AutoFitStyle AutoFitStyle { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public RowConnectorStyle RowConnectorStyle { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public TabNavigation TabNavigation { get; set; }
        public bool UseFixedHeaders { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }

        internal void Changed() { Grid?.LayoutChanged(); }
    }

    /// <summary>Bands the designer defined (kept; the bands shown are made from the DataSource).</summary>
    public class BandsSerializerCollection : List<UltraGridBand> { }

    /// <summary>Default settings of bands, columns and rows. A band's own Override wins over the layout's.</summary>
    public class UltraGridOverride
    {
        public AppearanceBase ActiveCellAppearance { get; set; } = new Appearance();
        public AppearanceBase ActiveRowAppearance { get; set; } = new Appearance();
        public AppearanceBase CardAreaAppearance { get; set; } = new Appearance();
        public AppearanceBase CellAppearance { get; set; } = new Appearance();
        public AppearanceBase GroupByRowAppearance { get; set; } = new Appearance();
        public AppearanceBase HeaderAppearance { get; set; } = new Appearance();
        public AppearanceBase RowAppearance { get; set; } = new Appearance();
        public AppearanceBase TemplateAddRowAppearance { get; set; } = new Appearance();
        public AllowAddNew AllowAddNew { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public RowLayoutSizing AllowRowLayoutCellSizing { get; set; }
        public RowLayoutSizing AllowRowLayoutLabelSizing { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public ColumnSizingArea ColumnSizingArea { get; set; }
        public int DefaultRowHeight { get; set; }
        public ShowExpansionIndicator ExpansionIndicator { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public RowFilterMode RowFilterMode { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public RowSizing RowSizing { get; set; }
        public RowSizingArea RowSizingArea { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public DefaultableBoolean WrapHeaderText { get; set; }
    }

    public class GroupByBox
    {
        public AppearanceBase Appearance { get; set; } = new Appearance();
        public AppearanceBase BandLabelAppearance { get; set; } = new Appearance();
        public AppearanceBase PromptAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        readonly UltraGridLayout layout;
        readonly List<UltraGridBand> bands = new List<UltraGridBand>();
        internal BandsCollection(UltraGridLayout layout) { this.layout = layout; Add(new UltraGridBand("", -1)); }

        public int Count => bands.Count;
        public UltraGridBand this[int index] => bands[index];
        public UltraGridBand this[string key] => bands.Find(b => b.Key == key);

        internal UltraGridBand Add(UltraGridBand band)
        {
            band.Layout = layout;
            band.Index = bands.Count;
            bands.Add(band);
            return band;
        }

        internal void TrimTo(int count) { if (bands.Count > count) bands.RemoveRange(count, bands.Count - count); }

        public IEnumerator<UltraGridBand> GetEnumerator() => bands.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => bands.GetEnumerator();
    }

    /// <summary>The rows of one list: band 0 is the DataSource, a child band the rows of a relation.</summary>
    public class UltraGridBand
    {
        int colHeaderLines = 1;
        internal UltraGridLayout Layout;
        internal UltraGridBand ParentBand;
        internal PropertyDescriptor ChildList;   // the relation (or list property) of the parent band's rows
        internal readonly List<UltraGridBand> ChildBands = new List<UltraGridBand>();
        internal readonly List<UltraGridColumn> Order = new List<UltraGridColumn>();  // columns by VisiblePosition
        internal UltraGridColumn[] ByView = new UltraGridColumn[0];               // band column shown in each grid column

        /// <summary>
        /// parentIndex is ignored in this stub, whereas in Infragistics it names the parent band.
        /// </summary>
        public UltraGridBand(string key, int parentIndex) { Key = key; Columns = new ColumnsCollection(this); }

        public string Key { get; internal set; }
        public int Index { get; internal set; }
        public ColumnsCollection Columns { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public BandHeader Header { get; } = new BandHeader();
        public int ColHeaderLines { get => colHeaderLines; set { colHeaderLines = Math.Max(1, value); Layout?.Changed(); } }

        internal T Setting<T>(Func<UltraGridOverride, T> get)
        {
            T own = get(Override);
            return Layout == null || !EqualityComparer<T>.Default.Equals(own, default(T)) ? own : get(Layout.Override);
        }

        /// <summary>Makes the columns from the list's properties; columns already there keep their settings.</summary>
        internal void SetProperties(PropertyDescriptorCollection props, System.Data.DataTable table)
        {
            var made = new List<UltraGridColumn>();
            foreach (PropertyDescriptor p in props)
            {
                if (typeof(IList).IsAssignableFrom(p.PropertyType) || typeof(IListSource).IsAssignableFrom(p.PropertyType)) continue;
                UltraGridColumn c = Columns.Exists(p.Name) ? Columns[p.Name] : new UltraGridColumn(p.Name);
                c.Band = this;
                c.Descriptor = p;
                c.SourceCaption = table != null && table.Columns.Contains(p.Name) ? table.Columns[p.Name].Caption : null;
                made.Add(c);
            }
            Columns.Reset(made);
            Order.RemoveAll(c => !made.Contains(c));
            foreach (UltraGridColumn c in made) if (!Order.Contains(c)) Order.Add(c);
        }
    }

    public class BandHeader
    {
        public AppearanceBase Appearance { get; set; } = new Appearance();
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        readonly UltraGridBand band;
        readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();
        internal ColumnsCollection(UltraGridBand band) { this.band = band; }

        public int Count => columns.Count;
        public UltraGridColumn this[int index] => columns[index];
        public UltraGridColumn this[string key]
        {
            get
            {
                var c = columns.Find(x => x.Key == key) ?? columns.Find(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
                if (c == null) throw new ArgumentException("Key not found: " + key, nameof(key));
                return c;
            }
        }

        public bool Exists(string key) => columns.Exists(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
        internal int IndexOf(UltraGridColumn c) => columns.IndexOf(c);
        internal void Reset(List<UltraGridColumn> made) { columns.Clear(); columns.AddRange(made); }

        public IEnumerator<UltraGridColumn> GetEnumerator() => columns.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => columns.GetEnumerator();
    }

    /// <summary>A column of a band; the grid shows it in a DataGridView column (View).</summary>
    public class UltraGridColumn
    {
        bool hidden;
        int width = 100;
        string format;
        Activation activation;
        DefaultableBoolean multiLine;
        ColumnStyle style;
        internal PropertyDescriptor Descriptor;
        internal System.Windows.Forms.DataGridViewColumn View;

        internal UltraGridColumn(string key) { Key = key; Header = new ColumnHeader(this); }

        public string Key { get; }
        public UltraGridBand Band { get; internal set; }
        public int Index => Band.Columns.IndexOf(this);
        public ColumnHeader Header { get; }
        public AppearanceBase CellAppearance { get; set; } = new Appearance();
        public CellDisplayStyle CellDisplayStyle { get; set; }
        public Nullable Nullable { get; set; }
        public string NullText { get; set; }
        public bool Hidden { get => hidden; set { hidden = value; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public string Format { get => format; set { format = value; Changed(); } }
        public Activation CellActivation { get => activation; set { activation = value; Changed(); } }
        public DefaultableBoolean CellMultiLine { get => multiLine; set { multiLine = value; Changed(); } }
        public ColumnStyle Style { get => style; set { style = value; Changed(); } }

        internal Type DataType => Descriptor?.PropertyType ?? typeof(object);

        /// <summary>The caption a header shows without one set: the DataColumn's caption or the key.</summary>
        internal string DefaultCaption => SourceCaption ?? Key;
        internal string SourceCaption;

        internal bool ReadOnly => activation != Activation.AllowEdit || Band?.Setting(o => o.AllowUpdate) == DefaultableBoolean.False;

        internal void Changed() { Band?.Layout?.Grid?.ColumnChanged(this); }
    }

    public class ColumnHeader
    {
        readonly UltraGridColumn column;
        string caption;
        internal ColumnHeader(UltraGridColumn column) { this.column = column; }

        public AppearanceBase Appearance { get; set; } = new Appearance();
        public string Caption { get => caption ?? column.DefaultCaption; set { caption = value; column.Changed(); } }

        /// <summary>The place among the band's columns; setting it moves the others along.</summary>
        public int VisiblePosition
        {
            get => column.Band == null ? 0 : column.Band.Order.IndexOf(column);
            set
            {
                var order = column.Band.Order;
                order.Remove(column);
                order.Insert(Math.Max(0, Math.Min(value, order.Count)), column);
                column.Band.Layout?.Grid?.ApplyOrder();
            }
        }
    }
}
