using Pelvirel.Core;
using Pelvirel.Framework;

namespace Pelvirel.Application;

public interface IInteractorWithResult
{
    Result GetApplicationResult();

    /// <summary>
    /// Assigns into whatever GetApplicationResult returns, so that method must keep returning the
    /// same instance or the events are lost. net48 has no default interface members: there the
    /// implementer writes it.
    /// </summary>
    [FrameworkOnly]
    void Assign(IEventCollection eventCollection) 
#if NET
        => GetApplicationResult().Assign(eventCollection);
#else
        ;
#endif
}
