// Small stand-in for the DevComponents DotNetBar control library: TextBoxX is the TextBox itself
// (so focus, Enter/Leave/KeyDown and ActiveControl work as for any TextBox).
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public TextBoxX()
        {
            Border = new ElementStyle(this);
        }

        public ElementStyle Border { get; private set; }

        public Color FocusHighlightColor { get; set; }

        public bool FocusHighlightEnabled { get; set; }
    }
}
