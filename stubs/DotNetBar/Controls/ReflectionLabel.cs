// Small stand-in for the DevComponents DotNetBar control library: ReflectionLabel is a Label whose
// text may carry the simple markup the client uses (<b>, <font size="+n">): the tags are not shown,
// they make the text bold and bigger.
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ReflectionLabel : Label
    {
        public ReflectionLabel()
        {
            BackgroundStyle = new ElementStyle(this);
        }

        public ElementStyle BackgroundStyle { get; private set; }

        public bool ReflectionEnabled { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            string text = Text ?? "";
            FontStyle style = Font.Style;
            if (text.IndexOf("<b>", System.StringComparison.OrdinalIgnoreCase) >= 0)
            {
                style |= FontStyle.Bold;
            }
            float size = Font.Size;
            Match match = Regex.Match(text, "<font[^>]*size=\"([+-]?\\d+)\"", RegexOptions.IgnoreCase);
            if (match.Success)
            {
                int value = int.Parse(match.Groups[1].Value);
                size = match.Groups[1].Value[0] == '+' || match.Groups[1].Value[0] == '-' ? size + value : value;
            }
            string plain = Regex.Replace(text, "<[^>]*>", "");
            using (Font font = new Font(Font.FontFamily, System.Math.Max(1f, size), style))
            {
                TextRenderer.DrawText(e.Graphics, plain, font, ClientRectangle, ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
        }
    }
}
