using Microsoft.Extensions.DependencyInjection;
using Pelvirel.Core;
using Pelvirel.Core.Validations;
using Pelvirel.Domain;
using Pelvirel.Framework.Server.Application;
using Pelvirel.Framework.Server.Core;
using Pelvirel.Framework.Server.Messaging;
using Xunit;

namespace Pelvirel.Framework.Server.Tests;

public record DoubleIt(int Value) : ICommand<int>;

public class DoubleItHandler(List<string> log) : ICommandHandler<DoubleIt, int>
{
    public Task<IResult<int>> Handle(DoubleIt command, CancellationToken ct)
    {
        log.Add("handler");
        return Task.FromResult<IResult<int>>((Result<int>)(command.Value * 2));
    }
}

public record Unhandled : ICommand<int>;

public record StockCounted(int Count) : DomainEvent;

public record NameMissing : DomainViolation;

public class StockCountedHandler : InlineEventHandler<StockCounted>
{
    public static readonly List<int> Seen = [];

    public override Task Handle(StockCounted @event)
    {
        Seen.Add(@event.Count);
        return Task.CompletedTask;
    }
}

public class Article : AggregateRoot
{
    public string? Name { get; set; }

    public void Validate() => this.Validation().RuleFor(a => a.Name).IsNotNull().Raise(() => new NameMissing());
}

public class MediatorAndScopeTests
{
    [Fact]
    public async Task Command_reaches_its_handler_inside_the_pipeline_behaviour()
    {
        var log = new List<string>();
        ServerHost.Create(s => s
            .AddSingleton(log)
            .AddTransient(typeof(IPipelineBehavior<,>), typeof(DurationBehavior<,>))
            .AddTransient<ICommandHandler<DoubleIt, int>, DoubleItHandler>(), log);

        using var scope = AmbientScope.BeginOrContinueScope();
        IResult<int> result = await scope.Mediator.Send<DoubleIt, int>(new DoubleIt(21));

        Assert.Equal(42, result.Value);
        // DurationBehavior logs after the handler it wraps has returned.
        Assert.Equal("handler", log[0]);
        Assert.StartsWith("Handled DoubleIt in ", log[1]);
    }

    [Fact]
    public async Task Command_without_handler_fails()
    {
        ServerHost.Create(_ => { });

        using var scope = AmbientScope.BeginOrContinueScope();
        await Assert.ThrowsAsync<InvalidOperationException>(() => scope.Mediator.Send<Unhandled, int>(new Unhandled()));
    }

    [Fact]
    public async Task Event_reaches_its_handler_on_commit_only()
    {
        ServerHost.Create(s => s.AddTransient<IEventHandler<StockCounted>, StockCountedHandler>());
        StockCountedHandler.Seen.Clear();

        using (var scope = Scope.Start())
        {
            EventBus.Raise(new StockCounted(3));
            Assert.Empty(StockCountedHandler.Seen);
            await scope.Commit();
        }
        using (Scope.Start())
        {
            EventBus.Raise(new StockCounted(4));
        }

        Assert.Equal(new[] { 3 }, StockCountedHandler.Seen);
    }

    [Fact]
    public async Task Scope_with_a_problem_publishes_nothing()
    {
        ServerHost.Create(s => s.AddTransient<IEventHandler<StockCounted>, StockCountedHandler>());
        StockCountedHandler.Seen.Clear();

        using var scope = Scope.Start();
        EventBus.Raise(new StockCounted(5));
        EventBus.Raise(new NameMissing());
        await scope.Commit();

        Assert.Empty(StockCountedHandler.Seen);
        Assert.IsType<NameMissing>(Assert.Single(scope.Events));
    }

    [Fact]
    public void Failing_validation_rule_raises_its_violation()
    {
        ServerHost.Create(_ => { });
        using var scope = Scope.Start();

        var named = new Article { Name = "Bolt" };
        named.Validate();
        Assert.False(((ICanHaveProblems)named).HasProblems);
        Assert.Empty(scope.Events);

        var unnamed = new Article();
        unnamed.Validate();
        Assert.True(((ICanHaveProblems)unnamed).HasProblems);
        Assert.IsType<NameMissing>(Assert.Single(scope.Events));
    }
}
