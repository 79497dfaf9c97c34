// Small stand-in for the DevComponents DotNetBar control library: the border colours of a
// MetroAppForm (recorded only).
using System.Drawing;

namespace DevComponents.DotNetBar.Metro
{
    public class BorderColors
    {
        public BorderColors(Color left, Color top, Color right, Color bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public Color Left { get; private set; }

        public Color Top { get; private set; }

        public Color Right { get; private set; }

        public Color Bottom { get; private set; }
    }
}
