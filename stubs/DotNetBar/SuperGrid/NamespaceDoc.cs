// Small stand-in for the DevComponents DotNetBar control library: the client only imports the
// SuperGrid namespaces (Controles/Catalogos.Designer.cs) and uses none of their types; these empty
// classes make the namespaces exist.
namespace DevComponents.DotNetBar.SuperGrid
{
    /// <summary>Namespace placeholder: the client uses no SuperGrid type.</summary>
    public static class NamespaceDoc
    {
    }
}

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    /// <summary>Namespace placeholder: the client uses no SuperGrid style type.</summary>
    public static class NamespaceDoc
    {
    }
}
