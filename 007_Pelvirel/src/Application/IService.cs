namespace Pelvirel.Application
{
    /// <summary>
    /// A service contract that ServiceFactory creates an implementation for (marker).
    /// </summary>
    public interface IService
    {
    }
}
