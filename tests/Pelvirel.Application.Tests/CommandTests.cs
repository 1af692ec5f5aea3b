using Microsoft.Extensions.DependencyInjection;
using Pelvirel.Core;
using Pelvirel.Framework.Server.Application;
using Xunit;

namespace Pelvirel.Application.Tests;

public record DoubleIt(int Value) : ICommand<int>;

public class DoubleItCommandHandler : CommandHandler<DoubleIt, int>
{
    public override Task Handle(DoubleIt request)
    {
        Result.Value = request.Value * 2;
        return Task.CompletedTask;
    }
}

public class SlowDoubleItCommandHandler : CommandHandler<DoubleIt, int>
{
    public override async Task Handle(DoubleIt request)
    {
        // The delay puts the assignment after the first await, so the test only passes if
        // ExecuteWithResult waits for the returned task instead of reading Result as soon as
        // Handle returns.
        await Task.Delay(50);
        Result.Value = request.Value * 2;
    }
}

public class CommandTests
{
    [Fact]
    public void Executing_a_command_waits_for_its_asynchronous_handler()
    {
        Result<int> result = Interaction.ExecuteWithResult<DoubleIt, int>(
            Pelvirel.Framework.Shared.Presentation.Presenters.Null, new SlowDoubleItCommandHandler(), new DoubleIt(21));

        Assert.Equal(42, result.Value);
    }

    [Fact]
    public async Task The_default_server_registration_sends_a_command_through_its_interaction()
    {
        // The handler is registered after the default server services; the mediator reaches it
        // through the ICommandHandler<DoubleIt, int> registration.
        var services = new ServiceCollection()
            .AddDefaultPelvirelFrameworkServer()
            .AddTransient<ICommandHandler<DoubleIt, int>, DoubleItCommandHandler>()
            .BuildServiceProvider();
        using var scope = services.CreateScope();

        IResult<int> result = await scope.ServiceProvider.GetRequiredService<IMediator>().Send<DoubleIt, int>(new DoubleIt(21));

        var value = Assert.IsType<Result<int>>(result);
        Assert.True(value.IsSucceeded);
        Assert.Equal(42, value.Value);
    }
}
