// Small stand-in for the DevComponents DotNetBar control library: ProgressBarX is a ProgressBar;
// ProgressType Marquee makes it an animated busy indicator.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ProgressBarX : ProgressBar
    {
        private eProgressItemType progressType = eProgressItemType.Standard;

        public ProgressBarX()
        {
            BackgroundStyle = new ElementStyle(this);
        }

        public ElementStyle BackgroundStyle { get; private set; }

        /// <summary>The DotNetBar look (it hides ProgressBar.Style, which ProgressType sets).</summary>
        public new eDotNetBarStyle Style { get; set; }

        public eProgressItemType ProgressType
        {
            get { return progressType; }
            set
            {
                progressType = value;
                base.Style = value == eProgressItemType.Marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks;
            }
        }
    }
}
