using Microsoft.Extensions.DependencyInjection;

namespace Pelvirel.Framework.Server.Abstractions;

public static class Hosting
{
    /// <summary>
    /// Null until assigned, and it must be set before AmbientScope creates any scope.
    /// </summary>
    public static IHost Host { get; set; } = default!;

    public interface IHost
    {
        IServiceProvider Services { get; }

        /// <summary>
        /// IServiceCollection itself must be registered in Services. net48 has no default interface
        /// members: there the implementer writes it.
        /// </summary>
        void RegisterServices(Action<IServiceCollection> register)
#if NET
            => register(Services.GetService<IServiceCollection>()!);
#else
            ;
#endif
    }
}
