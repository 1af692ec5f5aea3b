/*
 * Resolves a GraphQL endpoint path to a query configuration type and schema name, caching the
 * answer per path. On the first lookup the path becomes a type name, the type is found through the
 * application type locator, resolved from the service provider, and asked to configure a new
 * request executor builder registered under the schema name. A path with no matching type is
 * cached with a null type and an empty schema name, so the search runs once per path.
 */
using System;
using System.Collections.Concurrent;
using Microsoft.Extensions.DependencyInjection;
using Pelvirel.Data.GraphQL;
using HotChocolate.Execution.Configuration;
using Pelvirel.Framework.Server.Reflection;

namespace Pelvirel.Application.GraphQL
{
    public class QueryConfigurationRepository : IQueryConfigurationRepository
    {
        private readonly IServiceProvider _services;
        private readonly IServiceCollection _serviceCollection;
        private readonly IRequestExecutorBuilderProvider _requestExecutorBuilderProvider;
        private ConcurrentDictionary<string, QueryConfiguration> _roots = new ConcurrentDictionary<string, QueryConfiguration>();

        public QueryConfigurationRepository(
            IServiceProvider services,
            IServiceCollection serviceCollection,
            IRequestExecutorBuilderProvider requestExecutorBuilderProvider)
        {
            _services = services;
            _serviceCollection = serviceCollection;
            _requestExecutorBuilderProvider = requestExecutorBuilderProvider;
        }

        public QueryConfiguration FindQueryConfiguration(string path)
        {
            // Lock-free fast path. The lock and the second lookup below keep two threads from
            // configuring the same schema twice.
            if (_roots.TryGetValue(path, out QueryConfiguration queryConfiguration))
            {
                return queryConfiguration;
            }

            lock (_roots)
            {
                if (_roots.TryGetValue(path, out queryConfiguration))
                {
                    return queryConfiguration;
                }

                string querySchemaName;
                string queryConfigurationTypeName;
                // The comparison ignores case, so "/GraphQL" also maps to the Root schema.
                if (path.Equals("/graphql", StringComparison.OrdinalIgnoreCase) || path.Equals("/graphql/", StringComparison.OrdinalIgnoreCase))
                {
                    // Default GraphQL path
                    querySchemaName = "Root";
                    queryConfigurationTypeName = "Root.QueryConfiguration";
                }
                else
                {
                    // Extension GraphQL path
                    var namePart0 = path.StartsWith("/graphql/", StringComparison.OrdinalIgnoreCase) ? path.Substring("/graphql/".Length) : path;
                    // Example: "/graphql/Sales/Orders" loses its prefix to give "Sales/Orders",
                    // then "Sales.Orders", so the schema is "Sales_Orders" and the type is
                    // "Sales.Orders.QueryConfiguration". A path without the prefix is used whole.
                    var namePart = namePart0.Replace('/', '.');

                    querySchemaName = namePart.Replace('.', '_');
                    queryConfigurationTypeName = namePart + ".QueryConfiguration";
                }

                Type? queryConfigurationType = TypeLocator.Application.FindType(queryConfigurationTypeName, false);
                if (queryConfigurationType != null)
                {
                    ((IQueryConfiguration)_services.GetService(queryConfigurationType)).Configure(
                        GetRequestExecutorBuilder(querySchemaName));
                }
                else
                {
                    // An empty schema name marks a path that has no configuration type.
                    querySchemaName = string.Empty;
                }

                QueryConfiguration newQueryConfiguration = new QueryConfiguration(queryConfigurationType, querySchemaName);
                // Every insert happens under the lock after the second lookup missed, so this add
                // does not collide.
                _roots.TryAdd(path, newQueryConfiguration);
                return newQueryConfiguration;
            }
        }

        /// <summary>
        /// Virtual, so a subclass can supply the builder another way.
        /// </summary>
        protected virtual IRequestExecutorBuilder GetRequestExecutorBuilder(string querySchemaName)
        {
            return _requestExecutorBuilderProvider.CreateRequestExecutorBuilder(_serviceCollection, querySchemaName);
        }

        /// <summary>
        /// Default provider, which registers a GraphQL server under the given schema name on the
        /// service collection.
        /// </summary>
        internal class ClientRequestExecutorBuilderProvider : IRequestExecutorBuilderProvider
        {
            public IRequestExecutorBuilder CreateRequestExecutorBuilder(IServiceCollection services, string schemaName) =>
                services.AddGraphQL(schemaName);
        }
    }
}
