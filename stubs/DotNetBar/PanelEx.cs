// Small stand-in for the DevComponents DotNetBar control library: PanelEx is a Panel that paints
// its Style (background colour, border) and its Text as a caption.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            Style = new ItemStyle(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public ItemStyle Style { get; private set; }

        public bool AntiAlias { get; set; }

        public Color CanvasColor { get; set; }

        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        public bool MarkupUsesStyleAlignment { get; set; }

        public bool ShowFocusRectangle { get; set; }

        public bool TextDockConstrained { get; set; }

        public bool ThemeAware { get; set; }

        /// <summary>Panel shows Text; a change repaints the caption.</summary>
        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Style.PaintBackground(e.Graphics, ClientRectangle, Color.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Style.PaintText(e.Graphics, ClientRectangle, Text, Font, ForeColor, Style.BackColor1.Color.IsEmpty ? BackColor : Style.BackColor1.Color);
            Style.PaintBorder(e.Graphics, ClientRectangle);
        }
    }
}
