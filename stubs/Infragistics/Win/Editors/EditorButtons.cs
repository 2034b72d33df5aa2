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
        private readonly Dictionary<EditorButtonBase, ButtonFace> shown = new Dictionary<EditorButtonBase, ButtonFace>();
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
            ButtonFace c = new ButtonFace { Font = owner.Font, Cursor = Cursors.Default };
            c.Click += delegate
            {
                StateEditorButton state = b as StateEditorButton;
                if (state != null) state.Checked = !state.Checked;
                if (click != null) click(b);
            };
            shown[b] = c;
            owner.Controls.Add(c);
            Layout();
        }

        /// <summary>The left edge of the leftmost visible button (without one, the owner's width less rightInset).</summary>
        internal int Left
        {
            get
            {
                int x = owner.ClientSize.Width - rightInset;
                foreach (KeyValuePair<EditorButtonBase, ButtonFace> p in shown)
                    if (p.Key.Visible) x = Math.Min(x, p.Value.Left);
                return x;
            }
        }

        private void Layout()
        {
            if (owner == null) return;
            int x = owner.ClientSize.Width - rightInset;
            int h = Math.Max(owner.ClientSize.Height, 16);
            foreach (EditorButtonBase b in buttons)
            {
                ButtonFace c;
                if (!shown.TryGetValue(b, out c)) continue;
                c.Image = b.Appearance != null ? b.Appearance.Image : null;
                c.Text = c.Image == null ? (b.Text ?? "...") : b.Text;
                c.Pushed = b is StateEditorButton && ((StateEditorButton)b).Checked;
                c.Visible = b.Visible;
                c.Invalidate();
                if (!b.Visible) continue;
                int w = (c.Image != null ? c.Image.Width + 4 : 0) + (string.IsNullOrEmpty(c.Text) ? 0 : TextRenderer.MeasureText(c.Text, c.Font).Width) + 6;
                x -= w;
                c.SetBounds(x, 0, w, h);
            }
        }

        /// <summary>A small button drawn by hand, so that its text fits the low height of an editor.</summary>
        private class ButtonFace : Control
        {
            public Image Image;
            public bool Pushed;

            public ButtonFace()
            {
                SetStyle(ControlStyles.Selectable, false);
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                Rectangle r = ClientRectangle;
                ControlPaint.DrawButton(e.Graphics, r, Pushed ? ButtonState.Pushed : ButtonState.Normal);
                int x = 3;
                if (Image != null)
                {
                    e.Graphics.DrawImage(Image, x, (r.Height - Image.Height) / 2, Image.Width, Image.Height);
                    x += Image.Width + 4;
                }
                if (!string.IsNullOrEmpty(Text))
                    TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(x, 0, r.Width - x - 3, r.Height), Enabled ? ForeColor : SystemColors.GrayText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
            }
        }

        public IEnumerator<EditorButtonBase> GetEnumerator() { return buttons.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return buttons.GetEnumerator(); }
    }
}
