/*
 * Declares two features, a plugin and an unregistered contract, then checks how the hosting layer
 * finds and wires them. StockRegistrar and OrdersRegistrar each add their FeatureId to the static
 * HostingTests.Activated list when registered, so the first test can read the order in which they
 * ran. Orders names Stock as a dependency, and Stock is lazy. GreeterPlugin adds IGreeter through
 * the plugin builder, and two tests check that Plugins.Get returns it after Register on different
 * hosts. Hosting and Activated are static, so each test resets the host or the list before use.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Pelvirel.Extensions;
using Pelvirel.Features.Orders.Application;
using Pelvirel.Features.Stock.Application;
using Pelvirel.Framework.Plugins;
using Pelvirel.Framework.Server.Features;
using Pelvirel.Tests.Contracts.Billing;
using Xunit;

namespace Pelvirel.Features.Stock.Application
{
    public interface IStockLedger
    {
    }

    public class StockLedger : IStockLedger
    {
    }

    /// <summary>Feature "Stock" (from the namespace); lazy, so only a dependent activates it.</summary>
    public class StockRegistrar : IFeatureRegistrar
    {
        public FeatureManifest Describe() => FeatureManifest.Create(loadHint: FeatureLoadHint.Lazy);

        public void Register(FeatureRegistrationContext ctx)
        {
            // Records the id before adding services, so Activated follows the order in which the
            // registrars ran.
            Framework.Server.Tests.HostingTests.Activated.Add(ctx.Id);
            ctx.Services.AddSingleton<IStockLedger, StockLedger>();
        }
    }
}

namespace Pelvirel.Features.Orders.Application
{
    using Pelvirel.Features.Stock.Application;

    /// <summary>
    /// Takes IStockLedger in its constructor, so OrderDesk resolves only if Stock's registration
    /// reached the same container.
    /// </summary>
    public class OrderDesk(IStockLedger ledger)
    {
        public IStockLedger Ledger { get; } = ledger;
    }

    /// <summary>Feature "Orders", which depends on "Stock".</summary>
    public class OrdersRegistrar : IFeatureRegistrar
    {
        /// <summary>
        /// Listing Stock in dependsOn is what the first test checks: Stock must register before
        /// Orders.
        /// </summary>
        public FeatureManifest Describe() => FeatureManifest.Create(dependsOn: [new FeatureId("Stock")]);

        public void Register(FeatureRegistrationContext ctx)
        {
            Framework.Server.Tests.HostingTests.Activated.Add(ctx.Id);
            ctx.Services.AddSingleton<OrderDesk>();
        }
    }
}

namespace Pelvirel.Tests.Contracts.Billing
{
    public interface IInvoice
    {
    }
}

namespace Pelvirel.Tests.Billing
{
    /// <summary>
    /// Implements IInvoice from another namespace, and nothing here registers it.
    /// </summary>
    public class Invoice : IInvoice
    {
    }
}

namespace Pelvirel.Framework.Server.Tests
{
    [PluginExtension]
    public interface IGreeter
    {
        string Greet(string name);
    }

    public class Greeter : IGreeter
    {
        public string Greet(string name) => $"Hello {name}";
    }

    public class GreeterPlugin : IPluginConfiguration
    {
        public IPluginBuilder Configure(IPluginBuilder builder)
        {
            builder.Services.AddSingleton<IGreeter, Greeter>();
            return builder;
        }
    }

    public class HostingTests
    {
        /// <summary>
        /// Shared by both registrars and kept across tests, so the activation test clears it before
        /// building its host.
        /// </summary>
        public static readonly List<string> Activated = [];

        [Fact]
        public async Task Discovered_feature_is_activated_after_the_one_it_depends_on()
        {
            // The host uses the backoffice service provider factory, and type discovery is limited
            // to this test assembly, where both registrars are declared.
            Activated.Clear();
            using IHost host = new HostBuilder()
                .UseServiceProviderFactory(Hosting.CreateBackofficeServiceProviderFactory())
                .ConfigureServices(s => s.AddTypeDiscoveryCatalog(o => o.AssemblyNamePatterns = ["Pelvirel.Framework.Server.Tests"]))
                .Build();
            // SetHost publishes the host through the static Hosting.Host, which the assertions
            // below resolve from.
            Hosting.SetHost(host);

            await host.StartAsync();

            // Sequence equality is positional, so Stock must appear before Orders, and no other
            // feature may appear.
            Assert.Equal(new[] { "Stock", "Orders" }, Activated);
            // Both features were added to the container after it was built.
            Assert.IsType<StockLedger>(Hosting.Host.Services.GetRequiredService<OrderDesk>().Ledger);
            await host.StopAsync();
        }

        [Fact]
        public void Plugin_configuration_adds_a_service_that_Plugins_Get_returns()
        {
            // Clears the static host first, so this test does not start from a host that another
            // test left behind.
            Hosting.Host = null;
            Hosting.InitializeForBackoffice();

            Pelvirel.Extensions.Plugins.Register(new GreeterPlugin());

            // Assert.Single requires exactly one IGreeter from Plugins.Get, and the greeting
            // output shows that it is the Greeter.
            Assert.Equal("Hello Ann", Assert.Single(Pelvirel.Extensions.Plugins.Get<IGreeter>()).Greet("Ann"));
        }

        [Fact]
        public void Plugin_configuration_registered_on_the_default_host_reaches_its_services()
        {
            // The host here comes from CreateDefaultHost with an empty configuration callback, and
            // Register must still reach that host's services.
            Hosting.CreateDefaultHost(_ => { });

            Pelvirel.Extensions.Plugins.Register(new GreeterPlugin());

            Assert.Equal("Hello Ann", Assert.Single(Pelvirel.Extensions.Plugins.Get<IGreeter>()).Greet("Ann"));
        }

        [Fact]
        public void Unregistered_contract_resolves_to_the_class_its_name_points_at()
        {
            Hosting.Host = null;
            Hosting.InitializeForBackoffice();

            // GetService must return an Invoice even though no code shown here registers IInvoice.
            Assert.IsType<Pelvirel.Tests.Billing.Invoice>(Hosting.Host.Services.GetService<IInvoice>());
        }
    }
}
