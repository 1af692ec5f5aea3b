using System.Data;
using GreenDonut;
using HotChocolate.Execution;
using HotChocolate.Execution.Configuration;
using HotChocolate.Resolvers;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;
using Pelvirel.Application.GraphQL;
using Pelvirel.Data.Common;
using Pelvirel.Data.GraphQL;
using Pelvirel.Data.Meta;
using Xunit;

namespace Pelvirel.Application.Root
{
    /// <summary>The query configuration of the /graphql path (TypeLocator finds it by that name).</summary>
    public class QueryConfiguration : Pelvirel.Data.GraphQL.IQueryConfiguration
    {
        /// <summary>
        /// Registers the batch loader that GetPartij takes as a parameter, so the resolver can be
        /// given one.
        /// </summary>
        public IRequestExecutorBuilder Configure(IRequestExecutorBuilder builder) =>
            builder.AddQueryType<Query>().AddDataLoader<RecordBatchLoader<Partij>>();
    }

    /// <summary>
    /// The record name matches the table that PartijModel adds.
    /// </summary>
    [RecordFields("partij")]
    public class Partij : Pelvirel.Data.GraphQL.Record
    {
    }

    public class Query
    {
        /// <summary>
        /// Both aliases in the test query go through this one loader.
        /// </summary>
        public Task<Partij> GetPartij(int recno, RecordBatchLoader<Partij> loader, IResolverContext context) =>
            loader.With(context).LoadAsync(recno, context.RequestAborted);
    }
}

namespace Pelvirel.Application.Tests
{
    public class GraphQLTests
    {
        /// <summary>
        /// Each part falls back to a local default when its environment variable is unset.
        /// </summary>
        private static string ConnectionString() =>
            $"Host={Environment.GetEnvironmentVariable("PELVIREL_TEST_PGHOST") ?? "127.0.0.1"};" +
            $"Port={Environment.GetEnvironmentVariable("PELVIREL_TEST_PGPORT") ?? "5432"};" +
            $"Username=postgres;Password={Environment.GetEnvironmentVariable("PELVIREL_TEST_PGPASSWORD") ?? "postgres"};Database=postgres";

        /// <summary>
        /// Each schema builder is added to the collection under the schema's name, so the executor
        /// resolver can later find it by configuration.SchemaName.
        /// </summary>
        private sealed class SchemaBuilders : IRequestExecutorBuilderProvider
        {
            public IRequestExecutorBuilder CreateRequestExecutorBuilder(IServiceCollection services, string schemaName) => services.AddGraphQL(schemaName);
        }

        private static Database PartijModel()
        {
            var table = new Table { Name = "partij" };
            // The query's recno is matched against this key: recno 1 gives the row inserted with
            // _pkey 1.
            table.Add(new Field("_pkey", DbFieldType.Integer));
            table.Add(new Field("naam", DbFieldType.String));
            table.Add(new Field("plaats", DbFieldType.String));
            var database = new Database();
            database.Public = new Schema(database);
            database.Public.Tables.Add(table);
            return database;
        }

        [Fact]
        public async Task A_request_through_the_graphql_schema_returns_rows_of_a_postgresql_table()
        {
            using var connection = new NpgsqlConnection(ConnectionString());
            connection.Open();
            using (var create = connection.CreateCommand())
            {
                // A temporary table lives in this connection only, which the loader queries.
                create.CommandText = "create temporary table partij (_pkey integer primary key, naam text, plaats text);" +
                                     "insert into partij values (1, 'Jansen', 'Delft'), (2, 'Pietersen', null), (3, 'Klaassen', 'Ede');";
                create.ExecuteNonQuery();
            }

            var services = new ServiceCollection()
                .AddSingleton<IDbConnection>(connection)
                .AddSingleton(PartijModel())
                .AddSingleton<Root.QueryConfiguration>();
            // The repository adds the schema through SchemaBuilders into the collection, so the
            // provider is built again below to include it.
            var repository = new QueryConfigurationRepository(services.BuildServiceProvider(), services, new SchemaBuilders());

            QueryConfiguration configuration = repository.FindQueryConfiguration("/graphql");

            // The schema name matches the last part of the namespace that holds
            // QueryConfiguration.
            Assert.Equal("Root", configuration.SchemaName);
            var executor = await services.BuildServiceProvider().GetRequiredService<IRequestExecutorResolver>().GetRequestExecutorAsync(configuration.SchemaName);
            var result = await executor.ExecuteAsync("{ a: partij(recno: 1) { naam plaats } b: partij(recno: 2) { naam plaats } }");
            var operation = Assert.IsAssignableFrom<IOperationResult>(result);
            // The GraphQL error messages are joined into the failure text, so a failing run shows
            // them.
            Assert.True(operation.Errors is null, string.Join("; ", operation.Errors?.Select(e => e.Message) ?? []));
            var a = (IReadOnlyDictionary<string, object>)operation.Data["a"];
            var b = (IReadOnlyDictionary<string, object>)operation.Data["b"];
            Assert.Equal(("Jansen", "Delft"), ((string)a["naam"], (string)a["plaats"]));
            // Row 2 was inserted with a null plaats, which comes back as null.
            Assert.Equal(("Pietersen", null), ((string)b["naam"], (string)b["plaats"]));
        }
    }
}
