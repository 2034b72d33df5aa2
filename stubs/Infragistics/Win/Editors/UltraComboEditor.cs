// Stand-in for Infragistics (UltraWinEditors combo editor), written on Windows Forms from the callers
// in 001_eiktat. Only the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>A ComboBox whose entries are ValueListItems: filled by hand through Items, or made from
    /// the rows of a DataSource (DataView, DataTable or list) with DisplayMember / ValueMember.
    /// Value is the DataValue of the item whose text is shown; with no such item it is the typed
    /// text, or null when the box is empty.</summary>
    public class UltraComboEditor : ComboBox, TextEditorControlBase, ISupportInitialize
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();
        private readonly EditorButtonsCollection buttonsRight = new EditorButtonsCollection();
        private object dataSource;
        private IBindingList boundList;
        private string displayMember, valueMember;
        private bool listDirty, rebuildPosted, syncing, readOnly;
        private object lastValue;
        private ValueListSortStyle sortStyle;
        private Win.AutoCompleteMode autoCompleteMode;
        private Win.DropDownStyle dropDownStyle;

        public UltraComboEditor()
        {
            items.Changed += delegate { SyncItems(); };
            buttonsRight.Host(this, SystemInformation.VerticalScrollBarWidth + 2, b => OnEditorButtonClick(new EditorButtonEventArgs(b)));
        }

        public event EventHandler ValueChanged;
        public event EditorButtonEventHandler EditorButtonClick;

        /// <summary>A see-through colour (which the real editors take) is ignored, as this control can't show it.</summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { if (value.A == 255) base.BackColor = value; }
        }

        public new ValueListItemsCollection Items { get { EnsureItems(); return items; } }
        public EditorButtonsCollection ButtonsRight { get { return buttonsRight; } }

        public new object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(); }
        }

        public new string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value; Bind(); }
        }

        public new string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value; Bind(); }
        }

        public ValueListSortStyle SortStyle
        {
            get { return sortStyle; }
            set { sortStyle = value; SyncItems(); }
        }

        public new Win.DropDownStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set
            {
                dropDownStyle = value;
                base.DropDownStyle = value == Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        /// <summary>Append and Suggest complete the typed text from the item texts.</summary>
        public new Win.AutoCompleteMode AutoCompleteMode
        {
            get { return autoCompleteMode; }
            set
            {
                autoCompleteMode = value;
                System.Windows.Forms.AutoCompleteMode m =
                    value == Win.AutoCompleteMode.Append ? System.Windows.Forms.AutoCompleteMode.Append :
                    value == Win.AutoCompleteMode.Suggest ? System.Windows.Forms.AutoCompleteMode.Suggest :
                    value == Win.AutoCompleteMode.SuggestAppend ? System.Windows.Forms.AutoCompleteMode.SuggestAppend :
                    System.Windows.Forms.AutoCompleteMode.None;
                if (m != System.Windows.Forms.AutoCompleteMode.None) AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                base.AutoCompleteMode = m;
            }
        }

        public bool AutoComplete { get; set; }
        public int DropDownListWidth { get { return DropDownWidth; } set { if (value > 0) DropDownWidth = value; } }
        /// <summary>
        /// NullText is only stored in this stub and never shown, unlike the real editor, which
        /// displays it while the value is empty.
        /// </summary>
        public string NullText { get; set; }
        public bool Nullable { get; set; }
        public bool ShowOverflowIndicator { get; set; }
        public bool SyncWithCurrencyManager { get; set; }

        /// <summary>A read-only combo shows its value but takes no keys and opens no list.</summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }

        public override int SelectedIndex
        {
            get { EnsureItems(); return base.SelectedIndex; }
            set { EnsureItems(); base.SelectedIndex = value; }
        }

        /// <summary>The item whose text is shown (null while the text matches no item).</summary>
        public new ValueListItem SelectedItem
        {
            get
            {
                EnsureItems();
                ValueListItem item = base.SelectedItem as ValueListItem;
                if (item != null && (base.DropDownStyle == ComboBoxStyle.DropDownList || item.DisplayText == Text)) return item;
                if (base.DropDownStyle == ComboBoxStyle.DropDownList || Text.Length == 0) return null;
                int i = FindStringExact(Text);
                return i >= 0 ? items[i] : null;
            }
            set { EnsureItems(); base.SelectedIndex = value == null ? -1 : items.IndexOf(value); }
        }

        [Bindable(true)]
        public object Value
        {
            get
            {
                ValueListItem item = SelectedItem;
                if (item != null) return item.DataValue;
                return base.DropDownStyle == ComboBoxStyle.DropDownList || Text.Length == 0 ? null : Text;
            }
            set
            {
                EnsureItems();
                int i = value == null || value is DBNull ? -1 : IndexOfValue(value);
                base.SelectedIndex = i;
                if (i < 0) Text = value == null || value is DBNull || base.DropDownStyle == ComboBoxStyle.DropDownList ? "" : value.ToString();
                CheckValueChanged();
            }
        }

        public new int FindString(string s) { EnsureItems(); return base.FindString(s); }
        public new int FindStringExact(string s) { EnsureItems(); return base.FindStringExact(s); }

        private int IndexOfValue(object value)
        {
            for (int i = 0; i < items.Count; i++)
                if (Equals(items[i].DataValue, value)) return i;
            string s = value.ToString();
            for (int i = 0; i < items.Count; i++)
                if (items[i].DataValue != null && string.Equals(items[i].DataValue.ToString(), s, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        /// <summary>Makes the items from the DataSource rows again.</summary>
        private void Bind()
        {
            if (boundList != null) boundList.ListChanged -= OnListChanged;
            boundList = null;
            if (dataSource == null) { items.Clear(); return; }
            IList list = ListBindingHelper.GetList(dataSource) as IList;
            boundList = list as IBindingList;
            if (boundList != null) boundList.ListChanged += OnListChanged;
            listDirty = true;
            EnsureItems();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            listDirty = true;
            // Many changes in a row (a table being filled) give one rebuild.
            if (IsHandleCreated && !rebuildPosted)
            {
                rebuildPosted = true;
                BeginInvoke((MethodInvoker)delegate { rebuildPosted = false; EnsureItems(); });
            }
        }

        private void EnsureItems()
        {
            if (!listDirty) return;
            listDirty = false;
            IList list = ListBindingHelper.GetList(dataSource) as IList;
            List<ValueListItem> made = new List<ValueListItem>();
            if (list != null)
            {
                PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(list);
                PropertyDescriptor display = string.IsNullOrEmpty(displayMember) ? null : props.Find(displayMember, true);
                PropertyDescriptor val = string.IsNullOrEmpty(valueMember) ? null : props.Find(valueMember, true);
                foreach (object row in list)
                {
                    object dv = val != null ? val.GetValue(row) : row;
                    object dt = display != null ? display.GetValue(row) : row;
                    made.Add(new ValueListItem(dv, Convert.ToString(dt)) { ListObject = row });
                }
            }
            items.Reset(made);
        }

        /// <summary>Shows the items in the list box, keeping the selected value.</summary>
        private void SyncItems()
        {
            if (syncing) return;
            syncing = true;
            try
            {
                // With no item selected, the text may be a value given before the items were made.
                object keep = SelectedItem != null ? SelectedItem.DataValue : Text.Length > 0 ? Text : null;
                string text = Text;
                items.Sort(sortStyle);
                BeginUpdate();
                base.Items.Clear();
                ValueListItem[] all = new ValueListItem[items.Count];
                for (int n = 0; n < all.Length; n++) all[n] = items[n];
                base.Items.AddRange(all);
                EndUpdate();
                int i = keep != null ? IndexOfValue(keep) : -1;
                if (i >= 0) base.SelectedIndex = i;
                else if (base.DropDownStyle != ComboBoxStyle.DropDownList) Text = text;
            }
            finally { syncing = false; }
            CheckValueChanged();
        }

        private void CheckValueChanged()
        {
            if (syncing) return;
            object v = Value;
            if (Equals(v, lastValue)) return;
            lastValue = v;
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            CheckValueChanged();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            CheckValueChanged();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (readOnly && e.KeyCode != Keys.Tab) { e.Handled = true; e.SuppressKeyPress = true; }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (readOnly) e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnDropDown(EventArgs e)
        {
            EnsureItems();
            base.OnDropDown(e);
            if (readOnly) BeginInvoke((MethodInvoker)delegate { DroppedDown = false; });
        }

        protected virtual void OnEditorButtonClick(EditorButtonEventArgs e)
        {
            if (EditorButtonClick != null) EditorButtonClick(this, e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
