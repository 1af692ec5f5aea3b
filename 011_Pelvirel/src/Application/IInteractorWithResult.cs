using Pelvirel.Core;
using Pelvirel.Framework;

namespace Pelvirel.Application;

public interface IInteractorWithResult
{
    Result GetApplicationResult();

    /// <summary>
    /// Assigns into whatever GetApplicationResult returns, so that method must keep returning the
    /// same instance or the events are lost.
    /// </summary>
    [FrameworkOnly]
    void Assign(IEventCollection eventCollection) 
        => GetApplicationResult().Assign(eventCollection);
}
