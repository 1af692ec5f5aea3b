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
    /// The library caller's session and licence session manager; the manager grants the features
    /// it is told to and records every claim.
    /// </summary>
    internal sealed class LicensedSession : ISession, ILicenseSessionManager
    {
        private readonly HashSet<string> granted;

        public LicensedSession(params string[] granted)
        {
            this.granted = new HashSet<string>(granted);
        }

        public List<string> Claims { get; } = new List<string>();

        public ILoggerProvider LoggerProvider { get; set; }
        public InteractionRepository InteractionRepository { get; } = new InteractionRepository();
        public ResourceRepository ResourceRepository { get; } = new ResourceRepository();
        public ILicenseSessionManager LicenseSessionManager => this;
        public IUser User => null;
        public string GetSessionIdentification() => "test";
        public int LegacyClaims { get; private set; }

        public Task ClaimLegacyLicensing()
        {
            LegacyClaims++;
            return Task.CompletedTask;
        }

        public bool IsLicensingEnabled() => true;
        public bool ShouldLicensingProblemsBeIgnored() => false;

        public bool ClaimLicense(string featureId, int tokensPerInvoke = 1, int minimumRateLimitTier = 0)
        {
            Claims.Add(featureId);
            return granted.Contains(featureId);
        }

        public bool ClaimModule(string featureId, int tokensPerInvoke = 1, int minimumRateLimitTier = 0) => false;
    }

    private static Task<HttpResponseMessage> PostGreet(TestServer server) =>
        server.Client.PostAsync("api/Tests/Api/LicensedGreet", new StringContent("{\"name\":\"Bob\"}", Encoding.UTF8, "application/json"));

    [Fact]
    public async Task A_feature_interactor_whose_licence_cannot_be_claimed_is_refused()
    {
        var session = new LicensedSession();
        using var server = new TestServer(session);
        int runs = LicensedGreet.Runs;

        var response = await PostGreet(server);

        Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
        Assert.Equal(runs, LicensedGreet.Runs);
        Assert.Equal(new[] { "Tests.Greeting" }, session.Claims);
    }

    [Fact]
    public async Task A_feature_interactor_runs_once_its_licence_is_claimed()
    {
        var session = new LicensedSession("Tests.Greeting");
        using var server = new TestServer(session);

        var response = await PostGreet(server);

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Contains("Hello Bob", await response.Content.ReadAsStringAsync());
        Assert.Equal(new[] { "Tests.Greeting" }, session.Claims);
    }

    [Theory]
    [InlineData("Greet", 1)]
    [InlineData("FreeGreet", 0)]
    public async Task An_interactor_without_a_feature_claims_legacy_licensing_unless_excluded(string interactor, int legacyClaims)
    {
        var session = new LicensedSession();
        using var server = new TestServer(session);

        var response = await server.Client.PostAsync("api/Tests/Api/" + interactor, new StringContent("{\"name\":\"Bob\"}", Encoding.UTF8, "application/json"));

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Equal(legacyClaims, session.LegacyClaims);
        Assert.Empty(session.Claims);
    }
}
