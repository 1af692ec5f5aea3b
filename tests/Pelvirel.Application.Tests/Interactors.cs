using Pelvirel.Licensing;

namespace Pelvirel.Application.Tests.Api;

public class GreetRequest
{
    public string Name { get; set; }
}

public class GreetResult
{
    public string Greeting { get; set; }
}

/// <summary>POST /api/Tests/Api/Greet</summary>
public class Greet : Interactor<GreetRequest, GreetResult>
{
    public override Task<GreetResult> Handle(GreetRequest request)
    {
        return Task.FromResult(new GreetResult { Greeting = "Hello " + request.Name });
    }
}

/// <summary>POST /api/Tests/Api/AskName: asks the client for the name, then greets.</summary>
public class AskName : Interactor<GreetRequest, GreetResult>
{
    public override async Task<GreetResult> Handle(GreetRequest request)
    {
        string name = await Context.Presenter.VraagInvoer("Name?", request.Name);
        return new GreetResult { Greeting = "Hello " + name };
    }
}

/// <summary>POST /api/Tests/Api/LicensedGreet: a feature that needs a claimed user licence.</summary>
[Feature("Tests.Greeting")]
public class LicensedGreet : Interactor<GreetRequest, GreetResult>
{
    public static int Runs;

    public override Task<GreetResult> Handle(GreetRequest request)
    {
        Interlocked.Increment(ref Runs);
        return Task.FromResult(new GreetResult { Greeting = "Hello " + request.Name });
    }
}

/// <summary>A session resource: GET /api/resource/{id}/Next?step=n and /Count.</summary>
public class Counter : Resources.Resource
{
    private int count;

    public int Next(int step)
    {
        count += step;
        return count;
    }

    public int GetCount() => count;
}

/// <summary>POST /api/Tests/Api/OpenCounter: adds a counter resource and answers its id.</summary>
public class OpenCounter : Interactor<GreetRequest, string>
{
    public override Task<string> Handle(GreetRequest request)
    {
        return Task.FromResult(Context.AddResource(new Counter()).ResourceId);
    }
}

/// <summary>A result that writes its own JSON (the message format then leaves it to it).</summary>
public class Stamp : Pelvirel.Serialization.IJsonSerializable
{
    public string Text { get; set; }

    public void ToJson(System.Text.Json.Utf8JsonWriter writer)
    {
        writer.WriteStartObject();
        writer.WriteString("stamped", Text.ToUpperInvariant());
        writer.WriteEndObject();
    }
}

/// <summary>POST /api/Tests/Api/StampIt</summary>
public class StampIt : Interactor<GreetRequest, Stamp>
{
    public override Task<Stamp> Handle(GreetRequest request) => Task.FromResult(new Stamp { Text = request.Name });
}

/// <summary>POST /api/Tests/Api/FailAfterStatus: reports a status, then fails.</summary>
public class FailAfterStatus : Interactor<GreetRequest, GreetResult>
{
    public override Task<GreetResult> Handle(GreetRequest request)
    {
        Context.Presenter.Status("Working");
        throw new InvalidOperationException("No greeting for " + request.Name);
    }
}
