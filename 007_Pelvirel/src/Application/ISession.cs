/*
 * Per-session access to logging, the interaction and resource repositories, license session
 * handling and the current user. It also provides a session identifier and a legacy license claim.
 */
namespace Pelvirel.Application
{
    using Pelvirel.Application.Resources;
    using Microsoft.Extensions.Logging;
    using Pelvirel.Licensing;

    public interface ISession
    {
        ILoggerProvider LoggerProvider { get; set; }

        InteractionRepository InteractionRepository { get; }

        ResourceRepository ResourceRepository { get; }

        ILicenseSessionManager LicenseSessionManager { get; }

        IUser User { get; }

        string GetSessionIdentification();

        Task ClaimLegacyLicensing();

    }
}
