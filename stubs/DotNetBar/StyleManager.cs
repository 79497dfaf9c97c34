// Small stand-in for the DevComponents DotNetBar control library: StyleManager only records the
// theme the designer gives it; the controls keep the Windows Forms look.
using System.ComponentModel;
using System.Drawing;
using DevComponents.DotNetBar.Metro.ColorTables;

namespace DevComponents.DotNetBar
{
    public class StyleManager : Component
    {
        public StyleManager(IContainer container)
        {
            container.Add(this);
        }

        public Color ManagerColorTint { get; set; }

        public eStyle ManagerStyle { get; set; }

        public MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }
}
