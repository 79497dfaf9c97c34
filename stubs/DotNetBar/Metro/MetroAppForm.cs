// Small stand-in for the DevComponents DotNetBar control library: MetroAppForm is a Form; Sizable
// false gives it a fixed border.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Metro
{
    public class MetroAppForm : Form
    {
        private bool sizable = true;

        public BorderColors BorderColor { get; set; }

        public bool Sizable
        {
            get { return sizable; }
            set
            {
                sizable = value;
                FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
            }
        }
    }
}
