using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Pelvirel.Application.Tests;

public class ResourceTests
{
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public async Task Resource_methods_answer_over_get_and_delete_ends_the_resource(bool ownSession)
    {
        using var server = new TestServer(ownSession ? new LicensingTests.LicensedSession() : null);
        var opened = await server.Client.PostAsync("api/Tests/Api/OpenCounter", new StringContent("{}", Encoding.UTF8, "application/json"));
        string id = JToken.Parse(await opened.Content.ReadAsStringAsync()).ToString();

        Assert.Equal("2", await server.Client.GetStringAsync($"api/resource/{id}/Next?step=2"));
        Assert.Equal("5", await server.Client.GetStringAsync($"api/resource/{id}/Next?step=3"));
        Assert.Equal("5", await server.Client.GetStringAsync($"api/resource/{id}/Count"));

        var deleted = await server.Client.DeleteAsync($"api/resource/{id}");
        var gone = await server.Client.GetAsync($"api/resource/{id}/Count");

        Assert.Equal(HttpStatusCode.OK, deleted.StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, gone.StatusCode);
    }

    [Fact]
    public async Task An_unknown_resource_or_interactor_gets_404_and_the_server_keeps_serving()
    {
        using var server = new TestServer();

        var resource = await server.Client.GetAsync("api/resource/no-such-id/Count");
        var interactor = await server.Client.PostAsync("api/Tests/Api/NoSuchInteractor", new StringContent("{}", Encoding.UTF8, "application/json"));
        var greet = await server.Client.PostAsync("api/Tests/Api/Greet", new StringContent("{\"name\":\"Bob\"}", Encoding.UTF8, "application/json"));

        Assert.Equal(HttpStatusCode.NotFound, resource.StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, interactor.StatusCode);
        Assert.Equal(HttpStatusCode.OK, greet.StatusCode);
    }
}
