/*
 * Runs the interaction server for application tests and gives them a client for it. The
 * constructor picks a loopback port, builds the server with an authorization that accepts only the
 * fixed user and password, starts its listener loop, and makes a client that already carries those
 * credentials. CreateClient makes further clients with other credentials. Dispose closes the
 * default client, stops the server, then waits up to five seconds for the loop task to finish.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using Pelvirel.Net.Http;
using Pelvirel.Net.Security;

namespace Pelvirel.Application.Tests;

/// <summary>
/// The interaction server on 127.0.0.1 and a free port, with a client that sends basic
/// credentials; stopped on dispose.
/// </summary>
internal sealed class TestServer : IDisposable
{
    public const string User = "tester";
    public const string Password = "secret";

    private readonly HttpServer server;
    private readonly Task loop;

    public TestServer(ISession session = null)
    {
        // The port is found before the server exists so that the address can be handed to it, and
        // the client resolves relative request paths against this base.
        Address = $"http://127.0.0.1:{FreePort()}/";
        server = HttpServer.CreateInteractionServer(Address, InteractionOptions.Start, new PasswordAuthorization(), session);
        loop = server.StartAsync();
        Client = CreateClient(User, Password);
    }

    public string Address { get; }

    public HttpClient Client { get; }

    public HttpClient CreateClient(string user, string password)
    {
        var client = new HttpClient { BaseAddress = new Uri(Address) };
        // Basic scheme: the header carries the base64 of the UTF-8 bytes of user, a colon and the
        // password, so the default client sends "tester:secret" encoded.
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)));
        return client;
    }

    public static int FreePort()
    {
        // Port 0 lets the system pick a free port, and the probe is stopped at once so that the
        // server can bind the same number.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    public void Dispose()
    {
        Client.Dispose();
        server.Stop();
        // Stopping ends the listener loop normally (a fault would throw here).
        if (!loop.Wait(TimeSpan.FromSeconds(5)))
        {
            throw new TimeoutException("The server loop did not end after Stop.");
        }
    }

    private sealed class PasswordAuthorization : IAuthorizationService
    {
        /// <summary>
        /// Only the name and password check can succeed; token checks always fail and no user name
        /// is given for a token.
        /// </summary>
        public bool IsAuthorized(string name, string password, string token) => name == User && password == Password;

        public bool IsAuthorized(string token) => false;

        public string GetUserName(string token) => null;
    }
}
