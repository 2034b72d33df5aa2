// Stand-in for Infragistics (Infragistics.Win core: appearances, enums, value lists), written on
// Windows Forms from the callers in 001_eiktat. Only the members the code uses.
using System;
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>The look of a control part: colours, font, image and text alignment.
    /// The controls of this stand-in copy the colours, boldness, size and alignment onto the WinForms control.</summary>
    public class AppearanceBase
    {
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public GradientAlignment BackGradientAlignment { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public FontData FontData { get; } = new FontData();
        public Image Image { get; set; }
        public Image ImageBackground { get; set; }
        public ImageBackgroundOrigin ImageBackgroundOrigin { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public TextTrimming TextTrimming { get; set; }

        public string TextHAlignAsString
        {
            get { return TextHAlign.ToString(); }
            set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); }
        }

        public string TextVAlignAsString
        {
            get { return TextVAlign.ToString(); }
            set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); }
        }

        /// <summary>The text alignment as a WinForms ContentAlignment (Default counts as left / top).</summary>
        public ContentAlignment ContentAlignment
        {
            get
            {
                int col = TextHAlign == HAlign.Center ? 1 : TextHAlign == HAlign.Right ? 2 : 0;
                int row = TextVAlign == VAlign.Middle ? 1 : TextVAlign == VAlign.Bottom ? 2 : 0;
                return (ContentAlignment)(1 << (row * 4 + col));
            }
        }

        /// <summary>The font to show: the given font made bold or resized as FontData asks.</summary>
        public Font GetFont(Font font)
        {
            bool bold = FontData.Bold == DefaultableBoolean.Default ? font.Bold : FontData.Bold == DefaultableBoolean.True;
            float size = FontData.SizeInPoints > 0 ? FontData.SizeInPoints : font.SizeInPoints;
            if (bold == font.Bold && size == font.SizeInPoints) return font;
            return new Font(font.FontFamily, size, bold ? font.Style | FontStyle.Bold : font.Style & ~FontStyle.Bold, GraphicsUnit.Point);
        }

        /// <summary>Copies the colours and font onto a WinForms control.</summary>
        public void ApplyTo(System.Windows.Forms.Control c)
        {
            // Only some WinForms controls accept a see-through colour (the others throw).
            bool clearOk = c is System.Windows.Forms.Label || c is System.Windows.Forms.ButtonBase || c is System.Windows.Forms.Panel || c is System.Windows.Forms.GroupBox;
            if (!BackColor.IsEmpty && (BackColor.A == 255 || clearOk)) c.BackColor = BackColor;
            if (!ForeColor.IsEmpty) c.ForeColor = ForeColor;
            Font f = GetFont(c.Font);
            if (f != c.Font) c.Font = f;
        }
    }

    public class Appearance : AppearanceBase
    {
        public Appearance() { }
        public Appearance(string key) { Key = key; }
        public string Key { get; set; }
    }

    public class FontData
    {
        public DefaultableBoolean Bold { get; set; }
        public float SizeInPoints { get; set; }

        public string BoldAsString
        {
            get { return Bold.ToString(); }
            set { Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value, true); }
        }
    }

    public enum DefaultableBoolean { Default, True, False }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum EditCheckStyle { Default, Check, Button }
    public enum EmbeddableElementDisplayStyle { Default }
    public enum GradientAlignment { Default, Element, Container, Client, Form }
    public enum GradientStyle { Default, None, Vertical, Horizontal, ForwardDiagonal, BackwardDiagonal, Elliptical, VerticalBump, HorizontalBump }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand }
    public enum ImageBackgroundOrigin { Default, Form, Container, Client }
    public enum ImageBackgroundStyle { Default, Centered, Stretched, Tiled }
    public enum TextRenderingMode { Default, GDI, GDIPlus }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted, Dashed, Inset, InsetSoft, Raised, RaisedSoft, Rounded1 }
    public enum UIElementButtonStyle { Default, Flat, Button3D, WindowsXPButton, WindowsXPCommandButton, WindowsVista, WindowsVistaButton }
    public enum ValueListSortStyle { None, Ascending, Descending, AscendingByValue, DescendingByValue }
}
