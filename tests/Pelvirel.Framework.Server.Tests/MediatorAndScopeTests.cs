/*
 * Checks the server framework's messaging on a host set up per test with ServerHost.Create.
 * Commands sent through the ambient scope's mediator reach their registered handler, wrapped by a
 * pipeline behaviour where one is registered. Events raised with EventBus reach their handlers
 * only when the scope commits, and a violation in the scope stops that. Validation rules raise
 * their violations into the current scope; the event handlers record what they saw in static
 * lists.
 */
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

/// <summary>
/// log comes from the container through the primary constructor, so every test that registers this
/// handler must also register a List&lt;string&gt;.
/// </summary>
public class DoubleItHandler(List<string> log) : ICommandHandler<DoubleIt, int>
{
    public Task<IResult<int>> Handle(DoubleIt command, CancellationToken ct)
    {
        log.Add("handler");
        // Doubles the value, so 21 gives 42, and wraps it as a successful result by an explicit
        // cast.
        return Task.FromResult<IResult<int>>((Result<int>)(command.Value * 2));
    }
}

public record Unhandled : ICommand<int>;

public record StockCounted(int Count) : DomainEvent;

public record NameMissing : DomainViolation;

public class StockCountedHandler : InlineEventHandler<StockCounted>
{
    /// <summary>
    /// Static, so it is shared by every test and every handler instance; the tests that use it
    /// clear it first.
    /// </summary>
    public static readonly List<int> Seen = [];

    public override Task Handle(StockCounted @event)
    {
        Seen.Add(@event.Count);
        return Task.CompletedTask;
    }
}

public record StockMoved(int Count) : DomainEvent;

/// <summary>Handles two event types, so it has two public Handle methods.</summary>
public class StockCountedAndMovedHandler : InlineEventHandler<StockCounted>, IEventHandler<StockMoved>
{
    /// <summary>
    /// Also static, and its entries are tagged with the event type.
    /// </summary>
    public static readonly List<string> Seen = [];

    public override Task Handle(StockCounted @event)
    {
        Seen.Add("counted " + @event.Count);
        return Task.CompletedTask;
    }

    public Task Handle(StockMoved @event)
    {
        Seen.Add("moved " + @event.Count);
        return Task.CompletedTask;
    }
}

public class Article : AggregateRoot
{
    public string? Name { get; set; }

    /// <summary>
    /// A null Name fails the rule, which raises NameMissing.
    /// </summary>
    public void Validate() => this.Validation().RuleFor(a => a.Name).IsNotNull().Raise(() => new NameMissing());
}

public record KeysRepeated : DomainViolation;

public class Catalog : AggregateRoot
{
    public List<string?[]> Keys { get; set; } = [];

    /// <summary>
    /// Each key is a string array, and k =&gt; k compares the arrays themselves.
    /// </summary>
    public void Validate() => this.Validation().RuleFor(c => c.Keys).AreUnique(k => k).Raise(() => new KeysRepeated());
}

public class MediatorAndScopeTests
{
    [Fact]
    public async Task Command_reaches_its_handler_inside_the_pipeline_behaviour()
    {
        var log = new List<string>();
        // log is registered as a singleton for the handler and the behaviour; DurationBehavior is
        // registered open generic, so it wraps every request type.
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
        // A command with no registered handler throws InvalidOperationException rather than
        // returning a failed result.
        await Assert.ThrowsAsync<InvalidOperationException>(() => scope.Mediator.Send<Unhandled, int>(new Unhandled()));
    }

    [Fact]
    public async Task Command_sent_without_naming_its_type_reaches_its_handler()
    {
        // The empty list is registered because the handler's constructor needs one.
        ServerHost.Create(s => s
            .AddSingleton(new List<string>())
            .AddTransient<ICommandHandler<DoubleIt, int>, DoubleItHandler>());

        using var scope = AmbientScope.BeginOrContinueScope();
        // The cast to Mediator reaches the Send overload that takes only the command; 4 gives 8.
        IResult<int> result = await ((Mediator)scope.Mediator).Send(new DoubleIt(4));

        Assert.Equal(8, result.Value);
    }

    [Fact]
    public async Task Handler_of_two_event_types_gets_each_event()
    {
        // The same class is registered under both handler interfaces, so each event type resolves
        // to it.
        ServerHost.Create(s => s
            .AddTransient<IEventHandler<StockCounted>, StockCountedAndMovedHandler>()
            .AddTransient<IEventHandler<StockMoved>, StockCountedAndMovedHandler>());
        StockCountedAndMovedHandler.Seen.Clear();

        using (var scope = Scope.Start())
        {
            EventBus.Raise(new StockCounted(1));
            EventBus.Raise(new StockMoved(2));
            // On commit, the events reach the handler in the order they were raised.
            await scope.Commit();
        }

        Assert.Equal(new[] { "counted 1", "moved 2" }, StockCountedAndMovedHandler.Seen);
    }

    [Fact]
    public void Uniqueness_rule_compares_array_keys_with_a_null_element()
    {
        ServerHost.Create(_ => { });
        using var scope = Scope.Start();

        // The keys differ only in their first element, while both have null as their second
        // element.
        var distinct = new Catalog { Keys = [["a", null], ["b", null]] };
        distinct.Validate();
        Assert.False(((ICanHaveProblems)distinct).HasProblems);

        // Two separate arrays with the same elements count as repeated, so comparison is by
        // content, null element included.
        var repeated = new Catalog { Keys = [["a", null], ["a", null]] };
        repeated.Validate();
        Assert.True(((ICanHaveProblems)repeated).HasProblems);
    }

    [Fact]
    public async Task Event_reaches_its_handler_on_commit_only()
    {
        ServerHost.Create(s => s.AddTransient<IEventHandler<StockCounted>, StockCountedHandler>());
        StockCountedHandler.Seen.Clear();

        using (var scope = Scope.Start())
        {
            // Raise only records the event in the scope; the handler does not run before Commit.
            EventBus.Raise(new StockCounted(3));
            Assert.Empty(StockCountedHandler.Seen);
            await scope.Commit();
        }
        // This scope ends without Commit, so event 4 is never delivered.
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
        // The violation stops the commit from publishing anything; afterwards Events holds the
        // violation alone.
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
        // A passing rule raises nothing into the scope.
        Assert.Empty(scope.Events);

        var unnamed = new Article();
        unnamed.Validate();
        Assert.True(((ICanHaveProblems)unnamed).HasProblems);
        // The failing rule raises its violation into the current scope's Events.
        Assert.IsType<NameMissing>(Assert.Single(scope.Events));
    }
}
