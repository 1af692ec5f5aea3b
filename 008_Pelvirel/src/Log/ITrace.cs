/*
 * Minimal trace sink that writes one message line at a time.
 */
namespace Pelvirel.Log;

public interface ITrace
{
    void WriteLine(string message);
}
