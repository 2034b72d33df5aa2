// Stand-in for Infragistics UltraCombo, written on Windows Forms from the callers in 001_eiktat.
// A text box with a drop-down that shows the DataSource's rows in an UltraGrid (DisplayLayout,
// Rows); picking a row sets SelectedRow, the text (DisplayMember) and Value (ValueMember). Typed
// text that names a row selects it; other text is the Value itself, as the callers expect.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraCombo : Control, ISupportInitialize
    {
        const int ArrowWidth = 18;
        readonly TextBox box = new TextBox { BorderStyle = BorderStyle.None };
        readonly Control arrow = new Control { TabStop = false, Cursor = Cursors.Default };
        readonly UltraGrid list = new UltraGrid { DropDownMode = true, Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle };
        readonly EditorButtonsCollection buttonsRight = new EditorButtonsCollection();
        DropDownForm drop;
        string displayMember, valueMember;
        object value;
        UltraGridRow selectedRow;
        bool settingText;

        public UltraCombo()
        {
            buttonsRight.Host(this, ArrowWidth + 1, b => EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(b)));
            BackColor = SystemColors.Window;
            SetStyle(ControlStyles.ResizeRedraw, true);
            arrow.Paint += (s, e) => ControlPaint.DrawComboButton(e.Graphics, arrow.ClientRectangle, Enabled ? ButtonState.Normal : ButtonState.Inactive);
            Controls.Add(box);
            Controls.Add(arrow);
            Size = new Size(120, 21);
            box.TextChanged += (s, e) => OnBoxTextChanged();
            box.KeyDown += (s, e) => { OnBoxKeyDown(e); if (!e.Handled) OnKeyDown(e); };
            box.KeyUp += (s, e) => { OnKeyUp(e); if (IsDroppedDown) FitDropDown(); };
            box.KeyPress += (s, e) => OnKeyPress(e);
            arrow.Click += (s, e) => { ToggleDropdown(); box.Focus(); };
            list.CellClick += (s, e) => { if (e.RowIndex >= 0) Pick(list.DisplayRow(e.RowIndex)); };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { Pick(list.ActiveRow); e.Handled = true; } else if (e.KeyCode == Keys.Escape) CloseUp(); };
        }

        public event EventHandler ValueChanged;
        public event EditorButtonEventHandler EditorButtonClick;

        public UltraGridLayout DisplayLayout => list.DisplayLayout;
        public RowsCollection Rows => list.Rows;
        public EditorButtonsCollection ButtonsRight => buttonsRight;

        public object DataSource
        {
            get => list.DataSource;
            set { list.DataSource = value; Reselect(); }
        }

        public string DisplayMember { get => displayMember; set { displayMember = value; Reselect(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; Reselect(); } }

        /// <summary>
        /// AllowNull, AutoCompleteMode, AutoEdit, DisplayStyle, LimitToList and NullText are only
        /// stored, and nothing in this stub reads them. With LimitToList set, text that matches no
        /// row still becomes the Value in OnBoxTextChanged, whereas Infragistics keeps the value to
        /// the list's items. A null Value shows an empty box in Select, not NullText as
        /// Infragistics shows.
        /// </summary>
        public DefaultableBoolean AllowNull { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public bool AutoEdit { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public bool LimitToList { get; set; }
        public int MaxDropDownItems { get; set; } = 8;
        public string NullText { get; set; }
        public CharacterCasing CharacterCasing { get => box.CharacterCasing; set => box.CharacterCasing = value; }

        public override string Text
        {
            get => box.Text;
            set => box.Text = value ?? "";
        }

        /// <summary>The ValueMember value of the selected row; without one, the text typed or the value given.</summary>
        [Bindable(true)]
        public object Value
        {
            get => value;
            set
            {
                UltraGridRow row = value == null || value is DBNull ? null : FindRow(r => SameValue(ValueOf(r), value));
                Select(row, row != null ? ValueOf(row) : value is DBNull ? null : value);
            }
        }

        public UltraGridRow SelectedRow
        {
            get
            {
                if (selectedRow != null && Rows.IndexOf(selectedRow) < 0) selectedRow = value == null ? null : FindRow(r => SameValue(ValueOf(r), value));
                return selectedRow;
            }
            set => Select(value, value == null ? null : ValueOf(value));
        }

        /// <summary>The list object of the selected row (null when no row is selected).</summary>
        public object SelectedItem => SelectedRow?.ListObject;

        public int SelectedIndex
        {
            get => SelectedRow == null ? -1 : Rows.IndexOf(SelectedRow);
            set => SelectedRow = value >= 0 && value < Rows.Count ? Rows[value] : null;
        }

        /// <summary>The index of the first row whose text is s (case ignored), or -1.</summary>
        public int FindStringExact(string s)
        {
            for (int i = 0; i < Rows.Count; i++)
                if (string.Equals(DisplayOf(Rows[i]), s, StringComparison.CurrentCultureIgnoreCase)) return i;
            return -1;
        }

        public bool IsDroppedDown => drop != null && drop.Visible;

        public void ToggleDropdown()
        {
            if (IsDroppedDown) CloseUp(); else DropDown();
        }

        public void BeginInit() { }
        public void EndInit() { }

        // ---- values ----

        UltraGridColumn Member(string name) =>
            string.IsNullOrEmpty(name) || !DisplayLayout.Bands[0].Columns.Exists(name) ? null : DisplayLayout.Bands[0].Columns[name];

        object ValueOf(UltraGridRow r) { var c = Member(valueMember); return c != null ? Norm(r.GetValue(c)) : r.ListObject; }

        string DisplayOf(UltraGridRow r)
        {
            var c = Member(displayMember) ?? Member(valueMember) ?? DisplayLayout.Bands[0].Columns.FirstOrDefault();
            return c == null ? Convert.ToString(r.ListObject) : Convert.ToString(Norm(r.GetValue(c)));
        }

        static object Norm(object v) => v is DBNull ? null : v;

        static bool SameValue(object a, object b) =>
            Equals(a, b) || (a != null && b != null && string.Equals(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase));

        UltraGridRow FindRow(Func<UltraGridRow, bool> match) => Rows.FirstOrDefault(match);

        void Select(UltraGridRow row, object newValue)
        {
            object old = value;
            selectedRow = row;
            value = newValue;
            settingText = true;
            try { box.Text = row != null ? DisplayOf(row) : newValue == null ? "" : newValue.ToString(); }
            finally { settingText = false; }
            if (!Equals(old, value)) OnValueChanged();
        }

        /// <summary>After a new DataSource or member: the value chooses its row again.</summary>
        void Reselect()
        {
            if (value == null) return;
            UltraGridRow row = FindRow(r => SameValue(ValueOf(r), value));
            if (row != null) Select(row, ValueOf(row));
        }

        void OnBoxTextChanged()
        {
            base.OnTextChanged(EventArgs.Empty);
            if (settingText) return;
            string text = box.Text;
            UltraGridRow row = text.Length == 0 ? null : FindRow(r => string.Equals(DisplayOf(r), text, StringComparison.CurrentCultureIgnoreCase));
            object old = value;
            selectedRow = row;
            value = row != null ? ValueOf(row) : text.Length == 0 ? null : text;
            if (!Equals(old, value)) OnValueChanged();
        }

        protected virtual void OnValueChanged() { ValueChanged?.Invoke(this, EventArgs.Empty); }

        // ---- drop-down ----

        void OnBoxKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { ToggleDropdown(); e.Handled = true; return; }
            if (e.KeyCode == Keys.Escape && IsDroppedDown) { CloseUp(); e.Handled = true; return; }
            if (e.KeyCode == Keys.Enter && IsDroppedDown) { Pick(list.ActiveRow); e.Handled = true; return; }
            if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && Rows.Count > 0)
            {
                int i = SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
                SelectedIndex = Math.Max(0, Math.Min(Rows.Count - 1, i));
                if (IsDroppedDown) ShowCurrentInList();
                e.Handled = true;
            }
        }

        void Pick(UltraGridRow row)
        {
            if (row != null) SelectedRow = row;
            CloseUp();
            box.Focus();
            box.SelectAll();
        }

        void DropDown()
        {
            if (drop == null) { drop = new DropDownForm(); drop.Controls.Add(list); }
            FitDropDown();
            Form owner = FindForm();
            if (owner != null && drop.Owner != owner) drop.Owner = owner;
            drop.Show();
            list.RefreshDisplay();
            ShowCurrentInList();
            box.Focus();
        }

        /// <summary>Sizes the list below the box to its columns and rows (at most MaxDropDownItems rows).</summary>
        void FitDropDown()
        {
            int width = list.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width) + (list.RowHeadersVisible ? list.RowHeadersWidth : 0) + SystemInformation.VerticalScrollBarWidth + 4;
            int shown = Math.Max(1, Math.Min(Rows.Count, MaxDropDownItems > 0 ? MaxDropDownItems : 8));
            int height = list.ColumnHeadersHeight + shown * list.RowTemplate.Height + 4;
            Point at = PointToScreen(new Point(0, Height));
            drop.Bounds = new Rectangle(at, new Size(Math.Max(Width, width), height));
        }

        void ShowCurrentInList()
        {
            int i = SelectedRow == null ? -1 : list.DisplayRows.IndexOf(SelectedRow);
            if (i < 0 || i >= list.RowCount) return;
            list.Selected.Rows.Clear();
            list.Selected.Rows.Add(SelectedRow);
            var firstVisible = list.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
            if (firstVisible != null) list.CurrentCell = list[firstVisible.Index, i];
        }

        void CloseUp() { if (drop != null && drop.Visible) drop.Hide(); }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (drop != null && !drop.ContainsFocus) CloseUp();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            arrow.SetBounds(Width - ArrowWidth - 1, 1, ArrowWidth, Math.Max(1, Height - 2));
            int right = buttonsRight.Left;
            box.SetBounds(3, Math.Max(1, (Height - box.Height) / 2), Math.Max(1, right - 4), box.Height);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // The editor buttons are placed by their collection: the text box makes room for them.
            if (e.Control != arrow && e.Control != box) e.Control.LocationChanged += (s, a) => PerformLayout();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            box.Font = Font;
            list.Font = Font;
            PerformLayout();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            box.Focus();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            BackColor = Enabled ? SystemColors.Window : SystemColors.Control;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { drop?.Dispose(); list.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>The borderless window of the drop-down; it does not take the focus from the text box.</summary>
        class DropDownForm : Form
        {
            public DropDownForm()
            {
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.Manual;
                TopMost = true;
            }
            protected override bool ShowWithoutActivation => true;
        }
    }
}
