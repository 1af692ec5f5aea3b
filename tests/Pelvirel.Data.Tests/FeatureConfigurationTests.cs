/*
 * Builds the configuration schema on the fixture's database with PostgresDbFunctions, working from
 * the model that the dictionary Builder adds. The test then switches to an Npgsql data source
 * whose type mappings come from the same Builder. Through it, it inserts a feature, a value, a
 * tuple and a condition that links them, and checks that the tuple is reused and that lookups find
 * or miss the value.
 */
using System;
using Npgsql;
using NpgsqlTypes;
using Pelvirel.Data.Configuration;
using Pelvirel.Data.Postgres;
using Xunit;
using Builder = Pelvirel.Data.Configuration.Dictionary.Builder;
using Tuple = Pelvirel.Data.Configuration.Tuple;

namespace Pelvirel.Data.Tests;

/// <summary>
/// The feature-configuration dictionary on a database of its own: its types, tables and functions
/// created from the schema model, a feature with a value for one tuple written through Npgsql's
/// composite mapping, and the value read back through fs_core_configuration_get_value.
/// </summary>
public class FeatureConfigurationTests : IDisposable
{
    /// <summary>
    /// xUnit creates one instance per test, so each test gets its own fixture and Dispose runs
    /// after it.
    /// </summary>
    private readonly PostgresFixture db = new PostgresFixture();

    public void Dispose()
    {
        // Pooled connections are cleared before the fixture is disposed, so none stay open on its
        // database.
        NpgsqlConnection.ClearAllPools();
        db.Dispose();
    }

    [Fact]
    public void FeatureConfiguration_WrittenAndReadBack()
    {
        var conn = db.Connect();
        // Both extensions are created before the model's types and tables; the feature column
        // takes ltree values, as the cast in the insert below shows.
        conn.CommandExecuteNonQuery("create extension if not exists ltree; create extension if not exists cube");
        PostgresDbFunctions.InsertDefaultFunctions(conn);
        // AddTo adds the configuration model to conn.Database; its Public schema then holds the
        // custom types, tables and objects created below.
        Builder.AddTo(conn.Database);
        var schema = conn.Database.Public;
        // Custom types are created first, and each step must return Ok.
        Assert.Equal(PostgresDbResult.Ok, PostgresDbFunctions.UpdateCustomTypes(conn, schema.CustomTypes));
        // The four tables are created in this order, and each one gets its unique constraints
        // right after it is created.
        foreach (var name in new[] { "Core_configuration_feature", "Core_configuration_value", "Core_configuration_tuple", "Core_configuration_condition" })
        {
            var table = schema.Tables.Get(name);
            Assert.Equal(PostgresDbResult.Ok, PostgresDbFunctions.CreateTable(conn, table));
            foreach (var unique in table.UniqueConstraints.Values)
                PostgresDbFunctions.AddUniqueConstraint(conn, unique);
        }
        // The remaining database objects of the schema are created once the tables exist.
        Assert.Equal(PostgresDbResult.Ok, PostgresDbFunctions.UpdateDatabaseObjects(conn, schema.DatabaseObjects));
        // The model connection ends here; from now on all work goes through the data source.
        conn.Close();

        var dsb = new NpgsqlDataSourceBuilder($"Host={PostgresFixture.Host};Port={PostgresFixture.Port};Database={db.DatabaseName};Username=postgres;Password={PostgresFixture.Password}");
        // The mappings registered here let TupleSet arrays, tuple arrays and TupleElement arrays
        // be passed directly as parameter values.
        Builder.InitializeDataSourceBuilder(dsb);
        using var ds = dsb.Build();

        // A feature keyed by country (text) and quantity (numeric).
        var set = new TupleSet { SetIndex = 0, KeyIds = [1, 2], ValueKinds = [TupleValueKind.Text, TupleValueKind.Numeric] };
        // The tuple types are worked out from the set's key ids and value kinds.
        var feature = new Feature { FeatureId = "shop.prices", ValueType = "json", TupleSets = [set], TupleTypes = Feature.DeriveTupleTypesFromTupleSet(set) };
        var featureId = Scalar<long>(ds, "insert into core_configuration_feature (feature, valuetype, tuplesets, tupletypes) values (@f::ltree, @v, @s, @t) returning id",
            ("f", feature.FeatureId), ("v", feature.ValueType), ("s", feature.TupleSets), ("t", feature.TupleTypes));
        // The value is stored as jsonb, and its returned id is used in the condition.
        var valueId = Scalar<long>(ds, "insert into core_configuration_value (value) values (@v::jsonb) returning id", ("v", "{\"discount\": 5}"));
        // The tuple sets key 1 to NL and gives no quantity.
        var tuples = Tuple.Create().Add(1, "NL").End().GetTuples().ToArray();
        var tupleId = Scalar<long>(ds, "select id from fs_core_configuration_insert_tuples(@t)", ("t", tuples));
        // setid 0 matches the set's SetIndex 0; the insert returns no row, so ExecuteScalar yields
        // null, which Scalar<object> accepts.
        Scalar<object>(ds, "insert into core_configuration_condition (featureid, tupleid, valueid, setid) values (@f, @t, @v, 0)", ("f", featureId), ("t", tupleId), ("v", valueId));

        // The same tuple again is found, not added.
        Assert.Equal(tupleId, Scalar<long>(ds, "select id from fs_core_configuration_insert_tuples(@t)", ("t", tuples)));

        // ::text returns the jsonb result as text, and SQL NULL stays NULL.
        const string get = "select fs_core_configuration_get_value(@f::ltree, @v, @text, @num)::text";
        // The lookup also carries quantity 10 under key 2 and still finds the value stored for a
        // tuple that names only key 1.
        var nl = Scalar<string>(ds, get, ("f", "shop.prices"), ("v", "json"), ("text", new[] { new TupleElementText(1, "NL") }), ("num", new[] { new TupleElementNumeric(2, 10m) }));
        Assert.Equal("{\"discount\": 5}", nl);
        // With BE and no quantities, no condition matches; the NULL result comes back from
        // ExecuteScalar as DBNull.Value.
        var be = Scalar<object>(ds, get, ("f", "shop.prices"), ("v", "json"), ("text", new[] { new TupleElementText(1, "BE") }), ("num", Array.Empty<TupleElementNumeric>()));
        Assert.Equal(DBNull.Value, be);
    }

    /// <summary>
    /// Each pair becomes a named parameter whose type is inferred from its CLR value; the first
    /// column of the first row is cast to T, and the command is disposed afterwards.
    /// </summary>
    private static T Scalar<T>(NpgsqlDataSource ds, string sql, params (string Name, object Value)[] parameters)
    {
        using var cmd = ds.CreateCommand(sql);
        foreach (var (name, value) in parameters)
            cmd.Parameters.AddWithValue(name, value);
        return (T)cmd.ExecuteScalar();
    }
}
