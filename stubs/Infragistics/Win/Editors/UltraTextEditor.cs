// Stand-in for Infragistics (UltraWinEditors text editor), written on Windows Forms from the callers
// in 001_eiktat. Only the members the code uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>What the text and combo editors share. The code only casts an editor to it to read Value,
    /// so here it is an interface (the editors derive from TextBox and ComboBox).</summary>
    public interface TextEditorControlBase
    {
        object Value { get; set; }
    }

    /// <summary>A TextBox whose Value is its text, or null while the text is empty.</summary>
    public class UltraTextEditor : TextBox, TextEditorControlBase, ISupportInitialize
    {
        private AppearanceBase appearance;
        private readonly EditorButtonsCollection buttonsRight = new EditorButtonsCollection();

        public UltraTextEditor()
        {
            buttonsRight.Host(this, 0, b => OnEditorButtonClick(new EditorButtonEventArgs(b)));
        }

        /// <summary>A see-through colour (which the real editors take) is ignored, as this control can't show it.</summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { if (value.A == 255) base.BackColor = value; }
        }

        public event EventHandler ValueChanged;
        public event EditorButtonEventHandler EditorButtonClick;

        [Bindable(true)]
        public object Value
        {
            get { return Text.Length == 0 ? null : Text; }
            set { Text = value == null || value is DBNull ? "" : value.ToString(); }
        }

        public AppearanceBase Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; if (value != null) value.ApplyTo(this); }
        }

        public EditorButtonsCollection ButtonsRight { get { return buttonsRight; } }
        public ScrollBars Scrollbars { get { return ScrollBars; } set { ScrollBars = value; } }
        public bool ShowOverflowIndicator { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        protected virtual void OnEditorButtonClick(EditorButtonEventArgs e)
        {
            if (EditorButtonClick != null) EditorButtonClick(this, e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
