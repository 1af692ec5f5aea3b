/*
 * Anything identified by a settable string resource id.
 */
namespace Pelvirel.Application.Resources
{
    public interface IResource
    {
        string ResourceId { get; set; }
    }
}
