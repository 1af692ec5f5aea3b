/*
 * Tests of the GraphQL layer. One test resolves a schema end to end against a PostgreSQL temporary
 * table, and the other drives a cursor paging handler by reflection over an in-memory query. The
 * Root namespace supplies the query configuration that the repository finds for the /graphql path,
 * with a Query type whose partij field loads a row by record number through RecordBatchLoader. The
 * first test registers the open connection and an in-code Database describing the partij table as
 * services, resolves the configuration, builds the executor by its schema name and checks the
 * returned fields.
 */
using System.Data;
using System.Reflection;
using GreenDonut;
using HotChocolate.Execution;
using HotChocolate.Execution.Configuration;
using HotChocolate.Execution.Processing;
using HotChocolate.Resolvers;
using HotChocolate.Types.Pagination;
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
        /// Registers the query root and the batch loader that GetPartij receives as an argument.
        /// </summary>
        public IRequestExecutorBuilder Configure(IRequestExecutorBuilder builder) =>
            builder.AddQueryType<Query>().AddDataLoader<RecordBatchLoader<Partij>>();
    }

    [RecordFields("partij")]
    public class Partij : Pelvirel.Data.GraphQL.Record
    {
    }

    public class Query
    {
        /// <summary>
        /// With(context) binds the loader to this request before LoadAsync, and RequestAborted lets
        /// the load stop if the request is cancelled.
        /// </summary>
        public Task<Partij> GetPartij(int recno, RecordBatchLoader<Partij> loader, IResolverContext context) =>
            loader.With(context).LoadAsync(recno, context.RequestAborted);
    }
}

namespace Pelvirel.Application.Tests
{
    public class GraphQLTests
    {
        private static string ConnectionString() =>
            $"Host={Environment.GetEnvironmentVariable("PELVIREL_TEST_PGHOST") ?? "127.0.0.1"};" +
            $"Port={Environment.GetEnvironmentVariable("PELVIREL_TEST_PGPORT") ?? "5432"};" +
            $"Username=postgres;Password={Environment.GetEnvironmentVariable("PELVIREL_TEST_PGPASSWORD") ?? "postgres"};Database=postgres";

        /// <summary>
        /// Lets the repository create a schema builder with the given name on the given service
        /// collection.
        /// </summary>
        private sealed class SchemaBuilders : IRequestExecutorBuilderProvider
        {
            public IRequestExecutorBuilder CreateRequestExecutorBuilder(IServiceCollection services, string schemaName) => services.AddGraphQL(schemaName);
        }

        /// <summary>
        /// The model matches the temporary table's three columns and is registered as the singleton
        /// Database.
        /// </summary>
        private static Database PartijModel()
        {
            var table = new Table { Name = "partij" };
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
            // One connection serves the whole test and is registered as the IDbConnection
            // singleton, so the schema queries the same session that created the temporary table.
            using var connection = new NpgsqlConnection(ConnectionString());
            connection.Open();
            using (var create = connection.CreateCommand())
            {
                // A temporary table lives in this connection only, which the loader queries.
                create.CommandText = "create temporary table partij (_pkey integer primary key, naam text, plaats text);" +
                                     "insert into partij values (1, 'Jansen', 'Delft'), (2, 'Pietersen', null), (3, 'Klaassen', 'Ede');";
                create.ExecuteNonQuery();
            }

            // Only the configuration type from Root is registered; the test then expects its
            // schema name to be Root.
            var services = new ServiceCollection()
                .AddSingleton<IDbConnection>(connection)
                .AddSingleton(PartijModel())
                .AddSingleton<Root.QueryConfiguration>();
            var repository = new QueryConfigurationRepository(services.BuildServiceProvider(), services, new SchemaBuilders());

            QueryConfiguration configuration = repository.FindQueryConfiguration("/graphql");

            Assert.Equal("Root", configuration.SchemaName);
            // A fresh provider is built from the same collection after the configuration was
            // found, and the executor is resolved by that schema name.
            var executor = await services.BuildServiceProvider().GetRequiredService<IRequestExecutorResolver>().GetRequestExecutorAsync(configuration.SchemaName);
            // Aliases a and b ask for two record numbers in one request; row 2 has a null plaats.
            var result = await executor.ExecuteAsync("{ a: partij(recno: 1) { naam plaats } b: partij(recno: 2) { naam plaats } }");
            var operation = Assert.IsAssignableFrom<IOperationResult>(result);
            // The message joins any error texts, so a failure shows its cause.
            Assert.True(operation.Errors is null, string.Join("; ", operation.Errors?.Select(e => e.Message) ?? []));
            var a = (IReadOnlyDictionary<string, object>)operation.Data["a"];
            var b = (IReadOnlyDictionary<string, object>)operation.Data["b"];
            Assert.Equal(("Jansen", "Delft"), ((string)a["naam"], (string)a["plaats"]));
            // The null plaats must come through as null, not as an empty string.
            Assert.Equal(("Pietersen", null), ((string)b["naam"], (string)b["plaats"]));
        }

        /// <summary>
        /// Rank is nullable so that the ordering can put rows with a null sort key first.
        /// </summary>
        private class Row
        {
            public int? Rank { get; set; }
            public int Recno { get; set; }
        }

        /// <summary>A resolver context that selects nothing: every call answers its type's default.</summary>
        private class ResolverStub : DispatchProxy
        {
            /// <summary>
            /// A method returning ISelection gets another stub, so chained calls don't run into
            /// null; other value types get their default and all other types null.
            /// </summary>
            protected override object Invoke(MethodInfo targetMethod, object[] args) =>
                targetMethod.ReturnType == typeof(ISelection) ? Create<ISelection, ResolverStub>()
                : targetMethod.ReturnType.IsValueType && targetMethod.ReturnType != typeof(void) ? Activator.CreateInstance(targetMethod.ReturnType) : null;
        }

        [Fact]
        public void The_cursor_of_a_row_whose_sort_key_is_null_reads_the_next_page()
        {
            // Ordered by Rank, then by Recno descending, this gives Recno 2, 1 and then 0. Page
            // one, holding one row, holds Recno 2; the page after its cursor must hold Recno 1,
            // which only works if the cursor carries the null sort key.
            var rows = new[] { new Row { Rank = null, Recno = 2 }, new Row { Rank = null, Recno = 1 }, new Row { Rank = 3, Recno = 0 } }
                .AsQueryable().OrderBy(r => r.Rank).ThenByDescending(r => r.Recno);
            // The handler type is reached by name through its assembly and built with default
            // PagingOptions; SliceAsync is then found as a non-public instance method.
            var handler = Activator.CreateInstance(typeof(Pelvirel.Data.GraphQL.Record).Assembly.GetType("Pelvirel.Data.GraphQL.PelvirelCursorPagingHandler`1").MakeGenericType(typeof(Row)), new PagingOptions());
            var slice = handler.GetType().GetMethod("SliceAsync", BindingFlags.NonPublic | BindingFlags.Instance);
            var context = DispatchProxy.Create<IResolverContext, ResolverStub>();
            // Page asks for one row (first = 1) after the given cursor and blocks on the result.
            Connection Page(string after) => ((ValueTask<Connection>)slice.Invoke(handler, [context, rows, new CursorPagingArguments(1, null, after, null)])).Result;

            var second = Page(Page(null).Edges[0].Cursor);

            Assert.Equal(1, ((Row)Assert.Single(second.Edges).Node).Recno);
        }
    }
}
