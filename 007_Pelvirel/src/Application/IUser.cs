namespace Pelvirel.Application
{
    /// <summary>
    /// The user a session works for (marker).
    /// </summary>
    public interface IUser
    {
    }
}
