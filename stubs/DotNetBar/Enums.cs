// Small stand-in for the DevComponents DotNetBar control library: the enumerations the client sets.
// They only choose looks; no code reads them back.
namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Holds only the looks the client sets; the library's own enumeration has more, such as
    /// Office2003 and Office2007.
    /// </summary>
    public enum eDotNetBarStyle
    {
        StyleManagerControlled,
        OfficeXP,
        Office2010,
        Windows7,
        Metro
    }

    public enum eCornerType
    {
        Square
    }

    public enum eButtonColor
    {
        OrangeWithBackground,
        Office2007WithBackground,
        Office2010WithBackground
    }

    public enum eBorderType
    {
        None,
        SingleLine,
        DoubleLine,
        Recessed,
        RaisedInner
    }

    public enum eButtonTextAlignment
    {
        Center,
        Left
    }

    public enum eColorSchemePart
    {
        None,
        PanelText,
        PanelBackground,
        PanelBackground2,
        ItemText,
        ItemBorder,
        ItemBackground,
        ItemPressedBackground,
        ItemPressedBackground2,
        BarBackground,
        BarDockedBorder
    }

    public enum eSplitterStyle
    {
        Office2007
    }

    public enum eStyle
    {
        Metro
    }

    public enum eProgressItemType
    {
        Standard,
        Marquee
    }
}
