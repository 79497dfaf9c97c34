// Small stand-in for the DevComponents DotNetBar control library: the shape a ButtonX is given.
// It only records the shape (ButtonX keeps the standard button outline).
namespace DevComponents.DotNetBar
{
    public abstract class ShapeDescriptor
    {
    }

    public class RoundRectangleShapeDescriptor : ShapeDescriptor
    {
        public RoundRectangleShapeDescriptor(int cornerSize)
        {
            CornerSize = cornerSize;
        }

        public int CornerSize { get; private set; }
    }
}
