// Stand-in for Infragistics (UltraWinEditors date editor), written on Windows Forms from the callers
// in 001_eiktat. Only the members the code uses.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>The date picker under UltraDateTimeEditor and UltraCalendarCombo (a name of this stand-in):
    /// a DateTimePicker whose Value is an object, empty (unticked, blank) or a DateTime.</summary>
    public class NullableDateEditor : DateTimePicker, ISupportInitialize
    {
        private readonly object emptyValue;
        private string pattern;
        private bool readOnly, initialising, settingValue;
        private DateTime readOnlyValue;
        private object lastValue;

        protected NullableDateEditor(object emptyValue)
        {
            this.emptyValue = emptyValue;
            ShowCheckBox = true;
            base.Format = DateTimePickerFormat.Custom;
            Checked = false;
            lastValue = emptyValue;
            ApplyFormat();
        }

        /// <summary>A see-through colour (which the real editors take) is ignored, as this control can't show it.</summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { if (value.A == 255) base.BackColor = value; }
        }

        /// <summary>The empty value (null or DBNull), or the shown DateTime.</summary>
        [Bindable(true)]
        public new object Value
        {
            get { return Checked ? (object)Trim(base.Value) : emptyValue; }
            set
            {
                settingValue = true;
                if (value == null || value is DBNull || (value is string && ((string)value).Length == 0)) Checked = false;
                else
                {
                    DateTime d = value is DateTime ? (DateTime)value : Convert.ToDateTime(value, CultureInfo.CurrentCulture);
                    if (d < MinDate) d = MinDate;
                    if (d > MaxDate) d = MaxDate;
                    base.Value = d;
                    Checked = true;
                }
                settingValue = false;
                readOnlyValue = base.Value;
                ApplyFormat();
                CheckValueChanged();
            }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; readOnlyValue = base.Value; }
        }

        /// <summary>The .NET format pattern of the shown text.</summary>
        protected string Pattern
        {
            get { return pattern; }
            set { pattern = value; ApplyFormat(); }
        }

        /// <summary>The date in the box (also while it is empty).</summary>
        protected DateTime ShownDate { get { return base.Value; } }

        protected virtual DateTime Trim(DateTime d) { return d; }

        private void ApplyFormat()
        {
            string p = pattern ?? CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            // An empty value shows a blank box.
            CustomFormat = Checked ? p : " ";
        }

        private void CheckValueChanged()
        {
            object v = Value;
            if (Equals(v, lastValue)) return;
            lastValue = v;
            if (!initialising) base.OnValueChanged(EventArgs.Empty);
        }

        protected override void OnValueChanged(EventArgs e)
        {
            // Only the user is kept from changing a read-only date; a value set by code (or a binding) stays.
            if (readOnly && !settingValue && (base.Value != readOnlyValue))
            {
                base.Value = readOnlyValue;
                return;
            }
            // A date picked while the box was empty fills it.
            if (!Checked && !settingValue) Checked = true;
            Sync();
        }

        /// <summary>Ticking or unticking the box does not always raise ValueChanged (Mono), so the
        /// shown format and the event are brought up to date after each mouse or key action.</summary>
        private void Sync()
        {
            ApplyFormat();
            CheckValueChanged();
        }

        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); Sync(); }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); Sync(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Sync(); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (readOnly && e.KeyCode != Keys.Tab) { e.Handled = true; e.SuppressKeyPress = true; }
            base.OnKeyDown(e);
        }

        public void BeginInit() { initialising = true; }
        public void EndInit() { initialising = false; lastValue = Value; }
    }

    public class UltraDateTimeEditor : NullableDateEditor
    {
        private string maskInput;
        private CultureInfo formatProvider;
        private readonly EditorButtonsCollection buttonsRight = new EditorButtonsCollection();

        /// <summary>An empty editor's Value is null.</summary>
        public UltraDateTimeEditor() : base(null)
        {
            buttonsRight.Host(this, SystemInformation.VerticalScrollBarWidth + 2, b => OnEditorButtonClick(new EditorButtonEventArgs(b)));
        }

        public event EditorButtonEventHandler EditorButtonClick;

        /// <summary>Sets the shown date (and makes the editor non-empty).</summary>
        public DateTime DateTime
        {
            get { return ShownDate; }
            set { Value = value; }
        }

        /// <summary>"{date}" shows the date, "{date} {time}" the date and the time; empty is the date.</summary>
        public string MaskInput
        {
            get { return maskInput; }
            set { maskInput = value; SetPattern(); }
        }

        public CultureInfo FormatProvider
        {
            get { return formatProvider; }
            set { formatProvider = value; SetPattern(); }
        }

        public UIElementButtonStyle ButtonStyle { get; set; }
        public UltraWinMaskedEdit.AutoFillDate AutoFillDate { get; set; }
        public EditorButtonsCollection ButtonsRight { get { return buttonsRight; } }

        private bool HasTime { get { return maskInput != null && maskInput.Contains("{time}"); } }

        private void SetPattern()
        {
            DateTimeFormatInfo f = (formatProvider ?? CultureInfo.CurrentCulture).DateTimeFormat;
            Pattern = HasTime ? f.ShortDatePattern + " " + f.ShortTimePattern : f.ShortDatePattern;
        }

        /// <summary>Without a time part in the mask the value is the day alone.</summary>
        protected override DateTime Trim(DateTime d) { return HasTime ? d : d.Date; }

        protected virtual void OnEditorButtonClick(EditorButtonEventArgs e)
        {
            if (EditorButtonClick != null) EditorButtonClick(this, e);
        }
    }
}
