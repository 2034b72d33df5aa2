// Stand-in for Infragistics (Infragistics.Win value lists), written on Windows Forms from the callers
// in 001_eiktat. Only the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win
{
    /// <summary>One entry of a list editor: the stored value and the text shown for it.</summary>
    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }

        public object DataValue { get; set; }

        private string displayText;
        public string DisplayText
        {
            get { return displayText ?? (DataValue == null ? "" : DataValue.ToString()); }
            set { displayText = value; }
        }

        /// <summary>The row (DataRowView) the item was made from when the list is bound to a DataSource.</summary>
        public object ListObject { get; set; }

        public override string ToString() { return DisplayText; }
    }

    /// <summary>The items of a list editor. The owner control listens to Changed to show them.</summary>
    public class ValueListItemsCollection : IEnumerable<ValueListItem>
    {
        private readonly List<ValueListItem> items = new List<ValueListItem>();
        public event EventHandler Changed;

        public int Count { get { return items.Count; } }
        public ValueListItem this[int index] { get { return items[index]; } }

        /// <summary>Adds a ValueListItem, or any other value as an item showing the value's text.</summary>
        public ValueListItem Add(object dataValue)
        {
            ValueListItem item = dataValue as ValueListItem ?? new ValueListItem(dataValue, null);
            items.Add(item);
            OnChanged();
            return item;
        }

        public ValueListItem Add(object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem(dataValue, displayText);
            items.Add(item);
            OnChanged();
            return item;
        }

        public void AddRange(ValueListItem[] range)
        {
            items.AddRange(range);
            OnChanged();
        }

        public void Clear()
        {
            items.Clear();
            OnChanged();
        }

        public int IndexOf(ValueListItem item) { return items.IndexOf(item); }

        /// <summary>Replaces the whole list at once (used when a DataSource is bound).</summary>
        internal void Reset(IEnumerable<ValueListItem> range)
        {
            items.Clear();
            items.AddRange(range);
            OnChanged();
        }

        /// <summary>Puts the items in the order the sort style asks for.</summary>
        internal void Sort(ValueListSortStyle style)
        {
            Comparison<ValueListItem> cmp;
            switch (style)
            {
                case ValueListSortStyle.Ascending: cmp = (a, b) => string.Compare(a.DisplayText, b.DisplayText, StringComparison.CurrentCulture); break;
                case ValueListSortStyle.Descending: cmp = (a, b) => string.Compare(b.DisplayText, a.DisplayText, StringComparison.CurrentCulture); break;
                case ValueListSortStyle.AscendingByValue: cmp = (a, b) => Comparer.Default.Compare(a.DataValue, b.DataValue); break;
                case ValueListSortStyle.DescendingByValue: cmp = (a, b) => Comparer.Default.Compare(b.DataValue, a.DataValue); break;
                default: return;
            }
            // A stable sort, so equal texts keep their order.
            List<ValueListItem> sorted = new List<ValueListItem>(items);
            int[] order = new int[sorted.Count];
            for (int i = 0; i < order.Length; i++) order[i] = i;
            Array.Sort(order, (x, y) => { int c = cmp(sorted[x], sorted[y]); return c != 0 ? c : x.CompareTo(y); });
            for (int i = 0; i < order.Length; i++) items[i] = sorted[order[i]];
        }

        private void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }

        public IEnumerator<ValueListItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}
