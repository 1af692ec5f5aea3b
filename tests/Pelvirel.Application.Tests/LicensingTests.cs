using System.Net;
using System.Text;
using Microsoft.Extensions.Logging;
using Pelvirel.Application.Tests.Api;
using Pelvirel.Licensing;
using Xunit;

namespace Pelvirel.Application.Tests;

public class LicensingTests
{
    /// <summary>
    /// The library caller's session and a stand-in licence session manager with no licence server
    /// behind it: it records every claim and refuses them all.
    /// </summary>
    internal sealed class UnlicensedSession : ISession, ILicenseSessionManager
    {
        public List<string> Claims { get; } = new List<string>();

        public ILoggerProvider LoggerProvider { get; set; }
        public InteractionRepository InteractionRepository { get; } = new InteractionRepository();
        public ResourceRepository ResourceRepository { get; } = new ResourceRepository();
        public ILicenseSessionManager LicenseSessionManager => this;
        public IUser User => null;
        public string GetSessionIdentification() => "test";
        /// <summary>
        /// Legacy licensing is refused as well.
        /// </summary>
        public Task ClaimLegacyLicensing() => throw new UnableToClaimLicenseForFeatureException();

        public bool IsLicensingEnabled() => true;
        public bool ShouldLicensingProblemsBeIgnored() => false;

        /// <summary>
        /// Records the feature before refusing, so the test can check which feature was asked for.
        /// </summary>
        public bool ClaimLicense(string featureId, int tokensPerInvoke = 1, int minimumRateLimitTier = 0)
        {
            Claims.Add(featureId);
            return false;
        }

        /// <summary>
        /// Modules are refused without being recorded; only ClaimLicense adds to Claims.
        /// </summary>
        public bool ClaimModule(string featureId, int tokensPerInvoke = 1, int minimumRateLimitTier = 0) => false;
    }

    [Fact]
    public async Task A_feature_interactor_whose_licence_cannot_be_claimed_is_refused()
    {
        var session = new UnlicensedSession();
        using var server = new TestServer(session);
        // Runs is static and shared, so it is compared with its value before the call rather than
        // with zero.
        int runs = LicensedGreet.Runs;

        var response = await server.Client.PostAsync("api/Tests/Api/LicensedGreet", new StringContent("{\"name\":\"Bob\"}", Encoding.UTF8, "application/json"));

        Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
        // The interactor body never ran; the refusal came before it.
        Assert.Equal(runs, LicensedGreet.Runs);
        Assert.Equal(new[] { "Tests.Greeting" }, session.Claims);
    }
}
