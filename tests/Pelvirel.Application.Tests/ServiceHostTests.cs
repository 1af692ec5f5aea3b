using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using Pelvirel.ServiceModel;
using Xunit;

namespace Pelvirel.Application.Tests;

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
        string text = string.Concat(Enumerable.Repeat("Hello " + name + "!", times));
        return new GreetingReply { Text = text, Length = text.Length };
    }
}

public class ServiceHostTests
{
    [Fact]
    public async Task A_soap_call_answers_the_methods_data_contract_response()
    {
        var host = new ServiceHost(typeof(GreetingService), new Uri($"http://127.0.0.1:{TestServer.FreePort()}/greeting/"));
        host.Open();
        try
        {
            using var client = new HttpClient();
            string envelope =
                "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" +
                "<GetGreeting xmlns=\"http://tempuri.org/\"><name>Ann</name><times>2</times></GetGreeting>" +
                "</s:Body></s:Envelope>";

            var response = await client.PostAsync(host.Address, new StringContent(envelope, Encoding.UTF8, "text/xml"));

            Assert.Equal("text/xml", response.Content.Headers.ContentType.MediaType);
            var xml = new XmlDocument();
            xml.LoadXml(await response.Content.ReadAsStringAsync());
            var ns = new XmlNamespaceManager(xml.NameTable);
            ns.AddNamespace("s", "http://schemas.xmlsoap.org/soap/envelope/");
            ns.AddNamespace("t", "http://tempuri.org/");
            var result = xml.SelectSingleNode("/s:Envelope/s:Body/t:GetGreetingResponse/*[local-name()='GetGreetingResult']", ns);
            Assert.NotNull(result);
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
