namespace Pelvirel.Contracts
{
    /// <summary>
    /// Hosting names this namespace in a using directive; nothing else of it is used yet.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}
