// Stand-in for Infragistics (UltraWinMaskedEdit), written on Windows Forms from the callers in 001_eiktat.
// Only the members the code uses.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum AutoFillDate { None, Year, MonthAndYear }
    public enum EditAsType { Default, String, Integer, NonNegativeInt, Number }
    public enum MaskMode { Default, Raw, IncludeLiterals, IncludePromptChars, IncludeBoth }

    /// <summary>A TextBox that takes only the characters its mask or EditAs type allows.
    /// Value is an int (Integer, NonNegativeInt, Number: a whole-number mask, which the forms unbox as Int32)
    /// or the text, and DBNull while empty.</summary>
    public class UltraMaskedEdit : TextBox, ISupportInitialize
    {
        private string inputMask;
        private EditAsType editAs;

        /// <summary>A see-through colour (which the real editors take) is ignored, as this control can't show it.</summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { if (value.A == 255) base.BackColor = value; }
        }

        public event EventHandler ValueChanged;

        /// <summary>'n', '#' and '9' stand for a digit; the mask's length limits the text.</summary>
        public string InputMask
        {
            get { return inputMask; }
            set { inputMask = value; MaxLength = string.IsNullOrEmpty(value) ? 32767 : value.Length; }
        }

        public EditAsType EditAs
        {
            get { return editAs; }
            set { editAs = value; TextAlign = value == EditAsType.Default || value == EditAsType.String ? HorizontalAlignment.Left : HorizontalAlignment.Right; }
        }

        public MaskMode ClipMode { get; set; }
        public MaskMode DataMode { get; set; }
        public MaskMode DisplayMode { get; set; }
        public int MaxValue { get; set; }
        public int MinValue { get; set; }
        public string NullText { get; set; }
        public char PromptChar { get; set; }

        [Bindable(true)]
        public object Value
        {
            get
            {
                string t = Text.Trim();
                if (t.Length == 0) return DBNull.Value;
                switch (editAs)
                {
                    case EditAsType.Integer:
                    case EditAsType.NonNegativeInt:
                    case EditAsType.Number:
                        int i;
                        return int.TryParse(t, NumberStyles.Integer, CultureInfo.CurrentCulture, out i) ? (object)i : DBNull.Value;
                    default:
                        return t;
                }
            }
            set { Text = value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        private bool Allowed(char c, int position)
        {
            if (!string.IsNullOrEmpty(inputMask))
            {
                char m = position < inputMask.Length ? inputMask[position] : 'n';
                return m == 'n' || m == '#' || m == '9' ? char.IsDigit(c) : true;
            }
            switch (editAs)
            {
                case EditAsType.Integer:
                case EditAsType.Number: return char.IsDigit(c) || (c == '-' && position == 0);
                case EditAsType.NonNegativeInt: return char.IsDigit(c);
                default: return true;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !Allowed(e.KeyChar, SelectionStart)) e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
