// Stand-in for Infragistics (UltraWinEditors editor buttons), written on Windows Forms from the callers
// in 001_eiktat. Only the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>A button shown at the right edge of an editor; a click raises the editor's EditorButtonClick.</summary>
    public class EditorButtonBase
    {
        private bool visible = true;
        internal event EventHandler Changed;

        public string Key { get; set; }
        public string Text { get; set; }
        public Appearance Appearance { get; set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnChanged(); }
        }

        internal void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    public class EditorButton : EditorButtonBase
    {
        public EditorButton() { }
        public EditorButton(string key) { Key = key; }
    }

    /// <summary>A button that stays pressed (Checked) until clicked again.</summary>
    public class StateEditorButton : EditorButtonBase
    {
        private bool isChecked;
        public StateEditorButton() { }
        public StateEditorButton(string key) { Key = key; }

        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; OnChanged(); }
        }
    }

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButtonBase button) { Button = button; }
        public EditorButtonBase Button { get; private set; }
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    /// <summary>The buttons of an editor. Host() puts them as WinForms buttons at the right edge of the editor.</summary>
    public class EditorButtonsCollection : IEnumerable<EditorButtonBase>
    {
        private readonly List<EditorButtonBase> buttons = new List<EditorButtonBase>();
        private readonly Dictionary<EditorButtonBase, ButtonBase> shown = new Dictionary<EditorButtonBase, ButtonBase>();
        private Control owner;
        private int rightInset;
        private Action<EditorButtonBase> click;

        public int Count { get { return buttons.Count; } }
        public EditorButtonBase this[int index] { get { return buttons[index]; } }
        public EditorButtonBase this[string key] { get { return buttons.Find(b => b.Key == key); } }

        public void Add(EditorButtonBase button)
        {
            buttons.Add(button);
            button.Changed += delegate { Layout(); };
            if (owner != null) Show(button);
        }

        /// <summary>Shows the buttons inside the owner control, right-aligned, leaving rightInset pixels
        /// free at the right (for a drop-down arrow); click is called with the clicked button.</summary>
        public void Host(Control owner, int rightInset, Action<EditorButtonBase> click)
        {
            this.owner = owner;
            this.rightInset = rightInset;
            this.click = click;
            owner.Resize += delegate { Layout(); };
            foreach (EditorButtonBase b in buttons) Show(b);
        }

        private void Show(EditorButtonBase b)
        {
            ButtonBase c;
            StateEditorButton state = b as StateEditorButton;
            if (state != null)
            {
                CheckBox check = new CheckBox { Appearance = System.Windows.Forms.Appearance.Button, TextAlign = ContentAlignment.MiddleCenter };
                check.Click += delegate { state.Checked = check.Checked; };
                c = check;
            }
            else c = new Button();
            c.TabStop = false;
            c.Cursor = Cursors.Default;
            c.Font = owner.Font;
            c.Click += delegate { if (click != null) click(b); };
            shown[b] = c;
            owner.Controls.Add(c);
            Layout();
        }

        private void Layout()
        {
            if (owner == null) return;
            int x = owner.ClientSize.Width - rightInset;
            int h = Math.Max(owner.ClientSize.Height, 16);
            foreach (EditorButtonBase b in buttons)
            {
                ButtonBase c;
                if (!shown.TryGetValue(b, out c)) continue;
                Image img = b.Appearance != null ? b.Appearance.Image : null;
                c.Image = img;
                c.Text = img == null ? (b.Text ?? "...") : b.Text;
                if (b is StateEditorButton) ((CheckBox)c).Checked = ((StateEditorButton)b).Checked;
                c.Visible = b.Visible;
                if (!b.Visible) continue;
                int w = img != null ? img.Width + 6 : TextRenderer.MeasureText(c.Text, c.Font).Width + 8;
                if (b.Text != null && img != null) w += TextRenderer.MeasureText(c.Text, c.Font).Width;
                x -= w;
                c.SetBounds(x, 0, w, h);
            }
        }

        public IEnumerator<EditorButtonBase> GetEnumerator() { return buttons.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return buttons.GetEnumerator(); }
    }
}
