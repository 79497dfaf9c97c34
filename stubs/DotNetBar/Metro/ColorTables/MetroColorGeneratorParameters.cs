// Small stand-in for the DevComponents DotNetBar control library: the colours a StyleManager is
// given for its Metro theme (recorded only).
using System.Drawing;

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public struct MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
            CanvasColor = canvasColor;
            BaseColor = baseColor;
        }

        public Color CanvasColor { get; private set; }

        public Color BaseColor { get; private set; }
    }
}
