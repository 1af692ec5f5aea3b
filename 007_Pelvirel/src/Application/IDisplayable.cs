/*
 * Something that exposes a message text meant for display.
 */
namespace Pelvirel.Application
{
    public interface IDisplayable
    {
        string DisplayMessage { get; }
    }
}
