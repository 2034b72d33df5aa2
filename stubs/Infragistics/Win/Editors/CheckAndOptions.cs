// Stand-in for Infragistics (UltraWinEditors check editor, option set, track bar), written on Windows
// Forms from the callers in 001_eiktat. Only the members the code uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>A CheckBox; CheckedValue is Checked as an object (for data binding to a bit column).</summary>
    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        private AppearanceBase appearance;
        private EditCheckStyle style;
        private readonly List<Binding> bindings = new List<Binding>();

        public UltraCheckEditor()
        {
            DataBindings.CollectionChanged += OnDataBindingsChanged;
        }

        public event EventHandler CheckedValueChanged;

        [Bindable(true)]
        public object CheckedValue
        {
            get { return Checked; }
            set { Checked = value != null && !(value is DBNull) && Convert.ToBoolean(value); }
        }

        public AppearanceBase Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; if (value != null) { value.ApplyTo(this); if (value.Image != null) Image = value.Image; } }
        }

        /// <summary>Button shows the editor as a push button that stays down while checked.</summary>
        public EditCheckStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                base.Appearance = value == EditCheckStyle.Button ? System.Windows.Forms.Appearance.Button : System.Windows.Forms.Appearance.Normal;
                if (value == EditCheckStyle.Button) TextAlign = ContentAlignment.MiddleCenter;
            }
        }

        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public Appearance CheckedAppearance { get; set; }
        public bool UseAppStyling { get; set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (CheckedValueChanged != null) CheckedValueChanged(this, EventArgs.Empty);
        }

        /// <summary>A binding taken out of DataBindings (DataBindings.Clear()) no longer moves values, as
        /// with the real editor: Mono's Windows Forms leaves it on its CurrencyManager, where it would
        /// go on setting CheckedValue from the row at each move or change.</summary>
        private void OnDataBindingsChanged(object sender, CollectionChangeEventArgs e)
        {
            foreach (Binding b in bindings)
            {
                if (!DataBindings.Cast<Binding>().Contains(b))
                {
                    b.ControlUpdateMode = ControlUpdateMode.Never;
                    b.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                }
            }
            bindings.Clear();
            bindings.AddRange(DataBindings.Cast<Binding>());
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel of radio buttons, one for each of its Items, laid out top to bottom
    /// in as many columns as the height needs. Value is the checked item's DataValue.</summary>
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private AppearanceBase appearance;
        private UIElementBorderStyle borderStyle;
        private int checkedIndex = -1;
        private bool settingButtons;

        public UltraOptionSet()
        {
            items.Changed += delegate { MakeButtons(); };
        }

        public event EventHandler ValueChanged;

        public ValueListItemsCollection Items { get { return items; } }

        /// <summary>The checked item's position, -1 for none (may be set before the items are added).</summary>
        public int CheckedIndex
        {
            get { return checkedIndex < items.Count ? checkedIndex : -1; }
            set
            {
                if (checkedIndex == value) return;
                checkedIndex = value;
                SetButtons();
                if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
            }
        }

        public ValueListItem CheckedItem
        {
            get { int i = CheckedIndex; return i >= 0 ? items[i] : null; }
            set { CheckedIndex = value == null ? -1 : items.IndexOf(value); }
        }

        [Bindable(true)]
        public object Value
        {
            get { ValueListItem item = CheckedItem; return item != null ? item.DataValue : null; }
            set
            {
                int found = -1;
                if (value != null && !(value is DBNull))
                    for (int i = 0; i < items.Count && found < 0; i++)
                        if (Equals(items[i].DataValue, value) || (items[i].DataValue != null && items[i].DataValue.ToString() == value.ToString())) found = i;
                CheckedIndex = found;
            }
        }

        public AppearanceBase Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; if (value != null) value.ApplyTo(this); }
        }

        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default ? System.Windows.Forms.BorderStyle.None
                    : value == UIElementBorderStyle.Inset || value == UIElementBorderStyle.InsetSoft ? System.Windows.Forms.BorderStyle.Fixed3D
                    : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public int ItemSpacingHorizontal { get; set; }
        public int ItemSpacingVertical { get; set; }

        private void MakeButtons()
        {
            foreach (RadioButton b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            for (int i = 0; i < items.Count; i++)
            {
                int index = i;
                RadioButton b = new RadioButton { Text = items[i].DisplayText, AutoSize = true, AutoCheck = false, Margin = Padding.Empty };
                b.Click += delegate { if (Enabled) CheckedIndex = index; };
                buttons.Add(b);
                Controls.Add(b);
            }
            SetButtons();
            PerformLayout();
        }

        private void SetButtons()
        {
            if (settingButtons) return;
            settingButtons = true;
            for (int i = 0; i < buttons.Count; i++)
            {
                buttons[i].Checked = i == checkedIndex;
                buttons[i].TabStop = i == checkedIndex || (checkedIndex < 0 && i == 0);
            }
            settingButtons = false;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Rectangle area = DisplayRectangle;
            int x = area.Left + 1, y = area.Top + 1, columnWidth = 0;
            foreach (RadioButton b in buttons)
            {
                Size s = b.GetPreferredSize(Size.Empty);
                if (y > area.Top + 1 && y + s.Height > area.Bottom)
                {
                    x += columnWidth + Math.Max(ItemSpacingHorizontal, 6);
                    y = area.Top + 1;
                    columnWidth = 0;
                }
                b.SetBounds(x, y, s.Width, s.Height);
                y += s.Height + ItemSpacingVertical;
                columnWidth = Math.Max(columnWidth, s.Width);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A TrackBar (which already has BeginInit / EndInit).</summary>
    public class UltraTrackBar : TrackBar
    {
        /// <summary>A see-through colour (which the real editors take) is ignored, as this control can't show it.</summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { if (value.A == 255) base.BackColor = value; }
        }

        public int MaxValue { get { return Maximum; } set { Maximum = value; } }
    }
}
