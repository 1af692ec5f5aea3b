namespace Pelvirel.Framework.Shared.DependencyInjection
{
    /// <summary>
    /// Callers name this namespace in a using directive; nothing else of it is used yet.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}
