/*
 * Tests of PurgeProcessPostgres, run against the shared PostgreSQL test database with a meta
 * database built in code whose table definitions differ from the live tables. The two Table
 * subclasses reuse the live names ARTIKEL and ARTIKELKOPIE through Name: one adds a KLEUR column,
 * the other turns NAAM into an integer. Each test writes a row through the application connection,
 * runs the purge with the changed Database, and then checks the outcome over SQL.
 */
using Pelvirel.Ads.Process;
using Pelvirel.Business;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres;
using Pelvirel.Domein;
using Pelvirel.Postgres;
using Xunit;

namespace Pelvirel.AdsServer.Library.Tests;

/// <summary>ARTIKEL as a newer meta database has it: one field more.</summary>
public class ARTIKEL_MET_KLEUR : Table<ARTIKEL_MET_KLEUR>
{
    public FieldPrimaryKey ID;
    public FieldString CODE;
    public FieldString NAAM;
    public FieldInteger VOORRAAD;
    public FieldString KLEUR;
    public IndexBTree _CODE;

    /// <summary>
    /// Name is set to the live table name so the purge compares this definition with the existing
    /// ARTIKEL table.
    /// </summary>
    public ARTIKEL_MET_KLEUR() { Name = "ARTIKEL"; }

    public override void InitFields()
    {
        ID = PrimaryKeyAndIndex("ID");
        CODE = String("CODE", 6);
        NAAM = String("NAAM", 30);
        VOORRAAD = Integer("VOORRAAD");
        KLEUR = String("KLEUR", 10);
    }

    public override void InitIndexes()
    {
        // An ascending B-tree index on CODE; it uses the CODE field, so it relies on InitFields
        // having set CODE first.
        _CODE = Index("CODE")._(CODE, Direction.Asc);
    }
}

/// <summary>ARTIKELKOPIE as a newer meta database has it: NAAM holds a number.</summary>
public class ARTIKELKOPIE_NAAM_GETAL : Table<ARTIKELKOPIE_NAAM_GETAL>
{
    public FieldPrimaryKey ID;
    public FieldString CODE;
    /// <summary>
    /// Declared integer while the live column holds text such as Paars, which the second test uses
    /// to make the purge fail.
    /// </summary>
    public FieldInteger NAAM;
    public FieldInteger VOORRAAD;

    public ARTIKELKOPIE_NAAM_GETAL() { Name = "ARTIKELKOPIE"; }

    public override void InitFields()
    {
        ID = PrimaryKeyAndIndex("ID");
        CODE = String("CODE", 6);
        NAAM = Integer("NAAM");
        VOORRAAD = Integer("VOORRAAD");
    }
}

public class PurgeTests : IClassFixture<PostgresDataFolder>
{
    private readonly PostgresDataFolder folder;

    public PurgeTests(PostgresDataFolder folder)
    {
        this.folder = folder;
    }

    [Fact]
    public void PurgeFromAChangedMetaDatabase_AddsTheFieldAndKeepsTheRows()
    {
        using var conn = folder.Open();
        var table = conn.OpenTable("ARTIKEL");
        Assert.True(table.Append());
        table.FieldPut("CODE", "P1");
        table.FieldPut("NAAM", "Paars");
        // Writes the appended row before the table is closed and the purge runs.
        table.Flush();
        table.Close();

        var changed = new Database();
        changed.Public = new Schema(changed) { Name = "public" };
        changed.Add("ARTIKEL", () => new ARTIKEL_MET_KLEUR());
        // The purge works on the undecorated PostgresConnection beneath what folder.Open returns;
        // the two feedback objects receive its progress and errors.
        var purge = new PurgeProcessPostgres((PostgresConnection)conn.GetUndecoratedConnection(), changed)
        {
            ProgressFeedback = new ProgressInfoFeedback(),
            ErrorFeedback = new ErrorInfoFeedback(),
        };
        purge.Execute();

        // A separate management connection reads the result, so the assertions look at the
        // database itself and not at the purged connection's state.
        var check = PostgresDbConnection.CreateManagementConnection(PostgresDataFolder.Host, folder.DatabaseName, PostgresDataFolder.Port, PostgresDataFolder.Password);
        check.Open();
        // PostgreSQL folds unquoted names to lower case, hence artikel and kleur in the catalog
        // query.
        Assert.Equal(1L, check.CommandExecuteScalar<long>("select count(*) from information_schema.columns where table_schema = 'public' and table_name = 'artikel' and column_name = 'kleur'"));
        // TrimEnd allows for trailing padding if the column is stored at fixed width.
        Assert.Equal("Paars", check.CommandExecuteScalar<string>("select naam from artikel where code = 'P1'")?.TrimEnd());
        check.Close();
    }

    [Fact]
    public void PurgeThatFailsOnAnAlteredColumn_SwitchesTriggerActivityBackOn()
    {
        using var conn = folder.Open();
        var table = conn.OpenTable("ARTIKELKOPIE");
        Assert.True(table.Append());
        // NAAM gets text that can't convert to the integer column of the changed definition.
        table.FieldPut("NAAM", "Paars");
        table.Flush();
        table.Close();

        var changed = new Database();
        changed.Public = new Schema(changed) { Name = "public" };
        changed.Add("ARTIKELKOPIE", () => new ARTIKELKOPIE_NAAM_GETAL());
        var postgres = (PostgresConnection)conn.GetUndecoratedConnection();
        var purge = new PurgeProcessPostgres(postgres, changed)
        {
            ProgressFeedback = new ProgressInfoFeedback(),
            ErrorFeedback = new ErrorInfoFeedback(),
        };
        // Any exception type passes; the test needs only that the purge fails part way.
        Assert.ThrowsAny<System.Exception>(() => purge.Execute());

        // Read on the same connection the purge used, because a session setting is visible only in
        // its own session. The setting must read back empty after the failure, and missing_ok true
        // keeps current_setting from raising an error when the setting was never defined.
        Assert.Equal("", ((PostgresDbConnection)postgres).CommandExecuteScalar<string>("select current_setting('fs.nofhisbak', true)"));
    }
}
