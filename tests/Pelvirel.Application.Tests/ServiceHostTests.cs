using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using Pelvirel.ServiceModel;
using Xunit;

namespace Pelvirel.Application.Tests;

/// <summary>
/// Matches the namespace of the operation elements in the envelopes below.
/// </summary>
[DataContract(Namespace = "http://tempuri.org/")]
public class GreetingReply
{
    [DataMember]
    public string Text { get; set; }

    [DataMember]
    public int Length { get; set; }
}

public class GreetingService
{
    public GreetingReply GetGreeting(string name, int times)
    {
        // Ann with times 2 gives "Hello Ann!Hello Ann!", 20 characters; times 0 gives an empty
        // text.
        string text = string.Concat(Enumerable.Repeat("Hello " + name + "!", times));
        return new GreetingReply { Text = text, Length = text.Length };
    }

    /// <summary>
    /// Returns nothing, yet the host still answers with a ForgetResponse element.
    /// </summary>
    public void Forget(string name)
    {
    }
}

public class ServiceHostTests
{
    /// <summary>
    /// Wraps one operation element in the body of a SOAP 1.1 envelope.
    /// </summary>
    private static StringContent Envelope(string operation) => new StringContent(
        "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + operation + "</s:Body></s:Envelope>",
        Encoding.UTF8, "text/xml");

    [Fact]
    public async Task A_void_soap_operation_answers_an_empty_response()
    {
        var host = new ServiceHost(typeof(GreetingService), new Uri($"http://127.0.0.1:{TestServer.FreePort()}/greeting/"));
        host.Open();
        try
        {
            using var client = new HttpClient();
            var response = await client.PostAsync(host.Address, Envelope("<Forget xmlns=\"http://tempuri.org/\"><name>Ann</name></Forget>"));

            Assert.Equal(System.Net.HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("ForgetResponse", await response.Content.ReadAsStringAsync());
        }
        finally
        {
            // Closing in finally frees the listener and port even when an assertion fails.
            host.Close();
        }
    }

    [Fact]
    public async Task A_request_that_fails_does_not_stop_the_host()
    {
        var host = new ServiceHost(typeof(GreetingService), new Uri($"http://127.0.0.1:{TestServer.FreePort()}/greeting/"));
        host.Open();
        try
        {
            using var client = new HttpClient();
            // The failing request's own answer does not matter here.
            await Record.ExceptionAsync(() => client.PostAsync(host.Address, Envelope("<Unknown xmlns=\"http://tempuri.org/\"/>")));

            // A second request on the same host is served after the failing one.
            var response = await client.PostAsync(host.Address, Envelope("<GetGreeting xmlns=\"http://tempuri.org/\"><name>Ann</name><times>1</times></GetGreeting>"));
            Assert.Contains("Hello Ann!", await response.Content.ReadAsStringAsync());
        }
        finally
        {
            host.Close();
        }
    }

    [Fact]
    public async Task A_soap_call_answers_the_methods_data_contract_response()
    {
        var host = new ServiceHost(typeof(GreetingService), new Uri($"http://127.0.0.1:{TestServer.FreePort()}/greeting/"));
        host.Open();
        try
        {
            using var client = new HttpClient();
            var response = await client.PostAsync(host.Address, Envelope("<GetGreeting xmlns=\"http://tempuri.org/\"><name>Ann</name><times>2</times></GetGreeting>"));

            Assert.Equal("text/xml", response.Content.Headers.ContentType.MediaType);
            var xml = new XmlDocument();
            xml.LoadXml(await response.Content.ReadAsStringAsync());
            var ns = new XmlNamespaceManager(xml.NameTable);
            ns.AddNamespace("s", "http://schemas.xmlsoap.org/soap/envelope/");
            ns.AddNamespace("t", "http://tempuri.org/");
            // The result element is matched by local name only, so its namespace is taken from the
            // document rather than assumed.
            var result = xml.SelectSingleNode("/s:Envelope/s:Body/t:GetGreetingResponse/*[local-name()='GetGreetingResult']", ns);
            Assert.NotNull(result);
            // The root name and namespace are given because the element is GetGreetingResult, not
            // the contract name GreetingReply.
            var serializer = new DataContractSerializer(typeof(GreetingReply), "GetGreetingResult", result.NamespaceURI);
            var reply = (GreetingReply)serializer.ReadObject(new XmlNodeReader(result));
            Assert.Equal("Hello Ann!Hello Ann!", reply.Text);
            Assert.Equal(20, reply.Length);
        }
        finally
        {
            host.Close();
        }
    }
}
