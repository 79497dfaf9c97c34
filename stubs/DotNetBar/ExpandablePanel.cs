// Small stand-in for the DevComponents DotNetBar control library: ExpandablePanel is a PanelEx with
// a title bar; a click on the title collapses the panel to its title or expands it again.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Clicking the title bar, when ExpandOnTitleClick is set, shrinks the panel to TitleHeight and
    /// later gives back the height it had before, while DisplayRectangle keeps the children below
    /// the title.
    /// </summary>
    public class ExpandablePanel : PanelEx
    {
        private bool expanded = true;
        private int expandedHeight;
        private int titleHeight = 26;
        private string titleText;

        public ExpandablePanel()
        {
            TitleStyle = new ItemStyle(this);
        }

        public ItemStyle TitleStyle { get; private set; }

        public bool ExpandOnTitleClick { get; set; }

        /// <summary>
        /// This stub only records the flag and draws the title as plain text; DotNetBar interprets
        /// the title's text markup when it is true.
        /// </summary>
        public bool TextMarkupEnabled { get; set; }

        public string TitleText
        {
            get { return titleText; }
            set
            {
                titleText = value;
                Invalidate();
            }
        }

        public int TitleHeight
        {
            get { return titleHeight; }
            set
            {
                titleHeight = value;
                PerformLayout();
                Invalidate();
            }
        }

        /// <summary>False shows only the title bar; true gives the panel back its height.</summary>
        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (value == expanded)
                {
                    return;
                }
                expanded = value;
                if (value)
                {
                    Height = expandedHeight;
                }
                else
                {
                    expandedHeight = Height;
                    Height = titleHeight;
                }
                Invalidate();
            }
        }

        /// <summary>Bounds of the panel when expanded.</summary>
        public Rectangle ExpandedBounds
        {
            get { return expanded ? Bounds : new Rectangle(Location, new Size(Width, expandedHeight)); }
            set { expandedHeight = value.Height; }
        }

        /// <summary>Children are laid out below the title bar.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                r.Y += titleHeight;
                r.Height = System.Math.Max(0, r.Height - titleHeight);
                return r;
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (ExpandOnTitleClick && e.Button == MouseButtons.Left && e.Y < titleHeight)
            {
                Expanded = !expanded;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle title = new Rectangle(0, 0, Width, System.Math.Min(titleHeight, Height));
            Color back = TitleStyle.BackColor1.Color.IsEmpty ? SystemColors.ActiveCaption : TitleStyle.BackColor1.Color;
            TitleStyle.PaintBackground(e.Graphics, title, SystemColors.ActiveCaption);
            Rectangle textArea = new Rectangle(4, 0, Width - (ExpandOnTitleClick ? 24 : 8), title.Height);
            TitleStyle.PaintText(e.Graphics, textArea, titleText, Font, ForeColor, back);
            if (ExpandOnTitleClick && title.Height > 8)
            {
                // Arrow at the right of the title: up collapses, down expands.
                int x = Width - 16;
                int y = title.Height / 2;
                Point[] arrow = expanded
                    ? new[] { new Point(x, y + 2), new Point(x + 8, y + 2), new Point(x + 4, y - 2) }
                    : new[] { new Point(x, y - 2), new Point(x + 8, y - 2), new Point(x + 4, y + 2) };
                using (SolidBrush brush = new SolidBrush(ItemStyle.TextColorOn(back, ForeColor)))
                {
                    e.Graphics.FillPolygon(brush, arrow);
                }
            }
            TitleStyle.PaintBorder(e.Graphics, title);
        }
    }
}
