using System;
using System.IO;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres;
using Pelvirel.Postgres;

namespace Pelvirel.AdsServer.Library.Tests;

/// <summary>
/// The field sizes fix the column widths the tests rely on: CODE 6, NAAM 30.
/// </summary>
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
/// Same fields as ARTIKEL but no CODE index. It is the import target in CsvTests.
/// </summary>
public class ARTIKELKOPIE : Table<ARTIKELKOPIE>
{
    public FieldPrimaryKey ID;
    public FieldString CODE;
    public FieldString NAAM;
    public FieldInteger VOORRAAD;

    public ARTIKELKOPIE() { Name = "ARTIKELKOPIE"; }

    public override void InitFields()
    {
        ID = PrimaryKeyAndIndex("ID");
        CODE = String("CODE", 6);
        NAAM = String("NAAM", 30);
        VOORRAAD = Integer("VOORRAAD");
    }
}

/// <summary>
/// The meta database of the test data folder: ARTIKEL and ARTIKELKOPIE in public and the ini
/// tables, as the program's own builder gives its schema.
/// </summary>
public class TestDatabase : Database
{
    public TestDatabase()
    {
        Public = new Schema(this) { Name = "public" };
        Add("ARTIKEL", () => new ARTIKEL());
        Add("ARTIKELKOPIE", () => new ARTIKELKOPIE());
        AddIniSchema();
    }
}

public class TestMetaDatabaseBuilder : IMetaDatabaseBuilder
{
    public Database BuildMetaDatabase(MetaDatabaseOptions options) => new TestDatabase();
}

/// <summary>
/// A fresh database on the test cluster (PELVIREL_TEST_PGHOST/PORT/PASSWORD) holding the ARTIKEL
/// table, and a data folder named after it whose postgres.txt points at it, as the program's data
/// folders do.
/// </summary>
public sealed class PostgresDataFolder : IDisposable
{
    public static string Host => Environment.GetEnvironmentVariable("PELVIREL_TEST_PGHOST") ?? "127.0.0.1";
    /// <summary>
    /// A missing or non-numeric port falls back to 5432, the PostgreSQL default.
    /// </summary>
    public static int Port => int.TryParse(Environment.GetEnvironmentVariable("PELVIREL_TEST_PGPORT"), out var p) ? p : 5432;
    public static string Password => Environment.GetEnvironmentVariable("PELVIREL_TEST_PGPASSWORD") ?? "postgres";

    /// <summary>
    /// The random suffix gives each fixture instance its own database, so test classes never share
    /// rows.
    /// </summary>
    public readonly string DatabaseName = "pelvirel_ads_tests_" + Guid.NewGuid().ToString("N").Substring(0, 8);
    public readonly string DataPath;

    public PostgresDataFolder()
    {
        var admin = PostgresDbConnection.CreateAdminConnection(Host, Port, Password);
        admin.Open();
        PostgresDbFunctions.CreateDatabase(admin, DatabaseName, false, true);
        admin.Close();

        var meta = new TestDatabase();
        var conn = PostgresDbConnection.CreateManagementConnection(Host, DatabaseName, Port, Password);
        conn.Open();
        PostgresDbFunctions.InsertDefaultFunctions(conn);
        PostgresDbFunctions.CreateTable(conn, meta.Public.Tables.Get<ARTIKEL>());
        PostgresDbFunctions.CreateTable(conn, meta.Public.Tables.Get<ARTIKEL>(), true);
        PostgresDbFunctions.CreateTable(conn, meta.Public.Tables.Get<ARTIKELKOPIE>());
        PostgresDbFunctions.CreateTable(conn, meta.Public.Tables.Get<ARTIKELKOPIE>(), true);
        // FSINI in the ini schema is where IniFileSpec keeps its values.
        PostgresDbFunctions.CreateTable(conn, meta.Ini.Tables.Get("FSINI"));
        conn.Close();

        DataPath = Path.Combine(Path.GetTempPath(), DatabaseName) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(DataPath);
        // This file is what makes the folder a Postgres data folder rather than an Advantage one.
        File.WriteAllText(Path.Combine(DataPath, "postgres.txt"),
            $"Host={Host};Port={Port};Database={DatabaseName};Username=postgres;Password={Password}");

        // Both are set through static calls, so they are not tied to this instance: the fixture
        // built last decides them for every later connection.
        DbConnectionService.SetDbConnectionFactory(DataPath);
        MetaDatabaseFactory.SetMetaDatabaseBuilder(new TestMetaDatabaseBuilder());
    }

    public IDbConnection Open() => DbConnection.Create(DataPath, AdsServerType.RemoteServer, "postgres", Password);

    public void Dispose()
    {
        // WITH (FORCE) drops the database even while connections from the tests are still open.
        Directory.Delete(DataPath, true);
        var admin = PostgresDbConnection.CreateAdminConnection(Host, Port, Password);
        admin.Open();
        admin.ExecuteNonQuery($"DROP DATABASE IF EXISTS \"{DatabaseName}\" WITH (FORCE)");
        admin.Close();
    }
}
