// Small stand-in for the DevComponents DotNetBar control library: ComboBoxEx is a ComboBox that
// draws its items' text itself when it is owner-drawn (the client sets DrawMode.OwnerDrawFixed and
// has no DrawItem handler of its own).
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
        public bool FocusCuesEnabled { get; set; }

        public Color FocusHighlightColor { get; set; }

        public bool FocusHighlightEnabled { get; set; }

        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
                Color color = !Enabled ? SystemColors.GrayText : selected ? SystemColors.HighlightText : ForeColor;
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds, color,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
