/*
 * Provides the process-wide ISession that Interaction uses when a context or call has no session
 * of its own. The single static instance creates its own interaction and resource repositories at
 * type initialization. It identifies itself with the constant text "GlobalSession", and
 * ClaimLegacyLicensing completes at once without doing anything. LicenseSessionManager and User
 * have no setter and the constructor leaves them unset.
 */
namespace Pelvirel.Application;

using Pelvirel.Extensions.Logging;
using Pelvirel.Licensing;
using System.Threading.Tasks;

internal class GlobalSession : ISession
{
    private static GlobalSession _instance = new GlobalSession();

    internal static ISession Instance => _instance;

    internal GlobalSession()
    {
        InteractionRepository = new InteractionRepository();
        ResourceRepository = new ResourceRepository();
    }

    public InteractionRepository InteractionRepository { get; }

    public ResourceRepository ResourceRepository { get; }

    public string GetSessionIdentification()
    {
        return nameof(GlobalSession);
    }

    /// <summary>
    /// Every read returns the logging service's default provider, and assigned values are ignored.
    /// </summary>
    public Microsoft.Extensions.Logging.ILoggerProvider LoggerProvider { get => LoggingService.GetDefaultLoggerProvider(); set { } }
    public ILicenseSessionManager LicenseSessionManager { get; }
    public IUser User { get; }

    public Task ClaimLegacyLicensing()
    {
        return Task.CompletedTask;
    }
}
