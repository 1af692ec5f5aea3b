/*
 * Immutable pairing of a provider name with its storage location.
 */
namespace ValraTro.Web.FileService
{
    public sealed record FileStorageInfo(string Provider, string StorageLocation);
}
