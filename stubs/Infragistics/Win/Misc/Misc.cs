// Stand-in for Infragistics (Infragistics.Win.Misc: label, button, group boxes, popup container,
// flow layout manager), written on Windows Forms from the callers in 001_eiktat. Only the members the code uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle { Default, None, HeaderDoubleSolid, Office2007Ribbon, RectangularRaisedSoft, RectangularSolid, Rounded, RoundedSolid }
    public enum GroupBoxCaptionAlignment { Default, Near, Center, Far, Left }
    public enum GroupBoxHeaderPosition { Default, TopOutsideBorder, TopInsideBorder, BottomCenter, BottomInsideBorder, Left }

    /// <summary>A Label that takes its colours, font, alignment and image from its Appearance.</summary>
    public class UltraLabel : Label, ISupportInitialize
    {
        private AppearanceBase appearance;
        private UIElementBorderStyle inner, outer;

        public AppearanceBase Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set
            {
                appearance = value;
                if (value == null) return;
                value.ApplyTo(this);
                TextAlign = value.ContentAlignment;
                if (value.Image != null) { Image = value.Image; ImageAlign = ContentAlignment.MiddleLeft; }
            }
        }

        public UIElementBorderStyle BorderStyleInner { get { return inner; } set { inner = value; SetBorder(); } }
        public UIElementBorderStyle BorderStyleOuter { get { return outer; } set { outer = value; SetBorder(); } }
        public Size ImageSize { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        public bool UseAppStyling { get; set; }

        private void SetBorder()
        {
            UIElementBorderStyle s = outer != UIElementBorderStyle.Default && outer != UIElementBorderStyle.None ? outer : inner;
            BorderStyle = s == UIElementBorderStyle.Default || s == UIElementBorderStyle.None ? BorderStyle.None
                : s == UIElementBorderStyle.Inset || s == UIElementBorderStyle.InsetSoft ? BorderStyle.Fixed3D : BorderStyle.FixedSingle;
        }

        /// <summary>Mono leaves out a text line that is taller than the label; the real label shows it, cut off.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(Padding.Left, Padding.Top, ClientSize.Width - Padding.Horizontal, ClientSize.Height - Padding.Vertical);
            if (Caption.Lost(e.Graphics, this, r)) Caption.Draw(e.Graphics, this, r, TextAlign);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The caption of a low label or button, which Mono's own painting leaves out.</summary>
    internal static class Caption
    {
        /// <summary>True when the text has no line that fits the height of r: Mono then draws none.</summary>
        public static bool Lost(Graphics g, Control c, Rectangle r)
        {
            return c.Text.Length > 0 && r.Height < TextRenderer.MeasureText(g, c.Text, c.Font).Height;
        }

        /// <summary>Draws the text on one line in r, aligned as align says (middle and bottom over the control's whole height).</summary>
        public static void Draw(Graphics g, Control c, Rectangle r, ContentAlignment align)
        {
            int a = (int)align;
            TextFormatFlags f = TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoClipping
                | ((a & 0x444) != 0 ? TextFormatFlags.Right : (a & 0x222) != 0 ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left)
                | ((a & 0x700) != 0 ? TextFormatFlags.Bottom : (a & 0x070) != 0 ? TextFormatFlags.VerticalCenter : TextFormatFlags.Top);
            if ((a & 0x007) == 0) r = new Rectangle(r.X, 0, r.Width, c.ClientSize.Height);
            TextRenderer.DrawText(g, c.Text, c.Font, r, c.Enabled ? c.ForeColor : SystemColors.GrayText, f);
        }
    }

    /// <summary>A Button that takes its colours, font and image from its Appearance.</summary>
    public class UltraButton : Button, ISupportInitialize
    {
        private AppearanceBase appearance;

        public AppearanceBase Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set
            {
                appearance = value;
                if (value == null) return;
                value.ApplyTo(this);
                if (value.Image != null)
                {
                    Image = value.Image;
                    ImageAlign = value.ImageHAlign == HAlign.Center ? ContentAlignment.MiddleCenter
                        : value.ImageHAlign == HAlign.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
                    if (ImageAlign == ContentAlignment.MiddleLeft) TextImageRelation = TextImageRelation.ImageBeforeText;
                }
                // A button's text stays in the middle row unless the appearance says otherwise.
                if (value.TextHAlign != HAlign.Default)
                    TextAlign = value.TextVAlign == VAlign.Default ? (ContentAlignment)((int)value.ContentAlignment << 4) : value.ContentAlignment;
            }
        }

        public Size ImageSize { get; set; }
        public bool UseAppStyling { get; set; }

        /// <summary>Mono leaves out a caption line taller than the button less 4 px at each edge; the real button shows it.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = Rectangle.Inflate(new Rectangle(base.Padding.Left, base.Padding.Top, ClientSize.Width - base.Padding.Horizontal, ClientSize.Height - base.Padding.Vertical), -4, -4);
            if (!Caption.Lost(e.Graphics, this, r)) return;
            if (Image != null && TextImageRelation == TextImageRelation.ImageBeforeText) { r.X += Image.Width + 2; r.Width -= Image.Width + 2; }
            Caption.Draw(e.Graphics, this, r, TextAlign);
        }

        /// <summary>The space around the content, given as a size (the same left and right, top and bottom).</summary>
        public new Size Padding
        {
            get { return new Size(base.Padding.Left, base.Padding.Top); }
            set { base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A GroupBox with the group box settings of the designers (most only stored).</summary>
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        private AppearanceBase appearance;
        private Appearance contentAreaAppearance;

        public UltraGroupBox()
        {
            ContentPadding = new GroupBoxPadding(this);
        }

        public AppearanceBase Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; if (value != null) value.ApplyTo(this); }
        }

        public Appearance ContentAreaAppearance
        {
            get { return contentAreaAppearance; }
            set { contentAreaAppearance = value; if (value != null && !value.BackColor.IsEmpty) BackColor = value.BackColor; }
        }

        public Appearance HeaderAppearance { get; set; }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public new GroupBoxBorderStyle BorderStyle { get; set; }
        public GroupBoxCaptionAlignment CaptionAlignment { get; set; }
        public GroupBoxHeaderPosition HeaderPosition { get; set; }
        public GroupBoxPadding ContentPadding { get; private set; }
        public bool UseAppStyling { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The free space inside a group box border (a name of this stand-in); it sets the Padding.</summary>
    public class GroupBoxPadding
    {
        private readonly Control owner;
        internal GroupBoxPadding(Control owner) { this.owner = owner; }
        public int Left { get { return owner.Padding.Left; } set { Padding p = owner.Padding; p.Left = value; owner.Padding = p; } }
        public int Top { get { return owner.Padding.Top; } set { Padding p = owner.Padding; p.Top = value; owner.Padding = p; } }
        public int Right { get { return owner.Padding.Right; } set { Padding p = owner.Padding; p.Right = value; owner.Padding = p; } }
        public int Bottom { get { return owner.Padding.Bottom; } set { Padding p = owner.Padding; p.Bottom = value; owner.Padding = p; } }
    }

    /// <summary>A group box that folds to its header line when Expanded is false (a click on the header
    /// toggles it); expanded it takes the height of ExpandedSize.</summary>
    public class UltraExpandableGroupBox : GroupBox, ISupportInitialize
    {
        private bool expanded = true, initialising;
        private Size expandedSize;
        private AppearanceBase appearance;

        public AppearanceBase Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; if (value != null) value.ApplyTo(this); }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                if (!value && !initialising && expandedSize.IsEmpty) expandedSize = Size;
                expanded = value;
                if (!initialising) Fold();
            }
        }

        public Size ExpandedSize
        {
            get { return expandedSize.IsEmpty ? Size : expandedSize; }
            set { expandedSize = value; if (expanded && !initialising) Height = value.Height; }
        }

        private int HeaderHeight { get { return Font.Height + 8; } }

        private void Fold()
        {
            foreach (Control c in Controls) c.Visible = expanded;
            Height = expanded ? ExpandedSize.Height : HeaderHeight;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < HeaderHeight) Expanded = !Expanded;
        }

        public void BeginInit() { initialising = true; }
        public void EndInit()
        {
            initialising = false;
            if (!expanded) foreach (Control c in Controls) c.Visible = false;
        }
    }

    /// <summary>The content of an UltraExpandableGroupBox: the group box places it over its content area
    /// (a designer parks a folded one at -10000,-10000).</summary>
    public class UltraExpandableGroupBoxPanel : Panel
    {
        public UltraExpandableGroupBoxPanel() { Dock = DockStyle.Fill; }
    }

    /// <summary>Shows its PopupControl in a borderless window at the mouse; Close() or a click
    /// elsewhere hides it again.</summary>
    public class UltraPopupControlContainer : Component
    {
        private Form window;

        public UltraPopupControlContainer() { }
        public UltraPopupControlContainer(IContainer container) { if (container != null) container.Add(this); }

        public Control PopupControl { get; set; }

        public void Show()
        {
            if (PopupControl == null) return;
            Close();
            window = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual,
                ClientSize = PopupControl.Size,
            };
            Rectangle screen = Screen.FromPoint(Cursor.Position).WorkingArea;
            Point at = Cursor.Position;
            at.X = Math.Max(screen.Left, Math.Min(at.X, screen.Right - window.Width));
            at.Y = Math.Max(screen.Top, Math.Min(at.Y, screen.Bottom - window.Height));
            window.Location = at;
            PopupControl.Location = Point.Empty;
            PopupControl.Visible = true;
            window.Controls.Add(PopupControl);
            window.Deactivate += delegate { BeginClose(); };
            Form owner = Form.ActiveForm;
            if (owner != null) window.Show(owner); else window.Show();
        }

        private void BeginClose()
        {
            Form w = window;
            if (w != null && w.IsHandleCreated) w.BeginInvoke((MethodInvoker)delegate { if (window == w) Close(); });
        }

        public void Close()
        {
            Form w = window;
            if (w == null) return;
            window = null;
            w.Controls.Remove(PopupControl);
            w.Close();
            w.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    /// <summary>Lays the controls of its ContainerControl out in rows, left to right, wrapping at the
    /// right edge; each row is placed by HorizontalAlignment and the rows by VerticalAlignment.</summary>
    public class UltraFlowLayoutManager : Component, ISupportInitialize
    {
        private Control container;

        public UltraFlowLayoutManager() { }
        public UltraFlowLayoutManager(IContainer container) { if (container != null) container.Add(this); }

        public Layout.DefaultableFlowLayoutAlignment HorizontalAlignment { get; set; }
        public Layout.DefaultableFlowLayoutAlignment VerticalAlignment { get; set; }

        public Control ContainerControl
        {
            get { return container; }
            set
            {
                if (container != null) container.Layout -= OnLayout;
                container = value;
                if (container != null) container.Layout += OnLayout;
            }
        }

        private void OnLayout(object sender, LayoutEventArgs e)
        {
            Rectangle area = container.DisplayRectangle;
            var rows = new System.Collections.Generic.List<System.Collections.Generic.List<Control>>();
            var row = new System.Collections.Generic.List<Control>();
            int width = 0;
            foreach (Control c in container.Controls)
            {
                if (!c.Visible) continue;
                int w = c.Width + c.Margin.Horizontal;
                if (row.Count > 0 && width + w > area.Width) { rows.Add(row); row = new System.Collections.Generic.List<Control>(); width = 0; }
                row.Add(c);
                width += w;
            }
            if (row.Count > 0) rows.Add(row);
            int total = 0;
            foreach (var r in rows) total += RowHeight(r);
            int y = area.Top + Offset(VerticalAlignment, area.Height - total);
            foreach (var r in rows)
            {
                int rowWidth = 0;
                foreach (Control c in r) rowWidth += c.Width + c.Margin.Horizontal;
                int x = area.Left + Offset(HorizontalAlignment, area.Width - rowWidth);
                foreach (Control c in r)
                {
                    c.Location = new Point(x + c.Margin.Left, y + c.Margin.Top);
                    x += c.Width + c.Margin.Horizontal;
                }
                y += RowHeight(r);
            }
        }

        private static int RowHeight(System.Collections.Generic.List<Control> r)
        {
            int h = 0;
            foreach (Control c in r) h = Math.Max(h, c.Height + c.Margin.Vertical);
            return h;
        }

        private static int Offset(Layout.DefaultableFlowLayoutAlignment a, int free)
        {
            if (free <= 0) return 0;
            return a == Layout.DefaultableFlowLayoutAlignment.Center ? free / 2 : a == Layout.DefaultableFlowLayoutAlignment.Far ? free : 0;
        }

        public void BeginInit() { }
        public void EndInit() { if (container != null) container.PerformLayout(); }
    }
}
