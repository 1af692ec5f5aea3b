/*
 * Runs typed table wrappers against a real PostgreSQL database. WithTable creates a new database,
 * builds one table and its indexes from the meta model over a first connection, then sets the
 * PostgreSQL connection factory and gives the test body a second connection from DbConnection.New.
 * The tests write rows and find them again through the wrapper's seek and filter members.
 */
using System;
using Npgsql;
using Pelvirel.Data.Postgres;
using Pelvirel.Postgres;
using Xunit;

namespace Pelvirel.Data.Tables.Tests;

public class TypedTableTests
{
    /// <summary>
    /// Empty and unset variables both fall back to the default.
    /// </summary>
    private static string Env(string name, string fallback)
        => Environment.GetEnvironmentVariable(name) is { Length: > 0 } value ? value : fallback;

    private static readonly string Host = Env("PELVIREL_TEST_PGHOST", "127.0.0.1");
    /// <summary>
    /// Parsed once when the type is initialized; a non-numeric PELVIREL_TEST_PGPORT makes that
    /// initialization throw, so every test in the class fails.
    /// </summary>
    private static readonly int Port = int.Parse(Env("PELVIREL_TEST_PGPORT", "5432"));
    private static readonly string Password = Env("PELVIREL_TEST_PGPASSWORD", "postgres");

    /// <summary>
    /// Makes a throwaway database holding one table as the product's meta model describes it, runs
    /// the job on a connection to it, and drops the database.
    /// </summary>
    private static void WithTable(string tableName, Action<IDbConnection> job)
    {
        // Postgres and MetaFromDatabase are set on the same info that DbConnection.New receives
        // later; the 12-hex-digit suffix gives every call a database of its own.
        var info = new DatabaseConnectionInfo
        {
            Server = Host, Port = Port, Database = "tables_" + Guid.NewGuid().ToString("N").Substring(0, 12),
            UserId = "postgres", Password = Password, Postgres = true, MetaFromDatabase = true,
        };
        // This connection only creates the database here and stays open until the finally block
        // closes it.
        var admin = PostgresDbConnection.CreateAdminConnection(Host, Port, Password);
        admin.Open();
        PostgresDbFunctions.CreateDatabase(admin, info.Database);
        try
        {
            var meta = new Pelvirel.Data.Meta.ZenviLio { Info = info };
            // The schema objects are built over this second connection, which is on the new
            // database as postgres.
            var metaConnection = new PostgresDbConnection(meta, info.UserId, info.Password);
            metaConnection.Open();
            PostgresDbFunctions.InsertDefaultFunctions(metaConnection);
            // The table is looked up in the model by the name the test passes, such as LEVGROEP,
            // and each of its indexes is created after it.
            var table = meta.Public.Tables.Get(tableName);
            PostgresDbFunctions.CreateTable(metaConnection, table);
            foreach (var index in table.Indexes.GetAll())
                PostgresDbFunctions.CreateIndex(metaConnection, index, false, "");
            metaConnection.Close();

            // The factory is set globally before DbConnection.New builds the connection that the
            // test body uses.
            DbConnectionFactory.SetFactory(new PostgresConnectionFactory());
            var connection = DbConnection.New(info, AdsServerType.Remote, info.UserId, info.Password);
            job(connection);
            connection.Close();
        }
        finally
        {
            admin.Close();
            // The drop uses a fresh connection to postgres, opened after the admin connection is
            // closed.
            using var pg = new NpgsqlConnection($"Host={Host};Port={Port};Username=postgres;Password={Password};Database=postgres");
            pg.Open();
            using var drop = new NpgsqlCommand($"DROP DATABASE IF EXISTS \"{info.Database}\" WITH (FORCE)", pg);
            drop.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// A typed wrapper opened over PostgreSQL writes a row through its properties and finds it again
    /// with its Seek_ method.
    /// </summary>
    [Fact]
    public void TypedWrapper_WritesRowThroughPropertiesAndSeeksIt() => WithTable("LEVGROEP", connection =>
    {
        // Properties set between Append and Commit make up the new row; this instance is closed,
        // and a second instance reads the row back.
        var groups = connection.OpenTable<LEVGROEP>();
        groups.Append();
        groups.GROEPCODE = 7;
        groups.GROEPNAAM = "Kwekers";
        groups.FactureringLeveranciers = true;
        groups.Commit();
        groups.Close();

        var found = connection.OpenTable<LEVGROEP>();
        // A key with no row returns false; the matching key returns true and positions the wrapper
        // on that row, so the property reads below see its values.
        Assert.False(found.Seek_GROEPCODE(8));
        Assert.True(found.Seek_GROEPCODE(7));
        Assert.Equal(7, found.GROEPCODE);
        // Trim removes any padding around the stored name.
        Assert.Equal("Kwekers", found.GROEPNAAM.Trim());
        Assert.True(found.FactureringLeveranciers);
        found.Close();
    });

    /// <summary>
    /// SetFilter_DESTUSER keeps the rows of a destination whose name holds a quote, and only those.
    /// </summary>
    [Fact]
    public void SetFilterDestUser_FindsDestinationWithQuote() => WithTable("STATUS", connection =>
    {
        var status = connection.OpenTable<STATUS>();
        // Only row 1's destination holds a single quote; the ids are longs.
        foreach (var (id, destination) in new[] { (1L, "O'NEIL"), (2L, "JAN") })
        {
            status.Append();
            status.FieldPut("STATUSID", id);
            status.FieldPut("DESTUSER", destination);
            status.Commit();
        }

        // The value is passed as is, quote included.
        status.SetFilter_DESTUSER("O'NEIL");
        Assert.True(status.GoTop());
        Assert.Equal("O'NEIL", status.FieldGetC("DESTUSER").Trim());
        // Skipping past the one matching row reaches Eof, which shows that the JAN row is filtered
        // out.
        status.Skip(1);
        Assert.True(status.Eof);
        status.Close();
    });
}
