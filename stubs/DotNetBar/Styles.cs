// Small stand-in for the DevComponents DotNetBar control library: the style objects that the
// controls create themselves (PanelEx.Style, ExpandablePanel.TitleStyle, LabelX.BackgroundStyle, ...).
// The client only sets their leaves. A colour left as Color.Empty means "not set": the control
// then paints with its default colour.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A colour of a style; setting it repaints the control that owns the style.</summary>
    public class ColorEx
    {
        private readonly Control owner;
        private Color color = Color.Empty;

        internal ColorEx(Control owner)
        {
            this.owner = owner;
        }

        public Color Color
        {
            get { return color; }
            set
            {
                color = value;
                owner.Invalidate();
            }
        }

        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>Background, border and caption style of PanelEx and of the title of ExpandablePanel.</summary>
    public class ItemStyle
    {
        private readonly Control owner;
        private StringAlignment alignment = StringAlignment.Near;
        private eBorderType border = eBorderType.None;
        private Font font;

        internal ItemStyle(Control owner)
        {
            this.owner = owner;
            BackColor1 = new ColorEx(owner);
            BackColor2 = new ColorEx(owner);
            ForeColor = new ColorEx(owner);
            BorderColor = new ColorEx(owner);
            BorderWidth = 1;
        }

        public ColorEx BackColor1 { get; private set; }

        public ColorEx BackColor2 { get; private set; }

        public ColorEx ForeColor { get; private set; }

        public ColorEx BorderColor { get; private set; }

        public StringAlignment Alignment
        {
            get { return alignment; }
            set { alignment = value; owner.Invalidate(); }
        }

        public eBorderType Border
        {
            get { return border; }
            set { border = value; owner.Invalidate(); }
        }

        public Font Font
        {
            get { return font; }
            set { font = value; owner.Invalidate(); }
        }

        public int BorderWidth { get; set; }

        public DashStyle BorderDashStyle { get; set; }

        public int GradientAngle { get; set; }

        /// <summary>Fills the rectangle with BackColor1 (to BackColor2 when that is set too) or, when no colour is set, with the default.</summary>
        internal void PaintBackground(Graphics g, Rectangle r, Color defaultColor)
        {
            if (r.Width <= 0 || r.Height <= 0)
            {
                return;
            }
            Color color1 = BackColor1.Color.IsEmpty ? defaultColor : BackColor1.Color;
            if (color1.IsEmpty)
            {
                return;
            }
            if (BackColor2.Color.IsEmpty)
            {
                using (SolidBrush brush = new SolidBrush(color1))
                {
                    g.FillRectangle(brush, r);
                }
            }
            else
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(r, color1, BackColor2.Color, GradientAngle))
                {
                    g.FillRectangle(brush, r);
                }
            }
        }

        /// <summary>Draws the border line, when the style has one.</summary>
        internal void PaintBorder(Graphics g, Rectangle r)
        {
            if (border == eBorderType.None || r.Width <= 0 || r.Height <= 0)
            {
                return;
            }
            Color color = BorderColor.Color.IsEmpty ? SystemColors.ControlDark : BorderColor.Color;
            using (Pen pen = new Pen(color))
            {
                g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
                if (border == eBorderType.DoubleLine && r.Width > 4 && r.Height > 4)
                {
                    g.DrawRectangle(pen, r.X + 2, r.Y + 2, r.Width - 5, r.Height - 5);
                }
            }
        }

        /// <summary>Draws a caption with the style's font, colour and horizontal alignment, centred vertically.</summary>
        internal void PaintText(Graphics g, Rectangle r, string text, Font defaultFont, Color defaultColor, Color background)
        {
            if (string.IsNullOrEmpty(text) || r.Width <= 0 || r.Height <= 0)
            {
                return;
            }
            Color color = ForeColor.Color;
            if (color.IsEmpty || color.A == 0)
            {
                color = TextColorOn(background, defaultColor);
            }
            using (SolidBrush brush = new SolidBrush(color))
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = alignment;
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;
                g.DrawString(text, font ?? defaultFont, brush, r, format);
            }
        }

        /// <summary>The default text colour stays readable on a dark background.</summary>
        internal static Color TextColorOn(Color background, Color defaultColor)
        {
            if (!background.IsEmpty && background.A > 0
                && background.R * 299 + background.G * 587 + background.B * 114 < 128000)
            {
                return Color.White;
            }
            return defaultColor;
        }
    }

    /// <summary>Background style of LabelX, CheckBoxX, ReflectionLabel and ProgressBarX, and the border style of TextBoxX.</summary>
    public class ElementStyle
    {
        private readonly Control owner;
        private Color backColor = Color.Empty;

        internal ElementStyle(Control owner)
        {
            this.owner = owner;
        }

        public eCornerType CornerType { get; set; }

        public string Class { get; set; }

        public Color BackColor
        {
            get { return backColor; }
            set
            {
                backColor = value;
                owner.Invalidate();
            }
        }

        /// <summary>Paints BackColor over the control's own background, when it is set.</summary>
        internal void PaintBackground(Graphics g, Rectangle r)
        {
            if (backColor.IsEmpty)
            {
                return;
            }
            using (SolidBrush brush = new SolidBrush(backColor))
            {
                g.FillRectangle(brush, r);
            }
        }
    }
}
