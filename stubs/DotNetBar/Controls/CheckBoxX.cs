// Small stand-in for the DevComponents DotNetBar control library: CheckBoxX is a CheckBox (setting
// Checked in code raises CheckedChanged when the value changes).
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class CheckBoxX : CheckBox
    {
        public CheckBoxX()
        {
            BackgroundStyle = new ElementStyle(this);
        }

        public ElementStyle BackgroundStyle { get; private set; }

        public eDotNetBarStyle Style { get; set; }

        public Color TextColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);
            BackgroundStyle.PaintBackground(pevent.Graphics, ClientRectangle);
        }
    }
}
