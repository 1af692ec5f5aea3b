/*
 * Tests of the interaction server and of Interaction.Execute. The HTTP tests post JSON to
 * interactor routes on a TestServer and read the answer either as plain JSON or, when the Accept
 * header asks for the message media type, as a run of length-prefixed messages that ReadMessages
 * splits. Other tests cover Basic authentication, resuming a parked interaction through its
 * InteractionId, and how a presenter and Execute behave with handlers that await, on a UI-like
 * thread and on a worker thread.
 */
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Pelvirel.Application.Tests;

public class InteractionServerTests
{
    /// <summary>
    /// Sent as the Accept header to switch the answer to the message format.
    /// </summary>
    private const string MessageJson = "application/vnd+pelvirel.message+json";

    private static StringContent Json(string json) => new StringContent(json, Encoding.UTF8, "application/json");

    private static HttpRequestMessage Post(string url, string json, string accept = null)
    {
        var message = new HttpRequestMessage(HttpMethod.Post, url) { Content = Json(json) };
        if (accept != null)
        {
            // TryAddWithoutValidation passes the custom media type through as written.
            message.Headers.TryAddWithoutValidation("Accept", accept);
        }
        return message;
    }

    /// <summary>
    /// The message format: each message is its length in ten digits, then its JSON.
    /// </summary>
    private static List<JObject> ReadMessages(string body)
    {
        var messages = new List<JObject>();
        for (int i = 0; i < body.Length;)
        {
            // Example: the body "0000000002{}" gives length 2, parses "{}" and moves i to 12, the
            // body's end. A body that doesn't follow the format makes int.Parse or Substring
            // throw, which fails the test.
            int length = int.Parse(body.Substring(i, 10));
            messages.Add(JObject.Parse(body.Substring(i + 10, length)));
            i += 10 + length;
        }
        return messages;
    }

    [Fact]
    public async Task Post_runs_the_interactor_and_answers_its_result_as_json()
    {
        using var server = new TestServer();

        var response = await server.Client.SendAsync(Post("api/Tests/Api/Greet", "{\"name\":\"Bob\"}"));

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Equal("application/json", response.Content.Headers.ContentType.MediaType);
        Assert.Equal("Hello Bob", JObject.Parse(await response.Content.ReadAsStringAsync())["greeting"].ToString());
    }

    [Fact]
    public async Task Post_answers_in_the_message_format_when_asked()
    {
        using var server = new TestServer();

        var response = await server.Client.SendAsync(Post("api/Tests/Api/Greet", "{\"name\":\"Bob\"}", MessageJson));

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Equal(MessageJson, response.Content.Headers.ContentType.MediaType);
        // Exactly one message is expected: the result, with no status messages before it.
        var result = Assert.Single(ReadMessages(await response.Content.ReadAsStringAsync()));
        Assert.Equal(0, (int)result["kind"]); // RequestResultKind.Result
        Assert.Equal("GreetResult", (string)result["type"]);
        Assert.Equal("Hello Bob", (string)result["value"]["greeting"]);
    }

    [Fact]
    public async Task The_message_format_leaves_a_self_serializing_result_to_its_own_json()
    {
        using var server = new TestServer();

        // Stamp writes its own JSON and upper-cases the text, so the name ok comes back as OK
        // under stamped.
        var response = await server.Client.SendAsync(Post("api/Tests/Api/StampIt", "{\"name\":\"ok\"}", MessageJson));

        var result = Assert.Single(ReadMessages(await response.Content.ReadAsStringAsync()));
        Assert.Equal("Stamp", (string)result["type"]);
        Assert.Equal("OK", (string)result["value"]["stamped"]);
    }

    [Fact]
    public async Task A_failure_after_other_messages_comes_as_a_message_too()
    {
        using var server = new TestServer();

        var response = await server.Client.SendAsync(Post("api/Tests/Api/FailAfterStatus", "{\"name\":\"Bob\"}", MessageJson));

        var messages = ReadMessages(await response.Content.ReadAsStringAsync());
        // The status message comes first, and the failure must be the last message.
        Assert.True(messages.Count > 1);
        Assert.Equal("No greeting for Bob", (string)messages.Last()["message"]);
    }

    [Fact]
    public async Task A_presenter_hands_back_an_async_handlers_task_without_waiting_for_it()
    {
        // The handler hands back this unfinished task, so HandleAsync can only return in time if
        // it doesn't wait for it.
        var pending = new TaskCompletionSource<string>();
        var presenter = new Pelvirel.Presentation.UnitTestPresenter()
            .Register<Pelvirel.Application.Responses.TextInputRequest, string>((request, name) => pending.Task);

        // Runs on another task, so a HandleAsync that blocks shows up here as a timeout instead of
        // hanging the test.
        var call = Task.Factory.StartNew(() => presenter.HandleAsync(new Pelvirel.Application.Responses.TextInputRequest("Name?", "nobody"), "nobody"));
        bool returned = call.Wait(TimeSpan.FromSeconds(5));
        // Completed only after the check, so the awaited result Ann proves that the same task was
        // handed back.
        pending.SetResult("Ann");

        Assert.True(returned);
        Assert.Equal("Ann", await call.Result);
    }

    /// <summary>A single-threaded context, as a UI thread has: posted work runs on its one thread.</summary>
    private sealed class QueueContext(System.Collections.Concurrent.BlockingCollection<Action> queue) : SynchronizationContext
    {
        /// <summary>
        /// Posted continuations are queued for the UI thread's loop instead of running elsewhere.
        /// </summary>
        public override void Post(SendOrPostCallback d, object state) => queue.Add(() => d(state));
    }

    private sealed class GreetLater : Interactor<Api.GreetRequest, Api.GreetResult>
    {
        public override async Task<Api.GreetResult> Handle(Api.GreetRequest request)
        {
            // The delay makes the handler return to its caller before it finishes, so Status runs
            // in the continuation.
            await Task.Delay(10);
            Context.Presenter.Status("Greeting");
            return new Api.GreetResult { Greeting = "Hello " + request.Name };
        }
    }

    [Fact]
    public void Execute_on_a_ui_thread_returns_when_the_handler_awaits()
    {
        var queue = new System.Collections.Concurrent.BlockingCollection<Action>();
        var done = new TaskCompletionSource<string>();
        // The thread installs the queue context, queues the Execute call and then runs queued work
        // until CompleteAdding ends the loop. Execute must return without blocking that loop, or
        // its own continuations could never run.
        var ui = new Thread(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new QueueContext(queue));
            queue.Add(() => done.SetResult(Interaction.Execute(Pelvirel.Presentation.NullPresenter.Instance, new GreetLater(), new Api.GreetRequest { Name = "Ann" }, InteractionOptions.Nested).Greeting));
            foreach (var work in queue.GetConsumingEnumerable()) work();
        }) { IsBackground = true };
        ui.Start();

        Assert.True(done.Task.Wait(TimeSpan.FromSeconds(5)));
        // Ends the consuming loop so the UI thread can exit.
        queue.CompleteAdding();
        Assert.Equal("Hello Ann", done.Task.Result);
    }

    [Fact]
    public void Execute_on_a_worker_thread_passes_on_presenter_calls_made_after_the_handler_awaits()
    {
        // A pool thread has no queue context; the run must still finish with the greeting within
        // five seconds, although Status is called after the await.
        var run = Task.Run(() => Interaction.Execute(Pelvirel.Presentation.NullPresenter.Instance, new GreetLater(), new Api.GreetRequest { Name = "Ann" }, InteractionOptions.SingleWorkerThread).Greeting);

        Assert.True(run.Wait(TimeSpan.FromSeconds(5)));
        Assert.Equal("Hello Ann", run.Result);
    }

    [Fact]
    public async Task Wrong_or_missing_credentials_get_401_and_the_server_keeps_serving()
    {
        using var server = new TestServer();
        // The right user name with a wrong password.
        using var intruder = server.CreateClient(TestServer.User, "wrong");
        // Sends no Authorization header at all.
        using var anonymous = new HttpClient { BaseAddress = new Uri(server.Address) };

        var wrong = await intruder.SendAsync(Post("api/Tests/Api/Greet", "{\"name\":\"Eve\"}"));
        var missing = await anonymous.SendAsync(Post("api/Tests/Api/Greet", "{\"name\":\"Eve\"}"));
        // Sent after the two failures to show the server still answers a valid client.
        var right = await server.Client.SendAsync(Post("api/Tests/Api/Greet", "{\"name\":\"Bob\"}"));

        Assert.Equal(HttpStatusCode.Unauthorized, wrong.StatusCode);
        // The 401 names Basic in its WWW-Authenticate challenge.
        Assert.Equal("Basic", wrong.Headers.WwwAuthenticate.Single().Scheme);
        Assert.Equal(HttpStatusCode.Unauthorized, missing.StatusCode);
        Assert.Equal(HttpStatusCode.OK, right.StatusCode);
    }

    [Fact]
    public async Task A_basic_token_without_a_colon_gets_401()
    {
        using var server = new TestServer();
        using var client = new HttpClient { BaseAddress = new Uri(server.Address) };
        var request = Post("api/Tests/Api/Greet", "{\"name\":\"Eve\"}");
        // Base64 of a token with no colon, so it can't split into user and password.
        request.Headers.TryAddWithoutValidation("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("eve")));

        var response = await client.SendAsync(request);

        Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
    }

    [Fact]
    public async Task A_parked_interaction_resumes_through_post_api_interaction_id()
    {
        using var server = new TestServer();

        var asked = await server.Client.SendAsync(Post("api/Tests/Api/AskName", "{\"name\":\"nobody\"}", MessageJson));
        // The server returns the parked interaction's id in a response header.
        string id = asked.Headers.GetValues("InteractionId").Single();
        var request = Assert.Single(ReadMessages(await asked.Content.ReadAsStringAsync()));
        Assert.Equal(1, (int)request["kind"]); // RequestResultKind.Request
        Assert.Equal("TextInputRequest", (string)request["type"]);
        // AskName passes the posted name as the default value, here nobody.
        Assert.Equal("nobody", (string)request["value"]["defaultValue"]);

        // The answer is posted as a JSON string and becomes the name that AskName awaited.
        var resumed = await server.Client.SendAsync(Post("api/Interaction/" + id, "\"Ann\"", MessageJson));

        Assert.Equal(HttpStatusCode.OK, resumed.StatusCode);
        var result = Assert.Single(ReadMessages(await resumed.Content.ReadAsStringAsync()));
        Assert.Equal(0, (int)result["kind"]);
        Assert.Equal("Hello Ann", (string)result["value"]["greeting"]);

        // Once completed, the interaction takes no further answer.
        var again = await server.Client.SendAsync(Post("api/Interaction/" + id, "\"Bob\"", MessageJson));
        Assert.Equal(HttpStatusCode.InternalServerError, again.StatusCode);
    }
}
