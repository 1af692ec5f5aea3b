// Namespaces of this program that its files name in using directives but hold nothing yet.

namespace Pelvirel.Data.Architect.Logic
{
    /// <summary>
    /// Callers name this namespace in a using directive; nothing else of it is used yet.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace Pelvirel.Data.Architect.Plugin
{
    /// <summary>
    /// Callers name this namespace in a using directive; nothing else of it is used yet.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace Pelvirel.Data.Architect.Repository
{
    /// <summary>
    /// Callers name this namespace in a using directive; nothing else of it is used yet.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace Pelvirel.Data.Architect.Res
{
    /// <summary>
    /// Callers name this namespace in a using directive; nothing else of it is used yet.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace Pelvirel.Data.Architect.Support
{
    /// <summary>
    /// Callers name this namespace in a using directive; nothing else of it is used yet.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace Pelvirel.Data.Architect.Text
{
    /// <summary>
    /// Callers name this namespace in a using directive; nothing else of it is used yet.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace Pelvirel.Data.Architect.Windows.Grid
{
    /// <summary>
    /// Callers name this namespace in a using directive; nothing else of it is used yet.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace Pelvirel.FileSystem.Windows
{
    /// <summary>
    /// Callers name this namespace (and Pelvirel.FileSystem) in a using directive; nothing else of
    /// it is used yet.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace Pelvirel.UiLibrary
{
    /// <summary>
    /// Callers name this namespace in a using directive; nothing else of it is used yet.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace Pelvirel.UI.GUI
{
    /// <summary>
    /// Callers name this namespace in a using directive; nothing else of it is used yet.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace Pelvirel.Common.Server.Data
{
    /// <summary>
    /// Callers name this namespace (and Pelvirel.Common.Server) in a using directive; nothing else
    /// of it is used yet.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace Pelvirel.Linq.Extensions
{
    /// <summary>
    /// Callers name this namespace in a using directive; the IndexOf they call is the AdsServer
    /// Library's (Pelvirel.Framework.Core.Legacy.Linq.Extensions, a global using).
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace Pelvirel.Data.DatabaseReferences
{
    /// <summary>
    /// Callers name this namespace in a using directive; nothing else of it is used yet.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}
