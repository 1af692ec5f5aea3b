using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Pelvirel.Application.Tests;

public class ResourceTests
{
    [Fact]
    public async Task Resource_methods_answer_over_get_and_delete_ends_the_resource()
    {
        using var server = new TestServer();
        var opened = await server.Client.PostAsync("api/Tests/Api/OpenCounter", new StringContent("{}", Encoding.UTF8, "application/json"));
        // The body is the resource id as a JSON token; ToString gives its text.
        string id = JToken.Parse(await opened.Content.ReadAsStringAsync()).ToString();

        // The counter keeps state between calls: 0 + 2 = 2, then 2 + 3 = 5. Count reads 5 without
        // changing it.
        Assert.Equal("2", await server.Client.GetStringAsync($"api/resource/{id}/Next?step=2"));
        Assert.Equal("5", await server.Client.GetStringAsync($"api/resource/{id}/Next?step=3"));
        Assert.Equal("5", await server.Client.GetStringAsync($"api/resource/{id}/Count"));

        var deleted = await server.Client.DeleteAsync($"api/resource/{id}");
        // After DELETE the id no longer resolves, so the same GET gives 404.
        var gone = await server.Client.GetAsync($"api/resource/{id}/Count");

        Assert.Equal(HttpStatusCode.OK, deleted.StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, gone.StatusCode);
    }
}
