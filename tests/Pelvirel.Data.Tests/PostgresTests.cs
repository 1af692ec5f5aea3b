using System;
using System.Linq;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres;
using Xunit;

namespace Pelvirel.Data.Tests;

public class ARTIKEL : Table<ARTIKEL>
{
    public FieldPrimaryKey ID;
    public FieldString CODE;
    public FieldString NAAM;
    public FieldInteger VOORRAAD;
    public IndexBTree _CODE;

    public ARTIKEL() { Name = "ARTIKEL"; }

    public override void InitFields()
    {
        ID = PrimaryKeyAndIndex("ID");
        CODE = String("CODE", 6);
        NAAM = String("NAAM", 30);
        VOORRAAD = Integer("VOORRAAD");
    }

    public override void InitIndexes()
    {
        _CODE = Index("CODE")._(CODE, Direction.Asc);
    }
}

/// <summary>
/// A fresh database on the test cluster (PELVIREL_TEST_PGHOST/PORT/PASSWORD), with the default
/// functions and the ARTIKEL table.
/// </summary>
public sealed class PostgresFixture : IDisposable
{
    public static string Host => Environment.GetEnvironmentVariable("PELVIREL_TEST_PGHOST") ?? "127.0.0.1";
    public static int Port => int.TryParse(Environment.GetEnvironmentVariable("PELVIREL_TEST_PGPORT"), out var p) ? p : 5432;
    public static string Password => Environment.GetEnvironmentVariable("PELVIREL_TEST_PGPASSWORD") ?? "postgres";

    public readonly string DatabaseName = "pelvirel_data_tests_" + Guid.NewGuid().ToString("N").Substring(0, 8);

    public PostgresFixture()
    {
        var admin = PostgresDbConnection.CreateAdminConnection(Host, Port, Password);
        admin.Open();
        PostgresDbFunctions.CreateDatabase(admin, DatabaseName, drop: true, createRoles: false);
        admin.Close();
    }

    public PostgresDbConnection Connect()
    {
        var conn = PostgresDbConnection.CreateManagementConnection(Host, DatabaseName, Port, Password);
        conn.Database.Public = new Schema(conn.Database) { Name = "public" };
        conn.Database.Add("ARTIKEL", () => new ARTIKEL());
        conn.Open();
        return conn;
    }

    public void Dispose()
    {
        var admin = PostgresDbConnection.CreateAdminConnection(Host, Port, Password);
        admin.Open();
        admin.CommandExecuteNonQuery($"DROP DATABASE IF EXISTS \"{DatabaseName}\" WITH (FORCE)");
        admin.Close();
    }
}

public class PostgresTests : IClassFixture<PostgresFixture>
{
    private readonly PostgresFixture db;

    public PostgresTests(PostgresFixture db)
    {
        this.db = db;
    }

    [Fact]
    public void CreateDatabase_InsertDefaultFunctions_GivesTheFunctionsTheCodeCalls()
    {
        var conn = db.Connect();
        PostgresDbFunctions.InsertDefaultFunctions(conn);

        Assert.True(PostgresDbFunctions.ExistsFunction(conn, "rlock_xact(text, integer)"));
        Assert.True(conn.CommandExecuteScalar<bool>("select fs_set_config(ARRAY['fs.moduser', 'TEST'], false)"));
        Assert.Equal("TEST", conn.CommandExecuteScalar<string>("select current_setting('fs.moduser')"));
        conn.Close();
    }

    private static ARTIKEL CreateArtikel(PostgresDbConnection conn)
    {
        PostgresDbFunctions.InsertDefaultFunctions(conn);
        var model = conn.Database.Public.Tables.Get<ARTIKEL>();
        Assert.Equal(PostgresDbResult.Ok, PostgresDbFunctions.CreateTable(conn, model));
        return model;
    }

    private static void Put(PostgresDbTable t, string code, string naam, int voorraad)
    {
        t.Append(false);
        t.SetValue("CODE", code);
        t.SetValue("NAAM", naam);
        t.SetValue("VOORRAAD", voorraad);
        t.Flush(true);
    }

    [Fact]
    public void CreateTable_Put_ReadBackThroughSeekAndSkipInIndexOrder()
    {
        var conn = db.Connect();
        var model = CreateArtikel(conn);
        var t = conn.OpenTable(model);
        Put(t, "C3", "Tulp", 30);
        Put(t, "A1", "Roos", 10);
        Put(t, "B2", "Lelie", 20);

        Assert.True(t.SetOrder("CODE"));
        Assert.True(t.GoTop());
        var codes = new System.Collections.Generic.List<string>();
        while (!t.Eof)
        {
            codes.Add(((string)t.GetValue("CODE")).TrimEnd());
            t.Skip(1);
        }

        Assert.Equal(new[] { "A1", "B2", "C3" }, codes);
        Assert.True(t.Seek("B2", false, false));
        Assert.Equal("Lelie", ((string)t.GetValue("NAAM")).TrimEnd());
        Assert.False(t.Seek("B9", false, false));
        conn.Close();
    }
}
