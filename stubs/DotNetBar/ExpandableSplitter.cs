// Small stand-in for the DevComponents DotNetBar control library: ExpandableSplitter is a Splitter
// (drag to resize) whose grip, when clicked, hides or shows its ExpandableControl.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Clicking the middle grip without dragging hides or shows ExpandableControl, and while it is
    /// collapsed the drag-to-resize handling of the base Splitter is skipped.
    /// </summary>
    public class ExpandableSplitter : Splitter
    {
        private const int GripLength = 60;
        private bool expanded = true;
        private Point mouseDownAt;

        public ExpandableSplitter()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>The control this splitter resizes, hides and shows.</summary>
        public Control ExpandableControl { get; set; }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                if (ExpandableControl != null)
                {
                    ExpandableControl.Visible = value;
                }
                Invalidate();
            }
        }

        /// <summary>
        /// This stub only records this and the colour settings below, except GripDarkColor for the
        /// grip dots, and keeps the standard Splitter look; DotNetBar paints the splitter with
        /// these colours.
        /// </summary>
        public eSplitterStyle Style { get; set; }

        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; }
        public Color HotBackColor2 { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }

        private bool Horizontal
        {
            get { return Dock == DockStyle.Top || Dock == DockStyle.Bottom; }
        }

        /// <summary>The middle part of the splitter, where a click collapses or expands.</summary>
        private Rectangle Grip
        {
            get
            {
                return Horizontal
                    ? new Rectangle((Width - GripLength) / 2, 0, GripLength, Height)
                    : new Rectangle(0, (Height - GripLength) / 2, Width, GripLength);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            mouseDownAt = e.Location;
            // While collapsed there is nothing to resize.
            if (expanded)
            {
                base.OnMouseDown(e);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (expanded)
            {
                base.OnMouseUp(e);
            }
            bool dragged = System.Math.Abs(e.X - mouseDownAt.X) > 2 || System.Math.Abs(e.Y - mouseDownAt.Y) > 2;
            if (e.Button == MouseButtons.Left && !dragged && Grip.Contains(e.Location))
            {
                Expanded = !expanded;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (expanded)
            {
                base.OnMouseMove(e);
            }
            Cursor = Grip.Contains(e.Location) ? Cursors.Hand : (Horizontal ? Cursors.HSplit : Cursors.VSplit);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Grip: a row of dots across the middle part.
            Rectangle grip = Grip;
            Color dark = GripDarkColor.IsEmpty ? SystemColors.ControlDark : GripDarkColor;
            using (SolidBrush brush = new SolidBrush(dark))
            {
                for (int i = 4; i < GripLength - 4; i += 5)
                {
                    if (Horizontal)
                    {
                        e.Graphics.FillRectangle(brush, grip.X + i, grip.Y + grip.Height / 2 - 1, 2, 2);
                    }
                    else
                    {
                        e.Graphics.FillRectangle(brush, grip.X + grip.Width / 2 - 1, grip.Y + i, 2, 2);
                    }
                }
            }
        }
    }
}
